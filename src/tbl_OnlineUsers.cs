/*
 * Tracks a user's presence: last login and activity times, a token, agent text and a type code,
 * with UserId kept apart from Id.
 */
using System;

namespace EDMs
{
    public partial class tbl_OnlineUsers
    {
        public int UserId { get; set; }
        public Nullable<System.DateTime> LastLogin { get; set; }
        public Nullable<System.DateTime> LastActivity { get; set; }
        public string Token { get; set; }
        public int Id { get; set; }
        public string Agent { get; set; }
        public int Type { get; set; }
    
        public virtual security_Users security_Users { get; set; }
    }
}
