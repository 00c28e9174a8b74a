/*
 * Holds one two-factor verification record: a request Guid, a code with its time, a token Guid
 * with its time, mobile and email text, and signature bytes.
 */
using System;

namespace EDMs
{
    public partial class tbl_TwoFactorVerify
    {
        public long Id { get; set; }
        public Nullable<System.Guid> RequestId { get; set; }
        public Nullable<System.Guid> Token { get; set; }
        public string Code { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public Nullable<System.DateTime> DateTimeCode { get; set; }
        public Nullable<System.DateTime> DateTimeToken { get; set; }
        public byte[] Sign { get; set; }
    }
}
