// Stand-in for the shared scheduler library's mapping info: the data field member of each mapping,
// by mapping name, and the mappings that one load applies to the rows.
using System;
using System.Collections.Generic;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler {
    public abstract class MappingInfoBase<T> where T : PersistentObject {
        readonly Dictionary<string, string> memberDictionary = new Dictionary<string, string>();
        protected MappingInfoBase() {
            PopuplateMemberDictionary();
        }
        /// <summary>
        /// Raised when a mapping's member changes.
        /// </summary>
        public event EventHandler Changed;
        protected internal Dictionary<string, string> MemberDictionary { get { return memberDictionary; } }
        protected internal abstract void PopuplateMemberDictionary();
        protected internal string GetMappingMember(string name) {
            return MemberDictionary[name];
        }
        protected internal void SetMappingMember(string name, string member) {
            if (MemberDictionary[name] == member)
                return;
            MemberDictionary[name] = member;
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
        /// <summary>
        /// Adds a mapping for each member that is set; an empty member is skipped.
        /// </summary>
        public void AddMappings(MappingCollection mappings) {
            AddMappingsCore(mappings, CreateMemberHash(), true);
        }
        protected internal abstract Dictionary<object, string> CreateMemberHash();
        protected internal abstract void AddMappingsCore(MappingCollection mappings, Dictionary<object, string> memberHash, bool ignoreEmptyMember);
        public abstract string[] GetRequiredMappingNames();
        protected internal virtual MappingsTokenInfos GetMappingsTokenInfos() {
            return new MappingsTokenInfos();
        }
    }
}
