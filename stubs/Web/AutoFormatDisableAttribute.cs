// Stand-in for the shared web controls library's attribute that keeps a property out of auto format.
// It carries no data; both parts reach it through their enclosing namespace.
using System;

namespace DevExpress.Web {
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class AutoFormatDisableAttribute : Attribute {
    }
}
