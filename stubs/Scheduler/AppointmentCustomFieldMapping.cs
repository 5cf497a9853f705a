// Stand-in for the shared scheduler library's appointment custom field mapping.
namespace DevExpress.XtraScheduler {
    public class AppointmentCustomFieldMapping : CustomFieldMapping {
        public AppointmentCustomFieldMapping() { }
        public AppointmentCustomFieldMapping(string name, string member) : base(name, member) { }
        public AppointmentCustomFieldMapping(string name, string member, FieldValueType valueType) : base(name, member, valueType) { }
    }
}
