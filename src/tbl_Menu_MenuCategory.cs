/*
 * Joins one menu to one menu category by their int ids and carries an Order value for that
 * pairing.
 */
namespace EDMs
{
    public partial class tbl_Menu_MenuCategory
    {
        public int Id { get; set; }
        public int Order { get; set; }
        public int MenuId { get; set; }
        public int MenuCategoryId { get; set; }
    
        public virtual tbl_MenuCategories tbl_MenuCategories { get; set; }
        public virtual tbl_Menus tbl_Menus { get; set; }
    }
}
