/*
 * Links one user to one menu with a stored date; userId is nullable, so the security_Users
 * reference may be empty.
 */
using System;

namespace EDMs
{
    public partial class tbl_FavoriteMenus
    {
        public int Id { get; set; }
        public int MenuId { get; set; }
        public System.DateTime date { get; set; }
        public Nullable<int> userId { get; set; }
    
        public virtual security_Users security_Users { get; set; }
    }
}
