using System;
using System.Linq;
using Telerik.WinControls.UI;

namespace RenbeBex
{
    /// <summary>
    /// Shown before an upload with the IDs of the chosen users that the target device already
    /// holds (space-separated, as BackUpData collects them). The answer is left in
    /// Sqlce.strresponse: "Yes" writes every chosen user, "Skip Exists" skips the IDs left in
    /// Sqlce.strreturnvalue, and anything else (Cancel, closing) uploads nothing.
    /// </summary>
    public partial class ExistUserDetails : RadForm
    {
        public ExistUserDetails(string existUserIds)
        {
            InitializeComponent();
            Sqlce.strresponse = "";
            Sqlce.strreturnvalue = existUserIds;
            txtUsers.Text = string.Join(Environment.NewLine, existUserIds.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Distinct());
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            Sqlce.strresponse = "Yes";
            Close();
        }

        private void btnSkip_Click(object sender, EventArgs e)
        {
            Sqlce.strresponse = "Skip Exists";
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
