/*
 * Tests that drive AutoManualDowload.download and its related calls against a test database and a
 * device text file, one vendor family per case. Device writes the device description and returns
 * its path, so a test can append more punch lines before downloading again. Download rebuilds the
 * hardware and employee rows, builds the request dictionary that download reads and returns the
 * result string. The tests then read tbl_TA_TimeLog directly to check what was stored, moved or
 * deleted.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Sync_WebRequest;
using Xunit;

namespace EnterpriseApplications.Tests
{
    /// <summary>AutoManualDowload.download as the programs call it, one vendor family each.</summary>
    public class DownloadTests : IDisposable
    {
        /// <summary>
        /// A new Fixture is made for each test and disposed after it, so tests that share the
        /// database run one at a time.
        /// </summary>
        readonly Fixture db = new Fixture();

        public void Dispose()
        {
            db.Dispose();
        }

        /// <summary>A device of the store at 10.0.0.5:4370 with two users' punches.</summary>
        string Device()
        {
            // Four punches today: 101 at 08:00 and 17:00, 102 at 08:30 and 17:30, each written
            // with seconds.
            return db.Device("gate", "ip: 10.0.0.5", "port: 4370", "user 101|Asha|", "user 102|Ravi|",
                "log 101|1|0|" + DateTime.Today.AddHours(8).ToString("yyyy-MM-dd HH:mm:ss"),
                "log 102|1|0|" + DateTime.Today.AddHours(8.5).ToString("yyyy-MM-dd HH:mm:ss"),
                "log 101|1|1|" + DateTime.Today.AddHours(17).ToString("yyyy-MM-dd HH:mm:ss"),
                "log 102|1|1|" + DateTime.Today.AddHours(17.5).ToString("yyyy-MM-dd HH:mm:ss"));
        }

        /// <summary>Downloads device 7 of company 1; Ravi (102) is an employee of the given company.</summary>
        string Download(string vendor, string type = "AutoDownload", int company = 1, int serialPort = 0)
        {
            // Hardware and employee rows are cleared on every call, so a test that downloads twice
            // starts both times from the same rows.
            db.Execute("delete from tbl_TA_hardware");
            db.Hardware(7, vendor, "10.0.0.5", 0, 1);
            db.Execute("delete from tbl_employee");
            db.Execute("insert into tbl_employee (company_fid, employee_pid, employeecode, fname, employeedevicecode) values (1, 11, 'E11', 'Asha', '101')");
            // Only employee 12 (device code 102) takes the company argument; the request below
            // always says company 1.
            db.Execute("insert into tbl_employee (company_fid, employee_pid, employeecode, fname, employeedevicecode) values (" + company + ", 12, 'E12', 'Ravi', '102')");
            HybridDictionary hash = new HybridDictionary();
            hash["Type"] = type;
            hash["hardwareIpAddress"] = "10.0.0.5";
            // A serial port above zero is sent as hardwarePort in place of 4370 and switches the
            // connection type to Serial.
            hash["hardwarePort"] = serialPort > 0 ? serialPort : 4370;
            hash["hardwareVendor"] = vendor;
            hash["hardwareConnectionType"] = serialPort > 0 ? "Serial" : "Ethernet";
            hash["hardwareNo"] = 1;
            hash["hardwareID"] = 7;
            hash["company_fid"] = 1;
            hash["hardwareName"] = "Gate";
            hash["dtOutData"] = OutData();
            // Columns are renamed to the names the download reads, and the default view is sorted
            // by device code.
            DataTable employees = db.Query("select employee_pid, fname as employeename, employeecode as EmployeeCode, employeedevicecode, punchstatus as PunchStatus, '' as departmentname, company_fid from tbl_employee");
            employees.DefaultView.Sort = "employeedevicecode";
            hash["dtEmployeeData"] = employees;
            hash["dtTimeLogConfig"] = db.Query("select * from tbl_TA_TimeLogConfig");
            string result;
            new AutoManualDowload().download(hash, out result);
            return result;
        }

        /// <summary>The punch table that the service hands to the download (CreateHardwareTable).</summary>
        static DataTable OutData()
        {
            DataTable table = new DataTable();
            foreach (string name in new[] { "MachineNo", "EnrollNo", "employeeid", "EnrollMachineNo", "verifyMode", "inOutMode", "hardwareid", "companyid" })
            {
                table.Columns.Add(name, typeof(int));
            }
            foreach (string name in new[] { "EmployeeName", "EmployeeCode", "departmentname", "employeedevicecode", "IP", "recordtype" })
            {
                table.Columns.Add(name, typeof(string));
            }
            table.Columns.Add("downloadtime", typeof(DateTime));
            table.Columns.Add("PunchTime", typeof(DateTime));
            return table;
        }

        /// <summary>Devices that give no seconds are stored at second 1 of the minute.</summary>
        static DateTime Minute(object time)
        {
            DateTime t = (DateTime)time;
            // For example, 17:30:01 becomes 17:30:00, so comparisons ignore the second the device
            // or store added.
            return t.AddSeconds(-t.Second);
        }

        DataTable Logs()
        {
            return db.Query("select employee_fid, employeedevicecode, logtime, log_hardware_fid from tbl_TA_TimeLog order by logtime");
        }

        [Theory]
        [InlineData("E9")]
        [InlineData("F300ALL")]
        [InlineData("F300PLUSALL")]
        [InlineData("REALALL")]
        public void A_second_download_adds_only_the_new_punches(string vendor)
        {
            string device = Device();
            // The second comma-separated field of the result must begin with the hardware name.
            Assert.StartsWith(",Gate", "," + Download(vendor).Split(',')[1]);
            DataTable logs = Logs();
            Assert.Equal(4, logs.Rows.Count);
            // Rows are ordered by time, so row 0 is 101's 08:00 punch, matched to employee_pid 11.
            Assert.Equal(11, logs.Rows[0]["employee_fid"]);
            Assert.Equal("102", logs.Rows[1]["employeedevicecode"]);
            Assert.Equal(DateTime.Today.AddHours(17.5), Minute(logs.Rows[3]["logtime"]));
            Assert.Equal(7, logs.Rows[3]["log_hardware_fid"]);

            // One 18:00 punch for 102 is added; five rows after the second download means the
            // first four were not stored again.
            File.AppendAllText(device, "log 102|1|0|" + DateTime.Today.AddHours(18).ToString("yyyy-MM-dd HH:mm:ss") + "\n");
            Download(vendor);
            logs = Logs();
            Assert.Equal(5, logs.Rows.Count);
            Assert.Equal(DateTime.Today.AddHours(18), Minute(logs.Rows[4]["logtime"]));
        }

        [Theory]
        [InlineData("ZK")]
        [InlineData("F300")]
        [InlineData("REAL")]
        public void A_manual_download_clears_the_device_log(string vendor)
        {
            string device = Device();
            Download(vendor, "ManualDownload");
            Assert.Equal(4, Logs().Rows.Count);
            // After a manual download of these vendors, no line of the device file starts with a
            // punch.
            Assert.DoesNotContain(File.ReadAllLines(device), line => line.StartsWith("log "));
        }

        [Fact]
        public void A_CM_device_is_read_on_its_own_serial_port()
        {
            // The device file names COM port 3, and the request asks for port 3 over a serial
            // connection.
            File.AppendAllText(Device(), "com: 3\n");
            Download("F300PLUSALL", serialPort: 3);
            Assert.Equal(4, Logs().Rows.Count);
        }

        [Fact]
        public void Punches_older_than_90_days_or_ahead_of_the_clock_are_not_stored()
        {
            string device = Device();
            // One punch 91 days back and one 3 days ahead; the count stays at the four punches of
            // today.
            File.AppendAllText(device, "log 101|1|0|" + DateTime.Today.AddDays(-91).ToString("yyyy-MM-dd HH:mm:ss") + "\n"
                + "log 101|1|0|" + DateTime.Today.AddDays(3).ToString("yyyy-MM-dd HH:mm:ss") + "\n");
            Download("REALALL");
            Assert.Equal(4, Logs().Rows.Count);
        }

        [Fact]
        public void Punches_of_another_company_s_employee_keep_their_device()
        {
            Device();
            Download("REALALL", company: 2);
            Download("REALALL", company: 2);
            // Employee 102 belongs to company 2 while the request is for company 1; both downloads
            // together leave four rows, all on device 7.
            Assert.Equal("7,7,7,7", string.Join(",", Logs().Select().Select(r => r["log_hardware_fid"])));
        }

        [Fact]
        public void The_punches_of_a_day_are_listed_whatever_the_culture()
        {
            Device();
            Download("REALALL");
            // A punch ten days old lies outside the range asked below, so each query must return
            // only today's four.
            db.Execute("insert into tbl_TA_TimeLog (employeedevicecode, logtime, uploded) values ('103', '" + DateTime.Today.AddDays(-10).ToString("yyyy-MM-dd") + " 08:00:00', 0)");
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // A German culture changes how dates are written, so the queries must not depend on
            // the thread's culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                HybridDictionary hash = new HybridDictionary();
                hash["Type"] = "TACurrentData";
                hash["dtFrom"] = DateTime.Today;
                hash["dtTo"] = DateTime.Today.AddDays(1).AddSeconds(-1);
                string z;
                Assert.Equal(4, Sqlce.SelectData(hash, out z).Rows.Count);
                hash["isCompanyblank"] = true;
                Assert.Equal(4, Sqlce.SelectData(hash, out z).Rows.Count);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void A_delete_request_clears_the_range_on_each_listed_device()
        {
            Device();
            Download("REALALL");
            // The afternoon punch of 101 is moved to device 8, so deleting on devices 7 and 8 must
            // reach both of 101's punches.
            db.Execute("update tbl_TA_TimeLog set log_hardware_fid = 8 where employeedevicecode = '101' and logtime > '" + DateTime.Today.AddHours(12).ToString("yyyy-MM-dd HH:mm:ss") + "'");
            HybridDictionary hash = new HybridDictionary();
            hash["Type"] = "DeleteLogSql";
            hash["hardwareList"] = "7,8";
            // Each list entry is device code, start and end, split by bars; here 101 over all of
            // today.
            hash["arrlist"] = new ArrayList { "101|" + DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss") + "|" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss") };
            string result;
            new AutoManualDowload().GetStringData(hash, out result);
            Assert.Equal("102,102", string.Join(",", Logs().Select().Select(r => r["employeedevicecode"])));
        }

        [Fact]
        public void The_event_log_keeps_sixty_days()
        {
            // One event 61 days old and one 59 days old; only the older one lies past sixty days.
            db.Execute("insert into tbl_EventLog (Event_DateTime, Event_LogData) values ('" + DateTime.Now.AddDays(-61).ToString("yyyy-MM-dd hh:mm:ss tt") + "', 'old')");
            db.Execute("insert into tbl_EventLog (Event_DateTime, Event_LogData) values ('" + DateTime.Now.AddDays(-59).ToString("yyyy-MM-dd hh:mm:ss tt") + "', 'recent')");
            // The text holds an apostrophe, and the assertion below checks it is stored as
            // written.
            new AutoManualDowload().WriteEventlog("it's new");
            DataTable events = db.Query("select Event_LogData from tbl_EventLog order by Event_DateTime");
            Assert.Equal(new[] { "recent", "it's new" }, new[] { events.Rows[0][0], events.Rows[1][0] });
            Assert.Equal(2, events.Rows.Count);
        }

        [Fact]
        public void A_device_that_does_not_answer_adds_nothing()
        {
            // No device file is written here, and the result is empty; nothing is stored and the
            // failure appears in LogMsg.Message.
            Assert.Equal("", Download("ZKSSR"));
            Assert.Equal(0, Logs().Rows.Count);
            Assert.Contains("Failed to connect Hardware(10.0.0.5)", LogMsg.Message);
        }
    }
}
