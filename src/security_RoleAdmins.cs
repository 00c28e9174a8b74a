/*
 * Marks a user as an admin of a role; RoleId and UserId are non-nullable ints, so both must be set
 * before a row is saved.
 */
namespace EDMs
{
    public partial class security_RoleAdmins
    {
        public int Id { get; set; }
        public int RoleId { get; set; }
        public int UserId { get; set; }

        public virtual security_Roles security_Roles { get; set; }
        public virtual security_Users security_Users { get; set; }
    }
}
