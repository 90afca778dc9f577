/*
 * Keeps a local SQL Server Compact store in step with a remote HTTP endpoint in both directions.
 * PostMe posts local user info as XML and reads back a DataSet with an inline schema. For each
 * returned table it calls getDifferentRecords, which compares the table with the local one and
 * builds INSERT, UPDATE and DELETE script text for Sqlce. It then runs follow-up fixes for company
 * and employee tables. postTimeLog uploads up to 500 pending time-log rows and records them
 * locally when the reply starts with a positive count. Both entry points write to the shared
 * instance fields hash, dt, XMLformat and result.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Data;
using System.IO;
using System.Threading;
using System.Collections.Specialized;
using System.Collections;
using System.Data.SqlServerCe;


namespace Sync_WebRequest
{
    public class WebRequestServer
    {
        /// <summary>
        /// PostMe runs hold lockObject_Masters and postTimeLog runs hold lockObject_TimeLog, so one
        /// download and one upload can be in progress at the same moment.
        /// </summary>
        public object lockObject_Masters = new object();
        public object lockObject_TimeLog = new object();
        public int a;
        /// <summary>
        /// Full local DataSet, read again on every pass of PostMe's table loop.
        /// </summary>
        public DataSet dslocal = new DataSet();
        /// <summary>
        /// Holds the last table read from Sqlce: the user info posted by PostMe, or the pending
        /// time-log batch in postTimeLog.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// The local table being compared in PostMe's loop. It is also sent as "dtLocalTL" before
        /// that loop, so a first run sends the empty table and later runs send the last table left
        /// by the previous run.
        /// </summary>
        public DataTable dtLocal = new DataTable();
        /// <summary>
        /// Kept as fields so that postTimeLog's finally block can close them even when reading the
        /// reply throws.
        /// </summary>
        public HttpWebResponse response;
        public StreamReader reader;
        DataSet ds = new DataSet();
        /// <summary>
        /// Name of the first column whose name contains "pid". getDifferentRecords uses it as the
        /// row key when matching server rows to local rows.
        /// </summary>
        public string scolumnname = "";
        public string tcolumnname = "";
        /// <summary>
        /// Receives the out value of most Sqlce calls and is overwritten by each of them.
        /// </summary>
        public string result = "";
        public string output = "";
        public string ConnString = "";
        public string XMLformat = "";
        /// <summary>
        /// Key column found by ReadDataFromGrid and ReadUpdateDataFromGrid before they filter the
        /// server table.
        /// </summary>
        public string rowId = "";
        public string queryResult = "";
        public string TableName = "";
        public string ColumnName = "";
        public string ColumnValue = "";
        public string sql = "";
        /// <summary>
        /// WHERE text for generated UPDATE and DELETE statements. It changes only when a "_pid"
        /// piece is found, so otherwise it keeps the value from the previous row.
        /// </summary>
        public string sqlWhere = "";
        AutoManualDowload automanual = new AutoManualDowload();
        /// <summary>
        /// Request dictionary passed to Sqlce, where "Type" selects the operation. Keys are never
        /// removed, so values set by one call are still present in later calls.
        /// </summary>
        public HybridDictionary hash = new HybridDictionary();
        private AutoResetEvent _aRE = new AutoResetEvent(false);

        public delegate void LogHandler(String message);

        /// <summary>
        /// File that postTimeLog passes to TestWorking for its trace lines.
        /// </summary>
        public string TestPath = @"C:\EvnolixTest\TestTimeAttendance.txt";

        /// <summary>
        /// Appends "timestamp message" plus a newline to the file at TestPath, first creating the
        /// parent folder if it is missing. Every exception is swallowed, so a failed trace never
        /// interrupts the caller.
        /// </summary>
        public static void TestWorking(string TestPath, string Message)
        {
            string line = DateTime.Now + " " + Message + Environment.NewLine;
            try
            {

                // A DirectoryInfo is built over the file path only to reach its Parent. For
                // example, a path "X:\a\b.txt" gives the folder "X:\a", which must exist before
                // the append.
                DirectoryInfo TestTextInfoDir = new DirectoryInfo(TestPath);


                System.IO.DirectoryInfo Dir = new System.IO.DirectoryInfo((TestTextInfoDir.Parent).FullName);
                //check if folder exists

                if (!Dir.Exists)
                {
                    System.IO.Directory.CreateDirectory((TestTextInfoDir.Parent).FullName);
                }
                // AppendAllText creates the file when it does not exist yet.
                File.AppendAllText(TestPath, line);
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// The sender's ToString must read "URL|CompanyCode|DBCode" with an optional
        /// "|MachineType". The method posts the local user info, applies any server DataSet in the
        /// reply table by table, then deletes old time logs for DBCode. Every failure ends up in
        /// the outer catch or in the per-table catch and is written to LogMsg and the event log.
        /// </summary>
        public void PostMe(object sender, EventArgs e)
        {
            lock (lockObject_Masters)
            {
                try
                {
                    // Starts a fresh log text for this run, whereas postTimeLog appends to what is
                    // already there.
                    LogMsg.Message = "";
                    LogMsg.Message = LogMsg.Message + Environment.NewLine + Environment.NewLine;
                    LogMsg.Message = LogMsg.Message + "Started at " + DateTime.Now + Environment.NewLine;

                    string value = sender.ToString();
                    // For example, "url|7|9|Debug" splits into four parts. Fewer than three parts
                    // throws IndexOutOfRangeException at the indexing below, which the outer catch
                    // logs.
                    string[] splittedvalue = value.Split('|');

                    string URL = "";
                    string CompanyCode = "";
                    string DBCode = "";
                    string MachineType = "";
                    string requestBody = "";
                    XMLformat = "";
                    
                    // The rows returned for "GetUserInfo" become the XML in the request body.
                    hash["Type"] = "GetUserInfo";
                    dt = Sqlce.SelectData(hash, out queryResult);
                    XMLformat = ConvertDataTableToXML(dt);
                    // With two or three parts there is no machine type, so the body ends "XML,7".
                    // With four or more parts the fourth is appended, giving "XML,7,Debug".
                    if (splittedvalue.Length <= 3)
                    {
                        URL = splittedvalue[0];
                        // The match ignores case, so a URL that already carries "version=2.0" in
                        // any casing is left unchanged.
                        if (!URL.ToLower().Contains("version=2.0"))
                        {
                            URL = URL + "?version=2.0";
                        }
                        CompanyCode = splittedvalue[1];
                        DBCode = splittedvalue[2];
                        // The body is the local table name, then '|', the XML, ',' and the company
                        // code.
                        requestBody = "tbl_TA_hardware|" + XMLformat + "," + CompanyCode;

                    }
                    else
                    {
                        URL = splittedvalue[0];
                        if (!URL.ToLower().Contains("version=2.0"))
                        {
                            URL = URL + "?version=2.0";
                        }
                        CompanyCode = splittedvalue[1];
                        DBCode = splittedvalue[2];
                        MachineType = splittedvalue[3];
                        requestBody = "tbl_TA_hardware|" + XMLformat + "," + CompanyCode + "," + MachineType;
                    }

                    int index = 0;
                    // ContentLength has to be set before GetRequestStream is called, and the
                    // stream is closed before GetResponse so the whole body is sent first.
                    HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
                    req.Method = "Post";
                    req.Credentials = CredentialCache.DefaultCredentials;

                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(requestBody);
                    req.ContentLength = bytes.Length;

                    Stream os = req.GetRequestStream();
                    os.Write(bytes, 0, bytes.Length);
                    os.Close();

                    // For error status codes GetResponse throws WebException, which goes to the
                    // outer catch.
                    HttpWebResponse webResponse = (HttpWebResponse)req.GetResponse();

                    StreamReader responseReader = new StreamReader(webResponse.GetResponseStream());
                    string newdata = responseReader.ReadToEnd();
                    responseReader.Close();
                    webResponse.Close();
                    // The reply may hold free text followed by one DataSet. A closing tag found at
                    // an index above zero is treated as a DataSet reply; anything else counts as
                    // failure.
                    index = newdata.IndexOf("</NewDataSet>");

                    if (index > 0)
                    {

                        // Before any table is applied, the posted user rows and the current
                        // dtLocal are handed to Sqlce under "UpdateUserInfo".
                        hash["Type"] = "UpdateUserInfo";
                        hash["dtUserInfo"] = dt;
                        hash["dtLocalTL"] = dtLocal;

                        Sqlce.UpdateData(hash, out result);

                        // The 13 added to index is the length of "</NewDataSet>", so the cut runs
                        // from the opening tag through the last character of the closing tag. For
                        // example, with the opening tag at 10 and the closing tag at 50, the
                        // length is 50+13-10=53, covering characters 10 to 62. A missing opening
                        // tag gives -1 and Substring throws.
                        string serverXml = newdata.Substring(newdata.IndexOf("<NewDataSet>"), (index + 13) - newdata.IndexOf("<NewDataSet>"));
                        _aRE = new AutoResetEvent(false);
                        DataSet NewServerDataSet = new DataSet();
                        // ReadSchema applies the inline schema, so columns get the types the
                        // server declared and not plain strings.
                        NewServerDataSet.ReadXml(new StringReader(serverXml), XmlReadMode.ReadSchema);
                        if (!C.IsEmpty(NewServerDataSet))
                        {

                            // Server table i is paired with local table i by position. Both sets
                            // must list their tables in the same order. A server set with more
                            // tables throws at dslocal.Tables[i], which sits outside the inner try
                            // and so ends the whole loop.
                            for (int i = 0; i < NewServerDataSet.Tables.Count; i++)
                            {
                                DataTable ResultDataTable = NewServerDataSet.Tables[NewServerDataSet.Tables[i].TableName];
                                hash["Type"] = "DataSet";
                                // The local DataSet is read again on every pass rather than once
                                // before the loop.
                                dslocal = Sqlce.SelectDataSet(hash, out result);

                                dtLocal = dslocal.Tables[dslocal.Tables[i].TableName];
                                // "TABLE" is reset for every other table so the "Hardware" mark
                                // does not carry over. "Type" is "DataSet" here, so
                                // getDifferentRecords takes its non-TimeLog branch.
                                if (dtLocal.TableName == "tbl_TA_hardware")
                                {
                                    hash["TABLE"] = "Hardware";
                                }
                                else
                                {
                                    hash["TABLE"] = "";
                                }
                                // A failure while applying one table is logged, and the loop moves
                                // on to the next table.
                                try
                                {
                                    getDifferentRecords(dtLocal, ResultDataTable, hash);
                                    // Follow-up fixes run only after a company table or employee
                                    // table has been applied; the name check ignores case.
                                    if (dtLocal.TableName.ToLower() == "tbl_company")
                                    {
                                        CreateAdminUsersForCompanies();
                                    }
                                    if (dtLocal.TableName.ToLower() == "tbl_employee")
                                    {
                                        UpdateEmployee_fid();
                                    }

                                    LogMsg.Message = LogMsg.Message + "Successfully Data Download from " + dtLocal.ToString() + Environment.NewLine;

                                }
                                catch (Exception ex)
                                {
                                    automanual.WriteEventlog("Web Request Server ...PostMe.." + ex.Message);
                                }
                            }
                            automanual.WriteEventlog("Successfully Data Downloaded from EasyPay");
                            // DBCode from the sender string is what gets passed as the company id
                            // for the delete.
                            DeleteOldTimeLog(DBCode);
                        }
                        else
                        {
                            // The text before "<NewDataSet>" is taken as the server's message and
                            // added to the log.
                            LogMsg.Message = LogMsg.Message + Environment.NewLine + newdata.Substring(0, newdata.IndexOf("<NewDataSet>")) + Environment.NewLine;
                            LogMsg.Message = LogMsg.Message + " Failed to updated database. Please make sure the Database code are correct. ";
                            automanual.WriteEventlog("Error At PostMe Web Request Server :");
                        }
                    }
                    else
                    {
                        LogMsg.Message = LogMsg.Message + " Failed to updated database. Please make sure the Database code are correct. ";

                    }
                    // In Debug mode the full request body and raw reply are added to the log. Both
                    // timestamps are taken here, after the exchange has finished.
                    if (MachineType == "Debug")
                    {
                        LogMsg.Message = LogMsg.Message + Environment.NewLine;
                        LogMsg.Message = LogMsg.Message + "Request sent at " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss tt") + " Type: " + requestBody + Environment.NewLine;
                        LogMsg.Message = LogMsg.Message + "Response received at " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss tt") + " Type " + newdata + Environment.NewLine + Environment.NewLine;
                    }
                }
                catch (Exception ex)
                {
                    // Network errors, parse errors and a short sender string all end here with the
                    // full exception text in the log.
                    LogMsg.Message = LogMsg.Message + "+" + ex + " / Server not found______";
                    automanual.WriteEventlog(ex.Message);
                }
            }
        }

        /// <summary>
        /// Uses its own local dictionary, so the shared hash is left untouched. The outcome goes to
        /// queryResult.
        /// </summary>
        private void DeleteOldTimeLog(string companyid)
        {
            HybridDictionary hash = new HybridDictionary();
            hash["Type"] = "DeleteOldTimeLog";
            hash["CompanyId"] = companyid;
            Sqlce.DeleteData(hash, out queryResult);
        }

        /// <summary>
        /// Fills employee_fid and company_fid on time-log rows that lack them, matching on
        /// employeedevicecode against the employee rows. It then clears both ids on rows not yet
        /// uploaded whose device code no longer exists in tbl_employee.
        /// </summary>
        private void UpdateEmployee_fid()
        {
            try
            {
                HybridDictionary hash = new HybridDictionary();
                hash["Type"] = "TimeLogWithoutEmployeeFid";
                DataSet ds = Sqlce.SelectAdminDataSet(hash, out queryResult);
                DataTable timeLogsWithoutEmployee = ds.Tables[0];
                DataTable employee = ds.Tables[1];
                // previousDeviceCode skips a code equal to the one just handled. For codes A,A,B,A
                // it updates for A, B, then A again. The WHERE only matches rows whose
                // employee_fid is null or 0, so the repeat changes nothing unless the employee_pid
                // it wrote was 0.
                string previousDeviceCode = "";
                string empdevicecode = "";
                // One connection is opened and shared by all the updates and the final reset.
                SqlCeConnection MyConn = new SqlCeConnection(AppManager.ConnectionString);
                MyConn.Open();
                for (int i = 0; i < timeLogsWithoutEmployee.Rows.Count; i++)
                {
                    
                    empdevicecode = C.Str(timeLogsWithoutEmployee.Rows[i]["employeedevicecode"]);
                    if (empdevicecode != previousDeviceCode)
                    {
                        // The code is put between quotes in the filter, and the first matching
                        // employee row supplies both ids.
                        employee.DefaultView.RowFilter = "employeedevicecode='" + empdevicecode + "'";
                        if (employee.DefaultView.Count > 0)
                        {
                            int employee_pid = C.Int(employee.DefaultView[0]["employee_pid"]);
                            int company_fid = C.Int(employee.DefaultView[0]["company_fid"]);
                            // COALESCE turns a null employee_fid into 0, so rows that are null and
                            // rows that hold 0 are both filled.
                            using (SqlCeCommand objcmd = new SqlCeCommand("update tbl_ta_timelog set employee_fid=@_employee_fid,company_fid=@_company_fid where COALESCE(tbl_ta_timelog.employee_fid,0)=0 and employeedevicecode=@_employeedevicecode;", MyConn))
                            {
                                objcmd.Parameters.Add(new SqlCeParameter("@_employee_fid", SqlDbType.BigInt));
                                objcmd.Parameters.Add(new SqlCeParameter("@_company_fid", SqlDbType.BigInt));
                                objcmd.Parameters.Add(new SqlCeParameter("@_employeedevicecode", SqlDbType.NVarChar));
                                objcmd.Prepare();


                                objcmd.Parameters["@_employee_fid"].Value = employee_pid;
                                objcmd.Parameters["@_company_fid"].Value = company_fid;
                                objcmd.Parameters["@_employeedevicecode"].Value = empdevicecode;
                                objcmd.ExecuteNonQuery();
                            }
                        }
                    }
                    previousDeviceCode = empdevicecode;
                }
                {
                    // The uploded=0 condition limits the reset to rows not yet sent to the server.
                    SqlCeCommand objcmd = new SqlCeCommand("update tbl_ta_timelog set company_fid=null, employee_fid=null where employeedevicecode not in(select employeedevicecode from tbl_employee) and uploded=0", MyConn);
                    objcmd.ExecuteNonQuery();
                    MyConn.Close();
                }
            }
            catch (Exception ex)
            {
                automanual.WriteEventlog("UpdateEmployee_fid Method: " + ex.Message);
            }
        }

        /// <summary>
        /// For every company row that has no appuser row with company_fid equal to its pid and
        /// loginusername 'admin', inserts a tbl_user row named "admin" with a fixed password. A new
        /// connection is opened for each insert.
        /// </summary>
        private void CreateAdminUsersForCompanies()
        {
            try
            {
                HybridDictionary hash = new HybridDictionary();
                hash["Type"] = "AdminDataSet";
                DataSet ds = Sqlce.SelectAdminDataSet(hash, out queryResult);
                DataTable company =ds.Tables[0];
                DataTable appuser = ds.Tables[1];
                int company_pid = 0;
                for (int i = 0; i < company.Rows.Count; i++)
                {
                    company_pid = C.Int( company.Rows[i]["company_pid"]);
                    // For company_pid 5 the filter is "company_fid=5 and loginusername='admin'".
                    // The appuser table is not updated after an insert.
                    appuser.DefaultView.RowFilter = "company_fid=" + company_pid + " and loginusername='admin'";
                    if (appuser.DefaultView.Count == 0)
                    {
                        using (SqlCeConnection MyConn = new SqlCeConnection(AppManager.ConnectionString))
                        {
                            MyConn.Open();
                            using (SqlCeCommand objcmd = new SqlCeCommand("INSERT INTO tbl_user (company_fid,loginusername,loginpassword) Values (@_companyid,@_loginusername,@_loginpassword)", MyConn))
                            {
                                objcmd.Parameters.Add(new SqlCeParameter("@_companyid",SqlDbType.BigInt));
                                objcmd.Parameters.Add(new SqlCeParameter("@_loginusername", SqlDbType.NVarChar));
                                objcmd.Parameters.Add(new SqlCeParameter("@_loginpassword", SqlDbType.NVarChar));
                                objcmd.Prepare();

                                objcmd.Parameters["@_companyid"].Value = company_pid;
                                objcmd.Parameters["@_loginusername"].Value = "admin";
                                objcmd.Parameters["@_loginpassword"].Value = "123";
                                objcmd.ExecuteNonQuery();
                            }
                            MyConn.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                automanual.WriteEventlog("CreateAdminUsersForCompanies Method: " + ex.Message);
            }
        }
        /// <summary>
        /// Finds rows that differ between a local table and a server table with the same column
        /// layout. For the "TimeLog" type, the unmatched local rows go to TimeLogInsertData. For
        /// other types it builds UPDATE text for changed keys and INSERT text for new keys, runs
        /// both in one Sqlce call, then deletes local keys missing on the server.
        /// </summary>
        public void getDifferentRecords(DataTable LocalDataTable, DataTable ServerDataTable, object o)
        {
            try
            {
                HybridDictionary hash = new HybridDictionary();
                DataTable ResultDataTable_Local = new DataTable("ResultDataTable_Local");
                DataTable ResultDataTable_Server = new DataTable("ResultDataTable_Server");

                using (DataSet ds = new DataSet())
                {
                    DataTableCollection dtc = ds.Tables;

                    // Copies are added because a DataTable can belong to only one DataSet, and
                    // LocalDataTable already belongs to dslocal. The originals are not altered by
                    // the relations.
                    dtc.AddRange(new DataTable[] { LocalDataTable.Copy(), ServerDataTable.Copy() });

                    DataColumn[] keyColumn = null;

                    HybridDictionary hashTemp = (HybridDictionary)o;
                    // For "TimeLog" the last local column is left out of the match, so rows that
                    // differ only in that column still count as equal.
                    if (C.Str(hashTemp["Type"]) == "TimeLog")
                    {
                        keyColumn = new DataColumn[ds.Tables[0].Columns.Count - 1];
                    }
                    else
                    {
                        keyColumn = new DataColumn[ds.Tables[0].Columns.Count];
                    }
                    for (int i = 0; i < keyColumn.Length; i++)
                    {
                        keyColumn[i] = ds.Tables[0].Columns[i];
                    }


                    DataColumn[] foreignKeyColumn = new DataColumn[ds.Tables[1].Columns.Count];
                    for (int i = 0; i < foreignKeyColumn.Length; i++)
                    {
                        foreignKeyColumn[i] = ds.Tables[1].Columns[i];
                    }

                    // DataRelation needs the same number of columns of matching types on both
                    // sides, so the tables must line up column by column. With createConstraints
                    // false, no unique key is imposed on either copy, so duplicate rows are
                    // allowed. Child rows are the rows equal in every related column.
                    DataRelation relation = new DataRelation(string.Empty, keyColumn, foreignKeyColumn, false);
                    ds.Relations.Add(relation);

                    DataRelation relation1 = new DataRelation(string.Empty, foreignKeyColumn, keyColumn, false);
                    ds.Relations.Add(relation1);

                    // Both result tables take the local schema, so server rows are loaded into
                    // local columns by position through ItemArray.
                    ResultDataTable_Local = LocalDataTable.Clone();
                    ResultDataTable_Server = LocalDataTable.Clone();

                    // BeginLoadData turns off notifications, index upkeep and constraints until
                    // EndLoadData.
                    ResultDataTable_Local.BeginLoadData();
                    ResultDataTable_Server.BeginLoadData();

                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        DataRow[] childRows = row.GetChildRows(relation);
                        if (childRows == null || childRows.Length == 0)
                        {
                            // A local row with no identical server row is a new or changed local
                            // record.
                            ResultDataTable_Local.LoadDataRow(row.ItemArray, true);
                        }
                    }

                    foreach (DataRow row in ds.Tables[1].Rows)
                    {
                        DataRow[] childRows1 = row.GetChildRows(relation1);
                        if (childRows1 == null || childRows1.Length == 0)
                        {
                            // A server row with no identical local row is a new or changed server
                            // record.
                            ResultDataTable_Server.LoadDataRow(row.ItemArray, true);
                        }
                    }

                    ResultDataTable_Local.EndLoadData();
                    ResultDataTable_Server.EndLoadData();

                    scolumnname = "";
                    tcolumnname = "";
                    TableName = "";
                    ColumnName = "";
                    ColumnValue = "";

                    StringBuilder sbUpdate = new StringBuilder();
                    StringBuilder sbInsert = new StringBuilder();
                    StringBuilder sbDelete = new StringBuilder();
                    ArrayList columns = new ArrayList();
                    for (int i = 0; i < ResultDataTable_Local.Columns.Count; i++)
                    {
                        columns.Add(ResultDataTable_Local.Columns[i]);
                    }
                    // Takes the first column whose name contains "pid". If no column has one, the
                    // loop ends on the last column.
                    for (int i = 0; i < columns.Count; i++)
                    {
                        scolumnname = C.Str(columns[i]);
                        if (scolumnname.Contains("pid"))
                        {
                            break;
                        }
                    }
                    if (C.Str(hashTemp["Type"]) == "TimeLog")
                    {

                        for (int i = 0; i < columns.Count; i++)
                        {
                            tcolumnname = C.Str(columns[i]);
                            if (tcolumnname.Contains("employee"))
                            {
                                break;
                            }
                        }

                        // Only the unmatched local rows are passed, together with ConnString.
                        output = "";
                        hash["Type"] = "Insert";
                        hash["TblTimeLog"] = ResultDataTable_Local;
                        hash["ConnString"] = C.Str(ConnString);
                        output = Sqlce.TimeLogInsertData(hash, out result);

                    }
                    else
                    {
                        for (int j = 0; j < ResultDataTable_Server.Rows.Count; j++)
                        {
                            // The key value is put into the filter as it stands, so a numeric key
                            // gives text such as "employee_pid= 12". Only changed local rows are
                            // searched.
                            DataRow[] dr = ResultDataTable_Local.Select(scolumnname + "= " + ResultDataTable_Server.Rows[j][scolumnname]);
                            try
                            {
                                // A key found on both sides means the same record with different
                                // values, so it becomes a candidate UPDATE. A key found only on
                                // the server becomes an INSERT.
                                if (dr.Length > 0)
                                {
                                    // Values are compared in their string form. Differences only
                                    // in enabledisable or uploded never trigger an update. The
                                    // server result table is a clone of the local schema, so the
                                    // Contains check holds for every local column.
                                    DataRow[] dr1 = LocalDataTable.Select(scolumnname + "= " + ResultDataTable_Server.Rows[j][scolumnname]);

                                    bool isChanged = false;
                                    for (int k = 0; k < LocalDataTable.Columns.Count; k++)
                                    {
                                        string comnname = LocalDataTable.Columns[k].ColumnName;

                                        if (ResultDataTable_Server.Columns.Contains(comnname))
                                            if (comnname.ToUpper() != "enabledisable".ToUpper() && comnname.ToUpper() != "uploded".ToUpper())
                                            {
                                                if (C.Str(dr1[0][comnname]) != C.Str(ResultDataTable_Server.Rows[j][comnname]))
                                                {
                                                    isChanged = true;
                                                }
                                            }
                                    }
                                    if (isChanged == true)
                                    {
                                        output = "";
                                        string sqlUpdate = "";
                                        ColumnName = "";
                                        ColumnValue = "";
                                        hash["Type"] = "Update";
                                        string[] gridData;

                                        // Gives "column=value" pieces for the server row with this
                                        // key. For example,
                                        // ["employee_pid=12","fname='A'","dept=3"] joins to
                                        // "employee_pid=12,fname='A',dept=3".
                                        gridData = ReadUpdateDataFromGrid(columns, ResultDataTable_Server, C.Int(ResultDataTable_Server.Rows[j][scolumnname]));

                                        hash["GridData"] = gridData;

                                        for (int i = 0; i < gridData.Length; i++)
                                        {
                                            ColumnValue = ColumnValue + gridData[i].Trim() + ",";
                                        }
                                        if (ColumnValue.Length > 1)
                                        {
                                            ColumnValue = ColumnValue.Substring(0, ColumnValue.Length - 1);
                                        }
                                        // The first piece containing "_pid" becomes the WHERE. In
                                        // the example it is "employee_pid=12", which is removed
                                        // from the SET together with its trailing comma, leaving
                                        // "fname='A',dept=3".
                                        if (ColumnValue.Contains("_pid"))
                                        {
                                            string[] parts = ColumnValue.Split(',');
                                            for (int i = 0; i < parts.Length; i++)
                                            {
                                                sqlWhere = parts[i].Trim();
                                                if (sqlWhere.Contains("_pid"))
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                        // Every occurrence of the text "null" is replaced by two
                                        // single quotes, which turns null values into empty
                                        // strings.
                                        string setValues = ColumnValue.Replace(sqlWhere + ",", "").Replace("null", "''");
                                        string setClause = setValues.TrimStart(',');
                                        sqlUpdate = sqlUpdate + "UPDATE " + ResultDataTable_Server.TableName + " SET " + setClause + " WHERE " + sqlWhere + ";";
                                        sbUpdate.Append(sqlUpdate);
                                    }
                                }
                                else
                                {
                                    output = "";
                                    string sqlInsert = "";
                                    ColumnName = "";
                                    ColumnValue = "";
                                    hash["Type"] = "Insert";
                                    string[] gridData;
                                    string[] columnNames;
                                    // Values and names come back in the same column order. For
                                    // example, the result is "INSERT INTO
                                    // tbl(employee_pid,fname)Values(12,'A');".
                                    gridData = ReadDataFromGrid(columns, ResultDataTable_Server, C.Int(ResultDataTable_Server.Rows[j][scolumnname]));
                                    columnNames = ReadDataFromTable(columns);
                                    hash["GridData"] = gridData;
                                    hash["HashData"] = columnNames;
                                    for (int i = 0; i < gridData.Length; i++)
                                    {
                                        ColumnValue = ColumnValue + gridData[i].Trim() + ",";
                                    }
                                    if (ColumnValue.Length > 1)
                                    {
                                        ColumnValue = ColumnValue.Substring(0, ColumnValue.Length - 1);
                                    }
                                    for (int i = 0; i < columnNames.Length; i++)
                                    { 
                                        ColumnName = ColumnName + columnNames[i].Trim() + ",";
                                    }
                                    if (ColumnName.Length > 1)
                                    {
                                        ColumnName = ColumnName.Substring(0, ColumnName.Length - 1);
                                    }

                                    string values = ColumnValue.Replace("null", "''");
                                    sqlInsert = sqlInsert + "INSERT INTO " + ResultDataTable_Server.TableName + "(" + ColumnName + ")Values(" + values + ");";
                                    sbInsert.Append(sqlInsert);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // All updates and inserts go to Sqlce in a single call, and this happens
                        // before any delete is built.
                        hash["Type"] = "Update";
                        hash["UpdataData"] = sbUpdate.ToString();
                        hash["InsertData"] = sbInsert.ToString();
                        output = Sqlce.UpdateData(hash, out result);
                        // An unmatched local row whose key is absent from the unmatched server
                        // rows no longer exists on the server. For example, local key 7 gives
                        // "Delete from tbl where employee_pid=7;".
                        for (int j = 0; j < ResultDataTable_Local.Rows.Count; j++)
                        {
                            DataRow[] dr = ResultDataTable_Server.Select(scolumnname + "= " + ResultDataTable_Local.Rows[j][scolumnname]);
                            if (dr.Length <= 0)
                            {
                                output = "";
                                string sqlDelete = "";
                                result = "";
                                TableName = "";
                                ColumnName = "";
                                ColumnValue = "";
                                sql = "";
                                hash["Type"] = "Delete";
                                string[] columnNames;
                                columnNames = ReadDataFromTable(columns);
                                hash["HashData"] = columnNames;
                                for (int i = 0; i < columnNames.Length; i++)
                                {
                                        ColumnName = ColumnName + columnNames[i].Trim() + ",";
                                }
                                if (ColumnName.Length > 1)
                                {
                                    ColumnName = ColumnName.Substring(0, ColumnName.Length - 1);
                                }

                                // The WHERE column is the first name containing "_pid", but the
                                // value comes from scolumnname, the first name containing "pid".
                                if (ColumnName.Contains("_pid"))
                                {
                                    sqlWhere = "";
                                    string[] parts = ColumnName.Split(',');
                                    for (int i = 0; i < parts.Length; i++)
                                    {
                                        sqlWhere = parts[i].Trim();
                                        if (sqlWhere.Contains("_pid"))
                                        {
                                            break;
                                        }
                                    }
                                }

                                sqlDelete = sqlDelete + "Delete from " + ResultDataTable_Server.TableName + " where " + sqlWhere + "=" + ResultDataTable_Local.Rows[j][scolumnname].ToString() + ";";
                                sbDelete.Append(sqlDelete);
                            }
                        }
                        // All deletes run together in one call, after the updates and inserts.
                        hash["Type"] = "Delete";
                        hash["DeleteData"] = sbDelete.ToString();
                        output = Sqlce.DeleteData(hash, out result);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error logs its message, and the remaining steps of the comparison are not
                // done.
                automanual.WriteEventlog("getDifferentRecords Method :" + ex.Message);
            }
        }
        /// <summary>
        /// Filters the server table's DefaultView to the row whose first "pid" column equals Id and
        /// returns one SQL literal per column. Columns whose names contain "pid" or "fid" are
        /// written as numbers, and the four name columns are quoted with embedded quotes doubled.
        /// For example, it's becomes 'it''s'. If no row matches, DefaultView[0] throws.
        /// </summary>
        public string[] ReadDataFromGrid(ArrayList columns, DataTable ResultDataTableServer, int Id)
        {
            rowId = "";
            for (int i = 0; i < columns.Count; i++)
            {
                rowId = C.Str(columns[i]);
                if (rowId.Contains("pid"))
                {
                    break;
                }
            }
            // The RowFilter stays on the table's DefaultView after this method returns.
            ResultDataTableServer.DefaultView.RowFilter = rowId + "=" + Id;
            string[] data = new string[columns.Count];
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < columns.Count; i++)
            {
                sb.Length = 0;
                if (columns[i].ToString().Contains("pid") || columns[i].ToString().Contains("fid"))
                {
                    sb.Append(C.Int(ResultDataTableServer.DefaultView[0][C.Str(columns[i])]));
                }
                else if (C.Str(columns[i]) == "fname" || C.Str(columns[i]) == "mname" || C.Str(columns[i]) == "lname" || C.Str(columns[i]) == "departmentname")
                {
                    string name = "'" + C.Str(ResultDataTableServer.DefaultView[0][C.Str(columns[i])]).Replace("'", "''") + "'";
                    sb.Append(name);
                }
                else
                {
                    sb.Append(C.DBStr(ResultDataTableServer.DefaultView[0][C.Str(columns[i])]));
                }
                data[i] = sb.ToString();
            }
            return data;
        }
        /// <summary>
        /// Returns the column names as strings in column order, matching the value order from
        /// ReadDataFromGrid.
        /// </summary>
        public string[] ReadDataFromTable(ArrayList columns)
        {
            string[] data = new string[columns.Count];
            StringBuilder sb1 = new StringBuilder();

            for (int i = 0; i < columns.Count; i++)
            {
                sb1.Length = 0;
                sb1.Append(columns[i]);
                data[i] = sb1.ToString();
            }
            return data;
        }
        /// <summary>
        /// Same row lookup as ReadDataFromGrid, but returns "column=value" pieces. Here name
        /// columns have single quotes replaced by spaces instead of doubled, so it's becomes
        /// fname='it s', and pid and fid columns get no special handling.
        /// </summary>
        public string[] ReadUpdateDataFromGrid(ArrayList columns, DataTable ResultDataTableServer, int Id)
        {
            rowId = "";
            for (int i = 0; i < columns.Count; i++)
            {
                rowId = C.Str(columns[i]);
                if (rowId.Contains("pid"))
                {
                    break;
                }
            }
            ResultDataTableServer.DefaultView.RowFilter = rowId + "=" + Id;
            string[] data = new string[columns.Count];

            StringBuilder sb1 = new StringBuilder();
            for (int i = 0; i < columns.Count; i++)
            {
                sb1.Length = 0;
                if (C.Str(columns[i]) == "fname" || C.Str(columns[i]) == "mname" || C.Str(columns[i]) == "lname" || C.Str(columns[i]) == "departmentname")
                {
                    string name = "'" + C.Str(ResultDataTableServer.DefaultView[0][C.Str(columns[i])]).Replace("'", " ") + "'"; // replace to spaces
                    sb1.Append(C.Str(columns[i]) + "=" + name);
                }
                else
                {
                    sb1.Append(C.Str(columns[i]) + "=" + C.DBStr(ResultDataTableServer.DefaultView[0][C.Str(columns[i])]));
                }
                data[i] = sb1.ToString();
            }
            return data;
        }

        /// <summary>
        /// The sender string must hold at least "URL|CompanyCode"; this URL gets no version query.
        /// Each run sends one batch of pending time logs and, when the server reports a positive
        /// count, passes the same batch to TimeLogInsertData.
        /// </summary>
        public void postTimeLog(object sender, EventArgs e)
        {
            lock (lockObject_TimeLog)
            {

                int i = 0;
                string localResult = "";
                try
                {
                    LogMsg.Message = LogMsg.Message + Environment.NewLine + Environment.NewLine;
                    LogMsg.Message = LogMsg.Message + "Started at " + DateTime.Now.ToString() + Environment.NewLine;
                    i = i + 1;

                    string value = sender.ToString();
                    string[] splittedvalue = value.Split('|');

                    string URL = splittedvalue[0];
                    string CompanyCode = splittedvalue[1];
                    XMLformat = "";
                    hash["Type"] = "TimeLog_server";
                    dt = Sqlce.SelectData(hash, out result);
                    DataTable firstRows = dt.Clone();
                    firstRows.Clear();

                    // The batch is capped at 500 rows. With 1200 pending rows, the first 500 are
                    // sent and the rest wait for later runs.
                    if (dt.Rows.Count >= 500)
                    {
                        for (int j = 0; j < 500; j++)
                        {
                            firstRows.ImportRow(dt.Rows[j]);
                        }
                        dt.Rows.Clear();
                        dt = firstRows;
                    }

                    if (dt.Rows.Count > 0)
                    {
                        XMLformat = ConvertDataTableToXML(dt);

                        string requestBody = "";
                        // A fourth part is appended when present; a third part is not sent.
                        if (splittedvalue.Length <= 3)
                        {
                            requestBody = XMLformat + "," + CompanyCode;
                        }
                        else
                        {
                            requestBody = XMLformat + "," + CompanyCode + "," + splittedvalue[3];
                        }

                        HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
                        req.Method = "Post";
                        req.Credentials = CredentialCache.DefaultCredentials;

                        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(requestBody);
                        req.ContentLength = bytes.Length;

                        Stream os = req.GetRequestStream();
                        os.Write(bytes, 0, bytes.Length);
                        os.Close();

                        response = (HttpWebResponse)req.GetResponse();
                        reader = new StreamReader(response.GetResponseStream());
                        string newdata = reader.ReadToEnd();
                        // Check whole response errors
                        string acceptedCount = newdata.Substring(0, 5).Trim();
                        TestWorking(TestPath, "Value from Server :" + acceptedCount);
                        if (C.Int(acceptedCount) > 0)
                        {
                            //  Update the local database recordss           
                            hash["Type"] = "Insert";
                            // The whole sent batch is recorded locally, not just the number of
                            // rows the server reported.
                            hash["dtLocalTL"] = dt;
                            localResult = "-1";
                            int attempt = 0;
                            // Local recording is tried up to three times while it reports "-1".
                            // For results -1, -1, 5 the loop ends with attempt 3.
                            while (localResult == "-1" && attempt < 3)
                            {
                                attempt += 1;
                                Sqlce.TimeLogInsertData(hash, out localResult);
                                if (localResult != "-1")
                                    break;
                            }

                            LogMsg.Message = LogMsg.Message + " __ " + acceptedCount + " Remote & (" + localResult + " Local in attempt " + attempt + ") Timelog record updated.";
                            automanual.WriteEventlog(" __ " + acceptedCount + " Remote & (" + localResult + " Local) Timelog record updated.");
                        }
                        else
                        {
                            LogMsg.Message = LogMsg.Message + " Failed to update database.";
                            automanual.WriteEventlog("Failed to update database.");
                        }
                    }
                    else
                    {
                        // When nothing is pending, no request is made and only a note is logged.
                        if (i == 1 && dt.Rows.Count == 0)
                        {
                            LogMsg.Message = LogMsg.Message + " There is no new record to update TimeLog.";
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogMsg.Message = LogMsg.Message = " Failed to updated database. Please make sure the Database code are correct. " + ex.ToString();
                    automanual.WriteEventlog("Error in PostTimeLog " + ex.Message);
                }
                finally
                {
                    // The response and reader are held in fields so they can be closed here on
                    // both success and failure.
                    if (response != null) response.Close();
                    if (reader != null) reader.Close();
                }
            }
        }
        /// <summary>
        /// Merges the table into a new DataSet with its key and renames each table "Table" plus its
        /// index with every "0" removed, so index 0 gives "Table". It then writes every column as
        /// an XML attribute, including the schema, and also stores the text in XMLformat.
        /// </summary>
        private string ConvertDataTableToXML(DataTable dtBuildSQL)
        {
            DataSet ds = new DataSet();
            XMLformat = "";
            StringBuilder sbuilder = new StringBuilder();
            System.IO.StringWriter writer = new System.IO.StringWriter(sbuilder);

            ds.Merge(dtBuildSQL, true, MissingSchemaAction.AddWithKey);
            for (int t = 0; t < ds.Tables.Count; t++)
            {
                ds.Tables[t].TableName = ("Table" + t).Replace("0", "");
                foreach (DataColumn column in ds.Tables[t].Columns)
                {
                    column.ColumnMapping = MappingType.Attribute;
                }
            }

            ds.WriteXml(writer, XmlWriteMode.WriteSchema);
            XMLformat = sbuilder.ToString();
            return XMLformat;
        }
    }
}
