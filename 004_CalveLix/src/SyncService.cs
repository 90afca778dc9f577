/*
 * Pulls log records from devices reached through COM device components, adds employee data, and
 * inserts them into a SQL Server Compact database as a Windows service. OnStart starts
 * StartSchedules on a new thread. StartSchedules loads the schedule and config rows and starts
 * StartScheduleTimers, which creates a repeating timer for each eligible schedule row and then
 * starts StartPostTimers for the web-post timers. Each schedule tick runs RunSchedule, which runs
 * ProcessDevice for one group; ProcessDevice passes each device's new rows through DispatchRequest
 * to ExecuteRequest. All threads share the instance fields, tables and activeCon, with lockObject
 * guarding setup and runLock guarding runs.
 */
using System;
using System.ServiceProcess;
using System.Configuration.Install;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics;
using System.ComponentModel;
using System.IO;
using System.Data;
using System.Data.SqlServerCe;
using System.Text;
using System.Timers;
using System.Threading;
using Sync_WebRequest;

/// <summary>
/// Keeps all loaded data in instance fields that the setup threads, timer callbacks and worker
/// threads read and overwrite. Each load replaces a table field outright instead of merging into
/// it.
/// </summary>
public sealed class SyncService : System.ServiceProcess.ServiceBase
{
    /// <summary>
    /// Replaced by BuildLogTable at the start of each ProcessDevice run and cleared before each
    /// device, so it only ever holds the current device's records.
    /// </summary>
    public DataTable logTable;
    /// <summary>
    /// Its rows drive StartPostTimers: each of the first five rows can start one time-log timer and
    /// one post timer.
    /// </summary>
    public DataTable configTable;
    /// <summary>
    /// Reloaded on every run for the group named in the run's state dictionary.
    /// </summary>
    public DataTable deviceTable;
    /// <summary>
    /// Reloaded on every run for the same group; ProcessDevice filters its DefaultView by enroll
    /// number to match each record.
    /// </summary>
    public DataTable employeeTable;
    /// <summary>
    /// Loaded once by StartSchedules. RunSchedule reads its rows by index, and ProcessDevice
    /// changes its DefaultView.RowFilter to find the schedule of a device's group.
    /// </summary>
    public DataTable scheduleTable;
    /// <summary>
    /// Held by StartScheduleTimers and StartPostTimers for their whole loop, so the two setup
    /// passes run one after the other.
    /// </summary>
    private object lockObject = new object();
    /// <summary>
    /// Taken only by RunSchedule, around the whole tick including the wait for ProcessDevice.
    /// </summary>
    private object runLock = new object();
    /// <summary>
    /// Shared connection opened by LoadDeviceTable and closed in ProcessDevice's finally at the end
    /// of every run; the other loaders open their own connections.
    /// </summary>
    private SqlCeConnection activeCon = new SqlCeConnection(AppManager.connectionString);
    private System.Timers.Timer aTimer = new System.Timers.Timer();
    private AutoResetEvent waitHandle = new AutoResetEvent(false);

    private System.ComponentModel.IContainer components;
    private string strSQL = string.Empty;
    /// <summary>
    /// A field rather than a local: it is the loop counter of both timer setup loops, which is why
    /// those loops hold lockObject.
    /// </summary>
    private int scheduleIndex;
    /// <summary>
    /// Counts finished passes of StartScheduleTimers. While it is 0, row 0 of the schedule table
    /// can get a timer; on later passes row 0 is skipped.
    /// </summary>
    private int scheduleRuns;
    /// <summary>
    /// The schedule fields below hold the values of the row read last. LoadSchedules sets them from
    /// row 0, and RunSchedule overwrites them on every tick.
    /// </summary>
    private string scheduleId = string.Empty;
    private string scheduleEnabled = string.Empty;
    private string scheduleInterval = string.Empty;
    private string downloadEnabled = string.Empty;
    private string alertEnabled = string.Empty;
    /// <summary>
    /// Also overwritten by LoadDeviceTable and LoadEmployeeTable with the group id from their state
    /// argument.
    /// </summary>
    private string groupId = string.Empty;
    /// <summary>
    /// Set from the first config row by LoadConfig; both web handlers join it with requestPath when
    /// a tick fires.
    /// </summary>
    private string serverAddress = string.Empty;
    /// <summary>
    /// Overwritten for each config row in StartPostTimers. After setup it holds the last row's
    /// value, and every post and time-log tick reads that value when it fires.
    /// </summary>
    private string requestPath = string.Empty;
    /// <summary>
    /// Writes to the custom log that the constructor registers; the static EventLog.WriteEntry
    /// calls elsewhere use the same source name.
    /// </summary>
    private System.Diagnostics.EventLog eventlog = new System.Diagnostics.EventLog();
    private System.Diagnostics.EventLog eventLog1;

    /// <summary>
    /// Loads the config file, points activeCon at the connection string, makes sure the custom
    /// event source exists and writes a start entry.
    /// </summary>
    public SyncService()
    {
        InitializeComponent();

        AppManager.LoadConfigFile();

        // Field initializers run before this body, so activeCon was built before LoadConfigFile
        // ran; assigning again reads the static after the config file has been loaded.
        activeCon.ConnectionString = AppManager.connectionString;

        // CreateEventSource registers the source and its log together, and later starts skip it
        // once the source exists. Registering a source commonly needs administrative rights.
        if (!System.Diagnostics.EventLog.SourceExists("Smile_EvnolixTimeAttend"))
        {
            System.Diagnostics.EventLog.CreateEventSource("Smile_EvnolixTimeAttend", "Smile_EvnolixTimeAttend");
        }
        eventlog.Source = "Smile_EvnolixTimeAttend";
        eventlog.Log = "Smile_EvnolixTimeAttend";
        eventlog.WriteEntry("Service Called " + System.DateTime.Now.TimeOfDay);

    }

    /// <summary>
    /// Disposes the designer container when there is one, then lets ServiceBase release its own
    /// resources.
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
    /// Sets the name the service controller uses to identify this service.
    /// </summary>
    private void InitializeComponent()
    {
        this.eventLog1 = new System.Diagnostics.EventLog();
        ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).BeginInit();

