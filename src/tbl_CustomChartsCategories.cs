/*
 * Groups custom charts under a named category with a date. The constructor starts the chart
 * collection as an empty HashSet, so callers can add to it without a null check.
 */
using System;
using System.Collections.Generic;

namespace EDMs
{
    public partial class tbl_CustomChartsCategories
    {
        public tbl_CustomChartsCategories()
        {
            this.tbl_CustomCharts = new HashSet<tbl_CustomCharts>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
        public System.DateTime date { get; set; }
    
        public virtual ICollection<tbl_CustomCharts> tbl_CustomCharts { get; set; }
    }
}
