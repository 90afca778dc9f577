/*
 * Copies enrolled users from one attendance device to another of the same vendor through a Telerik
 * WinForms dialog. Both dropdowns are filled from Sqlce hardware rows. Picking a source loads its
 * connection settings into the *1 fields, then GetRegisterUser connects and fills dtuser (ZK or
 * ZKSSR) or dtuser2 (F300, F300PLUS) and shows the matching grid. Picking a target only loads the
 * *2 fields. The upload button reconnects the same SDK object to the target, lists checked IDs
 * already there, shows ExistUserDetails, and writes all or only new checked rows according to
 * Sqlce.strresponse. Checkbox edits are mirrored into row selection, which the upload counts to
 * decide whether anything is checked.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using zkemkeeper;
using Sync_WebRequest;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Windows.Forms;
using System.Drawing;
using SB100PCLib;
using AxCM_INTERFACELib;
using System.Runtime.InteropServices;
namespace RenbeBex
{
    public partial class BackUpData : RadForm
    {
        /// <summary>
        /// Rewritten by both dropdown loads and by both details queries, so it only ever holds the
        /// latest Sqlce result; nothing should read it expecting an earlier query's rows.
        /// </summary>
        DataTable dthardware = new DataTable();
        /// <summary>
        /// Request dictionary shared by the two dropdown loads; both set the same "Type" key to the
        /// same value, so it carries no per-list state between calls.
        /// </summary>
        HybridDictionary hash = new HybridDictionary();
        /// <summary>
        /// A single zkemkeeper instance serves both sides: GetRegisterUser connects it to the
        /// source, and the ZKSSR upload calls Connect_Net or Connect_Com on it again with the
        /// target's settings.
        /// </summary>
        CZKEMClass zkDevice = new CZKEMClass();
        /// <summary>
        /// Holds the result of the last connect on the source read and on the F300 and F300PLUS
        /// upload paths; the ZKSSR upload stores its result in _isconnected2 instead.
        /// </summary>
        bool isconnected;
        /// <summary>
        /// Source device settings, copied from the chosen hardware row by GetHarwareDetails1; they
        /// stay 0 or empty until a source other than the placeholder is picked.
        /// </summary>
        int hardwareport1 = 0, hardwarenumber1 = 0, hardware_pid1 = 0, hardwareboundrate1 = 0;
        bool _isconnected2;
        /// <summary>
        /// Target device settings, filled by GetHarwareDetails2 when the export dropdown changes;
        /// radbtnupload_Click reads them directly without querying again.
        /// </summary>
        int hardwareport2 = 0, hardwarenumber2 = 0, hardware_pid2 = 0, hardwareboundrate2 = 0;
        string z = "", ipaddress1 = "", hardwarevendor1 = "", hardwareconnectiontype1 = "",
            ipaddress2 = "", hardwarevendor2 = "", hardwareconnectiontype2 = "";
        /// <summary>
        /// dtuser backs radgridRegUser, dtuser2 backs grduser2, and dtexistuser gathers the
        /// target's current IDs during an upload. Each is built once in the constructor and later
        /// cleared rather than replaced, so the grids stay bound to the same objects.
        /// </summary>
        DataTable dtuser, dtuser2, dtexistuser;
        /// <summary>
        /// Scratch values that receive out and ref results from the SDK calls and values read back
        /// from grid cells; reads and uploads share them, so each holds whatever the last call
        /// left.
        /// </summary>
        int _errorcode = 0, _privilage=0, _fingerindex=0, _datalength=0, _flag=0,
            _dwenrollnumber=0,_dweMachinenumber=0,_dwbackupnumber=0,_dwPrivilage=0,_dwenabled=0;
        bool _enabled;
        string _enrollnumber = "", _name = "", _password = "";
        string _fingerdata = "";
        string _cardnumber = "";
        /// <summary>
        /// SB100PC COM object used for F300 devices on both the read and the write side; its port,
        /// baud rate and address are set again before every open.
        /// </summary>
        SB100PC HrdInterface = new SB100PC();
        string _dwenrolldata = "", _dwpassword = "";
        object _dwcardno;
        /// <summary>
        /// ActiveX wrapper for F300PLUS devices. It is built in code and never added to the form's
        /// Controls, so both the read and the upload call CreateControl on it before setting
        /// parameters.
        /// </summary>
        AxCM_Interface axCM = new AxCM_INTERFACELib.AxCM_Interface();
        public BackUpData()
        {
            InitializeComponent();
            // Shrinks the client area to 735x100 so only the two dropdown rows show; the grids (y
            // 75 and 261 in the designer) and the button (y 447) lie outside it until a read
            // enlarges the form.
            this.ClientSize = new Size(735, 100);
            // The handlers are detached while the lists are filled and attached again afterwards,
            // so selection changes made during the fill, such as the placeholder marked Selected,
            // reach no handler and start no device lookup.
            ddlhardware1.SelectedIndexChanged -= new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.ddlhardware1_SelectedIndexChanged);
            ddlhardware2.SelectedIndexChanged -= new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.ddlhardware2_SelectedIndexChanged);
            Loadhardware1();
            loadhardware2();
            ddlhardware1.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.ddlhardware1_SelectedIndexChanged);
            ddlhardware2.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.ddlhardware2_SelectedIndexChanged);
            // Both grids start hidden; GetRegisterUser makes visible only the one that matches the
            // source vendor.
            radgridRegUser.Visible = false;
            grduser2.Visible = false;
            // Column names in these tables are the names GetRegisterUser writes by and the names
            // the designer's grid FieldName values bind to.
            dtuser = CreateRegisterUserTable();
            dtuser2 = Createregisterusertable2();
            dtexistuser = CreateExistUser();

            lblstatus.Visible = false;
        }
        /// <summary>
        /// Holds only the target's user IDs. The Int32 column converts each assigned value, so a ZK
        /// enroll number string such as "42" is stored as 42, while a non-numeric string makes the
        /// assignment throw.
        /// </summary>
        DataTable CreateExistUser()
        {
            DataTable dtexistuser = new DataTable();
             dtexistuser.Columns.Add(new DataColumn("userid", typeof(Int32)));
             return dtexistuser;
        }
        /// <summary>
        /// Fills the export dropdown with a placeholder followed by one item per hardware row, with
        /// hardwarename as the text and hardware_pid as the value that GetHarwareDetails2 later
        /// sends back as the hardware id.
        /// </summary>
        void loadhardware2()
        {
            hash["Type"] = "HARDWARE";
            dthardware = Sqlce.SelectData(hash, out z);
            RadListDataItem item = new RadListDataItem();
            item.Selected = true;
            item.Text = "Select Hardware";
            // The placeholder's value "0" is what the selection handler compares against before
            // doing any lookup.
            item.Value = "0";
            ddlhardware2.Items.Add(item);
            // With no hardware rows only the placeholder is present, so no target can be chosen
            // and the upload stops at its "select the Hardware" message.
            if (dthardware.Rows.Count > 0)
            {
                for (int i = 0; i < dthardware.Rows.Count; i++)
                {
                    item = new RadListDataItem();
                    item.Text = C.Str(dthardware.Rows[i]["hardwarename"]);
                    item.Value = C.Str(dthardware.Rows[i]["hardware_pid"]);
                    ddlhardware2.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Same fill as loadhardware2, for the import dropdown; each runs its own query and
        /// overwrites dthardware.
        /// </summary>
        void Loadhardware1()
        {
            hash["Type"] = "HARDWARE";
            dthardware = Sqlce.SelectData(hash, out z);
            RadListDataItem item = new RadListDataItem();
            item.Selected = true;
            item.Text = "Select Hardware";
            item.Value = "0";
            ddlhardware1.Items.Add(item);
            if (dthardware.Rows.Count > 0)
            {
                for (int i = 0; i < dthardware.Rows.Count; i++)
                {
                    item = new RadListDataItem();
                    item.Text = C.Str(dthardware.Rows[i]["hardwarename"]);
                    item.Value = C.Str(dthardware.Rows[i]["hardware_pid"]);
                    ddlhardware1.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// A real selection loads the source settings first and then reads the device; the order
        /// matters because GetRegisterUser branches on hardwarevendor1 and connects with the *1
        /// fields set here.
        /// </summary>
        private void ddlhardware1_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            int hardwareId = C.Int(ddlhardware1.SelectedValue);
            if (hardwareId != 0)
            {
                GetHarwareDetails1();
                GetRegisterUser();
            }
        }

        /// <summary>
        /// Only records the target's settings; the target is first contacted when the upload button
        /// is clicked, so changing this choice later just changes where the next upload goes.
        /// </summary>
        private void ddlhardware2_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            int hardwareId = C.Int(ddlhardware2.SelectedValue);
            if (hardwareId != 0)
            {
                GetHarwareDetails2();
               
            }
        }
        /// <summary>
        /// Layout for ZK reads: each user gives one row for a card or password entry and one row
        /// per stored fingerprint, so an ID can repeat. Column lookups by name ignore case when
        /// names are unique, so writing "cardnumber" reaches the "CardNumber" column.
        /// </summary>
        DataTable CreateRegisterUserTable()
        {
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("userid", typeof(Int32)));
            table.Columns.Add(new DataColumn("name", typeof(string)));
            table.Columns.Add(new DataColumn("fingerindex", typeof(Int32)));
            table.Columns.Add(new DataColumn("fingerdata", typeof(string)));
            table.Columns.Add(new DataColumn("CardNumber", typeof(string)));
            table.Columns.Add(new DataColumn("privilage", typeof(Int32)));
            table.Columns.Add(new DataColumn("password", typeof(string)));
            table.Columns.Add(new DataColumn("Ennabled", typeof(string)));
            table.Columns.Add(new DataColumn("flag", typeof(Int32)));
            return table;
        }

        /// <summary>
        /// cardnumber is typed object because the F300 read stores whatever object GetEnrollCard
        /// leaves in its by-reference argument, not a converted string.
        /// </summary>
        DataTable Createregisterusertable2()
        {
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("userid", typeof(Int32)));
            table.Columns.Add(new DataColumn("emachinenumber", typeof(Int32)));
            table.Columns.Add(new DataColumn("backupnumber", typeof(Int32)));
            table.Columns.Add(new DataColumn("privilage", typeof(Int32)));
            table.Columns.Add(new DataColumn("enrolldata", typeof(string)));
            table.Columns.Add(new DataColumn("password", typeof(string)));
            table.Columns.Add(new DataColumn("cardnumber",typeof(object)));
            return table;
        }
        /// <summary>
        /// Copies the chosen source's connection settings into the *1 fields. The query is expected
        /// to return at least one row; an empty result makes Rows[0] throw
        /// IndexOutOfRangeException. The local z hides the field of the same name.
        /// </summary>
        void GetHarwareDetails1()
        {
            String z = "";
            HybridDictionary hash2 = new HybridDictionary();
            hash2["Type"] = "HARDWARESelected";
            hash2["Harwareid"] = ddlhardware1.SelectedValue;
            dthardware = Sqlce.SelectData(hash2, out z);
            hardware_pid1 = C.Int(dthardware.Rows[0]["hardware_pid"]);
            ipaddress1 = C.Str(dthardware.Rows[0]["hardwareIPaddress"]);
            hardwareport1 = C.Int(dthardware.Rows[0]["hardwareport"]);
            hardwarenumber1 = C.Int(dthardware.Rows[0]["hardwarenumber"]);
            hardwarevendor1 = C.Str(dthardware.Rows[0]["hardwarevendor"]);
            hardwareconnectiontype1 = C.Str(dthardware.Rows[0]["hardwareconnectiontype"]);
            hardwareboundrate1 = C.Int(dthardware.Rows[0]["hardwareboundrate"]);
        }

        /// <summary>
        /// Same lookup as GetHarwareDetails1 for the export dropdown, filling the *2 fields that
        /// radbtnupload_Click uses to connect and to pick its vendor branch.
        /// </summary>
        void GetHarwareDetails2()
        {
            String z = "";
            HybridDictionary hash2 = new HybridDictionary();
            hash2["Type"] = "HARDWARESelected";
            hash2["Harwareid"] = ddlhardware2.SelectedValue;
            dthardware = Sqlce.SelectData(hash2, out z);
            hardware_pid2 = C.Int(dthardware.Rows[0]["hardware_pid"]);
            ipaddress2 = C.Str(dthardware.Rows[0]["hardwareIPaddress"]);
            hardwareport2 = C.Int(dthardware.Rows[0]["hardwareport"]);
            hardwarenumber2 = C.Int(dthardware.Rows[0]["hardwarenumber"]);
            hardwarevendor2 = C.Str(dthardware.Rows[0]["hardwarevendor"]);
            hardwareconnectiontype2 = C.Str(dthardware.Rows[0]["hardwareconnectiontype"]);
            hardwareboundrate2 = C.Int(dthardware.Rows[0]["hardwareboundrate"]);
        }

        /// <summary>
        /// Connects to the source and loads its users into a grid. Vendor "ZKSSR" or "ZK" uses
        /// zkDevice, dtuser and radgridRegUser; "F300" uses HrdInterface with dtuser2 and grduser2;
        /// "F300PLUS" uses axCM with dtuser2 and grduser2; any other vendor shows a connection
        /// error and hides both grids. A successful read enlarges and recentres the form, an empty
        /// one shows a "no data" message.
        /// </summary>
        void GetRegisterUser()
        {
            int hardwareId = C.Int(ddlhardware1.SelectedValue);
            if (hardwareId != 0)
            {
                lblstatus.Text = "Please wait connecting with device...";
                lblstatus.Visible = true;
                // DoEvents lets the status label paint before the device calls, which run on the
                // UI thread and block it until they return.
                Application.DoEvents();
                if (hardwarevendor1.ToUpper() == "ZKSSR" || hardwarevendor1.ToUpper() == "ZK")
                {
                    // With a connection type that is neither ETHERNET nor SERIAL no connect call
                    // runs, and isconnected keeps the value from its last assignment.
                    if (hardwareconnectiontype1.ToUpper() == "ETHERNET")
                    {
                        isconnected = zkDevice.Connect_Net((ipaddress1), hardwareport1);
                    }
                    else if (hardwareconnectiontype1.ToUpper() == "SERIAL")
                    {
                        isconnected = zkDevice.Connect_Com(hardwareport1, hardwarenumber1, hardwareboundrate1);
                    }

                    if (isconnected)
                    {
                        // Both bulk reads have to come before the SSR_GetAllUserInfo loop, which
                        // walks the data they buffered; the template read is what the
                        // GetUserTmpExStr lookups further down draw from.
                        zkDevice.ReadAllUserID(hardwarenumber1);//read all the user information to the memory
                        zkDevice.ReadAllTemplate(hardwarenumber1);
                        // Rows from an earlier source selection are dropped while the grid keeps
                        // the same bound table.
                        dtuser.Rows.Clear();
                        while (zkDevice.SSR_GetAllUserInfo(hardwarenumber1, out _enrollnumber, out _name, out _password, out _privilage, out _enabled))//get all the users' information from the memory
                        {

                            // Reads the card number of the user just returned by
                            // SSR_GetAllUserInfo. A row is added only when the card is not "0" or
                            // a password exists; a user with neither gets no card row, though
                            // fingerprint rows are still added below.
                            if (zkDevice.GetStrCardNumber(out _cardnumber))
                            {
                                if (_cardnumber != "0" || _password != "")
                                {
                                    DataRow dr = dtuser.NewRow();
                                    dr["userid"] = C.Int(_enrollnumber);
                                    dr["name"] = C.Str(_name);
                                    // The card row gets fingerindex 0 and empty fingerdata; the
                                    // upload treats empty fingerdata as a card row and sends it
                                    // through SetStrCardNumber instead of the template path.
                                    dr["fingerindex"] = 0;
                                    dr["fingerdata"] = "";
                                    dr["cardnumber"] = C.Str(_cardnumber);
                                    dr["privilage"] = C.Int(_privilage);
                                    dr["password"] = C.Str(_password);
                                    if (_enabled == true)
                                    {
                                        dr["Ennabled"] = "true";
                                    }
                                    else
                                    {
                                        dr["Ennabled"] = "false";
                                    }
                                    dr["flag"] = 0;
                                    dtuser.Rows.Add(dr);
                                }
                            }

                            // Tries finger slots 0 to 9 and adds a row for every slot that returns
                            // a template, with the card left empty. Example: user 5 with a card
                            // and templates in slots 0 and 6 gives three rows for ID 5: the card
                            // row, then fingerindex 0, then fingerindex 6.
                            for (_fingerindex = 0; _fingerindex < 10; _fingerindex++)//get the fingerprint of the users one by one
                            {
                                if (zkDevice.GetUserTmpExStr(hardwarenumber1, _enrollnumber, _fingerindex, out _flag, out _fingerdata, out _datalength))//get the corresponding templates string and length from memory by userID 
                                {
                                    DataRow dr = dtuser.NewRow();
                                    dr["userid"] = C.Int(_enrollnumber);
                                    dr["name"] = C.Str(_name);
                                    dr["fingerindex"] = C.Int(_fingerindex);
                                    dr["fingerdata"] = C.Str(_fingerdata);
                                    dr["cardnumber"] = "";
                                    dr["privilage"] = C.Int(_privilage);
                                    dr["password"] = C.Str(_password);
                                    if (_enabled == true)
                                    {
                                        dr["Ennabled"] = "true";
                                    }
                                    else
                                    {
                                        dr["Ennabled"] = "false";
                                    }
                                    // The template flag is kept so the upload can pass it back
                                    // unchanged to SetUserTmpExStr with the same template.
                                    dr["flag"] = C.Int(_flag);
                                    dtuser.Rows.Add(dr);
                                }
                            }
                        }
                    }
                    else
                    {
                        lblstatus.Visible = false;
                        RadMessageBox.Show("Error in connecting with device ", AppDetails.MessageBoxTitle);
                        return;
                    }

                    // Only a read that produced rows changes the layout; otherwise the form keeps
                    // its 735x100 size.
                    if (dtuser.Rows.Count > 0)
                    {
                        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 6F); ;
                        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                        this.ClientSize = new System.Drawing.Size(735, 300);
                        this.StartPosition = FormStartPosition.Manual;
                        // leftpt and toppt are half of the 735x300 client size (367 and 150),
                        // placing the form's top-left so its client area is centred on the primary
                        // working area. Example: a 1920x1040 working area gives x 960, y 520 and
                        // Location (593, 370).
                        int x = Screen.PrimaryScreen.WorkingArea.Width / 2;
                        int y = Screen.PrimaryScreen.WorkingArea.Height / 2;
                        int leftpt = 367;
                        int toppt = 150;
                        this.Location = new Point(x - leftpt, y - toppt);
                        // Moves the grid into the enlarged area and the button up from y 447 to
                        // 265; grduser2 is hidden and sized 0x0 so a grid from an earlier F300
                        // read can't show through.
                        radgridRegUser.Location = new System.Drawing.Point(12, 74);
                        radgridRegUser.Size = new System.Drawing.Size(700, 169);
                        radgridRegUser.Visible = true;
                        radbtnupload.Location = new System.Drawing.Point(624, 265);
                        grduser2.Visible = false;
                        grduser2.Size = new System.Drawing.Size(0, 0);
                        // Binding raises DataBindingComplete, whose handler clears the selection
                        // so no row starts out selected.
                        radgridRegUser.DataSource = dtuser;
                        lblstatus.Visible = false;
                    }
                    else
                    {
                        // The connection worked but yielded no rows; the form is not resized and
                        // no grid is shown.
                        RadMessageBox.Show("The device has no data.", AppDetails.MessageBoxTitle);
                        lblstatus.Visible = false;
                    }
                }

                else if (hardwarevendor1.ToUpper() == "F300")
                {
                    if (hardwareconnectiontype1.ToUpper() == "ETHERNET")
                    {
                        // On Ethernet the address and port are set first; OpenCommPort then opens
                        // by machine number for either connection type.
                        HrdInterface.SetIPAddress(ref ipaddress1, hardwareport1, 0);
                        isconnected = HrdInterface.OpenCommPort(hardwarenumber1);
                    }
                    else if (hardwareconnectiontype1.ToUpper() == "SERIAL")
                    {
                        HrdInterface.CommPort = hardwareport1;
                        HrdInterface.Baudrate = hardwareboundrate1;
                        isconnected = HrdInterface.OpenCommPort(hardwarenumber1);
                    }

                    if (isconnected)
                    {
                        dtuser2.Rows.Clear();
                        string buffer = "";
                        // The VariantWrapper makes the card argument of GetEnrollCard travel to
                        // COM as a VARIANT by reference; the same variable is reused for every
                        // user in the loop.
                        object cardnumber = new VariantWrapper(buffer);
                        HrdInterface.ReadAllUserID(hardwarenumber1);//read all the user information to the memory
                        // Each GetAllUserID step yields one enroll number paired with one backup
                        // number, so a user with several backups produces several rows.
                        while (HrdInterface.GetAllUserID(hardwarenumber1, ref _dwenrollnumber, ref _dweMachinenumber, ref _dwbackupnumber, ref _dwPrivilage, ref _dwenabled))//get all the users' information from the memory
                        {
                            // Enroll data and password are fetched for every entry, and the backup
                            // number then decides which of them the row keeps; entries whose fetch
                            // fails add no row.
                            if (HrdInterface.GetEnrollDataStr(hardwarenumber1, _dwenrollnumber, _dweMachinenumber, _dwbackupnumber, ref _dwPrivilage, ref _dwenrolldata, ref _dwpassword))
                            {
                                // Backup numbers 0 to 9 keep the enroll data; 10 keeps only the
                                // password; 11 keeps only the card; 12 keeps enroll data, password
                                // and card. Any other backup number adds no row.
                                if (_dwbackupnumber >= 0 && _dwbackupnumber <= 9)
                                {
                                    DataRow dr = dtuser2.NewRow();
                                    dr["userid"] = _dwenrollnumber;
                                    dr["emachinenumber"] = _dweMachinenumber;
                                    dr["backupnumber"] = _dwbackupnumber;
                                    dr["privilage"] = _dwPrivilage;
                                    dr["enrolldata"] = _dwenrolldata;
                                    dr["password"] = "";
                                    dr["cardnumber"] = "";
                                    dtuser2.Rows.Add(dr);
                                }
                                else if (_dwbackupnumber == 10)
                                {

                                    DataRow dr = dtuser2.NewRow();
                                    dr["userid"] = _dwenrollnumber;
                                    dr["emachinenumber"] = _dweMachinenumber;
                                    dr["backupnumber"] = _dwbackupnumber;
                                    dr["privilage"] = _dwPrivilage;
                                    dr["enrolldata"] = "";
                                    dr["password"] = _dwpassword;
                                    dr["cardnumber"] = "";
                                    dtuser2.Rows.Add(dr);
                                }
                                else if (_dwbackupnumber == 11)
                                {
                                    // For backup 11 a row is added only if GetEnrollCard succeeds,
                                    // and the card value stored is the object left in cardnumber
                                    // by that by-reference call.
                                    if (HrdInterface.GetEnrollCard(hardwarenumber1, _dwenrollnumber, ref _dwPrivilage, ref cardnumber))
                                    {
                                        DataRow dr = dtuser2.NewRow();
                                        dr["userid"] = _dwenrollnumber;
                                        dr["emachinenumber"] = _dweMachinenumber;
                                        dr["backupnumber"] = _dwbackupnumber;
                                        dr["privilage"] = _dwPrivilage;
                                        dr["enrolldata"] = "";
                                        dr["password"] = "";
                                        dr["cardnumber"] =  cardnumber;
                                        dtuser2.Rows.Add(dr);
                                    }
                                }
                                else if (_dwbackupnumber == 12)
                                {
                                    // Backup 12 also needs GetEnrollCard to succeed; enroll data
                                    // and password come from the GetEnrollDataStr call made for
                                    // this same entry.
                                    if (HrdInterface.GetEnrollCard(hardwarenumber1, _dwenrollnumber, ref _dwPrivilage, ref cardnumber))
                                    {
                                        DataRow dr = dtuser2.NewRow();
                                        dr["userid"] = _dwenrollnumber;
                                        dr["emachinenumber"] = _dweMachinenumber;
                                        dr["backupnumber"] = _dwbackupnumber;
                                        dr["privilage"] = _dwPrivilage;
                                        dr["enrolldata"] =  _dwenrolldata;
                                        dr["password"] = _dwpassword;
                                        dr["cardnumber"] = cardnumber;
                                        dtuser2.Rows.Add(dr);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        lblstatus.Visible = false;
                        RadMessageBox.Show("Error in connecting with device ", AppDetails.MessageBoxTitle);
                        return;
                    }

                    // Same resize and centring as the ZK path, but grduser2 is shown at 700x185
                    // and radgridRegUser is hidden and collapsed to 0x0.
                    if (dtuser2.Rows.Count > 0)
                    {
                        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 6F); ;
                        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                        this.ClientSize = new System.Drawing.Size(735, 300);
                        this.StartPosition = FormStartPosition.Manual;
                        int x = Screen.PrimaryScreen.WorkingArea.Width / 2;
                        int y = Screen.PrimaryScreen.WorkingArea.Height / 2;
                        int leftpt = 367;
                        int toppt = 150;
                        this.Location = new Point(x - leftpt, y - toppt);
                        grduser2.Location = new System.Drawing.Point(12, 74);
                        grduser2.Size = new System.Drawing.Size(700, 185);
                        grduser2.Visible = true;
                        grduser2.DataSource = dtuser2;
                        lblstatus.Visible = false;
                        radgridRegUser.Visible=false;
                        radgridRegUser.Size = new System.Drawing.Size(0, 0);
                        radbtnupload.Location = new System.Drawing.Point(624, 265);
                    }
                    else
                    {
                        RadMessageBox.Show("The Device has no data.", AppDetails.MessageBoxTitle);
                        lblstatus.Visible = false;
                    }
                }

                else if (hardwarevendor1.ToUpper() == "F300PLUS")
                {
                    // CreateControl runs before any parameter call because the wrapper is never
                    // placed on the form, and its methods need the underlying control to exist.
                    axCM.CreateControl();
               
                    if (hardwareconnectiontype1.ToUpper() == "ETHERNET")
                    {
                        
                        // The port is passed to SetCommTcpPar together with the machine number;
                        // Connect then opens with whichever parameters were set last.
                        axCM.SetCommTcpPar(hardwarenumber1, ipaddress1,hardwareport1,0);
                        isconnected = axCM.Connect();// open the communication parameters in installed device. true success and false is fail
                    }
                    else if (hardwareconnectiontype1.ToUpper() == "SERIAL")
                    {
                      
                        axCM.SetSerialPar(hardwarenumber1,hardwareport1, hardwareboundrate1,10);
                        isconnected = axCM.Connect();// open the communication parameters in installed device. true success and false is fail
                    }
                    if (isconnected)
                    {
                        dtuser2.Rows.Clear();
                        // ReadAllUserIDEx buffers the ID list that GetOneUserID walks one entry at
                        // a time below, so it has to run first.
                        axCM.ReadAllUserIDEx(hardwarenumber1);
                        // GetOneUserID returns no machine number, so emachinenumber stays null on
                        // these rows. Every entry whose GetEnrollDataStrX succeeds is kept,
                        // whatever its backup number, with empty password and card.
                        while (axCM.GetOneUserID(hardwarenumber1, ref _dwenrollnumber, ref _dwbackupnumber, ref _dwPrivilage))
                        {
                            if (axCM.GetEnrollDataStrX(hardwarenumber1, _dwenrollnumber, _dwbackupnumber, ref _dwPrivilage, ref _dwenrolldata))
                            {
                                DataRow dr = dtuser2.NewRow();
                                dr["userid"] = _dwenrollnumber;
                                dr["backupnumber"] = _dwbackupnumber;
                                dr["privilage"] = _dwPrivilage;
                                dr["enrolldata"] = _dwenrolldata;
                                dr["password"] = "";
                                dr["cardnumber"] = "";
                                dtuser2.Rows.Add(dr);
                            }
                        }
                    }
                    else
                    {
                        lblstatus.Visible = false;
                        RadMessageBox.Show("Error in connecting with device ", AppDetails.MessageBoxTitle);
                        return;
                    }

                    if (dtuser2.Rows.Count > 0)
                    {
                        // Hides the three columns this path leaves unfilled and widens enrolldata
                        // to 350; these column settings stay on grduser2 for later reads in the
                        // same form.
                        grduser2.Columns.FindByFieldName("emachinenumber").IsVisible = false;
                        grduser2.Columns.FindByFieldName("password").IsVisible = false;
                        grduser2.Columns.FindByFieldName("cardnumber").IsVisible = false;
                        grduser2.Columns.FindByFieldName("enrolldata").Width = 350;
                        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 6F); ;
                        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                        this.ClientSize = new System.Drawing.Size(735, 300);
                        this.StartPosition = FormStartPosition.Manual;
                        int x = Screen.PrimaryScreen.WorkingArea.Width / 2;
                        int y = Screen.PrimaryScreen.WorkingArea.Height / 2;
                        int leftpt = 367;
                        int toppt = 150;
                        this.Location = new Point(x - leftpt, y - toppt);
                        grduser2.Location = new System.Drawing.Point(12, 74);
                        grduser2.Size = new System.Drawing.Size(700, 185);
                        grduser2.Visible = true;
                        grduser2.DataSource = dtuser2;
                        lblstatus.Visible = false;
                        radgridRegUser.Visible = false;
                        radgridRegUser.Size = new System.Drawing.Size(0,0);
                        radbtnupload.Location = new System.Drawing.Point(624, 265);
                    }
                    else
                    {
                        RadMessageBox.Show("The Device has no data.", AppDetails.MessageBoxTitle);
                        lblstatus.Visible = false;
                    }
                }
                else
                {
                    // An unrecognised vendor string is reported as a connection error, and both
                    // grids are hidden without clearing their tables.
                    lblstatus.Visible = false;
                    RadMessageBox.Show("Error in connecting with device ", AppDetails.MessageBoxTitle);
                    radgridRegUser.Visible = false;
                    grduser2.Visible = false;
                }
            }
        }

        /// <summary>
        /// Writes checked rows to the target device. It checks in order that a target is selected,
        /// that both vendor strings match, and that at least one row is selected. ZKSSR uploads
        /// from radgridRegUser, F300 and F300PLUS from grduser2. Each path connects, builds a list
        /// of checked IDs already on the target, shows ExistUserDetails, and then acts on
        /// Sqlce.strresponse.
        /// </summary>
        private void radbtnupload_Click(object sender, EventArgs e)
        {
            int hardwareId = C.Int(ddlhardware2.SelectedValue);
            if (hardwareId != 0)
            {
                // Plain string equality, so the case of the two stored vendor strings must match
                // here even though the branches below compare upper-cased values.
                if (hardwarevendor1 == hardwarevendor2)
                {

                    if (this.hardwarevendor2.ToUpper() == "ZKSSR")
                    {
                        // SelectedRows is kept in step with the checkboxes by
                        // radgridRegUser_CellValueChanged, so this counts checked rows; the write
                        // loops themselves test the checkbox cell rather than selection.
                        int nrows = C.Int(radgridRegUser.SelectedRows.Count);
                        if (nrows != 0)
                        {
                            lblstatus.Text = "Please wait Connecting with device....";
                            lblstatus.Visible = true;
                            Application.DoEvents();
                            if (hardwareconnectiontype2.ToUpper() == "ETHERNET")
                            {
                                _isconnected2 = zkDevice.Connect_Net((ipaddress2), hardwareport2);
                            }
                            else if (hardwareconnectiontype2.ToUpper() == "SERIAL")
                            {
                                _isconnected2 = zkDevice.Connect_Com(hardwareport2, hardwarenumber2, hardwareboundrate2);
                            }
                            if (_isconnected2)
                            {

                                string strresponse = "";
                                Boolean isNewRecord = false;
                                // Collects every user ID currently on the target; the earlier
                                // contents from a previous click are cleared first so the list is
                                // always fresh for this upload.
                                dtexistuser.Rows.Clear();
                                zkDevice.ReadAllUserID(hardwarenumber2);//read all the user information to the memory
                                zkDevice.ReadAllTemplate(hardwarenumber2);
                                while (zkDevice.SSR_GetAllUserInfo(hardwarenumber2, out _enrollnumber, out _name, out _password, out _privilage, out _enabled))//get all the users' information from the memory
                                {
                                    DataRow dr = dtexistuser.NewRow();
                                    dr["userid"] = _enrollnumber;
                                    dtexistuser.Rows.Add(dr);
                                }
                                // Each checked row whose ID is already on the target appends that
                                // ID with a leading space. A ZK user can fill several rows, so an
                                // ID can repeat: checking the card row and one finger row of user
                                // 5 plus a row of user 7, with only 5 on the target, gives " 5 5".
                                foreach (var row in radgridRegUser.Rows)
                                {
                                    if (row.Cells[0].Value != null && (bool)row.Cells[0].Value)
                                    {
                                        _enrollnumber = C.Str(row.Cells[1].Value);
                                        for (int i = 0; i < dtexistuser.Rows.Count; i++)
                                        {
                                            if (_enrollnumber == C.Str(dtexistuser.Rows[i]["userid"]))
                                            {
                                                strresponse = strresponse + " " + C.Str(dtexistuser.Rows[i]["userid"]);
                                            }
                                        }
                                    }
                                }
                                // Both branches hide the status label and show ExistUserDetails
                                // with the list, empty or not, before the response is read.
                                if (strresponse == "")
                                {
                                    lblstatus.Visible = false;
                                    ExistUserDetails fr = new ExistUserDetails(strresponse);
                                    fr.ShowDialog();
                                }
                                else
                                {
                                    lblstatus.Visible = false;
                                    ExistUserDetails fr = new ExistUserDetails(strresponse);
                                    fr.ShowDialog();

                                }
                                // The dialog's outcome is read from Sqlce.strresponse: "Yes"
                                // writes every checked row, "Skip Exists" writes only rows whose
                                // ID is absent from Sqlce.strreturnvalue, and any other value ends
                                // the click with no write and no further message.
                                if (Sqlce.strresponse == "Yes")
                                {
                                    lblstatus.Text = "Please wait uploading the data.....";
                                    lblstatus.Visible = true;
                                    Application.DoEvents();
                                    foreach (var row in radgridRegUser.Rows)
                                    {
                                        if (row.Cells[0].Value != null && (bool)row.Cells[0].Value)
                                        {
                                            // Cell indexes follow the designer's column order: 0
                                            // Select, 1 userid, 2 name, 3 fingerindex, 4
                                            // fingerdata, 5 cardnumber, 6 privilage, 7 password, 8
                                            // ennabled, 9 flag. Reordering the grid's columns
                                            // changes what is read here.
                                            _enrollnumber = C.Str(row.Cells[1].Value);
                                            _name = C.Str(row.Cells[2].Value);
                                            _fingerindex = C.Int(row.Cells[3].Value);
                                            _fingerdata = C.Str(row.Cells[4].Value);
                                            _cardnumber = C.Str(row.Cells[5].Value);
                                            _privilage = C.Int(row.Cells[6].Value);
                                            _password = C.Str(row.Cells[7].Value);
                                            _enabled = C.Bool(row.Cells[8].Value);
                                            _flag = C.Int(row.Cells[9].Value);

                                            // A row with template data writes the user record and
                                            // then that template; a row without it is a card row,
                                            // whose card is staged with SetStrCardNumber before
                                            // SSR_SetUserInfo writes the user.
                                            if (_fingerdata != "")
                                            {
                                                if (zkDevice.SSR_SetUserInfo(hardwarenumber2, _enrollnumber, _name, _password, _privilage, _enabled))//upload user information to the memory
                                                {
                                                    zkDevice.SetUserTmpExStr(hardwarenumber2, _enrollnumber, _fingerindex, _flag, _fingerdata);
                                                    // _errorcode is overwritten on every row, so the
                                                    // check after the loop reflects only the last row
                                                    // written.
                                                    zkDevice.GetLastError(ref _errorcode);
                                                }
                                                else
                                                {
                                                    zkDevice.GetLastError(ref _errorcode);
                                                    // A failed user write ends the whole click at this
                                                    // row; rows already sent stay on the device and the
                                                    // remaining checked rows are not attempted.
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                if (zkDevice.SetStrCardNumber(_cardnumber))
                                                {
                                                    zkDevice.SSR_SetUserInfo(hardwarenumber2, _enrollnumber, _name, _password, _privilage, _enabled);//upload user information to the memory
                                                    zkDevice.GetLastError(ref _errorcode);

                                                }
                                                else
                                                {
                                                    zkDevice.GetLastError(ref _errorcode);
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                    // The success message appears only when the last GetLastError
                                    // call left 1 in _errorcode.
                                    if (_errorcode == 1)
                                    {
                                        lblstatus.Visible = false;
                                        RadMessageBox.Show("Data Uploaded Successfully.", AppDetails.MessageBoxTitle);
                                    }
                                    else
                                    {
                                        lblstatus.Visible = false;
                                        RadMessageBox.Show("Operation failed.", AppDetails.MessageBoxTitle);
                                    }
                                }
                                else if (Sqlce.strresponse == "Skip Exists")
                                {
                                    lblstatus.Text = "Please wait uploading the data.....";
                                    lblstatus.Visible = true;
                                    Application.DoEvents();
                                    foreach (var row in radgridRegUser.Rows)
                                    {
                                        if (row.Cells[0].Value != null && (bool)row.Cells[0].Value)
                                        {
                                            _enrollnumber = C.Str(row.Cells[1].Value);
                                            _name = C.Str(row.Cells[2].Value);
                                            _fingerindex = C.Int(row.Cells[3].Value);
                                            _fingerdata = C.Str(row.Cells[4].Value);
                                            _cardnumber = C.Str(row.Cells[5].Value);
                                            _privilage = C.Int(row.Cells[6].Value);
                                            _password = C.Str(row.Cells[7].Value);
                                            _enabled = C.Bool(row.Cells[8].Value);
                                            _flag = C.Int(row.Cells[9].Value);
                                            string[] userids;
                                            // The skip list is re-read and split for every checked
                                            // row. When it is empty, Split yields one empty entry,
                                            // so the scan still runs once and sets isNewRecord
                                            // from that single comparison.
                                            String strexistid = C.Str(Sqlce.strreturnvalue).Trim();
                                            userids = strexistid.Split(' ');
                                            for (int i = 0; i < userids.Length; i++)
                                            {
                                                // Checked rows are matched against
                                                // Sqlce.strreturnvalue after Trim and a split on
                                                // single spaces. For example, " 5 12" becomes
                                                // ["5","12"], so ID 12 is skipped and ID 7 is
                                                // uploaded. A match stops the scan at once. isNewRecord
                                                // ends up true only when the ID equals no entry.
                                                if (C.Str(_enrollnumber) == userids[i])
                                                {
                                                    isNewRecord = false;
                                                    break;
                                                }
                                                else
                                                {
                                                    isNewRecord = true;
                                                }
                                            }
                                            if (isNewRecord)
                                            {
                                                // Same write rules as the "Yes" path, applied only
                                                // to rows whose ID is not on the skip list.
                                                if (_fingerdata != "")
                                                {
                                                    if (zkDevice.SSR_SetUserInfo(hardwarenumber2, _enrollnumber, _name, _password, _privilage, _enabled))//upload user information to the memory
                                                    {
                                                        zkDevice.SetUserTmpExStr(hardwarenumber2, _enrollnumber, _fingerindex, _flag, _fingerdata);
                                                        zkDevice.GetLastError(ref _errorcode);
                                                    }
                                                    else
                                                    {
                                                        zkDevice.GetLastError(ref _errorcode);
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    if (zkDevice.SetStrCardNumber(_cardnumber))
                                                    {
                                                        zkDevice.SSR_SetUserInfo(hardwarenumber2, _enrollnumber, _name, _password, _privilage, _enabled);//upload user information to the memory
                                                        zkDevice.GetLastError(ref _errorcode);

                                                    }
                                                    else
                                                    {
                                                        zkDevice.GetLastError(ref _errorcode);
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // isNewRecord holds the result for the last checked row only, so
                                    // this message follows that row. If the last checked row is on
                                    // the skip list, "No new record to upload." is shown even when
                                    // earlier rows were written above.
                                    if (isNewRecord)
                                    {
                                        if (_errorcode == 1)
                                        {
                                            lblstatus.Visible = false;
                                            RadMessageBox.Show("Data Uploaded Successfully.", AppDetails.MessageBoxTitle);
                                        }
                                        else
                                        {
                                            lblstatus.Visible = false;
                                            RadMessageBox.Show("Operation failed.", AppDetails.MessageBoxTitle);
                                        }
                                    }
                                    else
                                    {
                                        lblstatus.Visible = false;
                                        RadMessageBox.Show("No new record to upload.", AppDetails.MessageBoxTitle);
                                    }
                                }
                            }
                            else
                            {
                                lblstatus.Visible = false;
                                RadMessageBox.Show("Error with conneting the device.", AppDetails.MessageBoxTitle);
                                return;
                            }
                        }
                        else
                        {
                            lblstatus.Visible = false;
                            RadMessageBox.Show("No Record Selected.", AppDetails.MessageBoxTitle);
                            return;
                        }
                    }
                    else if (hardwarevendor2.ToUpper() == "F300")
                    {
                        // grduser2's selection is kept in step with its checkboxes by
                        // grduser2_CellValueChanged, so a nonzero count means at least one checked
                        // row.
                        int nrows = C.Int(grduser2.SelectedRows.Count);
                        if (nrows != 0)
                        {
                            lblstatus.Text = "Please wait Connecting with device....";
                            lblstatus.Visible = true;
                            Application.DoEvents();
                            if (hardwareconnectiontype2.ToUpper() == "ETHERNET")
                            {
                                HrdInterface.SetIPAddress(ref ipaddress2, hardwareport2, 0);
                                // This path stores its connect result in isconnected, the field
                                // the source read also uses; the next test sees only this call's
                                // result when the type is ETHERNET or SERIAL.
                                isconnected = HrdInterface.OpenCommPort(hardwarenumber2);
                            }
                            else if (hardwareconnectiontype2.ToUpper() == "SERIAL")
                            {
                                HrdInterface.CommPort = hardwareport2;
                                HrdInterface.Baudrate = hardwareboundrate2;
                                isconnected = HrdInterface.OpenCommPort(hardwarenumber2);
                            }
                            if (isconnected)
                            {
                                dtexistuser.Rows.Clear();
                                HrdInterface.ReadAllUserID(hardwarenumber2);//read all the user information to the memory
                                // Every GetAllUserID entry adds one ID row, so a user stored with
                                // several backup numbers appears several times, and a checked row
                                // for that user appends the ID once per appearance.
                                while (HrdInterface.GetAllUserID(hardwarenumber2, ref _dwenrollnumber, ref _dweMachinenumber, ref _dwbackupnumber, ref _dwPrivilage, ref _dwenabled))//get all the users' information from the memory
                                {
                                    DataRow dr = dtexistuser.NewRow();
                                    dr["userid"] = _dwenrollnumber;
                                    dtexistuser.Rows.Add(dr);
                                }
                                String strresponse = "";
                                foreach (var row in grduser2.Rows)
                                {
                                    if (row.Cells[0].Value != null && (bool)row.Cells[0].Value)
                                    {
                                        // IDs are compared as integers here, read from cell 1 and
                                        // from the Int32 column of dtexistuser.
                                        _dwenrollnumber = C.Int(row.Cells[1].Value);
                                        for (int i = 0; i < dtexistuser.Rows.Count; i++)
                                        {
                                            if (_dwenrollnumber == C.Int(dtexistuser.Rows[i]["userid"]))
                                            {
                                                strresponse = strresponse + " " + C.Str(dtexistuser.Rows[i]["userid"]);
                                            }
                                        }
                                    }
                                }
                                if (strresponse == "")
                                {
                                    lblstatus.Visible = false;
                                    ExistUserDetails fr = new ExistUserDetails(strresponse);
                                    fr.ShowDialog();
                                }
                                else
                                {
                                    lblstatus.Visible = false;
                                    ExistUserDetails fr = new ExistUserDetails(strresponse);
                                    fr.ShowDialog();

                                }
                                if (Sqlce.strresponse == "Yes")
                                {
                                    lblstatus.Text = "Please wait Uploading the data....";
                                    lblstatus.Visible = true;
                                    Application.DoEvents();
                                    string buffer = "";
                                    foreach (var row in grduser2.Rows)
                                    {
                                        if (row.Cells[0].Value != null && (bool)row.Cells[0].Value)
                                        {
                                            // Cell indexes follow grduser2's column order: 0
                                            // Select, 1 userid, 2 emachinenumber, 3 backupnumber,
                                            // 4 privilage, 5 enrolldata, 6 password, 7 cardnumber.
                                            _dwenrollnumber = C.Int(row.Cells[1].Value);
                                            _dweMachinenumber = C.Int(row.Cells[2].Value);
                                            _dwbackupnumber = C.Int(row.Cells[3].Value);
                                            _dwPrivilage = C.Int(row.Cells[4].Value);
                                            _dwenrolldata = C.Str(row.Cells[5].Value);
                                            _dwpassword = C.Str(row.Cells[6].Value);
                                            buffer = C.Str(row.Cells[7].Value);
                                            // The card string is wrapped so SetEnrollCard can take
                                            // it as a VARIANT by reference; an empty card string
                                            // selects the data-only write instead.
                                            object cardnumber = new VariantWrapper(buffer);
                                            // Without a card only SetEnrollDataStr runs. With one,
                                            // SetEnrollCard must succeed first, then enroll data
                                            // and password follow. A nonzero GetLastError after
                                            // any write ends the click at that row, leaving
                                            // earlier rows written.
                                            if (buffer == "")
                                            {
                                                HrdInterface.SetEnrollDataStr(hardwarenumber2, _dwenrollnumber, _dweMachinenumber, _dwbackupnumber, _dwPrivilage, ref _dwenrolldata, ref _dwpassword);
                                                HrdInterface.GetLastError(ref _errorcode);
                                                if (_errorcode != 0)
                                                {
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                if (HrdInterface.SetEnrollCard(hardwarenumber2, _dwenrollnumber, _dwPrivilage, ref cardnumber))
                                                {
                                                    HrdInterface.SetEnrollDataStr(hardwarenumber2, _dwenrollnumber, _dweMachinenumber, _dwbackupnumber, _dwPrivilage, ref _dwenrolldata, ref _dwpassword);
                                                    HrdInterface.GetLastError(ref _errorcode);
                                                    if (_errorcode != 0)
                                                    {
                                                        return;
                                                    }

                                                }
                                                else
                                                {
                                                    HrdInterface.GetLastError(ref _errorcode);
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                    // Here 0 counts as success, unlike the ZKSSR path which tests
                                    // for 1; the value is whatever the last GetLastError call
                                    // returned.
                                    if (_errorcode == 0)
                                    {
                                        lblstatus.Visible = false;
                                        RadMessageBox.Show("Data uploded to device.", AppDetails.MessageBoxTitle);
                                    }
                                    else
                                    {
                                        lblstatus.Visible = false;
                                        RadMessageBox.Show("Operation failed.", AppDetails.MessageBoxTitle);
                                    }
                                }

                                else if (Sqlce.strresponse == "Skip Exists")
                                {
                                    lblstatus.Text = "Please wait Connecting with device....";
                                    lblstatus.Visible = true;
                                    Application.DoEvents(); string buffer = "";
                                    // isNewRecord is declared once for the loop and carries over
                                    // from row to row; the scan below resets it for every checked
                                    // row.
                                    Boolean isNewRecord = false;
                                    foreach (var row in grduser2.Rows)
                                    {
                                        if (row.Cells[0].Value != null && (bool)row.Cells[0].Value)
                                        {
                                            _dwenrollnumber = C.Int(row.Cells[1].Value);
                                            _dweMachinenumber = C.Int(row.Cells[2].Value);
                                            _dwbackupnumber = C.Int(row.Cells[3].Value);
                                            _dwPrivilage = C.Int(row.Cells[4].Value);
                                            _dwenrolldata = C.Str(row.Cells[5].Value);
                                            _dwpassword = C.Str(row.Cells[6].Value);
                                            buffer = C.Str(row.Cells[7].Value);
                                           object cardnumber = new VariantWrapper(buffer);
                                           string[] userids;
                                            String strexistid = C.Str(Sqlce.strreturnvalue).Trim();
                                            userids = strexistid.Split(' ');
                                            for (int i = 0; i < userids.Length; i++)
                                            {
                                                // Same membership test as the ZKSSR skip path; the
                                                // integer ID is passed through C.Str before being
                                                // compared with the split string entries.
                                                if (C.Str(_dwenrollnumber) == userids[i])
                                                {
                                                    isNewRecord = false;
                                                    break;
                                                }
                                                else
                                                {
                                                    isNewRecord = true;
                                                }
                                            }
                                            if (isNewRecord)
                                            {
                                                // New rows follow the same card or data-only write
                                                // rules as the "Yes" path, with the same stop on a
                                                // nonzero error code.
                                                if (buffer == "")
                                                {
                                                    HrdInterface.SetEnrollDataStr(hardwarenumber2, _dwenrollnumber, _dweMachinenumber, _dwbackupnumber, _dwPrivilage, ref _dwenrolldata, ref _dwpassword);
                                                    HrdInterface.GetLastError(ref _errorcode);

                                                    if (_errorcode != 0)
                                                    {
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    if (HrdInterface.SetEnrollCard(hardwarenumber2, _dwenrollnumber, _dwPrivilage, ref cardnumber))
                                                    {
                                                        HrdInterface.SetEnrollDataStr(hardwarenumber2, _dwenrollnumber, _dweMachinenumber, _dwbackupnumber, _dwPrivilage, ref _dwenrolldata, ref _dwpassword);
                                                        HrdInterface.GetLastError(ref _errorcode);

                                                        if (_errorcode != 0)
                                                        {
                                                            return;
                                                        }

                                                    }
                                                    else
                                                    {
                                                        HrdInterface.GetLastError(ref _errorcode);
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // As in the other skip path, this message follows isNewRecord for
                                    // the last checked row only, not for the whole batch.
                                    if (isNewRecord)
                                    {
                                        if (_errorcode == 0)
                                        {
                                            lblstatus.Visible = false;
                                            RadMessageBox.Show("Data uploded to device.", AppDetails.MessageBoxTitle);
                                        }
                                        else
                                        {
                                            lblstatus.Visible = false;
                                            RadMessageBox.Show("Operation failed.", AppDetails.MessageBoxTitle);
                                        }
                                    }
                                    else
                                    {
                                        lblstatus.Visible = false;
                                        RadMessageBox.Show("No new record to upload.", AppDetails.MessageBoxTitle);
                                    }
                                }
                            }
                            else
                            {
                                lblstatus.Visible = false;
                                RadMessageBox.Show("Error with conneting the device.", AppDetails.MessageBoxTitle);
                                return;
                            }
                        }
                        else
                        {
                            lblstatus.Visible = false;
                            RadMessageBox.Show("No Record Selected.", AppDetails.MessageBoxTitle);
                            return;
                        }
                    }
                    else if (hardwarevendor2.ToUpper() == "F300PLUS")
                    {
                        int nrows = C.Int(grduser2.SelectedRows.Count);
                        if (nrows != 0)
                        {
                            lblstatus.Text = "Please wait Connecting with device....";
                            lblstatus.Visible = true;
                            Application.DoEvents();
                            // CreateControl runs again on the same axCM instance used by the read,
                            // before the target's parameters are set and Connect is called.
                            axCM.CreateControl();
                            if (hardwareconnectiontype2.ToUpper() == "ETHERNET")
                            {
                                axCM.SetCommTcpPar(hardwarenumber2, ipaddress2, hardwareport2, 0);
                                isconnected = axCM.Connect();// open the communication parameters in installed device. true success and false is fail
                            }
                            else if (hardwareconnectiontype2.ToUpper() == "SERIAL")
                            {
                                axCM.SetSerialPar(hardwarenumber2,hardwareport2, hardwareboundrate2,10);
                                isconnected = axCM.Connect();// open the communication parameters in installed device. true success and false is fail
                            }
                            if (isconnected)
                            {
                                dtexistuser.Rows.Clear();
                                // ReadAllUserIDEx buffers the target's ID list for the
                                // GetOneUserID loop; each returned entry becomes one row in
                                // dtexistuser.
                                axCM.ReadAllUserIDEx(hardwarenumber2);
                                while (axCM.GetOneUserID(hardwarenumber2, ref _dwenrollnumber, ref _dwbackupnumber, ref _dwPrivilage))
                                {
                                    DataRow dr = dtexistuser.NewRow();
                                    dr["userid"] = _dwenrollnumber;
                                    dtexistuser.Rows.Add(dr);
                                }
                                String strresponse = "";
                                foreach (var row in grduser2.Rows)
                                {
                                    if (row.Cells[0].Value != null && (bool)row.Cells[0].Value)
                                    {
                                        _dwenrollnumber = C.Int(row.Cells[1].Value);
                                        for (int i = 0; i < dtexistuser.Rows.Count; i++)
                                        {
                                            if (_dwenrollnumber == C.Int(dtexistuser.Rows[i]["userid"]))
                                            {
                                                strresponse = strresponse + " " + C.Str(dtexistuser.Rows[i]["userid"]);
                                            }
                                        }
                                    }
                                }
                                if (strresponse == "")
                                {
                                    lblstatus.Visible = false;
                                    ExistUserDetails fr = new ExistUserDetails(strresponse);
                                    fr.ShowDialog();
                                }
                                else
                                {
                                    lblstatus.Visible = false;
                                    ExistUserDetails fr = new ExistUserDetails(strresponse);
                                    fr.ShowDialog();

                                }
                                if (Sqlce.strresponse == "Yes")
                                {
                                    lblstatus.Text = "Please wait Uploading the data....";
                                    lblstatus.Visible = true;
                                    Application.DoEvents();
                                    foreach (var row in grduser2.Rows)
                                    {
                                        if (row.Cells[0].Value != null && (bool)row.Cells[0].Value)
                                        {
                                            // Only cells 1, 3, 4 and 5 (userid, backupnumber,
                                            // privilage, enrolldata) are sent on this path;
                                            // password and card cells are not written.
                                            _dwenrollnumber = C.Int(row.Cells[1].Value);
                                            _dwbackupnumber = C.Int(row.Cells[3].Value);
                                            _dwPrivilage = C.Int(row.Cells[4].Value);
                                            _dwenrolldata = C.Str(row.Cells[5].Value);
                                            axCM.SetEnrollDataStrX(hardwarenumber2, _dwenrollnumber, _dwbackupnumber, _dwPrivilage, ref _dwenrolldata);
                                            // The error code is fetched right after each write and
                                            // a nonzero value stops the click, so any run that
                                            // reaches the check below after writing a row has 0 in
                                            // _errorcode.
                                            _errorcode = axCM.GetErrorCode();
                                            if (_errorcode != 0)
                                            {

                                                return;
                                            }
                                        }
                                    }
                                    if (_errorcode == 0)
                                    {
                                        lblstatus.Visible = false;
                                        RadMessageBox.Show("Data uploded to device.", AppDetails.MessageBoxTitle);
                                    }
                                    else
                                    {
                                        lblstatus.Visible = false;
                                        RadMessageBox.Show("Operation failed.", AppDetails.MessageBoxTitle);
                                    }
                                }
                                else if (Sqlce.strresponse == "Skip Exists")
                                {
                                    lblstatus.Text = "Please wait Connecting with device....";
                                    lblstatus.Visible = true;
                                    Application.DoEvents();
                                    string buffer = "";
                                    Boolean isNewRecord = false;
                                    foreach (var row in grduser2.Rows)
                                    {
                                        if (row.Cells[0].Value != null && (bool)row.Cells[0].Value)
                                        {
                                            _dwenrollnumber = C.Int(row.Cells[1].Value);
                                            _dweMachinenumber = C.Int(row.Cells[2].Value);
                                            _dwbackupnumber = C.Int(row.Cells[3].Value);
                                            _dwPrivilage = C.Int(row.Cells[4].Value);
                                            _dwenrolldata = C.Str(row.Cells[5].Value);
                                            _dwpassword = C.Str(row.Cells[6].Value);
                                            buffer = C.Str(row.Cells[7].Value);
                                            object cardnumber = new VariantWrapper(buffer);
                                            string[] userids;
                                            String strexistid = C.Str(Sqlce.strreturnvalue).Trim();
                                            userids = strexistid.Split(' ');
                                            for (int i = 0; i < userids.Length; i++)
                                            {
                                                if (C.Str(_dwenrollnumber) == userids[i])
                                                {
                                                    isNewRecord = false;
                                                    break;
                                                }
                                                else
                                                {
                                                    isNewRecord = true;
                                                }
                                            }
                                            if (isNewRecord)
                                            {
                                                // Only the enroll data write is made for a new row;
                                                // the machine number, password and card read from
                                                // the row above are not sent by this call.
                                                axCM.SetEnrollDataStrX(hardwarenumber2, _dwenrollnumber, _dwbackupnumber, _dwPrivilage, ref _dwenrolldata);
                                                _errorcode = axCM.GetErrorCode();
                                                if (_errorcode != 0)
                                                {
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                    if (isNewRecord)
                                    {
                                        if (_errorcode == 0)
                                        {
                                            lblstatus.Visible = false;
                                            RadMessageBox.Show("Data uploded to device.", AppDetails.MessageBoxTitle);
                                        }
                                        else
                                        {
                                            lblstatus.Visible = false;
                                            RadMessageBox.Show("Operation failed.", AppDetails.MessageBoxTitle);
                                        }
                                    }
                                    else
                                    {
                                        lblstatus.Visible = false;
                                        RadMessageBox.Show("No new record to upload.", AppDetails.MessageBoxTitle);
                                    }
                                }
                            }
                            else
                            {
                                lblstatus.Visible = false;
                                RadMessageBox.Show("Error with conneting the device.", AppDetails.MessageBoxTitle);
                                return;
                            }
                        }
                        else
                        {
                            lblstatus.Visible = false;
                            RadMessageBox.Show("No Record Selected.", AppDetails.MessageBoxTitle);
                            return;
                        }
                    }
                }
                else
                {
                    // Mixed vendors stop the click here, before any connection to the target is
                    // opened.
                    RadMessageBox.Show("Both hardware must be the same type.", AppDetails.MessageBoxTitle);
                    return;
               }
            }
            else
            {
                // Reached when the export dropdown is on the placeholder; no device is contacted.
                RadMessageBox.Show("Please select the Hardware.", AppDetails.MessageBoxTitle);
            }
        }

        /// <summary>
        /// After any cell edit, copies every row's checkbox into IsSelected, scanning all rows
        /// rather than only the edited one. Rows whose checkbox is still null keep their selection
        /// as it is. This is what lets SelectedRows.Count in the upload stand for checked rows.
        /// </summary>
        private void radgridRegUser_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            foreach (GridViewRowInfo dataGridViewRow in radgridRegUser.Rows)
            {
            
              if (dataGridViewRow.Cells[0].Value != null)
                {
                if((bool)dataGridViewRow.Cells[0].Value)
                {
                    radgridRegUser.Rows[dataGridViewRow.Index].IsSelected = true; 
                }
                else
                {
                    radgridRegUser.Rows[dataGridViewRow.Index].IsSelected = false;
                }
              }
              

            }
        }

        /// <summary>
        /// Same checkbox-to-selection mirroring for grduser2, feeding the SelectedRows count used
        /// by the F300 and F300PLUS uploads.
        /// </summary>
        private void grduser2_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            foreach (GridViewRowInfo dataGridViewRow in grduser2.Rows)
            {

                if (dataGridViewRow.Cells[0].Value != null)
                {
                    if ((bool)dataGridViewRow.Cells[0].Value)
                    {
                        grduser2.Rows[dataGridViewRow.Index].IsSelected = true; 
                    }
                    else
                    {
                        grduser2.Rows[dataGridViewRow.Index].IsSelected = false;
                    }
                }


            }
        }

        /// <summary>
        /// Clearing after each bind makes the selection start empty, so the upload counts no rows
        /// until a box is checked.
        /// </summary>
        private void grduser2_DataBindingComplete(object sender, GridViewBindingCompleteEventArgs e)
        {
            grduser2.ClearSelection();
        }

        /// <summary>
        /// Same reset for radgridRegUser after it is bound to dtuser.
        /// </summary>
        private void radgridRegUser_DataBindingComplete(object sender, GridViewBindingCompleteEventArgs e)
        {
            radgridRegUser.ClearSelection();
        }

        /// <summary>
        /// Replaces only the header cell of the "Select" column with a SelectCheckBoxHeaderCell
        /// built from that column and row; data cells keep their default check box cells.
        /// </summary>
        private void radgridRegUser_CreateCell(object sender, GridViewCreateCellEventArgs e)
        {
            if (e.Row is GridTableHeaderRowElement && e.Column.Name == "Select")
            {
                e.CellElement = new SelectCheckBoxHeaderCell(e.Column,e.Row);
            }
        }

        /// <summary>
        /// Same header cell replacement for grduser2's "Select" column.
        /// </summary>
        private void grduser2_CreateCell(object sender, GridViewCreateCellEventArgs e)
        {
            if (e.Row is GridTableHeaderRowElement && e.Column.Name == "Select")
            {
                e.CellElement = new SelectCheckBoxHeaderCell(e.Column, e.Row);
            }
        }

    }
}
