// Stand-in for the shared scheduler library's data manager: it keeps the storage's data source and
// key field, and makes the data controller that each load reads the rows through.
namespace DevExpress.XtraScheduler.Data {
    public class DataManager<T> where T : PersistentObject {
        SchedulerDataController dataController;
        public string KeyFieldName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public SchedulerDataController DataController { get { return dataController; } }
        /// <summary>
        /// Makes a new data controller over the current data source.
        /// </summary>
        public void RefreshData() {
            dataController = CreateDataController();
        }
        protected virtual SchedulerDataController CreateDataController() {
            return new SchedulerDataController(DataSource, DataMember);
        }
    }
}
