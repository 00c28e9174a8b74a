/*
 * Grants one Action on an object, identified by ObjectType and ObjectId, to a role; the entity has
 * no Id of its own.
 */
using System;

namespace EDMs
{
    public partial class security_PermissionsInRoles
    {
        public int ObjectType { get; set; }
        public int ObjectId { get; set; }
        public int Action { get; set; }
        public int RoleId { get; set; }

        public virtual security_Roles security_Roles { get; set; }
    }
}
