/*
 * Records one login attempt: username, nullable result, user agent, IP, detail text, a type code
 * and the date.
 */
using System;

namespace EDMs
{
    public partial class tbl_LoginHistory
    {
        public int Id { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public string username { get; set; }
        public Nullable<bool> result { get; set; }
        public string UserAgent { get; set; }
        public string detail { get; set; }
        public string IP { get; set; }
        public int Type { get; set; }
    }
}
