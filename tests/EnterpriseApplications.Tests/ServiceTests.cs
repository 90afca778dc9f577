/*
 * Runs the service class in the test process through reflection. Start writes settings/app.config
 * under the fixture folder with the fixture's connection string, constructs the service with that
 * folder as the current directory, and invokes the non-public OnStart. Tests then call timer
 * handlers by name through Tick or Call instead of waiting for the hourly schedules, and call
 * OnStop before reading back tables and device files. Until polls, because a download tick's work
 * may still be running when its handler returns.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using CalveLix;
using Sync_WebRequest;
using Xunit;

namespace EnterpriseApplications.Tests
{
    /// <summary>
    /// The CalveLix service as mono-service drives it: made in the folder holding settings/app.config,
    /// OnStart, a tick of one of its timers (called as the timer calls it; the schedules are an hour),
    /// OnStop.
    /// </summary>
    public class ServiceTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so every test gets its own database and
        /// device folder, deleted again in Dispose.
        /// </summary>
        readonly Fixture db = new Fixture();
        /// <summary>
        /// Set only by Start; Tick and Call invoke methods on this instance, so Start must run
        /// first.
        /// </summary>
        CalveLix_ServicePage service;

        /// <summary>
        /// Only the folder is removed here; each test stops the service itself with OnStop before
        /// this runs.
        /// </summary>
        public void Dispose()
        {
            db.Dispose();
        }

        void Start(string settings = "")
        {
            // The config must exist before construction, because the service is made with
            // db.Folder as the current directory and reads settings/app.config there.
            Directory.CreateDirectory(Path.Combine(db.Folder, "settings"));
            // Extra settings are spliced in ahead of the CS key, so every test's config names the
            // fixture database.
            File.WriteAllText(Path.Combine(db.Folder, "settings", "app.config"), "<configuration><appSettings>" + settings + "<add key=\"CS\" value=\"" + AppManager.ConnectionString + "\" /></appSettings></configuration>");
            // The current directory is changed only around the constructor and restored right
            // after, so the rest of the test process keeps its own working directory.
            string directory = Environment.CurrentDirectory;
            Environment.CurrentDirectory = db.Folder;
            service = new CalveLix_ServicePage();
            Environment.CurrentDirectory = directory;
            // OnStart is protected on ServiceBase, so it is looked up on that type; the empty
            // string array means no start arguments.
            Call(typeof(ServiceBase), "OnStart", new object[] { new string[0] });
        }

        /// <summary>Calls the service's handler of the timer of row 0 as its timer does.</summary>
        void Tick(string handler)
        {
            // MyCustomTimer is not public, so it is found by name in the service's assembly and
            // built with its parameterless constructor; it goes in as the first handler argument
            // and null as the second.
            Type type = typeof(CalveLix_ServicePage).Assembly.GetType("CalveLix.MyCustomTimer");
            Call(typeof(CalveLix_ServicePage), handler, new object[] { Activator.CreateInstance(type), null });
        }

        void Call(Type type, string name, object[] arguments)
        {
            // Only non-public instance methods are found; for any other name GetMethod returns
            // null and the Invoke throws, and exceptions from the called method arrive wrapped in
            // TargetInvocationException.
            type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(service, arguments);
        }

        static void Until(Func<bool> done)
        {
            // At most 200 polls 100 ms apart, about 20 seconds; it gives up quietly, and the
            // assertions that follow report the outcome.
            for (int i = 0; i < 200 && !done(); i++)
            {
                Thread.Sleep(100);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void A_download_tick_reads_the_enabled_devices_of_the_company(bool autoclear)
        {
            // Today at 08:00 without seconds; each log line appends its own seconds, so the two
            // gate punches are 08:00:00 and 08:00:30 and sort in that order.
            string punch = DateTime.Today.AddHours(8).ToString("yyyy-MM-dd HH:mm");
            string gate = db.Device("gate", "ip: 10.0.0.5", "port: 4370", "log 101|1|0|" + punch + ":00", "log 102|1|0|" + punch + ":30");
            string store = db.Device("store", "ip: 10.0.0.6", "port: 4370", "log 101|1|0|" + punch + ":00");
            // Hardware 7 is enabled at the gate file's address and hardware 8 disabled at the
            // store's, so only the gate's punches should be downloaded and the store file must
            // keep its line.
            db.Execute("insert into tbl_TA_hardware (hardware_pid, hardwarename, hardwarenumber, hardwareconnectiontype, hardwareIPaddress, hardwareport, location_fid, company_fid, hardwarevendor, enabledisable, type) values (7, 'Gate', '1', 'Ethernet', '10.0.0.5', '4370', 1, 1, 'ZK', 1, 'H')");
            db.Execute("insert into tbl_TA_hardware (hardware_pid, hardwarename, hardwarenumber, hardwareconnectiontype, hardwareIPaddress, hardwareport, location_fid, company_fid, hardwarevendor, enabledisable, type) values (8, 'Store', '1', 'Ethernet', '10.0.0.6', '4370', 1, 1, 'ZK', 0, 'H')");
            // Only device code 101 has an employee, so the 102 punch is expected with employee_fid
            // 0.
            db.Execute("insert into tbl_employee (company_fid, employee_pid, employeecode, fname, employeedevicecode) values (1, 11, 'E11', 'Asha', '101')");
            // The theory parameter sets autoclear, which decides whether the gate file keeps its
            // log lines.
            db.Execute("insert into tbl_TA_TimeLogConfig (autodownload, schedulebyminute, autosave, autoclear, company_fid) values (1, 60, 1, " + (autoclear ? 1 : 0) + ", 1)");
            Start();

            Tick("commonBGWorker_OnTick");
            // The success event in tbl_EventLog marks that the download has written its rows.
            Until(() => db.Query("select * from tbl_EventLog where Event_LogData like 'Successfully Download%'").Rows.Count > 0);
            // Taking and at once releasing the service's download lock waits for a download still
            // holding it, so OnStop and the reads below do not overlap its writes.
            lock (typeof(CalveLix_ServicePage).GetField("lockObject_StartDownload", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(service))
            {
            }
            Call(typeof(ServiceBase), "OnStop", new object[0]);

            DataTable logs = db.Query("select employee_fid, employeedevicecode, log_hardware_fid from tbl_TA_TimeLog order by logtime");
            Assert.Equal("11,101,7;0,102,7", string.Join(";", logs.Rows.Cast<DataRow>().Select(r => r[0] + "," + r[1] + "," + r[2])));
            // With autoclear the gate file must hold no log line; without it at least one must
            // remain.
            Assert.Equal(autoclear, !File.ReadAllLines(gate).Any(line => line.StartsWith("log ")));
            Assert.Contains("log 101|1|0|" + punch + ":00", File.ReadAllLines(store));
        }

        [Fact]
        public void The_service_reads_the_login_of_its_config_file()
        {
            // An XML comment sits among the keys; uid and pwd after it are expected to reach
            // AppManager.DbUser and DbPass.
            Start("<!-- database login --><add key=\"uid\" value=\"ta\" /><add key=\"pwd\" value=\"secret\" />");
            Call(typeof(ServiceBase), "OnStop", new object[0]);

            Assert.Equal("ta", AppManager.DbUser);
            Assert.Equal("secret", AppManager.DbPass);
        }

        [Fact]
        public void A_config_row_without_a_schedule_leaves_the_timers_of_the_others()
        {
            // Company 1's row has a zero schedule and company 2's a 60-minute one; exactly one
            // 'tmrCallBgWorker 1 start' event is expected, so the zero row must not stop the other
            // row's timer.
            db.Execute("insert into tbl_TA_TimeLogConfig (autodownload, schedulebyminute, autosave, autoclear, company_fid) values (1, 0, 1, 0, 1)");
            db.Execute("insert into tbl_TA_TimeLogConfig (autodownload, schedulebyminute, autosave, autoclear, company_fid) values (1, 60, 1, 0, 2)");
            Start();
            Call(typeof(ServiceBase), "OnStop", new object[0]);

            Assert.Equal(1, db.Query("select * from tbl_EventLog where Event_LogData like 'tmrCallBgWorker 1 start%'").Rows.Count);
        }

        [Fact]
        public void A_sync_interval_of_zero_starts_no_timer_and_stops_no_other()
        {
            db.Execute("insert into tbl_Sync (autosync, syncpath, syncintervalminutes, syncintervalminutesformaster, company_fid, databasecode) values (1, 'http://127.0.0.1:1/TA_Sync_Server.aspx', 0, 60, 1, 'KWA')");
            db.Execute("insert into tbl_Sync (autosync, syncpath, syncintervalminutes, syncintervalminutesformaster, company_fid, databasecode) values (1, 'http://127.0.0.1:1/TA_Sync_Server.aspx', 60, 60, 2, 'KWB')");
            Start();
            // Events are counted after Start, so the comparison sees only what the sync tick adds,
            // which must be nothing.
            int events = db.Query("select * from tbl_EventLog").Rows.Count;
            Call(typeof(CalveLix_ServicePage), "tmrSync_Tick", new object[0]);

            Assert.Equal(events, db.Query("select * from tbl_EventLog").Rows.Count);
            Call(typeof(ServiceBase), "OnStop", new object[0]);
        }

        [Fact]
        public void The_sync_ticks_upload_the_logs_and_mirror_the_masters()
        {
            // Binding port 0 lets the system choose a free loopback port; the listener is stopped
            // at once so the sync server can bind that number.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // The server folder holds one subfolder per database code, and KWA is the code written
            // to tbl_Sync below.
            string server = Path.Combine(db.Folder, "server", "KWA");
            Directory.CreateDirectory(server);
            // Each header is tab-separated name:Type columns, in the order of
            // SyncServer.Server.Tables; rows[i] is the one data line of table i, and an empty
            // string writes a blank line.
            string[] headers =
            {
                "company_pid:Int32\tcompanycode:String\tcompanyname:String",
                "hardware_pid:Int32\thardwarename:String\thardwarecode:String\thardwarenumber:String\thardwareconnectiontype:String\thardwareIPaddress:String\thardwareboundrate:String\thardwaretype:String\thardwarefacilityno:String\thardwarefacilityname:String\tlocation_fid:Int32\tcompany_fid:Int32\thardwareport:String\thardwarevendor:String\ttype:String\tdbPath:String\tdbUsername:String\tdbPassword:String\tdbTablename:String\tdbFieldnames:String\tprimaryKey:String\tdbName:String\tfetchdatafordevice:String",
                "company_fid:Int32\tbranch_pid:Int32\tbranchcode:String\tbranchname:String\tbranchcity:String\tbranchstate:String",
                "company_fid:Int32\tdepartment_pid:Int32\tdepartmentname:String",
                "location_pid:Int32\tlocationcode:String\tlocationname:String\tbranch_fid:Int32\tcompany_fid:Int32",
                "company_fid:Int32\temployee_pid:Int32\temployeecode:String\tfname:String\tmname:String\tlname:String\tbranch_fid:Int32\tdepartment_fid:Int32\temployeedevicecode:String\tpunchstatus:String"
            };
            string[] rows = { "1\tDEFAULT\tDefault company", "", "", "", "", "1\t12\tE12\tRavi\t\t\t\t\t102\t" };
            for (int i = 0; i < 6; i++)
            {
                File.WriteAllLines(Path.Combine(server, SyncServer.Server.Tables[i] + ".tsv"), new[] { headers[i], rows[i] });
            }
            db.Execute("insert into tbl_employee (company_fid, employee_pid, employeecode, fname, employeedevicecode) values (1, 11, 'E11', 'Asha', '101')");
            // Flag uploded 0 marks the log as still to be sent, which the upload tick must turn to
            // true.
            db.Execute("insert into tbl_TA_TimeLog (company_fid, employee_fid, employeedevicecode, logtime, log_hardware_fid, uploded) values (1, 11, '101', '" + DateTime.Today.ToString("yyyy-MM-dd") + " 08:00:00', 7, 0)");
            db.Execute("insert into tbl_TA_TimeLogConfig (autodownload, schedulebyminute, autosave, autoclear, company_fid) values (1, 60, 1, 0, 1)");
            db.Execute("insert into tbl_Sync (autosync, syncpath, syncintervalminutes, syncintervalminutesformaster, company_fid, databasecode) values (1, 'http://127.0.0.1:" + port + "/TA_Sync_Server.aspx', 60, 60, 1, 'KWA')");

            // The server is disposed only after OnStop, so both ticks reach it while it listens.
            using (SyncServer.Server.Start(port, Path.Combine(db.Folder, "server")))
            {
                Start();
                // The upload tick runs before the master sync, which later replaces the local
                // employees.
                Tick("Timelog_Sync");
                Tick("Timelog_MasterSync");
                Call(typeof(ServiceBase), "OnStop", new object[0]);
            }

            Assert.Equal(true, db.Query("select uploded from tbl_TA_TimeLog").Rows[0][0]);
            Assert.Equal(2, File.ReadAllLines(Path.Combine(server, "timelog.tsv")).Length);
            // Only the server's employee 12 remains, so the master sync replaces local employee 11
            // instead of merging.
            Assert.Equal("12", string.Join(",", db.Query("select employee_pid from tbl_employee").Rows.Cast<DataRow>().Select(r => r[0])));
        }
    }
}
