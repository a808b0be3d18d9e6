/*
 * Main window of a Twitter desktop client. It fetches mentions and the public timeline through
 * TweetSharp's fluent requests as XML, turns each status into HTML by filling a per-tweet
 * template, and writes the result into embedded WebBrowser controls. A ribbon click starts a
 * foreground STA thread that marshals the whole update back onto the form's thread with Invoke,
 * because the update touches controls. Per-view page counters grow when the page script asks for
 * more and reset to 1 on a fresh load. Newest-seen status ids are kept in application settings so
 * that unseen tweets can be shown in bold and the ribbon icon flagged.
 */
using System;
using System.Web;
using System.Xml;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using DevComponents.DotNetBar;

using Dimebrain.TweetSharp;
using Dimebrain.TweetSharp.Core.Web.Query;
using Dimebrain.TweetSharp.Fluent;
using Dimebrain.TweetSharp.Fluent.Services;
using Dimebrain.TweetSharp.Model;

namespace Fenrovio
{
    public partial class frmMain : Form
    {
        #region declarations
        /// <summary>
        /// Holds an RSA public key (modulus and exponent) and two signatures together in one XML
        /// string.
        /// </summary>
        private const string _licenseParameters = "<LicenseParameters><RSAKeyValue><Modulus>vN/Dy5FnaHFxBD/FT/5XtQGoVHLB7WqKdGt/ZVs9s5rjC8Mh1hcJTrGxnwi9QuLiqRR09rOK7q30lxmIhmsPtXCwkuvNavfnYlXDXR6LY34x0dVeZPX3mywY6HbnYlb3S3tHSO6VvLWjmmcRTsbm7cnPDvFkdeMiDzBt7UI1obU=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue><DesignSignature>sFBEMsqMxf2Gnnufjc0PCgxXkbam/+qXE2oAK70cg62zXdOsgygB5yj0+dRpHJVK12D+aSt6jHFZwwWzxMYKSg6+tvdiq33l1hs7yRftUy/693PuFyNx/4ycBOT1IDLYbiWqYbchU3hdtqP0YeuYfDKvChcSmbU4t1Cgmm5IhQE=</DesignSignature><RuntimeSignature>qgncB7X9KDlE02tf6MB/7/dp7E8bAB08T7o/F2aq+Mq2aY1sTumz0CSTAb6CvJ8eiZaH12bG2LKJIv40BxVi6AjAk1X8HsBz+/6yrPC3dt7MyTk9afE+XhmmA4d6H50NAdxlOMCxeCixII9FgPnx0eVYXQsS4M/6k+qegjF2ZWU=</RuntimeSignature><KeyStrength>15</KeyStrength></LicenseParameters>";
        private const string LICENSE_FILE = "tw.lic";
        private string currentList = "";
        private string currentListName = "";
        /// <summary>
        /// These start in evaluation values and stay so until something overwrites the public
        /// fields.
        /// </summary>
        public string licensekey = "EVALUATION MODE";
        public string licensename = "UNLICENSED";
        public string licenseid = "EVALUATION MODE";
        public string currentPhoto = "";
        /// <summary>
        /// Hand-off buffers: the HTML and page number are stored here because updateMentionsBrowser
        /// is called through a parameterless delegate.
        /// </summary>
        private string browserDocument = "";
        private int browserPage = 1;
        private string currentSearchQuery = "";
        /// <summary>
        /// Each view keeps its own page counter, starting at 1, so that paging one view does not
        /// move another.
        /// </summary>
        private int currentListPage = 1;
        private int currentRTToMePage = 1;
        private int currentRTByMePage = 1;
        private int currentRTOfMePage = 1;
        private string currentProfilePage = "";
        private string myTwitterUser = "";
        internal string consumerKey = "YOUR_TWITTER_CONSUMER_KEY";
        internal string consumerSecret = "YOUR_TWITTER_CONSUMER_SECRET";
        private long currentUserLong = 0;
        private int currentPage = 1;
        private int currentPublicPage = 1;
        private int currentMentionsPage = 1;
        private int currentMyPage = 1;
        private int currentFriendPage = 1;
        private int currentSearchResultsPage = 1;
        private int currentMyFavouritesPage = 1;
        private int currentFriendMentionsPage = 1;
        private int currentMessagesPage = 1;
        private int currentMessagesSentPage = 1;
        /// <summary>
        /// Page size for every timeline request; a page that returns exactly this many statuses
        /// gets a "load more" link.
        /// </summary>
        private int currentTotal = 25;
        private const string fbAPIKey = "YOUR_FACEBOOK_API_KEY";
        private const string fbSecret = "YOUR_FACEBOOK_SECRET";
        private string currentTweetStatus = "";
        private string currentTweetUser = "";
        private string currentTweetUserFull = "";
        public string tryUserId = "";
        private string selUserImage = "";
        private string selUserName = "";
        private string selUserStatus = "";
        /// <summary>
        /// Read once, when the form is constructed, from the saved user settings.
        /// </summary>
        private int skin = Properties.Settings.Default.skin;
        private string tweetBackground = "";
        private string tweetBackgroundReply = "";
        private string tweetBackgroundMine = "";
        /// <summary>
        /// Per-tweet HTML with {TWEET-ID}, {TWEET-NAME}, {TWEET-DATE}, {TWEET-STYLE},
        /// {TWEET-BACKGROUND}, {TWEET-GEOLOC}, {TWEET-IMAGE} and {TWEET-MESSAGE} placeholders. It
        /// starts empty, and an empty template makes every rendered tweet empty.
        /// </summary>
        private string tweetTemplate = "";
        private string dmTemplate = "";
        /// <summary>
        /// Default URL-shortening and photo-upload providers from TweetSharp's enumerations.
        /// </summary>
        private ShortenUrlServiceProvider urlProvider = ShortenUrlServiceProvider.IsGd;
        private SendPhotoServiceProvider photoProvider = SendPhotoServiceProvider.TwitPic;
        public int licensedmode;
        private string buynowUrl;
        private Facebook.Service.FacebookService fbService;
        private frmWebBrowser frmWebBrowser;
        private bool canDM = false;
        /// <summary>
        /// Highest status id seen in the latest first page of each feed. For mentions it is copied
        /// to settings as the last-read id before the next refresh.
        /// </summary>
        private long topTweetID = 0;
        private long topMentionID = 0;
        private long topDMID = 0;
        private long currentTweet = 0;
        private long currentDM = 0;
        private int currentUserID = 0;
        private long inReplyTo = 0;
        private long myTwitterId = 0;
        private bool isNew = false;
        internal TwitterClientInfo clientInfo;
        private bool isTweetFav = false;
        private frmPreviewImage frmPreviewImage;
        private bool loadedLists = false;

