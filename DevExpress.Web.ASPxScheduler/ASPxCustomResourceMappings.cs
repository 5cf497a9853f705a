/*
 * Resource counterpart of the appointment custom field mappings. The collection's indexers cast
 * items to ASPxResourceCustomFieldMapping, Add accepts only that type, and Member is re-declared
 * so the designer lists resource data source fields rather than appointment ones.
 */
using System.ComponentModel;
using DevExpress.XtraScheduler;

namespace DevExpress.Web.ASPxScheduler {
    #region ResourceCustomFieldMappingCollection
    public class ASPxResourceCustomFieldMappingCollection : ResourceCustomFieldMappingCollection {
        new public ASPxResourceCustomFieldMapping this[int index] { get { return (ASPxResourceCustomFieldMapping)base[index]; } }
        new public ASPxResourceCustomFieldMapping this[string name] { get { return (ASPxResourceCustomFieldMapping)base[name]; } }
        public int Add(ASPxResourceCustomFieldMapping mapping) {
            return base.Add(mapping);
        }
    }
    #endregion
    #region ResourceCustomFieldMapping
    public class ASPxResourceCustomFieldMapping : ResourceCustomFieldMapping {
        public ASPxResourceCustomFieldMapping() { }
        public ASPxResourceCustomFieldMapping(string name, string member) : base(name, member) { }
        protected ASPxResourceCustomFieldMapping(string name, string member, FieldValueType valueType) : base(name, member, valueType) { }
        #region Member
        [DefaultValue(""), NotifyParentProperty(true)]
        [TypeConverter("DevExpress.Web.ASPxScheduler.Design.ASPxSchedulerResourceDataSourceViewSchemaConverter, DevExpress.Web.ASPxScheduler.v9.3.Design")]
        [Description("Gets or sets the name of the member in a datasource which should be mapped to a specific property.")]
        public override string Member {
            get { return base.Member; }
            set { base.Member = value; }
        }
        #endregion
    }
    #endregion
}
