using System;
using System.Collections.Specialized;
using Telerik.WinControls.UI;

namespace RenbeBex
{
    /// <summary>
    /// Lists the events that the service and the library log to tbl_EventLog, newest first.
    /// </summary>
    public partial class EventLogData : RadForm
    {
        string z = "";

        public EventLogData()
        {
            InitializeComponent();
            HybridDictionary hash = new HybridDictionary();
            hash["Type"] = "EventLogData";
            grdEventLog.DataSource = Sqlce.SelectData(hash, out z);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