        /// <summary>
        /// Worker threads for the ribbon refreshes, replaced with a new thread on each click; any
        /// thread they replace is not joined.
        /// </summary>
        private Thread threadMentions;
        private Thread threadDM;
        private Thread threadProfile;
        private Thread threadTweet;
        #endregion

        #region controls
        private System.ComponentModel.IContainer components;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuNotify;
        private ToolStripMenuItem exitToolStripMenuItem;
        private PictureBox pictureBox1;
        private TextBox textMessage;
        private ButtonX btnPost;
        private PictureBox pictureBoxAppTitle;
        private WebBrowser webBrowserTweet;
        private Panel panel2;
        private Label lblMyAccountName;
        private ContextMenuBar contextMenuBar1;
        private ButtonItem contextUser;
        private ButtonItem btnSignOut;
        private ButtonItem btnUpdate;
        private ButtonItem btnViewProfile;
        private ButtonItem btnMinimise;
        private ToolStripMenuItem minimiseToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem updateTweetsToolStripMenuItem;
        private ImageList imageListNotify;
        private ToolStripMenuItem signOutToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ButtonItem btnViewRate;
        private ToolStripMenuItem aPIUsageToolStripMenuItem;
        private ButtonItem contextForward;
        private ButtonItem buttonForwardReTweet;
        private SuperTooltip superTooltip1;
        private ButtonItem buttonForwardLink;
        private ButtonItem buttonForwardEmail;
        private ProgressBar progressBarPost;
        private System.Windows.Forms.Timer timerRefresh;
        private ButtonItem buttonTwitterVisitProfile;
        private PictureBox btnMainClose;
        private PictureBox pictureMyAccountImage;
        private ButtonItem buttonMainExit;
        private ButtonItem buttonGoToUser;
        private ToolStripMenuItem showFenrovioToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem preferencesToolStripMenuItem;
        private ButtonItem buttonMainPreferences;
        private PictureBox pictureBoxPhoto;
        private ToolStripMenuItem aboutFenrovioToolStripMenuItem;
        private RibbonPanel ribbonPanel1;
        private RibbonTabItem rbnRecent;
        private RibbonControl ribbonControl1;
        private WebBrowser webBrowserRecent;
        private RibbonPanel ribbonPanel3;
        private RibbonPanel ribbonPanel2;
        private NavigationPane navigationPaneProfile;
        private NavigationPanePanel navigationPanePanel1;
        private WebBrowser webBrowserMyProfile;
        private Panel panel3;
        private LabelX lblMyProfileFollowers;
        private LabelX lblMyProfileLocation;
        private LabelX lblMyProfileName;
        private LabelX lblMyProfileScreenName;
        private PictureBox pictureMyProfile;
        private ButtonItem buttonMyProfile;
        private NavigationPanePanel navigationPanePanel2;
        private WebBrowser webBrowserMyFollowing;
        private ButtonItem buttonUserFollowing;
        private NavigationPanePanel navigationPanePanel3;
        private WebBrowser webBrowserMyFollowers;
        private ButtonItem buttonUserFollowers;
        private NavigationPanePanel navigationPanePanel9;
        private WebBrowser webBrowserMyProfileFavourites;
        private ButtonItem buttonMyProfileFavourites;
        private RibbonTabItem rbnProfile;
        private RibbonTabItem rbnTweet;
        private RibbonPanel ribbonPanel4;
        private Panel panel5;
        private Panel panel1;
        private PictureBox pictureTweetForward;
        private PictureBox pictureTweetFavourite;
        private PictureBox pictureTweetReply;
        private LabelX lblTweetAccountName;
        private LabelX lblTweetName;
        private PictureBox pictureBoxTweet;
        private RibbonTabItem rbnTrends;
        private RibbonPanel ribbonPanel5;
        private NavigationPane navigationPaneSearch;
        private NavigationPanePanel navigationPanePanel10;
        private PanelEx panelEx2;
        private ExplorerBar explorerBar1;
        private ExplorerBarGroupItem explorerBarGroupUser;
        private TextBoxItem textBoxSearchUser;
        private ButtonItem buttonSearchUserGo;
        private ExplorerBarGroupItem explorerBarGroupTrends;
        private ButtonItem buttonSearchTrendsCurrent;
        private ButtonItem buttonSearchTrendsWeekly;
        private ExplorerBarGroupItem explorerBarGroupHashTags;
        private TextBoxItem textBoxSearchHashTag;
        private ButtonItem buttonSearchByTag;
        private ButtonItem buttonSearchHome;
        private NavigationPanePanel navigationPanePanel11;
        private WebBrowser webBrowserSearchResults;
        private ButtonItem buttonSearchResults;
        private RibbonTabItem rbnUserProfile;
        private RibbonPanel ribbonPanel6;
        private WebBrowser webBrowserMentions;
        private NavigationPane navigationPaneUserProfile;
        private NavigationPanePanel navigationPanePanel4;
        private ExplorerBar explorerBar2;
        private ExplorerBarGroupItem explorerBarGroupFriendDetails;
        private LabelItem lblFriendDesc;
        private ButtonItem lblFriendURL;
        private ExplorerBarGroupItem explorerBarGroupItem2;
        private ButtonItem buttonFriendRecent2;
        private ButtonItem btnFriendMentions2;
        private ExplorerBarGroupItem explorerBarGroupItem3;
        private ButtonItem btnFriendMainFollowing;
        private ButtonItem btnFriendMainFollowers;
        private Panel panel4;
        private ButtonX btnFriendFollow;
        private LabelX lblFriendProfileFollowers;
        private LabelX lblFriendProfileLocation;
        private LabelX lblFriendProfileScreenName;
        private PictureBox pictureFriendProfile;
        private ButtonItem buttonFriendProfile;
        private NavigationPanePanel navigationPanePanel6;
        private WebBrowser webBrowserFriendFollowing;
        private ButtonItem buttonFriendFollowing;
        private NavigationPanePanel navigationPanePanel5;
        private WebBrowser webBrowserFriendFollowers;
        private ButtonItem buttonFriendFollowers;
        private NavigationPanePanel navigationPanePanel7;
        private WebBrowser webBrowserFriendProfile;
        private ButtonItem buttonFriendTweets;
        private NavigationPanePanel navigationPanePanel8;
        private WebBrowser webBrowserFriendMentions;
        private ButtonItem buttonFriendMentions;
        private RibbonTabItem rbnMentions;
        private PictureBox pictureBoxFriendReply;
        private PictureBox pictureBoxFriendLock;
        private System.Windows.Forms.Timer timerAutoHide;
        private LabelX txtCharsLeft;
        private NavigationPane navigationPaneRecent;
        private NavigationPanePanel navigationPanePanel12;
        private ButtonItem btnRecentTwitter;
        private NavigationPanePanel navigationPanePanel13;
        private ButtonItem buttonRecentPublic;
        private WebBrowser webBrowserPublicTimeline;
        private RibbonPanel ribbonPanel7;
        private NavigationPane navigationPane1;
        private NavigationPanePanel navigationPanePanel14;
        private ButtonItem buttonMessagesInbox;
        private RibbonTabItem rbnDirectMessages;
        private WebBrowser webBrowserMessagesInbox;
        private PictureBox pictureTweetDelete;
        private NavigationPanePanel navigationPanePanel15;
        private ButtonItem buttonMessagesSent;
        private WebBrowser webBrowserMessagesSent;
        private PictureBox pictureBoxFriendMessage;
        private ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private BalloonTip notificationAlert;
        private PictureBox btnRefreshMain;
        private ToolStripMenuItem toolStripMenuItemWebsite;
        private RibbonPanel ribbonPanel8;
        private NavigationPane navigationPaneLists;
        private NavigationPanePanel navigationPanePanel17;
        private WebBrowser webBrowserListsSubscribed;
        private ButtonItem btnListsSubscribed;
        private NavigationPanePanel navigationPanePanel16;
        private WebBrowser webBrowserListsMine;
        private RibbonTabItem ribbonLists;
        private NavigationPanePanel navigationPanePanel18;
        private ButtonItem btnListsAddedTo;
        private WebBrowser webBrowserListsAddedTo;
        private NavigationPanePanel navigationPanePanel19;
        private WebBrowser webBrowserListTimeline;
        private ButtonItem btnListsTimeLine;
        private ButtonItem btnListsAdd;
        public ButtonItem btnListsMine;
        private ButtonItem buttonListSub;
        private ExplorerBarGroupItem explorerBarGroupItem1;
        private ButtonItem lblUsersLists;
        private ButtonItem lblListMemberships;
        private ButtonItem lblAddToList;
        private NavigationPanePanel navigationPanePanel20;
        private WebBrowser webBrowserReTweetsToMe;
        private ButtonItem buttonMyProfileRTToMe;
        private NavigationPanePanel navigationPanePanel21;
        private ButtonItem buttonMyProfileRTOfMe;
        private NavigationPanePanel navigationPanePanel22;
        private ButtonItem buttonMyProfileRTByMe;
        private WebBrowser webBrowserReTweetsByMe;
        private WebBrowser webBrowserReTweetsOfMe;
        private PictureBox pictureTweetLocation;
        private Label labelTweetLocation;
        private Label labelTweetImage;
        #endregion

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// Sending WM_NCLBUTTONDOWN with HT_CAPTION after ReleaseCapture makes Windows treat a
        /// mouse press as a press on the title bar, so the window can be dragged from anywhere.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        [System.Runtime.InteropServices.DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        public frmMain()
        {
            InitializeComponent();
            // If building the client info throws, the exception is discarded and clientInfo stays
            // null for every later request.
            try
            {
                clientInfo = new TwitterClientInfo()
                {
                    ClientName = Application.ProductName,
                    ClientUrl = "http://www.client-vendor.example/windows/",
                    ClientVersion = Application.ProductVersion
                };
            }
            catch (Exception)
            { }
        }

