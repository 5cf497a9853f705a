// Stand-in for the shared scheduler library's list of the mappings that one load applies to each row.
using System.Collections.Generic;

namespace DevExpress.XtraScheduler {
    public class MappingCollection : List<MappingBase> {
    }
}
