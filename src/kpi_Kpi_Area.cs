/*
 * Join row linking one KPI to one area; both keys are nullable, so a row can be set on one side
 * only.
 */
using System;

namespace EDMs
{
    public partial class kpi_Kpi_Area
    {
        public int Id { get; set; }
        public Nullable<int> kpiId { get; set; }
        public Nullable<int> AreaId { get; set; }

        public virtual kpi_Areas kpi_Areas { get; set; }
        public virtual kpi_Kpis kpi_Kpis { get; set; }
    }
}