        #region mentions

        private void rbnMentions_Click(object sender, EventArgs e)
        {
            // The icon is reset to the "read" image before loading; updateMentions sets it back to
            // "new" if unseen mentions arrive.
            rbnMentions.Image = Properties.Resources.mentions_old;
            threadMentions = new Thread(new ThreadStart(updateMentionsThread));
            // STA apartment, with IsBackground false so that the process waits for this thread
            // before it exits; the thread itself only blocks on Invoke.
            threadMentions.SetApartmentState(ApartmentState.STA);
            threadMentions.IsBackground = false;
            threadMentions.Start();
        }

        /// <summary>
        /// Called when the user clicks the "load more" link in the mentions page; it fetches the
        /// next page, which updateMentionsBrowser appends instead of replacing.
        /// </summary>
        public void mentionsMoreTweets()
        {
            currentMentionsPage += 1;
            updateMentions(currentTotal, currentMentionsPage);
        }

        private void updateMentionsThread()
        {
            // The update sets the form's controls, so it runs on the form's own thread.
            this.Invoke(new delegateMentions(updateMentions));
        }

        /// <summary>
        /// A fresh refresh saves the top id of the previous load as last-read first. For example,
        /// if the last load's top was 500 and the new first page tops at 520, ids 501 to 520 render
        /// bold and the icon shows "new".
        /// </summary>
        private void updateMentions()
        {
            // set the last id
            if (topMentionID > 0)
            {
                // Saved at once so that the last-read mark survives a restart.
                Properties.Settings.Default.lastMentionID = topMentionID;
                Properties.Settings.Default.Save();
            }

            // Restarts paging so that a later "load more" asks for page 2.
            currentMentionsPage = 1;
            updateMentions(currentTotal, 1);
        }

