/*
 * Support types for binding an appointment's identifier. AppointmentIdMapping moves values between
 * a data row and Appointment.Id, AppointmentIdHelper reads and writes Id after a null check, and
 * ASPxAppointmentDataManager builds its data controller from the active scheduler's appointment
 * data provider.
 */
using System;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Data;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.Web.ASPxScheduler.Internal {
    #region AppointmentIdMapping
    public class AppointmentIdMapping : MappingBase {
        public AppointmentIdMapping() {
        }
        #region Properties
        /// <summary>
        /// Name always reports "Id" and ignores assignments, matching the "Id" key used by the
        /// mapping info.
        /// </summary>
        public override string Name { get { return "Id"; } set { } }
        public override Type Type { get { return typeof(object); } }
        #endregion
        protected override object GetValueCore(PersistentObject obj) {
            return ((Appointment)obj).Id;
        }
        protected override void SetValueCore(PersistentObject obj, object val) {
            Appointment appointment = (Appointment)obj;
            // A database null becomes a null Id rather than a DBNull value; any other value is
            // stored as is, of any type, since Type is object.
            if (val is DBNull)
                appointment.Id = null;
            else
                appointment.Id = val;
        }
    }
    #endregion
    #region AppointmentIdHelper
    public static class AppointmentIdHelper {
        public static object GetAppointmentId(Appointment apt) {
            if (apt == null)
                Exceptions.ThrowArgumentNullException("apt");
            return apt.Id;
        }
        public static void SetAppointmentId(Appointment apt, object id) {
            if (apt == null)
                Exceptions.ThrowArgumentNullException("apt");
            apt.Id = id;
        }
    }
    #endregion
	#region ASPxAppointmentDataManager
	public class ASPxAppointmentDataManager : AppointmentDataManager {
		protected override DevExpress.XtraScheduler.Data.SchedulerDataController CreateDataController() {
			// Reads the static ASPxScheduler.ActiveControl, so an active control must be set
			// whenever the controller is created.
			return new WebSchedulerDataController(ASPxScheduler.ActiveControl.AppointmentDataProvider);
		}
	}
	#endregion
}
