/*
 * Manages events tied to a device chosen in the dropdown. The grid lists the events for the
 * selected hardware. Add and Edit open a modal EventManagementAdd dialog, Delete removes the
 * selected event, and each of these reloads the grid afterwards. Enable Event loads the event's
 * hardware record, connects to the device, reads every registered user into dtuser, and checks
 * that each listed employee device code is on the device. It then rewrites every user's enabled
 * flag before marking the event enabled. The hardware fields filled by GethardwareDetails are
 * shared state that the device calls read, so that lookup has to run first.
 */
using Sync_WebRequest;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenbeBex
{
    public class EventManagement : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// First holds the full hardware list used to fill the dropdown; GethardwareDetails later
        /// replaces it with the single selected hardware record.
        /// </summary>
        DataTable dthardware = new DataTable();
        /// <summary>
        /// Receives the out text of each Sqlce call made by this form; every call writes to it.
        /// </summary>
        string z = "";
        /// <summary>
        /// Holds the string returned by the last delete or update call; EnableEvent treats "1" as
        /// success.
        /// </summary>
        string result = "";
        /// <summary>
        /// Hardware id in use; the dropdown handlers set it, and the row handlers overwrite it from
        /// the grid row's hidden hardware_fid cell.
        /// </summary>
        int ddlhardwarevalue;
        /// <summary>
        /// One device object serves every Enable Event run; each run connects it and disconnects it
        /// again before the handler returns.
        /// </summary>
        zkemkeeper.CZKEMClass zkDevice = new zkemkeeper.CZKEMClass();
        bool isconnected;
        /// <summary>
        /// Cached fields of the selected hardware record, written only by GethardwareDetails and
        /// read by connectDevice, GetRegisterUser and EnableRegisterUser.
        /// </summary>
        string ipaddress1 = "";
        int hardwareport1;
        string hardwarevendor1 = "";
        string hardwareconnectiontype1 = "";
        int hardwarenumber1;
        int hardware_pid1;
        int hardwareboundrate1;
        /// <summary>
        /// In-memory copy of the users read from the connected device, rebuilt on each
        /// GetRegisterUser call.
        /// </summary>
        DataTable dtuser;
        /// <summary>
        /// Buffers for the device SDK's out and ref parameters, overwritten for each user in the
        /// read and write loops.
        /// </summary>
        int _enrollno;
        string _enrollnumber = "";
        string _name = "";
        string _password = "";
        int _privilage;
        bool _enabled;
        string _cardnumber = "";

        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView grdEventManagement;
        private Telerik.WinControls.UI.RadButton btnAdd;
        private Telerik.WinControls.UI.RadButton btnEdit;
        private Telerik.WinControls.UI.RadButton btnDelete;
        private Telerik.WinControls.UI.RadButton btnEnableEvent;
        private Telerik.WinControls.UI.RadButton btnClose;
        private Telerik.WinControls.UI.RadDropDownList ddlHardware;
        private Telerik.WinControls.UI.RadLabel radLabel1;

        public EventManagement()
        {
            // Controls must exist before Loadhardware adds items to ddlHardware.
            InitializeComponent();
            Loadhardware();
            dtuser = CreateUserTable();
        }
        /// <summary>
        /// Builds the column layout that GetRegisterUser fills and EnableUser reads; privilage is
        /// the only integer column.
        /// </summary>
        private DataTable CreateUserTable()
        {
            DataTable dtuser = new DataTable();
            dtuser.Columns.Add(new DataColumn("userid", typeof(string)));
            dtuser.Columns.Add(new DataColumn("name", typeof(string)));
            dtuser.Columns.Add(new DataColumn("password", typeof(string)));
            dtuser.Columns.Add(new DataColumn("privilage", typeof(Int32)));
            dtuser.Columns.Add(new DataColumn("cardno", typeof(string)));
            return dtuser;
        }

        private void Loadhardware()
        {
            // The "Type" key selects which query the data layer runs, with the other keys as its
            // parameters.
            HybridDictionary con = new HybridDictionary();
            con["Type"] = "HARDWARE";            
            dthardware = Sqlce.SelectData(con, out z);
            // The placeholder carries value "0", and the handlers compare the selected value
            // against 0 to detect that no real hardware is chosen.
            Telerik.WinControls.UI.RadListDataItem li = new Telerik.WinControls.UI.RadListDataItem();
            li.Selected = true;
            li.Text = "Select Hardware";
            li.Value = "0";
            ddlHardware.Items.Add(li);

            if (dthardware.Rows.Count > 0)
            {
                for (int i = 0; i < dthardware.Rows.Count; i++)
                {
                    li = new Telerik.WinControls.UI.RadListDataItem();
                    li.Text = C.Str(dthardware.Rows[i]["hardwarename"]);
                    // The item value is the hardware's primary key, which later becomes the
                    // HardwareId passed to BindGrid and the dialogs.
                    li.Value = C.Str(dthardware.Rows[i]["hardware_pid"]);
                    ddlHardware.Items.Add(li);
                }
            }
        }

        private void BindGrid(int HardwareId)
        {
            HybridDictionary dic = new HybridDictionary();
            dic["Type"] = "GetEventManagementData";
            dic["HardwareId"] = HardwareId;
            DataTable dtgrid = Sqlce.SelectData(dic, out z);
            grdEventManagement.DataSource = dtgrid;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ddlhardwarevalue = C.Int(ddlHardware.SelectedValue);

            if (ddlhardwarevalue != 0)
            {
                // Passing 0 as the event id with mode "Add" opens the dialog for a new event under
                // the chosen hardware.
                EventManagementAdd eventmangement = new EventManagementAdd("Add", ddlhardwarevalue, 0);
                eventmangement.ShowDialog();
                // The grid reloads after the modal dialog closes, whether or not anything was
                // saved.
                BindGrid(ddlhardwarevalue);
            }
            else
            {
                Telerik.WinControls.RadMessageBox.Show("Select the Hardware...", AppDetails.MessageBoxTitle);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (grdEventManagement.SelectedRows.Count > 0)
            {
                // Cell 0 is the hidden event_pid column and cell 1 the hidden hardware_fid column,
                // following the column order set in InitializeComponent.
                int Eventid = C.Int(grdEventManagement.SelectedRows[0].Cells[0].Value);
                ddlhardwarevalue = C.Int(grdEventManagement.SelectedRows[0].Cells[1].Value);
                EventManagementAdd eventmangement = new EventManagementAdd("Edit", ddlhardwarevalue, Eventid);
                eventmangement.ShowDialog();
                BindGrid(ddlhardwarevalue);
            }
            else
            {
                Telerik.WinControls.RadMessageBox.Show("No record selected...", AppDetails.MessageBoxTitle);
            }
        }

        /// <summary>
        /// Choosing the placeholder leaves the grid showing the previous hardware's events, because
        /// BindGrid runs only for a nonzero value.
        /// </summary>
        private void ddlHardware_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            ddlhardwarevalue = C.Int(ddlHardware.SelectedValue);

            if (ddlhardwarevalue != 0)
            {
                BindGrid(ddlhardwarevalue);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grdEventManagement.SelectedRows.Count > 0)
            {
                if (Telerik.WinControls.RadMessageBox.Show("Are you sure want to delete this record...",
                      AppDetails.MessageBoxTitle, MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question) == DialogResult.No)
                {
                    return;
                }
                int Eventid = C.Int(grdEventManagement.SelectedRows[0].Cells[0].Value);
                // The reload uses the deleted row's own hardware id rather than the dropdown
                // value.
                ddlhardwarevalue = C.Int(grdEventManagement.SelectedRows[0].Cells[1].Value);
                DeleteEvent(Eventid);
                BindGrid(ddlhardwarevalue);
            }
            else
            {
                Telerik.WinControls.RadMessageBox.Show("No record selected...", AppDetails.MessageBoxTitle);
            }
        }
        private void DeleteEvent(int Eventid)
        {
            HybridDictionary dic = new HybridDictionary();
            dic["Type"] = "DeletEventMgmt";
            dic["EventID"] = Eventid;
            result = Sqlce.DeleteData(dic, out z);
        }

        /// <summary>
        /// Every device call here depends on the hardware fields, so GethardwareDetails runs before
        /// connectDevice. Each branch taken after a successful connect disconnects the device.
        /// </summary>
        private void btnEnableEvent_Click(object sender, EventArgs e)
        {
            if (grdEventManagement.SelectedRows.Count > 0)
            {
                if (Telerik.WinControls.RadMessageBox.Show("Are you sure want to Enabled this Employee Device Code..",
                    AppDetails.MessageBoxTitle, MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question) == DialogResult.No)
                {
                    return;
                }
                int Eventid = C.Int(grdEventManagement.SelectedRows[0].Cells[0].Value);
                ddlhardwarevalue = C.Int(grdEventManagement.SelectedRows[0].Cells[1].Value);
                // Cell 5 is the employeedevicecodes column, a comma-separated list of device user
                // ids.
                string EmployeeCodes = C.Str(grdEventManagement.SelectedRows[0].Cells[5].Value);
                GethardwareDetails(ddlhardwarevalue);
                if (connectDevice())
                {
                    GetRegisterUser();
                    // An empty device user list stops here, so EnableUser never sees an empty
                    // table; the event is then left unchanged and no message is shown.
                    if (dtuser.Rows.Count > 0)
                    {
                        if (EnableUser(EmployeeCodes))
                        {
                            zkDevice.Disconnect();
                            // The database flag is updated only after the device has accepted the
                            // new user states and been disconnected.
                            EnableEvent(Eventid);
                            BindGrid(ddlhardwarevalue);
                        }
                        else
                        {
                            zkDevice.Disconnect();
                        }
                    }
                    else
                    {
                        zkDevice.Disconnect();
                    }
                }
                else
                {
                    Telerik.WinControls.RadMessageBox.Show("Error in connecting Device...", AppDetails.MessageBoxTitle);
                }
            }
            else
            {
                Telerik.WinControls.RadMessageBox.Show("No record selected...", AppDetails.MessageBoxTitle);
            }
        }

        /// <summary>
        /// The confirmation message appears only when the update returns "1"; any other result is
        /// silent.
        /// </summary>
        private void EnableEvent(int Eventid)
        {
            HybridDictionary dic = new HybridDictionary();
            dic["Type"] = "UpdateEventMgmt";
            dic["EventId"] = Eventid;
            result = Sqlce.UpdateData(dic, false, out z);
            if (result == "1")
            {
                Telerik.WinControls.RadMessageBox.Show("Employee Codes has been enabled..", AppDetails.MessageBoxTitle);
            }
        }
        /// <summary>
        /// Works in two passes. First every code must match a device user id exactly, with no
        /// trimming, so "101, 102" yields " 102", which is reported as missing. If any code is
        /// missing, the combined message is shown and nothing is written. Otherwise every device
        /// user is written back, enabled when listed and disabled when not: codes "101,102" against
        /// users 101, 102 and 103 enable the first two and disable 103.
        /// </summary>
        private bool EnableUser(string EmployeeCodes)
        {
            bool result = false;
            string msg = "";
            string[] codestoenable = EmployeeCodes.Split(',');

            foreach (string code in codestoenable)
            {
                // A code is reported only after the last user row fails to match it, so each
                // missing code adds one message line, and a duplicated missing code adds one line
                // per occurrence.
                for (int i = 0; i < dtuser.Rows.Count; i++)
                {
                    DataRow row1 = dtuser.Rows[i];
                    string enrollment = C.Str(row1["userid"]);
                    if (code == enrollment)
                    {
                        result = true;
                    }
                    else
                        result = false;

                    if (result == true)
                    {
                        break;
                    }
                    else if (i == dtuser.Rows.Count - 1 && result == false)
                    {
                        msg = msg + "Employee device code " + code + " not present in device." + Environment.NewLine;
                    }
                }
            }
            if (msg != "")
            {
                EmployeeDeviceCodeNotPresent receivingMessage = new EmployeeDeviceCodeNotPresent(msg);
                receivingMessage.ShowDialog();
                return false;
            }
            else
            {
                for (int i = 0; i < dtuser.Rows.Count; i++)
                {
                    DataRow row2 = dtuser.Rows[i];
                    _enrollnumber = C.Str(row2["userid"]);
                    _cardnumber = C.Str(row2["cardno"]);
                    _name = C.Str(row2["name"]);
                    _password = C.Str(row2["password"]);
                    _privilage = C.Int(row2["privilage"]);
                    // Contains runs over the split array, so membership uses the same exact string
                    // comparison as the check above.
                    if (codestoenable.Contains(_enrollnumber))
                    {
                        EnableRegisterUser(_enrollnumber, _name, _password, _privilage, _cardnumber, true);
                    }
                    else
                    {
                        EnableRegisterUser(_enrollnumber, _name, _password, _privilage, _cardnumber, false);
                    }
                }
                return true;
            }
        }
        /// <summary>
        /// The card number is staged on the device before the user record is written. A nonempty
        /// card whose staging fails causes the whole user write to be skipped.
        /// </summary>
        private void EnableRegisterUser(string _enrollnumber, string _name, string _password, int _privilage, string _cardnumber,
            bool setEnableDisabled)
        {
            if (_cardnumber != "")
            {
                if (zkDevice.SetStrCardNumber(_cardnumber))
                {
                    if (hardwarevendor1.ToUpper() == "ZKSSR")
                    {
                        // The ZKSSR call takes the enroll number as a string, while the ZK call
                        // below converts it to an integer.
                        zkDevice.SSR_SetUserInfo(hardwarenumber1, _enrollnumber, _name, _password, _privilage,setEnableDisabled);
                    }
                    else if (hardwarevendor1.ToUpper() == "ZK")
                    {
                        zkDevice.SetUserInfo(hardwarenumber1, C.Int(_enrollnumber), _name, _password, _privilage, setEnableDisabled);
                    }
                }
            }
            else
            {
                // "0" stages no card, so the card staged for the user before is not written with
                // this one.
                zkDevice.SetStrCardNumber("0");
                if (hardwarevendor1.ToUpper() == "ZKSSR")
                {
                    zkDevice.SSR_SetUserInfo(hardwarenumber1, _enrollnumber, _name, _password, _privilage, setEnableDisabled);
                }
                else if (hardwarevendor1.ToUpper() == "ZK")
                {
                    zkDevice.SetUserInfo(hardwarenumber1, C.Int(_enrollnumber), _name, _password, _privilage, setEnableDisabled);
                }
            }
        }

        /// <summary>
        /// The user ids and templates are read into the device object first, and the GetAllUserInfo
        /// loops then walk those users one by one until the call returns false.
        /// </summary>
        private void GetRegisterUser()
        {
            zkDevice.ReadAllUserID(hardwarenumber1);
            zkDevice.ReadAllTemplate(hardwarenumber1);
            // Clearing before the loop keeps users from an earlier connection out of the
            // comparison in EnableUser.
            dtuser.Rows.Clear();
            if (hardwarevendor1.ToUpper() == "ZKSSR")
            {
                while (zkDevice.SSR_GetAllUserInfo(hardwarenumber1, out _enrollnumber, out _name, out _password, out _privilage, out _enabled))
                {
                    DataRow workrow = dtuser.NewRow();
                    workrow["userid"] = C.Str(_enrollnumber);
                    workrow["name"] = C.Str(_name);
                    workrow["password"] = C.Str(_password);
                    workrow["privilage"] = C.Int(_privilage);
                    if (zkDevice.GetStrCardNumber(out _cardnumber))
                    {
                        // A card number of "0" is left unset, so that user's cardno column stays
                        // empty.
                        if (_cardnumber != "0")
                            workrow["cardno"] = _cardnumber;
                    }

                    dtuser.Rows.Add(workrow);
                }
            }
            else if (hardwarevendor1.ToUpper() == "ZK")
            {
                // The ZK vendor yields an integer enroll number, which is stored as a string so
                // both vendors fill the same userid column.
                while (zkDevice.GetAllUserInfo(hardwarenumber1, ref _enrollno, ref _name, ref _password, ref _privilage, ref _enabled))
                {
                    DataRow workrow = dtuser.NewRow();
                    workrow["userid"] = C.Str(_enrollno);
                    workrow["name"] = C.Str(_name);
                    workrow["password"] = C.Str(_password);
                    workrow["privilage"] = C.Int(_privilage);
                    if (zkDevice.GetStrCardNumber(out _cardnumber))
                    {
                        if (_cardnumber != "0")
                            workrow["cardno"] = _cardnumber;
                    }
                    dtuser.Rows.Add(workrow);
                }
            }
        }

        /// <summary>
        /// Only the ZKSSR and ZK vendors with an ETHERNET or SERIAL connection type, compared
        /// case-insensitively, can connect; any other combination returns false without a device
        /// call.
        /// </summary>
        private bool connectDevice()
        {
            isconnected = false;
            if (hardwarevendor1.ToUpper() == "ZKSSR" || hardwarevendor1.ToUpper() == "ZK")
            {
                if (hardwareconnectiontype1.ToUpper() == "ETHERNET")
                {
                    isconnected = zkDevice.Connect_Net(ipaddress1, hardwareport1);
                }
                else if (hardwareconnectiontype1.ToUpper() == "SERIAL")
                {
                    // For serial connections the stored port acts as the COM port, and the
                    // hardware number and baud rate are passed alongside it.
                    isconnected = zkDevice.Connect_Com(hardwareport1, hardwarenumber1, hardwareboundrate1);
                }
            }

            return isconnected;
        }

        /// <summary>
        /// Expects the query to return at least one row, and reads only the first row's connection
        /// settings into the cached fields.
        /// </summary>
        private void GethardwareDetails(int ddlhardwarevalue)
        {
            HybridDictionary dic = new HybridDictionary();
            dic["Type"] = "HARDWARESelected";
            dic["Harwareid"] = ddlhardwarevalue;
            dthardware = Sqlce.SelectData(dic, out z);
            hardware_pid1 = C.Int(dthardware.Rows[0]["hardware_pid"]);
            ipaddress1 = C.Str(dthardware.Rows[0]["hardwareIPaddress"]);
            hardwareport1 = C.Int(dthardware.Rows[0]["hardwareport"]);
            hardwarenumber1 = C.Int(dthardware.Rows[0]["hardwarenumber"]);
            hardwarevendor1 = C.Str(dthardware.Rows[0]["hardwarevendor"]);
            hardwareconnectiontype1 = C.Str(dthardware.Rows[0]["hardwareconnectiontype"]);
            hardwareboundrate1 = C.Int(dthardware.Rows[0]["hardwareboundrate"]);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing also runs Dispose, which releases the designer components.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires the button and dropdown events. The grid columns are
        /// added in a fixed order that the handlers' cell indexes 0, 1 and 5 depend on.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            this.grdEventManagement = new Telerik.WinControls.UI.RadGridView();
            this.btnAdd = new Telerik.WinControls.UI.RadButton();
            this.btnEdit = new Telerik.WinControls.UI.RadButton();
            this.btnDelete = new Telerik.WinControls.UI.RadButton();
            this.btnEnableEvent = new Telerik.WinControls.UI.RadButton();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            this.ddlHardware = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grdEventManagement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEventManagement.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnableEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlHardware)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grdEventManagement
            // 
            this.grdEventManagement.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdEventManagement.Location = new System.Drawing.Point(5, 41);
            this.grdEventManagement.MasterTemplate.AllowAddNewRow = false;
            this.grdEventManagement.MasterTemplate.AllowDeleteRow = false;
            this.grdEventManagement.MasterTemplate.AllowDragToGroup = false;
            this.grdEventManagement.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "event_pid";
            gridViewTextBoxColumn1.HeaderText = "EventId";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "event_pid";
            gridViewTextBoxColumn2.FieldName = "hardware_fid";
            gridViewTextBoxColumn2.HeaderText = "HardwareID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "hardware_fid";
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.FieldName = "eventname";
            gridViewTextBoxColumn3.HeaderText = "Event Name";
            gridViewTextBoxColumn3.Name = "eventname";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.FieldName = "eventdate";
            gridViewTextBoxColumn4.HeaderText = "Event Date";
            gridViewTextBoxColumn4.Name = "eventdate";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 95;
            gridViewTextBoxColumn5.FieldName = "eventlocation";
            gridViewTextBoxColumn5.HeaderText = "Location";
            gridViewTextBoxColumn5.Name = "eventlocation";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 100;
            gridViewTextBoxColumn6.FieldName = "employeedevicecodes";
            gridViewTextBoxColumn6.HeaderText = "Employee Device Code";
            gridViewTextBoxColumn6.Name = "employeedevicecodes";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 140;
            gridViewCheckBoxColumn1.FieldName = "enable";
            gridViewCheckBoxColumn1.HeaderText = "Enable";
            gridViewCheckBoxColumn1.Name = "enable";
            gridViewCheckBoxColumn1.ReadOnly = true;
            this.grdEventManagement.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewCheckBoxColumn1});
            this.grdEventManagement.MasterTemplate.EnableGrouping = false;
            this.grdEventManagement.MasterTemplate.ShowRowHeaderColumn = false;
            this.grdEventManagement.Name = "grdEventManagement";
            this.grdEventManagement.Size = new System.Drawing.Size(486, 149);
            this.grdEventManagement.TabIndex = 7;
            this.grdEventManagement.Text = "radGridView1";
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(9, 197);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(70, 24);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(85, 197);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(70, 24);
            this.btnEdit.TabIndex = 9;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(160, 197);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(70, 24);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEnableEvent
            // 
            this.btnEnableEvent.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnableEvent.Location = new System.Drawing.Point(237, 197);
            this.btnEnableEvent.Name = "btnEnableEvent";
            this.btnEnableEvent.Size = new System.Drawing.Size(96, 24);
            this.btnEnableEvent.TabIndex = 11;
            this.btnEnableEvent.Text = "Enable Event";
            this.btnEnableEvent.Click += new System.EventHandler(this.btnEnableEvent_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(421, 196);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 24);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ddlHardware
            // 
            this.ddlHardware.DropDownAnimationEnabled = true;
            this.ddlHardware.Location = new System.Drawing.Point(121, 9);
            this.ddlHardware.Name = "ddlHardware";
            this.ddlHardware.ShowImageInEditorArea = true;
            this.ddlHardware.Size = new System.Drawing.Size(132, 20);
            this.ddlHardware.TabIndex = 14;
            this.ddlHardware.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.ddlHardware_SelectedIndexChanged);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(12, 12);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(100, 17);
            this.radLabel1.TabIndex = 13;
            this.radLabel1.Text = "Select Hardware";
            // 
            // EventManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 228);
            this.Controls.Add(this.ddlHardware);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnEnableEvent);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.grdEventManagement);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EventManagement";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EventManagement";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.grdEventManagement.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEventManagement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnableEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlHardware)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
