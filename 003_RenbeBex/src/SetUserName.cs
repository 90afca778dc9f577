/*
 * Lists the users stored on a chosen device, fills in their names from employee records and writes
 * those names back to the device. It handles two families: vendors "ZK" and "ZKSSR" go through
 * zkemkeeper, and vendors "F300" and "F300PLUS" go through the SB100PC and CM_Interface objects.
 * Picking a hardware item runs GetHardwareDetails and then GetRegisterUser. These load the
 * connection fields, open a device object, read its users into a DataTable and show one of two
 * grids. Get Username copies employee names into the ticked grid rows. Set Username reconnects
 * with the same fields and device object and writes each ticked row, so both buttons depend on a
 * device having been read first.
 */
namespace RenbeBex
{
    using Sync_WebRequest;
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    using Telerik.WinControls.UI.Data;

    /// <summary>
    /// Form that holds the per-device connection state between the hardware pick and the two button
    /// actions; ZK vendors use dtuser and grduser, F300 vendors use dtuser2 and grduser2.
    /// </summary>
    public class SetUserName : RadForm
    {
        private RadButton btngetusername;
        private RadButton btnSetUsername;
        private IContainer components = null;
        /// <summary>
        /// The connection fields ipaddress, hardwarevendor, hardwareconnectiontype and the
        /// hardwareport, hardwarenumber and hardwareboundrate fields below are all filled by
        /// GetHardwareDetails and read again by every connect call in GetRegisterUser and
        /// btnSetUsername.
        /// </summary>
        private string ipaddress = "";
        private string hardwarevendor = "";
        private string hardwareconnectiontype = "";
        private DataTable dthardware = new DataTable();
        /// <summary>
        /// Rows read from a ZK or ZKSSR device; its columns match the field names of grduser's
        /// columns.
        /// </summary>
        private DataTable dtuser;
        /// <summary>
        /// Rows read from an F300 or F300PLUS device, bound to grduser2.
        /// </summary>
        private DataTable dtuser2;
        private int _datalength;
        /// <summary>
        /// The _dw fields are the ref targets that the F300 enumeration calls fill for each user,
        /// and that btnSetUsername reuses for the write.
        /// </summary>
        private int _dwbackupnumber;
        private int _dweMachinenumber;
        private int _dwenabled;
        private int _dwenrollnumber;
        private int _dwPrivilage;
        private int _enrollno;
        private int _errorcode;
        private int _flag;
        private int _fingerindex;
        private bool _enabled;
        /// <summary>
        /// The _enrollnumber through _cardnumber fields receive each ZK user in turn from the
        /// device calls and are reused as the staging values for the writes.
        /// </summary>
        private string _enrollnumber = "";
        private int _privilage;
        private string _name = "";
        private string _password = "";
        private string _fingerdata = "";
        private string _cardnumber = "";
        private string _dwusername = "";
        private RadDropDownList ddlhardware;
        private RadGridView grduser;
        private RadGridView grduser2;
        private RadLabel lblstatus;
        private RadLabel radLabel1;
        /// <summary>
        /// Set during a write loop; it becomes true once any single ticked row is written, so the
        /// success message appears if at least one write worked.
        /// </summary>
        private bool uploaded = false;
        /// <summary>
        /// Device objects are created in GetRegisterUser and kept, because btnSetUsername
        /// reconnects through the same instance instead of creating a new one.
        /// </summary>
        private zkemkeeper.CZKEMClass zkDevice;
        private SB100PCLib.SB100PC HrdInterface;
        private AxCM_INTERFACELib.AxCM_Interface axCM;
        /// <summary>
        /// Result of the last connect attempt, checked right after each connect in both read and
        /// write paths.
        /// </summary>
        private bool isconnected;
        private int hardwareport;
        private int hardwarenumber;
        private int hardware_pid;
        /// <summary>
        /// Query parameters used only by loadhardware; the other queries build their own local
        /// HybridDictionary.
        /// </summary>
        private HybridDictionary hash = new HybridDictionary();
        private int hardwareboundrate;
        private string z = "";

        /// <summary>
        /// Builds the form, fills the hardware list and prepares both user tables, with grids and
        /// status hidden until a device is read.
        /// </summary>
        public SetUserName()
        {
            this.InitializeComponent();
            // Only the hardware row shows until a device has been read; GetRegisterUser then
            // grows the form to 320 high.
            base.ClientSize = new Size(363, 100);
            // The handler is detached while the list is filled so that adding the preselected
            // placeholder item does not run a device read or show the "Select Hardware." prompt;
            // it is attached again right after.
            this.ddlhardware.SelectedIndexChanged -= new PositionChangedEventHandler(this.ddlhardware_SelectedIndexChanged);
            this.loadhardware();
            this.ddlhardware.SelectedIndexChanged += new PositionChangedEventHandler(this.ddlhardware_SelectedIndexChanged);
            this.dtuser = this.CreateRegisterUserTable();
            this.dtuser2 = this.Createregisterusertable2();
            this.grduser.Visible = false;
            this.grduser2.Visible = false;
            this.lblstatus.Visible = false;
        }

        /// <summary>
        /// Schema for ZK users; userid is a string because ZKSSR devices return enroll numbers as
        /// text, and CardNumber stays null for users read without a card.
        /// </summary>
        private DataTable CreateRegisterUserTable()
        {
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("userid", typeof(string)));
            table.Columns.Add(new DataColumn("name", typeof(string)));
            table.Columns.Add(new DataColumn("privilage", typeof(int)));
            table.Columns.Add(new DataColumn("password", typeof(string)));
            table.Columns.Add(new DataColumn("Enabled", typeof(int)));
            table.Columns.Add(new DataColumn("CardNumber", typeof(int)));
            return table;
        }

