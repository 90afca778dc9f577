/*
 * Calls WebRequestServer's upload and master sync directly with their pipe-joined argument strings
 * against a local SyncServer.Server that answers from one folder per database code; only KWA
 * exists, so NOPE is refused. The constructor picks a free loopback port and starts the server for
 * each test, and Dispose stops it before the fixture folder is deleted. ServerTables writes table
 * files whose headers copy the local column types, Logs inserts time logs, and Rows flattens
 * results into comparable strings. Tests check the local tables afterwards, and LogMsg.Message for
 * refusals.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using Sync_WebRequest;
using Xunit;

namespace EnterpriseApplications.Tests
{
    /// <summary>
    /// The master sync and the time-log upload as the CalveLix service sends them
    /// ("syncpath|databasecode|company_fid" and "syncpath|databasecode"), against the sync server
    /// stand-in on a free local port, whose database code KWA is a folder of table files.
    /// </summary>
    public class SyncTests : IDisposable
    {
        /// <summary>
        /// A new fixture for each test, as xUnit makes a new instance per test.
        /// </summary>
        readonly Fixture db = new Fixture();
        readonly SyncServer.Server server;
        readonly string path;
        /// <summary>
        /// Shared by every Logs call in a test, so each inserted log gets a distinct time and later
        /// calls continue after earlier ones.
        /// </summary>
        int minute;

        public SyncTests()
        {
            // Port 0 lets the system pick a free loopback port; the listener is stopped at once so
            // the server can bind that number.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // KWA is the only database code folder, so any other code has no tables to answer
            // from.
            Directory.CreateDirectory(Path.Combine(db.Folder, "server", "KWA"));
            server = SyncServer.Server.Start(port, Path.Combine(db.Folder, "server"));
            path = "http://127.0.0.1:" + port + "/TA_Sync_Server.aspx";
        }

        public void Dispose()
        {
            // The server is stopped first, before its folder inside the fixture is deleted.
            server.Dispose();
            db.Dispose();
        }

        /// <summary>
        /// Writes the server's six tables with the columns of the local queries, each holding the
        /// given rows that start with its name ("employee\t1\t13\t...").
        /// </summary>
        void ServerTables(params string[] rows)
        {
            // The queries must stand in the same order as SyncServer.Server.Tables, since index i
            // pairs a query with a table name.
            string[] queries = { "select company_pid,companycode,companyname from tbl_company", "select hardware_pid, hardwarename, hardwarecode, hardwarenumber, hardwareconnectiontype, hardwareIPaddress, hardwareboundrate, hardwaretype, hardwarefacilityno,hardwarefacilityname, location_fid, company_fid, hardwareport, hardwarevendor,type, dbPath, dbUsername, dbPassword, dbTablename,  dbFieldnames, primaryKey, dbName, fetchdatafordevice from tbl_TA_hardware", "select company_fid,branch_pid,branchcode,branchname,branchcity,branchstate from tbl_ta_branch", "select * from tbl_department", "select * from tbl_TA_location", "select * from tbl_employee" };
            for (int i = 0; i < 6; i++)
            {
                string name = SyncServer.Server.Tables[i];
                // Fill gives the columns even for an empty table, so the header is built from the
                // local schema, as in "company_pid:Int32" tab "companycode:String".
                string header = string.Join("\t", db.Query(queries[i]).Columns.Cast<DataColumn>().Select(c => c.ColumnName + ":" + c.DataType.Name));
                // A row "employee\t1\t13" goes to employee.tsv as "1\t13"; the name plus its tab
                // is cut off, and the tab keeps one table name from matching rows of a longer one.
                File.WriteAllLines(Path.Combine(db.Folder, "server", "KWA", name + ".tsv"), new[] { header }.Concat(rows.Where(r => r.StartsWith(name + "\t")).Select(r => r.Substring(name.Length + 1))));
            }
        }

        /// <summary>Time logs of one minute apart from 8:00, for employee 11 (device code 101) or, with 0, for no employee.</summary>
        void Logs(int count, int employee)
        {
            using (SqlCeConnection connection = new SqlCeConnection(AppManager.ConnectionString))
            {
                connection.Open();
                for (int i = 0; i < count; i++)
                {
                    // Employee 0 means a log for no employee; the device code is always 101 and
                    // the hardware 7.
                    SqlCeCommand command = new SqlCeCommand("insert into tbl_TA_TimeLog (company_fid, employee_fid, employeedevicecode, logtime, log_hardware_fid, uploded) values (1, @employee, '101', @time, 7, 0)", connection);
                    command.Parameters.AddWithValue("@employee", employee);
                    // minute++ advances the shared counter: after Logs(1, 0) and Logs(501, 11) the
                    // 502 logs run from 08:00 to 16:21.
                    command.Parameters.AddWithValue("@time", DateTime.Today.AddHours(8).AddMinutes(minute++));
                    command.ExecuteNonQuery();
                }
            }
        }

        string Rows(string sql)
        {
            // Columns are joined by commas and rows by semicolons; a DBNull prints as an empty
            // string.
            return string.Join(";", db.Query(sql).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
        }

        [Fact]
        public void The_master_sync_mirrors_the_server_tables()
        {
            // Company 3 exists only locally, so the mirror must remove it.
            db.Execute("insert into tbl_company (company_pid, companycode, companyname) values (3, 'OLD', 'Closed works')");
            db.Execute("insert into tbl_employee (company_fid, employee_pid, employeecode, fname, employeedevicecode) values (1, 11, 'E11', 'Asha', '101')");
            db.Execute("insert into tbl_employee (company_fid, employee_pid, employeecode, fname, employeedevicecode) values (1, 12, 'E12', 'Ravi', '102')");
            // The device data and the time log for code 103 have no company or employee;
            // afterwards the log is expected to carry company 2 and employee 13 from the server's
            // employee row, and the device data to be marked updated.
            db.Execute("insert into tbl_EmployeeDeviceData (employeedevicecode, employeedevicedata, updated) values (103, 'x,y|z', 0)");
            db.Execute("insert into tbl_TA_TimeLog (employeedevicecode, logtime, uploded) values ('103', '2024-05-02 08:00:00', 0)");
            ServerTables("company\t1\tC1\tMain works", "company\t2\tC2\tSecond works",
                "employee\t1\t11\tE11\tAsha K\t\t\t\t\t101\t", "employee\t2\t13\tE13\tMina\t\t\t\t\t103\t");

            new WebRequestServer().PostMe(path + "|KWA|1", EventArgs.Empty);

            Assert.Equal("1,C1,Main works;2,C2,Second works", Rows("select * from tbl_company order by company_pid"));
            // A login row is expected for each mirrored company.
            Assert.Equal("1,admin,123;2,admin,123", Rows("select company_fid, loginusername, loginpassword from tbl_user order by company_fid"));
            Assert.Equal("11,Asha K;13,Mina", Rows("select employee_pid, fname from tbl_employee order by employee_pid"));
            Assert.Equal("2,13", Rows("select company_fid, employee_fid from tbl_TA_TimeLog"));
            Assert.Equal("True", Rows("select updated from tbl_EmployeeDeviceData"));
        }

        [Fact]
        public void A_refused_master_sync_can_be_tried_again()
        {
            // Three refused attempts in a row each log the message, so a refusal leaves nothing
            // behind that blocks the next try.
            for (int i = 0; i < 3; i++)
            {
                new WebRequestServer().PostMe(path + "|NOPE|1", EventArgs.Empty);
                Assert.Contains("Please make sure the Database code are correct.", LogMsg.Message);
            }
        }

        /// <summary>
        /// libc readlink resolves the links under /proc/self/fd, so this check runs only where that
        /// directory exists.
        /// </summary>
        [DllImport("libc")]
        static extern int readlink(string path, byte[] buffer, int size);

        /// <summary>The process's open files that are the database file.</summary>
        int OpenDatabaseFiles()
        {
            string file = Path.Combine(db.Folder, "TADB.sdf");
            byte[] buffer = new byte[4096];
            // Each entry of /proc/self/fd links to one open file; readlink writes its target
            // without a trailing zero and returns the byte count, so only that many bytes are
            // decoded and compared with the full path, and a return of -1 counts as no match.
            return Directory.GetFiles("/proc/self/fd").Count(fd =>
            {
                int length = readlink(fd, buffer, buffer.Length);
                return length > 0 && Encoding.UTF8.GetString(buffer, 0, length) == file;
            });
        }

        /// <summary>A database whose hardware table lacks one of the newer import columns.</summary>
        [Fact]
        public void The_local_tables_are_read_past_a_failing_one_and_released()
        {
            // Without this column the hardware query fails, and the expected list keeps every
            // table except tbl_TA_hardware, including those read after it.
            db.Execute("alter table tbl_TA_hardware drop column fetchdatafordevice");
            HybridDictionary hash = new HybridDictionary();
            hash["Type"] = "DataSet";
            string result;
            DataSet tables = Sqlce.SelectDataSet(hash, out result);
            Assert.Equal("tbl_company,tbl_ta_branch,tbl_department,tbl_TA_location,tbl_employee", string.Join(",", tables.Tables.Cast<DataTable>().Select(t => t.TableName)));
            // Zero open handles on the database file means each connection was closed, the failing
            // one included.
            Assert.Equal(0, OpenDatabaseFiles());
        }

        [Fact]
        public void The_upload_marks_exactly_the_posted_logs()
        {
            Logs(1, 0);
            // With one no-employee log first, the expected groups are: that log unsent, 500 of
            // employee 11's logs marked, and the latest one of them left unsent.
            Logs(501, 11);

            new WebRequestServer().postTimeLog(path + "|KWA", EventArgs.Empty);

            Assert.Equal("False,0,1;True,11,500;False,11,1", Rows("select uploded, employee_fid, count(*) from tbl_TA_TimeLog group by uploded, employee_fid order by min(logtime)"));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void A_refused_reply_leaves_the_rows(bool master)
        {
            // Empty tables under KWA; the refused code NOPE must leave the local data as it was.
            ServerTables();
            Logs(2, 11);
            db.Execute("insert into tbl_EmployeeDeviceData (employeedevicecode, employeedevicedata, updated) values (101, 'x', 0)");
            string tables = "select * from tbl_company;select * from tbl_user;select * from tbl_TA_TimeLog;select * from tbl_EmployeeDeviceData";
            // Each table is flattened by Rows and the four results joined by "/", so any changed
            // value or row changes the string.
            string before = string.Join("/", tables.Split(';').Select(Rows));

            if (master)
            {
                new WebRequestServer().PostMe(path + "|NOPE|1", EventArgs.Empty);
            }
            else
            {
                new WebRequestServer().postTimeLog(path + "|NOPE", EventArgs.Empty);
            }

            Assert.Equal(before, string.Join("/", tables.Split(';').Select(Rows)));
            Assert.Contains(" Failed to update", LogMsg.Message);
        }
    }
}
