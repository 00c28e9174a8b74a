/*
 * Pairs a workflow TaskId with a RoleId, using plain ids and no navigation properties.
 */
namespace EDMs
{
    using System;
    
    public partial class wrk_WorkflowTaskRoles
    {
        public long Id { get; set; }
        public Nullable<long> ProcessId { get; set; }
        public string TaskId { get; set; }
        public Nullable<long> RoleId { get; set; }
    }
}
