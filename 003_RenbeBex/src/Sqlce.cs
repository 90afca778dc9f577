/*
 * Reads and writes the application's SQL Server Compact data through static methods that each take
 * a HybridDictionary whose "Type" entry picks the SQL to build. SelectData and SelectDataSet build
 * query text and pass it to ExecuteDataTable or ExecuteDataSet, which open a connection per call
 * to either the main database or the event database, fill the result and close it. UpdateData,
 * InsertData, DeleteData and TimeLogInsertData open their own SqlCeConnection and run
 * ExecuteNonQuery, usually returning the affected row count as a string. The LOGIN select also
 * creates missing tables and columns before checking credentials. UpdateDB runs a single command
 * against full SQL Server inside a serializable transaction.
 */
using System;
using System.Text;
using System.Data.SqlServerCe;
using System.Data;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using Sync_WebRequest;
namespace RenbeBex
{
    /// <summary>
    /// Every member is static, so the fields below are shared by all callers and keep their values
    /// between calls.
    /// </summary>
    public class Sqlce
    {
        #region ALL VARIABLES

        /// <summary>
        /// Receives the out message from the ExecuteDataTable and ExecuteDataSet calls made by the
        /// select methods; those methods always set it to an empty string.
        /// </summary>
        public static string s = "";
        public static string ConnString = "";
        public static string TableName = "";
        public static string ColumnName = "";
        /// <summary>
        /// Built by InsertData's "Insert" branch with +=, so it must be reset before each build or
        /// values from the previous call would be prepended.
        /// </summary>
        public static string ColumnValue = "";
        public static string sqlWhere = "";
        public static string _sqlwhere = "";
        /// <summary>
        /// Holds the last statement built by UpdateData, InsertData or DeleteData; SelectData,
        /// SelectDataSet and TimeLogInsertData declare a local sql that hides this field.
        /// </summary>
        public static string sql = "";
        /// <summary>
        /// Column names taken from hd["HashData"] by InsertData; the text of its first and second
        /// entries decides which table the row goes into.
        /// </summary>
        public static string[] arrHashData = null;
        public static string strresponse = "";
        public static string strreturnvalue = "";
        #endregion

        #region ALL METHODS

        #region Select Data

