using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Dimebrain.TweetSharp;
using Dimebrain.TweetSharp.Fluent;
using Dimebrain.TweetSharp.Model;
using System.Threading;
using Encoding = System.Text.Encoding;

namespace Fenrovio
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Builds the form's controls and continues in InitializeComponentPart2 to Part4;
        /// timerRefresh ticks every 180000 ms, three minutes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fenrovio.frmMain));
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showFenrovioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.updateTweetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minimiseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aPIUsageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemWebsite = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutFenrovioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.signOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webBrowserTweet = new System.Windows.Forms.WebBrowser();
            this.textMessage = new System.Windows.Forms.TextBox();
            this.btnPost = new DevComponents.DotNetBar.ButtonX();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.contextUser = new DevComponents.DotNetBar.ButtonItem();
            this.btnUpdate = new DevComponents.DotNetBar.ButtonItem();
            this.btnViewProfile = new DevComponents.DotNetBar.ButtonItem();
            this.btnViewRate = new DevComponents.DotNetBar.ButtonItem();
            this.buttonTwitterVisitProfile = new DevComponents.DotNetBar.ButtonItem();
            this.buttonGoToUser = new DevComponents.DotNetBar.ButtonItem();
            this.btnMinimise = new DevComponents.DotNetBar.ButtonItem();
            this.buttonMainPreferences = new DevComponents.DotNetBar.ButtonItem();
            this.btnSignOut = new DevComponents.DotNetBar.ButtonItem();
            this.buttonMainExit = new DevComponents.DotNetBar.ButtonItem();
            this.contextForward = new DevComponents.DotNetBar.ButtonItem();
            this.buttonForwardReTweet = new DevComponents.DotNetBar.ButtonItem();
            this.buttonForwardLink = new DevComponents.DotNetBar.ButtonItem();
            this.buttonForwardEmail = new DevComponents.DotNetBar.ButtonItem();
            this.pictureBoxAppTitle = new System.Windows.Forms.PictureBox();
            this.btnMainClose = new System.Windows.Forms.PictureBox();
            this.pictureMyAccountImage = new System.Windows.Forms.PictureBox();
            this.lblMyAccountName = new System.Windows.Forms.Label();
            this.imageListNotify = new System.Windows.Forms.ImageList(this.components);
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.pictureBoxPhoto = new System.Windows.Forms.PictureBox();
            this.pictureTweetForward = new System.Windows.Forms.PictureBox();
            this.pictureTweetFavourite = new System.Windows.Forms.PictureBox();
            this.pictureTweetReply = new System.Windows.Forms.PictureBox();
            this.lblTweetAccountName = new DevComponents.DotNetBar.LabelX();
            this.lblTweetName = new DevComponents.DotNetBar.LabelX();
            this.pictureBoxFriendReply = new System.Windows.Forms.PictureBox();
            this.pictureBoxFriendLock = new System.Windows.Forms.PictureBox();
            this.pictureTweetDelete = new System.Windows.Forms.PictureBox();
            this.pictureBoxFriendMessage = new System.Windows.Forms.PictureBox();
            this.btnRefreshMain = new System.Windows.Forms.PictureBox();
            this.btnRecentTwitter = new DevComponents.DotNetBar.ButtonItem();
            this.buttonRecentPublic = new DevComponents.DotNetBar.ButtonItem();
            this.btnListsMine = new DevComponents.DotNetBar.ButtonItem();
            this.btnListsAdd = new DevComponents.DotNetBar.ButtonItem();
            this.btnListsSubscribed = new DevComponents.DotNetBar.ButtonItem();
            this.btnListsAddedTo = new DevComponents.DotNetBar.ButtonItem();
            this.btnListsTimeLine = new DevComponents.DotNetBar.ButtonItem();
            this.buttonListSub = new DevComponents.DotNetBar.ButtonItem();
            this.progressBarPost = new System.Windows.Forms.ProgressBar();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ribbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
            this.navigationPaneRecent = new DevComponents.DotNetBar.NavigationPane();
            this.navigationPanePanel12 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.webBrowserRecent = new System.Windows.Forms.WebBrowser();
            this.navigationPanePanel13 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.webBrowserPublicTimeline = new System.Windows.Forms.WebBrowser();
            this.rbnRecent = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonControl1 = new DevComponents.DotNetBar.RibbonControl();
            this.ribbonPanel5 = new DevComponents.DotNetBar.RibbonPanel();
            this.navigationPaneUserProfile = new DevComponents.DotNetBar.NavigationPane();
            this.navigationPanePanel4 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.explorerBar2 = new DevComponents.DotNetBar.ExplorerBar();
            this.explorerBarGroupFriendDetails = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.lblFriendDesc = new DevComponents.DotNetBar.LabelItem();
            this.lblFriendURL = new DevComponents.DotNetBar.ButtonItem();
            this.explorerBarGroupItem2 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.buttonFriendRecent2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnFriendMentions2 = new DevComponents.DotNetBar.ButtonItem();
            this.explorerBarGroupItem3 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.btnFriendMainFollowing = new DevComponents.DotNetBar.ButtonItem();
            this.btnFriendMainFollowers = new DevComponents.DotNetBar.ButtonItem();
            this.explorerBarGroupItem1 = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.lblUsersLists = new DevComponents.DotNetBar.ButtonItem();
            this.lblListMemberships = new DevComponents.DotNetBar.ButtonItem();
            this.lblAddToList = new DevComponents.DotNetBar.ButtonItem();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnFriendFollow = new DevComponents.DotNetBar.ButtonX();
            this.lblFriendProfileFollowers = new DevComponents.DotNetBar.LabelX();
            this.lblFriendProfileLocation = new DevComponents.DotNetBar.LabelX();
            this.lblFriendProfileScreenName = new DevComponents.DotNetBar.LabelX();
            this.pictureFriendProfile = new System.Windows.Forms.PictureBox();
            this.buttonFriendProfile = new DevComponents.DotNetBar.ButtonItem();
            this.navigationPanePanel8 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.webBrowserFriendMentions = new System.Windows.Forms.WebBrowser();
            this.buttonFriendMentions = new DevComponents.DotNetBar.ButtonItem();
            this.navigationPanePanel5 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.webBrowserFriendFollowers = new System.Windows.Forms.WebBrowser();
            this.buttonFriendFollowers = new DevComponents.DotNetBar.ButtonItem();
            this.navigationPanePanel7 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.webBrowserFriendProfile = new System.Windows.Forms.WebBrowser();
            this.buttonFriendTweets = new DevComponents.DotNetBar.ButtonItem();
            this.navigationPanePanel6 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.webBrowserFriendFollowing = new System.Windows.Forms.WebBrowser();
            this.buttonFriendFollowing = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel6 = new DevComponents.DotNetBar.RibbonPanel();
            this.webBrowserMentions = new System.Windows.Forms.WebBrowser();
            this.ribbonPanel8 = new DevComponents.DotNetBar.RibbonPanel();
            this.navigationPaneLists = new DevComponents.DotNetBar.NavigationPane();
            this.navigationPanePanel16 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.webBrowserListsMine = new System.Windows.Forms.WebBrowser();
            this.navigationPanePanel17 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.webBrowserListsSubscribed = new System.Windows.Forms.WebBrowser();
            this.navigationPanePanel18 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.webBrowserListsAddedTo = new System.Windows.Forms.WebBrowser();
            this.navigationPanePanel19 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.webBrowserListTimeline = new System.Windows.Forms.WebBrowser();
            this.ribbonPanel3 = new DevComponents.DotNetBar.RibbonPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxTweet = new System.Windows.Forms.PictureBox();
            this.ribbonPanel7 = new DevComponents.DotNetBar.RibbonPanel();
            this.navigationPane1 = new DevComponents.DotNetBar.NavigationPane();
            this.navigationPanePanel14 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.webBrowserMessagesInbox = new System.Windows.Forms.WebBrowser();
            this.buttonMessagesInbox = new DevComponents.DotNetBar.ButtonItem();
            this.navigationPanePanel15 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.webBrowserMessagesSent = new System.Windows.Forms.WebBrowser();
            this.buttonMessagesSent = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel4 = new DevComponents.DotNetBar.RibbonPanel();
            this.navigationPaneSearch = new DevComponents.DotNetBar.NavigationPane();
            this.navigationPanePanel10 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.explorerBar1 = new DevComponents.DotNetBar.ExplorerBar();
            this.explorerBarGroupUser = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.textBoxSearchUser = new DevComponents.DotNetBar.TextBoxItem();
            this.buttonSearchUserGo = new DevComponents.DotNetBar.ButtonItem();
            this.explorerBarGroupTrends = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.buttonSearchTrendsCurrent = new DevComponents.DotNetBar.ButtonItem();
            this.buttonSearchTrendsWeekly = new DevComponents.DotNetBar.ButtonItem();
            this.explorerBarGroupHashTags = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.textBoxSearchHashTag = new DevComponents.DotNetBar.TextBoxItem();
            this.buttonSearchByTag = new DevComponents.DotNetBar.ButtonItem();
            this.buttonSearchHome = new DevComponents.DotNetBar.ButtonItem();
            this.navigationPanePanel11 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.webBrowserSearchResults = new System.Windows.Forms.WebBrowser();
            this.buttonSearchResults = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel2 = new DevComponents.DotNetBar.RibbonPanel();
            this.navigationPaneProfile = new DevComponents.DotNetBar.NavigationPane();
            this.navigationPanePanel1 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.webBrowserMyProfile = new System.Windows.Forms.WebBrowser();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblMyProfileScreenName = new DevComponents.DotNetBar.LabelX();
            this.lblMyProfileFollowers = new DevComponents.DotNetBar.LabelX();
            this.lblMyProfileLocation = new DevComponents.DotNetBar.LabelX();
            this.lblMyProfileName = new DevComponents.DotNetBar.LabelX();
            this.pictureMyProfile = new System.Windows.Forms.PictureBox();
            this.buttonMyProfile = new DevComponents.DotNetBar.ButtonItem();
            this.navigationPanePanel2 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.webBrowserMyFollowing = new System.Windows.Forms.WebBrowser();
            this.buttonUserFollowing = new DevComponents.DotNetBar.ButtonItem();
            this.navigationPanePanel3 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.webBrowserMyFollowers = new System.Windows.Forms.WebBrowser();
            this.buttonUserFollowers = new DevComponents.DotNetBar.ButtonItem();
            this.navigationPanePanel9 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.webBrowserMyProfileFavourites = new System.Windows.Forms.WebBrowser();
            this.buttonMyProfileFavourites = new DevComponents.DotNetBar.ButtonItem();
            this.rbnMentions = new DevComponents.DotNetBar.RibbonTabItem();
            this.rbnDirectMessages = new DevComponents.DotNetBar.RibbonTabItem();
            this.rbnProfile = new DevComponents.DotNetBar.RibbonTabItem();
            this.rbnTrends = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonLists = new DevComponents.DotNetBar.RibbonTabItem();
            this.rbnTweet = new DevComponents.DotNetBar.RibbonTabItem();
            this.rbnUserProfile = new DevComponents.DotNetBar.RibbonTabItem();
            this.timerAutoHide = new System.Windows.Forms.Timer(this.components);
            this.txtCharsLeft = new DevComponents.DotNetBar.LabelX();
            this.notificationAlert = new DevComponents.DotNetBar.BalloonTip();
            this.buttonMyProfileRTToMe = new DevComponents.DotNetBar.ButtonItem();
            this.navigationPanePanel20 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.webBrowserReTweetsToMe = new System.Windows.Forms.WebBrowser();
            this.buttonMyProfileRTOfMe = new DevComponents.DotNetBar.ButtonItem();
            this.navigationPanePanel21 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.buttonMyProfileRTByMe = new DevComponents.DotNetBar.ButtonItem();
            this.navigationPanePanel22 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.webBrowserReTweetsOfMe = new System.Windows.Forms.WebBrowser();
            this.webBrowserReTweetsByMe = new System.Windows.Forms.WebBrowser();
            this.pictureTweetLocation = new System.Windows.Forms.PictureBox();
            this.labelTweetLocation = new System.Windows.Forms.Label();
            this.labelTweetImage = new System.Windows.Forms.Label();
            this.contextMenuNotify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAppTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMainClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMyAccountImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTweetForward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTweetFavourite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTweetReply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFriendReply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFriendLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTweetDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFriendMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefreshMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.ribbonPanel1.SuspendLayout();
            this.navigationPaneRecent.SuspendLayout();
            this.navigationPanePanel12.SuspendLayout();
            this.navigationPanePanel13.SuspendLayout();
            this.ribbonControl1.SuspendLayout();
            this.ribbonPanel5.SuspendLayout();
            this.navigationPaneUserProfile.SuspendLayout();
            this.navigationPanePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar2)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFriendProfile)).BeginInit();
            this.navigationPanePanel8.SuspendLayout();
            this.navigationPanePanel5.SuspendLayout();
            this.navigationPanePanel7.SuspendLayout();
            this.navigationPanePanel6.SuspendLayout();
            this.ribbonPanel6.SuspendLayout();
            this.ribbonPanel8.SuspendLayout();
            this.navigationPaneLists.SuspendLayout();
            this.navigationPanePanel16.SuspendLayout();
            this.navigationPanePanel17.SuspendLayout();
            this.navigationPanePanel18.SuspendLayout();
            this.navigationPanePanel19.SuspendLayout();
            this.ribbonPanel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTweet)).BeginInit();
            this.ribbonPanel7.SuspendLayout();
            this.navigationPane1.SuspendLayout();
            this.navigationPanePanel14.SuspendLayout();
            this.navigationPanePanel15.SuspendLayout();
            this.ribbonPanel4.SuspendLayout();
            this.navigationPaneSearch.SuspendLayout();
            this.navigationPanePanel10.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar1)).BeginInit();
            this.navigationPanePanel11.SuspendLayout();
            this.ribbonPanel2.SuspendLayout();
            this.navigationPaneProfile.SuspendLayout();
            this.navigationPanePanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMyProfile)).BeginInit();
            this.navigationPanePanel2.SuspendLayout();
            this.navigationPanePanel3.SuspendLayout();
            this.navigationPanePanel9.SuspendLayout();
            this.navigationPanePanel20.SuspendLayout();
            this.navigationPanePanel21.SuspendLayout();
            this.navigationPanePanel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTweetLocation)).BeginInit();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuNotify;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Fenrovio";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuNotify
            // 
            this.contextMenuNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showFenrovioToolStripMenuItem,
            this.toolStripSeparator3,
            this.updateTweetsToolStripMenuItem,
            this.minimiseToolStripMenuItem,
            this.aPIUsageToolStripMenuItem,
            this.toolStripSeparator1,
            this.preferencesToolStripMenuItem,
            this.checkForUpdatesToolStripMenuItem,
            this.toolStripMenuItemWebsite,
            this.aboutFenrovioToolStripMenuItem,
            this.toolStripSeparator2,
            this.signOutToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuNotify.Name = "contextMenuNotify";
            this.contextMenuNotify.Size = new System.Drawing.Size(177, 242);
            // 
            // showFenrovioToolStripMenuItem
            // 
            this.showFenrovioToolStripMenuItem.Name = "showFenrovioToolStripMenuItem";
            this.showFenrovioToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.showFenrovioToolStripMenuItem.Text = "Show Fenrovio";
            this.showFenrovioToolStripMenuItem.Click += new System.EventHandler(this.showFenrovioToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(173, 6);
            // 
            // updateTweetsToolStripMenuItem
            // 
            this.updateTweetsToolStripMenuItem.Name = "updateTweetsToolStripMenuItem";
            this.updateTweetsToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.updateTweetsToolStripMenuItem.Text = "Update Tweets";
            this.updateTweetsToolStripMenuItem.Click += new System.EventHandler(this.updateTweetsToolStripMenuItem_Click);
            // 
            // minimiseToolStripMenuItem
            // 
            this.minimiseToolStripMenuItem.Name = "minimiseToolStripMenuItem";
            this.minimiseToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.minimiseToolStripMenuItem.Text = "Minimise";
            this.minimiseToolStripMenuItem.Click += new System.EventHandler(this.minimiseToolStripMenuItem_Click);
            // 
            // aPIUsageToolStripMenuItem
            // 
            this.aPIUsageToolStripMenuItem.Name = "aPIUsageToolStripMenuItem";
            this.aPIUsageToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.aPIUsageToolStripMenuItem.Text = "API Usage";
            this.aPIUsageToolStripMenuItem.Click += new System.EventHandler(this.aPIUsageToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(173, 6);
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.preferencesToolStripMenuItem.Text = "Preferences";
            this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.preferencesToolStripMenuItem_Click);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for Updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // toolStripMenuItemWebsite
            // 
            this.toolStripMenuItemWebsite.Name = "toolStripMenuItemWebsite";
            this.toolStripMenuItemWebsite.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItemWebsite.Text = "Fenrovio Website";
            this.toolStripMenuItemWebsite.Click += new System.EventHandler(this.toolStripMenuItemWebsite_Click);
            // 
            // aboutFenrovioToolStripMenuItem
            // 
            this.aboutFenrovioToolStripMenuItem.Name = "aboutFenrovioToolStripMenuItem";
            this.aboutFenrovioToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.aboutFenrovioToolStripMenuItem.Text = "About Fenrovio";
            this.aboutFenrovioToolStripMenuItem.Click += new System.EventHandler(this.aboutFenrovioToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(173, 6);
            // 
            // signOutToolStripMenuItem
            // 
            this.signOutToolStripMenuItem.Name = "signOutToolStripMenuItem";
            this.signOutToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.signOutToolStripMenuItem.Text = "Sign out";
            this.signOutToolStripMenuItem.Click += new System.EventHandler(this.signOutToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // webBrowserTweet
            // 
            this.webBrowserTweet.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserTweet.Location = new System.Drawing.Point(1, 76);
            this.webBrowserTweet.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserTweet.Name = "webBrowserTweet";
            this.webBrowserTweet.ScriptErrorsSuppressed = true;
            this.webBrowserTweet.Size = new System.Drawing.Size(287, 310);
            this.webBrowserTweet.TabIndex = 1;
            this.webBrowserTweet.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            // 
            // textMessage
            // 
            this.textMessage.AcceptsReturn = true;
            this.textMessage.Location = new System.Drawing.Point(5, 455);
            this.textMessage.Multiline = true;
            this.textMessage.Name = "textMessage";
            this.textMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textMessage.Size = new System.Drawing.Size(246, 59);
            this.superTooltip1.SetSuperTooltip(this.textMessage, new DevComponents.DotNetBar.SuperTooltipInfo("Post a new Tweet", "", "Enter your new message to post to Twitter her.  Click on >> or hit the Enter key" +
                    " to post.", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.textMessage.TabIndex = 3;
            this.textMessage.TextChanged += new System.EventHandler(this.textMessage_TextChanged);
            this.textMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textMessage_KeyDown);
            this.textMessage.MouseEnter += new System.EventHandler(this.frmMain_MouseEnter);
            // 
            // btnPost
            // 
            this.btnPost.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPost.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPost.Location = new System.Drawing.Point(257, 491);
            this.btnPost.Name = "btnPost";
            this.btnPost.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnPost.Size = new System.Drawing.Size(34, 23);
            this.btnPost.TabIndex = 4;
            this.btnPost.Text = ">>";
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.contextUser,
            this.contextForward});
            this.contextMenuBar1.Location = new System.Drawing.Point(95, 457);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(139, 25);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.contextMenuBar1.TabIndex = 9;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // contextUser
            // 
            this.contextUser.AutoExpandOnClick = true;
            this.contextUser.ImagePaddingHorizontal = 8;
            this.contextUser.Name = "contextUser";
            this.contextUser.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnUpdate,
            this.btnViewProfile,
            this.btnViewRate,
            this.buttonTwitterVisitProfile,
            this.buttonGoToUser,
            this.btnMinimise,
            this.buttonMainPreferences,
            this.btnSignOut,
            this.buttonMainExit});
            this.contextUser.Text = "User";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
            this.btnUpdate.ImagePaddingHorizontal = 8;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Text = "Update Tweets";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnViewProfile
            // 
            this.btnViewProfile.Image = ((System.Drawing.Image)(resources.GetObject("btnViewProfile.Image")));
            this.btnViewProfile.ImagePaddingHorizontal = 8;
            this.btnViewProfile.Name = "btnViewProfile";
            this.btnViewProfile.Text = "View my profile";
            this.btnViewProfile.Click += new System.EventHandler(this.btnViewProfile_Click);
            // 
            // btnViewRate
            // 
            this.btnViewRate.ImagePaddingHorizontal = 8;
            this.btnViewRate.Name = "btnViewRate";
            this.btnViewRate.Text = "View API Status";
            this.btnViewRate.Click += new System.EventHandler(this.btnViewRate_Click);
            // 
            // buttonTwitterVisitProfile
            // 
            this.buttonTwitterVisitProfile.BeginGroup = true;
            this.buttonTwitterVisitProfile.ImagePaddingHorizontal = 8;
            this.buttonTwitterVisitProfile.Name = "buttonTwitterVisitProfile";
            this.buttonTwitterVisitProfile.Text = "Visit my profile on Twitter";
            this.buttonTwitterVisitProfile.Click += new System.EventHandler(this.buttonTwitterVisitProfile_Click);
            // 
            // buttonGoToUser
            // 
            this.buttonGoToUser.ImagePaddingHorizontal = 8;
            this.buttonGoToUser.Name = "buttonGoToUser";
            this.buttonGoToUser.Text = "Go to a user";
            this.buttonGoToUser.Click += new System.EventHandler(this.buttonGoToUser_Click);
            // 
            // btnMinimise
            // 
            this.btnMinimise.BeginGroup = true;
            this.btnMinimise.ImagePaddingHorizontal = 8;
            this.btnMinimise.Name = "btnMinimise";
            this.btnMinimise.Text = "Minimise";
            this.btnMinimise.Click += new System.EventHandler(this.btnMinimise_Click);
            // 
            // buttonMainPreferences
            // 
            this.buttonMainPreferences.Image = ((System.Drawing.Image)(resources.GetObject("buttonMainPreferences.Image")));
            this.buttonMainPreferences.ImagePaddingHorizontal = 8;
            this.buttonMainPreferences.Name = "buttonMainPreferences";
            this.buttonMainPreferences.Text = "Preferences";
            this.buttonMainPreferences.Click += new System.EventHandler(this.buttonMainPreferences_Click);
            // 
            // btnSignOut
            // 
            this.btnSignOut.BeginGroup = true;
            this.btnSignOut.ImagePaddingHorizontal = 8;
            this.btnSignOut.Name = "btnSignOut";
            this.btnSignOut.Text = "Sign out";
            this.btnSignOut.Click += new System.EventHandler(this.btnSignOut_Click);
            // 
            // buttonMainExit
            // 
            this.buttonMainExit.BeginGroup = true;
            this.buttonMainExit.ImagePaddingHorizontal = 8;
            this.buttonMainExit.Name = "buttonMainExit";
            this.buttonMainExit.Text = "Exit Fenrovio";
            this.buttonMainExit.Click += new System.EventHandler(this.buttonMainExit_Click);
            // 
            // contextForward
            // 
            this.contextForward.AutoExpandOnClick = true;
            this.contextForward.ImagePaddingHorizontal = 8;
            this.contextForward.Name = "contextForward";
            this.contextForward.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonForwardReTweet,
            this.buttonForwardLink,
            this.buttonForwardEmail});
            this.contextForward.Text = "Forward";
            // 
            // buttonForwardReTweet
            // 
            this.buttonForwardReTweet.ImagePaddingHorizontal = 8;
            this.buttonForwardReTweet.Name = "buttonForwardReTweet";
            this.buttonForwardReTweet.Text = "ReTweet";
            this.buttonForwardReTweet.Click += new System.EventHandler(this.buttonForwardReTweet_Click);
            // 
            // buttonForwardLink
            // 
            this.buttonForwardLink.ImagePaddingHorizontal = 8;
            this.buttonForwardLink.Name = "buttonForwardLink";
            this.buttonForwardLink.Text = "Post a link to this Tweet";
            this.buttonForwardLink.Click += new System.EventHandler(this.buttonForwardLink_Click);
            // 
            // buttonForwardEmail
            // 
            this.buttonForwardEmail.ImagePaddingHorizontal = 8;
            this.buttonForwardEmail.Name = "buttonForwardEmail";
            this.buttonForwardEmail.Text = "E-mail a link to this Tweet";
            this.buttonForwardEmail.Click += new System.EventHandler(this.buttonForwardEmail_Click);
            // 
            // pictureBoxAppTitle
            // 
            this.pictureBoxAppTitle.BackColor = System.Drawing.Color.Transparent;
            this.contextMenuBar1.SetContextMenuEx(this.pictureBoxAppTitle, this.contextUser);
            this.pictureBoxAppTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxAppTitle.Image = global::Fenrovio.Properties.Resources.toplogo;
            this.pictureBoxAppTitle.Location = new System.Drawing.Point(4, -6);
            this.pictureBoxAppTitle.Name = "pictureBoxAppTitle";
            this.pictureBoxAppTitle.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.pictureBoxAppTitle.Size = new System.Drawing.Size(77, 32);
            this.pictureBoxAppTitle.TabIndex = 7;
            this.pictureBoxAppTitle.TabStop = false;
            this.pictureBoxAppTitle.Click += new System.EventHandler(this.pictureBoxAppTitle_Click);
            // 
            // btnMainClose
            // 
            this.btnMainClose.BackColor = System.Drawing.Color.Transparent;
            this.contextMenuBar1.SetContextMenuEx(this.btnMainClose, this.contextUser);
            this.btnMainClose.Image = global::Fenrovio.Properties.Resources.close1;
            this.btnMainClose.Location = new System.Drawing.Point(278, 4);
            this.btnMainClose.Name = "btnMainClose";
            this.btnMainClose.Size = new System.Drawing.Size(20, 20);
            this.superTooltip1.SetSuperTooltip(this.btnMainClose, new DevComponents.DotNetBar.SuperTooltipInfo("Close", "", "Minimise Fenrovio to the System Tray", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.btnMainClose.TabIndex = 10;
            this.btnMainClose.TabStop = false;
            this.btnMainClose.MouseLeave += new System.EventHandler(this.btnMainClose_MouseLeave);
            this.btnMainClose.Click += new System.EventHandler(this.btnMainClose_Click);
            this.btnMainClose.MouseEnter += new System.EventHandler(this.btnMainClose_MouseEnter);
            // 
            // pictureMyAccountImage
            // 
            this.pictureMyAccountImage.BackColor = System.Drawing.Color.Transparent;
            this.contextMenuBar1.SetContextMenuEx(this.pictureMyAccountImage, this.contextUser);
            this.pictureMyAccountImage.Location = new System.Drawing.Point(259, 6);
            this.pictureMyAccountImage.Name = "pictureMyAccountImage";
            this.pictureMyAccountImage.Size = new System.Drawing.Size(17, 17);
            this.pictureMyAccountImage.TabIndex = 9;
            this.pictureMyAccountImage.TabStop = false;
            this.pictureMyAccountImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblMyAccountName_MouseDown);
            // 
            // lblMyAccountName
            // 
            this.lblMyAccountName.BackColor = System.Drawing.Color.Transparent;
            this.contextMenuBar1.SetContextMenuEx(this.lblMyAccountName, this.contextUser);
            this.lblMyAccountName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMyAccountName.ForeColor = System.Drawing.Color.White;
            this.lblMyAccountName.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMyAccountName.Location = new System.Drawing.Point(89, 6);
            this.lblMyAccountName.Margin = new System.Windows.Forms.Padding(0);
            this.lblMyAccountName.Name = "lblMyAccountName";
            this.lblMyAccountName.Size = new System.Drawing.Size(166, 17);
            this.lblMyAccountName.TabIndex = 8;
            this.lblMyAccountName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblMyAccountName.Click += new System.EventHandler(this.lblMyAccountName_Click_1);
            this.lblMyAccountName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblMyAccountName_MouseDown);
            // 
            // imageListNotify
            // 
            this.imageListNotify.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListNotify.ImageStream")));
            this.imageListNotify.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListNotify.Images.SetKeyName(0, "messages.ico");
            this.imageListNotify.Images.SetKeyName(1, "message_ok.ico");
            this.imageListNotify.Images.SetKeyName(2, "message_error.ico");
            this.imageListNotify.Images.SetKeyName(3, "message_warning.ico");
            // 
            // superTooltip1
            // 
            this.superTooltip1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 
            // pictureBoxPhoto
            // 
            this.pictureBoxPhoto.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPhoto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPhoto.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPhoto.Image")));
            this.pictureBoxPhoto.Location = new System.Drawing.Point(275, 474);
            this.pictureBoxPhoto.Name = "pictureBoxPhoto";
            this.pictureBoxPhoto.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.superTooltip1.SetSuperTooltip(this.pictureBoxPhoto, new DevComponents.DotNetBar.SuperTooltipInfo("Post a Photo", "", "Select a photo from your computer to upload to your favourite provider", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.pictureBoxPhoto.TabIndex = 11;
            this.pictureBoxPhoto.TabStop = false;
            this.pictureBoxPhoto.Click += new System.EventHandler(this.pictureBoxPhoto_Click);
            // 
            // pictureTweetForward
            // 
            this.pictureTweetForward.BackColor = System.Drawing.Color.Transparent;
            this.pictureTweetForward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureTweetForward.Image = global::Fenrovio.Properties.Resources.mail_forward;
            this.pictureTweetForward.Location = new System.Drawing.Point(113, 52);
            this.pictureTweetForward.Name = "pictureTweetForward";
            this.pictureTweetForward.Size = new System.Drawing.Size(16, 16);
            this.pictureTweetForward.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.superTooltip1.SetSuperTooltip(this.pictureTweetForward, new DevComponents.DotNetBar.SuperTooltipInfo("Forward", "", "Re-Tweet (RT) or forward this message", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.pictureTweetForward.TabIndex = 7;
            this.pictureTweetForward.TabStop = false;
            this.pictureTweetForward.Click += new System.EventHandler(this.pictureTweetForward_Click);
            // 
            // pictureTweetFavourite
            // 
            this.pictureTweetFavourite.BackColor = System.Drawing.Color.Transparent;
            this.pictureTweetFavourite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureTweetFavourite.Image = global::Fenrovio.Properties.Resources.star_grey;
            this.pictureTweetFavourite.Location = new System.Drawing.Point(91, 52);
            this.pictureTweetFavourite.Name = "pictureTweetFavourite";
            this.pictureTweetFavourite.Size = new System.Drawing.Size(16, 16);
            this.pictureTweetFavourite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.superTooltip1.SetSuperTooltip(this.pictureTweetFavourite, new DevComponents.DotNetBar.SuperTooltipInfo("Favourites", "", "Favourite or un-favourite this Tweet", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.pictureTweetFavourite.TabIndex = 6;
            this.pictureTweetFavourite.TabStop = false;
            this.pictureTweetFavourite.Click += new System.EventHandler(this.pictureTweetFavourite_Click);
            // 
            // pictureTweetReply
            // 
            this.pictureTweetReply.BackColor = System.Drawing.Color.Transparent;
            this.pictureTweetReply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureTweetReply.Image = global::Fenrovio.Properties.Resources.undo;
            this.pictureTweetReply.Location = new System.Drawing.Point(69, 52);
            this.pictureTweetReply.Name = "pictureTweetReply";
            this.pictureTweetReply.Size = new System.Drawing.Size(16, 16);
            this.pictureTweetReply.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.superTooltip1.SetSuperTooltip(this.pictureTweetReply, new DevComponents.DotNetBar.SuperTooltipInfo("Reply", "", "Reply to this Tweet", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.pictureTweetReply.TabIndex = 5;
            this.pictureTweetReply.TabStop = false;
            this.pictureTweetReply.Click += new System.EventHandler(this.pictureTweetReply_Click);
            // 
            // lblTweetAccountName
            // 
            this.lblTweetAccountName.BackColor = System.Drawing.Color.Transparent;
            this.lblTweetAccountName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTweetAccountName.ForeColor = System.Drawing.Color.SlateGray;
            this.lblTweetAccountName.Location = new System.Drawing.Point(69, 27);
            this.lblTweetAccountName.Name = "lblTweetAccountName";
            this.lblTweetAccountName.Size = new System.Drawing.Size(190, 17);
            this.superTooltip1.SetSuperTooltip(this.lblTweetAccountName, new DevComponents.DotNetBar.SuperTooltipInfo("Profile", "", "Click here to view this user\'s profile", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.lblTweetAccountName.TabIndex = 4;
            this.lblTweetAccountName.Click += new System.EventHandler(this.lblTweetAccountName_Click);
            // 
            // lblTweetName
            // 
            this.lblTweetName.BackColor = System.Drawing.Color.Transparent;
            this.lblTweetName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTweetName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTweetName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTweetName.Location = new System.Drawing.Point(69, 7);
            this.lblTweetName.Name = "lblTweetName";
            this.lblTweetName.Size = new System.Drawing.Size(190, 23);
            this.superTooltip1.SetSuperTooltip(this.lblTweetName, new DevComponents.DotNetBar.SuperTooltipInfo("Profile", "", "Click here to view this user\'s profile", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.lblTweetName.TabIndex = 3;
            this.lblTweetName.Click += new System.EventHandler(this.lblTweetName_Click);
            // 
            // pictureBoxFriendReply
            // 
            this.pictureBoxFriendReply.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxFriendReply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxFriendReply.Image = global::Fenrovio.Properties.Resources.undo;
            this.pictureBoxFriendReply.Location = new System.Drawing.Point(269, 52);
            this.pictureBoxFriendReply.Name = "pictureBoxFriendReply";
            this.pictureBoxFriendReply.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxFriendReply.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.superTooltip1.SetSuperTooltip(this.pictureBoxFriendReply, new DevComponents.DotNetBar.SuperTooltipInfo("Reply", "", "Send a reply to this user", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.pictureBoxFriendReply.TabIndex = 9;
            this.pictureBoxFriendReply.TabStop = false;
            this.pictureBoxFriendReply.Click += new System.EventHandler(this.pictureBoxFriendReply_Click);
            // 
            // pictureBoxFriendLock
            // 
            this.pictureBoxFriendLock.Image = global::Fenrovio.Properties.Resources._lock;
            this.pictureBoxFriendLock.Location = new System.Drawing.Point(270, 7);
            this.pictureBoxFriendLock.Name = "pictureBoxFriendLock";
            this.pictureBoxFriendLock.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxFriendLock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.superTooltip1.SetSuperTooltip(this.pictureBoxFriendLock, new DevComponents.DotNetBar.SuperTooltipInfo("Protected Updates", "", "The user has protected their updates. They will have to accept any friendship r" +
                    "equest to allow you to see their updates", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.pictureBoxFriendLock.TabIndex = 8;
            this.pictureBoxFriendLock.TabStop = false;
            // 
            // pictureTweetDelete
            // 
            this.pictureTweetDelete.BackColor = System.Drawing.Color.Transparent;
            this.pictureTweetDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureTweetDelete.Image = global::Fenrovio.Properties.Resources.garbage_empty;
            this.pictureTweetDelete.Location = new System.Drawing.Point(135, 52);
            this.pictureTweetDelete.Name = "pictureTweetDelete";
            this.pictureTweetDelete.Size = new System.Drawing.Size(16, 16);
            this.pictureTweetDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.superTooltip1.SetSuperTooltip(this.pictureTweetDelete, new DevComponents.DotNetBar.SuperTooltipInfo("Delete", "", "Delete this tweet", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.pictureTweetDelete.TabIndex = 8;
            this.pictureTweetDelete.TabStop = false;
            this.pictureTweetDelete.Visible = false;
            this.pictureTweetDelete.Click += new System.EventHandler(this.pictureTweetDelete_Click);
            // 
            // pictureBoxFriendMessage
            // 
            this.pictureBoxFriendMessage.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxFriendMessage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxFriendMessage.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFriendMessage.Image")));
            this.pictureBoxFriendMessage.Location = new System.Drawing.Point(247, 52);
            this.pictureBoxFriendMessage.Name = "pictureBoxFriendMessage";
            this.pictureBoxFriendMessage.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxFriendMessage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.superTooltip1.SetSuperTooltip(this.pictureBoxFriendMessage, new DevComponents.DotNetBar.SuperTooltipInfo("Send a private message", "", "Sent a direct message to this user", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.pictureBoxFriendMessage.TabIndex = 10;
            this.pictureBoxFriendMessage.TabStop = false;
            this.pictureBoxFriendMessage.Click += new System.EventHandler(this.pictureBoxFriendMessage_Click);
            // 
            // btnRefreshMain
            // 
            this.btnRefreshMain.BackColor = System.Drawing.Color.Transparent;
            this.btnRefreshMain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefreshMain.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshMain.Image")));
            this.btnRefreshMain.Location = new System.Drawing.Point(256, 474);
            this.btnRefreshMain.Name = "btnRefreshMain";
            this.btnRefreshMain.Size = new System.Drawing.Size(16, 16);
            this.btnRefreshMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.superTooltip1.SetSuperTooltip(this.btnRefreshMain, new DevComponents.DotNetBar.SuperTooltipInfo("Post a Photo", "", "Select a photo from your computer to upload to your favourite provider", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.btnRefreshMain.TabIndex = 14;
            this.btnRefreshMain.TabStop = false;
            this.btnRefreshMain.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnRecentTwitter
            // 
            this.btnRecentTwitter.Checked = true;
            this.btnRecentTwitter.Image = ((System.Drawing.Image)(resources.GetObject("btnRecentTwitter.Image")));
            this.btnRecentTwitter.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnRecentTwitter.ImagePaddingHorizontal = 8;
            this.btnRecentTwitter.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnRecentTwitter.ImageSmall")));
            this.btnRecentTwitter.Name = "btnRecentTwitter";
            this.btnRecentTwitter.OptionGroup = "navBar";
            this.superTooltip1.SetSuperTooltip(this.btnRecentTwitter, new DevComponents.DotNetBar.SuperTooltipInfo("Home timeline", "", "View the latest tweets from people you follow", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.btnRecentTwitter.Text = "Recent Tweets";
            this.btnRecentTwitter.Click += new System.EventHandler(this.btnRecentTwitter_Click);
            // 
            // buttonRecentPublic
            // 
            this.buttonRecentPublic.Image = ((System.Drawing.Image)(resources.GetObject("buttonRecentPublic.Image")));
            this.buttonRecentPublic.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonRecentPublic.ImagePaddingHorizontal = 8;
            this.buttonRecentPublic.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonRecentPublic.ImageSmall")));
            this.buttonRecentPublic.Name = "buttonRecentPublic";
            this.buttonRecentPublic.OptionGroup = "navBar";
            this.superTooltip1.SetSuperTooltip(this.buttonRecentPublic, new DevComponents.DotNetBar.SuperTooltipInfo("Public timeline", "", "View the latest tweets from everyone on Twitter", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.buttonRecentPublic.Text = "Public Timeline";
            this.buttonRecentPublic.Click += new System.EventHandler(this.buttonRecentPublic_Click);
            // 
            // btnListsMine
            // 
            this.btnListsMine.Checked = true;
            this.btnListsMine.Image = ((System.Drawing.Image)(resources.GetObject("btnListsMine.Image")));
            this.btnListsMine.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnListsMine.ImagePaddingHorizontal = 8;
            this.btnListsMine.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnListsMine.ImageSmall")));
            this.btnListsMine.Name = "btnListsMine";
            this.btnListsMine.OptionGroup = "navBar";
            this.btnListsMine.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnListsAdd});
            this.superTooltip1.SetSuperTooltip(this.btnListsMine, new DevComponents.DotNetBar.SuperTooltipInfo("My lists", "", "Lists I have created", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.btnListsMine.Text = "User\'s Lists";
            this.btnListsMine.Click += new System.EventHandler(this.ribbonLists_Click);
            // 
            // btnListsAdd
            // 
            this.btnListsAdd.ImagePaddingHorizontal = 8;
            this.btnListsAdd.Name = "btnListsAdd";
            this.btnListsAdd.Text = "Create a new list";
            this.btnListsAdd.Click += new System.EventHandler(this.btnListsAdd_Click);
            // 
            // btnListsSubscribed
            // 
            this.btnListsSubscribed.Image = ((System.Drawing.Image)(resources.GetObject("btnListsSubscribed.Image")));
            this.btnListsSubscribed.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnListsSubscribed.ImagePaddingHorizontal = 8;
            this.btnListsSubscribed.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnListsSubscribed.ImageSmall")));
            this.btnListsSubscribed.Name = "btnListsSubscribed";
            this.btnListsSubscribed.OptionGroup = "navBar";
            this.superTooltip1.SetSuperTooltip(this.btnListsSubscribed, new DevComponents.DotNetBar.SuperTooltipInfo("Subscribed to", "", "Lists I have subscribed to", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.btnListsSubscribed.Text = "Subscribed To";
            this.btnListsSubscribed.Click += new System.EventHandler(this.btnListsSubscribed_Click);
            // 
            // btnListsAddedTo
            // 
            this.btnListsAddedTo.Image = ((System.Drawing.Image)(resources.GetObject("btnListsAddedTo.Image")));
            this.btnListsAddedTo.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnListsAddedTo.ImagePaddingHorizontal = 8;
            this.btnListsAddedTo.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnListsAddedTo.ImageSmall")));
            this.btnListsAddedTo.Name = "btnListsAddedTo";
            this.btnListsAddedTo.OptionGroup = "navBar";
            this.superTooltip1.SetSuperTooltip(this.btnListsAddedTo, new DevComponents.DotNetBar.SuperTooltipInfo("Added to", "", "Lists I have been added to", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.btnListsAddedTo.Text = "Added to";
            this.btnListsAddedTo.Click += new System.EventHandler(this.btnListsAddedTo_Click);
            // 
            // btnListsTimeLine
            // 
            this.btnListsTimeLine.Image = ((System.Drawing.Image)(resources.GetObject("btnListsTimeLine.Image")));
            this.btnListsTimeLine.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnListsTimeLine.ImagePaddingHorizontal = 8;
            this.btnListsTimeLine.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnListsTimeLine.ImageSmall")));
            this.btnListsTimeLine.Name = "btnListsTimeLine";
            this.btnListsTimeLine.OptionGroup = "navBar";
            this.btnListsTimeLine.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonListSub});
            this.superTooltip1.SetSuperTooltip(this.btnListsTimeLine, new DevComponents.DotNetBar.SuperTooltipInfo("List timeline", "", "View the timeline of a list", null, null, DevComponents.DotNetBar.eTooltipColor.Yellow));
            this.btnListsTimeLine.Text = "Timeline";
            // 
            // buttonListSub
            // 
            this.buttonListSub.ImagePaddingHorizontal = 8;
            this.buttonListSub.Name = "buttonListSub";
            this.buttonListSub.Text = "Subscribe to this list";
            this.buttonListSub.Click += new System.EventHandler(this.buttonListSub_Click);
            // 
            // progressBarPost
            // 
            this.progressBarPost.Location = new System.Drawing.Point(5, 433);
            this.progressBarPost.Name = "progressBarPost";
            this.progressBarPost.Size = new System.Drawing.Size(259, 15);
            this.progressBarPost.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBarPost.TabIndex = 10;
            this.progressBarPost.Visible = false;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 180000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(2, 432);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(292, 50);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseEnter += new System.EventHandler(this.frmMain_MouseEnter);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::Fenrovio.Properties.Resources.title;
            this.panel2.Controls.Add(this.btnMainClose);
            this.panel2.Controls.Add(this.pictureMyAccountImage);
            this.panel2.Controls.Add(this.lblMyAccountName);
            this.panel2.Controls.Add(this.pictureBoxAppTitle);
            this.panel2.Location = new System.Drawing.Point(-4, -2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(308, 27);
            this.panel2.TabIndex = 8;
            this.panel2.MouseEnter += new System.EventHandler(this.frmMain_MouseEnter);
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel1.Controls.Add(this.navigationPaneRecent);
            this.ribbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel1.Location = new System.Drawing.Point(0, 63);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel1.Size = new System.Drawing.Size(294, 386);
            this.ribbonPanel1.TabIndex = 1;
            // 
            // navigationPaneRecent
            // 
            this.navigationPaneRecent.ConfigureAddRemoveVisible = false;
            this.navigationPaneRecent.ConfigureItemVisible = false;
            this.navigationPaneRecent.ConfigureNavOptionsVisible = false;
            this.navigationPaneRecent.ConfigureShowHideVisible = false;
            this.navigationPaneRecent.Controls.Add(this.navigationPanePanel12);
            this.navigationPaneRecent.Controls.Add(this.navigationPanePanel13);
            this.navigationPaneRecent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPaneRecent.ItemPaddingBottom = 2;
            this.navigationPaneRecent.ItemPaddingTop = 2;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
