using DevExpress.XtraScheduler.Native;

namespace DevExpress.Web.ASPxScheduler.Internal {
    /// <summary>
    /// The web storage's reminder engine.
    /// </summary>
    public class ASPxReminderEngine : ReminderEngine {
    }
}
