/*
 * Partial entity class; by Entity Framework convention, Id is its generated key.
 */
namespace EDMs
{
    public partial class tbl_Location_Ip
    {
        public int Id { get; set; }
    }
}
