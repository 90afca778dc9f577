/*
 * Stores per-company sync settings (an auto-sync flag, a path, two intervals in minutes and a
 * database code) in the local SQL CE table tbl_Sync, and exchanges data with a sync web page. When
 * the form is built, SetData fills the fields from the stored row, and Submit checks them and then
 * inserts or updates the row for AppManager.CompanyID. postTimeLog sends local time-log rows as
 * XML and records them locally when the server reports a positive count, while PostMe downloads a
 * server DataSet and getDifferentRecords applies inserts, updates and deletes to match it.
 * tmrCall_Tick reads the two intervals and starts a repeating timer for each of these posts. The
 * instance fields hash, dtLocal, dslocal, result and output carry state from one of these calls to
 * the next.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Timers;
using System.IO;
using System.Text;
using System.Net;
using System.Collections.Specialized;
using System.Data.SqlServerCe;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Sync_WebRequest;

namespace RenbeBex
{
    public partial class Sync : Telerik.WinControls.UI.RadForm
    {
        #region "Variabe declaration"
        public Sync()
        {
            InitializeComponent();
            // SetData must run after InitializeComponent, because it writes into text boxes and a
            // check box that InitializeComponent creates.
            SetData();
        }
        /// <summary>
        /// This field is static, so all instances share it; ConvertDataTableToXML declares a local
        /// of the same name, and that method never writes into this field.
        /// </summary>
        public static DataSet dsBuildSQL = new DataSet();
        /// <summary>
        /// tmrCall_Tick locks this with Monitor.TryEnter, so a second caller returns at once
        /// instead of waiting.
        /// </summary>
        private object lockObject = new object();
        /// <summary>
        /// PostMe fills this local data set once and then reads each of its tables by position.
        /// </summary>
        DataSet dslocal = new DataSet();
        DataTable dt = new DataTable();
        DataTable dtLocal = new DataTable();
        DataSet ds = new DataSet();
        /// <summary>
        /// getDifferentRecords sets this to the key column text, the first column entry whose text
        /// contains "pid", and uses it in every Select filter.
        /// </summary>
        string scolumnname = "";
        string tcolumnname = "";
        string result = "";
        string output = "";
        /// <summary>
        /// This is a shared request dictionary whose "Type" entry chooses the Sqlce operation.
        /// postTimeLog, PostMe and tmrCall_Tick reuse it, so extra keys such as "dtLocalTL" stay
        /// set for later calls.
        /// </summary>
        HybridDictionary hash = new HybridDictionary();
        string ConnString = "";
        public static string XMLformat = "";
        /// <summary>
        /// ReadDataFromGrid and ReadUpdateDataFromGrid use this shared static as scratch space to
        /// find the key column.
        /// </summary>
        public static string rowId = "";
        public static string z = "";
        private static AutoResetEvent _aRE = new AutoResetEvent(false);

        #endregion

        #region "Event Region"
        private void btnbrowse_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The three required fields are checked in order. The first empty one gets focus and the
        /// method returns before any database work starts.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Only emptiness is tested here, because the TextChanged handlers already clear any
            // text that is not an integer.
            if(txtsyncTimelog.Text=="")
            {
                MessageBox.Show("Please enter Timelog minute.", "Evnolix Timelog Reader", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtsyncTimelog.Focus();
                return;
            }
            if (txtsyncMaster.Text == "")
            {
                MessageBox.Show("Please enter Master minute.", "Evnolix Timelog Reader", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtsyncMaster.Focus();
                return;
            }
            if(txtdbcode.Text=="")
            {
                MessageBox.Show("Please enter Database code.", "Evnolix Timelog Reader", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtdbcode.Focus();
                return;
            }
            using (SqlCeConnection conn = new SqlCeConnection(AppManager.ConnectionString))
            {
                conn.Open();
                string str = "";
                // This probe only decides between INSERT and UPDATE for the current company's row.
                str = "SELECT * FROM tbl_Sync WHERE company_fid = " + AppManager.CompanyID + "";
                SqlCeCommand cmd = new SqlCeCommand(str, conn);
                cmd.CommandType = CommandType.Text;
                bool blnRowsAvailable = false;
                try
                {
                    SqlCeDataReader dr = cmd.ExecuteReader();
                    if (dr != null)
                    {
                        // One row is enough to prove the row exists, so the loop breaks after the
                        // first read.
                        while (dr.Read())
                        {
                            blnRowsAvailable = true;
                            break;
                        }
                        dr.Close();
                    }
                }
                catch (SqlCeException) { }

                str = "";
                // For example, with the box checked, timelog "5" and master "30", the statement
                // inserts the autosync value in quotes, 5, 30 and the company id, and the path and
                // code go in as parameters.
                if (blnRowsAvailable == false)
                {
                    str = " INSERT INTO tbl_Sync (autosync, syncpath, syncintervalminutes,syncintervalminutesformaster,company_fid,databasecode) Values ('"
                        + C.Int(chkSync.Checked) + "',@syncpath,"
                        + C.Int(txtsyncTimelog.Text) + "," + C.Int(txtsyncMaster.Text)
                        + "," + C.Int(AppManager.CompanyID) + ",@databasecode)";
                }
                else
                {
                    // Only syncpath and databasecode are parameters here; the numbers and the
                    // company id are joined straight into the SQL text.
                    str = "UPDATE tbl_Sync SET autosync = " + C.Int(chkSync.Checked) + ", syncpath = @syncpath"
                        + ",syncintervalminutes = " + C.Int(txtsyncTimelog.Text) + ", syncintervalminutesformaster = "
                        + C.Int(txtsyncMaster.Text) + ",databasecode = @databasecode WHERE company_fid = " + AppManager.CompanyID + "";
                }
                SqlCeCommand cmdExec = new SqlCeCommand(str, conn);
                cmdExec.CommandType = CommandType.Text;
                cmdExec.Parameters.AddWithValue("@syncpath", C.Str(txtbrowse.Text));
                cmdExec.Parameters.AddWithValue("@databasecode", C.Str(txtdbcode.Text));
                int res = cmdExec.ExecuteNonQuery();
                conn.Close();
                // The affected-row count only decides whether the message is shown; the form
                // closes either way.
                if (res > 0)
                {
                    RadMessageBox.Show("Record update Successfuliy.", "Message");
                }
                this.Close();
            }
        }
        /// <summary>
        /// Any text that int.TryParse rejects is wiped, so the box holds either nothing or an
        /// integer string. For example, typing "1a" clears it, while "-3" passes.
        /// </summary>
        private void txtsyncTimelog_TextChanged(object sender, EventArgs e)
        {
            int result;
            bool isNumber = int.TryParse(txtsyncTimelog.Text, out result);
            if (isNumber == false)
            {
                txtsyncTimelog.Text = "";
            }
        }

        private void txtsyncMaster_TextChanged(object sender, EventArgs e)
        {
            int result;
            bool isNumber = int.TryParse(txtsyncMaster.Text, out result);
            if (isNumber == false)
            {
                txtsyncMaster.Text = "";
            }
        }
        #endregion

        #region "Function Region"
        /// <summary>
        /// This asks Sqlce for the "Sync" selection and uses only its first row. With no rows, the
        /// controls keep their designer defaults.
        /// </summary>
        private void SetData()
        {
            string result = "";
            HybridDictionary General = new HybridDictionary();
            General["Type"] = "Sync";
            DataTable dtsync = Sqlce.SelectData(General, out result);
            if (dtsync.Rows.Count > 0)
            {
                txtbrowse.Text = C.Str(dtsync.Rows[0]["syncpath"]);
                txtsyncMaster.Text = C.Str(dtsync.Rows[0]["syncintervalminutesformaster"]);
                txtsyncTimelog.Text = C.Str(dtsync.Rows[0]["syncintervalminutes"]);
                txtdbcode.Text = C.Str(dtsync.Rows[0]["databasecode"]);
                chkSync.Checked = C.Bool(dtsync.Rows[0]["autosync"]);
            }
        }
        #endregion

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This method posts "tbl_TA_hardware," plus the database code and expects a reply that
        /// begins with a DataSet XML document.
        /// </summary>
        private void PostMe(object sender, EventArgs e)
        {
            int startpos = 0;
            string finaltxt = "tbl_TA_hardware," + txtdbcode.Text;
            WebRequest request = WebRequest.Create("http://localhost:1500/View/TA_Sync_Server.aspx");
            request.Method = "Post";
            request.Credentials = CredentialCache.DefaultCredentials;
            byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(finaltxt);
            request.ContentLength = byteArray.Length;
            System.IO.Stream dataStream = request.GetRequestStream();
            dataStream.Write(byteArray, 0, byteArray.Length);
            dataStream.Close();
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            StreamReader reader = new StreamReader(response.GetResponseStream());
            var responseFromServer = reader.ReadToEnd();
            response.Close();
            // "</NewDataSet>" is 13 characters long, so the text is cut right after the closing
            // tag. For example, a tag at index 200 gives Substring(0, 213).
            startpos = responseFromServer.IndexOf("</NewDataSet>");
            var dataSetXml = responseFromServer.Substring(0, startpos + 13);
            DataSet ds = new DataSet();
            if (!C.IsEmpty(ds))
            {
                ds.ReadXml(new System.IO.StringReader(dataSetXml), XmlReadMode.ReadSchema);
                int i = 0;
                // Server table j is paired with local table j by position, not by name, so both
                // data sets must list their tables in the same order.
                for (int j = 0; j < ds.Tables.Count; j++)
                {
                    DataTable dtService = ds.Tables[ds.Tables[j].TableName.ToString()];
                    // The local data set is fetched only on the first pass, with Type "DataSet",
                    // and later passes reuse it.
                    if (i == 0)
                    {
                        hash["Type"] = "DataSet";
                        dslocal = Sqlce.SelectDataSet(hash, out result);
                        dtLocal = dslocal.Tables[dslocal.Tables[j].TableName.ToString()];
                    }
                    else { dtLocal = dslocal.Tables[dslocal.Tables[j].TableName.ToString()]; }
                    // The field hash is passed with Type "DataSet", so getDifferentRecords takes
                    // its insert, update and delete branch and not the TimeLog branch.
                    getDifferentRecords(dtLocal, dtService, hash);
                    i++;
                }
            }
            else
            {
                MessageBox.Show("Database code not found.");
            }
        }
        /// <summary>
        /// This method finds the rows that exist on only one side by relating copies of the two
        /// tables across all their columns. Local rows with no exact server match go into
        /// ResultDataTableLocal, and server rows with no exact local match go into
        /// ResultDataTableServer.
        /// </summary>
        public void getDifferentRecords(DataTable LocalDataTable, DataTable ServerDataTable, object o)
        {
            HybridDictionary hash = new HybridDictionary();
            DataTable ResultDataTableLocal = new DataTable("ResultDataTable_Local");
            DataTable ResultDataTableServer = new DataTable("ResultDataTable_Server");
            using (DataSet dataSet = new DataSet())
            {
                DataTableCollection Tables = dataSet.Tables;
                // Copies are used because a DataTable can belong to only one DataSet, and AddRange
                // would throw for tables that already belong to another set.
                DataTable[] dataTableArray = new DataTable[] { LocalDataTable.Copy(), ServerDataTable.Copy() };
                Tables.AddRange(dataTableArray);
                DataColumn[] dataColumnArray = null;
                HybridDictionary typeHash = (HybridDictionary)o;
                // In TimeLog mode the last local column is left out of the match. DataRelation
                // needs column arrays of equal length and matching types, so the server table must
                // then have one column fewer.
                if (C.Str(typeHash["Type"]) == "TimeLog")
                {
                    dataColumnArray = new DataColumn[dataSet.Tables[0].Columns.Count - 1];
                }
                else
                {
                    dataColumnArray = new DataColumn[dataSet.Tables[0].Columns.Count];
                }
                for (int i = 0; i < dataColumnArray.Length; i++) { dataColumnArray[i] = dataSet.Tables[0].Columns[i]; }
                DataColumn[] dataColumnArray1 = new DataColumn[dataSet.Tables[1].Columns.Count];
                for (int j = 0; j < dataColumnArray1.Length; j++) { dataColumnArray1[j] = dataSet.Tables[1].Columns[j]; }
                // Both relations are built with createConstraints false, so no unique or
                // foreign-key constraints are added; they serve only to look up matching rows in
                // each direction.
                DataRelation DataRelation1 = new DataRelation(string.Empty, dataColumnArray, dataColumnArray1, false);
                dataSet.Relations.Add(DataRelation1);
                DataRelation DataRelation2 = new DataRelation(string.Empty, dataColumnArray1, dataColumnArray, false);
                dataSet.Relations.Add(DataRelation2);
                ResultDataTableLocal = LocalDataTable.Clone();
                // Both result tables take the local schema, so server rows must fit the local
                // column layout.
                ResultDataTableServer = LocalDataTable.Clone();
                // BeginLoadData turns off notifications, index upkeep and constraints while
                // LoadDataRow adds rows, which are marked as unchanged.
                ResultDataTableLocal.BeginLoadData();
                ResultDataTableServer.BeginLoadData();
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    DataRow[] childRows = row.GetChildRows(DataRelation1);
                    if (childRows == null || childRows.Length == 0) { ResultDataTableLocal.LoadDataRow(row.ItemArray, true); }
                }
                foreach (DataRow row in dataSet.Tables[1].Rows)
                {
                    DataRow[] childRows = row.GetChildRows(DataRelation2);
                    if (childRows == null || childRows.Length == 0) { ResultDataTableServer.LoadDataRow(row.ItemArray, true); }
                }
                ResultDataTableLocal.EndLoadData();
                ResultDataTableServer.EndLoadData();
                scolumnname = "";
                tcolumnname = "";
                ArrayList dtLoginput = new ArrayList();
                // This lists the result columns in order. Later code uses it to choose the key
                // column and to build each value array.
                for (int i = 0; i < ResultDataTableLocal.Columns.Count; i++)
                {
                    dtLoginput.Add(ResultDataTableLocal.Columns[i]);
                }
                for (int i = 0; i < dtLoginput.Count; i++)
                {
                    // If no entry contains "pid", the loop ends with the last entry's text as the
                    // key.
                    scolumnname = C.Str(dtLoginput[i]);
                    if (scolumnname.Contains("pid")) { break; }
                }
                if (C.Str(typeHash["Type"]) == "TimeLog")
                {
                    for (int i = 0; i < dtLoginput.Count; i++)
                    {
                        tcolumnname = C.Str(dtLoginput[i]);
                        if (tcolumnname.Contains("employee")) { break; }
                    }
                    output = "";
                    hash["Type"] = "Insert";
                    hash["TblTimeLog"] = ResultDataTableLocal;
                    hash["ConnString"] = C.Str(ConnString);
                    // In TimeLog mode only the local-only rows are handed over to be inserted;
                    // nothing is updated or deleted.
                    output = Sqlce.TimeLogInsertData(hash, out result);
                }
                else
                {
                    // A server-only row whose key also appears among the local-only rows differs
                    // only in its other columns, so it becomes an update. For example, server pid
                    // 7 named "B" against local pid 7 named "A" is an update, and a server pid 9
                    // with no local match is an insert.
                    for (int i = 0; i < ResultDataTableServer.Rows.Count; i++)
                    {
                        // The key value goes into the filter without quotes, so the comparison is
                        // written as a bare literal.
                        DataRow[] rows = ResultDataTableLocal.Select(scolumnname + "= " + ResultDataTableServer.Rows[i][scolumnname]);

                        if (rows.Length > 0)
                        {
                            output = "";
                            hash["Type"] = "Update";
                            string[] GridData;
                            GridData = ReadUpdateDataFromGrid(dtLoginput, ResultDataTableServer, C.Int(ResultDataTableServer.Rows[i][scolumnname]));
                            hash["GridData"] = GridData;
                            output = Sqlce.UpdateData(hash, false, out result);
                        }
                        else
                        {
                            output = "";
                            hash["Type"] = "Insert";
                            string[] data;
                            string[] data1;
                            data = ReadDataFromGrid(dtLoginput, ResultDataTableServer, C.Int(ResultDataTableServer.Rows[i][scolumnname]));
                            data1 = ReadDataFromTable(dtLoginput);
                            hash["GridData"] = data;
                            hash["HashData"] = data1;
                            output = Sqlce.InsertData(hash, out result);
                        }
                    }
                    //Delete
                    for (int i = 0; i < ResultDataTableLocal.Rows.Count; i++)
                    {
                        // A local-only row whose key has no server-only partner cannot exist on
                        // the server at all, because a same-key server row would either match it
                        // fully or appear as server-only. Such rows are deleted, and the key is
                        // sent as text in AttnID.
                        DataRow[] rows = ResultDataTableServer.Select(scolumnname + "= " + ResultDataTableLocal.Rows[i][scolumnname]);
                        if (rows.Length <= 0)
                        {
                            output = "";
                            hash["Type"] = "Delete";
                            string[] data;
                            data = ReadDataFromTable(dtLoginput);
                            hash["HashData"] = data;
                            hash["AttnID"] = ResultDataTableLocal.Rows[i][scolumnname].ToString();
                            output = Sqlce.DeleteData(hash, out result);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// This method finds the key column the same way getDifferentRecords does, filters the
        /// table's DefaultView to Id, and returns one value per column, in column order, from the
        /// first visible row.
        /// </summary>
        public static string[] ReadDataFromGrid(ArrayList dtOutData, DataTable ResultDataTableServer, int Id)
        {
            rowId = "";
            for (int i = 0; i < dtOutData.Count; i++)
            {
                rowId = C.Str(dtOutData[i]);
                if (rowId.Contains("pid")) { break; }
            }
            // RowFilter stays set on the table's DefaultView after the call. The caller passes
            // keys taken from this table's own rows, so index 0 has a row.
            ResultDataTableServer.DefaultView.RowFilter = C.Str(rowId) + "=" + Id;
            string[] Gdata = new string[dtOutData.Count];
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < dtOutData.Count; i++)
            {
                sb.Length = 0;
                sb.Append(C.DBStr(ResultDataTableServer.DefaultView[0][C.Str(dtOutData[i])]));
                Gdata[i] = sb.ToString();
            }
            return Gdata;
        }
        /// <summary>
        /// This method returns the ToString text of each entry, which is the column name for a
        /// DataColumn that has no expression.
        /// </summary>
        public static string[] ReadDataFromTable(ArrayList dtHash)
        {
            string[] data = new string[dtHash.Count];
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < dtHash.Count; i++)
            {
                sb.Length = 0;
                sb.Append(dtHash[i]);
                data[i] = sb.ToString();
            }
            return data;
        }

        /// <summary>
        /// This works like ReadDataFromGrid, but each entry has the form "column=value", for
        /// example "name=" followed by the value.
        /// </summary>
        public static string[] ReadUpdateDataFromGrid(ArrayList dtOutData, DataTable ResultDataTableServer, int Id)
        {
            rowId = "";
            for (int i = 0; i < dtOutData.Count; i++)
            {
                rowId = C.Str(dtOutData[i]);
                if (rowId.Contains("pid")) { break; }
            }
            ResultDataTableServer.DefaultView.RowFilter = C.Str(rowId) + "=" + Id;
            string[] Gdata = new string[dtOutData.Count];
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < dtOutData.Count; i++)
            {
                sb.Length = 0;
                sb.Append(C.Str(dtOutData[i]) + "=" + C.DBStr(ResultDataTableServer.DefaultView[0][C.Str(dtOutData[i])]));
                Gdata[i] = sb.ToString();
            }
            return Gdata;
        }

        /// <summary>
        /// This method serializes the "TimeLog" selection to XML, appends a comma and the trimmed
        /// database code, and posts the result. Errors while creating or writing the request happen
        /// outside the try block and reach the caller.
        /// </summary>
        public void postTimeLog(object sender, EventArgs e)
        {
            XMLformat = "";
            hash["Type"] = "TimeLog";
            dtLocal = Sqlce.SelectData(hash, out result);
            XMLformat = ConvertDataTableToXML(dtLocal);
            string finaltxt = XMLformat + "," + txtdbcode.Text.Trim();
            WebRequest request = WebRequest.Create("http://localhost:1500/View/TA_Sync_Server.aspx");
            request.Method = "Post";
            request.Credentials = CredentialCache.DefaultCredentials;
            byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(finaltxt);
            request.ContentLength = byteArray.Length;
            System.IO.Stream dataStream = request.GetRequestStream();
            dataStream.Write(byteArray, 0, byteArray.Length);
            dataStream.Close(); 
            try
            {
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                System.IO.StreamReader reader = new System.IO.StreamReader(response.GetResponseStream());
                string responseFromServer = reader.ReadToEnd();
                response.Close();
                // The first five characters of the reply, trimmed, are read as a count. A reply
                // shorter than five characters throws here and ends in the catch block.
                string ret = responseFromServer.Substring(0, 5).Trim();
                if (C.Int(ret) > 0)
                {
                    // The same local rows are passed under "dtLocalTL" for TimeLogInsertData, but
                    // only when the server reports a positive count.
                    hash["Type"] = "Insert";
                    hash["dtLocalTL"] = dtLocal;
                    Sqlce.TimeLogInsertData(hash, out result);
                }
                response.Close();               
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString(),"Database Code not found", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }            
        }
        /// <summary>
        /// Merge with AddWithKey copies the table's schema and primary key into the new set before
        /// the XML is written.
        /// </summary>
        private static string ConvertDataTableToXML(DataTable dtBuildSQL)
        {
            XMLformat = "";
            StringBuilder sw = new StringBuilder();
            StringWriter tw = new StringWriter(sw);
            // A new data set for each call, so only this call's rows are written.
            DataSet dsBuildSQL = new DataSet();
            dsBuildSQL.Merge(dtBuildSQL, true, MissingSchemaAction.AddWithKey);
            for (int i = 0; i < dsBuildSQL.Tables.Count; i++)
            {
                // Index 0 becomes "Table" and index 1 becomes "Table1", because every "0" in the
                // text is removed.
                dsBuildSQL.Tables[i].TableName = Convert.ToString("Table" + i).Replace("0", "");
                foreach (DataColumn dc in dsBuildSQL.Tables[i].Columns)
                {
                    // Attribute mapping writes each row as a single element that carries its
                    // values as attributes.
                    dc.ColumnMapping = MappingType.Attribute;
                }
            }
            // The schema is written inline, so a reader that uses XmlReadMode.ReadSchema can
            // rebuild the table with its column types.
            dsBuildSQL.WriteXml(tw, XmlWriteMode.WriteSchema);
            XMLformat = sw.ToString();
            return XMLformat;
        }

        /// <summary>
        /// TryEnter returns false at once if the lock is held, and the method then exits without
        /// touching any timer.
        /// </summary>
        private void tmrCall_Tick()
        {
            if (Monitor.TryEnter(lockObject) == false)
                return;
            try
            {
                hash["Type"] = "Sync";
                DataTable dtLocal = Sqlce.SelectData(hash, out z);
                int syncminutetl = 0;
                int syncminutem = 0;                
                // Row 0 of the Sync settings must exist; with no rows this throws, the empty catch
                // absorbs it, and no timer starts.
                syncminutetl = C.Int(dtLocal.Rows[0]["syncintervalminutes"]);
                syncminutem = C.Int(dtLocal.Rows[0]["syncintervalminutesformaster"]);
                System.Timers.Timer trackIt = new System.Timers.Timer();
                // Pass 0 handles the time log and pass 1 the master data; pass 2 does nothing.
                // The master data gets a timer of its own, so each runs at its own interval.
                for (int i = 0; i <= 2; i++)
                {
                    if (syncminutetl > 0 && i == 0)
                    {
                        // An interval of 5 minutes becomes 300000 ms. System.Timers.Timer repeats
                        // by default, so postTimeLog fires on every interval.
                        trackIt.Interval = 60000 * C.Int(syncminutetl);
                        trackIt.Elapsed += new System.Timers.ElapsedEventHandler(this.postTimeLog);
                        trackIt.Enabled = true;
                        trackIt.Start();
                    }
                    if (syncminutem > 0 && i == 1)
                    {
                        trackIt = new System.Timers.Timer();
                        trackIt.Interval = 60000 * C.Int(syncminutem);
                        trackIt.Elapsed += new System.Timers.ElapsedEventHandler(this.PostMe);
                        trackIt.Enabled = true;
                        trackIt.Start();
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // The lock is released in finally, which is reached only after TryEnter has
                // succeeded.
                Monitor.Exit(lockObject);
            }
        }
    }
}
