/*
 * Stored layout text with an optional parent id; there is no navigation property to the parent.
 */
using System;

namespace EDMs
{
    public partial class tbl_AppsLayout
    {
        public int Id { get; set; }
        public Nullable<int> parent { get; set; }
        public string layout { get; set; }
    }
}
