/*
 * Loads a list of hardware devices from the local store into a drop-down, reads a user file into
 * the in-memory table dtuser, shows it in the grid, and pushes the checked rows to a ZK
 * time-attendance device through the zkemkeeper COM object. Control runs in a set order: Browse
 * fills the path, Get File Info parses the file and binds the grid, and Upload marks checked rows,
 * loads the selected device's settings, connects and sends each row. The device settings fields
 * are shared state. GetHarwareDetails must fill them before ConnectDevice and UploadUserData read
 * them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Specialized;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.IO;
using Sync_WebRequest;

namespace RenbeBex
{
    public partial class UploadUserInfo : Telerik.WinControls.UI.RadForm
    {
        string file = "",z="";
        /// <summary>
        /// Vendor, connection type and address of the selected device. They stay empty until
        /// GetHarwareDetails runs for an upload.
        /// </summary>
        string ipaddress = "", hardwarevendor = "", hardwareconnectiontype = "";
        bool isconnected = false;
        /// <summary>
        /// Port, machine number and baud rate passed to the zkemkeeper connect and set calls. They
        /// are filled from the selected hardware row.
        /// </summary>
        int hardwareport, hardwarenumber, hardware_pid, hardwareboundrate, _errorcode;
        DataTable dthardware = new DataTable();
        /// <summary>
        /// Backing table for the grid. It is created once in the constructor and cleared and
        /// refilled on each file read.
        /// </summary>
        DataTable dtuser;
        /// <summary>
        /// A single COM device object is kept for the form's lifetime and reused across uploads.
        /// Each successful upload ends with a disconnect.
        /// </summary>
        zkemkeeper.CZKEMClass zkDevice = new zkemkeeper.CZKEMClass();





        public UploadUserInfo()
        {
            InitializeComponent();
            Loadhardware1();
             // Created after InitializeComponent, so the table exists before any file can be
             // loaded.
             dtuser = CreateRegisterUserTable();
        }




        /// <summary>
        /// Grid columns bind to these names by FieldName. TemplateVersion and Applicable have no
        /// grid column and are used only during upload.
        /// </summary>
        private DataTable CreateRegisterUserTable()
        {
          DataTable dtregisterfinger=  new DataTable();
          dtregisterfinger.Columns.Add(new DataColumn("userid", System.Type.GetType("System.Int32")));
          dtregisterfinger.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
          dtregisterfinger.Columns.Add(new DataColumn("fingerindex", System.Type.GetType("System.Int32")));
          dtregisterfinger.Columns.Add(new DataColumn("fingerdata", System.Type.GetType("System.String")));
          dtregisterfinger.Columns.Add(new DataColumn("CardNumber", System.Type.GetType("System.String")));
          dtregisterfinger.Columns.Add(new DataColumn("password", System.Type.GetType("System.String")));
          dtregisterfinger.Columns.Add(new DataColumn("TemplateVersion", System.Type.GetType("System.String")));
          // Set to 1 or 0 from the grid's Select checkbox just before upload. It is then used to
          // filter the rows to send.
          dtregisterfinger.Columns.Add(new DataColumn("Applicable", System.Type.GetType("System.Int32")));
       
         return dtregisterfinger;
        }

        /// <summary>
        /// Fills the device drop-down with a preselected placeholder of value "0", followed by one
        /// item per stored hardware row. Each item's value is its hardware_pid.
        /// </summary>
        private void Loadhardware1()
        {
            HybridDictionary objhash = new HybridDictionary();
            objhash["Type"] = "HARDWARE";
            dthardware = Sqlce.SelectData(objhash, out z);
            RadListDataItem rdddefault = new RadListDataItem();
            rdddefault.Selected = true;
            rdddefault.Text = "Select Hardware";
            rdddefault.Value = "0";
            ddlHardware.Items.Add(rdddefault);
            if (dthardware.Rows.Count > 0)
            {
                for (int i = 0; i < dthardware.Rows.Count; i++)
                {
                    RadListDataItem  rdd = new RadListDataItem();
                    rdd.Text = C.Str(dthardware.Rows[i]["hardwarename"]);
                    rdd.Value = C.Str(dthardware.Rows[i]["hardware_pid"]);
                    ddlHardware.Items.Add(rdd);
                }
            }
        }

        /// <summary>
        /// Only an OK result updates the path. Cancelling leaves the previous path and file
        /// unchanged.
        /// </summary>
        private void btnChoose_Click(object sender, EventArgs e)
        {
          var resultoffile=  openFileDialog1.ShowDialog();
         
          if (resultoffile == DialogResult.OK)
          {
              file = openFileDialog1.FileName;
              txtFilePath.Text = file;
          }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
           // The placeholder item has value "0", so this branch runs only when a real device is
           // chosen.
           int deviceid = C.Int(ddlHardware.SelectedValue);
           if (deviceid != 0)
           {
               if (grdUserInfo.Rows.Count > 0)
               {
                   // Grid row i is written to dtuser row i, so this relies on the grid showing the
                   // table's rows in their original order.
                   for (int i = 0; i < grdUserInfo.Rows.Count; i++)
                    {
                        GridViewRowInfo grdrow = grdUserInfo.Rows[i];
                        // A checkbox that was never touched has a null value and counts as
                        // unchecked.
                        if (grdrow.Cells[0].Value != null)
                        {
                            if ((bool)grdrow.Cells[0].Value == true)
                                dtuser.Rows[i]["Applicable"] = 1;
                            else
                                dtuser.Rows[i]["Applicable"] = 0;


                        }
                        else
                        {
                            dtuser.Rows[i]["Applicable"] = 0;
                        }
                }
                   // Only rows whose checkbox was ticked are collected. An empty result skips the
                   // device connection entirely.
                   DataRow[] dr = dtuser.Select("Applicable=1");
                   if (dr.Length > 0)
                   {
                       GetHarwareDetails();
                       pnlStatus.Visible = true;
                       lblstatus.Text = "Connecting Device..";
                       // Lets the status panel repaint before the connect and upload calls block
                       // the UI thread.
                       Application.DoEvents();
                       if (ConnectDevice() == true)
                       {
                           lblstatus.Text = "Uploading Data..";
                           Application.DoEvents();
                           bool uploaded = UploadUserData(dr);
                           pnlStatus.Visible = false;
                           if (uploaded)
                           {
                               RadMessageBox.Show("Data Uploaded Successfully.. ", AppDetails.MessageBoxTitle);
                           }
                           else
                           {
                               RadMessageBox.Show("Error in uploading data to device ", AppDetails.MessageBoxTitle);
                           }
                           // Clears any row filter on the table's default view after the upload
                           // attempt.
                           dtuser.DefaultView.RowFilter = "";
                           // The device is disconnected once the upload has run. The flag is reset
                           // so the next upload starts from a fresh connect.
                           zkDevice.Disconnect();
                           isconnected = false;
                       }
                       else
                       {
                           pnlStatus.Visible = false;
                           RadMessageBox.Show("Error in connecting with device ", AppDetails.MessageBoxTitle);

                       }


                   }
                   else
                   {
                       RadMessageBox.Show("No record select to Upload", AppDetails.MessageBoxTitle);
                   }
               }
               else
               {
                   RadMessageBox.Show("No record  to Upload", AppDetails.MessageBoxTitle);
               }
               
           
           }
           else
           {
               RadMessageBox.Show("Select the Hardware device", AppDetails.MessageBoxTitle);

           }

        }

        /// <summary>
        /// Connects only for vendor ZK or ZKSSR over ETHERNET or SERIAL, compared
        /// case-insensitively. Any other combination leaves isconnected unchanged, and it is false
        /// after every completed upload, so the call reports failure.
        /// </summary>
        private bool ConnectDevice()
        {
            if (hardwarevendor.ToUpper() == "ZKSSR" || hardwarevendor.ToUpper() == "ZK")
            {
                if (hardwareconnectiontype.ToUpper() == "ETHERNET")
                {
                    isconnected = zkDevice.Connect_Net(ipaddress, hardwareport);
                }
                else if (hardwareconnectiontype.ToUpper() == "SERIAL")
                {
                    isconnected = zkDevice.Connect_Com(hardwareport, hardwarenumber, hardwareboundrate);
                }
            }
            return isconnected;
        }
        // Returns false when a row did not reach the device.
        private bool  UploadUserData(DataRow[] druserinfo)
        {
            // Starts true and is ANDed with each template or user call. One failed row makes the
            // result false while later rows are still attempted.
            bool uploaded = true;
            for (int i = 0; i < druserinfo.Length;i++)
            {
                string userid = C.Str(druserinfo[i]["userid"]);
                int fingerindex = C.Int(druserinfo[i]["fingerindex"]);
                string fingerdata = C.Str(druserinfo[i]["fingerdata"]);
                string cardnumber = C.Str(druserinfo[i]["CardNumber"]);
                string templateversion = C.Str(druserinfo[i]["TemplateVersion"]);
                string password= C.Str(druserinfo[i]["password"]);
                string devicetemplateversion = "", templateverystr = "";
                string option = "~ZKFPVersion";
            
                // The device's fingerprint algorithm version is read again for every row. If the
                // read fails, that row is skipped and the upload is reported as failed.
                if (zkDevice.GetSysOption(hardwarenumber, option, out templateverystr))
                {
                    
                    // Only a reported value of "10" is kept. Any other value is treated as version
                    // 9.
                    if (templateverystr == "10")
                    {
                        devicetemplateversion = templateverystr;
                    }
                    else
                    {
                        devicetemplateversion = "9";
                    }
                    // The row's template version must not exceed the device's. For example, a row
                    // with version 10 on a device reporting 9 shows a message and returns false,
                    // and no later rows are sent.
                    if (C.Int(devicetemplateversion) >= C.Int(templateversion))
                    {
                        // A non-empty template means a finger row. An empty one means a card row,
                        // since the file parser fills either fingerdata or the card number.
                        if (fingerdata != "")
                        {
                            if (hardwarevendor.ToUpper() == "ZKSSR")
                            {

                                // The user record is created first and the template is attached
                                // afterwards. ZKSSR passes userid as a string and uses the
                                // extended template call with flag 1.
                                if (zkDevice.SSR_SetUserInfo(hardwarenumber, userid, "", password, 0, true))
                                {
                                    uploaded &= zkDevice.SetUserTmpExStr(hardwarenumber, userid,fingerindex, 1, fingerdata);
                                }

                                else
                                {
                                    // A rejected user record stops the whole upload at once. The
                                    // error code is fetched into _errorcode.
                                    zkDevice.GetLastError(ref _errorcode);
                                    return false;
                                }
                            }

                            else if (hardwarevendor.ToUpper() == "ZK")
                            {
                                // The ZK branch needs a numeric user id and uses the plain
                                // template call.
                                if (zkDevice.SetUserInfo(hardwarenumber, C.Int(userid), "", password, 0, true))
                                {

                                    uploaded &= zkDevice.SetUserTmpStr(hardwarenumber, C.Int(userid), fingerindex, fingerdata);
                                }

                                else
                                {
                                    zkDevice.GetLastError(ref _errorcode);
                                    return false;
                                }
                            }

                        }
                        else
                        {
                            // The card number is set before the user-info call so that it is
                            // stored with that user. If this call returns false, the row is
                            // skipped without affecting the result.
                            if (zkDevice.SetStrCardNumber(cardnumber))
                            {
                                if (hardwarevendor.ToUpper() == "ZKSSR")
                                {
                                    uploaded &= zkDevice.SSR_SetUserInfo(hardwarenumber, userid, "", password, 0, true);

                                }
                                else if (hardwarevendor.ToUpper() == "ZK")
                                {

                                    uploaded &= zkDevice.SetUserInfo(hardwarenumber, C.Int(userid), "", password, 0, true);

                                }


                            }

                        }
                    }

                    else
                    {
                        RadMessageBox.Show("TemplateVersion higher then the device data cannot be uploded... ", AppDetails.MessageBoxTitle);
                        return false;
                    }
                }
                else
                {
                    // Marks failure but continues with the next row.
                    uploaded = false;
                }
            }
            return uploaded;


        }
        /// <summary>
        /// Loads the chosen device's settings from its first matching row. Upload calls this only
        /// after checking that a real device is selected, because an empty result would fail on
        /// Rows[0].
        /// </summary>
        private void GetHarwareDetails()
        {
            HybridDictionary objhash = new HybridDictionary();
            objhash["Type"] = "HARDWARESelected";
            objhash["Harwareid"] = ddlHardware.SelectedValue;
            dthardware = Sqlce.SelectData(objhash,out z);
            hardware_pid = C.Int(dthardware.Rows[0]["hardware_pid"]);
            ipaddress = C.Str(dthardware.Rows[0]["hardwareIPaddress"]);
            hardwareport = C.Int(dthardware.Rows[0]["hardwareport"]);
            hardwarenumber = C.Int(dthardware.Rows[0]["hardwarenumber"]);
            hardwarevendor = C.Str(dthardware.Rows[0]["hardwarevendor"]);
            hardwareconnectiontype = C.Str(dthardware.Rows[0]["hardwareconnectiontype"]);
            hardwareboundrate = C.Int(dthardware.Rows[0]["hardwareboundrate"]);

        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Swaps in a custom cell for the Select column's header, so that column gets its own
        /// header element.
        /// </summary>
        private void grdUserInfo_CreateCell(object sender, GridViewCreateCellEventArgs e)
        {
            if (e.Row is GridTableHeaderRowElement && e.Column.Name == "Select")
            {
                e.CellElement = new SelectCheckBoxHeaderCell(e.Column, e.Row);
            }
        }

        /// <summary>
        /// Clears the selection after binding so no row is highlighted.
        /// </summary>
        private void grdUserInfo_DataBindingComplete(object sender, GridViewBindingCompleteEventArgs e)
        {
            grdUserInfo.ClearSelection();
        }

        private void btnGetFileInfo_Click(object sender, EventArgs e)
        {
            // Only an empty path is refused here. The file is read without any further checks.
            if (txtFilePath.Text != "")
            {
                GetSelectedFileData();
            }
            else
            {
                RadMessageBox.Show("Select the file to Upload", AppDetails.MessageBoxTitle);
            }
        }

        /// <summary>
        /// Parses the chosen text file into dtuser and binds it to the grid. The table is cleared
        /// first, so each load replaces the previous rows.
        /// </summary>
        private void GetSelectedFileData()
        {
            int i = 0;

            string[] filelines = System.IO.File.ReadAllLines(txtFilePath.Text);
            dtuser.Rows.Clear();
            foreach (string line in filelines)
            {
                // The first line is skipped as a header.
                if (i == 0)
                {
                    i++;
                }
                else
                {
                     // Both "||" and "," act as separators. Field 1 is the user id, 2 the template
                     // or card, 3 the template version, 4 the finger label, 5 the row type, and 6
                     // the password.
                     string linedata=    line.Replace("||", ",");

                   
                    string[] data = linedata.Split(',');
                    string type = data[5];
                    string fingerlabel = data[4];
                    string userid = data[1];
                    string templateversion = data[3];
                    string fingerdataorcard = data[2];
                    string password = data[6];

                    DataRow dr = dtuser.NewRow();
                    if (type.ToUpper() == "FINGER")
                    {
                        // Turns a label such as "Finger3" into index 2 by stripping "Finger" and
                        // subtracting 1.
                        int fingerindex = C.Int(fingerlabel.Replace("Finger", "")) - 1;
                        dr["userid"] = C.Int(userid);
                        dr["fingerindex"] = fingerindex;
                        dr["fingerdata"] = fingerdataorcard;
                        dr["TemplateVersion"] = templateversion;
                        // DataTable column lookup ignores case, so "Password" writes the
                        // "password" column and "cardnumber" below writes "CardNumber".
                        dr["Password"] = password;
                    }
                    else
                    {
                        dr["userid"] = C.Int(userid);
                        dr["cardnumber"] = fingerdataorcard;
                        dr["TemplateVersion"] = templateversion;
                        dr["Password"] = password;
                    }

                    dtuser.Rows.Add(dr);
                    i++;
                }
            }

            // The grid is bound only when at least one data line was read. If the file has only a
            // header, the grid keeps its earlier binding.
            if (dtuser.Rows.Count > 0)
            {
                grdUserInfo.DataSource = dtuser;
            }
        }
    }
}
