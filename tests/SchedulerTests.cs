/*
 * Checks that the web scheduler builds its storages through its overrides and binds DataTable rows
 * through standard and custom field mappings. It also checks that the appointment data manager
 * takes its key field from the AppointmentId mapping and that appointment id access rejects a null
 * appointment. BoundScheduler is the shared fixture: two appointments, the second with a null id
 * and room, and two resources, with all mappings and both data sources set before a single
 * DataBind call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.Web.ASPxScheduler;
using DevExpress.Web.ASPxScheduler.Internal;
using DevExpress.XtraScheduler;
using Xunit;

namespace WebControls.Tests {
    public class SchedulerTests {
        /// <summary>
        /// Columns whose names start with When are typed DateTime; every other column holds object,
        /// so boxed ints and DBNull stay as given and compare equal to int literals after binding.
        /// </summary>
        static DataTable Table(params string[] columns) {
            DataTable table = new DataTable();
            foreach (string column in columns)
                table.Columns.Add(column, column.StartsWith("When") ? typeof(DateTime) : typeof(object));
            return table;
        }

        static ASPxScheduler BoundScheduler() {
            DataTable appointments = Table("AptId", "WhenFrom", "WhenTo", "Title", "RoomNo");
            appointments.Rows.Add(7, new DateTime(2026, 1, 5, 9, 0, 0), new DateTime(2026, 1, 5, 10, 0, 0), "Standup", 12);
            // This row has DBNull for both the id and the room, which the tests expect to come out
            // as null.
            appointments.Rows.Add(DBNull.Value, new DateTime(2026, 1, 6, 14, 0, 0), new DateTime(2026, 1, 6, 15, 0, 0), "Review", DBNull.Value);
            DataTable resources = Table("ResId", "Name", "Floor");
            resources.Rows.Add(1, "Alice", 3);
            resources.Rows.Add(2, "Bob", 4);
            ASPxScheduler scheduler = new ASPxScheduler();
            ASPxAppointmentStorage apts = scheduler.Storage.Appointments;
            apts.Mappings.AppointmentId = "AptId";
            apts.Mappings.Start = "WhenFrom";
            apts.Mappings.End = "WhenTo";
            // RoomNo has no standard mapping; it is reached only through the custom field mapping
            // named Room.
            apts.Mappings.Subject = "Title";
            apts.CustomFieldMappings.Add(new ASPxAppointmentCustomFieldMapping("Room", "RoomNo"));
            ASPxResourceStorage res = scheduler.Storage.Resources;
            // ResourceId is set here, while ResourcesBindThroughMappings reads the same member
            // back as Mappings.Id.
            res.Mappings.ResourceId = "ResId";
            res.Mappings.Caption = "Name";
            res.CustomFieldMappings.Add(new ASPxResourceCustomFieldMapping("Floor", "Floor"));
            scheduler.AppointmentDataSource = appointments;
            scheduler.ResourceDataSource = resources;
            scheduler.DataBind();
            return scheduler;
        }

        [Fact]
        public void SchedulerOwnsStorageMadeByItsOverrides() {
            ASPxScheduler scheduler = new ASPxScheduler();
            ASPxSchedulerStorage storage = scheduler.Storage;
            // The storage made by the scheduler is expected to point back to it as Control and to
            // hold the web-specific types produced by its Create overrides.
            Assert.Same(scheduler, storage.Control);
            Assert.IsType<ASPxAppointmentStorage>(storage.Appointments);
            Assert.IsType<ASPxResourceStorage>(storage.Resources);
            Assert.IsType<ASPxReminderEngine>(storage.RemindersEngine);
            Assert.IsType<ASPxAppointmentDataManager>(storage.Appointments.DataManager);
            // The web storage is expected to refuse removing an alert notification.
            Assert.False(storage.CanRemoveAlertNotification(new ReminderAlertNotification()));
        }

        [Fact]
        public void StorageWithoutControlThrows() {
            ArgumentNullException error = Assert.Throws<ArgumentNullException>(() => new ASPxSchedulerStorage(null));
            // ParamName must be control, the constructor's parameter name.
            Assert.Equal("control", error.ParamName);
        }

        [Fact]
        public void AppointmentsBindThroughMappings() {
            ASPxAppointmentStorage apts = BoundScheduler().Storage.Appointments;
            Assert.Equal(2, apts.Items.Count);
            Appointment first = apts.Items[0];
            Assert.Equal(7, first.Id);
            Assert.Equal(new DateTime(2026, 1, 5, 9, 0, 0), first.Start);
            Assert.Equal(new DateTime(2026, 1, 5, 10, 0, 0), first.End);
            Assert.Equal("Standup", first.Subject);
            // The DBNull id of the second row is expected to come out as null.
            Assert.Null(apts.Items[1].Id);
            // The data manager's key field is the column mapped to AppointmentId.
            Assert.Equal("AptId", apts.DataManager.KeyFieldName);
            Assert.IsType<WebSchedulerDataController>(apts.DataManager.DataController);
            // After DataBind returns, no scheduler is expected to remain as ActiveControl.
            Assert.Null(ASPxScheduler.ActiveControl);
        }

        [Fact]
        public void KeyFieldNameFollowsAppointmentIdMapping() {
            ASPxAppointmentStorage apts = new ASPxScheduler().Storage.Appointments;
            // With no AppointmentId mapping the key field name is the empty string, and it follows
            // a later change to the mapping without a rebind.
            Assert.Equal("", apts.DataManager.KeyFieldName);
            apts.Mappings.AppointmentId = "Key";
            Assert.Equal("Key", apts.DataManager.KeyFieldName);
        }

        [Fact]
        public void AppointmentIdIsOneMoreMapping() {
            ASPxAppointmentMappingInfo mappings = new ASPxAppointmentMappingInfo();
            // Id is required in addition to Start and End and is listed last.
            Assert.Equal(new[] { "Start", "End", "Id" }, mappings.GetRequiredMappingNames());
            // The id mapping is reached by casting 12 to AppointmentMappingType; its default
            // member is "Id", and CreateMapping makes an AppointmentIdMapping for it.
            Assert.Equal("Id", mappings.CreateDefaultMemberHash()[(AppointmentMappingType)12]);
            Assert.IsType<AppointmentIdMapping>(mappings.CreateMapping((AppointmentMappingType)12));
            Assert.Equal("Start", mappings.CreateMapping(AppointmentMappingType.Start).Name);
            Assert.IsType<ASPxAppointmentMappingsTokenInfos>(mappings.GetMappingsTokenInfos());
        }

        [Fact]
        public void EmptyMappingsAreSkippedAndSetOnesKept() {
            ASPxAppointmentMappingInfo mappings = new ASPxAppointmentMappingInfo();
            mappings.Subject = "Title";
            MappingCollection collection = new MappingCollection();
            // Only mappings with a member set are added, so with Subject alone the collection
            // holds just Subject.
            mappings.AddMappings(collection);
            Assert.Equal(new[] { "Subject" }, collection.ConvertAll(m => m.Name));
            mappings.AppointmentId = "AptId";
            // Clearing first lets the check see only this call's mappings.
            collection.Clear();
            mappings.AddMappings(collection);
            // Setting AppointmentId adds Id after Subject, with the column name as its Member.
            Assert.Equal(new[] { "Subject", "Id" }, collection.ConvertAll(m => m.Name));
            Assert.Equal("AptId", collection[1].Member);
        }

        [Fact]
        public void ResourcesBindThroughMappings() {
            ASPxResourceStorage res = BoundScheduler().Storage.Resources;
            Assert.Equal("ResId", res.Mappings.Id);
            Assert.Equal(2, res.Items.Count);
            // Items[1] is Bob's row, and its Id is the boxed 2 from ResId.
            Assert.Equal(2, res.Items[1].Id);
            Assert.Equal("Bob", res.Items[1].Caption);
        }

        [Fact]
        public void CustomFieldsBindUnderTheirNames() {
            ASPxSchedulerStorage storage = BoundScheduler().Storage;
            // Custom field values are read by the mapping's name, Room, not by the column name
            // RoomNo.
            Assert.Equal(12, storage.Appointments.Items[0].CustomFields["Room"]);
            Assert.Null(storage.Appointments.Items[1].CustomFields["Room"]);
            Assert.Equal(4, storage.Resources.Items[1].CustomFields["Floor"]);
            Assert.Equal("RoomNo", storage.Appointments.CustomFieldMappings[0].Member);
            // Custom field mappings can be found by index or by name.
            Assert.Equal("RoomNo", storage.Appointments.CustomFieldMappings["Room"].Member);
            Assert.IsType<ASPxResourceCustomFieldMapping>(storage.Resources.CustomFieldMappings["Floor"]);
        }

        [Fact]
        public void AppointmentIdBySetAndGet() {
            ASPxSchedulerStorage storage = new ASPxScheduler().Storage;
            Appointment apt = new Appointment();
            // Ids can be set and read back through the storage; a null appointment is expected to
            // throw ArgumentNullException for both calls.
            storage.SetAppointmentId(apt, 5);
            Assert.Equal(5, storage.GetAppointmentId(apt));
            Assert.Throws<ArgumentNullException>(() => storage.SetAppointmentId(null, 5));
            Assert.Throws<ArgumentNullException>(() => storage.GetAppointmentId(null));
        }
    }
}
