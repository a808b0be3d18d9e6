/*
 * Builds the preferences dialog from Settings.Default one row at a time and, on OK, writes every
 * control back, saves, and asks the parent form to reapply its skin and providers. The add helpers
 * place a control at the running y position top and then advance it, so the constructor's call
 * order is the on-screen order, and the final top sets where the buttons go and the window height.
 * Facebook Connect only fills the three session fields; they reach the settings when OK is
 * pressed, and Cancel discards them.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using Facebook.Service;
using Fenrovio.Auth;
using Fenrovio.Properties;

namespace Fenrovio
{
    // A control for each setting the program reads; OK saves them and applies the skin.
    public class frmPreferences : Form
    {
        private frmMain myParent;
        /// <summary>
        /// Y of the next row: addRow adds 26 and addCheck 24, so after, say, 5 rows and 4 checks
        /// top is 10 + 130 + 96 = 236.
        /// </summary>
        private int top = 10;
        private ComboBox comboSkin, comboUrlProvider, comboPhotoProvider, comboFacebookStatus;
        private CheckBox checkPicPreview, checkInternalBrowser, checkAutoHide, checkRetweetAutomatic, checkFacebookConnect, checkFacebookRemHash;
        private NumericUpDown numericTransparency;
        private TextBox textPassword, textFacebookEmail, textFacebookPassword;
        private Label lblFacebook;
        /// <summary>
        /// These start as the saved session, so OK without a new Connect writes the same values
        /// back.
        /// </summary>
        private string facebookUID = Settings.Default.facebookUID, facebookSessionKey = Settings.Default.facebookSessionKey, facebookSecret = Settings.Default.facebookSecret;

        public frmPreferences(frmMain parentForm)
        {
            myParent = parentForm;
            Text = "Preferences";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Settings s = Settings.Default;

            // Any saved skin other than 1 shows as Default, index 0, and OK then saves 0.
            comboSkin = addCombo("Skin:", new[] { "Default", "Skin 1" }, s.skin == 1 ? 1 : 0);
            // The initializer sets Minimum and Maximum before Value, and the saved value is
            // clamped to 0.2..1 because NumericUpDown throws on a Value out of range; a saved 0.05
            // shows as 0.2.
            numericTransparency = (NumericUpDown)addRow("Transparency:", new NumericUpDown() { Minimum = 0.2M, Maximum = 1, Increment = 0.1M, DecimalPlaces = 1, Value = (decimal)Math.Max(0.2, Math.Min(1, s.windowTransparency)) });
            checkPicPreview = addCheck("Preview photos", s.picPreview);
            checkInternalBrowser = addCheck("Open links in the internal browser", s.internalBrowser);
            checkAutoHide = addCheck("Hide the window after a while", s.autoHide);
            checkRetweetAutomatic = addCheck("Retweet with the service's own retweet", s.retweetAutomatic);
            comboUrlProvider = addCombo("URL shortening:", new[] { "TinyUrl", "BitLy", "IsGd", "TrIm" }, 0);
            // The saved provider is selected by matching its name; OK saves the Text, so the name
            // string is stored, not an index.
            comboUrlProvider.Text = s.urlShorteningProvider;
            comboPhotoProvider = addCombo("Photo service:", new[] { "TwitPic", "yFrog" }, 0);
            comboPhotoProvider.Text = s.photoProvider;
            // Starts empty; if left empty, OK keeps the stored password unchanged.
            textPassword = (TextBox)addRow("Twitter password:", new TextBox() { UseSystemPasswordChar = true });
            checkFacebookConnect = addCheck("Connect to Facebook", s.facebookConnect);
            textFacebookEmail = (TextBox)addRow("Facebook e-mail:", new TextBox());
            textFacebookPassword = (TextBox)addRow("Facebook password:", new TextBox() { UseSystemPasswordChar = true });
            Button btnConnect = (Button)addRow("", new Button() { Text = "Connect" });
            btnConnect.Click += new EventHandler(btnConnect_Click);
            lblFacebook = (Label)addRow("", new Label() { Text = facebookUID != "" ? "Connected" : "Not connected" });
            // Clamped to 0..2 because an out-of-range SelectedIndex throws; a saved 5 shows as
            // Only with #fb.
            comboFacebookStatus = addCombo("Copy tweets to Facebook:", new[] { "Never", "Always", "Only with #fb" }, Math.Max(0, Math.Min(2, s.facebookStatus)));
            checkFacebookRemHash = addCheck("Remove #fb from the copy", s.facebookStatusRemHash);

            Button btnOK = new Button() { Text = "OK", Location = new Point(150, top + 5) };
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button() { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(235, top + 5) };
            Controls.AddRange(new Control[] { btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(320, top + 40);
        }

        /// <summary>
        /// Places a label at x 10, nudged 3 down to line up with the control's text, and the
        /// control at x 150, 160 wide; it returns the control so callers can cast it back to its
        /// own type.
        /// </summary>
        private Control addRow(string label, Control control)
        {
            Controls.Add(new Label() { Text = label, Location = new Point(10, top + 3), AutoSize = true });
            control.SetBounds(150, top, 160, 20);
            Controls.Add(control);
            top += 26;
            return control;
        }

        private ComboBox addCombo(string label, string[] items, int selected)
        {
            ComboBox combo = (ComboBox)addRow(label, new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList });
            combo.Items.AddRange(items);
            combo.SelectedIndex = selected;
            return combo;
        }

        private CheckBox addCheck(string text, bool value)
        {
            CheckBox check = new CheckBox() { Text = text, Checked = value, Location = new Point(10, top), AutoSize = true };
            Controls.Add(check);
            top += 24;
            return check;
        }

        /// <summary>
        /// On failure the fields keep their earlier values and the label shows the error instead.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                NameValueCollection session = FacebookService.Connect(textFacebookEmail.Text, textFacebookPassword.Text);
                facebookUID = session["uid"];
                facebookSessionKey = session["session_key"];
                facebookSecret = session["secret"];
                lblFacebook.Text = "Connected";
            }
            catch (Exception ex)
            {
                lblFacebook.Text = "Not connected: " + ex.Message;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Settings s = Settings.Default;
            s.skin = comboSkin.SelectedIndex;
            s.windowTransparency = (double)numericTransparency.Value;
            s.picPreview = checkPicPreview.Checked;
            s.internalBrowser = checkInternalBrowser.Checked;
            s.autoHide = checkAutoHide.Checked;
            s.retweetAutomatic = checkRetweetAutomatic.Checked;
            s.urlShorteningProvider = comboUrlProvider.Text;
            s.photoProvider = comboPhotoProvider.Text;
            if (textPassword.Text != "")
            {
                s.twitterPassword = Encryption.Encrypt(textPassword.Text, true);
            }
            s.facebookConnect = checkFacebookConnect.Checked;
            s.facebookUID = facebookUID;
            s.facebookSessionKey = facebookSessionKey;
            s.facebookSecret = facebookSecret;
            s.facebookStatus = comboFacebookStatus.SelectedIndex;
            s.facebookStatusRemHash = checkFacebookRemHash.Checked;
            // Settings are saved before the parent is told to change skin and providers.
            s.Save();
            myParent.changeSkin();
            myParent.changeProviders();
            // Setting DialogResult closes the modal dialog with OK; Cancel closes it without
            // writing anything.
            DialogResult = DialogResult.OK;
        }
    }
}
