/*
 * The entry point runs frmMain on an STA message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace Fenrovio
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
