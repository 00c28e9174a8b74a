/*
 * Stores a report template file in the row: raw bytes in Data with a file name, owner, scope,
 * optional object id, and creation and update times.
 */
using System;

namespace EDMs
{
    public partial class tbl_ReportTemplates
    {
        public long Id { get; set; }
        public Nullable<int> Scope { get; set; }
        public string Name { get; set; }
        public byte[] Data { get; set; }
        public System.DateTime DateTime { get; set; }
        public Nullable<System.DateTime> UpdateDateTime { get; set; }
        public int Owner { get; set; }
        public Nullable<long> ObjectId { get; set; }
        public string FileName { get; set; }
    }
}
