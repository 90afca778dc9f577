/*
 * Fills the branch drop-down with an "All Branches" entry of value "0" followed by each branch
 * read through Sqlce.SelectData, then loads the location grid for the selected branch and reloads
 * it whenever the selection changes. One hash carries the query parameters for every call, so each
 * call overwrites Type and FilterId.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using Sync_WebRequest;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace RenbeBex
{
    /// <summary>
    /// Lists the company's locations, all of them or those of one branch; the master sync brings
    /// them from the server.
    /// </summary>
    public partial class TALocation : RadForm
    {
        private string z = "";
        private HybridDictionary hash = new HybridDictionary();

        public TALocation()
        {
            InitializeComponent();
            RadListDataItem item = new RadListDataItem();
            item.Text = "All Branches";
            item.Value = "0";
            ddlBranch.Items.Add(item);
            hash["Type"] = "BRANCH";
            DataTable dtBranch = Sqlce.SelectData(hash, out z);
            for (int i = 0; i < dtBranch.Rows.Count; i++)
            {
                item = new RadListDataItem();
                item.Text = C.Str(dtBranch.Rows[i]["branchname"]);
                item.Value = C.Str(dtBranch.Rows[i]["branch_pid"]);
                ddlBranch.Items.Add(item);
            }
            ddlBranch.SelectedIndex = 0;
            BindGrid();
            // The handler is attached only after SelectedIndex is set and the grid is bound, so
            // that assignment does not run BindGrid a second time.
            ddlBranch.SelectedIndexChanged += new PositionChangedEventHandler(ddlBranch_SelectedIndexChanged);
        }

        private void BindGrid()
        {
            // "0" (All Branches) selects the LOCATION query, and any other value selects
            // LOCATIONFILTER with FilterId. For example, a branch_pid of "7" lists that branch's
            // locations, while a value that does not parse also gives 0 and lists all of them.
            hash["Type"] = C.Int(ddlBranch.SelectedValue) == 0 ? "LOCATION" : "LOCATIONFILTER";
            hash["FilterId"] = ddlBranch.SelectedValue;
            grdLocation.DataSource = Sqlce.SelectData(hash, out z);
        }

        private void ddlBranch_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            BindGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
