namespace RenbeBex
{
    partial class Importfilefromtext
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
            this.lblhardware = new Telerik.WinControls.UI.RadLabel();
            this.radddlhardware = new Telerik.WinControls.UI.RadDropDownList();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnselectfile = new Telerik.WinControls.UI.RadButton();
            this.txtfilepath = new Telerik.WinControls.UI.RadTextBox();
            this.btnimport = new Telerik.WinControls.UI.RadButton();
            this.lblstatus = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.ddlEnrollno = new Telerik.WinControls.UI.RadDropDownList();
            this.ddlpunchtime = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.ddldateformat = new Telerik.WinControls.UI.RadDropDownList();
            ((System.ComponentModel.ISupportInitialize)(this.lblhardware)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radddlhardware)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnselectfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfilepath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnimport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlEnrollno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlpunchtime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddldateformat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblhardware
            // 
            this.lblhardware.Location = new System.Drawing.Point(48, 43);
            this.lblhardware.Name = "lblhardware";
            this.lblhardware.Size = new System.Drawing.Size(87, 18);
            this.lblhardware.TabIndex = 0;
            this.lblhardware.Text = "Select Hardware";
            // 
            // radddlhardware
            // 
            this.radddlhardware.DropDownAnimationEnabled = true;
            this.radddlhardware.Location = new System.Drawing.Point(152, 40);
            this.radddlhardware.Name = "radddlhardware";
            this.radddlhardware.ShowImageInEditorArea = true;
            this.radddlhardware.Size = new System.Drawing.Size(136, 20);
            this.radddlhardware.TabIndex = 1;
            this.radddlhardware.Text = "Select Hardware";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnselectfile
            // 
            this.btnselectfile.Location = new System.Drawing.Point(327, 141);
            this.btnselectfile.Name = "btnselectfile";
            this.btnselectfile.Size = new System.Drawing.Size(70, 20);
            this.btnselectfile.TabIndex = 2;
            this.btnselectfile.Text = "Select File";
            this.btnselectfile.Click += new System.EventHandler(this.btnselectfile_Click);
            // 
            // txtfilepath
            // 
            this.txtfilepath.Location = new System.Drawing.Point(152, 141);
            this.txtfilepath.Name = "txtfilepath";
            this.txtfilepath.Size = new System.Drawing.Size(169, 20);
            this.txtfilepath.TabIndex = 3;
            this.txtfilepath.TabStop = false;
            // 
            // btnimport
            // 
            this.btnimport.Location = new System.Drawing.Point(150, 167);
            this.btnimport.Name = "btnimport";
            this.btnimport.Size = new System.Drawing.Size(99, 20);
            this.btnimport.TabIndex = 4;
            this.btnimport.Text = "Import Data";
            this.btnimport.Click += new System.EventHandler(this.btnimport_Click);
            // 
            // lblstatus
            // 
            this.lblstatus.Location = new System.Drawing.Point(150, 202);
            this.lblstatus.Name = "lblstatus";
            this.lblstatus.Size = new System.Drawing.Size(2, 2);
            this.lblstatus.TabIndex = 5;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(48, 67);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(55, 18);
            this.radLabel1.TabIndex = 6;
            this.radLabel1.Text = "Enroll No.";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(48, 91);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(61, 18);
            this.radLabel2.TabIndex = 7;
            this.radLabel2.Text = "PunchTime";
            // 
            // ddlEnrollno
            // 
            this.ddlEnrollno.DropDownAnimationEnabled = true;
            this.ddlEnrollno.Location = new System.Drawing.Point(150, 67);
            this.ddlEnrollno.Name = "ddlEnrollno";
            this.ddlEnrollno.ShowImageInEditorArea = true;
            this.ddlEnrollno.Size = new System.Drawing.Size(138, 20);
            this.ddlEnrollno.TabIndex = 8;
            // 
            // ddlpunchtime
            // 
            this.ddlpunchtime.DropDownAnimationEnabled = true;
            this.ddlpunchtime.Location = new System.Drawing.Point(150, 91);
            this.ddlpunchtime.Name = "ddlpunchtime";
            this.ddlpunchtime.ShowImageInEditorArea = true;
            this.ddlpunchtime.Size = new System.Drawing.Size(138, 20);
            this.ddlpunchtime.TabIndex = 9;
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(48, 116);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(68, 18);
            this.radLabel3.TabIndex = 10;
            this.radLabel3.Text = "Date Format";
            // 
            // ddldateformat
            // 
            this.ddldateformat.DropDownAnimationEnabled = true;
            this.ddldateformat.Location = new System.Drawing.Point(152, 116);
            this.ddldateformat.Name = "ddldateformat";
            this.ddldateformat.ShowImageInEditorArea = true;
            this.ddldateformat.Size = new System.Drawing.Size(136, 20);
            this.ddldateformat.TabIndex = 11;
            // 
            // Importfilefromtext
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 242);
            this.Controls.Add(this.ddldateformat);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.ddlpunchtime);
            this.Controls.Add(this.ddlEnrollno);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.lblstatus);
            this.Controls.Add(this.btnimport);
            this.Controls.Add(this.txtfilepath);
            this.Controls.Add(this.btnselectfile);
            this.Controls.Add(this.radddlhardware);
            this.Controls.Add(this.lblhardware);
            this.Name = "Importfilefromtext";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Importfilefromtext";
            ((System.ComponentModel.ISupportInitialize)(this.lblhardware)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radddlhardware)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnselectfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfilepath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnimport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlEnrollno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlpunchtime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddldateformat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel lblhardware;
        private Telerik.WinControls.UI.RadDropDownList radddlhardware;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Telerik.WinControls.UI.RadButton btnselectfile;
        private Telerik.WinControls.UI.RadTextBox txtfilepath;
        private Telerik.WinControls.UI.RadButton btnimport;
        private Telerik.WinControls.UI.RadLabel lblstatus;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadDropDownList ddlEnrollno;
        private Telerik.WinControls.UI.RadDropDownList ddlpunchtime;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadDropDownList ddldateformat;
    }
}
