/*
 * Handles Twitter lists, three retweet timelines and the main form's start-up. The list handlers
 * send TweetSharp list requests signed with the stored OAuth token pair, and they fill a dropdown
 * whose item names carry each list id so the click handler can read it back. Each retweet view has
 * three parts: a button handler that restarts at page 1, a public "more" method that advances a
 * page counter, and a worker that fetches statuses as XML, fills the shared tweetTemplate once per
 * status and writes the HTML into its own WebBrowser. The "load more" link in that HTML calls back
 * through window.external, which reaches this form because the load handler gives the browsers a
 * ScriptingObject bound to it. The load handler also resolves the purchase URL, shows the auth
 * wizard when tokens are missing, and loads the first timelines.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Media;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using Dimebrain.TweetSharp.Fluent;
using Dimebrain.TweetSharp.Fluent.Services;
using DevComponents.DotNetBar;
using Microsoft.Win32;
using Fenrovio.Resources;
namespace Fenrovio
{
    public partial class frmMain : Form
    {

        #region twitlist page functions
        /// <summary>
        /// The button's own caption holds the subscription state. The subscribe caption sends a
        /// follow request for currentListName and currentList, any other caption sends an unfollow,
        /// and each branch then sets the caption to the opposite action.
        /// </summary>
        private void buttonListSub_Click(object sender, EventArgs e)
        {
            if (buttonListSub.Text == "Subscribe to this list")
            {
                // Only the subscribe path waits on rateLimitStatus. When it returns false, nothing
                // is sent and the caption stays as it was.
                if (rateLimitStatus())
                {
                    //user is nolonger subscribed or listed
                    var follow = FluentTwitter.CreateRequest(clientInfo)
                        .AuthenticateWith(consumerKey, consumerSecret, Properties.Settings.Default.auth, Properties.Settings.Default.authSecret)
                        .Lists().Follow(currentListName, currentList).AsXml();

                    // The caption is switched as soon as Request() returns, and the response is
                    // not read.
                    follow.Request();
                    buttonListSub.Text = "Unsubscribe from this list";
                }
            }
            else
            {
                //user has opted to unsubscribe from this list
                var subscribe = FluentTwitter.CreateRequest(clientInfo)
                            .AuthenticateWith(consumerKey, consumerSecret, Properties.Settings.Default.auth, Properties.Settings.Default.authSecret)
                            .Lists().Unfollow(currentListName, currentList).AsXml();

                // The unfollow is sent without a rateLimitStatus check, and the caption goes back
                // to the subscribe text once Request() returns.
                subscribe.Request();
                buttonListSub.Text = "Subscribe to this list";
            }
        }

        /// <summary>
        /// Checks the lists ribbon and its "mine" button so that tab shows, then hands
        /// currentProfilePage and webBrowserListsMine to showLists.
        /// </summary>
        private void lblUsersLists_Click(object sender, EventArgs e)
        {
            ribbonLists.Checked = true;
            btnListsMine.Checked = true;
            showLists(currentProfilePage, webBrowserListsMine);
        }

        /// <summary>
        /// Checks the lists ribbon and its "added to" button, then hands currentProfilePage and
        /// webBrowserListsAddedTo to showAddedLists.
        /// </summary>
        private void lblListMemberships_Click(object sender, EventArgs e)
        {
            ribbonLists.Checked = true;
            btnListsAddedTo.Checked = true;
            showAddedLists(currentProfilePage, webBrowserListsAddedTo);
        }

        /// <summary>
        /// Rebuilds the "add to list" dropdown from the lists of myTwitterUser. When
        /// rateLimitStatus returns false, nothing changes: the old items and loadedLists stay as
        /// they were.
        /// </summary>
        private void populateListDropdown()
        {
            if (rateLimitStatus())
            {
                //build the dropdown for list asignment
                XmlDocument xmlListDoc = new XmlDocument();

                // The lists come back as an XML string. LoadXml below throws out of this method if
                // that text is not well-formed.
                var lists = FluentTwitter.CreateRequest(clientInfo)
                            .AuthenticateWith(consumerKey, consumerSecret, Properties.Settings.Default.auth, Properties.Settings.Default.authSecret)
                            .Lists().GetListsBy(myTwitterUser).AsXml();

                String results = lists.Request().Response;
                xmlListDoc.LoadXml(results);
                // Each list element under lists_list/lists becomes one dropdown item. An empty
                // result leaves the dropdown empty but still sets loadedLists.
                XmlNodeList lstListNodes = xmlListDoc.SelectNodes("/lists_list/lists/list");

                ButtonItem itm;
                // Clearing first stops repeated calls from stacking up duplicate items.
                lblAddToList.SubItems.Clear();

                foreach (XmlNode lstListNode in lstListNodes)
                {
                    itm = new ButtonItem();
                    itm.ButtonStyle = eButtonStyle.ImageAndText;
                    itm.Cursor = Cursors.Hand;
                    itm.ForeColor = Color.FromArgb(33, 93, 198);
                    itm.HotFontUnderline = true;
                    itm.HotForeColor = Color.FromArgb(66, 142, 255);
                    itm.HotTrackingStyle = eHotTrackingStyle.Image;
                    itm.ImagePaddingHorizontal = 8;
                    // The list id is packed into the item name so lblListSubscribe_Click can
                    // recover it. For id 4512 the name is lblListAdd4512.
                    itm.Name = "lblListAdd" + lstListNode.SelectSingleNode("id").InnerText;
                    itm.Text = lstListNode.SelectSingleNode("name").InnerText;
                    // All items share one handler, which tells them apart only by the name set
                    // above.
                    itm.Click += new System.EventHandler(lblListSubscribe_Click);
                    // loadedLists records that the dropdown has been filled.
                    lblAddToList.SubItems.Add(itm);
                }
                // Set only after the loop finishes, so an exception while reading an id or name
                // leaves the flag unchanged.
                loadedLists = true;
            }
        }

        /// <summary>
        /// Adds currentUserLong as a member of the clicked list, passing myTwitterUser as the list
        /// owner argument.
        /// </summary>
        private void lblListSubscribe_Click(object sender, EventArgs e)
        {
            // sender must be one of the ButtonItems built in populateListDropdown. Any other
            // sender makes current null, and reading its Name throws.
            ButtonItem current = sender as ButtonItem;
            // Stripping the prefix from lblListAdd4512 leaves 4512, which long.Parse turns into
            // the list id. A non-numeric remainder throws FormatException.
            string lname = current.Name.Replace("lblListAdd", "");
            long listID = long.Parse(lname);

            if (rateLimitStatus())
            {
                var addLists = FluentTwitter.CreateRequest(clientInfo)
                            .AuthenticateWith(consumerKey, consumerSecret, Properties.Settings.Default.auth, Properties.Settings.Default.authSecret)
                            .Lists().AddMemberTo(myTwitterUser, listID, currentUserLong).AsXml();

                // The response is not read, and nothing in the UI changes after the add.
                addLists.Request();

            }
        }
        #endregion

        #region rt options
        /// <summary>
        /// The button always restarts this view at page 1 through the parameterless overload.
        /// </summary>
        private void buttonMyProfileRTToMe_Click(object sender, EventArgs e)
        {
            updateRTToMe();
        }

        /// <summary>
        /// Called for the "load more" link. It advances currentRTToMePage before fetching, so the
        /// first click after a reset asks for page 2.
        /// </summary>
        public void recentMoreRTToMe()
        {
            currentRTToMePage = currentRTToMePage + 1;
            // Every page uses currentTotal as the page size. The link test in updateRTToMe compares
            // against this same count.
            updateRTToMe(currentTotal, currentRTToMePage);
        }
        /// <summary>
        /// Resets the shared page counter so the next "load more" continues from 1.
        /// </summary>
        private void updateRTToMe()
        {
            currentRTToMePage = 1;
            updateRTToMe(currentTotal, 1);
        }

        /// <summary>
        /// Fetches retweets sent to the user and turns each status into one filled copy of
        /// tweetTemplate. It then writes the resulting HTML into webBrowserReTweetsToMe, showing
        /// the wait cursor for the duration.
        /// </summary>
        private void updateRTToMe(int count, int page)
        {
            int tweetCount = 0;
            this.Cursor = Cursors.AppStarting;
            string results = "";
       
            // When rateLimitStatus returns false, nothing is fetched or written and only the
            // cursor is reset.
            if (rateLimitStatus())
            {
                // page is passed to Skip and count to Take. The response string is what the rest
                // of the method parses.
                var tweetList = FluentTwitter.CreateRequest(clientInfo)
                 .AuthenticateWith(consumerKey, consumerSecret, Properties.Settings.Default.auth, Properties.Settings.Default.authSecret)
                 .Statuses().RetweetedToMe().Skip(page).Take(count).AsXml();

                results = tweetList.Request().Response;

                XmlDocument xmlStatusDoc = new XmlDocument();
                // LoadXml runs before the try, so a malformed response is not handled by the catch
                // below and propagates to the caller.
                xmlStatusDoc.LoadXml(results);
                        
                // Any exception while building or writing the page is shown. The cursor is still
                // restored below.
                try
                {
                    XmlNodeList statusNodes = xmlStatusDoc.SelectNodes("/statuses/status");
                    // Every call builds a complete html document with its own style block. The
                    // base target of _blank applies to every link in the page.
                    String strStatuses = "<html><head><style type=\"text/css\">body td {font-family:tahoma, verdana, arial, color:#00000; font-size:11px;}a { color:#294BB3; text-decoration:none; } a:hover { color:#294BB3; text-decoration:underline; }</style><base target=\"_blank\" /></head><body style='padding:0px;margin:0px;'>" + Environment.NewLine;

                    foreach (XmlNode statusNode in statusNodes)
                    {

                        //paint each row
                        tweetCount++;
                        // A fresh builder is made for each status because Replace edits the
                        // builder in place, and each row needs the placeholders intact.
                        StringBuilder strTemplate = new StringBuilder(tweetTemplate);

                        string tweetText;
                        string tweetUser;
                        string tweetProfile;

                        // For a retweet, the text, name and picture come from the embedded
                        // original status. The name line also adds the retweeter's screen name
                        // beneath it.
                        if (statusNode.SelectSingleNode("retweeted_status") != null)
                        {
                            // Values are HTML-encoded before the link parsers run. Markup those
                            // parsers add therefore stays live, while markup typed into the tweet
                            // is shown as text.
                            tweetText = System.Net.WebUtility.HtmlEncode(statusNode.SelectSingleNode("retweeted_status/text").InnerText);
                            tweetUser = System.Net.WebUtility.HtmlEncode(statusNode.SelectSingleNode("retweeted_status/user/screen_name").InnerText) + "<br /><em style='color:#666666'>RT by " + System.Net.WebUtility.HtmlEncode(statusNode.SelectSingleNode("user/screen_name").InnerText) + "</em>";
                            tweetProfile = System.Net.WebUtility.HtmlEncode(statusNode.SelectSingleNode("retweeted_status/user/profile_image_url").InnerText);
                        }
                        else
                        {
                            tweetText = System.Net.WebUtility.HtmlEncode(statusNode.SelectSingleNode("text").InnerText);
                            tweetUser = System.Net.WebUtility.HtmlEncode(statusNode.SelectSingleNode("user/screen_name").InnerText);
                            tweetProfile = System.Net.WebUtility.HtmlEncode(statusNode.SelectSingleNode("user/profile_image_url").InnerText);
                        }

                        // URLs are linked first, then @names, then hashtags, each step working on
                        // the previous step's output.
                        tweetText = LinkParser.ConvertUrlsToLinks(tweetText);
                        tweetText = LinkParser.ConvertUsersToLinks(tweetText);
                        tweetText = LinkParser.ConvertHashTagsToLinks(tweetText);

                        //parse twitpic images if set
                        if (Properties.Settings.Default.picPreview == true)
                        {
                            // Only with picPreview on does TwitPicParser get the text, and only
                            // after the links have been made.
                            tweetText = LinkParser.TwitPicParser(tweetText);
                        }

                        // id and created_at are read from the outer status. For a retweet they are
                        // the retweet's own id and time, not the original's.
                        strTemplate.Replace("{TWEET-ID}", statusNode.SelectSingleNode("id").InnerText);
                        strTemplate.Replace("{TWEET-DATE}", Parsers.twitterDateConvert(statusNode.SelectSingleNode("created_at").InnerText));
                        strTemplate.Replace("{TWEET-NAME}", tweetUser);
                        strTemplate.Replace("{TWEET-STYLE}", "font-weight:normal");
                        // The background is chosen from the outer user, which is the retweeter for
                        // a retweet. Own posts are tested first, then replies addressed to
                        // myTwitterUser, otherwise the plain background is used.
                        // in_reply_to_screen_name is read only when the first test fails, and a
                        // missing element there throws into the catch.
                        if (statusNode.SelectSingleNode("user/screen_name").InnerText == myTwitterUser){
                            strTemplate.Replace("{TWEET-BACKGROUND}", tweetBackgroundMine);
                        }
                        else if (statusNode.SelectSingleNode("in_reply_to_screen_name").InnerText == myTwitterUser)
                        {
                            strTemplate.Replace("{TWEET-BACKGROUND}", tweetBackgroundReply);
                        }
                        else{
                            strTemplate.Replace("{TWEET-BACKGROUND}", tweetBackground);
                        }
                        
                        XmlNode geoNode = statusNode.SelectSingleNode("geo");
                        // A geo element with children shows the template's location block
                        // (display:block), while an empty geo hides it. A status with no geo
                        // element leaves geoNode null and ends the page in the catch.
                        if (geoNode.HasChildNodes)
                        {
                            strTemplate.Replace("{TWEET-GEOLOC}", "block");
                        }
                        else
                        {
                            strTemplate.Replace("{TWEET-GEOLOC}", "none");
                        }

                        strTemplate.Replace("{TWEET-IMAGE}", tweetProfile);
                        strTemplate.Replace("{TWEET-MESSAGE}", tweetText);
                        // Rows are appended in the order the response lists them.
                        strStatuses = strStatuses + strTemplate;

                    }

                    // The link appears only when exactly count rows came back. With currentTotal
                    // 20, 20 rows give a link and 7 rows end the list. Zero rows give the empty
                    // message instead, on any page.
                    if (tweetCount == count)
                    {
                        // The onclick hides the link and calls RecentMoreRTToMe on
                        // window.external, which is the ScriptingObject attached to this browser
                        // at load.
                        strStatuses = strStatuses + "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px; cursor:hand;' onclick=\"window.external.RecentMoreRTToMe(); this.style.display='none';\">load more ReTweets to me &raquo;</div>";
                    }
                    else if (tweetCount == 0)
                    {
                        strStatuses = strStatuses + "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px;'>you have not received any ReTweets  yet</div>";
                    }

                    strStatuses = strStatuses + "</body></html>";

                    HtmlDocument hdoc = webBrowserReTweetsToMe.Document;

                    // Page 1 opens a new document, wiping earlier rows. Later pages write into the
                    // document already open, after the rows already there.
                    if (page == 1)
                    {
                        hdoc.OpenNew(false);
                    }

                    hdoc.Write(strStatuses);
                }
                catch (Exception ex)
                {
                    // Only the message text is shown, and whatever was built so far is not
                    // written.
                    MessageBoxEx.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Reached both after a successful write and after the catch.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Always restarts the retweets-of-me view at page 1.
        /// </summary>
        private void buttonMyProfileRTOfMe_Click(object sender, EventArgs e)
        {
            updateRTOfMe();
        }

        /// <summary>
        /// Handles "load more" for this view. The counter is advanced first, so the first click
        /// after a reset fetches page 2 at currentTotal per page.
        /// </summary>
        public void recentMoreRTOfMe()
        {
            currentRTOfMePage = currentRTOfMePage + 1;
            updateRTOfMe(currentTotal, currentRTOfMePage);
        }
        /// <summary>
        /// Resets currentRTOfMePage so paging starts over.
        /// </summary>
        private void updateRTOfMe()
        {
            currentRTOfMePage = 1;
            updateRTOfMe(currentTotal, 1);
        }

        /// <summary>
        /// Same steps as updateRTToMe, but fetched through RetweetsOfMe and written into
        /// webBrowserReTweetsOfMe, with its own empty message and callback name.
        /// </summary>
        private void updateRTOfMe(int count, int page)
        {
            int tweetCount = 0;
            this.Cursor = Cursors.AppStarting;
            string results = "";
            // A false rateLimitStatus skips the whole fetch and render, leaving the browser
            // untouched.
            if (rateLimitStatus())
            {
                var tweetList = FluentTwitter.CreateRequest(clientInfo)
                 .AuthenticateWith(consumerKey, consumerSecret, Properties.Settings.Default.auth, Properties.Settings.Default.authSecret)
                 .Statuses().RetweetsOfMe().Skip(page).Take(count).AsXml();

                results = tweetList.Request().Response;

                XmlDocument xmlStatusDoc = new XmlDocument();
                // As in the other views, a LoadXml failure is outside the try and reaches the
                // caller.
                xmlStatusDoc.LoadXml(results);

                try
                {
                    XmlNodeList statusNodes = xmlStatusDoc.SelectNodes("/statuses/status");
                    String strStatuses = "<html><head><style type=\"text/css\">body td {font-family:tahoma, verdana, arial, color:#00000; font-size:11px;}a { color:#294BB3; text-decoration:none; } a:hover { color:#294BB3; text-decoration:underline; }</style><base target=\"_blank\" /></head><body style='padding:0px;margin:0px;'>" + Environment.NewLine;

                    foreach (XmlNode statusNode in statusNodes)
                    {

                        //paint each row
                        tweetCount++;
                        StringBuilder strTemplate = new StringBuilder(tweetTemplate);

                        string tweetText;
                        string tweetUser;
                        string tweetProfile;

                        // Retweet rows take text, name and image from retweeted_status, and the
                        // outer user appears as the "RT by" line.
                        if (statusNode.SelectSingleNode("retweeted_status") != null)
                        {
                            tweetText = System.Net.WebUtility.HtmlEncode(statusNode.SelectSingleNode("retweeted_status/text").InnerText);
                            tweetUser = System.Net.WebUtility.HtmlEncode(statusNode.SelectSingleNode("retweeted_status/user/screen_name").InnerText) + "<br /><em style='color:#666666'>RT by " + System.Net.WebUtility.HtmlEncode(statusNode.SelectSingleNode("user/screen_name").InnerText) + "</em>";
                            tweetProfile = System.Net.WebUtility.HtmlEncode(statusNode.SelectSingleNode("retweeted_status/user/profile_image_url").InnerText);
                        }
                        else
                        {
                            tweetText = System.Net.WebUtility.HtmlEncode(statusNode.SelectSingleNode("text").InnerText);
                            tweetUser = System.Net.WebUtility.HtmlEncode(statusNode.SelectSingleNode("user/screen_name").InnerText);
                            tweetProfile = System.Net.WebUtility.HtmlEncode(statusNode.SelectSingleNode("user/profile_image_url").InnerText);
                        }

                        tweetText = LinkParser.ConvertUrlsToLinks(tweetText);
                        tweetText = LinkParser.ConvertUsersToLinks(tweetText);
                        tweetText = LinkParser.ConvertHashTagsToLinks(tweetText);

                        //parse twitpic images if set
                        if (Properties.Settings.Default.picPreview == true)
                        {
                            tweetText = LinkParser.TwitPicParser(tweetText);
                        }

                        // id and date come from the outer status element, not from
                        // retweeted_status.
                        strTemplate.Replace("{TWEET-ID}", statusNode.SelectSingleNode("id").InnerText);
                        strTemplate.Replace("{TWEET-DATE}", Parsers.twitterDateConvert(statusNode.SelectSingleNode("created_at").InnerText));
                        strTemplate.Replace("{TWEET-NAME}", tweetUser);
                        strTemplate.Replace("{TWEET-STYLE}", "font-weight:normal");
                        // Own posts get tweetBackgroundMine, replies to myTwitterUser get
                        // tweetBackgroundReply, and everything else gets tweetBackground.
                        if (statusNode.SelectSingleNode("user/screen_name").InnerText == myTwitterUser)
                        {
                            strTemplate.Replace("{TWEET-BACKGROUND}", tweetBackgroundMine);
                        }
                        else if (statusNode.SelectSingleNode("in_reply_to_screen_name").InnerText == myTwitterUser)
                        {
                            strTemplate.Replace("{TWEET-BACKGROUND}", tweetBackgroundReply);
                        }
                        else
                        {
                            strTemplate.Replace("{TWEET-BACKGROUND}", tweetBackground);
                        }

                        XmlNode geoNode = statusNode.SelectSingleNode("geo");
                        // Geo visibility follows whether the geo element has children, and a
                        // missing geo element throws into the catch.
                        if (geoNode.HasChildNodes)
                        {
                            strTemplate.Replace("{TWEET-GEOLOC}", "block");
                        }
                        else
                        {
                            strTemplate.Replace("{TWEET-GEOLOC}", "none");
                        }

                        strTemplate.Replace("{TWEET-IMAGE}", tweetProfile);
                        strTemplate.Replace("{TWEET-MESSAGE}", tweetText);
                        strStatuses = strStatuses + strTemplate;

                    }

                    // A full page of count rows adds the link, zero rows add the empty message,
                    // and any other count adds nothing.
                    if (tweetCount == count)
                    {
                        // The onclick name RecentMoreRTOfMe ties this link to this view's paging
                        // through window.external.
                        strStatuses = strStatuses + "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px; cursor:hand;' onclick=\"window.external.RecentMoreRTOfMe(); this.style.display='none';\">load more ReTweets to me &raquo;</div>";
                    }
                    else if (tweetCount == 0)
                    {
                        strStatuses = strStatuses + "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px;'>you have not had anyone ReTweet you yet</div>";
                    }

                    strStatuses = strStatuses + "</body></html>";

                    HtmlDocument hdoc = webBrowserReTweetsOfMe.Document;

                    // Only page 1 clears the browser, so later pages add their rows after the
                    // earlier ones.
                    if (page == 1)
                    {
                       hdoc.OpenNew(false);
                    }

                    hdoc.Write(strStatuses);
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Always restarts the retweets-by-me view at page 1.
        /// </summary>
        private void buttonMyProfileRTByMe_Click(object sender, EventArgs e)
        {
            updateRTByMe();
        }

        /// <summary>
        /// Advances currentRTByMePage before fetching, so the first "load more" after a reset
        /// requests page 2.
        /// </summary>
        public void recentMoreRTByMe()
        {
            currentRTByMePage = currentRTByMePage + 1;
            updateRTByMe(currentTotal, currentRTByMePage);
        }
        /// <summary>
        /// Resets currentRTByMePage to 1 before the first fetch.
        /// </summary>
        private void updateRTByMe()
        {
            currentRTByMePage = 1;
            updateRTByMe(currentTotal, 1);
        }

        /// <summary>
        /// Same steps as the other two workers, fetched through RetweetedByMe and written into
        /// webBrowserReTweetsByMe.
        /// </summary>
        private void updateRTByMe(int count, int page)
        {
            int tweetCount = 0;
            this.Cursor = Cursors.AppStarting;
            string results = "";
            if (rateLimitStatus())
            {
                var tweetList = FluentTwitter.CreateRequest(clientInfo)
                 .AuthenticateWith(consumerKey, consumerSecret, Properties.Settings.Default.auth, Properties.Settings.Default.authSecret)
                 .Statuses().RetweetedByMe().Skip(page).Take(count).AsXml();

                results = tweetList.Request().Response;

                XmlDocument xmlStatusDoc = new XmlDocument();
                xmlStatusDoc.LoadXml(results);

                try
                {
                    XmlNodeList statusNodes = xmlStatusDoc.SelectNodes("/statuses/status");
                    String strStatuses = "<html><head><style type=\"text/css\">body td {font-family:tahoma, verdana, arial, color:#00000; font-size:11px;}a { color:#294BB3; text-decoration:none; } a:hover { color:#294BB3; text-decoration:underline; }</style><base target=\"_blank\" /></head><body style='padding:0px;margin:0px;'>" + Environment.NewLine;

                    foreach (XmlNode statusNode in statusNodes)
                    {

                        //paint each row
                        tweetCount++;
                        StringBuilder strTemplate = new StringBuilder(tweetTemplate);

                        string tweetText;
                        string tweetUser;
                        string tweetProfile;

                        // A status with retweeted_status is shown with the original author and
                        // picture, and the outer user is shown as the retweeter.
                        if (statusNode.SelectSingleNode("retweeted_status") != null)
                        {
                            tweetText = System.Net.WebUtility.HtmlEncode(statusNode.SelectSingleNode("retweeted_status/text").InnerText);
                            tweetUser = System.Net.WebUtility.HtmlEncode(statusNode.SelectSingleNode("retweeted_status/user/screen_name").InnerText) + "<br /><em style='color:#666666'>RT by " + System.Net.WebUtility.HtmlEncode(statusNode.SelectSingleNode("user/screen_name").InnerText) + "</em>";
                            tweetProfile = System.Net.WebUtility.HtmlEncode(statusNode.SelectSingleNode("retweeted_status/user/profile_image_url").InnerText);
                        }
                        else
                        {
                            tweetText = System.Net.WebUtility.HtmlEncode(statusNode.SelectSingleNode("text").InnerText);
                            tweetUser = System.Net.WebUtility.HtmlEncode(statusNode.SelectSingleNode("user/screen_name").InnerText);
                            tweetProfile = System.Net.WebUtility.HtmlEncode(statusNode.SelectSingleNode("user/profile_image_url").InnerText);
                        }

                        tweetText = LinkParser.ConvertUrlsToLinks(tweetText);
                        tweetText = LinkParser.ConvertUsersToLinks(tweetText);
                        tweetText = LinkParser.ConvertHashTagsToLinks(tweetText);

                        //parse twitpic images if set
                        if (Properties.Settings.Default.picPreview == true)
                        {
                            tweetText = LinkParser.TwitPicParser(tweetText);
                        }

                        strTemplate.Replace("{TWEET-ID}", statusNode.SelectSingleNode("id").InnerText);
                        strTemplate.Replace("{TWEET-DATE}", Parsers.twitterDateConvert(statusNode.SelectSingleNode("created_at").InnerText));
                        strTemplate.Replace("{TWEET-NAME}", tweetUser);
                        strTemplate.Replace("{TWEET-STYLE}", "font-weight:normal");
                        // The outer screen name is compared with myTwitterUser to pick
                        // tweetBackgroundMine.
                        if (statusNode.SelectSingleNode("user/screen_name").InnerText == myTwitterUser)
                        {
                            strTemplate.Replace("{TWEET-BACKGROUND}", tweetBackgroundMine);
                        }
                        else if (statusNode.SelectSingleNode("in_reply_to_screen_name").InnerText == myTwitterUser)
                        {
                            strTemplate.Replace("{TWEET-BACKGROUND}", tweetBackgroundReply);
                        }
                        else
                        {
                            strTemplate.Replace("{TWEET-BACKGROUND}", tweetBackground);
                        }

                        XmlNode geoNode = statusNode.SelectSingleNode("geo");
                        if (geoNode.HasChildNodes)
                        {
                            strTemplate.Replace("{TWEET-GEOLOC}", "block");
                        }
                        else
                        {
                            strTemplate.Replace("{TWEET-GEOLOC}", "none");
                        }

                        strTemplate.Replace("{TWEET-IMAGE}", tweetProfile);
                        strTemplate.Replace("{TWEET-MESSAGE}", tweetText);
                        strStatuses = strStatuses + strTemplate;

                    }

                    // A link is added only when the row count equals count exactly, and zero rows
                    // produce the empty message.
                    if (tweetCount == count)
                    {
                        // The onclick calls RecentMoreRTByMe through window.external and hides the
                        // link.
                        strStatuses = strStatuses + "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px; cursor:hand;' onclick=\"window.external.RecentMoreRTByMe(); this.style.display='none';\">load more ReTweets to me &raquo;</div>";
                    }
                    else if (tweetCount == 0)
                    {
                        strStatuses = strStatuses + "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px;'>you have not ReTweeted any messages yet</div>";
                    }

                    strStatuses = strStatuses + "</body></html>";

                    HtmlDocument hdoc = webBrowserReTweetsByMe.Document;

                    // Page 1 starts a fresh document, while later pages are written into the one
                    // already open.
                    if (page == 1)
                    {
                        hdoc.OpenNew(false);
                    }

                    hdoc.Write(strStatuses);
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            this.Cursor = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// Runs at form load. The purchase URL, auth tokens and scripting objects are set up before
        /// the first timelines are fetched.
        /// </summary>
        private void frmMain_Load_1(object sender, EventArgs e)
        {
            //get the url to submit a purchase
            RegistryKey key;
            //read settings from registry
            try
            {
                key = Registry.LocalMachine;
                // The purchase URL is read from a per-machine key first. A missing key makes
                // OpenSubKey return null and the GetValue call throw, which the empty catch
                // swallows, leaving buynowUrl unchanged.
                key = key.OpenSubKey("SOFTWARE\\Digital River\\SoftwarePassport\\Dominion Web\\" + Application.ProductName + "\\0", RegistryKeyPermissionCheck.ReadSubTree);

                buynowUrl = key.GetValue("BuyURL").ToString();

            }
            catch
            {
            }

            //if it doesnt exist, there is no machine key
            if (buynowUrl == "" || buynowUrl == null)
            {
                // The same key path is tried under the current user only when the machine key gave
                // nothing.
                try
                {
                    key = Registry.CurrentUser;
                    key = key.OpenSubKey("SOFTWARE\\Digital River\\SoftwarePassport\\Dominion Web\\" + Application.ProductName + "\\0", RegistryKeyPermissionCheck.ReadSubTree);

                    buynowUrl = key.GetValue("BuyURL").ToString();

                }
                catch
                {
                }
            }

            //set this one or it wont be enabled
            if (buynowUrl == "" || buynowUrl == null)
            {
                // A fixed default means buynowUrl is never null or empty after load.
                buynowUrl = "http://www.shop.example/purchase.php";
            }

            // If either token is empty, the auth wizard is shown modally, and ShowDialog blocks
            // the rest of Load until it closes.
            if (Properties.Settings.Default.auth == "" || Properties.Settings.Default.authSecret == "")
            {
                frmWizardAuth frmWizardAuthFrame = new frmWizardAuth(this);
                frmWizardAuthFrame.ShowDialog();
            }

            //be sure to keep unicode accepted characters
            textBoxSearchUser.TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSearchUser_KeyDown);
            // The key handlers go on the inner TextBox of each toolbar box.
            textBoxSearchHashTag.TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSearchHashTag_KeyDown);
            // exitHandler runs on Closing, whose CancelEventArgs allow the close to be cancelled.
            this.Closing += new System.ComponentModel.CancelEventHandler(exitHandler);

            // Each WebBrowser gets its own ScriptingObject bound to this form. Without one, the
            // window.external calls in its rendered pages, such as the load-more links, have no
            // object to reach.
            webBrowserRecent.ObjectForScripting = new ScriptingObject(this);
            webBrowserPublicTimeline.ObjectForScripting = new ScriptingObject(this);
            webBrowserMentions.ObjectForScripting = new ScriptingObject(this);
            webBrowserMyProfile.ObjectForScripting = new ScriptingObject(this);
            webBrowserMyProfileFavourites.ObjectForScripting = new ScriptingObject(this);
            webBrowserRecent.ObjectForScripting = new ScriptingObject(this);
            webBrowserFriendProfile.ObjectForScripting = new ScriptingObject(this);
            webBrowserMyFollowing.ObjectForScripting = new ScriptingObject(this);
            webBrowserMyFollowers.ObjectForScripting = new ScriptingObject(this);
            webBrowserFriendFollowing.ObjectForScripting = new ScriptingObject(this);
            webBrowserFriendFollowers.ObjectForScripting = new ScriptingObject(this);
            webBrowserFriendMentions.ObjectForScripting = new ScriptingObject(this);
            webBrowserSearchResults.ObjectForScripting = new ScriptingObject(this);
            webBrowserMessagesInbox.ObjectForScripting = new ScriptingObject(this);
            webBrowserMessagesSent.ObjectForScripting = new ScriptingObject(this);
            webBrowserListsAddedTo.ObjectForScripting = new ScriptingObject(this);
            webBrowserListsMine.ObjectForScripting = new ScriptingObject(this);
            webBrowserListsSubscribed.ObjectForScripting = new ScriptingObject(this);
            webBrowserListTimeline.ObjectForScripting = new ScriptingObject(this);
            webBrowserReTweetsByMe.ObjectForScripting = new ScriptingObject(this);
            webBrowserReTweetsOfMe.ObjectForScripting = new ScriptingObject(this);
            webBrowserReTweetsToMe.ObjectForScripting = new ScriptingObject(this);

            //turn gray the default text
            txtCharsLeft.ForeColor = SystemColors.GrayText;

            //set the images to a round style with transparent areas
            System.Drawing.Drawing2D.GraphicsPath pth = Fenrovio.Resources.Images.Transparent(pictureBox1.Image);
            // The Region clips pictureBox1 to the path built by Images.Transparent, so pixels
            // outside it are neither drawn nor clickable.
            this.pictureBox1.Region = new Region(pth);

            explorerBar1.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.ExplorerBar;
            explorerBar2.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.ExplorerBar;

            // The form opens on the recent tab.
            ribbonControl1.SelectedRibbonTabItem = rbnRecent;

            // The provider choices are read from settings before any later request uses
            // urlProvider or photoProvider.
            changeProviders();

            changeSkin();
            connectToFacebook();

            try
            {
                // Timelines load only if rateLimitStatus allows. The refresh timer is enabled
                // before the first loads, and an exception from any of these calls is shown
                // instead of ending Load.
                if (rateLimitStatus())
                {
                    timerRefresh.Enabled = true;
                    myAccount();
                    updateTweets();
                    updateMentions();
                    updateMessages();
                }
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Reads the URL-shortening and photo services chosen in the preferences.
        public void changeProviders()
        {
            // Unknown or empty setting values fall back to TinyUrl, so urlProvider is always set
            // after this call.
            switch (Properties.Settings.Default.urlShorteningProvider)
            {
                case "TinyUrl":
                    urlProvider = ShortenUrlServiceProvider.TinyUrl;
                    break;
                case "BitLy":
                    urlProvider = ShortenUrlServiceProvider.BitLy;
                    break;
                case "IsGd":
                    urlProvider = ShortenUrlServiceProvider.IsGd;
                    break;
                case "TrIm":
                    urlProvider = ShortenUrlServiceProvider.TrIm;
                    break;
                default:
                    urlProvider = ShortenUrlServiceProvider.TinyUrl;
                    break;
            }

            // Any value other than the two recognised names gives TwitPic.
            switch (Properties.Settings.Default.photoProvider)
            {
                case "TwitPic":
                    photoProvider = SendPhotoServiceProvider.TwitPic;
                    break;
                case "yFrog":
                    photoProvider = SendPhotoServiceProvider.yFrog;
                    break;
                default:
                    photoProvider = SendPhotoServiceProvider.TwitPic;
                    break;
            }
        }

        /// <summary>
        /// Empty handler, so clicking the account name label does nothing.
        /// </summary>
        private void lblMyAccountName_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The components container is released only on an explicit dispose (disposing true), and
        /// the base form then cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
