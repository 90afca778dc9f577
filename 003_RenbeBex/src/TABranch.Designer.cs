namespace RenbeBex
{
    partial class TABranch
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
            this.grdBranch = new Telerik.WinControls.UI.RadGridView();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBranch.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grdBranch
            // 
            this.grdBranch.Location = new System.Drawing.Point(12, 12);
            this.grdBranch.MasterTemplate.AllowAddNewRow = false;
            this.grdBranch.MasterTemplate.AllowDeleteRow = false;
            this.grdBranch.MasterTemplate.AllowDragToGroup = false;
            this.grdBranch.MasterTemplate.AllowEditRow = false;
            this.grdBranch.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "branchcode";
            gridViewTextBoxColumn1.HeaderText = "Branch Code";
            gridViewTextBoxColumn1.Name = "branchcode";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 120;
            gridViewTextBoxColumn2.FieldName = "branchname";
            gridViewTextBoxColumn2.HeaderText = "Branch Name";
            gridViewTextBoxColumn2.Name = "branchname";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 200;
            gridViewTextBoxColumn3.FieldName = "branchcity";
            gridViewTextBoxColumn3.HeaderText = "City";
            gridViewTextBoxColumn3.Name = "branchcity";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 150;
            gridViewTextBoxColumn4.FieldName = "branchstate";
            gridViewTextBoxColumn4.HeaderText = "State";
            gridViewTextBoxColumn4.Name = "branchstate";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 150;
            this.grdBranch.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4});
            this.grdBranch.MasterTemplate.EnableGrouping = false;
            this.grdBranch.MasterTemplate.ShowRowHeaderColumn = false;
            this.grdBranch.Name = "grdBranch";
            this.grdBranch.ShowGroupPanel = false;
            this.grdBranch.Size = new System.Drawing.Size(620, 300);
            this.grdBranch.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(545, 320);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 24);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // TABranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 356);
            this.Controls.Add(this.grdBranch);
            this.Controls.Add(this.btnClose);
            this.Name = "TABranch";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TABranch";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.grdBranch.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadGridView grdBranch;
        private Telerik.WinControls.UI.RadButton btnClose;
    }
}
