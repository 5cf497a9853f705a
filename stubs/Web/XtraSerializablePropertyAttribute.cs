// Stand-in for the shared utilities library's serialization attribute and its visibility enum,
// as the two storages declare them on their custom field mapping collections; nothing reads it here.
using System;

namespace DevExpress.Utils.Serializing {
    public enum XtraSerializationVisibility { Collection }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class XtraSerializablePropertyAttribute : Attribute {
        public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility, bool useCreateItem, bool useFindItem, bool useSetIndex) {
        }
    }
}
