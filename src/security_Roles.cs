/*
 * Role entity: roles form a hierarchy through ParentRole and carry a Type and multi-factor
 * authentication settings. Each role owns its role admins, member users, notification events and
 * permission rows. Sign and PermissionsSign are byte arrays stored with the row, and this class
 * neither computes nor checks them.
 */
using System;
using System.Collections.Generic;

namespace EDMs
{
    public partial class security_Roles
    {
        /// <summary>
        /// All four collections start empty, so a new role can take admins, members, events and
        /// permissions before it is saved.
        /// </summary>
        public security_Roles()
        {
            this.security_RoleAdmins = new HashSet<security_RoleAdmins>();
            this.security_Users = new HashSet<security_Users>();
            this.tbl_NotificationEvents = new HashSet<tbl_NotificationEvents>();
            this.security_PermissionsInRoles = new HashSet<security_PermissionsInRoles>();
        }

        public int Id { get; set; }
        public string RoleName { get; set; }
        public int ParentRole { get; set; }
        public string Detail { get; set; }
        public int Type { get; set; }
        public byte[] Sign { get; set; }
        public bool NeedMultiFactorAuthentication { get; set; }
        public int MultiFactorAuthenticationType { get; set; }
        public byte[] PermissionsSign { get; set; }

        public virtual ICollection<security_RoleAdmins> security_RoleAdmins { get; set; }
        /// <summary>
        /// This collection and security_Users.security_Roles are the two sides of one many-to-many
        /// link with no join entity class, so membership is changed by adding to or removing from
        /// either collection.
        /// </summary>
        public virtual ICollection<security_Users> security_Users { get; set; }
        public virtual ICollection<tbl_NotificationEvents> tbl_NotificationEvents { get; set; }
        public virtual ICollection<security_PermissionsInRoles> security_PermissionsInRoles { get; set; }
    }
}
