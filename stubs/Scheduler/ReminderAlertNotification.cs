// Plain stand-in for the shared scheduler library's reminder alert notification; alerts are not rebuilt.
namespace DevExpress.XtraScheduler {
    public class ReminderAlertNotification {
    }
}
