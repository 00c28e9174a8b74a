/*
 * Holds two version numbers, version and AppVersion, with no Id field.
 */
namespace EDMs
{
    public partial class tbl_Version
    {
        public int version { get; set; }
        public int AppVersion { get; set; }
    }
}
