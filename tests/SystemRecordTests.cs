/*
 * Writes one row into each of several standalone tables that have no navigation links, then reads
 * them back in a fresh context and compares the stored values. One Guid is shared by the file row
 * and the task-queue row, so each can be found by it.
 */
using System;
using System.Linq;
using Xunit;

namespace EDMs.Tests
{
    public class SystemRecordTests : DatabaseTest
    {
        [Fact]
        public void Settings_license_version_logs_files_and_task_rows_are_saved_and_read_back()
        {
            var guid = Guid.NewGuid();
            using (var db = new DashboardAppDataEntities())
            {
                // 5000000000 is above Int32.MaxValue (2147483647), so it round-trips only through
                // a 64-bit column.
                db.tbl_Settings.Add(new tbl_Settings { Brand = "acme", CustomChartVersion = 5000000000, Logo = new byte[] { 1, 2 } });
                db.tbl_License.Add(new tbl_License { License = "opaque" });
                db.tbl_Version.Add(new tbl_Version { version = 42, AppVersion = 7 });
                db.tbl_Logs.Add(new tbl_Logs { Username = "ann", Operation = "login", Date = DateTime.Today, Time = TimeSpan.FromMinutes(5) });
                db.tbl_Files.Add(new tbl_Files { FileName = "a.txt", Data = new byte[] { 65 }, GUID = guid, DateTime = DateTime.Today });
                db.tbl_TaskLocks.Add(new tbl_TaskLocks { LockKey = "refresh", AcquiredAt = DateTime.Today });
                db.tbl_TaskQueue.Add(new tbl_TaskQueue { TaskData = "{}", IsProcessing = true, TaskGuid = guid, CreatedAt = DateTime.Today });
                // Inserted with no values set; the only check is that one row exists.
                db.tbl_Location_Ip.Add(new tbl_Location_Ip());
                db.SaveChanges();
            }

            using (var db = new DashboardAppDataEntities())
            {
                var settings = db.tbl_Settings.Single();
                Assert.Equal(5000000000, settings.CustomChartVersion);
                // Assert.Equal compares byte arrays by content.
                Assert.Equal(new byte[] { 1, 2 }, settings.Logo);
                Assert.Equal("opaque", db.tbl_License.Single().License);
                Assert.Equal(7, db.tbl_Version.Single(v => v.version == 42).AppVersion);
                var log = db.tbl_Logs.Single();
                Assert.Equal("login", log.Operation);
                Assert.Null(log.Time);
                Assert.Equal(new byte[] { 65 }, db.tbl_Files.Single(f => f.GUID == guid).Data);
                // Find looks up by primary key, so LockKey serves as the key and the lock is
                // fetched directly by its name.
                Assert.Equal(DateTime.Today, db.tbl_TaskLocks.Find("refresh").AcquiredAt);
                Assert.True(db.tbl_TaskQueue.Single(t => t.TaskGuid == guid).IsProcessing);
                Assert.Single(db.tbl_Location_Ip);
            }
        }
    }
}
