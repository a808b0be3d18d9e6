/*
 * Fetches received and sent direct messages and the home timeline through the TweetSharp fluent
 * API as XML, and turns each entry into HTML by filling placeholders in shared templates
 * (dmTemplate, tweetTemplate). The HTML is written into embedded web browser controls. The
 * parameterless refresh methods first save the newest ID seen on the previous fetch as a last-seen
 * marker and then load page 1, which replaces the browser content. "Load more" footers call back
 * into the form through window.external, and each later page is appended. The same partial class
 * also shows a single tweet, deletes tweets, opens image previews and web windows, and keeps the
 * 140-character counter for the compose box.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using System.Web;
using Fenrovio.Properties;
using Fenrovio.Resources;
using Dimebrain.TweetSharp.Fluent;
using Dimebrain.TweetSharp.Core.OAuth;
using Dimebrain.TweetSharp.Model;
using Dimebrain.TweetSharp;

namespace Fenrovio
{
    public partial class frmMain : Form
    {
        #region Update Messages

        /// <summary>
        /// Refresh entry point for received messages. It saves topDMID, the newest ID from the
        /// previous page-1 fetch, as lastDMID before reloading, so the new fetch is compared
        /// against it. For example, if the last fetch saw 500, lastDMID becomes 500; a new message
        /// 510 then sets topDMID to 510 and switches the ribbon icon to dm_new.
        /// </summary>
        private void updateMessages()
        {
            // topDMID stays 0 until a page-1 fetch has returned at least one message, so
            // refreshing before that leaves the stored value alone.
            if (topDMID > 0)
            {
                Settings.Default.lastDMID = topDMID;
                Settings.Default.Save();
            }
            currentMessagesPage = 1;
            updateMessages(currentTotal, 1);
        }
        /// <summary>
        /// Fetches one page of count received messages, renders it, and hands the HTML to
        /// updateDMBrowser through Invoke. A failed request shows a dialog and returns with the
        /// cursor reset. Exceptions while rendering are swallowed by the empty catch, and the
        /// browser is then left unchanged.
        /// </summary>
        private void updateMessages(Int32 count, Int32 page) 
        {
            Int32 pageCount = 0;
            try
            {
                this.Cursor = Cursors.AppStarting;
                
                string response = "";
                try
                {
                    // page and count go straight to Skip and Take. Callers pass 1 for a refresh
                    // and a growing counter for "load more".
                    var data = FluentTwitter.CreateRequest(clientInfo)
                        .AuthenticateWith(consumerKey, consumerSecret, Settings.Default.auth, Settings.Default.authSecret)
                        .DirectMessages().Received().Skip(page).Take(count).AsXml();
                    response = data.Request().Response;
                }
                catch (Exception e)
                {
                    MessageBoxEx.Show(this, e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Default;
                    return;
                }

                XmlDocument xmlDoc = new XmlDocument();
                // LoadXml sits outside the inner try, so a response that is not well-formed XML
                // reaches the outer catch and only shows a plain message box.
                xmlDoc.LoadXml(response);

                try
                {
                    // Each direct_message element under the root becomes one rendered entry. An
                    // empty list leaves pageCount at 0, which selects the empty notice below.
                    XmlNodeList results = xmlDoc.SelectNodes("/direct-messages/direct_message");

                    Int64 lastID = Settings.Default.lastDMID;
                    // Only the first page defines the newest ID, and XPath indexing is 1-based, so
                    // direct_message[1] is the first message in the response.
                    if (page == 1 && results.Count > 0)
                    {
                        topDMID = Int64.Parse(xmlDoc.SelectSingleNode("/direct-messages/direct_message[1]/id").InnerText);
                    }

                    // The ID fetched above is compared with the marker saved by the parameterless
                    // overload. topDMID is not reset between pages, so a later page re-applies the
                    // same comparison.
                    if (topDMID > lastID)
                    {
                        rbnDirectMessages.Image = Properties.Resources.dm_new;
                    }

                    // strBrowser accumulates the whole page. The base target of _blank sends every
                    // link in the messages to a new window instead of replacing this view.
                    string strBrowser = "<html><head><style type=\"text/css\">body td {font-family:tahoma, verdana, arial, color:#00000; font-size:11px;}a { color:#294BB3; text-decoration:none; } a:hover { color:#294BB3; text-decoration:underline; }</style><base target=\"_blank\" /></head><body style='padding:0px;margin:0px;'>" + Environment.NewLine;
                    foreach (XmlNode node in results)
                    {
                        pageCount++;

                        // Each message gets a fresh StringBuilder copy of dmTemplate, so the
                        // replacements never alter the shared template.
                        StringBuilder sbDMT = new StringBuilder(dmTemplate);

                        string getDM = node.SelectSingleNode("text").InnerText;

                        // The raw text becomes HTML with links for URLs, user names and hashtags.
                        // TwitPicParser is added only when the picPreview setting is on.
                        getDM = LinkParser.ConvertUrlsToLinks(getDM);
                        getDM = LinkParser.ConvertUsersToLinks(getDM);
                        getDM = LinkParser.ConvertHashTagsToLinks(getDM);

                        if (Settings.Default.picPreview)
                        {
                            getDM = LinkParser.TwitPicParser(getDM);
                        }
                        // For a received message, the ID slot is filled with the sender's screen
                        // name, not a numeric ID, just like the name slot.
                        sbDMT.Replace("{TWEET-ID}", node.SelectSingleNode("sender/screen_name").InnerText);
                        sbDMT.Replace("{TWEET-DATE}", Parsers.twitterDateConvert(node.SelectSingleNode("created_at").InnerText));
                        sbDMT.Replace("{TWEET-NAME}", node.SelectSingleNode("sender/screen_name").InnerText);
                        sbDMT.Replace("{TWEET-STYLE}", "font-weight:normal");
                        sbDMT.Replace("{TWEET-BACKGROUND}", tweetBackground);
                        // Only the avatar URL is HTML-encoded; the message goes in as the link
                        // HTML built above.
                        sbDMT.Replace("{TWEET-IMAGE}", HttpUtility.HtmlEncode(node.SelectSingleNode("sender/profile_image_url").InnerText));
                        sbDMT.Replace("{TWEET-MESSAGE}", getDM);
                        // A direct message has no location, so the geo slot always gets "none",
                        // the value the timeline uses for statuses without geo data.
                        sbDMT.Replace("{TWEET-GEOLOC}", "none");

                        strBrowser += sbDMT.ToString();
                    }

                    // A full page (pageCount equals count) means more may exist, so a "load more"
                    // footer is added; its onclick also hides it after the call. For example, with
                    // count 20: 20 results add the footer, 7 add nothing, and 0 add the empty
                    // notice.
                    if (pageCount == count)
                    {
                        strBrowser += "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px; cursor:hand;' onclick=\"window.external.MessagesMore(); this.style.display='none';\">load more messages &raquo;</div>";
                    }
                    else if (pageCount == 0)
                    {
                        strBrowser += "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px;'>there are no messages at present</div>";
                    }
                    strBrowser += "</body></html>";
                    // updateDMBrowser takes no arguments, so the HTML and the page number are
                    // passed through these fields.
                    browserDocument = strBrowser;
                    browserPage = page;
                    // Invoke runs updateDMBrowser on the form's UI thread and waits for it, so the
                    // fields are read before this method moves on.
                    this.Invoke(new delegateMentions(updateDMBrowser));
                }
                catch
                {
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception exc)
            {
                MessageBoxEx.Show(exc.Message);
            }
        }
        /// <summary>
        /// Page 1 clears the inbox browser with OpenNew. Later pages are written into the already
        /// open document, after the earlier pages.
        /// </summary>
        private void updateDMBrowser() 
        {
            HtmlDocument doc = webBrowserMessagesInbox.Document;
            if (browserPage == 1)
            {
                doc.OpenNew(false);
            }
            doc.Write(browserDocument);
        }

        /// <summary>
        /// The page counter is advanced before fetching, so each call loads the next page after the
        /// last one shown.
        /// </summary>
        public void messagesSentMore()
        {
            currentMessagesSentPage += 1;
            updateMessagesSent(currentTotal, currentMessagesSentPage);
        }
        private void updateMessagesSent()
        {
            currentMessagesSentPage = 1;
            updateMessagesSent(currentTotal, 1);
        }
        /// <summary>
        /// Follows the same flow as updateMessages, but for sent messages. It keeps no last-seen
        /// marker and writes to webBrowserMessagesSent directly, without Invoke.
        /// </summary>
        private void updateMessagesSent(Int32 count, Int32 page)
        {
            Int32 pageCount = 0;
            try
            {
                this.Cursor = Cursors.AppStarting;

                string response = "";
                try
                {
                    var data = FluentTwitter.CreateRequest(clientInfo)
                        .AuthenticateWith(consumerKey, consumerSecret, Settings.Default.auth, Settings.Default.authSecret)
                        .DirectMessages().Sent().Skip(page).Take(count).AsXml();
                    response = data.Request().Response;
                }
                catch (Exception e)
                {
                    MessageBoxEx.Show(this, e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Default;
                    return;
                }

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(response);
                try
                {
                    XmlNodeList results = xmlDoc.SelectNodes("/direct-messages/direct_message");
                    // This stylesheet has no link colour rules, since the sent text below gets no
                    // link conversion.
                    string strBrowser = "<html><head><style type=\"text/css\">body td {font-family:tahoma, verdana, arial, color:#00000; font-size:11px;}</style><base target=\"_blank\" /></head><body style='padding:0px;margin:0px;'>" + Environment.NewLine;
                    foreach (XmlNode node in results)
                    {
                        pageCount++;
                        StringBuilder sbDMT = new StringBuilder(dmTemplate);

                        // Sent messages show the recipient's screen name and avatar in the slots
                        // that show the sender for received ones.
                        sbDMT.Replace("{TWEET-ID}", node.SelectSingleNode("recipient/screen_name").InnerText);
                        sbDMT.Replace("{TWEET-DATE}", Parsers.twitterDateConvert(node.SelectSingleNode("created_at").InnerText));
                        sbDMT.Replace("{TWEET-NAME}", node.SelectSingleNode("recipient/screen_name").InnerText);
                        sbDMT.Replace("{TWEET-STYLE}", "font-weight:normal");
                        // tweetBackgroundMine marks these as the user's own messages, matching the
                        // colour used for the user's tweets in the timeline.
                        sbDMT.Replace("{TWEET-BACKGROUND}", tweetBackgroundMine);
                        sbDMT.Replace("{TWEET-IMAGE}", HttpUtility.HtmlEncode(node.SelectSingleNode("recipient/profile_image_url").InnerText));
                        // The text is inserted exactly as the XML gives it, with no LinkParser
                        // pass.
                        sbDMT.Replace("{TWEET-MESSAGE}", node.SelectSingleNode("text").InnerText);
                        sbDMT.Replace("{TWEET-GEOLOC}", "none");
                        strBrowser += sbDMT.ToString();
                    }

                    if (pageCount == count)
                    {
                        strBrowser += "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px; cursor:hand;' onclick=\"window.external.MessagesSentMore(); this.style.display='none';\">load more messages &raquo;</div>";
                    }
                    else if (pageCount == 0)
                    {
                        strBrowser += "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px;'>you have not sent any messages</div>";
                    }
                    strBrowser += "</body></html>";

                    HtmlDocument doc = webBrowserMessagesSent.Document;
                    // As with the inbox, page 1 replaces the content and later pages are appended.
                    if (page == 1)
                    {
                        doc.OpenNew(false);
                    }

                    doc.Write(strBrowser);
                }
                catch
                {
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception exc)
            {
                MessageBoxEx.Show(exc.Message);
            }
        }


        #endregion
        #region HTML

        /// <summary>
        /// Each call creates and shows a new preview window and replaces the reference held in
        /// frmPreviewImage. setPhoto is called after Show.
        /// </summary>
        public void showTwitPicPreview(String url)
        {
            this.frmPreviewImage = new frmPreviewImage(this);
            this.frmPreviewImage.Show();
            this.frmPreviewImage.setPhoto(url);
        }
        public void hideTwitPicPreview()
        {
            // The empty catch absorbs any failure of closeWindow, including a null frmPreviewImage
            // when no preview has been opened yet.
            try
            {
                this.frmPreviewImage.closeWindow();
            }
            catch { }
        }

        #endregion
        #region Recent Tweets

        /// <summary>
        /// Called for the next timeline page. It increments currentPage before fetching, so
        /// repeated calls walk through pages 2, 3 and so on.
        /// </summary>
        public void recentMoreTweets()
        {
            currentPage += 1;
            updateTweets(currentTotal, currentPage);
        }
        /// <summary>
        /// Uses the same last-seen bookkeeping as updateMessages: topTweetID from the previous
        /// page-1 fetch is saved as lastTweetID, so tweets newer than it are shown in bold.
        /// </summary>
        private void updateTweets()
        {
            if (topTweetID > 0)
            {
                Settings.Default.lastTweetID = topTweetID;
                Settings.Default.Save();
            }
            currentPage = 1;
            updateTweets(currentTotal, 1);
        }
        /// <summary>
        /// Loads one page of the home timeline, but only when rateLimitStatus() returns true;
        /// otherwise nothing is fetched and nothing is shown. New tweets are marked in bold, own
        /// tweets and replies get their own backgrounds, and any new tweet brings the window
        /// forward on the Recent tab.
        /// </summary>
        private void updateTweets(Int32 count, Int32 page)
        {
            Int32 pageCount = 0;
            try
            {
                if (rateLimitStatus())
                {
                    try
                    {
                        this.Cursor = Cursors.AppStarting;
                        changeNotificationIcon(3, "Fenrovio - Updating Tweets");
                        // isNew is cleared before parsing, so it reflects only the tweets on this
                        // page.
                        isNew = false;
                        string response = "";
                        try
                        {
                            var data = FluentTwitter.CreateRequest(clientInfo)
                                .AuthenticateWith(consumerKey, consumerSecret, Settings.Default.auth, Settings.Default.authSecret)
                                .Statuses().OnHomeTimeline().Skip(page).Take(count).AsXml();
                            response = data.Request().Response;
                        }
                        catch (Exception e)
                        {
                            // A missing OAuth token is recognised only by this exact exception
                            // message text. That case ends the application; any other failure just
                            // shows its message.
                            if (e.Message == "You must specify a token")
                            {
                                MessageBoxEx.Show(this, "You are not authenticated against Twitter, application will now exit", "Authentication Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Application.Exit();
                            }
                            else
                            {
                                MessageBoxEx.Show(this, e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            changeNotificationIcon(0, "Fenrovio");
                            this.Cursor = Cursors.Default;
                            return;
                        }

                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.LoadXml(response);

                        try
                        {
                            // Each status element becomes one entry. Later pages append below
                            // earlier ones, so the "load more" footer of the previous page is
                            // already hidden by its onclick.
                            XmlNodeList results = xmlDoc.SelectNodes("/statuses/status");

                            Int64 lastID = Settings.Default.lastTweetID;
                            // Only page 1 updates the newest ID, the marker that the next refresh
                            // saves as lastTweetID.
                            if (page == 1 && results.Count > 0)
                            {
                                topTweetID = Int64.Parse(xmlDoc.SelectSingleNode("/statuses/status[1]/id").InnerText);
                            }

                            string strBrowser = "<html><head><style type=\"text/css\">body td {font-family:tahoma, verdana, arial, color:#00000; font-size:11px;}a { color:#294BB3; text-decoration:none; } a:hover { color:#294BB3; text-decoration:underline; }</style><base target=\"_blank\" /></head><body style='padding:0px;margin:0px;'>" + Environment.NewLine;
                            foreach (XmlNode node in results)
                            {
                                pageCount++;
                                StringBuilder sbTweetT = new StringBuilder(tweetTemplate);
                                String getTweet;
                                String tweetName;
                                String tweetImage;
                                // For a retweet, the text, name and avatar come from the original
                                // status, and the name gets an extra "RT by" line naming the
                                // retweeter. The ID, date, bold test and background still use the
                                // outer status.
                                if (node.SelectSingleNode("retweeted_status") != null)
                                {
                                    getTweet = node.SelectSingleNode("retweeted_status/text").InnerText;
                                    tweetName = node.SelectSingleNode("retweeted_status/user/screen_name").InnerText + "<br /><em style='color:#666666'>RT by " + node.SelectSingleNode("user/screen_name").InnerText + "</em>";
                                    tweetImage = node.SelectSingleNode("retweeted_status/user/profile_image_url").InnerText;
                                }
                                else
                                {
                                    getTweet = node.SelectSingleNode("text").InnerText;
                                    tweetName = node.SelectSingleNode("user/screen_name").InnerText;
                                    tweetImage = node.SelectSingleNode("user/profile_image_url").InnerText;
                                }
                                getTweet = LinkParser.ConvertUrlsToLinks(getTweet);
                                getTweet = LinkParser.ConvertUsersToLinks(getTweet);
                                getTweet = LinkParser.ConvertHashTagsToLinks(getTweet);

                                if (Settings.Default.picPreview)
                                {
                                    getTweet = LinkParser.TwitPicParser(getTweet);
                                }

                                // TWEET-ID is the numeric status ID, unlike the DM views that put
                                // a screen name here.
                                sbTweetT.Replace("{TWEET-ID}", node.SelectSingleNode("id").InnerText);
                                sbTweetT.Replace("{TWEET-DATE}", Parsers.twitterDateConvert(node.SelectSingleNode("created_at").InnerText));
                                sbTweetT.Replace("{TWEET-NAME}", tweetName);
                                // Tweets with an ID above lastTweetID are shown in bold and set
                                // isNew. With lastTweetID 1000, tweet 1005 is bold and marks the
                                // page as new, and tweet 998 stays normal.
                                if (long.Parse(node.SelectSingleNode("id").InnerText) > lastID)
                                {
                                    isNew = true;
                                    sbTweetT.Replace("{TWEET-STYLE}", "font-weight:bold");
                                }
                                else
                                {
                                    sbTweetT.Replace("{TWEET-STYLE}", "font-weight:normal");
                                }
                                // The user's own tweets take priority, so a reply the user sends
                                // to themselves gets the own background, not the reply background.
                                // The in_reply_to_screen_name element must exist, or the exception
                                // ends the rendering silently.
                                if (node.SelectSingleNode("user/screen_name").InnerText == myTwitterUser)
                                {
                                    sbTweetT.Replace("{TWEET-BACKGROUND}", tweetBackgroundMine);
                                }
                                else if (node.SelectSingleNode("in_reply_to_screen_name").InnerText == myTwitterUser)
                                {
                                    sbTweetT.Replace("{TWEET-BACKGROUND}", tweetBackgroundReply);
                                }
                                else
                                {
                                    sbTweetT.Replace("{TWEET-BACKGROUND}", tweetBackground);
                                }
                                XmlNode tweetGeo = node.SelectSingleNode("geo");
                                // Every status must carry a geo element. Child nodes mean
                                // coordinates are present, and then the template's location slot
                                // gets "block" instead of "none".
                                if (tweetGeo.HasChildNodes)
                                {
                                    sbTweetT.Replace("{TWEET-GEOLOC}", "block");
                                }
                                else
                                {
                                    sbTweetT.Replace("{TWEET-GEOLOC}", "none");
                                }
                                sbTweetT.Replace("{TWEET-IMAGE}", HttpUtility.HtmlEncode(tweetImage));
                                sbTweetT.Replace("{TWEET-MESSAGE}", getTweet);
                                strBrowser += sbTweetT.ToString();
                            }

                            // Same footer rule as the message views. The empty-page text assumes
                            // that an empty home timeline means the user has not tweeted yet.
                            if (pageCount == count)
                            {
                                strBrowser += "<div id='loadmore' style='text-align:center; font-family: tahoma; verdana; font-size:11px; cursor:hand;' onclick=\"window.external.RecentMore(); this.style.display='none';\">load more tweets &raquo;</div>";
                            }
                            else if (pageCount == 0)
                            {
                                strBrowser += "<div id='loadmore' style='text-align:center; font-family: tahoma; verdana; font-size:11px;'>you have not made any tweets yet<br />Tell us what you're doing in the box below</div>";
                            }
                            strBrowser += "</body></html>";


                            HtmlDocument doc = webBrowserRecent.Document;
                            if (page == 1)
                            {
                                doc.OpenNew(false);
                            }

                            doc.Write(strBrowser);
                            // New tweets switch the tray icon, show the window and select the
                            // Recent tab. Otherwise the tray returns to its idle state.
                            if (isNew)
                            {
                                changeNotificationIcon(1, "Fenrovio - New Tweets");
                                showWindow();
                                ribbonControl1.SelectedRibbonTabItem = rbnRecent;
                            }
                            else
                            {
                                changeNotificationIcon(0, "Fenrovio");
                            }
                            this.Cursor = Cursors.Default;
                        }
                        catch { }
                    }
                    catch (Exception exc)
                    {
                        changeNotificationIcon(0, "Fenrovio");
                        MessageBoxEx.Show(exc.Message);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBoxEx.Show(this, e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Tweet

        /// <summary>
        /// Sends a destroy request for the given status and reports the service's error text if the
        /// response has a /hash/error node. When that node is missing, SelectSingleNode returns
        /// null, the InnerText access throws, and the empty catch skips the dialog. Either way, the
        /// view returns to Recent, the single-tweet tab is hidden, and the timeline is refreshed
        /// from page 1.
        /// </summary>
        public void tweetDelete(long tweetId)
        {


            var data = FluentTwitter.CreateRequest(clientInfo)
                .AuthenticateWith(consumerKey, consumerSecret, Settings.Default.auth, Settings.Default.authSecret)
                .Statuses().Destroy(tweetId).AsXml();
            string response = data.Request().Response;


            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(response);

            try
            {
                if (xmlDoc.SelectSingleNode("/hash/error").InnerText != "")
                {
                    MessageBoxEx.Show(this, xmlDoc.SelectSingleNode("/hash/error").InnerText + Environment.NewLine + "Sometimes messages are cached in the Twitter system for a short time", "Delete Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch 
            {
            }

            ribbonControl1.SelectedRibbonTabItem = rbnRecent;
            rbnTweet.Visible = false;
            updateTweets();
        }
        /// <summary>
        /// Shows one status on the Tweet tab. strTweet must parse as an Int64; a non-numeric value
        /// throws before any state changes. The scripting object is set first so that the "in reply
        /// to" link can call TweetView again and walk up a reply chain.
        /// </summary>
        public void tweetView(string strTweet)
        {
            webBrowserTweet.ObjectForScripting = new ScriptingObject(this);
            rbnTweet.Visible = true;
            ribbonControl1.SelectedRibbonTabItem = rbnTweet;



            var data = FluentTwitter.CreateRequest(clientInfo)
                .AuthenticateWith(consumerKey, consumerSecret, Settings.Default.auth, Settings.Default.authSecret)
                .Statuses().Show(Int64.Parse(strTweet)).AsXml();
            string response = data.Request().Response;


            // currentTweet, currentTweetStatus and the user fields keep the shown status for the
            // tab's other handlers.
            currentTweet = Int64.Parse(strTweet);

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(response);
            currentTweetStatus = xmlDoc.SelectSingleNode("/status/text").InnerText;
            currentTweetUser = xmlDoc.SelectSingleNode("/status/user/screen_name").InnerText;
            currentTweetUserFull = xmlDoc.SelectSingleNode("/status/user/name").InnerText;

            // The delete icon is shown only when the tweet's author is the signed-in user.
            if (xmlDoc.SelectSingleNode("/status/user/screen_name").InnerText == myTwitterUser)
            {
                pictureTweetDelete.Visible = true;
            }
            else
            {
                pictureTweetDelete.Visible = false;
            }

            string strBrowser = "<html><head><style type=\"text/css\">body {font-family:tahoma, verdana, arial, color:#00000; font-size:11px;} a { color:#294BB3; text-decoration:none; } a:hover { color:#294BB3; text-decoration:underline; } #sourceLink a { color:#666666; text-decoration:none; } #sourceLink a:hover { color:#666666; text-decoration:underline; }</style><base target='_blank' /></head>";
            strBrowser += "<body>";

            String getTweet = xmlDoc.SelectSingleNode("/status/text").InnerText;
            getTweet = LinkParser.ConvertUrlsToLinks(getTweet);
            getTweet = LinkParser.ConvertUsersToLinks(getTweet);
            getTweet = LinkParser.ConvertHashTagsToLinks(getTweet);

            strBrowser += "<div style='font-size:14px' id='theTweet'>" + getTweet + "</div><br />";

            XmlNode tweetGeo = xmlDoc.SelectSingleNode("/status/geo");
            // When geo has content, its first child's text is stored in labelTweetLocation, which
            // pictureTweetLocation_Click later passes to the map.
            if (tweetGeo.HasChildNodes)
            {
                pictureTweetLocation.Visible = true;
                this.labelTweetLocation.Text = tweetGeo.FirstChild.InnerText;
            }
            else
            {
                pictureTweetLocation.Visible = false;
                this.labelTweetLocation.Text = "";
            }

            var tweetCreated = xmlDoc.SelectSingleNode("/status/created_at").InnerText;
            string tweetDate = Parsers.twitterDateConvert(xmlDoc.SelectSingleNode("/status/created_at").InnerText);
            // created_at is split on spaces and fields 2, 1, 5, 3 and 4 are put back together. For
            // the form "Day Mon DD HH:MM:SS +ZZZZ YYYY" this gives "DD Mon YYYY HH:MM:SS +ZZZZ". A
            // value with fewer than six fields throws IndexOutOfRangeException.
            string tweetDateFriendly = tweetCreated.Split(' ')[2] + " " + tweetCreated.Split(' ')[1] + " " + tweetCreated.Split(' ')[5] + " " + tweetCreated.Split(' ')[3] + " " + tweetCreated.Split(' ')[4];

            strBrowser += "<div id=\"sourceLink\" style='color:#666666'>" + tweetDate + " @ " + tweetDateFriendly + "<br />";
            strBrowser += "from " + xmlDoc.SelectSingleNode("/status/source").InnerText;
            // in_reply_to_status_id is empty for a tweet that is not a reply. Otherwise a link is
            // added that passes that ID to TweetView through window.external.
            if (xmlDoc.SelectSingleNode("/status/in_reply_to_status_id").InnerText != "")
            {
                strBrowser += " <a href=\"javascript:;\" onclick=\"window.external.TweetView('" + xmlDoc.SelectSingleNode("/status/in_reply_to_status_id").InnerText + "');\">in reply to " + xmlDoc.SelectSingleNode("/status/in_reply_to_screen_name").InnerText + "</a>";
            }
            strBrowser += "</div>";
            // Only the literal "true" counts as favourited. isTweetFav records the state the star
            // icon now shows.
            if (xmlDoc.SelectSingleNode("/status/favorited").InnerText == "true")
            {
                pictureTweetFavourite.Image = Properties.Resources.star_yellow;
                isTweetFav = true;
            }
            else
            {
                pictureTweetFavourite.Image = Properties.Resources.star_grey;
                isTweetFav = false;
            }
            HtmlDocument doc = webBrowserTweet.Document;
            // OpenNew always replaces the tab's content, since a single tweet is never paged.
            doc.OpenNew(false);
            doc.Write(strBrowser);

            remoteImage userImage = new remoteImage();
            pictureBoxTweet.Image = userImage.getImage(xmlDoc.SelectSingleNode("/status/user/profile_image_url").InnerText);
            // The avatar URL is also kept in labelTweetImage so the map window can show the same
            // picture.
            this.labelTweetImage.Text = xmlDoc.SelectSingleNode("/status/user/profile_image_url").InnerText;
            lblTweetAccountName.Text = "@" + xmlDoc.SelectSingleNode("/status/user/screen_name").InnerText;
            lblTweetName.Text = xmlDoc.SelectSingleNode("/status/user/name").InnerText;
        }

        /// <summary>
        /// Opens a map window from the labels filled by tweetView: the location text, the "@"
        /// account name and the avatar URL. The status text is passed empty.
        /// </summary>
        private void pictureTweetLocation_Click(object sender, EventArgs e)
        {
            frmMap newMap = new frmMap(this);
            newMap.location = this.labelTweetLocation.Text;
            newMap.userId = this.lblTweetAccountName.Text;
            newMap.status = "";
            newMap.image = this.labelTweetImage.Text;
            newMap.Show();
        }
        #endregion
        #region Direct Messages
        /// <summary>
        /// Puts "d " followed by the argument into the compose box, which is the text-command form
        /// of a direct message, and moves focus there so the user can type the message.
        /// </summary>
        public void dmView(string strTweet)
        {
            textMessage.Text = "d " + strTweet;
            textMessage.Focus();

        }
        #endregion
        #region  Right Click Options
        /// <summary>
        /// Each call opens a new browser window and replaces the reference in frmWebBrowser, so
        /// earlier windows stay open without a reference.
        /// </summary>
        public void goToUrl(String strURL)
        {
            this.frmWebBrowser = new frmWebBrowser(this);
            this.frmWebBrowser.Show();
            this.frmWebBrowser.webBrowser.Navigate(strURL);
        }
        #endregion
        /// <summary>
        /// Shows how many of 140 characters remain and colours the count. For example, 137
        /// characters give 3, shown in Firebrick and regular; 142 give -2, shown in red and bold;
        /// 100 give 40, shown in gray.
        /// </summary>
        private void textMessage_TextChanged(object sender, EventArgs e)
        {
            Int32 charsLeft = 140 - this.textMessage.Text.Length;
            this.txtCharsLeft.Text = charsLeft.ToString();
            // The count is read back from the label text, which always holds a plain integer
            // written just above, so the parse cannot fail.
            if (int.Parse(this.txtCharsLeft.Text) < 0)
            {
                this.txtCharsLeft.ForeColor = Color.Red;
                this.txtCharsLeft.Font = new Font(this.Font, FontStyle.Bold);
            }
            else if (int.Parse(this.txtCharsLeft.Text) <= 5)
            {
                this.txtCharsLeft.ForeColor = Color.Firebrick;
                this.txtCharsLeft.Font = new Font(this.Font, FontStyle.Regular);
            }
            else
            {
                this.txtCharsLeft.ForeColor = SystemColors.GrayText;
                this.txtCharsLeft.Font = new Font(this.Font, FontStyle.Regular);
            }

        }
    }
}
