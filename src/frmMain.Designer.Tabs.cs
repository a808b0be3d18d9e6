/*
 * Finishes building the main form: profile labels, navigation buttons each tied to a locked-down
 * browser panel, ribbon tabs, then layout resumes on the containers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Dimebrain.TweetSharp.Model;
using Dimebrain.TweetSharp.Fluent;
using Fenrovio.Properties;
using Timer = System.Windows.Forms.Timer;

namespace Fenrovio
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Ends with the EndInit and ResumeLayout calls, so any control setup added to the form
        /// belongs before them.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.panel3.Controls.Add(this.lblMyProfileFollowers);
            this.panel3.Controls.Add(this.lblMyProfileLocation);
            this.panel3.Controls.Add(this.lblMyProfileName);
            this.panel3.Controls.Add(this.pictureMyProfile);
            this.panel3.Location = new System.Drawing.Point(0, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(291, 80);
            this.panel3.TabIndex = 4;
            // 
            // lblMyProfileScreenName
            // 
            this.lblMyProfileScreenName.BackColor = System.Drawing.Color.Transparent;
            this.lblMyProfileScreenName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMyProfileScreenName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblMyProfileScreenName.Location = new System.Drawing.Point(68, 2);
            this.lblMyProfileScreenName.Name = "lblMyProfileScreenName";
            this.lblMyProfileScreenName.Size = new System.Drawing.Size(190, 23);
            this.lblMyProfileScreenName.TabIndex = 3;
            // 
            // lblMyProfileFollowers
            // 
            this.lblMyProfileFollowers.BackColor = System.Drawing.Color.Transparent;
            this.lblMyProfileFollowers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMyProfileFollowers.ForeColor = System.Drawing.Color.SlateGray;
            this.lblMyProfileFollowers.Location = new System.Drawing.Point(68, 39);
            this.lblMyProfileFollowers.Name = "lblMyProfileFollowers";
            this.lblMyProfileFollowers.Size = new System.Drawing.Size(190, 17);
            this.lblMyProfileFollowers.TabIndex = 6;
            // 
            // lblMyProfileLocation
            // 
            this.lblMyProfileLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblMyProfileLocation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMyProfileLocation.ForeColor = System.Drawing.Color.SlateGray;
            this.lblMyProfileLocation.Location = new System.Drawing.Point(68, 54);
            this.lblMyProfileLocation.Name = "lblMyProfileLocation";
            this.lblMyProfileLocation.Size = new System.Drawing.Size(190, 17);
            this.lblMyProfileLocation.TabIndex = 5;
            // 
            // lblMyProfileName
            // 
            this.lblMyProfileName.BackColor = System.Drawing.Color.Transparent;
            this.lblMyProfileName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMyProfileName.ForeColor = System.Drawing.Color.SlateGray;
            this.lblMyProfileName.Location = new System.Drawing.Point(68, 22);
            this.lblMyProfileName.Name = "lblMyProfileName";
            this.lblMyProfileName.Size = new System.Drawing.Size(190, 17);
            this.lblMyProfileName.TabIndex = 4;
            // 
            // pictureMyProfile
            // 
            this.pictureMyProfile.BackColor = System.Drawing.Color.Transparent;
            this.pictureMyProfile.Location = new System.Drawing.Point(8, 7);
            this.pictureMyProfile.Name = "pictureMyProfile";
            this.pictureMyProfile.Size = new System.Drawing.Size(50, 50);
            this.pictureMyProfile.TabIndex = 2;
            this.pictureMyProfile.TabStop = false;
            // 
            // buttonMyProfile
            // 
            this.buttonMyProfile.Checked = true;
            this.buttonMyProfile.Image = ((System.Drawing.Image)(resources.GetObject("buttonMyProfile.Image")));
            this.buttonMyProfile.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonMyProfile.ImagePaddingHorizontal = 8;
            this.buttonMyProfile.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonMyProfile.ImageSmall")));
            this.buttonMyProfile.Name = "buttonMyProfile";
            this.buttonMyProfile.OptionGroup = "navBar";
            this.buttonMyProfile.Text = "My Recent Tweets";
            this.buttonMyProfile.Click += new System.EventHandler(this.buttonMyProfile_Click);
            // 
            // navigationPanePanel2
            // 
            this.navigationPanePanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel2.Controls.Add(this.webBrowserMyFollowing);
            this.navigationPanePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel2.Location = new System.Drawing.Point(1, 1);
            this.navigationPanePanel2.Name = "navigationPanePanel2";
            this.navigationPanePanel2.ParentItem = this.buttonUserFollowing;
            this.navigationPanePanel2.Size = new System.Drawing.Size(286, 349);
            this.navigationPanePanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.navigationPanePanel2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.navigationPanePanel2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPanePanel2.Style.GradientAngle = 90;
            this.navigationPanePanel2.TabIndex = 3;
            // 
            // webBrowserMyFollowing
            // 
            this.webBrowserMyFollowing.AllowNavigation = false;
            this.webBrowserMyFollowing.AllowWebBrowserDrop = false;
            this.webBrowserMyFollowing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserMyFollowing.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserMyFollowing.Location = new System.Drawing.Point(0, 0);
            this.webBrowserMyFollowing.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserMyFollowing.Name = "webBrowserMyFollowing";
            this.webBrowserMyFollowing.ScriptErrorsSuppressed = true;
            this.webBrowserMyFollowing.Size = new System.Drawing.Size(286, 349);
            this.webBrowserMyFollowing.TabIndex = 1;
            this.webBrowserMyFollowing.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserMyFollowing.WebBrowserShortcutsEnabled = false;
            // 
            // buttonUserFollowing
            // 
            this.buttonUserFollowing.Image = ((System.Drawing.Image)(resources.GetObject("buttonUserFollowing.Image")));
            this.buttonUserFollowing.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonUserFollowing.ImagePaddingHorizontal = 8;
            this.buttonUserFollowing.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonUserFollowing.ImageSmall")));
            this.buttonUserFollowing.Name = "buttonUserFollowing";
            this.buttonUserFollowing.OptionGroup = "navBar";
            this.buttonUserFollowing.Text = "Following";
            this.buttonUserFollowing.Click += new System.EventHandler(this.buttonUserFollowing_Click);
            // 
            // navigationPanePanel3
            // 
            this.navigationPanePanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel3.Controls.Add(this.webBrowserMyFollowers);
            this.navigationPanePanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel3.Location = new System.Drawing.Point(1, 1);
            this.navigationPanePanel3.Name = "navigationPanePanel3";
            this.navigationPanePanel3.ParentItem = this.buttonUserFollowers;
            this.navigationPanePanel3.Size = new System.Drawing.Size(286, 349);
            this.navigationPanePanel3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.navigationPanePanel3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.navigationPanePanel3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPanePanel3.Style.GradientAngle = 90;
            this.navigationPanePanel3.TabIndex = 4;
            // 
            // webBrowserMyFollowers
            // 
            this.webBrowserMyFollowers.AllowNavigation = false;
            this.webBrowserMyFollowers.AllowWebBrowserDrop = false;
            this.webBrowserMyFollowers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserMyFollowers.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserMyFollowers.Location = new System.Drawing.Point(0, 0);
            this.webBrowserMyFollowers.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserMyFollowers.Name = "webBrowserMyFollowers";
            this.webBrowserMyFollowers.ScriptErrorsSuppressed = true;
            this.webBrowserMyFollowers.Size = new System.Drawing.Size(286, 349);
            this.webBrowserMyFollowers.TabIndex = 2;
            this.webBrowserMyFollowers.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserMyFollowers.WebBrowserShortcutsEnabled = false;
            // 
            // buttonUserFollowers
            // 
            this.buttonUserFollowers.Image = ((System.Drawing.Image)(resources.GetObject("buttonUserFollowers.Image")));
            this.buttonUserFollowers.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonUserFollowers.ImagePaddingHorizontal = 8;
            this.buttonUserFollowers.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonUserFollowers.ImageSmall")));
            this.buttonUserFollowers.Name = "buttonUserFollowers";
            this.buttonUserFollowers.OptionGroup = "navBar";
            this.buttonUserFollowers.Text = "Followers";
            this.buttonUserFollowers.Click += new System.EventHandler(this.buttonUserFollowers_Click);
            // 
            // navigationPanePanel9
            // 
            this.navigationPanePanel9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel9.Controls.Add(this.webBrowserMyProfileFavourites);
            this.navigationPanePanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel9.Location = new System.Drawing.Point(1, 1);
            this.navigationPanePanel9.Name = "navigationPanePanel9";
            this.navigationPanePanel9.ParentItem = this.buttonMyProfileFavourites;
            this.navigationPanePanel9.Size = new System.Drawing.Size(286, 381);
            this.navigationPanePanel9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.navigationPanePanel9.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.navigationPanePanel9.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPanePanel9.Style.GradientAngle = 90;
            this.navigationPanePanel9.TabIndex = 5;
            // 
            // webBrowserMyProfileFavourites
            // 
            this.webBrowserMyProfileFavourites.AllowNavigation = false;
            this.webBrowserMyProfileFavourites.AllowWebBrowserDrop = false;
            this.webBrowserMyProfileFavourites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserMyProfileFavourites.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserMyProfileFavourites.Location = new System.Drawing.Point(0, 0);
            this.webBrowserMyProfileFavourites.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserMyProfileFavourites.Name = "webBrowserMyProfileFavourites";
            this.webBrowserMyProfileFavourites.ScriptErrorsSuppressed = true;
            this.webBrowserMyProfileFavourites.Size = new System.Drawing.Size(286, 381);
            this.webBrowserMyProfileFavourites.TabIndex = 3;
            this.webBrowserMyProfileFavourites.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserMyProfileFavourites.WebBrowserShortcutsEnabled = false;
            // 
            // buttonMyProfileFavourites
            // 
            this.buttonMyProfileFavourites.Image = ((System.Drawing.Image)(resources.GetObject("buttonMyProfileFavourites.Image")));
            this.buttonMyProfileFavourites.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonMyProfileFavourites.ImagePaddingHorizontal = 8;
            this.buttonMyProfileFavourites.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonMyProfileFavourites.ImageSmall")));
            this.buttonMyProfileFavourites.Name = "buttonMyProfileFavourites";
            this.buttonMyProfileFavourites.OptionGroup = "navBar";
            this.buttonMyProfileFavourites.Text = "Favourites";
            this.buttonMyProfileFavourites.Click += new System.EventHandler(this.buttonMyProfileFavourites_Click);
            // 
            // rbnMentions
            // 
            this.rbnMentions.Image = global::Fenrovio.Properties.Resources.mentions_old;
            this.rbnMentions.ImagePaddingHorizontal = 8;
            this.rbnMentions.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.rbnMentions.Name = "rbnMentions";
            this.rbnMentions.Panel = this.ribbonPanel6;
            this.rbnMentions.Tooltip = "Mentions containing my user name";
            this.rbnMentions.Click += new System.EventHandler(this.rbnMentions_Click);
            // 
            // rbnDirectMessages
            // 
            this.rbnDirectMessages.Image = ((System.Drawing.Image)(resources.GetObject("rbnDirectMessages.Image")));
            this.rbnDirectMessages.ImagePaddingHorizontal = 8;
            this.rbnDirectMessages.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.rbnDirectMessages.Name = "rbnDirectMessages";
            this.rbnDirectMessages.Panel = this.ribbonPanel7;
            this.rbnDirectMessages.Tooltip = "Direct Messages";
            this.rbnDirectMessages.Click += new System.EventHandler(this.rbnDirectMessages_Click);
            // 
            // rbnProfile
            // 
            this.rbnProfile.Image = ((System.Drawing.Image)(resources.GetObject("rbnProfile.Image")));
            this.rbnProfile.ImagePaddingHorizontal = 8;
            this.rbnProfile.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.rbnProfile.Name = "rbnProfile";
            this.rbnProfile.Panel = this.ribbonPanel2;
            this.rbnProfile.Tooltip = "My Profile";
            this.rbnProfile.Click += new System.EventHandler(this.tabProfile_Click);
            // 
            // rbnTrends
            // 
            this.rbnTrends.Image = ((System.Drawing.Image)(resources.GetObject("rbnTrends.Image")));
            this.rbnTrends.ImagePaddingHorizontal = 8;
            this.rbnTrends.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.rbnTrends.Name = "rbnTrends";
            this.rbnTrends.Panel = this.ribbonPanel4;
            this.rbnTrends.Tooltip = "Search Twitter, find users and see trends";
            this.rbnTrends.Click += new System.EventHandler(this.tabTrends_Click);
            // 
            // ribbonLists
            // 
            this.ribbonLists.Image = ((System.Drawing.Image)(resources.GetObject("ribbonLists.Image")));
            this.ribbonLists.ImagePaddingHorizontal = 8;
            this.ribbonLists.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.ribbonLists.Name = "ribbonLists";
            this.ribbonLists.Panel = this.ribbonPanel8;
            this.ribbonLists.Tooltip = "View your lists";
            this.ribbonLists.Click += new System.EventHandler(this.ribbonLists_Click);
            // 
            // rbnTweet
            // 
            this.rbnTweet.Image = ((System.Drawing.Image)(resources.GetObject("rbnTweet.Image")));
            this.rbnTweet.ImagePaddingHorizontal = 8;
            this.rbnTweet.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.rbnTweet.Name = "rbnTweet";
            this.rbnTweet.Panel = this.ribbonPanel3;
            this.rbnTweet.Tooltip = "Individual Tweet";
            this.rbnTweet.Visible = false;
            // 
            // rbnUserProfile
            // 
            this.rbnUserProfile.Image = ((System.Drawing.Image)(resources.GetObject("rbnUserProfile.Image")));
            this.rbnUserProfile.ImagePaddingHorizontal = 8;
            this.rbnUserProfile.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.rbnUserProfile.Name = "rbnUserProfile";
            this.rbnUserProfile.Panel = this.ribbonPanel5;
            this.rbnUserProfile.Tooltip = "A Tweeter\'s Profile";
            this.rbnUserProfile.Visible = false;
            this.rbnUserProfile.Click += new System.EventHandler(this.tabUsersProfile_Click);
            // 
            // timerAutoHide
            // 
            this.timerAutoHide.Interval = 30000;
            this.timerAutoHide.Tick += new System.EventHandler(this.timerAutoHide_Tick);
            // 
            // txtCharsLeft
            // 
            this.txtCharsLeft.AutoSize = true;
            this.txtCharsLeft.BackColor = System.Drawing.Color.Transparent;
            this.txtCharsLeft.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCharsLeft.Location = new System.Drawing.Point(262, 453);
            this.txtCharsLeft.Name = "txtCharsLeft";
            this.txtCharsLeft.Size = new System.Drawing.Size(22, 17);
            this.txtCharsLeft.TabIndex = 13;
            this.txtCharsLeft.Text = "140";
            // 
            // notificationAlert
            // 
            this.notificationAlert.AntiAlias = true;
            this.notificationAlert.Style = DevComponents.DotNetBar.eBallonStyle.Office2007Alert;
            // 
            // buttonMyProfileRTToMe
            // 
            this.buttonMyProfileRTToMe.Image = ((System.Drawing.Image)(resources.GetObject("buttonMyProfileRTToMe.Image")));
            this.buttonMyProfileRTToMe.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonMyProfileRTToMe.ImagePaddingHorizontal = 8;
            this.buttonMyProfileRTToMe.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonMyProfileRTToMe.ImageSmall")));
            this.buttonMyProfileRTToMe.Name = "buttonMyProfileRTToMe";
            this.buttonMyProfileRTToMe.OptionGroup = "navBar";
            this.superTooltip1.SetSuperTooltip(this.buttonMyProfileRTToMe, new DevComponents.DotNetBar.SuperTooltipInfo("ReTweets to me", "", "Show a list of ReTweets that have been sent to me", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.buttonMyProfileRTToMe.Text = "ReTweets to me";
            this.buttonMyProfileRTToMe.Click += new System.EventHandler(this.buttonMyProfileRTToMe_Click);
            // 
            // navigationPanePanel20
            // 
            this.navigationPanePanel20.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel20.Controls.Add(this.webBrowserReTweetsToMe);
            this.navigationPanePanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel20.Location = new System.Drawing.Point(1, 1);
            this.navigationPanePanel20.Name = "navigationPanePanel20";
            this.navigationPanePanel20.ParentItem = this.buttonMyProfileRTToMe;
            this.navigationPanePanel20.Size = new System.Drawing.Size(286, 381);
            this.navigationPanePanel20.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel20.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.navigationPanePanel20.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.navigationPanePanel20.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel20.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPanePanel20.Style.GradientAngle = 90;
            this.navigationPanePanel20.TabIndex = 6;
            // 
            // webBrowserReTweetsToMe
            // 
            this.webBrowserReTweetsToMe.AllowNavigation = false;
            this.webBrowserReTweetsToMe.AllowWebBrowserDrop = false;
            this.webBrowserReTweetsToMe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserReTweetsToMe.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserReTweetsToMe.Location = new System.Drawing.Point(0, 0);
            this.webBrowserReTweetsToMe.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserReTweetsToMe.Name = "webBrowserReTweetsToMe";
            this.webBrowserReTweetsToMe.ScriptErrorsSuppressed = true;
            this.webBrowserReTweetsToMe.Size = new System.Drawing.Size(286, 381);
            this.webBrowserReTweetsToMe.TabIndex = 4;
            this.webBrowserReTweetsToMe.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserReTweetsToMe.WebBrowserShortcutsEnabled = false;
            // 
            // buttonMyProfileRTOfMe
            // 
            this.buttonMyProfileRTOfMe.Image = ((System.Drawing.Image)(resources.GetObject("buttonMyProfileRTOfMe.Image")));
            this.buttonMyProfileRTOfMe.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonMyProfileRTOfMe.ImagePaddingHorizontal = 8;
            this.buttonMyProfileRTOfMe.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonMyProfileRTOfMe.ImageSmall")));
            this.buttonMyProfileRTOfMe.Name = "buttonMyProfileRTOfMe";
            this.buttonMyProfileRTOfMe.OptionGroup = "navBar";
            this.superTooltip1.SetSuperTooltip(this.buttonMyProfileRTOfMe, new DevComponents.DotNetBar.SuperTooltipInfo("ReTweets of me", "", "My Tweets which have been ReTweeted by other people", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.buttonMyProfileRTOfMe.Text = "ReTweets of me";
            this.buttonMyProfileRTOfMe.Click += new System.EventHandler(this.buttonMyProfileRTOfMe_Click);
            // 
            // navigationPanePanel21
            // 
            this.navigationPanePanel21.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel21.Controls.Add(this.webBrowserReTweetsOfMe);
            this.navigationPanePanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel21.Location = new System.Drawing.Point(1, 1);
            this.navigationPanePanel21.Name = "navigationPanePanel21";
            this.navigationPanePanel21.ParentItem = this.buttonMyProfileRTOfMe;
            this.navigationPanePanel21.Size = new System.Drawing.Size(286, 381);
            this.navigationPanePanel21.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel21.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.navigationPanePanel21.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.navigationPanePanel21.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel21.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPanePanel21.Style.GradientAngle = 90;
            this.navigationPanePanel21.TabIndex = 7;
            // 
            // buttonMyProfileRTByMe
            // 
            this.buttonMyProfileRTByMe.Image = ((System.Drawing.Image)(resources.GetObject("buttonMyProfileRTByMe.Image")));
            this.buttonMyProfileRTByMe.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonMyProfileRTByMe.ImagePaddingHorizontal = 8;
            this.buttonMyProfileRTByMe.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonMyProfileRTByMe.ImageSmall")));
            this.buttonMyProfileRTByMe.Name = "buttonMyProfileRTByMe";
            this.buttonMyProfileRTByMe.OptionGroup = "navBar";
            this.superTooltip1.SetSuperTooltip(this.buttonMyProfileRTByMe, new DevComponents.DotNetBar.SuperTooltipInfo("ReTweets By Me", "", "Messages ReTweeted by me to others", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.buttonMyProfileRTByMe.Text = "ReTweets By Me";
            this.buttonMyProfileRTByMe.Click += new System.EventHandler(this.buttonMyProfileRTByMe_Click);
            // 
            // navigationPanePanel22
            // 
            this.navigationPanePanel22.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel22.Controls.Add(this.webBrowserReTweetsByMe);
            this.navigationPanePanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel22.Location = new System.Drawing.Point(1, 1);
            this.navigationPanePanel22.Name = "navigationPanePanel22";
            this.navigationPanePanel22.ParentItem = this.buttonMyProfileRTByMe;
            this.navigationPanePanel22.Size = new System.Drawing.Size(286, 381);
            this.navigationPanePanel22.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel22.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.navigationPanePanel22.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.navigationPanePanel22.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel22.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPanePanel22.Style.GradientAngle = 90;
            this.navigationPanePanel22.TabIndex = 8;
            // 
            // webBrowserReTweetsOfMe
            // 
            this.webBrowserReTweetsOfMe.AllowNavigation = false;
            this.webBrowserReTweetsOfMe.AllowWebBrowserDrop = false;
            this.webBrowserReTweetsOfMe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserReTweetsOfMe.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserReTweetsOfMe.Location = new System.Drawing.Point(0, 0);
            this.webBrowserReTweetsOfMe.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserReTweetsOfMe.Name = "webBrowserReTweetsOfMe";
            this.webBrowserReTweetsOfMe.ScriptErrorsSuppressed = true;
            this.webBrowserReTweetsOfMe.Size = new System.Drawing.Size(286, 381);
            this.webBrowserReTweetsOfMe.TabIndex = 5;
            this.webBrowserReTweetsOfMe.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserReTweetsOfMe.WebBrowserShortcutsEnabled = false;
            // 
            // webBrowserReTweetsByMe
            // 
            this.webBrowserReTweetsByMe.AllowNavigation = false;
            this.webBrowserReTweetsByMe.AllowWebBrowserDrop = false;
            this.webBrowserReTweetsByMe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserReTweetsByMe.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserReTweetsByMe.Location = new System.Drawing.Point(0, 0);
            this.webBrowserReTweetsByMe.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserReTweetsByMe.Name = "webBrowserReTweetsByMe";
            this.webBrowserReTweetsByMe.ScriptErrorsSuppressed = true;
            this.webBrowserReTweetsByMe.Size = new System.Drawing.Size(286, 381);
            this.webBrowserReTweetsByMe.TabIndex = 6;
            this.webBrowserReTweetsByMe.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserReTweetsByMe.WebBrowserShortcutsEnabled = false;
            // 
            // pictureTweetLocation
            // 
            this.pictureTweetLocation.BackColor = System.Drawing.Color.Transparent;
            this.pictureTweetLocation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureTweetLocation.Image = ((System.Drawing.Image)(resources.GetObject("pictureTweetLocation.Image")));
            this.pictureTweetLocation.Location = new System.Drawing.Point(269, 52);
            this.pictureTweetLocation.Name = "pictureTweetLocation";
            this.pictureTweetLocation.Size = new System.Drawing.Size(16, 16);
            this.pictureTweetLocation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.superTooltip1.SetSuperTooltip(this.pictureTweetLocation, new DevComponents.DotNetBar.SuperTooltipInfo("Location", "", "View the location of this Tweet", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.pictureTweetLocation.TabIndex = 9;
            this.pictureTweetLocation.TabStop = false;
            this.pictureTweetLocation.Visible = false;
            this.pictureTweetLocation.Click += new System.EventHandler(this.pictureTweetLocation_Click);
            // 
            // labelTweetLocation
            // 
            this.labelTweetLocation.AutoSize = true;
            this.labelTweetLocation.Location = new System.Drawing.Point(218, 47);
            this.labelTweetLocation.Name = "labelTweetLocation";
            this.labelTweetLocation.Size = new System.Drawing.Size(35, 13);
            this.labelTweetLocation.TabIndex = 10;
            this.labelTweetLocation.Text = "label1";
            this.labelTweetLocation.Visible = false;
            // 
            // labelTweetImage
            // 
            this.labelTweetImage.AutoSize = true;
            this.labelTweetImage.Location = new System.Drawing.Point(218, 31);
            this.labelTweetImage.Name = "labelTweetImage";
            this.labelTweetImage.Size = new System.Drawing.Size(35, 13);
            this.labelTweetImage.TabIndex = 11;
            this.labelTweetImage.Text = "label1";
            this.labelTweetImage.Visible = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(295, 516);
            this.ControlBox = false;
            this.Controls.Add(this.btnRefreshMain);
            this.Controls.Add(this.contextMenuBar1);
            this.Controls.Add(this.pictureBoxPhoto);
            this.Controls.Add(this.txtCharsLeft);
            this.Controls.Add(this.textMessage);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnPost);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.progressBarPost);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Tweeting";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.frmMain_Load_1);
            this.MouseEnter += new System.EventHandler(this.frmMain_MouseEnter);
            this.Enter += new System.EventHandler(this.frmMain_Enter);
            this.contextMenuNotify.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAppTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMainClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMyAccountImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTweetForward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTweetFavourite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTweetReply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFriendReply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFriendLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTweetDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFriendMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefreshMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ribbonPanel1.ResumeLayout(false);
            this.navigationPaneRecent.ResumeLayout(false);
            this.navigationPanePanel12.ResumeLayout(false);
            this.navigationPanePanel13.ResumeLayout(false);
            this.ribbonControl1.ResumeLayout(false);
            this.ribbonControl1.PerformLayout();
            this.ribbonPanel5.ResumeLayout(false);
            this.navigationPaneUserProfile.ResumeLayout(false);
            this.navigationPanePanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar2)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFriendProfile)).EndInit();
            this.navigationPanePanel8.ResumeLayout(false);
            this.navigationPanePanel5.ResumeLayout(false);
            this.navigationPanePanel7.ResumeLayout(false);
            this.navigationPanePanel6.ResumeLayout(false);
            this.ribbonPanel6.ResumeLayout(false);
            this.ribbonPanel8.ResumeLayout(false);
            this.navigationPaneLists.ResumeLayout(false);
            this.navigationPanePanel16.ResumeLayout(false);
            this.navigationPanePanel17.ResumeLayout(false);
            this.navigationPanePanel18.ResumeLayout(false);
            this.navigationPanePanel19.ResumeLayout(false);
            this.ribbonPanel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTweet)).EndInit();
            this.ribbonPanel7.ResumeLayout(false);
            this.navigationPane1.ResumeLayout(false);
            this.navigationPanePanel14.ResumeLayout(false);
            this.navigationPanePanel15.ResumeLayout(false);
            this.ribbonPanel4.ResumeLayout(false);
            this.navigationPaneSearch.ResumeLayout(false);
            this.navigationPanePanel10.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar1)).EndInit();
            this.navigationPanePanel11.ResumeLayout(false);
            this.ribbonPanel2.ResumeLayout(false);
            this.navigationPaneProfile.ResumeLayout(false);
            this.navigationPanePanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureMyProfile)).EndInit();
            this.navigationPanePanel2.ResumeLayout(false);
            this.navigationPanePanel3.ResumeLayout(false);
            this.navigationPanePanel9.ResumeLayout(false);
            this.navigationPanePanel20.ResumeLayout(false);
            this.navigationPanePanel21.ResumeLayout(false);
            this.navigationPanePanel22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureTweetLocation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
