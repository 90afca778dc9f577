using System;
using System.Collections.Specialized;
using Telerik.WinControls.UI;

namespace RenbeBex
{
    /// <summary>Lists the company's branches; the master sync brings them from the server.</summary>
    public partial class TABranch : RadForm
    {
        public TABranch()
        {
            InitializeComponent();
            string z = "";
            HybridDictionary hash = new HybridDictionary();
            hash["Type"] = "BRANCH";
            grdBranch.DataSource = Sqlce.SelectData(hash, out z);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
