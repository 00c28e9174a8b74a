/*
 * Assigns a user to a workflow instance with an action, state text and two seen times,
 * SeenDateTime and SeenDate; UserId, InstanceId and both times are nullable.
 */
using System;

namespace EDMs
{
    public partial class wrk_WorkflowAssignees
    {
        public long Id { get; set; }
        public Nullable<int> UserId { get; set; }
        public Nullable<long> InstanceId { get; set; }
        public Nullable<System.DateTime> SeenDateTime { get; set; }
        public Nullable<System.DateTime> SeenDate { get; set; }
        public Nullable<int> Action { get; set; }
        public string State { get; set; }
    
        public virtual wrk_WorkflowInstances wrk_WorkflowInstances { get; set; }
    }
}
