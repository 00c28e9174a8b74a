/*
 * Holds a named block of map data as text.
 */
namespace EDMs
{
    public partial class tbl_MapData
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Data { get; set; }
    }
}
