// Stand-in for the shared scheduler library's resource mapping info: one member per standard
// resource mapping, keyed by the mapping name in the member hash.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraScheduler {
    public class ResourceMappingInfo : MappingInfoBase<Resource> {
        static readonly string[] MappingNames = { "Id", "Caption", "Color", "Image" };
        public virtual string Id { get { return GetMappingMember("Id"); } set { SetMappingMember("Id", value); } }
        public virtual string Caption { get { return GetMappingMember("Caption"); } set { SetMappingMember("Caption", value); } }
        public virtual string Color { get { return GetMappingMember("Color"); } set { SetMappingMember("Color", value); } }
        public virtual string Image { get { return GetMappingMember("Image"); } set { SetMappingMember("Image", value); } }
        protected internal override void PopuplateMemberDictionary() {
            foreach (string name in MappingNames)
                MemberDictionary.Add(name, String.Empty);
        }
        protected internal override Dictionary<object, string> CreateMemberHash() {
            Dictionary<object, string> result = new Dictionary<object, string>();
            foreach (string name in MappingNames)
                result.Add(name, GetMappingMember(name));
            return result;
        }
        protected internal override void AddMappingsCore(MappingCollection mappings, Dictionary<object, string> memberHash, bool ignoreEmptyMember) {
            foreach (KeyValuePair<object, string> entry in memberHash) {
                if (ignoreEmptyMember && String.IsNullOrEmpty(entry.Value))
                    continue;
                MappingBase mapping = new PropertyMapping(typeof(Resource).GetProperty((string)entry.Key));
                mapping.Member = entry.Value;
                mappings.Add(mapping);
            }
        }
        public override string[] GetRequiredMappingNames() {
            return new string[] { "Id" };
        }
    }
}
