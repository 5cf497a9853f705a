/*
 * Resource storage for the web scheduler, owned by the ASPxSchedulerStorage passed to the
 * constructor. CreateMappingInfo and CreateCustomMappingsCollection supply the web-specific
 * mapping objects, and the typed Mappings and CustomFieldMappings properties cast the base's inner
 * objects back to those types. DataSource and DataMember pass through to the base but are hidden
 * from the property grid, IntelliSense and designer serialization, so they are not written into
 * page markup.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;
using DevExpress.XtraScheduler;

namespace DevExpress.Web.ASPxScheduler {
    #region ASPxResourceStorage
    [Editor("DevExpress.Web.ASPxScheduler.Design.ASPxResourceStorageTypeEditor,DevExpress.Web.ASPxScheduler.v9.3.Design",
        typeof(UITypeEditor))]
    public class ASPxResourceStorage : ResourceStorageBase {
        public ASPxResourceStorage(ASPxSchedulerStorage storage) : base(storage) { }
        #region Properties
		[Category("Data"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[PersistenceMode(PersistenceMode.InnerProperty), NotifyParentProperty(true)]
        [Description("Provides access to the object containing a set of resource's properties mappings.")]
        public new ASPxResourceMappingInfo Mappings { get { return (ASPxResourceMappingInfo)InnerMappings; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
        public override object DataSource { get { return base.DataSource; } set { base.DataSource = value; } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
        public override string DataMember { get { return base.DataMember; } set { base.DataMember = value; } }
		[AutoFormatDisable, PersistenceMode(PersistenceMode.InnerProperty), NotifyParentProperty(true), DevExpress.Utils.Serializing.XtraSerializableProperty(DevExpress.Utils.Serializing.XtraSerializationVisibility.Collection, true, false, true)]
		[Category("Data"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Provides access to the collection of  mappings of the resource's custom properties.")]
        public new ASPxResourceCustomFieldMappingCollection CustomFieldMappings {
            // The same rule as Mappings applies: InnerCustomFieldMappings must be an
            // ASPxResourceCustomFieldMappingCollection, as produced by
            // CreateCustomMappingsCollection, for the cast to succeed.
            get { return (ASPxResourceCustomFieldMappingCollection)InnerCustomFieldMappings; }
        }
        #endregion
        protected internal override MappingInfoBase<Resource> CreateMappingInfo() {
            return new ASPxResourceMappingInfo();
        }
        protected internal override CustomFieldMappingCollectionBase<Resource> CreateCustomMappingsCollection() {
            return new ASPxResourceCustomFieldMappingCollection();
        }
    }
    #endregion
}
