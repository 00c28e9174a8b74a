/*
 * Chart definition entity: type and name, text fields for measures, series level, KPIs,
 * hierarchies, provisions and cube name, plus owner, user and package ids. It also holds a trash
 * flag, version fields, a Sign byte array and an API export switch with a Guid key. It links to
 * alerts, comments, menu entries, and many-to-many data sources.
 */
using System;
using System.Collections.Generic;

namespace EDMs
{
    public partial class tbl_Charts
    {
        /// <summary>
        /// All four collections start empty, so a new chart can take alerts, comments, menu links
        /// and data sources before it is saved.
        /// </summary>
        public tbl_Charts()
        {
            this.tbl_Alerts = new HashSet<tbl_Alerts>();
            this.tbl_Comments = new HashSet<tbl_Comments>();
            this.tbl_Menu_Chart = new HashSet<tbl_Menu_Chart>();
            this.tbl_DataSources = new HashSet<tbl_DataSources>();
        }

        public int Id { get; set; }
        public int Type { get; set; }
        public string Name { get; set; }
        public string Measurs { get; set; }
        public string SeriesLevel { get; set; }
        public string Kpis { get; set; }
        public string Hierarchies { get; set; }
        public string Provisions { get; set; }
        public string CubeName { get; set; }
        public string Detail { get; set; }
        public string Description { get; set; }
        public Nullable<int> UserId { get; set; }
        public Nullable<System.DateTime> LastModifiedTime { get; set; }
        public string Uniquename { get; set; }
        public Nullable<int> OwnerUser { get; set; }
        public Nullable<int> PackageId { get; set; }
        /// <summary>
        /// Trash is only a flag on the row, so trashed charts still come back from tbl_Charts
        /// queries unless the query filters on it.
        /// </summary>
        public bool Trash { get; set; }
        public int Version { get; set; }
        /// <summary>
        /// Version and LastVersionChartId are plain numbers; no navigation property links a chart
        /// to an earlier version row.
        /// </summary>
        public Nullable<int> LastVersionChartId { get; set; }
        public bool IsCustom { get; set; }
        public byte[] Sign { get; set; }
        public bool ExportApi { get; set; }
        public System.Guid ApiKey { get; set; }

        public virtual ICollection<tbl_Alerts> tbl_Alerts { get; set; }
        public virtual ICollection<tbl_Comments> tbl_Comments { get; set; }
        public virtual ICollection<tbl_Menu_Chart> tbl_Menu_Chart { get; set; }
        /// <summary>
        /// Chart-to-data-source links have no join entity, so they are added and removed through
        /// this collection.
        /// </summary>
        public virtual ICollection<tbl_DataSources> tbl_DataSources { get; set; }
    }
}
