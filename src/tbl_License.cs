/*
 * Holds one license text string under a long Id.
 */
namespace EDMs
{
    public partial class tbl_License
    {
        public long Id { get; set; }
        public string License { get; set; }
    }
}
