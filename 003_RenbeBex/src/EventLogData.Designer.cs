namespace RenbeBex
{
    partial class EventLogData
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

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.grdEventLog = new Telerik.WinControls.UI.RadGridView();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdEventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEventLog.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grdEventLog
            // 
            this.grdEventLog.Location = new System.Drawing.Point(5, 5);
            this.grdEventLog.MasterTemplate.AllowAddNewRow = false;
            this.grdEventLog.MasterTemplate.AllowDeleteRow = false;
            this.grdEventLog.MasterTemplate.AllowDragToGroup = false;
            this.grdEventLog.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "Event_DateTime";
            gridViewTextBoxColumn1.HeaderText = "Date Time";
            gridViewTextBoxColumn1.Name = "Event_DateTime";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 140;
            gridViewTextBoxColumn2.FieldName = "Event_LogData";
            gridViewTextBoxColumn2.HeaderText = "Event";
            gridViewTextBoxColumn2.Name = "Event_LogData";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 440;
            this.grdEventLog.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2});
            this.grdEventLog.MasterTemplate.EnableGrouping = false;
            this.grdEventLog.MasterTemplate.ShowRowHeaderColumn = false;
            this.grdEventLog.Name = "grdEventLog";
            this.grdEventLog.Size = new System.Drawing.Size(600, 300);
            this.grdEventLog.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(535, 311);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 24);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // EventLogData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 341);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grdEventLog);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EventLogData";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Event Log";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.grdEventLog.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadGridView grdEventLog;
        private Telerik.WinControls.UI.RadButton btnClose;
    }
}
