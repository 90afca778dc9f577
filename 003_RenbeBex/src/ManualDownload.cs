/*
 * Lists the configured hardware and database sources from the local SQL CE store in a grid, and
 * runs a manual attendance download for the selected row. The constructor loads the hardware rows,
 * adds an Isclearlog flag to each and binds them. It also builds the empty output table that the
 * downloader fills. The Start Download button branches on the row's type cell. For devices, it
 * stops the CalveLix Windows service while AutoManualDowload.download runs, then restarts it. For
 * MS Access and MS SQL sources, it hands the connection details to the downloader's database
 * methods and reports progress in the status label. The instance's hardware fields are shared
 * state: the download click and the Clear log cell both write them, and ClearLog reads them.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Sync_WebRequest;
using System.Data;
using System.Data.OleDb;

using System.ServiceProcess;
using Telerik.WinControls;
using System.Data.SqlServerCe;

using Telerik.WinControls.UI;


namespace RenbeBex
{
    /// <summary>
    /// A Telerik form that drives manual downloads and device log clearing. Work runs on the UI
    /// thread, with Application.DoEvents and label refreshes keeping the status text visible.
    /// </summary>
    public class ManualDownload : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Stays null, because InitializeComponent never creates a container, so Dispose only
        /// reaches base.Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadButton btndownload;
        private Telerik.WinControls.UI.RadGridView grdhardware;
        private Telerik.WinControls.UI.RadLabel lblstatus;
        private Telerik.WinControls.UI.RadButton btnShowrecord;
        private Telerik.WinControls.UI.RadButton btnMsAcessDownload;

        private string z = "";
        /// <summary>
        /// Out value of downloader.download. A non-empty value is split on commas: part 0 goes to
        /// the TADataGrid constructor and part 1 into its window title.
        /// </summary>
        private string result = "";
        /// <summary>
        /// Holds the employee query text built in GetEmployeeData.
        /// </summary>
        private string sql = "";
        /// <summary>
        /// These hardware fields are overwritten from the selected row by btndownload_Click, or
        /// from the clicked row by grdhardware_CommandCellClick. ClearLog and btnShowrecord_Click
        /// read whatever was written last.
        /// </summary>
        int hardwareID = 0;
        int hardwareBoudRate = 0;
        int hardwarePort = 0;
        int hardwareNo = 0;
        string hardwareVendor = "";
        string hardwareName = "";
        string hardwareConnectionType = "";
        /// <summary>
        /// Result of the last connect attempt made in ClearLog.
        /// </summary>
        bool isconnected = false;
        string hardwareIpAddress = "";
        string Companyid = "";

        /// <summary>
        /// One dictionary for the form's lifetime. loadhardware sets Type to HARDWARE, and each
        /// device download adds companyid, so keys accumulate rather than being reset.
        /// </summary>
        System.Collections.Specialized.HybridDictionary Hash = new System.Collections.Specialized.HybridDictionary();
        /// <summary>
        /// The grid's data source, also the table that holds the per-row Isclearlog flag. A
        /// successful device download sets that flag to 1 here.
        /// </summary>
        DataTable dthardware = new DataTable();
        /// <summary>
        /// Used only for WriteEventlog when GetEmployeeData fails.
        /// </summary>
        AutoManualDowload automanual = new AutoManualDowload();
         /// <summary>
         /// Created once in the constructor with the CreateHardwareTable schema and emptied at the
         /// start of each download. The same instance is handed to the downloader under the
         /// dtOutData key.
         /// </summary>
         public DataTable dtOutData;
         /// <summary>
         /// Rebuilt by GetEmployeeData on each download click. btnShowrecord_Click passes on the
         /// value left by the most recent download, which is null before the first one.
         /// </summary>
         public DataTable dtEmployeeData;
        /// <summary>
        /// InitializeComponent must run first because the other calls touch lblstatus and
        /// grdhardware. loadhardware must precede BindGrid because BindGrid binds whatever table
        /// the dthardware field holds at that moment.
        /// </summary>
        public ManualDownload()
        {
          
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();


            // The status label stays hidden until a download starts.
            lblstatus.Visible = false;
            loadhardware();
            BindGrid();

            // The output table starts empty with 16 typed columns and is reused by every download.
            dtOutData = CreateHardwareTable();
        }

        /// <summary>
        /// Standard designer dispose. With components null, only the base form's disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the grid, status label and three buttons. The grid is read-only,
        /// does not auto-generate columns, and has 24 columns in a fixed order. Of these,
        /// hardware_pid and IsClearlog are hidden, and ClearLog is a pinned command column.
        /// grdhardware_CommandCellClick and grdhardware_CellFormatting read cells by position, so
        /// index 0 is hardware_pid, 2 is hardwarenumber, 4 is hardwarename, 13 is company_fid, 15
        /// is IsClearlog, and so on. Reordering columns here changes what those handlers read.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.grdhardware = new Telerik.WinControls.UI.RadGridView();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.btnMsAcessDownload = new Telerik.WinControls.UI.RadButton();
            this.btnShowrecord = new Telerik.WinControls.UI.RadButton();
            this.lblstatus = new Telerik.WinControls.UI.RadLabel();
            this.btndownload = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdhardware)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdhardware.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnMsAcessDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowrecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btndownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grdhardware
            // 
            this.grdhardware.Location = new System.Drawing.Point(8, 12);
            // 
            // 
            // 
            this.grdhardware.MasterTemplate.AllowAddNewRow = false;
            this.grdhardware.MasterTemplate.AllowDragToGroup = false;
            this.grdhardware.MasterTemplate.AllowEditRow = false;
            this.grdhardware.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.AllowResize = false;
            gridViewTextBoxColumn1.FieldName = "hardware_pid";
            gridViewTextBoxColumn1.HeaderText = "";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "hardware_pid";
            gridViewTextBoxColumn2.FieldName = "type";
            gridViewTextBoxColumn2.HeaderText = "Type";
            gridViewTextBoxColumn2.Name = "type";
            gridViewTextBoxColumn2.Width = 80;
            gridViewTextBoxColumn3.FieldName = "hardwarenumber";
            gridViewTextBoxColumn3.HeaderText = "Hardware Number";
            gridViewTextBoxColumn3.Name = "hardwarenumber";
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.FieldName = "hardwarecode";
            gridViewTextBoxColumn4.HeaderText = "Hardware Code";
            gridViewTextBoxColumn4.Name = "hardwarecode";
            gridViewTextBoxColumn4.Width = 90;
            gridViewTextBoxColumn5.AllowResize = false;
            gridViewTextBoxColumn5.FieldName = "hardwarename";
            gridViewTextBoxColumn5.HeaderText = "Hardware Name";
            gridViewTextBoxColumn5.Name = "hardwarename";
            gridViewTextBoxColumn5.Width = 100;
            gridViewTextBoxColumn6.FieldName = "hardwareIPaddress";
            gridViewTextBoxColumn6.HeaderText = "Hardware IP Address";
            gridViewTextBoxColumn6.Name = "hardwareIPaddress";
            gridViewTextBoxColumn6.Width = 130;
            gridViewTextBoxColumn7.FieldName = "hardwareport";
            gridViewTextBoxColumn7.HeaderText = "Hardware Port";
            gridViewTextBoxColumn7.Name = "hardwareport";
            gridViewTextBoxColumn7.Width = 80;
            gridViewTextBoxColumn8.FieldName = "hardwareboundrate";
            gridViewTextBoxColumn8.HeaderText = "Hardware Bound Rate";
            gridViewTextBoxColumn8.Name = "hardwareboundrate";
            gridViewTextBoxColumn8.Width = 130;
            gridViewTextBoxColumn9.FieldName = "hardwareconnectiontype";
            gridViewTextBoxColumn9.HeaderText = "Hardware Connection Type";
            gridViewTextBoxColumn9.Name = "hardwareconnectiontype";
            gridViewTextBoxColumn9.Width = 150;
            gridViewTextBoxColumn10.FieldName = "hardwaretype";
            gridViewTextBoxColumn10.HeaderText = "Hardware Type";
            gridViewTextBoxColumn10.Name = "hardwaretype";
            gridViewTextBoxColumn10.Width = 100;
            gridViewTextBoxColumn11.FieldName = "hardwarevendor";
            gridViewTextBoxColumn11.HeaderText = "Hardware Vendor";
            gridViewTextBoxColumn11.Name = "hardwarevendor";
            gridViewTextBoxColumn11.Width = 120;
            gridViewTextBoxColumn12.FieldName = "locationname";
            gridViewTextBoxColumn12.HeaderText = "location Name";
            gridViewTextBoxColumn12.Name = "locationname";
            gridViewTextBoxColumn12.Width = 90;
            gridViewTextBoxColumn13.FieldName = "branchname";
            gridViewTextBoxColumn13.HeaderText = "Branch Name";
            gridViewTextBoxColumn13.Name = "branchname";
            gridViewTextBoxColumn13.Width = 90;
            gridViewTextBoxColumn14.FieldName = "company_fid";
            gridViewTextBoxColumn14.HeaderText = "";
            gridViewTextBoxColumn14.Name = "company_fid";
            gridViewCommandColumn1.DefaultText = "Clear log";
            gridViewCommandColumn1.FieldName = "ClearLog";
            gridViewCommandColumn1.HeaderText = "";
            gridViewCommandColumn1.IsPinned = true;
            gridViewCommandColumn1.Name = "ClearLog";
            gridViewCommandColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewCommandColumn1.UseDefaultText = true;
            gridViewCommandColumn1.Width = 80;
            gridViewTextBoxColumn15.FieldName = "IsClearlog";
            gridViewTextBoxColumn15.HeaderText = "column1";
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "IsClearlog";
            gridViewTextBoxColumn16.FieldName = "dbPath";
            gridViewTextBoxColumn16.HeaderText = "Path";
            gridViewTextBoxColumn16.Name = "dbPath";
            gridViewTextBoxColumn16.Width = 100;
            gridViewTextBoxColumn17.FieldName = "dbUsername";
            gridViewTextBoxColumn17.HeaderText = "User Name";
            gridViewTextBoxColumn17.Name = "dbUsername";
            gridViewTextBoxColumn17.Width = 80;
            gridViewTextBoxColumn18.FieldName = "dbPassword";
            gridViewTextBoxColumn18.HeaderText = "Password";
            gridViewTextBoxColumn18.Name = "dbPassword";
            gridViewTextBoxColumn18.Width = 80;
            gridViewTextBoxColumn19.FieldName = "dbName";
            gridViewTextBoxColumn19.HeaderText = "Database Name";
            gridViewTextBoxColumn19.Name = "dbName";
            gridViewTextBoxColumn19.Width = 80;
            gridViewTextBoxColumn20.FieldName = "dbTablename";
            gridViewTextBoxColumn20.HeaderText = "Table Name";
            gridViewTextBoxColumn20.Name = "dbTablename";
            gridViewTextBoxColumn20.Width = 80;
            gridViewTextBoxColumn21.FieldName = "primaryKey";
            gridViewTextBoxColumn21.HeaderText = "Primary Key";
            gridViewTextBoxColumn21.Name = "primaryKey";
            gridViewTextBoxColumn22.FieldName = "dbFieldnames";
            gridViewTextBoxColumn22.HeaderText = "Field Name";
            gridViewTextBoxColumn22.Name = "dbFieldnames";
            gridViewTextBoxColumn22.Width = 200;
            gridViewTextBoxColumn23.FieldName = "fetchdatafordevice";
            gridViewTextBoxColumn23.HeaderText = "DeviceId";
            gridViewTextBoxColumn23.Name = "fetchdatafordevice";
            gridViewTextBoxColumn23.Width = 60;
            this.grdhardware.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewCommandColumn1,
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19,
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn21,
            gridViewTextBoxColumn22,
            gridViewTextBoxColumn23});
            this.grdhardware.MasterTemplate.ShowRowHeaderColumn = false;
            this.grdhardware.Name = "grdhardware";
            this.grdhardware.ShowGroupPanel = false;
            this.grdhardware.Size = new System.Drawing.Size(896, 205);
            this.grdhardware.TabIndex = 0;
            this.grdhardware.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.grdhardware_CellClick);
            this.grdhardware.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.grdhardware_CellFormatting);
            this.grdhardware.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.grdhardware_CommandCellClick);
            this.grdhardware.DataBindingComplete += new Telerik.WinControls.UI.GridViewBindingCompleteEventHandler(this.grdhardware_DataBindingComplete);
            this.grdhardware.Click += new System.EventHandler(this.grdhardware_Click);
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.btnMsAcessDownload);
            this.radPanel1.Controls.Add(this.btnShowrecord);
            this.radPanel1.Controls.Add(this.lblstatus);
            this.radPanel1.Controls.Add(this.btndownload);
            this.radPanel1.Controls.Add(this.grdhardware);
            this.radPanel1.Location = new System.Drawing.Point(4, 12);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(913, 258);
            this.radPanel1.TabIndex = 1;
            // 
            // btnMsAcessDownload
            // 
            this.btnMsAcessDownload.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMsAcessDownload.Location = new System.Drawing.Point(8, 225);
            this.btnMsAcessDownload.Name = "btnMsAcessDownload";
            this.btnMsAcessDownload.Size = new System.Drawing.Size(108, 24);
            this.btnMsAcessDownload.TabIndex = 4;
            this.btnMsAcessDownload.Text = "Download";
            this.btnMsAcessDownload.Visible = false;
            this.btnMsAcessDownload.Click += new System.EventHandler(this.btnMsAcessDownload_Click);
            // 
            // btnShowrecord
            // 
            this.btnShowrecord.Location = new System.Drawing.Point(670, 223);
            this.btnShowrecord.Name = "btnShowrecord";
            this.btnShowrecord.Size = new System.Drawing.Size(85, 24);
            this.btnShowrecord.TabIndex = 3;
            this.btnShowrecord.Text = "Show Record";
            this.btnShowrecord.Click += new System.EventHandler(this.btnShowrecord_Click);
            // 
            // lblstatus
            // 
            this.lblstatus.AutoSize = false;
            this.lblstatus.Location = new System.Drawing.Point(123, 229);
            this.lblstatus.Name = "lblstatus";
            this.lblstatus.Size = new System.Drawing.Size(348, 18);
            this.lblstatus.TabIndex = 2;
            this.lblstatus.Text = "Test";
            this.lblstatus.Visible = false;
            // 
            // btndownload
            // 
            this.btndownload.Location = new System.Drawing.Point(777, 223);
            this.btndownload.Name = "btndownload";
            this.btndownload.Size = new System.Drawing.Size(118, 24);
            this.btndownload.TabIndex = 1;
            this.btndownload.Text = "Start Download";
            this.btndownload.Click += new System.EventHandler(this.btndownload_Click);
            // 
            // ManualDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 276);
            this.Controls.Add(this.radPanel1);
            this.Name = "ManualDownload";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ManualDownload";
            ((System.ComponentModel.ISupportInitialize)(this.grdhardware.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdhardware)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnMsAcessDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowrecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btndownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
       
        /// <summary>
        /// Reassigning DataSource rebinds the grid, which raises DataBindingComplete.
        /// grdhardware_DataBindingComplete then clears the selection, so the user must reselect a
        /// row after every bind.
        /// </summary>
        void BindGrid()
        {
            grdhardware.DataSource = dthardware;
        }
        /// <summary>
        /// Replaces dthardware with the rows Sqlce.SelectData returns for Type HARDWARE. It then
        /// adds an integer Isclearlog column starting at 0, which keeps every row's Clear log
        /// button disabled until that hardware has been downloaded.
        /// </summary>
        void loadhardware()
        {
            Hash["Type"] = "HARDWARE";
            dthardware = Sqlce.SelectData(Hash, out z);

            // Skips the column setup when the query result already carries such a column.
            if (!dthardware.Columns.Contains("Isclearlog"))
            {
                dthardware.Columns.Add("Isclearlog", typeof(int));
                // A column added to a filled table gives existing rows DBNull, so each row is set
                // to 0 explicitly.
                for (int i = 0; i < dthardware.Rows.Count; i++)
                {
                    DataRow dr = dthardware.Rows[i];
                    dr["Isclearlog"] = 0;
                }
            }
        }
        /// <summary>
        /// Starts a manual download for the first selected grid row and routes on its type cell.
        /// Hardware or an empty value takes the device path. MS Access and MS SQL take the database
        /// path. Any other type does nothing but trace. Any exception reaching the outer catch is
        /// shown in both the label and a message box.
        /// </summary>
        void btndownload_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so the message box shows only text produced by this run.
                LogMsg.Message = null;
                lblstatus.Visible = true;
                lblstatus.Text = "Downloading...........Please wait.                          ";
                // Lets the label repaint before the long synchronous download blocks the UI
                // thread.
                Application.DoEvents();
                // Empties the shared output table so rows from a previous run are not mixed in.
                dtOutData.Rows.Clear();
                // Declared here so the finally block and the later trace calls can read it on
                // every path.
                bool wasServiceRunning = false;
                if (grdhardware.SelectedRows.Count > 0)
                {
                    // AutoManualDowload.TestWorking is called with marker strings throughout this
                    // handler to trace how far it got.
                    AutoManualDowload.TestWorking("Test1");
                    // Decides the branch; this compares exact text, so case matters.
                    String vendorConnectiontype = C.Str(grdhardware.SelectedRows[0].Cells["type"].Value);
                    hardwareID = C.Int(grdhardware.SelectedRows[0].Cells["hardware_pid"].Value);
                    Companyid = C.Str(grdhardware.SelectedRows[0].Cells["company_fid"].Value);

                    // Rebuilt on every click, before branching, so both paths get the current
                    // employee list.
                    dtEmployeeData = GetEmployeeData(Hash);


                    HybridDictionary hashdownload = new HybridDictionary();
                    // A new downloader per click, so a Progress handler subscribed below never
                    // accumulates across clicks.
                    AutoManualDowload downloader = new AutoManualDowload();
                    #region readermachte
                    // Device path: stop the service if it runs, download, show the result, then
                    // restart the service in finally.
                    if (vendorConnectiontype == "Hardware" || vendorConnectiontype == "")
                    {
                        AutoManualDowload.TestWorking(vendorConnectiontype);
                        var serviceName = "CalveLix";
                        // If the service does not exist, reading Status throws
                        // InvalidOperationException. That is caught here, wasServiceRunning stays
                        // false, and the download goes ahead without stopping or restarting
                        // anything.
                        try
                        {
                            AutoManualDowload.TestWorking("Test service");
                            var serviceController = new ServiceController(serviceName);
                            // Only the exact status Running counts. Paused or pending states are
                            // left alone and are not restarted afterwards.
                            string serviceStatus = serviceController.Status.ToString();
                            //---------Check Services Running--------------
                            if (serviceStatus == "Running")
                            {
                                wasServiceRunning = true;
                                AutoManualDowload.TestWorking("Test2");
                            }
                           

                        }
                        catch (Exception f)
                        {
                                AutoManualDowload.TestWorking("Test3");
                        }
                        AutoManualDowload.TestWorking("service running test1");
                        // The stop happens before the try whose finally restarts the service. If
                        // StopService throws, the outer catch handles it and no restart is
                        // attempted.
                        if (wasServiceRunning == true)
                        {
                            // ----------Stop if service is running---------
                            ServiceStatus.StopService(serviceName, 10000);
                        }
                        AutoManualDowload.TestWorking("service running test2");
                        //--------- end code for service amange--------------

                        try
                        {
                        // Copies the row into the shared fields that ClearLog also reads.
                        hardwareNo = C.Int(grdhardware.SelectedRows[0].Cells["hardwarenumber"].Value);
                        hardwareIpAddress = C.Str(grdhardware.SelectedRows[0].Cells["hardwareIPaddress"].Value);
                        hardwarePort = C.Int(grdhardware.SelectedRows[0].Cells["hardwareport"].Value);
                        hardwareBoudRate = C.Int(grdhardware.SelectedRows[0].Cells["hardwareboundrate"].Value);
                        hardwareConnectionType = C.Str(grdhardware.SelectedRows[0].Cells["hardwareconnectiontype"].Value);
                        hardwareVendor = C.Str(grdhardware.SelectedRows[0].Cells["hardwarevendor"].Value);
                        hardwareName = C.Str(grdhardware.SelectedRows[0].Cells["hardwarename"].Value);

                        Hash["companyid"] = C.Str(Companyid);

                       
                        // Keys the downloader reads for a device download. dtOutData and
                        // dtEmployeeData are passed by reference, so its rows land in this form's
                        // table.
                        hashdownload["Type"] = "ManualDownload";
                        hashdownload["hardwareIpAddress"] = hardwareIpAddress;
                        hashdownload["hardwarePort"] = hardwarePort;
                        hashdownload["hardwareVendor"] = hardwareVendor;
                        hashdownload["hardwareConnectionType"] = hardwareConnectionType;
                        hashdownload["hardwareBoudRate"] = hardwareBoudRate;
                        hashdownload["hardwareNo"] = hardwareNo;
                        hashdownload["hardwareID"] = hardwareID;
                        hashdownload["company_fid"] = Companyid;
                        hashdownload["hardwareName"] = hardwareName;
                        hashdownload["dtOutData"] = dtOutData;
                        hashdownload["dtEmployeeData"] = dtEmployeeData;
                        AutoManualDowload.TestWorking("Before download");
                        // Runs synchronously on the UI thread. A non-empty result is taken as data
                        // received; an empty one falls to the else branch.
                        downloader.download(hashdownload, out result);
                        AutoManualDowload.TestWorking("Result " + result);
                        AutoManualDowload.TestWorking("After download");
                        AutoManualDowload.TestWorking("test3.1");



                        // Stays None if showing the box throws, so the result window is skipped in
                        // that case.
                        DialogResult resullt = System.Windows.Forms.DialogResult.None;
                        if (result != "")
                        {
                            AutoManualDowload.TestWorking("test4.1");
                            try
                            {
                                // Shows LogMsg.Message as set during the download, not the result
                                // string.
                                resullt = Telerik.WinControls.RadMessageBox.Show(LogMsg.Message, AppDetails.MessageBoxTitle, System.Windows.Forms.MessageBoxButtons.OK);
                                AutoManualDowload.TestWorking("radmessagebox");
                            }
                            catch (Exception f)
                            {
                                AutoManualDowload.TestWorking(f.Message);
                            }
                            AutoManualDowload.TestWorking("Test4.3");
                            if (resullt == System.Windows.Forms.DialogResult.OK)
                            {
                                AutoManualDowload.TestWorking("dialog");
                                // Example: a result of "X,Dev1" opens a TADataGrid built from "X",
                                // titled "Manual Data download from Dev1 device." A result without
                                // a comma makes arr[1] throw, which reaches the outer catch after
                                // the finally block has run.
                                var titleDevicename = C.Str(result);
                                String[] arr = titleDevicename.Split(',');
                                AutoManualDowload.TestWorking("Title 1" + arr[0]);
                                AutoManualDowload.TestWorking("Title 2" + arr[1]);

                               
                                TADataGrid ta = new TADataGrid(arr[0]);
                                ta.Text = "Manual Data download from " + arr[1] + " device.";
                                ta.Show();

                                // Finds this hardware's grid row by id and sets its flag to 1.
                                // After rebinding, CellFormatting enables that row's Clear log
                                // button.
                                var hardware = dthardware.Select("hardware_pid=" + hardwareID);
                                hardware[0]["Isclearlog"] = 1;
                                AutoManualDowload.TestWorking("bindgrid before");

                                BindGrid();
                                AutoManualDowload.TestWorking("bindgrid after");

                               
                            }
                             // Copies the message to the label and then clears it, so the next run
                             // starts empty.
                             lblstatus.Text = LogMsg.Message;
                             LogMsg.Message = "";
                             AutoManualDowload.TestWorking("Test5");
                        }
                        else
                        {
                            // Empty result: the message box and label show whatever the download
                            // left in LogMsg.Message.
                            AutoManualDowload.TestWorking("Test else part.");
                            Telerik.WinControls.RadMessageBox.Show(LogMsg.Message, AppDetails.MessageBoxTitle);
                            lblstatus.Text = LogMsg.Message;
                            LogMsg.Message = "";
                           
                            AutoManualDowload.TestWorking("Test6");
                        }
                        AutoManualDowload.TestWorking("Test7");
                        }
                        finally
                        {
                        // Restart failures are swallowed, so they do not replace the download's
                        // message. The restart runs even when the download or its result
                        // handling throws.
                        if (wasServiceRunning == true)
                        {
                            try
                            {
                                //----------Restarting stop service-------------
                                AutoManualDowload.TestWorking("Test8");
                                ServiceStatus.StartService(serviceName, 10000);
                                AutoManualDowload.TestWorking("Test9");
                            }
                            catch (Exception e1) { }
                        }
                        }
                        // Trace of whether a service restart was due on this run.
                        AutoManualDowload.TestWorking("Service " + wasServiceRunning);
                    }
                    #endregion
                    else
                        if (vendorConnectiontype == "MS Access" || vendorConnectiontype == "MS SQL")
                        {
                            // Database path: the connection details come from the db columns, and
                            // DeviceId comes from the fetchdatafordevice column.
                            hashdownload["hardwareID"] = hardwareID;
                            hashdownload["Path"] = C.Str(grdhardware.SelectedRows[0].Cells["dbPath"].Value);
                            hashdownload["UserName"] = C.Str(grdhardware.SelectedRows[0].Cells["dbUsername"].Value);
                            hashdownload["Password"] = C.Str(grdhardware.SelectedRows[0].Cells["dbPassword"].Value);
                            hashdownload["TableName"] = C.Str(grdhardware.SelectedRows[0].Cells["dbTablename"].Value);
                            hashdownload["PrimaryKey"] = C.Str(grdhardware.SelectedRows[0].Cells["primaryKey"].Value);
                            hashdownload["FieldName"] = C.Str(grdhardware.SelectedRows[0].Cells["dbFieldnames"].Value);
                            hashdownload["DbName"] = C.Str(grdhardware.SelectedRows[0].Cells["dbName"].Value);
                            hashdownload["DeviceId"] = C.Str(grdhardware.SelectedRows[0].Cells["fetchdatafordevice"].Value);
                            hashdownload["dtEmployeeData"] = dtEmployeeData;

                            // Subscribed before the call so downloader_Progress updates the label
                            // while the method runs.
                            downloader.Progress += new EventHandler<AutoManualDowload.ProgressEventArgs>(downloader_Progress);
                            if (vendorConnectiontype == "MS Access")
                                downloader.GetMSAccessData(hashdownload);
                            else
                                downloader.GetMSSQLData(hashdownload);
                            // The label is hidden after the box is shown. The status text only
                            // stays visible on the device path.
                            Telerik.WinControls.RadMessageBox.Show(LogMsg.Message, AppDetails.MessageBoxTitle);
                            lblstatus.Visible = false;
                        }


                    AutoManualDowload.TestWorking("Service 55" + wasServiceRunning);
                }
                else
                {
                    // Shown whenever no row is selected, which includes the state right after each
                    // bind.
                    Telerik.WinControls.RadMessageBox.Show("select the Hardware from this list.", AppDetails.MessageBoxTitle);
                }
            }
           
            catch (Exception ex)
            {
                AutoManualDowload.TestWorking("Error " + ex.Message);
                lblstatus.Text = ex.Message;
                Telerik.WinControls.RadMessageBox.Show(ex.Message, AppDetails.MessageBoxTitle);
            }
            AutoManualDowload.TestWorking("Service end");
        }

        /// <summary>
        /// Schema of the output table the downloader fills: 16 typed columns covering machine,
        /// enrolment, employee, punch time, modes, IP, hardware and company. Callers get a fresh,
        /// empty table.
        /// </summary>
        public DataTable CreateHardwareTable()
        {
            DataTable dtHardware = new DataTable();
            dtHardware.Columns.Add(new DataColumn("MachineNo", typeof(Int32)));
            dtHardware.Columns.Add(new DataColumn("EnrollNo", typeof(Int32)));
            dtHardware.Columns.Add(new DataColumn("EmployeeName", typeof(String)));
            dtHardware.Columns.Add(new DataColumn("EmployeeCode", typeof(String)));
            dtHardware.Columns.Add(new DataColumn("departmentname", typeof(String)));
            dtHardware.Columns.Add(new DataColumn("employeedevicecode", typeof(String)));
            dtHardware.Columns.Add(new DataColumn("employeeid", typeof(Int32)));
            dtHardware.Columns.Add(new DataColumn("downloadtime", typeof(DateTime)));
            dtHardware.Columns.Add(new DataColumn("EnrollMachineNo", typeof(Int32)));
            dtHardware.Columns.Add(new DataColumn("PunchTime", typeof(DateTime)));
            dtHardware.Columns.Add(new DataColumn("verifyMode", typeof(Int32)));
            dtHardware.Columns.Add(new DataColumn("inOutMode", typeof(Int32)));
            dtHardware.Columns.Add(new DataColumn("IP", typeof(String)));
            dtHardware.Columns.Add(new DataColumn("hardwareid", typeof(Int32)));
            dtHardware.Columns.Add(new DataColumn("recordtype", typeof(String)));
            dtHardware.Columns.Add(new DataColumn("companyid", typeof(Int32)));
            return dtHardware;
        }

        /// <summary>
        /// Builds a seven-column employee table from tbl_employee left-joined to tbl_department.
        /// Each record is first written as one "~"-separated text line and then parsed back into a
        /// row. Any failure is logged through WriteEventlog, and the rows added so far are
        /// returned. The Hash parameter is not read.
        /// </summary>
        public DataTable GetEmployeeData(HybridDictionary Hash)
        {
            // The connection is closed in finally, including when Open itself fails.
            SqlCeConnection sqlceConn = new SqlCeConnection(AppManager.connectionString);
            DataTable dtEmployee = new DataTable();
            dtEmployee.Columns.Add(new DataColumn("employee_pid", typeof(Int32)));
            dtEmployee.Columns.Add(new DataColumn("employeename", typeof(String)));
            dtEmployee.Columns.Add(new DataColumn("EmployeeCode", typeof(String)));
            dtEmployee.Columns.Add(new DataColumn("employeedevicecode", typeof(String)));
            dtEmployee.Columns.Add(new DataColumn("PunchStatus", typeof(String)));
            dtEmployee.Columns.Add(new DataColumn("departmentname", typeof(String)));
            dtEmployee.Columns.Add(new DataColumn("company_fid", typeof(Int32)));
            try
            {
                if (sqlceConn.State == System.Data.ConnectionState.Closed)
                {
                    sqlceConn.Open();
                }
                sql = "";
                // The left join keeps employees without a department, with departmentname null.
                // coalesce turns missing name parts into empty text. For example, fname A, mname
                // null and lname B gives "A  B" with two spaces.
                sql = "select employee_pid,(coalesce(fname,'')+' '+coalesce(mname,'')+' '+coalesce(lname,'')) as employeename,employeecode,employeedevicecode,punchstatus,departmentname,tbl_employee.company_fid from tbl_employee left join tbl_department on department_fid=department_pid ";
                SqlCeCommand sqlceComm = new SqlCeCommand(sql, sqlceConn);
                sqlceComm.CommandType = CommandType.Text;
                // A scrollable result set is needed for ReadFirst below.
                SqlCeResultSet resultset = sqlceComm.ExecuteResultSet(ResultSetOptions.Scrollable);
                // With no rows the method returns the empty seven-column table.
                if (resultset.HasRows)
                {
                    // Each record becomes one line of seven fields, each followed by "~", so
                    // splitting a line yields eight parts with an empty last one.
                    StringBuilder sb = new StringBuilder();
                    int colemployee_pid = resultset.GetOrdinal("employee_pid");
                    int colemployeename = resultset.GetOrdinal("employeename");
                    int colemployeecode = resultset.GetOrdinal("employeecode");
                    int colemployeedevicecode = resultset.GetOrdinal("employeedevicecode");
                    int colpunchstatus = resultset.GetOrdinal("punchstatus");
                    int coldepartmentname = resultset.GetOrdinal("departmentname");
                    int colcompany_fid = resultset.GetOrdinal("company_fid");
                    //First Record
                    resultset.ReadFirst();
                    do
                    {
                        // Field 0, the employee id, written without a null check.
                        sb.Append(resultset.GetSqlInt32(colemployee_pid).ToString().Replace("~", "||") + "~");
                        // A null column is written as the text NULL rather than skipped. That
                        // keeps seven fields on every line, so the indices stay aligned; a NULL
                        // company id is read back as a null.
                        if (!resultset.IsDBNull(colemployeename))
                            sb.Append(resultset.GetString(colemployeename) + "~");
                        else
                            sb.Append("NULL" + "~");

                        if (!resultset.IsDBNull(colemployeecode))
                            sb.Append(resultset.GetString(colemployeecode) + "~");
                        else
                            sb.Append("NULL" + "~");

                        if (!resultset.IsDBNull(colemployeedevicecode))
                            sb.Append(resultset.GetString(colemployeedevicecode) + "~");
                        else
                            sb.Append("NULL" + "~");

                        if (!resultset.IsDBNull(colpunchstatus))
                            sb.Append(resultset.GetString(colpunchstatus) + "~");
                        else
                            sb.Append("NULL" + "~");

                        if (!resultset.IsDBNull(coldepartmentname))
                            sb.Append(resultset.GetString(coldepartmentname) + "~");
                        else
                            sb.Append("NULL" + "~");

                        // Field 6 ends the line, so each record starts on its own line for
                        // ReadLine.
                        if (!resultset.IsDBNull(colcompany_fid))
                            sb.Append(resultset.GetSqlInt32(colcompany_fid) + "~" + System.Environment.NewLine);
                        else
                            sb.Append("NULL" + "~" + System.Environment.NewLine);
                    }
                    while (resultset.Read());

                    // Parsing relies on values containing neither "~" nor a line break. Either
                    // would shift fields or split a record across lines.
                    using (StringReader reader = new StringReader(sb.ToString()))
                    {
                        String line;
                        Char[] charSeparators = new Char[] { '~' };
                        while ((line = reader.ReadLine()) != null)
                        {
                            String[] fields = line.Split(charSeparators);

                            // Trim only removes outer spaces. With fname and mname null and lname
                            // B, "  B" becomes "B", while "A  B" keeps its inner spaces.
                            String employee_pid = fields[0].Trim();
                            String employeename = fields[1].Trim();
                            String EmployeeCode = fields[2].Trim();
                            String employeedevicecode = fields[3].Trim();
                            String PunchStatus = fields[4].Trim();
                            String departmentname = fields[5].Trim();
                            String company_fid = fields[6].Trim();

                            DataRow dr = dtEmployee.NewRow();
                            // The id text is converted into the Int32 column. Non-numeric text
                            // throws, and the catch keeps the rows already added.
                            dr["employee_pid"] = employee_pid;
                            dr["employeename"] = employeename;
                            dr["EmployeeCode"] = EmployeeCode;
                            dr["employeedevicecode"] = employeedevicecode;
                            dr["PunchStatus"] = PunchStatus;
                            dr["departmentname"] = departmentname;
                            // Only company_fid maps the NULL marker back to DBNull. The text
                            // columns keep the literal string NULL.
                            dr["company_fid"] = company_fid == "NULL" ? (object)DBNull.Value : company_fid;

                            dtEmployee.Rows.Add(dr);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                automanual.WriteEventlog(ex.Message);
            }
            finally
            {
                sqlceConn.Close();
            }
            // The sort applies to the DefaultView only; Rows keeps query order.
            dtEmployee.DefaultView.Sort = "employeedevicecode";
            return dtEmployee;
        }

        /// <summary>
        /// Runs after every bind, so the grid never opens or refreshes with a row selected.
        /// </summary>
        private void grdhardware_DataBindingComplete(object sender, GridViewBindingCompleteEventArgs e)
        {
            grdhardware.ClearSelection();
        }
      
        /// <summary>
        /// Handles the Clear log command for the clicked row. Values are read by column position,
        /// matching the order set in InitializeComponent, into the shared fields that ClearLog then
        /// uses. The event argument is cast to GridViewCellEventArgsBase to obtain the row index.
        /// </summary>
        private void grdhardware_CommandCellClick(object sender, System.EventArgs e)
        {
            int rowindex = ((GridViewCellEventArgsBase)e).RowIndex;
            hardwareID = C.Int(grdhardware.Rows[rowindex].Cells[0].Value);
            hardwareNo = C.Int(grdhardware.Rows[rowindex].Cells[2].Value);
            hardwareIpAddress = C.Str(grdhardware.Rows[rowindex].Cells[5].Value);
            hardwarePort = C.Int(grdhardware.Rows[rowindex].Cells[6].Value);
            hardwareBoudRate = C.Int(grdhardware.Rows[rowindex].Cells[7].Value);
            hardwareConnectionType = C.Str(grdhardware.Rows[rowindex].Cells[8].Value);
            hardwareVendor = C.Str(grdhardware.Rows[rowindex].Cells[10].Value);
            Companyid = C.Str(grdhardware.Rows[rowindex].Cells[13].Value);
            hardwareName = C.Str(grdhardware.Rows[rowindex].Cells[4].Value);

            ClearLog();
        }

       
        /// <summary>
        /// Only vendor text ZKSSR or ZK, compared case-insensitively, is acted on; any other vendor
        /// returns without doing anything. Ethernet connects with IP and port, and Serial connects
        /// with port, number and baud rate. On success it clears the device log for hardwareNo,
        /// refreshes the device and disconnects.
        /// </summary>
        private void ClearLog()
        {
            if (hardwareVendor.ToUpper() == "ZKSSR" || hardwareVendor.ToUpper() == "ZK")
            {
                zkemkeeper.CZKEMClass commpro = new zkemkeeper.CZKEMClass();

                lblstatus.Text = "Connecting Device...";
                Application.DoEvents();
                if (hardwareConnectionType.ToUpper() == "ETHERNET")
                {
                    isconnected = commpro.Connect_Net(hardwareIpAddress, hardwarePort);
                }
                else
                    if (hardwareConnectionType.ToUpper() == "SERIAL")
                    {
                        isconnected = commpro.Connect_Com(hardwarePort, hardwareNo, hardwareBoudRate);
                    }

                if (isconnected == true)
                {
                    lblstatus.Text = "Clearing Log...";
                    Application.DoEvents();
                    // If ClearGLog returns false, no message is shown, but the device is still
                    // disconnected.
                    if (commpro.ClearGLog(hardwareNo))
                    {
                        commpro.RefreshData(hardwareNo);
                        Telerik.WinControls.RadMessageBox.Show("Log clear successfully... ", AppDetails.MessageBoxTitle);
                    }

                    commpro.Disconnect();

                }
                else
                {
                    // Returns before hiding the label, so "Connecting Device..." stays visible
                    // after a failed connect.
                    Telerik.WinControls.RadMessageBox.Show("Error in connecting with device ", AppDetails.MessageBoxTitle);
                    return;

                }
                lblstatus.Visible = false;
            }
        }

        /// <summary>
        /// Enables a row's Clear log button only when cell 15, the hidden IsClearlog column, is
        /// non-zero. The grid reuses cell elements while scrolling, so both branches must set
        /// Enabled explicitly.
        /// </summary>
        private void grdhardware_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement.ColumnInfo.FieldName.ToString().ToUpper() == "CLEARLOG")
            {
                int stutus = C.Int(e.Row.Cells[15].Value);
                if (stutus == 0)
                {
                    e.CellElement.Enabled = false;
                }
                else
                {
                    e.CellElement.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Compacts the local SQL CE database. Then, for MS Access or MS SQL rows only, it counts
        /// the records in the configured source table. Other types get the select message, and with
        /// no selection nothing happens.
        /// </summary>
        private void btnShowrecord_Click(object sender, EventArgs e)
        {
            if (grdhardware.SelectedRows.Count > 0)
            {
                String vendorConnectiontype = C.Str(grdhardware.SelectedRows[0].Cells["type"].Value);
                SqlCeEngine en = new SqlCeEngine(AppManager.ConnectionString);
                en.Compact(null);
                if (vendorConnectiontype == "MS Access" || vendorConnectiontype == "MS SQL")
                {
                    HybridDictionary hashdownload = new HybridDictionary();
                    // Uses the hardwareID field set by the last download or Clear log click, not
                    // the selected row's id.
                    hashdownload["hardwareID"] = (hardwareID);
                    hashdownload["Path"] = C.Str(grdhardware.SelectedRows[0].Cells["dbPath"].Value);
                    hashdownload["UserName"] = C.Str(grdhardware.SelectedRows[0].Cells["dbUsername"].Value);
                    hashdownload["Password"] = C.Str(grdhardware.SelectedRows[0].Cells["dbPassword"].Value);
                    hashdownload["TableName"] = C.Str(grdhardware.SelectedRows[0].Cells["dbTablename"].Value);
                    hashdownload["PrimaryKey"] = C.Str(grdhardware.SelectedRows[0].Cells["primaryKey"].Value);
                    hashdownload["FieldName"] = C.Str(grdhardware.SelectedRows[0].Cells["dbFieldnames"].Value);
                    hashdownload["DbName"] = C.Str(grdhardware.SelectedRows[0].Cells["dbName"].Value);
                    hashdownload["DeviceId"] = C.Str(grdhardware.SelectedRows[0].Cells["fetchdatafordevice"].Value);
                    hashdownload["dtEmployeeData"] = dtEmployeeData;
                    if (vendorConnectiontype == "MS Access")
                        ShowAccessRecord(hashdownload);
                    else
                        ShowSqlRecord(hashdownload);
                }
                else
                {
                    Telerik.WinControls.RadMessageBox.Show("select the Hardware from this list.", AppDetails.MessageBoxTitle);
                }
            }

        }

        /// <summary>
        /// Brackets each dot-separated part after trimming spaces and outer brackets, and doubles
        /// any inner ]. Examples: "dbo.Att Log" gives "[dbo].[Att Log]", "[dbo].[x]" stays
        /// "[dbo].[x]", and "a]b" gives "[a]]b]". A dot inside a name is always treated as a
        /// separator.
        /// </summary>
        string QuoteTableName(string tableName)
        {
            string[] parts = tableName.Split('.');
            for (int i = 0; i < parts.Length; i++)
                parts[i] = "[" + parts[i].Trim().Trim('[', ']').Replace("]", "]]") + "]";
            return string.Join(".", parts);
        }

        /// <summary>
        /// Builds a server, database, uid and pwd connection string from the dictionary and selects
        /// all rows of the table. It then shows the row count. Because GetSqlData returns an empty
        /// table on failure, an error also shows 0. It also replaces dtEmployeeData with the
        /// dictionary's value.
        /// </summary>
        void ShowSqlRecord(Object o)
        {
            System.Collections.Specialized.HybridDictionary hashdownload = (System.Collections.Specialized.HybridDictionary)o;
            dtEmployeeData = (DataTable)hashdownload["dtEmployeeData"];
            string Path = C.Str(hashdownload["Path"]);
            string Password = C.Str(hashdownload["Password"]);
            string TableName = C.Str(hashdownload["TableName"]);
            string PrimaryKey = C.Str(hashdownload["PrimaryKey"]);
            string FieldName = C.Str(hashdownload["FieldName"]);
            string DbName = C.Str(hashdownload["DbName"]);
            string DeviceId = C.Str(hashdownload["DeviceId"]);
            int hardwareID = C.Int(hashdownload["hardwareID"]);
            string UserName = C.Str(hashdownload["UserName"]);
            string strMSADbPath = "server=" + Path + ";database=" + DbName + ";uid=" + UserName + "; pwd=" + Password + "";
            DataTable MSSqlData = new DataTable();
            MSSqlData = GetSqlData("select * from " + QuoteTableName(TableName), strMSADbPath);
            if (MSSqlData.Rows.Count > 0)
            {
                Telerik.WinControls.RadMessageBox.Show("Total Client Record : " + MSSqlData.Rows.Count);
            }
            else
            {
                Telerik.WinControls.RadMessageBox.Show("Total Client Record : 0");
            }
        }

        /// <summary>
        /// The file path is Path plus a backslash plus DbName. For example, C:\data and att.mdb
        /// give C:\data\att.mdb, opened through the ACE OLE DB provider with the database password.
        /// As with SQL, a failed read shows a count of 0.
        /// </summary>
        void ShowAccessRecord(Object o)
        {
            System.Collections.Specialized.HybridDictionary hashdownload = (System.Collections.Specialized.HybridDictionary)o;
            string Path = C.Str(hashdownload["Path"]);
            string Password = C.Str(hashdownload["Password"]);
            string TableName = C.Str(hashdownload["TableName"]);
            string PrimaryKey = C.Str(hashdownload["PrimaryKey"]);
            string FieldName = C.Str(hashdownload["FieldName"]);
            string DbName = C.Str(hashdownload["DbName"]);
            string DeviceId = C.Str(hashdownload["DeviceId"]);
            int hardwareID = C.Int(hashdownload["hardwareID"]);
            string RootPath = Path + "\\" + DbName;
            string strMSADbPath = "Provider =Microsoft.ACE.OLEDB.12.0; Data Source =" + RootPath + ";Jet OLEDB:Database Password=" + Password + ";";
            DataTable ACCESSData = new DataTable();
            ACCESSData = GetMSAccessData("select * from " + QuoteTableName(TableName), strMSADbPath);
            if (ACCESSData.Rows.Count > 0)
            {
                Telerik.WinControls.RadMessageBox.Show("Total Client Record : " + ACCESSData.Rows.Count);
            }
            else
            {
                Telerik.WinControls.RadMessageBox.Show("Total Client Record : 0");
            }
        }

        /// <summary>
        /// Opens a new connection, fills the table and closes it. An OleDbException stores its
        /// message in LogMsg.Message and shows a plain message box. Other exception types propagate
        /// to the caller. finally closes the connection if it is still open, and on failure the
        /// table returned is empty.
        /// </summary>
        private DataTable GetMSAccessData(string strsql, string strMSADbPath)
        {
            DataTable dt = new DataTable();
            OleDbConnection MsaConnection = new OleDbConnection(strMSADbPath);
            OleDbCommand cmd = new OleDbCommand(strsql, MsaConnection);
            OleDbDataAdapter adp = new OleDbDataAdapter(cmd);
            try
            {
                if (MsaConnection == null || MsaConnection.State == System.Data.ConnectionState.Closed || MsaConnection.State == System.Data.ConnectionState.Broken)
                {
                    MsaConnection.Open();
                    adp.Fill(dt);
                    MsaConnection.Close();
                }
            }
            catch (OleDbException ex)
            {
                LogMsg.Message = ex.Message;
                MsaConnection.Close();
                System.Windows.Forms.MessageBox.Show(ex.Message);

            }
            finally
            {
                if (MsaConnection.State == System.Data.ConnectionState.Open)
                {
                    MsaConnection.Close();
                }
            }
            return dt;
        }
        /// <summary>
        /// Same pattern over SqlClient, but it catches every exception and only stores the message
        /// in LogMsg.Message without showing it. The caller receives an empty table.
        /// </summary>
        private DataTable GetSqlData(string strsql, string strMSSqlDbPath)
        {
            DataTable dt = new DataTable();
            System.Data.SqlClient.SqlConnection MsaConnection = new System.Data.SqlClient.SqlConnection(strMSSqlDbPath);
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strsql, MsaConnection);
            System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(cmd);
            try
            {
                if (MsaConnection == null || MsaConnection.State == System.Data.ConnectionState.Closed || MsaConnection.State == System.Data.ConnectionState.Broken)
                {
                    MsaConnection.Open();
                    adp.Fill(dt);
                    MsaConnection.Close();
                }
            }
            catch (Exception ex)
            {
                LogMsg.Message = ex.Message;
                MsaConnection.Close();
            }
            finally
            {
                if (MsaConnection.State == System.Data.ConnectionState.Open)
                {
                    MsaConnection.Close();
                }
            }
            return dt;
        }

        /// <summary>
        /// Shows the extra Download button only while the selected row is an MS Access or MS SQL
        /// source.
        /// </summary>
        void grdhardware_CellClick(object sender, GridViewCellEventArgs e)
        {
            String vendorConnectiontype = grdhardware.SelectedRows.Count > 0 ? C.Str(grdhardware.SelectedRows[0].Cells["type"].Value) : "";
            if (vendorConnectiontype == "MS Access" || vendorConnectiontype == "MS SQL")
            {
                btnMsAcessDownload.Visible = true;
            }
            else
                btnMsAcessDownload.Visible = false;
        }

        /// <summary>
        /// Reads SelectedRows[0] without checking the count. The button only becomes visible after
        /// CellClick has found a selected database row. Runs the downloader's specific-day methods,
        /// with progress in the label and LogMsg.Message shown afterwards.
        /// </summary>
        void btnMsAcessDownload_Click(object sender, EventArgs e)
        {
            lblstatus.Visible = true;
            lblstatus.Text = "Downloading..................Please wait.           ";
            Application.DoEvents();

            dtEmployeeData = GetEmployeeData(Hash);

            hardwareID = C.Int(grdhardware.SelectedRows[0].Cells["hardware_pid"].Value);
            Companyid = C.Str(grdhardware.SelectedRows[0].Cells["company_fid"].Value);


            HybridDictionary hashdownload = new HybridDictionary();
            hashdownload["hardwareID"] = (hardwareID);
            hashdownload["Path"] = C.Str(grdhardware.SelectedRows[0].Cells["dbPath"].Value);
            hashdownload["UserName"] = C.Str(grdhardware.SelectedRows[0].Cells["dbUsername"].Value);
            hashdownload["Password"] = C.Str(grdhardware.SelectedRows[0].Cells["dbPassword"].Value);
            hashdownload["TableName"] = C.Str(grdhardware.SelectedRows[0].Cells["dbTablename"].Value);
            hashdownload["PrimaryKey"] = C.Str(grdhardware.SelectedRows[0].Cells["primaryKey"].Value);
            hashdownload["FieldName"] = C.Str(grdhardware.SelectedRows[0].Cells["dbFieldnames"].Value);
            hashdownload["DbName"] = C.Str(grdhardware.SelectedRows[0].Cells["dbName"].Value);
            hashdownload["DeviceId"] = C.Str(grdhardware.SelectedRows[0].Cells["fetchdatafordevice"].Value);
            hashdownload["dtEmployeeData"] = dtEmployeeData;

            AutoManualDowload downloader = new AutoManualDowload();
            downloader.Progress += new EventHandler<AutoManualDowload.ProgressEventArgs>(downloader_Progress);
            if (C.Str(grdhardware.SelectedRows[0].Cells["type"].Value) == "MS Access")
                downloader.GetMSAccessDataFromSpecificDay(hashdownload);
            else
                downloader.GetMSSqlDataforSpecificDay(hashdownload);

            Telerik.WinControls.RadMessageBox.Show(LogMsg.Message, AppDetails.MessageBoxTitle);
            lblstatus.Visible = false;
        }

        /// <summary>
        /// Example: count 5 of total 120 shows "Data downloading 5 of 120". Refresh repaints the
        /// label immediately instead of waiting for a queued paint.
        /// </summary>
        public void downloader_Progress(object sender, AutoManualDowload.ProgressEventArgs e)
        {
            lblstatus.Text = "Data downloading " + C.Str(e.ProgressCount) + " of " + C.Str(e.ProgressTotal);
            lblstatus.Refresh();
        }

        /// <summary>
        /// Builds the same Access connection string as ShowAccessRecord and reads every row of the
        /// configured table. The filled table is discarded when the method returns.
        /// </summary>
        void GetMSAccessRecord(System.Collections.Specialized.HybridDictionary hashdownload)
        {
            string Path = C.Str(hashdownload["Path"]);
            string Password = C.Str(hashdownload["Password"]);
            string TableName = C.Str(hashdownload["TableName"]);
            string PrimaryKey = C.Str(hashdownload["PrimaryKey"]);
            string FieldName = C.Str(hashdownload["FieldName"]);
            string DbName = C.Str(hashdownload["DbName"]);
            string DeviceId = C.Str(hashdownload["DeviceId"]);
            int hardwareID = C.Int(hashdownload["hardwareID"]);
            string RootPath = Path + "\\" + DbName;
            string strMSADbPath = "Provider =Microsoft.ACE.OLEDB.12.0; Data Source =" + RootPath + ";Jet OLEDB:Database Password=" + Password + ";";
            DataTable ACCESSData = new DataTable();
            ACCESSData = GetMSAccessData("select * from " + QuoteTableName(TableName), strMSADbPath);
        }

        /// <summary>
        /// Empty, but InitializeComponent subscribes it to the grid's Click event, so removing it
        /// requires removing that subscription too.
        /// </summary>
        private void grdhardware_Click(object sender, EventArgs e)
        {
        }
    }
}
