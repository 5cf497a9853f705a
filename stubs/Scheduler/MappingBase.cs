// Stand-in for the shared scheduler library's mapping: it binds one field of an appointment or a
// resource (Name) to one data field (Member), and moves the value through GetValueCore/SetValueCore.
using System;

namespace DevExpress.XtraScheduler {
    public abstract class MappingBase {
        public virtual string Name { get; set; }
        public virtual string Member { get; set; }
        public abstract Type Type { get; }
        public object GetValue(PersistentObject obj) {
            return GetValueCore(obj);
        }
        public void SetValue(PersistentObject obj, object val) {
            SetValueCore(obj, val);
        }
        protected abstract object GetValueCore(PersistentObject obj);
        protected abstract void SetValueCore(PersistentObject obj, object val);
    }
}
