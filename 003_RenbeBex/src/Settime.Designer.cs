namespace RenbeBex
{
    partial class Settime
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
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.ddlhardware = new Telerik.WinControls.UI.RadDropDownList();
            this.btnSetTime = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlhardware)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(11, 20);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(100, 17);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Select Hardware";
            // 
            // ddlhardware
            // 
            this.ddlhardware.DropDownAnimationEnabled = true;
            this.ddlhardware.Location = new System.Drawing.Point(123, 17);
            this.ddlhardware.Name = "ddlhardware";
            this.ddlhardware.ShowImageInEditorArea = true;
            this.ddlhardware.Size = new System.Drawing.Size(147, 20);
            this.ddlhardware.TabIndex = 1;
            // 
            // btnSetTime
            // 
            this.btnSetTime.Location = new System.Drawing.Point(104, 65);
            this.btnSetTime.Name = "btnSetTime";
            this.btnSetTime.Size = new System.Drawing.Size(90, 21);
            this.btnSetTime.TabIndex = 2;
            this.btnSetTime.Text = "Set Time";
            this.btnSetTime.Click += new System.EventHandler(this.btnSetTime_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(200, 65);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 21);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Settime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 98);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSetTime);
            this.Controls.Add(this.ddlhardware);
            this.Controls.Add(this.radLabel1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Settime";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Hardware Time";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlhardware)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownList ddlhardware;
        private Telerik.WinControls.UI.RadButton btnSetTime;
        private Telerik.WinControls.UI.RadButton btnCancel;
    }
}
