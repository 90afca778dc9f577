namespace RenbeBex
{
    partial class TALocation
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
            this.lblBranch = new Telerik.WinControls.UI.RadLabel();
            this.ddlBranch = new Telerik.WinControls.UI.RadDropDownList();
            this.grdLocation = new Telerik.WinControls.UI.RadGridView();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.lblBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLocation.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBranch
            // 
            this.lblBranch.Location = new System.Drawing.Point(12, 14);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(41, 18);
            this.lblBranch.TabIndex = 3;
            this.lblBranch.Text = "Branch";
            // 
            // ddlBranch
            // 
            this.ddlBranch.DropDownAnimationEnabled = true;
            this.ddlBranch.Location = new System.Drawing.Point(70, 12);
            this.ddlBranch.Name = "ddlBranch";
            this.ddlBranch.ShowImageInEditorArea = true;
            this.ddlBranch.Size = new System.Drawing.Size(200, 20);
            this.ddlBranch.TabIndex = 0;
            // 
            // grdLocation
            // 
            this.grdLocation.Location = new System.Drawing.Point(12, 42);
            this.grdLocation.MasterTemplate.AllowAddNewRow = false;
            this.grdLocation.MasterTemplate.AllowDeleteRow = false;
            this.grdLocation.MasterTemplate.AllowDragToGroup = false;
            this.grdLocation.MasterTemplate.AllowEditRow = false;
            this.grdLocation.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "locationcode";
            gridViewTextBoxColumn1.HeaderText = "Location Code";
            gridViewTextBoxColumn1.Name = "locationcode";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 120;
            gridViewTextBoxColumn2.FieldName = "locationname";
            gridViewTextBoxColumn2.HeaderText = "Location Name";
            gridViewTextBoxColumn2.Name = "locationname";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 200;
            gridViewTextBoxColumn3.FieldName = "branchname";
            gridViewTextBoxColumn3.HeaderText = "Branch";
            gridViewTextBoxColumn3.Name = "branchname";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 200;
            this.grdLocation.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3});
            this.grdLocation.MasterTemplate.EnableGrouping = false;
            this.grdLocation.MasterTemplate.ShowRowHeaderColumn = false;
            this.grdLocation.Name = "grdLocation";
            this.grdLocation.ShowGroupPanel = false;
            this.grdLocation.Size = new System.Drawing.Size(520, 300);
            this.grdLocation.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(445, 350);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 24);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // TALocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 386);
            this.Controls.Add(this.lblBranch);
            this.Controls.Add(this.ddlBranch);
            this.Controls.Add(this.grdLocation);
            this.Controls.Add(this.btnClose);
            this.Name = "TALocation";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TALocation";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.lblBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLocation.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadLabel lblBranch;
        private Telerik.WinControls.UI.RadDropDownList ddlBranch;
        private Telerik.WinControls.UI.RadGridView grdLocation;
        private Telerik.WinControls.UI.RadButton btnClose;
    }
}
