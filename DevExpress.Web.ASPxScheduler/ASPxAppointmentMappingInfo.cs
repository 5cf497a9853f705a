/*
 * Extends the base appointment mapping set with an extra identifier mapping, so an appointment's
 * Id can be bound to a data field in the same way as Start or Subject. The identifier is
 * registered in several parallel places that must stay in step: the "Id" entry in the member
 * dictionary, the required-name list, both member hashes keyed by AppointmentIdMappingType, and
 * CreateMapping, which turns that key into an AppointmentIdMapping. AddMappingsCore runs the base
 * mappings first and then reads the identifier's field name from the hash under that same key. The
 * remaining properties re-declare base ones only to attach designer attributes, and token infos
 * come from the web-specific class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.Web.ASPxScheduler {
    [Editor("DevExpress.Web.ASPxScheduler.Design.ASPxAppointmentMappingInfoTypeEditor,DevExpress.Web.ASPxScheduler.v9.3.Design",
        typeof(UITypeEditor))]
    public class ASPxAppointmentMappingInfo : AppointmentMappingInfo {
        /// <summary>
        /// Key under which the identifier's field name is stored in both member hashes and which
        /// CreateMapping recognizes. The same constant is used in all four places, so
        /// memberHash[AppointmentIdMappingType] in AddMappingsCore finds an entry only because both
        /// hash builders add it; a hash without the key makes that Dictionary indexer throw
        /// KeyNotFoundException.
        /// </summary>
        const AppointmentMappingType AppointmentIdMappingType = (AppointmentMappingType)12;
        #region AppointmentId
        [DefaultValue(""), Localizable(false), NotifyParentProperty(true)]
		[AutoFormatDisable]
		[TypeConverter("DevExpress.Web.ASPxScheduler.Design.ASPxSchedulerAppointmentDataSourceViewSchemaConverter, DevExpress.Web.ASPxScheduler.v9.3.Design")]
        [Description("Gets or sets the data field, to which an appointment's unique identifier is bound. ")]
        public virtual string AppointmentId {
            get { return GetMappingMember("Id"); }
            set { SetMappingMember("Id", value); }
        }
        #endregion
        #region AllDay
		[DefaultValue(""), Localizable(false), NotifyParentProperty(true)]
		[AutoFormatDisable]
		[TypeConverter("DevExpress.Web.ASPxScheduler.Design.ASPxSchedulerAppointmentDataSourceViewSchemaConverter, DevExpress.Web.ASPxScheduler.v9.3.Design")]
		[Description("Gets or sets the data field which an appointment's Appointment.AllDay property is bound to.")]
        public override string AllDay {
            get { return base.AllDay; }
            set { base.AllDay = value; }
        }
		#endregion
		#region Status
		[DefaultValue(""), Localizable(false), NotifyParentProperty(true)]
		[AutoFormatDisable]
		[TypeConverter("DevExpress.Web.ASPxScheduler.Design.ASPxSchedulerAppointmentDataSourceViewSchemaConverter, DevExpress.Web.ASPxScheduler.v9.3.Design")]
		[Description("Gets or sets the data field to which an appointment's Appointment.StatusId property is bound.")]
        public override string Status {
            get { return base.Status; }
            set { base.Status = value; }
        }
        #endregion
        #region Label
        [DefaultValue(""), Localizable(false), NotifyParentProperty(true)]
		[AutoFormatDisable]
        [TypeConverter("DevExpress.Web.ASPxScheduler.Design.ASPxSchedulerAppointmentDataSourceViewSchemaConverter, DevExpress.Web.ASPxScheduler.v9.3.Design")]
		[Description("Gets or sets the data field to which an appointment's Appointment.LabelId property is bound.")]
        public override string Label {
            get { return base.Label; }
            set { base.Label = value; }
        }
        #endregion
        #region Description
		[DefaultValue(""), Localizable(false), NotifyParentProperty(true)]
		[AutoFormatDisable]
        [TypeConverter("DevExpress.Web.ASPxScheduler.Design.ASPxSchedulerAppointmentDataSourceViewSchemaConverter, DevExpress.Web.ASPxScheduler.v9.3.Design")]
        [Description("Gets or sets the data field to which an appointment's Appointment.Description property is bound. ")]
        public override string Description {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
        #region End
        [DefaultValue(""), Localizable(false), NotifyParentProperty(true)]
        [AutoFormatDisable]
        [TypeConverter("DevExpress.Web.ASPxScheduler.Design.ASPxSchedulerAppointmentDataSourceViewSchemaConverter, DevExpress.Web.ASPxScheduler.v9.3.Design")]
        [Description("Gets or sets the data field to which an appointment's Appointment.End property is bound. ")]
        public override string End {
            get { return base.End; }
            set { base.End = value; }
        }
		#endregion
        #region Location
        [DefaultValue(""), Localizable(false), NotifyParentProperty(true)]
        [AutoFormatDisable]
        [TypeConverter("DevExpress.Web.ASPxScheduler.Design.ASPxSchedulerAppointmentDataSourceViewSchemaConverter, DevExpress.Web.ASPxScheduler.v9.3.Design")]
        [Description("Gets or sets the data field to which an appointment's Appointment.Location property is bound. ")]
        public override string Location {
            get { return base.Location; }
            set { base.Location = value; }
        }
		#endregion
        #region RecurrenceInfo
        [DefaultValue(""), Localizable(false), NotifyParentProperty(true)]
        [AutoFormatDisable]
        [TypeConverter("DevExpress.Web.ASPxScheduler.Design.ASPxSchedulerAppointmentDataSourceViewSchemaConverter, DevExpress.Web.ASPxScheduler.v9.3.Design")]
        [Description("Gets or sets the data field to which an appointment's Appointment.RecurrenceInfo property is bound.")]
        public override string RecurrenceInfo {
            get { return base.RecurrenceInfo; }
            set { base.RecurrenceInfo = value; }
        }
		#endregion
        #region ReminderInfo
        [DefaultValue(""), Localizable(false), NotifyParentProperty(true)]
        [AutoFormatDisable]
        [TypeConverter("DevExpress.Web.ASPxScheduler.Design.ASPxSchedulerAppointmentDataSourceViewSchemaConverter, DevExpress.Web.ASPxScheduler.v9.3.Design")]
        [Description("Gets or sets the data field to which an appointment's Appointment.Reminder property is bound.")]
        public override string ReminderInfo {
            get { return base.ReminderInfo; }
            set { base.ReminderInfo = value; }
        }
        #endregion
		#region ResourceId
		[DefaultValue(""), Localizable(false), NotifyParentProperty(true)]
		[AutoFormatDisable]
		[TypeConverter("DevExpress.Web.ASPxScheduler.Design.ASPxSchedulerAppointmentDataSourceViewSchemaConverter, DevExpress.Web.ASPxScheduler.v9.3.Design")]
		[Description("Gets or sets the data field to which an appointment's Appointment.ResourceId property is bound.")]
		public override string ResourceId {
            get { return base.ResourceId; }
            set { base.ResourceId = value; }
		}
		#endregion
		#region Start
		[DefaultValue(""), Localizable(false), NotifyParentProperty(true)]
		[AutoFormatDisable]
		[TypeConverter("DevExpress.Web.ASPxScheduler.Design.ASPxSchedulerAppointmentDataSourceViewSchemaConverter, DevExpress.Web.ASPxScheduler.v9.3.Design")]
		[Description("Gets or sets the data field to which an appointment's Appointment.Start property is bound.")]
		public override string Start {
			get { return base.Start; }
			set { base.Start = value; }
		}
		#endregion
		#region Subject
		[DefaultValue(""), Localizable(false), NotifyParentProperty(true)]
		[AutoFormatDisable]
		[TypeConverter("DevExpress.Web.ASPxScheduler.Design.ASPxSchedulerAppointmentDataSourceViewSchemaConverter, DevExpress.Web.ASPxScheduler.v9.3.Design")]
		[Description("Gets or sets the data field to which an appointment's Appointment.Subject property is bound. ")]
		public override string Subject {
			get { return base.Subject; }
			set { base.Subject = value; }
		}
		#endregion
		#region Type
		[DefaultValue(""), Localizable(false), NotifyParentProperty(true)]
		[AutoFormatDisable]
		[TypeConverter("DevExpress.Web.ASPxScheduler.Design.ASPxSchedulerAppointmentDataSourceViewSchemaConverter, DevExpress.Web.ASPxScheduler.v9.3.Design")]
		[Description("Gets or sets the data field to which an appointment's Appointment.Type property is bound.")]
		public override string Type {
			get { return base.Type; }
			set { base.Type = value; }
		}
		#endregion
        /// <summary>
        /// Calls the base first so the standard members exist, then adds the identifier entry,
        /// starting with an empty field name to match AppointmentId's DefaultValue.
        /// </summary>
        protected internal override void PopuplateMemberDictionary() {
            base.PopuplateMemberDictionary();
            MemberDictionary.Add("Id", String.Empty);
        }
        /// <summary>
        /// Only the identifier key is handled here, producing an AppointmentIdMapping that reads
        /// and writes Appointment.Id; every other mapping type goes to the base factory.
        /// </summary>
        protected internal override MappingBase CreateMapping(AppointmentMappingType type) {
            if (type == AppointmentIdMappingType)
                return new DevExpress.Web.ASPxScheduler.Internal.AppointmentIdMapping();
            return base.CreateMapping(type);
        }
        /// <summary>
        /// Copies the base list and appends "Id", so the identifier is reported as required
        /// alongside the base names; for example, a base result of Start and End becomes Start,
        /// End, Id.
        /// </summary>
        public override string[] GetRequiredMappingNames() {
            List<string> result = new List<string>();
            result.AddRange(base.GetRequiredMappingNames());
            result.Add("Id");
            return result.ToArray();
        }
        /// <summary>
        /// The default hash maps the identifier key to the literal field name "Id", so with default
        /// mappings the identifier binds to a field called Id. Dictionary.Add throws
        /// ArgumentException if the base hash already holds this key.
        /// </summary>
        protected internal override Dictionary<object, string> CreateDefaultMemberHash() {
            Dictionary<object, string> result = base.CreateDefaultMemberHash();
            result.Add(AppointmentIdMappingType, "Id");
            return result;
        }
        /// <summary>
        /// The current hash maps the identifier key to whatever AppointmentId holds, which is the
        /// empty string when no field has been mapped.
        /// </summary>
        protected internal override Dictionary<object, string> CreateMemberHash() {
            Dictionary<object, string> result = base.CreateMemberHash();
            result.Add(AppointmentIdMappingType, AppointmentId);
            return result;
        }
        /// <summary>
        /// Adds the base mappings first, then the identifier one. ignoreEmptyMember is passed
        /// through unchanged, so an unmapped identifier with an empty field name is treated the
        /// same way as any other empty member.
        /// </summary>
        protected internal override void AddMappingsCore(MappingCollection mappings, Dictionary<object, string> memberHash, bool ignoreEmptyMember) {
            base.AddMappingsCore(mappings, memberHash, ignoreEmptyMember);
            AddAppointmentMapping(mappings, AppointmentIdMappingType, memberHash[AppointmentIdMappingType], ignoreEmptyMember);
        }
        /// <summary>
        /// Returns a new web-specific token info object on each call.
        /// </summary>
        protected internal override DevExpress.XtraScheduler.Native.MappingsTokenInfos GetMappingsTokenInfos() {
            return new DevExpress.Web.ASPxScheduler.Internal.ASPxAppointmentMappingsTokenInfos();
        }
    }
}
