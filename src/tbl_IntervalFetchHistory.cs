/*
 * Logs one interval fetch for a data source: From and To bounds as text, rows affected, duration
 * and run date.
 */
using System;

namespace EDMs
{
    public partial class tbl_IntervalFetchHistory
    {
        public int Id { get; set; }
        public int DatasourceId { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        public int EffectedRows { get; set; }
        public long Duration { get; set; }
        public System.DateTime ExecuteDate { get; set; }
    }
}
