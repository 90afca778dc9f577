using System;
using System.Collections.Specialized;
using Sync_WebRequest;
using Telerik.WinControls.UI;

namespace RenbeBex
{
    /// <summary>
    /// Shows attendance records: those logged between two dates, or, when Manual Download passes
    /// the highest record id it saw before downloading, the records added after it.
    /// </summary>
    public partial class TADataGrid : RadForm
    {
        private string z = "";
        private HybridDictionary hash = new HybridDictionary();

        public TADataGrid(string maxId)
        {
            InitializeComponent();
            dtFrom.Value = DateTime.Today;
            dtTo.Value = DateTime.Today;
            if (maxId == "")
            {
                BindGrid();
            }
            else
            {
                radPanel1.Visible = false;
                hash["Type"] = "TA_Maxid";
                hash["Maxid"] = maxId;
                grdTimeLog.DataSource = Sync_WebRequest.Sqlce.SelectData(hash, out z);
            }
        }

        private void BindGrid()
        {
            hash["Type"] = "TACurrentData";
            hash["dtFrom"] = dtFrom.Value.Date;
            hash["dtTo"] = dtTo.Value.Date.AddDays(1).AddSeconds(-1);
            grdTimeLog.DataSource = Sqlce.SelectData(hash, out z);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            BindGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
