/*
 * Lets a user pick a biometric device recorded in the local database, read its users' fingerprint
 * templates, card numbers and passwords into a table shown in a grid, and export the checked rows.
 * These go to a timestamped text file and, if asked, to the local database. The constructor fills
 * the device list and builds dtuser. Get User Info loads the chosen device's connection settings
 * into fields, then connects, reads and disconnects. Download marks checked grid rows in dtuser's
 * Applicable column, then filters and sorts a copy for export. dtuser is shared by fetch, grid and
 * export, so Download does nothing until a fetch has filled it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using zkemkeeper;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Collections.Specialized;
using Sync_WebRequest;
using System.IO;

namespace RenbeBex
{
    public class DownloadEmployeeDeviceData : RadForm
    {
        private string z;
        /// <summary>
        /// Set by each Connect_Net or Connect_Com call and put back to false after every
        /// Disconnect, so it only reflects the current fetch.
        /// </summary>
        private bool isconnected = false;
        /// <summary>
        /// Connection settings filled by GetHarwareDetails; hardwarenumber1 is passed as the device
        /// number to every SDK call in GetRegisterUser.
        /// </summary>
        private int hardwareport1 = 0, hardwarenumber1 = 1, hardware_pid1 = 0, hardwareboundrate1 = 0;
        private string ipaddress1 = "";
        private string hardwarevendor1 = "";
        private string hardwareconnectiontype1 = "";
        /// <summary>
        /// Holds the full hardware list after construction, but GetHarwareDetails later replaces it
        /// with the single selected device's row.
        /// </summary>
        private DataTable dthardware = new DataTable();
        /// <summary>
        /// Created once in the constructor and reused; each successful connect clears its rows
        /// before refilling, and the grid stays bound to it.
        /// </summary>
        private DataTable dtuser;
        /// <summary>
        /// One SDK instance serves every fetch made while the form is open; each fetch connects and
        /// disconnects it.
        /// </summary>
        private zkemkeeper.CZKEMClass zkDevice = new zkemkeeper.CZKEMClass();
        /// <summary>
        /// Enroll number as an integer, used by the plain ZK branch; the ZKSSR branch uses the
        /// string _enrollnumber instead.
        /// </summary>
        private int _enrollno;
        private int _privilage, _fingerindex, _datalength, _flag;
        private bool _enabled;
        private string _enrollnumber = "";
        private string _name = "";
        private string _password = "";
        private string _fingerdata = "";
        private string _cardnumber = "";
        /// <summary>
        /// Kept across fetches: if GetSysOption fails, the value from the previous fetch (initially
        /// empty) is written into the new rows.
        /// </summary>
        private string TemplateVersion = "";

        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownList ddlDevice;
        private Telerik.WinControls.UI.RadButton btnDownload;
        private System.Windows.Forms.CheckBox chkSavetoLocalDb;
        private Telerik.WinControls.UI.RadButton btnGetUserInfo;
        private Telerik.WinControls.UI.RadGridView grdUserInfo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblstatus;

        public DownloadEmployeeDeviceData()
        {
 
            // Must run first, because Loadhardware1 adds items to ddlDevice, which
            // InitializeComponent creates.
            InitializeComponent();
            Loadhardware1();
             dtuser = CreateRegisterUserTable();
             }
        #region Datatable
        /// <summary>
        /// Builds the schema shared by fetch and export; Applicable is never shown in the grid and
        /// only serves as the filter flag during Download.
        /// </summary>
        private DataTable CreateRegisterUserTable()
        {
            DataTable datatbl = new DataTable();
            datatbl.Columns.Add(new DataColumn("userid", typeof(int)));
            datatbl.Columns.Add(new DataColumn("name", typeof(string)));
            datatbl.Columns.Add(new DataColumn("fingerindex", typeof(int)));
            datatbl.Columns.Add(new DataColumn("fingerdata", typeof(string)));
            // Rows are filled with "cardnumber" in lower case; DataTable column lookup ignores
            // case when the name is unique, so those writes land in this column.
            datatbl.Columns.Add(new DataColumn("CardNumber", typeof(string)));
            datatbl.Columns.Add(new DataColumn("password", typeof(string)));
            datatbl.Columns.Add(new DataColumn("TemplateVersion", typeof(string)));
            datatbl.Columns.Add(new DataColumn("Applicable", typeof(int)));
            return datatbl;
        }
        #endregion       

        
        private void Loadhardware1()
        {
            // The request to Sqlce is named by the Type entry of the dictionary.
            HybridDictionary hd = new HybridDictionary();
            hd["Type"] = "HARDWARE";
            dthardware = Sqlce.SelectData(hd, out  z);

            // The placeholder carries value "0", which btnGetUserInfo_Click and GetRegisterUser
            // treat as "no device chosen".
            Telerik.WinControls.UI.RadListDataItem item = new Telerik.WinControls.UI.RadListDataItem();
            item.Selected = true;
            item.Text = "Select Hardware";
            item.Value = "0";
            ddlDevice.Items.Add(item);
            if (dthardware.Rows.Count > 0)
            {
                for (int i = 0; i < dthardware.Rows.Count; i++)
                {
                    item = new Telerik.WinControls.UI.RadListDataItem();
                    item.Text = C.Str(dthardware.Rows[i]["hardwarename"]);
                    // The item value is the device's hardware_pid, which GetHarwareDetails later
                    // sends back to look up that device's settings.
                    item.Value = C.Str(dthardware.Rows[i]["hardware_pid"]);
                    ddlDevice.Items.Add(item);
                }
            }
           

        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Grid rows are matched to dtuser rows by position, so grid row i must stay bound to
            // dtuser row i in the same order for the flags to land on the right records.
            for (int i = 0; i < grdUserInfo.Rows.Count; i++)
            {
                var row = grdUserInfo.Rows[i];
                // Every row is reset to 0 first, so rows unchecked since the previous download are
                // not exported again.
                dtuser.Rows[i]["Applicable"] = 0;
                // The Select column has no matching field in dtuser, so its cells stay null until
                // the user ticks or unticks them.
                if (row.Cells[0].Value != null)
                {
                    if ((bool)row.Cells[0].Value)
                    {
                        
                        dtuser.Rows[i]["Applicable"] = 1;
                    }
                }
            }
            // Filter and sort go through DefaultView, and ToTable copies the visible rows in that
            // order; for example, checked users 7, 3, 7 are exported as 3, 7, 7.
            dtuser.DefaultView.RowFilter = "Applicable=1";
            if (dtuser.DefaultView.Count > 0)
            {
                dtuser.DefaultView.Sort = "userid";
                if (chkSavetoLocalDb.Checked == true)
                {
                    InsertDatatoLocalDB(dtuser.DefaultView.ToTable());
                }
                CreateDownloadFile(dtuser.DefaultView.ToTable());
                RadMessageBox.Show("Data Downloaded Successfully... ", AppDetails.MessageBoxTitle);
            }
            // The grid shows dtuser through its DefaultView, so clearing the filter and sort
            // brings back every row even when nothing was checked.
            dtuser.DefaultView.RowFilter = "";
            dtuser.DefaultView.Sort = "";

        }

        private void CreateDownloadFile(DataTable dtuserinfo)
        {
            string projectpath = Application.StartupPath;
            string downloadFolder = projectpath + "\\EvnolixEmployeeDeviceData"; 
            if (!Directory.Exists(downloadFolder))
            {
                Directory.CreateDirectory(downloadFolder);
            }
            // One new file per download, named after the current time, so each export gets its own
            // timestamped file.
            string downloadFileName = downloadFolder + "\\DownloadData" + DateTime.Now.ToString("dd-MM-yyyy hh-mm-ss") + ".txt";
            string CurrDate = DateTime.Now.ToString("dd-MM-yyyy hh:mm tt");
            string userid = "";
            string fingerdata = "";
            string TemplateVersion = "";
            string TemplateType = "";
            string TemplateGroup = "";
            string Password = "";
            string contents = "DateTime || Employee Device code || Employee Data || Template Version || Template Type || Template Group || Password  \r\n";
            // AppendAllText creates the file on first use; the header line goes first and each
            // data row is appended after it, reopening the file each time.
            File.AppendAllText(downloadFileName, contents);
            for (int i = 0; i < dtuserinfo.Rows.Count ; i++)
            {
                DataRow r = dtuserinfo.Rows[i];
                userid = C.Str(r["userid"]);
                TemplateVersion = C.Str(r["TemplateVersion"]);
                Password=C.Str(r["password"]);
                // A non-empty card number makes the row a card entry. A card row for a user with
                // card "0" and a password still has "0" here, so it is written as Card with data
                // "0".
                if (C.Str(r["CardNumber"])!="")
                {
                    TemplateType = "Card";
                    TemplateGroup = "Card";
                    fingerdata = C.Str(r["CardNumber"]);
                }
                else
                {
                    // The finger index from the device counts from 0, so index 0 becomes "Finger
                    // 1" and index 9 becomes "Finger 10".
                    TemplateType = "Finger " + (C.Int(r["fingerindex"]) + 1);
                    TemplateGroup = "Finger";
                    fingerdata = C.Str(r["fingerdata"]);
                }
                contents = CurrDate + "||" + userid + "||" + fingerdata + "||" + TemplateVersion + "||" + TemplateType + "||" + TemplateGroup + "||" + Password + "\r\n";
                File.AppendAllText(downloadFileName, contents);
            }
        }

        /// <summary>
        /// Needs the query to return at least one row for the selected value; with none, reading
        /// Rows[0] throws.
        /// </summary>
        private void GetHarwareDetails()
        {
            HybridDictionary hd = new HybridDictionary();
            hd["Type"] = "HARDWARESelected";
            // SelectedValue is the hardware_pid text set on the drop-down item in Loadhardware1.
            hd["Harwareid"] =ddlDevice.SelectedValue;
            dthardware = Sqlce.SelectData(hd, out  z);
            hardware_pid1 = C.Int(dthardware.Rows[0]["hardware_pid"]);
            ipaddress1 = C.Str(dthardware.Rows[0]["hardwareIPaddress"]);
            hardwareport1 = C.Int(dthardware.Rows[0]["hardwareport"]);
            hardwarenumber1 = C.Int(dthardware.Rows[0]["hardwarenumber"]);
            hardwarevendor1 = C.Str(dthardware.Rows[0]["hardwarevendor"]);
            hardwareconnectiontype1 =  C.Str(dthardware.Rows[0]["hardwareconnectiontype"]);
            hardwareboundrate1= C.Int(dthardware.Rows[0]["hardwareboundrate"]);
        }

        private void GetRegisterUser()
        {
            // Repeats the placeholder check of btnGetUserInfo_Click, so nothing happens when value
            // "0" is selected.
            int selectedhw = C.Int(ddlDevice.SelectedValue);
            if (selectedhw != 0)
            {
                pnlStatus.Visible = true;
                lblstatus.Text = "Connecting Device";
                // Lets the status panel and label repaint before the SDK calls below block the UI
                // thread.
                Application.DoEvents();
                // Vendor and connection type are compared upper-cased, so "zkssr" or "Ethernet" in
                // the database still match.
                if (hardwarevendor1.ToUpper() == "ZKSSR")
                {
                    if (hardwareconnectiontype1.ToUpper() == "ETHERNET")
                    {
                        // For a network device the port field is the TCP port; on the serial path
                        // the same field is passed as the COM port along with device number and
                        // baud rate.
                        isconnected = zkDevice.Connect_Net(ipaddress1, hardwareport1);
                    }
                    else if (hardwareconnectiontype1.ToUpper() == "SERIAL")
                    {
                        isconnected = zkDevice.Connect_Com(hardwareport1, hardwarenumber1, hardwareboundrate1);
                    }

                    if (isconnected == true)
                    {
                        string result = "";
                        string option = "~ZKFPVersion";
                        if (zkDevice.GetSysOption(hardwarenumber1, option, out result))  // if the result is 10 means 10.0 else the result is 9.0
                        {
                            if (result == "10")
                            {
                                TemplateVersion = result; 
                            }
                            else
                            {
                                TemplateVersion = "9";
                            }
                        }
                        // Both reads are called before the user loop so that the user records and
                        // templates are loaded before they are read below.
                        zkDevice.ReadAllUserID(hardwarenumber1);
                        zkDevice.ReadAllTemplate(hardwarenumber1);
                        // Old rows are cleared only once the connection has succeeded, so a failed
                        // connect leaves the previous results in the grid.
                        dtuser.Rows.Clear();
                        lblstatus.Text = "Dowloading Data from device..";
                        Application.DoEvents();
                        // Each true return yields the next user; the loop ends when the device has
                        // no more users to return.
                        while (zkDevice.SSR_GetAllUserInfo(hardwarenumber1, out _enrollnumber, out _name, out _password, out _privilage, out _enabled))
                        {
                            // Tries all ten finger slots and adds one row for each slot that
                            // returns a template. A user with fingers 0 and 6 enrolled plus a card
                            // gets three rows.
                            for (_fingerindex = 0; _fingerindex < 10; _fingerindex++)
                            {
                                if (zkDevice.GetUserTmpExStr(hardwarenumber1, _enrollnumber, _fingerindex, out _flag, out _fingerdata, out _datalength)) // First parameter: devno, Second parameter: UserID, Third parameter: FigerIndex, Fourth parameter: flag, Fifth parameter: fingerData, Sixth parameter: Length of fingerData
                                {
                                    DataRow newrow1 = dtuser.NewRow();
                                    newrow1["userid"] = C.Int(_enrollnumber);
                                    newrow1["name"] = C.Str(_name);
                                    newrow1["fingerindex"] = C.Int(_fingerindex);
                                    newrow1["fingerdata"] = C.Str(_fingerdata);
                                    newrow1["cardnumber"] = "";
                                    newrow1["password"] = C.Str(_password);
                                    newrow1["TemplateVersion"] = TemplateVersion;
                                    dtuser.Rows.Add(newrow1);
                                }

                            }
                            // Called with no user argument straight after the user record is
                            // fetched.
                            if (zkDevice.GetStrCardNumber(out _cardnumber))
                            {
                                // A card row is added when the card number is not "0" or when a
                                // password exists, so password-only users are also exported.
                                if (_cardnumber != "0" || _password != "")
                                {
                                    DataRow newrow2 = dtuser.NewRow();
                                    newrow2["userid"] = C.Int(_enrollnumber);
                                    newrow2["name"] = C.Str(_name);
                                    // Card rows keep fingerindex 0 and empty fingerdata;
                                    // CreateDownloadFile tells them apart by the non-empty
                                    // cardnumber.
                                    newrow2["fingerindex"] = 0;
                                    newrow2["fingerdata"] = "";
                                    newrow2["cardnumber"] = C.Str(_cardnumber);
                                    newrow2["password"] = C.Str(_password);
                                    newrow2["TemplateVersion"] = TemplateVersion;
                                    dtuser.Rows.Add(newrow2);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Returns before the disconnect below, since no connection was made.
                        pnlStatus.Visible = false;
                        RadMessageBox.Show("Error in connecting with device ", AppDetails.MessageBoxTitle);
                        return;
                    }
                    pnlStatus.Visible = false;
                    // Both outcomes disconnect; the grid is only rebound when the device returned
                    // at least one row.
                    if (dtuser.Rows.Count > 0)
                    {
                        zkDevice.Disconnect();
                        isconnected = false;
                        grdUserInfo.DataSource = dtuser;
                    }
                    else
                    {
                        zkDevice.Disconnect();
                        isconnected = false;
                        RadMessageBox.Show("The device has no data.", AppDetails.MessageBoxTitle);
                    }

                }
                else if (hardwarevendor1.ToUpper() == "ZK")
                {
                    if (hardwareconnectiontype1.ToUpper() == "ETHERNET")
                    {
                        isconnected = zkDevice.Connect_Net(ipaddress1, hardwareport1);
                    }
                    else if (hardwareconnectiontype1.ToUpper() == "SERIAL")
                    {
                        isconnected = zkDevice.Connect_Com(hardwareport1, hardwarenumber1, hardwareboundrate1);
                    }

                    if (isconnected == true)
                    {
                        string result = "";
                        string option = "~ZKFPVersion";
                        if (zkDevice.GetSysOption(hardwarenumber1, option, out result))  // if the result is 10 means 10.0 else the result is 9.0
                        {
                            if (result == "10")
                            {
                                TemplateVersion = result;
                            }
                            else
                            {
                                TemplateVersion = "9";
                            }
                        }
                        zkDevice.ReadAllUserID(hardwarenumber1);
                        zkDevice.ReadAllTemplate(hardwarenumber1);
                        dtuser.Rows.Clear();
                        lblstatus.Text = "Dowloading Data from device..";
                        Application.DoEvents();
                        // Each true return places the next user's number, name, password,
                        // privilege and enabled state in the shared fields.
                        while (zkDevice.GetAllUserInfo(hardwarenumber1, ref _enrollno, ref _name, ref _password, ref _privilage, ref _enabled))
                        {
                            for (_fingerindex = 0; _fingerindex < 10; _fingerindex++)
                            {
                                // Like the SSR branch, adds one row per finger slot 0 to 9 that
                                // has a stored template.
                                if (zkDevice.GetUserTmpStr(hardwarenumber1, _enrollno, _fingerindex, ref _fingerdata, ref _datalength))
                                {
                                    DataRow newrow1 = dtuser.NewRow();
                                    newrow1["userid"] = C.Int(_enrollno);
                                    newrow1["name"] = C.Str(_name);
                                    newrow1["fingerindex"] = C.Int(_fingerindex);
                                    newrow1["fingerdata"] = C.Str(_fingerdata);
                                    newrow1["cardnumber"] = "";
                                    newrow1["password"] = C.Str(_password);
                                    newrow1["TemplateVersion"] = TemplateVersion;
                                    dtuser.Rows.Add(newrow1);
                                }
                            }
                            // As above, called straight after each user record with no user
                            // argument.
                            if (zkDevice.GetStrCardNumber(out _cardnumber))
                            {
                                if (_cardnumber != "0" || _password != "")
                                {
                                    DataRow newrow2 = dtuser.NewRow();
                                    newrow2["userid"] = C.Int(_enrollno);
                                    newrow2["name"] = C.Str(_name);
                                    newrow2["fingerindex"] = 0;
                                    newrow2["fingerdata"] = "";
                                    newrow2["cardnumber"] = C.Str(_cardnumber);
                                    newrow2["password"] = C.Str(_password);
                                    newrow2["TemplateVersion"] = TemplateVersion;
                                    dtuser.Rows.Add(newrow2);
                                }
                            }
                        }
                    }
                    else
                    {
                        pnlStatus.Visible = false;
                        RadMessageBox.Show("Error in connecting with device ", AppDetails.MessageBoxTitle);
                        return;
                    }
                    pnlStatus.Visible = false;
                    if (dtuser.Rows.Count > 0)
                    {
                        zkDevice.Disconnect();
                        isconnected = false;
                        grdUserInfo.DataSource = dtuser;
                    }
                    else
                    {
                        zkDevice.Disconnect();
                        isconnected = false;
                        RadMessageBox.Show("The device has no data.", AppDetails.MessageBoxTitle);
                    }

                }
                else
                {
                    pnlStatus.Visible = false;
                    RadMessageBox.Show("Error in connecting with device ", AppDetails.MessageBoxTitle);
                }
            }
        }

        /// <summary>
        /// The parameter hides the dtuser field; here it is the filtered, sorted copy built in
        /// btnDownload_Click, not the full table.
        /// </summary>
        private void InsertDatatoLocalDB(DataTable dtuser)
        {
            HybridDictionary hd = new HybridDictionary();
            hd["Type"] = "InsertToLocalDb";
            // The whole table is handed to Sqlce under the "dtUser" key.
            hd["dtUser"] =dtuser;
            Sqlce.InsertData(hd, out z);

        }

        private void btnGetUserInfo_Click(object sender, EventArgs e)
        {
              int selectedhw = C.Int(ddlDevice.SelectedValue);
              if (selectedhw != 0)
              {
                  // Must run before GetRegisterUser, which reads the connection fields this call
                  // fills.
                  GetHarwareDetails();
                  GetRegisterUser();
              }
              else
              {
                  RadMessageBox.Show("Select the device...");
              }

        }
        // Select all functionality
        private void grdUserInfo_CreateCell(object sender, GridViewCreateCellEventArgs e)
        {
            // Only the header cell of the Select column is replaced, giving it the select-all
            // check box; data cells keep the default cell.
            if (e.Row is GridTableHeaderRowElement)
            {
                if (e.Column.Name == "Select")
                {
                    e.CellElement = new SelectCheckBoxHeaderCell(e.Column, e.Row);
                }
            }
        }

        private void grdUserInfo_DataBindingComplete(object sender, GridViewBindingCompleteEventArgs e)
        {
            // Clears the default current-row selection the grid applies after binding.
            this.grdUserInfo.ClearSelection();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is null unless the designer created it, so the null check
            // is needed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// AutoGenerateColumns is off, so only the seven columns listed here appear; the
        /// TemplateVersion and Applicable columns of dtuser stay hidden. pnlStatus is added to the
        /// grid's own controls, so the status message shows over the grid while a fetch runs.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.ddlDevice = new Telerik.WinControls.UI.RadDropDownList();
            this.btnDownload = new Telerik.WinControls.UI.RadButton();
            this.chkSavetoLocalDb = new System.Windows.Forms.CheckBox();
            this.btnGetUserInfo = new Telerik.WinControls.UI.RadButton();
            this.grdUserInfo = new Telerik.WinControls.UI.RadGridView();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblstatus = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGetUserInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserInfo.MasterTemplate)).BeginInit();
            this.grdUserInfo.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel1.Location = new System.Drawing.Point(9, 36);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(83, 17);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Select Device";
            // 
            // ddlDevice
            // 
            this.ddlDevice.DropDownAnimationEnabled = true;
            this.ddlDevice.Location = new System.Drawing.Point(99, 36);
            this.ddlDevice.Name = "ddlDevice";
            this.ddlDevice.ShowImageInEditorArea = true;
            this.ddlDevice.Size = new System.Drawing.Size(212, 20);
            this.ddlDevice.TabIndex = 1;
            // 
            // btnDownload
            // 
            this.btnDownload.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownload.Location = new System.Drawing.Point(411, 238);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(98, 24);
            this.btnDownload.TabIndex = 2;
            this.btnDownload.Text = "Download";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // chkSavetoLocalDb
            // 
            this.chkSavetoLocalDb.AutoSize = true;
            this.chkSavetoLocalDb.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSavetoLocalDb.Location = new System.Drawing.Point(14, 242);
            this.chkSavetoLocalDb.Name = "chkSavetoLocalDb";
            this.chkSavetoLocalDb.Size = new System.Drawing.Size(121, 17);
            this.chkSavetoLocalDb.TabIndex = 3;
            this.chkSavetoLocalDb.Text = "Save to local DB";
            this.chkSavetoLocalDb.UseVisualStyleBackColor = true;
            // 
            // btnGetUserInfo
            // 
            this.btnGetUserInfo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGetUserInfo.Location = new System.Drawing.Point(316, 37);
            this.btnGetUserInfo.Name = "btnGetUserInfo";
            this.btnGetUserInfo.Size = new System.Drawing.Size(95, 19);
            this.btnGetUserInfo.TabIndex = 4;
            this.btnGetUserInfo.Text = "Get User Info";
            this.btnGetUserInfo.Click += new System.EventHandler(this.btnGetUserInfo_Click);
            // 
            // grdUserInfo
            // 
            this.grdUserInfo.Controls.Add(this.pnlStatus);
            this.grdUserInfo.Location = new System.Drawing.Point(12, 63);
            this.grdUserInfo.MasterTemplate.AllowAddNewRow = false;
            this.grdUserInfo.MasterTemplate.AllowDeleteRow = false;
            this.grdUserInfo.MasterTemplate.AllowDragToGroup = false;
            this.grdUserInfo.MasterTemplate.AutoGenerateColumns = false;
            gridViewCheckBoxColumn1.FieldName = "Select";
            gridViewCheckBoxColumn1.FormatString = "";
            gridViewCheckBoxColumn1.HeaderText = "Select All";
            gridViewCheckBoxColumn1.Name = "Select";
            gridViewCheckBoxColumn1.Width = 80;
            gridViewTextBoxColumn1.FieldName = "userid";
            gridViewTextBoxColumn1.FormatString = "";
            gridViewTextBoxColumn1.HeaderText = "User ID";
            gridViewTextBoxColumn1.Name = "userid";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn2.FieldName = "name";
            gridViewTextBoxColumn2.FormatString = "";
            gridViewTextBoxColumn2.HeaderText = "User Name";
            gridViewTextBoxColumn2.Name = "name";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 120;
            gridViewTextBoxColumn3.FieldName = "fingerindex";
            gridViewTextBoxColumn3.FormatString = "";
            gridViewTextBoxColumn3.HeaderText = "Finger Index";
            gridViewTextBoxColumn3.Name = "fingerindex";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 70;
            gridViewTextBoxColumn4.FieldName = "fingerdata";
            gridViewTextBoxColumn4.FormatString = "";
            gridViewTextBoxColumn4.HeaderText = "FingerTemplated";
            gridViewTextBoxColumn4.Name = "fingerdata";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 120;
            gridViewTextBoxColumn5.FieldName = "cardnumber";
            gridViewTextBoxColumn5.FormatString = "";
            gridViewTextBoxColumn5.HeaderText = "Card Number";
            gridViewTextBoxColumn5.Name = "cardnumber";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 80;
            gridViewTextBoxColumn6.FieldName = "password";
            gridViewTextBoxColumn6.FormatString = "";
            gridViewTextBoxColumn6.HeaderText = "Password";
            gridViewTextBoxColumn6.Name = "password";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 70;
            this.grdUserInfo.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6});
            this.grdUserInfo.MasterTemplate.EnableGrouping = false;
            this.grdUserInfo.MasterTemplate.ShowRowHeaderColumn = false;
            this.grdUserInfo.Name = "grdUserInfo";
            this.grdUserInfo.Size = new System.Drawing.Size(582, 165);
            this.grdUserInfo.TabIndex = 5;
            this.grdUserInfo.Text = "radGridView1";
            this.grdUserInfo.CreateCell += new Telerik.WinControls.UI.GridViewCreateCellEventHandler(this.grdUserInfo_CreateCell);
            this.grdUserInfo.DataBindingComplete += new Telerik.WinControls.UI.GridViewBindingCompleteEventHandler(this.grdUserInfo_DataBindingComplete);
            // 
            // pnlStatus
            // 
            this.pnlStatus.BackColor = System.Drawing.Color.Transparent;
            this.pnlStatus.Controls.Add(this.lblstatus);
            this.pnlStatus.Controls.Add(this.pictureBox1);
            this.pnlStatus.Location = new System.Drawing.Point(216, 72);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(233, 33);
            this.pnlStatus.TabIndex = 8;
            this.pnlStatus.Visible = false;
            // 
            // lblstatus
            // 
            this.lblstatus.AutoSize = true;
            this.lblstatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblstatus.Location = new System.Drawing.Point(27, 7);
            this.lblstatus.Name = "lblstatus";
            this.lblstatus.Size = new System.Drawing.Size(41, 13);
            this.lblstatus.TabIndex = 7;
            this.lblstatus.Text = "label1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::RenbeBex.Properties.Resources.loading;
            this.pictureBox1.Location = new System.Drawing.Point(4, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(516, 238);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 24);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DownloadEmployeeDeviceData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 266);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grdUserInfo);
            this.Controls.Add(this.btnGetUserInfo);
            this.Controls.Add(this.chkSavetoLocalDb);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.ddlDevice);
            this.Controls.Add(this.radLabel1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DownloadEmployeeDeviceData";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Download Employee Device Data";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGetUserInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserInfo.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserInfo)).EndInit();
            this.grdUserInfo.ResumeLayout(false);
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
