/*
 * Tracks one refresh request for a data source: request and finish dates, State text, owner, and
 * an optional partition index.
 */
using System;

namespace EDMs
{
    public partial class tbl_DatasourceRefresh
    {
        public long Id { get; set; }
        public Nullable<int> DatasourceId { get; set; }
        public Nullable<System.DateTime> RequerstDate { get; set; }
        public Nullable<System.DateTime> FinishDate { get; set; }
        public string State { get; set; }
        public Nullable<int> Owner { get; set; }
        public Nullable<int> PartitionIndex { get; set; }
    }
}