        /// <summary>
        /// Picks the SQL text by an exact, case-sensitive match on hd["Type"] and runs it on the
        /// main database through the call at the end of the method. EventLogData is the only branch
        /// that returns early, because it reads the event database. A Type that matches no branch
        /// leaves sql empty. ExecuteDataTable catches every exception, so the caller always gets a
        /// DataTable back. That table is empty when the query failed before filling. result is
        /// always set to an empty string.
        /// </summary>
        public static DataTable SelectData(object o, out string result)
        {
            DataTable dt = new DataTable();
            result = "";
            String sql = "";
            // o must be a HybridDictionary; any other type throws InvalidCastException here, and
            // this method does not catch it.
            HybridDictionary hd = (HybridDictionary)o;
            if (C.Str(hd["Type"]) == "LOCATION")
            {
                // The left join keeps locations that have no matching branch; their branchname
                // comes back as NULL. The company filter is appended as text from
                // AppManager.CompanyID, as in most branches below.
                sql = @"select location_pid,locationcode,locationname,branchname 
                from tbl_TA_Location left join tbl_ta_branch on tbl_ta_branch.branch_pid = tbl_TA_Location.branch_fid 
                where tbl_TA_Location.company_fid =" + AppManager.CompanyID;
            }
            else if (C.Str(hd["Type"]) == "HARDWARE")
            {
                // The CASE replaces the stored type code with a display label ('H', 'MSA' or
                // 'MSS'; any other code gives NULL), so this result holds no raw code.
                // HARDWARESelected returns the raw column instead.
                sql = @"select hardware_pid,hardwarename,hardwarecode,hardwarenumber,hardwareconnectiontype,hardwareIPaddress,hardwareboundrate,hardwaretype,hardwarefacilityno,hardwarefacilityname,
                      location_fid,tbl_TA_hardware.company_fid,hardwareport,hardwarevendor,enabledisable,locationname,branchname,
                      (CASE WHEN type = 'H' THEN 'Hardware' WHEN type = 'MSA' THEN 'MS Access' WHEN type = 'MSS' THEN 'MS SQL' END) AS type,
                      dbPath,dbUsername,dbPassword,dbTablename,dbFieldnames,primaryKey,dbName,fetchdatafordevice from tbl_TA_hardware left join tbl_TA_location on tbl_TA_location.location_pid = tbl_TA_hardware.location_fid left join tbl_ta_branch on tbl_ta_branch.branch_pid =  tbl_TA_location.branch_fid 
                       where tbl_TA_hardware.company_fid =" + AppManager.CompanyID;
            }
            else if (C.Str(hd["Type"]) == "BRANCH")
            {
                // Unlike LOCATION and HARDWARE, this query reads only the branch table, so there
                // is no join that could drop or null any rows.
                sql = @"SELECT branch_pid,tbl_ta_branch.company_fid,branchcode,branchname,branchcity,branchstate 
                FROM tbl_ta_branch where tbl_ta_branch.company_fid ="  + AppManager.CompanyID;
            }
            else if (C.Str(hd["Type"]) == "LOGIN")
            {

                //Event Log
                sql = "SELECT * FROM Information_Schema.Tables WHERE TABLE_NAME='tbl_EventLog'";
                // LOGIN first makes sure the schema exists, then checks credentials. Each check
                // queries Information_Schema, and zero rows means the object is missing. This
                // check passes true because tbl_EventLog lives in the event database, the same one
                // the connection below opens.
                DataTable dt_event = ExecuteDataTable(sql, true, out s);
                // A failed check also yields zero rows, because ExecuteDataTable swallows errors,
                // so a create is attempted then. An exception from ExecuteNonQuery in these blocks
                // is not caught in SelectData and reaches the caller.
                if (dt_event.Rows.Count == 0)
                {
                    using (SqlCeConnection con = new SqlCeConnection(AppManager.ConnectionString_Event))
                    {
                        // A newly constructed connection starts Closed, so in practice this always
                        // opens it.
                        if (con.State == System.Data.ConnectionState.Closed)
                        {
                            con.Open();
                        }

                        // Create Table
                        sql = "create table tbl_EventLog (Event_pid [bigint] IDENTITY(1,1), Event_DateTime datetime , Event_LogData nvarchar(1000))";

                        SqlCeCommand cmd = new SqlCeCommand(sql, con);
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();

                        con.Close();
                    }
                }

                //EmployeeDeviceData Table creation
                sql = "SELECT * FROM Information_Schema.Tables WHERE TABLE_NAME='tbl_EmployeeDeviceData'";
                // This check and the one below pass false because tbl_EmployeeDeviceData and
                // tbl_EventManagement are created in the main database.
                DataTable dt_EmpData = ExecuteDataTable(sql, false, out s);
                if (dt_EmpData.Rows.Count == 0)
                {
                    using (SqlCeConnection con = new SqlCeConnection(AppManager.ConnectionString))
                    {
                        if (con.State == System.Data.ConnectionState.Closed)
                        {
                            con.Open();
                        }
                        // Create Table
                        sql = "create table tbl_EmployeeDeviceData (devicedata_pid [int] IDENTITY(1,1), employeedevicecode [int] ,employeedevicedata nvarchar(4000), templateversion [int], templatetype nvarchar(100), templategroup nvarchar(100),updated [bit], password  nvarchar(90))";

                        SqlCeCommand cmd = new SqlCeCommand(sql, con);
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();

                        con.Close();
                    }
                }

                sql = "SELECT * FROM Information_Schema.Tables WHERE TABLE_NAME='tbl_EventManagement'";
                DataTable dt_eventMgmt = ExecuteDataTable(sql, false, out s);
                if (dt_eventMgmt.Rows.Count == 0)
                {
                    using (SqlCeConnection con = new SqlCeConnection(AppManager.ConnectionString))
                    {
                        if (con.State == System.Data.ConnectionState.Closed)
                        {
                            con.Open();
                        }
                        // Create Table
                        sql = "create table tbl_EventManagement (event_pid [int] IDENTITY(1,1), hardware_fid [int] ,eventname nvarchar(50), eventdate datetime, eventlocation nvarchar(50), employeedevicecodes nvarchar(4000),enable [bit])";

                        SqlCeCommand cmd = new SqlCeCommand(sql, con);
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();

                        con.Close();
                    }
                }

                // Only the 'type' column is tested. The ALTER below adds all nine columns in one
                // statement, so the presence of 'type' is taken to mean the rest exist too.
                sql = "SELECT * FROM information_schema.columns WHERE (Table_Name = 'tbl_TA_Hardware') AND (Column_Name = 'type')";
                DataTable dt_EmpFacilityCheck = ExecuteDataTable(sql, false, out s);

                if (dt_EmpFacilityCheck.Rows.Count == 0)
                {
                    using (SqlCeConnection con = new SqlCeConnection(AppManager.ConnectionString))
                    {
                        if (con.State == System.Data.ConnectionState.Closed)
                        {
                            con.Open();
                        }
                        // Add Columns
                        sql = "alter table tbl_TA_Hardware add type nvarchar(100) null,dbPath nvarchar(500) null,dbUsername nvarchar(50) null, dbPassword nvarchar(50) null,dbTablename nvarchar(50) null, dbFieldnames nvarchar(500) null, primaryKey nvarchar(50) null, dbName nvarchar(50) null, fetchdatafordevice nvarchar(500) null";

                        SqlCeCommand cmd = new SqlCeCommand(sql, con);
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();

                        con.Close();
                    }
                }

                // Single quotes in the user name and password are doubled so they stay inside the
                // SQL string literals; for example a'b becomes 'a''b'. The company comes from
                // hd["CompanyID"], not from AppManager.CompanyID as in the other branches.
                sql = "SELECT * FROM TBL_USER WHERE LOGINUSERNAME='" + C.Str(hd["UserName"]).Replace("'", "''") + "' AND LOGINPASSWORD ='" + C.Str(hd["Password"]).Replace("'", "''") + "' and company_fid =" + C.Int(hd["CompanyID"]) + "";
            }
            else if(C.Str(hd["Type"])== "COMPANY")
            {
                sql = "select * from tbl_company";
            }
            else if (C.Str(hd["Type"]) == "USER")
            {
                // Matches the current login name from AppManager with the old password supplied in
                // hd["OldPwd"], so a row is returned only when that old password is right.
                sql = "SELECT * FROM TBL_USER WHERE loginusername ='" + C.Str(AppManager.LoginUserName).Replace("'", "''") + "' and loginpassword ='" + C.Str(hd["OldPwd"]).Replace("'", "''") + "' and company_fid =" + AppManager.CompanyID + "";
            }
            else if (C.Str(hd["Type"]) == "TimeLog")
            {
                // coalesce treats a NULL uploded the same as 0, so rows never flagged count as
                // pending. Rows set to 1 by TimeLogInsertData drop out of this result.
                sql = "SELECT * FROM tbl_TA_TimeLog WHERE  company_fid =" + AppManager.CompanyID + " and coalesce(uploded,0) = 0";
            }
            else if (C.Str(hd["Type"]) == "TimeLogConfig")
            {
                sql = "select * from tbl_TA_TimeLogConfig where company_fid=" + AppManager.CompanyID;
            }
            else if (C.Str(hd["Type"]) == "Employee")
            {
                sql = @"select employee_pid,(coalesce(fname,'')+' '+coalesce(mname,'')+' '+coalesce(lname,'')) as employeename,employeecode,employeedevicecode,punchstatus,departmentname from tbl_employee 
left join tbl_department on department_fid=department_pid where tbl_employee.company_fid=" + AppManager.CompanyID;
            }
            else if (C.Str(hd["Type"]) == "Sync")
            {
                // Ordered by sync_pid descending, so the highest id comes first.
                sql = "select * from tbl_Sync where company_fid =" + AppManager.CompanyID + " order by sync_pid desc";
            }
            else if (C.Str(hd["Type"]) == "TACurrentData")
            {
                // Both variants filter logtime BETWEEN dtFrom and dtTo, with both ends included.
                // The dates are formatted with the invariant culture, so digits and separators do
                // not depend on the machine's regional settings. With ChkTo set, the query returns
                // a short projection that includes downloadtime and logIP, in no set order.
                if (C.Bool(hd["ChkTo"]))
                {
                    sql = @"SELECT tbl_TA_TimeLog.employee_fid, tbl_TA_TimeLog.employeedevicecode, tbl_TA_TimeLog.downloadtime, tbl_TA_TimeLog.logIP,COALESCE (tbl_employee.fname, '') + ' ' + COALESCE (tbl_employee.mname, '') + ' ' + COALESCE (tbl_employee.lname, '') AS employeename,tbl_employee.employeecode,tbl_TA_TimeLog.logtime as punchtime,tbl_TA_TimeLog.logIP as ip
                    FROM  tbl_TA_TimeLog LEFT  JOIN tbl_employee ON tbl_TA_TimeLog.employee_fid = tbl_employee.employee_pid where tbl_TA_TimeLog.company_fid =" + AppManager.CompanyID + " and tbl_TA_TimeLog.logtime between '" + C.Date(hd["dtFrom"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "' and '" + C.Date(hd["dtTo"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "';";
                }
                else
                {
                    // The wide variant joins branch, department, hardware and location through
                    // outer joins. It coalesces missing names to empty strings and sorts by
                    // punchtime, newest first. ORDER BY is appended right after the closing
                    // parenthesis, which still parses because ")" ends the token.
                    sql = @"SELECT     tbl_TA_TimeLog.employee_fid, tbl_TA_TimeLog.employeedevicecode, COALESCE (tbl_employee.fname, '') + ' ' + COALESCE (tbl_employee.mname, '') 
                      + ' ' + COALESCE (tbl_employee.lname, '') AS employeename, COALESCE (tbl_employee.employeecode, '') AS employeecode, 
                      tbl_TA_TimeLog.logtime AS punchtime, COALESCE (tbl_ta_branch.branchname, '') AS branchname, COALESCE (tbl_department.departmentname, '') 
                      AS departmentname, COALESCE (tbl_TA_hardware.hardwarename, '') AS hardwarename, COALESCE (tbl_TA_hardware.hardwaretype, '') 
                      AS hardwaretype, COALESCE (tbl_TA_hardware.hardwarefacilityno, '') AS hardwarefacilityno, COALESCE (tbl_TA_hardware.hardwarefacilityname, '') 
                      AS hardwarefacilityname, COALESCE (tbl_TA_location.locationname, '') AS locationname, uploded
                      FROM         tbl_TA_TimeLog LEFT OUTER JOIN
                      tbl_employee ON tbl_TA_TimeLog.employee_fid = tbl_employee.employee_pid LEFT OUTER JOIN
                      tbl_ta_branch ON tbl_ta_branch.branch_pid = tbl_employee.branch_fid LEFT OUTER JOIN
                      tbl_department ON tbl_department.department_pid = tbl_employee.department_fid LEFT OUTER JOIN                      

                      tbl_TA_hardware ON tbl_TA_hardware.hardware_pid = tbl_TA_timelog.log_hardware_fid left join 
                      tbl_TA_location ON tbl_TA_location.location_pid = tbl_TA_hardware.location_fid
                      WHERE     (tbl_TA_TimeLog.company_fid = " + AppManager.CompanyID + ") AND (tbl_TA_TimeLog.logtime BETWEEN '" + C.Date(hd["dtFrom"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "' and '" + C.Date(hd["dtTo"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "')" + "ORDER BY punchtime DESC;";
                }
            }
            else if (C.Str(hd["Type"]) == "SyncService")
            {
                // Not filtered by company, so sync rows of every company with autosync = 1 are
                // returned. SyncApplication below restricts the same kind of query to the current
                // company.
                sql = "select * from tbl_Sync where autosync =1";
            }
            else if (C.Str(hd["Type"]) == "SyncApplication")
            {
                sql = "select * from tbl_Sync where autosync ='True' and company_fid=" + AppManager.CompanyID + "";
            }
            else if (C.Str(hd["Type"]) == "TimeLog_server")
            {
                // Same pending-upload test as TimeLog but across all companies.
                sql = "SELECT * FROM tbl_TA_TimeLog WHERE coalesce(uploded,0)=0";
            }
            else if (C.Str(hd["Type"]) == "HARDWAREFILTER")
            {
                // The WHERE clause tests tbl_ta_branch.branch_pid, so hardware without a location
                // or branch is excluded even though the joins are left joins.
                sql = "select hardware_pid,hardwarecode,hardwarenumber,hardwareconnectiontype,hardwareIPaddress,hardwareboundrate,hardwaretype,hardwarefacilityno,hardwarefacilityname,location_fid,tbl_TA_hardware.company_fid,hardwareport,hardwarevendor,enabledisable,locationname,branchname " +
                      "from tbl_TA_hardware left join tbl_TA_location on tbl_TA_location.location_pid = tbl_TA_hardware.location_fid left join tbl_ta_branch on tbl_ta_branch.branch_pid =  tbl_TA_location.branch_fid " +
                      " where tbl_ta_branch.branch_pid = " + C.Int(hd["FilterId"]) + " and tbl_TA_hardware.company_fid =" + AppManager.CompanyID + "";
            }
            else if (C.Str(hd["Type"]) == "LOCATIONFILTER")
            {
                sql = "select location_pid,locationcode,locationname,branchname from tbl_TA_Location left join tbl_ta_branch on tbl_ta_branch.branch_pid = tbl_TA_Location.branch_fid where tbl_ta_branch.branch_pid = " + C.Int(hd["FilterId"]) + " and tbl_TA_Location.company_fid =" + AppManager.CompanyID;
            }
            else if (C.Str(hd["Type"]) == "HARDWARESelected")
            {
                // Reads the id from the key "Harwareid" exactly as spelled. Unlike HARDWARE, it
                // returns the raw type column and omits fetchdatafordevice.
                sql = "select hardware_pid,hardwarename,hardwarecode,hardwarenumber,hardwareconnectiontype,hardwareIPaddress,hardwareboundrate,hardwaretype,hardwarefacilityno,hardwarefacilityname,location_fid,tbl_TA_hardware.company_fid,hardwareport,hardwarevendor,enabledisable,locationname,branchname,type,dbPath,dbUsername,dbPassword,dbTablename,dbFieldnames,primaryKey,dbName " +
                      "from tbl_TA_hardware left join tbl_TA_location on tbl_TA_location.location_pid = tbl_TA_hardware.location_fid left join tbl_ta_branch on tbl_ta_branch.branch_pid =  tbl_TA_location.branch_fid " +
                       " where tbl_TA_hardware.company_fid =" + AppManager.CompanyID + " and hardware_pid=" + C.Int(hd["Harwareid"]) + "";
            }
            else if (C.Str(hd["Type"]) == "EmployeeDetails")
            {
                // Inner joins here drop employees that have no matching branch or department,
                // whereas the Employee query left joins department.
                sql = @"SELECT tbl_employee.employee_pid, tbl_employee.employeecode, COALESCE (tbl_employee.fname, '') 
+ ' ' + COALESCE (tbl_employee.mname, '') 
+ ' ' + COALESCE (tbl_employee.lname, '') AS employeename, tbl_ta_branch.branchname AS branch, tbl_department.departmentname AS department, tbl_employee.EmployeeDeviceCode, tbl_employee.punchstatus FROM  tbl_employee INNER JOIN tbl_ta_branch ON tbl_ta_branch.branch_pid = tbl_employee.branch_fid INNER JOIN tbl_department ON tbl_department.department_pid = tbl_employee.department_fid where tbl_employee.company_fid=" + AppManager.CompanyID;
            }
            else if (C.Str(hd["Type"]) == "getlogtime")
            {
                // Returns one row per employeedevicecode with its latest logtime among the logs
                // recorded from the given IP.
                sql = "Select employeedevicecode,MAX(logtime) as Maxtime from tbl_TA_TimeLog where logIP ='" + C.Str(hd["IP"]).Replace("'", "''") + "' and  company_fid=" + AppManager.CompanyID + " group by employeedevicecode";
            }
            else if (C.Str(hd["Type"]) == "Employeedetailsnew")
            {
                // The CAST returns EmployeeDeviceCode as int regardless of how the column is
                // stored.
                sql = " Select company_fid, employee_pid, employeecode, fname, mname, lname, branch_fid, department_fid, CAST(EmployeeDeviceCode AS int) AS EmployeeDeviceCode, punchstatus from tbl_employee where company_fid=" + AppManager.CompanyID;
            }
            else if (C.Str(hd["Type"]) == "EventLogData")
            {
                // Returns here because the shared call at the end of the method targets the main
                // database, not the event database.
                sql = "Select * from tbl_EventLog  order by Event_DateTime Desc";
                dt = ExecuteDataTable(sql, true, out s);
                return dt;
                
            }else if(C.Str(hd["Type"]) == "GetEventItemDetails"){
                                
                // Reads the id from the key "EventId"; DeleteData looks up "EventID", and a
                // default HybridDictionary treats these as different keys.
                sql = "select * from tbl_EventManagement where event_pid=" + C.Int(hd["EventId"]);
            }
            else if(C.Str(hd["Type"]) == "GetEventManagementData"){
                                
                sql = "select * from tbl_EventManagement where hardware_fid=" + C.Int(hd["HardwareId"]);
            }
            

            // Every branch except EventLogData reaches this call on the main database.
            dt = ExecuteDataTable(sql, false, out s);
            return dt;
        }

