/*
 * KPI definition entity: a node placed under Parent and ordered by rowOrder, with an optional
 * Period and Start to End window, a weight, aggregation and data-mode text, and links to areas,
 * dimensions and its recorded values.
 */
using System;
using System.Collections.Generic;

namespace EDMs
{
    public partial class kpi_Kpis
    {
        /// <summary>
        /// All three collections start empty, so a new KPI can collect area links, dimension links
        /// and values before it is saved.
        /// </summary>
        public kpi_Kpis()
        {
            this.kpi_Kpi_Area = new HashSet<kpi_Kpi_Area>();
            this.kpi_Kpi_Dimention = new HashSet<kpi_Kpi_Dimention>();
            this.kpi_Values = new HashSet<kpi_Values>();
        }

        public int Id { get; set; }
        /// <summary>
        /// Parent is a non-nullable int with no navigation property, so even a top-level KPI stores
        /// a number here, and moving through the tree takes explicit queries.
        /// </summary>
        public int Parent { get; set; }
        public int rowOrder { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }
        public Nullable<int> Period { get; set; }
        public Nullable<System.DateTime> Start { get; set; }
        public Nullable<System.DateTime> End { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public Nullable<System.DateTime> EditDate { get; set; }
        public Nullable<int> Owner { get; set; }
        public Nullable<int> EditUser { get; set; }
        public string Detail { get; set; }
        /// <summary>
        /// Project has the same type as kpi_Projects.Id but no navigation property, so any join to
        /// projects has to be written in the query.
        /// </summary>
        public Nullable<long> Project { get; set; }
        public Nullable<double> Weight { get; set; }
        public string Aggregation { get; set; }
        public Nullable<int> Link { get; set; }
        public string DataMode { get; set; }

        public virtual ICollection<kpi_Kpi_Area> kpi_Kpi_Area { get; set; }
        public virtual ICollection<kpi_Kpi_Dimention> kpi_Kpi_Dimention { get; set; }
        public virtual security_Users security_Users { get; set; }
        public virtual security_Users security_Users1 { get; set; }
        public virtual ICollection<kpi_Values> kpi_Values { get; set; }
    }
}
