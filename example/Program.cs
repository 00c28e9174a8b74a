/*
 * Creates the SQLite database file from the shipped schema script when it is missing. It then
 * builds one linked graph of user, role, KPI, chart, comments, menu, notification event and
 * workflow, and writes it with a single SaveChanges. A second context finds the user by its newly
 * assigned Id and prints what its navigation properties lead to.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace EDMs.Example
{
    /// <summary>
    /// Uses the library as a caller does: App.config names the database, and every read and write
    /// goes through new DashboardAppDataEntities().
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            // The database host's part: make the database file from the schema script shipped
            // beside the library when there is none yet.
            var file = Path.Combine(AppContext.BaseDirectory, "dashboard.db");
            // An existing file is kept as it is, so rows from earlier runs stay and each run adds
            // to them.
            if (!File.Exists(file))
            {
                // Opening this connection creates the file; the context below reaches it only if
                // App.config's connection string names this same file.
                using (var connection = new SQLiteConnection("Data Source=" + file))
                using (var command = connection.CreateCommand())
                {
                    connection.Open();
                    command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "DashboardAppData.sql"));
                    command.ExecuteNonQuery();
                }
            }

            int userId;
            using (var db = new DashboardAppDataEntities())
            {
                var role = new security_Roles { RoleName = "analysts" };
                // The count is read from the database before anything is added, so names stay
                // distinct across runs: with two users saved, this one is user3.
                var user = new security_Users { Username = "user" + (db.security_Users.Count() + 1), CreateDate = DateTime.Now };
                // The role reaches the context through the user, and the save writes the join row
                // between them.
                user.security_Roles.Add(role);

                var kpi = new kpi_Kpis { Name = "revenue", security_Users = user };
                kpi.kpi_Kpi_Area.Add(new kpi_Kpi_Area { kpi_Areas = new kpi_Areas { Name = "sales", security_Users = user } });
                kpi.kpi_Values.Add(new kpi_Values { Value = 1250.5m, Date = DateTime.Today });
                // Adding the KPI adds every new object reachable from it: the user, role, area and
                // value.
                db.kpi_Kpis.Add(kpi);

                var chart = new tbl_Charts { Name = "revenue by month" };
                chart.tbl_DataSources.Add(new tbl_DataSources { Name = "sales", TableName = "sales" });
                var comment = new tbl_Comments { Comment = "Why the dip in March?", CreateDate = DateTime.Now, EditedDate = DateTime.Now, security_Users = user };
                // The reply goes in the comment's replies, so its ParentId will point at the
                // comment; it has no chart of its own.
                comment.tbl_Comments1.Add(new tbl_Comments { Comment = "A holiday.", CreateDate = DateTime.Now, EditedDate = DateTime.Now, security_Users = user });
                chart.tbl_Comments.Add(comment);
                var menu = new tbl_Menus { Name = "Sales", Active = true };
                menu.tbl_Menu_Chart.Add(new tbl_Menu_Chart { tbl_Charts = chart });
                db.tbl_Menus.Add(menu);

                var notificationEvent = new tbl_NotificationEvents { Date = DateTime.Now, Detail = "revenue below target" };
                // Same role object as above, so one role row gets both the user link and this
                // event link.
                notificationEvent.security_Roles.Add(role);
                db.tbl_NotificationEvents.Add(notificationEvent);

                var workflow = new wrk_Workflows { Name = "approval" };
                var instance = new wrk_WorkflowInstances { State = "review" };
                instance.wrk_WorkflowAssignees.Add(new wrk_WorkflowAssignees { UserId = 1, State = "open" });
                workflow.wrk_WorkflowInstances.Add(instance);
                db.wrk_Workflows.Add(workflow);

                db.SaveChanges();
                userId = user.Id;
            }

            using (var db = new DashboardAppDataEntities())
            {
                var user = db.security_Users.Find(userId);
                Console.WriteLine($"user {user.Username} in roles {string.Join(", ", user.security_Roles.Select(r => r.RoleName))}");
                foreach (var kpi in user.kpi_Kpis)
                {
                    Console.WriteLine($"kpi {kpi.Name} in area {kpi.kpi_Kpi_Area.First().kpi_Areas.Name}, value {kpi.kpi_Values.First().Value}");
                }
                // Both comment and reply are owned by the user, but only the top one, with no
                // parent, has a chart, so the reply would fail on chart.Name.
                foreach (var comment in user.tbl_Comments.Where(c => c.tbl_Comments2 == null))
                {
                    var chart = comment.tbl_Charts;
                    Console.WriteLine($"chart {chart.Name} on data source {chart.tbl_DataSources.First().Name}, in menu {chart.tbl_Menu_Chart.First().tbl_Menus.Name}");
                    Console.WriteLine($"comment \"{comment.Comment}\", reply \"{comment.tbl_Comments1.First().Comment}\"");
                }
                foreach (var role in user.security_Roles)
                {
                    Console.WriteLine($"notification event \"{role.tbl_NotificationEvents.First().Detail}\" for role {role.RoleName}");
                }
                // The workflow has no link to the user, so the one with the highest Id, the one
                // just saved, is taken.
                var workflow = db.wrk_Workflows.OrderByDescending(w => w.Id).First();
                var instance = workflow.wrk_WorkflowInstances.First();
                Console.WriteLine($"workflow {workflow.Name}, instance in state {instance.State}, assignee state {instance.wrk_WorkflowAssignees.First().State}");
                Console.WriteLine($"{db.security_Users.Count()} users saved so far");
            }
        }
    }
}
