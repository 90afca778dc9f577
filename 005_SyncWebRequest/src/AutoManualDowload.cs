/*
 * Pulls attendance punches from time clock terminals and from external MS Access or SQL Server
 * tables into the local SQL Server Compact table tbl_TA_TimeLog. The download method takes a
 * HybridDictionary that describes one device and picks a driver by vendor. It reads every log
 * record into the caller's dtOutData table, joining employee details from dtEmployeeData, then
 * hands that table through CreateUpdate to GetStringData, which filters the rows and inserts them.
 * The external-database readers build a SELECT from a field mapping, fill a DataTable, and pass it
 * to InsertData or InsertDataForMissingRecord. Most failures are caught and written to the event
 * log through WriteEventlog, with optional debug text gated by TestWorking.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.IO;

namespace Sync_WebRequest
{
    /// <summary>
    /// One instance keeps per-call state in fields: the request dictionary, three tables and
    /// several strings. Calls on the same instance therefore share that state. download serializes
    /// itself on lockObject_download and InsertData on lockObject_InsertData. The other public
    /// entry points, such as ClearLogData and the specific-day readers, take no lock, so running
    /// them on the same instance at the same time as a download can mix the shared fields.
    /// </summary>
    public class AutoManualDowload
    {
        /// <summary>
        /// Receives one row per punch read from a device. download replaces this field with the
        /// table from the request, so rows are appended to the caller's own table object. Its
        /// columns (MachineNo, IP, hardwareid, EnrollNo, inOutMode, PunchTime, employeedevicecode
        /// and the rest) must already exist, because assigning a DataRow value by a column name the
        /// table lacks throws and ends the download in its catch.
        /// </summary>
        private DataTable dtOutData;
        /// <summary>
        /// Employee lookup table supplied by the caller of download or of the external-database
        /// readers. download searches it with DefaultView.FindRows, which works on the view's Sort
        /// key. The external readers set RowFilter on the same view instead, and that filter stays
        /// on the view after they return.
        /// </summary>
        private DataTable dtEmployeeData;
        /// <summary>
        /// Per-company settings taken from the request. They are read only after an AutoDownload,
        /// where the first row matching the device's company_fid decides, through its autoclear
        /// column, whether the device log is emptied.
        /// </summary>
        private DataTable dtTimeLogConfig;
        private int intClientTotalData;
        /// <summary>
        /// Raised only from InsertData and InsertDataForMissingRecord, once per successfully
        /// inserted row. Event handlers run synchronously on the thread doing the inserts, so a
        /// slow handler slows the insert loop. download never raises this event.
        /// </summary>
        public event EventHandler<ProgressEventArgs> Progress;
        /// <summary>
        /// Wraps a 1-based row position and the row total into ProgressEventArgs. For example, a
        /// successful insert of row 3 of a 10-row source table arrives as ProgressCount 3 and
        /// ProgressTotal 10.
        /// </summary>
        private void OnEvent(int row,int total)
        {
            
          
            // The delegate is copied to a local before the null check. If another thread removes
            // the last subscriber between the check and the call, the call still uses the copy and
            // does not fail with a null reference.
            EventHandler<ProgressEventArgs> handler = Progress;

            if (handler != null)
            {

               
                handler(this, new ProgressEventArgs{ProgressCount = row,ProgressTotal=total });
            }
        }

        /// <summary>
        /// Holds the request dictionary of the most recent download call. It is later passed to
        /// ClearLogData, so the clear reconnects with the same vendor, address, port, machine
        /// number and baud rate that the read used.
        /// </summary>
        HybridDictionary Hash = new HybridDictionary();
        HybridDictionary hashclear = new HybridDictionary();
        /// <summary>
        /// These lock objects are public, so code outside this class can take the same locks to
        /// keep its own work from overlapping a device download or an external-data insert on this
        /// instance.
        /// </summary>
        public object lockObject_download = new object();
        public object lockObject_InsertData = new object();
       
        /// <summary>
        /// Progress payload for the row-by-row inserts. Counts can skip numbers, because rows that
        /// are filtered out raise no event. After a failed insert the loop stops, so the count
        /// never reaches the total.
        /// </summary>
        public class ProgressEventArgs : EventArgs
        {
            public int ProgressCount { get; set; }
            public int ProgressTotal { get; set; }
        }
        string saveResult = "";
        /// <summary>
        /// Filled by GetMaxTimelogid as text. If that query fails it stays "", and a successful
        /// download then returns a result that starts with the comma, such as ",Gate".
        /// </summary>
        string maxTimelogId = "";
        /// <summary>
        /// Scratch text for the last event-log message. It is shared across the methods of this
        /// instance and overwritten by each one that logs.
        /// </summary>
        string strlog = "";
        string CompanyId = "";
       /// <summary>
       /// Debug target for the two-argument TestWorking. It names the same debugResult.txt that the
       /// one-argument overload always uses, unless a caller assigns another path.
       /// </summary>
       public string TestPath = AppDomain.CurrentDomain.BaseDirectory + "debugResult.txt";
        /// <summary>
        /// Creates empty tables, so dtOutData and dtEmployeeData are not null before the first
        /// call. dtTimeLogConfig stays null until a download request supplies it. download and the
        /// external readers replace these fields from their request dictionaries.
        /// </summary>
        public AutoManualDowload()
        {            
            dtOutData = new DataTable();
            dtEmployeeData = new DataTable();           
        }
        /// <summary>
        /// Debug output is switched on by the presence of a file named debug.txt in the application
        /// base directory. Without that file every TestWorking call does nothing beyond the
        /// File.Exists check. This overload always appends to debugResult.txt in the same
        /// directory.
        /// </summary>
        public static void TestWorking(string Message)
        {
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "debug.txt"))
            {
                File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + "debugResult.txt", Message);
            }
        }
        /// <summary>
        /// Uses the same debug.txt switch as the one-argument overload, but appends to the given
        /// path. Messages get no line break unless the caller adds Environment.NewLine, so several
        /// calls without it run together on one line of the file.
        /// </summary>
        public static void TestWorking(string TestPath,string Message)
        {
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "debug.txt"))
            {
                File.AppendAllText(TestPath, Message);
            }
        }
        /// <summary>
        /// Reads all stored punches from one terminal and saves the ones not yet stored. sender
        /// must carry the hardware keys read below, the three tables, and a Type of AutoDownload or
        /// ManualDownload if the device log is to be cleared afterwards. The steps run in a fixed
        /// order: connect, read into dtOutData, disconnect, fetch stored latest times, record the
        /// maximum timelog id, save, then optionally clear.
        /// </summary>
        public void download(object sender, out string result)
        {
            
            // Only one download per instance runs at a time. A second thread calling download
            // blocks here until the first one finishes, including its device clear at the end.
            lock (lockObject_download)
            {               
                 // result is assigned before the try block, so an out value exists on every exit
                 // path, including exceptions and early returns.
                 result = "";
                try
                {
                    TestWorking(TestPath, DateTime.Now + "Download Started" + Environment.NewLine);
                    // Anything other than a HybridDictionary is ignored and leaves result empty.
                    if (sender is HybridDictionary)
                    {
                        Hash = (HybridDictionary)sender;

                        string hardwareIpAddress = C.Str(Hash["hardwareIpAddress"]);
                        int hardwarePort = C.Int(Hash["hardwarePort"]);
                        string hardwareVendor = C.Str(Hash["hardwareVendor"]);
                        string hardwareConnectionType = C.Str(Hash["hardwareConnectionType"]);
                        string hardwareName = C.Str(Hash["hardwareName"]);
                        int hardwareBoudRate = C.Int(Hash["hardwareBoudRate"]);
                        int hardwareNo = C.Int(Hash["hardwareNo"]);
                        int company_fid = C.Int(Hash["company_fid"]);
                        int hardwareID = C.Int(Hash["hardwareID"]);
                        // These casts throw InvalidCastException if a key holds another type,
                        // which ends in the catch below. A missing key gives null, which the cast
                        // accepts, so a missing dtOutData only fails later at the first NewRow
                        // call.
                        dtOutData = (DataTable)Hash["dtOutData"];
                        dtEmployeeData = (DataTable)Hash["dtEmployeeData"];
                        dtTimeLogConfig = (DataTable)Hash["dtTimeLogConfig"];
                       
                        TestWorking(TestPath, DateTime.Now + "IP =" + hardwareIpAddress
                           + "Vendor=" + hardwareVendor + Environment.NewLine);                      
                        // A device with company id 0 is not downloaded at all. The method returns
                        // with result empty and no terminal connection made.
                        if (C.Str(company_fid) == "0" || C.Str(company_fid) == "")
                        {
                            TestWorking(DateTime.Now + "Company Id=0, hardwareIpAddress=" + hardwareIpAddress
                            + ", hardwareID=" + hardwareID + Environment.NewLine);
                            TestWorking(TestPath, DateTime.Now + "Download Finished inabsence of company id" + Environment.NewLine);
                            return;
                        }
                        CompanyId = C.Str(company_fid) == "0" ? C.Str(AppManager.CompanyID) : C.Str(company_fid);
                        #region  "Working with data"
                        #region   "Integer Variable Define"
                        //===============
                        int nLogCount = 0;
                        // Output variables shared by all vendor branches. Each driver call writes
                        // into them by ref or out, and the row-building code reads them. A branch
                        // whose call does not supply a value leaves it at its initial 0; for
                        // example, the SB100PCLib calls never set ndwInOutMode.
                        bool bOperationResult = false;
                        int nErrorCode = 0;                        
                        int ndwVerifyMode = 0;
                        int ndwMachineNo = 0;
                        int ndwEnrollNo = 0;
                        int ndwInOutMode = 0;
                        int ndwYear = 0;
                        int ndwMonth = 0;
                        int ndwDay = 0;                      
                        int ndwHour = 0;                        
                        int ndwMinute = 0;
                        int ndwSecond = 0;                        
                        int ndwWorkCode = 0;
                        int ndwEMachineNo = 0;
                        int nCount = 0;
                        int nUploadedCount = 0;
                        int th = 0;
                        string EmployeeName = "";
                        string EmployeeCode = "";
                        string employeedevicecode = "";
                        int employeedbid = 0;
                        int unusedOutput = 0;
                        string departmentname = "";
                        int companyid = 0;
                      
                        //===============
                        #endregion
                        HybridDictionary chatdata = new HybridDictionary();
                        chatdata["StatusType"] = "Connecting";
                        chatdata["Status"] = "start";
                        chatdata["extra"] = "";
                        chatdata["ip"] = hardwareIpAddress;
                        // Vendor names are compared after ToUpper, so "zkssr" and "ZKSSR" pick the
                        // same branch. ZKSSR, ZK and E9 use the zkemkeeper class; FS20, F300 and
                        // F300ALL use SB100PCLib; F300PLUS and F300PLUSALL use the CM Interface
                        // control; REAL and REALALL use the SBX control. Any other name falls to
                        // the final else.
                        if (hardwareVendor.ToUpper() == "ZKSSR")
                        {
                            TestWorking(TestPath, DateTime.Now + " Connecting ZKSSR");
                            zkemkeeper.CZKEMClass axCZKEM1 = new zkemkeeper.CZKEMClass();
                            // The connection type is compared without regard to case as well. A
                            // type that is neither ETHERNET nor SERIAL makes no connect call, so
                            // bOperationResult stays false and the branch ends at the failure
                            // return below.
                            if (hardwareConnectionType.ToUpper() == "ETHERNET")
                            {
                                bOperationResult = axCZKEM1.Connect_Net(hardwareIpAddress, hardwarePort);
                            }
                            else if (hardwareConnectionType.ToUpper() == "SERIAL")
                            {
                                bOperationResult = axCZKEM1.Connect_Com(hardwarePort, hardwareNo, hardwareBoudRate);
                            }
                            // The error code is read right after the connect attempt. Codes other
                            // than 0 and 1 are written to the event log, but whether the branch
                            // goes on depends only on bOperationResult. A logged code together
                            // with a true connect result still proceeds to the read.
                            axCZKEM1.GetLastError(ref nErrorCode);
                            if (nErrorCode != 1 && nErrorCode != 0)
                            {
                                chatdata["StatusType"] = "Connecting";
                                chatdata["Status"] = "error";
                                chatdata["extra"] = nErrorCode;
                                chatdata["ip"] = hardwareIpAddress;
                                strlog = "Internal Error Occured : Failed to connect Hardware (" + hardwareIpAddress + ") with error: " + nErrorCode;
                                WriteEventlog(strlog);
                            }
                            if (bOperationResult)
                            {
                                TestWorking(TestPath, DateTime.Now + " Connected ZKSSR");
                                th = 0;
                                nUploadedCount = 0;
                                int onePercent = nLogCount / 100;
                                chatdata = new HybridDictionary();
                                chatdata["StatusType"] = "ReadingBuffer";
                                chatdata["Status"] = hardwareIpAddress;                                                                
                                // The count query fills nLogCount only when it succeeds. The value
                                // is only stored in the local status dictionary; it does not bound
                                // the read loop, which runs until the driver reports no more
                                // records.
                                if (axCZKEM1.GetDeviceStatus(hardwareNo, 6, ref nLogCount))
                                {
                                    chatdata["LogCount"] = nLogCount;
                                }
                                // After ReadGeneralLogData succeeds, the loop calls
                                // SSR_GetGeneralLogData until it returns false. Each true call
                                // yields one record and one new row in dtOutData.
                                if (axCZKEM1.ReadGeneralLogData(hardwareNo))
                                {
                                    axCZKEM1.GetLastError(ref nErrorCode);
                                    // The SSR call returns the enrollment code as a string and
                                    // includes seconds, unlike the ZK and E9 calls. PunchTime
                                    // therefore keeps the device's seconds in this branch, and
                                    // MachineNo and EnrollMachineNo stay 0 because this call does
                                    // not supply them.
                                    while (axCZKEM1.SSR_GetGeneralLogData(hardwareNo, out employeedevicecode, out ndwVerifyMode, out ndwInOutMode, out ndwYear, out ndwMonth, out ndwDay, out ndwHour, out ndwMinute, out ndwSecond, ref ndwWorkCode))
                                    {
                                        DataRow dr = dtOutData.NewRow();
                                        // Double quotes at either end of the code are trimmed
                                        // before the lookup. FindRows searches on the view's Sort
                                        // key, which this method never sets, so the caller must
                                        // sort dtEmployeeData.DefaultView on its device-code
                                        // column beforehand. FindRows throws when no sort is set,
                                        // and the download then ends in its catch with nothing
                                        // saved.
                                        DataRowView[] drv = dtEmployeeData.DefaultView.FindRows(employeedevicecode.Trim('"'));
                                        // The lookup values are reset for every record, so an
                                        // unmatched code does not inherit the previous employee.
                                        // Unmatched punches keep the device's company_fid and get
                                        // employee id 0 and empty name, code and department.
                                        EmployeeName = "";
                                        EmployeeCode = "";
                                        employeedbid = 0;
                                        departmentname = "";
                                        companyid = company_fid;
                                        if (drv.Length > 0)
                                        {
                                            EmployeeName = C.Str(drv[0]["employeename"]);
                                            EmployeeCode = C.Str(drv[0]["employeecode"]);
                                            employeedbid = C.Int(drv[0]["employee_pid"]);
                                            departmentname = C.Str(drv[0]["departmentname"]);
                                            // A matched employee's own company_fid replaces the
                                            // device's. One terminal can therefore produce rows
                                            // for several companies, and GetStringData looks up a
                                            // different hardware id for rows whose company differs
                                            // from the request's.
                                            companyid = (C.Int(drv[0]["company_fid"]));
                                        }
                                        dr["MachineNo"] = ndwMachineNo;
                                        dr["IP"] = hardwareIpAddress;
                                        dr["hardwareid"] = hardwareID;
                                        // EnrollNo is filled from the string code through C.Int,
                                        // while employeedevicecode keeps the string as read.
                                        // GetStringData later skips any row whose EnrollNo reads
                                        // as "0".
                                        dr["EnrollNo"] = C.Int(employeedevicecode);
                                        dr["inOutMode"] = ndwInOutMode;
                                        dr["EnrollMachineNo"] = ndwEMachineNo;
                                        // new DateTime throws ArgumentOutOfRangeException for an
                                        // impossible date, such as month 0 in a damaged record.
                                        // That exception leaves the read loop and reaches the
                                        // outer catch, so nothing from this download is saved and
                                        // result stays empty.
                                        DateTime dt = new DateTime(ndwYear, ndwMonth, ndwDay, ndwHour, ndwMinute, ndwSecond);
                                        dr["PunchTime"] = dt;
                                        dr["EmployeeName"] = EmployeeName;
                                        dr["employeedevicecode"] = employeedevicecode;
                                        dr["EmployeeCode"] = EmployeeCode;
                                        dr["employeeid"] = employeedbid;
                                        dr["companyid"] = companyid;
                                        dr["departmentname"] = departmentname;
                                        dr["downloadtime"] = DateTime.Now;
                                        // HD marks rows read from a terminal. The
                                        // external-database paths write MSA or MSS as the record
                                        // type instead, so the stored table shows where each punch
                                        // came from.
                                        dr["recordtype"] = "HD";
                                        dtOutData.Rows.Add(dr);
                                        axCZKEM1.GetLastError(ref nErrorCode);
                                    }
                                }
                                else
                                {
                                    // When the read call fails, the message text is looked up only
                                    // for codes other than 1. The branch still disconnects and
                                    // goes on to the save step with whatever dtOutData already
                                    // held.
                                    axCZKEM1.GetLastError(ref nErrorCode);
                                    if (nErrorCode != 1)
                                    {
                                        LogMsg.Message = "Error: " + ErrorDetails.GetErrorInfo1(nErrorCode);
                                    }
                                }
                            }
                            else
                            {
                                // A failed connect returns at once. There is no save and no clear,
                                // and result stays empty.
                                axCZKEM1.GetLastError(ref nErrorCode);
                                LogMsg.Message = "Internal Error Occured : Failed to connect Hardware(" + hardwareIpAddress + ")";
                                return;
                            }
                            TestWorking(TestPath, DateTime.Now + " Download Done ZKSSR");
                            if (bOperationResult)
                            {
                                chatdata["StatusType"] = "CloseConnection";
                                chatdata["Status"] = hardwareIpAddress;
                                // EnableDevice is called with true just before Disconnect. Of the
                                // three zkemkeeper branches, only ZKSSR makes this call.
                                axCZKEM1.EnableDevice(hardwareNo, true);
                                axCZKEM1.Disconnect();
                                TestWorking(TestPath, DateTime.Now + " Disconnected ZKSSR");
                            }
                        }
                        else if (hardwareVendor.ToUpper() == "ZK")
                        {
                            // Uses the same connect and error handling as ZKSSR, but records come
                            // from GetGeneralLogData with integer enrollment numbers and no
                            // seconds.
                            zkemkeeper.CZKEMClass axCZKEM1 = new zkemkeeper.CZKEMClass();
                            if (hardwareConnectionType.ToUpper() == "ETHERNET")
                            {
                                bOperationResult = axCZKEM1.Connect_Net(hardwareIpAddress, hardwarePort);
                            }
                            else if (hardwareConnectionType.ToUpper() == "SERIAL")
                            {
                                bOperationResult = axCZKEM1.Connect_Com(hardwarePort, hardwareNo, hardwareBoudRate);
                            }
                            axCZKEM1.GetLastError(ref nErrorCode);
                            if (nErrorCode != 1 && nErrorCode != 0)
                            {
                                chatdata["StatusType"] = "Connecting";
                                chatdata["Status"] = "error";
                                chatdata["extra"] = nErrorCode;
                                chatdata["ip"] = hardwareIpAddress;
                                strlog = "Internal Error Occured : Failed to connect Hardware (" + hardwareIpAddress + ") with error: " + nErrorCode;
                                WriteEventlog(strlog);
                            }
                            if (bOperationResult)
                            {
                                th = 0;
                                nUploadedCount = 0;
                                int onePercent = nLogCount / 100;
                                chatdata = new HybridDictionary();
                                chatdata["StatusType"] = "ReadingBuffer";
                                chatdata["Status"] = hardwareIpAddress;                               
                                if (axCZKEM1.GetDeviceStatus(hardwareNo, 6, ref nLogCount))
                                {
                                    chatdata["LogCount"] = nLogCount;
                                }
                                if (axCZKEM1.ReadGeneralLogData(hardwareNo))
                                {
                                    axCZKEM1.GetLastError(ref nErrorCode);
                                    // The loop runs while GetLastError reports a non-zero code,
                                    // and the code is read again after every GetGeneralLogData
                                    // call. A call that returns false adds no row. The loop ends
                                    // only once the driver reports 0.
                                    while (nErrorCode != 0)
                                    {                                        
                                        if (axCZKEM1.GetGeneralLogData(hardwareNo, ref ndwMachineNo, ref ndwEnrollNo, ref ndwEMachineNo, ref ndwVerifyMode, ref ndwInOutMode, ref ndwYear, ref ndwMonth, ref ndwDay, ref ndwHour, ref ndwMinute))
                                        {
                                            th = th + 1;
                                            if (th == onePercent)
                                            {
                                                th = 0;
                                            }
                                            DataRow dr = dtOutData.NewRow();
                                            // The integer enrollment number is turned into text
                                            // for the lookup, so the employee view's sort key must
                                            // match that text form. For example, enrollment 105 is
                                            // searched as "105".
                                            DataRowView[] drv = dtEmployeeData.DefaultView.FindRows(ndwEnrollNo.ToString().Trim('"'));
                                            EmployeeName = "";
                                            EmployeeCode = "";
                                            employeedbid = 0;
                                            departmentname = "";
                                            companyid = company_fid;
                                            if (drv.Length > 0)
                                            {
                                                EmployeeName = C.Str(drv[0]["employeename"]);
                                                EmployeeCode = C.Str(drv[0]["employeecode"]);
                                                employeedbid = C.Int(drv[0]["employee_pid"]);
                                                departmentname = C.Str(drv[0]["departmentname"]);
                                                companyid = (C.Int(drv[0]["company_fid"]));
                                            }
                                            nCount = nCount + 1;                                          
                                            dr["MachineNo"] = ndwMachineNo;
                                            dr["IP"] = hardwareIpAddress;
                                            dr["hardwareid"] = hardwareID;
                                            dr["EnrollNo"] = ndwEnrollNo;
                                            dr["inOutMode"] = ndwInOutMode;
                                            dr["EnrollMachineNo"] = ndwEMachineNo;
                                            // The driver call has no seconds output, so every
                                            // punch from this branch gets second 1. A punch at
                                            // 08:59 on the device is stored as 08:59:01, and
                                            // GetStringData compares these values with stored
                                            // latest times and with one another.
                                            DateTime dt = new DateTime(ndwYear, ndwMonth, ndwDay, ndwHour, ndwMinute, 0001);
                                            dr["PunchTime"] = dt;
                                            dr["EmployeeName"] = EmployeeName;
                                            dr["employeedevicecode"] = ndwEnrollNo.ToString();
                                            dr["EmployeeCode"] = EmployeeCode;
                                            dr["employeeid"] = employeedbid;
                                            dr["departmentname"] = departmentname;
                                            dr["companyid"] = companyid;
                                            dr["downloadtime"] = DateTime.Now;
                                            dr["recordtype"] = "HD";
                                            dtOutData.Rows.Add(dr);
                                        }
                                        axCZKEM1.GetLastError(ref nErrorCode);
                                    }

                                }
                                else
                                {
                                    axCZKEM1.GetLastError(ref nErrorCode);
                                    if (nErrorCode != 1)
                                    {
                                        LogMsg.Message = "Error: " + ErrorDetails.GetErrorInfo1(nErrorCode);
                                    }
                                }
                            }
                            else
                            {
                                axCZKEM1.GetLastError(ref nErrorCode);
                                LogMsg.Message = "Internal Error Occured : Failed to connect Hardware(" + hardwareIpAddress + ")";                              
                                return;
                            }
                            if (bOperationResult)
                            {
                                chatdata["StatusType"] = "CloseConnection";
                                chatdata["Status"] = hardwareIpAddress;
                                // This branch disconnects without any EnableDevice call.
                                axCZKEM1.Disconnect();
                            }
                        }
                        else if (hardwareVendor.ToUpper() == "E9")
                        {
                            // Identical to the ZK branch, except that ReadAllGLogData and
                            // GetAllGLogData are used in place of the general-log calls.
                            zkemkeeper.CZKEMClass axCZKEM1 = new zkemkeeper.CZKEMClass();
                            if (hardwareConnectionType.ToUpper() == "ETHERNET")
                            {
                                bOperationResult = axCZKEM1.Connect_Net(hardwareIpAddress, hardwarePort);
                            }
                            else if (hardwareConnectionType.ToUpper() == "SERIAL")
                            {
                                bOperationResult = axCZKEM1.Connect_Com(hardwarePort, hardwareNo, hardwareBoudRate);
                            }
                            axCZKEM1.GetLastError(ref nErrorCode);
                            if (nErrorCode != 1 && nErrorCode != 0)
                            {
                                chatdata["StatusType"] = "Connecting";
                                chatdata["Status"] = "error";
                                chatdata["extra"] = nErrorCode;
                                chatdata["ip"] = hardwareIpAddress;
                                strlog = "Internal Error Occured : Failed to connect Hardware (" + hardwareIpAddress + ") with error: " + nErrorCode;
                                WriteEventlog(strlog);
                            }
                            if (bOperationResult)
                            {
                                th = 0;
                                nUploadedCount = 0;
                                int onePercent = nLogCount / 100;
                                chatdata = new HybridDictionary();
                                chatdata["StatusType"] = "ReadingBuffer";
                                chatdata["Status"] = hardwareIpAddress;
                                if (axCZKEM1.GetDeviceStatus(hardwareNo, 6, ref nLogCount))
                                {
                                    chatdata["LogCount"] = nLogCount;
                                }
                                if (axCZKEM1.ReadAllGLogData(hardwareNo))
                                {
                                    axCZKEM1.GetLastError(ref nErrorCode);
                                    // As in the ZK branch, the loop is driven by the last error
                                    // code rather than by the return value of GetAllGLogData.
                                    while (nErrorCode != 0)
                                    {
                                        if (axCZKEM1.GetAllGLogData(hardwareNo, ref ndwMachineNo, ref ndwEnrollNo, ref ndwEMachineNo, ref ndwVerifyMode, ref ndwInOutMode, ref ndwYear, ref ndwMonth, ref ndwDay, ref ndwHour, ref ndwMinute))
                                        {
                                            th = th + 1;
                                            if (th == onePercent)
                                            {
                                                th = 0;
                                               
                                            }
                                            
                                            DataRow dr = dtOutData.NewRow();
                                            DataRowView[] drv = dtEmployeeData.DefaultView.FindRows(ndwEnrollNo.ToString().Trim('"'));
                                            EmployeeName = "";
                                            EmployeeCode = "";
                                            employeedbid = 0;
                                            departmentname = "";
                                            companyid = company_fid;
                                            if (drv.Length > 0)
                                            {
                                                EmployeeName = C.Str(drv[0]["employeename"]);
                                                EmployeeCode = C.Str(drv[0]["employeecode"]);
                                                employeedbid = C.Int(drv[0]["employee_pid"]);
                                                departmentname = C.Str(drv[0]["departmentname"]);
                                                companyid = (C.Int(drv[0]["company_fid"]));
                                            }
                                            nCount = nCount + 1;                                           
                                            dr["MachineNo"] = ndwMachineNo;
                                            dr["IP"] = hardwareIpAddress;
                                            dr["hardwareid"] = hardwareID;
                                            dr["EnrollNo"] = ndwEnrollNo;
                                            dr["inOutMode"] = ndwInOutMode;
                                            dr["EnrollMachineNo"] = ndwEMachineNo;
                                            DateTime dt = new DateTime(ndwYear, ndwMonth, ndwDay, ndwHour, ndwMinute, 0001);
                                            dr["PunchTime"] = dt;
                                            dr["EmployeeName"] = EmployeeName;
                                            dr["employeedevicecode"] = ndwEnrollNo.ToString();
                                            dr["EmployeeCode"] = EmployeeCode;
                                            dr["employeeid"] = employeedbid;
                                            dr["departmentname"] = departmentname;
                                            dr["companyid"] = companyid;
                                            dr["downloadtime"] = DateTime.Now;
                                            dr["recordtype"] = "HD";
                                            dtOutData.Rows.Add(dr);
                                        }
                                        axCZKEM1.GetLastError(ref nErrorCode);
                                    }
                                }
                                else
                                {
                                    axCZKEM1.GetLastError(ref nErrorCode);
                                    if (nErrorCode != 1)
                                    {
                                        LogMsg.Message = "Error: " + ErrorDetails.GetErrorInfo1(nErrorCode);
                                    }
                                }
                            }
                            else
                            {
                                axCZKEM1.GetLastError(ref nErrorCode);
                                LogMsg.Message = "Internal Error Occured : Failed to connect Hardware(" + hardwareIpAddress + ")";                              
                                return;
                            }
                            if (bOperationResult)
                            {
                                chatdata["StatusType"] = "CloseConnection";
                                chatdata["Status"] = hardwareIpAddress;
                                axCZKEM1.Disconnect();
                            }
                        }
                        else if (hardwareVendor.ToUpper() == "FS20")
                        {
                            // SB100PCLib branch. For Ethernet, the address and port are set first
                            // and OpenCommPort then connects by machine number. For serial, the
                            // COM port and baud rate are set as properties before the same
                            // OpenCommPort call.
                            SB100PCLib.SB100PCClass axSB100PC1 = new SB100PCLib.SB100PCClass();
                            if (hardwareConnectionType.ToUpper() == "ETHERNET")
                            {
                                // The address is passed by ref, so the control may write back into
                                // the local variable that later fills each row's IP column.
                                axSB100PC1.SetIPAddress(ref hardwareIpAddress, hardwarePort, 0);
                                bOperationResult = axSB100PC1.OpenCommPort(hardwareNo);
                            }
                            else if (hardwareConnectionType.ToUpper() == "SERIAL")
                            {                               
                                axSB100PC1.CommPort = hardwarePort;
                                axSB100PC1.Baudrate = hardwareBoudRate;
                                bOperationResult = axSB100PC1.OpenCommPort(hardwareNo);
                            }
                            if (bOperationResult)
                            {
                                // EnableDevice is sent with 0 before reading. If it fails, the
                                // event log gets a no-device message, but the count query and the
                                // read still go ahead.
                                if (!axSB100PC1.EnableDevice(hardwareNo, 0))
                                {                              
                                    chatdata["StatusType"] = "Connecting";
                                    chatdata["Status"] = "error";
                                    chatdata["extra"] = nErrorCode;
                                    chatdata["ip"] = hardwareIpAddress;
                                    strlog = "Internal Error Occured : No Device Found. Failed to connect Hardware (" + hardwareIpAddress + ") with error: " + nErrorCode;
                                    WriteEventlog(strlog);
                                }
                                th = 0;
                                nUploadedCount = 0;
                                int onePercent = nLogCount / 100;
                                chatdata = new HybridDictionary();
                                chatdata["StatusType"] = "ReadingBuffer";
                                chatdata["Status"] = hardwareIpAddress;
                                if (axSB100PC1.GetDeviceStatus(hardwareNo, 6, ref nLogCount))
                                {
                                    chatdata["LogCount"] = nLogCount;
                                }
                                // ReadGeneralLogData2900 and GetGeneralLogData2900 take extra
                                // seconds and reserved outputs. The loop ends when the Get call
                                // returns false.
                                if (axSB100PC1.ReadGeneralLogData2900(hardwareNo))
                                {
                                    int ndwReserved = 0;
                                    while (axSB100PC1.GetGeneralLogData2900(hardwareNo, ref ndwMachineNo, ref ndwEnrollNo, ref ndwEMachineNo, ref ndwVerifyMode, ref ndwYear, ref ndwMonth, ref ndwDay, ref ndwHour, ref ndwMinute, ref ndwSecond, ref ndwReserved))
                                    {
                                        th = th + 1;
                                        if (th == onePercent)
                                        {
                                            th = 0;                                          
                                        }
                                        
                                        DataRow dr = dtOutData.NewRow();
                                        DataRowView[] drv = dtEmployeeData.DefaultView.FindRows(ndwEnrollNo.ToString().Trim('"'));
                                        EmployeeName = "";
                                        EmployeeCode = "";
                                        employeedbid = 0;
                                        departmentname = "";
                                        companyid = company_fid;
                                        if (drv.Length > 0)
                                        {
                                            EmployeeName = C.Str(drv[0]["employeename"]);
                                            EmployeeCode = C.Str(drv[0]["employeecode"]);
                                            employeedbid = C.Int(drv[0]["employee_pid"]);
                                            departmentname = C.Str(drv[0]["departmentname"]);
                                            companyid = (C.Int(drv[0]["company_fid"]));
                                        }
                                        nCount = nCount + 1;                                        
                                        dr["MachineNo"] = ndwMachineNo;
                                        dr["IP"] = hardwareIpAddress;
                                        dr["hardwareid"] = hardwareID;
                                        dr["EnrollNo"] = ndwEnrollNo;
                                        // No SB100PCLib read call sets ndwInOutMode, so inOutMode
                                        // is 0 for every row from this branch and from the F300
                                        // and F300ALL branches.
                                        dr["inOutMode"] = ndwInOutMode;
                                        dr["EnrollMachineNo"] = ndwEMachineNo;
                                        DateTime dt = new DateTime(ndwYear, ndwMonth, ndwDay, ndwHour, ndwMinute, 0001);
                                        dr["PunchTime"] = dt;
                                        dr["EmployeeName"] = EmployeeName;
                                        dr["employeedevicecode"] = ndwEnrollNo.ToString();
                                        dr["EmployeeCode"] = EmployeeCode;
                                        dr["employeeid"] = employeedbid;
                                        dr["departmentname"] = departmentname;
                                        dr["companyid"] = companyid;
                                        dr["downloadtime"] = DateTime.Now;
                                        dr["recordtype"] = "HD";
                                        dtOutData.Rows.Add(dr);
                                    }
                                }
                                else
                                {
                                    // After a failed read, only non-zero codes are reported. The
                                    // text comes from GetErrorInfo2 here, while the zkemkeeper
                                    // branches use GetErrorInfo1.
                                    axSB100PC1.GetLastError(ref nErrorCode);
                                    if (nErrorCode != 0)
                                    {
                                        LogMsg.Message = "Error: " + ErrorDetails.GetErrorInfo2(nErrorCode);
                                    }
                                }
                            }
                            else
                            {
                                axSB100PC1.GetLastError(ref nErrorCode);
                                LogMsg.Message = "Internal Error Occured : Failed to connect Hardware(" + hardwareIpAddress + ")";                              
                                return;
                            }
                            if (bOperationResult)
                            {
                                chatdata["StatusType"] = "CloseConnection";
                                chatdata["Status"] = hardwareIpAddress;
                                // EnableDevice with 1 is sent before the port is closed, pairing
                                // with the call with 0 made after connecting.
                                axSB100PC1.EnableDevice(hardwareNo, 1);
                                axSB100PC1.CloseCommPort();
                            }
                        }
                        else if (hardwareVendor.ToUpper() == "F300")
                        {
                            // Follows the FS20 flow with the plain ReadGeneralLogData and
                            // GetGeneralLogData calls. These return no seconds, so punch times get
                            // second 1.
                            SB100PCLib.SB100PCClass axSB100PC1 = new SB100PCLib.SB100PCClass();
                            if (hardwareConnectionType.ToUpper() == "ETHERNET")
                            {
                                axSB100PC1.SetIPAddress(ref hardwareIpAddress, hardwarePort, 0);
                                bOperationResult = axSB100PC1.OpenCommPort(hardwareNo);
                            }
                            else if (hardwareConnectionType.ToUpper() == "SERIAL")
                            {                               
                                axSB100PC1.CommPort = hardwarePort;
                                axSB100PC1.Baudrate = hardwareBoudRate;
                                bOperationResult = axSB100PC1.OpenCommPort(hardwareNo);
                            }
                            if (bOperationResult)
                            {
                                if (!axSB100PC1.EnableDevice(hardwareNo, 0))
                                {                                   
                                    chatdata["StatusType"] = "Connecting";
                                    chatdata["Status"] = "error";
                                    chatdata["extra"] = nErrorCode;
                                    chatdata["ip"] = hardwareIpAddress;
                                    strlog = "Internal Error Occured : No Device Found. Failed to connect Hardware (" + hardwareIpAddress + ") with error: " + nErrorCode;
                                    WriteEventlog(strlog);
                                }
                                
                                th = 0;
                                nUploadedCount = 0;
                                int onePercent = nLogCount / 100;
                                chatdata = new HybridDictionary();
                                chatdata["StatusType"] = "ReadingBuffer";
                                chatdata["Status"] = hardwareIpAddress;

                                if (axSB100PC1.GetDeviceStatus(hardwareNo, 6, ref nLogCount))
                                {
                                    chatdata["LogCount"] = nLogCount;
                                }
                                if (axSB100PC1.ReadGeneralLogData(hardwareNo))
                                {
                                    while (axSB100PC1.GetGeneralLogData(hardwareNo, ref ndwMachineNo, ref ndwEnrollNo, ref ndwEMachineNo, ref ndwVerifyMode, ref ndwYear, ref ndwMonth, ref ndwDay, ref ndwHour, ref ndwMinute))
                                    {
                                        th = th + 1;
                                        if (th == onePercent)
                                        {
                                            th = 0;                                           
                                        }                                        
                                        DataRow dr = dtOutData.NewRow();
                                        DataRowView[] drv = dtEmployeeData.DefaultView.FindRows(ndwEnrollNo.ToString().Trim('"'));
                                        EmployeeName = "";
                                        EmployeeCode = "";
                                        employeedbid = 0;
                                        departmentname = "";
                                        companyid = company_fid;
                                        if (drv.Length > 0)
                                        {
                                            EmployeeName = C.Str(drv[0]["employeename"]);
                                            EmployeeCode = C.Str(drv[0]["employeecode"]);
                                            employeedbid = C.Int(drv[0]["employee_pid"]);
                                            departmentname = C.Str(drv[0]["departmentname"]);
                                            companyid = (C.Int(drv[0]["company_fid"]));
                                        }
                                        nCount = nCount + 1;                                        
                                        dr["MachineNo"] = ndwMachineNo;
                                        dr["IP"] = hardwareIpAddress;
                                        dr["hardwareid"] = hardwareID;
                                        dr["EnrollNo"] = ndwEnrollNo;
                                        dr["inOutMode"] = ndwInOutMode;
                                        dr["EnrollMachineNo"] = ndwEMachineNo;
                                        DateTime dt = new DateTime(ndwYear, ndwMonth, ndwDay, ndwHour, ndwMinute, 0001);
                                        dr["PunchTime"] = dt;
                                        dr["EmployeeName"] = EmployeeName;
                                        dr["employeedevicecode"] = ndwEnrollNo.ToString();
                                        dr["EmployeeCode"] = EmployeeCode;
                                        dr["employeeid"] = employeedbid;
                                        dr["departmentname"] = departmentname;
                                        dr["companyid"] = companyid;
                                        dr["downloadtime"] = DateTime.Now;
                                        dr["recordtype"] = "HD";
                                        dtOutData.Rows.Add(dr);
                                    }
                                }
                                else
                                {
                                    axSB100PC1.GetLastError(ref nErrorCode);
                                    if (nErrorCode != 0)
                                    {
                                        LogMsg.Message = "Error: " + ErrorDetails.GetErrorInfo2(nErrorCode);
                                    }
                                }
                            }
                            else
                            {
                                axSB100PC1.GetLastError(ref nErrorCode);
                                LogMsg.Message = "Internal Error Occured : Failed to connect Hardware(" + hardwareIpAddress + ")";                              
                                return;
                            }
                            if (bOperationResult)
                            {
                                chatdata["StatusType"] = "CloseConnection";
                                chatdata["Status"] = hardwareIpAddress;
                                axSB100PC1.EnableDevice(hardwareNo, 1);
                                axSB100PC1.CloseCommPort();
                            }

                        }
                        else if (hardwareVendor.ToUpper() == "F300ALL")
                        {
                            // Same as F300, but reads with ReadAllGLogData and GetAllGLogData.
                            SB100PCLib.SB100PCClass axSB100PC1 = new SB100PCLib.SB100PCClass();
                            if (hardwareConnectionType.ToUpper() == "ETHERNET")
                            {
                                axSB100PC1.SetIPAddress(ref hardwareIpAddress, hardwarePort, 0);
                                bOperationResult = axSB100PC1.OpenCommPort(hardwareNo);
                            }
                            else if (hardwareConnectionType.ToUpper() == "SERIAL")
                            {                               
                                axSB100PC1.CommPort = hardwarePort;
                                axSB100PC1.Baudrate = hardwareBoudRate;
                                bOperationResult = axSB100PC1.OpenCommPort(hardwareNo);
                            }
                            if (bOperationResult)
                            {
                                if (!axSB100PC1.EnableDevice(hardwareNo, 0))
                                {                                   
                                    chatdata["StatusType"] = "Connecting";
                                    chatdata["Status"] = "error";
                                    chatdata["extra"] = nErrorCode;
                                    chatdata["ip"] = hardwareIpAddress;
                                    strlog = "Internal Error Occured : No Device Found. Failed to connect Hardware (" + hardwareIpAddress + ") with error: " + nErrorCode;
                                    WriteEventlog(strlog);
                                }
                                th = 0;
                                nUploadedCount = 0;
                                int onePercent = nLogCount / 100;
                                chatdata = new HybridDictionary();
                                chatdata["StatusType"] = "ReadingBuffer";
                                chatdata["Status"] = hardwareIpAddress;
                                if (axSB100PC1.GetDeviceStatus(hardwareNo, 6, ref nLogCount))
                                {
                                    chatdata["LogCount"] = nLogCount;
                                }
                                if (axSB100PC1.ReadAllGLogData(hardwareNo))
                                {
                                    while (axSB100PC1.GetAllGLogData(hardwareNo, ref ndwMachineNo, ref ndwEnrollNo, ref ndwEMachineNo, ref ndwVerifyMode, ref ndwYear, ref ndwMonth, ref ndwDay, ref ndwHour, ref ndwMinute))
                                    {
                                        th = th + 1;
                                        if (th == onePercent)
                                        {
                                            th = 0;                                           
                                        }
                                        DataRow dr = dtOutData.NewRow();
                                        DataRowView[] drv = dtEmployeeData.DefaultView.FindRows(ndwEnrollNo.ToString().Trim('"'));
                                        EmployeeName = "";
                                        EmployeeCode = "";
                                        employeedbid = 0;
                                        departmentname = "";
                                        companyid = company_fid;
                                        if (drv.Length > 0)
                                        {
                                            EmployeeName = C.Str(drv[0]["employeename"]);
                                            EmployeeCode = C.Str(drv[0]["employeecode"]);
                                            employeedbid = C.Int(drv[0]["employee_pid"]);
                                            departmentname = C.Str(drv[0]["departmentname"]);
                                            companyid = (C.Int(drv[0]["company_fid"]));
                                        }
                                        nCount = nCount + 1;
                                        dr["MachineNo"] = ndwMachineNo;
                                        dr["IP"] = hardwareIpAddress;
                                        dr["hardwareid"] = hardwareID;
                                        dr["EnrollNo"] = ndwEnrollNo;
                                        dr["inOutMode"] = ndwInOutMode;
                                        dr["EnrollMachineNo"] = ndwEMachineNo;
                                        DateTime dt = new DateTime(ndwYear, ndwMonth, ndwDay, ndwHour, ndwMinute, 0001);
                                        dr["PunchTime"] = dt;
                                        dr["EmployeeName"] = EmployeeName;
                                        dr["employeedevicecode"] = ndwEnrollNo.ToString();
                                        dr["EmployeeCode"] = EmployeeCode;
                                        dr["employeeid"] = employeedbid;
                                        dr["departmentname"] = departmentname;
                                        dr["companyid"] = companyid;
                                        dr["downloadtime"] = DateTime.Now;
                                        dr["recordtype"] = "HD";
                                        dtOutData.Rows.Add(dr);
                                    }
                                }
                                else
                                {
                                    axSB100PC1.GetLastError(ref nErrorCode);
                                    if (nErrorCode != 0)
                                    {
                                        LogMsg.Message = "Error: " + ErrorDetails.GetErrorInfo2(nErrorCode);
                                    }
                                }
                            }
                            else
                            {
                                // Unlike FS20 and F300, a failed connect here does not return.
                                // Control skips the disconnect and reaches the save step with the
                                // rows already in dtOutData, then the clear step, which makes its
                                // own connection attempt.
                                axSB100PC1.GetLastError(ref nErrorCode);
                                LogMsg.Message = "Internal Error Occured : Failed to connect Hardware(" + hardwareIpAddress + ")";                              
                            }
                            if (bOperationResult)
                            {
                                chatdata["StatusType"] = "CloseConnection";
                                chatdata["Status"] = hardwareIpAddress;
                                axSB100PC1.EnableDevice(hardwareNo, 1);
                                axSB100PC1.CloseCommPort();
                            }  

                        }
                        else if (hardwareVendor.ToUpper() == "F300PLUS" || hardwareVendor.ToUpper() == "F300PLUSALL")
                        {
                             // The hosted control is created with CreateControl before its first
                             // method call. The REAL branches and ClearLogData do the same for the
                             // SBX control.
                             AxCM_INTERFACELib.AxCM_Interface axSB100PC1 = new AxCM_INTERFACELib.AxCM_Interface();
                            axSB100PC1.CreateControl();
                            if (hardwareConnectionType.ToUpper() == "ETHERNET")
                            {
                                // SetCommTcpPar takes the machine number, address and port before
                                // Connect. The result of Connect decides which path the rest of
                                // the branch takes.
                                axSB100PC1.SetCommTcpPar(hardwareNo, hardwareIpAddress, hardwarePort, 0);
                                bOperationResult = axSB100PC1.Connect();
                            }
                            else if (hardwareConnectionType.ToUpper() == "SERIAL")
                            {                               
                                // The serial port is the stored hardwarePort; the timeout argument
                                // is fixed at 10.
                                axSB100PC1.SetSerialPar(hardwareNo, hardwarePort, hardwareBoudRate, 10);
                                bOperationResult = axSB100PC1.Connect();
                            }
                            if (bOperationResult)
                            {
                                int nOperationId = 0;
                                bool bAll = false;
                                // The ALL suffix selects the read-all calls; without it the New
                                // variants are used. The status query is given operation id 7 or 6
                                // to match.
                                if (hardwareVendor.ToUpper().EndsWith("ALL"))
                                {
                                    nOperationId = 7;
                                    bAll = true;
                                }
                                else
                                {
                                    nOperationId = 6;
                                    bAll = false;
                                }
                                if (axSB100PC1.GetDeviceStatusEx(hardwareNo, nOperationId, ref nLogCount))
                                {
                                    chatdata["LogCount"] = nLogCount;
                                }
                                // nLogCount is passed by ref to the read call, and whatever it
                                // holds afterwards bounds the loop below. The value from
                                // GetDeviceStatusEx is not what sets the number of iterations.
                                if (bAll)
                                    bOperationResult = axSB100PC1.ReadAllGLogDataEx(hardwareNo, ref nLogCount);
                                else
                                    bOperationResult = axSB100PC1.ReadNewGLogDataEx(hardwareNo, ref nLogCount);
                                if (bOperationResult)
                                {
                                    for (int i = 0; i < nLogCount; i++)
                                    {
                                        if (bAll)
                                        {
                                            // unusedOutput receives several outputs that are not used.
                                            // Machine number, in/out mode and enroll machine
                                            // number are not supplied by this API, so they keep
                                            // their earlier values.
                                            axSB100PC1.GetAllGLogDataEx(hardwareNo, ref ndwEnrollNo, ref unusedOutput, ref unusedOutput, ref ndwYear, ref ndwMonth, ref ndwDay, ref ndwHour, ref ndwMinute, ref ndwSecond, ref unusedOutput);
                                        }
                                        else
                                        {
                                            axSB100PC1.GetNewGLogDataEx(hardwareNo, ref ndwEnrollNo, ref unusedOutput, ref unusedOutput, ref ndwYear, ref ndwMonth, ref ndwDay, ref ndwHour, ref ndwMinute, ref ndwSecond, ref unusedOutput);
                                        }
                                        DataRow dr = dtOutData.NewRow();
                                        DataRowView[] drv = dtEmployeeData.DefaultView.FindRows(ndwEnrollNo.ToString().Trim('"'));
                                        EmployeeName = "";
                                        EmployeeCode = "";
                                        employeedbid = 0;
                                        departmentname = "";
                                        companyid = company_fid;
                                        if (drv.Length > 0)
                                        {
                                            EmployeeName = C.Str(drv[0]["employeename"]);
                                            EmployeeCode = C.Str(drv[0]["employeecode"]);
                                            employeedbid = C.Int(drv[0]["employee_pid"]);
                                            departmentname = C.Str(drv[0]["departmentname"]);
                                            companyid = (C.Int(drv[0]["company_fid"]));
                                        }
                                        dr["MachineNo"] = ndwMachineNo;
                                        dr["IP"] = hardwareIpAddress;
                                        dr["hardwareid"] = hardwareID;
                                        dr["EnrollNo"] = ndwEnrollNo;
                                        dr["inOutMode"] = ndwInOutMode;
                                        dr["EnrollMachineNo"] = ndwEMachineNo;
                                        // PunchTime is built with second 1 in this branch as well.
                                        DateTime dt = new DateTime(ndwYear, ndwMonth, ndwDay, ndwHour, ndwMinute, 0001);
                                        dr["PunchTime"] = dt;
                                        dr["EmployeeName"] = EmployeeName;
                                        dr["employeedevicecode"] = ndwEnrollNo.ToString();
                                        dr["EmployeeCode"] = EmployeeCode;
                                        dr["employeeid"] = employeedbid;
                                        dr["departmentname"] = departmentname;
                                        dr["companyid"] = companyid;
                                        dr["downloadtime"] = DateTime.Now; 
                                        dr["recordtype"] = "HD";
                                        dtOutData.Rows.Add(dr);
                                    }
                                }
                                else
                                {
                                    // After a failed read, a non-zero error code disconnects and
                                    // returns without saving. A zero code falls through to
                                    // DisConnect and then to the save step.
                                    nErrorCode = axSB100PC1.GetErrorCode();
                                    if (nErrorCode != 0)
                                    {
                                        LogMsg.Message = "Error: Some Internal Error Occured... ";
                                        axSB100PC1.DisConnect();
                                        return;
                                    }

                                }
                                axSB100PC1.DisConnect();
                            }
                            else
                            {
                                // A failed connect also returns only when GetErrorCode is
                                // non-zero. With code 0 the method continues to the save and clear
                                // steps with no rows read from this device.
                                nErrorCode = axSB100PC1.GetErrorCode();
                                if (nErrorCode != 0)
                                {
                                    LogMsg.Message = "Internal Error Occured : Failed to connect Hardware(" + hardwareIpAddress + ")";                                   
                                    return;
                                }
                            }

                        }
                        else if (hardwareVendor.ToUpper() == "REAL")
                        {
                            // Only the TCP connect of this branch is wrapped in its own try/catch.
                            // An exception there goes to the debug file and leaves
                            // bOperationResult false, so the failure path below runs and result
                            // stays empty.
                            TestWorking(TestPath, DateTime.Now + " Connecting REAL");
                             AxSBXPCLib.AxSBXPC axSB100PC1 = new AxSBXPCLib.AxSBXPC();
                            axSB100PC1.CreateControl();
                            if (hardwareConnectionType.ToUpper() == "ETHERNET")
                            {
                                
                                TestWorking(TestPath, DateTime.Now + " Connecting using ETHERNET");
                                TestWorking(TestPath, DateTime.Now + " Connecting Ip:" + hardwareIpAddress + "Port" + hardwarePort + " hdno=" + hardwareNo);
                                try
                                {
                                    bOperationResult = axSB100PC1.ConnectTcpip(hardwareNo, ref hardwareIpAddress, hardwarePort, 0);
                                    axSB100PC1.ReadMark = false;
                                    TestWorking(TestPath, DateTime.Now + " Connected " + bOperationResult);
                                }
                                catch(Exception em)
                                {
                                    TestWorking(TestPath, DateTime.Now + " Error " + em.Message);
                                }
                            }
                            else if (hardwareConnectionType.ToUpper() == "SERIAL")
                            {
                                TestWorking(TestPath, DateTime.Now + " Connecting using ETHERNET");
                                axSB100PC1.CommPort = hardwarePort;
                                axSB100PC1.Baudrate = hardwareBoudRate;
                                bOperationResult = axSB100PC1.OpenCommPort(hardwareNo);
                            }
                            if (bOperationResult)
                            {
                                TestWorking(TestPath, DateTime.Now + " Connected Successfully");
                                // Uses the same EnableDevice 0 and 1 pairing as the SB100PCLib
                                // branches. A failure is logged, but reading continues.
                                if (!axSB100PC1.EnableDevice(hardwareNo, 0))
                                {
                                    
                                    chatdata["StatusType"] = "Connecting";
                                    chatdata["Status"] = "error";
                                    chatdata["extra"] = nErrorCode;
                                    chatdata["ip"] = hardwareIpAddress;
                                    strlog = "Internal Error Occured : No Device Found. Failed to connect Hardware (" + hardwareIpAddress + ") with error: " + nErrorCode;
                                    WriteEventlog(strlog);
                                }
                                th = 0;
                                nUploadedCount = 0;
                                int onePercent = nLogCount / 100;
                                chatdata = new HybridDictionary();
                                chatdata["StatusType"] = "ReadingBuffer";
                                chatdata["Status"] = hardwareIpAddress;
                                // This branch makes no log-count query. Its GetGeneralLogData
                                // returns seconds, so PunchTime keeps them.
                                if (axSB100PC1.ReadGeneralLogData(hardwareNo))
                                {
                                    while (axSB100PC1.GetGeneralLogData(hardwareNo, ref ndwMachineNo, ref ndwEnrollNo, ref ndwEMachineNo, ref ndwVerifyMode, ref ndwYear, ref ndwMonth, ref ndwDay, ref ndwHour, ref ndwMinute, ref ndwSecond))
                                    {
                                        th = th + 1;
                                        if (th == onePercent)
                                        {
                                            th = 0;                                          
                                        } 
                                        
                                            DataRow dr = dtOutData.NewRow();
                                            DataRowView[] drv = dtEmployeeData.DefaultView.FindRows(ndwEnrollNo.ToString().Trim('"'));
                                            EmployeeName = "";
                                            EmployeeCode = "";
                                            employeedbid = 0;
                                            departmentname = "";
                                            companyid = company_fid;
                                            if (drv.Length > 0)
                                            {
                                                EmployeeName = C.Str(drv[0]["employeename"]);
                                                EmployeeCode = C.Str(drv[0]["employeecode"]);
                                                employeedbid = C.Int(drv[0]["employee_pid"]);
                                                departmentname = C.Str(drv[0]["departmentname"]);
                                                companyid = (C.Int(drv[0]["company_fid"]));
                                            }
                                            nCount = nCount + 1;                                            
                                            dr["MachineNo"] = ndwMachineNo;
                                            dr["IP"] = hardwareIpAddress;
                                            dr["hardwareid"] = hardwareID;
                                            dr["EnrollNo"] = ndwEnrollNo;
                                            dr["inOutMode"] = ndwInOutMode;
                                            dr["EnrollMachineNo"] = ndwEMachineNo;
                                            DateTime dt = new DateTime(ndwYear, ndwMonth, ndwDay, ndwHour, ndwMinute, ndwSecond);
                                            dr["PunchTime"] = dt;
                                            dr["EmployeeName"] = EmployeeName;
                                            dr["employeedevicecode"] = ndwEnrollNo.ToString();
                                            dr["EmployeeCode"] = EmployeeCode;
                                            dr["employeeid"] = employeedbid;
                                            dr["departmentname"] = departmentname;
                                            dr["companyid"] = companyid;
                                            dr["downloadtime"] = DateTime.Now;
                                            dr["recordtype"] = "HD";
                                            dtOutData.Rows.Add(dr);
                                        }
                                }
                                else
                                {
                                    axSB100PC1.GetLastError(ref nErrorCode);
                                    if (nErrorCode != 0)
                                    {
                                        LogMsg.Message = "Error: " + ErrorDetails.GetErrorInfo2(nErrorCode);
                                    }
                                }
                            }
                            else
                            {
                                axSB100PC1.GetLastError(ref nErrorCode);
                                LogMsg.Message = "Internal Error Occured : Failed to connect Hardware(" + hardwareIpAddress + ")";
                                return;
                            }
                            if (bOperationResult)
                            {
                                chatdata["StatusType"] = "CloseConnection";
                                chatdata["Status"] = hardwareIpAddress;
                                axSB100PC1.EnableDevice(hardwareNo, 1);
                                axSB100PC1.Disconnect();
                            }

                        }
                        else if (hardwareVendor.ToUpper() == "REALALL")
                        {
                            // Same as REAL, except that the connect is not guarded by its own
                            // try/catch and records come from ReadAllGLogData and GetAllGLogData.
                            // A connect exception here ends in the method's outer catch.
                            TestWorking(TestPath, DateTime.Now + " Connecting REALALL");
                              AxSBXPCLib.AxSBXPC axSB100PC1 = new AxSBXPCLib.AxSBXPC();
                            axSB100PC1.CreateControl();
                            if (hardwareConnectionType.ToUpper() == "ETHERNET")
                            {
                                TestWorking(TestPath, DateTime.Now + " Connecting using ETHERNET");
                                TestWorking(TestPath, DateTime.Now + " Connecting Ip:" + hardwareIpAddress + "Port" + hardwarePort);
                                bOperationResult = axSB100PC1.ConnectTcpip(hardwareNo, ref hardwareIpAddress, hardwarePort, 0);
                                axSB100PC1.ReadMark = false;
                                TestWorking(TestPath, DateTime.Now + " Connected " + bOperationResult);
                            }
                            else if (hardwareConnectionType.ToUpper() == "SERIAL")
                            {
                                TestWorking(TestPath, DateTime.Now + " Connecting using SERIAL");
                                axSB100PC1.CommPort = hardwarePort;
                                axSB100PC1.Baudrate = hardwareBoudRate;
                                bOperationResult = axSB100PC1.OpenCommPort(hardwareNo);
                            }                           

                            if (bOperationResult)
                            {
                                TestWorking(TestPath, DateTime.Now + " Successfully Connected");
                                if (!axSB100PC1.EnableDevice(hardwareNo, 0))
                                {
                                    
                                    chatdata["StatusType"] = "Connecting";
                                    chatdata["Status"] = "error";
                                    chatdata["extra"] = nErrorCode;
                                    chatdata["ip"] = hardwareIpAddress;
                                    strlog = "Internal Error Occured : No Device Found. Failed to connect Hardware (" + hardwareIpAddress + ") with error: " + nErrorCode;
                                    WriteEventlog(strlog);
                                }
                                th = 0;
                                nUploadedCount = 0;
                                int onePercent = nLogCount / 100;
                                chatdata = new HybridDictionary();
                                chatdata["StatusType"] = "ReadingBuffer";
                                chatdata["Status"] = hardwareIpAddress;
                                if (axSB100PC1.ReadAllGLogData(hardwareNo))
                                {
                                    while (axSB100PC1.GetAllGLogData(hardwareNo, ref ndwMachineNo, ref ndwEnrollNo, ref ndwEMachineNo, ref ndwVerifyMode, ref ndwYear, ref ndwMonth, ref ndwDay, ref ndwHour, ref ndwMinute, ref ndwSecond))
                                    {
                                        th = th + 1;
                                        if (th == onePercent)
                                        {
                                            th = 0;
                                           
                                        }
                                        DataRow dr = dtOutData.NewRow();
                                        DataRowView[] drv = dtEmployeeData.DefaultView.FindRows(ndwEnrollNo.ToString().Trim('"'));
                                        EmployeeName = "";
                                        EmployeeCode = "";
                                        employeedbid = 0;
                                        departmentname = "";
                                        companyid = company_fid;
                                        if (drv.Length > 0)
                                        {
                                            EmployeeName = C.Str(drv[0]["employeename"]);
                                            EmployeeCode = C.Str(drv[0]["employeecode"]);
                                            employeedbid = C.Int(drv[0]["employee_pid"]);
                                            departmentname = C.Str(drv[0]["departmentname"]);
                                            companyid = (C.Int(drv[0]["company_fid"]));
                                        }
                                        nCount = nCount + 1;                                        
                                        dr["MachineNo"] = ndwMachineNo;
                                        dr["IP"] = hardwareIpAddress;
                                        dr["hardwareid"] = hardwareID;
                                        dr["EnrollNo"] = ndwEnrollNo;
                                        dr["inOutMode"] = ndwInOutMode;
                                        dr["EnrollMachineNo"] = ndwEMachineNo;
                                        DateTime dt = new DateTime(ndwYear, ndwMonth, ndwDay, ndwHour, ndwMinute, ndwSecond);
                                        dr["PunchTime"] = dt;
                                        dr["EmployeeName"] = EmployeeName;
                                        dr["employeedevicecode"] = ndwEnrollNo.ToString();
                                        dr["EmployeeCode"] = EmployeeCode;
                                        dr["employeeid"] = employeedbid;
                                        dr["departmentname"] = departmentname;
                                        dr["companyid"] = companyid;
                                        dr["downloadtime"] = DateTime.Now;
                                        dr["recordtype"] = "HD";
                                        dtOutData.Rows.Add(dr);
                                    }
                                }
                                else
                                {
                                    axSB100PC1.GetLastError(ref nErrorCode);
                                    if (nErrorCode != 0)
                                    {
                                        LogMsg.Message = "Error: " + ErrorDetails.GetErrorInfo2(nErrorCode);
                                    }

                                }
                            }
                            else
                            {
                                // As in F300ALL, a failed connect does not return, so the save and
                                // clear steps still run.
                                axSB100PC1.GetLastError(ref nErrorCode);
                                LogMsg.Message = "Internal Error Occured : Failed to connect Hardware(" + hardwareIpAddress + ")";                              
                            }
                            if (bOperationResult)
                            {
                                chatdata["StatusType"] = "CloseConnection";
                                chatdata["Status"] = hardwareIpAddress;
                                axSB100PC1.EnableDevice(hardwareNo, 1);
                                axSB100PC1.Disconnect();
                            }

                        }
                        else
                        {
                            // An unsupported vendor is logged to the event log and returns before
                            // any saving, leaving result empty.
                            chatdata["StatusType"] = "Connecting";
                            chatdata["Status"] = "error";
                            chatdata["extra"] = "";
                            chatdata["ip"] = hardwareIpAddress;
                            strlog = "Internal Error Occured : Hardware (" + hardwareIpAddress + ") does not belongs to supported vendor as per the hardware configuration with error HARDWARECONFIG_NOTCORRECT";
                            WriteEventlog(strlog);                            
                            LogMsg.Message = "Internal Error Occured : Failed to connect Hardware(" + hardwareIpAddress + ")";
                            return;
                           
                        }
                                                                   
                         #endregion
                        TestWorking(TestPath, DateTime.Now + " Out of Switch of hardware types");
                        // Fetched per hardware id and handed to GetStringData as currenttime. The
                        // table must have employeedevicecode, hardwareIPAddress and maxlogtime
                        // columns, because GetStringData sorts on the first and reads the other
                        // two.
                        DataTable dtcurrentdata = GetTimeLogCurrentDataIPBased(hardwareID);
                        //*****************CreateSql***********************************
                        HybridDictionary saveRequest = new HybridDictionary();
                        // CreateUpdate reads every key set here except Mode. It sets its own Mode
                        // when it passes the request on.
                        saveRequest["Mode"] = "D";

                        saveRequest["Type"] = "SaveLogData";
                        saveRequest["DataI"] = dtOutData;
                        saveRequest["hardwareId"] = hardwareID;
                        saveRequest["hardwareipaddress"] = hardwareIpAddress;
                        saveRequest["companyid"] = C.Str(company_fid);
                        saveRequest["currenttime"] = dtcurrentdata;
                        // The maximum timelog_pid is taken before CreateUpdate inserts. The id
                        // returned in result is therefore the last id that existed before this
                        // download, and callers can treat rows above it as new.
                        GetMaxTimelogid(out maxTimelogId);
                        CreateUpdate(saveRequest, out saveResult);
                        TestWorking(TestPath, DateTime.Now + " Out of Update");
                        // saveResult is "1" only when the last executed insert affected one row. With
                        // no inserts it stays "" and the no-new-data message is shown.
                        if (saveResult == "1")
                        {
                            // result has the form "maxid,hardwareName", for example "120,Gate".
                            // It stays empty on every early return and on any exception.
                            result = maxTimelogId + "," + hardwareName;                                                        
                            LogMsg.Message = "Data downloaded Successfully.";
                        }
                        else
                        {
                            result = "";                            
                            LogMsg.Message = "No new Data to download";
                        }
                        // The device log is cleared only after the save step has run, whatever
                        // saveResult holds. AutoDownload clears when the company's config row has
                        // autoclear set, ManualDownload always clears, and any other Type leaves
                        // the device untouched.
                        TestWorking(TestPath, DateTime.Now + " Out of Update1");
                        //**************AutoClear Logdata*******************
                        if (C.Str(Hash["Type"]) == "AutoDownload")
                        {
                            // The RowFilter stays on dtTimeLogConfig's default view after this
                            // call. If the request carried no dtTimeLogConfig, the field is null
                            // and this line throws into the outer catch after the save has already
                            // happened, so result keeps its value.
                            dtTimeLogConfig.DefaultView.RowFilter = "company_fid=" + company_fid;
                            TestWorking(TestPath, DateTime.Now + " Out of Update2");
                            if (dtTimeLogConfig.DefaultView.Count > 0)
                            {
                                TestWorking(TestPath, DateTime.Now + " Out of Update3");
                                // Only the first matching config row is consulted when several
                                // rows share the company_fid.
                                if (C.Bool(dtTimeLogConfig.DefaultView[0]["autoclear"]))
                                {
                                    ClearLogData(Hash);                                                                                                           
                                }
                                TestWorking(TestPath, DateTime.Now + " Out of Update4");
                            }
                        }
                        else if (C.Str(Hash["Type"]) == "ManualDownload")
                        {
                            TestWorking(TestPath, DateTime.Now + " Out of Update5");
                            ClearLogData(Hash);                                                        
                            TestWorking(TestPath, DateTime.Now + " Out of Update6");
                        }
                        TestWorking(TestPath, DateTime.Now + " Final Out of download");
                    }
                    
                }
                catch (Exception ex)
                {
                    // Any exception above ends the download here. Rows that GetStringData had
                    // already inserted stay in the database, because the inserts run outside any
                    // transaction.
                    WriteEventlog(ex.Message);
                    TestWorking("Error in Download "
                           + DateTime.Now + ex.Message + Environment.NewLine);                    
                }
            }
        }
        /// <summary>
        /// Reads the single MAX value over tbl_TA_Timelog through a connection of its own. Any
        /// exception is logged to the event log, and id stays "".
        /// </summary>
        private void GetMaxTimelogid(out string id)
        {
            id = "";
            try
            {
                SqlCeConnection myConnection = new SqlCeConnection(AppManager.ConnectionString);
                myConnection.Open();
                SqlCeCommand mysqlcommand = new SqlCeCommand("select MAX(timelog_pid) AS Maxpid from tbl_TA_Timelog", myConnection);
                SqlCeDataReader myReader = mysqlcommand.ExecuteReader();
                if (myReader.Read())
                {
                    id = C.Str(C.Int(myReader[0]));
                }
                myReader.Close();
                myConnection.Close();               
            }
            catch (Exception ex)
            {
                WriteEventlog(ex.Message);
            }
        }
        /// <summary>
        /// Empties the attendance log of the device that Hash describes, through the control of its
        /// vendor (the CM Interface control of F300PLUS has no call for it).
        /// </summary>
        public void ClearLogData(object Hash)
        {
            // The cast throws InvalidCastException for anything that is not a HybridDictionary,
            // and this method has no catch. The exception reaches the caller; from download it
            // lands in download's catch.
            HybridDictionary hash = (HybridDictionary)Hash;
            string vendor = C.Str(hash["hardwareVendor"]).ToUpper();
            string ip = C.Str(hash["hardwareIpAddress"]);
            int port = C.Int(hash["hardwarePort"]);
            int no = C.Int(hash["hardwareNo"]);
            // Any connection type other than SERIAL is treated as a network connection here.
            // download, by contrast, makes no connect call for an unknown type.
            bool serial = C.Str(hash["hardwareConnectionType"]).ToUpper() == "SERIAL";
            bool cleared = false;
            if (vendor == "ZK" || vendor == "ZKSSR" || vendor == "E9")
            {
                // The zkemkeeper branch clears with ClearGLog and then disconnects. cleared stays
                // false if the connect fails.
                zkemkeeper.CZKEMClass zk = new zkemkeeper.CZKEMClass();
                if (serial ? zk.Connect_Com(port, no, C.Int(hash["hardwareBoudRate"])) : zk.Connect_Net(ip, port))
                {
                    cleared = zk.ClearGLog(no);
                    zk.Disconnect();
                }
            }
            else if (vendor == "F300" || vendor == "F300ALL" || vendor == "FS20")
            {
                // CommPort and Baudrate are set on both paths. For network connections
                // SetIPAddress is added before OpenCommPort, matching the SB100PCLib read
                // branches, but no EnableDevice calls surround the clear.
                SB100PCLib.SB100PCClass sb = new SB100PCLib.SB100PCClass();
                sb.CommPort = port;
                sb.Baudrate = C.Int(hash["hardwareBoudRate"]);
                if (!serial)
                {
                    sb.SetIPAddress(ref ip, port, 0);
                }
                if (sb.OpenCommPort(no))
                {
                    cleared = sb.EmptyGeneralLogData(no);
                    sb.CloseCommPort();
                }
            }
            else if (vendor == "REAL" || vendor == "REALALL")
            {
                // As in the REAL read branches, CreateControl runs before the connect call, which
                // is chosen by connection type.
                AxSBXPCLib.AxSBXPC sbx = new AxSBXPCLib.AxSBXPC();
                sbx.CreateControl();
                sbx.CommPort = port;
                sbx.Baudrate = C.Int(hash["hardwareBoudRate"]);
                if (serial ? sbx.OpenCommPort(no) : sbx.ConnectTcpip(no, ref ip, port, 0))
                {
                    cleared = sbx.EmptyGeneralLogData(no);
                    sbx.Disconnect();
                }
            }
            // One event-log line reports the outcome. A vendor with no branch here keeps cleared
            // false and is logged as a failed clear.
            WriteEventlog((cleared ? "Log cleared on Hardware (" : "Failed to clear the log of Hardware (") + ip + ")");
        }
        /// <summary>
        /// Asks Sqlce for the LogCurrentData query of one hardware id and discards the status text.
        /// InsertData reads log_hardware_fid, employeedevicecode and Maxlogtime from the returned
        /// table.
        /// </summary>
        public DataTable GetTimeLogCurrentData(int Hardwareid)
        {
            string result = "";
            HybridDictionary chatdata = new HybridDictionary();
            chatdata["Type"] = "LogCurrentData";
            chatdata["Hardwareid"] = Hardwareid;            
            return Sqlce.SelectData(chatdata, out result);
        }
        /// <summary>
        /// Uses the same request shape with type LogCurrentDataIPBased. download passes the
        /// returned table on to GetStringData unchanged.
        /// </summary>
        public DataTable GetTimeLogCurrentDataIPBased(int Hardwareid)
        {
            string result = "";
            HybridDictionary chatdata = new HybridDictionary();
            chatdata["Type"] = "LogCurrentDataIPBased";
            chatdata["Hardwareid"] = Hardwareid;
            return Sqlce.SelectData(chatdata, out result);
        }

        /// <summary>
        /// Only the "SaveLogData" request is handled. For any other type, or a non-dictionary
        /// argument, insertResult stays "".
        /// </summary>
        public void CreateUpdate(object obj, out string insertResult)
        {
            insertResult = "";
            try
            {
                if (obj is HybridDictionary)
                {
                    HybridDictionary chatdata = (HybridDictionary)obj;

                    StringBuilder sql = new StringBuilder();
                    StringBuilder sql1 = new StringBuilder();
                    HybridDictionary chat = new HybridDictionary();
                    HybridDictionary chatlog = new HybridDictionary();
                    string result = "";
                    if (C.Str(chatdata["Type"]) == "SaveLogData")
                    {
                        ArrayList arrlist = (ArrayList)chatdata["DeleteData"];
                        DataTable dtLogData = (DataTable)chatdata["DataI"];

                        HybridDictionary chatdatalog = new HybridDictionary();
                        // The save request is repackaged as a CreateLogSql request, with DataI
                        // renamed to arrData. The return value of GetStringData is ignored; only
                        // its out result is used.
                        chatdatalog["Type"] = "CreateLogSql";
                        chatdatalog["Mode"] = "D";
                        chatdatalog["arrData"] = dtLogData;
                        chatdatalog["hardwareId"] = C.Str(chatdata["hardwareId"]);
                        chatdatalog["hardwareipaddress"] = C.Str(chatdata["hardwareipaddress"]);                     
                        chatdatalog["companyid"] = C.Str(chatdata["companyid"]);
                        chatdatalog["currenttime"] = chatdata["currenttime"];
                        GetStringData(chatdatalog, out result);
                        insertResult = result;
                    }
                }                
            }
            catch (Exception ex)
            {
                WriteEventlog(ex.Message);
            }
        }
        /// <summary>
        /// Runs one of two batch operations on tbl_TA_TimeLog, chosen by the request's Type.
        /// CreateLogSql inserts downloaded punches, and DeleteLogSql deletes punches in given
        /// ranges. result ends up as the affected-row count of the last command executed, as text,
        /// or "" if none ran.
        /// </summary>
        public string GetStringData(object o, out string result)
        {
            result = "";
            string returnValue = "";
            DataTable dtTimeLog=null;
            try
            {
                // All hardware rows are loaded first, for every request type, so the insert loop
                // can map an IP and company to a hardware id without running a query per row.
                DataTable dtHardwareID = new DataTable();
                string hardwareQuery = @"Select * from tbl_TA_hardware";
                using (SqlCeConnection cnn = new SqlCeConnection(AppManager.ConnectionString))
                {
                    SqlCeDataAdapter myCommand = new SqlCeDataAdapter(hardwareQuery, cnn);
                    cnn.Open();
                    myCommand.Fill(dtHardwareID);
                    cnn.Close();
                }
                if (o is HybridDictionary)
                {
                    HybridDictionary chatdata = (HybridDictionary)o;
                   
                    if (C.Str(chatdata["Type"]) == "CreateLogSql")
                    {
                        using (SqlCeConnection myConnection = new SqlCeConnection(AppManager.ConnectionString))
                        {
                            myConnection.Open();
                            int insertCount = 0;
                            int rowsInserted = 0;
                            // One prepared, parameterized INSERT is reused for every row over the
                            // single connection opened above. Only the parameter values change
                            // inside the loop.
                            using (SqlCeCommand myCommand = new SqlCeCommand("INSERT INTO tbl_TA_TimeLog (company_fid, employee_fid, employeedevicecode, logtime, logIP, log_hardware_fid, downloadtime, recordtype,uploded)" +
                                                                         "Values(@_companyid,@_employeefid,@_employeedevicecode,@_logtime,@_logip,@_loghardwarefid,@_downloadtime,@_recordtype,@_uploded)",
                            myConnection))
                            {
                                myCommand.Parameters.Add(new SqlCeParameter("@_companyid", SqlDbType.BigInt));
                                myCommand.Parameters.Add(new SqlCeParameter("@_employeefid", SqlDbType.Int));
                                myCommand.Parameters.Add(new SqlCeParameter("@_employeedevicecode", SqlDbType.NVarChar));
                                myCommand.Parameters.Add(new SqlCeParameter("@_logtime", SqlDbType.DateTime));
                                myCommand.Parameters.Add(new SqlCeParameter("@_logip", SqlDbType.NVarChar));
                                myCommand.Parameters.Add(new SqlCeParameter("@_loghardwarefid", SqlDbType.Int));
                                myCommand.Parameters.Add(new SqlCeParameter("@_downloadtime", SqlDbType.DateTime));
                                myCommand.Parameters.Add(new SqlCeParameter("@_recordtype", SqlDbType.NVarChar));                                
                                myCommand.Parameters.Add(new SqlCeParameter("@_uploded", SqlDbType.Bit));
                                myCommand.Prepare();
                                dtTimeLog = (DataTable)chatdata["arrData"];

                                DataTable currenttime = (DataTable)chatdata["currenttime"];
                                int companyid = C.Int(chatdata["companyid"]);
                                string lastemployeedevicecode = "";
                                DateTime lastlogdate = DateTime.Now;
                                // The sort lets FindRows below find the stored latest times by
                                // device code. One code can have several rows, one per hardware
                                // address.
                                currenttime.DefaultView.Sort = "employeedevicecode";                             
                                for (int i = 0; i < dtTimeLog.Rows.Count; i++)
                                {
                                    TestWorking(DateTime.Now + " StartLoopAttempt " + Environment.NewLine);
                                    DataRow dr1 = dtTimeLog.Rows[i];
                                    // Rows whose enrollment number reads as "0" are skipped
                                    // outright.
                                    if (C.Str(dr1["EnrollNo"]) == "0")
                                        continue;
                                    // A row is skipped when it repeats both the enrollment number
                                    // and the punch time of the row inserted just before it.
                                    // Back-to-back duplicates are therefore stored once, but
                                    // duplicates separated by another inserted row are not caught
                                    // by this check.
                                    if(lastemployeedevicecode==C.Str(dr1["EnrollNo"])
                                        && lastlogdate==C.Date(dr1["PunchTime"]))
                                    {
                                        continue;
                                    }
                                    int hardwareid = C.Int(dr1["HardwareID"]);
                                    // When the row's company differs from the request's, which
                                    // happens when the employee belongs to another company, the
                                    // hardware id becomes that of the hardware row with the same
                                    // IP and that company. Without such a row, the device's own id
                                    // is kept and only debug text is written. A company that reads
                                    // as the text "null" is filtered as 0.
                                    if(C.Int(dr1["companyid"])!=C.Int(chatdata["companyid"]))
                                    {
                                        TestWorking(DateTime.Now + " StartLoopAttemptHardware " + Environment.NewLine);
                                        TestWorking(DateTime.Now + " StartLoopAttemptHardware  {hardwareIPAddress='" + C.Str(dr1["IP"]) + "' and company_fid=" + (C.Str(dr1["companyid"]) == "null" ? "0" : C.DBInt(dr1["companyid"])) + "}" + Environment.NewLine);
                                        dtHardwareID.DefaultView.RowFilter = " hardwareIPAddress='" + C.Str(dr1["IP"]) + "' and company_fid=" + (C.Str(dr1["companyid"]) == "null" ? "0" : C.DBInt(dr1["companyid"]));
                                        TestWorking(DateTime.Now + " StartLoopAttemptHardware " + Environment.NewLine);
                                        if (dtHardwareID.DefaultView.Count > 0)
                                        {
                                            hardwareid = C.Int(dtHardwareID.DefaultView[0]["hardware_pid"]);
                                        }
                                        else
                                        {
                                            TestWorking(DateTime.Now + "FFFFFFFound hardwareIPAddress='" + C.Str(dr1["IP"]) + "' and company_fid=" + C.DBInt(dr1["companyid"]) + "");
                                            TestWorking(DateTime.Now + "FFFFFFFound Enroll='" + dr1["EnrollNo"] + "'");
                                        }
                                    }                                  
                                    TestWorking(DateTime.Now + " Attempt " + Environment.NewLine);
                                    TestWorking(DateTime.Now + " '" + C.Str(dr1["EnrollNo"]) + "'" + Environment.NewLine);
                                    // Among the stored rows for this code, only one whose
                                    // hardwareIPAddress equals the punch's IP counts, and the
                                    // first such match is used. No match means there is no floor,
                                    // so the punch goes on to the date window.
                                    DataRowView[] drv = currenttime.DefaultView.FindRows(C.Str(dr1["EnrollNo"]));
                                    TestWorking(DateTime.Now + " AttemptPass " + Environment.NewLine);
                                    bool isHWMatch = false;
                                    int drvrow = 0;
                                    for (int j1 = 0; j1 < drv.Length; j1++)
                                    {
                                        if (C.Str(drv[j1]["hardwareIPAddress"]) == C.Str(dr1["IP"]))
                                        {
                                            isHWMatch = true;
                                            drvrow = j1;
                                            break;
                                        }
                                    }
                                       
                                    if (isHWMatch)
                                    {
                                        // A punch at or before that address's latest stored time
                                        // is skipped. For example, with 09:00:01 stored as latest,
                                        // punches at 08:30:01 and 09:00:01 are skipped and
                                        // 09:15:01 goes on.
                                        DateTime maxlogtime = C.Date(drv[drvrow]["maxlogtime"]);
                                        if (C.Date(dr1["PunchTime"]) <= maxlogtime)
                                            continue;
                                    }
                                    // Punches more than 2 days ahead of the local clock, or more
                                    // than 90 days behind it, are dropped. With the clock at noon
                                    // on some day, a punch at noon three days later, or at noon 91
                                    // days earlier, is skipped.
                                    if (C.Date(dr1["PunchTime"]) > System.DateTime.Now.AddDays(2) || C.Date(dr1["PunchTime"]) < System.DateTime.Now.AddDays(-90))
                                    {
                                        continue;
                                    }
                                        
                                    // Punches without a matched employee are stored with company 0
                                    // and employee 0, even though the row carries the device's
                                    // company. Matched punches use the row's company and employee
                                    // id.
                                    if (C.Int(dr1["EmployeeID"]) == 0)
                                    {
                                        myCommand.Parameters["@_companyid"].Value = 0;
                                        myCommand.Parameters["@_employeefid"].Value = 0;
                                    }
                                    else
                                    {
                                        myCommand.Parameters["@_companyid"].Value = C.Int(dr1["companyid"]);
                                        myCommand.Parameters["@_employeefid"].Value = C.Int(dr1["EmployeeID"]);
                                    }                                    
                                    myCommand.Parameters["@_employeedevicecode"].Value = C.Str(dr1["EnrollNo"]);
                                    // The logtime and downloadtime parameters are typed DateTime
                                    // but receive strings with single quotes removed. The provider
                                    // has to convert that text back into a date, so the string
                                    // form of the row values must be one it accepts.
                                    myCommand.Parameters["@_logtime"].Value = C.Str(dr1["PunchTime"]).Replace("'", "");
                                    myCommand.Parameters["@_logip"].Value = C.Str(dr1["IP"]);
                                    myCommand.Parameters["@_loghardwarefid"].Value = hardwareid;
                                    myCommand.Parameters["@_downloadtime"].Value = C.Str(dr1["downloadtime"]).Replace("'", "");
                                    myCommand.Parameters["@_recordtype"].Value = C.Str(dr1["recordtype"]);
                                    myCommand.Parameters["@_uploded"].Value = 0;
                                    int rowsAffected = myCommand.ExecuteNonQuery();
                                    insertCount++;
                                    rowsInserted += rowsAffected;
                                    // result is overwritten on every insert, so it reflects only
                                    // the last one executed.
                                    result = C.Str(rowsAffected);
                                    // The duplicate check compares against these two values, and
                                    // they are updated only after an insert has run.
                                    lastemployeedevicecode = C.Str(dr1["EnrollNo"]);
                                    lastlogdate =  C.Date(dr1["PunchTime"]);
                                }
                            }
                            
                            myConnection.Close();
                            // After the inserts, the whole downloaded table is written to
                            // lastlog.xml in the base directory, replacing any earlier file; this
                            // includes rows that were skipped, not just the inserted ones. The
                            // table is renamed first because WriteXml refuses a table with no
                            // name. The new name also applies to the caller's table, since it is
                            // the same object.
                            string path = AppDomain.CurrentDomain.BaseDirectory + "lastlog.xml";
                            if (File.Exists(path))
                            {
                                File.Delete(path);
                            }
                            dtTimeLog.TableName = "dttimelog";
                            dtTimeLog.WriteXml(path);                            
                            // insertCount counts executed inserts and rowsInserted sums their affected
                            // rows. Total rows is the size of the downloaded table, so "dbupdated
                            // 3/10" means 3 of 10 downloaded rows were stored.
                            strlog = "Successfully Download data (" + insertCount + " records)(dbupdated " + rowsInserted + "/" + dtTimeLog.Rows.Count + " rows) from hardware id " + C.Str(chatdata["hardwareId"]) + "(" + C.Str(chatdata["hardwareipaddress"]) + ") for companyID " + C.Int(chatdata["companyid"]) + " completed at: " + System.DateTime.Now.TimeOfDay.ToString();
                            TestWorking(DateTime.Now + strlog + Environment.NewLine);
                            WriteEventlog(strlog);                            
                        }
                    }
                    // DeleteLogSql takes hardwareList as comma-separated ids and arrlist as
                    // strings of the form code|start|end. One DELETE with an IN list of generated
                    // parameters runs per entry.
                    if (C.Str(chatdata["Type"]) == "DeleteLogSql")
                    {
                        using (SqlCeConnection myConnection = new SqlCeConnection(AppManager.connectionString))
                        {
                            if (myConnection.State == ConnectionState.Closed)
                            {
                                myConnection.Open();
                            }
                            string[] hardwareList = C.Str(chatdata["hardwareList"]).Split(',');
                            string hardwareParameters = "";
                            for (int h = 0; h < hardwareList.Length; h++)
                            {
                                // Builds one placeholder per hardware id. For example,
                                // hardwareList "3,7" gives "@_loghardwarefid0,@_loghardwarefid1"
                                // inside the IN list, and the loop below binds 3 and 7 to them.
                                hardwareParameters += (h == 0 ? "" : ",") + "@_loghardwarefid" + h;
                            }
                            using (SqlCeCommand myCommand = new SqlCeCommand("DELETE FROM tbl_TA_TimeLog " +
                                                                    "WHERE employeedevicecode =(@_employeedevicecode) and logtime between (@_logtimestart) and (@_logtimeend) and log_hardware_fid in (" + hardwareParameters + ")",                                                                     
                                                                     myConnection))
                            {


                                myCommand.Parameters.Clear();
                                myCommand.Parameters.Add(new SqlCeParameter("@_employeedevicecode", SqlDbType.NVarChar));
                                myCommand.Parameters.Add(new SqlCeParameter("@_logtimestart", SqlDbType.DateTime));
                                myCommand.Parameters.Add(new SqlCeParameter("@_logtimeend", SqlDbType.DateTime));
                                for (int h = 0; h < hardwareList.Length; h++)
                                {
                                    myCommand.Parameters.Add(new SqlCeParameter("@_loghardwarefid" + h, SqlDbType.Int));
                                    myCommand.Parameters["@_loghardwarefid" + h].Value = C.Int(hardwareList[h]);
                                }
                                myCommand.Prepare();                               
                                ArrayList arrlist = (ArrayList)chatdata["arrlist"];
                                for (int i = 0; i < arrlist.Count; i++)
                                {
                                    chatdata["Data"] = C.Str(arrlist[i]);
                                    chatdata["hardwareList"] = C.Str(chatdata["hardwareList"]);
                                    // Each entry needs at least three '|' parts, or indexing
                                    // throws and the catch ends the whole batch. Single quotes are
                                    // stripped from both times before they go into the DateTime
                                    // parameters.
                                    string[] rangeParts = C.Str(chatdata["Data"]).Split('|');
                                    myCommand.Parameters["@_employeedevicecode"].Value = rangeParts[0];
                                    myCommand.Parameters["@_logtimestart"].Value = rangeParts[1].Replace("'", "");
                                    myCommand.Parameters["@_logtimeend"].Value = rangeParts[2].Replace("'", "");
                                    int rowsAffected = myCommand.ExecuteNonQuery();
                                    result = C.Str(rowsAffected);
                                }
                            }
                            myConnection.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure the event log gets the message. lastlog.xml is rewritten from the
                // downloaded table if the insert branch had already taken it from the request; a
                // delete request writes no file.
                WriteEventlog(ex.Message);
                TestWorking("Error in GetStringData "
                          + DateTime.Now + ex.Message + Environment.NewLine);
                string path = AppDomain.CurrentDomain.BaseDirectory + "lastlog.xml";
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                if (dtTimeLog != null)
                {
                    dtTimeLog.TableName = "dttimelog";
                    dtTimeLog.WriteXml(path);
                }
            }
            // returnValue is never assigned after its declaration, so the return value is always empty.
            // Callers must read the out parameter.
            return returnValue;
        }
        /// <summary>
        /// Event log rows go through Sqlce with the "InsertEventLog" type. The insert's status text
        /// lands in the shared field saveResult, which download also uses for its result.
        /// </summary>
        public void WriteEventlog(string strlog)
        {
            HybridDictionary chatdata = new HybridDictionary();
            chatdata["Type"] = "InsertEventLog";
            chatdata["EventLog"] = strlog;
            Sqlce.InsertData(chatdata, out saveResult);
        } 
       
        /// <summary>
        /// Static form for callers without an instance. The insert status goes to a local and is
        /// dropped, so no shared field changes.
        /// </summary>
        public static void StaticWriteEventlog(string strlog)
        {
            string result = "";
            HybridDictionary chatdata = new HybridDictionary();
            chatdata["Type"] = "InsertEventLog";
            chatdata["EventLog"] = strlog;           
            Sqlce.InsertData(chatdata, out result);
        }
        /// <summary>
        /// Pulls punch rows from an Access database described by the request and stores them
        /// through InsertData with record type MSA. The request gives the folder Path, the file
        /// DbName, Password, TableName, the FieldName mapping, a DeviceId list and hardwareID.
        /// dtEmployeeData is replaced by the request's table, which InsertData then filters by
        /// code.
        /// </summary>
        public void GetMSAccessData(object o)
        {
            HybridDictionary chatdata = (HybridDictionary)o;            
            dtEmployeeData = (DataTable)chatdata["dtEmployeeData"];
            string Path = C.Str(chatdata["Path"]);
            string Password = C.Str(chatdata["Password"]);
            string TableName = C.Str(chatdata["TableName"]);
            string PrimaryKey = C.Str(chatdata["PrimaryKey"]);
            string FieldName = C.Str(chatdata["FieldName"]);
            string DbName = C.Str(chatdata["DbName"]);
            string DeviceId = C.Str(chatdata["DeviceId"]);
            int hardwareID = C.Int(chatdata["hardwareID"]);
            string MSAPath = Path + "\\" + DbName;
            string strsql = GetQuery(FieldName, TableName, DeviceId, "MSA");          
            TestWorking(TestPath, DateTime.Now + "SQL=" + strsql + " " + Environment.NewLine);
            // The connection uses the ACE OLE DB 12.0 provider with the password as the database
            // password. Only the file path, not the full connection string, is written to the
            // debug file.
            string StrMSADbPath = "Provider =Microsoft.ACE.OLEDB.12.0; Data Source =" + MSAPath + ";Jet OLEDB:Database Password=" + Password + ";";
            TestWorking(TestPath, DateTime.Now + "Path=" + MSAPath + " " + Environment.NewLine);
            DataTable dtResult = GetMSAccessData(strsql, StrMSADbPath);
            InsertData(dtResult, dtEmployeeData, "MSA", hardwareID);
        }

        #region MSAccess and MSSql Access
        /// <summary>
        /// Stores rows from an external table while holding lockObject_InsertData. The source needs
        /// logtime and downloadtime columns plus employeecode or employeedevicecode. Rows already
        /// covered by the stored latest time for this hardware and code are left out, the rest are
        /// inserted one statement each, and LogMsg reports the outcome.
        /// </summary>
        private void InsertData(DataTable dtData,DataTable dtEmployeeData,string type,int hardwareID)
        {
            lock (lockObject_InsertData)
            {
                try
                {
                    // An empty source table skips all work and sets the no-data message; nothing
                    // is queried.
                    if (dtData.Rows.Count > 0)
                    {
                        int i = 0;
                        bool isError = false;
                        // The stored latest times are fetched once, before any insert, so rows
                        // inserted during this call do not raise them. Two source rows with the
                        // same code and time are therefore both inserted.
                        DataTable dtMaxLogtimes = GetTimeLogCurrentData(hardwareID);
                        bool isEmployeecode = false;
                        bool isEmployeeDeviceCode = false;
                        isEmployeecode = dtData.Columns.Contains("employeecode");
                        isEmployeeDeviceCode = dtData.Columns.Contains("employeedevicecode");
                        // GetData supplies the hardware's company. Only its first row is read, and
                        // only for unmatched employees when the source has employeecode.
                        DataTable dtCompany = GetData(hardwareID);
                        // Pre-filter, run only for sources with device codes. For each stored
                        // latest time that belongs to this hardware, source rows with that code
                        // and a logtime at or before it are deleted from dtData.
                        if (isEmployeeDeviceCode)
                        {
                            for (int y = 0; y < dtMaxLogtimes.Rows.Count; y++)
                            {
                                if (C.Int(dtMaxLogtimes.Rows[y]["log_hardware_fid"]) == hardwareID)
                                {
                                    DateTime maxLogtime = C.Date(dtMaxLogtimes.DefaultView[y]["Maxlogtime"]);
                                    string deviceCode = C.Str(dtMaxLogtimes.DefaultView[y]["employeedevicecode"]);
                                    dtData.DefaultView.RowFilter = "employeedevicecode='" + deviceCode + "' and logtime<='" + maxLogtime + "'";
                                    // Deleting from the end of the filtered view keeps the
                                    // remaining indexes valid while rows drop out of it.
                                    for (int t = dtData.DefaultView.Count - 1; t >= 0; t--)
                                    {
                                        dtData.DefaultView[t].Row.Delete();

                                    }
                                    // AcceptChanges removes the deleted rows from dtData.Rows.
                                    // Without it they would stay in the collection, and reading
                                    // their fields in the insert loop would throw.
                                    dtData.AcceptChanges();
                                }
                            }
                        }
                        // One connection serves the whole insert loop. The finally block closes it
                        // however the loop ends.
                        using (SqlCeConnection myConnection = new SqlCeConnection(AppManager.connectionString))
                        {
                            try
                            {
                                myConnection.Open();

                                for (int j = 0; j < dtData.Rows.Count; j++)
                                {
                                    isError = false;
                                    int employeedbid = 0;
                                    int company_fid = 0;
                                    string employeedevicecode = "";
                                    DataRow dr = dtData.Rows[j];

                                    // Matching prefers employeecode when the source has it,
                                    // otherwise employeedevicecode. With employeecode, an
                                    // unmatched row takes the hardware's company and any device
                                    // code the source carries. With device codes only, an
                                    // unmatched row gets company 0.
                                    if (isEmployeecode)
                                    {
                                        dtEmployeeData.DefaultView.RowFilter = "employeecode='" + C.Str(dr["employeecode"]) + "'";
                                    }
                                    else if (isEmployeeDeviceCode)
                                    {
                                        dtEmployeeData.DefaultView.RowFilter = "employeedevicecode='" + C.Str(dr["employeedevicecode"]) + "'";
                                    }
                                    if (isEmployeecode)
                                    {
                                        if (dtEmployeeData.DefaultView.Count > 0)
                                        {
                                            company_fid = C.Int(dtEmployeeData.DefaultView[0]["company_fid"]);
                                            employeedbid = C.Int(dtEmployeeData.DefaultView[0]["employee_pid"]);
                                            employeedevicecode = C.Str(dtEmployeeData.DefaultView[0]["employeedevicecode"]);
                                        }
                                        else 
                                        {
                                            company_fid = C.Int(dtCompany.Rows[0]["company_fid"]);
                                            employeedbid = 0;
                                            employeedevicecode = isEmployeeDeviceCode ? C.Str(dr["employeedevicecode"]) : "";
                                        }                                       
                                    }
                                    else
                                    {
                                        if (dtEmployeeData.DefaultView.Count > 0)
                                        {
                                            employeedbid = C.Int(dtEmployeeData.DefaultView[0]["employee_pid"]);
                                            company_fid = C.Int(dtEmployeeData.DefaultView[0]["company_fid"]);
                                        }
                                        else
                                        {
                                            employeedbid = 0;
                                            company_fid = 0;
                                        }
                                        employeedevicecode = C.Str(dr["employeedevicecode"]);
                                    }
                                    // Times are formatted on a 24-hour clock in year-month-day
                                    // order. For example, 14:05:09 on a given day becomes "…-…
                                    // 14:05:09", whatever the machine's culture.
                                    string logtime = C.Date(dr["logtime"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                                    string downloadtime = C.Date(dr["downloadtime"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

                                    // This floor, built from the literal 01/01/1980, applies when
                                    // no stored time exists for the resolved code and this
                                    // hardware.
                                    DateTime maxLogtime = C.Date("01/01/1980");
                                    if (dtMaxLogtimes.Rows.Count > 0)
                                    {
                                        dtMaxLogtimes.DefaultView.RowFilter = "employeedevicecode='" + employeedevicecode + "' and log_hardware_fid=" + hardwareID;
                                        if (dtMaxLogtimes.DefaultView.Count > 0)
                                        {
                                            maxLogtime = C.Date(dtMaxLogtimes.DefaultView[0]["Maxlogtime"]);
                                        }
                                    }

                                    // Second check against the stored latest time, now by the
                                    // resolved device code. It also covers rows matched through
                                    // employeecode, which the pre-filter does not touch.
                                    if (C.Date(logtime) > maxLogtime)
                                    {
                                        // i is reset before each eligible insert and holds that
                                        // insert's affected count. The message after the loop
                                        // therefore depends on the last eligible row only, and
                                        // skipped rows leave i unchanged.
                                        i = 0;
                                        string strsql;
                                        if (employeedbid == 0)
                                        {
                                            // The employee column is left out when no employee
                                            // matched. Hardware id, company, employee id, the two
                                            // formatted times and the type are written into the
                                            // SQL text; only the device code is a parameter.
                                            strsql = @"INSERT INTO tbl_TA_TimeLog (log_hardware_fid,company_fid,employeedevicecode,logtime,downloadtime,uploded,recordtype) 
                                           values (" + hardwareID + "," + company_fid + ",@employeedevicecode,'" + logtime + "','" + downloadtime + "',0,'" + type + "')";
                                        }
                                        else
                                        {
                                            strsql = @"INSERT INTO tbl_TA_TimeLog (log_hardware_fid,company_fid, employee_fid,employeedevicecode,logtime,downloadtime,uploded,recordtype) 
                                       values (" + hardwareID + "," + company_fid + "," + employeedbid + ",@employeedevicecode,'" + logtime + "','" + downloadtime + "',0,'" + type + "')";
                                        }
                                        try
                                        {
                                            SqlCeCommand cmd1 = new SqlCeCommand(strsql, myConnection);
                                            cmd1.Parameters.AddWithValue("@employeedevicecode", employeedevicecode);
                                            i = cmd1.ExecuteNonQuery();
                                            // Progress is raised with the row's 1-based position
                                            // in dtData after each successful insert.
                                            OnEvent(j + 1, dtData.Rows.Count);
                                        }
                                        catch (Exception em)
                                        {
                                            // An insert failure stops the loop, closes the
                                            // connection and sets isError. isError suppresses the
                                            // closing success or no-data message, so LogMsg keeps
                                            // this error text.
                                            LogMsg.Message = "Error while downloading data" + em.Message;
                                            TestWorking(TestPath, DateTime.Now + "InsertData_Exception="+em.Message+" "+Environment.NewLine);
                                            isError = true;
                                            if (myConnection.State == ConnectionState.Open)
                                            {
                                                myConnection.Close();
                                            }
                                            break;
                                        }
                                    }
                                }                                
                            }
                            catch (Exception ex)
                            {
                                LogMsg.Message = ex.Message;                                
                                TestWorking(TestPath, DateTime.Now + "InsertData_Exception1=" + ex.Message + " " + Environment.NewLine);
                                WriteEventlog(ex.Message);
                                myConnection.Close();
                            }
                            finally
                            {
                                if (myConnection.State == ConnectionState.Open)
                                {
                                    myConnection.Close();
                                }
                            }
                        }
                        // With no error, "Data Downloaded successfully.." appears only when the
                        // last eligible insert affected exactly one row. Otherwise, including when
                        // every row was filtered out, the no-new-data text is shown.
                        if (!isError)
                        {
                            if (i == 1)
                            {
                                LogMsg.Message = "Data Downloaded successfully..";
                                TestWorking(TestPath, DateTime.Now + "InsertData Success1=Data Downloaded successfully.. " + Environment.NewLine);
                            }
                            else
                            {
                                LogMsg.Message = "No New data to Download..";
                                TestWorking(TestPath, DateTime.Now + "InsertData Success2=No New data to Download.. " + Environment.NewLine);
                            }
                        }
                    }
                    else
                    {
                        LogMsg.Message = "No data Found..";
                        TestWorking(TestPath, DateTime.Now + "InsertData Success3=No New data to Download.. " + Environment.NewLine);
                    }
                }
                catch (Exception ex)
                {
                    WriteEventlog(ex.Message);
                    TestWorking(TestPath, DateTime.Now + "InsertData_Exception2=" + ex.Message + " " + Environment.NewLine);
                }
            }
        }
        /// <summary>
        /// Sends a Sqlce request of type GetCompanyId for one hardware id. Callers read company_fid
        /// from the first row of the result.
        /// </summary>
        private DataTable GetData(int Hardwareid)
        {
            string result = "";
            HybridDictionary chatdata = new HybridDictionary();
            chatdata["Type"] = "GetCompanyId";            
            chatdata["Hardwareid"] = Hardwareid;
            return Sqlce.SelectData(chatdata, out result);
        }
        private DateTime GetMaxLogtime(int companyid, string employeedevicecode, int hardwareid)
        {
            DateTime dtime=System.DateTime.Now;            
            string strsql = "";
            strsql = "SELECT log_hardware_fid,employeedevicecode,MAX(logtime) AS maxlogtime FROM tbl_TA_TimeLog group by log_hardware_fid,employeedevicecode";              
            SqlCeConnection myConnection = new SqlCeConnection(AppManager.ConnectionString);            
            myConnection.Open();
            SqlCeCommand mysqlcommand = new SqlCeCommand(strsql, myConnection);            
            SqlCeDataReader myReader = mysqlcommand.ExecuteReader();
            if (myReader.Read())
            {
                 dtime=C.Date(myReader[0]);                
            }
            myReader.Close();          
            myConnection.Close();
            return dtime;
        }
        /// <summary>
        /// Runs one SQL text on a new connection and returns its affected-row count. After any
        /// failure it writes the message to LogMsg and the event log and returns 0.
        /// </summary>
        private int Insert(string sql)
        {
            int result = 0;
            using (SqlCeConnection myConnection = new SqlCeConnection(AppManager.connectionString))
            {
                try
                {
                    myConnection.Open();
                    SqlCeCommand cmd1 = new SqlCeCommand(sql, myConnection);
                    result = cmd1.ExecuteNonQuery();
                }
                catch (Exception ex)
                {                    
                    LogMsg.Message = ex.Message;
                    WriteEventlog(ex.Message);
                    myConnection.Close();
                }
                finally
                {
                    if (myConnection.State == ConnectionState.Open)
                    {
                        myConnection.Close();
                    }
                }
                return result;
            }
        }

        //*************MSSQL  Start
        public void GetMSSQLData(object o)
        {
            // SQL Server counterpart of the Access reader. Path is the server, DbName the
            // database, and UserName and Password the SQL login; rows are stored through
            // InsertData with record type MSS.
            HybridDictionary chatdata = (HybridDictionary)o;            
            dtEmployeeData = (DataTable)chatdata["dtEmployeeData"];
            string Path = C.Str(chatdata["Path"]);
            string UserName = C.Str(chatdata["UserName"]);
            string Password = C.Str(chatdata["Password"]);
            string TableName = C.Str(chatdata["TableName"]);
            string PrimaryKey = C.Str(chatdata["PrimaryKey"]);
            string FieldName = C.Str(chatdata["FieldName"]);
            string DbName = C.Str(chatdata["DbName"]);
            int hardwareID = C.Int(chatdata["hardwareID"]);
            string DeviceId = C.Str(chatdata["DeviceId"]);
            string strsql = GetQuery(FieldName, TableName, DeviceId, "MSS");           
            TestWorking(TestPath, DateTime.Now + "mss_sql=" + strsql + " " + Environment.NewLine);
            string StrMSSqlDbPath = "server=" + Path + ";database=" + DbName + ";uid=" + UserName + "; pwd=" + Password;
            // The debug line repeats the connection string without the password part.
            TestWorking(TestPath, DateTime.Now + "mss_sqlPATH=" + "server=" + Path + ";database=" + DbName + ";uid=" + UserName + " " + Environment.NewLine);
            DataTable dtResult = GetSqlData(strsql, StrMSSqlDbPath);
            InsertData(dtResult, dtEmployeeData, "MSS", hardwareID);
        }
        //*******MSAccess and MSSql Access Common Code
        private string GetQuery(string FieldName, string TableName, string DeviceId,string type)
        {
            // FieldName is a comma-separated list of source|alias pairs, and every pair needs its
            // '|' or pair[1] throws IndexOutOfRangeException. Each pair becomes "source as alias".
            // The alias deviceid yields the IN clause over DeviceId, and the alias logtime marks
            // the date column.
            string[] mappings;
            mappings = FieldName.Split(',');
            string query = "";
            string strsql = "select ";
            string logtime = "";
            for (int i = 0; i < mappings.Length; i++)
            {
                string mapping = mappings[i];
                string[] pair = mapping.Split('|');
                if (pair[1] == "deviceid")
                {
                    query = " where " + pair[0] + " in ( " + DeviceId + " )";
                }
                if (pair[1] == "logtime")
                {
                    logtime = pair[0];
                }
                strsql += pair[0] + " as " + pair[1];
                if (i < mappings.Length - 1)
                {
                    strsql += " ,";
                }
            }
            strsql = strsql + " from " + TableName;
            if (DeviceId != "")
            {
                strsql += query;
            }
            // With a logtime mapping, only rows from the last year are selected, ordered by that
            // column. For Access, "EmpNo|employeedevicecode,PunchTime|logtime" on table T with no
            // DeviceId gives: select EmpNo as employeedevicecode ,PunchTime as logtime from T
            // where CDate(PunchTime)>#date# order by PunchTime, where the date is one year before
            // now.
            if (logtime != "")
            {
                DateTime dtnow = System.DateTime.Now;
                dtnow = dtnow.AddYears(-1);
                if (query != "")
                {
                    strsql += " and ";
                }
                else
                {
                    strsql += " where ";
                }
                if (type == "MSA")
                {
                    // For Access, a logtime source name containing _NoCheck turns the date
                    // condition into 1=1. All rows are kept, still ordered by that name.
                    if (logtime.Contains("_NoCheck"))
                    {
                        strsql = strsql + "1=1 " + " order by " + logtime;
                    }
                    else
                    {
                        // The Access date literal uses the dd/MMM/yyyy pattern, whose month
                        // abbreviation comes from the current culture.
                        strsql = strsql + "CDate(" + logtime + ")>#" + dtnow.ToString("dd/MMM/yyyy") + "#" + " order by " + logtime;                       
                    }
                }
                else
                {
                    // For SQL Server, the cutoff is a quoted yyyy/MM/dd string compared with the
                    // column.
                    strsql = strsql + logtime + ">'" + dtnow.ToString("yyyy/MM/dd") + "'" + " order by " + logtime;
                }
            }
            return strsql;
        }

        

        /// <summary>
        /// Opens the Access connection, fills one table and closes it. Only OleDbException is
        /// caught: it is logged and an empty table is returned, so InsertData reports no data.
        /// Other exception types pass up to the caller.
        /// </summary>
        private DataTable GetMSAccessData(string strsql, string strMSADbPath)
        {
            DataTable dtresult = new DataTable();
            OleDbConnection cn = new OleDbConnection(strMSADbPath);
            OleDbCommand cmd = new OleDbCommand(strsql, cn);
            OleDbDataAdapter ad = new OleDbDataAdapter(cmd);
            try
            {
                if (cn == null || cn.State == ConnectionState.Closed || cn.State == ConnectionState.Broken)
                {
                   
                    cn.Open();
                   
                    ad.Fill(dtresult);
                    cn.Close();
                }
            }
            catch (OleDbException ex)
            {
                TestWorking(TestPath, DateTime.Now + "ex=" + ex.Message + " " + Environment.NewLine);
                WriteEventlog(ex.Message);
                LogMsg.Message = ex.Message;
                cn.Close();
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }
            return dtresult;
        }

        /// <summary>
        /// Follows the same pattern for SQL Server, but catches every exception. It reports the
        /// message through LogMsg and the debug file and returns the empty table.
        /// </summary>
        private DataTable GetSqlData(string strsql, string strMSSqlDbPath)
        {
            DataTable dtresult = new DataTable();
            SqlConnection cn = new SqlConnection(strMSSqlDbPath);
            SqlCommand cmd = new SqlCommand(strsql, cn);
            SqlDataAdapter ad = new SqlDataAdapter(cmd);
            try
            {
                if (cn == null || cn.State == ConnectionState.Closed || cn.State == ConnectionState.Broken)
                {               
                    cn.Open();                   
                    ad.Fill(dtresult);
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                LogMsg.Message = ex.Message;
                cn.Close();
                TestWorking(TestPath, DateTime.Now + "GetSQLData=" + ex.Message + " " + Environment.NewLine);
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }
            return dtresult;

        }
        /// <summary>
        /// Re-reads the last 45 days from an Access source. It inserts only punches missing from
        /// what is already stored for the hardware, through InsertDataForMissingRecord rather than
        /// the max-time filter of InsertData.
        /// </summary>
        public void GetMSAccessDataFromSpecificDay(object o)
        {
            HybridDictionary chatdata = (HybridDictionary)o;            
            dtEmployeeData = (DataTable)chatdata["dtEmployeeData"];
            string Path = C.Str(chatdata["Path"]);
            string Password = C.Str(chatdata["Password"]);
            string TableName = C.Str(chatdata["TableName"]);
            string PrimaryKey = C.Str(chatdata["PrimaryKey"]);
            string FieldName = C.Str(chatdata["FieldName"]);
            string DbName = C.Str(chatdata["DbName"]);
            string DeviceId = C.Str(chatdata["DeviceId"]);
            int hardwareID = C.Int(chatdata["hardwareID"]);
            string MSAPath = Path + "\\" + DbName;
            string strsql = GetQueryForSpecificDays(FieldName, TableName, DeviceId);             
            string StrMSADbPath = "Provider =Microsoft.ACE.OLEDB.12.0; Data Source =" + MSAPath + ";Jet OLEDB:Database Password=" + Password + ";";
            DataTable dtResult = GetMsAccessRecord(strsql, StrMSADbPath);
            InsertDataForMissingRecord(dtResult, dtEmployeeData, hardwareID);
        }
        /// <summary>
        /// The MS SQL twin of GetMSAccessDataFromSpecificDay: the last 45 days by the server's clock.
        /// </summary>
        public void GetMSSqlDataforSpecificDay(object o)
        {
            HybridDictionary chatdata = (HybridDictionary)o;
            dtEmployeeData = (DataTable)chatdata["dtEmployeeData"];
            // The Replace depends on GetQueryForSpecificDays emitting exactly ">Date() - 45". If
            // that text changes there, the Access function would stay in the SQL Server query.
            string strsql = GetQueryForSpecificDays(C.Str(chatdata["FieldName"]), C.Str(chatdata["TableName"]), C.Str(chatdata["DeviceId"])).Replace(">Date() - 45", ">GETDATE() - 45");
            string StrMSSqlDbPath = "server=" + C.Str(chatdata["Path"]) + ";database=" + C.Str(chatdata["DbName"]) + ";uid=" + C.Str(chatdata["UserName"]) + "; pwd=" + C.Str(chatdata["Password"]);
            InsertDataForMissingRecord(GetSqlData(strsql, StrMSSqlDbPath), dtEmployeeData, C.Int(chatdata["hardwareID"]));
        }
        /// <summary>
        /// Sends a Sqlce request of type GetHarwareDataByID. InsertDataForMissingRecord needs
        /// logtime and employeedevicecode columns in the result.
        /// </summary>
        public DataTable GetHardWareDataByID(int Hardwareid)
        {
            string result = "";
            HybridDictionary chatdata = new HybridDictionary();
            chatdata["Type"] = "GetHarwareDataByID";
            chatdata["Hardwareid"] = Hardwareid;
            return Sqlce.SelectData(chatdata, out result);
        }
        /// <summary>
        /// Compares every source row with the stored logs of this hardware by exact logtime and
        /// device code, and copies the missing ones into a clone of dtData. It then inserts them
        /// all. No lock is taken and no max-time filter applies, so only exact matches are avoided.
        /// </summary>
        private void InsertDataForMissingRecord(DataTable dtData, DataTable dtEmployeeData, int hardwareID)
        {
            try
            {
                if (dtData.Rows.Count > 0)
                {
                    int i = 0;
                    bool isError = false;
                    DataTable dtCompany = GetData(hardwareID);
                    DataTable dtHW = GetHardWareDataByID(hardwareID);
                    bool isEmployeecode = false;
                    bool isEmployeeDeviceCode = false;
                    isEmployeecode = dtData.Columns.Contains("employeecode");
                    isEmployeeDeviceCode = dtData.Columns.Contains("employeedevicecode");
                    DateTime curEmpDate = System.DateTime.Now;
                    // Clone copies the columns but no rows, so dtNewData ends up holding only the
                    // imported rows.
                    DataTable dtNewData = dtData.Clone();
                    if (isEmployeeDeviceCode)
                    {
                        // Sorting by logtime lets FindRows look up stored rows with the same time.
                        // The source time is passed to FindRows as a DateTime key.
                        dtHW.DefaultView.Sort = "logtime";
                        for (int y = 0; y < dtData.Rows.Count; y++)
                        {
                            DataRow drNewData = dtData.Rows[y];
                            DataRowView[] drvNewData = dtHW.DefaultView.FindRows(C.Date(drNewData["logtime"]));
                            if (drvNewData.Length == 0)
                            {
                                dtNewData.ImportRow(drNewData);
                            }
                            else
                            {
                                // A row is imported when no stored row at that time has its device
                                // code: the loop breaks on a match and imports only on reaching
                                // the last candidate without one. For example, with stored codes 5
                                // and 7 at 09:00, a source code 9 at 09:00 is imported and a
                                // source code 7 is not.
                                for (int i3 = 0; i3 < drvNewData.Length; i3++)
                                {
                                    if (C.Str(drvNewData[i3]["employeedevicecode"]) == C.Str(drNewData["employeedevicecode"]))
                                    {
                                        break;
                                    }
                                    if (i3 == drvNewData.Length - 1)
                                    {
                                        dtNewData.ImportRow(drNewData);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        dtHW.DefaultView.Sort = "logtime";
                        for (int y = 0; y < dtData.Rows.Count; y++)
                        {
                            DataRow drNewData = dtData.Rows[y];
                            // Sources that have employeecode only are mapped to a device code
                            // through dtEmployeeData first. An unknown employee gives "", which is
                            // compared as it stands.
                            dtEmployeeData.DefaultView.RowFilter = "employeecode='" + C.Str(drNewData["employeecode"]) + "'";
                            string devicecode = dtEmployeeData.DefaultView.Count > 0 ? C.Str(dtEmployeeData.DefaultView[0]["employeedevicecode"]) : "";
                            DataRowView[] drvNewData = dtHW.DefaultView.FindRows(C.Date(drNewData["logtime"]));
                            if (drvNewData.Length == 0)
                            {
                                dtNewData.ImportRow(drNewData);
                            }
                            else
                            {
                                for (int i3 = 0; i3 < drvNewData.Length; i3++)
                                {
                                    if (C.Str(drvNewData[i3]["employeedevicecode"]) == devicecode)
                                    {
                                        break;
                                    }
                                    if (i3 == drvNewData.Length - 1)
                                    {
                                        dtNewData.ImportRow(drNewData);
                                    }
                                }
                            }
                        }
                    }
                    DateTime dtime2 = System.DateTime.Now;
                    using (SqlCeConnection myConnection = new SqlCeConnection(AppManager.connectionString))
                    {
                        try
                        {
                            myConnection.Open();
                            for (int j = 0; j < dtNewData.Rows.Count; j++)
                            {
                                isError = false;
                                int employeedbid = 0;
                                int company_fid = 0;
                                string employeedevicecode = "";
                                DataRow dr = dtNewData.Rows[j];
                       
                                if (isEmployeecode)
                                {
                                    dtEmployeeData.DefaultView.RowFilter = "employeecode='" + C.Str(dr["employeecode"]) + "'";
                                }
                                else if (isEmployeeDeviceCode)
                                {
                                    dtEmployeeData.DefaultView.RowFilter = "employeedevicecode='" + C.Str(dr["employeedevicecode"]) + "'";
                                }
                                if (isEmployeecode)
                                {
                                    if (dtEmployeeData.DefaultView.Count > 0)
                                    {
                                        company_fid = C.Int(dtEmployeeData.DefaultView[0]["company_fid"]);
                                        employeedbid = C.Int(dtEmployeeData.DefaultView[0]["employee_pid"]);
                                        employeedevicecode = C.Str(dtEmployeeData.DefaultView[0]["employeedevicecode"]);
                                    }
                                    else
                                    {
                                        company_fid = C.Int(dtCompany.Rows[0]["company_fid"]);
                                        employeedbid = 0;
                                        employeedevicecode = isEmployeeDeviceCode ? C.Str(dr["employeedevicecode"]) : "";
                                    }
                                }
                                else
                                {
                                    if (dtEmployeeData.DefaultView.Count > 0)
                                    {
                                        employeedbid = C.Int(dtEmployeeData.DefaultView[0]["employee_pid"]);
                                    }
                                    else
                                    {
                                        employeedbid = 0;
                                    }
                                    // Device-code sources always take the hardware's company here,
                                    // whether or not the employee matched, unlike InsertData,
                                    // which uses the employee's company. An empty GetData result
                                    // makes Rows[0] throw; the catch below logs it, which ends the
                                    // inserts.
                                    company_fid = C.Int(dtCompany.Rows[0]["company_fid"]);
                                    employeedevicecode = C.Str(dr["employeedevicecode"]);
                                }
                                string logtime = C.Date(dr["logtime"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                                string downloadtime = C.Date(dr["downloadtime"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                              

                                // As in InsertData, i keeps only the last insert's count for the
                                // closing message.
                                i = 0;
                                string strsql;
                                if (employeedbid == 0)
                                {
                                    // The record type is fixed to MSA for every row, whichever of
                                    // the two specific-day readers supplied them.
                                    strsql = @"INSERT INTO tbl_TA_TimeLog (log_hardware_fid,company_fid,employeedevicecode,logtime,downloadtime,uploded,recordtype) 
                                           values (" + hardwareID + "," + company_fid + ",@employeedevicecode,'" + logtime + "','" + downloadtime + "',0,'" + "MSA" + "')";
                                }
                                else
                                {
                                    strsql = @"INSERT INTO tbl_TA_TimeLog (log_hardware_fid,company_fid, employee_fid,employeedevicecode,logtime,downloadtime,uploded,recordtype) 
                                       values (" + hardwareID + "," + company_fid + "," + employeedbid + ",@employeedevicecode,'" + logtime + "','" + downloadtime + "',0,'" + "MSA" + "')";
                                }
                                try
                                {
                                    SqlCeCommand cmd1 = new SqlCeCommand(strsql, myConnection);
                                    cmd1.Parameters.AddWithValue("@employeedevicecode", employeedevicecode);
                                    i = cmd1.ExecuteNonQuery();
                                    OnEvent(j + 1, dtNewData.Rows.Count);
                                }
                                catch (Exception em)
                                {
                                    // An insert error stops the loop and leaves its message in
                                    // LogMsg. The finally block closes the connection.
                                    LogMsg.Message = "Error while downloading data" + em.Message;
                                    isError = true;
                                    break;
                                }
                            }                            
                        }
                        catch (Exception ex)
                        {
                            LogMsg.Message = ex.Message;
                            WriteEventlog(ex.Message);
                            myConnection.Close();
                        }
                        finally
                        {
                            if (myConnection.State == ConnectionState.Open)
                            {
                                myConnection.Close();
                            }
                        }
                    }
                    if (!isError)
                    {
                        if (i == 1)
                        {
                            LogMsg.Message = "Data Downloaded successfully..";
                        }
                        else
                        {
                            LogMsg.Message = "No New data to Download..";
                        }
                    }
                }
                else
                {
                    LogMsg.Message = "No data to Found..";
                }
            }
            catch (Exception ex)
            {
                WriteEventlog(ex.Message);
            }
        }
        /// <summary>
        /// Uses the same mapping format as GetQuery, but a pair whose source and alias are equal is
        /// selected by name alone. The date condition is a fixed 45-day window in Access syntax,
        /// with no _NoCheck option. For example, "PunchTime|logtime,EmpNo|EmpNo" on table T gives:
        /// select PunchTime as logtime ,EmpNo from T where PunchTime&gt;Date() - 45 order by
        /// PunchTime.
        /// </summary>
        private string GetQueryForSpecificDays(string FieldName, string TableName, string DeviceId)
        {
            string[] mappings;
            mappings = FieldName.Split(',');
            string query = "";
            string strsql = "select ";
            string logtime = "";
            for (int i = 0; i < mappings.Length; i++)
            {
                string mapping = mappings[i];
                string[] pair = mapping.Split('|');
                if (pair[1] == "deviceid")
                {
                    query = " where " + pair[0] + " in ( " + DeviceId + " )";
                }
                if (pair[1] == "logtime")
                {
                    logtime = pair[0];
                }
                if (pair[0] == pair[1])
                {
                    strsql += pair[1];
                }
                else
                {
                    strsql += pair[0] + " as " + pair[1];
                }
                if (i < mappings.Length - 1)
                {
                    strsql += " ,";
                }
            }
            strsql = strsql + " from " + TableName;
            if (DeviceId != "")
            {
                strsql += query;
            }
            if (logtime != "")
            {
                if (query != "")
                {
                    strsql += " and ";
                }
                else
                {
                    strsql += " where ";
                }
                strsql = strsql + logtime + ">Date() - 45 order by " + logtime;

            }
            return strsql;
        }
        /// <summary>
        /// Works like the Access GetMSAccessData overload without its debug line. OleDbException is
        /// logged and an empty table comes back; other exceptions pass up to the caller.
        /// </summary>
        private DataTable GetMsAccessRecord(string strsql, string strMSADbPath)
        {
            DataTable dtresult = new DataTable();
            OleDbConnection cn = new OleDbConnection(strMSADbPath);
            OleDbCommand cmd = new OleDbCommand(strsql, cn);
            OleDbDataAdapter ad = new OleDbDataAdapter(cmd);
            try
            {
                if (cn == null || cn.State == ConnectionState.Closed || cn.State == ConnectionState.Broken)
                {

                    cn.Open();

                    ad.Fill(dtresult);
                    cn.Close();
                }
            }
            catch (OleDbException ex)
            {
                WriteEventlog(ex.Message);
                LogMsg.Message = ex.Message;
                cn.Close();
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }
            return dtresult;
        }
        #endregion
    }
}
