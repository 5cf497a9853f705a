using System;
using System.Web.UI.WebControls;

namespace DevExpress.Web.ASPxScheduler {
    /// <summary>
    /// The web scheduler control. It owns the storage; DataBind loads the storage's resources and
    /// appointments from ResourceDataSource and AppointmentDataSource.
    /// </summary>
    public class ASPxScheduler : WebControl {
        [ThreadStatic]
        static ASPxScheduler activeControl;
        readonly ASPxSchedulerStorage storage;
        public ASPxScheduler() {
            storage = new ASPxSchedulerStorage(this);
        }
        /// <summary>
        /// The scheduler whose data is being bound on this thread, or null outside DataBind.
        /// </summary>
        internal static ASPxScheduler ActiveControl { get { return activeControl; } }
        public ASPxSchedulerStorage Storage { get { return storage; } }
        public object AppointmentDataSource { get; set; }
        public object ResourceDataSource { get; set; }
        /// <summary>
        /// What the web data controller reads the appointment rows through.
        /// </summary>
        internal object AppointmentDataProvider { get { return AppointmentDataSource; } }
        protected override void OnDataBinding(EventArgs e) {
            base.OnDataBinding(e);
            ASPxScheduler previousControl = activeControl;
            activeControl = this;
            try {
                Storage.Resources.DataSource = ResourceDataSource;
                Storage.Appointments.DataSource = AppointmentDataSource;
            }
            finally {
                activeControl = previousControl;
            }
        }
    }
}
