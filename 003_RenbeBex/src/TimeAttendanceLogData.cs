/*
 * A Telerik form that lists attendance hardware read through Sqlce, lets the user tick which
 * devices may download, and saves those ticks. The constructor binds the branch drop-down, then
 * attaches its change handler, then fills the grid with all hardware. Picking a branch refills the
 * grid with a filtered query. BindGrid, the branch handler and the save button all pass the
 * instance dictionary hash to Sqlce, so keys set by one call, such as FilterId or EnableDisabled,
 * stay in it for later calls. After each rebind the EnableDownload column is set from each row's
 * enabledisable text.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using zkemkeeper;
using Telerik.WinControls.UI;
using System.Timers;
using Telerik.WinControls;
using SB100PCLib;
using System.Collections.Specialized;
using System.Data;
using Sync_WebRequest;

namespace RenbeBex
{
    public partial class TimeAttendanceLogData : Telerik.WinControls.UI.RadForm
    {
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadButton btnClose;
        private Telerik.WinControls.UI.RadGridView dgHardwareList;
        private Telerik.WinControls.UI.RadButton btnEnableDisable;
        private Telerik.WinControls.UI.RadPanel radPanel2;
        private Telerik.WinControls.UI.RadDropDownList ddlbranch;
        private System.Windows.Forms.Label label1;
        private bool isSelected;

        public static string rowId = "";

        public static string z = "";
        public static string Schedulebyminute = "";
        public static string hardwareIDList = "";
        public static System.Data.DataTable dtOutData = null;
        public static System.Data.DataTable dtHardwareData = null;
        public static System.Data.DataTable dtEmployeeData = null;
        public static System.Data.DataTable dtTimeLogConfig = null;
        object lockObject = new object();
        System.Timers.Timer tmrCall = new System.Timers.Timer();
        private static string hardwareIpAddress = "";
        System.Collections.Specialized.HybridDictionary hash = new System.Collections.Specialized.HybridDictionary();

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public TimeAttendanceLogData()
        {
            InitializeComponent();

            LoadDDL();
            // Attached once the branches are bound, so that binding them does not filter the list.
            ddlbranch.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.ddlbranch_SelectedIndexChanged);
            BindGrid();
        }


        public void LoadDDL()
        {
            ddlbranch.Items.Clear();
            // This local dictionary hides the shared field, so the BRANCH query starts empty and
            // leaves the shared keys untouched.
            System.Collections.Specialized.HybridDictionary hash = new System.Collections.Specialized.HybridDictionary();

            hash["Type"] = "BRANCH";

            // The out string goes into the static field z here, while BindGrid and the branch
            // handler use a local z.
            System.Data.DataTable dtData = Sqlce.SelectData(hash, out z);


            // The list shows branchname, and its SelectedValue is branch_pid, which the change
            // handler sends as FilterId.
            ddlbranch.DataSource = dtData;
            ddlbranch.DisplayMember = "branchname";
            ddlbranch.ValueMember = "branch_pid";

        }
        public void BindGrid()
        {
            string z = "";
            hash["Type"] = "HARDWARE";

            System.Data.DataTable dtData = Sqlce.SelectData(hash, out z);
            dgHardwareList.DataSource = dtData;

            // Grid row i is set from table row i; the text must equal "True" exactly, so "False",
            // an empty value or any other text gives 0.
            for (int i = 0; i < dtData.Rows.Count; i++)
            {
                string enableDisable = dtData.Rows[i]["enabledisable"].Str();
                if (enableDisable == "True")
                {
                    dgHardwareList.Rows[i].Cells["EnableDownload"].Value = 1;
                }
                else
                {
                    dgHardwareList.Rows[i].Cells["EnableDownload"].Value = 0;
                }
            }
        }
     


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Only the EnableDownload header gets a CheckBoxHeaderCell; every other cell keeps the
        /// grid's default element.
        /// </summary>
        private void dgHardwareList_CreateCell(object sender, GridViewCreateCellEventArgs e)
        {
            if (e.Row is GridTableHeaderRowElement)
            {
                if (e.Column.Name == "EnableDownload")
                    e.CellElement = new CheckBoxHeaderCell(e.Column, e.Row);
            }
        }

     

        private void btnEnableDisable_Click(object sender, EventArgs e)
        {
            // Builds one pair per visible grid row: slot 0 takes the text of cell index 2 and slot
            // 1 the text of cell index 0. For three rows this is a 3-by-2 array.
            string[,] hardware_idEnableDisableList = new string[dgHardwareList.Rows.Count, 2];
            for (int i = 0; i < dgHardwareList.Rows.Count; i++)
            {
                hardware_idEnableDisableList[i, 0] = dgHardwareList.Rows[i].Cells[2].Value.Str();
                hardware_idEnableDisableList[i, 1] = dgHardwareList.Rows[i].Cells[0].Value.Str();
            }
            hash["Type"] = "TimeLogConfig";


            // The array is passed whole under EnableDisabled, together with Type TimeLogConfig, in
            // the shared dictionary.
            hash["EnableDisabled"] = hardware_idEnableDisableList;

            Sqlce.UpdateData(hash, false, out z);
            RadMessageBox.Show("Successful Update.");
            // Rebinding through BindGrid reloads every device, so any branch filter the grid was
            // showing is dropped after a save.
            BindGrid();

        }

        private void ddlbranch_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            string z = "";
            hash["Type"] = "HARDWAREFILTER";
            // Overwrites Type and FilterId in the shared dictionary; FilterId stays there after
            // BindGrid runs again.
            hash["FilterId"] = ddlbranch.SelectedValue.ToString();

            System.Data.DataTable dtData = Sqlce.SelectData(hash, out z);
            dgHardwareList.DataSource = dtData;

            // Same 1/0 mapping as BindGrid, applied to the filtered rows.
            for (int i = 0; i < dtData.Rows.Count; i++)
            {
                string enableDisable = dtData.Rows[i]["enabledisable"].Str();
                if (enableDisable == "True")
                {
                    dgHardwareList.Rows[i].Cells["EnableDownload"].Value = 1;
                }
                else
                {
                    dgHardwareList.Rows[i].Cells["EnableDownload"].Value = 0;
                }
            }
        }

      

       
        /// <summary>
        /// Both paint handlers are empty and draw nothing beyond the panels' default painting.
        /// </summary>
        private void radPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

      
        private void radPanel2_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
