using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace EDMs
{
    /// <summary>
    /// Registers the SQLite provider that stands in for the database server. Entity Framework finds
    /// this class beside DashboardAppDataEntities, so a caller needs only the connection string:
    /// on .NET the provider factories are not read from the application config. The connection
    /// string and the model name System.Data.SQLite.EF6; the connections that it makes name their
    /// factory System.Data.SQLite, so both names are registered.
    /// </summary>
    public class DashboardAppDataConfiguration : DbConfiguration
    {
        public DashboardAppDataConfiguration()
        {
            var services = (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices));
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite", services);
            SetProviderServices("System.Data.SQLite.EF6", services);
        }
    }
}
