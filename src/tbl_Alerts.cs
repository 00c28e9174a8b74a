/*
 * Alert attached to one chart through a required ChartId, with a Guid JobId and free Detail text.
 */
using System;

namespace EDMs
{
    public partial class tbl_Alerts
    {
        public int Id { get; set; }
        public int ChartId { get; set; }
        public string Detail { get; set; }
        public System.Guid JobId { get; set; }

        public virtual tbl_Charts tbl_Charts { get; set; }
    }
}
