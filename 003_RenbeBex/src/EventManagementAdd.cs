/*
 * Adds or edits one terminal event. In "Edit" mode the constructor fills the form from the stored
 * row. The save handler then sends the fields to Sqlce as a keyed dictionary, where "Type" picks
 * the operation. A result of "1" closes the form; any other result keeps it open.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using Sync_WebRequest;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace RenbeBex
{
    /// <summary>
    /// Adds ("Add") or edits ("Edit") one event of a terminal: its name, date, location and the
    /// comma-separated employee device codes that enabling it leaves enabled on the terminal.
    /// An edit keeps the event's enabled flag.
    /// </summary>
    public partial class EventManagementAdd : RadForm
    {
        /// <summary>
        /// z receives the out value of every Sqlce call; result holds the save outcome.
        /// </summary>
        string mode = "", z = "", result = "";
        /// <summary>
        /// In add mode enabled stays at the int default 0, because LoadEvent never runs.
        /// </summary>
        int hardwareId, eventId, enabled;

        public EventManagementAdd(string mode, int hardwareId, int eventId)
        {
            InitializeComponent();
            this.mode = mode;
            this.hardwareId = hardwareId;
            this.eventId = eventId;
            if (mode == "Edit")
            {
                LoadEvent();
            }
        }

        private void LoadEvent()
        {
            HybridDictionary dic = new HybridDictionary();
            dic["Type"] = "GetEventItemDetails";
            dic["EventId"] = eventId;
            // The event id must match a row, because Rows[0] of an empty table throws.
            DataRow row = Sqlce.SelectData(dic, out z).Rows[0];
            txtEventName.Text = C.Str(row["eventname"]);
            dtpEventDate.Value = C.Date(row["eventdate"]);
            txtLocation.Text = C.Str(row["eventlocation"]);
            txtDeviceCodes.Text = C.Str(row["employeedevicecodes"]);
            enabled = C.Int(row["enable"]);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Name and device codes are required after trimming, so whitespace alone counts as
            // empty; location may be blank.
            if (txtEventName.Text.Trim() == "" || txtDeviceCodes.Text.Trim() == "")
            {
                RadMessageBox.Show("Enter the event name and the employee device codes...", AppDetails.MessageBoxTitle);
                return;
            }
            HybridDictionary dic = new HybridDictionary();
            dic["HardwareId"] = hardwareId;
            dic["EventName"] = txtEventName.Text.Trim();
            // Year first, so the stored dates sort and compare.
            dic["EventDate"] = dtpEventDate.Value.ToString("yyyy-MM-dd");
            dic["EventLocation"] = txtLocation.Text.Trim();
            dic["EmployeeDeviceCode"] = txtDeviceCodes.Text.Trim();
            dic["Enabled"] = enabled;
            // Only an edit sends EventId, which selects the row to update; an insert sends
            // HardwareId and the fields without one.
            if (mode == "Edit")
            {
                dic["Type"] = "UpdateEventMgmtData";
                dic["EventId"] = eventId;
                result = Sqlce.UpdateData(dic, false, out z);
            }
            else
            {
                dic["Type"] = "InsertEventMgmtData";
                result = Sqlce.InsertData(dic, out z);
            }
            // Only the exact string "1" counts as success, so the user can correct the fields and
            // save again.
            if (result == "1")
            {
                RadMessageBox.Show("Event has been saved..", AppDetails.MessageBoxTitle);
                Close();
            }
            else
            {
                RadMessageBox.Show("Operation failed.", AppDetails.MessageBoxTitle);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
