namespace RenbeBex
{
    partial class TimeAttendanceLogData
    {
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.ddlbranch = new Telerik.WinControls.UI.RadDropDownList();
            this.dgHardwareList = new Telerik.WinControls.UI.RadGridView();
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            this.btnEnableDisable = new Telerik.WinControls.UI.RadButton();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlbranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgHardwareList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgHardwareList.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).BeginInit();
            this.radPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnableDisable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.ddlbranch);
            this.radPanel1.Controls.Add(this.label1);
            this.radPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radPanel1.Location = new System.Drawing.Point(0, 0);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(700, 36);
            this.radPanel1.TabIndex = 0;
            this.radPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.radPanel1_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Filter by Branch";
            // 
            // ddlbranch
            // 
            this.ddlbranch.DropDownAnimationEnabled = true;
            this.ddlbranch.Location = new System.Drawing.Point(120, 8);
            this.ddlbranch.Name = "ddlbranch";
            this.ddlbranch.ShowImageInEditorArea = true;
            this.ddlbranch.Size = new System.Drawing.Size(160, 20);
            this.ddlbranch.TabIndex = 1;
            // 
            // dgHardwareList
            // 
            this.dgHardwareList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgHardwareList.Location = new System.Drawing.Point(0, 36);
            this.dgHardwareList.MasterTemplate.AllowAddNewRow = false;
            this.dgHardwareList.MasterTemplate.AllowDeleteRow = false;
            this.dgHardwareList.MasterTemplate.AllowDragToGroup = false;
            this.dgHardwareList.MasterTemplate.AutoGenerateColumns = false;
            gridViewCheckBoxColumn1.HeaderText = "Enable Download";
            gridViewCheckBoxColumn1.Name = "EnableDownload";
            gridViewCheckBoxColumn1.Width = 110;
            gridViewTextBoxColumn1.FieldName = "hardwarecode";
            gridViewTextBoxColumn1.HeaderText = "Hardware Code";
            gridViewTextBoxColumn1.Name = "hardwarecode";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn2.FieldName = "hardware_pid";
            gridViewTextBoxColumn2.HeaderText = "HardwareID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "hardware_pid";
            gridViewTextBoxColumn3.FieldName = "hardwareIPaddress";
            gridViewTextBoxColumn3.HeaderText = "IP Address";
            gridViewTextBoxColumn3.Name = "hardwareIPaddress";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn4.FieldName = "hardwarevendor";
            gridViewTextBoxColumn4.HeaderText = "Vendor";
            gridViewTextBoxColumn4.Name = "hardwarevendor";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn5.FieldName = "locationname";
            gridViewTextBoxColumn5.HeaderText = "Location";
            gridViewTextBoxColumn5.Name = "locationname";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 130;
            gridViewTextBoxColumn6.FieldName = "branchname";
            gridViewTextBoxColumn6.HeaderText = "Branch";
            gridViewTextBoxColumn6.Name = "branchname";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 130;
            this.dgHardwareList.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6});
            this.dgHardwareList.MasterTemplate.EnableGrouping = false;
            this.dgHardwareList.MasterTemplate.ShowRowHeaderColumn = false;
            this.dgHardwareList.Name = "dgHardwareList";
            this.dgHardwareList.Size = new System.Drawing.Size(700, 264);
            this.dgHardwareList.TabIndex = 1;
            this.dgHardwareList.CreateCell += new Telerik.WinControls.UI.GridViewCreateCellEventHandler(this.dgHardwareList_CreateCell);
            // 
            // radPanel2
            // 
            this.radPanel2.Controls.Add(this.btnEnableDisable);
            this.radPanel2.Controls.Add(this.btnClose);
            this.radPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.radPanel2.Location = new System.Drawing.Point(0, 300);
            this.radPanel2.Name = "radPanel2";
            this.radPanel2.Size = new System.Drawing.Size(700, 36);
            this.radPanel2.TabIndex = 2;
            this.radPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.radPanel2_Paint);
            // 
            // btnEnableDisable
            // 
            this.btnEnableDisable.Location = new System.Drawing.Point(494, 6);
            this.btnEnableDisable.Name = "btnEnableDisable";
            this.btnEnableDisable.Size = new System.Drawing.Size(120, 24);
            this.btnEnableDisable.TabIndex = 0;
            this.btnEnableDisable.Text = "Save";
            this.btnEnableDisable.Click += new System.EventHandler(this.btnEnableDisable_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(620, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 24);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // TimeAttendanceLogData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 336);
            this.Controls.Add(this.dgHardwareList);
            this.Controls.Add(this.radPanel2);
            this.Controls.Add(this.radPanel1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TimeAttendanceLogData";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hardware List";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            this.radPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlbranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgHardwareList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgHardwareList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).EndInit();
            this.radPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnEnableDisable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
