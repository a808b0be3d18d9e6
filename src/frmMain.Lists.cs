/*
 * Provides the main form's list features: skin-dependent HTML templates for tweet rows, pages
 * showing the lists a user owns, subscribes to or belongs to, and a list's own timeline. Each
 * viewer method first checks rateLimitStatus and writes a wait page into a WebBrowser. It then
 * sends an authenticated lists request through clientInfo using the consumer key and secret plus
 * the stored auth tokens, reads the XML reply with XPath, and writes concatenated HTML back into
 * the browser. Rows call back through window.external (ViewList, DeleteList, TweetView, DMView,
 * RecentMoreListTweets), so clicks reach public methods such as viewList and deleteList. viewList
 * and recentMoreListTweets share paging state in currentListPage and currentTotal. changeSkin must
 * run before viewList, because the timeline fills tweetTemplate and the background paths.
 */
namespace Fenrovio {
    using System;
    using System.ComponentModel;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using Dimebrain.TweetSharp;

    public partial class frmMain : Form {

        #region Functions

        /// <summary>
        /// Reads the saved skin number into the skin field and sets the three background paths,
        /// tweetTemplate and dmTemplate. A value of 1 picks the "2-" images and the bubble layout;
        /// any other value, including 0, takes the default layout. Placeholders in braces such as
        /// {TWEET-ID} are left in the text for the rendering code to fill with
        /// StringBuilder.Replace.
        /// </summary>
        public void changeSkin() {

            skin = Properties.Settings.Default.skin;

            switch (skin) {

                case 1:

                    // Every resource path is the executable's folder from returnPath plus the res
                    // subfolder, so images load as local files beside the program.
                    tweetBackground = Resources.Utilities.returnPath(Application.ExecutablePath) + "res\\2-bg.png";
                    tweetBackgroundReply = Resources.Utilities.returnPath(Application.ExecutablePath) + "res\\2-bg-mentions.png";
                    tweetBackgroundMine = Resources.Utilities.returnPath(Application.ExecutablePath) + "res\\2-bg-mine.png";

                    // The geolocation icon path is written directly into the template rather than
                    // left as a placeholder, so each rendered row only toggles its visibility
                    // through {TWEET-GEOLOC}, set to block or none.
                    string geoLocPath = Resources.Utilities.returnPath(Application.ExecutablePath) + "res\\geoloc.png";

                    // The row's click passes the tweet id to window.external.TweetView.
                    // {TWEET-BACKGROUND} appears twice, once repeating down the bubble and once as
                    // a 15px cap at the bottom left, and a single Replace fills both.
                    tweetTemplate = "<table width='100%' cellspacing='1' cellpadding='0' style='background-color:#d2d2d2;'>" + Environment.NewLine +
                        "  <tr onclick=\"window.external.TweetView('{TWEET-ID}');\" style='cursor:hand; background-color:#d2d2d2;'>" + Environment.NewLine +
                        "   <td valign='top' align='left' width='50'><img src='{TWEET-IMAGE}' height='50' alt='Profile image' /></td>" + Environment.NewLine +
                        "   <td valign='top' align='left' style='{TWEET-STYLE}'><div style='background-image: url({TWEET-BACKGROUND}); background-repeat:repeat-y; padding-left: 20px; padding-top: 4px; padding-right:10px;'>" + Environment.NewLine +
                        "     <div style='font-weight:bold; float:left; color:#333333;'>{TWEET-NAME}</div><div style='font-weight:normal; font-style:italic; font-size:10px; color:#666666; float:right;'>{TWEET-DATE}</div>" + Environment.NewLine +
                        "     <div id='tweetbody' style='overflow:hidden; clear:both'>{TWEET-MESSAGE}</div><div style='text-align:right;'><img style='margin-top:2px; display:{TWEET-GEOLOC}' src='" + geoLocPath + "' class='geoLoc' /></div>" + Environment.NewLine +
                        "   </div><div style='background-image: url({TWEET-BACKGROUND}); background-position: bottom left; height: 15px;'>&nbsp;</div></td>" + Environment.NewLine +
                        " </tr><tr><td colspan='2' style='height: 2px'><!-- --></td></tr></table>" + Environment.NewLine;

                    // Same layout as tweetTemplate except that it calls DMView and has no
                    // geolocation icon, so a {TWEET-GEOLOC} replace on this template has nothing
                    // to change.
                    dmTemplate = "<table width='100%' cellspacing='1' cellpadding='0' style='background-color:#d2d2d2;'>" + Environment.NewLine +
                        "  <tr onclick=\"window.external.DMView('{TWEET-ID}');\" style='cursor:hand; background-color:#d2d2d2;'>" + Environment.NewLine +
                        "   <td valign='top' align='left' width='50'><img src='{TWEET-IMAGE}' height='50' alt='Profile image' /></td>" + Environment.NewLine +
                        "   <td valign='top' align='left' style='{TWEET-STYLE}'><div style='background-image: url({TWEET-BACKGROUND}); background-repeat:repeat-y; padding-left: 20px; padding-top: 4px; padding-right:10px;'>" + Environment.NewLine +
                        "     <div style='font-weight:bold; float:left; color:#333333;'>{TWEET-NAME}</div><div style='font-weight:normal; font-style:italic; font-size:10px; color:#666666; float:right;'>{TWEET-DATE}</div>" + Environment.NewLine +
                        "     <div id='tweetbody' style='overflow:hidden; clear:both'>{TWEET-MESSAGE}</div>" + Environment.NewLine +
                        "   </div><div style='background-image: url({TWEET-BACKGROUND}); background-position: bottom left; height: 15px;'>&nbsp;</div></td>" + Environment.NewLine +
                        " </tr><tr><td colspan='2' style='height: 2px'><!-- --></td></tr></table>" + Environment.NewLine;

                    break;

                default:

                    tweetBackground = Resources.Utilities.returnPath(Application.ExecutablePath) + "res\\bg.png";
                    tweetBackgroundReply = Resources.Utilities.returnPath(Application.ExecutablePath) + "res\\bg-mentions.png";
                    tweetBackgroundMine = Resources.Utilities.returnPath(Application.ExecutablePath) + "res\\bg-mine.png";

                    // A second variable name is needed because all case sections of one switch
                    // share a scope, so geoLocPath cannot be declared again here.
                    string geoLocPath2 = Resources.Utilities.returnPath(Application.ExecutablePath) + "res\\geoloc.png";

                    // In the default layout the background repeats horizontally on the whole row,
                    // and the geolocation icon sits in its own 12px cell on the right.
                    tweetTemplate = "<table width='100%' cellspacing='0' cellpadding='3' style='background-color:#e2e2e2;'>" + Environment.NewLine +
                        "  <tr onclick=\"window.external.TweetView('{TWEET-ID}');\" style='cursor:hand; background-image: url({TWEET-BACKGROUND}); background-repeat:repeat-x; background-color:#e2e2e2;'>" + Environment.NewLine +
                        "   <td valign='top' align='left' width='53'><img src='{TWEET-IMAGE}' height='50' alt='' /></td>" + Environment.NewLine +
                        "   <td valign='top' align='left' style='{TWEET-STYLE}'>" + Environment.NewLine +
                        "     <div style='font-weight:bold'>{TWEET-NAME}</div>" + Environment.NewLine +
                        "     <div id='tweetbody' style='overflow:hidden'>{TWEET-MESSAGE}</div>" + Environment.NewLine +
                        "   </td>" + Environment.NewLine +
                        "   <td width='12'><img style='margin-top:2px; display:{TWEET-GEOLOC}' src='" + geoLocPath2 + "' class='geoLoc' /></td>" + Environment.NewLine +
                        " </tr></table>" + Environment.NewLine;

                    // The direct-message version keeps an empty 12px cell so its columns line up
                    // with tweet rows.
                    dmTemplate = "<table width='100%' cellspacing='0' cellpadding='3' style='background-color:#e2e2e2;'>" + Environment.NewLine +
                        "  <tr onclick=\"window.external.DMView('{TWEET-ID}');\" style='cursor:hand; background-image: url({TWEET-BACKGROUND}); background-repeat:repeat-x; background-color:#e2e2e2;'>" + Environment.NewLine +
                        "   <td valign='top' align='left' width='53'><img src='{TWEET-IMAGE}' height='50' alt='' /></td>" + Environment.NewLine +
                        "   <td valign='top' align='left' style='{TWEET-STYLE}'>" + Environment.NewLine +
                        "     <div style='font-weight:bold'>{TWEET-NAME}</div>" + Environment.NewLine +
                        "     <div id='tweetbody' style='overflow:hidden'>{TWEET-MESSAGE}</div>" + Environment.NewLine +
                        "   </td>" + Environment.NewLine +
                        "   <td width='12'></td>" + Environment.NewLine +
                        " </tr></table>" + Environment.NewLine;

                    break;

            }
        }
        /// <summary>
        /// Handler for the form's Closing event. topTweetID is stored only when positive, so a
        /// session that never recorded a tweet leaves the saved value untouched.
        /// </summary>
        public void exitHandler(object sender, CancelEventArgs e) {

            if (topTweetID > 0)
            {
                // The app is closing, save the latest tweet_id
                Properties.Settings.Default.lastTweetID = topTweetID;
                Properties.Settings.Default.Save();
            }
            // Mono's Application.Exit raises Closing again, with no guard against re-entering it
            this.Closing -= new CancelEventHandler(exitHandler);
            // Because the handler was detached just above, a second Closing raised during exit
            // runs neither the save nor another Exit.
            Application.Exit();
        }
        /// <summary>
        /// Called through the DeleteList link that showLists renders; no request is sent unless the
        /// user answers Yes.
        /// </summary>
        public void deleteList(string userId, string listId) {

            DialogResult result = DevComponents.DotNetBar.MessageBoxEx.Show(this, "Are you sure you wish to delete this list?", "Delete list", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes) {

                var operation = clientInfo.CreateRequest()
                    .AuthenticateWith(consumerKey, consumerSecret, Properties.Settings.Default.auth, Properties.Settings.Default.authSecret)
                    .Lists()
                    .DeleteList(userId, listId)
                    .AsXml();

                // The response is not inspected; the refresh below runs whatever the request
                // returned.
                operation.Request();

                // Clicking btnListsMine reloads the owned-lists page, and loadedLists is cleared,
                // the same two steps btnListsAdd_Click takes after creating a list.
                btnListsMine.RaiseClick();
                loadedLists = false;
            }
        }
        /// <summary>
        /// Renders the lists created by user into myBrowser as one table. When rateLimitStatus
        /// returns false nothing happens, not even the wait page.
        /// </summary>
        private void showLists(string user, WebBrowser myBrowser) {

            if (rateLimitStatus()) {

                this.Cursor = Cursors.AppStarting;

                string waitPath = Resources.Utilities.returnPath(Application.ExecutablePath) + "res\\wait.gif";

                HtmlDocument doc = myBrowser.Document;
                string waitHTML = "<html><body><img src='" + waitPath + "' /> Loading...</body></html>";
                // OpenNew followed by Write replaces the whole document, and Refresh paints the
                // form so the wait page shows before the blocking request starts.
                doc.OpenNew(false);
                doc.Write(waitHTML);
                Refresh();

                XmlDocument xmlDoc = new XmlDocument();
                var operation = clientInfo.CreateRequest()
                    .AuthenticateWith(consumerKey, consumerSecret, Properties.Settings.Default.auth, Properties.Settings.Default.authSecret)
                    .Lists()
                    .GetListsBy(user)
                    .AsXml();

                // The request runs synchronously on the UI thread, so the form does not respond
                // until the reply arrives.
                string rawResult = operation.Request().Response;

                xmlDoc.LoadXml(rawResult);

                XmlNodeList myLists;
                // Only list elements under /lists_list/lists are read; no matches yields a table
                // with no rows.
                myLists = xmlDoc.SelectNodes("/lists_list/lists/list");
                string htmlResults = "<html><head><style type=\"text/css\">body td {font-family:tahoma, verdana, arial, color:#00000; font-size:11px;}</style><base target=\"_blank\" /></head><body style='padding:0px;margin:0px;'>" + Environment.NewLine;
                // owner holds the literal JavaScript token true or false, placed unquoted as the
                // third argument of ViewList.
                string owner = "false";
                string htmlDeleteIcon = "";

                htmlResults += "<table width='100%' cellspacing='0' cellpadding='3' style='background-color:#e2e2e2;'>" + Environment.NewLine;
                string bgPath = Resources.Utilities.returnPath(Application.ExecutablePath) + "res\\bg.png";
                string deletePath = Resources.Utilities.returnPath(Application.ExecutablePath) + "res\\garbage.png";

                foreach (XmlNode myList in myLists) {
                    // This compares screen names. When user is the signed-in account, every row
                    // gets owner true and a delete cell whose DeleteList call carries that row's
                    // user id and list id. Otherwise htmlDeleteIcon stays empty and no cell is
                    // added.
                    if (myTwitterUser == user) {
                        owner = "true";
                        htmlDeleteIcon = "<td align=\"right\" width=\"18\"><a onclick=\"window.external.DeleteList('" + myList.SelectSingleNode("user/id").InnerText + "', '" + myList.SelectSingleNode("id").InnerText + "');\"><img src='" + deletePath + "' border='0' alt='Delete this list' title='Delete this list' /></a></td>";
                    }
                    // The name and description pass through HtmlEncode, while the ids and the
                    // subscriber and member counts are inserted exactly as the XML gives them.
                    htmlResults += Environment.NewLine +
                        "  <tr style='cursor:hand; background-image: url(" + bgPath + "); background-repeat:repeat-x; background-color:#e2e2e2;'>" +
                        "  <td valign='top' align='left' onclick=\"window.external.ViewList('" + myList.SelectSingleNode("user/id").InnerText + "', '" + myList.SelectSingleNode("id").InnerText + "', " + owner + ");\" >" + Environment.NewLine +
                        "<div style='font-weight:bold'>" + System.Web.HttpUtility.HtmlEncode(myList.SelectSingleNode("name").InnerText) + "</div>" + Environment.NewLine +
                        "<div id='tweetbody' style='overflow:hidden; color:#666666;'>" + System.Web.HttpUtility.HtmlEncode(myList.SelectSingleNode("description").InnerText) + "</span></div>" + Environment.NewLine +
                        "<div id='tweetbody' style='overflow:hidden' color:#666666;'>" + myList.SelectSingleNode("subscriber_count").InnerText + " subscribers / " + myList.SelectSingleNode("member_count").InnerText + " members</span>";
                    htmlResults += "</div>" + Environment.NewLine;
                    htmlResults += "  </td>";
                    htmlResults += htmlDeleteIcon;
                    htmlResults += "</tr>" + Environment.NewLine;
                }
                htmlResults += "</table></body></html>";

                // The finished page replaces the wait page in the same browser document.
                doc.OpenNew(false);
                doc.Write(htmlResults);

                this.Cursor = Cursors.Default;

            }
        }
        /// <summary>
        /// Asks whether user follows the list through IsUserFollowerOf and decides from the raw
        /// text: a reply containing "&lt;hash&gt;" means not following, and anything else means
        /// following. It also returns false when rateLimitStatus fails, so a rate-limited check
        /// reads as not subscribed.
        /// </summary>
        private bool getListMembership(string owner, long user, string list) {

            if (rateLimitStatus()) {

                long listId;
                // long.Parse throws on a non-numeric id. viewList calls this method before its own
                // try block, so such an exception is not caught there.
                listId = long.Parse(list);

                var operation = clientInfo.CreateRequest()
                    .AuthenticateWith(consumerKey, consumerSecret, Properties.Settings.Default.auth, Properties.Settings.Default.authSecret)
                    .Lists()
                    .IsUserFollowerOf(owner, listId, user)
                    .AsXml();

                string rawResult = operation.Request().Response;

                // The decision is a plain substring test on the response text, with no XML
                // parsing.
                if (rawResult.Contains("<hash>"))
                {
                    // not following
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Same flow as showLists, but for the lists user subscribes to. Every row passes false as
        /// owner to ViewList and gets no delete cell.
        /// </summary>
        private void showSubLists(string user, WebBrowser myBrowser) {

            if (rateLimitStatus()) {

                this.Cursor = Cursors.AppStarting;

                string waitPath = Resources.Utilities.returnPath(Application.ExecutablePath) + "res\\wait.gif";

                HtmlDocument doc = myBrowser.Document;
                string waitHTML = "<html><body><img src='" + waitPath + "' /> Loading...</body></html>";

                doc.OpenNew(false);
                doc.Write(waitHTML);
                Refresh();

                XmlDocument xmlDoc = new XmlDocument();
                var operation = clientInfo.CreateRequest()
                    .AuthenticateWith(consumerKey, consumerSecret, Properties.Settings.Default.auth, Properties.Settings.Default.authSecret)
                    .Lists()
                    .GetSubscriptions(user)
                    .AsXml();

                string rawResult = operation.Request().Response;

                xmlDoc.LoadXml(rawResult);

                XmlNodeList myLists = xmlDoc.SelectNodes("/lists_list/lists/list");

                string htmlResults = "<html><head><style type=\"text/css\">body td {font-family:tahoma, verdana, arial, color:#00000; font-size:11px;}</style><base target=\"_blank\" /></head><body style='padding:0px;margin:0px;'>" + Environment.NewLine;
                htmlResults += "<table width='100%' cellspacing='0' cellpadding='3' style='background-color:#e2e2e2;'>" + Environment.NewLine;
                string bgPath = Resources.Utilities.returnPath(Application.ExecutablePath) + "res\\bg.png";

                foreach (XmlNode myList in myLists) {
                    // Here the ViewList click sits on the whole row rather than on the text cell.
                    htmlResults += Environment.NewLine +
                        "  <tr onclick=\"window.external.ViewList('" + myList.SelectSingleNode("user/id").InnerText + "', '" + myList.SelectSingleNode("id").InnerText + "', false);\" style='cursor:hand; background-image: url(" + bgPath + "); background-repeat:repeat-x; background-color:#e2e2e2;'>" +
                        "  <td valign='top' align='left'>" + Environment.NewLine +
                        "<div style='font-weight:bold'>" + System.Web.HttpUtility.HtmlEncode(myList.SelectSingleNode("name").InnerText) + "</div>" + Environment.NewLine +
                        "<div id='tweetbody' style='overflow:hidden; color:#666666;'>" + System.Web.HttpUtility.HtmlEncode(myList.SelectSingleNode("description").InnerText) + "</span>";

                    htmlResults += "<div id='tweetbody' style='overflow:hidden' color:#666666;'>" + myList.SelectSingleNode("subscriber_count").InnerText + " subscribers / " + myList.SelectSingleNode("member_count").InnerText + " members</span>";
                    htmlResults += "</div>" + Environment.NewLine;
                    htmlResults += "  </td>";
                    htmlResults += "</tr>" + Environment.NewLine;
                }
                htmlResults += "</table></body></html>";

                doc.OpenNew(false);
                doc.Write(htmlResults);

                this.Cursor = Cursors.Default;

            }
        }
        /// <summary>
        /// Same flow as showSubLists, but for the lists that include user as a member, fetched with
        /// GetMemberships.
        /// </summary>
        private void showAddedLists(string user, WebBrowser myBrowser) {

            if (rateLimitStatus()) {

                this.Cursor = Cursors.AppStarting;

                string waitPath = Resources.Utilities.returnPath(Application.ExecutablePath) + "res\\wait.gif";

                HtmlDocument doc = myBrowser.Document;
                string waitHTML = "<html><body><img src='" + waitPath + "' /> Loading...</body></html>";
                doc.OpenNew(false);
                doc.Write(waitHTML);
                Refresh();

                // Get lists added to

                XmlDocument xmlDoc = new XmlDocument();
                var operation = clientInfo.CreateRequest()
                    .AuthenticateWith(consumerKey, consumerSecret, Properties.Settings.Default.auth, Properties.Settings.Default.authSecret)
                    .Lists()
                    .GetMemberships(user)
                    .AsXml();

                string rawResult = operation.Request().Response;

                xmlDoc.LoadXml(rawResult);

                XmlNodeList myLists = xmlDoc.SelectNodes("/lists_list/lists/list");

                string htmlResults = "<html><head><style type=\"text/css\">body td {font-family:tahoma, verdana, arial, color:#00000; font-size:11px;}</style><base target=\"_blank\" /></head><body style='padding:0px;margin:0px;'>" + Environment.NewLine;
                htmlResults += "<table width='100%' cellspacing='0' cellpadding='3' style='background-color:#e2e2e2;'>" + Environment.NewLine;

                string bgPath = Resources.Utilities.returnPath(Application.ExecutablePath) + "res\\bg.png";

                foreach (XmlNode myList in myLists) {
                    htmlResults += Environment.NewLine +
                        "  <tr onclick=\"window.external.ViewList('" + myList.SelectSingleNode("user/id").InnerText + "', '" + myList.SelectSingleNode("id").InnerText + "', false);\" style='cursor:hand; background-image: url(" + bgPath + "); background-repeat:repeat-x; background-color:#e2e2e2;'>" +
                        "  <td valign='top' align='left'>" + Environment.NewLine +
                        "<div style='font-weight:bold'>" + System.Web.HttpUtility.HtmlEncode(myList.SelectSingleNode("name").InnerText) + "</div>" + Environment.NewLine +
                        "<div id='tweetbody' style='overflow:hidden; color:#666666;'>" + System.Web.HttpUtility.HtmlEncode(myList.SelectSingleNode("description").InnerText) + "</span>";

                    htmlResults += "<div id='tweetbody' style='overflow:hidden' color:#666666;'>" + myList.SelectSingleNode("subscriber_count").InnerText + " subscribers / " + myList.SelectSingleNode("member_count").InnerText + " members</span>";
                    htmlResults += "</div>" + Environment.NewLine;
                    htmlResults += "  </td>";
                    htmlResults += "</tr>" + Environment.NewLine;
                }
                htmlResults += "</table></body></html>";

                doc.OpenNew(false);
                doc.Write(htmlResults);

                this.Cursor = Cursors.Default;

            }
        }
        /// <summary>
        /// Each ribbon handler passes the signed-in screen name and the browser that belongs to its
        /// own tab.
        /// </summary>
        private void ribbonLists_Click(object sender, EventArgs e) {
            showLists(myTwitterUser, webBrowserListsMine);
        }
        private void btnListsSubscribed_Click(object sender, EventArgs e) {
            showSubLists(myTwitterUser, webBrowserListsSubscribed);
        }
        private void btnListsAddedTo_Click(object sender, EventArgs e) {
            showAddedLists(myTwitterUser, webBrowserListsAddedTo);
        }
        /// <summary>
        /// Reached from the "load more" link. It advances currentListPage and reuses currentTotal
        /// as the page size; because the page is no longer 1, viewList appends to the timeline
        /// instead of replacing it.
        /// </summary>
        public void recentMoreListTweets(string userId, string listId, bool owner) {
            currentListPage++;

            viewList(userId, listId, owner, currentTotal, currentListPage);
        }
        public void viewList(string userId, string listId, bool owner)
        {

            // Resetting the page to 1 makes the next render start a fresh document rather than
            // append.
            currentListPage = 1;
            viewList(userId, listId, owner, currentTotal, 1);
        }
        /// <summary>
        /// Records the list id in currentList and userId in currentListName, sets the subscribe
        /// button's text from getListMembership, then fetches and renders the statuses. The owner
        /// argument is used only to build the "load more" link.
        /// </summary>
        private void viewList(string userId, string listId, bool owner, int count, int page) {

            currentList = listId;
            currentListName = userId;
            // tweetCount counts rendered statuses and decides which footer, if any, is added.
            int tweetCount = 0;
            if (rateLimitStatus()) {

                // Check membership
                bool following = getListMembership(userId, myTwitterId, listId);
                // The button text is set before the status fetch, so it changes even when the
                // fetch below fails.
                if (following) {
                    buttonListSub.Text = "Unsubscribe from this list";
                } else {
                    buttonListSub.Text = "Subscribe to this list";
                }

                this.Cursor = Cursors.AppStarting;

                string operationResult = "";
                
                try
                {
                    // The page number goes to Skip and the page size to Take, in the form this
                    // request chain accepts them.
                    var operation = clientInfo.CreateRequest()
                    .AuthenticateWith(consumerKey, consumerSecret, Properties.Settings.Default.auth, Properties.Settings.Default.authSecret)
                    .Lists()
                    .GetStatuses(userId, listId)
                    .Skip(page)
                    .Take(count)
                    .AsXml();
                
                    operationResult = operation.Request().Response;
                }

                catch (Exception e)
                {
                    // On a failed request the error is shown, the cursor is restored, and the
                    // method returns without writing the browser or switching tabs.
                    DevComponents.DotNetBar.MessageBoxEx.Show(this, e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Default;
                    return;
                }                

                XmlDocument xmlDoc = new XmlDocument();
                // LoadXml sits outside both try blocks.
                xmlDoc.LoadXml(operationResult);

                try
                {
                    XmlNodeList myTweets;
                    myTweets = xmlDoc.SelectNodes("/statuses/status");
                    string htmlResults = "<html><head><style type=\"text/css\">body td {font-family:tahoma, verdana, arial, color:#00000; font-size:11px;}a { color:#294BB3; text-decoration:none; } a:hover { color:#294BB3; text-decoration:underline; }</style><base target=\"_blank\" /></head><body style='padding:0px;margin:0px;'>" + Environment.NewLine;

                    foreach (XmlNode myTweet in myTweets)
                    {
                        tweetCount++;

                        // Decoding before encoding keeps existing entities from being doubled. For
                        // example, "a &amp; b" decodes to "a & b" and encodes back to "a &amp; b"
                        // instead of "a &amp;amp; b".
                        string tweetText = System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.HtmlDecode(myTweet.SelectSingleNode("text").InnerText));

                        // Link conversion runs on the encoded text in a fixed order: URLs, then
                        // user names, then hashtags, and picture previews last, only when
                        // picPreview is set.
                        tweetText = Resources.LinkParser.ConvertUrlsToLinks(tweetText);
                        tweetText = Resources.LinkParser.ConvertUsersToLinks(tweetText);
                        tweetText = Resources.LinkParser.ConvertHashTagsToLinks(tweetText);
                        if (Properties.Settings.Default.picPreview)
                        {
                            tweetText = Resources.LinkParser.TwitPicParser(tweetText);
                        }

                        // Each tweet gets a fresh builder from the template, and every Replace
                        // changes all matching occurrences.
                        StringBuilder sb = new StringBuilder(this.tweetTemplate);
                        sb.Replace("{TWEET-ID}", myTweet.SelectSingleNode("id").InnerText);
                        sb.Replace("{TWEET-DATE}", Resources.Parsers.twitterDateConvert(myTweet.SelectSingleNode("created_at").InnerText));
                        sb.Replace("{TWEET-NAME}", System.Web.HttpUtility.HtmlEncode(myTweet.SelectSingleNode("user/screen_name").InnerText));
                        sb.Replace("{TWEET-STYLE}", "font-weight:normal");
                        // mention background test
                        if (myTweet.SelectSingleNode("user/screen_name").InnerText == myTwitterUser)
                        {
                            // The author test comes first. A tweet by myTwitterUser that replies
                            // to myTwitterUser gets the Mine background, not the reply one.
                            sb.Replace("{TWEET-BACKGROUND}", tweetBackgroundMine);
                        }
                        else if (myTweet.SelectSingleNode("in_reply_to_screen_name").InnerText == myTwitterUser)
                        {
                            sb.Replace("{TWEET-BACKGROUND}", tweetBackgroundReply);
                        }
                        else
                        {
                            sb.Replace("{TWEET-BACKGROUND}", tweetBackground);
                        }

                        // geolocation test
                        XmlNode checkGeo = myTweet.SelectSingleNode("geo");
                        // A geo element with child nodes shows the icon; an empty geo element
                        // hides it.
                        if (checkGeo.HasChildNodes)
                        {
                            sb.Replace("{TWEET-GEOLOC}", "block");
                        }
                        else
                        {
                            sb.Replace("{TWEET-GEOLOC}", "none");
                        }

                        // The profile image URL is HTML-encoded because it lands inside a src
                        // attribute.
                        sb.Replace("{TWEET-IMAGE}", System.Web.HttpUtility.HtmlEncode(myTweet.SelectSingleNode("user/profile_image_url").InnerText));
                        // The message is inserted last, so placeholder-like text inside a tweet,
                        // such as {TWEET-ID}, stays literal and is not replaced.
                        sb.Replace("{TWEET-MESSAGE}", tweetText);

                        htmlResults += sb.ToString();

                    }

                    // With count 20: exactly 20 statuses adds the link, none adds the empty
                    // notice, and 1 to 19 adds no footer. The link hides itself when clicked and
                    // calls RecentMoreListTweets with the same user and list.
                    if (tweetCount == count)
                    {
                        htmlResults += "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px; cursor:hand;' onclick=\"window.external.RecentMoreListTweets('" + userId + "', '" + listId + "', '" + owner + "'); this.style.display='none';\">load more tweets &raquo;</div>";
                    }
                    else if (tweetCount == 0)
                    {
                        htmlResults += "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px;'>there are no tweets in this list</div>";
                    }
                    htmlResults += "</body></html>";

                    HtmlDocument webDoc = webBrowserListTimeline.Document;
                    // Only page 1 clears the document. Later pages Write into the open document,
                    // adding another html block after the earlier rows.
                    if (page == 1)
                    {
                        webDoc.OpenNew(false);
                    }
                    webDoc.Write(htmlResults);
                }
                catch (Exception ex)
                {
                    // Any exception in the rendering loop stops the whole page, and no partial
                    // HTML is written.
                    DevComponents.DotNetBar.MessageBoxEx.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Clean up
                this.Cursor = Cursors.Default;

                // Switches to the timeline tab after rendering, including when the rendering
                // raised an error.
                btnListsTimeLine.RaiseClick();
            }
        }
        /// <summary>
        /// Opens the list-creation dialog modally with this form as its owner and the signed-in
        /// screen name as userId. Only an OK result reloads the owned lists and clears loadedLists.
        /// </summary>
        private void btnListsAdd_Click(object sender, EventArgs e) {

            frmListCreate listCreateForm = new frmListCreate(this);

            // Pass params here
            listCreateForm.userId = myTwitterUser;

            DialogResult result = listCreateForm.ShowDialog();

            if (result == DialogResult.OK) {

                btnListsMine.RaiseClick();
                loadedLists = false;
            }
        }

        #endregion
    }
}
