/*
 * One recorded measurement of a KPI: value, target, status, min and max as nullable decimals, a
 * text form in ValueString, and the moment split into Date and Time.
 */
using System;

namespace EDMs
{
    public partial class kpi_Values
    {
        public int Id { get; set; }
        public Nullable<int> kpiId { get; set; }
        public Nullable<decimal> Value { get; set; }
        public Nullable<decimal> Target { get; set; }
        public Nullable<decimal> Status { get; set; }
        public Nullable<decimal> Min { get; set; }
        public Nullable<decimal> Max { get; set; }
        public string ValueString { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        /// <summary>
        /// Time is stored apart from Date, so the full moment needs both, and nothing in this class
        /// derives PersianDate from Date.
        /// </summary>
        public Nullable<System.TimeSpan> Time { get; set; }
        public string PersianDate { get; set; }

        public virtual kpi_Kpis kpi_Kpis { get; set; }
    }
}
