// Stand-in for the shared scheduler library's appointment mapping info: one member per standard
// appointment mapping, keyed by AppointmentMappingType in the member hashes.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraScheduler {
    public class AppointmentMappingInfo : MappingInfoBase<Appointment> {
        static readonly AppointmentMappingType[] MappingTypes = (AppointmentMappingType[])Enum.GetValues(typeof(AppointmentMappingType));
        public virtual string AllDay { get { return GetMappingMember("AllDay"); } set { SetMappingMember("AllDay", value); } }
        public virtual string Description { get { return GetMappingMember("Description"); } set { SetMappingMember("Description", value); } }
        public virtual string End { get { return GetMappingMember("End"); } set { SetMappingMember("End", value); } }
        public virtual string Label { get { return GetMappingMember("Label"); } set { SetMappingMember("Label", value); } }
        public virtual string Location { get { return GetMappingMember("Location"); } set { SetMappingMember("Location", value); } }
        public virtual string RecurrenceInfo { get { return GetMappingMember("RecurrenceInfo"); } set { SetMappingMember("RecurrenceInfo", value); } }
        public virtual string ReminderInfo { get { return GetMappingMember("ReminderInfo"); } set { SetMappingMember("ReminderInfo", value); } }
        public virtual string ResourceId { get { return GetMappingMember("ResourceId"); } set { SetMappingMember("ResourceId", value); } }
        public virtual string Start { get { return GetMappingMember("Start"); } set { SetMappingMember("Start", value); } }
        public virtual string Status { get { return GetMappingMember("Status"); } set { SetMappingMember("Status", value); } }
        public virtual string Subject { get { return GetMappingMember("Subject"); } set { SetMappingMember("Subject", value); } }
        public virtual string Type { get { return GetMappingMember("Type"); } set { SetMappingMember("Type", value); } }
        protected internal override void PopuplateMemberDictionary() {
            foreach (AppointmentMappingType type in MappingTypes)
                MemberDictionary.Add(type.ToString(), String.Empty);
        }
        protected internal virtual MappingBase CreateMapping(AppointmentMappingType type) {
            return new PropertyMapping(typeof(Appointment).GetProperty(type.ToString()));
        }
        protected internal void AddAppointmentMapping(MappingCollection mappings, AppointmentMappingType type, string member, bool ignoreEmptyMember) {
            if (ignoreEmptyMember && String.IsNullOrEmpty(member))
                return;
            MappingBase mapping = CreateMapping(type);
            mapping.Member = member;
            mappings.Add(mapping);
        }
        protected internal override Dictionary<object, string> CreateMemberHash() {
            Dictionary<object, string> result = new Dictionary<object, string>();
            foreach (AppointmentMappingType type in MappingTypes)
                result.Add(type, GetMappingMember(type.ToString()));
            return result;
        }
        /// <summary>
        /// Each standard mapping bound to the data field of its own name.
        /// </summary>
        protected internal virtual Dictionary<object, string> CreateDefaultMemberHash() {
            Dictionary<object, string> result = new Dictionary<object, string>();
            foreach (AppointmentMappingType type in MappingTypes)
                result.Add(type, type.ToString());
            return result;
        }
        protected internal override void AddMappingsCore(MappingCollection mappings, Dictionary<object, string> memberHash, bool ignoreEmptyMember) {
            foreach (AppointmentMappingType type in MappingTypes)
                AddAppointmentMapping(mappings, type, memberHash[type], ignoreEmptyMember);
        }
        public override string[] GetRequiredMappingNames() {
            return new string[] { "Start", "End" };
        }
    }
}
