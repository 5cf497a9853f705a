// Stand-in for the shared scheduler library's custom field mapping: the data field's value is kept
// in the object's CustomFields under the mapping's name.
using System;
using System.Globalization;

namespace DevExpress.XtraScheduler {
    public abstract class CustomFieldMapping : MappingBase {
        protected CustomFieldMapping() : this(string.Empty, string.Empty) { }
        protected CustomFieldMapping(string name, string member) : this(name, member, FieldValueType.Object) { }
        protected CustomFieldMapping(string name, string member, FieldValueType valueType) {
            Name = name;
            Member = member;
            ValueType = valueType;
        }
        public FieldValueType ValueType { get; private set; }
        public override Type Type { get { return Type.GetType("System." + (TypeCode)ValueType); } }
        protected override object GetValueCore(PersistentObject obj) {
            object value;
            obj.CustomFields.TryGetValue(Name, out value);
            return value;
        }
        protected override void SetValueCore(PersistentObject obj, object val) {
            obj.CustomFields[Name] = val == null || val is DBNull ? null : Convert.ChangeType(val, (TypeCode)ValueType, CultureInfo.InvariantCulture);
        }
    }
}
