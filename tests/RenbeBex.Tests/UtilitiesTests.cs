/*
 * Drives the Utilities screens and the Hardware List through the main window against a per-test
 * Fixture database and device text files. Each test seeds database rows and device files, and
 * Gui.Run opens a form by its menu item name. It then sets controls, clicks buttons and handles
 * modal dialogs, and finally asserts on the message boxes, the grid contents, the rewritten device
 * files and the stored rows.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EnterpriseApplications.Tests;
using Telerik.WinControls.UI;
using Xunit;

namespace RenbeBex.Tests
{
    /// <summary>The Utilities screens and the Hardware List, opened from the main window's menu.</summary>
    public class UtilitiesTests : IDisposable
    {
        /// <summary>
        /// xUnit builds one instance per test, so each test gets its own fixture, and Dispose
        /// releases it afterwards.
        /// </summary>
        readonly Fixture db = new Fixture();

        public void Dispose()
        {
            db.Dispose();
        }

        /// <summary>
        /// Reads devices/&lt;device&gt;.txt under the fixture folder and keeps the "user " lines in
        /// file order, so assertions can compare the whole user list after a screen rewrites the
        /// file.
        /// </summary>
        string[] Users(string device)
        {
            return File.ReadAllLines(Path.Combine(db.Folder, "devices", device + ".txt")).Where(l => l.StartsWith("user ")).ToArray();
        }

        [Theory]
        [InlineData("ZK")]
        [InlineData("F300")]
        public void SetHardwareTimeSetsTheDeviceClock(string vendor)
        {
            // The clock starts far in the past, so the final check can only pass if the screen
            // rewrote it.
            string file = db.Device("gate", "ip: 10.0.0.5", "port: 4370", "clock: 2000-01-01 00:00:00");
            db.Hardware(7, vendor, "10.0.0.5");
            Gui.Run(gui => gui.FromMain<Settime>("setHardwareTimeToolStripMenuItem", f =>
            {
                Gui.Find<RadDropDownList>(f, "ddlhardware").SelectedIndex = 1;
                Gui.Find<RadButton>(f, "btnSetTime").PerformClick();
                Assert.StartsWith("Hardware time set to", gui.Messages.Single());
            }));
            // Substring(6) drops the six characters of "clock:", and DateTime.Parse accepts the
            // leading space that remains.
            DateTime clock = DateTime.Parse(File.ReadAllLines(file).Single(l => l.StartsWith("clock:")).Substring(6));
            // Passes when the written time is within a minute of now; for example, written at
            // 10:00:00 and checked at 10:00:20 gives 0.33 minutes.
            Assert.True(Math.Abs((DateTime.Now - clock).TotalMinutes) < 1);
        }

        [Fact]
        public void EventLogListsTheLoggedEventsNewestFirst()
        {
            // The rows are inserted oldest first, so the expected newest-first order must come
            // from the screen's sorting, not from insertion order.
            db.Execute("insert into tbl_EventLog (Event_DateTime, Event_LogData) values ('2024-01-05 08:00:00', 'Download started')");
            db.Execute("insert into tbl_EventLog (Event_DateTime, Event_LogData) values ('2024-01-05 09:00:00', 'Download done')");
            Gui.Run(gui => gui.FromMain<EventLogData>("eventLogToolStripMenuItem", f =>
            {
                RadGridView grid = Gui.Find<RadGridView>(f, "grdEventLog");
                // Column 1 holds the event text.
                Assert.Equal(new[] { "Download done", "Download started" }, grid.Rows.Select(r => (string)r.Cells[1].Value));
            }));
        }

        [Fact]
        public void AnEventIsAddedEditedAndEnabledOnTheDevice()
        {
            // User 1001 starts with its last flag at 0 and user 1002 at 1, so the final file shows
            // enabling setting the flag for listed codes and clearing it for the others.
            db.Device("hall", "ip: 10.0.0.5", "port: 4370", "user 1001|Asha|1|0|0|", "user 1002|Ben|2|0|1|");
            db.Hardware(7, "ZKSSR", "10.0.0.5");
            Gui.Run(gui =>
            {
                // Any Yes/No confirmation during the flow is answered Yes.
                gui.Answer = DialogResult.Yes;
                gui.FromMain<EventManagement>("eventManagementToolStripMenuItem", f =>
                {
                    Gui.Find<RadDropDownList>(f, "ddlHardware").SelectedIndex = 1;
                    gui.Modal<EventManagementAdd>(() => Gui.Find<RadButton>(f, "btnAdd").PerformClick(), add =>
                    {
                        Gui.Find<RadTextBox>(add, "txtEventName").Text = "Meet";
                        Gui.Find<DateTimePicker>(add, "dtpEventDate").Value = new DateTime(2024, 3, 5);
                        // Code 1003 is absent from the device file, so the first enable attempt
                        // must raise the not-present dialog instead of writing anything.
                        Gui.Find<RadTextBox>(add, "txtDeviceCodes").Text = "1001,1003";
                        Gui.Find<RadButton>(add, "btnSave").PerformClick();
                    });
                    string missing = null;
                    gui.Modal<EmployeeDeviceCodeNotPresent>(() => Gui.Find<RadButton>(f, "btnEnableEvent").PerformClick(),
                        box => missing = Gui.Find<RadTextBox>(box, "txtMessage").Text);
                    Assert.Equal("Employee device code 1003 not present in device.", missing.Trim());
                    // Edit reopens the add form filled from the saved event; narrowing the codes
                    // to 1001 lets the second enable succeed.
                    gui.Modal<EventManagementAdd>(() => Gui.Find<RadButton>(f, "btnEdit").PerformClick(), edit =>
                    {
                        Assert.Equal("Meet", Gui.Find<RadTextBox>(edit, "txtEventName").Text);
                        Gui.Find<RadTextBox>(edit, "txtDeviceCodes").Text = "1001";
                        Gui.Find<RadButton>(edit, "btnSave").PerformClick();
                    });
                    Gui.Find<RadButton>(f, "btnEnableEvent").PerformClick();
                    Assert.Equal("Employee Codes has been enabled..", gui.Messages.Last());
                });
            });
            Assert.Equal(new[] { "user 1001|Asha|1|0|1|", "user 1002|Ben|2|0|0|" }, Users("hall"));
            DataRow row = db.Query("select eventname, eventdate, employeedevicecodes, enable from tbl_EventManagement").Rows.Cast<DataRow>().Single();
            // The stored date comes back as a DateTime and the enable column as true only after
            // the successful enable.
            Assert.Equal(new object[] { "Meet", new DateTime(2024, 3, 5), "1001", true }, row.ItemArray);
        }

        [Fact]
        public void HardwareListEnablesDevicesForDownloadAndFiltersByBranch()
        {
            // Two branches, each with one location, give the branch filter below something to
            // exclude.
            db.Execute("insert into tbl_ta_branch (company_fid, branch_pid, branchcode, branchname) values (1, 1, 'N', 'North')");
            db.Execute("insert into tbl_ta_branch (company_fid, branch_pid, branchcode, branchname) values (1, 2, 'S', 'South')");
            db.Execute("insert into tbl_TA_location (location_pid, locationcode, locationname, branch_fid, company_fid) values (1, 'L1', 'Gate', 1, 1)");
            db.Execute("insert into tbl_TA_location (location_pid, locationcode, locationname, branch_fid, company_fid) values (2, 'L2', 'Yard', 2, 1)");
            db.Hardware(7, "ZK", "10.0.0.5", 1, 0);
            db.Hardware(8, "ZK", "10.0.0.6", 2, 1);
            Gui.Run(gui => gui.FromMain<TimeAttendanceLogData>("menuHardware", f =>
            {
                RadGridView grid = Gui.Find<RadGridView>(f, "dgHardwareList");
                // Selects the first grid row before Enable/Disable acts on it; the final query
                // expects both rows enabled afterwards.
                Gui.Click(grid, 0, 0);
                Gui.Find<RadButton>(f, "btnEnableDisable").PerformClick();
                Assert.Equal("Successful Update.", gui.Messages.Single());
                // Choosing the branch at index 1 must leave only hardware 8; column 2 holds the
                // hardware id.
                Gui.Find<RadDropDownList>(f, "ddlbranch").SelectedIndex = 1;
                Assert.Equal(new object[] { 8 }, grid.Rows.Select(r => r.Cells[2].Value));
            }));
            Assert.Equal(new object[] { true, true }, db.Query("select enabledisable from tbl_TA_hardware order by hardware_pid").Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void UploadBetweenDevicesSkipsTheUsersTheTargetHolds()
        {
            // Source device a holds 1001 and 1002, with a fingerprint for 1002, while target b
            // already holds 1001 under another name.
            db.Device("a", "ip: 10.0.0.1", "port: 4370", "user 1001|Asha|11|0|1|", "user 1002|Ben|22|0|1|", "finger 1002|0|1|TVNTUzIx");
            db.Device("b", "com: 1", "machine: 2", "user 1001|Old|99|0|1|");
            db.Hardware(1, "ZKSSR", "10.0.0.1");
            db.Hardware(2, "ZKSSR", "");
            // Hardware 2 is switched to a serial connection, matching the com and machine lines of
            // device b.
            db.Execute("update tbl_TA_hardware set hardwareconnectiontype = 'Serial', hardwareport = '1', hardwarenumber = '2' where hardware_pid = 2");
            string shown = null;
            // Main hides the Get Register User Details item; its handler opens the screen so.
            Gui.Run(gui => gui.Modal<BackUpData>(() => new BackUpData().ShowDialog(), f =>
            {
                Gui.Find<RadDropDownList>(f, "ddlhardware1").SelectedIndex = 1;
                Gui.Find<RadDropDownList>(f, "ddlhardware2").SelectedIndex = 2;
                RadGridView grid = Gui.Find<RadGridView>(f, "radgridRegUser");
                // Ticks the single CheckBox hosted in the grid's inner DataGridView, so both
                // source users are offered for upload.
                grid.Controls.OfType<DataGridView>().First().Controls.OfType<CheckBox>().Single().Checked = true;
                // The upload lists the codes the target already holds, and Skip leaves them
                // untouched.
                gui.Modal<ExistUserDetails>(() => Gui.Find<RadButton>(f, "radbtnupload").PerformClick(), exist =>
                {
                    shown = Gui.Find<RadTextBox>(exist, "txtUsers").Text;
                    Gui.Find<RadButton>(exist, "btnSkip").PerformClick();
                });
                Assert.Equal("Data Uploaded Successfully.", gui.Messages.Last());
            }));
            Assert.Equal("1001", shown);
            // 1001 keeps its old record on b, and only 1002 is appended.
            Assert.Equal(new[] { "user 1001|Old|99|0|1|", "user 1002|Ben|22|0|1|" }, Users("b"));
        }
    }
}
