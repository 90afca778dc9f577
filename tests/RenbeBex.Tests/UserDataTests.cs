/*
 * Moves users between simulated devices, the program's download files and the database, through
 * the four user screens. Each test first creates device files and hardware rows with the Fixture.
 * It then drives a screen, answers its message boxes or its ExistUserDetails dialog, and checks
 * the device file's user and finger lines, the sorted download lines, or tbl_EmployeeDeviceData.
 * Downloaded snapshots the downloads folder around a run so that only the files made by that run
 * are read and then removed.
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
    /// <summary>Users moved between devices, the download file and the database: Download UserInfo,
    /// Upload UserInfo, Get Register User Details and Set Username.</summary>
    public class UserDataTests : IDisposable
    {
        /// <summary>
        /// The first line of every download file. Downloaded skips it, and the upload tests write
        /// it first, so its exact text, trailing spaces included, has to match.
        /// </summary>
        const string Header = "DateTime || Employee Device code || Employee Data || Template Version || Template Type || Template Group || Password  ";

        // Where Download UserInfo writes its files: beside the program (here the test host).
        static readonly string Downloads = Path.Combine(Application.StartupPath, "EvnolixEmployeeDeviceData");

        /// <summary>
        /// A fresh Fixture for each test instance. Dispose releases it.
        /// </summary>
        readonly Fixture db = new Fixture();

        public void Dispose()
        {
            db.Dispose();
        }

        /// <summary>
        /// Keeps only the lines of devices/&lt;device&gt;.txt that start with one of the prefixes,
        /// in file order. For example, Lines("b", "user ", "finger ") drops every other kind of
        /// line.
        /// </summary>
        string[] Lines(string device, params string[] kinds)
        {
            return File.ReadAllLines(Path.Combine(db.Folder, "devices", device + ".txt")).Where(l => kinds.Any(l.StartsWith)).ToArray();
        }

        /// <summary>
        /// Ticks the single CheckBox hosted on the grid's inner DataGridView. The tests that use it
        /// then expect every row to be taken.
        /// </summary>
        static void TickAll(RadGridView grid)
        {
            grid.Controls.OfType<DataGridView>().First().Controls.OfType<CheckBox>().Single().Checked = true;
        }

        /// <summary>The sorted lines, date left out, of the download files that run writes; the files are then removed.</summary>
        static string[] Downloaded(Action run)
        {
            // Remembers whether the folder existed so that it is deleted afterwards only if the
            // run created it, and files that were already there are left alone.
            bool existed = Directory.Exists(Downloads);
            string[] before = existed ? Directory.GetFiles(Downloads) : new string[0];
            run();
            string[] made = Directory.GetFiles(Downloads).Except(before).ToArray();
            // Cuts everything up to the first "||", so a line "D||1001||X" becomes "1001||X". The
            // lines are then sorted so the result doesn't depend on the order of the files or of
            // the writes.
            string[] lines = made.SelectMany(File.ReadAllLines).Where(l => l != Header).Select(l => l.Substring(l.IndexOf("||") + 2)).OrderBy(l => l).ToArray();
            Array.ForEach(made, File.Delete);
            if (!existed)
            {
                Directory.Delete(Downloads);
            }
            return lines;
        }

        [Theory]
        [InlineData("ZKSSR")]
        [InlineData("ZK")]
        public void DownloadWritesTheUsersToTheFileAndTheDatabase(string vendor)
        {
            // User 1001 has password 1234, a card and finger index 6. User 1002 has no card and
            // finger index 1. The fpversion line gives 10.
            db.Device("a", "ip: 10.0.0.1", "port: 4370", "fpversion: 10", "user 1001|Asha|1234|14|1|8834512", "finger 1001|6|1|TVNTUzIx", "user 1002|Ben||0|1|", "finger 1002|1|1|QUJD");
            db.Hardware(1, vendor, "10.0.0.1");
            string[] lines = Downloaded(() => Gui.Run(gui => gui.FromMain<DownloadEmployeeDeviceData>("downloadUserInfoToolStripMenuItem", f =>
            {
                // Across these tests, index n picks the n-th hardware row added.
                Gui.Find<RadDropDownList>(f, "ddlDevice").SelectedIndex = 1;
                Gui.Find<RadButton>(f, "btnGetUserInfo").PerformClick();
                TickAll(Gui.Find<RadGridView>(f, "grdUserInfo"));
                Gui.Find<CheckBox>(f, "chkSavetoLocalDb").Checked = true;
                Gui.Find<RadButton>(f, "btnDownload").PerformClick();
                Assert.Equal("Data Downloaded Successfully... ", gui.Messages.Single());
            })));
            // Traced from the device data: 1001's card gives a Card row, finger index 6 gives
            // "Finger 7", and 1001's password is repeated on each of its rows. 1002 has no card,
            // so it gets a finger row only, "Finger 2". The version is 10 for all three rows.
            Assert.Equal(new[] { "1001||8834512||10||Card||Card||1234", "1001||TVNTUzIx||10||Finger 7||Finger||1234", "1002||QUJD||10||Finger 2||Finger||" }, lines);
            // The same three records are expected in the database, with their fields joined by
            // "|".
            Assert.Equal(new[] { "1001|8834512|10|Card|Card|1234", "1001|TVNTUzIx|10|Finger 7|Finger|1234", "1002|QUJD|10|Finger 2|Finger|" },
                db.Query("select employeedevicecode, employeedevicedata, templateversion, templatetype, templategroup, password from tbl_EmployeeDeviceData order by 1, 2")
                    .Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
        }

        [Fact]
        public void DownloadTakesOnlyTheTickedRowsAndReplacesAUsersSavedRows()
        {
            db.Device("a", "ip: 10.0.0.1", "port: 4370", "fpversion: 9", "user 1001|Asha||0|1|", "finger 1001|0|1|TVNT", "user 1002|Ben||0|1|", "finger 1002|1|1|QUJD");
            db.Hardware(1, "ZKSSR", "10.0.0.1");
            // An existing row for 1001 that the download is expected to replace.
            db.Execute("insert into tbl_EmployeeDeviceData (employeedevicecode, employeedevicedata, templateversion, templatetype, templategroup, password, updated) values (1001, 'OLD', 9, 'Finger 3', 'Finger', '', 1)");
            string[] lines = Downloaded(() => Gui.Run(gui => gui.FromMain<DownloadEmployeeDeviceData>("downloadUserInfoToolStripMenuItem", f =>
            {
                RadGridView grid = Gui.Find<RadGridView>(f, "grdUserInfo");
                Gui.Find<RadDropDownList>(f, "ddlDevice").SelectedIndex = 1;
                Gui.Find<RadButton>(f, "btnGetUserInfo").PerformClick();
                // Three downloads: first with nothing ticked, then after a click on row 0, then
                // after a click on row 1. Only two of them answer a box.
                Gui.Find<CheckBox>(f, "chkSavetoLocalDb").Checked = true;
                Gui.Find<RadButton>(f, "btnDownload").PerformClick();
                Gui.Click(grid, 0, 0);
                Gui.Find<RadButton>(f, "btnDownload").PerformClick();
                Gui.Click(grid, 0, 1);
                Gui.Find<RadButton>(f, "btnDownload").PerformClick();
                Assert.Equal(2, gui.Messages.Count);
            })));
            // Each user appears once across all the files written, with version 9 from the device
            // and finger index 0 shown as "Finger 1".
            Assert.Equal(new[] { "1001||TVNT||9||Finger 1||Finger||", "1002||QUJD||9||Finger 2||Finger||" }, lines);
            // One row per user remains, and 1001's OLD data is replaced by TVNT.
            Assert.Equal(new object[] { "TVNT", "QUJD" }, db.Query("select employeedevicedata from tbl_EmployeeDeviceData order by employeedevicecode").Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Theory]
        [InlineData("ZKSSR", 1)]
        [InlineData("ZK", 0)]
        public void UploadWritesTheFilesUsersToTheDevice(string vendor, int flag)
        {
            // Device b already holds user 1001, named Old with password 99 and privilege 3.
            db.Device("b", "ip: 10.0.0.2", "port: 4370", "fpversion: 10", "user 1001|Old|99|3|1|");
            db.Hardware(2, vendor, "10.0.0.2");
            string file = Path.Combine(db.Folder, "users.txt");
            // Four records for three users. 1003's card value is 0, and 1002's template is version
            // 9.
            File.WriteAllLines(file, new[] { Header, "05-01-2024 08:00 AM||1001||TVNTUzIx||10||Finger 1||Finger||1234", "05-01-2024 08:00 AM||1001||8834512||10||Card||Card||1234",
                "05-01-2024 08:00 AM||1002||QUJD||9||Finger 2||Finger||", "05-01-2024 08:00 AM||1003||0||10||Card||Card||77" });
            Gui.Run(gui => gui.FromMain<UploadUserInfo>("uploadUserInfoToolStripMenuItem", f =>
            {
                Gui.Find<TextBox>(f, "txtFilePath").Text = file;
                Gui.Find<RadButton>(f, "btnGetFileInfo").PerformClick();
                Gui.Find<RadDropDownList>(f, "ddlHardware").SelectedIndex = 1;
                TickAll(Gui.Find<RadGridView>(f, "grdUserInfo"));
                Gui.Find<RadButton>(f, "btnUpload").PerformClick();
                Assert.Equal("Data Uploaded Successfully.. ", gui.Messages.Single());
            }));
            // Traced from the file: 1001 gets the file's password and card, and its name and
            // privilege are reset. Card 0 leaves 1003's card field empty. The third finger field
            // is 1 for ZKSSR and 0 for ZK.
            Assert.Equal(new[] { "user 1001||1234|0|1|8834512", "finger 1001|0|" + flag + "|TVNTUzIx", "user 1002|||0|1|", "finger 1002|1|" + flag + "|QUJD", "user 1003||77|0|1|" }, Lines("b", "user ", "finger "));
        }

        [Theory]
        [InlineData("fpversion: 9", new[] { "TemplateVersion higher then the device data cannot be uploded... ", "Error in uploading data to device " })]
        [InlineData("# no template version", new[] { "Error in uploading data to device " })]
        public void UploadReportsTemplatesTheDeviceDoesNotTake(string version, string[] messages)
        {
            // The version line is either a lower fpversion or a line that gives no version.
            db.Device("b", "ip: 10.0.0.2", "port: 4370", version);
            db.Hardware(2, "ZKSSR", "10.0.0.2");
            string file = Path.Combine(db.Folder, "users.txt");
            File.WriteAllLines(file, new[] { Header, "05-01-2024 08:00 AM||1001||TVNTUzIx||10||Finger 1||Finger||" });
            Gui.Run(gui => gui.FromMain<UploadUserInfo>("uploadUserInfoToolStripMenuItem", f =>
            {
                Gui.Find<TextBox>(f, "txtFilePath").Text = file;
                Gui.Find<RadButton>(f, "btnGetFileInfo").PerformClick();
                Gui.Find<RadDropDownList>(f, "ddlHardware").SelectedIndex = 1;
                TickAll(Gui.Find<RadGridView>(f, "grdUserInfo"));
                Gui.Find<RadButton>(f, "btnUpload").PerformClick();
                // A device at version 9 raises the version box before the error. With no version,
                // only the error is raised.
                Assert.Equal(messages, gui.Messages);
            }));
            // In both cases nothing reaches the device file.
            Assert.Empty(Lines("b", "user ", "finger "));
        }

        [Theory]
        [InlineData("F300", "btnYes", new[] { "user 1001|Old|11|0|1|555", "finger 1001|0|0|AAAA", "user 1002||22|3|1|", "finger 1002|2|0|BBBB" })]
        [InlineData("F300PLUS", "btnSkip", new[] { "user 1001|Old|99|0|1|", "user 1002||22|3|1|", "finger 1002|2|0|BBBB" })]
        public void UploadBetweenDevicesOfTheSb100AndCmControls(string vendor, string answer, string[] expected)
        {
            // Device a is the source. b already has 1001, and c has other users.
            db.Device("a", "ip: 10.0.0.1", "port: 4370", "user 1001|Asha|11|0|1|555", "finger 1001|0|1|AAAA", "user 1002|Ben|22|3|1|", "finger 1002|2|1|BBBB");
            db.Device("b", "ip: 10.0.0.2", "port: 4370", "user 1001|Old|99|0|1|");
            db.Device("c", "ip: 10.0.0.3", "port: 4370", "user 1005|Dan|66|0|1|");
            db.Hardware(1, vendor, "10.0.0.1");
            db.Hardware(2, vendor, "10.0.0.2");
            db.Hardware(3, vendor, "10.0.0.3");
            // Main hides the Get Register User Details item; its handler opens the screen so.
            Gui.Run(gui => gui.Modal<BackUpData>(() => new BackUpData().ShowDialog(), f =>
            {
                // Choosing device c before a makes the selection change to a after another device
                // has been loaded.
                Gui.Find<RadDropDownList>(f, "ddlhardware1").SelectedIndex = 3;
                Gui.Find<RadDropDownList>(f, "ddlhardware1").SelectedIndex = 1;
                Gui.Find<RadDropDownList>(f, "ddlhardware2").SelectedIndex = 2;
                TickAll(Gui.Find<RadGridView>(f, "grduser2"));
                // The upload opens ExistUserDetails, and the answer decides 1001's fate on b.
                // btnYes replaces its password, card and finger with a's data, while btnSkip keeps
                // b's 1001 and adds only 1002. In both cases the name stays as b had it, and 1002
                // arrives without a's name.
                gui.Modal<ExistUserDetails>(() => Gui.Find<RadButton>(f, "radbtnupload").PerformClick(), exist => Gui.Find<RadButton>(exist, answer).PerformClick());
                Assert.Equal("Data uploded to device.", gui.Messages.Single());
            }));
            Assert.Equal(expected, Lines("b", "user ", "finger "));
        }

        [Fact]
        public void CmDevicesOnASerialPortOtherThanOne()
        {
            db.Device("a", "com: 2", "user 1001|Asha|11|0|1|", "finger 1001|0|1|AAAA");
            db.Device("b", "com: 3");
            db.Hardware(1, "F300PLUS", "");
            db.Hardware(2, "F300PLUS", "");
            // Port = pid + 1 gives hardware 1 port 2 and hardware 2 port 3, matching the com lines
            // of devices a and b.
            db.Execute("update tbl_TA_hardware set hardwareconnectiontype = 'Serial', hardwareport = hardware_pid + 1");
            Gui.Run(gui => gui.Modal<BackUpData>(() => new BackUpData().ShowDialog(), f =>
            {
                Gui.Find<RadDropDownList>(f, "ddlhardware1").SelectedIndex = 1;
                Gui.Find<RadDropDownList>(f, "ddlhardware2").SelectedIndex = 2;
                TickAll(Gui.Find<RadGridView>(f, "grduser2"));
                gui.Modal<ExistUserDetails>(() => Gui.Find<RadButton>(f, "radbtnupload").PerformClick(), exist => Gui.Find<RadButton>(exist, "btnYes").PerformClick());
                Assert.Equal("Data uploded to device.", gui.Messages.Single());
            }));
            // Set Username is run on device b after the upload, with no employee rows in the
            // database.
            Gui.Run(gui => gui.FromMain<SetUserName>("setUsernameToolStripMenuItem", f =>
            {
                Gui.Find<RadDropDownList>(f, "ddlhardware").SelectedIndex = 2;
                TickAll(Gui.Find<RadGridView>(f, "grduser2"));
                Gui.Find<RadButton>(f, "btnSetUsername").PerformClick();
                Assert.Equal("Username set successfully.", gui.Messages.Single());
            }));
            // User 1001 ends with an empty name and card, and its finger's third field is 0.
            Assert.Equal(new[] { "user 1001||11|0|1|", "finger 1001|0|0|AAAA" }, Lines("b", "user ", "finger "));
        }

        [Theory]
        [InlineData("ZKSSR", "Ann B Lee", "Benjamin K Odetola")]
        [InlineData("ZK", "Ann B Lee", "Benjamin K Odetola")]
        [InlineData("F300", "Ann B Lee", "Benjamin K Odetola")]
        [InlineData("F300PLUS", "Ann B L", "Benjami")]
        public void SetUsernameGivesTheDevicesUsersTheEmployeesNames(string vendor, string first, string second)
        {
            // User 1003 has no matching employee, so its name Cy is expected to stay.
            db.Device("a", "ip: 10.0.0.1", "port: 4370", "user 1001|x|11|0|1|555", "user 1002|Ben|22|3|1|", "user 1003|Cy||0|1|");
            db.Hardware(1, vendor, "10.0.0.1");
            db.Execute("insert into tbl_ta_branch (company_fid, branch_pid, branchname) values (1, 1, 'North')");
            db.Execute("insert into tbl_department (company_fid, department_pid, departmentname) values (1, 1, 'Stores')");
            db.Execute("insert into tbl_employee (company_fid, employee_pid, employeecode, fname, mname, lname, employeedevicecode, branch_fid, department_fid) values (1, 11, 'E11', 'Ann', 'B', 'Lee', '1001', 1, 1)");
            db.Execute("insert into tbl_employee (company_fid, employee_pid, employeecode, fname, mname, lname, employeedevicecode, branch_fid, department_fid) values (1, 12, 'E12', 'Benjamin', 'K', 'Odetola', '1002', 1, 1)");
            Gui.Run(gui => gui.FromMain<SetUserName>("setUsernameToolStripMenuItem", f =>
            {
                Gui.Find<RadDropDownList>(f, "ddlhardware").SelectedIndex = 1;
                // The ZK vendors list users in grduser, and the other vendors in grduser2.
                TickAll(Gui.Find<RadGridView>(f, vendor.StartsWith("ZK") ? "grduser" : "grduser2"));
                Gui.Find<RadButton>(f, "btngetusername").PerformClick();
                Gui.Find<RadButton>(f, "btnSetUsername").PerformClick();
                Assert.Equal("Username set successfully.", gui.Messages.Single());
            }));
            // The name is first, middle and last joined by spaces. For F300PLUS it is cut to seven
            // characters: "Ann B Lee" becomes "Ann B L" and "Benjamin K Odetola" becomes
            // "Benjami".
            Assert.Equal(new[] { "user 1001|" + first + "|11|0|1|555", "user 1002|" + second + "|22|3|1|", "user 1003|Cy||0|1|" }, Lines("a", "user "));
        }

        [Fact]
        public void SetUsernameOnACmDeviceThatNoLongerAnswers()
        {
            // Device returns the path of the device file, which is deleted below.
            string file = db.Device("a", "ip: 10.0.0.1", "port: 4370", "user 1001|x|11|0|1|");
            db.Hardware(1, "F300PLUS", "10.0.0.1");
            Gui.Run(gui => gui.FromMain<SetUserName>("setUsernameToolStripMenuItem", f =>
            {
                Gui.Find<RadDropDownList>(f, "ddlhardware").SelectedIndex = 1;
                // The file is removed after the device is chosen and before the set runs, so the
                // set finds no device.
                File.Delete(file);
                TickAll(Gui.Find<RadGridView>(f, "grduser2"));
                Gui.Find<RadButton>(f, "btnSetUsername").PerformClick();
                Assert.Equal("Error in connecting with device.", gui.Messages.Single());
            }));
        }
    }
}
