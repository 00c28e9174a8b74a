/*
 * Entry in a list of password strings, keyed by Id, with no links to other entities.
 */
namespace EDMs
{
    public partial class tbl_CommonPasswords
    {
        public int Id { get; set; }
        public string Password { get; set; }
    }
}
