using System.Windows.Forms;

namespace Fenrovio
{
    // The internal browser that goToUrl navigates.
    public class frmWebBrowser : Form
    {
        public WebBrowser webBrowser = new WebBrowser();
        private frmMain myParent;

        public frmWebBrowser(frmMain parentForm)
        {
            myParent = parentForm;
            Text = "Fenrovio Browser";
            ClientSize = new System.Drawing.Size(640, 480);
            webBrowser.Dock = DockStyle.Fill;
            webBrowser.Navigated += delegate { Text = webBrowser.Url.ToString(); };
            Controls.Add(webBrowser);
        }
    }
}
