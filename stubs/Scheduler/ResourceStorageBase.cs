// Stand-in for the shared scheduler library's resource storage.
namespace DevExpress.XtraScheduler {
    public abstract class ResourceStorageBase : ObjectStorageBase<Resource> {
        protected ResourceStorageBase(SchedulerStorageBase storage) : base(storage) { }
    }
}
