/*
 * Shows the CalveLix service's state in a label and lets the user start or stop it from two
 * buttons. Each button handler calls a static helper that sends the command and blocks until the
 * wanted status is reached or ten seconds pass. The handler then re-reads the status whatever the
 * outcome, so the label matches the service. Any exception from a query or a command goes through
 * Why, which turns it into the text that is shown.
 */
using System;
using System.ServiceProcess;
using Sync_WebRequest;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace RenbeBex
{
    /// <summary>
    /// Shows the state of the CalveLix service and starts or stops it. Where the service can't be
    /// reached (no Windows service control, or no such service), the screen says so.
    /// </summary>
    public partial class ServiceStatus : RadForm
    {
        /// <summary>
        /// Every query and command in this form uses this one name, and Why puts it into its text.
        /// </summary>
        private const string ServiceName = "CalveLix";

        public ServiceStatus()
        {
            InitializeComponent();
            ShowStatus();
        }

        public static void StopService(string serviceName, int timeoutMilliseconds)
        {
            ServiceController service = new ServiceController(serviceName);
            service.Stop();
            // WaitForStatus blocks the UI thread and throws System.ServiceProcess.TimeoutException
            // if Stopped isn't reached within the timeout; btnStop_Click catches it.
            service.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromMilliseconds(timeoutMilliseconds));
        }

        public static void StartService(string serviceName, int timeoutMilliseconds)
        {
            ServiceController service = new ServiceController(serviceName);
            service.Start();
            service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromMilliseconds(timeoutMilliseconds));
        }

        private void ShowStatus()
        {
            try
            {
                // A new controller is made on each call, so the status is read fresh, and the enum
                // prints by name, for example "The CalveLix service is Running.".
                lblStatus.Text = "The " + ServiceName + " service is " + new ServiceController(ServiceName).Status + ".";
            }
            catch (Exception ex)
            {
                lblStatus.Text = Why(ex);
            }
        }

        private static string Why(Exception ex)
        {
            // Only NotImplementedException gets fixed wording; any other exception shows its own
            // message.
            return "The " + ServiceName + " service can't be reached: " + (ex is NotImplementedException ? "this system has no Windows service control." : ex.Message);
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                StartService(ServiceName, 10000);
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(Why(ex), AppManager.ApplicationTitle);
            }
            // This runs after the catch too, so a failed start still refreshes the label.
            ShowStatus();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            try
            {
                StopService(ServiceName, 10000);
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(Why(ex), AppManager.ApplicationTitle);
            }
            ShowStatus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
