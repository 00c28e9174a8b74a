/*
 * Entity Framework 6 context that gives typed access to the dashboard database through one DbSet
 * per entity type, covering KPIs, users and roles, charts, data sources, menus, forms,
 * notifications, workflows and task queues. The model and its mapping come from the configured
 * connection string and are not built from these classes, which is why OnModelCreating refuses to
 * run. Callers create a context, query or change the sets, and call SaveChanges. Entities read
 * through an instance are tracked by that instance. DbContext is IDisposable, so each instance
 * should be disposed when the unit of work ends.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace EDMs
{
    public partial class DashboardAppDataEntities : DbContext
    {
        /// <summary>
        /// The "name=" form makes DbContext look up a connection string with exactly this key in
        /// the application configuration, and fail if the key is absent, instead of treating the
        /// text as a database name. Because OnModelCreating throws, that entry has to be an
        /// EntityClient string that carries the model metadata as well as the database connection.
        /// </summary>
        public DashboardAppDataEntities()
            : base("name=DashboardAppDataEntities")
        {
        }

        /// <summary>
        /// EF calls this only when it would infer the model from the classes by convention, which
        /// happens when the connection string carries no model metadata. Throwing
        /// UnintentionalCodeFirstException turns that misconfiguration into an immediate error
        /// instead of a silently guessed mapping. Editing these entity classes alone therefore does
        /// not change how they map to tables.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// The sets are virtual so test doubles or proxies can override them, and DbContext assigns
        /// every public DbSet property on construction, so none is null. Queries on a set hit the
        /// database, while Add, Remove and edits to tracked entities are written only by
        /// SaveChanges.
        /// </summary>
        public virtual DbSet<kpi_Areas> kpi_Areas { get; set; }
        public virtual DbSet<kpi_Dimentions> kpi_Dimentions { get; set; }
        public virtual DbSet<kpi_Kpi_Area> kpi_Kpi_Area { get; set; }
        public virtual DbSet<kpi_Kpi_Dimention> kpi_Kpi_Dimention { get; set; }
        public virtual DbSet<kpi_Kpis> kpi_Kpis { get; set; }
        public virtual DbSet<kpi_Values> kpi_Values { get; set; }
        public virtual DbSet<security_RoleAdmins> security_RoleAdmins { get; set; }
        public virtual DbSet<security_Roles> security_Roles { get; set; }
        public virtual DbSet<security_Users> security_Users { get; set; }
        public virtual DbSet<tbl_Alerts> tbl_Alerts { get; set; }
        public virtual DbSet<tbl_AppsLayout> tbl_AppsLayout { get; set; }
        /// <summary>
        /// tbl_Cache is tied to tbl_DataSources through tbl_Cache_Datasource rows and not by a
        /// direct key, so work on cached results that involves data sources goes through that link
        /// set.
        /// </summary>
        public virtual DbSet<tbl_Cache> tbl_Cache { get; set; }
        public virtual DbSet<tbl_Cache_Datasource> tbl_Cache_Datasource { get; set; }
        public virtual DbSet<tbl_Charts> tbl_Charts { get; set; }
        public virtual DbSet<tbl_Comments> tbl_Comments { get; set; }
        public virtual DbSet<tbl_custom_dashboards> tbl_custom_dashboards { get; set; }
        public virtual DbSet<tbl_CustomCharts> tbl_CustomCharts { get; set; }
        public virtual DbSet<tbl_CustomChartsCategories> tbl_CustomChartsCategories { get; set; }
        public virtual DbSet<tbl_DataCompare> tbl_DataCompare { get; set; }
        public virtual DbSet<tbl_DatasourceInterRelation> tbl_DatasourceInterRelation { get; set; }
        public virtual DbSet<tbl_DatasourceInterRelationMeta> tbl_DatasourceInterRelationMeta { get; set; }
        public virtual DbSet<tbl_DataSources> tbl_DataSources { get; set; }
        public virtual DbSet<tbl_FavoriteMenus> tbl_FavoriteMenus { get; set; }
        public virtual DbSet<tbl_FileCache> tbl_FileCache { get; set; }
        public virtual DbSet<tbl_Files> tbl_Files { get; set; }
        public virtual DbSet<tbl_FormBackups> tbl_FormBackups { get; set; }
        public virtual DbSet<tbl_Forms> tbl_Forms { get; set; }
        public virtual DbSet<tbl_GlobalVariables> tbl_GlobalVariables { get; set; }
        public virtual DbSet<tbl_IntervalFetchHistory> tbl_IntervalFetchHistory { get; set; }
        public virtual DbSet<tbl_License> tbl_License { get; set; }
        public virtual DbSet<tbl_Location_Ip> tbl_Location_Ip { get; set; }
        public virtual DbSet<tbl_LoginHistory> tbl_LoginHistory { get; set; }
        public virtual DbSet<tbl_LoginPageLogo> tbl_LoginPageLogo { get; set; }
        public virtual DbSet<tbl_Logs> tbl_Logs { get; set; }
        public virtual DbSet<tbl_MainMenus> tbl_MainMenus { get; set; }
        public virtual DbSet<tbl_MapData> tbl_MapData { get; set; }
        public virtual DbSet<tbl_Menu_Chart> tbl_Menu_Chart { get; set; }
        public virtual DbSet<tbl_Menu_Form> tbl_Menu_Form { get; set; }
        public virtual DbSet<tbl_Menu_MenuCategory> tbl_Menu_MenuCategory { get; set; }
        public virtual DbSet<tbl_MenuCategories> tbl_MenuCategories { get; set; }
        public virtual DbSet<tbl_Menus> tbl_Menus { get; set; }
        public virtual DbSet<tbl_Messages> tbl_Messages { get; set; }
        public virtual DbSet<tbl_MostRecentMenus> tbl_MostRecentMenus { get; set; }
        public virtual DbSet<tbl_NotificationEvents> tbl_NotificationEvents { get; set; }
        public virtual DbSet<tbl_NotificationEvents_AlertTypes> tbl_NotificationEvents_AlertTypes { get; set; }
        public virtual DbSet<tbl_NotificationEvents_EventsTypes> tbl_NotificationEvents_EventsTypes { get; set; }
        public virtual DbSet<tbl_Notifications> tbl_Notifications { get; set; }
        public virtual DbSet<tbl_OlapCalculatedColumn> tbl_OlapCalculatedColumn { get; set; }
        public virtual DbSet<tbl_OlapCalculatedTables> tbl_OlapCalculatedTables { get; set; }
        public virtual DbSet<tbl_OnlineUsers> tbl_OnlineUsers { get; set; }
        public virtual DbSet<tbl_Packages> tbl_Packages { get; set; }
        public virtual DbSet<tbl_Partitions> tbl_Partitions { get; set; }
        public virtual DbSet<tbl_PublishDashboard> tbl_PublishDashboard { get; set; }
        public virtual DbSet<tbl_PublishForm> tbl_PublishForm { get; set; }
        public virtual DbSet<tbl_ResetPassword> tbl_ResetPassword { get; set; }
        public virtual DbSet<tbl_Sessions> tbl_Sessions { get; set; }
        public virtual DbSet<tbl_Settings> tbl_Settings { get; set; }
        public virtual DbSet<tbl_SyncUserVariables> tbl_SyncUserVariables { get; set; }
        public virtual DbSet<tbl_Themes> tbl_Themes { get; set; }
        public virtual DbSet<tbl_TwoFactorLoginHistory> tbl_TwoFactorLoginHistory { get; set; }
        /// <summary>
        /// tbl_Version and tbl_Versions are two distinct entity types whose names differ only by
        /// the trailing s, so check which one a query targets.
        /// </summary>
        public virtual DbSet<tbl_Version> tbl_Version { get; set; }
        public virtual DbSet<tbl_Versions> tbl_Versions { get; set; }
        public virtual DbSet<wrk_WorkflowAssignees> wrk_WorkflowAssignees { get; set; }
        public virtual DbSet<wrk_WorkflowInitiators> wrk_WorkflowInitiators { get; set; }
        public virtual DbSet<wrk_WorkflowInstances> wrk_WorkflowInstances { get; set; }
        public virtual DbSet<wrk_WorkflowInstancesHistory> wrk_WorkflowInstancesHistory { get; set; }
        public virtual DbSet<wrk_Workflows> wrk_Workflows { get; set; }
        public virtual DbSet<wrk_WorkflowStateNames> wrk_WorkflowStateNames { get; set; }
        public virtual DbSet<kpi_Projects> kpi_Projects { get; set; }
        public virtual DbSet<tbl_DatasourceRefresh> tbl_DatasourceRefresh { get; set; }
        public virtual DbSet<security_PasswordHistory> security_PasswordHistory { get; set; }
        public virtual DbSet<security_DisableUsers> security_DisableUsers { get; set; }
        public virtual DbSet<wrk_WorkflowTaskRoles> wrk_WorkflowTaskRoles { get; set; }
        public virtual DbSet<tbl_ReportTemplates> tbl_ReportTemplates { get; set; }
        public virtual DbSet<tbl_UserComments> tbl_UserComments { get; set; }
        public virtual DbSet<security_UserChangePassLink> security_UserChangePassLink { get; set; }
        public virtual DbSet<tbl_TwoFactorVerify> tbl_TwoFactorVerify { get; set; }
        public virtual DbSet<tbl_CommonPasswords> tbl_CommonPasswords { get; set; }
        /// <summary>
        /// security_PermissionsInRoles has no Id property; its key is defined by the model, so Find
        /// on this set needs every key value, in the order the model declares them.
        /// </summary>
        public virtual DbSet<security_PermissionsInRoles> security_PermissionsInRoles { get; set; }
        public virtual DbSet<tbl_TaskLocks> tbl_TaskLocks { get; set; }
        public virtual DbSet<tbl_TaskQueue> tbl_TaskQueue { get; set; }
    }
}
