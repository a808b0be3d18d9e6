using System.ComponentModel;
using System.Windows.Forms;

namespace Fenrovio
{
    public partial class frmMain : Form
    {
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));

            this.navigationPaneLists.ConfigureAddRemoveVisible = false;
            this.navigationPaneLists.ConfigureItemVisible = false;
            this.navigationPaneLists.ConfigureNavOptionsVisible = false;
            this.navigationPaneLists.ConfigureShowHideVisible = false;
            this.navigationPaneLists.Controls.Add(this.navigationPanePanel16);
            this.navigationPaneLists.Controls.Add(this.navigationPanePanel17);
            this.navigationPaneLists.Controls.Add(this.navigationPanePanel18);
            this.navigationPaneLists.Controls.Add(this.navigationPanePanel19);
            this.navigationPaneLists.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPaneLists.ItemPaddingBottom = 2;
            this.navigationPaneLists.ItemPaddingTop = 2;
            this.navigationPaneLists.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnListsMine,
            this.btnListsSubscribed,
            this.btnListsAddedTo,
            this.btnListsTimeLine});
            this.navigationPaneLists.Location = new System.Drawing.Point(3, 0);
            this.navigationPaneLists.Name = "navigationPaneLists";
            this.navigationPaneLists.Padding = new System.Windows.Forms.Padding(1);
            this.navigationPaneLists.Size = new System.Drawing.Size(288, 383);
            this.navigationPaneLists.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPaneLists.TabIndex = 4;
            this.navigationPaneLists.TitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPaneLists.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.navigationPaneLists.TitlePanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navigationPaneLists.TitlePanel.Location = new System.Drawing.Point(1, 1);
            this.navigationPaneLists.TitlePanel.Name = "panelTitle";
            this.navigationPaneLists.TitlePanel.Size = new System.Drawing.Size(286, 24);
            this.navigationPaneLists.TitlePanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.navigationPaneLists.TitlePanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.navigationPaneLists.TitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.navigationPaneLists.TitlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPaneLists.TitlePanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.navigationPaneLists.TitlePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPaneLists.TitlePanel.Style.GradientAngle = 90;
            this.navigationPaneLists.TitlePanel.Style.MarginLeft = 4;
            this.navigationPaneLists.TitlePanel.TabIndex = 0;
            this.navigationPaneLists.TitlePanel.Text = "My Lists";
            // 
            // navigationPanePanel16
            // 
            this.navigationPanePanel16.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel16.Controls.Add(this.webBrowserListsMine);
            this.navigationPanePanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel16.Location = new System.Drawing.Point(1, 25);
            this.navigationPanePanel16.Name = "navigationPanePanel16";
            this.navigationPanePanel16.ParentItem = this.btnListsMine;
            this.navigationPanePanel16.Size = new System.Drawing.Size(286, 325);
            this.navigationPanePanel16.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel16.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.navigationPanePanel16.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.navigationPanePanel16.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel16.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.navigationPanePanel16.Style.GradientAngle = 90;
            this.navigationPanePanel16.TabIndex = 2;
            // 
            // webBrowserListsMine
            // 
            this.webBrowserListsMine.AllowNavigation = false;
            this.webBrowserListsMine.AllowWebBrowserDrop = false;
            this.webBrowserListsMine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserListsMine.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserListsMine.Location = new System.Drawing.Point(0, 0);
            this.webBrowserListsMine.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserListsMine.Name = "webBrowserListsMine";
            this.webBrowserListsMine.Size = new System.Drawing.Size(286, 325);
            this.webBrowserListsMine.TabIndex = 2;
            this.webBrowserListsMine.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserListsMine.WebBrowserShortcutsEnabled = false;
            // 
            // navigationPanePanel17
            // 
            this.navigationPanePanel17.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel17.Controls.Add(this.webBrowserListsSubscribed);
            this.navigationPanePanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel17.Location = new System.Drawing.Point(1, 1);
            this.navigationPanePanel17.Name = "navigationPanePanel17";
            this.navigationPanePanel17.ParentItem = this.btnListsSubscribed;
            this.navigationPanePanel17.Size = new System.Drawing.Size(286, 349);
            this.navigationPanePanel17.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel17.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.navigationPanePanel17.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.navigationPanePanel17.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel17.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.navigationPanePanel17.Style.GradientAngle = 90;
            this.navigationPanePanel17.TabIndex = 3;
            // 
            // webBrowserListsSubscribed
            // 
            this.webBrowserListsSubscribed.AllowNavigation = false;
            this.webBrowserListsSubscribed.AllowWebBrowserDrop = false;
            this.webBrowserListsSubscribed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserListsSubscribed.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserListsSubscribed.Location = new System.Drawing.Point(0, 0);
            this.webBrowserListsSubscribed.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserListsSubscribed.Name = "webBrowserListsSubscribed";
            this.webBrowserListsSubscribed.ScriptErrorsSuppressed = true;
            this.webBrowserListsSubscribed.Size = new System.Drawing.Size(286, 349);
            this.webBrowserListsSubscribed.TabIndex = 3;
            this.webBrowserListsSubscribed.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserListsSubscribed.WebBrowserShortcutsEnabled = false;
            // 
            // navigationPanePanel18
            // 
            this.navigationPanePanel18.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel18.Controls.Add(this.webBrowserListsAddedTo);
            this.navigationPanePanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel18.Location = new System.Drawing.Point(1, 1);
            this.navigationPanePanel18.Name = "navigationPanePanel18";
            this.navigationPanePanel18.ParentItem = this.btnListsAddedTo;
            this.navigationPanePanel18.Size = new System.Drawing.Size(286, 349);
            this.navigationPanePanel18.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel18.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.navigationPanePanel18.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.navigationPanePanel18.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel18.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.navigationPanePanel18.Style.GradientAngle = 90;
            this.navigationPanePanel18.TabIndex = 4;
            // 
            // webBrowserListsAddedTo
            // 
            this.webBrowserListsAddedTo.AllowNavigation = false;
            this.webBrowserListsAddedTo.AllowWebBrowserDrop = false;
            this.webBrowserListsAddedTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserListsAddedTo.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserListsAddedTo.Location = new System.Drawing.Point(0, 0);
            this.webBrowserListsAddedTo.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserListsAddedTo.Name = "webBrowserListsAddedTo";
            this.webBrowserListsAddedTo.ScriptErrorsSuppressed = true;
            this.webBrowserListsAddedTo.Size = new System.Drawing.Size(286, 349);
            this.webBrowserListsAddedTo.TabIndex = 4;
            this.webBrowserListsAddedTo.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserListsAddedTo.WebBrowserShortcutsEnabled = false;
            // 
            // navigationPanePanel19
            // 
            this.navigationPanePanel19.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel19.Controls.Add(this.webBrowserListTimeline);
            this.navigationPanePanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel19.Location = new System.Drawing.Point(1, 1);
            this.navigationPanePanel19.Name = "navigationPanePanel19";
            this.navigationPanePanel19.ParentItem = this.btnListsTimeLine;
            this.navigationPanePanel19.Size = new System.Drawing.Size(286, 349);
            this.navigationPanePanel19.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel19.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.navigationPanePanel19.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.navigationPanePanel19.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel19.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.navigationPanePanel19.Style.GradientAngle = 90;
            this.navigationPanePanel19.TabIndex = 5;
            // 
            // webBrowserListTimeline
            // 
            this.webBrowserListTimeline.AllowNavigation = false;
            this.webBrowserListTimeline.AllowWebBrowserDrop = false;
            this.webBrowserListTimeline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserListTimeline.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserListTimeline.Location = new System.Drawing.Point(0, 0);
            this.webBrowserListTimeline.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserListTimeline.Name = "webBrowserListTimeline";
            this.webBrowserListTimeline.ScriptErrorsSuppressed = true;
            this.webBrowserListTimeline.Size = new System.Drawing.Size(286, 349);
            this.webBrowserListTimeline.TabIndex = 5;
            this.webBrowserListTimeline.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserListTimeline.WebBrowserShortcutsEnabled = false;
            // 
            // ribbonPanel3
            // 
            this.ribbonPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel3.Controls.Add(this.panel5);
            this.ribbonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel3.Location = new System.Drawing.Point(0, 63);
            this.ribbonPanel3.Name = "ribbonPanel3";
            this.ribbonPanel3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel3.Size = new System.Drawing.Size(294, 386);
            this.ribbonPanel3.TabIndex = 3;
            this.ribbonPanel3.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.webBrowserTweet);
            this.panel5.Controls.Add(this.panel1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(288, 383);
            this.panel5.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::Fenrovio.Properties.Resources.tweetbg;
            this.panel1.Controls.Add(this.labelTweetImage);
            this.panel1.Controls.Add(this.labelTweetLocation);
            this.panel1.Controls.Add(this.pictureTweetLocation);
            this.panel1.Controls.Add(this.pictureTweetDelete);
            this.panel1.Controls.Add(this.pictureTweetForward);
            this.panel1.Controls.Add(this.pictureTweetFavourite);
            this.panel1.Controls.Add(this.pictureTweetReply);
            this.panel1.Controls.Add(this.lblTweetAccountName);
            this.panel1.Controls.Add(this.lblTweetName);
            this.panel1.Controls.Add(this.pictureBoxTweet);
            this.panel1.Location = new System.Drawing.Point(0, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(288, 80);
            this.panel1.TabIndex = 4;
            // 
            // pictureBoxTweet
            // 
            this.pictureBoxTweet.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxTweet.Location = new System.Drawing.Point(8, 7);
            this.pictureBoxTweet.Name = "pictureBoxTweet";
            this.pictureBoxTweet.Size = new System.Drawing.Size(50, 50);
            this.pictureBoxTweet.TabIndex = 2;
            this.pictureBoxTweet.TabStop = false;
            // 
            // ribbonPanel7
            // 
            this.ribbonPanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel7.Controls.Add(this.navigationPane1);
            this.ribbonPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel7.Location = new System.Drawing.Point(0, 63);
            this.ribbonPanel7.Name = "ribbonPanel7";
            this.ribbonPanel7.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel7.Size = new System.Drawing.Size(294, 386);
            this.ribbonPanel7.TabIndex = 7;
            this.ribbonPanel7.Visible = false;
            // 
            // navigationPane1
            // 
            this.navigationPane1.Controls.Add(this.navigationPanePanel14);
            this.navigationPane1.Controls.Add(this.navigationPanePanel15);
            this.navigationPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPane1.ItemPaddingBottom = 2;
            this.navigationPane1.ItemPaddingTop = 2;
            this.navigationPane1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonMessagesInbox,
            this.buttonMessagesSent});
            this.navigationPane1.Location = new System.Drawing.Point(3, 0);
            this.navigationPane1.Name = "navigationPane1";
            this.navigationPane1.Padding = new System.Windows.Forms.Padding(1);
            this.navigationPane1.Size = new System.Drawing.Size(288, 383);
            this.navigationPane1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPane1.TabIndex = 0;
            this.navigationPane1.TitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPane1.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.navigationPane1.TitlePanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navigationPane1.TitlePanel.Location = new System.Drawing.Point(1, 1);
            this.navigationPane1.TitlePanel.Name = "panelTitle";
            this.navigationPane1.TitlePanel.Size = new System.Drawing.Size(286, 24);
            this.navigationPane1.TitlePanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.navigationPane1.TitlePanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.navigationPane1.TitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.navigationPane1.TitlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPane1.TitlePanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.navigationPane1.TitlePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPane1.TitlePanel.Style.GradientAngle = 90;
            this.navigationPane1.TitlePanel.Style.MarginLeft = 4;
            this.navigationPane1.TitlePanel.TabIndex = 0;
            this.navigationPane1.TitlePanel.Text = "Messages - Inbox";
            // 
            // navigationPanePanel14
            // 
            this.navigationPanePanel14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel14.Controls.Add(this.webBrowserMessagesInbox);
            this.navigationPanePanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel14.Location = new System.Drawing.Point(1, 25);
            this.navigationPanePanel14.Name = "navigationPanePanel14";
            this.navigationPanePanel14.ParentItem = this.buttonMessagesInbox;
            this.navigationPanePanel14.Size = new System.Drawing.Size(286, 325);
            this.navigationPanePanel14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel14.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.navigationPanePanel14.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.navigationPanePanel14.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel14.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.navigationPanePanel14.Style.GradientAngle = 90;
            this.navigationPanePanel14.TabIndex = 2;
            // 
            // webBrowserMessagesInbox
            // 
            this.webBrowserMessagesInbox.AllowNavigation = false;
            this.webBrowserMessagesInbox.AllowWebBrowserDrop = false;
            this.webBrowserMessagesInbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserMessagesInbox.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserMessagesInbox.Location = new System.Drawing.Point(0, 0);
            this.webBrowserMessagesInbox.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserMessagesInbox.Name = "webBrowserMessagesInbox";
            this.webBrowserMessagesInbox.ScriptErrorsSuppressed = true;
            this.webBrowserMessagesInbox.Size = new System.Drawing.Size(286, 325);
            this.webBrowserMessagesInbox.TabIndex = 3;
            this.webBrowserMessagesInbox.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserMessagesInbox.WebBrowserShortcutsEnabled = false;
            // 
            // buttonMessagesInbox
            // 
            this.buttonMessagesInbox.Checked = true;
            this.buttonMessagesInbox.Image = ((System.Drawing.Image)(resources.GetObject("buttonMessagesInbox.Image")));
            this.buttonMessagesInbox.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonMessagesInbox.ImagePaddingHorizontal = 8;
            this.buttonMessagesInbox.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonMessagesInbox.ImageSmall")));
            this.buttonMessagesInbox.Name = "buttonMessagesInbox";
            this.buttonMessagesInbox.OptionGroup = "navBar";
            this.buttonMessagesInbox.Text = "Messages - Inbox";
            this.buttonMessagesInbox.Click += new System.EventHandler(this.buttonMessagesInbox_Click);
            // 
            // navigationPanePanel15
            // 
            this.navigationPanePanel15.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel15.Controls.Add(this.webBrowserMessagesSent);
            this.navigationPanePanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel15.Location = new System.Drawing.Point(1, 1);
            this.navigationPanePanel15.Name = "navigationPanePanel15";
            this.navigationPanePanel15.ParentItem = this.buttonMessagesSent;
            this.navigationPanePanel15.Size = new System.Drawing.Size(286, 349);
            this.navigationPanePanel15.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel15.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.navigationPanePanel15.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.navigationPanePanel15.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel15.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.navigationPanePanel15.Style.GradientAngle = 90;
            this.navigationPanePanel15.TabIndex = 3;
            // 
            // webBrowserMessagesSent
            // 
            this.webBrowserMessagesSent.AllowNavigation = false;
            this.webBrowserMessagesSent.AllowWebBrowserDrop = false;
            this.webBrowserMessagesSent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserMessagesSent.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserMessagesSent.Location = new System.Drawing.Point(0, 0);
            this.webBrowserMessagesSent.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserMessagesSent.Name = "webBrowserMessagesSent";
            this.webBrowserMessagesSent.ScriptErrorsSuppressed = true;
            this.webBrowserMessagesSent.Size = new System.Drawing.Size(286, 349);
            this.webBrowserMessagesSent.TabIndex = 4;
            this.webBrowserMessagesSent.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserMessagesSent.WebBrowserShortcutsEnabled = false;
            // 
            // buttonMessagesSent
            // 
            this.buttonMessagesSent.Image = ((System.Drawing.Image)(resources.GetObject("buttonMessagesSent.Image")));
            this.buttonMessagesSent.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonMessagesSent.ImagePaddingHorizontal = 8;
            this.buttonMessagesSent.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonMessagesSent.ImageSmall")));
            this.buttonMessagesSent.Name = "buttonMessagesSent";
            this.buttonMessagesSent.OptionGroup = "navBar";
            this.buttonMessagesSent.Text = "Messages - Sent";
            this.buttonMessagesSent.Click += new System.EventHandler(this.buttonMessagesSent_Click);
            // 
            // ribbonPanel4
            // 
            this.ribbonPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel4.Controls.Add(this.navigationPaneSearch);
            this.ribbonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel4.Location = new System.Drawing.Point(0, 63);
            this.ribbonPanel4.Name = "ribbonPanel4";
            this.ribbonPanel4.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel4.Size = new System.Drawing.Size(294, 386);
            this.ribbonPanel4.TabIndex = 4;
            this.ribbonPanel4.Visible = false;
            // 
            // navigationPaneSearch
            // 
            this.navigationPaneSearch.ConfigureAddRemoveVisible = false;
            this.navigationPaneSearch.ConfigureItemVisible = false;
            this.navigationPaneSearch.ConfigureNavOptionsVisible = false;
            this.navigationPaneSearch.ConfigureShowHideVisible = false;
            this.navigationPaneSearch.Controls.Add(this.navigationPanePanel10);
            this.navigationPaneSearch.Controls.Add(this.navigationPanePanel11);
            this.navigationPaneSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPaneSearch.ItemPaddingBottom = 2;
            this.navigationPaneSearch.ItemPaddingTop = 2;
            this.navigationPaneSearch.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonSearchHome,
            this.buttonSearchResults});
            this.navigationPaneSearch.Location = new System.Drawing.Point(3, 0);
            this.navigationPaneSearch.Name = "navigationPaneSearch";
            this.navigationPaneSearch.Padding = new System.Windows.Forms.Padding(1);
            this.navigationPaneSearch.Size = new System.Drawing.Size(288, 383);
            this.navigationPaneSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPaneSearch.TabIndex = 3;
            // 
            // navigationPaneSearch.TitlePanel
            // 
            this.navigationPaneSearch.TitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPaneSearch.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.navigationPaneSearch.TitlePanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navigationPaneSearch.TitlePanel.Location = new System.Drawing.Point(1, 1);
            this.navigationPaneSearch.TitlePanel.Name = "panelTitle";
            this.navigationPaneSearch.TitlePanel.Size = new System.Drawing.Size(286, 24);
            this.navigationPaneSearch.TitlePanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.navigationPaneSearch.TitlePanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.navigationPaneSearch.TitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.navigationPaneSearch.TitlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPaneSearch.TitlePanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.navigationPaneSearch.TitlePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPaneSearch.TitlePanel.Style.GradientAngle = 90;
            this.navigationPaneSearch.TitlePanel.Style.MarginLeft = 4;
            this.navigationPaneSearch.TitlePanel.TabIndex = 0;
            this.navigationPaneSearch.TitlePanel.Text = "Search Twitter";
            // 
            // navigationPanePanel10
            // 
            this.navigationPanePanel10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel10.Controls.Add(this.panelEx2);
            this.navigationPanePanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel10.Location = new System.Drawing.Point(1, 25);
            this.navigationPanePanel10.Name = "navigationPanePanel10";
            this.navigationPanePanel10.ParentItem = this.buttonSearchHome;
            this.navigationPanePanel10.Size = new System.Drawing.Size(286, 325);
            this.navigationPanePanel10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel10.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.navigationPanePanel10.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.navigationPanePanel10.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.navigationPanePanel10.Style.GradientAngle = 90;
            this.navigationPanePanel10.TabIndex = 2;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.Controls.Add(this.explorerBar1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(286, 325);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.LightGray;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 6;
            // 
            // explorerBar1
            // 
            this.explorerBar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.explorerBar1.AllowUserCustomize = false;

            this.explorerBar1.BackColor = System.Drawing.SystemColors.Control;
            this.explorerBar1.BackStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ExplorerBarBackground2;
            this.explorerBar1.BackStyle.BackColorGradientAngle = 90;
            this.explorerBar1.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ExplorerBarBackground;
            this.explorerBar1.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.explorerBar1.GroupImages = null;
            this.explorerBar1.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.explorerBarGroupUser,
            this.explorerBarGroupTrends,
            this.explorerBarGroupHashTags});
            this.explorerBar1.Images = null;
            this.explorerBar1.Location = new System.Drawing.Point(0, 0);
            this.explorerBar1.Name = "explorerBar1";
            this.explorerBar1.Size = new System.Drawing.Size(286, 325);
            this.explorerBar1.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Silver;
            this.explorerBar1.TabIndex = 0;
            this.explorerBar1.Text = "explorerBar1";
            // 
            // explorerBarGroupUser
            // 
            this.explorerBarGroupUser.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.explorerBarGroupUser.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupUser.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupUser.BackStyle.BorderColor = System.Drawing.Color.White;
            this.explorerBarGroupUser.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupUser.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupUser.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupUser.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupUser.CanCustomize = false;
            this.explorerBarGroupUser.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarGroupUser.Expanded = true;
            this.explorerBarGroupUser.Name = "explorerBarGroupUser";
            this.explorerBarGroupUser.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Silver;
            this.explorerBarGroupUser.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.textBoxSearchUser,
            this.buttonSearchUserGo});
            this.explorerBarGroupUser.Text = "Find a User";
            this.explorerBarGroupUser.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupUser.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(215)))), ((int)(((byte)(224)))));
            this.explorerBarGroupUser.TitleHotStyle.CornerDiameter = 3;
            this.explorerBarGroupUser.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupUser.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupUser.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.explorerBarGroupUser.TitleStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupUser.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(215)))), ((int)(((byte)(224)))));
            this.explorerBarGroupUser.TitleStyle.CornerDiameter = 3;
            this.explorerBarGroupUser.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupUser.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupUser.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            // 
            // textBoxSearchUser
            // 
            this.textBoxSearchUser.Caption = "textBoxItem1";
            this.textBoxSearchUser.Name = "textBoxSearchUser";
            this.textBoxSearchUser.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.textBoxSearchUser.WatermarkText = "Enter a person\'s Twitter name";
            // 
            // buttonSearchUserGo
            // 
            this.buttonSearchUserGo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonSearchUserGo.CanCustomize = false;
            this.buttonSearchUserGo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSearchUserGo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.buttonSearchUserGo.HotFontUnderline = true;
            this.buttonSearchUserGo.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.buttonSearchUserGo.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonSearchUserGo.Image = ((System.Drawing.Image)(resources.GetObject("buttonSearchUserGo.Image")));
            this.buttonSearchUserGo.ImagePaddingHorizontal = 8;
            this.buttonSearchUserGo.Name = "buttonSearchUserGo";
            this.buttonSearchUserGo.Text = "Search";
            this.buttonSearchUserGo.Click += new System.EventHandler(this.buttonSearchUserGo_Click);
            // 
            // explorerBarGroupTrends
            // 
            this.explorerBarGroupTrends.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.explorerBarGroupTrends.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupTrends.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupTrends.BackStyle.BorderColor = System.Drawing.Color.White;
            this.explorerBarGroupTrends.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupTrends.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupTrends.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupTrends.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupTrends.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarGroupTrends.Expanded = true;
            this.explorerBarGroupTrends.Name = "explorerBarGroupTrends";
            this.explorerBarGroupTrends.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Silver;
            this.explorerBarGroupTrends.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonSearchTrendsCurrent,
            this.buttonSearchTrendsWeekly});
            this.explorerBarGroupTrends.Text = "Trends";
            this.explorerBarGroupTrends.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupTrends.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(215)))), ((int)(((byte)(224)))));
            this.explorerBarGroupTrends.TitleHotStyle.CornerDiameter = 3;
            this.explorerBarGroupTrends.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupTrends.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupTrends.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.explorerBarGroupTrends.TitleStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupTrends.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(215)))), ((int)(((byte)(224)))));
            this.explorerBarGroupTrends.TitleStyle.CornerDiameter = 3;
            this.explorerBarGroupTrends.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupTrends.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupTrends.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            // 
            // buttonSearchTrendsCurrent
            // 
            this.buttonSearchTrendsCurrent.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonSearchTrendsCurrent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSearchTrendsCurrent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.buttonSearchTrendsCurrent.HotFontUnderline = true;
            this.buttonSearchTrendsCurrent.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.buttonSearchTrendsCurrent.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonSearchTrendsCurrent.Image = ((System.Drawing.Image)(resources.GetObject("buttonSearchTrendsCurrent.Image")));
            this.buttonSearchTrendsCurrent.ImagePaddingHorizontal = 8;
            this.buttonSearchTrendsCurrent.Name = "buttonSearchTrendsCurrent";
            this.buttonSearchTrendsCurrent.Text = "Current trends";
            this.buttonSearchTrendsCurrent.Click += new System.EventHandler(this.buttonSearchTrendsCurrent_Click);
            // 
            // buttonSearchTrendsWeekly
            // 
            this.buttonSearchTrendsWeekly.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonSearchTrendsWeekly.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSearchTrendsWeekly.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.buttonSearchTrendsWeekly.HotFontUnderline = true;
            this.buttonSearchTrendsWeekly.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.buttonSearchTrendsWeekly.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonSearchTrendsWeekly.Image = ((System.Drawing.Image)(resources.GetObject("buttonSearchTrendsWeekly.Image")));
            this.buttonSearchTrendsWeekly.ImagePaddingHorizontal = 8;
            this.buttonSearchTrendsWeekly.Name = "buttonSearchTrendsWeekly";
            this.buttonSearchTrendsWeekly.Text = "Trends for this week";
            this.buttonSearchTrendsWeekly.Click += new System.EventHandler(this.buttonSearchTrendsWeekly_Click);
            // 
            // explorerBarGroupHashTags
            // 
            this.explorerBarGroupHashTags.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.explorerBarGroupHashTags.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupHashTags.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupHashTags.BackStyle.BorderColor = System.Drawing.Color.White;
            this.explorerBarGroupHashTags.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupHashTags.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupHashTags.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupHashTags.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupHashTags.CanCustomize = false;
            this.explorerBarGroupHashTags.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarGroupHashTags.Expanded = true;
            this.explorerBarGroupHashTags.Name = "explorerBarGroupHashTags";
            this.explorerBarGroupHashTags.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Silver;
            this.explorerBarGroupHashTags.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.textBoxSearchHashTag,
            this.buttonSearchByTag});
            this.explorerBarGroupHashTags.Text = "Keyword Search";
            this.explorerBarGroupHashTags.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupHashTags.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(215)))), ((int)(((byte)(224)))));
            this.explorerBarGroupHashTags.TitleHotStyle.CornerDiameter = 3;
            this.explorerBarGroupHashTags.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupHashTags.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupHashTags.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.explorerBarGroupHashTags.TitleStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupHashTags.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(215)))), ((int)(((byte)(224)))));
            this.explorerBarGroupHashTags.TitleStyle.CornerDiameter = 3;
            this.explorerBarGroupHashTags.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupHashTags.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupHashTags.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            // 
            // textBoxSearchHashTag
            // 
            this.textBoxSearchHashTag.Caption = "textBoxItem1";
            this.textBoxSearchHashTag.Name = "textBoxSearchHashTag";
            this.textBoxSearchHashTag.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.textBoxSearchHashTag.WatermarkText = "Enter a hash tag or keyword";
            // 
            // buttonSearchByTag
            // 
            this.buttonSearchByTag.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonSearchByTag.CanCustomize = false;
            this.buttonSearchByTag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSearchByTag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.buttonSearchByTag.HotFontUnderline = true;
            this.buttonSearchByTag.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.buttonSearchByTag.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonSearchByTag.Image = ((System.Drawing.Image)(resources.GetObject("buttonSearchByTag.Image")));
            this.buttonSearchByTag.ImagePaddingHorizontal = 8;
            this.buttonSearchByTag.Name = "buttonSearchByTag";
            this.buttonSearchByTag.Text = "Search";
            this.buttonSearchByTag.Click += new System.EventHandler(this.buttonSearchByTag_Click);
            // 
            // buttonSearchHome
            // 
            this.buttonSearchHome.Checked = true;
            this.buttonSearchHome.Image = ((System.Drawing.Image)(resources.GetObject("buttonSearchHome.Image")));
            this.buttonSearchHome.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonSearchHome.ImagePaddingHorizontal = 8;
            this.buttonSearchHome.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonSearchHome.ImageSmall")));
            this.buttonSearchHome.Name = "buttonSearchHome";
            this.buttonSearchHome.OptionGroup = "navBar";
            this.buttonSearchHome.Text = "Search Twitter";
            // 
            // navigationPanePanel11
            // 
            this.navigationPanePanel11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel11.Controls.Add(this.webBrowserSearchResults);
            this.navigationPanePanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel11.Location = new System.Drawing.Point(1, 1);
            this.navigationPanePanel11.Name = "navigationPanePanel11";
            this.navigationPanePanel11.ParentItem = this.buttonSearchResults;
            this.navigationPanePanel11.Size = new System.Drawing.Size(286, 349);
            this.navigationPanePanel11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel11.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.navigationPanePanel11.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.navigationPanePanel11.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel11.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.navigationPanePanel11.Style.GradientAngle = 90;
            this.navigationPanePanel11.TabIndex = 3;
            // 
            // webBrowserSearchResults
            // 
            this.webBrowserSearchResults.AllowNavigation = false;
            this.webBrowserSearchResults.AllowWebBrowserDrop = false;
            this.webBrowserSearchResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserSearchResults.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserSearchResults.Location = new System.Drawing.Point(0, 0);
            this.webBrowserSearchResults.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserSearchResults.Name = "webBrowserSearchResults";
            this.webBrowserSearchResults.Size = new System.Drawing.Size(286, 349);
            this.webBrowserSearchResults.TabIndex = 1;
            this.webBrowserSearchResults.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserSearchResults.WebBrowserShortcutsEnabled = false;
            // 
            // buttonSearchResults
            // 
            this.buttonSearchResults.Image = ((System.Drawing.Image)(resources.GetObject("buttonSearchResults.Image")));
            this.buttonSearchResults.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonSearchResults.ImagePaddingHorizontal = 8;
            this.buttonSearchResults.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonSearchResults.ImageSmall")));
            this.buttonSearchResults.Name = "buttonSearchResults";
            this.buttonSearchResults.OptionGroup = "navBar";
            this.buttonSearchResults.Text = "Search Results";
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel2.Controls.Add(this.navigationPaneProfile);
            this.ribbonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel2.Location = new System.Drawing.Point(0, 63);
            this.ribbonPanel2.Name = "ribbonPanel2";
            this.ribbonPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel2.Size = new System.Drawing.Size(294, 386);
            this.ribbonPanel2.TabIndex = 2;
            this.ribbonPanel2.Visible = false;
            // 
            // navigationPaneProfile
            // 
            this.navigationPaneProfile.ConfigureAddRemoveVisible = false;
            this.navigationPaneProfile.ConfigureItemVisible = false;
            this.navigationPaneProfile.ConfigureNavOptionsVisible = false;
            this.navigationPaneProfile.ConfigureShowHideVisible = false;
            this.navigationPaneProfile.Controls.Add(this.navigationPanePanel1);
            this.navigationPaneProfile.Controls.Add(this.navigationPanePanel2);
            this.navigationPaneProfile.Controls.Add(this.navigationPanePanel3);
            this.navigationPaneProfile.Controls.Add(this.navigationPanePanel9);
            this.navigationPaneProfile.Controls.Add(this.navigationPanePanel20);
            this.navigationPaneProfile.Controls.Add(this.navigationPanePanel21);
            this.navigationPaneProfile.Controls.Add(this.navigationPanePanel22);
            this.navigationPaneProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPaneProfile.ItemPaddingBottom = 2;
            this.navigationPaneProfile.ItemPaddingTop = 2;
            this.navigationPaneProfile.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonMyProfile,
            this.buttonUserFollowing,
            this.buttonUserFollowers,
            this.buttonMyProfileFavourites,
            this.buttonMyProfileRTToMe,
            this.buttonMyProfileRTOfMe,
            this.buttonMyProfileRTByMe});
            this.navigationPaneProfile.Location = new System.Drawing.Point(3, 0);
            this.navigationPaneProfile.Name = "navigationPaneProfile";
            this.navigationPaneProfile.Padding = new System.Windows.Forms.Padding(1);
            this.navigationPaneProfile.Size = new System.Drawing.Size(288, 383);
            this.navigationPaneProfile.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPaneProfile.TabIndex = 4;
            this.navigationPaneProfile.TitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPaneProfile.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.navigationPaneProfile.TitlePanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navigationPaneProfile.TitlePanel.Location = new System.Drawing.Point(1, 1);
            this.navigationPaneProfile.TitlePanel.Name = "panelTitle";
            this.navigationPaneProfile.TitlePanel.Size = new System.Drawing.Size(286, 24);
            this.navigationPaneProfile.TitlePanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.navigationPaneProfile.TitlePanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.navigationPaneProfile.TitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.navigationPaneProfile.TitlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPaneProfile.TitlePanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.navigationPaneProfile.TitlePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPaneProfile.TitlePanel.Style.GradientAngle = 90;
            this.navigationPaneProfile.TitlePanel.Style.MarginLeft = 4;
            this.navigationPaneProfile.TitlePanel.TabIndex = 0;
            this.navigationPaneProfile.TitlePanel.Text = "My Recent Tweets";
            // 
            // navigationPanePanel1
            // 
            this.navigationPanePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel1.Controls.Add(this.webBrowserMyProfile);
            this.navigationPanePanel1.Controls.Add(this.panel3);
            this.navigationPanePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel1.Location = new System.Drawing.Point(1, 25);
            this.navigationPanePanel1.Name = "navigationPanePanel1";
            this.navigationPanePanel1.ParentItem = this.buttonMyProfile;
            this.navigationPanePanel1.Size = new System.Drawing.Size(286, 325);
            this.navigationPanePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.navigationPanePanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.navigationPanePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.navigationPanePanel1.Style.GradientAngle = 90;
            this.navigationPanePanel1.TabIndex = 2;
            // 
            // webBrowserMyProfile
            // 
            this.webBrowserMyProfile.AllowNavigation = false;
            this.webBrowserMyProfile.AllowWebBrowserDrop = false;
            this.webBrowserMyProfile.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserMyProfile.Location = new System.Drawing.Point(1, 75);
            this.webBrowserMyProfile.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserMyProfile.Name = "webBrowserMyProfile";
            this.webBrowserMyProfile.ScriptErrorsSuppressed = true;
            this.webBrowserMyProfile.Size = new System.Drawing.Size(285, 250);
            this.webBrowserMyProfile.TabIndex = 0;
            this.webBrowserMyProfile.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserMyProfile.WebBrowserShortcutsEnabled = false;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::Fenrovio.Properties.Resources.tweetbg;
            this.panel3.Controls.Add(this.lblMyProfileScreenName);
        }
    }
}
