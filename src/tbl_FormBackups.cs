/*
 * Keeps one saved copy of a form's Model text with its date; Parent and FormId are nullable, so a
 * backup may point to neither.
 */
using System;

namespace EDMs
{
    public partial class tbl_FormBackups
    {
        public long Id { get; set; }
        public Nullable<long> Parent { get; set; }
        public Nullable<long> FormId { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public string Model { get; set; }
    }
}
