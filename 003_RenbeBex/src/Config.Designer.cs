namespace RenbeBex
{
    partial class Config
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
            this.chkAutoDownload = new Telerik.WinControls.UI.RadCheckBox();
            this.lblMinute = new Telerik.WinControls.UI.RadLabel();
            this.txtMinute = new Telerik.WinControls.UI.RadTextBox();
            this.chkAutoSave = new Telerik.WinControls.UI.RadCheckBox();
            this.chkAutoClear = new Telerik.WinControls.UI.RadCheckBox();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // chkAutoDownload
            // 
            this.chkAutoDownload.Location = new System.Drawing.Point(13, 12);
            this.chkAutoDownload.Name = "chkAutoDownload";
            this.chkAutoDownload.Size = new System.Drawing.Size(100, 18);
            this.chkAutoDownload.TabIndex = 0;
            this.chkAutoDownload.Text = "Auto Download";
            // 
            // lblMinute
            // 
            this.lblMinute.Location = new System.Drawing.Point(13, 40);
            this.lblMinute.Name = "lblMinute";
            this.lblMinute.Size = new System.Drawing.Size(140, 18);
            this.lblMinute.TabIndex = 1;
            this.lblMinute.Text = "Download every (minutes)";
            // 
            // txtMinute
            // 
            this.txtMinute.Location = new System.Drawing.Point(170, 38);
            this.txtMinute.Name = "txtMinute";
            this.txtMinute.Size = new System.Drawing.Size(110, 20);
            this.txtMinute.TabIndex = 2;
            // 
            // chkAutoSave
            // 
            this.chkAutoSave.Location = new System.Drawing.Point(13, 68);
            this.chkAutoSave.Name = "chkAutoSave";
            this.chkAutoSave.Size = new System.Drawing.Size(100, 18);
            this.chkAutoSave.TabIndex = 3;
            this.chkAutoSave.Text = "Auto Save";
            // 
            // chkAutoClear
            // 
            this.chkAutoClear.Location = new System.Drawing.Point(13, 94);
            this.chkAutoClear.Name = "chkAutoClear";
            this.chkAutoClear.Size = new System.Drawing.Size(100, 18);
            this.chkAutoClear.TabIndex = 4;
            this.chkAutoClear.Text = "Auto Clear";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(100, 118);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 24);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(193, 118);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 24);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 150);
            this.Controls.Add(this.chkAutoDownload);
            this.Controls.Add(this.lblMinute);
            this.Controls.Add(this.txtMinute);
            this.Controls.Add(this.chkAutoSave);
            this.Controls.Add(this.chkAutoClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Config";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Config";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadCheckBox chkAutoDownload;
        private Telerik.WinControls.UI.RadLabel lblMinute;
        private Telerik.WinControls.UI.RadTextBox txtMinute;
        private Telerik.WinControls.UI.RadCheckBox chkAutoSave;
        private Telerik.WinControls.UI.RadCheckBox chkAutoClear;
        private Telerik.WinControls.UI.RadButton btnSave;
        private Telerik.WinControls.UI.RadButton btnClose;
    }
}
