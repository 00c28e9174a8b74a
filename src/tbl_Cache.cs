/*
 * Cached result stored under a Hash string, with a creation date, an optional chart id and Detail
 * text, and linked to data sources through tbl_Cache_Datasource rows.
 */
using System;
using System.Collections.Generic;

namespace EDMs
{
    public partial class tbl_Cache
    {
        /// <summary>
        /// The link collection starts empty, so a new cache entry can take data-source links before
        /// it is saved.
        /// </summary>
        public tbl_Cache()
        {
            this.tbl_Cache_Datasource = new HashSet<tbl_Cache_Datasource>();
        }

        public int Id { get; set; }
        public string Hash { get; set; }
        public string Result { get; set; }
        public Nullable<System.DateTime> createDate { get; set; }
        public Nullable<int> ChartId { get; set; }
        public string Detail { get; set; }

        public virtual ICollection<tbl_Cache_Datasource> tbl_Cache_Datasource { get; set; }
    }
}
