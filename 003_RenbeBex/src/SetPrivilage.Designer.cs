using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Sync_WebRequest;
using RenbeBex;

namespace RenbeBex
{
    partial class SetPrivilage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.ddlDevice = new Telerik.WinControls.UI.RadDropDownList();
            this.btnGetUserInfo = new Telerik.WinControls.UI.RadButton();
            this.grdUserInfo = new Telerik.WinControls.UI.RadGridView();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblstatus = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnUpload = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGetUserInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserInfo.MasterTemplate)).BeginInit();
            this.grdUserInfo.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel1.Location = new System.Drawing.Point(11, 18);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(83, 17);
            this.radLabel1.TabIndex = 1;
            this.radLabel1.Text = "Select Device";
            // 
            // ddlDevice
            // 
            this.ddlDevice.DropDownAnimationEnabled = true;
            this.ddlDevice.Location = new System.Drawing.Point(109, 17);
            this.ddlDevice.Name = "ddlDevice";
            this.ddlDevice.ShowImageInEditorArea = true;
            this.ddlDevice.Size = new System.Drawing.Size(212, 20);
            this.ddlDevice.TabIndex = 2;
            // 
            // btnGetUserInfo
            // 
            this.btnGetUserInfo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGetUserInfo.Location = new System.Drawing.Point(332, 20);
            this.btnGetUserInfo.Name = "btnGetUserInfo";
            this.btnGetUserInfo.Size = new System.Drawing.Size(95, 19);
            this.btnGetUserInfo.TabIndex = 5;
            this.btnGetUserInfo.Text = "Get User Info";
            this.btnGetUserInfo.Click += new System.EventHandler(this.btnGetUserInfo_Click);
            // 
            // grdUserInfo
            // 
            this.grdUserInfo.Controls.Add(this.pnlStatus);
            this.grdUserInfo.Location = new System.Drawing.Point(12, 54);
            // 
            // 
            // 
            this.grdUserInfo.MasterTemplate.AllowAddNewRow = false;
            this.grdUserInfo.MasterTemplate.AllowDeleteRow = false;
            this.grdUserInfo.MasterTemplate.AllowDragToGroup = false;
            this.grdUserInfo.MasterTemplate.AutoGenerateColumns = false;
            gridViewCheckBoxColumn1.FieldName = "Select";
            gridViewCheckBoxColumn1.FormatString = "";
            gridViewCheckBoxColumn1.HeaderText = "Select All";
            gridViewCheckBoxColumn1.Name = "Select";
            gridViewCheckBoxColumn1.Width = 80;
            gridViewTextBoxColumn1.FieldName = "userid";
            gridViewTextBoxColumn1.FormatString = "";
            gridViewTextBoxColumn1.HeaderText = "User ID";
            gridViewTextBoxColumn1.Name = "userid";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn2.FieldName = "name";
            gridViewTextBoxColumn2.FormatString = "";
            gridViewTextBoxColumn2.HeaderText = "User Name";
            gridViewTextBoxColumn2.Name = "name";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 140;
            gridViewTextBoxColumn3.FieldName = "password";
            gridViewTextBoxColumn3.FormatString = "";
            gridViewTextBoxColumn3.HeaderText = "Password";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "password";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 80;
            gridViewTextBoxColumn4.FieldName = "cardno";
            gridViewTextBoxColumn4.HeaderText = "Card Number";
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "Cardno";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 80;
            this.grdUserInfo.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4});
            this.grdUserInfo.MasterTemplate.EnableGrouping = false;
            this.grdUserInfo.MasterTemplate.ShowRowHeaderColumn = false;
            this.grdUserInfo.Name = "grdUserInfo";
            this.grdUserInfo.Size = new System.Drawing.Size(486, 147);
            this.grdUserInfo.TabIndex = 6;
            this.grdUserInfo.Text = "radGridView1";
            this.grdUserInfo.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.grdUserInfo_CellFormatting);
            this.grdUserInfo.CreateCell += new Telerik.WinControls.UI.GridViewCreateCellEventHandler(this.grdUserInfo_CreateCell);
            this.grdUserInfo.DataBindingComplete += new Telerik.WinControls.UI.GridViewBindingCompleteEventHandler(this.grdUserInfo_DataBindingComplete);
            // 
            // pnlStatus
            // 
            this.pnlStatus.BackColor = System.Drawing.Color.Transparent;
            this.pnlStatus.Controls.Add(this.lblstatus);
            this.pnlStatus.Controls.Add(this.pictureBox1);
            this.pnlStatus.Location = new System.Drawing.Point(127, 57);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(233, 33);
            this.pnlStatus.TabIndex = 9;
            this.pnlStatus.Visible = false;
            // 
            // lblstatus
            // 
            this.lblstatus.AutoSize = true;
            this.lblstatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblstatus.Location = new System.Drawing.Point(27, 7);
            this.lblstatus.Name = "lblstatus";
            this.lblstatus.Size = new System.Drawing.Size(41, 13);
            this.lblstatus.TabIndex = 7;
            this.lblstatus.Text = "label1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::RenbeBex.Properties.Resources.loading;
            this.pictureBox1.Location = new System.Drawing.Point(4, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // btnUpload
            // 
            this.btnUpload.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpload.Location = new System.Drawing.Point(320, 207);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(98, 24);
            this.btnUpload.TabIndex = 7;
            this.btnUpload.Text = "Upload";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(425, 207);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 24);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SetPrivilage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 237);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.grdUserInfo);
            this.Controls.Add(this.btnGetUserInfo);
            this.Controls.Add(this.ddlDevice);
            this.Controls.Add(this.radLabel1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SetPrivilage";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Privilage";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGetUserInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserInfo.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserInfo)).EndInit();
            this.grdUserInfo.ResumeLayout(false);
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownList ddlDevice;
        private Telerik.WinControls.UI.RadButton btnGetUserInfo;
        private Telerik.WinControls.UI.RadGridView grdUserInfo;
        private Telerik.WinControls.UI.RadButton btnUpload;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Panel pnlStatus;
        private Label lblstatus;
        private PictureBox pictureBox1;
        string z;
        string ipaddress1 = "";
        int hardwareport1 = 0;
        int hardwarenumber1 = 0;
        int hardware_pid1 = 0;
        int hardwareboundrate1 = 0;
        string hardwarevendor1 = "";
        string hardwareconnectiontype1 = "";
        bool isconnected = false;
        System.Data.DataTable dthardware = new System.Data.DataTable();
        System.Data.DataTable dtuser;
        System.Data.DataTable dtprivilage;
        System.Data.DataTable dtEnabled;
        zkemkeeper.CZKEMClass zkDevice = new zkemkeeper.CZKEMClass();
       
        int _enrollno;
        string _enrollnumber = "";
        string _name = "";
        string _password = "";
        string _cardnumber = "";
        int _privilage = 0;
        bool _enabled = false;

    }
}
