/*
 * Records one two-factor login attempt: the user, a nullable result, user agent, IP, detail text,
 * date and signature bytes.
 */
using System;

namespace EDMs
{
    public partial class tbl_TwoFactorLoginHistory
    {
        public int Id { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public Nullable<int> userId { get; set; }
        public Nullable<bool> result { get; set; }
        public string UserAgent { get; set; }
        public string detail { get; set; }
        public string IP { get; set; }
        public byte[] Sign { get; set; }
    
        public virtual security_Users security_Users { get; set; }
    }
}
