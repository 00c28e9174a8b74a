/*
 * User account entity holding credentials, profile and contact fields, approval, expiry and state
 * flags, a session time and byte-array signatures. It carries navigation collections for most of
 * what a user owns or edits. Several related entities reference a user twice, so those collections
 * come in pairs such as kpi_Areas and kpi_Areas1. Role membership is the many-to-many
 * security_Roles collection, which has no join entity.
 */
using System;
using System.Collections.Generic;

namespace EDMs
{
    public partial class security_Users
    {
        /// <summary>
        /// Every collection starts as an empty HashSet, so a newly created user can be given
        /// related rows without null checks. Because the properties are virtual, EF can load them
        /// lazily on proxies for users read from the database.
        /// </summary>
        public security_Users()
        {
            // Each paired collection, such as kpi_Areas and kpi_Areas1, answers one of the two
            // user references on the related entity. The numeric suffix does not say which of
            // Owner or EditUser it follows, so check the model before relying on either.
            this.kpi_Areas = new HashSet<kpi_Areas>();
            this.kpi_Areas1 = new HashSet<kpi_Areas>();
            this.kpi_Dimentions = new HashSet<kpi_Dimentions>();
            this.kpi_Dimentions1 = new HashSet<kpi_Dimentions>();
            this.kpi_Kpis = new HashSet<kpi_Kpis>();
            this.kpi_Kpis1 = new HashSet<kpi_Kpis>();
            this.security_RoleAdmins = new HashSet<security_RoleAdmins>();
            this.tbl_custom_dashboards = new HashSet<tbl_custom_dashboards>();
            this.tbl_FavoriteMenus = new HashSet<tbl_FavoriteMenus>();
            this.tbl_LoginPageLogo = new HashSet<tbl_LoginPageLogo>();
            this.tbl_MostRecentMenus = new HashSet<tbl_MostRecentMenus>();
            this.tbl_OlapCalculatedTables = new HashSet<tbl_OlapCalculatedTables>();
            this.tbl_Themes = new HashSet<tbl_Themes>();
            this.tbl_Versions = new HashSet<tbl_Versions>();
            this.tbl_Comments = new HashSet<tbl_Comments>();
            this.tbl_Comments1 = new HashSet<tbl_Comments>();
            this.tbl_OnlineUsers = new HashSet<tbl_OnlineUsers>();
            this.tbl_ResetPassword = new HashSet<tbl_ResetPassword>();
            this.tbl_TwoFactorLoginHistory = new HashSet<tbl_TwoFactorLoginHistory>();
            this.security_Roles = new HashSet<security_Roles>();
            this.tbl_NotificationEvents = new HashSet<tbl_NotificationEvents>();
        }

        public int Id { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// The salt is kept in its own column, PAsswordSalt, with the spelling as it stands.
        /// </summary>
        public string PAsswordSalt { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string Detail { get; set; }
        public bool IsApproved { get; set; }
        public string Properties { get; set; }
        /// <summary>
        /// ExpireTime is nullable; when it is null, no expiry is stored for the account.
        /// </summary>
        public Nullable<System.DateTime> ExpireTime { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// ForceChangePass, PasswordPolicy, IsApproved and State are plain stored values, and this
        /// class enforces none of them, so the login code must check each one.
        /// </summary>
        public bool ForceChangePass { get; set; }
        public bool PasswordPolicy { get; set; }
        public int State { get; set; }
        /// <summary>
        /// Sign and RolesSign are opaque byte arrays; nothing in this class computes, updates or
        /// checks them.
        /// </summary>
        public byte[] Sign { get; set; }
        public int sessionTime { get; set; }
        public string Organization { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public Nullable<System.DateTime> EditDate { get; set; }
        public int AccessType { get; set; }
        /// <summary>
        /// Version is a plain int, and nothing here increments it when the user is saved.
        /// </summary>
        public int Version { get; set; }
        public byte[] RolesSign { get; set; }

        public virtual ICollection<kpi_Areas> kpi_Areas { get; set; }
        public virtual ICollection<kpi_Areas> kpi_Areas1 { get; set; }
        public virtual ICollection<kpi_Dimentions> kpi_Dimentions { get; set; }
        public virtual ICollection<kpi_Dimentions> kpi_Dimentions1 { get; set; }
        public virtual ICollection<kpi_Kpis> kpi_Kpis { get; set; }
        public virtual ICollection<kpi_Kpis> kpi_Kpis1 { get; set; }
        public virtual ICollection<security_RoleAdmins> security_RoleAdmins { get; set; }
        public virtual ICollection<tbl_custom_dashboards> tbl_custom_dashboards { get; set; }
        public virtual ICollection<tbl_FavoriteMenus> tbl_FavoriteMenus { get; set; }
        public virtual ICollection<tbl_LoginPageLogo> tbl_LoginPageLogo { get; set; }
        public virtual ICollection<tbl_MostRecentMenus> tbl_MostRecentMenus { get; set; }
        public virtual ICollection<tbl_OlapCalculatedTables> tbl_OlapCalculatedTables { get; set; }
        public virtual ICollection<tbl_Themes> tbl_Themes { get; set; }
        public virtual ICollection<tbl_Versions> tbl_Versions { get; set; }
        /// <summary>
        /// tbl_Comments and tbl_Comments1 both hold comments tied to this user, one for each of the
        /// two user references on tbl_Comments.
        /// </summary>
        public virtual ICollection<tbl_Comments> tbl_Comments { get; set; }
        public virtual ICollection<tbl_Comments> tbl_Comments1 { get; set; }
        public virtual ICollection<tbl_OnlineUsers> tbl_OnlineUsers { get; set; }
        public virtual ICollection<tbl_ResetPassword> tbl_ResetPassword { get; set; }
        public virtual ICollection<tbl_TwoFactorLoginHistory> tbl_TwoFactorLoginHistory { get; set; }
        /// <summary>
        /// Adding a role to this collection on a tracked user records the membership on
        /// SaveChanges, and the role's security_Users side reflects the same link.
        /// </summary>
        public virtual ICollection<security_Roles> security_Roles { get; set; }
        public virtual ICollection<tbl_NotificationEvents> tbl_NotificationEvents { get; set; }
    }
}
