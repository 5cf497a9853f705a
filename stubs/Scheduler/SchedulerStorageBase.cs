// Stand-in for the shared scheduler library's scheduler storage: it makes the appointment and
// resource storages and the reminder engine through the Create... overrides.
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler {
    public abstract class SchedulerStorageBase {
        readonly AppointmentStorageBase appointments;
        readonly ResourceStorageBase resources;
        readonly ReminderEngine remindersEngine;
        protected SchedulerStorageBase() {
            appointments = CreateAppointmentStorage();
            resources = CreateResourceStorage();
            remindersEngine = CreateRemindersEngine();
        }
        protected internal AppointmentStorageBase InnerAppointments { get { return appointments; } }
        protected internal ResourceStorageBase InnerResources { get { return resources; } }
        protected internal ReminderEngine RemindersEngine { get { return remindersEngine; } }
        protected internal abstract AppointmentStorageBase CreateAppointmentStorage();
        protected internal abstract ResourceStorageBase CreateResourceStorage();
        protected internal abstract ReminderEngine CreateRemindersEngine();
        protected internal virtual bool CanRemoveAlertNotification(ReminderAlertNotification notification) {
            return true;
        }
    }
}
