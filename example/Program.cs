/*
 * Builds an appointments table and a resources table, names their columns in the storage mappings,
 * and then lets DataBind pass both tables to the storage before the loaded items are printed. The
 * toolbar half needs a Page because icon urls come from Page.ClientScript. The toolbar goes into
 * the bar dock's Toolbars so that it can reach the bar dock through its collection's owner. Each
 * button line shows text, tool tip, command name, and either an icon url or none.
 */
using System;
using System.Data;
using System.Web.UI;
using DevExpress.Web.ASPxHtmlEditor;
using DevExpress.Web.ASPxHtmlEditor.Internal;
using DevExpress.Web.ASPxScheduler;
using DevExpress.XtraScheduler;

// Binds a scheduler to rows built in memory, then lists a toolbar's buttons, as a page would.
class Program {
    static void Main() {
        DataTable appointments = new DataTable();
        appointments.Columns.Add("AptId", typeof(int));
        appointments.Columns.Add("StartTime", typeof(DateTime));
        appointments.Columns.Add("EndTime", typeof(DateTime));
        appointments.Columns.Add("Title", typeof(string));
        appointments.Columns.Add("RoomNo", typeof(string));
        appointments.Rows.Add(1, new DateTime(2026, 12, 14, 9, 0, 0), new DateTime(2026, 12, 14, 9, 30, 0), "Standup", "A1");
        appointments.Rows.Add(2, new DateTime(2026, 12, 14, 13, 0, 0), new DateTime(2026, 12, 14, 14, 0, 0), "Design review", "B2");
        appointments.Rows.Add(3, new DateTime(2026, 12, 15, 10, 0, 0), new DateTime(2026, 12, 15, 11, 0, 0), "Planning", "A1");
        DataTable resources = new DataTable();
        resources.Columns.Add("ResId", typeof(int));
        resources.Columns.Add("Name", typeof(string));
        resources.Rows.Add(1, "Alice");
        resources.Rows.Add(2, "Bob");

        ASPxScheduler scheduler = new ASPxScheduler();
        ASPxAppointmentMappingInfo aptMappings = scheduler.Storage.Appointments.Mappings;
        aptMappings.AppointmentId = "AptId";
        aptMappings.Start = "StartTime";
        aptMappings.End = "EndTime";
        aptMappings.Subject = "Title";
        // Room is the key read back from each appointment's CustomFields below, and RoomNo is the
        // table column; a rename on either side must be matched on the other.
        scheduler.Storage.Appointments.CustomFieldMappings.Add(new ASPxAppointmentCustomFieldMapping("Room", "RoomNo"));
        scheduler.Storage.Resources.Mappings.ResourceId = "ResId";
        scheduler.Storage.Resources.Mappings.Caption = "Name";
        scheduler.AppointmentDataSource = appointments;
        scheduler.ResourceDataSource = resources;
        // OnDataBinding assigns ResourceDataSource and then AppointmentDataSource to the storage,
        // so the mappings and both sources must be set before this call.
        scheduler.DataBind();
        foreach (Appointment apt in scheduler.Storage.Appointments.Items)
            Console.WriteLine("appointment {0}: {1} at {2:yyyy-MM-dd HH:mm} in room {3}", apt.Id, apt.Subject, apt.Start, apt.CustomFields["Room"]);
        foreach (Resource resource in scheduler.Storage.Resources.Items)
            Console.WriteLine("resource {0}: {1}", resource.Id, resource.Caption);

        Page page = new Page();
        HtmlEditorBarDockControl barDock = new HtmlEditorBarDockControl();
        // The bar dock's GetImageProperties builds urls through Page.ClientScript, which needs the
        // control to sit in a page.
        page.Controls.Add(barDock);
        HtmlEditorToolbar toolbar = new HtmlEditorToolbar();
        barDock.Toolbars.Add(toolbar);
        toolbar.Items.Add(new ToolbarCutButton());
        toolbar.Items.Add(new ToolbarCopyButton());
        toolbar.Items.Add(new ToolbarPasteButton());
        toolbar.Items.Add(new ToolbarPasteFromWordButton());
        toolbar.Items.Add(new ToolbarPrintButton());
        toolbar.Items.Add(new CustomToolbarButton("Insert date", "insertdate", "Insert today's date"));
        foreach (ToolbarItemBase item in toolbar.Items) {
            ToolbarItemImageProperties image = item.GetImageProperties();
            // Url reads as empty when it was never set, so an item whose image got no url prints
            // none, as a null image does.
            Console.WriteLine("button {0} | {1} | {2} | icon {3}", item.Text, item.ToolTip, item.CommandName, image == null || image.Url == "" ? "none" : image.Url);
        }
    }
}
