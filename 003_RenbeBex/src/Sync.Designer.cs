namespace RenbeBex
{
    partial class Sync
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
            this.chkSync = new Telerik.WinControls.UI.RadCheckBox();
            this.lblSycnpath = new Telerik.WinControls.UI.RadLabel();
            this.lblsycntimelog = new Telerik.WinControls.UI.RadLabel();
            this.lblsycnmaster = new Telerik.WinControls.UI.RadLabel();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.radPanelBar1 = new Telerik.WinControls.UI.RadPanelBar();
            this.txtdbcode = new Telerik.WinControls.UI.RadTextBox();
            this.lbldbcode = new Telerik.WinControls.UI.RadLabel();
            this.txtsyncMaster = new Telerik.WinControls.UI.RadTextBox();
            this.txtsyncTimelog = new Telerik.WinControls.UI.RadTextBox();
            this.txtbrowse = new Telerik.WinControls.UI.RadTextBox();
            this.btnclose = new Telerik.WinControls.UI.RadButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.chkSync)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSycnpath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblsycntimelog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblsycnmaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanelBar1)).BeginInit();
            this.radPanelBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdbcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbldbcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsyncMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsyncTimelog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnclose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // chkSync
            // 
            this.chkSync.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.chkSync.Location = new System.Drawing.Point(13, 12);
            this.chkSync.Name = "chkSync";
            this.chkSync.RootElement.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.chkSync.Size = new System.Drawing.Size(71, 18);
            this.chkSync.TabIndex = 0;
            this.chkSync.Text = "Auto Sync";
            // 
            // lblSycnpath
            // 
            this.lblSycnpath.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lblSycnpath.Location = new System.Drawing.Point(13, 36);
            this.lblSycnpath.Name = "lblSycnpath";
            this.lblSycnpath.RootElement.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lblSycnpath.Size = new System.Drawing.Size(55, 18);
            this.lblSycnpath.TabIndex = 1;
            this.lblSycnpath.Text = "Sycn Path";
            // 
            // lblsycntimelog
            // 
            this.lblsycntimelog.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lblsycntimelog.Location = new System.Drawing.Point(13, 60);
            this.lblsycntimelog.Name = "lblsycntimelog";
            this.lblsycntimelog.RootElement.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lblsycntimelog.Size = new System.Drawing.Size(183, 18);
            this.lblsycntimelog.TabIndex = 2;
            this.lblsycntimelog.Text = "Sync interval in minute for TimeLog";
            // 
            // lblsycnmaster
            // 
            this.lblsycnmaster.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lblsycnmaster.Location = new System.Drawing.Point(13, 84);
            this.lblsycnmaster.Name = "lblsycnmaster";
            this.lblsycnmaster.RootElement.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lblsycnmaster.Size = new System.Drawing.Size(174, 18);
            this.lblsycnmaster.TabIndex = 2;
            this.lblsycnmaster.Text = "Sycn interval in minute for Master";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(187, 164);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(87, 24);
            this.btnSubmit.TabIndex = 0;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // radPanelBar1
            // 
            this.radPanelBar1.Caption = "Default Caption";
            this.radPanelBar1.CaptionTextFont = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radPanelBar1.Controls.Add(this.txtdbcode);
            this.radPanelBar1.Controls.Add(this.lbldbcode);
            this.radPanelBar1.Controls.Add(this.txtsyncMaster);
            this.radPanelBar1.Controls.Add(this.txtsyncTimelog);
            this.radPanelBar1.Controls.Add(this.txtbrowse);
            this.radPanelBar1.Controls.Add(this.chkSync);
            this.radPanelBar1.Controls.Add(this.lblsycntimelog);
            this.radPanelBar1.Controls.Add(this.lblSycnpath);
            this.radPanelBar1.Controls.Add(this.lblsycnmaster);
            this.radPanelBar1.Location = new System.Drawing.Point(12, 12);
            this.radPanelBar1.Name = "radPanelBar1";
            this.radPanelBar1.Size = new System.Drawing.Size(358, 146);
            this.radPanelBar1.TabIndex = 2;
            this.radPanelBar1.Text = "radPanelBar1";
            // 
            // txtdbcode
            // 
            this.txtdbcode.Location = new System.Drawing.Point(202, 112);
            this.txtdbcode.Name = "txtdbcode";
            this.txtdbcode.Size = new System.Drawing.Size(141, 20);
            this.txtdbcode.TabIndex = 5;
            this.txtdbcode.TabStop = false;
            // 
            // lbldbcode
            // 
            this.lbldbcode.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbldbcode.Location = new System.Drawing.Point(13, 110);
            this.lbldbcode.Name = "lbldbcode";
            this.lbldbcode.RootElement.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbldbcode.Size = new System.Drawing.Size(82, 18);
            this.lbldbcode.TabIndex = 5;
            this.lbldbcode.Text = "Database Code";
            // 
            // txtsyncMaster
            // 
            this.txtsyncMaster.Location = new System.Drawing.Point(202, 86);
            this.txtsyncMaster.Name = "txtsyncMaster";
            this.txtsyncMaster.Size = new System.Drawing.Size(51, 20);
            this.txtsyncMaster.TabIndex = 4;
            this.txtsyncMaster.TabStop = false;
            this.txtsyncMaster.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtsyncMaster.TextChanged += new System.EventHandler(this.txtsyncMaster_TextChanged);
            // 
            // txtsyncTimelog
            // 
            this.txtsyncTimelog.Location = new System.Drawing.Point(202, 60);
            this.txtsyncTimelog.Name = "txtsyncTimelog";
            this.txtsyncTimelog.Size = new System.Drawing.Size(51, 20);
            this.txtsyncTimelog.TabIndex = 3;
            this.txtsyncTimelog.TabStop = false;
            this.txtsyncTimelog.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtsyncTimelog.TextChanged += new System.EventHandler(this.txtsyncTimelog_TextChanged);
            // 
            // txtbrowse
            // 
            this.txtbrowse.Location = new System.Drawing.Point(74, 34);
            this.txtbrowse.Name = "txtbrowse";
            this.txtbrowse.Size = new System.Drawing.Size(269, 20);
            this.txtbrowse.TabIndex = 1;
            this.txtbrowse.TabStop = false;
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(280, 164);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(87, 24);
            this.btnclose.TabIndex = 1;
            this.btnclose.Text = "Close";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Sync
            // 
            this.AccessibleName = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 195);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.radPanelBar1);
            this.Controls.Add(this.btnSubmit);
            this.Name = "Sync";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sync";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.chkSync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSycnpath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblsycntimelog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblsycnmaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanelBar1)).EndInit();
            this.radPanelBar1.ResumeLayout(false);
            this.radPanelBar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdbcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbldbcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsyncMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsyncTimelog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnclose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadCheckBox chkSync;
        private Telerik.WinControls.UI.RadLabel lblSycnpath;
        private Telerik.WinControls.UI.RadLabel lblsycntimelog;
        private Telerik.WinControls.UI.RadLabel lblsycnmaster;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private Telerik.WinControls.UI.RadPanelBar radPanelBar1;
        private Telerik.WinControls.UI.RadTextBox txtsyncMaster;
        private Telerik.WinControls.UI.RadTextBox txtsyncTimelog;
        private Telerik.WinControls.UI.RadTextBox txtbrowse;
        private Telerik.WinControls.UI.RadButton btnclose;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private Telerik.WinControls.UI.RadTextBox txtdbcode;
        private Telerik.WinControls.UI.RadLabel lbldbcode;
    }
}
