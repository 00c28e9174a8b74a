/*
 * Record that a user is disabled, with a start date, a Duration and a Type, plus a Sign byte
 * array; UserId has no navigation property.
 */
using System;

namespace EDMs
{
    public partial class security_DisableUsers
    {
        public long Id { get; set; }
        public Nullable<int> UserId { get; set; }
        public Nullable<int> Duration { get; set; }
        public Nullable<System.DateTime> StartDate { get; set; }
        public Nullable<int> Type { get; set; }
        public byte[] Sign { get; set; }
    }
}
