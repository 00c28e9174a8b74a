/*
 * Checks that a context is made even with a missing or metadata-less connection string entry, and
 * fails only on its first query. WithEntry swaps the application config's entry for the duration
 * of one test and restores it afterwards.
 */
using System;
using System.Configuration;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using Xunit;

namespace EDMs.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// Must equal the context's connection string name; the first test checks that the error
        /// mentions it.
        /// </summary>
        private const string Name = "DashboardAppDataEntities";

        [Fact]
        public void Without_its_config_entry_the_context_is_made_but_fails_on_first_use()
        {
            WithEntry(null, () =>
            {
                using (var db = new DashboardAppDataEntities())
                {
                    var error = Assert.Throws<InvalidOperationException>(() => db.tbl_Settings.Count());
                    Assert.Contains(Name, error.Message);
                }
            });
        }

        [Fact]
        public void An_entry_without_the_model_metadata_fails_on_first_use_instead_of_building_a_code_first_model()
        {
            WithEntry(new ConnectionStringSettings(Name, "data source=:memory:", "System.Data.SQLite"), () =>
            {
                using (var db = new DashboardAppDataEntities())
                {
                    // A plain SQLite connection string without model metadata makes the context
                    // throw this rather than build a model from its classes.
                    Assert.Throws<UnintentionalCodeFirstException>(() => db.tbl_Settings.Count());
                }
            });
        }

        /// <summary>
        /// Puts the given entry (none for null) in place of the application config's one while the
        /// test runs, and the config's own back after it.
        /// </summary>
        private static void WithEntry(ConnectionStringSettings entry, Action test)
        {
            var entries = ConfigurationManager.ConnectionStrings;
            var original = entries[Name];
            // The config's collection is read-only; clearing this private field lets Remove and
            // Add run, and the finally block sets it back.
            var readOnly = typeof(ConfigurationElementCollection).GetField("_readOnly", BindingFlags.NonPublic | BindingFlags.Instance);
            readOnly.SetValue(entries, false);
            entries.Remove(Name);
            if (entry != null)
            {
                entries.Add(entry);
            }
            try
            {
                test();
            }
            finally
            {
                entries.Remove(Name);
                entries.Add(original);
                readOnly.SetValue(entries, true);
            }
        }
    }
}
