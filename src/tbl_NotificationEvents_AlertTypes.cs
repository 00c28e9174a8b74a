/*
 * Pairs a notification event with one alert type code; the class has no Id of its own.
 */
namespace EDMs
{
    public partial class tbl_NotificationEvents_AlertTypes
    {
        public int NotificationEventId { get; set; }
        public int AlertType { get; set; }
    
        public virtual tbl_NotificationEvents tbl_NotificationEvents { get; set; }
    }
}
