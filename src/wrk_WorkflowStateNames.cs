/*
 * Maps a TaskId string to a TaskName within one workflow, reached through ProcessId and
 * wrk_Workflows.
 */
namespace EDMs
{
    using System;
    
    public partial class wrk_WorkflowStateNames
    {
        public long Id { get; set; }
        public Nullable<long> ProcessId { get; set; }
        public string TaskId { get; set; }
        public string TaskName { get; set; }
    
        public virtual wrk_Workflows wrk_Workflows { get; set; }
    }
}
