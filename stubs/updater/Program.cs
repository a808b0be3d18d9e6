// Stands in for the vendor's updater: "updater.exe /checknow" answers that no update is available.
using System;
using System.Windows.Forms;

namespace Updater
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (Array.IndexOf(args, "/checknow") >= 0)
            {
                MessageBox.Show("No update is available: this is the latest version of Fenrovio.", "Fenrovio Updater", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
