/*
 * Join row linking one KPI to one dimension; both keys are nullable, so a row can be set on one
 * side only.
 */
using System;

namespace EDMs
{
    public partial class kpi_Kpi_Dimention
    {
        public int Id { get; set; }
        public Nullable<int> kpiId { get; set; }
        public Nullable<int> DimentionId { get; set; }

        public virtual kpi_Dimentions kpi_Dimentions { get; set; }
        public virtual kpi_Kpis kpi_Kpis { get; set; }
    }
}
