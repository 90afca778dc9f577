/*
 * A read-only employee list form: the constructor builds the grid, then fills it once from
 * Sqlce.SelectData with the "EmployeeDetails" type key, and the Close button dismisses the form.
 * Columns are declared by hand, so only result columns whose names match a declared FieldName are
 * shown.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Sync_WebRequest;
namespace RenbeBex
{
    public class TAEmployee : Telerik.WinControls.UI.RadForm
    {
        #region Controls
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadGridView MasterTemplate;
        private Telerik.WinControls.UI.RadPanel radPanel;
        private Telerik.WinControls.UI.RadGridView radgrdEmployee;
        private Telerik.WinControls.UI.RadButton radClick;
        private DataTable dt = new DataTable();
        #endregion
        #region Constuctor
        public TAEmployee()
        {
            InitializeComponent();


            // BindGrid must run after InitializeComponent, because it assigns to radgrdEmployee,
            // which is null until that call creates it.
            BindGrid();
        }
        #endregion
        #region Methods

        /// <summary>
        /// To Bind Grid
        /// </summary>
        private void BindGrid()
        {
            dt = null;
            string Message = "";
            HybridDictionary param = new HybridDictionary();
            param["Type"] = "EmployeeDetails";
            // The error text returned through Message is not checked here; whatever table comes
            // back is bound directly.
            dt = Sqlce.SelectData(param, out Message);
            radgrdEmployee.DataSource = dt;
        }

        private void radClick_Click(object sender, EventArgs e)
        {

            this.Close();
        }
        #endregion

        #region Initialize InitializeComponent
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// With AutoGenerateColumns off, the grid shows only the seven declared columns, and
        /// employee_pid is bound but hidden from view and from the column chooser.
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
            Telerik.WinControls.Data.FilterDescriptor filterDescriptor1 = new Telerik.WinControls.Data.FilterDescriptor();
            this.radgrdEmployee = new Telerik.WinControls.UI.RadGridView();
            this.radPanel = new Telerik.WinControls.UI.RadPanel();
            this.radClick = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radgrdEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radgrdEmployee.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel)).BeginInit();
            this.radPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radClick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radgrdEmployee
            // 
            this.radgrdEmployee.Location = new System.Drawing.Point(0, 3);
            this.radgrdEmployee.MasterTemplate.AllowAddNewRow = false;
            this.radgrdEmployee.MasterTemplate.AllowColumnReorder = false;
            this.radgrdEmployee.MasterTemplate.AllowColumnResize = false;
            this.radgrdEmployee.MasterTemplate.AllowDeleteRow = false;
            this.radgrdEmployee.MasterTemplate.AllowDragToGroup = false;
            this.radgrdEmployee.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "employee_pid";
            gridViewTextBoxColumn1.FormatString = "";
            gridViewTextBoxColumn1.HeaderText = "employee_pid";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "employee_pid";
            gridViewTextBoxColumn1.VisibleInColumnChooser = false;
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.FieldName = "employeecode";
            gridViewTextBoxColumn2.FormatString = "";
            gridViewTextBoxColumn2.HeaderText = "Employee Code";
            gridViewTextBoxColumn2.Name = "employeecode";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 150;
            gridViewTextBoxColumn3.FieldName = "employeename";
            gridViewTextBoxColumn3.FormatString = "";
            gridViewTextBoxColumn3.HeaderText = "Employee Name";
            gridViewTextBoxColumn3.Name = "employeename";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 200;
            gridViewTextBoxColumn4.FieldName = "branch";
            gridViewTextBoxColumn4.FormatString = "";
            gridViewTextBoxColumn4.HeaderText = "Branch";
            gridViewTextBoxColumn4.Name = "branch";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 150;
            gridViewTextBoxColumn5.FieldName = "department";
            gridViewTextBoxColumn5.FormatString = "";
            gridViewTextBoxColumn5.HeaderText = "Department";
            gridViewTextBoxColumn5.Name = "department";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 150;
            gridViewTextBoxColumn6.FieldName = "employeedevicecode";
            gridViewTextBoxColumn6.FormatString = "";
            gridViewTextBoxColumn6.HeaderText = "Employee Device Code";
            gridViewTextBoxColumn6.Name = "employeedevicecode";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 130;
            gridViewTextBoxColumn7.AcceptsTab = true;
            gridViewTextBoxColumn7.FieldName = "punchstatus";
            gridViewTextBoxColumn7.FormatString = "";
            gridViewTextBoxColumn7.HeaderText = "Punch Status";
            gridViewTextBoxColumn7.Name = "punchstatus";
            gridViewTextBoxColumn7.Width = 100;
            this.radgrdEmployee.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7});
            this.radgrdEmployee.MasterTemplate.EnableFiltering = true;
            this.radgrdEmployee.MasterTemplate.EnableGrouping = false;
            filterDescriptor1.PropertyName = null;
            this.radgrdEmployee.MasterTemplate.FilterDescriptors.AddRange(new Telerik.WinControls.Data.FilterDescriptor[] {
            filterDescriptor1});
            this.radgrdEmployee.Name = "radgrdEmployee";
            this.radgrdEmployee.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.radgrdEmployee.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.radgrdEmployee.Size = new System.Drawing.Size(894, 297);
            this.radgrdEmployee.TabIndex = 0;
            this.radgrdEmployee.Text = "radgrdEmployee";
            // 
            // radPanel
            // 
            this.radPanel.Controls.Add(this.radClick);
            this.radPanel.Controls.Add(this.radgrdEmployee);
            this.radPanel.Location = new System.Drawing.Point(12, 12);
            this.radPanel.Name = "radPanel";
            this.radPanel.Size = new System.Drawing.Size(900, 358);
            this.radPanel.TabIndex = 0;
            // 
            // radClick
            // 
            this.radClick.Location = new System.Drawing.Point(775, 316);
            this.radClick.Name = "radClick";
            this.radClick.Size = new System.Drawing.Size(114, 26);
            this.radClick.TabIndex = 1;
            this.radClick.Text = "Close";
            this.radClick.Click += new System.EventHandler(this.radClick_Click);
            // 
            // TAEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 382);
            this.Controls.Add(this.radPanel);
            this.Name = "TAEmployee";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TAEmployee";
            ((System.ComponentModel.ISupportInitialize)(this.radgrdEmployee.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radgrdEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel)).EndInit();
            this.radPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radClick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
