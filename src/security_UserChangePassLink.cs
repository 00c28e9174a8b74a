/*
 * Password-change link record holding a Method, a user, an optional Guid Token with its DateTime,
 * and a Sign byte array; UserId here is a long.
 */
using System;

namespace EDMs
{
    public partial class security_UserChangePassLink
    {
        public long Id { get; set; }
        public Nullable<int> Method { get; set; }
        public Nullable<long> UserId { get; set; }
        public Nullable<System.Guid> Token { get; set; }
        public System.DateTime DateTime { get; set; }
        public byte[] Sign { get; set; }
    }
}