        private void updateMentions(int count, int page)
        {
            int mentionsLoadedCount = 0;
            try
            {

                // AppStarting shows the arrow with a busy indicator, leaving the form usable while
                // the request runs.
                this.Cursor = Cursors.AppStarting;

                // The tray icon and text switch to state 3 for the duration of the request, and
                // state 0 restores them on every exit path shown below.
                changeNotificationIcon(3, "Fenrovio - Updating Tweets");

                string tweetsXML = "";
                try
                {
                    // The authenticated mentions request passes page to Skip and count to Take and
                    // asks for the raw XML body.
                    var inTheMentions =
                        FluentTwitter.CreateRequest(clientInfo)
                        .AuthenticateWith(consumerKey, consumerSecret, Properties.Settings.Default.auth, Properties.Settings.Default.authSecret)
                        .Statuses()
                        .Mentions()
                        .Skip(page)
                        .Take(count)
                        .AsXml();

                    tweetsXML = inTheMentions.Request().Response;
                }
                catch (Exception expError)
                {
                    // On a failed request the error is shown, icon and cursor are restored, and
                    // the method returns before anything is written to the browser.
                    MessageBoxEx.Show(this, expError.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    changeNotificationIcon(0, "Fenrovio");
                    this.Cursor = Cursors.Default;
                    return;
                }
                
                XmlDocument doc = new XmlDocument();
                // With no resolver, parsing fetches no external DTDs or entities named in the
                // response.
                doc.XmlResolver = null;
                doc.LoadXml(tweetsXML);

                try
                {

                    XmlNodeList nodes;
                    nodes = doc.SelectNodes("/statuses/status");
                    long lastID = Properties.Settings.Default.lastMentionID;
                    // Only the first page moves topMentionID, so that loading older pages never
                    // lowers the newest-seen id.
                    if (page == 1 && nodes.Count > 0)
                    {
                        topMentionID = long.Parse(doc.SelectSingleNode("/statuses/status[1]/id").InnerText);
                    }

                    // This compares the newest id against the last-read id saved before this load;
                    // equal or lower means nothing unseen, so the icon stays "read".
                    if (topMentionID > lastID)
                    {
                        rbnMentions.Image = Properties.Resources.mentions_new;
                    }
                    
                    // The base target _blank makes every link in the tweets open outside the
                    // embedded browser.
                    string strHtml = "<html><head><style type=\"text/css\">body td {font-family:tahoma, verdana, arial, color:#00000; font-size:11px;}a { color:#294BB3; text-decoration:none; } a:hover { color:#294BB3; text-decoration:underline; }</style><base target=\"_blank\" /></head><body style='padding:0px;margin:0px;'>" + Environment.NewLine;

                    StringBuilder sbTweets;
                    string tempTweet;

                    foreach (XmlNode node in nodes)
                    {
                        mentionsLoadedCount++;
                        // A new builder per status gives each tweet an untouched copy of the
                        // template, whose placeholders are replaced in place.
                        sbTweets = new StringBuilder(this.tweetTemplate);
                        // Escaping comes before link parsing, so the anchor tags the parsers add
                        // are not themselves escaped.
                        tempTweet = encodeTweetText(node.SelectSingleNode("text").InnerText);

                        // parse links
                        tempTweet = Resources.LinkParser.ConvertUrlsToLinks(tempTweet);
                        tempTweet = Resources.LinkParser.ConvertUsersToLinks(tempTweet);
                        tempTweet = Resources.LinkParser.ConvertHashTagsToLinks(tempTweet);
                        if (Properties.Settings.Default.picPreview) { tempTweet = Resources.LinkParser.TwitPicParser(tempTweet); }

                        // Fields taken from the response are HTML-encoded before going into the
                        // markup; the message is not, because it is already escaped and holds the
                        // generated links.
                        sbTweets.Replace("{TWEET-ID}", HttpUtility.HtmlEncode(node.SelectSingleNode("id").InnerText));
                        sbTweets.Replace("{TWEET-DATE}", Resources.Parsers.twitterDateConvert(node.SelectSingleNode("created_at").InnerText));
                        sbTweets.Replace("{TWEET-NAME}", HttpUtility.HtmlEncode(node.SelectSingleNode("user/screen_name").InnerText));

                        // A status newer than the last-read id is drawn bold. With lastID 500, id
                        // 510 is bold and id 490 is normal.
                        if (long.Parse(node.SelectSingleNode("id").InnerText) > lastID)
                        {
                            isNew = true;
                            sbTweets.Replace("{TWEET-STYLE}", "font-weight:bold");
                        }
                        else
                        {
                            sbTweets.Replace("{TWEET-STYLE}", "font-weight:normal");
                        }

                        // Order matters: a tweet by the user is always given the "mine"
                        // background, even when it is also a reply to the user.
                        if (node.SelectSingleNode("user/screen_name").InnerText == myTwitterUser)
                        {
                            sbTweets.Replace("{TWEET-BACKGROUND}", tweetBackgroundMine);
                        }
                        else if (node.SelectSingleNode("in_reply_to_screen_name").InnerText == myTwitterUser)
                        {
                            sbTweets.Replace("{TWEET-BACKGROUND}", tweetBackgroundReply);
                        }
                        else
                        {
                            sbTweets.Replace("{TWEET-BACKGROUND}", tweetBackground);
                        }
                        //<geo>
                        XmlNode geoloc = node.SelectSingleNode("geo");
                        // An empty geo element hides the location marker; any child element
                        // (coordinates) shows it, through the CSS display value.
                        if (geoloc.HasChildNodes)
                        {
                            sbTweets.Replace("{TWEET-GEOLOC}", "block");
                        }
                        else
                        {
                            sbTweets.Replace("{TWEET-GEOLOC}", "none");
                        }

                        sbTweets.Replace("{TWEET-IMAGE}", HttpUtility.HtmlEncode(node.SelectSingleNode("user/profile_image_url").InnerText));
                        sbTweets.Replace("{TWEET-MESSAGE}", tempTweet);
                        strHtml += sbTweets.ToString();
                    }

                    // A full page (e.g. 25 of 25) may have more behind it, so a link calls
                    // MentionsMore on the browser's scripting host object and hides itself. A
                    // short page (e.g. 12) gets no link, and zero gets the empty-feed notice.
                    if (mentionsLoadedCount == count)
                    {
                        strHtml += "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px; cursor:hand;' onclick=\"window.external.MentionsMore(); this.style.display='none';\">load more tweets mentioning me &raquo;</div>";
                    }
                    else if (mentionsLoadedCount == 0)
                    {
                        strHtml += "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px;'>Sorry, no one has mentioned you in a tweet yet</div>";
                    }
                    strHtml += "</body></html>";

                    browserDocument = strHtml;
                    browserPage = page;
                    // This runs on the form thread already, so Invoke executes the browser update
                    // at once before returning.
                    this.Invoke(new delegateMentions(updateMentionsBrowser));
                }
                catch
                {
                    // somethign went wrong parsing the XML
                }

                // Reached even when parsing failed, so the icon and cursor are always restored
                // after a completed request.
                changeNotificationIcon(0, "Fenrovio");
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message);
            }
        }

