/*
 * Saves a notification event with alert and event type rows and many-to-many links to one user and
 * one role, beside a second event with no roles, then reads them back in a fresh context.
 * Notification and message rows follow in a second save because they need the user's generated id.
 */
using System;
using System.Linq;
using Xunit;

namespace EDMs.Tests
{
    public class NotificationTests : DatabaseTest
    {
        [Fact]
        public void Notification_events_with_their_types_and_recipients_are_saved_and_read_back()
        {
            using (var db = new DashboardAppDataEntities())
            {
                var user = new security_Users { Username = "ann" };
                var role = new security_Roles { RoleName = "analysts" };
                var notificationEvent = new tbl_NotificationEvents { ObjectId = 3, ObjectType = 1, color = "red", AllUsers = false };
                notificationEvent.tbl_NotificationEvents_AlertTypes.Add(new tbl_NotificationEvents_AlertTypes { AlertType = 1 });
                notificationEvent.tbl_NotificationEvents_AlertTypes.Add(new tbl_NotificationEvents_AlertTypes { AlertType = 2 });
                notificationEvent.tbl_NotificationEvents_EventsTypes.Add(new tbl_NotificationEvents_EventsTypes { EventType = 4 });
                notificationEvent.security_Users.Add(user);
                notificationEvent.security_Roles.Add(role);
                db.tbl_NotificationEvents.Add(notificationEvent);
                // A second event marked AllRoles but with no role links; it shows that role links
                // do not spill across events.
                db.tbl_NotificationEvents.Add(new tbl_NotificationEvents { ObjectId = 4, AllRoles = true });
                db.SaveChanges();

                db.tbl_Notifications.Add(new tbl_Notifications { UserId = user.Id, ChartId = 3, AlertTitle = "over", DateTime = DateTime.Today });
                db.tbl_Messages.Add(new tbl_Messages());
                db.SaveChanges();
            }

            using (var db = new DashboardAppDataEntities())
            {
                var notificationEvent = db.tbl_NotificationEvents.Single(e => e.ObjectId == 3);
                // Alert types are sorted before comparing, so the test does not depend on the
                // order the rows come back in.
                Assert.Equal(new[] { 1, 2 }, notificationEvent.tbl_NotificationEvents_AlertTypes.Select(t => t.AlertType).OrderBy(t => t));
                Assert.Equal(4, Assert.Single(notificationEvent.tbl_NotificationEvents_EventsTypes).EventType);
                var user = Assert.Single(notificationEvent.security_Users);
                // Both ends of each many-to-many link are checked and must resolve to the same
                // tracked event.
                Assert.Same(notificationEvent, Assert.Single(user.tbl_NotificationEvents));
                var role = Assert.Single(notificationEvent.security_Roles);
                Assert.Same(notificationEvent, Assert.Single(role.tbl_NotificationEvents));
                Assert.Empty(db.tbl_NotificationEvents.Single(e => e.ObjectId == 4).security_Roles);

                // Readed is never set; the test expects it to read back as false.
                Assert.False(db.tbl_Notifications.Single(n => n.UserId == user.Id).Readed);
                Assert.Single(db.tbl_Messages);
            }
        }
    }
}
