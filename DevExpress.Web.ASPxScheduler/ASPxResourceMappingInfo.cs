/*
 * Resource mapping set for the web scheduler that exposes the identifier as ResourceId, an alias
 * that reads and writes the base Id property. Id itself is hidden from the property grid,
 * IntelliSense and designer serialization, so the identifier's field name is persisted only
 * through ResourceId. Caption, Color and Image pass straight to the base and exist to attach
 * designer converters that list resource data source fields.
 */
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.XtraScheduler;

namespace DevExpress.Web.ASPxScheduler {
    [Editor("DevExpress.Web.ASPxScheduler.Design.ASPxResourceMappingInfoTypeEditor,DevExpress.Web.ASPxScheduler.v9.3.Design",
        typeof(UITypeEditor))]
    public class ASPxResourceMappingInfo : ResourceMappingInfo {
        #region ResourceId
		[DefaultValue(""), Localizable(false), NotifyParentProperty(true), AutoFormatDisable]
		[TypeConverter("DevExpress.Web.ASPxScheduler.Design.ASPxSchedulerResourceDataSourceViewSchemaConverter, DevExpress.Web.ASPxScheduler.v9.3.Design")]
		[Description("Gets or sets the data field to which an appointment's Appointment.ResourceId property is bound.")]
		public virtual string ResourceId {
            get { return Id; }
            set { Id = value; }
		}
		#endregion
		#region Id
        [DefaultValue(""), Localizable(false), NotifyParentProperty(true), AutoFormatDisable]
        [TypeConverter("DevExpress.XtraScheduler.Design.ColumnNameConverter,DevExpress.XtraScheduler.v9.3.Design")]
        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
        public override string Id {
            get { return base.Id; }
            set { base.Id = value; }
        }
        #endregion
        #region Caption
		[DefaultValue(""), Localizable(false), NotifyParentProperty(true), AutoFormatDisable]
		[TypeConverter("DevExpress.Web.ASPxScheduler.Design.ASPxSchedulerResourceDataSourceViewSchemaConverter, DevExpress.Web.ASPxScheduler.v9.3.Design")]
		[Description("Gets or sets the data field which a resource's Resource.Caption property is bound to.")]
		public override string Caption {
            get { return base.Caption; }
            set { base.Caption = value; }
		}
		#endregion
		#region Color
		[DefaultValue(""), Localizable(false), NotifyParentProperty(true), AutoFormatDisable]
		[TypeConverter("DevExpress.Web.ASPxScheduler.Design.ASPxSchedulerResourceDataSourceViewSchemaConverter, DevExpress.Web.ASPxScheduler.v9.3.Design")]
		[Description("Gets or sets the data field to which a resource's Resource.Color property is bound. ")]
		public override string Color {
            get { return base.Color; }
            set { base.Color = value; }
		}
		#endregion
		#region Image
		[DefaultValue(""), Localizable(false), NotifyParentProperty(true), AutoFormatDisable]
		[TypeConverter("DevExpress.Web.ASPxScheduler.Design.ASPxSchedulerResourceDataSourceViewSchemaConverter, DevExpress.Web.ASPxScheduler.v9.3.Design")]
		[Description("Gets or sets the data field to which a resource's Resource.Image property is bound. ")]
		public override string Image {
            get { return base.Image; }
            set { base.Image = value; }
		}
		#endregion
    }
}
