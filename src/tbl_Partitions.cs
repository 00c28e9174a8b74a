/*
 * Records when one partition of a data source was last refreshed; DataSourceId and PartitionIndex
 * stand without a separate Id.
 */
using System;

namespace EDMs
{
    public partial class tbl_Partitions
    {
        public long DataSourceId { get; set; }
        public int PartitionIndex { get; set; }
        public Nullable<System.DateTime> LastRefresh { get; set; }
    
        public virtual tbl_DataSources tbl_DataSources { get; set; }
    }
}
