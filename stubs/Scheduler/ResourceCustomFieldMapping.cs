// Stand-in for the shared scheduler library's resource custom field mapping.
namespace DevExpress.XtraScheduler {
    public class ResourceCustomFieldMapping : CustomFieldMapping {
        public ResourceCustomFieldMapping() { }
        public ResourceCustomFieldMapping(string name, string member) : base(name, member) { }
        public ResourceCustomFieldMapping(string name, string member, FieldValueType valueType) : base(name, member, valueType) { }
    }
}