        this.ServiceName = "CalveLix";
        ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).EndInit();

    }

    /// <summary>
    /// Starts StartSchedules on a new thread and returns at once, because the service controller
    /// waits for OnStart to return before it reports the service as running.
    /// </summary>
    protected override void OnStart(string[] args)
    {
        eventlog.WriteEntry("Log file" + System.DateTime.Now.TimeOfDay);
        // The try covers only creating and starting the thread. Exceptions thrown later inside
        // StartSchedules happen on the new thread and are not caught here.
        try
        {
            eventlog.WriteEntry("In try " + System.DateTime.Now.TimeOfDay);

            Thread scheduleThread = new Thread(new ThreadStart(StartSchedules));
            scheduleThread.Start();
            eventlog.WriteEntry("After calling fillandmove menthod" + System.DateTime.Now.TimeOfDay);

        }
        catch (Exception ex)
        {
            if (!System.Diagnostics.EventLog.SourceExists("Smile_EvnolixTimeAttend"))
            {
                System.Diagnostics.EventLog.CreateEventSource("Smile_EvnolixTimeAttend", "Evnolix Exception on starting thread");
            }
            System.Diagnostics.EventLog.WriteEntry("Smile_EvnolixTimeAttend",
                    "Smile_EvnolixTimeAttend_OnStart" + ex.Message);
            // Rethrowing after logging makes the start fail, instead of leaving a running service
            // that has no schedule thread.
            throw;

        }
    }


    /// <summary>
    /// Runs the same start sequence as OnStart, but is public so code outside the service
    /// controller can call it. Each call starts another StartSchedules thread that reloads the
    /// tables. Because scheduleRuns is above 0 after a first pass, a second pass gives timers only
    /// to rows 1 to 4.
    /// </summary>
    public void StartWorker()
    {
        eventlog.WriteEntry("Log file" + System.DateTime.Now.TimeOfDay);
        try
        {
            eventlog.WriteEntry("In try " + System.DateTime.Now.TimeOfDay);

            Thread scheduleThread = new Thread(new ThreadStart(StartSchedules));
            scheduleThread.Start();
            eventlog.WriteEntry("After calling fillandmove menthod" + System.DateTime.Now.TimeOfDay);

        }
        catch (Exception ex)
        {
            if (!System.Diagnostics.EventLog.SourceExists("Smile_EvnolixTimeAttend"))
            {
                System.Diagnostics.EventLog.CreateEventSource("Smile_EvnolixTimeAttend", "Evnolix Exception on starting thread");
            }
            System.Diagnostics.EventLog.WriteEntry("Smile_EvnolixTimeAttend",
                    "Smile_EvnolixTimeAttend_OnStart" + ex.Message);
            throw;

        }
    }
    /// <summary>
    /// Disables aTimer and logs the stop. The schedule and post timers are locals of the setup
    /// methods, so this method holds no reference to them.
    /// </summary>
    protected override void OnStop()
    {
        aTimer.Enabled = false;
        aTimer.Stop();
        eventlog.WriteEntry("Service stopped " + System.DateTime.Now.TimeOfDay);
    }

    /// <summary>
    /// Downloads new log records for every device of one group. state is the dictionary RunSchedule
    /// builds, and its group id entry selects the device and employee rows. For each device, the
    /// branch matching DeviceType reads the records into logTable and fills in employee data from
    /// employeeTable. The rows are then filtered to those after the device's last download date and
    /// handed to DispatchRequest for insertion. An exception ends the rest of the run and is only
    /// logged.
    /// </summary>
    public void ProcessDevice(Object state)
    {
        try
        {
            // A fresh log table on every run, cleared for each device, means punches from an
            // earlier device or run are never saved twice from memory.
            logTable = BuildLogTable();
            // Both loaders read the group id from state and also overwrite the groupId field.
            deviceTable = LoadDeviceTable(state);
            employeeTable = LoadEmployeeTable(state);
            // An empty group, or a device query that failed and was logged, gives no rows, and the
            // run ends without contacting any device.
            if (deviceTable.Rows.Count > 0)
            {

                for (int ind = 0; ind < deviceTable.Rows.Count; ind++)
                {
                    // Clearing here means each dispatch carries only the current device's records.
                    logTable.Clear();
                    // These row values choose the connection: IpAddress and Port for TCPIP; Port,
                    // MachineNo and BaudRate for RS232; DeviceType picks the component family.
                    string IpAddress = ValueConverter.Str(deviceTable.Rows[ind][ResourceStrings.sf(-584492679)]);
                    int Port = ValueConverter.Int(deviceTable.Rows[ind][ResourceStrings.sf(-584492735)]);
                    string DeviceType = ValueConverter.Str(deviceTable.Rows[ind][ResourceStrings.sf(-584492756)]);
                    string ConnectType = ValueConverter.Str(deviceTable.Rows[ind][ResourceStrings.sf(-584492743)]);
                    int BaudRate = ValueConverter.Int(deviceTable.Rows[ind][ResourceStrings.sf(-584492774)]);
                    int MachineNo = ValueConverter.Int(deviceTable.Rows[ind][ResourceStrings.sf(-584492830)]);
                    int GroupId = ValueConverter.Int(deviceTable.Rows[ind][ResourceStrings.sf(-584492849)]);
                    int DeviceId = ValueConverter.Int(deviceTable.Rows[ind][ResourceStrings.sf(-584492835)]);
                    // Declared inside the loop, so every device starts from zero values; the
                    // record calls fill them by reference.
                    int deviceLogCount = 0;
                    bool bIsConnected = false;
                    int idwErrorCode = 0;

                    int dwTMachineNumber = 0;
                    int dwEnrollNumber = 0;
                    int dwEMachineNumber = 0;
                    int dwVerifyMode = 0;
                    int dwInOutMode = 0;
                    int dwYear = 0;
                    int dwMonth = 0;
                    int dwDay = 0;
                    int dwHour = 0;
                    int dwMinute = 0;
                    int dwWorkCode = 0;
                    string empcode = string.Empty;
                    string empname = string.Empty;
                    string workcode = string.Empty;
                    int idevicestatus = 0;
                    DataRow fullData;

                    // This branch uses the zkemkeeper component. The other three branches use
                    // SB100PCLib and differ only in the read calls they make.
                    if (DeviceType == ResourceStrings.sf(-584492936))
                    {
                        zkemkeeper.CZKEMClass axCZKEM1 = new zkemkeeper.CZKEMClass();
                        // A ConnectType other than TCPIP or RS232 leaves bIsConnected false.
                        // Unless GetLastError then reports a code other than 0 or 1, the device
                        // still reaches the dispatch with an empty logTable.
                        if (ConnectType == "TCPIP")
                        {
                            bIsConnected = axCZKEM1.Connect_Net(IpAddress, Port);
                        }
                        else if (ConnectType == "RS232")
                        {
                            bIsConnected = axCZKEM1.Connect_Com(Port, MachineNo, BaudRate);
                        }
                        axCZKEM1.GetLastError(ref idwErrorCode);
                        // Codes 0 and 1 are both accepted. Any other code skips the rest of this
                        // device, including the dispatch and the alert check.
                        if (idwErrorCode != 1 && idwErrorCode != 0)
                        {
                            System.Diagnostics.EventLog.WriteEntry("Smile_EvnolixTimeAttend", ResourceStrings.sf(-584493015) + IpAddress + "-" + idwErrorCode);

                            continue;
                        }
                        if (bIsConnected)
                        {
                            axCZKEM1.GetDeviceStatus(MachineNo, 6, ref deviceLogCount);
                            // ReadGeneralLogData loads the records inside the component, and
                            // GetGeneralLogData then returns them one at a time.
                            if (axCZKEM1.ReadGeneralLogData(MachineNo))
                            {
                                axCZKEM1.GetLastError(ref idwErrorCode);
                                // The loop runs while GetLastError reports a nonzero code, and the
                                // code is read again after every record. A call that returns false
                                // adds no row, but the loop continues until the code becomes 0.
                                while (idwErrorCode != 0)
                                {
                                    if (axCZKEM1.GetGeneralLogData(MachineNo, ref dwTMachineNumber, ref dwEnrollNumber,
                                        ref dwEMachineNumber, ref dwVerifyMode, ref dwInOutMode, ref dwYear, ref dwMonth,
                                        ref dwDay, ref dwHour, ref dwMinute))
                                    {
                                        fullData = logTable.NewRow();
                                        // The enroll number sits between a prefix and a closing
                                        // quote in the view filter. When no employee matches,
                                        // code, name and work code stay empty and status stays 0,
                                        // so the record is kept without employee data.
                                        employeeTable.DefaultView.RowFilter = ResourceStrings.sf(-584491051) + dwEnrollNumber.ToString() + "'";
                                        empcode = string.Empty;
                                        empname = string.Empty;
                                        idevicestatus = 0;
                                        workcode = string.Empty;
                                        if (employeeTable.DefaultView.Count > 0)
                                        {
                                            empcode = ValueConverter.Str(employeeTable.DefaultView[0][ResourceStrings.sf(-584491080)]);
                                            empname = ValueConverter.Str(employeeTable.DefaultView[0][ResourceStrings.sf(-584491129)]);
                                            idevicestatus = ValueConverter.Int(employeeTable.DefaultView[0][ResourceStrings.sf(-584491118)]);
                                            workcode = ValueConverter.Str(employeeTable.DefaultView[0][ResourceStrings.sf(-584491167)]);
                                        }
                                        fullData[ResourceStrings.sf(-584491190)] = dwTMachineNumber;
                                        fullData[ResourceStrings.sf(-584491174)] = IpAddress;
                                        fullData[ResourceStrings.sf(-584491181)] = DeviceId;
                                        fullData[ResourceStrings.sf(-584491232)] = dwEnrollNumber;
                                        fullData[ResourceStrings.sf(-584491213)] = dwInOutMode;
                                        fullData[ResourceStrings.sf(-584491261)] = dwEMachineNumber;

                                        // The call returns no seconds, so seconds are fixed at 1:
                                        // a record at 08:30 becomes 08:30:01. A field from the
                                        // device that is out of range makes the DateTime
                                        // constructor throw, and the outer catch then ends the
                                        // whole run.
                                        DateTime punchTime = new DateTime(dwYear, dwMonth, dwDay, dwHour,
                                            dwMinute, 1);

                                        fullData[ResourceStrings.sf(-584491283)] = punchTime;
                                        fullData[ResourceStrings.sf(-584491267)] = empcode;
                                        fullData[ResourceStrings.sf(-584491320)] = dwEnrollNumber.ToString();
                                        fullData[ResourceStrings.sf(-584491311)] = empname;
                                        fullData[ResourceStrings.sf(-584491332)] = idevicestatus;
                                        fullData[ResourceStrings.sf(-584491167)] = workcode;
                                        // The local clock at read time, not the punch time.
                                        fullData[ResourceStrings.sf(-584491379)] = System.DateTime.Now;
                                        // Every row gets the same fixed text in this column.
                                        fullData[ResourceStrings.sf(-584491368)] = ResourceStrings.sf(-584491415);
                                        logTable.Rows.Add(fullData);
                                    }

                                    axCZKEM1.GetLastError(ref idwErrorCode);
                                }
                            }
                            else
                            {
                                axCZKEM1.GetLastError(ref idwErrorCode);
                            }
                        }
                        // Disconnects after reading, whether or not the read succeeded.
                        if (bIsConnected)
                        {
                            axCZKEM1.Disconnect();
                        }
                    }
                    else if (DeviceType == "SB100")
                    {
                        // With TCPIP, this component sets the address first and then opens the
                        // port with the machine number. With RS232, it sets the port and baud rate
                        // as properties before the same OpenCommPort call.
                        SB100PCLib.SB100PCClass axCZKEM1 = new SB100PCLib.SB100PCClass();
                        if (ConnectType == "TCPIP")
                        {
                            axCZKEM1.SetIPAddress(ref IpAddress, Port, 0);
                            bIsConnected = axCZKEM1.OpenCommPort(MachineNo);
                        }
                        else if (ConnectType == "RS232")
                        {
                            axCZKEM1.CommPort = Port;
                            axCZKEM1.Baudrate = BaudRate;
                            bIsConnected = axCZKEM1.OpenCommPort(MachineNo);
                        }
                        if (bIsConnected)
                        {
                            // EnableDevice with 0 disables the device during the download, and
                            // EnableDevice with 1 re-enables it before the port is closed. If
                            // disabling fails, the port is closed and the device is skipped. The
                            // logged code is still 0, because idwErrorCode is not read in this
                            // branch before that point.
                            bool disabled = axCZKEM1.EnableDevice(MachineNo, 0);
                            if (!disabled)
                            {
                                System.Diagnostics.EventLog.WriteEntry("Smile_EvnolixTimeAttend", ResourceStrings.sf(-584491425) + IpAddress + "-" + idwErrorCode);
                                axCZKEM1.CloseCommPort();
                                continue;
                            }
                            axCZKEM1.GetDeviceStatus(MachineNo, 6, ref deviceLogCount);
                            // ReadGeneralLogData2900 prepares the records, and the loop ends at
                            // the first false from GetGeneralLogData2900. This call returns a work
                            // code and a function value but no in/out mode, so dwInOutMode keeps 0
                            // for every row of this branch. The work code column still comes from
                            // employeeTable.
                            if (axCZKEM1.ReadGeneralLogData2900(MachineNo))
                            {
                                int Function = 0;
                                while (axCZKEM1.GetGeneralLogData2900(MachineNo, ref dwTMachineNumber, ref dwEnrollNumber,
                                        ref dwEMachineNumber, ref dwVerifyMode, ref dwYear, ref dwMonth,
                                        ref dwDay, ref dwHour, ref dwMinute, ref dwWorkCode, ref Function))
                                {
                                    fullData = logTable.NewRow();
                                    employeeTable.DefaultView.RowFilter = ResourceStrings.sf(-584491051) + dwEnrollNumber.ToString() + "'";
                                    empcode = string.Empty;
                                    empname = string.Empty;
                                    idevicestatus = 0;
                                    workcode = string.Empty;
                                    if (employeeTable.DefaultView.Count > 0)
                                    {
                                        empcode = ValueConverter.Str(employeeTable.DefaultView[0][ResourceStrings.sf(-584491080)]);
                                        empname = ValueConverter.Str(employeeTable.DefaultView[0][ResourceStrings.sf(-584491129)]);
                                        idevicestatus = ValueConverter.Int(employeeTable.DefaultView[0][ResourceStrings.sf(-584491118)]);
                                        workcode = ValueConverter.Str(employeeTable.DefaultView[0][ResourceStrings.sf(-584491167)]);
                                    }
                                    fullData[ResourceStrings.sf(-584491190)] = dwTMachineNumber;
                                    fullData[ResourceStrings.sf(-584491174)] = IpAddress;
                                    fullData[ResourceStrings.sf(-584491181)] = DeviceId;
                                    fullData[ResourceStrings.sf(-584491232)] = dwEnrollNumber;
                                    fullData[ResourceStrings.sf(-584491213)] = dwInOutMode;
                                    fullData[ResourceStrings.sf(-584491261)] = dwEMachineNumber;

                                    DateTime punchTime = new DateTime(dwYear, dwMonth, dwDay, dwHour,
                                        dwMinute, 1);
                                    fullData[ResourceStrings.sf(-584491283)] = punchTime;
                                    fullData[ResourceStrings.sf(-584491267)] = empcode;
                                    fullData[ResourceStrings.sf(-584491320)] = dwEnrollNumber.ToString();
                                    fullData[ResourceStrings.sf(-584491311)] = empname;
                                    fullData[ResourceStrings.sf(-584491332)] = idevicestatus;
                                    fullData[ResourceStrings.sf(-584491167)] = workcode;
                                    fullData[ResourceStrings.sf(-584491379)] = System.DateTime.Now;
                                    fullData[ResourceStrings.sf(-584491368)] = ResourceStrings.sf(-584491415);

                                    logTable.Rows.Add(fullData);
                                }
                            }
                            else
                            {
                                axCZKEM1.GetLastError(ref idwErrorCode);
                            }
                        }
                        if (bIsConnected)
                        {
                            axCZKEM1.EnableDevice(MachineNo, 1);
                            axCZKEM1.CloseCommPort();
                        }
                    }
                    else if (DeviceType == "SB20PC")
                    {
                        // Same connect, disable and re-enable sequence as the SB100 branch; only
                        // the read differs. ReadGeneralLogData and GetGeneralLogData on this
                        // component also return no in/out mode.
                        SB100PCLib.SB100PCClass axCZKEM1 = new SB100PCLib.SB100PCClass();
                        if (ConnectType == "TCPIP")
                        {
                            axCZKEM1.SetIPAddress(ref IpAddress, Port, 0);
                            bIsConnected = axCZKEM1.OpenCommPort(MachineNo);
                        }
                        else if (ConnectType == "RS232")
                        {
                            axCZKEM1.CommPort = Port;
                            axCZKEM1.Baudrate = BaudRate;
                            bIsConnected = axCZKEM1.OpenCommPort(MachineNo);
                        }
                        if (bIsConnected)
                        {
                            bool disabled = axCZKEM1.EnableDevice(MachineNo, 0);
                            if (!disabled)
                            {
                                System.Diagnostics.EventLog.WriteEntry("Smile_EvnolixTimeAttend", ResourceStrings.sf(-584491425) + IpAddress + "-" + idwErrorCode);
                                axCZKEM1.CloseCommPort();
                                continue;
                            }
                            axCZKEM1.GetDeviceStatus(MachineNo, 6, ref deviceLogCount);
                            if (axCZKEM1.ReadGeneralLogData(MachineNo))
                            {
                                while (axCZKEM1.GetGeneralLogData(MachineNo, ref dwTMachineNumber, ref dwEnrollNumber,
                                ref dwEMachineNumber, ref dwVerifyMode, ref dwYear, ref dwMonth,
                                        ref dwDay, ref dwHour, ref dwMinute))
                                {
                                    fullData = logTable.NewRow();
                                    employeeTable.DefaultView.RowFilter = ResourceStrings.sf(-584491051) + dwEnrollNumber.ToString() + "'";
                                    empcode = string.Empty;
                                    empname = string.Empty;
                                    idevicestatus = 0;
                                    workcode = string.Empty;
                                    if (employeeTable.DefaultView.Count > 0)
                                    {
                                        empcode = ValueConverter.Str(employeeTable.DefaultView[0][ResourceStrings.sf(-584491080)]);
                                        empname = ValueConverter.Str(employeeTable.DefaultView[0][ResourceStrings.sf(-584491129)]);
                                        idevicestatus = ValueConverter.Int(employeeTable.DefaultView[0][ResourceStrings.sf(-584491118)]);
                                        workcode = ValueConverter.Str(employeeTable.DefaultView[0][ResourceStrings.sf(-584491167)]);
                                    }
                                    fullData[ResourceStrings.sf(-584491190)] = dwTMachineNumber;
                                    fullData[ResourceStrings.sf(-584491174)] = IpAddress;
                                    fullData[ResourceStrings.sf(-584491181)] = DeviceId;
                                    fullData[ResourceStrings.sf(-584491232)] = dwEnrollNumber;
                                    fullData[ResourceStrings.sf(-584491213)] = dwInOutMode;
                                    fullData[ResourceStrings.sf(-584491261)] = dwEMachineNumber;

                                    DateTime punchTime = new DateTime(dwYear, dwMonth, dwDay, dwHour,
                                        dwMinute, 1);

                                    fullData[ResourceStrings.sf(-584491283)] = punchTime;
                                    fullData[ResourceStrings.sf(-584491267)] = empcode;
                                    fullData[ResourceStrings.sf(-584491320)] = dwEnrollNumber.ToString();
                                    fullData[ResourceStrings.sf(-584491311)] = empname;
                                    fullData[ResourceStrings.sf(-584491332)] = idevicestatus;
                                    fullData[ResourceStrings.sf(-584491167)] = workcode;
                                    fullData[ResourceStrings.sf(-584491379)] = System.DateTime.Now;
                                    fullData[ResourceStrings.sf(-584491368)] = ResourceStrings.sf(-584491415);

                                    logTable.Rows.Add(fullData);
                                }
                            }
                            else
                            {
                                axCZKEM1.GetLastError(ref idwErrorCode);
                            }
                        }
                        if (bIsConnected)
                        {
                            axCZKEM1.EnableDevice(MachineNo, 1);
                            axCZKEM1.CloseCommPort();
                        }
                    }
                    else if (DeviceType == "SBPC")
                    {
                        // Same sequence again, reading through ReadAllGLogData and GetAllGLogData,
                        // which also leave the in/out mode at 0.
                        SB100PCLib.SB100PCClass axCZKEM1 = new SB100PCLib.SB100PCClass();
                        if (ConnectType == "TCPIP")
                        {
                            axCZKEM1.SetIPAddress(ref IpAddress, Port, 0);
                            bIsConnected = axCZKEM1.OpenCommPort(MachineNo);
                        }
                        else if (ConnectType == "RS232")
                        {
                            axCZKEM1.CommPort = Port;
                            axCZKEM1.Baudrate = BaudRate;
                            bIsConnected = axCZKEM1.OpenCommPort(MachineNo);
                        }
                        if (bIsConnected)
                        {
                            bool disabled = axCZKEM1.EnableDevice(MachineNo, 0);
                            if (!disabled)
                            {
                                System.Diagnostics.EventLog.WriteEntry("Smile_EvnolixTimeAttend", ResourceStrings.sf(-584491425) + IpAddress + "-" + idwErrorCode);
                                axCZKEM1.CloseCommPort();
                                continue;
                            }
                            axCZKEM1.GetDeviceStatus(MachineNo, 6, ref deviceLogCount);
                            if (axCZKEM1.ReadAllGLogData(MachineNo))
                            {
                                while (axCZKEM1.GetAllGLogData(MachineNo, ref dwTMachineNumber, ref dwEnrollNumber,
                                ref dwEMachineNumber, ref dwVerifyMode, ref dwYear, ref dwMonth,
                                        ref dwDay, ref dwHour, ref dwMinute))
                                {
                                    fullData = logTable.NewRow();
                                    employeeTable.DefaultView.RowFilter = ResourceStrings.sf(-584491051) + dwEnrollNumber.ToString() + "'";
                                    empcode = string.Empty;
                                    empname = string.Empty;
                                    idevicestatus = 0;
                                    workcode = string.Empty;
                                    if (employeeTable.DefaultView.Count > 0)
                                    {
                                        empcode = ValueConverter.Str(employeeTable.DefaultView[0][ResourceStrings.sf(-584491080)]);
                                        empname = ValueConverter.Str(employeeTable.DefaultView[0][ResourceStrings.sf(-584491129)]);
                                        idevicestatus = ValueConverter.Int(employeeTable.DefaultView[0][ResourceStrings.sf(-584491118)]);
                                        workcode = ValueConverter.Str(employeeTable.DefaultView[0][ResourceStrings.sf(-584491167)]);
                                    }
                                    fullData[ResourceStrings.sf(-584491190)] = dwTMachineNumber;
                                    fullData[ResourceStrings.sf(-584491174)] = IpAddress;
                                    fullData[ResourceStrings.sf(-584491181)] = DeviceId;
                                    fullData[ResourceStrings.sf(-584491232)] = dwEnrollNumber;
                                    fullData[ResourceStrings.sf(-584491213)] = dwInOutMode;
                                    fullData[ResourceStrings.sf(-584491261)] = dwEMachineNumber;

                                    DateTime punchTime = new DateTime(dwYear, dwMonth, dwDay, dwHour,
                                        dwMinute, 1);

                                    fullData[ResourceStrings.sf(-584491283)] = punchTime;
                                    fullData[ResourceStrings.sf(-584491267)] = empcode;
                                    fullData[ResourceStrings.sf(-584491320)] = dwEnrollNumber.ToString();
                                    fullData[ResourceStrings.sf(-584491311)] = empname;
                                    fullData[ResourceStrings.sf(-584491332)] = idevicestatus;
                                    fullData[ResourceStrings.sf(-584491167)] = workcode;
                                    fullData[ResourceStrings.sf(-584491379)] = System.DateTime.Now;
                                    fullData[ResourceStrings.sf(-584491368)] = ResourceStrings.sf(-584491415);

                                    logTable.Rows.Add(fullData);
                                }
                            }
                            else
                            {
                                axCZKEM1.GetLastError(ref idwErrorCode);
                            }
                        }
                        if (bIsConnected)
                        {
                            axCZKEM1.EnableDevice(MachineNo, 1);
                            axCZKEM1.CloseCommPort();
                        }
                    }
                    else
                    {
                        // An unknown device type is logged and still reaches the dispatch below.
                        System.Diagnostics.EventLog.WriteEntry("Smile_EvnolixTimeAttend", ResourceStrings.sf(-584491527) + IpAddress + ResourceStrings.sf(-584491601));
                    }

                    // Reads the device's stored last download date, so the view filter can drop
                    // records at or before it. Example: a last date of 09:15:00 lets a record
                    // built as 09:15:01 through and drops one at 09:14:01.
                    DataTable dtfilter = LoadDeviceById(DeviceId);
                    if (dtfilter.Rows.Count > 0)
                    {
                        DateTime LastupdatedDate = ValueConverter.Date(dtfilter.Rows[0]["LastDownloadDate"]);
                        if (LastupdatedDate.ToString() != string.Empty)
                        {
                            // The date is formatted with AppManager.DbDateAndTimeFormat so the
                            // view expression can compare it with the DateAndTime column.
                            logTable.DefaultView.RowFilter = "DateAndTime > '" + LastupdatedDate.ToString(AppManager.DbDateAndTimeFormat) + "'";
                        }
                    }
                    // DispatchRequest checks the kind entry set here, and ToTable copies only the
                    // rows the current view filter keeps.
                    HybridDictionary dicPostDetails = new HybridDictionary();
                    dicPostDetails[ResourceStrings.sf(-584491724)] = ResourceStrings.sf(-584491765);
                    dicPostDetails[ResourceStrings.sf(-584491773)] = ResourceStrings.sf(-584491754);
                    dicPostDetails[ResourceStrings.sf(-584491804)] = logTable.DefaultView.ToTable();
                    dicPostDetails[ResourceStrings.sf(-584491784)] = DeviceId;
                    dicPostDetails[ResourceStrings.sf(-584491831)] = IpAddress;
                    // Passed as text; ExecuteRequest converts it back to an integer for its
                    // parameter.
                    dicPostDetails[ResourceStrings.sf(-584491823)] = ValueConverter.Str(GroupId);
                    DispatchRequest(dicPostDetails);
                    // Changes the view of the shared scheduleTable so that the first schedule of
                    // this device's group decides whether NotifyAlert is called. RunSchedule is
                    // unaffected, because it reads Rows by index.
                    scheduleTable.DefaultView.RowFilter = ResourceStrings.sf(-584491871) + GroupId;
                    if (scheduleTable.DefaultView.Count > 0 && ValueConverter.Bool(scheduleTable.DefaultView[0][ResourceStrings.sf(-584491892)]))
                    {
                        NotifyAlert(DeviceId);
                    }
                }
            }
        }
        catch (SqlCeException ex)
        {
            System.Diagnostics.EventLog.WriteEntry("Smile_EvnolixTimeAttend",
                               "Smile_EvnolixTimeAttend_doWork" + ex.Message);
        }
        catch (Exception ex)
        {
            System.Diagnostics.EventLog.WriteEntry("Smile_EvnolixTimeAttend",
                               "Smile_EvnolixTimeAttend_doWork" + ex.Message);
        }
        finally
        {
            // Closes the shared connection that LoadDeviceTable opened.
            activeCon.Close();
        }

    }

    public void NotifyAlert(int deviceId)
    {
    }

    /// <summary>
    /// Creates the empty 15-column layout that ProcessDevice fills and ExecuteRequest reads.
    /// ProcessDevice assigns every column except the one at index 10, which stays DBNull.
    /// </summary>
    public DataTable BuildLogTable()
    {
        DataTable dt = new DataTable();
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491190), typeof(int)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491232), typeof(int)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491267), typeof(string)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491311), typeof(string)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491167), typeof(string)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491320), typeof(string)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491332), typeof(int)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491379), typeof(DateTime)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491261), typeof(int)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491283), typeof(DateTime)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491909), typeof(int)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491213), typeof(int)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491174), typeof(string)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491181), typeof(int)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491368), typeof(string)));
        return dt;
    }

    /// <summary>
    /// If no schedule has an interval of 1 minute or more, no timers are started and only the log
    /// entry is written.
    /// </summary>
    public void StartSchedules()
    {
        // Both loads run on this thread before any timer exists, so the timer threads only see
        // tables that are already filled.
        scheduleTable = LoadSchedules();
        configTable = LoadConfig();
        // Counts schedule rows whose interval is at least 1 minute. Example: intervals of 0 and 5
        // give one match, so timer setup starts.
        if (scheduleTable.Select(ResourceStrings.sf(-584491983) + " >= 1").Length > 0)
        {
            eventlog.WriteEntry(ResourceStrings.sf(-584491960) + System.DateTime.Now.TimeOfDay);
            // Timer setup runs on yet another thread, and this thread ends.
            Thread timerThread = new Thread(new ThreadStart(StartScheduleTimers));
            timerThread.Start();
            return;
        }
        eventlog.WriteEntry(ResourceStrings.sf(-584491949) + System.DateTime.Now.TimeOfDay);
    }

    /// <summary>
    /// Creates one repeating timer for each eligible schedule row, then starts StartPostTimers. A
    /// row qualifies when its interval is at least 1 minute and it is either row 0 on the first
    /// pass or one of rows 1 to 4; rows from 5 on never get a timer. Example with six rows of
    /// interval 5: the first pass starts five 300000 ms timers for rows 0 to 4, and row 5 gets
    /// none.
    /// </summary>
    private void StartScheduleTimers()
    {
        waitHandle = new AutoResetEvent(false);
        lock (lockObject)
        {
            try
            {
                scheduleIndex = 0;
                while (scheduleIndex < scheduleTable.Rows.Count)
                {
                    System.Timers.Timer scheduleTimer = new System.Timers.Timer();
                    scheduleInterval = scheduleTable.Rows[scheduleIndex][ResourceStrings.sf(-584491983)].ToString();
                    eventlog.WriteEntry(ResourceStrings.sf(-584492008) + scheduleIndex + ResourceStrings.sf(-584494109)
                        + System.DateTime.Now.TimeOfDay + ResourceStrings.sf(-584494095) + scheduleInterval);
                    // scheduleRuns is 0 only until the first pass ends, so any later pass on the
                    // same instance skips row 0.
                    bool firstRun = scheduleRuns == 0 && scheduleIndex == 0;
                    if ((firstRun || (scheduleIndex >= 1 && scheduleIndex <= 4)) && ValueConverter.Int(scheduleInterval) >= 1)
                    {
                        // Copies the index into a local so each lambda keeps its own row.
                        // Capturing the scheduleIndex field would make every timer read whatever
                        // value the last loop, or StartPostTimers, left there.
                        int row = scheduleIndex;
                        // Converts the interval from minutes to milliseconds, so 5 becomes 300000.
                        // Timer.Interval must be greater than 0, so a row of 0 gets no timer.
                        scheduleTimer.Interval = 60000 * ValueConverter.Int(scheduleInterval);
                        // Elapsed is raised on thread-pool threads and repeats each interval
                        // because AutoReset defaults to true. Ticks that overlap wait on runLock
                        // in RunSchedule.
                        scheduleTimer.Elapsed += (sender, e) => RunSchedule(row);
                        scheduleTimer.Enabled = true;
                        scheduleTimer.Start();
                    }
                    scheduleIndex++;
                }
                // Counted even when no row got a timer.
                scheduleRuns++;
                // StartPostTimers blocks on lockObject until this method leaves the lock, so the
                // two loops never use scheduleIndex at the same time.
                Thread postThread = new Thread(new ThreadStart(StartPostTimers));
                postThread.Start();
            }
            catch (Exception exc)
            {
                System.Diagnostics.EventLog.WriteEntry("Smile_EvnolixTimeAttend", exc.Message);
            }
        }
    }

    /// <summary>
    /// Handles one tick of a schedule timer. It copies the row's flags and group into the shared
    /// fields and into a new dictionary. When both the schedule and its download are enabled, it
    /// runs ProcessDevice for that group on a worker thread and waits for it.
    /// </summary>
    private void RunSchedule(int row)
    {
        // One run at a time: the runs share these fields, the tables and activeCon.
        lock (runLock)
        {
            HybridDictionary dict = new HybridDictionary();
            // Values pass through ToString, so the bool columns give True or False text for the
            // comparison below.
            downloadEnabled = scheduleTable.Rows[row][ResourceStrings.sf(-584494126)].ToString();
            alertEnabled = scheduleTable.Rows[row][ResourceStrings.sf(-584491892)].ToString();
            scheduleId = scheduleTable.Rows[row][ResourceStrings.sf(-584494171)].ToString();
            scheduleEnabled = scheduleTable.Rows[row][ResourceStrings.sf(-584494195)].ToString();
            groupId = scheduleTable.Rows[row][ResourceStrings.sf(-584492849)].ToString();
            // ProcessDevice reads only the group id entry, through LoadDeviceTable and
            // LoadEmployeeTable; the other entries are carried along.
            dict[ResourceStrings.sf(-584494184)] = downloadEnabled;
            dict[ResourceStrings.sf(-584494229)] = alertEnabled;
            dict[ResourceStrings.sf(-584494213)] = scheduleId;
            dict[ResourceStrings.sf(-584494269)] = scheduleEnabled;
            dict[ResourceStrings.sf(-584491823)] = groupId;
            // Both flags must equal the same fixed text; otherwise the tick does nothing.
            if (scheduleEnabled == ResourceStrings.sf(-584494290) && downloadEnabled == ResourceStrings.sf(-584494290))
            {
                Thread worker = new Thread(new ParameterizedThreadStart(ProcessDevice));
                worker.Start(dict);
                // Join keeps this timer thread, and the lock, until processing finishes. A slow
                // download therefore holds a thread-pool thread, and the next tick waits for it
                // instead of starting another run in parallel.
                worker.Join();
            }
        }
    }

    /// <summary>
    /// Handles a time-log tick by passing the joined server address and the event args to
    /// WebRequestServer.postTimeLog. serverAddress and requestPath are read at the moment the tick
    /// fires.
    /// </summary>
    private void OnTimeLogElapsed(object sender, EventArgs e)
    {
        object address = serverAddress + ResourceStrings.sf(-584494299) + requestPath;
        WebRequestServer objwbs = new WebRequestServer();
        objwbs.postTimeLog(address, e);
    }

    /// <summary>
    /// Works like the time-log handler but calls PostMe.
    /// </summary>
    private void OnPostElapsed(object sender, EventArgs e)
    {
        object address = serverAddress + ResourceStrings.sf(-584494299) + requestPath;
        WebRequestServer objwbs = new WebRequestServer();
        objwbs.PostMe(address, e);
    }

    /// <summary>
    /// For each of the first five config rows, starts a time-log timer and a post timer with
    /// intervals in minutes taken from that row; either timer is skipped when its interval is below
    /// 1. Example: a time-log value of 2 and a post value of 0 give one 120000 ms timer. Rows from
    /// index 5 on get no timers, but they still overwrite requestPath.
    /// </summary>
    private void StartPostTimers()
    {
        waitHandle = new AutoResetEvent(false);
        lock (lockObject)
        {
            try
            {
                scheduleIndex = 0;
                // configTable comes from LoadConfig, which can return null. A null table throws
                // here and is caught below, and no post timers are started.
                while (scheduleIndex < configTable.Rows.Count)
                {
                    System.Timers.Timer timeLogTimer = new System.Timers.Timer();
                    System.Timers.Timer postTimer = new System.Timers.Timer();
                    string timeLogInterval = ValueConverter.Str(configTable.Rows[scheduleIndex][ResourceStrings.sf(-584494275)]);
                    string postInterval = ValueConverter.Str(configTable.Rows[scheduleIndex][ResourceStrings.sf(-584494333)]);
                    requestPath = ValueConverter.Str(configTable.Rows[scheduleIndex][ResourceStrings.sf(-584494338)]);
                    // An interval of 0 starts no timer.
                    if (scheduleIndex <= 4 && ValueConverter.Int(timeLogInterval) >= 1)
                    {
                        timeLogTimer.Interval = 60000 * ValueConverter.Int(timeLogInterval);
                        timeLogTimer.Elapsed += new ElapsedEventHandler(OnTimeLogElapsed);
                        timeLogTimer.Enabled = true;
                        timeLogTimer.Start();
                    }
                    if (scheduleIndex <= 4 && ValueConverter.Int(postInterval) >= 1)
                    {
                        postTimer.Interval = 60000 * ValueConverter.Int(postInterval);
                        postTimer.Elapsed += new ElapsedEventHandler(OnPostElapsed);
                        postTimer.Enabled = true;
                        postTimer.Start();
                    }
                    scheduleIndex++;
                }
            }
            catch (Exception exc)
            {
                System.Diagnostics.EventLog.WriteEntry("Smile_EvnolixTimeAttend", exc.Message);
            }
        }
    }

    /// <summary>
    /// Turns each row into one text line: employee status, enroll number as an integer, a quoted
    /// date, a text field, the device id, and the download time as a quoted date, each followed by
    /// a separator. Leading and trailing '|' characters are trimmed from each line. The array has
    /// one entry per row, so an empty table gives an empty array.
    /// </summary>
    public string[] FormatRows(DataTable table)
    {
        string[] lines = new string[table.Rows.Count];
        StringBuilder line = new StringBuilder();
        for (int i = 0; i < table.Rows.Count; i++)
        {
            // Setting Length to 0 reuses one builder for every row.
            line.Length = 0;
            line.Append(ValueConverter.Int(table.Rows[i][ResourceStrings.sf(-584491332)]) + ResourceStrings.sf(-584494299));
            // The enroll number column holds text, so ValueConverter.Int turns it back into a
            // number here.
            line.Append(ValueConverter.Int(table.Rows[i][ResourceStrings.sf(-584491320)]) + ResourceStrings.sf(-584494299));
            line.Append("'" + ValueConverter.Date(table.Rows[i][ResourceStrings.sf(-584494387)]).ToString(AppManager.DbDateAndTimeFormat) + ResourceStrings.sf(-584494371));
            line.Append(ValueConverter.Str(table.Rows[i][ResourceStrings.sf(-584492957)]) + ResourceStrings.sf(-584494299));
            line.Append(ValueConverter.Int(table.Rows[i][ResourceStrings.sf(-584491181)]) + ResourceStrings.sf(-584494299));
            line.Append("'" + ValueConverter.Date(table.Rows[i][ResourceStrings.sf(-584491379)]).ToString(AppManager.DbDateAndTimeFormat) + ResourceStrings.sf(-584494371));
            lines[i] = line.ToString().TrimStart('|').TrimEnd('|');
        }
        return lines;
    }

    /// <summary>
    /// Loads the devices of the group named in state into a 14-column table; three columns are int
    /// and the rest are strings. Rows travel through ReadRecords as text lines and are parsed back
    /// by AddRecord. On an error, or when no device matches, the message is logged and the table is
    /// returned with whatever rows it already holds.
    /// </summary>
    public DataTable LoadDeviceTable(object state)
    {
        DataTable dt = new DataTable();
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584492835), typeof(int)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584494382), typeof(string)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584494431), typeof(string)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584492830), typeof(string)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584492743), typeof(string)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584492679), typeof(string)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584492774), typeof(string)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584494452), typeof(string)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584494437), typeof(string)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584494496), typeof(string)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584494521), typeof(int)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584492849), typeof(int)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584492735), typeof(string)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584492756), typeof(string)));
        // Uses the shared activeCon and opens it only if it is closed.
        if (activeCon.State == ConnectionState.Closed) { activeCon.Open(); }
        try
        {
            HybridDictionary hashparameter = (HybridDictionary)state;
            groupId = ValueConverter.Str(hashparameter[ResourceStrings.sf(-584491823)]);
            // The group id is appended after integer conversion, so only a number is added to the
            // query text.
            strSQL = ResourceStrings.sf(-584494510) + ValueConverter.Int(groupId);

            SqlCeCommand cmd = new SqlCeCommand(strSQL, activeCon);
            cmd.CommandType = CommandType.Text;
            SqlCeResultSet sReader = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);

            if (sReader.HasRows == true)
            {
                // The names follow the same order as dt's columns, because ReadRecords pairs
                // ordinal i with column i to choose how each field is read.
                int[] ordinals = GetOrdinals(sReader, new string[]
                {
                    ResourceStrings.sf(-584492835), ResourceStrings.sf(-584494382), ResourceStrings.sf(-584494431),
                    ResourceStrings.sf(-584492830), ResourceStrings.sf(-584492743), ResourceStrings.sf(-584492679),
                    ResourceStrings.sf(-584492774), ResourceStrings.sf(-584494452), ResourceStrings.sf(-584494437),
                    ResourceStrings.sf(-584494496), ResourceStrings.sf(-584494521), ResourceStrings.sf(-584492849),
                    ResourceStrings.sf(-584492735), ResourceStrings.sf(-584492756)
                });
                string fullDetails = ReadRecords(sReader, ordinals, dt);

                using (StringReader s = new StringReader(fullDetails))
                {
                    string JobLogLine;
                    while ((JobLogLine = s.ReadLine()) != null)
                    {
                        try
                        {
                            // A line that fails is logged and skipped, so one bad device row does
                            // not drop the others.
                            AddRecord(dt, JobLogLine);
                        }
                        catch (Exception exc)
                        {
                            System.Diagnostics.EventLog.WriteEntry("Smile_EvnolixTimeAttend", exc.Message);
                        }
                        finally
                        {
                            activeCon.Close();
                        }
                    }
                }
            }
            else
            {
                System.Diagnostics.EventLog.WriteEntry("Smile_EvnolixTimeAttend", ResourceStrings.sf(-584494604));
            }
        }
        catch (Exception excep)
        {
            System.Diagnostics.EventLog.WriteEntry("Smile_EvnolixTimeAttend", excep.Message);
        }
        return dt;
    }

    /// <summary>
    /// Loads the employees of the group named in state into a six-column table, on its own
    /// connection that the finally closes. Query fields and table columns are paired by position,
    /// so the third and fifth query fields land in columns with different names.
    /// </summary>
    public DataTable LoadEmployeeTable(object state)
    {
        SqlCeConnection sConn = new SqlCeConnection(AppManager.connectionString);
        DataTable dt = new DataTable();
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491118), typeof(int)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491080), typeof(string)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491311), typeof(string)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491320), typeof(string)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584494671), typeof(string)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491167), typeof(string)));

        try
        {
            if (sConn.State == ConnectionState.Closed)
            {
                sConn.Open();
            }
            strSQL = string.Empty;
            HybridDictionary hashparameter = (HybridDictionary)state;
            groupId = ValueConverter.Str(hashparameter[ResourceStrings.sf(-584491823)]);
            // As in LoadDeviceTable, only the integer form of the group id is appended.
            strSQL = ResourceStrings.sf(-584494689) + ValueConverter.Int(groupId);
            SqlCeCommand myCommand = new SqlCeCommand(strSQL, sConn);
            myCommand.CommandType = CommandType.Text;

            SqlCeResultSet sReader = myCommand.ExecuteResultSet(ResultSetOptions.Scrollable);

            if (sReader.HasRows == true)
            {
                int[] ordinals = GetOrdinals(sReader, new string[]
                {
                    ResourceStrings.sf(-584491118), ResourceStrings.sf(-584491080), ResourceStrings.sf(-584491129),
                    ResourceStrings.sf(-584491320), ResourceStrings.sf(-584494915), ResourceStrings.sf(-584491167)
                });
                string fullDetails = ReadRecords(sReader, ordinals, dt);

                using (StringReader s = new StringReader(fullDetails))
                {
                    string JobLogLine;
                    while ((JobLogLine = s.ReadLine()) != null)
                    {
                        AddRecord(dt, JobLogLine);
                    }
                }
            }
        }
        catch (Exception excep)
        {
            System.Diagnostics.EventLog.WriteEntry("Smile_EvnolixTimeAttend", excep.Message);
        }
        finally
        {
            sConn.Close();
        }
        return dt;
    }

    /// <summary>
    /// Loads every schedule. The first row's values are also copied into the class fields. Errors
    /// are logged, and an empty table is returned.
    /// </summary>
    public DataTable LoadSchedules()
    {
        SqlCeConnection sConn = new SqlCeConnection(AppManager.ConnectionString);
        DataTable dt = new DataTable();
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584494171), typeof(int)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584494195), typeof(bool)));
        // The interval column is int, which lets StartSchedules and StartScheduleTimers compare it
        // as a number.
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491983), typeof(int)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584494126), typeof(bool)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584491892), typeof(bool)));
        dt.Columns.Add(new DataColumn(ResourceStrings.sf(-584492849), typeof(int)));

        try
        {
            if (sConn.State == ConnectionState.Closed)
            {
                sConn.Open();
            }
            strSQL = string.Empty;
            strSQL = ResourceStrings.sf(-584494965);
            SqlCeCommand myCommand = new SqlCeCommand(strSQL, sConn);
            myCommand.CommandType = CommandType.Text;

            SqlCeResultSet sReader = myCommand.ExecuteResultSet(ResultSetOptions.Scrollable);

            // When the query returns no rows, the schedule fields keep their earlier values and
            // the table stays empty.
            if (sReader.HasRows == true)
            {
                int[] ordinals = GetOrdinals(sReader, new string[]
                {
                    ResourceStrings.sf(-584494171), ResourceStrings.sf(-584494195), ResourceStrings.sf(-584491983),
                    ResourceStrings.sf(-584494126), ResourceStrings.sf(-584491892), ResourceStrings.sf(-584492849)
                });
                string fullDetails = ReadRecords(sReader, ordinals, dt);

                using (StringReader s = new StringReader(fullDetails))
                {
                    string JobLogLine;
                    while ((JobLogLine = s.ReadLine()) != null)
                    {
                        AddRecord(dt, JobLogLine);
                    }
                    // Row 0 exists here because HasRows was true and ReadRecords writes at least
                    // one line.
                    scheduleId = dt.Rows[0][ResourceStrings.sf(-584494171)].ToString();
                    scheduleEnabled = dt.Rows[0][ResourceStrings.sf(-584494195)].ToString();
                    scheduleInterval = dt.Rows[0][ResourceStrings.sf(-584491983)].ToString();
                    downloadEnabled = dt.Rows[0][ResourceStrings.sf(-584494126)].ToString();
                    alertEnabled = dt.Rows[0][ResourceStrings.sf(-584491892)].ToString();
                    groupId = dt.Rows[0][ResourceStrings.sf(-584492849)].ToString();
                }
            }
        }
        catch (Exception excep)
        {
            System.Diagnostics.EventLog.WriteEntry("Smile_EvnolixTimeAttend", excep.Message);
        }
        finally
        {
            sConn.Close();
        }
        return dt;
    }

    /// <summary>
    /// Maps each column name to its position in the result set, keeping the array's order.
    /// GetOrdinal throws for a name the query does not return, and the caller's catch logs it.
    /// </summary>
    private static int[] GetOrdinals(SqlCeResultSet sReader, string[] columnNames)
    {
        int[] ordinals = new int[columnNames.Length];
        for (int i = 0; i < columnNames.Length; i++)
        {
            ordinals[i] = sReader.GetOrdinal(columnNames[i]);
        }
        return ordinals;
    }

    /// <summary>
    /// Turns every row of the result set into text: one line per row, with fields in ordinals
    /// order, each followed by the separator string. The first field is always read as an Int32;
    /// the rest use the layout column type at the same index. Callers call this only after HasRows,
    /// because the first row is written before Read is tried. Example: two rows give two lines,
    /// each ending in Environment.NewLine.
    /// </summary>
    private static string ReadRecords(SqlCeResultSet sReader, int[] ordinals, DataTable layout)
    {
        string sResultValues = string.Empty;
        sReader.ReadFirst();
        do
        {
            sResultValues = sResultValues + sReader.GetSqlInt32(ordinals[0]).ToString() + ResourceStrings.sf(-584492090);
            for (int i = 1; i < ordinals.Length; i++)
            {
                sResultValues += ReadField(sReader, ordinals[i], layout.Columns[i].DataType);
            }
            sResultValues += Environment.NewLine;
        }
        while (sReader.Read());
        return sResultValues;
    }

    /// <summary>
    /// Formats one field by the target column type. Int32 and Boolean go through their Sql types,
    /// with Boolean giving True or False, which bool columns accept later. Anything else goes
    /// through GetString. Each value is followed by the separator, and a database null returns a
    /// fixed string without reading the field.
    /// </summary>
    private static string ReadField(SqlCeResultSet sReader, int ordinal, Type fieldType)
    {
        if (sReader.IsDBNull(ordinal))
        {
            return ResourceStrings.sf(-584494624);
        }
        if (fieldType == typeof(int))
        {
            return sReader.GetSqlInt32(ordinal).ToString() + ResourceStrings.sf(-584492090);
        }
        if (fieldType == typeof(bool))
        {
            return sReader.GetSqlBoolean(ordinal).ToString() + ResourceStrings.sf(-584492090);
        }
        return sReader.GetString(ordinal) + ResourceStrings.sf(-584492090);
    }

    /// <summary>
    /// Splits a line on commas and stores the trimmed pieces into the columns by index, leaving the
    /// DataRow to convert the text into each column's type. The line must have at least as many
    /// pieces as the table has columns, and extra pieces are ignored. A text value that contains a
    /// comma shifts every later value by one column.
    /// </summary>
    private static void AddRecord(DataTable dt, string JobLogLine)
    {
        char[] delimiters = new char[] { ',' };
        string[] jobFields = JobLogLine.Split(delimiters);
        DataRow fullData = dt.NewRow();
        for (int i = 0; i < dt.Columns.Count; i++)
        {
            fullData[i] = jobFields[i].Trim();
        }
        dt.Rows.Add(fullData);
    }

    /// <summary>
    /// Asks Sqlce.SelectData for the config rows and keeps the first row's server address in
    /// serverAddress. A null or empty result leaves the field unchanged and is returned as it is.
    /// </summary>
    public DataTable LoadConfig()
    {
        string sqlText = string.Empty;
        HybridDictionary dict = new HybridDictionary();
        dict[ResourceStrings.sf(-584491773)] = ResourceStrings.sf(-584495033);
        DataTable dt = Sqlce.SelectData(dict, out sqlText);
        if (dt != null && dt.Rows.Count > 0)
        {
            serverAddress = ValueConverter.Str(dt.Rows[0][ResourceStrings.sf(-584495019)]);
        }
        return dt;
    }

    /// <summary>
    /// Selects one device row by id through Sqlce.SelectData; ProcessDevice reads the last download
    /// date from its row 0.
    /// </summary>
    public DataTable LoadDeviceById(int deviceId)
    {
        string sqlText = string.Empty;
        HybridDictionary dict = new HybridDictionary();
        dict[ResourceStrings.sf(-584491773)] = ResourceStrings.sf(-584495068);
        dict[ResourceStrings.sf(-584495055)] = deviceId;
        DataTable dt = Sqlce.SelectData(dict, out sqlText);
        return dt;
    }

    /// <summary>
    /// Handles only a HybridDictionary whose kind entry equals the value ProcessDevice sets;
    /// anything else returns with no effect. For that kind, it copies the log table, device id,
    /// address and group into a new dictionary, tagged with the kind on which ExecuteRequest
    /// inserts log rows.
    /// </summary>
    public void DispatchRequest(object objDetails)
    {
        if (objDetails is HybridDictionary)
        {
            HybridDictionary details = (HybridDictionary)objDetails;
            string sqlText = string.Empty;
            if (ValueConverter.Str(details[ResourceStrings.sf(-584491773)]) == ResourceStrings.sf(-584491754))
            {
                DataTable logs = (DataTable)details[ResourceStrings.sf(-584491804)];
                HybridDictionary dict = new HybridDictionary();
                dict[ResourceStrings.sf(-584491773)] = ResourceStrings.sf(-584493073);
                dict[ResourceStrings.sf(-584491724)] = ResourceStrings.sf(-584491765);
                dict[ResourceStrings.sf(-584493062)] = logs;
                dict[ResourceStrings.sf(-584491784)] = ValueConverter.Str(details[ResourceStrings.sf(-584491784)]);
                dict[ResourceStrings.sf(-584491831)] = ValueConverter.Str(details[ResourceStrings.sf(-584491831)]);
                dict[ResourceStrings.sf(-584491823)] = ValueConverter.Str(details[ResourceStrings.sf(-584491823)]);
                ExecuteRequest(dict, out sqlText);
            }
        }
    }

    /// <summary>
    /// Writes request data to the database, chosen by the kind entry. One kind inserts each log row
    /// through a prepared nine-parameter command. Another kind inserts records split from
    /// '|'-separated text through a five-parameter command. Each path opens its own connection
    /// inside a using block. Rows are inserted one at a time, so an exception partway through
    /// leaves earlier rows written and propagates to the caller; the returned string is empty in
    /// both paths.
    /// </summary>
    public string ExecuteRequest(object objDetails, out string sqlText)
    {
        sqlText = string.Empty;
        string result = string.Empty;
        if (objDetails is HybridDictionary)
        {
            HybridDictionary details = (HybridDictionary)objDetails;
            if (ValueConverter.Str(details[ResourceStrings.sf(-584491773)]) == ResourceStrings.sf(-584493073))
            {
                using (SqlCeConnection sConn = new SqlCeConnection(AppManager.ConnectionString))
                {
                    sConn.Open();
                    DataTable logs;
                    using (SqlCeCommand cmd = new SqlCeCommand(ResourceStrings.sf(-584493108), sConn))
                    {
                        // The parameters are declared and prepared once, and only their values
                        // change for each row.
                        cmd.Parameters.Add(new SqlCeParameter(ResourceStrings.sf(-584493343), SqlDbType.BigInt));
                        cmd.Parameters.Add(new SqlCeParameter(ResourceStrings.sf(-584493361), SqlDbType.Int));
                        cmd.Parameters.Add(new SqlCeParameter(ResourceStrings.sf(-584493349), SqlDbType.NVarChar));
                        cmd.Parameters.Add(new SqlCeParameter(ResourceStrings.sf(-584493378), SqlDbType.DateTime));
                        cmd.Parameters.Add(new SqlCeParameter(ResourceStrings.sf(-584493426), SqlDbType.NVarChar));
                        cmd.Parameters.Add(new SqlCeParameter(ResourceStrings.sf(-584493440), SqlDbType.Int));
                        cmd.Parameters.Add(new SqlCeParameter(ResourceStrings.sf(-584493461), SqlDbType.DateTime));
                        cmd.Parameters.Add(new SqlCeParameter(ResourceStrings.sf(-584493452), SqlDbType.NVarChar));
                        cmd.Parameters.Add(new SqlCeParameter(ResourceStrings.sf(-584493501), SqlDbType.Bit));
                        cmd.Prepare();
                        logs = (DataTable)details[ResourceStrings.sf(-584493062)];
                        for (int i = 0; i < logs.Rows.Count; i++)
                        {
                            DataRow logRow = logs.Rows[i];
                            // The group id's text form is converted to an integer for the BigInt
                            // parameter.
                            cmd.Parameters[ResourceStrings.sf(-584493343)].Value = ValueConverter.Int(details[ResourceStrings.sf(-584491823)]);
                            cmd.Parameters[ResourceStrings.sf(-584493361)].Value = ValueConverter.DBInt(logRow[ResourceStrings.sf(-584493485)]).Replace(ResourceStrings.sf(-584492045), ResourceStrings.sf(-584492054));
                            cmd.Parameters[ResourceStrings.sf(-584493349)].Value = ValueConverter.Str(logRow[ResourceStrings.sf(-584491232)]);
                            // Dates are passed as text with single quotes removed, and the
                            // DateTime parameter does the conversion.
                            cmd.Parameters[ResourceStrings.sf(-584493378)].Value = ValueConverter.Str(logRow[ResourceStrings.sf(-584491283)]).Replace("'", string.Empty);
                            cmd.Parameters[ResourceStrings.sf(-584493426)].Value = ValueConverter.Str(logRow[ResourceStrings.sf(-584491174)]);
                            cmd.Parameters[ResourceStrings.sf(-584493440)].Value = ValueConverter.DBInt(logRow[ResourceStrings.sf(-584493536)]);
                            cmd.Parameters[ResourceStrings.sf(-584493461)].Value = ValueConverter.Str(logRow[ResourceStrings.sf(-584491379)]).Replace("'", string.Empty);
                            cmd.Parameters[ResourceStrings.sf(-584493452)].Value = ValueConverter.Str(logRow[ResourceStrings.sf(-584491368)]);
                            // The bit parameter is 0 for every inserted row.
                            cmd.Parameters[ResourceStrings.sf(-584493501)].Value = ValueConverter.Int(0);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    sConn.Close();
                    waitHandle.Reset();
                    // Logs how many rows were inserted, along with the device id, address and
                    // group.
                    System.Diagnostics.EventLog.WriteEntry("Smile_EvnolixTimeAttend",
                        ResourceStrings.sf(-584493519) + logs.Rows.Count
                        + ResourceStrings.sf(-584493588) + ValueConverter.Str(details[ResourceStrings.sf(-584491784)])
                        + ResourceStrings.sf(-584493622) + ValueConverter.Str(details[ResourceStrings.sf(-584491831)])
                        + ResourceStrings.sf(-584493630) + ValueConverter.Int(details[ResourceStrings.sf(-584491823)])
                        + ResourceStrings.sf(-584493651) + System.DateTime.Now.TimeOfDay.ToString());
                }
            }
            // This kind expects an ArrayList of '|'-separated strings under its records key. Each
            // string needs at least three pieces: a text value and two dates, with the single
            // quote stripped, the same character that FormatRows puts before its date fields.
            if (ValueConverter.Str(details[ResourceStrings.sf(-584491773)]) == ResourceStrings.sf(-584493641))
            {
                using (SqlCeConnection sConn = new SqlCeConnection(AppManager.connectionString))
                {
                    if (sConn.State == ConnectionState.Closed)
                    {
                        sConn.Open();
                    }
                    using (SqlCeCommand cmd = new SqlCeCommand(ResourceStrings.sf(-584493694), sConn))
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(new SqlCeParameter(ResourceStrings.sf(-584493907), SqlDbType.BigInt));
                        cmd.Parameters.Add(new SqlCeParameter(ResourceStrings.sf(-584493349), SqlDbType.NVarChar));
                        cmd.Parameters.Add(new SqlCeParameter(ResourceStrings.sf(-584493895), SqlDbType.DateTime));
                        cmd.Parameters.Add(new SqlCeParameter(ResourceStrings.sf(-584493950), SqlDbType.DateTime));
                        cmd.Parameters.Add(new SqlCeParameter(ResourceStrings.sf(-584493440), SqlDbType.NVarChar));
                        cmd.Prepare();
                        ArrayList records = (ArrayList)details[ResourceStrings.sf(-584493935)];
                        for (int i = 0; i < records.Count; i++)
                        {
                            // The current record is also written back into the caller's dictionary
                            // before it is split.
                            details[ResourceStrings.sf(-584493981)] = ValueConverter.Str(records[i]);
                            details[ResourceStrings.sf(-584493962)] = ValueConverter.Str(details[ResourceStrings.sf(-584493962)]);
                            string[] recordFields = ValueConverter.Str(details[ResourceStrings.sf(-584493981)]).Split(new char[] { '|' });
                            cmd.Parameters[ResourceStrings.sf(-584493907)].Value = ValueConverter.Int(details[ResourceStrings.sf(-584491823)]);
                            cmd.Parameters[ResourceStrings.sf(-584493349)].Value = ValueConverter.Str(recordFields[0]);
                            cmd.Parameters[ResourceStrings.sf(-584493895)].Value = recordFields[1].Replace("'", string.Empty);
                            cmd.Parameters[ResourceStrings.sf(-584493950)].Value = recordFields[2].Replace("'", string.Empty);
                            cmd.Parameters[ResourceStrings.sf(-584493440)].Value = ValueConverter.Str(details[ResourceStrings.sf(-584493962)]);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    sConn.Close();
                }
            }
        }
        return result;
    }
}
