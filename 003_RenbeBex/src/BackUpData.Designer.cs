namespace RenbeBex
{
    partial class BackUpData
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
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.lblbackup = new Telerik.WinControls.UI.RadLabel();
            this.radgridRegUser = new Telerik.WinControls.UI.RadGridView();
            this.radbtnupload = new Telerik.WinControls.UI.RadButton();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.ddlhardware1 = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.ddlhardware2 = new Telerik.WinControls.UI.RadDropDownList();
            this.grduser2 = new Telerik.WinControls.UI.RadGridView();
            this.lblstatus = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.lblbackup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radgridRegUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radgridRegUser.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radbtnupload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlhardware1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlhardware2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grduser2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grduser2.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblbackup
            // 
            this.lblbackup.Location = new System.Drawing.Point(38, 33);
            this.lblbackup.Name = "lblbackup";
            this.lblbackup.Size = new System.Drawing.Size(2, 2);
            this.lblbackup.TabIndex = 0;
            // 
            // radgridRegUser
            // 
            this.radgridRegUser.Location = new System.Drawing.Point(28, 75);
            this.radgridRegUser.MasterTemplate.AllowAddNewRow = false;
            this.radgridRegUser.MasterTemplate.AutoGenerateColumns = false;
            gridViewCheckBoxColumn1.AllowSort = false;
            gridViewCheckBoxColumn1.FieldName = "Select";
            gridViewCheckBoxColumn1.HeaderText = "Select All";
            gridViewCheckBoxColumn1.Name = "Select";
            gridViewCheckBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            gridViewCheckBoxColumn1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            gridViewCheckBoxColumn1.Width = 80;
            gridViewTextBoxColumn1.FieldName = "userid";
            gridViewTextBoxColumn1.FormatString = "";
            gridViewTextBoxColumn1.HeaderText = "User ID";
            gridViewTextBoxColumn1.Name = "userid";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn2.FieldName = "name";
            gridViewTextBoxColumn2.FormatString = "";
            gridViewTextBoxColumn2.HeaderText = "Name";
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
            gridViewTextBoxColumn4.HeaderText = "Finger Print Data";
            gridViewTextBoxColumn4.Name = "Figerdata";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 100;
            gridViewTextBoxColumn4.WrapText = true;
            gridViewTextBoxColumn5.FieldName = "cardnumber";
            gridViewTextBoxColumn5.HeaderText = "Card Number";
            gridViewTextBoxColumn5.Name = "cardnumber";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 80;
            gridViewTextBoxColumn6.FieldName = "privilage";
            gridViewTextBoxColumn6.FormatString = "";
            gridViewTextBoxColumn6.HeaderText = "Privilage";
            gridViewTextBoxColumn6.Name = "privilage";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn7.FieldName = "password";
            gridViewTextBoxColumn7.FormatString = "";
            gridViewTextBoxColumn7.HeaderText = "Password";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "password";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 70;
            gridViewTextBoxColumn8.FieldName = "ennabled";
            gridViewTextBoxColumn8.FormatString = "";
            gridViewTextBoxColumn8.HeaderText = "Ennabled";
            gridViewTextBoxColumn8.Name = "ennabled";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 80;
            gridViewTextBoxColumn9.FieldName = "flag";
            gridViewTextBoxColumn9.FormatString = "";
            gridViewTextBoxColumn9.HeaderText = "Flag";
            gridViewTextBoxColumn9.Name = "flag";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 70;
            this.radgridRegUser.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9});
            this.radgridRegUser.MasterTemplate.EnableGrouping = false;
            this.radgridRegUser.MasterTemplate.MultiSelect = true;
            this.radgridRegUser.MasterTemplate.ShowRowHeaderColumn = false;
            this.radgridRegUser.Name = "radgridRegUser";
            this.radgridRegUser.Size = new System.Drawing.Size(693, 180);
            this.radgridRegUser.TabIndex = 2;
            this.radgridRegUser.CellValueChanged += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radgridRegUser_CellValueChanged);
            this.radgridRegUser.CreateCell += new Telerik.WinControls.UI.GridViewCreateCellEventHandler(this.radgridRegUser_CreateCell);
            this.radgridRegUser.DataBindingComplete += new Telerik.WinControls.UI.GridViewBindingCompleteEventHandler(this.radgridRegUser_DataBindingComplete);
            // 
            // radbtnupload
            // 
            this.radbtnupload.Location = new System.Drawing.Point(624, 447);
            this.radbtnupload.Name = "radbtnupload";
            this.radbtnupload.Size = new System.Drawing.Size(97, 24);
            this.radbtnupload.TabIndex = 3;
            this.radbtnupload.Text = "Upload User Data";
            this.radbtnupload.Click += new System.EventHandler(this.radbtnupload_Click);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(38, 23);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(144, 18);
            this.radLabel1.TabIndex = 4;
            this.radLabel1.Text = "Select Hardware  to  Import";
            // 
            // ddlhardware1
            // 
            this.ddlhardware1.DropDownAnimationEnabled = true;
            this.ddlhardware1.Location = new System.Drawing.Point(197, 23);
            this.ddlhardware1.Name = "ddlhardware1";
            this.ddlhardware1.ShowImageInEditorArea = true;
            this.ddlhardware1.Size = new System.Drawing.Size(125, 20);
            this.ddlhardware1.TabIndex = 5;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(341, 25);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(136, 18);
            this.radLabel2.TabIndex = 6;
            this.radLabel2.Text = "Select Hardware to Export";
            // 
            // ddlhardware2
            // 
            this.ddlhardware2.DropDownAnimationEnabled = true;
            this.ddlhardware2.Location = new System.Drawing.Point(483, 25);
            this.ddlhardware2.Name = "ddlhardware2";
            this.ddlhardware2.ShowImageInEditorArea = true;
            this.ddlhardware2.Size = new System.Drawing.Size(130, 20);
            this.ddlhardware2.TabIndex = 7;
            // 
            // grduser2
            // 
            this.grduser2.Location = new System.Drawing.Point(28, 261);
            this.grduser2.MasterTemplate.AllowAddNewRow = false;
            this.grduser2.MasterTemplate.AllowDragToGroup = false;
            this.grduser2.MasterTemplate.AutoGenerateColumns = false;
            gridViewCheckBoxColumn2.AllowSort = false;
            gridViewCheckBoxColumn2.FieldName = "Select";
            gridViewCheckBoxColumn2.FormatString = "";
            gridViewCheckBoxColumn2.HeaderText = "Select All";
            gridViewCheckBoxColumn2.Name = "Select";
            gridViewCheckBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            gridViewCheckBoxColumn2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            gridViewCheckBoxColumn2.Width = 80;
            gridViewTextBoxColumn10.FieldName = "userid";
            gridViewTextBoxColumn10.FormatString = "";
            gridViewTextBoxColumn10.HeaderText = "User Id";
            gridViewTextBoxColumn10.Name = "userid";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.Width = 70;
            gridViewTextBoxColumn11.FieldName = "emachinenumber";
            gridViewTextBoxColumn11.FormatString = "";
            gridViewTextBoxColumn11.HeaderText = "EMachine Number";
            gridViewTextBoxColumn11.Name = "emachinenumber";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 120;
            gridViewTextBoxColumn12.FieldName = "backupnumber";
            gridViewTextBoxColumn12.FormatString = "";
            gridViewTextBoxColumn12.HeaderText = "Backup Number";
            gridViewTextBoxColumn12.Name = "backupnumber";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.Width = 100;
            gridViewTextBoxColumn13.FieldName = "privilage";
            gridViewTextBoxColumn13.FormatString = "";
            gridViewTextBoxColumn13.HeaderText = "Privilage";
            gridViewTextBoxColumn13.Name = "privilage";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.Width = 100;
            gridViewTextBoxColumn14.FieldName = "enrolldata";
            gridViewTextBoxColumn14.FormatString = "";
            gridViewTextBoxColumn14.HeaderText = "Enroll Data";
            gridViewTextBoxColumn14.Name = "enrolldata";
            gridViewTextBoxColumn14.ReadOnly = true;
            gridViewTextBoxColumn14.Width = 120;
            gridViewTextBoxColumn14.WrapText = true;
            gridViewTextBoxColumn15.FieldName = "password";
            gridViewTextBoxColumn15.FormatString = "";
            gridViewTextBoxColumn15.HeaderText = "Password";
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "password";
            gridViewTextBoxColumn15.ReadOnly = true;
            gridViewTextBoxColumn15.Width = 100;
            gridViewTextBoxColumn16.FieldName = "cardnumber";
            gridViewTextBoxColumn16.HeaderText = "Card Number";
            gridViewTextBoxColumn16.Name = "cardnumber";
            gridViewTextBoxColumn16.ReadOnly = true;
            gridViewTextBoxColumn16.Width = 120;
            this.grduser2.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn2,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16});
            this.grduser2.MasterTemplate.MultiSelect = true;
            this.grduser2.MasterTemplate.ShowRowHeaderColumn = false;
            this.grduser2.Name = "grduser2";
            this.grduser2.ShowGroupPanel = false;
            this.grduser2.Size = new System.Drawing.Size(693, 180);
            this.grduser2.TabIndex = 8;
            this.grduser2.CellValueChanged += new Telerik.WinControls.UI.GridViewCellEventHandler(this.grduser2_CellValueChanged);
            this.grduser2.CreateCell += new Telerik.WinControls.UI.GridViewCreateCellEventHandler(this.grduser2_CreateCell);
            this.grduser2.DataBindingComplete += new Telerik.WinControls.UI.GridViewBindingCompleteEventHandler(this.grduser2_DataBindingComplete);
            // 
            // lblstatus
            // 
            this.lblstatus.Location = new System.Drawing.Point(532, 1);
            this.lblstatus.Name = "lblstatus";
            this.lblstatus.Size = new System.Drawing.Size(2, 2);
            this.lblstatus.TabIndex = 9;
            // 
            // BackUpData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 476);
            this.Controls.Add(this.lblstatus);
            this.Controls.Add(this.grduser2);
            this.Controls.Add(this.ddlhardware2);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.ddlhardware1);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radbtnupload);
            this.Controls.Add(this.radgridRegUser);
            this.Controls.Add(this.lblbackup);
            this.Name = "BackUpData";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BackUpData";
            ((System.ComponentModel.ISupportInitialize)(this.lblbackup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radgridRegUser.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radgridRegUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radbtnupload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlhardware1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlhardware2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grduser2.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grduser2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Telerik.WinControls.UI.RadLabel lblbackup;
        private Telerik.WinControls.UI.RadButton radbtnupload;
        private Telerik.WinControls.UI.RadGridView radgridRegUser;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownList ddlhardware1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadDropDownList ddlhardware2;
        private Telerik.WinControls.UI.RadGridView grduser2;
        private Telerik.WinControls.UI.RadLabel lblstatus;
    }
}