        /// <summary>
        /// Only the Type "DataSet" builds a query. Its text holds several SELECTs separated by '$',
        /// and ExecuteDataSet runs each one into its own named table.
        /// </summary>
        public static DataSet SelectDataSet(object o, out string result)
        {
            DataSet ds = new DataSet();
            result = "";
            String sql = "";
            HybridDictionary hd = (HybridDictionary)o;
            if (C.Str(hd["Type"]) == "DataSet")
            {
                // Each query's table name is taken from its last space-separated word. For
                // example, "select * from tbl_department" plus its line break yields "
                // tbl_department" and the line break, which Trim reduces to "tbl_department".
                sql = @"
select company_pid,companycode,companyname from tbl_company
$select * from tbl_TA_hardware
$select company_fid,branch_pid,branchcode,branchname,branchcity,branchstate from tbl_ta_branch
$select * from tbl_department
$select * from tbl_TA_location
$select * from tbl_employee
";
            }
            ds = ExecuteDataSet(sql, false, out s);
            return ds;
        }

        #endregion

        #region Data Execute

        /// <summary>
        /// use_eventdb picks the event database or the main one. A SqlCeException shows its text in
        /// a MessageBox and closes the connection. Any other exception is dropped silently by the
        /// outer catch. Because dt is returned in every case, callers see a failed query as an
        /// empty (or partly filled) table, and s is always empty.
        /// </summary>
        public static DataTable ExecuteDataTable(string strsql, bool use_eventdb, out string s)
        {
            DataTable dt = new DataTable();
            s = "";
            try
            {
                SqlCeConnection cnn;
                if (use_eventdb == true)
                {
                    cnn = new SqlCeConnection(AppManager.ConnectionString_Event);
                }
                else
                {
                    cnn = new SqlCeConnection(AppManager.ConnectionString);
                }
                SqlCeDataAdapter da = new SqlCeDataAdapter(strsql, cnn);
                try
                {
                    if (cnn == null || cnn.State == ConnectionState.Closed || cnn.State == ConnectionState.Broken)
                        cnn.Open();
                    // Fill leaves the connection in the state it found it, and the connection was
                    // opened by hand above, so it has to be closed explicitly next.
                    da.Fill(dt);
                    cnn.Close();
                }
                catch (SqlCeException sq)
                {
                    MessageBox.Show("______" + sq);
                    cnn.Close();
                }
            }
            catch (Exception)
            {
            }
            return dt;
        }

