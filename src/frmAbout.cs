/*
 * A fixed-size About dialog that shows the product name and version, with an OK button.
 */
using System.Windows.Forms;

namespace Fenrovio
{
    public class frmAbout : Form
    {
        public frmAbout()
        {
            Text = "About " + Application.ProductName;
            ClientSize = new System.Drawing.Size(240, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label() { Text = Application.ProductName + " " + Application.ProductVersion, Location = new System.Drawing.Point(10, 12), AutoSize = true });
            // DialogResult.OK closes the dialog when it is shown modally. AcceptButton lets Enter
            // do the same.
            Button btnOK = new Button() { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(82, 45) };
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }
    }
}
