/*
 * Stores one session entry: date, type, session text, Model text, an optional long UserId and
 * signature bytes.
 */
using System;

namespace EDMs
{
    public partial class tbl_Sessions
    {
        public long Id { get; set; }
        public System.DateTime Date { get; set; }
        public int Type { get; set; }
        public string session { get; set; }
        public string Model { get; set; }
        public Nullable<long> UserId { get; set; }
        public byte[] Sign { get; set; }
    }
}
