/*
 * Lists the companies, then checks the typed credentials against the chosen one through Sqlce. On
 * a match it stores the company id, user name and password in AppManager for later forms. It then
 * returns OK, and Program.Main opens the main window only on that result.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Windows.Forms;
using Sync_WebRequest;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace RenbeBex
{
    /// <summary>
    /// Asks for the company, user name and password. A login that matches a user of the company
    /// closes the dialog with OK; a wrong one is refused and the dialog stays.
    /// </summary>
    public partial class Login : RadForm
    {
        private string z = "";
        /// <summary>
        /// One dictionary serves both queries: each use rewrites "Type", and the login keys are
        /// reassigned on every attempt.
        /// </summary>
        private HybridDictionary hash = new HybridDictionary();

        public Login()
        {
            InitializeComponent();
            hash["Type"] = "COMPANY";
            DataTable dtCompany = Sqlce.SelectData(hash, out z);
            for (int i = 0; i < dtCompany.Rows.Count; i++)
            {
                RadListDataItem item = new RadListDataItem();
                item.Text = C.Str(dtCompany.Rows[i]["companyname"]);
                // The item Value holds company_pid as a string; the login query and C.Int later
                // read it from SelectedValue.
                item.Value = C.Str(dtCompany.Rows[i]["company_pid"]);
                ddlCompany.Items.Add(item);
            }
            if (dtCompany.Rows.Count > 0)
            {
                // The first company is preselected so a company value exists whenever the list is
                // non-empty.
                ddlCompany.SelectedIndex = 0;
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            hash["Type"] = "LOGIN";
            hash["UserName"] = txtUserName.Text.Trim();
            // The password is sent untrimmed, unlike the user name.
            hash["Password"] = txtPassword.Text;
            hash["CompanyID"] = ddlCompany.SelectedValue;
            if (Sqlce.SelectData(hash, out z).Rows.Count == 0)
            {
                RadMessageBox.Show("Invalid company, user name or password.", AppManager.ApplicationTitle);
                txtPassword.Focus();
                return;
            }
            AppManager.CompanyID = C.Int(ddlCompany.SelectedValue);
            AppManager.LoginUserName = txtUserName.Text.Trim();
            AppManager.LoginUserPassword = txtPassword.Text;
            // Setting DialogResult closes the modal dialog and makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
