// Stand-in for the shared scheduler library's appointment custom field mapping collection.
namespace DevExpress.XtraScheduler {
    public class AppointmentCustomFieldMappingCollection : CustomFieldMappingCollectionBase<Appointment> {
    }
}
