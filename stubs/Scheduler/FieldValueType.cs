// Stand-in for the shared scheduler library's custom field value types; each value is the
// TypeCode that the data field's value is converted to.
using System;

namespace DevExpress.XtraScheduler {
    public enum FieldValueType {
        Object = TypeCode.Object,
        Boolean = TypeCode.Boolean,
        Integer = TypeCode.Int32,
        Decimal = TypeCode.Decimal,
        DateTime = TypeCode.DateTime,
        String = TypeCode.String
    }
}
