using DevExpress.XtraScheduler.Data;

namespace DevExpress.Web.ASPxScheduler.Internal {
    /// <summary>
    /// A data controller whose rows come from the scheduler's appointment data provider.
    /// </summary>
    public class WebSchedulerDataController : SchedulerDataController {
        public WebSchedulerDataController(object appointmentDataProvider)
            : base(appointmentDataProvider, null) {
        }
    }
}
