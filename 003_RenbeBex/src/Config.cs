/*
 * Edits one company's download schedule in tbl_TA_TimeLogConfig. The constructor fills the three
 * checkboxes and the minute box from the first row that Sqlce.SelectData returns for the
 * "TimeLogConfig" type; when no row comes back, the designer defaults stay. Saving needs a
 * positive minute count, then writes the row on one open connection. Both the update and the
 * insert statements are run through Execute, which binds the current control values.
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
    /// <summary>
    /// The company's download schedule (tbl_TA_TimeLogConfig), which the service reads: whether
    /// it downloads on its own, every how many minutes, and whether it saves and clears the logs.
    /// </summary>
    public partial class Config : RadForm
    {
        public Config()
        {
            InitializeComponent();
            string z = "";
            HybridDictionary hash = new HybridDictionary();
            hash["Type"] = "TimeLogConfig";
            DataTable dtConfig = Sqlce.SelectData(hash, out z);
            // Only row 0 is read, even if more rows come back.
            if (dtConfig.Rows.Count > 0)
            {
                chkAutoDownload.Checked = C.Bool(dtConfig.Rows[0]["autodownload"]);
                chkAutoSave.Checked = C.Bool(dtConfig.Rows[0]["autosave"]);
                chkAutoClear.Checked = C.Bool(dtConfig.Rows[0]["autoclear"]);
                txtMinute.Text = C.Str(dtConfig.Rows[0]["schedulebyminute"]);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any text that C.Int turns into 0 or less stops the save. For example, "15" passes
            // and "0" is refused.
            if (C.Int(txtMinute.Text) <= 0)
            {
                RadMessageBox.Show("Please enter the download interval in minutes.", AppManager.ApplicationTitle);
                txtMinute.Focus();
                return;
            }
            using (SqlCeConnection conn = new SqlCeConnection(AppManager.ConnectionString))
            {
                conn.Open();
                // One schedule row per company: updated when it exists, inserted the first time.
                if (Execute(conn, "update tbl_TA_TimeLogConfig set autodownload = @autodownload, schedulebyminute = @schedulebyminute, autosave = @autosave, autoclear = @autoclear where company_fid = @company_fid") == 0)
                {
                    Execute(conn, "insert into tbl_TA_TimeLogConfig (autodownload, schedulebyminute, autosave, autoclear, company_fid) values (@autodownload, @schedulebyminute, @autosave, @autoclear, @company_fid)");
                }
            }
            // This is reached only after the using block has closed the connection, and only if
            // neither statement threw.
            RadMessageBox.Show("Config saved.", AppManager.ApplicationTitle);
            this.Close();
        }

        /// <summary>
        /// Binds all five named parameters from the controls on each call, so the update text and
        /// the insert text can share the same parameter names. It returns the affected-row count,
        /// which btnSave_Click uses to decide whether to insert. The minute text goes through C.Int
        /// again here, so the value written is the one that passed the check.
        /// </summary>
        private int Execute(SqlCeConnection conn, string sql)
        {
            SqlCeCommand cmd = new SqlCeCommand(sql, conn);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@autodownload", chkAutoDownload.Checked);
            cmd.Parameters.AddWithValue("@schedulebyminute", C.Int(txtMinute.Text));
            cmd.Parameters.AddWithValue("@autosave", chkAutoSave.Checked);
            cmd.Parameters.AddWithValue("@autoclear", chkAutoClear.Checked);
            cmd.Parameters.AddWithValue("@company_fid", AppManager.CompanyID);
            return cmd.ExecuteNonQuery();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
