// Stand-in for the shared scheduler library's appointment data manager.
using DevExpress.XtraScheduler.Data;

namespace DevExpress.XtraScheduler {
    public class AppointmentDataManager : DataManager<Appointment> {
    }
}
