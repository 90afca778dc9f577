/*
 * Lists hardware records from a local store in a drop-down, and for a selected device whose vendor
 * is ZK or ZKSSR, connects over Ethernet or serial and clears the administrators on it. The
 * constructor builds the controls and fills the list. The clear button re-queries the chosen
 * record into the fields, then uses them to connect, clear, refresh and disconnect. Both queries
 * share the hash dictionary and the dthardware table, so the "Harwareid" key set for the lookup
 * stays in hash afterwards.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Sync_WebRequest;
using zkemkeeper;

namespace RenbeBex {
    public class ClearAdminRights : RadForm {
        private bool isconnected;

        private int hardwareport;

        private int hardwarenumber;

        private int hardware_pid;

        private int hardwareboundrate;

        private IContainer components;

        private RadButton btnClearadminRight;

        private RadButton btnCancel;

        private RadLabel radLabel3;

        private RadDropDownList ddlhardware;

        /// <summary>
        /// One device object is kept for the form's lifetime and reused on each click; every
        /// attempt ends with Disconnect.
        /// </summary>
        private CZKEMClass zkDevice = new CZKEMClass();

        private DataTable dthardware = new DataTable();

        private HybridDictionary hash = new HybridDictionary();

        private string z = "";

        private string devicetime = "";

        private string ipaddress = "";

        private string hardwarevendor = "";

        private string hardwareconnectiontype = "";

        public ClearAdminRights() {
            InitializeComponent();
            loadhardware();
        }

        /// <summary>
        /// A placeholder item with value "0" is added first and preselected, so the click handler
        /// can treat 0 as no choice. Each row then adds one item whose text is hardwarename and
        /// whose value is hardware_pid.
        /// </summary>
        private void loadhardware() {
            hash["Type"] = "HARDWARE";
            dthardware = Sqlce.SelectData(hash, out z);
            RadListDataItem radListDataItem = new RadListDataItem();
            radListDataItem.Selected = true;
            radListDataItem.Text = "Select Hardware";
            radListDataItem.Value = "0";
            ddlhardware.Items.Add(radListDataItem);
            if (dthardware.Rows.Count > 0) {
                for (int i = 0; i < dthardware.Rows.Count; i++) {
                    radListDataItem = new RadListDataItem();
                    radListDataItem.Text = Sync_WebRequest.C.Str(dthardware.Rows[i]["hardwarename"]);
                    radListDataItem.Value = Sync_WebRequest.C.Str(dthardware.Rows[i]["hardware_pid"]);
                    ddlhardware.Items.Add(radListDataItem);
                }
            }
        }

        private void btnClearadminRight_Click(object sender, EventArgs e) {
            // Selecting the placeholder converts to 0 and reaches the "Please Select" branch.
            int hardwareId = Sync_WebRequest.C.Int(ddlhardware.SelectedValue);
            if (hardwareId != 0) {
                GetHarwareDetails();
                // Any other vendor falls through silently, with no connection and no message.
                if (hardwarevendor.ToUpper() == "ZKSSR" || hardwarevendor.ToUpper() == "ZK") {
                    isconnected = false;
                    // Connection types are matched case-insensitively; any other type leaves
                    // isconnected false and goes to the error branch.
                    if (hardwareconnectiontype.ToUpper() == "ETHERNET") {
                        isconnected = zkDevice.Connect_Net(ipaddress, hardwareport);
                    } else if (hardwareconnectiontype.ToUpper() == "SERIAL") {
                        isconnected = zkDevice.Connect_Com(hardwareport, hardwarenumber, hardwareboundrate);
                    }
                    if (isconnected) {
                        // hardwarenumber is the machine number for both the serial connect and the
                        // clear call. RefreshData and the success message run only when the clear
                        // returns true; otherwise nothing is shown, but the device is still
                        // disconnected.
                        if (zkDevice.ClearAdministrators(hardwarenumber)) {
                            zkDevice.RefreshData(hardwarenumber);
                            RadMessageBox.Show("Admin Right had been remove successfully..", AppDetails.MessageBoxTitle);
                        }
                        zkDevice.Disconnect();
                    } else {
                        zkDevice.Disconnect();
                        RadMessageBox.Show("Error in Connecting with Device.", AppDetails.MessageBoxTitle);
                    }
                }
            } else {
                RadMessageBox.Show("Please Select the Hardware", AppDetails.MessageBoxTitle);
            }
        }

        /// <summary>
        /// Replaces dthardware with the selected record and reads only its first row, so the query
        /// is expected to return a row for the chosen id. The drop-down items built earlier are not
        /// affected.
        /// </summary>
        private void GetHarwareDetails() {
            hash["Type"] = "HARDWARESelected";
            hash["Harwareid"] = ddlhardware.SelectedValue;
            dthardware = Sqlce.SelectData(hash, out z);
            hardware_pid = Sync_WebRequest.C.Int(dthardware.Rows[0]["hardware_pid"]);
            ipaddress = Sync_WebRequest.C.Str(dthardware.Rows[0]["hardwareIPaddress"]);
            hardwareport = Sync_WebRequest.C.Int(dthardware.Rows[0]["hardwareport"]);
            hardwarenumber = Sync_WebRequest.C.Int(dthardware.Rows[0]["hardwarenumber"]);
            hardwarevendor = Sync_WebRequest.C.Str(dthardware.Rows[0]["hardwarevendor"]);
            hardwareconnectiontype = Sync_WebRequest.C.Str(dthardware.Rows[0]["hardwareconnectiontype"]);
            hardwareboundrate = Sync_WebRequest.C.Int(dthardware.Rows[0]["hardwareboundrate"]);
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the label, drop-down and two buttons, and wires each button's Click to its
        /// handler.
        /// </summary>
        private void InitializeComponent() {
            btnClearadminRight = new Telerik.WinControls.UI.RadButton();
            btnCancel = new Telerik.WinControls.UI.RadButton();
            radLabel3 = new Telerik.WinControls.UI.RadLabel();
            ddlhardware = new Telerik.WinControls.UI.RadDropDownList();
            ((System.ComponentModel.ISupportInitialize)this.btnClearadminRight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.btnCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.radLabel3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ddlhardware).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            btnClearadminRight.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
            btnClearadminRight.Location = new System.Drawing.Point(80, 65);
            btnClearadminRight.Name = "btnClearadminRight";
            btnClearadminRight.Size = new System.Drawing.Size(114, 21);
            btnClearadminRight.TabIndex = 0;
            btnClearadminRight.Text = "Clear Admin Right";
            btnClearadminRight.Click += new System.EventHandler(btnClearadminRight_Click);
            btnCancel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
            btnCancel.Location = new System.Drawing.Point(200, 65);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(70, 21);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Cancel";
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            radLabel3.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
            radLabel3.Location = new System.Drawing.Point(11, 20);
            radLabel3.Name = "radLabel3";
            radLabel3.Size = new System.Drawing.Size(100, 17);
            radLabel3.TabIndex = 7;
            radLabel3.Text = "Select Hardware";
            ddlhardware.DropDownAnimationEnabled = true;
            ddlhardware.Location = new System.Drawing.Point(123, 17);
            ddlhardware.Name = "ddlhardware";
            ddlhardware.ShowImageInEditorArea = true;
            ddlhardware.Size = new System.Drawing.Size(147, 20);
            ddlhardware.TabIndex = 8;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(298, 98);
            base.Controls.Add(ddlhardware);
            base.Controls.Add(radLabel3);
            base.Controls.Add(btnCancel);
            base.Controls.Add(btnClearadminRight);
            base.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  0);
            base.Name = "ClearAdminRights";
            base.RootElement.ApplyShapeToControl = true;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            base.Text = "Clear Admin Rights";
            base.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)this.btnClearadminRight).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.btnCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.radLabel3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ddlhardware).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
