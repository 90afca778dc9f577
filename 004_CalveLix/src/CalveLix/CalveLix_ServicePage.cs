/*
 * Runs a Windows service that reads time-log configuration and sync settings from a local SQL
 * Server Compact database at start, and turns each row into recurring timers. Download timers fire
 * commonBGWorker_OnTick, which copies its config row into a dictionary and starts a thread running
 * StartDownlode. That thread loads the company's enabled hardware and the employees, then hands
 * each row to a fresh AutoManualDowload. Sync timers pass a row's sync path and database code to
 * WebRequestServer. Timer threads share the config and sync tables, the connection cn and string
 * fields that each step overwrites, with one lock object per kind of work.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using Sync_WebRequest;
using System.Windows.Forms;
using System.Threading;
using System.Timers;
using System.ServiceProcess;
using System.ComponentModel;
using System.Diagnostics;
using System.Configuration.Install;

namespace CalveLix
{
    /// <summary>
    /// Derives from ServiceBase, so the service control manager drives it through OnStart and
    /// OnStop. Start has the same body as OnStart and is public, so code holding an instance can
    /// run the same startup directly. Every timer and thread this class creates calls back into the
    /// same instance, so all of them see one set of fields.
    /// </summary>
    public class CalveLix_ServicePage : ServiceBase
    {
        private System.ComponentModel.IContainer components;
        private System.Diagnostics.EventLog eventLog;

        /// <summary>
        /// Held by tmrCallBgWorker_Tick while it creates the download timers, so a second startup
        /// call in the same instance waits for the first loop to finish.
        /// </summary>
        object lockObject_HardwareLoop = new object();
        /// <summary>
        /// Serializes the download tick handlers. Each tick writes the shared Autosave, Autoclear,
        /// Timelogconfig_pid, Autodownload, companyid and Schedulebyminute fields and then reads
        /// them back into its dictionary. Without the lock, two rows firing together could mix one
        /// row's values into the other's dictionary.
        /// </summary>
        object lockObject_HardwareBGWorker = new object();

        /// <summary>
        /// Held by tmrSync_Tick while it builds the sync and master timers.
        /// </summary>
        object lockObject_TimeLogLoop = new object();
        /// <summary>
        /// Separate locks for time-log posts and master posts. Two posts of the same kind run one
        /// after another, but a time-log post and a master post may overlap.
        /// </summary>
        object lockObject_TimeLogSync = new object();
        object lockObject_TimeLogMasterSync = new object();

        /// <summary>
        /// Held for the whole of StartDownlode, so download threads started by different ticks
        /// queue here and run one at a time.
        /// </summary>
        object lockObject_StartDownload = new object();

        /// <summary>
        /// Shared connection used by GetHardwareData and closed by StartDownlode. It is built from
        /// the connection string as it stands when the field initializer runs, which is before the
        /// constructor loads the config file.
        /// </summary>
        SqlCeConnection cn = new SqlCeConnection(AppManager.connectionString);
        
        /// <summary>
        /// Receives the out text of each device download. The next device overwrites it.
        /// </summary>
        string result = "";
        /// <summary>
        /// Shared query text. GetHardwareData, GetEmployeeData and GetTimeLogConfig each overwrite
        /// it, and GetHardwareData also writes it to the debug file.
        /// </summary>
        string sql = "";
        /// <summary>
        /// Values of the most recent config row read. GetTimeLogConfig fills them from row 0 and
        /// each download tick refills them from its own row. Bool cells turn into "True" or "False"
        /// through ToString, and the tick compares against that text.
        /// </summary>
        string Timelogconfig_pid = "", Autodownload = "", Schedulebyminute = "", Autosave = "", Autoclear = "", companyid = "";
     
        #region Thread loop variable
        /// <summary>
        /// Loop index shared by tmrCallBgWorker_Tick and tmrSync_Tick. The two loops don't overlap,
        /// because the sync thread starts only after the download loop has ended. Timers copy the
        /// index into _Counter, so later changes to j don't reach a running timer.
        /// </summary>
        int j;
        int _counter = 0;
        #endregion

        #region TimeLog Sync
        /// <summary>
        /// Set from the first sync row by GetSyncData. Timelog_Sync and Timelog_MasterSync declare
        /// locals of the same name, which hide this field inside those handlers.
        /// </summary>
        string syncPath = "";
        string hardwareIpAddress = "";
        /// <summary>
        /// Shared instance used for event log writes and for ClearLogData. StartDownlode creates
        /// its own instance per device instead.
        /// </summary>
        AutoManualDowload automanual = new AutoManualDowload();
        string strEvent = "";
        string synCompanyId = "";
        #endregion

        /// <summary>
        /// Rebuilt on each StartDownlode run and cleared before each device, so it holds one
        /// device's punches at a time.
        /// </summary>
        public DataTable dtOutData;
        /// <summary>
        /// Sync rows from GetSyncData. The sync timers index into it by _Counter, so its row order
        /// must not change while those timers run.
        /// </summary>
        public DataTable dtSync;
        public DataTable dtHardwareData;
        public DataTable dtEmployeeData;
        /// <summary>
        /// Config rows loaded once by TimerLoad. Each download timer's _Counter is a row index into
        /// this table, so replacing the table with fewer rows would leave some timers pointing past
        /// its end.
        /// </summary>
        public DataTable dtTimeLogConfig;

        /// <summary>
        /// Debug output file in the application base directory. TestWorking appends to it only
        /// while debug.txt exists in that same directory.
        /// </summary>
        public string TestPath = AppDomain.CurrentDomain.BaseDirectory + "debugResult.txt";

        /// <summary>
        /// Reset by OnStart and Start, and set by OnStop.
        /// </summary>
        private ManualResetEvent _stop = new ManualResetEvent(false);

        /// <summary>
        /// Standard component dispose pattern. The container is disposed only for an explicit
        /// dispose, and only when it was created, before the base class releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the event log component between BeginInit and EndInit and gives the service its
        /// ServiceName.
        /// </summary>
        private void InitializeComponent()
        {
            this.eventLog = new System.Diagnostics.EventLog();
            this.eventLog.BeginInit();
            this.ServiceName = "Service1";
            this.eventLog.EndInit();
        }

        /// <summary>
        /// The order matters here. The config file must be loaded before the connection string is
        /// reassigned below, and both happen before any timer can touch cn.
        /// </summary>
        public CalveLix_ServicePage()
        {
            InitializeComponent();

            AppManager.LoadConfigFile();
            // Field initializers run before the constructor body, so cn was built before
            // LoadConfigFile ran. Assigning the string again picks up whatever value loading the
            // config set.
            cn.ConnectionString = AppManager.connectionString;
            // Only the time of day is logged, with no date part, for example 09:15:02.1234567.
            strEvent = "CalveLix service try initialise at: " + DateTime.Now.TimeOfDay;
            automanual.WriteEventlog(strEvent);
        }

        /// <summary>
        /// Logs, resets the stop signal and calls TimerLoad. A failure is logged and rethrown with
        /// throw, which keeps the stack trace and makes the service fail to start instead of
        /// running without timers.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            #region try catch to Start windows service for autodownload
            automanual.WriteEventlog("CalveLix service on start at: " + DateTime.Now.TimeOfDay);
            try
            {
                // Cleared before TimerLoad, so a stop signal left over from an earlier OnStop does
                // not carry into this run.
                _stop.Reset();
                automanual.WriteEventlog("CalveLix thread start at: " + DateTime.Now.TimeOfDay);
                TimerLoad();
                automanual.WriteEventlog("CalveLix thread started at: " + DateTime.Now.TimeOfDay);
            }
            catch (Exception ex)
            {
                automanual.WriteEventlog("Failed to start1: " + ex.Message);
                throw;
            }
            #endregion
        }
        #region Start Method
        /// <summary>
        /// Same steps as OnStart: log, reset _stop, TimerLoad. A failure is logged and rethrown to
        /// the caller.
        /// </summary>
        public void Start()
        {
            #region try catch to Start windows service for autodownload
            automanual.WriteEventlog("CalveLix service on start at: " + DateTime.Now.TimeOfDay);
            try
            {
                _stop.Reset();
                automanual.WriteEventlog("CalveLix thread start at: " + DateTime.Now.TimeOfDay);
                TimerLoad();
                automanual.WriteEventlog("CalveLix thread started at: " + DateTime.Now.TimeOfDay);
            }
            catch (Exception ex)
            {
                automanual.WriteEventlog("Failed to start1: " + ex.Message);
                throw;
            }
            #endregion
        }

        /// <summary>
        /// Static, so it can be called without an instance. It checks for debug.txt but writes to
        /// the TestPath argument. Callers that already end their message with Environment.NewLine
        /// get a blank line after it, because one more newline is appended here.
        /// </summary>
        public static void TestWorking(string TestPath, string Message)
        {
            if (System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "debug.txt"))
            {
                System.IO.File.AppendAllText(TestPath, Message + Environment.NewLine);
            }
        }
        #endregion
        /// <summary>
        /// Sets _stop, then writes one debug line and one event log entry.
        /// </summary>
        protected override void OnStop()
        {
            _stop.Set();

            #region Write the OnStop event log detail into the temp file
            TestWorking(TestPath, DateTime.Now + " Stoping ");
            automanual.WriteEventlog("CalveLix service stop at: " + DateTime.Now.TimeOfDay);
            #endregion
        }

        #region StartDownlode thread
        /// <summary>
        /// downloadSettings is the HybridDictionary built in commonBGWorker_OnTick. The lock lets only one
        /// company's download run at a time, because every run shares dtOutData, the hardware and
        /// employee tables, and cn.
        /// </summary>
        public void StartDownlode(object downloadSettings)
        {
            #region Lock Area
            #region Lock State Write
            // Written before the lock is taken. The gap between this line and "StartDownlode 1" in
            // the debug file shows how long the thread waited behind other downloads.
            TestWorking(TestPath, DateTime.Now + " Locking StartDownloading 1" + Environment.NewLine);

            lock (lockObject_StartDownload)
            {
                try
                {
                    TestWorking(TestPath, DateTime.Now + " StartDownlode 1" + Environment.NewLine);

                    // Replaces the public dtOutData field with an empty table of the punch schema
                    // for this run.
                    dtOutData = CreateHardwareTable();
                    TestWorking(TestPath, DateTime.Now + " StartDownlode CreateHardwareTable Complete" + Environment.NewLine);

                    // GetHardwareData opens cn when it is closed, and returns only enabled
                    // hardware for the companyid held in downloadSettings.
                    dtHardwareData = GetHardwareData(downloadSettings);
                    TestWorking(TestPath, DateTime.Now + " StartDownlode GetHardwareData Complete" + Environment.NewLine);
                    // Uses its own connection. Its query has no company filter, so every device
                    // gets the full employee table whatever its company.
                    dtEmployeeData = GetEmployeeData(downloadSettings);
                    TestWorking(TestPath, DateTime.Now + " ALert1" + Environment.NewLine);
                    TestWorking(TestPath, DateTime.Now + " dtHardwareData= " + dtHardwareData.Rows.Count + Environment.NewLine);
                    // With no rows, because the company has no enabled hardware or the query
                    // failed inside GetHardwareData, the run does nothing more than close cn in
                    // the finally block.
                    if (dtHardwareData.Rows.Count > 0)
                    {
                        TestWorking(TestPath, DateTime.Now + " ALert2" + Environment.NewLine);

                        // Each device gets a new AutoManualDowload and dictionary, so keys set for
                        // one device never carry over to the next.
                        for (int i = 0; i < dtHardwareData.Rows.Count; i++)
                        {
                            AutoManualDowload auto = new AutoManualDowload();
                            HybridDictionary hd = new HybridDictionary();

                            #region Hardware

                            TestWorking(TestPath, DateTime.Now + " A1" + Environment.NewLine);
                            string strType = C.Str(dtHardwareData.Rows[i]["type"]);
                            TestWorking(TestPath, DateTime.Now + " A2" + Environment.NewLine);
                            int HardwareId = C.Int(dtHardwareData.Rows[i]["hardware_pid"]);
                            TestWorking(TestPath, DateTime.Now + " A3 strType=" + strType + Environment.NewLine);
                            // GetHardwareData stores the text "NULL" for a type column that is DB
                            // null, so that text must count as a device row. Example: type DBNull
                            // becomes "NULL" and takes this branch, as do "H" and "". Types other
                            // than these and MSA or MSS match no branch, and the row only produces
                            // the closing debug line.
                            if (strType == "H" || strType == "" || strType == null || strType=="NULL")
                            {
                                TestWorking(TestPath, DateTime.Now + "Type=" + strType + " " + Environment.NewLine);

                                string hostIP = C.Str(dtHardwareData.Rows[i]["hardwareIPaddress"]);
                                int hostPort = C.Int(dtHardwareData.Rows[i]["hardwareport"]);
                                string hardwareVendor = C.Str(dtHardwareData.Rows[i]["hardwarevendor"]);
                                string hardwareConnectionType = C.Str(dtHardwareData.Rows[i]["hardwareconnectiontype"]);
                                int hardwareBoudRate = C.Int(dtHardwareData.Rows[i]["hardwareboundrate"]);
                                int hardwareNo = C.Int(dtHardwareData.Rows[i]["hardwarenumber"]);
                                // Taken from the hardware row rather than the tick's dictionary.
                                // The two agree because GetHardwareData filtered on that company.
                                int companyId = C.Int(dtHardwareData.Rows[i]["company_fid"]);


                                hd["Type"] = "AutoDownload";
                                hd["hardwareIpAddress"] = hostIP;
                                hd["hardwarePort"] = hostPort;
                                hd["hardwareVendor"] = hardwareVendor; 
                                hd["hardwareConnectionType"] = hardwareConnectionType; 
                                hd["hardwareBoudRate"] = hardwareBoudRate; 
                                hd["hardwareNo"] = hardwareNo; 
                                hd["hardwareID"] = HardwareId;
                                hd["company_fid"] = companyId;

                                // The same dtOutData instance goes to every device in turn.
                                // Clearing it here empties the rows left by the previous device,
                                // and anything still holding a reference to the table sees them
                                // gone as well.
                                dtOutData.Clear();

                                hd["dtOutData"] = dtOutData;
                                hd["dtEmployeeData"] = dtEmployeeData;
                                // The whole config table is passed, not only the row that started
                                // this run.
                                hd["dtTimeLogConfig"] = dtTimeLogConfig;

                                TestWorking(TestPath, DateTime.Now + "Download" + hd["hardwareIpAddress"] + " finished. " + Environment.NewLine);

                                TestWorking(TestPath, DateTime.Now + "Download" + strType + " " + Environment.NewLine);
                                // The dictionary carries connection data, the shared output table,
                                // employees and config. The out text goes into the shared result
                                // field.
                                auto.download(hd, out result);
                            }
                            else if (strType == "MSA" || strType == "MSS")
                            {
                                // Database-sourced rows pass their connection and table details
                                // and employees, but not dtOutData. Any column that was DB null
                                // arrives as the text "NULL".
                                hd["Path"] = C.Str(dtHardwareData.Rows[i]["dbPath"]);
                                hd["UserName"] = C.Str(dtHardwareData.Rows[i]["dbUsername"]);
                                hd["Password"] = C.Str(dtHardwareData.Rows[i]["dbPassword"]);
                                hd["TableName"] = C.Str(dtHardwareData.Rows[i]["dbTablename"]);
                                hd["PrimaryKey"] = C.Str(dtHardwareData.Rows[i]["primaryKey"]);
                                hd["FieldName"] = C.Str(dtHardwareData.Rows[i]["dbFieldnames"]);
                                hd["DbName"] = C.Str(dtHardwareData.Rows[i]["dbName"]);
                                hd["dtEmployeeData"] = dtEmployeeData;
                                hd["hardwareID"] = HardwareId;
                                hd["DeviceId"] = C.Str(dtHardwareData.Rows[i]["fetchdatafordevice"]);
                                if (strType == "MSA")
                                {
                                    auto.GetMSAccessData(hd);
                                }
                                else
                                {
                                    auto.GetMSSQLData(hd);
                                }
                            }

                            // MSA and MSS dictionaries have no hardwareIpAddress key. A missing
                            // HybridDictionary key reads as null, so the debug line shows an empty
                            // address for them.
                            TestWorking(TestPath, DateTime.Now + "Download" + hd["hardwareIpAddress"] + " finished. " + Environment.NewLine);
                                #endregion
                        }
                    }


                }
                catch (System.Data.SqlServerCe.SqlCeException sqlCeException)
                {
                    automanual.WriteEventlog("Failed to connect Hardware: " + sqlCeException.Message);
                }
                catch (Exception ex)
                {
                    automanual.WriteEventlog("Failed to connect Hardware: " + ex.Message);
                }
                finally
                {
                    // Runs even when GetHardwareData already closed cn. Closing a connection that
                    // is already closed has no effect, so this leaves cn closed whichever path was
                    // taken.
                    cn.Close();
                }
            }
            #endregion

            #region Lock Release
            // Runs after the lock is released, so the next queued download may already have
            // started.
            TestWorking(TestPath, DateTime.Now + " UnLocking StartDownloading 1" + Environment.NewLine);
            #endregion
            #endregion
        }
        #endregion

        /// <summary>
        /// Opens its own connection and reads six columns of one hardware row. The values are
        /// copied by position into keys, so keys must keep the SELECT's column order. Example:
        /// reader[2] is hardwareport and lands under "hardwarePort". When no row matches the id,
        /// nothing is passed to automanual.
        /// </summary>
        public void ClearLogData(int hardwareID)
        {
            using (SqlCeConnection cn1 = new SqlCeConnection(AppManager.ConnectionString))
            {
                cn1.Open();
                SqlCeCommand cmd = new SqlCeCommand("select hardwarevendor, hardwareIPaddress, hardwareport, hardwarenumber, hardwareconnectiontype, hardwareboundrate from tbl_TA_hardware where hardware_pid = @hardwareid", cn1);
                cmd.Parameters.AddWithValue("@hardwareid", hardwareID);
                SqlCeDataReader reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    HybridDictionary hd = new HybridDictionary();
                    string[] keys = { "hardwareVendor", "hardwareIpAddress", "hardwarePort", "hardwareNo", "hardwareConnectionType", "hardwareBoudRate" };
                    for (int i = 0; i < keys.Length; i++)
                    {
                        hd[keys[i]] = reader[i];
                    }
                    automanual.ClearLogData(hd);
                }
            }
        }

        #region CreateHardwareTable
        /// <summary>
        /// Builds the empty punch table that devices fill. Column names are looked up by other
        /// methods, such as ReadDataFromGrid, so renaming one here changes what they find.
        /// DataTable name lookup ignores case when no exact match exists, so "punchtime" finds
        /// "PunchTime".
        /// </summary>
        public DataTable CreateHardwareTable()
        {
            DataTable dtOutData = new DataTable();
            dtOutData.Columns.Add(new DataColumn("MachineNo", typeof(int)));
            dtOutData.Columns.Add(new DataColumn("EnrollNo", typeof(int)));
            dtOutData.Columns.Add(new DataColumn("EmployeeName", typeof(string)));
            dtOutData.Columns.Add(new DataColumn("EmployeeCode", typeof(string)));
            dtOutData.Columns.Add(new DataColumn("departmentname", typeof(string)));
            dtOutData.Columns.Add(new DataColumn("employeedevicecode", typeof(string)));
            dtOutData.Columns.Add(new DataColumn("employeeid", typeof(int)));
            dtOutData.Columns.Add(new DataColumn("downloadtime", typeof(DateTime)));
            dtOutData.Columns.Add(new DataColumn("EnrollMachineNo", typeof(int)));
            dtOutData.Columns.Add(new DataColumn("PunchTime", typeof(DateTime)));
            dtOutData.Columns.Add(new DataColumn("verifyMode", typeof(int)));
            dtOutData.Columns.Add(new DataColumn("inOutMode", typeof(int)));
            dtOutData.Columns.Add(new DataColumn("IP", typeof(string)));
            dtOutData.Columns.Add(new DataColumn("hardwareid", typeof(int)));
            dtOutData.Columns.Add(new DataColumn("recordtype", typeof(string)));
            dtOutData.Columns.Add(new DataColumn("companyid", typeof(int)));

            return dtOutData;
        }
        #endregion

        #region Timer Load
        /// <summary>
        /// Loads both tables, then builds the timers only when at least one config row schedules a
        /// download.
        /// </summary>
        public void TimerLoad()
        {
            // The config must be loaded first because the check below reads its rows. dtSync
            // must be loaded before tmrCallBgWorker_Tick starts the thread that walks it.
            dtTimeLogConfig = this.GetTimeLogConfig();
            this.dtSync = GetSyncData();

            // When no config row has a schedule of 1 or more, neither the download timers nor the
            // sync thread are started.
            if (dtTimeLogConfig.Select("schedulebyminute >= 1").Length > 0)
            {
                automanual.WriteEventlog("Timer start at: " + DateTime.Now.TimeOfDay);
                this.tmrCallBgWorker_Tick();
            }
            else
            {
                automanual.WriteEventlog("Schedule by minute not set " + DateTime.Now.TimeOfDay);
            }
        }
        #endregion

        #region Thread Start
        /// <summary>
        /// Called once from TimerLoad, not from a timer. It creates one timer per config row, each
        /// remembering its row through _Counter, and then starts the thread that creates the sync
        /// timers.
        /// </summary>
        private void tmrCallBgWorker_Tick()
        {
            lock (lockObject_HardwareLoop)
            {
                try
                {
                    for (j = 0; j < this.dtTimeLogConfig.Rows.Count; j++)
                    {
                        MyCustomTimer timer = new MyCustomTimer();

                        // Overwrites the shared Schedulebyminute field while looping. The tick
                        // handler later sets it again from its own row.
                        Schedulebyminute = dtTimeLogConfig.Rows[j]["schedulebyminute"].ToString();
                        automanual.WriteEventlog("tmrCallBgWorker " + j + " start at: " + DateTime.Now.TimeOfDay + " schedule by minute : " + Schedulebyminute);
                        // A row with no schedule gets no timer; the other rows still do.
                        if (C.Int(Schedulebyminute) < 1)
                        {
                            continue;
                        }

                        // Skipped rows still count, so indexes stay aligned with the table.
                        // Example: if row 1 has no schedule, the timer for row 2 still gets
                        // _Counter 2 and reads row 2 when it fires.
                        timer._Counter = j;
                        // Minutes become milliseconds, so 15 minutes gives 900000. Rows of zero or
                        // less were skipped above. Above 35791 minutes the int product overflows.
                        timer.Interval = 60000 * C.Int(Schedulebyminute);
                        // All download timers share this one handler, which tells them apart only
                        // through _Counter.
                        timer.Elapsed += new ElapsedEventHandler(commonBGWorker_OnTick);
                        timer.Enabled = true;
                        TestWorking(TestPath, DateTime.Now + " Autoreset " + C.Str(timer.AutoReset));
                        timer.Start();
                    }

                    _counter++;
                    // Started after the loop, so the sync loop reuses j only once the download
                    // loop no longer needs it. This thread takes a different lock, so it does not
                    // wait for lockObject_HardwareLoop to be released.
                    Thread syncThread = new Thread(new ThreadStart(this.tmrSync_Tick));
                    syncThread.Start();
                }
                catch (Exception exception)
                {
                    automanual.WriteEventlog(exception.Message);
                }

            }
        }

        /// <summary>
        /// Fired by each download timer. It copies its config row into the shared fields and a new
        /// dictionary under a lock, and starts a download thread when both autodownload and
        /// autosave are set. The helpers StartDownlode calls read only the companyid key from that
        /// dictionary.
        /// </summary>
        private void commonBGWorker_OnTick(object sender, ElapsedEventArgs e)
        {
            // sender is the MyCustomTimer that fired, and _Counter is the config row index it was
            // given in tmrCallBgWorker_Tick.
            int BGWorkerNumber = ((MyCustomTimer)sender)._Counter;

            try
            {
                TestWorking(TestPath, DateTime.Now + " tmr clicked " + BGWorkerNumber);
                lock (lockObject_HardwareBGWorker)
                {
                    TestWorking(TestPath, DateTime.Now + " Inside Lock Thread" + BGWorkerNumber + " Start");
                    HybridDictionary htDict = new HybridDictionary();
                    TestWorking(TestPath, DateTime.Now + " Line1");
                    // ToString of a bool cell gives "True" or "False". A DBNull cell gives an
                    // empty string, which fails the check below.
                    Autosave = dtTimeLogConfig.Rows[BGWorkerNumber]["autosave"].ToString();
                    TestWorking(TestPath, DateTime.Now + " Line2");
                    Autoclear = dtTimeLogConfig.Rows[BGWorkerNumber]["autoclear"].ToString();
                    TestWorking(TestPath, DateTime.Now + " Line3");
                    Timelogconfig_pid = dtTimeLogConfig.Rows[BGWorkerNumber]["timelogconfig_pid"].ToString();
                    TestWorking(TestPath, DateTime.Now + " Line4");
                    Autodownload = dtTimeLogConfig.Rows[BGWorkerNumber]["autodownload"].ToString();
                    TestWorking(TestPath, DateTime.Now + " Line5");
                    companyid = dtTimeLogConfig.Rows[BGWorkerNumber]["company_fid"].ToString();
                    TestWorking(TestPath, DateTime.Now + " Line6");
                    Schedulebyminute = dtTimeLogConfig.Rows[BGWorkerNumber]["schedulebyminute"].ToString();
                    TestWorking(TestPath, DateTime.Now + " Line7");

                    htDict["Autosave"] = Autosave;
                    TestWorking(TestPath, DateTime.Now + " Line8");
                    htDict["Autoclear"] = Autoclear;
                    TestWorking(TestPath, DateTime.Now + " Line9");
                    htDict["Timelogconfig_pid"] = Timelogconfig_pid;
                    TestWorking(TestPath, DateTime.Now + " Line10");
                    htDict["Autodownload"] = Autodownload;
                    TestWorking(TestPath, DateTime.Now + " Line11");
                    htDict["companyid"] = companyid;
                    TestWorking(TestPath, DateTime.Now + " Line12");

                    TestWorking(TestPath, DateTime.Now + " Autodownload=" + Autodownload + " Autosave=" + Autosave);
                    // GetTimeLogConfig keeps only autodownload 'True' rows, so Autodownload is
                    // normally "True" and autosave decides. Example: autosave False gives "False",
                    // and no thread starts on this tick.
                    if (Autodownload == "True" && Autosave == "True")
                    {
                        TestWorking(TestPath, DateTime.Now + " Thread" + BGWorkerNumber + " Start");
                        automanual.WriteEventlog("Thread " + BGWorkerNumber + " Start at: " + DateTime.Now.TimeOfDay);

                        // The handler does not wait for the download. If a run takes longer than
                        // the timer interval, later threads wait their turn on
                        // lockObject_StartDownload.
                        Thread downloadThread = new Thread(new ParameterizedThreadStart(StartDownlode));
                        // The apartment state can only be set before Start. Calling
                        // SetApartmentState after the thread has started throws.
                        downloadThread.SetApartmentState(ApartmentState.MTA);
                        downloadThread.Start(htDict);
                    }

                    TestWorking(TestPath, DateTime.Now + " ThreadCall" + BGWorkerNumber + " Finishing ");
                }

                TestWorking(TestPath, DateTime.Now + " Thread Call finished " + BGWorkerNumber);
            }
            catch (Exception EX)
            {
                TestWorking(TestPath, DateTime.Now + " error at commonBGWorker_OnTick : BGWorkerNumber=" + BGWorkerNumber + " : " + EX.Message + " : " + (EX.InnerException != null ? EX.InnerException.Message : "") + " : " + EX.Source);
            }
        }
        #endregion

        #region TimeLog Sync
        /// <summary>
        /// Runs on its own thread, started by tmrCallBgWorker_Tick. For each sync row it can start
        /// two timers, one for time logs and one for master data, each with its own interval and
        /// each skipped when its interval is below 1.
        /// </summary>
        private void tmrSync_Tick()
        {
            lock (lockObject_TimeLogLoop)
            {
                try
                {
                    for (j = 0; j < this.dtSync.Rows.Count; j++)
                    {
                        // Both timers are created for every row, but a timer whose interval check
                        // fails is never configured or started.
                        MyCustomTimer timer = new MyCustomTimer();
                        MyCustomTimer timerMaster = new MyCustomTimer();
                        string Syncintervalminutes = C.Str(dtSync.Rows[j]["syncintervalminutes"]);
                        string Syncintervalminutesformaster = C.Str(dtSync.Rows[j]["syncintervalminutesformaster"]);

                        timer._Counter = j;
                        // Same minutes-to-milliseconds rule as the download timers. 5 gives
                        // 300000, and an interval of zero or less starts no timer.
                        if (C.Int(Syncintervalminutes) >= 1)
                        {
                            timer.Interval = 60000 * C.Int(Syncintervalminutes);
                            timer.Elapsed += new ElapsedEventHandler(Timelog_Sync);
                            timer.Enabled = true;
                            timer.Start();
                        }

                        // _Counter is set even when the timer is not started. Example:
                        // syncintervalminutes 0 and syncintervalminutesformaster 10 give only a
                        // master timer firing every 600000 ms.
                        timerMaster._Counter = j;
                        if (C.Int(Syncintervalminutesformaster) >= 1)
                        {
                            timerMaster.Interval = 60000 * C.Int(Syncintervalminutesformaster);
                            timerMaster.Elapsed += new ElapsedEventHandler(Timelog_MasterSync);
                            timerMaster.Enabled = true;
                            timerMaster.Start();
                        }
                    }
                }
                catch (Exception ex)
                {
                    automanual.WriteEventlog(ex.Message);
                }
            }
        }

        /// <summary>
        /// Posts for one sync row. The row's path and database code are joined with '|' and sent
        /// together with the elapsed event args.
        /// </summary>
        private void Timelog_Sync(object sender, ElapsedEventArgs e)
        {
            int Timelog_SyncworkerNumber = ((MyCustomTimer)sender)._Counter;
            try
            {
                lock (lockObject_TimeLogSync)
                {
                    // These locals hide the syncPath field, so the field set by GetSyncData is not
                    // changed here.
                    string syncPath = C.Str(dtSync.Rows[Timelog_SyncworkerNumber]["syncpath"]);
                    string syncCompanyId = C.Str(dtSync.Rows[Timelog_SyncworkerNumber]["company_fid"]);
                    string syncDatabaseCode = C.Str(dtSync.Rows[Timelog_SyncworkerNumber]["databasecode"]);

                    automanual.WriteEventlog("Timelog Sync" + Timelog_SyncworkerNumber + " start at: " + DateTime.Now.TimeOfDay + " Path:" + syncPath + " DBCode:" + syncDatabaseCode + " CompanyId :" + syncCompanyId);

                    // Example: syncpath "p" and databasecode "7" give "p|7". A '|' inside either
                    // value would add one more segment.
                    string syncTarget = syncPath + "|" + syncDatabaseCode;
                    WebRequestServer myRemoteServer = new WebRequestServer();
                    myRemoteServer.postTimeLog(syncTarget, e);

                    automanual.WriteEventlog("Timelog Sync" + Timelog_SyncworkerNumber + " finished at: " + DateTime.Now.TimeOfDay + " Path:" + syncPath + " DBCode:" + syncDatabaseCode + " CompanyId :" + syncCompanyId);
                }
            }
            catch (Exception EX)
            {
                TestWorking(TestPath, DateTime.Now + " error at Timelog_Sync : SyncWorkerNumber=" + Timelog_SyncworkerNumber + " : " + EX.Message + " : " + (EX.InnerException != null ? EX.InnerException.Message : "") + " : " + EX.Source);
            }
        }

        /// <summary>
        /// Declared with EventArgs but attached as an ElapsedEventHandler. This works because a
        /// method group may take a less derived parameter type than the delegate declares.
        /// </summary>
        private void Timelog_MasterSync(object sender, EventArgs e)
        {
            int Timelog_MasterSyncworkerNumber = ((MyCustomTimer)sender)._Counter;

            try
            {
                lock (lockObject_TimeLogMasterSync)
                {
                    string syncPath = C.Str(dtSync.Rows[Timelog_MasterSyncworkerNumber]["syncpath"]);
                    string syncCompanyId = C.Str(dtSync.Rows[Timelog_MasterSyncworkerNumber]["company_fid"]);
                    string syncDatabaseCode = C.Str(dtSync.Rows[Timelog_MasterSyncworkerNumber]["databasecode"]);

                    automanual.WriteEventlog("Master Log" + Timelog_MasterSyncworkerNumber + " start at: " + DateTime.Now.TimeOfDay + " Path:" + syncPath + " DBCode:" + syncDatabaseCode + " CompanyId :" + syncCompanyId);

                    // Same as the time-log target with the company id added. Example: path "p",
                    // code "7" and company 3 give "p|7|3".
                    string syncTarget = syncPath + "|" + syncDatabaseCode + "|" + syncCompanyId;
                    WebRequestServer myRemoteServer = new WebRequestServer();
                    myRemoteServer.PostMe(syncTarget, e);

                    automanual.WriteEventlog("Master Log" + Timelog_MasterSyncworkerNumber + " finished at: " + DateTime.Now.TimeOfDay + " Path:" + syncPath + " DBCode:" + syncDatabaseCode + " CompanyId :" + syncCompanyId);
                }
            }
            catch (Exception EX)
            {
                TestWorking(TestPath, DateTime.Now + " error at Timelog_MasterSync : SyncMasterWorkerNumber=" + Timelog_MasterSyncworkerNumber + " : " + EX.Message + " : " + (EX.InnerException != null ? EX.InnerException.Message : "") + " : " + EX.Source);
            }
        }
        #endregion

        #region  read data from grid
        /// <summary>
        /// Turns each punch row into one '|'-joined string of six fields, in the order employee id,
        /// device code, punch time, IP, hardware id, download time. Both times are wrapped in
        /// single quotes and use AppManager.DbDateAndTimeFormat. An empty table gives an empty
        /// array.
        /// </summary>
        public string[] ReadDataFromGrid(DataTable dtOutData)
        {
            string[] result = new string[dtOutData.Rows.Count];
            StringBuilder gridRowString = new StringBuilder();
            for (int i = 0; i < dtOutData.Rows.Count; i++)
            {
                // Setting Length to 0 empties the builder, so one builder is reused for every row.
                gridRowString.Length = 0;
                gridRowString.Append(C.Int(dtOutData.Rows[i]["employeeid"]) + "|");
                gridRowString.Append(C.Int(dtOutData.Rows[i]["employeedevicecode"]) + "|");
                gridRowString.Append("'" + C.Date(dtOutData.Rows[i]["punchtime"]).ToString(AppManager.DbDateAndTimeFormat) + "'|");
                gridRowString.Append(C.Str(dtOutData.Rows[i]["ip"]) + "|");
                gridRowString.Append(C.Int(dtOutData.Rows[i]["hardwareid"]) + "|");
                gridRowString.Append("'" + C.Date(dtOutData.Rows[i]["downloadtime"]).ToString(AppManager.DbDateAndTimeFormat) + "'|");              
                result[i] = gridRowString.ToString().TrimStart('|').TrimEnd('|');
            }
            return result;
        }
        #endregion

        #region  GetHardwareData Method
        /// <summary>
        /// Defines the hardware schema, then queries enabled hardware for the company in HDData.
        /// Each result row is written as one '~'-separated line, using the text "NULL" for DB
        /// nulls, and the lines are split back into DataRows. With no rows or a failed query the
        /// table comes back empty.
        /// </summary>
        public DataTable GetHardwareData(object HDData)
        {
            TestWorking(TestPath, DateTime.Now + " H1" + Environment.NewLine);

            DataTable myDataTable = new DataTable();
            myDataTable.Columns.Add(new DataColumn("hardware_pid", typeof(int)));
            myDataTable.Columns.Add(new DataColumn("hardwarename", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("hardwarecode", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("hardwarenumber", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("hardwareconnectiontype", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("hardwareIPaddress", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("hardwareboundrate", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("hardwaretype", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("hardwarefacilityno", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("hardwarefacilityname", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("location_fid", typeof(int)));
            myDataTable.Columns.Add(new DataColumn("company_fid", typeof(int)));
            myDataTable.Columns.Add(new DataColumn("hardwareport", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("hardwarevendor", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("type", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("dbPath", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("dbUsername", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("dbPassword", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("dbTablename", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("dbFieldnames", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("primaryKey", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("dbName", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("fetchdatafordevice", typeof(string)));

            // The connection is opened only when closed, because cn is a shared field.
            if (cn.State == ConnectionState.Closed)
            {
                TestWorking(TestPath, DateTime.Now + " Connetioning " + Environment.NewLine);
                // Nothing in this method closes cn when the query fails or returns no rows. In
                // StartDownlode the finally block closes it instead.
                cn.Open();
                TestWorking(TestPath, DateTime.Now + " Conn Open " + Environment.NewLine);
            }

            try
            {
                TestWorking(TestPath, DateTime.Now + " E0 " + Environment.NewLine);
                StringBuilder sbHardware_DL = new StringBuilder();
                TestWorking(TestPath, DateTime.Now + " E1 " + Environment.NewLine);
                HybridDictionary downloadSettings = (HybridDictionary)HDData;
                TestWorking(TestPath, DateTime.Now + " E2 " + Environment.NewLine);
                // A bad companyid entry is written only to the debug file. The parameter line
                // below reads the dictionary again anyway.
                try
                {
                     // Overwrites the shared companyid field. The query parameter below reads
                     // HDData itself, since a tick may overwrite the field meanwhile.
                     companyid = C.Str(downloadSettings["companyid"]);
                     TestWorking(TestPath, DateTime.Now + " CompanyId " + companyid + Environment.NewLine);
                 
                }
                catch (Exception exm)
                {
                    TestWorking(TestPath, DateTime.Now + " E3 " + exm.Message + Environment.NewLine);
                }

                // Logs sql before it is assigned below, so the text shown is whatever the previous
                // query left in the field.
                TestWorking(TestPath, DateTime.Now + " E4 " + sql + Environment.NewLine);

                sql = "select * from tbl_TA_hardware  where enabledisable='True' and company_fid = @companyid";

                TestWorking(TestPath, DateTime.Now + " SQl " + sql + Environment.NewLine);

                SqlCeCommand cmd = new SqlCeCommand(sql, cn);
                cmd.CommandType = CommandType.Text;
                // The company id is passed as a parameter, taken from this run's HDData.
                cmd.Parameters.AddWithValue("@companyid", C.Int(downloadSettings["companyid"]));
                // A scrollable result set is needed for ReadFirst below. HasRows is checked first,
                // so ReadFirst always has a row to land on.
                SqlCeResultSet resReader = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
                if (resReader.HasRows)
                {
                    int i_hardware_pid = resReader.GetOrdinal("hardware_pid");
                    int i_hardwarename = resReader.GetOrdinal("hardwarename");
                    int i_hardwarecode = resReader.GetOrdinal("hardwarecode");
                    int i_hardwarenumber = resReader.GetOrdinal("hardwarenumber");
                    int i_hardwareconnectiontype = resReader.GetOrdinal("hardwareconnectiontype");
                    int i_hardwareIPaddress = resReader.GetOrdinal("hardwareIPaddress");
                    int i_hardwareboundrate = resReader.GetOrdinal("hardwareboundrate");
                    int i_hardwaretype = resReader.GetOrdinal("hardwaretype");
                    int i_hardwarefacilityno = resReader.GetOrdinal("hardwarefacilityno");
                    int i_hardwarefacilityname = resReader.GetOrdinal("hardwarefacilityname");
                    int i_location_fid = resReader.GetOrdinal("location_fid");
                    int i_company_fid = resReader.GetOrdinal("company_fid");
                    int i_hardwareport = resReader.GetOrdinal("hardwareport");
                    int i_hardwarevendor = resReader.GetOrdinal("hardwarevendor");
                    int i_type = resReader.GetOrdinal("type");
                    int i_dbPath = resReader.GetOrdinal("dbPath");
                    int i_dbUsername = resReader.GetOrdinal("dbUsername");
                    int i_dbPassword = resReader.GetOrdinal("dbPassword");
                    int i_dbTablename = resReader.GetOrdinal("dbTablename");
                    int i_dbFieldnames = resReader.GetOrdinal("dbFieldnames");
                    int i_primaryKey = resReader.GetOrdinal("primaryKey");
                    int i_dbName = resReader.GetOrdinal("dbName");
                    int i_fetchdatafordevice = resReader.GetOrdinal("fetchdatafordevice");

                    TestWorking(TestPath, DateTime.Now + " HW3 " + sql + Environment.NewLine);

                    // ReadFirst positions on row one and the do-while reads the rest, so each row
                    // is written exactly once.
                    resReader.ReadFirst();
                    do
                    {
                        // Each line ends with "~" and a newline, and ReadLine below splits on
                        // those newlines, so each line gives exactly one hardware row of 24
                        // fields.
                        sbHardware_DL.Append(resReader.GetSqlInt32(i_hardware_pid).ToString().Replace("~", "||") + "~");
                        if (!resReader.IsDBNull(i_hardwarename)) sbHardware_DL.Append(resReader.GetString(i_hardwarename) + "~"); else sbHardware_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_hardwarecode)) sbHardware_DL.Append(resReader.GetString(i_hardwarecode) + "~"); else sbHardware_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_hardwarenumber)) sbHardware_DL.Append(resReader.GetString(i_hardwarenumber) + "~"); else sbHardware_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_hardwareconnectiontype)) sbHardware_DL.Append(resReader.GetString(i_hardwareconnectiontype) + "~"); else sbHardware_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_hardwareIPaddress)) sbHardware_DL.Append(resReader.GetString(i_hardwareIPaddress) + "~"); else sbHardware_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_hardwareboundrate)) sbHardware_DL.Append(resReader.GetString(i_hardwareboundrate) + "~"); else sbHardware_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_hardwaretype)) sbHardware_DL.Append(resReader.GetString(i_hardwaretype) + "~"); else sbHardware_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_hardwarefacilityno)) sbHardware_DL.Append(resReader.GetString(i_hardwarefacilityno) + "~"); else sbHardware_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_hardwarefacilityname)) sbHardware_DL.Append(resReader.GetString(i_hardwarefacilityname) + "~"); else sbHardware_DL.Append("NULL~");
                        // Int columns are written as numbers or as "NULL". Assigning "NULL" to the
                        // int location_fid or company_fid column below throws, so that row is
                        // logged and left out while the other rows continue.
                        if (!resReader.IsDBNull(i_location_fid)) sbHardware_DL.Append(resReader.GetSqlInt32(i_location_fid) + "~"); else sbHardware_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_company_fid)) sbHardware_DL.Append(resReader.GetSqlInt32(i_company_fid) + "~"); else sbHardware_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_hardwareport)) sbHardware_DL.Append(resReader.GetString(i_hardwareport) + "~"); else sbHardware_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_hardwarevendor)) sbHardware_DL.Append(resReader.GetString(i_hardwarevendor) + "~"); else sbHardware_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_type)) sbHardware_DL.Append(resReader.GetString(i_type) + "~"); else sbHardware_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_dbPath)) sbHardware_DL.Append(resReader.GetString(i_dbPath) + "~"); else sbHardware_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_dbUsername)) sbHardware_DL.Append(resReader.GetString(i_dbUsername) + "~"); else sbHardware_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_dbPassword)) sbHardware_DL.Append(resReader.GetString(i_dbPassword) + "~"); else sbHardware_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_dbTablename)) sbHardware_DL.Append(resReader.GetString(i_dbTablename) + "~"); else sbHardware_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_dbFieldnames)) sbHardware_DL.Append(resReader.GetString(i_dbFieldnames) + "~"); else sbHardware_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_primaryKey)) sbHardware_DL.Append(resReader.GetString(i_primaryKey) + "~"); else sbHardware_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_dbName)) sbHardware_DL.Append(resReader.GetString(i_dbName) + "~"); else sbHardware_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_fetchdatafordevice)) sbHardware_DL.Append(resReader.GetString(i_fetchdatafordevice) + "~" + Environment.NewLine); else sbHardware_DL.Append("NULL~" + Environment.NewLine);

                        TestWorking(TestPath, DateTime.Now + " HW4 " + sql + Environment.NewLine);

                    } while (resReader.Read());
                    using (StringReader reader = new StringReader(sbHardware_DL.ToString()))
                    {
                        string rowString;
                        while ((rowString = reader.ReadLine()) != null)
                        {
                            try
                            {
                                char[] delim = { '~' };
                                string[] fields = rowString.Split(delim);
                                string hardware_pid = fields[0].Trim();
                                string hardwarename = fields[1].Trim();
                                string hardwarecode = fields[2].Trim();
                                string hardwarenumber = fields[3].Trim();
                                string hardwareconnectiontype = fields[4].Trim();
                                string hardwareIPaddress = fields[5].Trim();
                                string hardwareboundrate = fields[6].Trim();
                                string hardwaretype = fields[7].Trim();
                                string hardwarefacilityno = fields[8].Trim();
                                string hardwarefacilityname = fields[9].Trim();
                                string location_fid = fields[10].Trim();
                                string company_fid = fields[11].Trim();
                                string hardwareport = fields[12].Trim();
                                string hardwarevendor = fields[13].Trim();
                                string type = fields[14].Trim();
                                string dbPath = fields[15].Trim();
                                string dbUsername = fields[16].Trim();
                                string dbPassword = fields[17].Trim();
                                string dbTablename = fields[18].Trim();
                                string dbFieldnames = fields[19].Trim();
                                string primaryKey = fields[20].Trim();
                                string dbName = fields[21].Trim();
                                string fetchdatafordevice = fields[22].Trim();

                                // String values are assigned to typed columns and converted on
                                // assignment. Example: the hardware_pid text "5" becomes the int
                                // 5.
                                DataRow row = myDataTable.NewRow();
                                row["hardware_pid"] = hardware_pid;
                                row["hardwarename"] = hardwarename;
                                row["hardwarecode"] = hardwarecode;
                                row["hardwarenumber"] = hardwarenumber;
                                row["hardwareconnectiontype"] = hardwareconnectiontype;
                                row["hardwareIPaddress"] = hardwareIPaddress;
                                row["hardwareboundrate"] = hardwareboundrate;
                                row["hardwaretype"] = hardwaretype;
                                row["hardwarefacilityno"] = hardwarefacilityno;
                                row["hardwarefacilityname"] = hardwarefacilityname;
                                row["location_fid"] = location_fid;
                                row["company_fid"] = company_fid;
                                row["hardwareport"] = hardwareport;
                                row["hardwarevendor"] = hardwarevendor;
                                row["type"] = type;
                                row["dbPath"] = dbPath;
                                row["dbUsername"] = dbUsername;
                                row["dbPassword"] = dbPassword;
                                row["dbTablename"] = dbTablename;
                                row["dbFieldnames"] = dbFieldnames;
                                row["primaryKey"] = primaryKey;
                                row["dbName"] = dbName;
                                row["fetchdatafordevice"] = fetchdatafordevice;
                                myDataTable.Rows.Add(row);

                                TestWorking(TestPath, DateTime.Now + " HW5 " + sql + Environment.NewLine);
                            }
                            catch (Exception ex)
                            {
                                this.automanual.WriteEventlog(ex.Message);
                            }
                            finally
                            {
                                // Runs after the first parsed row, so cn is closed from then on.
                                // The remaining rows come from the string builder and do not need
                                // the connection.
                                cn.Close();

                            }
                        }
                    }


                }
                else
                {
                    // Logged when the company has no enabled hardware. The empty table makes
                    // StartDownlode skip its device loop.
                    automanual.WriteEventlog("Hardware not selected for the download Time Attendance record.");

                }
            }
            catch (Exception ex)
            {
                automanual.WriteEventlog(ex.Message);
            }
            return myDataTable;
        }
        #endregion

        #region  GetEmployeeData Method
        /// <summary>
        /// Uses its own connection, reads every employee joined to department names, and builds the
        /// table by the same '~' text round trip as GetHardwareData. It also overwrites the shared
        /// sql and companyid fields, although the query does not use companyid.
        /// </summary>
        public DataTable GetEmployeeData(object EMPData)
        {
            SqlCeConnection cn1 = new SqlCeConnection(AppManager.connectionString);
            DataTable myDataTable = new DataTable();
            myDataTable.Columns.Add(new DataColumn("employee_pid", typeof(int)));
            myDataTable.Columns.Add(new DataColumn("employeename", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("EmployeeCode", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("employeedevicecode", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("PunchStatus", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("departmentname", typeof(string)));
            myDataTable.Columns.Add(new DataColumn("company_fid", typeof(int)));

            try
            {
                if (cn1.State == ConnectionState.Closed)
                {
                    cn1.Open();
                }
                sql = "";
                HybridDictionary downloadSettings = (HybridDictionary)EMPData;
                companyid = C.Str(downloadSettings["companyid"]);
                // Name parts are joined with single spaces after coalescing nulls to empty.
                // Example: fname "A", mname null, lname "B" give "A  B", with two spaces in the
                // middle, because Trim below only cuts the ends.
                sql = "select employee_pid,(coalesce(fname,'')+' '+coalesce(mname,'')+' '+coalesce(lname,'')) as employeename,employeecode,employeedevicecode,punchstatus,departmentname,tbl_employee.company_fid from tbl_employee left join tbl_department on department_fid=department_pid";
                SqlCeCommand cmd = new SqlCeCommand(sql, cn1);
                cmd.CommandType = CommandType.Text;
                SqlCeResultSet resReader = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
                if (resReader.HasRows)
                {
                    StringBuilder sbEmployee_DL = new StringBuilder();
                    int i_employee_pid = resReader.GetOrdinal("employee_pid");
                    int i_employeename = resReader.GetOrdinal("employeename");
                    int i_employeecode = resReader.GetOrdinal("employeecode");
                    int i_employeedevicecode = resReader.GetOrdinal("employeedevicecode");
                    int i_punchstatus = resReader.GetOrdinal("punchstatus");
                    int i_departmentname = resReader.GetOrdinal("departmentname");
                    int i_company_fid = resReader.GetOrdinal("company_fid");

                    resReader.ReadFirst();
                    do
                    {
                        sbEmployee_DL.Append(resReader.GetSqlInt32(i_employee_pid).ToString().Replace("~", "||") + "~");
                        if (!resReader.IsDBNull(i_employeename)) sbEmployee_DL.Append(resReader.GetString(i_employeename) + "~"); else sbEmployee_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_employeecode)) sbEmployee_DL.Append(resReader.GetString(i_employeecode) + "~"); else sbEmployee_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_employeedevicecode)) sbEmployee_DL.Append(resReader.GetString(i_employeedevicecode) + "~"); else sbEmployee_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_punchstatus)) sbEmployee_DL.Append(resReader.GetString(i_punchstatus) + "~"); else sbEmployee_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_departmentname)) sbEmployee_DL.Append(resReader.GetString(i_departmentname) + "~"); else sbEmployee_DL.Append("NULL~");
                        // A null company_fid becomes "NULL", and assigning it to the int column
                        // below throws. This loop has no per-row catch, so the exception ends it
                        // and the table keeps only the rows added before that one.
                        if (!resReader.IsDBNull(i_company_fid)) sbEmployee_DL.Append(resReader.GetSqlInt32(i_company_fid) + "~" + Environment.NewLine); else sbEmployee_DL.Append("NULL~" + Environment.NewLine);
                    } while (resReader.Read());
                    using (StringReader reader = new StringReader(sbEmployee_DL.ToString()))
                    {
                        string rowString;
                        while ((rowString = reader.ReadLine()) != null)
                        {
                            char[] delim = { '~' };
                            string[] fields = rowString.Split(delim);
                            string employee_pid = fields[0].Trim();
                            string employeename = fields[1].Trim();
                            string employeecode = fields[2].Trim();
                            string employeedevicecode = fields[3].Trim();
                            string PunchStatus = fields[4].Trim();
                            string departmentname = fields[5].Trim();
                            string company_fid = fields[6].Trim();

                            DataRow row = myDataTable.NewRow();
                            row["employee_pid"] = employee_pid;
                            row["employeename"] = employeename;
                            row["EmployeeCode"] = employeecode;
                            row["employeedevicecode"] = employeedevicecode;
                            row["PunchStatus"] = PunchStatus;
                            row["departmentname"] = departmentname;
                            row["company_fid"] = company_fid;
                            myDataTable.Rows.Add(row);
                        }
                    }


                }

            }
            catch (Exception ex)
            {
                automanual.WriteEventlog(ex.Message);
            }
            finally
            {
                // Closes the local connection on every path, including the early exit through the
                // catch.
                cn1.Close();
            }

            // Sorts only the DefaultView, not Rows, and sorts as text because the column is a
            // string. Example: device codes "10" and "9" sort as "10", "9".
            myDataTable.DefaultView.Sort = "employeedevicecode";
            return myDataTable;
        }
        #endregion

        #region  ExecuteDataTable method
        /// <summary>
        /// Fills a table from the given SQL on a new connection. On SqlCeException the error is
        /// shown in a message box and the table is returned as filled so far. Any other exception
        /// is swallowed, so the caller gets an empty or partial table either way.
        /// </summary>
        public DataTable ExecuteDataTable(string strsql)
        {
            DataTable dtResults = new DataTable();

            try
            {
                SqlCeConnection Conn = new SqlCeConnection(AppManager.ConnectionString);
                SqlCeDataAdapter DataAdapter = new SqlCeDataAdapter(strsql, Conn);
                try
                {
                    if (Conn == null || Conn.State == ConnectionState.Closed || Conn.State == ConnectionState.Broken)
                    {
                        Conn.Open();
                    }

                    DataAdapter.Fill(dtResults);
                    Conn.Close();
                }
                catch (SqlCeException ex)
                {
                    MessageBox.Show("______" + ex);
                    Conn.Close();
                }
            }
            catch (Exception)
            {
            }
            return dtResults;
        }
        #endregion

        #region GetTimeLogConfig
        /// <summary>
        /// Reads only configs with auto download enabled. A "NULL" placeholder in a bool or int
        /// column throws on assignment. The exception is logged, and the table comes back with
        /// the rows added so far and the shared fields stay unset.
        /// </summary>
        public DataTable GetTimeLogConfig()
        {
            SqlCeConnection cn1 = new SqlCeConnection(AppManager.ConnectionString);
            DataTable myDataTable = new DataTable();
            myDataTable.Columns.Add(new DataColumn("timelogconfig_pid", typeof(int)));
            myDataTable.Columns.Add(new DataColumn("autodownload", typeof(bool)));
            myDataTable.Columns.Add(new DataColumn("schedulebyminute", typeof(int)));
            myDataTable.Columns.Add(new DataColumn("autosave", typeof(bool)));
            myDataTable.Columns.Add(new DataColumn("autoclear", typeof(bool)));
            myDataTable.Columns.Add(new DataColumn("company_fid", typeof(int)));

            try
            {
                if (cn1.State == ConnectionState.Closed)
                {
                    cn1.Open();
                }
                // The filter is the same one the summary describes. TimerLoad's schedule check
                // then runs against the rows that pass it.
                sql = "select * from tbl_TA_TimeLogConfig where autodownload ='True'";

                SqlCeCommand cmd = new SqlCeCommand(sql, cn1);
                cmd.CommandType = CommandType.Text;
                SqlCeResultSet resReader = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
                if (resReader.HasRows)
                {
                    StringBuilder sbTimeLogConfig_DL = new StringBuilder();

                    int i_timelogconfig_pid = resReader.GetOrdinal("timelogconfig_pid");
                    int i_autodownload = resReader.GetOrdinal("autodownload");
                    int i_schedulebyminute = resReader.GetOrdinal("schedulebyminute");
                    int i_autosave = resReader.GetOrdinal("autosave");
                    int i_autoclear = resReader.GetOrdinal("autoclear");
                    int i_company_fid = resReader.GetOrdinal("company_fid");

                    resReader.ReadFirst();
                    do
                    {
                        sbTimeLogConfig_DL.Append(resReader.GetSqlInt32(i_timelogconfig_pid).ToString().Replace("~", "||") + "~");
                        // SqlBoolean.ToString gives "True" or "False", which converts back to bool
                        // when assigned to the typed column below.
                        if (!resReader.IsDBNull(i_autodownload)) sbTimeLogConfig_DL.Append(resReader.GetSqlBoolean(i_autodownload) + "~"); else sbTimeLogConfig_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_schedulebyminute)) sbTimeLogConfig_DL.Append(resReader.GetSqlInt32(i_schedulebyminute) + "~"); else sbTimeLogConfig_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_autosave)) sbTimeLogConfig_DL.Append(resReader.GetSqlBoolean(i_autosave) + "~"); else sbTimeLogConfig_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_autoclear)) sbTimeLogConfig_DL.Append(resReader.GetSqlBoolean(i_autoclear) + "~"); else sbTimeLogConfig_DL.Append("NULL~");
                        if (!resReader.IsDBNull(i_company_fid)) sbTimeLogConfig_DL.Append(resReader.GetSqlInt32(i_company_fid) + "~" + Environment.NewLine); else sbTimeLogConfig_DL.Append("NULL~" + Environment.NewLine);
                    } while (resReader.Read());
                    using (StringReader reader = new StringReader(sbTimeLogConfig_DL.ToString()))
                    {
                        string rowString;
                        while ((rowString = reader.ReadLine()) != null)
                        {
                            char[] delim = { '~' };
                            string[] fields = rowString.Split(delim);
                            string timelogconfig_pid = fields[0].Trim();
                            string autodownload = fields[1].Trim();
                            string schedulebyminute = fields[2].Trim();
                            string autosave = fields[3].Trim();
                            string autoclear = fields[4].Trim();
                            string company_fid = fields[5].Trim();

                            DataRow row = myDataTable.NewRow();
                            row["timelogconfig_pid"] = timelogconfig_pid;
                            row["autodownload"] = autodownload;
                            row["schedulebyminute"] = schedulebyminute;
                            row["autosave"] = autosave;
                            row["autoclear"] = autoclear;
                            row["company_fid"] = company_fid;
                            myDataTable.Rows.Add(row);
                        }
                        // HasRows ensured at least one row, so row 0 exists unless the first row's
                        // assignment threw. These fields start as row 0's values, and the download
                        // ticks overwrite them later.
                        Timelogconfig_pid = myDataTable.Rows[0]["timelogconfig_pid"].ToString();
                        Autodownload = myDataTable.Rows[0]["autodownload"].ToString();
                        Schedulebyminute = myDataTable.Rows[0]["schedulebyminute"].ToString();
                        Autosave = myDataTable.Rows[0]["autosave"].ToString();
                        Autoclear = myDataTable.Rows[0]["autoclear"].ToString();
                        companyid = myDataTable.Rows[0]["company_fid"].ToString();
                    }


                }

            }
            catch (Exception ex)
            {
                automanual.WriteEventlog(ex.Message);
            }
            finally
            {
                cn1.Close();
            }


            return myDataTable;
        }
        #endregion

        #region GetSyncData
        /// <summary>
        /// Asks Sqlce.SelectData for the "SyncService" rows and keeps the first row's syncpath and
        /// company_fid in fields. The error text is discarded. With a null or empty result the
        /// fields keep their earlier values and the table is returned as is. A null dtSync later
        /// makes tmrSync_Tick throw, which is caught and logged.
        /// </summary>
        public DataTable GetSyncData()
        {
            string error = "";
            HybridDictionary ht = new HybridDictionary();
            ht["Type"] = "SyncService";
            DataTable dt = Sqlce.SelectData(ht, out error);

            if (dt != null && dt.Rows.Count > 0)
            {
                syncPath = C.Str(dt.Rows[0]["syncpath"]);
                synCompanyId = C.Str(dt.Rows[0]["company_fid"]);
            }
            return dt;
        }
        #endregion

        #region GetTimeLogCurrentData

        /// <summary>
        /// Passes the hardware id to Sqlce.SelectData under the "LogCurrentData" type and returns
        /// its table unchanged. The error text is discarded.
        /// </summary>
        public DataTable GetTimeLogCurrentData(int Hardwareid)
        {
            string error = "";

            HybridDictionary ht = new HybridDictionary();
            ht["Type"] = "LogCurrentData";
            ht["Hardwareid"] = Hardwareid;

            return Sqlce.SelectData(ht, out error);
        }
        #endregion
    }
}
