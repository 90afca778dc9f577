using System;
using Telerik.WinControls.UI;

namespace RenbeBex
{
    /// <summary>
    /// Tells which of an event's employee device codes the terminal does not hold; the message is
    /// one line per code, as EventManagement builds it.
    /// </summary>
    public partial class EmployeeDeviceCodeNotPresent : RadForm
    {
        public EmployeeDeviceCodeNotPresent(string message)
        {
            InitializeComponent();
            txtMessage.Text = message;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
