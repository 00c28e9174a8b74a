using System;

namespace EDMs
{
    public partial class tbl_LoginPageLogo
    {
        public int Id { get; set; }
        /// <summary>
        /// The user that security_Users.tbl_LoginPageLogo joins on; null for a logo of no user.
        /// </summary>
        public Nullable<int> UserId { get; set; }
    }
}
