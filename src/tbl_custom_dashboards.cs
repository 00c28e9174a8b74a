/*
 * Stores a custom dashboard Model with an edit date for a user and a menu; both ids are nullable,
 * so either reference may be empty.
 */
using System;

namespace EDMs
{
    public partial class tbl_custom_dashboards
    {
        public long Id { get; set; }
        public Nullable<System.DateTime> EditDate { get; set; }
        public string Model { get; set; }
        public Nullable<int> UserId { get; set; }
        public Nullable<int> MenuId { get; set; }
    
        public virtual security_Users security_Users { get; set; }
        public virtual tbl_Menus tbl_Menus { get; set; }
    }
}