        private void updateMentionsBrowser()
        {
            // update new
            HtmlDocument doc = webBrowserMentions.Document;

            // Page 1 replaces the document; later pages are written onto the open document, so
            // older tweets appear under the ones already shown.
            if (browserPage == 1)
            {
                doc.OpenNew(false);
            }
            doc.Write(browserDocument);
        }

        /// <summary>
        /// Replacing &amp; first is required: done later, it would turn the &amp;lt; produced for
        /// &lt; into &amp;amp;lt;. For example, a&lt;b &amp; "c" becomes a&amp;lt;b &amp;amp;
        /// &amp;quot;c&amp;quot;. Null text gives an empty string.
        /// </summary>
        private static string encodeTweetText(string text)
        {
            StringBuilder sb = new StringBuilder(text ?? "");
            sb.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
            return sb.ToString();
        }

        #endregion

        #region recent

        /// <summary>
        /// Advances the public-timeline page and loads it; like the mentions link, later pages
        /// append to the document.
        /// </summary>
        public void recentMorePublic()
        {
            currentPublicPage += 1;
            updatePublic(currentTotal, currentPublicPage);
        }

        private void updatePublic()
        {
            currentPublicPage = 1;
            updatePublic(currentTotal, 1);
        }

        private void updatePublic(int count, int page)
        {
            // When rateLimitStatus returns false, nothing is requested and the view is left
            // unchanged.
            if (rateLimitStatus())
            {
                try
                {
                    this.Cursor = Cursors.AppStarting;

                    string tweetsXML = "";
                    try
                    {
                        var tweetsInPublic =
                            FluentTwitter.CreateRequest(clientInfo)
                            .AuthenticateWith(consumerKey, consumerSecret, Properties.Settings.Default.auth, Properties.Settings.Default.authSecret)
                            .Statuses()
                            .OnPublicTimeline();

                        // The public timeline request takes no paging arguments, so count and page
                        // do not change what is fetched; page only decides whether the document is
                        // replaced or appended to.
                        tweetsXML = tweetsInPublic.AsXml().Request().Response;
                    }
                    catch (Exception expError)
                    {
                        MessageBoxEx.Show(this, expError.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.LoadXml(tweetsXML);

                    try
                    {

                        XmlNodeList nodes;
                        nodes = doc.SelectNodes("/statuses/status");
                        // Read here but never compared, so every public tweet gets the normal
                        // weight set below.
                        long lastID = Properties.Settings.Default.lastTweetID;

                        string strHtml = "<html><head><style type=\"text/css\">body td {font-family:tahoma, verdana, arial, color:#00000; font-size:11px;}a { color:#294BB3; text-decoration:none; } a:hover { color:#294BB3; text-decoration:underline; }</style><base target=\"_blank\" /></head><body style='padding:0px;margin:0px;'>" + Environment.NewLine;

                        StringBuilder sbTweets;
                        string tempTweet;

                        foreach (XmlNode node in nodes)
                        {
                            sbTweets = new StringBuilder(this.tweetTemplate);
                            tempTweet = encodeTweetText(node.SelectSingleNode("text").InnerText);

                            // parse links
                            tempTweet = Resources.LinkParser.ConvertUrlsToLinks(tempTweet);
                            tempTweet = Resources.LinkParser.ConvertUsersToLinks(tempTweet);
                            tempTweet = Resources.LinkParser.ConvertHashTagsToLinks(tempTweet);
                            if (Properties.Settings.Default.picPreview) { tempTweet = Resources.LinkParser.TwitPicParser(tempTweet); }

                            sbTweets.Replace("{TWEET-ID}", HttpUtility.HtmlEncode(node.SelectSingleNode("id").InnerText));
                            sbTweets.Replace("{TWEET-NAME}", HttpUtility.HtmlEncode(node.SelectSingleNode("user/screen_name").InnerText));
                            sbTweets.Replace("{TWEET-DATE}", Resources.Parsers.twitterDateConvert(node.SelectSingleNode("created_at").InnerText));
                            sbTweets.Replace("{TWEET-STYLE}", "font-weight:normal");

                            if (node.SelectSingleNode("user/screen_name").InnerText == myTwitterUser)
                            {
                                sbTweets.Replace("{TWEET-BACKGROUND}", tweetBackgroundMine);
                            }
                            else if (node.SelectSingleNode("in_reply_to_screen_name").InnerText == myTwitterUser)
                            {
                                sbTweets.Replace("{TWEET-BACKGROUND}", tweetBackgroundReply);
                            }
                            else
                            {
                                sbTweets.Replace("{TWEET-BACKGROUND}", tweetBackground);
                            }

                            //<geo>
                            XmlNode geoloc = node.SelectSingleNode("geo");
                            if (geoloc.HasChildNodes)
                            {
                                sbTweets.Replace("{TWEET-GEOLOC}", "block");
                            }
                            else
                            {
                                sbTweets.Replace("{TWEET-GEOLOC}", "none");
                            }

                            sbTweets.Replace("{TWEET-IMAGE}", HttpUtility.HtmlEncode(node.SelectSingleNode("user/profile_image_url").InnerText));
                            sbTweets.Replace("{TWEET-MESSAGE}", tempTweet);
                            strHtml += sbTweets.ToString();
                        }
                        strHtml += "</body></html>";

                        // The document is written directly on the calling thread, with no Invoke,
                        // so this method must run on the form's thread.
                        HtmlDocument doc2 = webBrowserPublicTimeline.Document;
                        if (page == 1)
                        {
                            doc2.OpenNew(false);
                        }
                        doc2.Write(strHtml);

                        this.Cursor = Cursors.Default;
                    }
                    catch (Exception ex)
                    {
                        // Errors while parsing or rendering are shown to the user, unlike the
                        // mentions view, which ignores them.
                        MessageBoxEx.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Cursor = Cursors.Default;
                    }
                }
                catch (Exception exp)
                {
                    MessageBoxEx.Show(exp.Message);
                }
            }
        }

        #endregion

        #region dms

        private void rbnDirectMessages_Click(object sender, EventArgs e)
        {
            // Same pattern as mentions: the icon is reset to "read", then a foreground STA thread
            // marshals the refresh onto the form thread.
            rbnDirectMessages.Image = Properties.Resources.dm_old;
            threadDM = new Thread(new ThreadStart(updateDMThread));
            threadDM.SetApartmentState(ApartmentState.STA);
            threadDM.IsBackground = false;
            threadDM.Start();
        }

        /// <summary>
        /// Called from the inbox page's "more" action; it increments the inbox page counter and
        /// fetches that page with the shared page size.
        /// </summary>
        public void messagesMore()
        {
            currentMessagesPage += 1;
            updateMessages(currentTotal, currentMessagesPage);
        }

        /// <summary>
        /// Reuses the parameterless delegateMentions type to invoke the parameterless
        /// updateMessages overload on the form's thread.
        /// </summary>
        public void updateDMThread()
        {
            // The update sets the form's controls, so it runs on the form's own thread.
            this.Invoke(new delegateMentions(updateMessages));
        }

        #endregion
    }
}
