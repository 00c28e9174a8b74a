/*
 * Past password entry for a user, stored with its date; UserId is not linked by a navigation
 * property.
 */
using System;

namespace EDMs
{
    public partial class security_PasswordHistory
    {
        public long Id { get; set; }
        public Nullable<int> UserId { get; set; }
        public string Password { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
    }
}
