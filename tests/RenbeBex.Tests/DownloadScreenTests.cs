/*
 * Exercises the Manual Download, File Importing, Employee Details and Sync Config screens through
 * Gui.Run with a new Fixture for each test. Downloads copy the log lines of a device file into
 * tbl_TA_TimeLog and empty the file, and Logs reads what is left. Imports read tab-separated punch
 * files, either typed into the path box or picked by PickFile, which answers the open-file dialog
 * from a timer because the click that opens it waits until it closes. Rows flattens query results
 * for comparison.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EnterpriseApplications.Tests;
using Telerik.WinControls.UI;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace RenbeBex.Tests
{
    /// <summary>Manual Download, File Importing, Employee Details and Sync Config, opened from the main window.</summary>
    public class DownloadScreenTests : IDisposable
    {
        readonly Fixture db = new Fixture();
        /// <summary>
        /// The punches of the download test are dated yesterday.
        /// </summary>
        readonly string yesterday = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");

        public void Dispose()
        {
            db.Dispose();
        }

        string Rows(string sql)
        {
            return string.Join(";", db.Query(sql).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
        }

        string[] Logs(string device)
        {
            return File.ReadAllLines(Path.Combine(db.Folder, "devices", device + ".txt")).Where(l => l.StartsWith("log ")).ToArray();
        }

        /// <summary>Answers the next file dialog with the file, as a person types its name and presses Open.</summary>
        static void PickFile(string file)
        {
            // A WinForms timer ticks on the UI thread, whose message loop keeps running while the
            // modal dialog is open, so the tick can find and answer it.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The dialog is found by its type name and must be visible before its controls are
                // used.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
                if (dialog != null)
                {
                    // Disposed on the first find, so one PickFile answers one dialog only.
                    timer.Dispose();
                    // The exact-type check passes over ComboBox subclasses, leaving the editable
                    // file name box.
                    dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                }
            };
            timer.Start();
        }

        [Fact]
        public void A_manual_download_stores_the_punches_and_Clear_log_empties_the_device()
        {
            // Two punches of device code 101 yesterday, at 08:01:30 and 17:02:10.
            db.Device("gate", "ip: 10.0.0.5", "port: 4370", "log 101|1|0|" + yesterday + " 08:01:30", "log 101|1|1|" + yesterday + " 17:02:10");
            db.Hardware(7, "ZK", "10.0.0.5");
            // Employee 10 has no company, and the stored rows are expected only for employee 11.
            db.Execute("insert into tbl_employee (employee_pid, employeecode, fname, employeedevicecode) values (10, 'E10', 'Ben', '100')");
            db.Execute("insert into tbl_employee (company_fid, employee_pid, employeecode, fname, employeedevicecode) values (1, 11, 'E11', 'Asha', '101')");
            string shown = "";
            Gui.Run(gui => gui.FromMain<ManualDownload>("manualDownloadToolStripMenuItem", f =>
            {
                RadGridView grid = Gui.Find<RadGridView>(f, "grdhardware");
                // Before a row is chosen, a click on column 14 is expected to show no message.
                Gui.Click(grid, 14, 0);
                Assert.Empty(gui.Messages);
                // Column 1 of row 0 chooses the hardware row for the download.
                Gui.Click(grid, 1, 0);
                Gui.Find<RadButton>(f, "btndownload").PerformClick();
                // The download opens a TADataGrid window, whose grdTimeLog lists the stored
                // punches.
                RadGridView records = Gui.Find<RadGridView>(Application.OpenForms.OfType<TADataGrid>().Single(), "grdTimeLog");
                shown = string.Join(";", records.Rows.Select(r => r.Cells["employeecode"].Value + " " + ((DateTime)r.Cells["punchtime"].Value).ToString("HH:mm")));
                // The download cleared the device; a punch made since is cleared by the row's Clear log.
                Assert.Empty(Logs("gate"));
                // A punch added after the download, which the row's Clear log must remove without
                // storing it.
                File.AppendAllLines(Path.Combine(db.Folder, "devices", "gate.txt"), new[] { "log 101|1|0|" + DateTime.Today.ToString("yyyy-MM-dd") + " 07:00:00" });
                Gui.Click(grid, 14, 0);
                Assert.Equal(new[] { "Data downloaded Successfully.", "Log clear successfully... " }, gui.Messages);
            }));
            // Punches are listed newest first, 17:02 before 08:01.
            Assert.Equal("E11 17:02;E11 08:01", shown);
            Assert.Empty(Logs("gate"));
            // Only the two downloaded punches are stored; the 07:00 punch was cleared.
            Assert.Equal("11,101,7;11,101,7", Rows("select employee_fid, employeedevicecode, log_hardware_fid from tbl_TA_TimeLog"));
        }

        [Fact]
        public void A_device_that_does_not_answer_shows_the_error()
        {
            db.Hardware(8, "ZK", "10.0.0.9");
            Gui.Run(gui => gui.FromMain<ManualDownload>("manualDownloadToolStripMenuItem", f =>
            {
                RadGridView grid = Gui.Find<RadGridView>(f, "grdhardware");
                Gui.Click(grid, 1, 0);
                Gui.Find<RadButton>(f, "btndownload").PerformClick();
                // After the failed download, column 14 adds no second message, so Single still
                // holds.
                Gui.Click(grid, 14, 0);
                Assert.Equal("Internal Error Occured : Failed to connect Hardware(10.0.0.9)", gui.Messages.Single());
                Assert.Equal(gui.Messages[0], Gui.Find<RadLabel>(f, "lblstatus").Text);
            }));
            Assert.Equal("0", Rows("select count(*) from tbl_TA_TimeLog"));
        }

        [Theory]
        [InlineData("MSS", "btndownload", "No data Found..")]
        [InlineData("MSS", "btnMsAcessDownload", "No data to Found..")]
        [InlineData("MSA", "btndownload", "OleDb is not implemented.")]
        public void An_MS_SQL_or_MS_Access_row_that_cannot_be_read_reports_it(string type, string button, string message)
        {
            db.Hardware(7, "", "");
            // Connect Timeout=1 limits each connection attempt to one second, so the failing read
            // reports quickly.
            db.Execute("update tbl_TA_hardware set type = '" + type + "', dbPath = '127.0.0.1,1;Connect Timeout=1', dbName = 'punch', dbUsername = 'sa', dbPassword = 'x', dbTablename = 'punches', dbFieldnames = 'code|employeedevicecode,ptime|logtime'");
            Gui.Run(gui => gui.FromMain<ManualDownload>("manualDownloadToolStripMenuItem", f =>
            {
                Gui.Click(Gui.Find<RadGridView>(f, "grdhardware"), 1, 0);
                // For an MS SQL or MS Access row the form shows the Access download button.
                Assert.True(Gui.Find<RadButton>(f, "btnMsAcessDownload").Visible);
                Gui.Find<RadButton>(f, button).PerformClick();
                Assert.Equal(message, gui.Messages.Single());
            }));
        }

        [Theory]
        [InlineData("")]
        [InlineData("de-DE")]
        public void Punches_are_imported_from_a_text_file_once(string culture)
        {
            db.Hardware(7, "ZKSSR", "10.0.0.5");
            db.Execute("insert into tbl_employee (company_fid, employee_pid, employeecode, fname, employeedevicecode) values (1, 11, 'E11', 'Asha', '101')");
            string file = Path.Combine(db.Folder, "punches.txt");
            // A line without its punch time is passed over.
            File.WriteAllLines(file, new[] { "101\t2024/05/02 08:00:00", "103", "102\t2024/05/02 17:00:00" });
            Gui.Run(gui => gui.FromMain<Importfilefromtext>("importFileFromTextToolStripMenuItem", f =>
            {
                // The culture is set on the form's thread; "" is the invariant culture, so the
                // same file must import the same way under both.
                Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                Gui.Find<RadDropDownList>(f, "radddlhardware").SelectedIndex = 1;
                Gui.Find<RadTextBox>(f, "txtfilepath").Text = file;
                Gui.Find<RadButton>(f, "btnimport").PerformClick();
                // A second import of the same file must add nothing; after a line is appended, the
                // third adds only that line.
                Gui.Find<RadButton>(f, "btnimport").PerformClick();
                File.AppendAllLines(file, new[] { "101\t2024/05/03 08:00:00" });
                Gui.Find<RadButton>(f, "btnimport").PerformClick();
                Assert.Equal(new[] { "Data Imported Successfully", "No new record found to be added. Completed.", "Data Imported Successfully" }, gui.Messages);
            }));
            // Device code 102 has no employee, so its log has employee_fid 0; logIP and
            // log_hardware_fid come from the chosen hardware.
            Assert.Equal("11,101,2024-05-02 08:00,10.0.0.5,7;0,102,2024-05-02 17:00,10.0.0.5,7;11,101,2024-05-03 08:00,10.0.0.5,7",
                string.Join(";", db.Query("select employee_fid, employeedevicecode, logtime, logIP, log_hardware_fid from tbl_TA_TimeLog").Rows.Cast<DataRow>()
                    .Select(r => r[0] + "," + r[1] + "," + ((DateTime)r[2]).ToString("yyyy-MM-dd HH:mm") + "," + r[3] + "," + r[4])));
        }

        /// <summary>
        /// Every case must store 2 May 2024 08:00: F300 reads 02/05/2024 with day first, F300PLUS
        /// reads 05/02/2024 with month first, and the third line has one field fewer.
        /// </summary>
        [Theory]
        [InlineData("F300", "1\t1\t101\tAsha\t1\t0\t02/05/2024 08:00:00")]
        [InlineData("F300PLUS", "1\t1\t101\tAsha\t1\t0\t05/02/2024 08:00:00")]
        [InlineData("F300PLUS", "1\t1\t101\tAsha\t1\t05/02/2024 08:00:00")]
        public void The_device_chooses_the_columns_and_date_format_of_an_import(string vendor, string line)
        {
            db.Hardware(7, vendor, "10.0.0.5");
            string file = Path.Combine(db.Folder, "punches.txt");
            // The file ends in a blank line.
            File.WriteAllLines(file, new[] { line, "" });
            Gui.Run(gui => gui.FromMain<Importfilefromtext>("importFileFromTextToolStripMenuItem", f =>
            {
                Gui.Find<RadDropDownList>(f, "radddlhardware").SelectedIndex = 1;
                // The timer is armed before the click, since the click returns only when the
                // dialog closes.
                PickFile(file);
                Gui.Find<RadButton>(f, "btnselectfile").PerformClick();
                Gui.Find<RadButton>(f, "btnimport").PerformClick();
            }));
            Assert.Equal(new DateTime(2024, 5, 2, 8, 0, 0), (DateTime)db.Query("select logtime from tbl_TA_TimeLog where employeedevicecode = '101'").Rows.Cast<DataRow>().Single()[0]);
        }

        [Fact]
        public void Employee_details_list_the_company_employees()
        {
            db.Execute("insert into tbl_ta_branch (company_fid, branch_pid, branchcode, branchname) values (1, 3, 'B3', 'North')");
            db.Execute("insert into tbl_department (company_fid, department_pid, departmentname) values (1, 4, 'Stores')");
            db.Execute("insert into tbl_employee (company_fid, employee_pid, employeecode, fname, lname, employeedevicecode, branch_fid, department_fid, punchstatus) values (1, 11, 'E11', 'Asha', 'Rao', '101', 3, 4, 'IN')");
            // Employee 13 belongs to company 2, so the list must leave it out.
            db.Execute("insert into tbl_employee (company_fid, employee_pid, employeecode, fname, employeedevicecode, branch_fid, department_fid) values (2, 13, 'E13', 'Cy', '103', 3, 4)");
            string shown = "";
            Gui.Run(gui => gui.FromMain<TAEmployee>("menuEmployee", f =>
            {
                // Cells 1 to 6 give code, name, branch, department, device code and punch status.
                shown = string.Join(";", Gui.Find<RadGridView>(f, "radgrdEmployee").Rows.Select(r => string.Join("|", Enumerable.Range(1, 6).Select(i => r.Cells[i].Value))));
            }));
            Assert.Equal("E11|Asha  Rao|North|Stores|101|IN", shown);
        }

        [Fact]
        public void Sync_config_is_saved_and_read_back()
        {
            string read = "", service = "";
            Gui.Run(gui =>
            {
                gui.FromMain<Sync>("menuSync", f =>
                {
                    Gui.Find<RadCheckBox>(f, "chkSync").Checked = true;
                    Gui.Find<RadTextBox>(f, "txtbrowse").Text = "http://sync.test/TA_Sync_Server.aspx";
                    Gui.Find<RadTextBox>(f, "txtsyncTimelog").Text = "5";
                    Gui.Find<RadTextBox>(f, "txtsyncMaster").Text = "60";
                    Gui.Find<RadTextBox>(f, "txtdbcode").Text = "KWA";
                    Gui.Find<RadButton>(f, "btnSubmit").PerformClick();
                });
                // As the service reads it.
                service = Rows("select syncpath, databasecode from tbl_Sync where autosync =1");
                gui.FromMain<Sync>("menuSync", f =>
                {
                    // The second opening must load the saved values and the ticked box.
                    read = string.Join(",", new[] { "txtbrowse", "txtsyncTimelog", "txtsyncMaster", "txtdbcode" }.Select(n => Gui.Find<RadTextBox>(f, n).Text)) + "," + Gui.Find<RadCheckBox>(f, "chkSync").Checked;
                    // Unticking and changing the interval checks that a later save updates the
                    // row.
                    Gui.Find<RadCheckBox>(f, "chkSync").Checked = false;
                    Gui.Find<RadTextBox>(f, "txtsyncTimelog").Text = "10";
                    Gui.Find<RadButton>(f, "btnSubmit").PerformClick();
                });
                Assert.Equal(new[] { "Record update Successfuliy.", "Record update Successfuliy." }, gui.Messages);
            });
            Assert.Equal("http://sync.test/TA_Sync_Server.aspx,KWA", service);
            Assert.Equal("http://sync.test/TA_Sync_Server.aspx,5,60,KWA,True", read);
            // A single row with company 1 shows the second submit updated the saved row instead of
            // adding another.
            Assert.Equal("False,10,60,1,KWA", Rows("select autosync, syncintervalminutes, syncintervalminutesformaster, company_fid, databasecode from tbl_Sync"));
        }
    }
}
