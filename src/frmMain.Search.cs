/*
 * Fetches Twitter data for a viewed profile's timeline, for mentions of that profile, and for
 * search and trend queries, then writes it as HTML into the form's embedded WebBrowser panes. Each
 * fetch first calls rateLimitStatus, which spends its own request on the rate-limit endpoint and
 * stops the fetch with a warning when no calls remain. The fetch then builds a FluentTwitter
 * request from the stored consumer and user credentials, parses the XML or Atom reply, and fills
 * the placeholders of this.tweetTemplate once per entry. Paging is shared form state: the entry
 * points reset the page counters to 1, and the public recentMore methods increment them and fetch
 * again. Page 1 opens a fresh document and later pages are appended to it. The file also blanks
 * the browser panes, converts objects to and from JSON, and opens a Facebook session from saved
 * settings.
 */
#region Using Directives

using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Text;
using Fenrovio.Properties;
using Fenrovio.Resources;

using System.ServiceModel;
using System.ServiceModel.Web;
using System.Runtime.Serialization.Json;
using System.Web.Script.Serialization;


using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Xml;

using Dimebrain.TweetSharp;
using Dimebrain.TweetSharp.Model;
using Dimebrain.TweetSharp.Fluent;
using Dimebrain.TweetSharp.Core.Web.Query;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;

using Facebook.Service;

#endregion

