using System;
using System.Windows.Forms;
using Sync_WebRequest;

namespace RenbeBex
{
    static class Program
    {
        /// <summary>Loads the settings, asks for a login and opens the main window.</summary>
        [STAThread]
        static void Main()
        {
            AppManager.LoadConfigFile();
            if (new Login().ShowDialog() == DialogResult.OK)
            {
                Application.Run(new Main());
            }
        }
    }
}
