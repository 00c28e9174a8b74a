/*
 * A flat record of one workflow state with the state before it, a seen time and the form row
 * involved; it has no navigation properties, so it points to other records only through its id
 * fields.
 */
namespace EDMs
{
    using System;
    
    public partial class wrk_WorkflowInstancesHistory
    {
        public long Id { get; set; }
        public Nullable<System.DateTime> CreateDateTime { get; set; }
        public Nullable<System.DateTime> SeenDateTime { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public Nullable<System.DateTime> SeenDate { get; set; }
        public Nullable<int> EditUser { get; set; }
        public Nullable<long> ProcessId { get; set; }
        /// <summary>
        /// Together with ProcessId, FormRowId and FormId, this nullable id is how the record refers
        /// to other rows.
        /// </summary>
        public Nullable<long> ProcessInsanceId { get; set; }
        public string Desc { get; set; }
        public string State { get; set; }
        public string StateName { get; set; }
        public Nullable<int> StateType { get; set; }
        public string PreviousState { get; set; }
        public string PreviousStateName { get; set; }
        public Nullable<int> PreviousStateType { get; set; }
        public Nullable<long> FormRowId { get; set; }
        public Nullable<long> FormRowDataVerionId { get; set; }
        public Nullable<long> FormId { get; set; }
    }
}
