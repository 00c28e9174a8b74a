/*
 * Describes one workflow: its name, timestamps, duration and risk values, a Model string, form and
 * datasource ids, a sort order and owner, plus the initiators, instances and state names linked to
 * it.
 */
namespace EDMs
{
    using System;
    using System.Collections.Generic;
    
    public partial class wrk_Workflows
    {
        public wrk_Workflows()
        {
            // All three collections start empty rather than null, so code can add related rows to
            // a new workflow without creating the sets first.
            this.wrk_WorkflowInitiators = new HashSet<wrk_WorkflowInitiators>();
            this.wrk_WorkflowInstances = new HashSet<wrk_WorkflowInstances>();
            this.wrk_WorkflowStateNames = new HashSet<wrk_WorkflowStateNames>();
        }
    
        public long Id { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }
        public Nullable<System.DateTime> CreateDateTime { get; set; }
        public Nullable<System.DateTime> EditDateTime { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public Nullable<System.DateTime> EditDate { get; set; }
        public Nullable<int> Duration { get; set; }
        public Nullable<int> RiskSignal { get; set; }
        public string Model { get; set; }
        public Nullable<int> Form { get; set; }
        public Nullable<long> Datasource { get; set; }
        public Nullable<long> DatasourceUniversal { get; set; }
        /// <summary>
        /// Apart from Id, rowOrder is the only value that cannot be null, so it is zero on a new
        /// object until set.
        /// </summary>
        public int rowOrder { get; set; }
        public Nullable<int> Owner { get; set; }
        public Nullable<int> EditUser { get; set; }
    
        public virtual ICollection<wrk_WorkflowInitiators> wrk_WorkflowInitiators { get; set; }
        public virtual ICollection<wrk_WorkflowInstances> wrk_WorkflowInstances { get; set; }
        public virtual ICollection<wrk_WorkflowStateNames> wrk_WorkflowStateNames { get; set; }
    }
}
