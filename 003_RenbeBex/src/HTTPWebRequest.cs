using System;
using System.Collections.Specialized;
using System.Data;
using System.Windows.Forms;
using Sync_WebRequest;
using Telerik.WinControls.UI;

namespace RenbeBex
{
    /// <summary>
    /// Runs one sync with the server as the service's timers do, with the company's sync path and
    /// database code (Sync Config): menu 1 brings the masters down, menu 2 sends the time logs up.
    /// Shows the outcome text.
    /// </summary>
    public partial class HTTPWebRequest : RadForm
    {
        private int menuId;

        public HTTPWebRequest(int menuId)
        {
            InitializeComponent();
            this.menuId = menuId;
            this.Text = menuId == 1 ? "Sync Master Log" : "Sync Time Log";
        }

        private void HTTPWebRequest_Shown(object sender, EventArgs e)
        {
            string z = "";
            HybridDictionary hash = new HybridDictionary();
            hash["Type"] = "Sync";
            DataTable dtSync = Sqlce.SelectData(hash, out z);
            if (dtSync.Rows.Count == 0)
            {
                txtLog.Text = "Please set the sync path and database code in Sync Config first.";
                return;
            }
            string syncPath = C.Str(dtSync.Rows[0]["syncpath"]);
            string syncDatabaseCode = C.Str(dtSync.Rows[0]["databasecode"]);
            txtLog.Text = "Please wait...";
            txtLog.Refresh();
            Cursor = Cursors.WaitCursor;
            LogMsg.Message = "";
            WebRequestServer server = new WebRequestServer();
            if (menuId == 1)
            {
                server.PostMe(syncPath + "|" + syncDatabaseCode + "|" + C.Str(dtSync.Rows[0]["company_fid"]), e);
            }
            else
            {
                server.postTimeLog(syncPath + "|" + syncDatabaseCode, e);
            }
            Cursor = Cursors.Default;
            txtLog.Text = LogMsg.Message;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
