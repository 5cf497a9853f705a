// Stand-in for the shared scheduler library's appointment mapping types: one value per standard
// appointment mapping, named like it; 12 stays free for the web appointment id.
namespace DevExpress.XtraScheduler {
    public enum AppointmentMappingType {
        AllDay, Description, End, Label, Location, RecurrenceInfo, ReminderInfo, ResourceId, Start, Status, Subject, Type
    }
}
