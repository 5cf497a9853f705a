// Plain stand-in for the shared scheduler library's mapping token infos; it carries nothing here.
namespace DevExpress.XtraScheduler.Native {
    public class MappingsTokenInfos {
    }
}
