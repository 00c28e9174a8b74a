/*
 * Saves a menu with its chart, form, category and dashboard links plus a user's per-menu rows, in
 * two SaveChanges passes, then reads everything back in a fresh context. The first pass inserts
 * the navigation graph and assigns database ids; the second pass uses those ids for rows that
 * refer to the menu, form or user only by scalar columns.
 */
using System;
using System.Linq;
using Xunit;

namespace EDMs.Tests
{
    public class MenuTests : DatabaseTest
    {
        [Fact]
        public void Menus_with_their_links_dashboards_and_user_rows_are_saved_and_read_back()
        {
            using (var db = new DashboardAppDataEntities())
            {
                var user = new security_Users { Username = "ann" };
                // The category is saved with no values set and is checked only by its id.
                var category = new tbl_MenuCategories();
                var menu = new tbl_Menus { Name = "home", Order = 3, Active = true, showTitle = true };
                menu.tbl_Menu_Chart.Add(new tbl_Menu_Chart { tbl_Charts = new tbl_Charts { Name = "pie" } });
                var form = new tbl_Forms { Name = "order", CreateDate = DateTime.Today, EditedDate = DateTime.Today };
                menu.tbl_Menu_Form.Add(new tbl_Menu_Form { tbl_Forms = form });
                menu.tbl_Menu_MenuCategory.Add(new tbl_Menu_MenuCategory { Order = 1, tbl_MenuCategories = category });
                menu.tbl_custom_dashboards.Add(new tbl_custom_dashboards { Model = "{grid}", security_Users = user });
                db.tbl_Menus.Add(menu);
                // Favourite and recent rows are inserted without a MenuId, since menu.Id is not
                // known yet; they are updated after the first save.
                user.tbl_FavoriteMenus.Add(new tbl_FavoriteMenus { date = DateTime.Today });
                user.tbl_MostRecentMenus.Add(new tbl_MostRecentMenus { date = DateTime.Today });
                user.tbl_Themes.Add(new tbl_Themes { Name = "dark", date = DateTime.Today });
                user.tbl_LoginPageLogo.Add(new tbl_LoginPageLogo());
                db.tbl_MainMenus.Add(new tbl_MainMenus());
                db.tbl_AppsLayout.Add(new tbl_AppsLayout { layout = "cols" });
                db.SaveChanges();

                // After SaveChanges the ids are filled in, and changing these tracked rows makes
                // the next SaveChanges issue updates rather than inserts.
                user.tbl_FavoriteMenus.Single().MenuId = menu.Id;
                user.tbl_MostRecentMenus.Single().MenuId = menu.Id;
                // These rows hold only scalar ids, so they must be built after the first save;
                // before it, menu.Id, user.Id and form.Id would still hold their unsaved defaults.
                db.tbl_PublishDashboard.Add(new tbl_PublishDashboard { MenuId = menu.Id, UserId = user.Id, Enable = true, Url = "d" });
                db.tbl_PublishForm.Add(new tbl_PublishForm { FormId = form.Id, UserId = user.Id, Url = "f" });
                db.tbl_FormBackups.Add(new tbl_FormBackups { FormId = form.Id, Model = "v1" });
                db.SaveChanges();
            }

            using (var db = new DashboardAppDataEntities())
            {
                var menu = db.tbl_Menus.Single();
                Assert.True(menu.Active);
                Assert.Equal("pie", Assert.Single(menu.tbl_Menu_Chart).tbl_Charts.Name);
                var form = Assert.Single(menu.tbl_Menu_Form).tbl_Forms;
                // Walks back from the form to the same tracked menu instance, which checks both
                // ends of the menu-to-form link.
                Assert.Same(menu, Assert.Single(form.tbl_Menu_Form).tbl_Menus);
                var link = Assert.Single(menu.tbl_Menu_MenuCategory);
                Assert.Equal(db.tbl_MenuCategories.Single().Id, link.tbl_MenuCategories.Id);
                var dashboard = Assert.Single(menu.tbl_custom_dashboards);
                Assert.Equal("{grid}", dashboard.Model);

                // The user is reached only through the dashboard's navigation property, which also
                // confirms that link.
                var user = dashboard.security_Users;
                Assert.Equal("ann", user.Username);
                Assert.Equal(menu.Id, Assert.Single(user.tbl_FavoriteMenus).MenuId);
                Assert.Equal(menu.Id, Assert.Single(user.tbl_MostRecentMenus).MenuId);
                Assert.Equal("dark", Assert.Single(user.tbl_Themes).Name);
                Assert.Single(user.tbl_LoginPageLogo);
                Assert.Single(db.tbl_MainMenus);
                Assert.Equal("cols", db.tbl_AppsLayout.Single().layout);
                Assert.True(db.tbl_PublishDashboard.Single(p => p.MenuId == menu.Id).Enable);
                Assert.Equal("f", db.tbl_PublishForm.Single(p => p.FormId == form.Id).Url);
                Assert.Equal("v1", db.tbl_FormBackups.Single(b => b.FormId == form.Id).Model);
            }
        }
    }
}
