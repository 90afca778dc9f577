/*
 * Imports punch records from a tab-separated text file into a temporary log table and hands that
 * table to the local store in one insert. At construction the form fills four drop-downs: hardware
 * from the store, plus two column pickers and a date-format picker from fixed lists. Picking a
 * device looks up its IP address and vendor, and for known vendors it presets the column and
 * format choices. On import each line is split, its enroll number and punch time are taken from
 * the chosen columns, and the date is rewritten. A row is kept if the device code has no stored
 * maximum time for that IP or if the punch is later than that maximum.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Specialized;
using System.IO;
using System.Data;
using System.Data.SqlServerCe;
using Telerik.WinControls;
using Sync_WebRequest;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using System.Windows.Forms;

#endregion

namespace RenbeBex
{
    public partial class Importfilefromtext : Telerik.WinControls.UI.RadForm
    {


        #region DEFAULT CONSTRUCTOR

        public Importfilefromtext()
        {
            InitializeComponent();
            // The hardware handler is attached only after the lists are filled, so marking the
            // placeholder item as selected during loading does not trigger a hardware lookup.
            radddlhardware.SelectedIndexChanged -= new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radddlhardware_SelectedIndexChanged);
            loadhardware();
            loadddlEnrollno();
            loadPunctime();
            loadDateformate();
            radddlhardware.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radddlhardware_SelectedIndexChanged);
            // Built once and reused by every import; its rows are cleared at the start of each
            // run.
            dttemptilelog = Createtemplogtable();
        }

        #endregion

        #region LOCAL AND GLOBAL VARIABLES

        /// <summary>
        /// Set for the current file line just before a row is added: the matched employee key, or 0
        /// when no employee has that device code.
        /// </summary>
        int employeeid = 0;
        string file = "";
        /// <summary>
        /// Filled by GetHarwareDetails when a device is picked; used to query existing log times
        /// and written into every imported row.
        /// </summary>
        string ipaddress = "";
        /// <summary>
        /// Vendor of the selected device; it drives SetDefaultField and the six-field F300PLUS
        /// column shift during import.
        /// </summary>
        string hardwarevendor = "";
        /// <summary>
        /// Raised when a line qualifies for import and reset right after its row is added, so each
        /// line starts out false.
        /// </summary>
        bool newrecord = false;
        DataTable dttemptilelog;
        string empdeviceCode = "";
        /// <summary>
        /// Holds the hardware list after loading, then is replaced by the single selected-device
        /// row in GetHarwareDetails.
        /// </summary>
        private DataTable dthardware = new DataTable();

        #endregion

        /// <summary>
        /// Item values run from 0 to 3. Value 0 is the placeholder, which the import check rejects.
        /// The import picks its date branch by comparing the item text, not the value.
        /// </summary>
        private void loadDateformate()
        {
            RadListDataItem s1 = new RadListDataItem();
            RadListDataItem s2 = new RadListDataItem();
            RadListDataItem s3 = new RadListDataItem();
            RadListDataItem s4 = new RadListDataItem();

            s1.Text = "Select Format";
            s1.Selected = true;
            s1.Value = "0";

            s2.Text = "dd/mm/yyyy";
            s2.Value = "1";

            s3.Text = "mm/dd/yyyy";
            s3.Value = "2";

            s4.Text = "yyyy/mm/dd";
            s4.Value = "3";

            ddldateformat.Items.Add(s1);
            ddldateformat.Items.Add(s2);
            ddldateformat.Items.Add(s3);
            ddldateformat.Items.Add(s4);
        }

        /// <summary>
        /// Each value is a 1-based column number, and the import subtracts 1 to get the field
        /// index. "Column4" has value 4 and reads data[3]. Value 0 is the placeholder that blocks
        /// the import.
        /// </summary>
        private void loadPunctime()
        {
            RadListDataItem s1 = new RadListDataItem();
            RadListDataItem s2 = new RadListDataItem();
            RadListDataItem s3 = new RadListDataItem();
            RadListDataItem s4 = new RadListDataItem();
            RadListDataItem s5 = new RadListDataItem();
            RadListDataItem s6 = new RadListDataItem();
            RadListDataItem s7 = new RadListDataItem();
            RadListDataItem s8 = new RadListDataItem();
            RadListDataItem s9 = new RadListDataItem();
            RadListDataItem s10 = new RadListDataItem();
            RadListDataItem s11 = new RadListDataItem();

            s1.Text = "Select Column";
            s1.Selected = true;
            s1.Value = "0";

            s2.Text = "Column1";
            s2.Value = "1";

            s3.Text = "Column2";
            s3.Value = "2";

            s4.Text = "Column3";
            s4.Value = "3";

            s5.Text = "Column4";
            s5.Value = "4";

            s6.Text = "Column5";
            s6.Value = "5";

            s7.Text = "Column6";
            s7.Value = "6";

            s8.Text = "Column7";
            s8.Value = "7";

            s9.Text = "Column8";
            s9.Value = "8";

            s10.Text = "Column9";
            s10.Value = "9";

            s11.Text = "Column10";
            s11.Value = "10";


            ddlpunchtime.Items.Add(s1);
            ddlpunchtime.Items.Add(s2);
            ddlpunchtime.Items.Add(s3);
            ddlpunchtime.Items.Add(s4);
            ddlpunchtime.Items.Add(s5);
            ddlpunchtime.Items.Add(s6);
            ddlpunchtime.Items.Add(s7);
            ddlpunchtime.Items.Add(s8);
            ddlpunchtime.Items.Add(s9);
            ddlpunchtime.Items.Add(s10);
            ddlpunchtime.Items.Add(s11);
        }

        /// <summary>
        /// Same 1-based scheme as the punch-time list: the import turns value n into field index n
        /// - 1.
        /// </summary>
        private void loadddlEnrollno()
        {
            RadListDataItem s1 = new RadListDataItem();
            RadListDataItem s2 = new RadListDataItem();
            RadListDataItem s3 = new RadListDataItem();
            RadListDataItem s4 = new RadListDataItem();
            RadListDataItem s5 = new RadListDataItem();
            RadListDataItem s6 = new RadListDataItem();
            RadListDataItem s7 = new RadListDataItem();
            RadListDataItem s8 = new RadListDataItem();
            RadListDataItem s9 = new RadListDataItem();
            RadListDataItem s10 = new RadListDataItem();
            RadListDataItem s11 = new RadListDataItem();

            s1.Text = "Select Column";
            s1.Selected = true;
            s1.Value = "0";

            s2.Text = "Column1";
            s2.Value = "1";

            s3.Text = "Column2";
            s3.Value = "2";

            s4.Text = "Column3";
            s4.Value = "3";

            s5.Text = "Column4";
            s5.Value = "4";

            s6.Text = "Column5";
            s6.Value = "5";

            s7.Text = "Column6";
            s7.Value = "6";

            s8.Text = "Column7";
            s8.Value = "7";

            s9.Text = "Column8";
            s9.Value = "8";

            s10.Text = "Column9";
            s10.Value = "9";

            s11.Text = "Column10";
            s11.Value = "10";


            ddlEnrollno.Items.Add(s1);
            ddlEnrollno.Items.Add(s2);
            ddlEnrollno.Items.Add(s3);
            ddlEnrollno.Items.Add(s4);
            ddlEnrollno.Items.Add(s5);
            ddlEnrollno.Items.Add(s6);
            ddlEnrollno.Items.Add(s7);
            ddlEnrollno.Items.Add(s8);
            ddlEnrollno.Items.Add(s9);
            ddlEnrollno.Items.Add(s10);
            ddlEnrollno.Items.Add(s11);

        }

        /// <summary>
        /// Column layout of the rows collected during an import; the whole table is passed as
        /// "table" to the InsertNewData call.
        /// </summary>
        private DataTable Createtemplogtable()
        {

            DataTable dttemptilelog = new DataTable();

            dttemptilelog.Columns.Add(new DataColumn("tempCompanyfid", typeof(int)));
            dttemptilelog.Columns.Add(new DataColumn("tempemployeefid", typeof(int)));
            dttemptilelog.Columns.Add(new DataColumn("tempemployeedevcode", typeof(string)));
            dttemptilelog.Columns.Add(new DataColumn("templogtime", typeof(DateTime)));
            dttemptilelog.Columns.Add(new DataColumn("templogip", typeof(string)));
            dttemptilelog.Columns.Add(new DataColumn("temploghardware_fid", typeof(int)));
            dttemptilelog.Columns.Add(new DataColumn("tempdownloadtime", typeof(DateTime)));
            dttemptilelog.Columns.Add(new DataColumn("temprecordtype", typeof(string)));
            dttemptilelog.Columns.Add(new DataColumn("tempuploaded", typeof(int)));
            dttemptilelog.Columns.Add(new DataColumn("templastime", typeof(int)));

            return dttemptilelog;
        }

        /// <summary>
        /// The placeholder with value "0" comes first, so each item index after it is the row index
        /// plus one. Each hardware row supplies its name as the text and hardware_pid as the value.
        /// </summary>
        private void loadhardware()
        {

            HybridDictionary hshIN = new HybridDictionary();
            string error = "";

            hshIN["Type"] = "HARDWARE";

            dthardware = Sqlce.SelectData(hshIN, out error);

            RadListDataItem s1 = new RadListDataItem();
            s1.Selected = true;
            s1.Text = "Select Hardware";
            s1.Value = "0";

            radddlhardware.Items.Add(s1);

            if (dthardware.Rows.Count > 0)
            {
                for (int i = 0; i < dthardware.Rows.Count; i++)
                {
                    s1 = new RadListDataItem();
                    s1.Text = C.Str(dthardware.Rows[i]["hardwarename"]);
                    s1.Value = C.Str(dthardware.Rows[i]["hardware_pid"]);
                    radddlhardware.Items.Add(s1);

                }
            }
        }

        /// <summary>
        /// A nonzero key triggers the lookup. Choosing the placeholder (value 0) keeps the IP
        /// address and vendor from the previous choice.
        /// </summary>
        private void radddlhardware_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            int keyhardware = C.Int(radddlhardware.SelectedValue);

            if (keyhardware != 0)
            {
                GetHarwareDetails();
                SetDefaultField();
            }
        }

        /// <summary>
        /// Indexes count the placeholder as 0. For F300, index 3 is "Column3", which reads field 2;
        /// punch index 7 is "Column7", which reads field 6; format 1 is dd/mm/yyyy. F300PLUS
        /// differs only in format 2, mm/dd/yyyy. ZKSSR uses field 0 for enroll, field 1 for punch
        /// time and format yyyy/mm/dd. Other vendors leave the current choices untouched.
        /// </summary>
        private void SetDefaultField()
        {
            if (hardwarevendor.ToUpper() == "F300")
            {
                ddlEnrollno.SelectedIndex = 3;
                ddlpunchtime.SelectedIndex = 7;
                ddldateformat.SelectedIndex = 1;
            }
            else if (hardwarevendor.ToUpper() == "F300PLUS")
            {
                ddlEnrollno.SelectedIndex = 3;
                ddlpunchtime.SelectedIndex = 7;
                ddldateformat.SelectedIndex = 2;
            }
            else if (hardwarevendor.ToUpper() == "ZKSSR")
            {
                ddlEnrollno.SelectedIndex = 1;
                ddlpunchtime.SelectedIndex = 2;
                ddldateformat.SelectedIndex = 3;
            }

        }

        /// <summary>
        /// Queries the selected device by its key and takes the IP address and vendor from the
        /// first returned row.
        /// </summary>
        private void GetHarwareDetails()
        {
            HybridDictionary hshIN = new HybridDictionary();
            string error = "";
            hshIN["Type"] = "HARDWARESelected";
            hshIN["Harwareid"] = radddlhardware.SelectedValue;
            dthardware = Sqlce.SelectData(hshIN, out error);
            ipaddress = C.Str(dthardware.Rows[0]["hardwareIPaddress"]);
            hardwarevendor = C.Str(dthardware.Rows[0]["hardwarevendor"]);
        }

        /// <summary>
        /// Cancelling the dialog leaves both the stored path and the text box unchanged.
        /// </summary>
        private void btnselectfile_Click(object sender, EventArgs e)
        {
            DialogResult result = openFileDialog1.ShowDialog();

            if (result == DialogResult.OK) // Test result.
            {
                file = openFileDialog1.FileName;
                txtfilepath.Text = file;
            }
        }

        /// <summary>
        /// Checks run in this order: device chosen, then all three column and format choices
        /// nonzero, then a non-empty path. Each failure shows its own message and stops the import.
        /// </summary>
        private void btnimport_Click(object sender, EventArgs e)
        {
            int keyhardware = C.Int(radddlhardware.SelectedValue);
            if (keyhardware != 0)
            {
                if (C.Int(ddlEnrollno.SelectedValue) != 0 && C.Int(ddlpunchtime.SelectedValue) != 0 && C.Int(ddldateformat.SelectedValue) != 0)
                {
                    HybridDictionary hshIN = new HybridDictionary();
                    string error = "";
                    if (txtfilepath.Text != "")
                    {

                        // The path is the one in the file box, which Select File fills.
                        string[] lines = System.IO.File.ReadAllLines(txtfilepath.Text);
                        dttemptilelog.Rows.Clear();

                        // Loads the stored maximum log time per device code for this device's IP;
                        // the loop compares each punch against these values.
                        hshIN["Type"] = "getlogtime";
                        hshIN["IP"] = ipaddress;
                        DataTable logspresent;
                        logspresent = Sqlce.SelectData(hshIN, out error);

                        DataTable empdetails = new DataTable();
                          HybridDictionary hshIN1 = new HybridDictionary();
                        // Employee rows are matched by device code inside the loop to fill the
                        // employee key.
                        hshIN1["Type"] = "Employeedetailsnew";
                        empdetails = Sqlce.SelectData(hshIN1, out error);


                        // Counts every line, including skipped ones, so the progress label matches
                        // line positions in the file.
                        int rowno = 0;
                        // Example: "Column3" has value 3, so enrollcolumn is 2.
                        int enrollcolumn = C.Int(ddlEnrollno.SelectedValue) - 1;
                        int punchtimecolumn = C.Int(ddlpunchtime.SelectedValue) - 1;
                        int enroll;
                        for (int j = 0; j < lines.Length; j++)
                        {
                            #region Parse log line

                            string[] data;
                            string strenroll, strpunchdate;
                            rowno++;
                            string line = lines[j];   
                                                      
                            // Replace works on non-overlapping pairs: "a\t\tb" becomes "a\t b",
                            // which splits into two fields, "a" and " b", not three. A doubled tab
                            // therefore acts as a single separator.
                            line = line.Replace("\t\t", "\t ");

                            data = line.Split('\t');

                            // A line without the chosen columns (a blank line, say) is skipped;
                            // a six-field F300PLUS line has its punch time one column to the left.
                            if (data.Length <= enrollcolumn || data.Length <= punchtimecolumn - (data.Length == 6 && hardwarevendor.ToUpper() == "F300PLUS" ? 1 : 0))
                                continue;
                            // Lines whose enroll field gives 0 or less add no row.
                            enroll = C.Int(data[C.Int(enrollcolumn)]);

                            if (enroll > 0)
                            {
                                strenroll = "";
                                strpunchdate = "";

                                if (data.Length == 6 && hardwarevendor.ToUpper() == "F300PLUS") //F300Plus without serial no
                                    strpunchdate = C.Str(data[C.Int(punchtimecolumn) - 1]);
                                else
                                    strpunchdate = C.Str(data[C.Int(punchtimecolumn)]);

                                // Either the selected text or the selected item's text may match.
                                // Both date branches below split on '/' and then split the third
                                // part on a space to separate the year from the time.
                                if (ddldateformat.SelectedText == "dd/mm/yyyy" || ddldateformat.SelectedItem.Text == "dd/mm/yyyy")
                                {
                                    // for formating date.
                                    string[] strdate = C.Str(strpunchdate).Split('/');
                                    // Example: "25/03/2021 08:15:00" splits into "25", "03" and
                                    // "2021 08:15:00". The last part splits into "2021" and
                                    // "08:15:00", giving "2021-03-25 08:15:00".
                                    string[] strtime = C.Str(strdate[2]).Split(' ');
                                    strpunchdate = strtime[0] + "-" + strdate[1] + "-" + strdate[0] + " " + strtime[1];
                                }
                                else if (ddldateformat.SelectedText == "mm/dd/yyyy" || ddldateformat.SelectedItem.Text == "mm/dd/yyyy")
                                {
                                    // for formating date.
                                    string[] strdate = C.Str(strpunchdate).Split('/');
                                    // Example: "03/25/2021 08:15:00" gives month "03", day "25",
                                    // year "2021" and time "08:15:00", which becomes "2021-03-25
                                    // 08:15:00".
                                    string[] strtime = C.Str(strdate[2]).Split(' ');
                                    strpunchdate = strtime[0] + "-" + strdate[0] + "-" + strdate[1] + " " + strtime[1];
                                }
                                else if (ddldateformat.SelectedText == "yyyy/mm/dd" || ddldateformat.SelectedItem.Text == "yyyy/mm/dd")
                                {
                                    // for formating date.
                                    strpunchdate = C.Str(data[C.Int(punchtimecolumn)]);
                                }

                                // Used only for the comparison with the stored maximum; the stored
                                // row converts strpunchdate again.
                                DateTime punchtime = C.Date(strpunchdate);

                                lblstatus.Visible = true;
                                lblstatus.Text = "Record no: " + rowno + " out of " + lines.Length;
                                // Processes pending window messages so the progress label repaints
                                // while this loop runs on the UI thread.
                                System.Windows.Forms.Application.DoEvents();

                                // The filter string is built from the numeric enroll value. The
                                // first filtered row's Maxtime is treated as the latest punch
                                // already stored for that code.
                                logspresent.DefaultView.RowFilter = "employeedevicecode='" + enroll + "'";
                                if (logspresent.DefaultView.Count > 0)
                                {
                                    DateTime maxdatetime = C.Date(logspresent.DefaultView[0]["Maxtime"]);
                                    // Only punches strictly later than the stored time qualify. An
                                    // equal or earlier punch leaves newrecord false, so no row is
                                    // added for that line.
                                    if (punchtime > maxdatetime)
                                    {

                                        // When no employee has this device code, the row is still
                                        // kept, with employee key 0 and the enroll number as its
                                        // device code.
                                        empdetails.DefaultView.RowFilter = "employeedevicecode='" + enroll + "'";
                                        if (empdetails.DefaultView.Count > 0)
                                        {
                                            employeeid = C.Int(empdetails.DefaultView[0]["employee_pid"]);
                                            empdeviceCode = C.Str(empdetails.DefaultView[0]["EmployeeDeviceCode"]);
                                        }
                                        else
                                        {
                                            employeeid = 0;
                                            empdeviceCode = C.Str(enroll);
                                        }

                                        newrecord = true;
                                    }
                                }
                                else
                                {
                                    // A device code with no stored logs for this IP has every one
                                    // of its punches taken, subject only to the employee lookup
                                    // below.
                                    empdetails.DefaultView.RowFilter = "employeedevicecode='" + enroll + "'";
                                    if (empdetails.DefaultView.Count > 0)
                                    {
                                        employeeid = C.Int(empdetails.DefaultView[0]["employee_pid"]);
                                        empdeviceCode = C.Str(empdetails.DefaultView[0]["EmployeeDeviceCode"]);

                                    }
                                    else
                                    {
                                        employeeid = 0;
                                        empdeviceCode = C.Str(enroll);

                                    }
                                    newrecord = true;
                                }

                                // Each qualifying line adds exactly one row. The flag is cleared
                                // afterwards so the next line cannot reuse it.
                                if (newrecord == true)
                                {
                                    DataRow drtemplogtable;

                                    drtemplogtable = dttemptilelog.NewRow();
                                    drtemplogtable["tempCompanyfid"] = C.Int(AppManager.CompanyID);
                                    drtemplogtable["tempemployeefid"] = C.Int(employeeid);
                                    drtemplogtable["tempemployeedevcode"] = C.Str(empdeviceCode);
                                    drtemplogtable["templogtime"] = C.Date(strpunchdate);
                                    drtemplogtable["templogip"] = C.Str(ipaddress);
                                    // Stores the drop-down value, which is the hardware_pid of the
                                    // chosen device.
                                    drtemplogtable["temploghardware_fid"] = C.Int(radddlhardware.SelectedValue);
                                    // Round-trips through a string to whole seconds, in 24-hour
                                    // form, so no AM/PM marker is needed.
                                    drtemplogtable["tempdownloadtime"] = C.Date(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                                    // Every imported row gets the fixed record type "HD" and zero
                                    // in both the uploaded and last-time columns.
                                    drtemplogtable["temprecordtype"] = C.Str("HD");
                                    drtemplogtable["tempuploaded"] = C.Int(0);
                                    drtemplogtable["templastime"] = C.Int(0);
                                    dttemptilelog.Rows.Add(drtemplogtable);
                                    newrecord = false;

                                }
                            }
                            #endregion
                        }

                        // The dictionary from the log-time query is reused: Type is overwritten
                        // and the IP entry remains. All rows collected in the loop go to the store
                        // in this one call.
                        hshIN["Type"] = "InsertNewData";
                        hshIN["table"] = dttemptilelog;
                        string success = Sqlce.InsertData(hshIN, out error);
                        // Any return value other than "1" leads to the "no new record" message.
                        if (success == "1")
                        {
                            Telerik.WinControls.RadMessageBox.Show("Data Imported Successfully", AppDetails.MessageBoxTitle);
                        }
                        else
                        {

                            Telerik.WinControls.RadMessageBox.Show("No new record found to be added. Completed.", AppDetails.MessageBoxTitle);
                        }
                    }
                    else
                    {
                        Telerik.WinControls.RadMessageBox.Show("Select the file to import", AppDetails.MessageBoxTitle);
                    }
                }
                else
                {
                    Telerik.WinControls.RadMessageBox.Show("Select the Column and Date format.", AppDetails.MessageBoxTitle);
                }
            }
            else
            {
                Telerik.WinControls.RadMessageBox.Show("Select the Hardware device", AppDetails.MessageBoxTitle);
            }
        }

    }
}
