/*
 * Lets the logged-in user replace their password. The new entry and its confirmation are checked
 * on the form first, the old password is checked through Sqlce.SelectData next, and only then is
 * tbl_user updated for the current user name and company. AppManager.LoginUserPassword is set
 * last, so the running session holds the same value that was just stored.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlServerCe;
using Sync_WebRequest;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace RenbeBex
{
    /// <summary>Changes the logged-in user's password once the old one is given right.</summary>
    public partial class ChangePassword : RadForm
    {
        public ChangePassword()
        {
            InitializeComponent();
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            // An empty new password is refused even when the confirmation is also empty; both form
            // checks run before any database lookup.
            if (txtNew.Text == "" || txtNew.Text != txtConfirm.Text)
            {
                RadMessageBox.Show("The new password and its confirmation must match.", AppManager.ApplicationTitle);
                txtNew.Focus();
                return;
            }
            string z = "";
            HybridDictionary hash = new HybridDictionary();
            hash["Type"] = "USER";
            hash["OldPwd"] = txtOld.Text;
            // A result with no rows counts as a wrong old password. The lookup is given only the
            // "USER" type and the typed old password.
            if (Sqlce.SelectData(hash, out z).Rows.Count == 0)
            {
                RadMessageBox.Show("The old password is wrong.", AppManager.ApplicationTitle);
                txtOld.Focus();
                return;
            }
            using (SqlCeConnection conn = new SqlCeConnection(AppManager.ConnectionString))
            {
                conn.Open();
                // GetDate() stamps the change time on the database side, and the row is chosen by
                // both user name and company.
                SqlCeCommand cmd = new SqlCeCommand("update tbl_user set loginpassword = @password, passwordchangedate = GetDate() where loginusername = @username and company_fid = @company_fid", conn);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@password", txtNew.Text);
                cmd.Parameters.AddWithValue("@username", AppManager.LoginUserName);
                cmd.Parameters.AddWithValue("@company_fid", AppManager.CompanyID);
                cmd.ExecuteNonQuery();
            }
            // This runs only after ExecuteNonQuery returns, so an exception from the update leaves
            // the session value unchanged.
            AppManager.LoginUserPassword = txtNew.Text;
            RadMessageBox.Show("Password changed.", AppManager.ApplicationTitle);
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
