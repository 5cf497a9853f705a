// Stand-in for the shared scheduler library's base of appointments and resources: it holds the
// custom field values that the custom field mappings fill, by the custom field's name.
using System.Collections.Generic;

namespace DevExpress.XtraScheduler {
    public abstract class PersistentObject {
        readonly Dictionary<string, object> customFields = new Dictionary<string, object>();
        public Dictionary<string, object> CustomFields { get { return customFields; } }
    }
}
