/*
 * Describes one data source: its name, type, target table and schema, refresh and schedule
 * settings, owner, package, signature bytes and audit dates, plus collections of the records that
 * point back to it. The constructor fills all six collections with empty HashSets, so code that
 * reads or adds to them on a new instance finds an empty set rather than null. Relations are kept
 * only through these collections; the class holds no reference to a single parent record.
 */
using System;
using System.Collections.Generic;

namespace EDMs
{
    public partial class tbl_DataSources
    {
        public tbl_DataSources()
        {
            this.tbl_Cache_Datasource = new HashSet<tbl_Cache_Datasource>();
            this.tbl_Comments = new HashSet<tbl_Comments>();
            this.tbl_OlapCalculatedTables = new HashSet<tbl_OlapCalculatedTables>();
            this.tbl_Partitions = new HashSet<tbl_Partitions>();
            this.tbl_OlapCalculatedColumn = new HashSet<tbl_OlapCalculatedColumn>();
            this.tbl_Charts = new HashSet<tbl_Charts>();
        }

        /// <summary>
        /// Id is a long; tbl_OlapCalculatedColumn, tbl_OlapCalculatedTables and tbl_Partitions each
        /// hold it in a long DatasourceId or DataSourceId field to point back here.
        /// </summary>
        public long Id { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public int AutoReresh { get; set; }
        public Nullable<System.DateTime> LastRefresh { get; set; }
        public string Detail { get; set; }
        public string TableName { get; set; }
        public string Schema { get; set; }
        public string UniqueId { get; set; }
        public Nullable<int> PackageId { get; set; }
        public bool Trash { get; set; }
        public Nullable<int> Owner { get; set; }
        public string Schedule { get; set; }
        public int SystemType { get; set; }
        public int Version { get; set; }
        public byte[] Sign { get; set; }
        public string MetaInfo { get; set; }
        public int ModelType { get; set; }
        public string FormDetail { get; set; }
        public Nullable<int> UpdateUser { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
        public string SchemaExtra { get; set; }
    
        public virtual ICollection<tbl_Cache_Datasource> tbl_Cache_Datasource { get; set; }
        public virtual ICollection<tbl_Comments> tbl_Comments { get; set; }
        public virtual ICollection<tbl_OlapCalculatedTables> tbl_OlapCalculatedTables { get; set; }
        public virtual ICollection<tbl_Partitions> tbl_Partitions { get; set; }
        public virtual ICollection<tbl_OlapCalculatedColumn> tbl_OlapCalculatedColumn { get; set; }
        public virtual ICollection<tbl_Charts> tbl_Charts { get; set; }
    }
}
