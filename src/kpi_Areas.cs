/*
 * Entity for a KPI area with a name, description, rowOrder, create and edit stamps, and
 * many-to-many links to KPIs through kpi_Kpi_Area rows.
 */
using System;
using System.Collections.Generic;

namespace EDMs
{
    public partial class kpi_Areas
    {
        /// <summary>
        /// Starting with an empty HashSet lets code add KPI links to a new area without a null
        /// check.
        /// </summary>
        public kpi_Areas()
        {
            this.kpi_Kpi_Area = new HashSet<kpi_Kpi_Area>();
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public Nullable<System.DateTime> EditDate { get; set; }
        public int rowOrder { get; set; }
        public Nullable<int> Owner { get; set; }
        public Nullable<int> EditUser { get; set; }

        /// <summary>
        /// Two navigations to security_Users sit beside Owner and EditUser; their names do not say
        /// which key each follows.
        /// </summary>
        public virtual security_Users security_Users { get; set; }
        public virtual security_Users security_Users1 { get; set; }
        public virtual ICollection<kpi_Kpi_Area> kpi_Kpi_Area { get; set; }
    }
}
