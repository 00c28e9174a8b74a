/*
 * Joins one menu to one chart by their int ids, with a reference to each side.
 */
namespace EDMs
{
    public partial class tbl_Menu_Chart
    {
        public int Id { get; set; }
        public int MenuId { get; set; }
        public int ChartId { get; set; }
    
        public virtual tbl_Charts tbl_Charts { get; set; }
        public virtual tbl_Menus tbl_Menus { get; set; }
    }
}
