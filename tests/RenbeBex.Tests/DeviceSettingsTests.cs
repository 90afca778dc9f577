/*
 * Drives the Utilities forms through Gui.Run: each test writes a device file and a hardware row
 * through the Fixture, opens a form from a main-window menu item by name, sets controls found by
 * name, clicks buttons and checks the messages gui recorded. Afterwards Lines reads the device
 * file back and db.Query the database, to see what the form changed. The tests pick index 1 of a
 * hardware list for the first hardware row and 2 for the second, so index 0 is not a device.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EnterpriseApplications.Tests;
using Telerik.WinControls.UI;
using Xunit;

namespace RenbeBex.Tests
{
    /// <summary>The Utilities screens that change a device's settings, opened from the main window's menu.</summary>
    public class DeviceSettingsTests : IDisposable
    {
        /// <summary>
        /// A new fixture for each test, so device files and rows never carry over.
        /// </summary>
        readonly Fixture db = new Fixture();

        public void Dispose()
        {
            db.Dispose();
        }

        string[] Lines(string device, string start)
        {
            // Only lines with the given prefix are kept, such as "ip:" or "user ".
            return File.ReadAllLines(Path.Combine(db.Folder, "devices", device + ".txt")).Where(l => l.StartsWith(start)).ToArray();
        }

        [Theory]
        [InlineData("ZK", true, "IP Set successfully. Please restart the device manually...")]
        [InlineData("F300", true, "Successfully set IP address! IP=10.0.0.9")]
        [InlineData("ZK", false, "Error in connecting the device")]
        [InlineData("F300", false, "Error in connecting the device")]
        public void SetIPAddressChangesTheDeviceAndTheHardwareList(string vendor, bool answers, string message)
        {
            db.Device("gate", "ip: " + (answers ? "10.0.0.5" : "10.0.0.4"), "port: 4370");
            db.Hardware(7, vendor, "10.0.0.5");
            Gui.Run(gui => gui.FromMain<SetIPAddress>("setIPAddressToolStripMenuItem", f =>
            {
                Gui.Find<RadDropDownList>(f, "ddlhardware").SelectedIndex = 1;
                RadTextBox text = Gui.Find<RadTextBox>(f, "txtIP");
                // The form fills the address from the chosen hardware row before the test changes
                // it.
                Assert.Equal("10.0.0.5", text.Text);
                text.Text = "10.0.0.9";
                Gui.Find<RadButton>(f, "SettIPAddress").PerformClick();
                Assert.Equal(message, gui.Messages.Single());
            }));
            // A success updates both the hardware row and the device file; a failure leaves both
            // unchanged.
            Assert.Equal(answers ? "10.0.0.9" : "10.0.0.5", db.Query("select hardwareIPaddress from tbl_TA_hardware").Rows[0][0]);
            Assert.Equal(answers ? "ip: 10.0.0.9" : "ip: 10.0.0.4", Lines("gate", "ip:").Single());
        }

        [Fact]
        public void ClearAdminRightsMakesEveryUserANormalUser()
        {
            // Users are pipe-separated; only the fourth field is expected to change, to 0 for each
            // user, so 14 and 3 become 0 and 0 stays 0.
            db.Device("gate", "ip: 10.0.0.5", "port: 4370", "user 1001|Asha|1|14|1|", "user 1002|Ben||3|1|77", "user 1003|Cid||0|0|");
            db.Hardware(7, "ZK", "10.0.0.5");
            Gui.Run(gui => gui.FromMain<ClearAdminRights>("clearAdminRIghtToolStripMenuItem", f =>
            {
                Gui.Find<RadDropDownList>(f, "ddlhardware").SelectedIndex = 1;
                Gui.Find<RadButton>(f, "btnClearadminRight").PerformClick();
                Assert.Equal("Admin Right had been remove successfully..", gui.Messages.Single());
            }));
            Assert.Equal(new[] { "user 1001|Asha|1|0|1|", "user 1002|Ben||0|1|77", "user 1003|Cid||0|0|" }, Lines("gate", "user "));
        }

        [Theory]
        [InlineData("ZK")]
        [InlineData("ZKSSR")]
        public void SetPrivilegeWritesTheChosenPrivilegeOfTheTickedUsers(string vendor)
        {
            db.Device("gate", "ip: 10.0.0.5", "port: 4370", "user 1001|Asha|1|0|1|3000000001", "user 1002|Ben||0|1|");
            db.Hardware(7, vendor, "10.0.0.5");
            Gui.Run(gui => gui.FromMain<SetPrivilage>("setPrivilageToolStripMenuItem", f =>
            {
                Gui.Find<RadDropDownList>(f, "ddlDevice").SelectedIndex = 1;
                RadGridView grid = Gui.Find<RadGridView>(f, "grdUserInfo");
                // A second read shows the same columns again.
                Gui.Find<RadButton>(f, "btnGetUserInfo").PerformClick();
                Gui.Find<RadButton>(f, "btnGetUserInfo").PerformClick();
                // Seven columns after two reads means the second read did not add columns again.
                Assert.Equal(7, grid.Columns.Count);
                // Cell 1 holds the user's code from the device file.
                Assert.Equal(new object[] { "1001", "1002" }, grid.Rows.Select(r => r.Cells[1].Value));
                // Column 0 of rows 0 and 1 is clicked so both users are ticked for upload.
                Gui.Click(grid, 0, 0);
                Gui.Click(grid, 0, 1);
                // Cell 5 maps to the fourth user field and cell 6 to the fifth: row 0 gets 3 in
                // the fourth, row 1 gets 0 in the fifth, as the expected lines show.
                grid.Rows[0].Cells[5].Value = 3;
                grid.Rows[1].Cells[6].Value = 0;
                Gui.Find<RadButton>(f, "btnUpload").PerformClick();
                Assert.Equal("Privilage set successfully.", gui.Messages.Single());
            }));
            Assert.Equal(new[] { "user 1001|Asha|1|3|1|3000000001", "user 1002|Ben||0|0|" }, Lines("gate", "user "));
        }

        [Fact]
        public void EventManagementListsTheDeviceEventsAndDeletesTheChosenOne()
        {
            db.Hardware(7, "ZK", "10.0.0.5");
            db.Hardware(8, "ZK", "10.0.0.6");
            // Two events belong to hardware 7 and one to hardware 8, so each list choice shows a
            // different set.
            foreach (string e in new[] { "7, 'Meet'", "7, 'Fair'", "8, 'Gala'" })
            {
                db.Execute("insert into tbl_EventManagement (hardware_fid, eventname, eventdate, employeedevicecodes, enable) values (" + e + ", '2024-03-05', '1001', 0)");
            }
            Gui.Run(gui =>
            {
                // Confirmation prompts are answered Yes, so the deletes go ahead.
                gui.Answer = DialogResult.Yes;
                gui.FromMain<EventManagement>("eventManagementToolStripMenuItem", f =>
                {
                    RadGridView grid = Gui.Find<RadGridView>(f, "grdEventManagement");
                    RadDropDownList list = Gui.Find<RadDropDownList>(f, "ddlHardware");
                    list.SelectedIndex = 2;
                    Assert.Equal(new object[] { "Gala" }, grid.Rows.Select(r => r.Cells[2].Value));
                    list.SelectedIndex = 1;
                    Assert.Equal(new object[] { "Meet", "Fair" }, grid.Rows.Select(r => r.Cells[2].Value));
                    // Column 2 of row 1 selects the second event, which the delete then removes.
                    Gui.Click(grid, 2, 1);
                    Gui.Find<RadButton>(f, "btnDelete").PerformClick();
                    Assert.Equal(new object[] { "Meet" }, grid.Rows.Select(r => r.Cells[2].Value));
                    // After each bind the first row is the chosen one, as the grid shows it.
                    Gui.Find<RadButton>(f, "btnDelete").PerformClick();
                    Assert.Empty(grid.Rows);
                });
            });
            // Only the event of the other hardware is left in the table.
            Assert.Equal(new object[] { "Gala" }, db.Query("select eventname from tbl_EventManagement").Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void ADeviceThatDoesNotAnswerIsReported()
        {
            db.Hardware(7, "ZK", "10.0.0.5");
            db.Execute("insert into tbl_EventManagement (hardware_fid, eventname, eventdate, employeedevicecodes, enable) values (7, 'Meet', '2024-03-05', '1001', 0)");
            Gui.Run(gui =>
            {
                gui.Answer = DialogResult.Yes;
                gui.FromMain<ClearAdminRights>("clearAdminRIghtToolStripMenuItem", f =>
                {
                    Gui.Find<RadDropDownList>(f, "ddlhardware").SelectedIndex = 1;
                    Gui.Find<RadButton>(f, "btnClearadminRight").PerformClick();
                });
                gui.FromMain<SetPrivilage>("setPrivilageToolStripMenuItem", f =>
                {
                    Gui.Find<RadDropDownList>(f, "ddlDevice").SelectedIndex = 1;
                    Gui.Find<RadButton>(f, "btnGetUserInfo").PerformClick();
                });
                gui.FromMain<EventManagement>("eventManagementToolStripMenuItem", f =>
                {
                    Gui.Find<RadDropDownList>(f, "ddlHardware").SelectedIndex = 1;
                    Gui.Find<RadButton>(f, "btnEnableEvent").PerformClick();
                });
                // Messages come in this order; the third is the enable confirmation answered Yes
                // before the connection fails.
                Assert.Equal(new[] { "Error in Connecting with Device.", "Error in connecting with device ",
                    "Are you sure want to Enabled this Employee Device Code..", "Error in connecting Device..." }, gui.Messages);
            });
        }
    }
}
