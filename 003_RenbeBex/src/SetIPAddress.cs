/*
 * A dialog that lists stored hardware devices, shows the stored IP of the chosen one and writes
 * the address typed in the text box to that device. The constructor fills the drop-down from
 * Sqlce. Choosing an entry copies that device's connection settings into fields. The click handler
 * reads those fields to connect through the zkemkeeper SDK (ZK/ZKSSR) or SB100PC (F300), over
 * Ethernet or serial. If the device accepts the new address, the handler saves it through
 * Sqlce.UpdateData, so a device must be selected before the button can do anything.
 */
namespace RenbeBex
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using SB100PCLib;
    using Sync_WebRequest;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    using Telerik.WinControls.UI.Data;

    public class SetIPAddress : RadForm
    {
        /// <summary>
        /// Receives the out text of every Sqlce call made by this form.
        /// </summary>
        private string z = "";

        private IContainer components;

        private RadLabel radLabel1;

        private RadTextBox txtIP;

        private RadButton SettIPAddress;

        private RadLabel radLabel2;

        private RadDropDownList ddlhardware;

        private bool isconnected = false;

        private int hardwareport = 0;

        private int hardwarenumber = 0;

        private int hardware_pid = 0;

        private int hardwareboundrate = 0;

        /// <summary>
        /// One query dictionary reused by loadhardware and GetHarwareDetails; keys set by an
        /// earlier query stay in it for later ones.
        /// </summary>
        private HybridDictionary hash = new HybridDictionary();

        /// <summary>
        /// A single SDK object for the form's lifetime, connected and disconnected within each ZK
        /// click.
        /// </summary>
        private zkemkeeper.CZKEMClass zkDevice = new zkemkeeper.CZKEMClass();

        /// <summary>
        /// Holds the full hardware list after loading, then is replaced by the selected device's
        /// rows.
        /// </summary>
        private DataTable dthardware = new DataTable();

        private string ipaddress = "";

        private string hardwarevendor = "";

        private string hardwareconnectiontype = "";

        public SetIPAddress()
        {
            this.InitializeComponent();
            // The handler is detached while the items are added and the placeholder is
            // preselected, then attached, so it only reacts to later selection changes.
            this.ddlhardware.SelectedIndexChanged -= new PositionChangedEventHandler(this.ddlhardware_SelectedIndexChanged);
            this.loadhardware();
            this.ddlhardware.SelectedIndexChanged += new PositionChangedEventHandler(this.ddlhardware_SelectedIndexChanged);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.radLabel1 = new RadLabel();
            this.txtIP = new RadTextBox();
            this.SettIPAddress = new RadButton();
            this.radLabel2 = new RadLabel();
            this.ddlhardware = new RadDropDownList();
            ((ISupportInitialize)this.radLabel1).BeginInit();
            ((ISupportInitialize)this.txtIP).BeginInit();
            ((ISupportInitialize)this.SettIPAddress).BeginInit();
            ((ISupportInitialize)this.radLabel2).BeginInit();
            ((ISupportInitialize)this.ddlhardware).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            this.radLabel1.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.radLabel1.Location = new Point(15, 57);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new Size(126, 17);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Hardware IP Address";
            this.txtIP.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtIP.Location = new Point(156, 55);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new Size(138, 19);
            this.txtIP.TabIndex = 1;
            this.txtIP.TabStop = false;
            this.SettIPAddress.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.SettIPAddress.Location = new Point(200, 94);
            this.SettIPAddress.Name = "SettIPAddress";
            this.SettIPAddress.Size = new Size(95, 23);
            this.SettIPAddress.TabIndex = 2;
            this.SettIPAddress.Text = "Set IP Address";
            this.SettIPAddress.Click += new EventHandler(this.SettIPAddress_Click);
            this.radLabel2.AutoSize = false;
            this.radLabel2.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.radLabel2.Location = new Point(13, 23);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new Size(110, 18);
            this.radLabel2.TabIndex = 3;
            this.radLabel2.Text = "Select Hardware";
            this.ddlhardware.DropDownAnimationEnabled = true;
            this.ddlhardware.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ddlhardware.Location = new Point(156, 23);
            this.ddlhardware.Name = "ddlhardware";
            this.ddlhardware.ShowImageInEditorArea = true;
            this.ddlhardware.Size = new Size(138, 19);
            this.ddlhardware.TabIndex = 4;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(308, 122);
            this.Controls.Add(this.ddlhardware);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.SettIPAddress);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.radLabel1);
            this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Name = "SetIPAddress";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Set IPAddress";
            this.Load += new EventHandler(this.SetIPAddress_Load);
            ((ISupportInitialize)this.radLabel1).EndInit();
            ((ISupportInitialize)this.txtIP).EndInit();
            ((ISupportInitialize)this.SettIPAddress).EndInit();
            ((ISupportInitialize)this.radLabel2).EndInit();
            ((ISupportInitialize)this.ddlhardware).EndInit();
            ((ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Adds a preselected placeholder whose value "0" is the "nothing chosen" sentinel, then
        /// one item per row, shown by hardwarename with hardware_pid as its value.
        /// </summary>
        private void loadhardware()
        {
            this.hash["Type"] = "HARDWARE";
            this.dthardware = Sqlce.SelectData(this.hash, out this.z);
            RadListDataItem item = new RadListDataItem();
            item.Selected = true;
            item.Text = "Select Hardware";
            item.Value = "0";
            this.ddlhardware.Items.Add(item);
            if (this.dthardware.Rows.Count > 0)
            {
                for (int i = 0; i < this.dthardware.Rows.Count; i++)
                {
                    item = new RadListDataItem();
                    item.Text = C.Str(this.dthardware.Rows[i]["hardwarename"]);
                    item.Value = C.Str(this.dthardware.Rows[i]["hardware_pid"]);
                    this.ddlhardware.Items.Add(item);
                }
            }
        }

        private void ddlhardware_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // Zero means the placeholder is selected, so the IP box is cleared instead of looking
            // up details.
            int hardwareId = C.Int(this.ddlhardware.SelectedValue);
            if (hardwareId != 0)
            {
                this.GetHarwareDetails();
            }
            else
            {
                this.txtIP.Text = "";
            }
        }

        /// <summary>
        /// Only the first row of the result is read; an empty result makes Rows[0] throw. The
        /// cached fields are what the click handler later uses to connect.
        /// </summary>
        private void GetHarwareDetails()
        {
            this.hash["Type"] = "HARDWARESelected";
            this.hash["Harwareid"] = this.ddlhardware.SelectedValue;
            this.dthardware = Sqlce.SelectData(this.hash, out this.z);
            this.hardware_pid = C.Int(this.dthardware.Rows[0]["hardware_pid"]);
            this.ipaddress = C.Str(this.dthardware.Rows[0]["hardwareIPaddress"]);
            this.hardwareport = C.Int(this.dthardware.Rows[0]["hardwareport"]);
            this.hardwarenumber = C.Int(this.dthardware.Rows[0]["hardwarenumber"]);
            this.hardwarevendor = C.Str(this.dthardware.Rows[0]["hardwarevendor"]);
            this.hardwareconnectiontype = C.Str(this.dthardware.Rows[0]["hardwareconnectiontype"]);
            this.hardwareboundrate = C.Int(this.dthardware.Rows[0]["hardwareboundrate"]);
            this.txtIP.Text = this.ipaddress;
        }

        private void SettIPAddress_Click(object sender, EventArgs e)
        {
            HybridDictionary hybrid = new HybridDictionary();
            int hardwareId = C.Int(this.ddlhardware.SelectedValue);
            if (hardwareId != 0)
            {
                this.isconnected = false;
                // A vendor other than ZKSSR, ZK or F300 makes the click do nothing and show no
                // message.
                if (this.hardwarevendor.ToUpper() == "ZKSSR" || this.hardwarevendor.ToUpper() == "ZK")
                {
                    // A connection type that is neither Ethernet nor Serial leaves isconnected
                    // false, so the error message is shown.
                    if (this.hardwareconnectiontype.ToUpper() == "ETHERNET")
                    {
                        // Connects using the stored address, because ipaddress is only replaced
                        // with the text box value after connecting.
                        this.isconnected = this.zkDevice.Connect_Net(this.ipaddress, this.hardwareport);
                    }
                    else if (this.hardwareconnectiontype.ToUpper() == "SERIAL")
                    {
                        this.isconnected = this.zkDevice.Connect_Com(this.hardwareport, this.hardwarenumber, this.hardwareboundrate);
                    }
                    if (this.isconnected)
                    {
                        // From here, ipaddress holds the typed address even if the device rejects
                        // it, so a later click connects to that address.
                        this.ipaddress = this.txtIP.Text;
                        hybrid["Type"] = "HARDWAREIP";
                        hybrid["IP"] = C.Str(this.ipaddress);
                        hybrid["Hardware_pid"] = C.Int(this.hardware_pid);
                        // The stored IP is updated only when the device reports success.
                        if (this.zkDevice.SetDeviceIP(this.hardwarenumber, this.ipaddress))
                        {
                            Sqlce.UpdateData(hybrid, false, out this.z);
                            RadMessageBox.Show("IP Set successfully. Please restart the device manually...", "Success");
                        }
                        else
                        {
                            RadMessageBox.Show("Operation failed due to some error", "Error");
                        }
                        this.zkDevice.Disconnect();
                    }
                    else
                    {
                        this.zkDevice.Disconnect();
                        RadMessageBox.Show("Error in connecting the device", "Error");
                    }
                }
                else if (this.hardwarevendor.ToUpper() == "F300")
                {
                    // A new SB100PC object is created on each click.
                    SB100PC sB100PC = new SB100PC();
                    if (this.hardwareconnectiontype.ToUpper() == "ETHERNET")
                    {
                        // Targets the stored address and port before opening the connection.
                        // Because ipaddress is passed by ref, it is overwritten from the text box
                        // after connecting.
                        sB100PC.SetIPAddress(ref this.ipaddress, this.hardwareport, 0);
                        this.isconnected = sB100PC.OpenCommPort(this.hardwarenumber);
                    }
                    else if (this.hardwareconnectiontype.ToUpper() == "SERIAL")
                    {
                        // For serial, the port and baud rate must be set before OpenCommPort.
                        sB100PC.CommPort = this.hardwareport;
                        sB100PC.Baudrate = this.hardwareboundrate;
                        this.isconnected = sB100PC.OpenCommPort(this.hardwarenumber);
                    }
                    if (this.isconnected)
                    {
                        this.ipaddress = this.txtIP.Text;
                        hybrid["Type"] = "HARDWAREIP";
                        hybrid["IP"] = C.Str(this.ipaddress);
                        hybrid["Hardware_pid"] = C.Int(this.hardware_pid);
                        if (sB100PC.SetIPAddressJS(this.ipaddress, this.hardwareport, 0))
                        {
                            Sqlce.UpdateData(hybrid, false, out this.z);
                            RadMessageBox.Show("Successfully set IP address! IP=" + this.ipaddress, "Success");
                        }
                        else
                        {
                            RadMessageBox.Show("Operation failed due to some error", "Error");
                        }
                        // The port is closed only on the path where opening succeeded.
                        sB100PC.CloseCommPort();
                    }
                    else
                    {
                        RadMessageBox.Show("Error in connecting the device", "Error");
                    }
                }
            }
            else
            {
                RadMessageBox.Show("Please Select the Hardware", "Error");
            }
        }

        /// <summary>
        /// Wired to Load in InitializeComponent. All setup happens in the constructor.
        /// </summary>
        private void SetIPAddress_Load(object sender, EventArgs e)
        {
        }
    }
}
