/*
 * Top-level scheduler storage for the web control. The factory overrides build the web appointment
 * and resource storages, each given this storage as its owner, along with the reminder engine, and
 * the typed Appointments and Resources properties cast them back. It can hold the owning
 * ASPxScheduler and offers identifier get and set calls that go through AppointmentIdHelper.
 */
using System.ComponentModel;
using System.Web.UI;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.Web.ASPxScheduler {
    #region ASPxSchedulerStorage
    [ToolboxItem(false)]
    public class ASPxSchedulerStorage : SchedulerStorageBase {
        #region Fields
        /// <summary>
        /// Owning control; it stays null when the parameterless constructor is used, so Control may
        /// return null.
        /// </summary>
        ASPxScheduler control;
        #endregion
        public ASPxSchedulerStorage() { }
        /// <summary>
        /// Rejects a null control at construction, so a storage built this way always has a
        /// Control.
        /// </summary>
        public ASPxSchedulerStorage(ASPxScheduler control) {
            if (control == null)
                Exceptions.ThrowArgumentNullException("control");
            this.control = control;
        }
        #region Properties
        [NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty),
        Category("Data"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Description("Gets a storage object that contains appointment related information.")]
        public ASPxAppointmentStorage Appointments { get { return (ASPxAppointmentStorage)InnerAppointments; } }
        [NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty)]
        [Category("Data"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Gets the object which manages resources for appointments.")]
        public ASPxResourceStorage Resources { get { return (ASPxResourceStorage)InnerResources; } }
        internal ASPxScheduler Control { get { return control; } }
        #endregion
        protected internal override AppointmentStorageBase CreateAppointmentStorage() {
            return new ASPxAppointmentStorage(this);
        }
        protected internal override ResourceStorageBase CreateResourceStorage() {
            return new ASPxResourceStorage(this);
        }
        protected internal override DevExpress.XtraScheduler.Native.ReminderEngine CreateRemindersEngine() {
            return new Internal.ASPxReminderEngine();
        }
        /// <summary>
        /// Delegates to AppointmentIdHelper, which rejects a null appointment through
        /// Exceptions.ThrowArgumentNullException before assigning the id.
        /// </summary>
        public virtual void SetAppointmentId(Appointment apt, object id) {
            DevExpress.Web.ASPxScheduler.Internal.AppointmentIdHelper.SetAppointmentId(apt, id);
        }
        public virtual object GetAppointmentId(Appointment apt) {
            return DevExpress.Web.ASPxScheduler.Internal.AppointmentIdHelper.GetAppointmentId(apt);
        }
        /// <summary>
        /// Returns false for every notification, whatever its content.
        /// </summary>
        protected internal override bool CanRemoveAlertNotification(ReminderAlertNotification notification) {
            return false;
        }
    }
    #endregion
}
