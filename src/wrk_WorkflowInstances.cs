/*
 * Holds one workflow instance record: its ids and timestamps, its current state and the state
 * before it, the form row it points to, and links to its assignees and its parent wrk_Workflows.
 */
namespace EDMs
{
    using System;
    using System.Collections.Generic;
    
    public partial class wrk_WorkflowInstances
    {
        public wrk_WorkflowInstances()
        {
            // Starting with an empty set lets code add assignees to a new instance straight away,
            // since calling Add on a null collection would throw.
            this.wrk_WorkflowAssignees = new HashSet<wrk_WorkflowAssignees>();
        }
    
        public long Id { get; set; }
        public Nullable<System.DateTime> CreateDateTime { get; set; }
        public Nullable<System.DateTime> EditDateTime { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public Nullable<System.DateTime> EditDate { get; set; }
        public Nullable<int> Owner { get; set; }
        public Nullable<int> EditUser { get; set; }
        public Nullable<long> ProcessId { get; set; }
        public string Desc { get; set; }
        public string State { get; set; }
        public string StateName { get; set; }
        public Nullable<int> StateType { get; set; }
        /// <summary>
        /// PrevState, PrevStateName and PrevStateType use the same types as State, StateName and
        /// StateType and hold the prior step's values.
        /// </summary>
        public string PrevState { get; set; }
        public string PrevStateName { get; set; }
        public Nullable<int> PrevStateType { get; set; }
        public Nullable<long> FormRowId { get; set; }
        public Nullable<long> FormRowDataVerionId { get; set; }
        public Nullable<long> FormId { get; set; }
        public string KeyValue { get; set; }
    
        public virtual ICollection<wrk_WorkflowAssignees> wrk_WorkflowAssignees { get; set; }
        public virtual wrk_Workflows wrk_Workflows { get; set; }
    }
}
