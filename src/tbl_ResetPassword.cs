/*
 * Holds a password reset entry with its date and Password text; UserId is nullable, so the user
 * reference may be empty.
 */
using System;

namespace EDMs
{
    public partial class tbl_ResetPassword
    {
        public int Id { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public string Password { get; set; }
        public Nullable<int> UserId { get; set; }
    
        public virtual security_Users security_Users { get; set; }
    }
}
