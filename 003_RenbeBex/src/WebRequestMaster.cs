/*
 * A small menu form whose buttons open an HTTPWebRequest dialog with a menu ID of 1 or 2, or close
 * the menu. The constructor disables the time-log button when Sync_WebRequest.AppManager.CompanyID
 * is 0, so ID 2 can only be chosen once a nonzero company ID is set.
 */
using System;
using System.Windows.Forms;
namespace RenbeBex
{
    public class WebRequestMaster : Telerik.WinControls.UI.RadForm
    {
        #region Controls
        private System.ComponentModel.IContainer components;

        private Telerik.WinControls.UI.RadButton btnmasterLog;
        private Telerik.WinControls.UI.RadButton btnClose;
        private Telerik.WinControls.UI.RadButton btnTimeLog;
        private Telerik.WinControls.UI.RadPanel radPanel1;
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
        /// The form and its root element are both capped at 220 by 218 with a fixed border, so the
        /// window cannot be resized beyond the three-button panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnmasterLog = new Telerik.WinControls.UI.RadButton();
            this.btnTimeLog = new Telerik.WinControls.UI.RadButton();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            ((System.ComponentModel.ISupportInitialize)(this.btnmasterLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTimeLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnmasterLog
            // 
            this.btnmasterLog.Location = new System.Drawing.Point(26, 13);
            this.btnmasterLog.Name = "btnmasterLog";
            this.btnmasterLog.Size = new System.Drawing.Size(131, 31);
            this.btnmasterLog.TabIndex = 1;
            this.btnmasterLog.Text = "Sync Master Log";
            this.btnmasterLog.Click += new System.EventHandler(this.btnmasterLog_Click);
            // 
            // btnTimeLog
            // 
            this.btnTimeLog.Location = new System.Drawing.Point(26, 62);
            this.btnTimeLog.Name = "btnTimeLog";
            this.btnTimeLog.Size = new System.Drawing.Size(131, 31);
            this.btnTimeLog.TabIndex = 2;
            this.btnTimeLog.Text = "Sync Time Log";
            this.btnTimeLog.Click += new System.EventHandler(this.btnTimeLog_Click);
            // 
            // btnClose
            // 
            this.btnClose.AutoScroll = true;
            this.btnClose.Location = new System.Drawing.Point(26, 110);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(131, 31);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // radPanel1
            // 
            this.radPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(224)))), ((int)(((byte)(250)))));
            this.radPanel1.Controls.Add(this.btnmasterLog);
            this.radPanel1.Controls.Add(this.btnClose);
            this.radPanel1.Controls.Add(this.btnTimeLog);
            this.radPanel1.Location = new System.Drawing.Point(12, 12);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(185, 156);
            this.radPanel1.TabIndex = 4;
            // 
            // WebRequestMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(212, 180);
            this.Controls.Add(this.radPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximumSize = new System.Drawing.Size(220, 218);
            this.Name = "WebRequestMaster";
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.MaxSize = new System.Drawing.Size(220, 218);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "HTTP";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.btnmasterLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTimeLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Constructor

        object o = new object();
        public WebRequestMaster()
        {
            InitializeComponent();

            if (Sync_WebRequest.AppManager.CompanyID == 0)
            {
                btnTimeLog.Enabled = false;
            }
        }
        #endregion
        #region Events

        private void btnmasterLog_Click(object sender, EventArgs e)
        {
            int MenuID = 1;
            // The menu ID passed to the constructor is the only difference between this handler
            // and the time-log one.
            HTTPWebRequest objHTTPWebRequest = new HTTPWebRequest(MenuID);
            objHTTPWebRequest.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            objHTTPWebRequest.ShowDialog();
            // ShowDialog blocks until the dialog closes, and a modal form is only hidden on close,
            // so it is disposed here explicitly.
            objHTTPWebRequest.Dispose();
        }

        private void btnTimeLog_Click(object sender, EventArgs e)
        {
            int MenuID = 2;
            HTTPWebRequest objHTTPWebRequest = new HTTPWebRequest(MenuID);
            objHTTPWebRequest.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            objHTTPWebRequest.ShowDialog();
            objHTTPWebRequest.Dispose();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
