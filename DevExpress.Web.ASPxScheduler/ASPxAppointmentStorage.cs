/*
 * Appointment storage for the web scheduler, owned by the ASPxSchedulerStorage passed to the
 * constructor. The factory overrides supply the web mapping info, data manager and custom field
 * mapping collection, and the typed Mappings and CustomFieldMappings properties cast the base's
 * inner objects back to those types. UpdateKeyFieldName links the two halves by making the data
 * manager's key field the field mapped to AppointmentId.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;
using DevExpress.XtraScheduler;

namespace DevExpress.Web.ASPxScheduler {
    #region ASPxAppointmentStorage
    [Editor("DevExpress.Web.ASPxScheduler.Design.ASPxAppointmentStorageTypeEditor,DevExpress.Web.ASPxScheduler.v9.3.Design",
        typeof(UITypeEditor))]
    public class ASPxAppointmentStorage : AppointmentStorageBase {
        public ASPxAppointmentStorage(ASPxSchedulerStorage storage) : base(storage) { }
        #region Properties
        [NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty)]
		[Category("Data"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Provides access to the object containing a set of appointment's properties mappings.")]
        public new ASPxAppointmentMappingInfo Mappings { get { return (ASPxAppointmentMappingInfo)InnerMappings; } }
        /// <summary>
        /// Passes through to the base but is hidden from the property grid, IntelliSense and
        /// designer serialization, so it is not written into page markup; DataMember below is
        /// treated the same way.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
        public override object DataSource { get { return base.DataSource; } set { base.DataSource = value; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
        public override string DataMember { get { return base.DataMember; } set { base.DataMember = value; } }
		[AutoFormatDisable, PersistenceMode(PersistenceMode.InnerProperty), NotifyParentProperty(true)]
		[Category("Data"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[DevExpress.Utils.Serializing.XtraSerializableProperty(DevExpress.Utils.Serializing.XtraSerializationVisibility.Collection, true, false, true)]
        [Description("Provides access to the collection of  mappings of the appointment's custom properties.")]
        public new ASPxAppointmentCustomFieldMappingCollection CustomFieldMappings {
            get { return (ASPxAppointmentCustomFieldMappingCollection)InnerCustomFieldMappings; }
        }
        #endregion
        protected internal override MappingInfoBase<Appointment> CreateMappingInfo() {
            return new ASPxAppointmentMappingInfo();
        }
        protected internal override DevExpress.XtraScheduler.Data.DataManager<Appointment> CreateDataManager() {
            return new DevExpress.Web.ASPxScheduler.Internal.ASPxAppointmentDataManager();
        }
        /// <summary>
        /// Uses the AppointmentId field name as the data manager's key field, so records are keyed
        /// by the mapped identifier; when AppointmentId is unmapped, the key field name is the
        /// empty string.
        /// </summary>
        protected internal override void UpdateKeyFieldName() {
            DataManager.KeyFieldName = Mappings.AppointmentId;
        }
        protected internal override CustomFieldMappingCollectionBase<Appointment> CreateCustomMappingsCollection() {
            return new ASPxAppointmentCustomFieldMappingCollection();
        }
    }
    #endregion
}
