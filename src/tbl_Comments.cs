/*
 * Comment entity pinned to a chart, data source or dashboard, each with its version. It can also
 * point at one data point through dimension, label, measure, value, filters and a WhereHash.
 * Comments form threads through ParentId.
 */
using System;
using System.Collections.Generic;

namespace EDMs
{
    public partial class tbl_Comments
    {
        /// <summary>
        /// tbl_Comments1 is the set of replies whose ParentId points here; it starts empty so a new
        /// comment can take replies before it is saved.
        /// </summary>
        public tbl_Comments()
        {
            this.tbl_Comments1 = new HashSet<tbl_Comments>();
        }

        public int Id { get; set; }
        /// <summary>
        /// CreateDate and EditedDate are non-nullable, so both need a value on insert; if left
        /// unset, they hold DateTime.MinValue.
        /// </summary>
        public System.DateTime CreateDate { get; set; }
        public System.DateTime EditedDate { get; set; }
        public Nullable<int> Owner { get; set; }
        public Nullable<int> Edited { get; set; }
        public Nullable<int> ChartId { get; set; }
        public Nullable<long> DatasourceId { get; set; }
        public Nullable<int> DashboardId { get; set; }
        public Nullable<int> ChartVersion { get; set; }
        public Nullable<int> DatasourceVersion { get; set; }
        public Nullable<int> DashboardVersion { get; set; }
        public string Dimention { get; set; }
        public string Label { get; set; }
        public string Measure { get; set; }
        public Nullable<double> Value { get; set; }
        public string Filters { get; set; }
        public string Data { get; set; }
        public string WhereHash { get; set; }
        public string Comment { get; set; }
        public Nullable<int> ParentId { get; set; }

        /// <summary>
        /// These two user navigations correspond to Owner and Edited, but their names do not say
        /// which is which.
        /// </summary>
        public virtual security_Users security_Users { get; set; }
        public virtual security_Users security_Users1 { get; set; }
        public virtual tbl_Charts tbl_Charts { get; set; }
        public virtual tbl_DataSources tbl_DataSources { get; set; }
        public virtual ICollection<tbl_Comments> tbl_Comments1 { get; set; }
        /// <summary>
        /// tbl_Comments2 is the parent comment reached through ParentId, and it is null for a
        /// top-level comment.
        /// </summary>
        public virtual tbl_Comments tbl_Comments2 { get; set; }
    }
}
