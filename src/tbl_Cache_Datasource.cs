/*
 * Join row tying one cache entry to one data source. Both keys are required, and DatasourceId is a
 * long while CacheId is an int.
 */
namespace EDMs
{
    public partial class tbl_Cache_Datasource
    {
        public int Id { get; set; }
        public long DatasourceId { get; set; }
        public int CacheId { get; set; }

        public virtual tbl_Cache tbl_Cache { get; set; }
        public virtual tbl_DataSources tbl_DataSources { get; set; }
    }
}
