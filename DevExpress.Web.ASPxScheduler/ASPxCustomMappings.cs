/*
 * Typed wrappers for appointment custom field mappings. The collection's indexers cast stored
 * items to ASPxAppointmentCustomFieldMapping and Add accepts only that type, while the mapping
 * class re-declares Member to attach a designer converter that lists appointment data source
 * fields.
 */
using System.ComponentModel;
using DevExpress.XtraScheduler;

namespace DevExpress.Web.ASPxScheduler {
    #region AppointmentCustomFieldMappingCollection
    public class ASPxAppointmentCustomFieldMappingCollection : AppointmentCustomFieldMappingCollection {
        new public ASPxAppointmentCustomFieldMapping this[int index] { get { return (ASPxAppointmentCustomFieldMapping)base[index]; } }
        /// <summary>
        /// Casting a null reference yields null, so if the base indexer returns null for an unknown
        /// name, so does this one; an item of another mapping type makes either indexer throw
        /// InvalidCastException.
        /// </summary>
        new public ASPxAppointmentCustomFieldMapping this[string name] { get { return (ASPxAppointmentCustomFieldMapping)base[name]; } }
        public int Add(ASPxAppointmentCustomFieldMapping mapping) {
            return base.Add(mapping);
        }
    }
    #endregion
    #region AppointmentCustomFieldMapping
    public class ASPxAppointmentCustomFieldMapping : AppointmentCustomFieldMapping {
        public ASPxAppointmentCustomFieldMapping() { }
        public ASPxAppointmentCustomFieldMapping(string name, string member) : base(name, member) { }
        protected ASPxAppointmentCustomFieldMapping(string name, string member, FieldValueType valueType) : base(name, member, valueType) { }
        #region Member
        [DefaultValue(""),
        NotifyParentProperty(true),
        TypeConverter("DevExpress.Web.ASPxScheduler.Design.ASPxSchedulerAppointmentDataSourceViewSchemaConverter, DevExpress.Web.ASPxScheduler.v9.3.Design"),
        Description("Gets or sets the name of the member in a datasource which should be mapped to a specific property.")]
        public override string Member {
            get { return base.Member; }
            set { base.Member = value; }
        }
        #endregion
    }
    #endregion
}
