/*
 * Entity for a KPI dimension with a name, description, create and edit stamps, and many-to-many
 * links to KPIs through kpi_Kpi_Dimention rows.
 */
using System;
using System.Collections.Generic;

namespace EDMs
{
    public partial class kpi_Dimentions
    {
        /// <summary>
        /// The empty HashSet lets code add KPI links to a new dimension without a null check.
        /// </summary>
        public kpi_Dimentions()
        {
            this.kpi_Kpi_Dimention = new HashSet<kpi_Kpi_Dimention>();
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public Nullable<System.DateTime> EditDate { get; set; }
        public Nullable<int> Owner { get; set; }
        public Nullable<int> EditUser { get; set; }

        /// <summary>
        /// These two user navigations match Owner and EditUser, but the names alone do not say
        /// which is which.
        /// </summary>
        public virtual security_Users security_Users { get; set; }
        public virtual security_Users security_Users1 { get; set; }
        public virtual ICollection<kpi_Kpi_Dimention> kpi_Kpi_Dimention { get; set; }
    }
}
