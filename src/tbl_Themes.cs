/*
 * Stores a named theme's Detail text with its date; userId is nullable, so the user reference may
 * be empty.
 */
using System;

namespace EDMs
{
    public partial class tbl_Themes
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Detail { get; set; }
        public System.DateTime date { get; set; }
        public Nullable<int> userId { get; set; }
    
        public virtual security_Users security_Users { get; set; }
    }
}