        /// <summary>
        /// Schema for F300 users, with integer user IDs as returned by those devices.
        /// </summary>
        private DataTable Createregisterusertable2()
        {
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("userid", typeof(int)));
            table.Columns.Add(new DataColumn("username", typeof(string)));
            table.Columns.Add(new DataColumn("emachinenumber", typeof(int)));
            return table;
        }

        /// <summary>
        /// The placeholder item has value "0", so choosing it only shows a prompt; any real
        /// hardware id loads its settings and then reads the device.
        /// </summary>
        private void ddlhardware_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (C.Int(this.ddlhardware.SelectedValue) != 0)
            {
                this.GetHardwareDetails();
                this.GetRegisterUser();
            }
            else
            {
                RadMessageBox.Show("Select Hardware.");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Looks up the selected hardware id through Sqlce.SelectData and copies the first returned
        /// row into the connection fields. It requires a row for that id, since Rows[0] is read
        /// with no count check.
        /// </summary>
        private void GetHardwareDetails()
        {
            string error = "";
            HybridDictionary hash = new HybridDictionary();
            hash["Type"] = "HARDWARESelected";
            hash["Harwareid"] = this.ddlhardware.SelectedValue;
            this.dthardware = Sqlce.SelectData(hash, out error);
            this.hardware_pid = C.Int(this.dthardware.Rows[0]["hardware_pid"]);
            this.ipaddress = C.Str(this.dthardware.Rows[0]["hardwareIPaddress"]);
            this.hardwareport = C.Int(this.dthardware.Rows[0]["hardwareport"]);
            this.hardwarenumber = C.Int(this.dthardware.Rows[0]["hardwarenumber"]);
            this.hardwarevendor = C.Str(this.dthardware.Rows[0]["hardwarevendor"]);
            this.hardwareconnectiontype = C.Str(this.dthardware.Rows[0]["hardwareconnectiontype"]);
            this.hardwareboundrate = C.Int(this.dthardware.Rows[0]["hardwareboundrate"]);
        }

        /// <summary>
        /// Connects to the device that matches hardwarevendor, reads every user into the vendor's
        /// table, then shows and lays out the matching grid. A vendor string outside the four
        /// handled values does nothing. A failed connect shows an error and leaves the form as it
        /// was.
        /// </summary>
        private void GetRegisterUser()
        {
            DataRow row;
            if ((this.hardwarevendor.ToUpper() == "ZKSSR") || (this.hardwarevendor.ToUpper() == "ZK"))
            {
                this.lblstatus.Text = "Please wait connecting with device....";
                this.lblstatus.Visible = true;
                // Lets the status label paint before the connect call blocks the UI thread.
                Application.DoEvents();
                this.zkDevice = new zkemkeeper.CZKEMClass();
                // ETHERNET connects by address and port; SERIAL passes hardwareport as the COM
                // port together with the machine number and baud rate.
                if (this.hardwareconnectiontype.ToUpper() == "ETHERNET")
                {
                    this.isconnected = this.zkDevice.Connect_Net(this.ipaddress, this.hardwareport);
                }
                else if (this.hardwareconnectiontype.ToUpper() == "SERIAL")
                {
                    this.isconnected = this.zkDevice.Connect_Com(this.hardwareport, this.hardwarenumber, this.hardwareboundrate);
                }
                if (this.isconnected)
                {
                    // User IDs and templates are loaded into the device object first; the
                    // enumeration calls below then walk that loaded set.
                    this.zkDevice.ReadAllUserID(this.hardwarenumber);
                    this.zkDevice.ReadAllTemplate(this.hardwarenumber);
                    // Cleared so that rereading a device, or choosing another one, replaces rows
                    // rather than appending them.
                    this.dtuser.Rows.Clear();
                    if (this.hardwarevendor.ToUpper() == "ZKSSR")
                    {
                        // Each call fills the out fields with the next user and returns false when
                        // none are left; ZKSSR returns the enroll number as a string.
                        while (this.zkDevice.SSR_GetAllUserInfo(this.hardwarenumber, out this._enrollnumber, out this._name, out this._password, out this._privilage, out this._enabled))
                        {
                            row = this.dtuser.NewRow();
                            row["userid"] = C.Str(this._enrollnumber);
                            row["name"] = C.Str(this._name);
                            row["privilage"] = C.Int(this._privilage);
                            row["password"] = C.Str(this._password);
                            row["Enabled"] = C.Int(this._enabled);
                            // The card is read for the user just returned; a result of "0" is
                            // treated as no card, so CardNumber stays null for that row.
                            if (this.zkDevice.GetStrCardNumber(out this._cardnumber) && (this._cardnumber != "0"))
                            {
                                row["CardNumber"] = this._cardnumber;
                            }
                            this.dtuser.Rows.Add(row);
                        }
                    }
                    else if (this.hardwarevendor.ToUpper() == "ZK")
                    {
                        // Older ZK devices return the enroll number as an int through ref
                        // parameters, which is then stored as text in the same userid column.
                        while (this.zkDevice.GetAllUserInfo(this.hardwarenumber, ref this._enrollno, ref this._name, ref this._password, ref this._privilage, ref this._enabled))
                        {
                            row = this.dtuser.NewRow();
                            row["userid"] = C.Str(this._enrollno);
                            row["name"] = C.Str(this._name);
                            row["privilage"] = C.Int(this._privilage);
                            row["password"] = C.Str(this._password);
                            row["Enabled"] = C.Int(this._enabled);
                            if (this.zkDevice.GetStrCardNumber(out this._cardnumber) && (this._cardnumber != "0"))
                            {
                                row["CardNumber"] = this._cardnumber;
                            }
                            this.dtuser.Rows.Add(row);
                        }
                    }
                }
                else
                {
                    this.lblstatus.Visible = false;
                    RadMessageBox.Show("Error in connecting with device ", AppDetails.MessageBoxTitle);
                    return;
                }
                // Grows the form to 363 by 320 and places it by hand. Its top-left is half the
                // working area minus 181 across and 160 down. On a 1920 by 1040 working
                // area that gives (960-181, 520-160) = (779, 360). The grid is 336 by 189 at (12,
                // 68), and the buttons move up to y 280.
                if (this.dtuser.Rows.Count > 0)
                {
                    base.AutoScaleDimensions = new SizeF(6f, 5f);
                    base.AutoScaleMode = AutoScaleMode.Font;
                    base.ClientSize = new Size(363, 320);
                    base.StartPosition = FormStartPosition.Manual;
                    int centerX = Screen.PrimaryScreen.WorkingArea.Width / 2;
                    int centerY = Screen.PrimaryScreen.WorkingArea.Height / 2;
                    base.Location = new Point(centerX - 181, centerY - 160);
                    this.grduser.Location = new Point(12, 68);
                    this.grduser.Size = new Size(336, 189);
                    this.grduser.Visible = true;
                    this.grduser2.Visible = false;
                    this.grduser2.Size = new Size(0, 0);
                    this.btngetusername.Location = new Point(129, 280);
                    this.btngetusername.Size = new Size(108, 24);
                    this.btnSetUsername.Location = new Point(243, 280);
                    this.btnSetUsername.Size = new Size(105, 24);
                    this.grduser.DataSource = this.dtuser;
                    this.lblstatus.Visible = false;
                }
                else
                {
                    // Reached after a successful connect that returned no users; the form keeps
                    // its small size.
                    RadMessageBox.Show("The device has no data.", AppDetails.MessageBoxTitle);
                    this.lblstatus.Visible = false;
                }
            }
            else if (this.hardwarevendor.ToUpper() == "F300PLUS")
            {
                this.lblstatus.Text = "Please wait connecting with device....";
                this.lblstatus.Visible = true;
                Application.DoEvents();
                // CreateControl instantiates the ActiveX behind the wrapper, which is needed here
                // because the wrapper is never added to the form's Controls.
                this.axCM = new AxCM_INTERFACELib.AxCM_Interface();
                this.axCM.CreateControl();
                if (this.hardwareconnectiontype.ToUpper() == "ETHERNET")
                {
                    // TCP or serial parameters are set first, and Connect then opens the link with
                    // them.
                    this.axCM.SetCommTcpPar(this.hardwarenumber, this.ipaddress, this.hardwareport, 0);
                    this.isconnected = this.axCM.Connect();
                }
                else if (this.hardwareconnectiontype.ToUpper() == "SERIAL")
                {
                    this.axCM.SetSerialPar(this.hardwarenumber, this.hardwareport, this.hardwareboundrate, 10);
                    this.isconnected = this.axCM.Connect();
                }
                if (this.isconnected)
                {
                    this.dtuser2.Rows.Clear();
                    string userName = "";
                    this.axCM.ReadAllUserIDEx(this.hardwarenumber);
                    // Walks the user IDs loaded by ReadAllUserIDEx, one per call, until the call
                    // returns false.
                    while (this.axCM.GetOneUserID(this.hardwarenumber, ref this._dwenrollnumber, ref this._dwbackupnumber, ref this._dwPrivilage))
                    {
                        row = this.dtuser2.NewRow();
                        // The name is fetched separately per enroll number; a failed fetch stores
                        // an empty name so the row is still listed.
                        if (this.axCM.GetUserName(this.hardwarenumber, this._dwenrollnumber, ref userName))
                        {
                            row["username"] = userName;
                        }
                        else
                        {
                            row["username"] = "";
                        }
                        row["userid"] = this._dwenrollnumber;
                        row["emachinenumber"] = this._dweMachinenumber;
                        this.dtuser2.Rows.Add(row);
                    }
                }
                else
                {
                    this.lblstatus.Visible = false;
                    RadMessageBox.Show("Error in connecting with device ", AppDetails.MessageBoxTitle);
                    return;
                }
                // Same placement as the ZK branch, but grduser2 is shown and grduser is shrunk to
                // 0 by 0 so only one grid occupies the shared spot at (12, 68).
                if (this.dtuser2.Rows.Count > 0)
                {
                    base.AutoScaleDimensions = new SizeF(6f, 5f);
                    base.AutoScaleMode = AutoScaleMode.Font;
                    base.ClientSize = new Size(363, 320);
                    base.StartPosition = FormStartPosition.Manual;
                    int centerX = Screen.PrimaryScreen.WorkingArea.Width / 2;
                    int centerY = Screen.PrimaryScreen.WorkingArea.Height / 2;
                    base.Location = new Point(centerX - 181, centerY - 160);
                    this.grduser2.Location = new Point(12, 68);
                    this.grduser2.Size = new Size(336, 189);
                    this.grduser2.Visible = true;
                    this.grduser.Visible = false;
                    this.grduser.Size = new Size(0, 0);
                    this.grduser2.DataSource = this.dtuser2;
                    this.btngetusername.Location = new Point(129, 280);
                    this.btngetusername.Size = new Size(108, 24);
                    this.btnSetUsername.Location = new Point(243, 280);
                    this.btnSetUsername.Size = new Size(105, 24);
                    this.lblstatus.Visible = false;
                }
                else
                {
                    RadMessageBox.Show("The device has no data.", AppDetails.MessageBoxTitle);
                    this.lblstatus.Visible = false;
                }
            }
            else if (this.hardwarevendor.ToUpper() == "F300")
            {
                this.lblstatus.Text = "Please wait connecting with device....";
                this.lblstatus.Visible = true;
                Application.DoEvents();
                // For F300 the address or port and baud rate are set on the object first, and
                // OpenCommPort with the machine number then opens the link in both modes.
                this.HrdInterface = new SB100PCLib.SB100PCClass();
                if (this.hardwareconnectiontype.ToUpper() == "ETHERNET")
                {
                    this.HrdInterface.SetIPAddress(ref this.ipaddress, this.hardwareport, 0);
                    this.isconnected = this.HrdInterface.OpenCommPort(this.hardwarenumber);
                }
                else if (this.hardwareconnectiontype.ToUpper() == "SERIAL")
                {
                    this.HrdInterface.CommPort = this.hardwareport;
                    this.HrdInterface.Baudrate = this.hardwareboundrate;
                    this.isconnected = this.HrdInterface.OpenCommPort(this.hardwarenumber);
                }
                if (this.isconnected)
                {
                    this.dtuser2.Rows.Clear();
                    string userName = "";
                    this.HrdInterface.ReadAllUserID(this.hardwarenumber);
                    // GetAllUserID also fills the machine number for each user, which is kept in
                    // the hidden emachinenumber column.
                    while (this.HrdInterface.GetAllUserID(this.hardwarenumber, ref this._dwenrollnumber, ref this._dweMachinenumber, ref this._dwbackupnumber, ref this._dwPrivilage, ref this._dwenabled))
                    {
                        row = this.dtuser2.NewRow();
                        // Name lookup per enroll number; failure stores an empty name.
                        if (this.HrdInterface.GetUserNameStr850(this.hardwarenumber, this._dwenrollnumber, ref userName))
                        {
                            row["username"] = userName;
                        }
                        else
                        {
                            row["username"] = "";
                        }
                        row["userid"] = this._dwenrollnumber;
                        row["emachinenumber"] = this._dweMachinenumber;
                        this.dtuser2.Rows.Add(row);
                    }
                }
                else
                {
                    this.lblstatus.Visible = false;
                    RadMessageBox.Show("Error in connecting with device ", AppDetails.MessageBoxTitle);
                    return;
                }
                // Same layout as the F300PLUS branch.
                if (this.dtuser2.Rows.Count > 0)
                {
                    base.AutoScaleDimensions = new SizeF(6f, 5f);
                    base.AutoScaleMode = AutoScaleMode.Font;
                    base.ClientSize = new Size(363, 320);
                    base.StartPosition = FormStartPosition.Manual;
                    int centerX = Screen.PrimaryScreen.WorkingArea.Width / 2;
                    int centerY = Screen.PrimaryScreen.WorkingArea.Height / 2;
                    base.Location = new Point(centerX - 181, centerY - 160);
                    this.grduser2.Location = new Point(12, 68);
                    this.grduser2.Size = new Size(336, 189);
                    this.grduser2.Visible = true;
                    this.grduser.Visible = false;
                    this.grduser.Size = new Size(0, 0);
                    this.grduser2.DataSource = this.dtuser2;
                    this.btngetusername.Location = new Point(129, 280);
                    this.btngetusername.Size = new Size(108, 24);
                    this.btnSetUsername.Location = new Point(243, 280);
                    this.btnSetUsername.Size = new Size(105, 24);
                    this.lblstatus.Visible = false;
                }
                else
                {
                    RadMessageBox.Show("The device has no data.", AppDetails.MessageBoxTitle);
                    this.lblstatus.Visible = false;
                }
            }
        }

        private void grduser_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
        }

        private void grduser_CreateCell(object sender, GridViewCreateCellEventArgs e)
        {
            // Only the header cell of the "Select" column is replaced with SelectCheckBoxHeaderCell;
            // every other cell keeps its default element.
            if ((e.Row is GridTableHeaderRowElement) && (e.Column.Name == "Select"))
            {
                e.CellElement = new SelectCheckBoxHeaderCell(e.Column, e.Row);
            }
        }

        private void grduser_DataBindingComplete(object sender, GridViewBindingCompleteEventArgs e)
        {
        }

        private void grduser2_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Same header replacement as grduser_CreateCell, for the second grid.
        /// </summary>
        private void grduser2_CreateCell(object sender, GridViewCreateCellEventArgs e)
        {
            if ((e.Row is GridTableHeaderRowElement) && (e.Column.Name == "Select"))
            {
                e.CellElement = new SelectCheckBoxHeaderCell(e.Column, e.Row);
            }
        }

        private void grduser2_DataBindingComplete(object sender, GridViewBindingCompleteEventArgs e)
        {
        }

        /// <summary>
        /// Designer setup. The column order here fixes the cell indexes used by the button
        /// handlers: in grduser 0 Select, 1 userid, 2 name, 3 CardNumber, 4 privilage, 5 password,
        /// 6 Enabled; in grduser2 0 Select, 1 userid, 2 username, 3 emachinenumber. The 486-high
        /// size and button rows at y 450 set here are replaced by the constructor and
        /// GetRegisterUser.
        /// </summary>
        private void InitializeComponent()
        {
            this.radLabel1 = new RadLabel();
            this.ddlhardware = new RadDropDownList();
            this.grduser = new RadGridView();
            this.btngetusername = new RadButton();
            this.btnSetUsername = new RadButton();
            this.grduser2 = new RadGridView();
            this.lblstatus = new RadLabel();
            this.radLabel1.BeginInit();
            this.ddlhardware.BeginInit();
            this.grduser.BeginInit();
            ((ISupportInitialize) this.grduser.MasterTemplate).BeginInit();
            this.btngetusername.BeginInit();
            this.btnSetUsername.BeginInit();
            this.grduser2.BeginInit();
            ((ISupportInitialize) this.grduser2.MasterTemplate).BeginInit();
            this.lblstatus.BeginInit();
            ((ISupportInitialize) this).BeginInit();
            base.SuspendLayout();
            this.radLabel1.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.radLabel1.Location = new Point(12, 29);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new Size(95, 19);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Select Hardware";
            this.ddlhardware.DropDownAnimationEnabled = true;
            this.ddlhardware.Location = new Point(113, 29);
            this.ddlhardware.Name = "ddlhardware";
            this.ddlhardware.ShowImageInEditorArea = true;
            this.ddlhardware.Size = new Size(156, 20);
            this.ddlhardware.TabIndex = 1;
            this.grduser.Location = new Point(12, 68);
            this.grduser.MasterTemplate.AllowAddNewRow = false;
            this.grduser.MasterTemplate.AutoGenerateColumns = false;
            GridViewCheckBoxColumn column = new GridViewCheckBoxColumn();
            column.AllowSort = false;
            column.HeaderText = "Select All";
            column.Name = "Select";
            column.TextAlignment = ContentAlignment.TopCenter;
            column.TextImageRelation = TextImageRelation.TextAboveImage;
            column.Width = 80;
            GridViewTextBoxColumn column2 = new GridViewTextBoxColumn();
            column2.FieldName = "userid";
            column2.HeaderText = "User ID";
            column2.Name = "userid";
            column2.ReadOnly = true;
            column2.StretchVertically = false;
            column2.Width = 100;
            GridViewTextBoxColumn column3 = new GridViewTextBoxColumn();
            column3.FieldName = "name";
            column3.HeaderText = "Username";
            column3.Name = "name";
            column3.ReadOnly = true;
            column3.Width = 185;
            GridViewTextBoxColumn column4 = new GridViewTextBoxColumn();
            column4.FieldName = "CardNumber";
            column4.HeaderText = "Card Number";
            column4.IsVisible = false;
            column4.Name = "CardNumber";
            column4.ReadOnly = true;
            column4.Width = 80;
            GridViewTextBoxColumn column5 = new GridViewTextBoxColumn();
            column5.FieldName = "privilage";
            column5.HeaderText = "Privilage";
            column5.IsVisible = false;
            column5.Name = "privilage";
            column5.ReadOnly = true;
            column5.Width = 100;
            GridViewTextBoxColumn column6 = new GridViewTextBoxColumn();
            column6.FieldName = "password";
            column6.HeaderText = "Password";
            column6.IsVisible = false;
            column6.Name = "password";
            column6.ReadOnly = true;
            column6.Width = 80;
            GridViewTextBoxColumn column7 = new GridViewTextBoxColumn();
            column7.FieldName = "Enabled";
            column7.HeaderText = "Enabled";
            column7.IsVisible = false;
            column7.Name = "Enabled";
            column7.ReadOnly = true;
            this.grduser.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] { column, column2, column3, column4, column5, column6, column7 });
            this.grduser.MasterTemplate.EnableGrouping = false;
            this.grduser.MasterTemplate.MultiSelect = true;
            this.grduser.MasterTemplate.ShowRowHeaderColumn = false;
            this.grduser.Name = "grduser";
            this.grduser.Size = new Size(336, 189);
            this.grduser.TabIndex = 2;
            this.grduser.Text = "radGridView1";
            this.grduser.CellValueChanged += new GridViewCellEventHandler(this.grduser_CellValueChanged);
            this.grduser.CreateCell += new GridViewCreateCellEventHandler(this.grduser_CreateCell);
            this.grduser.DataBindingComplete += new GridViewBindingCompleteEventHandler(this.grduser_DataBindingComplete);
            this.btngetusername.Location = new Point(129, 450);
            this.btngetusername.Name = "btngetusername";
            this.btngetusername.Size = new Size(108, 24);
            this.btngetusername.TabIndex = 3;
            this.btngetusername.Text = "Get Username";
            this.btngetusername.Click += new EventHandler(this.btngetusername_Click);
            this.btnSetUsername.Location = new Point(243, 450);
            this.btnSetUsername.Name = "btnSetUsername";
            this.btnSetUsername.Size = new Size(105, 24);
            this.btnSetUsername.TabIndex = 4;
            this.btnSetUsername.Text = "Set Username";
            this.btnSetUsername.Click += new EventHandler(this.btnSetUsername_Click);
            this.grduser2.Location = new Point(12, 277);
            this.grduser2.MasterTemplate.AllowAddNewRow = false;
            this.grduser2.MasterTemplate.AllowDragToGroup = false;
            this.grduser2.MasterTemplate.AutoGenerateColumns = false;
            GridViewCheckBoxColumn column8 = new GridViewCheckBoxColumn();
            column8.AllowSort = false;
            column8.HeaderText = "Select All";
            column8.Name = "Select";
            column8.TextAlignment = ContentAlignment.TopCenter;
            column8.TextImageRelation = TextImageRelation.TextAboveImage;
            column8.Width = 80;
            GridViewTextBoxColumn column9 = new GridViewTextBoxColumn();
            column9.FieldName = "userid";
            column9.HeaderText = "User Id";
            column9.Name = "userid";
            column9.ReadOnly = true;
            column9.Width = 100;
            GridViewTextBoxColumn column10 = new GridViewTextBoxColumn();
            column10.FieldName = "username";
            column10.HeaderText = "Username";
            column10.Name = "username";
            column10.ReadOnly = true;
            column10.Width = 185;
            GridViewTextBoxColumn column11 = new GridViewTextBoxColumn();
            column11.FieldName = "emachinenumber";
            column11.HeaderText = "EMachine Number";
            column11.IsVisible = false;
            column11.Name = "emachinenumber";
            column11.ReadOnly = true;
            column11.Width = 100;
            this.grduser2.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] { column8, column9, column10, column11 });
            this.grduser2.MasterTemplate.EnableGrouping = false;
            this.grduser2.MasterTemplate.MultiSelect = true;
            this.grduser2.MasterTemplate.ShowRowHeaderColumn = false;
            this.grduser2.Name = "grduser2";
            this.grduser2.Size = new Size(336, 158);
            this.grduser2.TabIndex = 5;
            this.grduser2.Text = "radGridView1";
            this.grduser2.CellValueChanged += new GridViewCellEventHandler(this.grduser2_CellValueChanged);
            this.grduser2.CreateCell += new GridViewCreateCellEventHandler(this.grduser2_CreateCell);
            this.grduser2.DataBindingComplete += new GridViewBindingCompleteEventHandler(this.grduser2_DataBindingComplete);
            this.lblstatus.Location = new Point(159, 5);
            this.lblstatus.Name = "lblstatus";
            this.lblstatus.Size = new Size(2, 2);
            this.lblstatus.TabIndex = 6;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(363, 486);
            base.Controls.Add(this.lblstatus);
            base.Controls.Add(this.grduser2);
            base.Controls.Add(this.btnSetUsername);
            base.Controls.Add(this.btngetusername);
            base.Controls.Add(this.grduser);
            base.Controls.Add(this.ddlhardware);
            base.Controls.Add(this.radLabel1);
            base.Name = "SetUserName";
            base.RootElement.ApplyShapeToControl = true;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SetUserName";
            this.radLabel1.EndInit();
            this.ddlhardware.EndInit();
            ((ISupportInitialize) this.grduser.MasterTemplate).EndInit();
            this.grduser.EndInit();
            this.btngetusername.EndInit();
            this.btnSetUsername.EndInit();
            ((ISupportInitialize) this.grduser2.MasterTemplate).EndInit();
            this.grduser2.EndInit();
            this.lblstatus.EndInit();
            ((ISupportInitialize) this).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Fills the hardware list with a preselected "Select Hardware" item of value "0", then one
        /// item per hardware row, showing hardwarename and carrying hardware_pid as text.
        /// </summary>
        private void loadhardware()
        {
            this.hash["Type"] = "HARDWARE";
            this.dthardware = Sqlce.SelectData(this.hash, out this.z);
            RadListDataItem item = new RadListDataItem();
            item.Selected = true;
            item.Text = "Select Hardware";
            item.Value = "0";
            this.ddlhardware.Items.Add(item);
            if (this.dthardware.Rows.Count > 0)
            {
                for (int i = 0; i < this.dthardware.Rows.Count; i++)
                {
                    item = new RadListDataItem();
                    item.Text = C.Str(this.dthardware.Rows[i]["hardwarename"]);
                    item.Value = C.Str(this.dthardware.Rows[i]["hardware_pid"]);
                    this.ddlhardware.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Looks up names for ticked rows in the employee table by matching the grid's user ID to
        /// employeedevicecode. Only the grid cell changes; the device is written later by Set
        /// Username.
        /// </summary>
        private void btngetusername_Click(object sender, EventArgs e)
        {
            DataTable table = new DataTable();
            HybridDictionary hash = new HybridDictionary();
            hash["Type"] = "EmployeeDetails";
            table = Sqlce.SelectData(hash, out this.z);
            // StartsWith groups the vendors, so "ZK" and "ZKSSR" share the grduser path and "F300"
            // and "F300PLUS" share the grduser2 path.
            if (this.hardwarevendor.ToUpper().StartsWith("ZK"))
            {
                // At least one row must be selected in the grid, but the rows that are actually
                // processed are those whose Select check box is ticked.
                if (C.Int(this.grduser.SelectedRows.Count) != 0)
                {
                    foreach (GridViewRowInfo CurRow in this.grduser.Rows)
                    {
                        // A Select cell that was never ticked holds null, so it is tested before
                        // the cast to bool.
                        if ((CurRow.Cells[0].Value != null) && ((bool) CurRow.Cells[0].Value))
                        {
                            this._enrollnumber = C.Str(CurRow.Cells[1].Value);
                            // Single quotes in the ID are doubled for the filter expression, so an
                            // ID of O'1 becomes employeedevicecode ='O''1'.
                            table.DefaultView.RowFilter = "employeedevicecode ='" + this._enrollnumber.Replace("'", "''") + "'";
                            if (table.DefaultView.Count > 0)
                            {
                                string employeeName = C.Str(table.DefaultView[0]["employeename"]).Trim();
                                // On the ZK path the trimmed name replaces the cell only when a
                                // match is found; otherwise the device's name stays.
                                CurRow.Cells[2].Value = employeeName;
                            }
                        }
                    }
                }
                else
                {
                    RadMessageBox.Show("No record selected.");
                    return;
                }
            }
            else if (this.hardwarevendor.ToUpper().StartsWith("F300"))
            {
                if (C.Int(this.grduser2.SelectedRows.Count) != 0)
                {
                    foreach (GridViewRowInfo CurRow in this.grduser2.Rows)
                    {
                        if ((CurRow.Cells[0].Value != null) && ((bool) CurRow.Cells[0].Value))
                        {
                            this._dwenrollnumber = C.Int(CurRow.Cells[1].Value);
                            // The ID is an int here, so it needs no escaping; ID 15 gives
                            // employeedevicecode ='15'.
                            table.DefaultView.RowFilter = "employeedevicecode ='" + this._dwenrollnumber + "'";
                            if (table.DefaultView.Count > 0)
                            {
                                string employeeName = C.Str(table.DefaultView[0]["employeename"]);
                                CurRow.Cells[2].Value = employeeName;
                            }
                            else
                            {
                                // Unlike the ZK path, an ID with no employee match gets its name
                                // blanked.
                                CurRow.Cells[2].Value = "";
                            }
                        }
                    }
                }
                else
                {
                    RadMessageBox.Show("No record selected.");
                }
            }
        }

        /// <summary>
        /// Reconnects with the stored settings and the device object created by GetRegisterUser,
        /// then writes each ticked row; one message reports whether any write succeeded.
        /// </summary>
        private void btnSetUsername_Click(object sender, EventArgs e)
        {
            if (this.hardwarevendor.ToUpper().StartsWith("ZK"))
            {
                this.lblstatus.Text = "Please wait connecting with device....";
                this.lblstatus.Visible = true;
                Application.DoEvents();
                // The status label shows before the selection check; the no-selection case hides
                // it again at the end of the branch.
                if (C.Int(this.grduser.SelectedRows.Count) != 0)
                {
                    if (this.hardwareconnectiontype.ToUpper() == "ETHERNET")
                    {
                        this.isconnected = this.zkDevice.Connect_Net(this.ipaddress, this.hardwareport);
                    }
                    else if (this.hardwareconnectiontype.ToUpper() == "SERIAL")
                    {
                        this.isconnected = this.zkDevice.Connect_Com(this.hardwareport, this.hardwarenumber, this.hardwareboundrate);
                    }
                    if (this.isconnected)
                    {
                        this.uploaded = false;
                        foreach (GridViewRowInfo CurRow in this.grduser.Rows)
                        {
                            if ((CurRow.Cells[0].Value != null) && ((bool) CurRow.Cells[0].Value))
                            {
                                // Every user field is read back from the grid, including the
                                // hidden columns, so privilege, password, enabled state and card
                                // are rewritten with the values read from the device and only the
                                // name changes.
                                this._enrollnumber = C.Str(CurRow.Cells[1].Value);
                                this._name = C.Str(CurRow.Cells[2].Value);
                                this._cardnumber = C.Str(CurRow.Cells[3].Value);
                                this._privilage = C.Int(CurRow.Cells[4].Value);
                                this._password = C.Str(CurRow.Cells[5].Value);
                                this._enabled = C.Bool(CurRow.Cells[6].Value);
                                // A card number is staged with SetStrCardNumber so the following
                                // user write stores it with the user. If staging fails, that user
                                // is not written at all. "0" is staged first, so a card-less
                                // user is not written with the card of an earlier row.
                                this.zkDevice.SetStrCardNumber("0");
                                // With no card in the row, nothing more is staged and the user is
                                // written straight away.
                                if (this._cardnumber != "")
                                {
                                    if (this.zkDevice.SetStrCardNumber(this._cardnumber))
                                    {
                                        if (this.hardwarevendor.ToUpper() == "ZKSSR")
                                        {
                                            if (this.zkDevice.SSR_SetUserInfo(this.hardwarenumber, this._enrollnumber, this._name, this._password, this._privilage, this._enabled))
                                            {
                                                this.uploaded = true;
                                            }
                                        }
                                        else if (this.hardwarevendor.ToUpper() == "ZK")
                                        {
                                            if (this.zkDevice.SetUserInfo(this.hardwarenumber, C.Int(this._enrollnumber), this._name, this._password, this._privilage, this._enabled))
                                            {
                                                this.uploaded = true;
                                            }
                                        }
                                    }
                                }
                                else if (this.hardwarevendor.ToUpper() == "ZKSSR")
                                {
                                    if (this.zkDevice.SSR_SetUserInfo(this.hardwarenumber, this._enrollnumber, this._name, this._password, this._privilage, this._enabled))
                                    {
                                        this.uploaded = true;
                                    }
                                }
                                else if ((this.hardwarevendor.ToUpper() == "ZK") && this.zkDevice.SetUserInfo(this.hardwarenumber, C.Int(this._enrollnumber), this._name, this._password, this._privilage, this._enabled))
                                {
                                    this.uploaded = true;
                                }
                            }
                        }
                        if (this.uploaded)
                        {
                            RadMessageBox.Show("Username set successfully.", AppDetails.MessageBoxTitle);
                        }
                        else
                        {
                            RadMessageBox.Show("Failed to set username", AppDetails.MessageBoxTitle);
                        }
                    }
                    else
                    {
                        this.lblstatus.Visible = false;
                        // The error code is stored in _errorcode only; the message shown does not
                        // include it.
                        this.zkDevice.GetLastError(ref this._errorcode);
                        RadMessageBox.Show("Error in connecting with device.");
                        return;
                    }
                }
                else
                {
                    RadMessageBox.Show("No record selected.");
                }
                this.lblstatus.Visible = false;
            }
            else if (this.hardwarevendor.ToUpper().StartsWith("F300"))
            {
                // The ActiveX is created again before use when an F300PLUS object exists.
                if (this.axCM != null)
                {
                    this.axCM.CreateControl();
                }
                this.lblstatus.Text = "Please wait connecting with device....";
                this.lblstatus.Visible = true;
                Application.DoEvents();
                if (C.Int(this.grduser2.SelectedRows.Count) != 0)
                {
                    // Each F300 vendor reconnects through its own object with the same parameters
                    // used when the users were read.
                    if (this.hardwarevendor.ToUpper() == "F300")
                    {
                        if (this.hardwareconnectiontype.ToUpper() == "ETHERNET")
                        {
                            this.HrdInterface.SetIPAddress(ref this.ipaddress, this.hardwareport, 0);
                            this.isconnected = this.HrdInterface.OpenCommPort(this.hardwarenumber);
                        }
                        else if (this.hardwareconnectiontype.ToUpper() == "SERIAL")
                        {
                            this.HrdInterface.CommPort = this.hardwareport;
                            this.HrdInterface.Baudrate = this.hardwareboundrate;
                            this.isconnected = this.HrdInterface.OpenCommPort(this.hardwarenumber);
                        }
                    }
                    else if (this.hardwarevendor.ToUpper() == "F300PLUS")
                    {
                        if (this.hardwareconnectiontype.ToUpper() == "ETHERNET")
                        {
                            this.axCM.SetCommTcpPar(this.hardwarenumber, this.ipaddress, this.hardwareport, 0);
                            this.isconnected = this.axCM.Connect();
                        }
                        else if (this.hardwareconnectiontype.ToUpper() == "SERIAL")
                        {
                            this.axCM.SetSerialPar(this.hardwarenumber, this.hardwareport, this.hardwareboundrate, 10);
                            this.isconnected = this.axCM.Connect();
                        }
                    }
                    if (this.isconnected)
                    {
                        this.uploaded = false;
                        foreach (GridViewRowInfo CurRow in this.grduser2.Rows)
                        {
                            if ((CurRow.Cells[0].Value != null) && ((bool) CurRow.Cells[0].Value))
                            {
                                // Cell 3 is the hidden emachinenumber column, cell 1 the user ID
                                // and cell 2 the name.
                                this._dweMachinenumber = C.Int(CurRow.Cells[3].Value);
                                this._dwenrollnumber = C.Int(CurRow.Cells[1].Value);
                                // The name is trimmed before writing, so surrounding spaces from
                                // the employee record do not reach the device.
                                this._dwusername = C.Str(CurRow.Cells[2].Value).Trim();
                                if (this.hardwarevendor.ToUpper() == "F300")
                                {
                                    if (this.HrdInterface.SetUserNameStr850(this.hardwarenumber, this._dwenrollnumber, ref this._dwusername))
                                    {
                                        this.uploaded = true;
                                    }
                                }
                                else if (this.hardwarevendor.ToUpper() == "F300PLUS")
                                {
                                    // F300PLUS names are cut to their first 7 characters, so
                                    // "ABCDEFGHIJ" is written as "ABCDEFG".
                                    if (this._dwusername.Length > 7)
                                    {
                                        this._dwusername = this._dwusername.Substring(0, 7);
                                    }
                                    if (this.axCM.SetUserNameEx(this.hardwarenumber, this._dwenrollnumber, ref this._dwusername))
                                    {
                                        this.uploaded = true;
                                    }
                                }
                            }
                        }
                        if (this.uploaded)
                        {
                            RadMessageBox.Show("Username set successfully.", AppDetails.MessageBoxTitle);
                        }
                        else
                        {
                            RadMessageBox.Show("Failed to set username.", AppDetails.MessageBoxTitle);
                        }
                    }
                    else
                    {
                        this.lblstatus.Visible = false;
                        // The error code comes from the object used for that vendor and is kept in
                        // _errorcode only.
                        if (this.hardwarevendor.ToUpper() == "F300PLUS")
                        {
                            this._errorcode = this.axCM.GetErrorCode();
                        }
                        else
                        {
                            this.HrdInterface.GetLastError(ref this._errorcode);
                        }
                        RadMessageBox.Show("Error in connecting with device.", AppDetails.MessageBoxTitle);
                        return;
                    }
                }
                else
                {
                    RadMessageBox.Show("No Record Selected.", AppDetails.MessageBoxTitle);
                }
                this.lblstatus.Visible = false;
            }
        }
    }
}
