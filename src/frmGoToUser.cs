/*
 * A small dialog with a text box and an OK button. Clicking OK, or pressing Enter, copies the text
 * into the parent form and closes the dialog. The value is not checked, so empty text is passed on
 * as it is.
 */
using System;
using System.Windows.Forms;

namespace Fenrovio
{
    // Asks for a user name; OK hands it to the main form's tryUserId.
    public class frmGoToUser : Form
    {
        private frmMain myParent;
        private TextBox textUser = new TextBox();

        public frmGoToUser(frmMain parentForm)
        {
            myParent = parentForm;
            Text = "Go to a user";
            ClientSize = new System.Drawing.Size(260, 70);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label() { Text = "User name:", Location = new System.Drawing.Point(10, 12), AutoSize = true });
            textUser.SetBounds(80, 10, 170, 20);
            Controls.Add(textUser);
            Button btnOK = new Button() { Text = "OK", Location = new System.Drawing.Point(94, 40) };
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }

        /// <summary>
        /// Only this handler writes tryUserId. Closing the dialog any other way leaves the parent's
        /// value as it was.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            myParent.tryUserId = textUser.Text;
            Close();
        }
    }
}
