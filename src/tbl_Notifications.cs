/*
 * Holds one notification for a user, tied to a chart id and menu id, with title, content, type,
 * color, time and a Readed flag.
 */
using System;

namespace EDMs
{
    public partial class tbl_Notifications
    {
        public int Id { get; set; }
        public System.DateTime DateTime { get; set; }
        public int UserId { get; set; }
        public bool Readed { get; set; }
        public int ChartId { get; set; }
        public int MenuId { get; set; }
        public string AlertTitle { get; set; }
        public string Content { get; set; }
        public int Type { get; set; }
        public string Color { get; set; }
    }
}
