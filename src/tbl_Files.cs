/*
 * Stores a file inside the row itself: raw bytes in Data, with a file name, Guid, type,
 * description, timestamp and optional size.
 */
using System;

namespace EDMs
{
    public partial class tbl_Files
    {
        public int Id { get; set; }
        public string Username { get; set; }
        public string FileName { get; set; }
        public byte[] Data { get; set; }
        public System.Guid GUID { get; set; }
        public System.DateTime DateTime { get; set; }
        public int Type { get; set; }
        public string Desc { get; set; }
        public Nullable<long> Size { get; set; }
    }
}
