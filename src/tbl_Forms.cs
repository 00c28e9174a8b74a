/*
 * Describes one form: detail text, backing table name, column name map, publish state, owner and
 * editor ids, signature bytes and package. The constructor starts tbl_Menu_Form as an empty set,
 * so links to menus can be added at once.
 */
using System;
using System.Collections.Generic;

namespace EDMs
{
    public partial class tbl_Forms
    {
        public tbl_Forms()
        {
            this.tbl_Menu_Form = new HashSet<tbl_Menu_Form>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
        public string Detail { get; set; }
        public string TableName { get; set; }
        public System.DateTime CreateDate { get; set; }
        public System.DateTime EditedDate { get; set; }
        public Nullable<int> Owner { get; set; }
        public Nullable<int> Edited { get; set; }
        public string UrlName { get; set; }
        /// <summary>
        /// Publish is nullable, so code testing it must handle null as well as true and false.
        /// </summary>
        public Nullable<bool> Publish { get; set; }
        public string ColumnNameMap { get; set; }
        public byte[] Sign { get; set; }
        public int SystemType { get; set; }
        public Nullable<int> PackageId { get; set; }
    
        public virtual ICollection<tbl_Menu_Form> tbl_Menu_Form { get; set; }
    }
}
