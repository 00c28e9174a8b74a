/*
 * Joins one menu to one form by their int ids, with a reference to each side.
 */
namespace EDMs
{
    public partial class tbl_Menu_Form
    {
        public int Id { get; set; }
        public int MenuId { get; set; }
        public int FormId { get; set; }
    
        public virtual tbl_Forms tbl_Forms { get; set; }
        public virtual tbl_Menus tbl_Menus { get; set; }
    }
}
