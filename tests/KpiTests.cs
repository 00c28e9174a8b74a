/*
 * Saves one KPI graph in which two users take the owner and editor roles, then reads it back in a
 * fresh context to check that each role lands in its own foreign key and inverse collection. The
 * base class gives each test a new, empty database file, so every Single here expects exactly one
 * match.
 */
using System;
using System.Linq;
using Xunit;

namespace EDMs.Tests
{
    public class KpiTests : DatabaseTest
    {
        [Fact]
        public void Kpis_with_their_areas_dimensions_and_values_keep_owner_and_editor_apart()
        {
            using (var db = new DashboardAppDataEntities())
            {
                var owner = new security_Users { Username = "owner" };
                var editor = new security_Users { Username = "editor" };
                var area = new kpi_Areas { Name = "sales", rowOrder = 2, security_Users = owner, security_Users1 = editor };
                var dimention = new kpi_Dimentions { Name = "region", security_Users = owner, security_Users1 = editor };
                var kpi = new kpi_Kpis { Name = "revenue", Parent = 0, Weight = 0.5, Project = 9, security_Users = owner, security_Users1 = editor };
                // The area and dimension reach the context only through these link rows, so adding
                // the KPI inserts the whole graph in one SaveChanges.
                kpi.kpi_Kpi_Area.Add(new kpi_Kpi_Area { kpi_Areas = area });
                kpi.kpi_Kpi_Dimention.Add(new kpi_Kpi_Dimention { kpi_Dimentions = dimention });
                kpi.kpi_Values.Add(new kpi_Values { Value = 12.75m, Target = 20m, Date = new DateTime(2026, 3, 1), Time = TimeSpan.FromHours(9), PersianDate = "1404/12/10" });
                db.kpi_Kpis.Add(kpi);
                db.kpi_Projects.Add(new kpi_Projects { Name = "plan", Date = new DateTime(2026, 1, 1), UserId = 4 });
                db.SaveChanges();
            }

            // A second context reads from the database rather than from the entities tracked
            // above; related rows load as navigation properties are touched, with no Include.
            using (var db = new DashboardAppDataEntities())
            {
                var kpi = db.kpi_Kpis.Single();
                Assert.Equal(9, kpi.Project);
                Assert.Equal("owner", kpi.security_Users.Username);
                Assert.Equal("editor", kpi.security_Users1.Username);
                var area = Assert.Single(kpi.kpi_Kpi_Area).kpi_Areas;
                Assert.Equal(2, area.rowOrder);
                var dimention = Assert.Single(kpi.kpi_Kpi_Dimention).kpi_Dimentions;
                Assert.Equal("region", dimention.Name);
                var value = Assert.Single(kpi.kpi_Values);
                Assert.Equal(12.75m, value.Value);
                Assert.Null(value.Time);

                var owner = db.security_Users.Single(u => u.Username == "owner");
                var editor = db.security_Users.Single(u => u.Username == "editor");
                // Checks the raw Owner and EditUser columns of all three entities against the
                // generated user ids, so a swapped pair fails.
                foreach (var (ownerId, editorId) in new[] { (area.Owner, area.EditUser), (dimention.Owner, dimention.EditUser), (kpi.Owner, kpi.EditUser) })
                {
                    Assert.Equal(owner.Id, ownerId);
                    Assert.Equal(editor.Id, editorId);
                }
                // The owner's plain collections hold the records and its *1 collections stay
                // empty, and the reverse holds for the editor; Assert.Same holds because one
                // context returns one instance per key.
                Assert.Same(area, Assert.Single(owner.kpi_Areas));
                Assert.Empty(owner.kpi_Areas1);
                Assert.Single(owner.kpi_Dimentions);
                Assert.Empty(owner.kpi_Dimentions1);
                Assert.Same(kpi, Assert.Single(owner.kpi_Kpis));
                Assert.Empty(owner.kpi_Kpis1);
                Assert.Same(area, Assert.Single(editor.kpi_Areas1));
                Assert.Single(editor.kpi_Dimentions1);
                Assert.Same(kpi, Assert.Single(editor.kpi_Kpis1));
                Assert.Empty(editor.kpi_Kpis);

                Assert.Equal(4, db.kpi_Projects.Single(p => p.Name == "plan").UserId);
            }
        }
    }
}
