/*
 * Window whose only control is a public WebBrowser filling it, so callers navigate through that
 * field.
 */
using System.Windows.Forms;

namespace Fenrovio
{
    // The internal browser that goToUrl navigates.
    public class frmWebBrowser : Form
    {
        public WebBrowser webBrowser = new WebBrowser();

        public frmWebBrowser(frmMain parentForm)
        {
            Text = "Fenrovio Browser";
            ClientSize = new System.Drawing.Size(640, 480);
            webBrowser.Dock = DockStyle.Fill;
            Controls.Add(webBrowser);
        }
    }
}
