/*
 * Holds a named variable with a default value, a current Value, a scope number and an optional
 * type code.
 */
using System;

namespace EDMs
{
    public partial class tbl_GlobalVariables
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string DefaultValue { get; set; }
        public int Scope { get; set; }
        public string Value { get; set; }
        public Nullable<int> ValuesType { get; set; }
    }
}
