/*
 * Saves one chart graph: alerts, a data source shared with a cache, and a comment with a reply by
 * two different users. It also saves custom charts, versions, report templates and user comments.
 * A fresh context then reads the graph back and checks navigation in both directions and the
 * foreign key values. A third context deletes the chart to check what the database removes and
 * what Entity Framework sets to null.
 */
using System;
using System.Data.Entity;
using System.Linq;
using Xunit;

namespace EDMs.Tests
{
    public class ChartTests : DatabaseTest
    {
        [Fact]
        public void Charts_with_alerts_comments_data_sources_and_caches_are_saved_and_read_back()
        {
            // One Guid serves as the chart's ApiKey and the alert's JobId, so the query below
            // matches a Guid against its stored binary form.
            var apiKey = Guid.NewGuid();
            using (var db = new DashboardAppDataEntities())
            {
                var owner = new security_Users { Username = "owner" };
                var editor = new security_Users { Username = "editor" };
                var source = new tbl_DataSources { Name = "sales", TableName = "t_sales" };
                var chart = new tbl_Charts { Name = "bar", ApiKey = apiKey, ExportApi = true, Trash = true };
                chart.tbl_Alerts.Add(new tbl_Alerts { Detail = "over", JobId = apiKey });
                chart.tbl_DataSources.Add(source);
                var comment = new tbl_Comments { Comment = "why?", CreateDate = DateTime.Today, EditedDate = DateTime.Today, security_Users = owner, security_Users1 = editor, tbl_DataSources = source };
                // The reply is owned by the editor and attached to the chart itself, which is why
                // the chart ends with two comments and the editor owns exactly the reply.
                comment.tbl_Comments1.Add(new tbl_Comments { Comment = "because", CreateDate = DateTime.Today, EditedDate = DateTime.Today, security_Users = editor, tbl_Charts = chart });
                chart.tbl_Comments.Add(comment);
                var cache = new tbl_Cache { Hash = "h1", Result = "[]" };
                cache.tbl_Cache_Datasource.Add(new tbl_Cache_Datasource { tbl_DataSources = source });
                // The cache and the chart hold the same source object, so one data source row is
                // saved for both.
                db.tbl_Cache.Add(cache);
                db.tbl_Charts.Add(chart);
                var category = new tbl_CustomChartsCategories { Name = "maps", date = DateTime.Today };
                category.tbl_CustomCharts.Add(new tbl_CustomCharts { Name = "heat", Java = "draw()" });
                db.tbl_CustomChartsCategories.Add(category);
                owner.tbl_Versions.Add(new tbl_Versions { Content = "v1", date = DateTime.Today, ObjectId = 5 });
                db.tbl_ReportTemplates.Add(new tbl_ReportTemplates { Name = "monthly", Data = new byte[] { 9 }, DateTime = DateTime.Today, Owner = 1 });
                db.tbl_UserComments.Add(new tbl_UserComments { Message = "hi", ObjectId = 5, DateTime = DateTime.Today, Owner = 1 });
                db.SaveChanges();
            }

            using (var db = new DashboardAppDataEntities())
            {
                // Single asserts that exactly one chart has this key and is in the trash.
                var chart = db.tbl_Charts.Single(c => c.ApiKey == apiKey && c.Trash);
                Assert.Equal(apiKey, Assert.Single(chart.tbl_Alerts).JobId);
                var source = Assert.Single(chart.tbl_DataSources);
                // Assert.Same holds because one context returns one object per row.
                Assert.Same(chart, Assert.Single(source.tbl_Charts));

                var comment = db.tbl_Comments.Single(c => c.ParentId == null);
                Assert.Same(chart, comment.tbl_Charts);
                Assert.Same(source, comment.tbl_DataSources);
                Assert.Equal("owner", comment.security_Users.Username);
                Assert.Equal("editor", comment.security_Users1.Username);
                // The foreign key columns were filled from the users' generated Ids at save time.
                Assert.Equal(comment.security_Users.Id, comment.Owner);
                Assert.Equal(comment.security_Users1.Id, comment.Edited);
                var reply = Assert.Single(comment.tbl_Comments1);
                Assert.Equal("because", reply.Comment);
                Assert.Same(comment, reply.tbl_Comments2);
                Assert.Empty(reply.tbl_Comments1);
                Assert.Null(comment.tbl_Comments2);
                Assert.Equal(2, chart.tbl_Comments.Count);
                Assert.Same(reply, Assert.Single(comment.security_Users1.tbl_Comments));
                Assert.Same(comment, Assert.Single(comment.security_Users1.tbl_Comments1));

                Assert.Equal("h1", Assert.Single(source.tbl_Cache_Datasource).tbl_Cache.Hash);
                Assert.Equal("maps", db.tbl_CustomCharts.Single().tbl_CustomChartsCategories.Name);
                Assert.Equal("v1", Assert.Single(comment.security_Users.tbl_Versions).Content);
                Assert.Equal(new byte[] { 9 }, db.tbl_ReportTemplates.Single().Data);
                Assert.Equal("hi", db.tbl_UserComments.Single(c => c.ObjectId == 5).Message);
            }

            using (var db = new DashboardAppDataEntities())
            {
                // The alerts are not loaded: the database deletes them with their chart.
                db.tbl_Charts.Remove(db.tbl_Charts.Include(c => c.tbl_Comments).Single());
                db.SaveChanges();
                Assert.Empty(db.tbl_Alerts);
                Assert.All(db.tbl_Comments, c => Assert.Null(c.ChartId));
            }
        }
    }
}
