/*
 * Runs the desktop program's jobs end to end: each test seeds its own Fixture database, drives a
 * screen on the UI thread through Gui, and then checks the answered message boxes and the rows
 * left in the database. xUnit makes a new instance for each test, so every test gets a fresh
 * Fixture, which Dispose releases. Checks inside Gui.Run fail on the UI thread and are rethrown on
 * the test thread by Run. Checks after Run read values captured into locals or read the database
 * once the screen is closed.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using EnterpriseApplications.Tests;
using Sync_WebRequest;
using Telerik.WinControls.UI;
using Xunit;

namespace RenbeBex.Tests
{
    /// <summary>The desktop program's jobs, each through the screen as the program opens it.</summary>
    public class ScreenTests : IDisposable
    {
        readonly Fixture db = new Fixture();

        public void Dispose()
        {
            db.Dispose();
        }

        /// <summary>
        /// Flattens a query result into one string, with fields joined by "," and rows by ";". For
        /// example, rows (1, C1) and (3, North) give "1,C1;3,North", and an empty result gives "".
        /// </summary>
        string Rows(string sql)
        {
            return string.Join(";", db.Query(sql).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
        }

        [Theory]
        [InlineData("123", DialogResult.OK, 1, "admin", "")]
        [InlineData("12", DialogResult.Cancel, 0, "", "Invalid company, user name or password.")]
        public void The_login_takes_a_user_of_the_company(string password, DialogResult result, int company, string user, string message)
        {
            // AppManager's values are static and outlive a test, so they are cleared here;
            // otherwise a login left over from an earlier test could satisfy the checks below.
            AppManager.CompanyID = 0;
            AppManager.LoginUserName = "";
            // ShowDialog's result is set by the open action on the UI thread and checked only
            // after Run has joined that thread.
            DialogResult answer = DialogResult.None;
            Gui.Run(gui =>
            {
                gui.Modal<Login>(() => answer = new Login().ShowDialog(), f =>
                {
                    Gui.Find<RadTextBox>(f, "txtUserName").Text = "admin";
                    Gui.Find<RadTextBox>(f, "txtPassword").Text = password;
                    Gui.Find<RadButton>(f, "btnLogin").PerformClick();
                });
                // The boxes' texts are joined with no separator, so a login that raises no box
                // compares equal to the expected "".
                Assert.Equal(message, string.Join("", gui.Messages));
            });
            Assert.Equal(result, answer);
            Assert.Equal(company, AppManager.CompanyID);
            Assert.Equal(user, AppManager.LoginUserName);
        }

        [Theory]
        [InlineData("")]
        [InlineData("de-DE")]
        public void Attendance_records_show_between_two_dates(string culture)
        {
            db.Execute("insert into tbl_employee (company_fid, employee_pid, employeecode, fname, employeedevicecode) values (1, 11, 'E11', 'Asha', '101')");
            // Today's midnight three days back, so the four logs land at 09:00 on that day, at
            // 09:00 and 17:00 the next day, and at 09:00 the day after.
            DateTime day = DateTime.Today.AddDays(-3);
            foreach (double hours in new[] { 9, 33, 41, 57 })
            {
                db.Execute("insert into tbl_TA_TimeLog (company_fid, employee_fid, employeedevicecode, logtime, uploded) values (1, 11, '101', '" + day.AddHours(hours).ToString("yyyy-MM-dd HH:mm:ss") + "', 0)");
            }
            string shown = "";
            Gui.Run(gui => gui.FromMain<TADataGrid>("menuCurrentData", f =>
            {
                // The culture is set on the UI thread after the screen has opened but before Show
                // runs. The empty name gives the invariant culture, so the same filter is run
                // under two different date formats.
                Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                // From and To are the same day, day + 1, so only the logs at hours 33 and 41 are
                // in range.
                Gui.Find<DateTimePicker>(f, "dtFrom").Value = day.AddDays(1);
                Gui.Find<DateTimePicker>(f, "dtTo").Value = day.AddDays(1);
                Gui.Find<RadButton>(f, "btnShow").PerformClick();
                shown = string.Join(";", Gui.Find<RadGridView>(f, "grdTimeLog").Rows.Select(r => r.Cells["employeecode"].Value + " " + ((DateTime)r.Cells["punchtime"].Value).ToString("dd HH")));
            }));
            // Only the two logs of day + 1 are expected, with the 17:00 one listed before the
            // 09:00 one.
            Assert.Equal("E11 " + day.AddHours(41).ToString("dd HH") + ";E11 " + day.AddHours(33).ToString("dd HH"), shown);
        }

        [Fact]
        public void The_download_schedule_is_saved_and_read_back()
        {
            string read = "";
            Gui.Run(gui =>
            {
                gui.FromMain<Config>("menuConfig", f =>
                {
                    Gui.Find<RadCheckBox>(f, "chkAutoDownload").Checked = true;
                    Gui.Find<RadTextBox>(f, "txtMinute").Text = "15";
                    Gui.Find<RadCheckBox>(f, "chkAutoClear").Checked = true;
                    Gui.Find<RadButton>(f, "btnSave").PerformClick();
                });
                // A second Main and Config are built here, so the values read back can only come
                // from what the first save stored. chkAutoSave was never ticked, so it reads
                // False.
                gui.FromMain<Config>("menuConfig", f =>
                {
                    read = string.Join(",", new[] { "chkAutoDownload", "chkAutoSave", "chkAutoClear" }.Select(n => Gui.Find<RadCheckBox>(f, n).Checked)) + "," + Gui.Find<RadTextBox>(f, "txtMinute").Text;
                    Gui.Find<RadTextBox>(f, "txtMinute").Text = "30";
                    Gui.Find<RadButton>(f, "btnSave").PerformClick();
                });
                // Each of the two saves answers one box with the same text.
                Assert.Equal(new[] { "Config saved.", "Config saved." }, gui.Messages);
            });
            Assert.Equal("True,False,True,15", read);
            // As the service reads it.
            Assert.Equal("1,30,False,True", Rows("select company_fid, schedulebyminute, autosave, autoclear from tbl_TA_TimeLogConfig where autodownload ='True'"));
        }

        [Theory]
        [InlineData("123", "456", "Password changed.", "456")]
        [InlineData("12", "456", "The old password is wrong.", "123")]
        [InlineData("123", "", "The new password and its confirmation must match.", "123")]
        public void A_password_is_changed_with_the_old_one(string old, string confirm, string message, string stored)
        {
            // The password row checked afterwards is admin's, the user set here as logged in.
            AppManager.LoginUserName = "admin";
            Gui.Run(gui =>
            {
                gui.FromMain<ChangePassword>("menuPassword", f =>
                {
                    Gui.Find<RadTextBox>(f, "txtOld").Text = old;
                    // The new password is always "456", and only the confirmation varies. In the
                    // third case it is empty, so the two don't match and the stored "123" stays.
                    Gui.Find<RadTextBox>(f, "txtNew").Text = "456";
                    Gui.Find<RadTextBox>(f, "txtConfirm").Text = confirm;
                    Gui.Find<RadButton>(f, "btnChange").PerformClick();
                });
                Assert.Equal(message, gui.Messages.Single());
            });
            // The password is read after the screen has closed. It changes only in the first case.
            Assert.Equal(stored, Rows("select loginpassword from tbl_user where loginusername = 'admin'"));
        }

        [Fact]
        public void Manual_request_syncs_the_masters_and_uploads_the_time_logs()
        {
            // Binding to port 0 lets the system choose a free port. The listener is stopped so the
            // sync server can take that port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string folder = Path.Combine(db.Folder, "server");
            // KWA is the databasecode given to tbl_Sync below, and the files for that database go
            // under it.
            Directory.CreateDirectory(Path.Combine(folder, "KWA"));
            string[] queries = { "select company_pid,companycode,companyname from tbl_company", "select hardware_pid, hardwarename, hardwarecode, hardwarenumber, hardwareconnectiontype, hardwareIPaddress, hardwareboundrate, hardwaretype, hardwarefacilityno,hardwarefacilityname, location_fid, company_fid, hardwareport, hardwarevendor,type, dbPath, dbUsername, dbPassword, dbTablename,  dbFieldnames, primaryKey, dbName, fetchdatafordevice from tbl_TA_hardware", "select company_fid,branch_pid,branchcode,branchname,branchcity,branchstate from tbl_ta_branch", "select * from tbl_department", "select * from tbl_TA_location", "select * from tbl_employee" };
            string[] rows = { "1\tC1\tMain works", null, "1\t3\tB3\tNorth\t\t", null, null, "1\t11\tE11\tAsha\t\t\t3\t\t101\t" };
            // The loop pairs queries, rows and SyncServer.Server.Tables by position. Each file's
            // header uses the local table's own column names and type names, and a null row leaves
            // a file with its header only.
            for (int i = 0; i < 6; i++)
            {
                string header = string.Join("\t", db.Query(queries[i]).Columns.Cast<DataColumn>().Select(c => c.ColumnName + ":" + c.DataType.Name));
                File.WriteAllLines(Path.Combine(folder, "KWA", SyncServer.Server.Tables[i] + ".tsv"), new[] { header, rows[i] }.Where(l => l != null));
            }
            // autosync 0 leaves syncing to the buttons pressed below, and syncpath points at the
            // local server on the chosen port.
            db.Execute("insert into tbl_Sync (autosync, syncpath, syncintervalminutes, syncintervalminutesformaster, company_fid, databasecode) values (0, 'http://127.0.0.1:" + port + "/TA_Sync_Server.aspx', 5, 60, 1, 'KWA')");
            db.Execute("insert into tbl_TA_TimeLog (company_fid, employee_fid, employeedevicecode, logtime, uploded) values (1, 11, '101', '2024-05-02 08:00:00', 0)");
            db.Execute("insert into tbl_TA_TimeLog (company_fid, employee_fid, employeedevicecode, logtime, uploded) values (1, 11, '101', '2024-05-02 17:00:00', 0)");
            string[] logs = new string[2];
            using (SyncServer.Server.Start(port, folder))
            {
                Gui.Run(gui => gui.FromMain<WebRequestMaster>("menuWebRequest", f =>
                {
                    // Pass 1 presses the masters button and pass 2 the time-log button. Each press
                    // opens an HTTPWebRequest dialog, whose log text is kept in logs[menu - 1].
                    foreach (int menu in new[] { 1, 2 })
                    {
                        gui.Modal<HTTPWebRequest>(() => Gui.Find<RadButton>(f, menu == 1 ? "btnmasterLog" : "btnTimeLog").PerformClick(), h => logs[menu - 1] = Gui.Find<RadTextBox>(h, "txtLog").Text);
                    }
                }));
            }
            Assert.Contains("Successfully Data Download", logs[0]);
            // The company, branch and employee values match the rows written to the server's
            // files.
            Assert.Equal("1,C1;3,North;11,E11", Rows("select company_pid, companycode from tbl_company") + ";" + Rows("select branch_pid, branchname from tbl_ta_branch") + ";" + Rows("select employee_pid, employeecode from tbl_employee"));
            Assert.Contains(" __ 00002 Remote", logs[1]);
            // Grouping by uploded returns one group, True with a count of 2, so both logs seeded
            // as 0 were marked as uploaded.
            Assert.Equal("True,2", Rows("select uploded, count(*) from tbl_TA_TimeLog group by uploded"));
        }
    }
}
