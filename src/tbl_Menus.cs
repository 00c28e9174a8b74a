/*
 * Describes one menu entry: name, link, type, detail, order, owner, analyst, business branch
 * fields, active and title display flags, signature bytes and dates. The constructor starts its
 * four collections as empty HashSets: custom dashboards and the join rows to charts, forms and
 * menu categories. A menu reaches charts and forms only through tbl_Menu_Chart and tbl_Menu_Form
 * rows, not through direct lists.
 */
using System;
using System.Collections.Generic;

namespace EDMs
{
    public partial class tbl_Menus
    {
        public tbl_Menus()
        {
            this.tbl_custom_dashboards = new HashSet<tbl_custom_dashboards>();
            this.tbl_Menu_Chart = new HashSet<tbl_Menu_Chart>();
            this.tbl_Menu_Form = new HashSet<tbl_Menu_Form>();
            this.tbl_Menu_MenuCategory = new HashSet<tbl_Menu_MenuCategory>();
        }
    
        public int Id { get; set; }
        /// <summary>
        /// MenuCategoryId is one required id, while tbl_Menu_MenuCategory rows can link the same
        /// menu to further categories with their own Order.
        /// </summary>
        public int MenuCategoryId { get; set; }
        public string Name { get; set; }
        public string Link { get; set; }
        public Nullable<int> Type { get; set; }
        public string Detail { get; set; }
        public int Order { get; set; }
        public Nullable<int> Owner { get; set; }
        public byte[] Sign { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
        public string Purpose { get; set; }
        public string BusinessBranch { get; set; }
        public string BusinessSubBranch { get; set; }
        public Nullable<int> Analyst { get; set; }
        public bool Active { get; set; }
        public bool ShowWhenInactive { get; set; }
        public bool showTitleFullscreen { get; set; }
        public bool showTitle { get; set; }
    
        public virtual ICollection<tbl_custom_dashboards> tbl_custom_dashboards { get; set; }
        public virtual ICollection<tbl_Menu_Chart> tbl_Menu_Chart { get; set; }
        public virtual ICollection<tbl_Menu_Form> tbl_Menu_Form { get; set; }
        public virtual ICollection<tbl_Menu_MenuCategory> tbl_Menu_MenuCategory { get; set; }
    }
}
