// Stand-in for the shared scheduler library's common part of the appointment and resource storages:
// it makes the mappings, custom field mappings and data manager through the Create... overrides, and
// loads one object per data row into Items when the data source is set.
using System.Collections.Generic;
using DevExpress.XtraScheduler.Data;

namespace DevExpress.XtraScheduler {
    public abstract class ObjectStorageBase<T> where T : PersistentObject, new() {
        readonly MappingInfoBase<T> mappings;
        readonly CustomFieldMappingCollectionBase<T> customFieldMappings;
        readonly DataManager<T> dataManager;
        readonly List<T> items = new List<T>();
        protected ObjectStorageBase(SchedulerStorageBase storage) {
            mappings = CreateMappingInfo();
            mappings.Changed += delegate { UpdateKeyFieldName(); };
            customFieldMappings = CreateCustomMappingsCollection();
            dataManager = CreateDataManager();
            UpdateKeyFieldName();
        }
        public IList<T> Items { get { return items; } }
        protected internal MappingInfoBase<T> InnerMappings { get { return mappings; } }
        protected internal CustomFieldMappingCollectionBase<T> InnerCustomFieldMappings { get { return customFieldMappings; } }
        protected internal DataManager<T> DataManager { get { return dataManager; } }
        /// <summary>
        /// Setting it loads the items anew.
        /// </summary>
        public virtual object DataSource {
            get { return DataManager.DataSource; }
            set {
                DataManager.DataSource = value;
                LoadItems();
            }
        }
        /// <summary>
        /// Takes effect at the next load.
        /// </summary>
        public virtual string DataMember { get { return DataManager.DataMember; } set { DataManager.DataMember = value; } }
        protected internal abstract MappingInfoBase<T> CreateMappingInfo();
        protected internal abstract CustomFieldMappingCollectionBase<T> CreateCustomMappingsCollection();
        protected internal virtual DataManager<T> CreateDataManager() {
            return new DataManager<T>();
        }
        protected internal virtual void UpdateKeyFieldName() {
        }
        void LoadItems() {
            MappingCollection rowMappings = new MappingCollection();
            InnerMappings.AddMappings(rowMappings);
            rowMappings.AddRange(InnerCustomFieldMappings);
            DataManager.RefreshData();
            SchedulerDataController controller = DataManager.DataController;
            items.Clear();
            foreach (object row in controller.GetRows()) {
                T item = new T();
                foreach (MappingBase mapping in rowMappings)
                    mapping.SetValue(item, controller.GetRowValue(row, mapping.Member));
                items.Add(item);
            }
        }
    }
}
