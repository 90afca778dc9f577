/*
 * Reads and writes a local SQL Server Compact database of companies, users, branches, locations,
 * hardware, employees and punch time logs, and runs single statements against a SQL Server
 * database through UpdateDB. Callers pass a HybridDictionary whose "Type" entry selects the SQL.
 * The Select methods build query text and hand it to the Execute helpers, which open a connection
 * from AppManager.ConnectionString, fill a DataTable or DataSet, and either show a message box or
 * swallow the error. Time logs move through three states: rows with uploded 0 are read for
 * sending, TimeLogInsertData sets uploded to 1, and DeleteOldTimeLog later removes uploaded rows
 * older than 95 days. The static fields are shared by every caller and are overwritten on each
 * call.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Text;
using System.Globalization;
using System.Data.SqlClient;

namespace Sync_WebRequest
{
    

    /// <summary>
    /// SQLCE Class
    /// </summary>
    public class Sqlce
    {
        #region SqlCe variable

        /// <summary>
        /// Receives the out value of the Execute helpers called by the Select methods, so the
        /// caller's own result parameter never gets it and this field holds only the latest call's
        /// value.
        /// </summary>
        public static String executeResult = "";

        /// <summary>
        /// The conn string
        /// </summary>
        public static String ConnString = "";

        /// <summary>
        /// The table name
        /// </summary>
        public static String TableName = "";

        /// <summary>
        /// The column name
        /// </summary>
        public static String ColumnName = "";

        /// <summary>
        /// The column value
        /// </summary>
        public static String ColumnValue = "";

        /// <summary>
        /// The SQL where
        /// </summary>
        public static String sqlWhere = "";

        /// <summary>
        /// The _SQLWHERE
        /// </summary>
        public static String _sqlwhere = "";

        /// <summary>
        /// The SQL
        /// </summary>
        public static String sql = "";

        /// <summary>
        /// The arr hash data
        /// </summary>
        public static String[] arrHashData = null;

        #endregion


        #region  select

        /// <summary>
        /// Selects the data.
        /// </summary>
        /// <param name="o">The o.</param>
        /// <param name="result">The result.</param>
        /// <returns></returns>
        public static DataTable SelectData(object o, out String result)
        {
           


            // The caller's result is set to empty here and is not changed later in this method.
            result = "";
            String mySelectQuery = "";


            // The argument must be a HybridDictionary; any other type makes this cast throw. The
            // "Type" entry picks one branch below, and an unmatched Type leaves the query text
            // empty.
            HybridDictionary ht = (HybridDictionary)o;
            if (C.Str(ht["Type"]) == "LOCATION")
            {
                // Every branch that reads AppManager.CompanyID limits the rows to the current
                // company. The left join keeps locations that have no branch, and those rows get a
                // null branchname.
                mySelectQuery = "select locationcode,locationname,branchname from tbl_TA_Location left join tbl_ta_branch on tbl_ta_branch.branch_pid = tbl_TA_Location.branch_fid where tbl_TA_Location.company_fid =" + AppManager.CompanyID;
            }
            else if (C.Str(ht["Type"]) == "HARDWARE")
            {
                mySelectQuery = "select hardware_pid,hardwarecode,hardwarename,hardwarenumber,hardwareconnectiontype,hardwareIPaddress,hardwareboundrate,hardwaretype,hardwarefacilityno,hardwarefacilityname,hardwareport,Hardwarevendor,location_fid,company_fid,hardwareport,hardwarevendor,enabledisable,locationname,branchname from tbl_TA_hardware left join tbl_TA_location on tbl_TA_location.location_pid = tbl_TA_hardware.location_fid left join tbl_ta_branch on tbl_ta_branch.branch_pid =  tbl_TA_location.branch_fid  where tbl_TA_hardware.company_fid =" + AppManager.CompanyID;
            }
            else if (C.Str(ht["Type"]) == "BRANCH")
            {
                mySelectQuery = "SELECT branch_pid,tbl_ta_branch.company_fid,branchcode,branchname,branchcity,branchstate,locationname FROM tbl_ta_branch left join tbl_TA_location on tbl_TA_location.branch_fid = tbl_ta_branch.branch_pid  where tbl_ta_branch.company_fid =" + AppManager.CompanyID;
            }
            else if (C.Str(ht["Type"]) == "LOGIN")
            {
                // Single quotes in the user name and password are doubled, so a'b becomes a''b and
                // stays inside its string literal. The company comes from the dictionary rather
                // than AppManager, because this query runs before a company is known.
                mySelectQuery = "SELECT * FROM TBL_USER WHERE LOGINUSERNAME='" + C.Str(ht["UserName"]).Replace("'", "''") + "'" + " AND LOGINPASSWORD ='" + C.Str(ht["Password"]).Replace("'", "''") + "'" + " and company_fid =" + C.Int(ht["CompanyID"]) + "";
            }
            else if (C.Str(ht["Type"]) == "COMPANY")
            {
                mySelectQuery = "select * from tbl_company";
            }
            else if (C.Str(ht["Type"]) == "USER")
            {
                // Matches the logged-in user against the old password from the dictionary. A
                // returned row confirms the old password before it is changed.
                mySelectQuery = "SELECT * FROM TBL_USER WHERE loginusername ='" + C.Str(AppManager.LoginUserName).Replace("'", "''") + "' and loginpassword ='" + C.Str(ht["OldPwd"]).Replace("'", "''") + "' and company_fid =" + AppManager.CompanyID;
            }
            else if (C.Str(ht["Type"]) == "TimeLog")
            {
                // Returns this company's rows not yet sent; a null uploded counts as 0.
                // TimeLogInsertData sets uploded to 1 after sending, which removes those rows from
                // this result.
                mySelectQuery = "SELECT * FROM tbl_TA_TimeLog WHERE  company_fid =" + AppManager.CompanyID + " and coalesce(uploded,0)=0 ";
            }
            else if (C.Str(ht["Type"]) == "TimeLogConfig")
            {
                mySelectQuery = "select * from tbl_TA_TimeLogConfig where company_fid=" + AppManager.CompanyID;
            }
            else if (C.Str(ht["Type"]) == "Employee")
            {
                // Builds the full name with spaces between its three parts. A null part becomes
                // empty, so a missing middle name leaves two spaces between the first and last
                // names.
                mySelectQuery = "select employee_pid,(coalesce(fname,'')+' '+coalesce(mname,'')+' '+coalesce(lname,'')) as employeename,employeecode,employeedevicecode,punchstatus,departmentname from tbl_employee left join tbl_department on department_fid=department_pid where tbl_employee.company_fid=" + AppManager.CompanyID;
            }
            else if (C.Str(ht["Type"]) == "Sync")
            {
                // Newest sync rows come first because sync_pid is sorted in descending order.
                mySelectQuery = "select * from tbl_Sync where company_fid =" + AppManager.CompanyID + " order by sync_pid desc";
            }
            else if (C.Str(ht["Type"]) == "TACurrentData")
            {
                System.DateTime myDate = C.Date(ht["dtTo"]);
                String formattedDate = myDate.ToString("yyyy-MM-dd hh:mm:ss tt");

                // Both limits use the invariant culture and the 24-hour HH pattern, so 8:05 PM is
                // written as 20:05:00. BETWEEN includes both ends. The "((" opened after AND is
                // closed at the end of the branch.
                mySelectQuery =
                    @"SELECT     tbl_TA_TimeLog.employee_fid, tbl_TA_TimeLog.employeedevicecode, COALESCE (tbl_employee.fname, '') + ' ' + COALESCE (tbl_employee.mname, '') 
                      + ' ' + COALESCE (tbl_employee.lname, '') AS employeename, COALESCE (tbl_employee.employeecode, '') AS employeecode, 
                      tbl_TA_TimeLog.logtime AS punchtime, COALESCE (tbl_ta_branch.branchname, '') AS branchname, COALESCE (tbl_department.departmentname, '') 
                      AS departmentname, COALESCE (tbl_TA_hardware.hardwarename, '') AS hardwarename, COALESCE (tbl_TA_hardware.hardwaretype, '') 
                      AS hardwaretype, COALESCE (tbl_TA_hardware.hardwarefacilityno, '') AS hardwarefacilityno, COALESCE (tbl_TA_hardware.hardwarefacilityname, '') 
                      AS hardwarefacilityname, COALESCE (tbl_TA_location.locationname, '') AS locationname, uploded,tbl_TA_TimeLog.company_fid
                      FROM         tbl_TA_TimeLog LEFT OUTER JOIN
                      tbl_employee ON tbl_TA_TimeLog.employee_fid = tbl_employee.employee_pid LEFT OUTER JOIN
                      tbl_ta_branch ON tbl_ta_branch.branch_pid = tbl_employee.branch_fid LEFT OUTER JOIN
                      tbl_department ON tbl_department.department_pid = tbl_employee.department_fid LEFT OUTER JOIN                      

                      tbl_TA_hardware ON tbl_TA_hardware.hardware_pid = tbl_TA_timelog.log_hardware_fid left join 
                      tbl_TA_location ON tbl_TA_location.location_pid = tbl_TA_hardware.location_fid
                      WHERE     (tbl_TA_TimeLog.logtime BETWEEN '" + C.Date(ht["dtFrom"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "' and '" + C.Date(ht["dtTo"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "') AND ((tbl_TA_TimeLog.company_fid = " + AppManager.CompanyID + ") ";
                // With the flag set, logs whose company is null or 0 are also returned. The OR
                // sits inside the open parentheses, so the time range still applies to those rows.
                if (C.Bool(ht["isCompanyblank"]))
                {
                    mySelectQuery = mySelectQuery + " or COALESCE (tbl_TA_TimeLog.company_fid, 0) = 0 ";
                }
                // Closes the company group. With CompanyID 3 and no flag the tail reads "AND
                // ((tbl_TA_TimeLog.company_fid = 3) ) ORDER BY punchtime DESC;".
                mySelectQuery = mySelectQuery + ") ORDER BY punchtime DESC;";
            }
            else if (C.Str(ht["Type"]) == "TA_Maxid")
            {
                // Uses the same select and joins as TACurrentData, but returns only logs whose
                // timelog_pid is above the given Maxid. With Maxid 120, only rows from 121 up are
                // returned.
                mySelectQuery = @"SELECT     tbl_TA_TimeLog.employee_fid, tbl_TA_TimeLog.employeedevicecode, COALESCE (tbl_employee.fname, '') + ' ' + COALESCE (tbl_employee.mname, '') 
                      + ' ' + COALESCE (tbl_employee.lname, '') AS employeename, COALESCE (tbl_employee.employeecode, '') AS employeecode, 
                      tbl_TA_TimeLog.logtime AS punchtime, COALESCE (tbl_ta_branch.branchname, '') AS branchname, COALESCE (tbl_department.departmentname, '') 
                      AS departmentname, COALESCE (tbl_TA_hardware.hardwarename, '') AS hardwarename, COALESCE (tbl_TA_hardware.hardwaretype, '') 
                      AS hardwaretype, COALESCE (tbl_TA_hardware.hardwarefacilityno, '') AS hardwarefacilityno, COALESCE (tbl_TA_hardware.hardwarefacilityname, '') 
                      AS hardwarefacilityname, COALESCE (tbl_TA_location.locationname, '') AS locationname, uploded,tbl_TA_TimeLog.company_fid
                      FROM         tbl_TA_TimeLog LEFT OUTER JOIN
                      tbl_employee ON tbl_TA_TimeLog.employee_fid = tbl_employee.employee_pid LEFT OUTER JOIN
                      tbl_ta_branch ON tbl_ta_branch.branch_pid = tbl_employee.branch_fid LEFT OUTER JOIN
                      tbl_department ON tbl_department.department_pid = tbl_employee.department_fid LEFT OUTER JOIN                      

                      tbl_TA_hardware ON tbl_TA_hardware.hardware_pid = tbl_TA_timelog.log_hardware_fid left join 
                      tbl_TA_location ON tbl_TA_location.location_pid = tbl_TA_hardware.location_fid
                      WHERE tbl_TA_Timelog.timelog_pid >" + C.Int(ht["Maxid"]) + " AND ((tbl_TA_TimeLog.company_fid = " + AppManager.CompanyID + ") ";

                // Same optional OR for rows with no company as in the TACurrentData branch, kept
                // inside the parentheses closed below.
                if (C.Bool(ht["isCompanyblank"]))
                {
                    mySelectQuery = mySelectQuery + " or COALESCE (tbl_TA_TimeLog.company_fid, 0) = 0 ";
                }
                mySelectQuery = mySelectQuery + ") ORDER BY punchtime DESC;";
            }
            else if (C.Str(ht["Type"]) == "SyncService")
            {
                // Has no company filter, so it returns auto-sync rows for every company.
                mySelectQuery = "select * from tbl_Sync where autosync =1";
            }
            else if (C.Str(ht["Type"]) == "SyncApplication")
            {
                mySelectQuery = "select * from tbl_Sync where autosync ='True' and company_fid=" + AppManager.CompanyID;
            }
            else if (C.Str(ht["Type"]) == "TimeLog_server")
            {
                // Unsent logs from every company, oldest first. Rows with a null or zero
                // employee_fid are left out; the TimeLogWithoutEmployeeFid query in
                // SelectAdminDataSet reads those rows.
                mySelectQuery = "SELECT * FROM tbl_TA_TimeLog WHERE coalesce(uploded,0)=0 and coalesce(employee_fid,0)<>0 ORDER BY logtime ";
            }
            else if (C.Str(ht["Type"]) == "LogCurrentData")
            {
                int hardwareid = C.Int(ht["Hardwareid"]);
                // Gives the latest logtime for each pair of hardware and device code, across all
                // companies. The hardware id read above does not enter this query.
                mySelectQuery = "SELECT log_hardware_fid,employeedevicecode,MAX(logtime) AS maxlogtime FROM tbl_TA_TimeLog group by log_hardware_fid,employeedevicecode";
            }
            else if (C.Str(ht["Type"]) == "LogCurrentDataIPBased")
            {
                int hardwareid = C.Int(ht["Hardwareid"]);
                // Same latest-punch grouping, but keyed by the hardware IP address. The inner join
                // drops logs whose hardware row does not exist.
                mySelectQuery = "SELECT hardwareIPAddress,employeedevicecode,MAX(logtime) AS maxlogtime FROM tbl_TA_TimeLog inner join tbl_ta_hardware on hardware_pid=log_hardware_fid group by hardwareIPAddress,employeedevicecode";
            }
            else if (C.Str(ht["Type"]) == "GetUserInfo")
            {
                // Reads device data rows not yet flagged. UpdateData's UpdateUserInfo branch later
                // sets updated to 1 on every row of this table.
                mySelectQuery = "SELECT * FROM tbl_EmployeeDeviceData WHERE coalesce(updated,0)=0 order by employeedevicecode ";
            }
            else if (C.Str(ht["Type"]) == "GetCompanyId")
            {
                int hardwareId = C.Int(ht["Hardwareid"]);
                // Looks up which company owns the given hardware row.
                mySelectQuery = "select company_fid from tbl_ta_hardware where hardware_pid=" + hardwareId;
            }
            else if (C.Str(ht["Type"]) == "GetHarwareDataByID")
            {
                int hardwareid = C.Int(ht["Hardwareid"]);
                // Returns this company's logs from a single hardware row.
                mySelectQuery = "select * from tbl_TA_TimeLog where log_hardware_fid=" + hardwareid + " and company_fid=" + AppManager.CompanyID;
            }

            // The inner out value goes to the static executeResult, not to the caller's result.
            return ExecuteDataTable(mySelectQuery, out executeResult);
        }

        /// <summary>
        /// Selects the data set.
        /// </summary>
        /// <param name="o">The o.</param>
        /// <param name="result">The result.</param>
        /// <returns></returns>
        public static DataSet SelectDataSet(object o, out String result)
        {
             // Only the "DataSet" Type builds a query. Any other Type passes an empty string on to
             // ExecuteDataSet.
             result = "";

            String MySelectQuery = "";
            HybridDictionary ht = (HybridDictionary)o;

            if (C.Str(ht["Type"]) == "DataSet")
            {
                // Six queries are joined with '$', which ExecuteDataSet splits on. Each query ends
                // with its table name, so the tables come back named tbl_company, tbl_TA_hardware,
                // tbl_ta_branch, tbl_department, tbl_TA_location and tbl_employee.
                MySelectQuery = "select company_pid,companycode,companyname from tbl_company$select hardware_pid, hardwarename, hardwarecode, hardwarenumber, hardwareconnectiontype, hardwareIPaddress, hardwareboundrate, hardwaretype, hardwarefacilityno,hardwarefacilityname, location_fid, company_fid, hardwareport, hardwarevendor,type, dbPath, dbUsername, dbPassword, dbTablename,  dbFieldnames, primaryKey, dbName, fetchdatafordevice from tbl_TA_hardware$select company_fid,branch_pid,branchcode,branchname,branchcity,branchstate from tbl_ta_branch$select * from tbl_department$select * from tbl_TA_location$select * from tbl_employee";
            }
            // As in SelectData, the helper's out value goes to executeResult and the caller's
            // result stays empty.
            return ExecuteDataSet(MySelectQuery, out executeResult);
        }
        /// <summary>
        /// Selects the admin data set.
        /// </summary>
        /// <param name="o">The o.</param>
        /// <param name="result">The result.</param>
        /// <returns></returns>
        public static DataSet SelectAdminDataSet(object o, out String result)
        {
            // This method uses ';' rather than '$' as the separator, and the tables it returns are
            // unnamed. Callers reach them by position.
            result = "";

                String MySelectQuery = "";
                HybridDictionary ht = (HybridDictionary)o;

                if (C.Str(ht["Type"]) == "AdminDataSet")
                {
                    // Table 0 holds the companies and table 1 holds the users.
                    MySelectQuery = "select * from tbl_company;select * from tbl_user";

                }
                else if (C.Str(ht["Type"]) == "TimeLogWithoutEmployeeFid")
                {
                    // Table 0 holds logs with no employee, sorted by device code, and table 1
                    // holds all employees, so the logs can be matched to employees.
                    MySelectQuery = "select * from tbl_ta_timelog where coalesce(employee_fid,0)=0 order by employeedevicecode;select * from tbl_employee";
                }
                // Unlike ExecuteDataSet, the helper called here opens one connection and reuses it
                // for every query.
                return ExecuteAdminDataSet(MySelectQuery, out executeResult);
        }
        /// <summary>
        /// Executes the admin data set.
        /// </summary>
        /// <param name="strsql">The strsql.</param>
        /// <param name="result">The result.</param>
        /// <returns></returns>
        public static DataSet ExecuteAdminDataSet(String strsql, out string result)
        {
            DataSet ds = new DataSet();
            result = "";
            string[] MultipleQuery = new string[0];
            SqlCeConnection myAccessConnection;
            SqlCeDataAdapter myAccessAdapter;
            DataTable dt;
            // Splits on ';', so no query in the list may contain a semicolon inside a literal.
            MultipleQuery = strsql.Split(';');
            myAccessConnection = new SqlCeConnection(AppManager.ConnectionString);
            // This Open is outside any try. If it fails, the exception leaves the method before
            // any query runs.
            myAccessConnection.Open();
            foreach (String mysql in MultipleQuery)
            {
                try
                {
                    // The check below reopens the shared connection if a previous query left it
                    // closed.
                    myAccessAdapter = new SqlCeDataAdapter(mysql, myAccessConnection);
                    try
                    {
                        if (myAccessConnection.State != ConnectionState.Open)
                        {
                            myAccessConnection.Open();
                        }
                        dt = new DataTable();
                        myAccessAdapter.Fill(dt);
                        // A table is added only when Fill succeeds. A query that fails adds
                        // nothing, so every later table moves down one position.
                        ds.Tables.Add(dt);
                    }
                    catch (SqlCeException myException)
                    {
                        // A SqlCeException from this query is discarded, and the loop goes on to
                        // the next query.
                        myException.Message.ToString();
                    }
                }
                catch (Exception)
                {
                    // Other exceptions show a message box once for each failing query, and the
                    // loop continues.
                    MessageBox.Show("Error reading data file.\nContact Helpdesk", "Combobox  Error");
                }
            }
            // Closed once, after all queries, because the same connection served every query.
            myAccessConnection.Close();
            return ds;
          
        }

        /// <summary>
        /// Executes the data table.
        /// </summary>
        /// <param name="strsql">The strsql.</param>
        /// <param name="result">The result.</param>
        /// <returns></returns>
        public static DataTable ExecuteDataTable(String strsql, out string result)
        {
            // The table is created before the try, so the caller always receives a DataTable; it
            // is empty if the query failed.
            DataTable dt = new DataTable();
            result = "";
            try
            {
                // A new connection is made on each call and closed in the finally block below.
                SqlCeConnection myAccessConnection = new SqlCeConnection(AppManager.ConnectionString);
                SqlCeDataAdapter myAccessAdapter = new SqlCeDataAdapter(strsql, myAccessConnection);
                try
                {
                    myAccessConnection.Open();
                    myAccessAdapter.Fill(dt);
                }
                catch (SqlCeException myException)
                {
                    // A SQL CE error is shown to the user, and the table comes back empty or
                    // partly filled.
                    MessageBox.Show("______" + myException);
                }
                finally
                {
                    myAccessConnection.Close();
                }
            }
            catch (Exception)
            {
            }
            // Other exceptions are swallowed silently by the outer catch, and the same table is
            // returned.
            return dt;
        }
        /// <summary>
        /// Executes the data set.
        /// </summary>
        /// <param name="strsql">The strsql.</param>
        /// <param name="result">The result.</param>
        /// <returns></returns>
        public static DataSet ExecuteDataSet(String strsql, out string result)
        {
            // Each '$'-separated query gets its own connection and its own named table.
            DataSet ds = new DataSet();
            result = "";
            int no = 0;
            string[] MultipleQuery = new string[0];
            // Splitting "select * from tbl_company$select * from tbl_department" gives two
            // queries.
            MultipleQuery = strsql.Split('$');
            foreach (String mysql in MultipleQuery)
            {
                // Each segment must contain a space. The text after its last space becomes the
                // table name, so the query must end with its table name.
                int lastSpace = MultipleQuery[no].LastIndexOf(" ");
                string query = MultipleQuery[no];
                // For "select * from tbl_department" this yields " tbl_department", which is
                // trimmed when the table is created below.
                string tableName = query.Substring(lastSpace, query.Length - lastSpace);
                try
                {
                    // A new connection is made for each query and closed in the finally block, so
                    // one failing query does not affect the others.
                    SqlCeConnection myAccessConnection = new SqlCeConnection(AppManager.ConnectionString);
                    SqlCeDataAdapter myAccessAdapter = new SqlCeDataAdapter(query, myAccessConnection);
                    try
                    {
                        // The table is named after the trimmed last word of the query. Callers can
                        // then read it as ds.Tables["tbl_department"].
                        DataTable dt1 = new DataTable(tableName.Trim());

                         myAccessConnection.Open();
                         myAccessAdapter.Fill(dt1);
                        ds.Tables.Add(dt1);

                    }
                    catch (SqlCeException myException)
                    {
                        // A SQL CE error is discarded, and that table is missing from the DataSet.
                        myException.Message.ToString();
                    }
                    finally
                    {
                        myAccessConnection.Close();
                    }
                }
                catch (Exception)
                {
                    // Other errors show a message box, and the loop continues with the next query.
                    MessageBox.Show("Error reading data file.\nContact Helpdesk", "Combobox  Error");
                }
                no++;
            }

            return ds;
        }

        #endregion

        #region Update & Insert


        /// <summary>
        /// Updates the data.
        /// </summary>
        /// <param name="o">The o.</param>
        /// <param name="result">The result.</param>
        /// <returns></returns>
        public static String UpdateData(object o, out String result)
        {
            // Clears the shared statics left over from the previous call to any of the write
            // methods.
            result = "";
            TableName = "";
            ColumnName = "";
            ColumnValue = "";
            sql = "";

            // The three Type checks below are independent ifs, and each opens its own connection.
            HybridDictionary ht = (HybridDictionary)o;

            //upadte data
            if (C.Str(ht["Type"]) == "Update")
            {
                // The semicolon-split insert and update lists run one statement at a time on one
                // connection with no transaction. If a statement throws, the statements before it
                // stay applied and the exception goes to the caller.
                using (SqlCeConnection myConn = new SqlCeConnection(AppManager.ConnectionString))
                {
                    sql = "";
                    //Do Update Ste
                    if (myConn.State == ConnectionState.Closed)
                    {
                        myConn.Open();
                    }
                    String[] strinsert;
                    String[] strUpdate;

                    // Both entries are split on ';'. Key names are case-sensitive, so the update
                    // list must be stored under "UpdataData".
                    strinsert = (C.Str(ht["InsertData"])).Split(';');
                    strUpdate = (C.Str(ht["UpdataData"])).Split(';');


                    // The insert list runs only when the text contains at least one ';'. "A;"
                    // splits into ["A", ""] and runs A, but a single statement with no semicolon
                    // is skipped.
                    if (strinsert.Length > 1)
                    {
                        for (int i = 0; i < strinsert.Length; i++)
                        {
                            // Pieces of one character or less are skipped. This drops the empty
                            // piece after a trailing ';'.
                            if (strinsert[i].Length > 1)
                            {
                                SqlCeCommand myinsertCommand = new SqlCeCommand(strinsert[i], myConn);
                                myinsertCommand.CommandType = CommandType.Text;
                                myinsertCommand.ExecuteNonQuery();
                            }

                        }
                    }


                    // The update list runs when C.IsEmpty returns false for the split array, again
                    // skipping pieces of one character or less.
                    if (!C.IsEmpty(strUpdate))
                    {
                        for (int j = 0; j < strUpdate.Length; j++)
                        {
                            if (strUpdate[j].Length > 1)
                            {
                                SqlCeCommand myinsertCommand = new SqlCeCommand(strUpdate[j], myConn);
                                myinsertCommand.CommandType = CommandType.Text;
                                myinsertCommand.ExecuteNonQuery();
                            }
                        }
                    }

                    myConn.Close();
                }
            }

            // The hardware list is pasted into both IN clauses as raw text, so it must be a
            // comma-separated id list such as "4,7".
            if (C.Str(ht["Type"]) == "TimeLogConfig")
            {
                using (SqlCeConnection myConn = new SqlCeConnection(AppManager.ConnectionString))
                {
                    sql = "";
                    myConn.Open();
                    // Step one enables the listed hardware for this company.
                    sql = "UPDATE tbl_TA_hardware  SET  enabledisable =1 where hardware_pid in(" + ht["hardwareIDList"] + ") and company_fid =" + AppManager.CompanyID;
                    SqlCeCommand myinsertCommand = new SqlCeCommand(sql, myConn);
                    myinsertCommand.CommandType = CommandType.Text;
                    myinsertCommand.ExecuteNonQuery();

                    sql = "";
                    // Step two disables every other hardware row of this company. Together, the
                    // two updates leave exactly the listed ids enabled.
                    sql = "UPDATE tbl_TA_hardware  SET  enabledisable =0 where hardware_pid  NOT IN(" + ht["hardwareIDList"] + ") and company_fid =" + AppManager.CompanyID;
                    myinsertCommand = new SqlCeCommand(sql, myConn);
                    myinsertCommand.CommandType = CommandType.Text;
                    myinsertCommand.ExecuteNonQuery();
                    myConn.Close();
                }
            }
            // Marks the device data as processed. The rows then drop out of SelectData's
            // GetUserInfo query.
            if (C.Str(ht["Type"]) == "UpdateUserInfo")
            {
                using (SqlCeConnection myConn = new SqlCeConnection(AppManager.ConnectionString))
                {
                    sql = "";
                    myConn.Open();
                    // Has no WHERE clause, so every row in the table is flagged, whichever rows
                    // were read earlier.
                    sql = "UPDATE tbl_EmployeeDeviceData  SET  updated =1;";
                    SqlCeCommand myinsertCommand = new SqlCeCommand(sql, myConn);
                    myinsertCommand.CommandType = CommandType.Text;
                    myinsertCommand.ExecuteNonQuery();
                    myConn.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Inserts the data.
        /// </summary>
        /// <param name="o">The o.</param>
        /// <param name="result">The result.</param>
        /// <returns></returns>
        public static String InsertData(object o, out String result)
        {
            result = "";
            TableName = "";
            ColumnName = "";
            ColumnValue = "";
            sql = "";
            HybridDictionary ht = (HybridDictionary)o;


            // "GridData" holds the values and "HashData" holds the column names, in matching
            // order. Each entry is trimmed and joined with commas.
            if (C.Str(ht["Type"]) == "Insert")
            {
                // Values are inserted as raw SQL text, so text values must already carry their
                // quotes. For example, "'A'" and "5" join to "'A',5".
                String[] gridData = (String[])ht["GridData"];
                for (int i = 0; i < gridData.Length; i++)
                {
                    ColumnValue = ColumnValue + gridData[i].Trim() + ",";
                }
                // Removes the trailing comma added by the loop above.
                if (ColumnValue.Length > 1)
                {
                    ColumnValue = ColumnValue.Substring(0, ColumnValue.Length - 1);
                }
                //Filing Column Name 
                arrHashData = (String[])ht["HashData"];
                // The column names are stored in the static arrHashData before they are joined, so
                // that the table can be chosen from them below.
                for (int j = 0; j < arrHashData.Length; j++)
                {
                    ColumnName = ColumnName + arrHashData[j].Trim() + ",";
                }
                if (ColumnName.Length > 1)
                {
                    ColumnName = ColumnName.Substring(0, ColumnName.Length - 1);
                }
                //Filing table 
                if (arrHashData[0].Contains("hardware"))
                {
                    // The table is chosen in order: the first name containing "hardware"; then the
                    // second name containing "employee", "branch", "department" or "location"; and
                    // last the first name containing "company". For {"company_fid","branchcode"}
                    // the second check fails, and "branch" selects tbl_ta_branch.
                    TableName = "tbl_TA_hardware";
                }
                else if (arrHashData[1].Contains("employee"))
                {
                    TableName = "tbl_employee";
                }
                else if (arrHashData[1].Contains("branch"))
                {
                    TableName = "tbl_ta_branch";
                }
                else if (arrHashData[1].Contains("department"))
                {
                    TableName = "tbl_department";
                }
                else if (arrHashData[1].Contains("location"))
                {
                    TableName = "tbl_TA_location";
                }
                else if (arrHashData[0].Contains("company"))
                {
                    TableName = "tbl_company";
                }

                // When no table matches, TableName stays empty and nothing is inserted. The method
                // still returns an empty result.
                if (TableName.Length > 1)
                {
                    //Execute
                    string colvalue = ColumnValue.Replace("null", "''");
                    // Before this, every "null" substring in the value list is replaced with ''.
                    // This also changes any value text that contains that word.
                    using (SqlCeConnection myConn = new SqlCeConnection(AppManager.ConnectionString))
                    {
                        myConn.Open();
                        // Builds INSERT INTO table(columns)Values(values). Column and value counts
                        // must match, or the command throws to the caller.
                        sql = "" + "INSERT INTO " + TableName + "(" + ColumnName + ")" + "Values" + "(" + colvalue + ")" + "";
                        SqlCeCommand myinsertCommand = new SqlCeCommand(sql, myConn);
                        myinsertCommand.CommandType = CommandType.Text;
                        myinsertCommand.ExecuteNonQuery();
                        myConn.Close();
                    }
                }
            }
            else if (C.Str(ht["Type"]) == "InsertEventLog") //event log
            {
                // Rows older than 60 days are purged before each new entry, so the event log never
                // grows past about 60 days of entries.
                DeleteEventLog();
                using (SqlCeConnection myConn = new SqlCeConnection(AppManager.ConnectionString))
                {
                    myConn.Open();
                    // The timestamp comes from the database's GetDate(), not from the client
                    // clock.
                    sql = " insert into tbl_EventLog(Event_DateTime,Event_LogData)" + "values" + "(GetDate(),'" + C.StrDBSafe(ht["EventLog"]) + "')";
                    SqlCeCommand myinsertCommand = new SqlCeCommand(sql, myConn);
                    myinsertCommand.CommandType = CommandType.Text;
                    myinsertCommand.ExecuteNonQuery();
                    myConn.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Deletes the event log.
        /// </summary>
        private static void DeleteEventLog()
        {
            using (SqlCeConnection myConn = new SqlCeConnection(AppManager.ConnectionString))
            {
                myConn.Open();
                // DATEDIFF counts whole day boundaries crossed, so an entry is removed once more
                // than 60 day boundaries lie between its time and now.
                sql = " Delete from " + "tbl_EventLog where DATEDIFF(day,Event_DateTime,GetDate())>60";
                SqlCeCommand myinsertCommand = new SqlCeCommand(sql, myConn);
                myinsertCommand.CommandType = CommandType.Text;
                myinsertCommand.ExecuteNonQuery();
                myConn.Close();
            }

        }
        /// <summary>
        /// Deletes the data.
        /// </summary>
        /// <param name="o">The o.</param>
        /// <param name="result">The result.</param>
        /// <returns></returns>
        public static String DeleteData(object o, out String result)
        {
            // The delete list follows the same rules as the update path of UpdateData: split on
            // ';', pieces of one character or less skipped, and no transaction.
            result = "";
            TableName = "";
            ColumnName = "";
            ColumnValue = "";
            sql = "";
            HybridDictionary ht = (HybridDictionary)o;
            if (C.Str(ht["Type"]) == "Delete")
            {
                using (SqlCeConnection myConn = new SqlCeConnection(AppManager.ConnectionString))
                {
                    if (myConn.State == ConnectionState.Closed)
                    {
                        myConn.Open();
                    }
                    String[] strDelete;
                    strDelete = (C.Str(ht["DeleteData"])).Split(';');
                    if (strDelete.Length > 0)
                    {
                        for (int i = 0; i < strDelete.Length; i++)
                        {
                            if (strDelete[i].Length > 1)
                            {
                                SqlCeCommand myinsertCommand = new SqlCeCommand(strDelete[i], myConn);
                                myinsertCommand.CommandType = CommandType.Text;
                                myinsertCommand.ExecuteNonQuery();
                            }

                        }
                    }

                    myConn.Close();
                }
            }
            else if (C.Str(ht["Type"]) == "DeleteOldTimeLog")
            {
                String myDeleteQuery = "";
                using (SqlCeConnection myConn = new SqlCeConnection(AppManager.ConnectionString))
                {
                    AutoManualDowload.TestWorking(DateTime.Now + " Entering DeleteOldTimelog");
                    myConn.Open();
                    // Removes only logs already marked as uploaded and more than 95 days old. Logs
                    // not yet sent are kept whatever their age.
                    myDeleteQuery = "delete from tbl_TA_TimeLog where DATEDIFF(day,logtime,GetDate())>95 and uploded=1 ";
                    SqlCeCommand myinsertCommand = new SqlCeCommand(myDeleteQuery, myConn);
                    myinsertCommand.CommandType = CommandType.Text;
                    // The affected row count goes into the finishing trace message.
                    int RowsModify = myinsertCommand.ExecuteNonQuery();
                    myConn.Close();
                    AutoManualDowload.TestWorking(DateTime.Now + " Finished DeleteOldTimelog : " + myDeleteQuery + " : " + RowsModify);
                }
            }
            return result;
        }

        #endregion


        /// <summary>
        /// Times the log insert data.
        /// </summary>
        /// <param name="o">The o.</param>
        /// <param name="result">The result.</param>
        /// <returns></returns>
        public static String TimeLogInsertData(object o, out String result)
        {
            // The result is the number of rows marked, as a string, or "-1" after any exception.
            result = "";
            try
            {
                StringBuilder sb = new StringBuilder();
                HybridDictionary htstatus = (HybridDictionary)o;
                if (C.Str(htstatus["Type"]) == "Insert")
                {
                    // Only the "Insert" Type does anything. It expects a DataTable of sent logs
                    // with a Timelog_pid column.
                    DataTable dtLocalTL = (DataTable)htstatus["dtLocalTL"];

                    // GetTimelogPid returns ",5,7" for rows 5 and 7, and Trim(',') below turns
                    // this into the IN list "5,7".
                    String TimelogPid = GetTimelogPid(dtLocalTL);

                    String sqlstatus = "";
                    using (SqlCeConnection myConn = new SqlCeConnection(AppManager.ConnectionString))
                    {
                        myConn.Open();
                        // Sets uploded to 1, which removes these rows from the TimeLog and
                        // TimeLog_server queries and makes them eligible for DeleteOldTimeLog.
                        sqlstatus = "UPDATE  tbl_TA_TimeLog SET  uploded =1  WHERE timelog_pid in (" + TimelogPid.Trim(',') + ")";
                        SqlCeCommand myinsertCommand = new SqlCeCommand(sqlstatus, myConn);
                        myinsertCommand.CommandType = CommandType.Text;
                        int ReturnedVal = myinsertCommand.ExecuteNonQuery();
                        result = ReturnedVal.ToString();
                        myConn.Close();
                    }
                }
            }
            catch (Exception ee)
            {
                // Every exception, including a bad cast of the argument, is logged and reported as
                // "-1" instead of being thrown.
                result = "-1";
                AutoManualDowload.StaticWriteEventlog("TimeLogInsertData" + ee.Message);
            }
            return result;
        }

        /// <summary>
        /// Updates the database.
        /// </summary>
        /// <param name="strsql">The strsql.</param>
        /// <param name="error">The error.</param>
        /// <returns></returns>
        public static int UpdateDB(string strsql, out string error, String ConnString)
        {
            // Runs against SQL Server through the connection string passed in, not against the
            // local SQL CE database.
            SqlConnection myConnection = new SqlConnection();
            SqlCommand myCommand = new SqlCommand();
            error = "";
            myConnection.ConnectionString = ConnString;
            myCommand.Connection = myConnection;
            myCommand.CommandText = strsql;
            // Allows the statement up to 300 seconds.
            myCommand.CommandTimeout = 300;
            // Open runs outside the try, so a failed connection throws to the caller instead of
            // returning -1.
            myConnection.Open();
            // The whole statement runs in one serializable transaction, so it is committed or
            // rolled back as a unit.
            SqlTransaction myTrans = myConnection.BeginTransaction(IsolationLevel.Serializable);
            myCommand.Transaction = myTrans;
            try
            {
                // Returns the affected row count after a successful commit. The finally block
                // still closes the connection.
                int rowsAffected = myCommand.ExecuteNonQuery();
                myTrans.Commit();
                return (rowsAffected);

            }
            catch (Exception e)
            {
                error = e.Message;
                AutoManualDowload.StaticWriteEventlog("UpdateDB :" + e.Message);
                // On failure, the error text is logged and passed out, the transaction is rolled
                // back, and the connection is closed before -1 is returned.
                myTrans.Rollback();
                if (myTrans.Connection != null && (myTrans.Connection.State != ConnectionState.Closed || myTrans.Connection.State != ConnectionState.Broken))
                {
                    myTrans.Connection.Close();
                }
                return (-1);
            }
            finally
            {
                // The finally block closes the connection after a successful commit.
                if (myConnection.State == ConnectionState.Open)
                {
                    myConnection.Close();
                }
            }
        }


        /// <summary>
        /// Gets the timelog pid.
        /// </summary>
        /// <param name="dtTimeLog">The dt time log.</param>
        /// <returns></returns>
        public static String GetTimelogPid(DataTable dtTimeLog)
        {
            StringBuilder sbPid = new StringBuilder();

            for (int i = 0; i < dtTimeLog.Rows.Count; i++)
            {
                // Each row adds a leading comma followed by its id, so rows 5 and 7 give ",5,7"
                // and an empty table gives "".
                sbPid.Append("," + dtTimeLog.Rows[i]["Timelog_pid"]);
            }
            // Callers must trim the leading comma before using the text in an IN list, as
            // TimeLogInsertData does.
            return sbPid.ToString();
        }

    }
}
