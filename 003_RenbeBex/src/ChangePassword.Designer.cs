namespace RenbeBex
{
    partial class ChangePassword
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
            this.lblOld = new Telerik.WinControls.UI.RadLabel();
            this.txtOld = new Telerik.WinControls.UI.RadTextBox();
            this.lblNew = new Telerik.WinControls.UI.RadLabel();
            this.txtNew = new Telerik.WinControls.UI.RadTextBox();
            this.lblConfirm = new Telerik.WinControls.UI.RadLabel();
            this.txtConfirm = new Telerik.WinControls.UI.RadTextBox();
            this.btnChange = new Telerik.WinControls.UI.RadButton();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.lblOld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOld
            // 
            this.lblOld.Location = new System.Drawing.Point(13, 15);
            this.lblOld.Name = "lblOld";
            this.lblOld.Size = new System.Drawing.Size(75, 18);
            this.lblOld.TabIndex = 0;
            this.lblOld.Text = "Old Password";
            // 
            // txtOld
            // 
            this.txtOld.Location = new System.Drawing.Point(130, 13);
            this.txtOld.PasswordChar = '*';
            this.txtOld.Name = "txtOld";
            this.txtOld.Size = new System.Drawing.Size(150, 20);
            this.txtOld.TabIndex = 1;
            // 
            // lblNew
            // 
            this.lblNew.Location = new System.Drawing.Point(13, 45);
            this.lblNew.Name = "lblNew";
            this.lblNew.Size = new System.Drawing.Size(80, 18);
            this.lblNew.TabIndex = 2;
            this.lblNew.Text = "New Password";
            // 
            // txtNew
            // 
            this.txtNew.Location = new System.Drawing.Point(130, 43);
            this.txtNew.PasswordChar = '*';
            this.txtNew.Name = "txtNew";
            this.txtNew.Size = new System.Drawing.Size(150, 20);
            this.txtNew.TabIndex = 3;
            // 
            // lblConfirm
            // 
            this.lblConfirm.Location = new System.Drawing.Point(13, 75);
            this.lblConfirm.Name = "lblConfirm";
            this.lblConfirm.Size = new System.Drawing.Size(100, 18);
            this.lblConfirm.TabIndex = 4;
            this.lblConfirm.Text = "Confirm Password";
            // 
            // txtConfirm
            // 
            this.txtConfirm.Location = new System.Drawing.Point(130, 73);
            this.txtConfirm.PasswordChar = '*';
            this.txtConfirm.Name = "txtConfirm";
            this.txtConfirm.Size = new System.Drawing.Size(150, 20);
            this.txtConfirm.TabIndex = 5;
            // 
            // btnChange
            // 
            this.btnChange.Location = new System.Drawing.Point(100, 106);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(87, 24);
            this.btnChange.TabIndex = 6;
            this.btnChange.Text = "Change";
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(193, 106);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 24);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ChangePassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.lblOld);
            this.Controls.Add(this.txtOld);
            this.Controls.Add(this.lblNew);
            this.Controls.Add(this.txtNew);
            this.Controls.Add(this.lblConfirm);
            this.Controls.Add(this.txtConfirm);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ChangePassword";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ChangePassword";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.lblOld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadLabel lblOld;
        private Telerik.WinControls.UI.RadTextBox txtOld;
        private Telerik.WinControls.UI.RadLabel lblNew;
        private Telerik.WinControls.UI.RadTextBox txtNew;
        private Telerik.WinControls.UI.RadLabel lblConfirm;
        private Telerik.WinControls.UI.RadTextBox txtConfirm;
        private Telerik.WinControls.UI.RadButton btnChange;
        private Telerik.WinControls.UI.RadButton btnClose;
    }
}
