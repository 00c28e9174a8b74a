/*
 * Pairs a notification event with one event type code; the class has no Id of its own.
 */
namespace EDMs
{
    public partial class tbl_NotificationEvents_EventsTypes
    {
        public int NotificationEventId { get; set; }
        public int EventType { get; set; }
    
        public virtual tbl_NotificationEvents tbl_NotificationEvents { get; set; }
    }
}
