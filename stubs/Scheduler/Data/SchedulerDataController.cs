// Stand-in for the shared scheduler library's data controller: it gives the rows of a data source
// (a list, or the list or named member of a list source such as a DataTable or a DataSet) and the
// value of a data field of a row.
using System;
using System.Collections;
using System.ComponentModel;

namespace DevExpress.XtraScheduler.Data {
    public class SchedulerDataController {
        readonly object dataSource;
        readonly string dataMember;
        public SchedulerDataController(object dataSource, string dataMember) {
            this.dataSource = dataSource;
            this.dataMember = dataMember;
        }
        /// <summary>
        /// No rows when there is no data source.
        /// </summary>
        public IEnumerable GetRows() {
            IListSource listSource = dataSource as IListSource;
            if (listSource == null)
                return (IEnumerable)dataSource ?? new object[0];
            IList list = listSource.GetList();
            if (!listSource.ContainsListCollection)
                return list;
            PropertyDescriptorCollection members = ((ITypedList)list).GetItemProperties(new PropertyDescriptor[0]);
            PropertyDescriptor member = String.IsNullOrEmpty(dataMember) ? members[0] : members.Find(dataMember, true);
            return (IEnumerable)member.GetValue(list[0]);
        }
        public object GetRowValue(object row, string fieldName) {
            PropertyDescriptor field = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            if (field == null)
                throw new ArgumentException("The data source has no field '" + fieldName + "'.", "fieldName");
            return field.GetValue(row);
        }
    }
}
