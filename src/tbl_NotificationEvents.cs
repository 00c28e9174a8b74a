/*
 * Describes one notification event on an object given by ObjectId and ObjectType, with a color and
 * detail text. The constructor starts four empty sets: its alert type rows, its event type rows,
 * and the roles and users it targets. AllUsers and AllRoles are kept beside those sets.
 */
using System;
using System.Collections.Generic;

namespace EDMs
{
    public partial class tbl_NotificationEvents
    {
        public tbl_NotificationEvents()
        {
            this.tbl_NotificationEvents_AlertTypes = new HashSet<tbl_NotificationEvents_AlertTypes>();
            this.tbl_NotificationEvents_EventsTypes = new HashSet<tbl_NotificationEvents_EventsTypes>();
            this.security_Roles = new HashSet<security_Roles>();
            this.security_Users = new HashSet<security_Users>();
        }
    
        public int Id { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public int ObjectId { get; set; }
        public string color { get; set; }
        public int ObjectType { get; set; }
        public string Detail { get; set; }
        /// <summary>
        /// Both flags are nullable, so code testing them needs to handle null as well as true and
        /// false.
        /// </summary>
        public Nullable<bool> AllUsers { get; set; }
        public Nullable<bool> AllRoles { get; set; }

        public virtual ICollection<tbl_NotificationEvents_AlertTypes> tbl_NotificationEvents_AlertTypes { get; set; }
        public virtual ICollection<tbl_NotificationEvents_EventsTypes> tbl_NotificationEvents_EventsTypes { get; set; }
        public virtual ICollection<security_Roles> security_Roles { get; set; }
        public virtual ICollection<security_Users> security_Users { get; set; }
    }
}
