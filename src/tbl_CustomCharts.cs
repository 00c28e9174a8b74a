/*
 * Holds one custom chart record: script and style text in full and minified form, audit dates and
 * user ids, a Type code, and a reference to its category record.
 */
using System;

namespace EDMs
{
    public partial class tbl_CustomCharts
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Java { get; set; }
        public string Css { get; set; }
        public string Detail { get; set; }
        public string MinifyJs { get; set; }
        public string MinifyCss { get; set; }
        /// <summary>
        /// CategoryId is nullable, so a chart can exist without a category, and the
        /// tbl_CustomChartsCategories reference is then empty.
        /// </summary>
        public Nullable<int> CategoryId { get; set; }
        public Nullable<System.DateTime> EditDate { get; set; }
        public Nullable<System.DateTime> InsertDate { get; set; }
        public Nullable<int> EditUser { get; set; }
        public Nullable<int> InsertUser { get; set; }
        public int Type { get; set; }
    
        public virtual tbl_CustomChartsCategories tbl_CustomChartsCategories { get; set; }
    }
}
