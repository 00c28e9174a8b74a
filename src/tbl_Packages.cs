/*
 * Describes a package with a name, scope, owner, an optional Parent id and a Trash flag.
 */
using System;

namespace EDMs
{
    public partial class tbl_Packages
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Scope { get; set; }
        public Nullable<int> Parent { get; set; }
        public bool Trash { get; set; }
        public Nullable<int> Owner { get; set; }
    }
}
