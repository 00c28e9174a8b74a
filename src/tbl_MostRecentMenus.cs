/*
 * Links one user to one menu with a date, in the same shape as tbl_FavoriteMenus; userId is
 * nullable, so the user reference may be empty.
 */
using System;

namespace EDMs
{
    public partial class tbl_MostRecentMenus
    {
        public int Id { get; set; }
        public int MenuId { get; set; }
        public System.DateTime date { get; set; }
        public Nullable<int> userId { get; set; }
    
        public virtual security_Users security_Users { get; set; }
    }
}
