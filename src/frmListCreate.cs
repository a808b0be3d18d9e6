/*
 * A dialog that collects a list's name, description and visibility. It calls the service through
 * the parent form's client and credentials. It closes with DialogResult.OK only when the XML reply
 * holds a list id. Otherwise it shows the error in lblMessage and stays open, so the user can try
 * again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Fenrovio.Properties;

namespace Fenrovio
{
    // Creates a list for userId at the service.
    public class frmListCreate : Form
    {
        /// <summary>
        /// The caller must set this before Create is clicked, because it is passed straight to
        /// CreateList.
        /// </summary>
        public string userId;
        private frmMain myParent;
        private TextBox textName = new TextBox();
        private TextBox textDescription = new TextBox();
        /// <summary>
        /// Both radio buttons sit on the form itself, so choosing one clears the other. Public is
        /// checked by default.
        /// </summary>
        private RadioButton radioPublic = new RadioButton() { Text = "Public", Checked = true, Location = new Point(90, 70), AutoSize = true };
        private RadioButton radioPrivate = new RadioButton() { Text = "Private", Location = new Point(170, 70), AutoSize = true };
        private Label lblMessage = new Label() { Location = new Point(10, 95), Size = new Size(280, 30), ForeColor = Color.Firebrick };

        public frmListCreate(frmMain parentForm)
        {
            myParent = parentForm;
            Text = "Create a new list";
            ClientSize = new Size(300, 165);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label() { Text = "Name:", Location = new Point(10, 13), AutoSize = true });
            Controls.Add(new Label() { Text = "Description:", Location = new Point(10, 43), AutoSize = true });
            textName.SetBounds(90, 10, 200, 20);
            textDescription.SetBounds(90, 40, 200, 20);
            Button btnCreate = new Button() { Text = "Create", Location = new Point(112, 130) };
            btnCreate.Click += new EventHandler(btnCreate_Click);
            Controls.AddRange(new Control[] { textName, textDescription, radioPublic, radioPrivate, lblMessage, btnCreate });
            AcceptButton = btnCreate;
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            try
            {
                // The request is signed with the parent's consumer key and secret plus the access
                // token and secret from user settings. radioPublic.Checked is passed as the
                // visibility flag.
                string response = myParent.clientInfo.CreateRequest()
                    .AuthenticateWith(myParent.consumerKey, myParent.consumerSecret, Settings.Default.auth, Settings.Default.authSecret)
                    .Lists().CreateList(userId, textName.Text, textDescription.Text, radioPublic.Checked).AsXml().Request().Response;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(response);
                // A missing /list/id element means the list was not created. The text of the first
                // error element is shown when there is one, and a generic message otherwise.
                if (doc.SelectSingleNode("/list/id") == null)
                {
                    lblMessage.Text = doc.SelectSingleNode("//error") != null ? doc.SelectSingleNode("//error").InnerText : "The list was not created";
                    return;
                }
                // Setting DialogResult closes a modal form and tells the caller that the list now
                // exists.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception is shown as text in the label and keeps the form open. This covers
                // request failures and a reply that is not XML, which makes LoadXml throw.
                lblMessage.Text = ex.Message;
            }
        }
    }
}
