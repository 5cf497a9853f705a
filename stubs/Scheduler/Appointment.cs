// Stand-in for the shared scheduler library's appointment: the id and the fields that the standard
// appointment mappings fill, one property per mapping name.
using System;

namespace DevExpress.XtraScheduler {
    public class Appointment : PersistentObject {
        public object Id { get; set; }
        public bool AllDay { get; set; }
        public string Description { get; set; }
        public DateTime End { get; set; }
        public int Label { get; set; }
        public string Location { get; set; }
        public string RecurrenceInfo { get; set; }
        public string ReminderInfo { get; set; }
        public object ResourceId { get; set; }
        public DateTime Start { get; set; }
        public int Status { get; set; }
        public string Subject { get; set; }
        public int Type { get; set; }
    }
}
