/*
 * Saves a data source with partitions, calculated columns and a calculated table. It then saves
 * rows of tables that refer to the source only through plain id columns, and reads them all back
 * in a new context. The first SaveChanges must come before the second batch, since those rows copy
 * generated Ids.
 */
using System;
using System.Linq;
using Xunit;

namespace EDMs.Tests
{
    public class DataSourceTests : DatabaseTest
    {
        [Fact]
        public void Data_sources_with_partitions_calculations_and_their_records_are_saved_and_read_back()
        {
            using (var db = new DashboardAppDataEntities())
            {
                // A time with seconds, compared exactly after the round trip.
                var source = new tbl_DataSources { Name = "sales", Schema = "{}", LastRefresh = new DateTime(2026, 2, 3, 4, 5, 6) };
                // Partitions are keyed by source and PartitionIndex, so indexes 0 and 1 under one
                // source are two rows; two 0s would clash.
                source.tbl_Partitions.Add(new tbl_Partitions { PartitionIndex = 0 });
                source.tbl_Partitions.Add(new tbl_Partitions { PartitionIndex = 1, LastRefresh = DateTime.Today });
                source.tbl_OlapCalculatedColumn.Add(new tbl_OlapCalculatedColumn { Name = "margin", Formula = "a-b" });
                source.tbl_OlapCalculatedTables.Add(new tbl_OlapCalculatedTables { Name = "top", security_Users = new security_Users { Username = "ann" } });
                db.tbl_DataSources.Add(source);
                var meta = new tbl_DatasourceInterRelationMeta { Name = "orders" };
                db.tbl_DatasourceInterRelationMeta.Add(meta);
                // Assigns the generated Ids that the rows below copy into their plain columns.
                db.SaveChanges();

                db.tbl_DatasourceInterRelation.Add(new tbl_DatasourceInterRelation { DatasourceInterRelationMetaId = (int)meta.Id, LeftDatasourceId = (int)source.Id, LeftColumnName = "id", IsActive = true });
                db.tbl_DatasourceRefresh.Add(new tbl_DatasourceRefresh { DatasourceId = (int)source.Id, State = "done", PartitionIndex = 1 });
                // Duration is above int's 2,147,483,647, so the round trip checks that a value
                // this large comes back whole.
                db.tbl_IntervalFetchHistory.Add(new tbl_IntervalFetchHistory { DatasourceId = (int)source.Id, EffectedRows = 40, Duration = 1234567890123, ExecuteDate = DateTime.Today });
                db.tbl_SyncUserVariables.Add(new tbl_SyncUserVariables { DatasourceId = (int)source.Id, VariableName = "region" });
                db.tbl_Packages.Add(new tbl_Packages { Name = "finance", Trash = false });
                db.tbl_GlobalVariables.Add(new tbl_GlobalVariables { Name = "year", Value = "2026", Scope = 1 });
                // Entities with only an Id can be saved empty; the database supplies the key.
                db.tbl_DataCompare.Add(new tbl_DataCompare());
                db.tbl_FileCache.Add(new tbl_FileCache());
                db.tbl_MapData.Add(new tbl_MapData { Name = "world", Data = "{}" });
                db.SaveChanges();
            }

            using (var db = new DashboardAppDataEntities())
            {
                var source = db.tbl_DataSources.Single();
                Assert.Equal(new DateTime(2026, 2, 3, 4, 5, 6), source.LastRefresh);
                // Sorted because rows come back in no set order.
                Assert.Equal(new[] { 0, 1 }, source.tbl_Partitions.Select(p => p.PartitionIndex).OrderBy(i => i));
                // Looks a partition up by both parts of its key.
                Assert.Same(source, db.tbl_Partitions.Single(p => p.DataSourceId == source.Id && p.PartitionIndex == 1).tbl_DataSources);
                Assert.Equal("a-b", Assert.Single(source.tbl_OlapCalculatedColumn).Formula);
                var table = Assert.Single(source.tbl_OlapCalculatedTables);
                // The user made inline on saving comes back as the table's owner, linked both
                // ways.
                Assert.Same(table, Assert.Single(table.security_Users.tbl_OlapCalculatedTables));

                var meta = db.tbl_DatasourceInterRelationMeta.Single();
                Assert.True(db.tbl_DatasourceInterRelation.Single(r => r.DatasourceInterRelationMetaId == meta.Id).IsActive);
                Assert.Equal("done", db.tbl_DatasourceRefresh.Single(r => r.DatasourceId == source.Id).State);
                Assert.Equal(1234567890123, db.tbl_IntervalFetchHistory.Single().Duration);
                Assert.Equal("region", db.tbl_SyncUserVariables.Single().VariableName);
                Assert.Equal("finance", db.tbl_Packages.Single().Name);
                Assert.Equal("2026", db.tbl_GlobalVariables.Single(v => v.Name == "year").Value);
                Assert.Single(db.tbl_DataCompare);
                Assert.Single(db.tbl_FileCache);
                Assert.Equal("world", db.tbl_MapData.Single().Name);
            }
        }
    }
}
