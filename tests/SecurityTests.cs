/*
 * Saves a user with a role, role permissions, a role-admin link and per-user history rows, plus a
 * second user with no roles, then writes rows that refer to the user only by id and reads all of
 * them back in a fresh context. One token Guid is shared by the change-password link and the
 * two-factor verify row, so each is found by the same value.
 */
using System;
using System.Linq;
using Xunit;

namespace EDMs.Tests
{
    public class SecurityTests : DatabaseTest
    {
        [Fact]
        public void Users_roles_and_their_security_records_are_saved_and_read_back()
        {
            // The same byte array is stored on the role and on a disable row; Assert.Equal later
            // compares array contents, not references.
            var sign = new byte[] { 1, 2, 3 };
            var token = Guid.NewGuid();
            using (var db = new DashboardAppDataEntities())
            {
                var role = new security_Roles { RoleName = "admins", NeedMultiFactorAuthentication = true, Sign = sign };
                // Two permissions differ only in Action, so both rows must survive; the read-back
                // compares their sorted Actions, 2 and 3.
                role.security_PermissionsInRoles.Add(new security_PermissionsInRoles { ObjectType = 1, ObjectId = 7, Action = 2 });
                role.security_PermissionsInRoles.Add(new security_PermissionsInRoles { ObjectType = 1, ObjectId = 7, Action = 3 });
                var user = new security_Users { Username = "ann", PAsswordSalt = "salt", IsApproved = true, ExpireTime = new DateTime(2030, 1, 2) };
                user.security_Roles.Add(role);
                // The role is tied to the user both as a membership and through a role-admin row,
                // and the read-back expects the same role instance from each.
                user.security_RoleAdmins.Add(new security_RoleAdmins { security_Roles = role });
                user.tbl_ResetPassword.Add(new tbl_ResetPassword { Password = "reset" });
                user.tbl_TwoFactorLoginHistory.Add(new tbl_TwoFactorLoginHistory { result = true, IP = "::1" });
                user.tbl_OnlineUsers.Add(new tbl_OnlineUsers { Token = "t", LastActivity = DateTime.Today });
                db.security_Users.Add(user);
                // A second user with no roles, checked at the end to show the role link belongs
                // only to ann.
                db.security_Users.Add(new security_Users { Username = "bob" });
                db.SaveChanges();

                // These rows carry UserId as a plain column, so they are added after the first
                // save has given the user its id.
                db.security_PasswordHistory.Add(new security_PasswordHistory { UserId = user.Id, Password = "old" });
                db.security_DisableUsers.Add(new security_DisableUsers { UserId = user.Id, Duration = 30, Sign = sign });
                db.security_UserChangePassLink.Add(new security_UserChangePassLink { UserId = user.Id, Token = token, DateTime = DateTime.Today });
                db.tbl_TwoFactorVerify.Add(new tbl_TwoFactorVerify { Token = token, Code = "123456" });
                // Login history stores the username as text, not an id, so it is looked up by name
                // below.
                db.tbl_LoginHistory.Add(new tbl_LoginHistory { username = "ann", result = false, Type = 2 });
                db.tbl_Sessions.Add(new tbl_Sessions { UserId = user.Id, session = "s", Date = DateTime.Today });
                db.tbl_CommonPasswords.Add(new tbl_CommonPasswords { Password = "123456" });
                db.SaveChanges();
            }

            using (var db = new DashboardAppDataEntities())
            {
                var user = db.security_Users.Single(u => u.Username == "ann");
                Assert.Equal("salt", user.PAsswordSalt);
                Assert.Equal(new DateTime(2030, 1, 2), user.ExpireTime);
                var role = Assert.Single(user.security_Roles);
                Assert.Equal("ann", Assert.Single(role.security_Users).Username);
                Assert.Equal(sign, role.Sign);
                Assert.True(role.NeedMultiFactorAuthentication);
                Assert.Equal(new[] { 2, 3 }, role.security_PermissionsInRoles.Select(p => p.Action).OrderBy(a => a));
                Assert.Same(role, Assert.Single(user.security_RoleAdmins).security_Roles);
                Assert.Equal("reset", Assert.Single(user.tbl_ResetPassword).Password);
                Assert.True(Assert.Single(user.tbl_TwoFactorLoginHistory).result);
                Assert.Equal("t", Assert.Single(user.tbl_OnlineUsers).Token);
                Assert.Empty(db.security_Users.Single(u => u.Username == "bob").security_Roles);

                Assert.Equal("old", db.security_PasswordHistory.Single(p => p.UserId == user.Id).Password);
                Assert.Equal(sign, db.security_DisableUsers.Single(d => d.UserId == user.Id).Sign);
                Assert.Equal(token, db.security_UserChangePassLink.Single(l => l.UserId == user.Id).Token);
                Assert.Equal("123456", db.tbl_TwoFactorVerify.Single(v => v.Token == token).Code);
                Assert.False(db.tbl_LoginHistory.Single(l => l.username == "ann").result);
                Assert.Equal("s", db.tbl_Sessions.Single(s => s.UserId == user.Id).session);
                // Any rather than Single, so other rows in this table do not fail the check.
                Assert.True(db.tbl_CommonPasswords.Any(p => p.Password == "123456"));
            }
        }
    }
}