namespace Fenrovio
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Renders one page of currentProfilePage's own timeline into webBrowserFriendProfile, with
        /// count as the page size and page as the 1-based page number. A call always makes the
        /// rate-limit request first and then the timeline request.
        /// </summary>
        private void friendTweets(int count, int page)
        {
            // Counts the rendered statuses. After the loop it is compared with count to choose
            // between a load-more link, an empty-list notice, or neither.
            int tweetCount = 0;

            // When no requests remain, rateLimitStatus has already shown a warning, so the method
            // returns without changing the cursor or the pane.
            if (rateLimitStatus() == true)
            {
                this.Cursor = Cursors.AppStarting;
                string results = "";

                try
                {
                    // The page number itself is passed to Skip, and count is passed to Take. The
                    // screen name is lowercased before the request.
                    var service = FluentTwitter.CreateRequest(clientInfo)
                        .AuthenticateWith(this.consumerKey, this.consumerSecret, Settings.Default.auth, Settings.Default.authSecret)
                        .Statuses().OnUserTimeline().For(this.currentProfilePage.ToLower())
                        .Skip(page)
                        .Take(count);

                    // If the request throws, the message is shown, the cursor is restored and the
                    // method returns before any parsing, so the pane keeps its previous content.
                    results = service.AsXml().Request().Response;
                }
                catch (Exception ex)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Default;
                    return;
                }

                // LoadXml runs outside both try blocks, so a reply that is not well-formed XML
                // throws out of this method to its caller.
                XmlDocument xml = new XmlDocument();
                xml.LoadXml(results);

                #region status
                try
                {
                    XmlNodeList xe = xml.SelectNodes("/statuses/status");

                    // Every page, including appended ones, starts with its own html and head
                    // wrapper. The base target of _blank makes links open outside the pane.
                    string html = "<html><head><style type=\"text/css\">body td {font-family:tahoma, verdana, arial, color:#00000; font-size:11px;}a { color:#294BB3; text-decoration:none; } a:hover { color:#294BB3; text-decoration:underline; }</style><base target=\"_blank\" /></head><body style='padding:0px;margin:0px;'>" + Environment.NewLine;

                    foreach (XmlNode node in xe)
                    {
                        tweetCount++;

                        StringBuilder tweetRow = new StringBuilder(this.tweetTemplate);
                        // The text is decoded before it is encoded so that existing entities are
                        // not encoded twice. For example, "a &amp; b" decodes to "a & b" and
                        // encodes back to "a &amp; b" instead of "a &amp;amp; b".
                        string tweetMessage = System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.HtmlDecode(node.SelectSingleNode("text").InnerText));

                        // Each LinkParser pass works on the output of the pass before it, so URLs,
                        // then user names, then hashtags are converted in this order. The
                        // picture-preview pass runs last and only when the setting is on.
                        tweetMessage = LinkParser.ConvertUrlsToLinks(tweetMessage);
                        tweetMessage = LinkParser.ConvertUsersToLinks(tweetMessage);
                        tweetMessage = LinkParser.ConvertHashTagsToLinks(tweetMessage);
                        if (Settings.Default.picPreview)
                        {
                            tweetMessage = LinkParser.TwitPicParser(tweetMessage);
                        }

                        // StringBuilder.Replace swaps every occurrence of a placeholder, so the
                        // template may use any of them more than once.
                        tweetRow.Replace("{TWEET-ID}", node.SelectSingleNode("id").InnerText);
                        tweetRow.Replace("{TWEET-DATE}", Parsers.twitterDateConvert(node.SelectSingleNode("created_at").InnerText));
                        tweetRow.Replace("{TWEET-NAME}", node.SelectSingleNode("user/screen_name").InnerText);
                        tweetRow.Replace("{TWEET-STYLE}", "font-weight:normal");
                        // Own tweets are checked first, so a status the user wrote in reply to
                        // themselves gets the "mine" background. Other replies to the user get the
                        // reply background, and everything else gets the default one.
                        if (node.SelectSingleNode("user/screen_name").InnerText == this.myTwitterUser)
                        {
                            tweetRow.Replace("{TWEET-BACKGROUND}", this.tweetBackgroundMine);
                        }
                        else if (node.SelectSingleNode("in_reply_to_screen_name").InnerText == this.myTwitterUser)
                        {
                            tweetRow.Replace("{TWEET-BACKGROUND}", this.tweetBackgroundReply);
                        }
                        else
                        {
                            tweetRow.Replace("{TWEET-BACKGROUND}", this.tweetBackground);
                        }

                        // A geo element with child nodes sets the template's geolocation block to
                        // display:block, and an empty one hides it. This code reads the element
                        // without a null check, so every status is expected to carry a geo
                        // element.
                        XmlNode geoNode = node.SelectSingleNode("geo");
                        if (geoNode.HasChildNodes)
                        {
                            tweetRow.Replace("{TWEET-GEOLOC}", "block");
                        }
                        else
                        {
                            tweetRow.Replace("{TWEET-GEOLOC}", "none");
                        }



                        // Only the profile image URL is HTML-encoded here. The message was already
                        // encoded and linkified above.
                        tweetRow.Replace("{TWEET-IMAGE}", System.Web.HttpUtility.HtmlEncode(node.SelectSingleNode("user/profile_image_url").InnerText));
                        tweetRow.Replace("{TWEET-MESSAGE}", tweetMessage);

                        html += tweetRow.ToString();
                    }

                    // A full page means more statuses may exist. With count 20, 20 statuses add
                    // the load-more link, which hides itself once clicked; 7 statuses add nothing;
                    // 0 statuses add the "not tweeted" notice.
                    if (tweetCount == count)
                    {
                        html += "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px; cursor:hand;' onclick=\"window.external.RecentMoreFriend(); this.style.display='none';\">load more tweets &raquo;</div>";
                    }
                    else if (tweetCount == 0)
                    {
                        html += "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px;'>this user has not tweeted anything yet</div>";
                    }

                    html += "</body></html>";
                    HtmlDocument doc = webBrowserFriendProfile.Document;
                    // OpenNew runs only for page 1, so later pages are written after the existing
                    // content instead of replacing it.
                    if (page == 1) { doc.OpenNew(false); }
                    doc.Write(html);
                }
                catch (Exception ex)
                {
                    // Parse or render errors are shown as a message. The cursor reset after this
                    // block still runs.
                    DevComponents.DotNetBar.MessageBoxEx.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                #endregion

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves to the next mentions page and fetches it with the same page size. The counter
        /// starts from the 1 that the parameterless friendMentions set.
        /// </summary>
        public void recentMoreFriendMentions()
        {
            this.currentFriendMentionsPage++;
            this.friendMentions(this.currentTotal, this.currentFriendMentionsPage);
        }

        /// <summary>
        /// Starts the mentions list over at page 1, so the next recentMoreFriendMentions call
        /// fetches page 2.
        /// </summary>
        private void friendMentions()
        {
            this.currentFriendMentionsPage = 1;
            this.friendMentions(this.currentTotal, 1);
        }

        /// <summary>
        /// Renders one page of search results that reference currentProfilePage into
        /// webBrowserFriendMentions. It follows the same flow as friendTweets, but the reply is
        /// Atom, so each entry's fields are read by walking its child nodes and comparing their
        /// names.
        /// </summary>
        private void friendMentions(int count, int page)
        {
            int tweetCount = 0;

            if (rateLimitStatus() == true)
            {
                this.Cursor = Cursors.AppStarting;
                string results = "";

                try
                {
                    var service = FluentTwitter.CreateRequest(clientInfo)
                    .AuthenticateWith(this.consumerKey, this.consumerSecret, Settings.Default.auth, Settings.Default.authSecret)
                        .Search().Query().ReferencingUser(this.currentProfilePage.ToLower())
                        .Skip(page)
                        .Take(count);

                    results = service.AsAtom().Request().Response;
                }
                catch (Exception ex)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Default;
                    return;
                }

                XmlDocument xml = new XmlDocument();
                xml.LoadXml(results);

                #region status
                try
                {
                    XmlNodeList xe = xml.GetElementsByTagName("entry");

                    string html = "<html><head><style type=\"text/css\">body td {font-family:tahoma, verdana, arial, color:#00000; font-size:11px;}a { color:#294BB3; text-decoration:none; } a:hover { color:#294BB3; text-decoration:underline; }</style><base target=\"_blank\" /></head><body style='padding:0px;margin:0px;'>" + Environment.NewLine;

                    foreach (XmlNode node in xe)
                    {
                        tweetCount++;

                        // The fields stay empty when an entry has no matching child, and the
                        // template is then filled with empty strings.
                        string id = "";
                        string imagelink = "";
                        string author = "";
                        string title = "";

                        for (int n = 0; n < node.ChildNodes.Count; n++)
                        {
                            if (node.ChildNodes[n].Name == "id")
                            {
                                // Strips the search tag prefix from the Atom id and uses the rest
                                // as the tweet id.
                                id = node.ChildNodes[n].InnerText.Replace("tag:search.twitter.com,2005:", "");
                            }
                            else if (node.ChildNodes[n].Name == "link")
                            {
                                // Only the link with rel "image" supplies the avatar. A link
                                // element without a rel attribute makes Attributes["rel"] null,
                                // which throws, and the outer catch then drops the whole page.
                                if (node.ChildNodes[n].Attributes["rel"].InnerText == "image")
                                {
                                    imagelink = System.Web.HttpUtility.HtmlAttributeEncode(node.ChildNodes[n].Attributes["href"].InnerText);
                                }
                            }
                            else if (node.ChildNodes[n].Name == "author")
                            {
                                for (int a = 0; a < node.ChildNodes[n].ChildNodes.Count; a++)
                                {
                                    if (node.ChildNodes[n].ChildNodes[a].Name == "name")
                                    {
                                        // When author has several name children, the last one
                                        // wins.
                                        author = System.Web.HttpUtility.HtmlEncode(node.ChildNodes[n].ChildNodes[a].InnerText);
                                    }
                                }
                            }
                            else if (node.ChildNodes[n].Name == "title")
                            {
                                // The Atom title carries the tweet text and gets the same
                                // decode-then-encode step as the timeline text.
                                title = System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.HtmlDecode(node.ChildNodes[n].InnerText));
                            }
                        }

                        StringBuilder tweetRow = new StringBuilder(this.tweetTemplate);
                        // Unlike the timeline, mention text gets no URL, user or hashtag linking
                        // here, only the optional picture preview.
                        string tweetMessage = title;
                        if (Settings.Default.picPreview)
                        {
                            tweetMessage = LinkParser.TwitPicParser(tweetMessage);
                        }

                        tweetRow.Replace("{TWEET-ID}", id);
                        // The entry's date is not read, so the date placeholder is blanked.
                        tweetRow.Replace("{TWEET-DATE}", "");
                        tweetRow.Replace("{TWEET-NAME}", author);
                        tweetRow.Replace("{TWEET-STYLE}", "font-weight:normal");
                        // Only the user's own entries are highlighted here; there is no reply
                        // background in this list.
                        if (author == this.myTwitterUser)
                        {
                            tweetRow.Replace("{TWEET-BACKGROUND}", this.tweetBackgroundMine);
                        }
                        else
                        {
                            tweetRow.Replace("{TWEET-BACKGROUND}", this.tweetBackground);
                        }

                        // The geo element may be missing from Atom entries, so a null geo node
                        // hides the geolocation block.
                        XmlNode geoNode = node.SelectSingleNode("geo");
                        if (geoNode != null && geoNode.HasChildNodes)
                        {
                            tweetRow.Replace("{TWEET-GEOLOC}", "block");
                        }
                        else
                        {
                            tweetRow.Replace("{TWEET-GEOLOC}", "none");
                        }



                        tweetRow.Replace("{TWEET-IMAGE}", imagelink);
                        tweetRow.Replace("{TWEET-MESSAGE}", tweetMessage);

                        html += tweetRow.ToString();
                    }

                    // Uses the same paging rule as the timeline; the link calls
                    // RecentMoreFriendMentions.
                    if (tweetCount == count)
                    {
                        html += "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px; cursor:hand;' onclick=\"window.external.RecentMoreFriendMentions(); this.style.display='none';\">load more tweets &raquo;</div>";
                    }
                    else if (tweetCount == 0)
                    {
                        html += "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px;'>no one has mentioned this user in their tweets yet</div>";
                    }

                    html += "</body></html>";
                    HtmlDocument doc = webBrowserFriendMentions.Document;
                    // Page 1 replaces the mentions pane and later pages append to it.
                    if (page == 1) { doc.OpenNew(false); }
                    doc.Write(html);
                }
                catch (Exception ex)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                #endregion

                this.Cursor = Cursors.Default;
            }
        }

        #region key events

        /// <summary>
        /// Both the account-name label and the name label open the profile of currentTweetUser in
        /// lowercase.
        /// </summary>
        private void lblTweetAccountName_Click(object sender, EventArgs e)
        {
            showUserProfile(currentTweetUser.ToLower());
        }

        private void lblTweetName_Click(object sender, EventArgs e)
        {
            showUserProfile(currentTweetUser.ToLower());
        }

        /// <summary>
        /// Opens a map window only when a location is shown. It passes the selected user's name,
        /// status and image, which are set elsewhere on the form. Show is not modal, so each click
        /// opens a new window.
        /// </summary>
        private void lblFriendProfileLocation_Click(object sender, EventArgs e)
        {
            if (this.lblFriendProfileLocation.Text != "")
            {
                frmMap gMap = new frmMap(this);
                gMap.location = this.lblFriendProfileLocation.Text;
                gMap.userId = this.selUserName;
                gMap.status = this.selUserStatus;
                gMap.image = this.selUserImage;
                gMap.Show();
            }
        }

        #endregion

        /// <summary>
        /// Shows hourly API usage as hourly-limit minus remaining-hits. For example, a limit of 150
        /// with 120 remaining gives "used 30 / 150". There is no rate-limit check or try block
        /// here, so request and parse errors go to the caller.
        /// </summary>
        private void viewAPIStatus()
        {
            var api = FluentTwitter.CreateRequest(clientInfo)
                .AuthenticateWith(this.consumerKey, this.consumerSecret, Settings.Default.auth, Settings.Default.authSecret)
                .Account().GetRateLimitStatus();

            var results = api.AsXml().Request().Response;
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(results);

            int apiUsage = int.Parse(xml.SelectSingleNode("/hash/hourly-limit").InnerText) - int.Parse(xml.SelectSingleNode("/hash/remaining-hits").InnerText);
            string msg = "API Usage per hour: used " + apiUsage + " / " + xml.SelectSingleNode("/hash/hourly-limit").InnerText;
            DevComponents.DotNetBar.MessageBoxEx.Show(this, msg, "API Usage", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Returns remaining-hits from the rate-limit reply. A missing element makes
        /// SelectSingleNode return null, which throws, and non-numeric text makes int.Parse throw.
        /// </summary>
        private int checkLimitStatus()
        {
            var api = FluentTwitter.CreateRequest(clientInfo)
                .AuthenticateWith(this.consumerKey, this.consumerSecret, Settings.Default.auth, Settings.Default.authSecret)
                .Account().GetRateLimitStatus();

            var results = api.AsXml().Request().Response;
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(results);

            return int.Parse(xml.SelectSingleNode("/hash/remaining-hits").InnerText);
        }

        /// <summary>
        /// Only a count of exactly 0 blocks the caller; any other value passes. The callers invoke
        /// this outside their try blocks, so errors from checkLimitStatus reach their callers.
        /// </summary>
        private bool rateLimitStatus()
        {
            int remainingRequests = checkLimitStatus();
            if (remainingRequests == 0)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(this, "You have exceeded the number of requests you can make to Twitter in an hourly period" + Environment.NewLine + Environment.NewLine + "Please try again later", "Rate Limit Reached", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refreshes the tweet, mention and message views one after another, each finishing before
        /// the next starts.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            this.updateTweets();
            this.updateMentions();
            this.updateMessages();
        }

        private void tabTrends_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows current trends in the search pane. The JSON reply is parsed and re-serialized into
        /// a script literal, and the page script then writes one link per trend. Each link passes
        /// the trend's query to window.external.SearchQuery, and then the results tab is activated.
        /// A request error throws before OpenNew, so the pane is left as it was.
        /// </summary>
        private void buttonSearchTrendsCurrent_Click(object sender, EventArgs e)
        {
            var service = FluentTwitter.CreateRequest(clientInfo)
                .AuthenticateWith(this.consumerKey, this.consumerSecret, Settings.Default.auth, Settings.Default.authSecret)
                .Search().Trends().Current();
            string results = service.Request().Response;

            HtmlDocument doc = webBrowserSearchResults.Document;
            doc.OpenNew(false);

            string html = "<html><head>" + Environment.NewLine;
            html += "<style type=\"text/css\">body td {font-family:tahoma, verdana, arial, color:#00000; font-size:11pt;} h1 { font-size:16pt; } a {  font-size:11pt; color: navy; text-decoration:underline; }</style>";
            html += "</head><body><h1>Currently trending topics</h1><script type='text/javascript'>";
            // The response is read as data and written back as a script literal, so none of it runs as code.
            html += "var response = eval(" + new JavaScriptSerializer().Serialize(new JavaScriptSerializer().DeserializeObject(results)) + ");";
            html += "var trends = eval( response.trends );";
            html += "for (var trend in trends) {" + Environment.NewLine;
            html += "  for (i=0; i<trend.length; i++) {" + Environment.NewLine;
            // The query goes through escape() before it is placed inside the single-quoted call.
            // The trend name has &, < and > replaced with entities before document.write. Each
            // link is wrapped in try/catch, so one bad entry is skipped without stopping the loop.
            html += "    try {document.write('<a href=\"javascript:;\" onclick=\"window.external.SearchQuery(\\'' + escape(trends[trend][i].query)  + '\\');\">' + String(trends[trend][i].name).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;') + '</a><br /> '); } catch (e) {}" + Environment.NewLine;
            html += "  }" + Environment.NewLine;
            html += "}";
            html += "</script></head><body></html>";
            doc.Write(html);

            buttonSearchResults.RaiseClick();
        }

        /// <summary>
        /// Works the same way as buttonSearchTrendsCurrent_Click, but requests the weekly trends
        /// and uses a different heading.
        /// </summary>
        private void buttonSearchTrendsWeekly_Click(object sender, EventArgs e)
        {
            var service = FluentTwitter.CreateRequest(clientInfo)
                .AuthenticateWith(this.consumerKey, this.consumerSecret, Settings.Default.auth, Settings.Default.authSecret)
                .Search().Trends().Weekly();
            string results = service.Request().Response;

            HtmlDocument doc = webBrowserSearchResults.Document;
            doc.OpenNew(false);

            string html = "<html><head>" + Environment.NewLine;
            html += "<style type=\"text/css\">body td {font-family:tahoma, verdana, arial, color:#00000; font-size:11pt;} h1 { font-size:16pt; } a {  font-size:11pt; color: navy; text-decoration:underline; }</style>";
            html += "</head><body><h1>Trending topics for this week</h1><script type='text/javascript'>";
            // The response is read as data and written back as a script literal, so none of it runs as code.
            html += "var response = eval(" + new JavaScriptSerializer().Serialize(new JavaScriptSerializer().DeserializeObject(results)) + ");";
            html += "var trends = eval( response.trends );";
            html += "for (var trend in trends) {" + Environment.NewLine;
            html += "  for (i=0; i<trend.length; i++) {" + Environment.NewLine;
            html += "    try {document.write('<a href=\"javascript:;\" onclick=\"window.external.SearchQuery(\\'' + escape(trends[trend][i].query)  + '\\');\">' + String(trends[trend][i].name).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;') + '</a><br /> '); } catch (e) {}" + Environment.NewLine;
            html += "  }" + Environment.NewLine;
            html += "}";
            html += "</script></head><body></html>";
            doc.Write(html);

            buttonSearchResults.RaiseClick();
        }

        /// <summary>
        /// Starts a new search at page 1 with currentTotal as the page size. The private overload
        /// takes the page before the count, which is the reverse of the friend methods.
        /// </summary>
        public void runSearchQuery(string strQuery)
        {
            currentSearchResultsPage = 1;
            runSearchQuery(strQuery, 1, this.currentTotal);
        }

        /// <summary>
        /// Behaves like the one-argument overload, but first selects the rbnTrends ribbon tab.
        /// </summary>
        public void runSearchQuery(string strQuery, bool showTab)
        {
            this.ribbonControl1.SelectedRibbonTabItem = this.rbnTrends;
            currentSearchResultsPage = 1;
            runSearchQuery(strQuery, 1, this.currentTotal);
        }

        /// <summary>
        /// Runs a search and renders one page into webBrowserSearchResults. currentSearchQuery is
        /// stored before the request so that recentMoreSearchResults can repeat it. The request
        /// here is not inside a try block, so network errors reach the caller, and the cursor is
        /// not changed.
        /// </summary>
        private void runSearchQuery(string strQuery, int page, int count)
        {
            int tweetCount = 0;

            if (rateLimitStatus() == true)
            {
                this.currentSearchQuery = strQuery;
                string results = "";

                // A query such as "#dotnet" goes to ContainingHashTag with the leading '#' kept.
                // Any other text goes to Containing.
                if (strQuery.StartsWith("#"))
                {
                    var service = FluentTwitter.CreateRequest(clientInfo)
                        .AuthenticateWith(this.consumerKey, this.consumerSecret, Settings.Default.auth, Settings.Default.authSecret)
                        .Search().Query().ContainingHashTag(strQuery)
                        .Take(count)
                        .Skip(page);

                    results = service.AsAtom().Request().Response;
                }
                else
                {
                    var service = FluentTwitter.CreateRequest(clientInfo)
                        .AuthenticateWith(this.consumerKey, this.consumerSecret, Settings.Default.auth, Settings.Default.authSecret)
                        .Search().Query().Containing(strQuery)
                        .Take(count)
                        .Skip(page);

                    results = service.AsAtom().Request().Response;
                }


                XmlDocument xml = new XmlDocument();
                xml.LoadXml(results);

                #region status
                try
                {
                    XmlNodeList xe = xml.GetElementsByTagName("entry");
                    // This header has no link styles, and it adds a grey table wrapper before the
                    // entries.
                    string html = "<html><head><style type=\"text/css\">body td {font-family:tahoma, verdana, arial, color:#00000; font-size:11px;}</style><base target=\"_blank\" /></head><body style='padding:0px;margin:0px;'>" + Environment.NewLine;

                    html += "<table width='100%' cellspacing='0' cellpadding='3' style='background-color:#e2e2e2;'>" + Environment.NewLine;

                    foreach (XmlNode node in xe)
                    {
                        tweetCount++;

                        string id = "";
                        string imagelink = "";
                        string author = "";
                        string title = "";

                        for (int n = 0; n < node.ChildNodes.Count; n++)
                        {
                            if (node.ChildNodes[n].Name == "id")
                            {
                                id = node.ChildNodes[n].InnerText.Replace("tag:search.twitter.com,2005:", "");
                            }
                            else if (node.ChildNodes[n].Name == "link")
                            {
                                if (node.ChildNodes[n].Attributes["rel"].InnerText == "image")
                                {
                                    imagelink = System.Web.HttpUtility.HtmlAttributeEncode(node.ChildNodes[n].Attributes["href"].InnerText);
                                }
                            }
                            else if (node.ChildNodes[n].Name == "author")
                            {
                                for (int a = 0; a < node.ChildNodes[n].ChildNodes.Count; a++)
                                {
                                    if (node.ChildNodes[n].ChildNodes[a].Name == "name")
                                    {
                                        author = System.Web.HttpUtility.HtmlEncode(node.ChildNodes[n].ChildNodes[a].InnerText);
                                    }
                                }
                            }
                            else if (node.ChildNodes[n].Name == "title")
                            {
                                title = System.Web.HttpUtility.HtmlEncode(System.Web.HttpUtility.HtmlDecode(node.ChildNodes[n].InnerText));
                            }
                        }

                        StringBuilder tweetRow = new StringBuilder(this.tweetTemplate);
                        string tweetMessage = title;
                        if (Settings.Default.picPreview)
                        {
                            tweetMessage = LinkParser.TwitPicParser(tweetMessage);
                        }

                        tweetRow.Replace("{TWEET-ID}", id);
                        tweetRow.Replace("{TWEET-DATE}", "");
                        tweetRow.Replace("{TWEET-NAME}", author);
                        tweetRow.Replace("{TWEET-STYLE}", "font-weight:normal");
                        if (author == this.myTwitterUser)
                        {
                            tweetRow.Replace("{TWEET-BACKGROUND}", this.tweetBackgroundMine);
                        }
                        else
                        {
                            tweetRow.Replace("{TWEET-BACKGROUND}", this.tweetBackground);
                        }
                        tweetRow.Replace("{TWEET-IMAGE}", imagelink);
                        tweetRow.Replace("{TWEET-MESSAGE}", tweetMessage);

                        html += tweetRow.ToString();
                    }

                    // A full page adds a link to RecentMoreSearchResults; an empty result adds the
                    // "no results" notice.
                    if (tweetCount == count)
                    {
                        html += "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px; cursor:hand;' onclick=\"window.external.RecentMoreSearchResults(); this.style.display='none';\">load more search results &raquo;</div>";
                    }
                    else if (tweetCount == 0)
                    {
                        html += "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px;'>no results for this search query</div>";
                    }

                    html += "</body></html>";



                    HtmlDocument doc = webBrowserSearchResults.Document;
                    if (page == 1) { doc.OpenNew(false); }
                    doc.Write(html);
                }
                catch (Exception ex)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                #endregion

                // Switches to the results view once rendering finishes, including after a render
                // error.
                buttonSearchResults.RaiseClick();
            }
        }

        /// <summary>
        /// Fetches the next page of the last stored query with the same page size.
        /// </summary>
        public void recentMoreSearchResults()
        {
            this.currentSearchResultsPage++;
            runSearchQuery(this.currentSearchQuery, this.currentSearchResultsPage, this.currentTotal);
        }

        #region search events

        /// <summary>
        /// The button and the Enter key in the box both start a fresh search from page 1 with the
        /// text as typed.
        /// </summary>
        private void buttonSearchByTag_Click(object sender, EventArgs e)
        {
            runSearchQuery(textBoxSearchHashTag.TextBox.Text);
        }
        #endregion



        #region convert entityobject to json and visa versa
        /// <summary>
        /// Writes the string into a stream as UTF-16 bytes and rewinds it, because reading starts
        /// at the stream's current position. The serializer's JSON reader accepts that encoding,
        /// and input that does not fit T throws from ReadObject.
        /// </summary>
        public static T ConvertJsonStringToObject<T>(string stringToDeserialize)
        {
            using (MemoryStream stream = new System.IO.MemoryStream())
            {
                byte[] bytes = Encoding.Unicode.GetBytes(stringToDeserialize);
                stream.Write(bytes, 0, bytes.Length);
                stream.Position = 0;
                DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(T));
                return (T)deserializer.ReadObject(stream);
            }
        }

        /// <summary>
        /// Serializes with the object's runtime type, so members of a derived type are included. A
        /// null argument throws at GetType. The stream is rewound before reading, because ReadToEnd
        /// would otherwise start at the end and return an empty string.
        /// </summary>
        public static string ConvertObjectToJsonString(object objectToSerialize)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                DataContractJsonSerializer serializer = new
               DataContractJsonSerializer(objectToSerialize.GetType());

                serializer.WriteObject(stream, objectToSerialize);
                stream.Position = 0;
                using (StreamReader streamReader = new StreamReader(stream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }
        #endregion




        /// <summary>
        /// Blanks each listed pane by opening a new document and writing an empty string into it.
        /// </summary>
        private void resetEverything()
        {
            HtmlDocument doc = webBrowserRecent.Document;
            doc.OpenNew(false);
            doc.Write("");

            doc = webBrowserMyProfile.Document;
            doc.OpenNew(false);
            doc.Write("");

            doc = webBrowserRecent.Document;
            doc.OpenNew(false);
            doc.Write("");

            doc = webBrowserFriendProfile.Document;
            doc.OpenNew(false);
            doc.Write("");

            doc = webBrowserMyFollowing.Document;
            doc.OpenNew(false);
            doc.Write("");

            doc = webBrowserMyFollowers.Document;
            doc.OpenNew(false);
            doc.Write("");

            doc = webBrowserFriendFollowing.Document;
            doc.OpenNew(false);
            doc.Write("");

            doc = webBrowserFriendFollowers.Document;
            doc.OpenNew(false);
            doc.Write("");

            doc = webBrowserFriendMentions.Document;
            doc.OpenNew(false);
            doc.Write("");
        }


        /// <summary>
        /// The button and the Enter key both open the profile for the typed text without
        /// lowercasing it, unlike the label clicks above.
        /// </summary>
        private void buttonSearchUserGo_Click(object sender, EventArgs e)
        {
            showUserProfile(textBoxSearchUser.TextBox.Text);
        }

        private void textBoxSearchUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                showUserProfile(textBoxSearchUser.TextBox.Text);
            }
        }

        private void textBoxSearchHashTag_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                runSearchQuery(textBoxSearchHashTag.TextBox.Text);
            }
        }

        /// <summary>
        /// Creates fbService only when Facebook connection is enabled and the saved UID, session
        /// key and secret are all non-empty. Otherwise, or if the constructor throws, fbService
        /// keeps whatever value it had, because the catch ignores the exception.
        /// </summary>
        public void connectToFacebook()
        {
            if (Settings.Default.facebookConnect)
            {
                try
                {
                    if (Settings.Default.facebookUID != "" && Settings.Default.facebookSessionKey != "" && Settings.Default.facebookSecret != "")
                    {
                        this.fbService = new FacebookService(frmMain.fbAPIKey, Settings.Default.facebookSecret, Settings.Default.facebookSessionKey, Settings.Default.facebookUID, null);
                    }
                }
                catch { }
            }
        }
    }
}
