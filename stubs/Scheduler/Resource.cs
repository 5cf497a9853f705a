// Stand-in for the shared scheduler library's resource: the fields that the standard resource
// mappings fill, one property per mapping name.
using System.Drawing;

namespace DevExpress.XtraScheduler {
    public class Resource : PersistentObject {
        public object Id { get; set; }
        public string Caption { get; set; }
        public Color Color { get; set; }
        public Image Image { get; set; }
    }
}
