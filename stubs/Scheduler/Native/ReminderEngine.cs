// Plain stand-in for the shared scheduler library's reminder engine; reminder alerts are not rebuilt.
namespace DevExpress.XtraScheduler.Native {
    public class ReminderEngine {
    }
}
