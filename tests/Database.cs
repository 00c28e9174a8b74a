using System;
using System.Data.SQLite;
using System.IO;
using Xunit;

// Every test starts from its own new database file, the one the config names, so none runs
// beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EDMs.Tests
{
    /// <summary>
    /// Makes the database file that App.config's connection string names, anew and empty, from the
    /// schema script shipped beside the library, as the database host would.
    /// </summary>
    public abstract class DatabaseTest
    {
        protected DatabaseTest()
        {
            var file = Path.Combine(AppContext.BaseDirectory, "dashboard.db");
            File.Delete(file);
            using (var connection = new SQLiteConnection("Data Source=" + file))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "DashboardAppData.sql"));
                command.ExecuteNonQuery();
            }
        }
    }
}
