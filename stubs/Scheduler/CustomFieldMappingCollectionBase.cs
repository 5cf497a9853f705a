// Stand-in for the shared scheduler library's collection of the custom field mappings of one storage.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraScheduler {
    public abstract class CustomFieldMappingCollectionBase<T> : IEnumerable<CustomFieldMapping> where T : PersistentObject {
        readonly List<CustomFieldMapping> mappings = new List<CustomFieldMapping>();
        public CustomFieldMapping this[int index] { get { return mappings[index]; } }
        /// <summary>
        /// The first mapping of that name, or null.
        /// </summary>
        public CustomFieldMapping this[string name] { get { return mappings.Find(mapping => mapping.Name == name); } }
        public int Add(CustomFieldMapping mapping) {
            mappings.Add(mapping);
            return mappings.Count - 1;
        }
        public IEnumerator<CustomFieldMapping> GetEnumerator() {
            return mappings.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }
}
