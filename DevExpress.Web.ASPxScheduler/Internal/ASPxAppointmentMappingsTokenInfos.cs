using DevExpress.XtraScheduler.Native;

namespace DevExpress.Web.ASPxScheduler.Internal {
    /// <summary>
    /// The web appointment mappings' token infos.
    /// </summary>
    public class ASPxAppointmentMappingsTokenInfos : MappingsTokenInfos {
    }
}
