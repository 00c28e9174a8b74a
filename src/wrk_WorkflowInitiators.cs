/*
 * Links a user id or role id to a workflow process id; all three ids are nullable.
 */
using System;

namespace EDMs
{
    public partial class wrk_WorkflowInitiators
    {
        public long Id { get; set; }
        public Nullable<long> ProcessId { get; set; }
        public Nullable<int> UserId { get; set; }
        public Nullable<int> RoleId { get; set; }
    
        public virtual wrk_Workflows wrk_Workflows { get; set; }
    }
}
