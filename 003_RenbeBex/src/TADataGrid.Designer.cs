namespace RenbeBex
{
    partial class TADataGrid
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.lblFrom = new Telerik.WinControls.UI.RadLabel();
            this.dtFrom = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new Telerik.WinControls.UI.RadLabel();
            this.dtTo = new System.Windows.Forms.DateTimePicker();
            this.btnShow = new Telerik.WinControls.UI.RadButton();
            this.grdTimeLog = new Telerik.WinControls.UI.RadGridView();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTimeLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTimeLog.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.lblFrom);
            this.radPanel1.Controls.Add(this.dtFrom);
            this.radPanel1.Controls.Add(this.lblTo);
            this.radPanel1.Controls.Add(this.dtTo);
            this.radPanel1.Controls.Add(this.btnShow);
            this.radPanel1.Location = new System.Drawing.Point(12, 12);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(560, 36);
            this.radPanel1.TabIndex = 0;
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(6, 9);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(33, 18);
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = "From";
            // 
            // dtFrom
            // 
            this.dtFrom.CustomFormat = "dd-MM-yyyy";
            this.dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFrom.Location = new System.Drawing.Point(50, 7);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(120, 20);
            this.dtFrom.TabIndex = 1;
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(190, 9);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(19, 18);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "To";
            // 
            // dtTo
            // 
            this.dtTo.CustomFormat = "dd-MM-yyyy";
            this.dtTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTo.Location = new System.Drawing.Point(220, 7);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(120, 20);
            this.dtTo.TabIndex = 3;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(360, 5);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(87, 24);
            this.btnShow.TabIndex = 4;
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // grdTimeLog
            // 
            this.grdTimeLog.Location = new System.Drawing.Point(12, 54);
            this.grdTimeLog.MasterTemplate.AllowAddNewRow = false;
            this.grdTimeLog.MasterTemplate.AllowDeleteRow = false;
            this.grdTimeLog.MasterTemplate.AllowDragToGroup = false;
            this.grdTimeLog.MasterTemplate.AllowEditRow = false;
            this.grdTimeLog.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "employeecode";
            gridViewTextBoxColumn1.HeaderText = "Employee Code";
            gridViewTextBoxColumn1.Name = "employeecode";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.FieldName = "employeename";
            gridViewTextBoxColumn2.HeaderText = "Employee Name";
            gridViewTextBoxColumn2.Name = "employeename";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 180;
            gridViewTextBoxColumn3.FieldName = "employeedevicecode";
            gridViewTextBoxColumn3.HeaderText = "Device Code";
            gridViewTextBoxColumn3.Name = "employeedevicecode";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 90;
            gridViewTextBoxColumn4.FieldName = "punchtime";
            gridViewTextBoxColumn4.HeaderText = "Punch Time";
            gridViewTextBoxColumn4.Name = "punchtime";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 140;
            gridViewTextBoxColumn5.FieldName = "hardwarename";
            gridViewTextBoxColumn5.HeaderText = "Hardware";
            gridViewTextBoxColumn5.Name = "hardwarename";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 120;
            gridViewTextBoxColumn6.FieldName = "locationname";
            gridViewTextBoxColumn6.HeaderText = "Location";
            gridViewTextBoxColumn6.Name = "locationname";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 120;
            gridViewTextBoxColumn7.FieldName = "branchname";
            gridViewTextBoxColumn7.HeaderText = "Branch";
            gridViewTextBoxColumn7.Name = "branchname";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 120;
            this.grdTimeLog.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7});
            this.grdTimeLog.MasterTemplate.EnableGrouping = false;
            this.grdTimeLog.MasterTemplate.ShowRowHeaderColumn = false;
            this.grdTimeLog.Name = "grdTimeLog";
            this.grdTimeLog.ShowGroupPanel = false;
            this.grdTimeLog.Size = new System.Drawing.Size(880, 340);
            this.grdTimeLog.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(805, 402);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 24);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // TADataGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 438);
            this.Controls.Add(this.radPanel1);
            this.Controls.Add(this.grdTimeLog);
            this.Controls.Add(this.btnClose);
            this.Name = "TADataGrid";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TADataGrid";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTimeLog.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTimeLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadLabel lblFrom;
        private System.Windows.Forms.DateTimePicker dtFrom;
        private Telerik.WinControls.UI.RadLabel lblTo;
        private System.Windows.Forms.DateTimePicker dtTo;
        private Telerik.WinControls.UI.RadButton btnShow;
        private Telerik.WinControls.UI.RadGridView grdTimeLog;
        private Telerik.WinControls.UI.RadButton btnClose;
    }
}
