/*
 * Lets the user pick a stored device, download its enrolled users through the zkemkeeper SDK into
 * a grid, tick some rows and write their privilege and enabled state back. Both download and
 * upload begin with GetHarwareDetails, which fills the shared connection fields every later device
 * call reads. The single zkDevice object is connected and disconnected within one button click.
 * Downloaded users go into dtuser, bound to grdUserInfo. The first binding adds two combo columns,
 * and the upload reads each ticked row back by column position. The vendor string chooses between
 * SSR_ calls with string enroll numbers and older calls with integer ones.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Sync_WebRequest;
using Telerik.WinControls.Layouts;
using zkemkeeper;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using System.Collections.Specialized;


namespace RenbeBex
{
    public partial class SetPrivilage : Telerik.WinControls.UI.RadForm
    {
        public SetPrivilage()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it adds items to ddlDevice, which that call
            // creates.
            Loadhardware1();
            // The lookup tables are built here, before any download binds the grid, since
            // DataBindingComplete hands dtprivilage and dtEnabled to the combo columns it adds.
            dtuser=CreateRegisterUserTable();
            dtprivilage = CreatePrivilagetable();
            dtEnabled=CreateEnabledTable();
        }
        /// <summary>
        /// Lookup for the Enabled combo column: each row pairs the shown value in Data with the int
        /// stored in the grid cell, True as 1 and False as 0.
        /// </summary>
        DataTable CreateEnabledTable()
        {
            DataTable dt=new DataTable();
            dt.Columns.Add(new DataColumn("Data", typeof(bool)));
            dt.Columns.Add(new DataColumn("value", typeof(int)));

            DataRow dr = dt.NewRow();
            // The string is converted to the bool type of the Data column when it is assigned.
            dr["Data"] = "True";
            dr["value"] = 1;
            dt.Rows.Add(dr);


            dr = dt.NewRow();
            dr["Data"] = "False";
            dr["value"] = 0;
            dt.Rows.Add(dr);
            return dt;

        }
        /// <summary>
        /// Lookup for the Privilage combo column: Admin is stored as 3 and User as 0, so a
        /// downloaded user with privilege 3 shows as Admin, and choosing User writes 0 back to the
        /// device.
        /// </summary>
        DataTable CreatePrivilagetable()
        {
            DataTable dt=new DataTable();
            dt.Columns.Add(new DataColumn("Data", typeof(string)));
            dt.Columns.Add(new DataColumn("value", typeof(int)));

            DataRow dr = dt.NewRow();
            dr["Data"] = "Admin";
            dr["value"] = 3;
            dt.Rows.Add(dr);

            
            dr = dt.NewRow();
            dr["Data"] = "User";
            dr["value"] = 0;
            dt.Rows.Add(dr);
            return dt;


        }

        /// <summary>
        /// Shape of the downloaded-user table; the designer's grid columns and the combo columns
        /// added after binding take their values from these fields by name.
        /// </summary>
        DataTable CreateRegisterUserTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("userid", typeof(string)));
            dt.Columns.Add(new DataColumn("name", typeof(string)));
            dt.Columns.Add(new DataColumn("password", typeof(string)));
            dt.Columns.Add(new DataColumn("privilage", typeof(int)));
            dt.Columns.Add(new DataColumn("cardNo", typeof(string)));
            dt.Columns.Add(new DataColumn("Enabled", typeof(int)));
            

            return dt;
        }
        


        /// <summary>
        /// Fills ddlDevice with a placeholder item followed by one item per stored hardware row,
        /// each valued by its hardware_pid.
        /// </summary>
        private void Loadhardware1()
        {
            HybridDictionary dd = new HybridDictionary();
            // HARDWARE is the only entry in the dictionary passed with this query.
            dd["Type"] = "HARDWARE";
            dthardware = Sqlce.SelectData(dd, out z);

            Telerik.WinControls.UI.RadListDataItem li = new Telerik.WinControls.UI.RadListDataItem();
            li.Selected = true;
            li.Text = "Select Hardware";
            // Value 0 marks that no device is chosen; both button handlers compare the selected
            // value with 0 to tell this placeholder from a real device.
            li.Value = "0";
            ddlDevice.Items.Add(li);

            if (dthardware.Rows.Count > 0)
            {
                for (int i = 0; i < dthardware.Rows.Count; i++)
                {

                    li = new Telerik.WinControls.UI.RadListDataItem();
                    li.Text = C.Str(dthardware.Rows[i]["hardwarename"]);
                    li.Value = C.Str(dthardware.Rows[i]["hardware_pid"]);
                    ddlDevice.Items.Add(li);
                }

            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// GetHarwareDetails must run first because GetRegisterUser connects with the fields it
        /// sets.
        /// </summary>
        private void btnGetUserInfo_Click(object sender, EventArgs e)
        {
            int hardwareId = C.Int(ddlDevice.SelectedValue);
           
            if (hardwareId != 0)
            {
                GetHarwareDetails();
                GetRegisterUser();
            }
            else
            {
                RadMessageBox.Show("Select the device...");
            }
        }
        /// <summary>
        /// Reloads the selected device's row and copies its connection settings into the shared
        /// fields that GetRegisterUser, ConnectDevice and UpdatePrivilage read; only the first
        /// returned row is used.
        /// </summary>
        void GetHarwareDetails()
        {
            HybridDictionary dd = new HybridDictionary();
            
            dd["Type"] = "HARDWARESelected";
            dd["Harwareid"] = ddlDevice.SelectedValue;
            // dthardware is overwritten here, so after this call it holds the selected device
            // rather than the full list used to fill the drop-down.
            dthardware = Sqlce.SelectData(dd, out z);

            hardware_pid1 = C.Int(dthardware.Rows[0]["hardware_pid"]);
            ipaddress1 = C.Str(dthardware.Rows[0]["hardwareIPaddress"]);
            hardwareport1 = C.Int(dthardware.Rows[0]["hardwareport"]);
            hardwarenumber1 = C.Int(dthardware.Rows[0]["hardwarenumber"]);
            hardwarevendor1 = C.Str(dthardware.Rows[0]["hardwarevendor"]);
            hardwareconnectiontype1 = C.Str(dthardware.Rows[0]["hardwareconnectiontype"]);
            hardwareboundrate1 = C.Int(dthardware.Rows[0]["hardwareboundrate"]);
        }

        /// <summary>
        /// Connects, makes the device load its user list into SDK memory, then reads that list one
        /// user at a time into dtuser and binds it to the grid.
        /// </summary>
        private void GetRegisterUser()
        {
            int hardwareId = C.Int(ddlDevice.SelectedValue);
            if (hardwareId != 0)
            {
                pnlStatus.Visible = true;
             
                lblstatus.Text = "Connecting Device";
                // DoEvents lets the status panel paint before the blocking connect call holds the
                // UI thread.
                Application.DoEvents();
                // Only the ZKSSR and ZK vendors are handled; any other vendor shows the connection
                // error below without trying to connect.
                if (hardwarevendor1.ToUpper() == "ZKSSR" || hardwarevendor1.ToUpper() == "ZK")
                {
                    isconnected = false;
                    // A connection type other than ETHERNET or SERIAL leaves isconnected false,
                    // which leads to the error branch.
                    if (hardwareconnectiontype1.ToUpper() == "ETHERNET")
                    {
                        isconnected = zkDevice.Connect_Net(ipaddress1, hardwareport1);
                    }
                    else if (hardwareconnectiontype1.ToUpper() == "SERIAL")
                    {
                        isconnected = zkDevice.Connect_Com(hardwareport1, hardwarenumber1, hardwareboundrate1);
                    }

                    if (isconnected)
                    {
                        zkDevice.ReadAllUserID(hardwarenumber1);//read all the user information to the memory
                        zkDevice.ReadAllTemplate(hardwarenumber1);//read all the user finger templates to the memory
                        // Cleared before filling, so a second download replaces the earlier rows
                        // instead of adding to them.
                        dtuser.Rows.Clear();
                        lblstatus.Text = "Dowloading Data from device..";
                        Application.DoEvents();
                        if (hardwarevendor1.ToUpper() == "ZKSSR")
                        {


                            // ZKSSR devices report string enroll numbers through the SSR_ call;
                            // the loop ends when the call returns false after the last user.
                            while (zkDevice.SSR_GetAllUserInfo(hardwarenumber1, out _enrollnumber, out _name, out _password, out _privilage, out _enabled))//get all the users' information from the memory
                            {
                                DataRow dr = dtuser.NewRow();
                                dr["userid"] = C.Str(_enrollnumber);
                                dr["name"] = C.Str(_name);
                                dr["password"] = C.Str(_password);
                                dr["privilage"] = C.Int(_privilage);
                                dr["Enabled"] = C.Int(_enabled);
                                // Read straight after each user, so it returns that user's card; a
                                // card value of "0" is treated as none and leaves cardno unset.
                                if (zkDevice.GetStrCardNumber(out _cardnumber))
                                {
                                    if (_cardnumber != "0")
                                    {
                                        dr["cardno"] = _cardnumber;
                                    }

                                }
                                dtuser.Rows.Add(dr);
                            }
                        }
                        else if(hardwarevendor1.ToUpper() == "ZK")
                        {

                            // ZK devices use integer enroll numbers, which are stored as text in
                            // userid so both vendors share one table.
                            while (zkDevice.GetAllUserInfo(hardwarenumber1, ref _enrollno, ref _name,ref _password,ref _privilage,ref _enabled))//get all the users' information from the memory
                            {
                                
                                DataRow dr = dtuser.NewRow();
                                dr["userid"] =C.Str( _enrollno);
                                dr["name"] = C.Str(_name);
                                dr["password"] = C.Str(_password);
                                dr["privilage"] = C.Int(_privilage);
                                dr["Enabled"] =C.Int( _enabled);
                                if (zkDevice.GetStrCardNumber(out _cardnumber))
                                {
                                    if (_cardnumber != "0")
                                    {
                                        dr["cardno"] = _cardnumber;
                                    }

                                }
                                
                                dtuser.Rows.Add(dr);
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
                    // The device is disconnected either way; the grid is bound only when at least
                    // one user came back, and that binding raises DataBindingComplete.
                    if (dtuser.Rows.Count > 0)
                    {
                        zkDevice.Disconnect();
                        isconnected = false;
                        grdUserInfo.DataSource = dtuser;
                    }
                    else
                    {
                        zkDevice.Disconnect();
                        RadMessageBox.Show("The device has no data.", AppDetails.MessageBoxTitle);
                        return;
                    }

                }
                else
                {
                    pnlStatus.Visible = false;
                    RadMessageBox.Show("Error in connecting with device ", AppDetails.MessageBoxTitle);
                    return;
                }
            }

        }

        /// <summary>
        /// Device details are reloaded from the current selection, so choosing another device after
        /// downloading sends the grid's rows to that device.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            int hardwareId = C.Int(ddlDevice.SelectedValue);

            if (hardwareId != 0)
            {
                GetHarwareDetails();
                // When ConnectDevice returns false, nothing is uploaded and no message is shown.
                if (ConnectDevice())
                {
                    UpdatePrivilage();
                    zkDevice.Disconnect();
                }
               
            }
            else
            {
                RadMessageBox.Show("Select Hardware to upload.", AppDetails.MessageBoxTitle);
                
            }
        }
        /// <summary>
        /// Walks every grid row, and for each ticked one stages its card number and sends its
        /// fields with the set-user call for the device's vendor.
        /// </summary>
        void UpdatePrivilage() 
        {
            pnlStatus.Visible = true;

            lblstatus.Text = "Uploading Privilage";
            Application.DoEvents();
            bool anyRowWritten = false;
            
            for (int i = 0; i < grdUserInfo.Rows.Count; i++)
            {
                
                GridViewRowInfo dataitem = grdUserInfo.Rows[i];
                // Rows whose Select cell is null are skipped before the cast to bool.
                if (dataitem.Cells[0].Value != null)
                {


                    bool select = (bool)dataitem.Cells[0].Value;

                    if (select == true)
                    {
                        // Cells are read by position: 1 userid, 2 name, 3 password, 4 card, 5 the
                        // Privilage combo and 6 the Enabled combo, so the designer's column order
                        // and the order in DataBindingComplete must stay as they are. Cell 1 is
                        // kept both as an int for ZK and as a string for ZKSSR.
                        _enrollno = C.Int(dataitem.Cells[1].Value);
                        _enrollnumber = C.Str(dataitem.Cells[1].Value);
                        _name =  C.Str(dataitem.Cells[2].Value);
                        _password = C.Str(dataitem.Cells[3].Value);
                        _cardnumber = C.Str(dataitem.Cells[4].Value);
                        _privilage =C.Int( dataitem.Cells[5].Value);
                        _enabled =C.Bool(dataitem.Cells[6].Value);

                        // A non-empty card is staged before the set-user call; if staging fails
                        // the row is skipped and does not count as written.
                        if (_cardnumber != "")
                        {

                            if (zkDevice.SetStrCardNumber(_cardnumber))
                            {
                                if (hardwarevendor1.ToUpper() == "ZKSSR")
                                {
                                    if (zkDevice.SSR_SetUserInfo(hardwarenumber1, _enrollnumber, _name, _password, _privilage, _enabled))
                                    {
                                        
                                        anyRowWritten = true;
                                    }
                                }
                                else if (hardwarevendor1.ToUpper() == "ZK")
                                {
                                    if (zkDevice.SetUserInfo(hardwarenumber1, _enrollno, _name, _password, _privilage, _enabled))
                                    {
                                        
                                        anyRowWritten = true;
                                    }
                                }
                            }
                            
                        }
                        else
                        {
                            // "0" stages no card, so the card staged for an earlier row is not
                            // written with this one.
                            zkDevice.SetStrCardNumber("0");
                            if (hardwarevendor1.ToUpper() == "ZKSSR")
                            {
                            if (zkDevice.SSR_SetUserInfo(hardwarenumber1, _enrollnumber, _name, _password, _privilage, _enabled))
                            {
                                
                                anyRowWritten = true;
                            }
                            }
                            else if (hardwarevendor1.ToUpper() == "ZK")
                            {

                                if (zkDevice.SetUserInfo(hardwarenumber1, _enrollno, _name, _password, _privilage, _enabled))
                                {

                                    anyRowWritten = true;
                                }
                            }
                        }
                    }
                }
            }
            pnlStatus.Visible = false;
            // anyRowWritten is true once any single row is written. Rows that fail are not reported
            // one by one.
            if (anyRowWritten)
            {
                RadMessageBox.Show("Privilage set successfully.", AppDetails.MessageBoxTitle);
              
            }
            else
            {
                RadMessageBox.Show("Some error occured while setting privilage..", AppDetails.MessageBoxTitle);
               
            }
        }

        /// <summary>
        /// Opens zkDevice with the shared fields from GetHarwareDetails and returns whether it
        /// connected; an unknown vendor or connection type returns false.
        /// </summary>
        bool ConnectDevice()
        {
        isconnected = false;
        pnlStatus.Visible = true;
        lblstatus.Text = "Connecting Device";
        Application.DoEvents();
        // Both vendor branches connect the same way; the status panel is hidden again before
        // either result is returned.
        if (hardwarevendor1.ToUpper() == "ZKSSR")
        {

            if (hardwareconnectiontype1.ToUpper() == "ETHERNET")
            {
                isconnected = zkDevice.Connect_Net(ipaddress1, hardwareport1);

            }
            else if (hardwareconnectiontype1.ToUpper() == "SERIAL")
            {
                isconnected = zkDevice.Connect_Com(hardwareport1, hardwarenumber1, hardwareboundrate1);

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
        }
        pnlStatus.Visible = false;
        return isconnected;
    }

        private void grdUserInfo_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            
          
        }

        /// <summary>
        /// Adds the privilege and enabled combo columns after the first binding; a later download
        /// rebinds to the same columns. They bind to the privilage and Enabled fields and display
        /// the Data text while storing the int value.
        /// </summary>
        private void grdUserInfo_DataBindingComplete(object sender, GridViewBindingCompleteEventArgs e)
        {
            if (this.grdUserInfo.Columns.FindByFieldName("Privilage") != null)
            {
                return;
            }
            // The combo columns are added after the designer's five columns, which gives them
            // positions 5 and 6, the indexes UpdatePrivilage reads.
            GridViewComboBoxColumn comboColumn = new GridViewComboBoxColumn("Privilage");
            comboColumn.Width = 80;
            comboColumn.DropDownStyle = RadDropDownStyle.DropDownList;
            comboColumn.VisibleInColumnChooser = true;
            comboColumn.DataSource = this.dtprivilage;
            comboColumn.DisplayMember = "Data";
            comboColumn.ValueMember = "value";
            this.grdUserInfo.Columns.Add(comboColumn);


            GridViewComboBoxColumn comboColumnEnabled = new GridViewComboBoxColumn("Enabled");
            comboColumnEnabled.Width = 80;
            comboColumnEnabled.DropDownStyle = RadDropDownStyle.DropDownList;
            comboColumnEnabled.VisibleInColumnChooser = true;
            comboColumnEnabled.DataSource = this.dtEnabled;
            comboColumnEnabled.DisplayMember = "Data";
            comboColumnEnabled.ValueMember = "value";
            this.grdUserInfo.Columns.Add(comboColumnEnabled);
        }

        private void grdUserInfo_CreateCell(object sender, GridViewCreateCellEventArgs e)
        {

            // Only the header cell of the Select column is replaced, with
            // SelectCheckBoxHeaderCell; data cells keep the default check box.
            if (e.Row is GridTableHeaderRowElement && e.Column.Name == "Select")
            {
                e.CellElement = new SelectCheckBoxHeaderCell(e.Column, e.Row);
            }
        }

        
        
        
    }
}
