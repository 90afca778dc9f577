/*
 * Fills a drop-down with the stored hardware rows behind a placeholder item. On Set Time it reads
 * the chosen row's connection details into fields, connects through the ZK or the SB100PC SDK
 * according to the vendor, sets the device time and reports one of three outcomes.
 * GetHarwareDetails fills the fields that btnSetTime_Click reads, so it must run first on each
 * click. The ZK device object lives as long as the form, while an SB100PC object is made for each
 * click.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using SB100PCLib;
using Sync_WebRequest;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace RenbeBex
{
    /// <summary>
    /// Lists the stored terminals and sets the chosen one's clock from this computer's clock, using
    /// the SDK that matches its vendor.
    /// </summary>
    public partial class Settime : RadForm
    {
        string z = "", ipaddress = "", hardwarevendor = "", hardwareconnectiontype = "";
        /// <summary>
        /// GetHarwareDetails fills these from the chosen row: hardwareport is the TCP port for
        /// Ethernet and the COM port for serial, and hardwarenumber is passed as the device number
        /// to every SDK call.
        /// </summary>
        int hardwareport, hardwarenumber, hardwareboundrate;
        bool isconnected;
        /// <summary>
        /// One object serves every click; each ZK attempt ends with Disconnect, whether or not the
        /// connect succeeded.
        /// </summary>
        zkemkeeper.CZKEMClass zkDevice = new zkemkeeper.CZKEMClass();

        public Settime()
        {
            InitializeComponent();
            Loadhardware();
        }

        /// <summary>The placeholder's value "0" means that no terminal is chosen.</summary>
        private void Loadhardware()
        {
            HybridDictionary hash = new HybridDictionary();
            hash["Type"] = "HARDWARE";
            DataTable dthardware = Sqlce.SelectData(hash, out z);
            RadListDataItem item = new RadListDataItem();
            // The placeholder is added first and preselected, so btnSetTime_Click sees it until a
            // real row is picked.
            item.Selected = true;
            item.Text = "Select Hardware";
            item.Value = "0";
            ddlhardware.Items.Add(item);
            for (int i = 0; i < dthardware.Rows.Count; i++)
            {
                item = new RadListDataItem();
                item.Text = C.Str(dthardware.Rows[i]["hardwarename"]);
                // Each row's hardware_pid becomes the item value, which GetHarwareDetails later
                // passes back as Harwareid.
                item.Value = C.Str(dthardware.Rows[i]["hardware_pid"]);
                ddlhardware.Items.Add(item);
            }
        }

        private void GetHarwareDetails()
        {
            HybridDictionary hash = new HybridDictionary();
            hash["Type"] = "HARDWARESelected";
            hash["Harwareid"] = ddlhardware.SelectedValue;
            DataTable dthardware = Sqlce.SelectData(hash, out z);
            // Only the first returned row is read.
            ipaddress = C.Str(dthardware.Rows[0]["hardwareIPaddress"]);
            hardwareport = C.Int(dthardware.Rows[0]["hardwareport"]);
            hardwarenumber = C.Int(dthardware.Rows[0]["hardwarenumber"]);
            hardwarevendor = C.Str(dthardware.Rows[0]["hardwarevendor"]);
            hardwareconnectiontype = C.Str(dthardware.Rows[0]["hardwareconnectiontype"]);
            hardwareboundrate = C.Int(dthardware.Rows[0]["hardwareboundrate"]);
        }

        private void btnSetTime_Click(object sender, EventArgs e)
        {
            if (C.Int(ddlhardware.SelectedValue) == 0)
            {
                RadMessageBox.Show("Please Select the Hardware", AppDetails.MessageBoxTitle);
                return;
            }
            GetHarwareDetails();
            bool done = false;
            // Reset on each click, so a connection from an earlier click can't make this one look
            // connected.
            isconnected = false;
            // Vendor and connection type are compared upper-cased, so "zk" or "Ethernet" still
            // match; an unknown vendor or connection type leaves isconnected false and ends in the
            // connection error message.
            if (hardwarevendor.ToUpper() == "ZKSSR" || hardwarevendor.ToUpper() == "ZK")
            {
                if (hardwareconnectiontype.ToUpper() == "ETHERNET")
                {
                    isconnected = zkDevice.Connect_Net(ipaddress, hardwareport);
                }
                else if (hardwareconnectiontype.ToUpper() == "SERIAL")
                {
                    isconnected = zkDevice.Connect_Com(hardwareport, hardwarenumber, hardwareboundrate);
                }
                if (isconnected)
                {
                    done = zkDevice.SetDeviceTime(hardwarenumber);
                }
                zkDevice.Disconnect();
            }
            else if (hardwarevendor.ToUpper() == "F300")
            {
                SB100PC sB100PC = new SB100PC();
                if (hardwareconnectiontype.ToUpper() == "ETHERNET")
                {
                    // For Ethernet the address and port are handed to the SDK before OpenCommPort
                    // opens the device by its number.
                    sB100PC.SetIPAddress(ref ipaddress, hardwareport, 0);
                    isconnected = sB100PC.OpenCommPort(hardwarenumber);
                }
                else if (hardwareconnectiontype.ToUpper() == "SERIAL")
                {
                    sB100PC.CommPort = hardwareport;
                    sB100PC.Baudrate = hardwareboundrate;
                    isconnected = sB100PC.OpenCommPort(hardwarenumber);
                }
                if (isconnected)
                {
                    done = sB100PC.SetDeviceTime(hardwarenumber);
                    // The port is closed only after a successful open, unlike the ZK path, which
                    // always disconnects.
                    sB100PC.CloseCommPort();
                }
            }
            // A connection failure is checked first, because done can only be true once
            // isconnected is.
            if (!isconnected)
            {
                RadMessageBox.Show("Error in connecting the device", AppDetails.MessageBoxTitle);
            }
            else if (done)
            {
                // The time shown is read when the message is built, formatted as dd-MM-yyyy
                // HH:mm:ss.
                RadMessageBox.Show("Hardware time set to " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + ".", AppDetails.MessageBoxTitle);
            }
            else
            {
                RadMessageBox.Show("Operation failed due to some error", AppDetails.MessageBoxTitle);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
