/*
 * Sign-in dialog that trades the typed user name and password for an OAuth access token through
 * the parent form's client and its consumer key and secret. On success it saves the token, its
 * secret and the returned screen name, then closes with OK; on any failure it stays open and shows
 * the reason in the red message label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dimebrain.TweetSharp.Core.OAuth;
using Fenrovio.Properties;

namespace Fenrovio
{
    // Signs in with the account's user name and password and stores the access token and secret.
    public class frmWizardAuth : Form
    {
        private frmMain myParent;
        private TextBox textUsername = new TextBox();
        private TextBox textPassword = new TextBox() { UseSystemPasswordChar = true };
        private Label lblMessage = new Label() { Location = new Point(10, 70), Size = new Size(280, 30), ForeColor = Color.Firebrick };

        public frmWizardAuth(frmMain parentForm)
        {
            myParent = parentForm;
            Text = "Sign in to Twitter";
            ClientSize = new Size(300, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label() { Text = "User name:", Location = new Point(10, 13), AutoSize = true });
            Controls.Add(new Label() { Text = "Password:", Location = new Point(10, 43), AutoSize = true });
            textUsername.SetBounds(90, 10, 200, 20);
            textPassword.SetBounds(90, 40, 200, 20);
            Button btnSignIn = new Button() { Text = "Sign in", Location = new Point(112, 105) };
            btnSignIn.Click += new EventHandler(btnSignIn_Click);
            Controls.AddRange(new Control[] { textUsername, textPassword, lblMessage, btnSignIn });
            // Pressing Enter in either box runs sign-in.
            AcceptButton = btnSignIn;
        }

        private void btnSignIn_Click(object sender, EventArgs e)
        {
            // Blank fields are refused before any request is made.
            if (textUsername.Text == "" || textPassword.Text == "")
            {
                lblMessage.Text = "Please enter your user name and password";
                return;
            }
            try
            {
                OAuthToken token = myParent.clientInfo.CreateRequest().Authentication.GetAccessToken(myParent.consumerKey, myParent.consumerSecret, textUsername.Text, textPassword.Text);
                Settings.Default.auth = token.Token;
                Settings.Default.authSecret = token.TokenSecret;
                // The stored user name is the screen name the service returns, not the text typed.
                Settings.Default.twitterUsername = token.ScreenName;
                Settings.Default.Save();
                // This is reached only after the settings are saved, so a caller that sees OK can
                // read the new token.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                lblMessage.Text = "Sign-in refused: " + ex.Message;
            }
        }
    }
}
