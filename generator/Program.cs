/*
 * Builds an Entity Framework model from the entity types of the context's DbSet properties, plus
 * the keys, relationships and ignored properties set in Configure, for the SQLite provider
 * registered first. The model is written as EDMX into memory. Its conceptual, storage and mapping
 * sections are taken out, cleaned of code-first type annotations, tied to the context's name and
 * saved as three files. Schema then turns the storage section into the SQLite CREATE TABLE script,
 * so the tables match what the model expects. The configuration must be set before Build, and
 * Configure must run before Build too.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace EDMs.ModelGenerator
{
    /// <summary>
    /// Writes the database-first model of DashboardAppDataEntities (DashboardAppData.csdl, .ssdl and
    /// .msl) and the SQLite schema script DashboardAppData.sql into the folder given as argument.
    /// The mapping is what the entity classes fix (shared/MAPPING.md); EF's conventions do the rest.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Base name of all four output files.
        /// </summary>
        private const string Name = "DashboardAppData";

        private static void Main(string[] args)
        {
            // Must run before any other Entity Framework use, so that Build can resolve the
            // provider names below through this configuration.
            DbConfiguration.SetConfiguration(new DashboardAppDataConfiguration());
            var builder = new DbModelBuilder();
            // Without these two removals the table and entity set names would be pluralized; with
            // them off, each table and set carries its class's name exactly.
            builder.Conventions.Remove<PluralizingTableNameConvention>();
            builder.Conventions.Remove<PluralizingEntitySetNameConvention>();
            // Each public DbSet<T> property of the context registers T, so an entity joins the
            // model by having a set there.
            foreach (var set in typeof(DashboardAppDataEntities).GetProperties()
                .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)))
            {
                builder.RegisterEntityType(set.PropertyType.GetGenericArguments()[0]);
            }
            Configure(builder);

            // The manifest token tells SQLite's provider that Guids are stored as binary, as its
            // connections do by default, so that a Guid in a query matches the stored value.
            var edmx = new XDocument();
            using (var writer = edmx.CreateWriter())
            {
                EdmxWriter.WriteEdmx(builder.Build(new DbProviderInfo("System.Data.SQLite.EF6", "BinaryGUID=True")), writer);
            }
            // The EDMX namespace is read from the written root rather than fixed, so it matches
            // whatever version the writer uses.
            XNamespace e = edmx.Root.Name.Namespace;
            var runtime = edmx.Root.Element(e + "Runtime");
            // Each section must hold exactly one schema element; Single throws otherwise.
            var csdl = runtime.Element(e + "ConceptualModels").Elements().Single();
            var ssdl = runtime.Element(e + "StorageModels").Elements().Single();
            var msl = runtime.Element(e + "Mappings").Elements().Single();
            // A database-first model maps the classes by name: drop code first's CLR type annotations,
            // which name this program's assembly, and give the container the context's name.
            XNamespace custom = "http://schemas.microsoft.com/ado/2013/11/edm/customannotation";
            // Namespace declarations for the annotation namespace go too, so no unused prefix is
            // left behind.
            runtime.Descendants().Attributes()
                .Where(a => a.Name.Namespace == custom || (a.IsNamespaceDeclaration && a.Value == custom.NamespaceName)).Remove();
            csdl.Elements().Single(x => x.Name.LocalName == "EntityContainer").SetAttributeValue("Name", nameof(DashboardAppDataEntities));
            // The mapping's CdmEntityContainer must name the same container as the CSDL, so both
            // get the context's name.
            msl.Elements().Single().SetAttributeValue("CdmEntityContainer", nameof(DashboardAppDataEntities));

            // The output folder is args[0]; it is created when missing and left as it is when
            // present.
            Directory.CreateDirectory(args[0]);
            // Each section's root is copied into its own document and saved as a standalone file.
            new XDocument(csdl).Save(Path.Combine(args[0], Name + ".csdl"));
            new XDocument(ssdl).Save(Path.Combine(args[0], Name + ".ssdl"));
            new XDocument(msl).Save(Path.Combine(args[0], Name + ".msl"));
            // The script comes from the storage section, so its table, column and type names are
            // those the mapping reads and writes.
            File.WriteAllText(Path.Combine(args[0], Name + ".sql"), Schema(ssdl));
        }

        /// <summary>
        /// One CREATE TABLE for each store entity set of the SSDL, join tables included. A single
        /// store-generated key becomes SQLite's INTEGER PRIMARY KEY, so that it takes the row id.
        /// Each association of the SSDL becomes a foreign key on its dependent table, which deletes
        /// the dependent rows where the SSDL says the store cascades; a connection enforces them
        /// when its connection string says "foreign keys=True".
        /// </summary>
        private static string Schema(XElement ssdl)
        {
            XNamespace s = ssdl.Name.Namespace;
            var container = ssdl.Element(s + "EntityContainer");
            // Store table name of an entity set: its Table attribute, or the set's own name when
            // that is absent.
            string Table(string name)
            {
                var set = container.Elements(s + "EntitySet").Single(x => (string)x.Attribute("Name") == name);
                return (string)set.Attribute("Table") ?? name;
            }
            // Quoted, comma-joined PropertyRef names of a Key, Principal or Dependent; keys RoleId
            // and ObjectType give "RoleId", "ObjectType".
            string Columns(XElement refs) => string.Join(", ", refs.Elements(s + "PropertyRef").Select(k => $"\"{(string)k.Attribute("Name")}\""));
            var sql = new StringBuilder();
            foreach (var set in container.Elements(s + "EntitySet"))
            {
                // EntityType is namespace-qualified, as in Ns.tbl_Charts; only the part after the
                // last dot is matched against the type names.
                var type = ssdl.Elements(s + "EntityType")
                    .Single(t => (string)t.Attribute("Name") == ((string)set.Attribute("EntityType")).Split('.').Last());
                var keys = type.Element(s + "Key").Elements(s + "PropertyRef").Select(k => (string)k.Attribute("Name")).ToList();
                // A single key with StoreGeneratedPattern Identity takes the row id; tbl_Version's
                // key, set to not generated, and tbl_Partitions' two-column key both get a
                // table-level PRIMARY KEY instead.
                var rowId = keys.Count == 1 && type.Elements(s + "Property")
                    .Any(p => (string)p.Attribute("Name") == keys[0] && (string)p.Attribute("StoreGeneratedPattern") == "Identity");
                // The row-id key is written as integer whatever its SSDL type, since SQLite
                // aliases the row id only for an INTEGER PRIMARY KEY column; other columns keep
                // their SSDL type and get NOT NULL only where Nullable is "false".
                var columns = type.Elements(s + "Property").Select(p =>
                    rowId && (string)p.Attribute("Name") == keys[0]
                        ? $"\"{p.Attribute("Name").Value}\" integer PRIMARY KEY AUTOINCREMENT"
                        : $"\"{p.Attribute("Name").Value}\" {p.Attribute("Type").Value}" + ((string)p.Attribute("Nullable") == "false" ? " NOT NULL" : ""))
                    .ToList();
                if (!rowId)
                {
                    columns.Add($"PRIMARY KEY ({Columns(type.Element(s + "Key"))})");
                }
                // Every association set is checked for each table; only those whose dependent end
                // is this set add a foreign key, so a join table, dependent in two associations,
                // gets two.
                foreach (var link in container.Elements(s + "AssociationSet"))
                {
                    var association = ssdl.Elements(s + "Association")
                        .Single(a => (string)a.Attribute("Name") == ((string)link.Attribute("Association")).Split('.').Last());
                    var principal = association.Element(s + "ReferentialConstraint").Element(s + "Principal");
                    var dependent = association.Element(s + "ReferentialConstraint").Element(s + "Dependent");
                    // Maps a constraint role to the entity set that this association set's End
                    // names for it.
                    string Set(XElement role) => (string)link.Elements(s + "End").Single(x => (string)x.Attribute("Role") == (string)role.Attribute("Role")).Attribute("EntitySet");
                    if (Set(dependent) == (string)set.Attribute("Name"))
                    {
                        // The delete action sits on the principal's End; required relationships
                        // from Configure cascade by Entity Framework's default convention and so
                        // get ON DELETE CASCADE, while optional ones get a plain foreign key.
                        var onDelete = association.Elements(s + "End").Single(x => (string)x.Attribute("Role") == (string)principal.Attribute("Role")).Element(s + "OnDelete");
                        // REFERENCES names the principal set's table, not the set.
                        columns.Add($"FOREIGN KEY ({Columns(dependent)}) REFERENCES \"{Table(Set(principal))}\" ({Columns(principal)})"
                            + ((string)onDelete?.Attribute("Action") == "Cascade" ? " ON DELETE CASCADE" : ""));
                    }
                }
                sql.AppendLine($"CREATE TABLE \"{Table((string)set.Attribute("Name"))}\" (");
                // One column or constraint per line, joined with commas.
                sql.AppendLine("    " + string.Join(",\n    ", columns));
                sql.AppendLine(");");
            }
            return sql.ToString();
        }

        /// <summary>
        /// Gives composite or non-Id keys, pairs each navigation with its inverse and foreign key
        /// column, declares the many-to-many links and drops properties that the provider cannot
        /// store.
        /// </summary>
        private static void Configure(DbModelBuilder builder)
        {
            // The order of the key's properties becomes the order of PropertyRef elements in the
            // SSDL, and so the column order of the table's PRIMARY KEY.
            builder.Entity<security_PermissionsInRoles>().HasKey(x => new { x.RoleId, x.ObjectType, x.ObjectId, x.Action });
            builder.Entity<tbl_Partitions>().HasKey(x => new { x.DataSourceId, x.PartitionIndex });
            builder.Entity<tbl_NotificationEvents_AlertTypes>().HasKey(x => new { x.NotificationEventId, x.AlertType });
            builder.Entity<tbl_NotificationEvents_EventsTypes>().HasKey(x => new { x.NotificationEventId, x.EventType });
            builder.Entity<tbl_TaskLocks>().HasKey(x => x.LockKey);
            // The version number is the caller's value, not one that the database makes up.
            builder.Entity<tbl_Version>().HasKey(x => x.version).Property(x => x.version).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // Where a type links to security_Users twice, each link is told apart by naming its
            // navigation pair and column: Owner with kpi_Areas, EditUser with kpi_Areas1.
            builder.Entity<kpi_Areas>().HasOptional(x => x.security_Users).WithMany(u => u.kpi_Areas).HasForeignKey(x => x.Owner);
            builder.Entity<kpi_Areas>().HasOptional(x => x.security_Users1).WithMany(u => u.kpi_Areas1).HasForeignKey(x => x.EditUser);
            builder.Entity<kpi_Dimentions>().HasOptional(x => x.security_Users).WithMany(u => u.kpi_Dimentions).HasForeignKey(x => x.Owner);
            builder.Entity<kpi_Dimentions>().HasOptional(x => x.security_Users1).WithMany(u => u.kpi_Dimentions1).HasForeignKey(x => x.EditUser);
            builder.Entity<kpi_Kpis>().HasOptional(x => x.security_Users).WithMany(u => u.kpi_Kpis).HasForeignKey(x => x.Owner);
            builder.Entity<kpi_Kpis>().HasOptional(x => x.security_Users1).WithMany(u => u.kpi_Kpis1).HasForeignKey(x => x.EditUser);
            builder.Entity<tbl_Comments>().HasOptional(x => x.security_Users).WithMany(u => u.tbl_Comments).HasForeignKey(x => x.Owner);
            builder.Entity<tbl_Comments>().HasOptional(x => x.security_Users1).WithMany(u => u.tbl_Comments1).HasForeignKey(x => x.Edited);
            // Self-reference: ParentId points a reply at its parent, tbl_Comments2 is that parent
            // and tbl_Comments1 holds the replies; top-level comments have a null ParentId.
            builder.Entity<tbl_Comments>().HasOptional(x => x.tbl_Comments2).WithMany(c => c.tbl_Comments1).HasForeignKey(x => x.ParentId);
            builder.Entity<tbl_Comments>().HasOptional(x => x.tbl_Charts).WithMany(c => c.tbl_Comments).HasForeignKey(x => x.ChartId);
            builder.Entity<tbl_Comments>().HasOptional(x => x.tbl_DataSources).WithMany(d => d.tbl_Comments).HasForeignKey(x => x.DatasourceId);
            builder.Entity<kpi_Kpi_Area>().HasOptional(x => x.kpi_Areas).WithMany(a => a.kpi_Kpi_Area).HasForeignKey(x => x.AreaId);
            builder.Entity<kpi_Kpi_Area>().HasOptional(x => x.kpi_Kpis).WithMany(k => k.kpi_Kpi_Area).HasForeignKey(x => x.kpiId);
            builder.Entity<kpi_Kpi_Dimention>().HasOptional(x => x.kpi_Dimentions).WithMany(d => d.kpi_Kpi_Dimention).HasForeignKey(x => x.DimentionId);
            builder.Entity<kpi_Kpi_Dimention>().HasOptional(x => x.kpi_Kpis).WithMany(k => k.kpi_Kpi_Dimention).HasForeignKey(x => x.kpiId);
            builder.Entity<kpi_Values>().HasOptional(x => x.kpi_Kpis).WithMany(k => k.kpi_Values).HasForeignKey(x => x.kpiId);
            // Required links make their foreign key non-nullable and, by Entity Framework's
            // convention, cascading, which Schema writes as ON DELETE CASCADE; the optional links
            // above do not cascade.
            builder.Entity<security_PermissionsInRoles>().HasRequired(x => x.security_Roles).WithMany(r => r.security_PermissionsInRoles).HasForeignKey(x => x.RoleId);
            builder.Entity<security_RoleAdmins>().HasRequired(x => x.security_Roles).WithMany(r => r.security_RoleAdmins).HasForeignKey(x => x.RoleId);
            builder.Entity<security_RoleAdmins>().HasRequired(x => x.security_Users).WithMany(u => u.security_RoleAdmins).HasForeignKey(x => x.UserId);
            builder.Entity<tbl_Alerts>().HasRequired(x => x.tbl_Charts).WithMany(c => c.tbl_Alerts).HasForeignKey(x => x.ChartId);
            builder.Entity<tbl_Cache_Datasource>().HasRequired(x => x.tbl_Cache).WithMany(c => c.tbl_Cache_Datasource).HasForeignKey(x => x.CacheId);
            builder.Entity<tbl_Cache_Datasource>().HasRequired(x => x.tbl_DataSources).WithMany(d => d.tbl_Cache_Datasource).HasForeignKey(x => x.DatasourceId);
            builder.Entity<tbl_CustomCharts>().HasOptional(x => x.tbl_CustomChartsCategories).WithMany(c => c.tbl_CustomCharts).HasForeignKey(x => x.CategoryId);
            builder.Entity<tbl_custom_dashboards>().HasOptional(x => x.security_Users).WithMany(u => u.tbl_custom_dashboards).HasForeignKey(x => x.UserId);
            builder.Entity<tbl_custom_dashboards>().HasOptional(x => x.tbl_Menus).WithMany(m => m.tbl_custom_dashboards).HasForeignKey(x => x.MenuId);
            builder.Entity<tbl_FavoriteMenus>().HasOptional(x => x.security_Users).WithMany(u => u.tbl_FavoriteMenus).HasForeignKey(x => x.userId);
            builder.Entity<tbl_MostRecentMenus>().HasOptional(x => x.security_Users).WithMany(u => u.tbl_MostRecentMenus).HasForeignKey(x => x.userId);
            builder.Entity<tbl_Themes>().HasOptional(x => x.security_Users).WithMany(u => u.tbl_Themes).HasForeignKey(x => x.userId);
            builder.Entity<tbl_TwoFactorLoginHistory>().HasOptional(x => x.security_Users).WithMany(u => u.tbl_TwoFactorLoginHistory).HasForeignKey(x => x.userId);
            builder.Entity<tbl_ResetPassword>().HasOptional(x => x.security_Users).WithMany(u => u.tbl_ResetPassword).HasForeignKey(x => x.UserId);
            builder.Entity<tbl_OnlineUsers>().HasRequired(x => x.security_Users).WithMany(u => u.tbl_OnlineUsers).HasForeignKey(x => x.UserId);
            builder.Entity<tbl_Versions>().HasOptional(x => x.security_Users).WithMany(u => u.tbl_Versions).HasForeignKey(x => x.user);
            builder.Entity<tbl_OlapCalculatedTables>().HasOptional(x => x.security_Users).WithMany(u => u.tbl_OlapCalculatedTables).HasForeignKey(x => x.Owner);
            builder.Entity<tbl_OlapCalculatedTables>().HasOptional(x => x.tbl_DataSources).WithMany(d => d.tbl_OlapCalculatedTables).HasForeignKey(x => x.DatasourceId);
            builder.Entity<tbl_OlapCalculatedColumn>().HasRequired(x => x.tbl_DataSources).WithMany(d => d.tbl_OlapCalculatedColumn).HasForeignKey(x => x.DatasourceId);
            builder.Entity<tbl_Partitions>().HasRequired(x => x.tbl_DataSources).WithMany(d => d.tbl_Partitions).HasForeignKey(x => x.DataSourceId);
            builder.Entity<tbl_Menu_Chart>().HasRequired(x => x.tbl_Charts).WithMany(c => c.tbl_Menu_Chart).HasForeignKey(x => x.ChartId);
            builder.Entity<tbl_Menu_Chart>().HasRequired(x => x.tbl_Menus).WithMany(m => m.tbl_Menu_Chart).HasForeignKey(x => x.MenuId);
            builder.Entity<tbl_Menu_Form>().HasRequired(x => x.tbl_Forms).WithMany(f => f.tbl_Menu_Form).HasForeignKey(x => x.FormId);
            builder.Entity<tbl_Menu_Form>().HasRequired(x => x.tbl_Menus).WithMany(m => m.tbl_Menu_Form).HasForeignKey(x => x.MenuId);
            // WithMany() with no argument: the category has no collection leading back to its menu
            // links.
            builder.Entity<tbl_Menu_MenuCategory>().HasRequired(x => x.tbl_MenuCategories).WithMany().HasForeignKey(x => x.MenuCategoryId);
            builder.Entity<tbl_Menu_MenuCategory>().HasRequired(x => x.tbl_Menus).WithMany(m => m.tbl_Menu_MenuCategory).HasForeignKey(x => x.MenuId);
            builder.Entity<tbl_NotificationEvents_AlertTypes>().HasRequired(x => x.tbl_NotificationEvents).WithMany(n => n.tbl_NotificationEvents_AlertTypes).HasForeignKey(x => x.NotificationEventId);
            builder.Entity<tbl_NotificationEvents_EventsTypes>().HasRequired(x => x.tbl_NotificationEvents).WithMany(n => n.tbl_NotificationEvents_EventsTypes).HasForeignKey(x => x.NotificationEventId);
            builder.Entity<wrk_WorkflowAssignees>().HasOptional(x => x.wrk_WorkflowInstances).WithMany(i => i.wrk_WorkflowAssignees).HasForeignKey(x => x.InstanceId);
            builder.Entity<wrk_WorkflowInitiators>().HasOptional(x => x.wrk_Workflows).WithMany(w => w.wrk_WorkflowInitiators).HasForeignKey(x => x.ProcessId);
            builder.Entity<wrk_WorkflowInstances>().HasOptional(x => x.wrk_Workflows).WithMany(w => w.wrk_WorkflowInstances).HasForeignKey(x => x.ProcessId);
            builder.Entity<wrk_WorkflowStateNames>().HasOptional(x => x.wrk_Workflows).WithMany(w => w.wrk_WorkflowStateNames).HasForeignKey(x => x.ProcessId);
            // Set up from the users' side because the logo type has only the UserId column and no
            // navigation back.
            builder.Entity<security_Users>().HasMany(u => u.tbl_LoginPageLogo).WithOptional().HasForeignKey(l => l.UserId);

            // Many-to-many links with no join class; Entity Framework adds a join table for each,
            // which Schema writes with two foreign keys.
            builder.Entity<security_Users>().HasMany(u => u.security_Roles).WithMany(r => r.security_Users);
            builder.Entity<security_Users>().HasMany(u => u.tbl_NotificationEvents).WithMany(n => n.security_Users);
            builder.Entity<security_Roles>().HasMany(r => r.tbl_NotificationEvents).WithMany(n => n.security_Roles);
            builder.Entity<tbl_Charts>().HasMany(c => c.tbl_DataSources).WithMany(d => d.tbl_Charts);

            // SQLite's EF6 provider has no store type for Edm.Time.
            builder.Entity<kpi_Values>().Ignore(x => x.Time);
            // Ignored properties are not mapped, so a value set on them is neither saved nor read
            // back.
            builder.Entity<tbl_Logs>().Ignore(x => x.Time);
        }
    }
}
