/*
 * Builds the profile screens of the main form by sending authenticated TweetSharp fluent requests,
 * loading each XML response into an XmlDocument, and then either filling labels or writing
 * generated HTML into WebBrowser controls. The screens are the signed-in account panel, the user's
 * own timeline, follower and following lists, and another user's profile page. The methods share
 * form state: myAccount sets myTwitterUser and myTwitterId, which the own-list, timeline and
 * friendship checks compare against, and showUserProfile sets currentProfilePage, which drives
 * every friend-side call. Timeline paging uses the currentMyPage and currentFriendPage counters,
 * which the "more" entry points advance. Each network path runs only when rateLimitStatus()
 * returns true; otherwise the method does nothing.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Dimebrain.TweetSharp;
using Dimebrain.TweetSharp.Model;
using System.Web;
using DevComponents.DotNetBar;
using System.Xml;
using Microsoft.Win32;
using System.Diagnostics;

using Dimebrain.TweetSharp.Fluent;

namespace Fenrovio
{
    public partial class frmMain : Form
    {
        #region "Elements - Mine"
        /// <summary>
        /// Shows a wait page first, then replaces it with one table row per account. Friends are
        /// fetched when followType is exactly "following" and followers for any other value, both
        /// for myTwitterUser, so myAccount must have set that field first. There is no catch here,
        /// so an exception from the request or from LoadXml propagates to the caller.
        /// </summary>
        private void myFollowAccounts(WebBrowser myBrowser, string followType)
        {
            if (rateLimitStatus())
            {
                this.Cursor = Cursors.AppStarting;
                string loadBar = Resources.Utilities.returnPath(Application.ExecutablePath) + "res\\wait.gif";
                HtmlDocument currentDocument = myBrowser.Document;
                string waitHTML = "<html><body><img src='" + loadBar + "' /> Loading...</body></html>";
                // OpenNew discards whatever the browser currently shows, so the following Write
                // starts a fresh document instead of appending to the old one.
                currentDocument.OpenNew(false);
                currentDocument.Write(waitHTML);

                XmlDocument doc = new XmlDocument();

                if (followType == "following")
                {

                    // The response is kept as raw XML text and parsed below rather than mapped to
                    // model objects.
                    var _query = FluentTwitter.CreateRequest(clientInfo).Authentication.AuthenticateWith(consumerKey, consumerSecret, Fenrovio.Properties.Settings.Default.auth, Fenrovio.Properties.Settings.Default.authSecret).Users().GetFriends().For(myTwitterUser).AsXml();
                    string _response = _query.Request().Response;
                    doc.LoadXml(_response);
                }
                else
                {

                    var _query = FluentTwitter.CreateRequest(clientInfo)
                    .Authentication.AuthenticateWith(consumerKey, consumerSecret, Fenrovio.Properties.Settings.Default.auth, Fenrovio.Properties.Settings.Default.authSecret)
                    .Users().GetFollowers().For(myTwitterUser).AsXml();
                    string _response = _query.Request().Response;
                    doc.LoadXml(_response);
                }
                // The XPath expects a root users element with user children; any other shape
                // yields an empty list and so an empty table.
                XmlNodeList followsNode = doc.SelectNodes("/users/user");
                string protectedIcon = Resources.Utilities.returnPath(System.Windows.Forms.Application.ExecutablePath) + "res\\protected.png";
                // The base target of _blank makes links in the generated page open outside this
                // browser control.
                string htmlResults = "<html><head><style type=\"text/css\">body td {font-family:tahoma, verdana, arial, color:#00000; font-size:11px;}</style><base target=\"_blank\" /></head><body style='padding:0px;margin:0px;'>" + Environment.NewLine;
                htmlResults += "<table width='100%' cellspacing='0' cellpadding='3' style='background-color:#e2e2e2;'>" + System.Environment.NewLine;
                string bgImage = Resources.Utilities.returnPath(System.Windows.Forms.Application.ExecutablePath) + "res\\bg.png";
                foreach (XmlNode followNode in followsNode)
                {
                    // Clicking a row calls TweetProfile on the page's window.external object with
                    // the screen name. The image URL and display name are HTML-encoded, while the
                    // screen name and follower count are inserted as they come. Every child
                    // element must exist, because InnerText on a missing node throws
                    // NullReferenceException.
                    htmlResults += Environment.NewLine + "  <tr onclick=\"window.external.TweetProfile('" + followNode.SelectSingleNode("screen_name").InnerText + "');\" style='cursor:hand; background-image: url(" + bgImage + "); background-repeat:repeat-x; background-color:#e2e2e2;'>"
                    + "  <td valign='top' align='left' width='33'><img src='" + HttpUtility.HtmlEncode(followNode.SelectSingleNode("profile_image_url").InnerText) + "' height='30' alt='' /></td>" + Environment.NewLine
                    + "  <td valign='top' align='left'>" + Environment.NewLine
                    + "<div style='font-weight:bold'>" + HttpUtility.HtmlEncode(followNode.SelectSingleNode("name").InnerText) + "</div>" + Environment.NewLine
                    + "<div id='tweetbody' style='overflow:hidden'>" + followNode.SelectSingleNode("screen_name").InnerText + " <span style='color:#666666'>/ " + followNode.SelectSingleNode("followers_count").InnerText + " followers</span>";
                    // Only the exact lowercase text "true" adds the lock icon; "false", "True" or
                    // any other text leaves it off.
                    if (followNode.SelectSingleNode("protected").InnerText == "true")
                    {
                        htmlResults += " <img src='" + protectedIcon + "' alt='Protected' />";
                    }
                    htmlResults += "</div>" + Environment.NewLine;
                    htmlResults += "  </td>";
                    htmlResults += "</tr>" + Environment.NewLine;
                }
                htmlResults += "</table></body></html>";

                // The second OpenNew replaces the wait page with the finished list.
                currentDocument.OpenNew(false);
                currentDocument.Write(htmlResults);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Verifies the stored token and fills the account panel from the returned user. It also
        /// saves the screen name to settings and sets myTwitterUser and myTwitterId, which later
        /// calls depend on, so this has to run before them.
        /// </summary>
        private void myAccount()
        {
            if (rateLimitStatus())
            {
                try
                {

                    var _query = FluentTwitter.CreateRequest(clientInfo)
                              .Authentication.AuthenticateWith(consumerKey, consumerSecret, Fenrovio.Properties.Settings.Default.auth, Fenrovio.Properties.Settings.Default.authSecret)
                              .Account().VerifyCredentials().Request();

                    // AsUser returns null when the response is not a user; the else branch then
                    // reads it as an error and only writes the message to the console, leaving the
                    // panel unchanged.
                    TwitterUser u = _query.AsUser();
                    if (u != null)
                    {
                        
                        lblMyAccountName.Text = u.ScreenName;
                        Fenrovio.Properties.Settings.Default.twitterUsername = u.ScreenName;
                        // Saving makes the screen name persist across restarts of the application.
                        Fenrovio.Properties.Settings.Default.Save();

                        // getImage is called twice with the same URL: once for the full-size
                        // profile picture and once for a copy resized to 15 by 15 for the small
                        // account icon.
                        remoteImage imageHost = new remoteImage();
                        pictureMyProfile.Image = imageHost.getImage(u.ProfileImageUrl);
                        lblMyProfileScreenName.Text = u.Name;
                        lblMyProfileName.Text = u.ScreenName;
                        // This exact string, case included, is what myTweets compares author and
                        // reply names against.
                        myTwitterUser = u.ScreenName;
                        myTwitterId = u.Id;

                        pictureMyAccountImage.Image = Fenrovio.Resources.Images.Resize(imageHost.getImage(u.ProfileImageUrl), 15, 15, false);

                        
                        lblMyProfileLocation.Text = u.Location;
                        lblMyProfileFollowers.Text = u.FollowersCount.ToString() + " followers";

                        
                    }
                    else
                    {
                        var error = _query.AsError();
                        if (error != null)
                            Console.WriteLine(error.ErrorMessage);
                    }
                }
                catch (Exception e)
                {
                    // Only an exception whose message matches this text exactly shows the dialog
                    // and exits the application; any other exception just shows its own message
                    // and the form stays open.
                    if (e.Message == "You must specify a token")
                    {
                        MessageBoxEx.Show(this, "You did you successfully authenticate against Twitter, application will now exit", "Authentication Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Application.Exit();
                    }
                    else
                    {
                        MessageBoxEx.Show(this, e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Advances the page counter and loads the next page with the same page size. Because the
        /// page is then above 1, updateMyProfileBrowser appends the result to the existing document
        /// instead of replacing it.
        /// </summary>
        public void recentMoreMyTweets()
        {
            currentMyPage = currentMyPage + 1;
            myTweets(currentTotal, currentMyPage);
        }

        /// <summary>
        /// Resets paging to the first page, which makes updateMyProfileBrowser clear the browser
        /// before writing.
        /// </summary>
        private void myTweets()
        {
            currentMyPage = 1;
            myTweets(currentTotal, 1);
        }

        /// <summary>
        /// Loads a page of the user timeline, renders each status through tweetTemplate, and hands
        /// the HTML to the browser through shared fields. The page number goes to Skip and the
        /// count to Take. The notification icon and cursor are put back after a failed request and
        /// at the end of a normal run.
        /// </summary>
        private void myTweets(int count, int page)
        {
            if (rateLimitStatus())
            {
                this.Cursor = Cursors.AppStarting;
                changeNotificationIcon(3, "Fenrovio - My Recent Tweets");
                // isNew starts false and becomes true if any status on this page is newer than the
                // stored lastTweetID.
                isNew = false;
                
                // Initialised so the variable is definitely assigned after the try block.
                string _response = string.Empty;
                try
                {
                    var result =
                     FluentTwitter.CreateRequest(clientInfo)
                         .Authentication.AuthenticateWith(consumerKey, consumerSecret, Fenrovio.Properties.Settings.Default.auth, Fenrovio.Properties.Settings.Default.authSecret)
                         .Statuses().OnUserTimeline().Skip(page).Take(count)
                         .AsXml();
                     _response = result.Request().Response;
                }
                catch (Exception ex)
                {
                    // On a request failure the method restores the icon and cursor and returns
                    // without touching the browser, so the previous content stays.
                    MessageBoxEx.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    changeNotificationIcon(0, "Fenrovio");
                    this.Cursor = Cursors.Default;
                    return;
                }

                XmlDocument doc = new XmlDocument();
                // LoadXml sits outside both try blocks, so malformed XML propagates to the caller.
                doc.LoadXml(_response);

                try
                {
                    XmlNodeList tweetNode = doc.SelectNodes("/statuses/status");
                    // Read once per call; this method only compares against it and never updates
                    // it.
                    long lastTweetID = Fenrovio.Properties.Settings.Default.lastTweetID;

                    string html = "<html><head><style type=\"text/css\">body td {font-family:tahoma, verdana, arial, color:#00000; font-size:11px;}a { color:#294BB3; text-decoration:none; } a:hover { color:#294BB3; text-decoration:underline; }</style><base target=\"_blank\" /></head><body style='padding:0px;margin:0px;'>" + Environment.NewLine;

                    foreach (XmlNode updateNode in tweetNode)
                    {
                        // Each status gets its own copy of the template, and placeholders are
                        // replaced in place. Replacing a placeholder the template lacks changes
                        // nothing.
                        StringBuilder strTemplate = new StringBuilder(tweetTemplate);
                        // Decoding before encoding keeps already-encoded text from being encoded
                        // twice: "&amp;" decodes to "&" and encodes back to "&amp;" instead of
                        // becoming "&amp;amp;". The link converters then run on the encoded text,
                        // in the order URLs, users, hashtags.
                        string strText = HttpUtility.HtmlEncode(HttpUtility.HtmlDecode(updateNode.SelectSingleNode("text").InnerText));
                        strText = Resources.LinkParser.ConvertUrlsToLinks(strText);
                        strText = Resources.LinkParser.ConvertUsersToLinks(strText);
                        strText = Resources.LinkParser.ConvertHashTagsToLinks(strText);
                        if (Fenrovio.Properties.Settings.Default.picPreview == true)
                        {
                            // Picture preview parsing runs only when the picPreview setting is
                            // true.
                            strText = Resources.LinkParser.TwitPicParser(strText);
                        }

                        strTemplate.Replace("{TWEET-ID}", updateNode.SelectSingleNode("id").InnerText);
                        strTemplate.Replace("{TWEET-DATE}", Resources.Parsers.twitterDateConvert(updateNode.SelectSingleNode("created_at").InnerText));
                        strTemplate.Replace("{TWEET-NAME}", updateNode.SelectSingleNode("user/screen_name").InnerText);

                        // With lastTweetID 100, a status with id 105 is bold and sets isNew, while
                        // id 98 stays normal. A non-numeric id makes Int64.Parse throw, and the
                        // catch below then shows the message and drops the whole page.
                        if (Int64.Parse(updateNode.SelectSingleNode("id").InnerText) > lastTweetID)
                        {
                            isNew = true;
                            strTemplate.Replace("{TWEET-STYLE}", "font-weight:bold");
                        }
                        else
                        {
                            strTemplate.Replace("{TWEET-STYLE}", "font-weight:normal");
                        }

                        // Own tweets are checked first, so a tweet of mine that replies to me
                        // still gets the Mine background. Both comparisons are case-sensitive, and
                        // in_reply_to_screen_name must exist as an element.
                        if (updateNode.SelectSingleNode("user/screen_name").InnerText == myTwitterUser)
                        {
                            strTemplate.Replace("{TWEET-BACKGROUND}", tweetBackgroundMine);
                        }
                        else if (updateNode.SelectSingleNode("in_reply_to_screen_name").InnerText == myTwitterUser)
                        {
                            strTemplate.Replace("{TWEET-BACKGROUND}", tweetBackgroundReply);
                        }
                        else
                        {
                            strTemplate.Replace("{TWEET-BACKGROUND}", tweetBackground);
                        }

                        // The geo element must be present. It has children only when a location is
                        // attached, which switches the template's geo part between display block
                        // and none.
                        XmlNode geoNode = updateNode.SelectSingleNode("geo");
                        if (geoNode.HasChildNodes)
                        {
                            strTemplate.Replace("{TWEET-GEOLOC}", "block");
                             
                        }
                        else
                        {
                            strTemplate.Replace("{TWEET-GEOLOC}", "none");
                        }

                        // The profile image URL is encoded, while the message goes in as built
                        // because it already carries generated link markup.
                        strTemplate.Replace("{TWEET-IMAGE}", HttpUtility.HtmlEncode(updateNode.SelectSingleNode("user/profile_image_url").InnerText));
                        strTemplate.Replace("{TWEET-MESSAGE}", strText);

                        html += strTemplate.ToString();
                    }

                    // The trailing div calls RecentMoreMy on window.external and hides itself, so
                    // each page shows one "load more" prompt at its end.
                    html += "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px; cursor:hand;' onclick=\"window.external.RecentMoreMy(); this.style.display='none';\">load more tweets &raquo;</div></body></html>";

                    // The HTML and page number travel through fields because the delegate takes no
                    // arguments. Invoke then runs updateMyProfileBrowser on the thread that owns
                    // the form.
                    browserDocument = html;
                    browserPage = page;

                    this.Invoke(new delegateProfile(updateMyProfileBrowser));
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                changeNotificationIcon(0, "Fenrovio");
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Page 1 opens a new document, so the first page replaces the old content; later pages are
        /// written into the open document and so follow the earlier output.
        /// </summary>
        private void updateMyProfileBrowser()
        {
            HtmlDocument currentDocument = webBrowserMyProfile.Document;
            if (browserPage == 1)
            {
                currentDocument.OpenNew(false);
            }
            currentDocument.Write(browserDocument);
        }
       
        #endregion

        #region "Elements - Friends"

        /// <summary>
        /// Reopens the profile that is currently selected.
        /// </summary>
        public void showUserProfileCurrent()
        {
            showUserProfile(currentProfilePage);
        }

        /// <summary>
        /// The name is lowercased and stored before the click is raised, because the click handler
        /// runs userDetails, which reads currentProfilePage.
        /// </summary>
        public void showUserProfile(string strUser)
        {
            currentProfilePage = strUser.ToLower();
            this.rbnUserProfile.Visible = true;
            this.ribbonControl1.SelectedRibbonTabItem = rbnUserProfile;
            this.buttonFriendProfile.RaiseClick();
        }

        private void lblFriendURL_Click(object sender, EventArgs e)
        {
            // Process.Start passes the label text to the shell, which opens it with its default
            // handler; the label is only visible when userDetails found a URL.
            System.Diagnostics.Process.Start(lblFriendURL.Text);
        }

        private void buttonFriendRecent_Click(object sender, EventArgs e)
        {
            // These handlers only forward to another button's click, so each action has a single
            // handler doing the work.
            this.buttonFriendTweets.RaiseClick();
        }

        private void buttonFriendAt_Click(object sender, EventArgs e)
        {
            this.buttonFriendMentions.RaiseClick();
        }

        private void buttonFriendMentions_Click(object sender, EventArgs e)
        {
            this.friendMentions();
        }

        private void buttonFriendFollows_Click(object sender, EventArgs e)
        {
            this.buttonFriendFollowing.RaiseClick();
        }

        private void buttonFriendFollow_Click(object sender, EventArgs e)
        {
            this.buttonFriendFollowers.RaiseClick();
        }

        private void buttonFriendTweets_Click(object sender, EventArgs e)
        {
            this.friendTweets();
        }

        private void buttonFriendProfile_Click(object sender, EventArgs e)
        {
            userDetails();
        }

        private void buttonFriendFollowing_Click(object sender, EventArgs e)
        {
            this.friendFollowAccounts(webBrowserFriendFollowing, "following");
        }

        private void buttonFriendFollowers_Click(object sender, EventArgs e)
        {
            this.friendFollowAccounts(webBrowserFriendFollowers, "followers");
        }

        private void tabUsersProfile_Click(object sender, EventArgs e)
        {
            this.showUserProfile(currentProfilePage);
        }

        /// <summary>
        /// Works like myFollowAccounts but for currentProfilePage rather than myTwitterUser, and
        /// follows the same "following" versus any-other-value rule.
        /// </summary>
        private void friendFollowAccounts(WebBrowser myBrowser, string followType)
        {
            if (rateLimitStatus())
            {
                this.Cursor = Cursors.AppStarting;
                string loadBar = Resources.Utilities.returnPath(Application.ExecutablePath) + "res\\wait.gif";
                HtmlDocument currentDocument = myBrowser.Document;
                string waitHTML = "<html><body><img src='" + loadBar + "' /> Loading...</body></html>";
                currentDocument.OpenNew(false);
                currentDocument.Write(waitHTML);
                // Refresh repaints the form so the wait page can show before the blocking request
                // starts.
                this.Refresh();
                XmlDocument doc = new XmlDocument();

                if (followType == "following")
                {
                    var _query = FluentTwitter.CreateRequest(clientInfo)
                    .Authentication.AuthenticateWith(consumerKey, consumerSecret, Fenrovio.Properties.Settings.Default.auth, Fenrovio.Properties.Settings.Default.authSecret)
                    .Users().GetFriends().For(currentProfilePage).AsXml();
                    string _response = _query.Request().Response;
                    doc.LoadXml(_response);
                }
                else
                {


                    var _query = FluentTwitter.CreateRequest(clientInfo)
                    .Authentication.AuthenticateWith(consumerKey, consumerSecret, Fenrovio.Properties.Settings.Default.auth, Fenrovio.Properties.Settings.Default.authSecret)
                    .Users().GetFollowers().For(currentProfilePage).AsXml();
                    string _response = _query.Request().Response;
                    doc.LoadXml(_response);
                }

                XmlNodeList followsNode = doc.SelectNodes("/users/user");
                string protectedIcon = Resources.Utilities.returnPath(System.Windows.Forms.Application.ExecutablePath) + "res\\protected.png";
                string htmlResults = "<html><head><style type=\"text/css\">body td {font-family:tahoma, verdana, arial, color:#00000; font-size:11px;}</style><base target=\"_blank\" /></head><body style='padding:0px;margin:0px;'>" + Environment.NewLine;
                htmlResults += "<table width='100%' cellspacing='0' cellpadding='3' style='background-color:#e2e2e2;'>" + System.Environment.NewLine;
               string bgImage = Resources.Utilities.returnPath(System.Windows.Forms.Application.ExecutablePath) + "res\\bg.png";
                foreach (XmlNode followNode in followsNode)
                {
                    htmlResults += Environment.NewLine + "  <tr onclick=\"window.external.TweetProfile('" + followNode.SelectSingleNode("screen_name").InnerText + "');\" style='cursor:hand; background-image: url(" + bgImage + "); background-repeat:repeat-x; background-color:#e2e2e2;'>"
                    + "  <td valign='top' align='left' width='33'><img src='" + HttpUtility.HtmlEncode(followNode.SelectSingleNode("profile_image_url").InnerText) + "' height='30' alt='' /></td>" + Environment.NewLine
                    + "  <td valign='top' align='left'>" + Environment.NewLine
                    + "<div style='font-weight:bold'>" + HttpUtility.HtmlEncode(followNode.SelectSingleNode("name").InnerText) + "</div>" + Environment.NewLine
                    + "<div id='tweetbody' style='overflow:hidden'>" + followNode.SelectSingleNode("screen_name").InnerText + " <span style='color:#666666'>/ " + followNode.SelectSingleNode("followers_count").InnerText + " followers</span>";
                    if (followNode.SelectSingleNode("protected").InnerText == "true")
                    {
                        htmlResults += " <img src='" + protectedIcon + "' alt='Protected' />";
                    }
                    htmlResults += "</div>" + Environment.NewLine;
                    htmlResults += "  </td>";
                    htmlResults += "</tr>" + Environment.NewLine;
                }
                htmlResults += "</table></body></html>";

                currentDocument.OpenNew(false);
                currentDocument.Write(htmlResults);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Asks whether myTwitterUser follows currentProfilePage, both lowercased. It returns true
        /// only when the rate check passes, the request succeeds and the root friends element reads
        /// "true"; an exception or any other text gives false.
        /// </summary>
        private bool friendshipExists(string checkUser)
        {
            if (rateLimitStatus())
            {

                try
                {
                    var _query = FluentTwitter.CreateRequest(clientInfo)
                    .Authentication.AuthenticateWith(consumerKey, consumerSecret, Fenrovio.Properties.Settings.Default.auth, Fenrovio.Properties.Settings.Default.authSecret)
                    .Friendships().Verify(myTwitterUser.ToLower()).IsFriendsWith(currentProfilePage.ToLower()).AsXml();

                    string _response = _query.Request().Response;
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(_response);

                    if (doc.SelectSingleNode("friends").InnerText == "true")
                        return true;
                }
                catch
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// The reverse check asks whether currentProfilePage follows myTwitterUser; userDetails
        /// uses the answer to decide whether direct messages are allowed.
        /// </summary>
        private bool friendshipExistsReverse(string checkUser)
        {
            if (rateLimitStatus())
            {

                try
                {

                    var _query = FluentTwitter.CreateRequest(clientInfo)
                    .Authentication.AuthenticateWith(consumerKey, consumerSecret, Fenrovio.Properties.Settings.Default.auth, Fenrovio.Properties.Settings.Default.authSecret)
                    .Friendships().Verify(currentProfilePage.ToLower()).IsFriendsWith(myTwitterUser.ToLower()).AsXml();

                    string _response = _query.Request().Response;
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(_response);

                    if (doc.SelectSingleNode("friends").InnerText == "true")
                        return true;
                }
                catch
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// The fields are cleared and canDM reset before any request, so a failed lookup never
        /// leaves the previous profile on screen.
        /// </summary>
        private void userDetails()
        {
            pictureFriendProfile.Image = null;
            lblFriendProfileScreenName.Text = "";
            lblFriendDesc.Text = "";
            lblFriendURL.Text = "";
            lblFriendProfileLocation.Text = "";
            lblFriendProfileFollowers.Text = "";

            lblFriendURL.Visible = false;
            explorerBarGroupFriendDetails.Expanded = false;
            canDM = false;

            if (rateLimitStatus())
            {

                // The request and LoadXml are outside the try, so only failures while reading the
                // fields lead to the "Cannot find a user" message.
                var _query = FluentTwitter.CreateRequest(clientInfo)
                    .Authentication.AuthenticateWith(consumerKey, consumerSecret, Fenrovio.Properties.Settings.Default.auth, Fenrovio.Properties.Settings.Default.authSecret)
                    .Users().ShowProfileFor(currentProfilePage.ToLower()).AsXml();
                string _response = _query.Request().Response;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(_response);

                try
                {

                    remoteImage imageHost = new remoteImage();

                    pictureFriendProfile.Image = imageHost.getImage(doc.SelectSingleNode("user/profile_image_url").InnerText);
                    lblFriendProfileScreenName.Text = doc.SelectSingleNode("user/screen_name").InnerText;
                    btnFriendMentions2.Text = "Search @" + doc.SelectSingleNode("user/screen_name").InnerText;
                    lblFriendDesc.Text = doc.SelectSingleNode("user/description").InnerText;
                    lblFriendDesc.Tooltip = doc.SelectSingleNode("user/description").InnerText;
                    lblFriendURL.Text = doc.SelectSingleNode("user/url").InnerText;
                    string userLong = doc.SelectSingleNode("user/id").InnerText;
                    // Int64.Parse throws on a non-numeric id, which also ends in that message.
                    currentUserLong = Int64.Parse(userLong);

                    // The URL label shows only when a URL exists, and the details group expands
                    // when either the URL or the description is non-empty.
                    if (lblFriendURL.Text != "")
                    {
                        lblFriendURL.Visible = true;
                    }

                    if (lblFriendURL.Text != "" || lblFriendDesc.Text != "")
                    {
                        explorerBarGroupFriendDetails.Expanded = true;
                    }

                    this.buttonFriendProfile.Text = doc.SelectSingleNode("user/name").InnerText;
                    lblFriendProfileLocation.Text = doc.SelectSingleNode("user/location").InnerText;
                    lblFriendProfileFollowers.Text = doc.SelectSingleNode("user/followers_count").InnerText + " followers";
                    selUserImage = doc.SelectSingleNode("user/profile_image_url").InnerText;
                    selUserName = doc.SelectSingleNode("user/screen_name").InnerText;
                    // A user without a status has no status/text node; the null-conditional turns
                    // that into an empty string instead of throwing.
                    selUserStatus = doc.SelectSingleNode("user/status/text")?.InnerText ?? "";

                    // Each profile view makes two more rate-limited friendship requests: the
                    // reverse one sets canDM and the message icon, and the forward one sets the
                    // follow button.
                    if (friendshipExistsReverse(currentProfilePage.ToLower()))
                    {
                        canDM = true;
                        pictureBoxFriendMessage.Visible = true;
                    }
                    else
                    {
                        canDM = false;
                        pictureBoxFriendMessage.Visible = false;
                    }

                    if (friendshipExists(currentProfilePage.ToLower()))
                    {
                        btnFriendFollow.Text = "Stop Following";
                        this.btnFriendFollow.Image = global::Fenrovio.Properties.Resources.delete;
                    }
                    else
                    {
                        btnFriendFollow.Text = "Follow";
                        this.btnFriendFollow.Image = global::Fenrovio.Properties.Resources.redo;
                    }

                    if (doc.SelectSingleNode("user/protected").InnerText == "true")
                    {
                        this.pictureBoxFriendLock.Image = global::Fenrovio.Properties.Resources._lock;
                    }
                    else
                    {
                        this.pictureBoxFriendLock.Image = null;
                    }

                    // The list dropdown is filled only while loadedLists is false.
                    if (!loadedLists)
                    {
                        populateListDropdown();
                    }

                }
                catch
                {
                    MessageBoxEx.Show(this, "Cannot find a user by the name of " + currentProfilePage.ToLower(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Asks the service again instead of relying on the button text. If already following, it
        /// destroys the friendship by HTTP POST; otherwise it befriends with notifications on. The
        /// button changes only after the request returns without an exception.
        /// </summary>
        private void btnFriendFollow_Click(object sender, EventArgs e)
        {

            if (friendshipExists(currentProfilePage.ToLower()))
            {
                try
                {
                    var _query = FluentTwitter.CreateRequest(clientInfo)
                        .Authentication.AuthenticateWith(consumerKey, consumerSecret, Fenrovio.Properties.Settings.Default.auth, Fenrovio.Properties.Settings.Default.authSecret)
                        .Friendships().Destroy(currentProfilePage.ToLower()).UsingHttpPost().AsXml();
                    _query.Request();
                    btnFriendFollow.Text = "Follow";
                    this.btnFriendFollow.Image = global::Fenrovio.Properties.Resources.redo;
                }
                catch
                {
                    MessageBoxEx.Show(this, "Error un-following this user", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                try
                {

                    var _query = FluentTwitter.CreateRequest(clientInfo)
                        .Authentication.AuthenticateWith(consumerKey, consumerSecret, Fenrovio.Properties.Settings.Default.auth, Fenrovio.Properties.Settings.Default.authSecret)
                        .Friendships().Befriend(currentProfilePage.ToLower()).WithNotifications().AsXml();
                    _query.Request();

                    btnFriendFollow.Text = "Stop Following";
                    this.btnFriendFollow.Image = global::Fenrovio.Properties.Resources.delete;
                }
                catch
                {
                    MessageBoxEx.Show(this, "Error following this user", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Friend timeline paging works like recentMoreMyTweets, using currentFriendPage.
        /// </summary>
        public void recentMoreFriendTweets()
        {
            currentFriendPage = currentFriendPage + 1;
            friendTweets(currentTotal, currentFriendPage);
        }

        private void friendTweets()
        {
            // Resetting to page 1 makes the first friend page start from a fresh document.
            currentFriendPage = 1;
            friendTweets(currentTotal, 1);
        }

        #endregion
    }
}
