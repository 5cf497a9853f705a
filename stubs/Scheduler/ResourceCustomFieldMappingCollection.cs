// Stand-in for the shared scheduler library's resource custom field mapping collection.
namespace DevExpress.XtraScheduler {
    public class ResourceCustomFieldMappingCollection : CustomFieldMappingCollectionBase<Resource> {
    }
}
