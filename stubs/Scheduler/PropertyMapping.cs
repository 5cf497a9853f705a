// Stand-in for the shared scheduler library's standard mappings: the value of the data field is
// converted to the type of the property of the same name and stored there.
using System;
using System.Globalization;
using System.Reflection;

namespace DevExpress.XtraScheduler {
    public class PropertyMapping : MappingBase {
        readonly PropertyInfo property;
        public PropertyMapping(PropertyInfo property) {
            this.property = property;
            Name = property.Name;
        }
        public override Type Type { get { return property.PropertyType; } }
        protected override object GetValueCore(PersistentObject obj) {
            return property.GetValue(obj, null);
        }
        /// <summary>
        /// A null or DBNull value stores the type's default.
        /// </summary>
        protected override void SetValueCore(PersistentObject obj, object val) {
            object value;
            if (val == null || val is DBNull)
                value = Type.IsValueType ? Activator.CreateInstance(Type) : null;
            else if (Type.IsInstanceOfType(val))
                value = val;
            else
                value = Convert.ChangeType(val, Type, CultureInfo.InvariantCulture);
            property.SetValue(obj, value, null);
        }
    }
}