        /// <summary>
        /// Runs each '$'-separated query on its own connection and adds a table named after the
        /// query's last word. A query that raises SqlCeException is skipped silently, so its table
        /// is missing and later tables move up in position while keeping their names. Other
        /// exceptions show a MessageBox, and the loop goes on to the next query.
        /// </summary>
        public static DataSet ExecuteDataSet(string strsql, bool use_eventdb, out string s)
        {
            DataSet ds = new DataSet();
            s = "";
            string myExecuteQuery = strsql;
            string[] StrTableArr = new string[0];

            #region fill dataset with tables from tableName

            // Any '$' inside a query's own text would also split it, so queries passed here cannot
            // contain that character.
            StrTableArr = myExecuteQuery.Split('$');

            foreach (string str in StrTableArr)
            {
                int lastWordIndex;
                string Table_Query, Table_name;

                lastWordIndex = str.LastIndexOf(" ");
                Table_Query = str.ToString();

                // LastIndexOf finds the last space, and the rest of the segment from there becomes
                // the name; the Trim below removes the leading space and the trailing line break.
                Table_name = Table_Query.Substring(lastWordIndex, Table_Query.Length - lastWordIndex);

                try
                {
                    SqlCeConnection myConnection;
                    if (use_eventdb == true)
                    {
                        myConnection = new SqlCeConnection(AppManager.ConnectionString_Event);
                    }
                    else
                    {
                        myConnection = new SqlCeConnection(AppManager.ConnectionString);
                    }
                    SqlCeDataAdapter myAdapter = new SqlCeDataAdapter(Table_Query, myConnection);
                    try
                    {

                        DataTable _DataTable = new DataTable(Table_name.Trim());
                        myConnection.Open();
                        myAdapter.Fill(_DataTable);
                        ds.Tables.Add(_DataTable);
                    }
                    catch (SqlCeException)
                    {
                    }
                    finally
                    {
                        // Dispose runs whether or not Open or Fill succeeded, so each query's
                        // connection is released before the next one is created.
                        myConnection.Dispose();
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Error reading data file.\nContact Helpdesk", "Combobox  Error");
                }
            }
            #endregion

            return ds;
        }

        #endregion

        #region Update Data
        /// <summary>
        /// Every branch writes to AppManager.ConnectionString. HARDWAREIP, UpdateEventMgmtData and
        /// UpdateEventMgmt set result to the affected row count, while "Update" and "TimeLogConfig"
        /// leave it empty. The return value is the same string as result. Exceptions from
        /// ExecuteNonQuery are not caught and reach the caller.
        /// </summary>
        public static string UpdateData(object o, bool use_eventdb, out string result)
        {
            result = "";
            // Resets the shared static fields that InsertData and DeleteData also use, so values
            // from an earlier call do not carry over.
            TableName = ""; ColumnName = ""; ColumnValue = ""; sql = "";
            HybridDictionary hd = (HybridDictionary)o;

            if (C.Str(hd["Type"]) == "Update")
            {
                using (SqlCeConnection con = new SqlCeConnection(AppManager.ConnectionString))
                {
                    sql = "";
                    if (con.State == System.Data.ConnectionState.Closed)
                    {
                        con.Open();
                    }
                    // Both entries hold raw SQL statements separated by ';'. They run in order on
                    // one connection with no transaction: all inserts, then all updates. A failing
                    // statement stops the rest, and earlier ones stay applied.
                    string[] InsertData = C.Str(hd["InsertData"]).Split(';');
                    string[] Updata = C.Str(hd["UpdataData"]).Split(';');

                    // Inserts run only when the text contains at least one ';'. For example,
                    // "A;B;" splits into "A", "B" and "", but a lone "A" gives a single element
                    // and is skipped.
                    if (InsertData.Length > 1)
                    {
                        for (int Count = 0; Count < InsertData.Length; Count++)
                        {
                            // Pieces of length one or less are skipped, which drops the empty
                            // element left by a trailing ';'.
                            if (InsertData[Count].Length > 1)
                            {
                                SqlCeCommand cmd = new SqlCeCommand(InsertData[Count], con);
                                cmd.CommandType = CommandType.Text;
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }

                    if (!C.IsEmpty(Updata))
                    {
                        for (int Count = 0; Count < Updata.Length; Count++)
                        {
                            if (Updata[Count].Length > 1)
                            {
                                SqlCeCommand cmd = new SqlCeCommand(Updata[Count], con);
                                cmd.CommandType = CommandType.Text;
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    con.Close();
                }
            }
            else if (C.Str(hd["Type"]) == "TimeLogConfig")
            {
                using (SqlCeConnection cnn = new SqlCeConnection(AppManager.ConnectionString))
                {
                    sql = "";
                    // Each row of the 2-D array holds a hardware_pid in column 0 and the
                    // enabledisable value in column 1; GetUpperBound(0) is the last row index.
                    string[,] tmparray = (string[,])hd["EnableDisabled"];

                    for (int i = 0; i <= tmparray.GetUpperBound(0); i++)
                    {
                        // The connection is opened and closed on every pass because the same
                        // connection cannot be opened again while it is still open.
                        cnn.Open();
                        sql = "UPDATE tbl_TA_hardware " +
                              " SET  enabledisable =" + C.Int(tmparray[i, 1]) +
                              " where hardware_pid = " + C.Int(tmparray[i, 0]) +
                              " and company_fid =" + AppManager.CompanyID + "";

                        SqlCeCommand cmd = new SqlCeCommand(sql, cnn);
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();
                        cnn.Close();
                    }
                }

            }
            else if (C.Str(hd["Type"]) == "HARDWAREIP")
            {
                using (SqlCeConnection cnn = new SqlCeConnection(AppManager.ConnectionString))
                {
                    sql = ""; cnn.Open();
                    // Doubling quotes keeps the IP text inside its literal; the hardware row must
                    // also belong to the current company.
                    sql = "update tbl_TA_hardware set hardwareIPaddress='" + C.Str(hd["IP"]).Replace("'", "''") + "' where hardware_pid=" + C.Int(hd["Hardware_pid"]) + " and company_fid =" + AppManager.CompanyID + "";
                    SqlCeCommand cmd = new SqlCeCommand(sql, cnn);
                    cmd.CommandType = CommandType.Text;
                    int sqlresult = cmd.ExecuteNonQuery();
                    cnn.Close();
                    result = C.Str(sqlresult);
                }
            }
            else if (C.Str(hd["Type"]) == "UpdateEventMgmtData")
            {
                using (SqlCeConnection cnn = new SqlCeConnection(AppManager.ConnectionString))
                {
                    sql = ""; cnn.Open();
                    // EventDate is sent as quoted text, so the database parses it into the
                    // datetime column.
                    sql = "update tbl_EventManagement set hardware_fid=" + C.Int(hd["HardwareId"]) + ""
                        + ",eventname='" + C.Str(hd["EventName"]).Replace("'", "''") + "'"
                        + ",eventdate='" + C.Str(hd["EventDate"]).Replace("'", "''") + "'"
                        + ",eventlocation='" + C.Str(hd["EventLocation"]).Replace("'", "''") + "'"
                        + ",employeedevicecodes='" + C.Str(hd["EmployeeDeviceCode"]).Replace("'", "''") + "'"
                        + ",enable=" + C.Int(hd["Enabled"]) + ""
                        + " where event_pid=" + C.Int(hd["EventId"]) + "";

                    SqlCeCommand cmd = new SqlCeCommand(sql, cnn);
                    cmd.CommandType = CommandType.Text;
                    int sqlresult = cmd.ExecuteNonQuery();
                    cnn.Close();
                    result = C.Str(sqlresult);
                }
            }
            else if (C.Str(hd["Type"]) == "UpdateEventMgmt")
            {
                using (SqlCeConnection cnn = new SqlCeConnection(AppManager.ConnectionString))
                {
                    sql = ""; cnn.Open();
                    // Clears enable on every event before setting it on the chosen one, so
                    // afterwards at most that event is enabled. If EventId matches nothing, all
                    // events end up disabled and result is "0".
                    sql = "update tbl_EventManagement set enable=0";
                    SqlCeCommand cmd = new SqlCeCommand(sql, cnn);
                    cmd.CommandType = CommandType.Text;
                    int sqlresult = cmd.ExecuteNonQuery();

                    // result reflects only this second statement, not the count from the reset
                    // above.
                    sql = "update tbl_EventManagement set enable=1 where event_pid=" + C.Int(hd["EventId"]) + "";

                    SqlCeCommand cmd1 = new SqlCeCommand(sql, cnn);
                    cmd1.CommandType = CommandType.Text;
                    sqlresult = cmd1.ExecuteNonQuery();

                    cnn.Close();
                    result = C.Str(sqlresult);
                }
            }
            return result;
        }
        #endregion

        #region Insert New Data - Service

        /// <summary>
        /// Insert, InsertNewData, InsertToLocalDb and InsertEventMgmtData each put the affected row
        /// count of their last ExecuteNonQuery into result, which is also returned. Any other Type
        /// returns an empty string.
        /// </summary>
        public static string InsertData(object o, out string result)
        {
            result = "";
            TableName = ""; ColumnName = ""; ColumnValue = ""; sql = "";
            HybridDictionary hd = (HybridDictionary)o;

            if (C.Str(hd["Type"]) == "Insert")
            {
                int sqlresult = 0;
                // GridData entries are pasted into the VALUES list as written, so callers supply
                // already-quoted SQL literals in the same order as the HashData column names.
                string[] gridData = (string[])hd["GridData"];

                for (int i = 0; i < gridData.Length; i++)
                {
                    ColumnValue += C.Str(gridData[i].Trim() + ",");
                }

                // Strips the trailing comma. For example, entries 'a' and 1 build "'a',1," and
                // become "'a',1"; with no entries, ColumnValue stays empty.
                if (ColumnValue.Length > 1)
                    ColumnValue = ColumnValue.Substring(0, ColumnValue.Length - 1);

                arrHashData = (string[])hd["HashData"];

                for (int i = 0; i < arrHashData.Length; i++)
                {
                    ColumnName += C.Str(arrHashData[i].Trim() + ",");
                }

                if (ColumnName.Length > 1)
                    ColumnName = ColumnName.Substring(0, ColumnName.Length - 1);

                // The first entry is tested for "hardware" and "company", the second for the other
                // tables, and the order matters. For columns company_fid, branchcode, the second
                // name contains "branch", so the row goes to tbl_ta_branch, because the company
                // test comes last. When the first name does not contain "hardware", at least two
                // names are needed, or the index [1] throws.
                if (arrHashData[0].Contains("hardware"))
                    TableName = "tbl_TA_hardware";
                else if (arrHashData[1].Contains("employee"))
                    TableName = "tbl_employee";
                else if (arrHashData[1].Contains("branch"))
                    TableName = "tbl_ta_branch";
                else if (arrHashData[1].Contains("department"))
                    TableName = "tbl_department";
                else if (arrHashData[1].Contains("location"))
                    TableName = "tbl_TA_location";
                else if (arrHashData[0].Contains("company"))
                    TableName = "tbl_company";

                // When no table name matched, nothing is inserted and result becomes "0".
                if (TableName.Length > 1)
                {
                    // Every occurrence of the text null, even inside a quoted value, is replaced
                    // by two single quotes, so a null literal is stored as an empty string.
                    string Values = ColumnValue.Replace("null", "''");
                    using (SqlCeConnection cnn = new SqlCeConnection(AppManager.ConnectionString))
                    {
                        cnn.Open();
                        sql = "INSERT INTO " + TableName + "(" + ColumnName + ")Values(" + Values + ")";

                        SqlCeCommand Cmd = new SqlCeCommand(sql, cnn);
                        Cmd.CommandType = CommandType.Text;
                        sqlresult = Cmd.ExecuteNonQuery();
                        cnn.Close();
                    }
                }
                result = C.Str(sqlresult);
            }
            else if (C.Str(hd["Type"]) == "InsertNewData")
            {
                // Copies each row of the passed table, whose columns carry the temp prefix, into
                // tbl_TA_timelog with one INSERT per row on one connection. Dates are written in
                // invariant "yyyy/MM/dd HH:mm:ss" form. result is the count from the last insert,
                // or "0" when the table has no rows.
                DataTable dt = (DataTable)hd["table"];
                int sqlresult = 0;

                if (dt.Rows.Count > 0)
                {
                    using (SqlCeConnection cnn = new SqlCeConnection(AppManager.ConnectionString))
                    {
                        cnn.Open();
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            sql = "INSERT into tbl_TA_timelog (company_fid,employee_fid,employeedevicecode,logtime,logIP,log_hardware_fid,downloadtime,recordtype,uploded) Values (" + (C.Int(dt.Rows[i]["tempCompanyfid"])) + "," + (C.Int(dt.Rows[i]["tempemployeefid"])) + ",'" + C.Str(dt.Rows[i]["tempemployeedevcode"]).Replace("'", "''") + "','" + C.Date(dt.Rows[i]["templogtime"]).ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture) + "','" + C.Str(dt.Rows[i]["templogip"]).Replace("'", "''") + "'," + (C.Int(dt.Rows[i]["temploghardware_fid"])) + ",'" + C.Date(dt.Rows[i]["tempdownloadtime"]).ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture) + "','" + C.Str(dt.Rows[i]["temprecordtype"]).Replace("'", "''") + "'," + (C.Int(dt.Rows[i]["tempuploaded"])) + ")";

                            SqlCeCommand Cmd = new SqlCeCommand(sql, cnn);
                            Cmd.CommandType = CommandType.Text;
                            sqlresult = Cmd.ExecuteNonQuery();
                        }
                        cnn.Close();
                    }
                }
                result = C.Str(sqlresult);
            }
            else if (C.Str(hd["Type"]) == "InsertToLocalDb")
            {
                // Replaces the stored device data of each user in dtUser. The first row of each
                // run of one userid deletes that user's existing rows, and every row is then
                // inserted with updated = 0. Rows must be grouped by userid. If one userid appears
                // in two separate runs, the second run deletes the rows the first run inserted.
                DataTable dtUser = (DataTable)hd["dtUser"];
                string FingerIndexNumber = "";
                string FingerDataorCardOrPwd = "";
                string tmpEmpData = "";
                string tmpPassword = "";
                int usrID = 0;
                int N_templateVersion;
                int sqlresult = 0;
                using (SqlCeConnection cnn = new SqlCeConnection(AppManager.ConnectionString))
                {
                    cnn.Open();
                    for (int j = 0; j < dtUser.Rows.Count; j++)
                    {
                        DataRow dr = dtUser.Rows[j];
                        usrID = C.Int(dr["userid"]);
                        N_templateVersion = C.Int(dr["TemplateVersion"]);
                        tmpPassword = C.Str(dr["password"]);
                        // A non-empty CardNumber stores the card number with type and group
                        // "Card". Otherwise the finger template is stored with type "Finger n",
                        // where n is fingerindex + 1, so fingerindex 0 gives "Finger 1".
                        if (C.Str(dr["CardNumber"]) != "")
                        {
                            FingerIndexNumber = "Card";
                            FingerDataorCardOrPwd = "Card";
                            tmpEmpData = C.Str(dr["CardNumber"]);
                        }
                        else
                        {
                            FingerIndexNumber = "Finger " + (C.Int(dr["fingerindex"]) + 1);
                            FingerDataorCardOrPwd = "Finger";
                            tmpEmpData = C.Str(dr["fingerdata"]);
                        }
                        sql = "";
                        // The j == 0 test short-circuits, so Rows[j - 1] is never read at index
                        // -1.
                        if (j == 0 || C.Int(dtUser.Rows[j]["userid"]) != C.Int(dtUser.Rows[j - 1]["userid"]))
                        {
                            sql = "Delete from tbl_EmployeeDeviceData where employeedevicecode=" + C.Int(dr["userid"]) + ";";

                            SqlCeCommand cmd1 = new SqlCeCommand(sql, cnn);
                            cmd1.CommandType = CommandType.Text;
                            sqlresult = cmd1.ExecuteNonQuery();
                        }

                        sql = " Insert into tbl_EmployeeDeviceData (employeedevicecode,employeedevicedata,templateversion,templatetype,templategroup,password,updated) values(" + usrID + ",'" + tmpEmpData.Replace("'", "''") + "'," + N_templateVersion + ",'" + FingerIndexNumber + "','" + FingerDataorCardOrPwd + "','" + tmpPassword.Replace("'", "''") + "'," + 0 + ")";

                        SqlCeCommand cmd = new SqlCeCommand(sql, cnn);
                        cmd.CommandType = CommandType.Text;
                        sqlresult = cmd.ExecuteNonQuery();
                    }
                    cnn.Close();
                }
                result = C.Str(sqlresult);
            }
            else if (C.Str(hd["Type"]) == "InsertEventMgmtData")
            {
                int sqlresult = 0;

                using (SqlCeConnection cnn = new SqlCeConnection(AppManager.ConnectionString))
                {
                    cnn.Open();
                    // Text values have their quotes doubled; HardwareId and Enabled are written
                    // unquoted.
                    sql = "insert into tbl_EventManagement"
                          + "(hardware_fid,eventname,eventdate,eventlocation,employeedevicecodes,enable)" +
                          " values (" + C.Int(hd["HardwareId"]) + ",'" + C.Str(hd["EventName"]).Replace("'", "''") + "','" + C.Str(hd["EventDate"]).Replace("'", "''") + "','" + C.Str(hd["EventLocation"]).Replace("'", "''") + "','" + C.Str(hd["EmployeeDeviceCode"]).Replace("'", "''") + "'," + C.Int(hd["Enabled"]) + ")";
                    SqlCeCommand Cmd = new SqlCeCommand(sql, cnn);
                    Cmd.CommandType = CommandType.Text;
                    sqlresult = Cmd.ExecuteNonQuery();
                    cnn.Close();
                }
                result = C.Str(sqlresult);
            }

            return result;
        }
        #endregion

        #region Delete Records
        /// <summary>
        /// "Delete" runs the ';'-separated statements in hd["DeleteData"] on one connection and
        /// leaves result empty. DeletEventMgmt deletes one event and returns its row count. The key
        /// it reads is "EventID", which differs in case from the "EventId" used by the other event
        /// methods.
        /// </summary>
        public static string DeleteData(object o, out string result)
        {
            result = "";
            TableName = ""; ColumnName = ""; ColumnValue = ""; sql = "";
            HybridDictionary hd = (HybridDictionary)o;

            if (C.Str(hd["Type"]) == "Delete")
            {
                using (SqlCeConnection con = new SqlCeConnection(AppManager.ConnectionString))
                {
                    if (con.State == System.Data.ConnectionState.Closed)
                    {
                        con.Open();
                    }

                    string[] Deletedata = C.Str(hd["DeleteData"]).Split(';');
                    // Split always returns at least one element, so this holds every time, and a
                    // single statement without ';' does run here, unlike the insert check in
                    // UpdateData.
                    if (Deletedata.Length > 0)
                    {
                        for (int Count = 0; Count < Deletedata.Length; Count++)
                        {
                            // As in UpdateData, pieces of one character or less are skipped, so a
                            // trailing ';' runs nothing.
                            if (Deletedata[Count].Length > 1)
                            {
                                SqlCeCommand cmd = new SqlCeCommand(Deletedata[Count], con);
                                cmd.CommandType = CommandType.Text;
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    con.Close();
                }
            }
            else if (C.Str(hd["Type"]) == "DeletEventMgmt")
            {
                using (SqlCeConnection cnn = new SqlCeConnection(AppManager.ConnectionString))
                {
                    if (cnn.State == System.Data.ConnectionState.Closed)
                    {
                        cnn.Open();
                    }
                    sql = "Delete from tbl_EventManagement where event_pid=" + C.Int(hd["EventID"]);
                    SqlCeCommand cmd = new SqlCeCommand(sql, cnn);
                    cmd.CommandType = CommandType.Text;
                    int sqlresult = cmd.ExecuteNonQuery();
                    cnn.Close();
                    result = C.Str(sqlresult);
                }
            }

            return result;
        }
        #endregion

        #region TimeLog

        /// <summary>
        /// Marks the listed time-log rows as uploaded by setting uploded = 1, so the TimeLog and
        /// TimeLog_server selects stop returning them. Only Type "Insert" does anything, and result
        /// is always empty.
        /// </summary>
        public static string TimeLogInsertData(object o, out string result)
        {
            result = "";
            HybridDictionary hd = (HybridDictionary)o;

            if (C.Str(hd["Type"]) == "Insert")
            {
                DataTable dtTimeLog = (DataTable)hd["dtLocalTL"];
                string Array_timelog_pid = "";
                Array_timelog_pid = GetTimelogPid(dtTimeLog);
                string sql = "";
                using (SqlCeConnection cnn = new SqlCeConnection(AppManager.ConnectionString))
                {
                    cnn.Open();
                    sql = "UPDATE  tbl_TA_TimeLog" +
                          " SET  uploded =1" +
                          "  WHERE timelog_pid in (" + Array_timelog_pid.Trim(',') + ")";
                    SqlCeCommand cmd = new SqlCeCommand(sql, cnn);
                    cmd.CommandType = CommandType.Text;
                    cmd.ExecuteNonQuery();
                    cnn.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Update Db
        /// </summary>
        public static int UpdateDB(string strsql, out string s, string ConnString)
        {

            // Uses SqlClient against full SQL Server, with the connection string passed in; this
            // parameter hides the static ConnString. The command runs in a Serializable
            // transaction. It returns the affected row count after commit, or -1 after rollback
            // with the exception message in s. An exception from Open or BeginTransaction happens
            // before the try and reaches the caller.
            SqlConnection objConn = new SqlConnection();
            SqlCommand objCmd = new SqlCommand();

            s = "";
            //set the given connection string on the connection
            objConn.ConnectionString = ConnString;


            // Set the connection for objCmd
            objCmd.Connection = objConn;

            objCmd.CommandText = strsql;
            // Allows the command up to 300 seconds before it times out.
            objCmd.CommandTimeout = 300;

            // Open the Connection

            objConn.Open();

            // Begin Transaction

            SqlTransaction trnsObj = objConn.BeginTransaction(IsolationLevel.Serializable);



            // Assign Transaction to Command

            objCmd.Transaction = trnsObj;


            try
            {
                // The transaction is committed only after ExecuteNonQuery succeeds; an exception
                // skips Commit and goes to the rollback below.
                int rowsRes = objCmd.ExecuteNonQuery();// Execute the Query

                trnsObj.Commit();// Committing Transaction
                return rowsRes;
            }
            catch (Exception ex)
            {
                s = ex.Message.ToString();
                trnsObj.Rollback();// Rollback Transaction
                if (trnsObj.Connection != null)
                    if (trnsObj.Connection.State != ConnectionState.Closed || trnsObj.Connection.State != ConnectionState.Broken)
                        trnsObj.Connection.Close();

                return -1;
            }
            finally
            {
                // Runs after both return paths and closes the connection if the catch block left
                // it open.
                if (objConn.State == ConnectionState.Open)
                    objConn.Close();
            }//eof try-catch-finally        
        }

        /// <summary>
        /// Builds an id list for an SQL IN clause by putting a comma before each row's Timelog_pid
        /// value. Rows with 5 and 8 give ",5,8", and an empty table gives "".
        /// </summary>
        public static string GetTimelogPid(DataTable dtTimeLog)
        {
            StringBuilder sbHashData = new StringBuilder();
            for (int i = 0; i < dtTimeLog.Rows.Count; i++)
            {
                sbHashData.Append("," + dtTimeLog.Rows[i]["Timelog_pid"]);
            }
            return sbHashData.ToString();
        }

        #endregion
        #endregion
    }
}
