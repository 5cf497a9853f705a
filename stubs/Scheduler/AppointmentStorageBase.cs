// Stand-in for the shared scheduler library's appointment storage.
using DevExpress.XtraScheduler.Data;

namespace DevExpress.XtraScheduler {
    public abstract class AppointmentStorageBase : ObjectStorageBase<Appointment> {
        protected AppointmentStorageBase(SchedulerStorageBase storage) : base(storage) { }
        protected internal override DataManager<Appointment> CreateDataManager() {
            return new AppointmentDataManager();
        }
    }
}
