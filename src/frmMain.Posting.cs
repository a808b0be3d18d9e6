/*
 * Handles the main window's posting and interaction work: sending status updates, retweets,
 * replies and favourites through the TweetSharp fluent API, rendering favourites as HTML in a web
 * browser control, and showing, auto-hiding and minimising the window. Many event handlers are
 * thin wrappers that forward to a few shared helpers. The helpers read shared form state such as
 * currentTweet, currentTweetUser, currentPhoto and inReplyTo. tweetReply and tweetReTweet only
 * fill the message box, and tweetPost later reads the text's prefix to choose between a retweet, a
 * reply and a plain update. Requests are gated by rateLimitStatus and run on the calling thread,
 * except the profile load, which starts its own thread.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Media;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;
using System.Threading;
using DevComponents.DotNetBar;
using Fenrovio.Properties;
using Fenrovio.Auth;
using Fenrovio.Resources;
using Facebook.Service;
using Dimebrain.TweetSharp.Model;
using Dimebrain.TweetSharp.Fluent;

namespace Fenrovio
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Sends the text in textMessage to Twitter and, depending on settings, to Facebook as
        /// well. An empty box does nothing. When rateLimitStatus returns false nothing is sent and
        /// the text stays in the box. The box is cleared only after every request in the try block
        /// succeeds, so after an exception the user still has the text and can post again.
        /// </summary>
        private void tweetPost()
        {
            if (this.textMessage.Text.Length > 0)
            {
                
                // tweetText is the copy that is sent and may lose its "#fb" tags. The branch tests
                // below still read textMessage.Text, so they see the text as typed.
                string tweetText = textMessage.Text;
                bool postToFacebook = false;

                // The requests below block the calling thread, so Refresh repaints at once and the
                // hidden box shows the post is under way. Otherwise the change would only appear
                // after the requests finish.
                this.textMessage.Visible = false;
                this.Refresh();
               
                //post to facebook 
                if (rateLimitStatus())
                {
                    //only post to facebook if allowed in the settings
                    if (Settings.Default.facebookStatus == 1)
                    {
                        // facebookStatus 1 means every post also goes to Facebook. Value 2 means
                        // only posts containing "#fb" go there. Any other value sends nothing to
                        // Facebook.
                        postToFacebook = true;
                    }
                    else if (Settings.Default.facebookStatus == 2)
                        if (tweetText.Contains("#fb"))
                        {
                            // Contains and Replace match substrings and every occurrence. For
                            // example "#fbfans" counts as a tag and becomes "fans", and "hi #fb"
                            // is sent as "hi " with its trailing space kept.
                            postToFacebook = true;
                            
                            //remove tag if selected
                            if (Settings.Default.facebookStatusRemHash) tweetText = tweetText.Replace("#fb", "");
                        }

                    // The Twitter request and the Facebook update share one try block. If the
                    // Twitter request throws, Facebook is not updated and the message box shows
                    // the exception text.
                    try
                    {
                        // Text that starts with "RT", including text prepared by tweetReTweet, is
                        // sent as an ordinary update of the full text. It does not call the
                        // Retweet API.
                        if (textMessage.Text.StartsWith("RT"))
                        {
                            if (rateLimitStatus())
                            {
                                // A non-empty currentPhoto puts the photo upload through
                                // photoProvider in the same fluent chain, ahead of the status
                                // update. The empty string means no photo is attached.
                                if (currentPhoto != "")
                                {
                                    FluentTwitter
                                        .CreateRequest(clientInfo)
                                        .AuthenticateWith(consumerKey, consumerSecret, Settings.Default.auth, Settings.Default.authSecret)
                                        .Configuration.UseUrlShortening(urlProvider)
                                        .Photos()
                                        .PostPhoto(currentPhoto,photoProvider)
                                        .Statuses()
                                        .Update(tweetText).AsXml()
                                        .Request();
                                }
                                else {
                                    // URLs in the status go through the urlProvider shortening
                                    // setting on every path, with or without a photo.
                                    FluentTwitter
                                    .CreateRequest(clientInfo)
                                    .AuthenticateWith(consumerKey, consumerSecret, Settings.Default.auth, Settings.Default.authSecret)
                                    .Configuration.UseUrlShortening(urlProvider)
                                    .Statuses()
                                    .Update(tweetText).AsXml()
                                    .Request();
                                }
                            }
                        }
                        else if (textMessage.Text.StartsWith("@") && textMessage.Text.StartsWith("@" + currentTweetUser))
                        {
                            if (rateLimitStatus())
                            {
                                if (currentPhoto != "")
                                {
                                    FluentTwitter
                                        .CreateRequest(clientInfo)
                                        .AuthenticateWith(consumerKey, consumerSecret, Settings.Default.auth, Settings.Default.authSecret)
                                        .Configuration.UseUrlShortening(urlProvider)
                                        .Photos()
                                        .PostPhoto(currentPhoto, photoProvider)
                                        .Statuses()
                                        .Update(tweetText)
                                        .InReplyToStatus(inReplyTo).AsXml()
                                        .Request();
                                }
                                else
                                {
                                    FluentTwitter
                                   .CreateRequest(clientInfo)
                                   .AuthenticateWith(consumerKey, consumerSecret, Settings.Default.auth, Settings.Default.authSecret)
                                   .Configuration.UseUrlShortening(urlProvider)
                                   .Statuses()
                                   .Update(tweetText)
                                   .InReplyToStatus(inReplyTo).AsXml()
                                   .Request();
                                }
                            }
                        }
                        else {
                            // In this plain-update branch a photo is sent only when a stored
                            // password exists. That request authenticates with the decrypted
                            // username and password, not the OAuth token. With no password, the
                            // request below sends the text alone.
                            if (currentPhoto != "" && Settings.Default.twitterPassword.Length >= 1)
                            {
                                //decrypt
                                string decryptedString = Encryption.Decrypt(Settings.Default.twitterPassword, true);

                                FluentTwitter
                                    .CreateRequest(clientInfo)
                                    .AuthenticateAs(Settings.Default.twitterUsername, decryptedString)
                                    .Configuration.UseUrlShortening(urlProvider)
                                    .Photos()
                                    .PostPhoto(currentPhoto, photoProvider)
                                    .Statuses()
                                    .Update(tweetText).AsXml()
                                    .Request();
                            }
                            else
                            {
                                // Plain text updates use the OAuth consumer pair and the token
                                // saved in Settings.auth and authSecret.
                                FluentTwitter
                                   .CreateRequest(clientInfo)
                                   .AuthenticateWith(consumerKey, consumerSecret, Settings.Default.auth, Settings.Default.authSecret)
                                   .Configuration.UseUrlShortening(urlProvider)
                                   .Statuses()
                                   .Update(tweetText).AsXml()
                                   .Request();
                            }
                        }
                        
                        // The Facebook status is set only when the Facebook connection is on, this
                        // post qualified above, and the stored UID, session key and secret are all
                        // non-empty. It receives tweetText, which may have had its tags removed.
                        if (Settings.Default.facebookConnect)
                        {
                            //update facebook
                            if (postToFacebook && Settings.Default.facebookUID != "" && Settings.Default.facebookSessionKey != "" && Settings.Default.facebookSecret != "")
                            {
                                this.fbService.Users.SetStatus(tweetText, true);
                            }
                        }

                        // After a successful post the box is cleared and the timeline reloaded.
                        // The Recent tab is selected and the attached photo is dropped, so the
                        // next post starts without it.
                        textMessage.Text = "";
                        updateTweets();
                        ribbonControl1.SelectedRibbonTabItem = rbnRecent;
                        currentPhoto = "";
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                   }
                   
                }

                // This runs whether the post succeeded, failed or was skipped by the rate check,
                // so the box always comes back.
                textMessage.Visible = true;
                this.progressBarPost.Visible = false;
                this.Refresh();

               
            }
        }

        private void tweetReTweet()
        {
            if (!Settings.Default.retweetAutomatic)
            {
                textMessage.Text = "RT @" + currentTweetUser + " " + currentTweetStatus;
                textMessage.Focus();
            }
            else if (rateLimitStatus())
            {
                var twitter = FluentTwitter.CreateRequest(clientInfo).AuthenticateWith(consumerKey, consumerSecret, Settings.Default.auth, Settings.Default.authSecret);
                var response = twitter.Statuses().Retweet(currentTweet).AsXml().Request();
                // AsError returns null on success. Otherwise the dialog shows the service's error
                // message instead of the confirmation.
                var error = response.AsError();
                MessageBoxEx.Show(error == null ? "This message has been retweeted" : error.ErrorMessage);
            }
        }

        /// <summary>
        /// Prepares a reply. inReplyTo is stored here, and tweetPost attaches it only while the box
        /// still starts with "@" plus currentTweetUser. The trailing space leaves the cursor ready
        /// for the reply text.
        /// </summary>
        private void tweetReply() {
            //setup response tweet
            inReplyTo = currentTweet;
            textMessage.Text = "@" + currentTweetUser + " ";
            textMessage.Focus();
        }

        /// <summary>
        /// Favourites the current tweet when setFavourite is true and unfavourites it when false.
        /// Nothing is sent when rateLimitStatus returns false. Each call builds a new authenticated
        /// request, and the response is not examined.
        /// </summary>
        private void favTweet(bool setFavourite) { 
            //set a tweet as favourite

            if (rateLimitStatus()) {
                if (setFavourite)
                {
                    var twitter = FluentTwitter.CreateRequest(clientInfo).AuthenticateWith(consumerKey, consumerSecret, Settings.Default.auth, Settings.Default.authSecret);
                    twitter.Favorites().Favorite(currentTweet).AsXml().Request();
                }
                else {
                    var twitter = FluentTwitter.CreateRequest(clientInfo).AuthenticateWith(consumerKey, consumerSecret, Settings.Default.auth, Settings.Default.authSecret);
                    twitter.Favorites().Unfavorite(currentTweet).AsXml().Request();
                }
            }
        }

        private void buttonMyProfileFavourites_Click(object sender, EventArgs e)
        {
            updateFavourites();
        }

        /// <summary>
        /// Handles "load more": it moves to the next page and loads currentTotal more items.
        /// updateFavourites appends these to the page already shown, because only page 1 clears the
        /// document.
        /// </summary>
        public void recentMoreFavourites()
        {
            currentMyFavouritesPage += 1;
            updateFavourites(currentTotal, currentMyFavouritesPage);
        }

        private void updateFavourites() {
            currentMyFavouritesPage = 1;
            // A fresh load always starts at page 1. Every page takes currentTotal items.
            updateFavourites(currentTotal, 1);
        }

        /// <summary>
        /// Loads favourites, builds one HTML fragment per status from tweetTemplate, and writes the
        /// result into the favourites browser. The page argument is passed to Skip and count to
        /// Take. Page 1 replaces the document and later pages are appended. Any exception from the
        /// request, the XML parsing or the writing shows an error dialog. The cursor is reset
        /// afterwards in every case.
        /// </summary>
        private void updateFavourites(int count, int page)
        {
            //load favourites
            int tweetCount = 0;

            //cursor
            this.Cursor = Cursors.AppStarting;

            //get things ready
            string response = "";
            if (rateLimitStatus()) {

                try
                {
                    var twitter = FluentTwitter.CreateRequest(clientInfo).AuthenticateWith(consumerKey, consumerSecret, Settings.Default.auth, Settings.Default.authSecret);
                    // Response is the raw XML body, which is parsed below. Each status element
                    // under the root statuses element becomes one rendered item.
                    response = twitter.Favorites().GetFavorites().Skip(page).Take(count).AsXml().Request().Response;

                    XmlDocument xmlReader = new XmlDocument();
                    xmlReader.LoadXml(response);

                    //iterate
                    XmlNodeList xmlNodes = xmlReader.SelectNodes("/statuses/status");

                    // Every call, including an appended page, starts its fragment with this full
                    // head and style block.
                    string newItems = "<html><head><style type=\"text/css\">body td {font-family:tahoma, verdana, arial, color:#00000; font-size:11px;}a { color:#294BB3; text-decoration:none; } a:hover { color:#294BB3; text-decoration:underline; }</style><base target=\"_blank\" /></head><body style='padding:0px;margin:0px;'>" + Environment.NewLine;
                    foreach (XmlNode node in xmlNodes)
                    {
                        tweetCount = tweetCount + 1;
                        // Each status gets a fresh copy of the template so that its {PLACEHOLDER}
                        // tokens can be replaced without touching the shared tweetTemplate.
                        StringBuilder sb = new StringBuilder(tweetTemplate);


                        // The tweet text is HTML-encoded before the link converters run. This way
                        // any markup in the tweet appears as text, while the anchor tags the
                        // converters add stay live.
                        string tweetMessage = System.Net.WebUtility.HtmlEncode(node.SelectSingleNode("text").InnerText);
                        tweetMessage = LinkParser.ConvertUrlsToLinks(tweetMessage);
                        tweetMessage = LinkParser.ConvertUsersToLinks(tweetMessage);
                        tweetMessage = LinkParser.ConvertHashTagsToLinks(tweetMessage);
                        
                        //check picture links
                        if (Settings.Default.picPreview)
                        {
                            tweetMessage = LinkParser.TwitPicParser(tweetMessage);
                        }

                        // The id, date, name and image URL are encoded one by one as they are put
                        // into the template.
                        sb.Replace("{TWEET-ID}", System.Net.WebUtility.HtmlEncode(node.SelectSingleNode("id").InnerText));
                        sb.Replace("{TWEET-DATE}", System.Net.WebUtility.HtmlEncode(Parsers.twitterDateConvert(node.SelectSingleNode("created_at").InnerText)));
                        sb.Replace("{TWEET-NAME}", System.Net.WebUtility.HtmlEncode(node.SelectSingleNode("user/screen_name").InnerText));
                   
                        sb.Replace("{TWEET-STYLE}", "font-weight:normal");

                        // The background is chosen in this order. The user's own tweets get
                        // tweetBackgroundMine. Tweets replying to the user get
                        // tweetBackgroundReply. All others get tweetBackground.
                        if (node.SelectSingleNode("user/screen_name").InnerText == myTwitterUser)
                        {
                            sb.Replace("{TWEET-BACKGROUND}", tweetBackgroundMine);
                        }
                        else
                        {
                            if (node.SelectSingleNode("in_reply_to_screen_name").InnerText == myTwitterUser)
                            {
                                sb.Replace("{TWEET-BACKGROUND}", tweetBackgroundReply);
                            }
                            else
                            {
                                sb.Replace("{TWEET-BACKGROUND}", tweetBackground);
                            }
                        }

                        XmlNode geoNode = node.SelectSingleNode("geo");
                        // The geo marker uses the CSS display values "block" and "none", so a
                        // status with an empty geo element hides it.
                        if (geoNode.HasChildNodes)
                        {
                            //has loc
                            sb.Replace("{TWEET-GEOLOC}", "block");
                        }
                        else {
                            sb.Replace("{TWEET-GEOLOC}", "none");
                        }

                        sb.Replace("{TWEET-IMAGE}", System.Net.WebUtility.HtmlEncode(node.SelectSingleNode("user/profile_image_url").InnerText));
                        sb.Replace("{TWEET-MESSAGE}", tweetMessage);

                        // Fragments are joined by string concatenation, one pass for each status.
                        newItems = newItems + sb.ToString();
                    }

                    //more
                    
                    if (tweetCount == count)
                    {
                        newItems = newItems + "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px; cursor:hand;' onclick=\"window.external.RecentMoreFavourites(); this.style.display='none';\">load more favourites &raquo;</div>";
                    }
                    else if (tweetCount == 0)
                    {
                        // This message is written only when the call returns no items and count is
                        // not 0.
                        newItems = newItems + "<div style='text-align:center; font-family: tahoma; verdana; font-size:11px;'>you have not favourited any tweets yet</div>";
                    }

                    //end
                    newItems = newItems + "</body></html>";

                    //write
                    HtmlDocument doc = webBrowserMyProfileFavourites.Document;
                    // OpenNew(false) clears the browser document before the first page is written.
                    // Later pages skip this step, so Write adds their items after the earlier
                    // ones.
                    if (page == 1)
                    {
                        doc.OpenNew(false);
                    }
                    doc.Write(newItems);
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
             }

             this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Entering the form or moving the mouse over it stops a pending auto-hide. A window the
        /// user is working with then stays open.
        /// </summary>
        private void frmMain_Enter(object sender, EventArgs e)
        {
            if (timerAutoHide.Enabled)
            {
                timerAutoHide.Enabled = false;
            }
        }

        private void frmMain_MouseEnter(object sender, EventArgs e)
        {
            if (timerAutoHide.Enabled)
            {
                timerAutoHide.Enabled = false;
            }
        }

        /// <summary>
        /// The timer turns itself off before minimising, so each start of the timer hides the
        /// window only once.
        /// </summary>
        private void timerAutoHide_Tick(object sender, EventArgs e)
        {
            timerAutoHide.Enabled = false;
            windowMin();
        }

        /// <summary>
        /// Brings the window to the front. TopMost is switched on and then off again, which raises
        /// the window above others without leaving it always on top.
        /// </summary>
        private void showWindow() {
            this.TopMost = true;
            // Only a minimised or hidden window is repositioned. An already-normal window is left
            // where the user put it, unless it is hidden.
            if (this.WindowState != FormWindowState.Normal || !this.Visible)
            {
                this.Show();
                // Opacity 0 keeps the window invisible while its state and position change. It is
                // set back to the configured transparency once the window is in place.
                this.Opacity = 0;
                this.WindowState = FormWindowState.Normal;
                // Mono stacks the children in Controls order on the first show only if the form is still
                // minimised after Load; when this runs from Load (new tweets) that is done here.
                this.OnVisibleChanged(EventArgs.Empty);
                // This places the window in the bottom-right corner of the primary screen's
                // working area. For example a 1920x1040 working area and a 300x500 window give
                // Left 1620 and Top 540.
                this.Left = Screen.PrimaryScreen.WorkingArea.Right - this.Width;
                this.Top = Screen.PrimaryScreen.WorkingArea.Bottom - this.Height;
                this.Opacity = Settings.Default.windowTransparency;

                // When auto-hide is on, the timer starts each time the window is shown like this.
                // frmMain_Enter and frmMain_MouseEnter cancel it.
                if (Settings.Default.autoHide)
                {
                    timerAutoHide.Enabled = true;
                }
            }
            this.TopMost = false;
        }

        private void changeNotificationIcon() {
            //change icon based on references
            changeNotificationIcon(0);
        }

        private void changeNotificationIcon(int id) {
            changeNotificationIcon(id, "Fenrovio");
        }

        /// <summary>
        /// Sets the tray icon from imageListNotify at index id. If that throws, for example because
        /// id is out of range, image 0 is used instead. The message argument does not affect the
        /// icon.
        /// </summary>
        private void changeNotificationIcon(int id, string strMessage)
        {
            try
            {
                notifyIcon1.Icon = Images.ImageToIcon(imageListNotify.Images[id]);
            }
            catch
            {
                notifyIcon1.Icon = Images.ImageToIcon(imageListNotify.Images[0]);
            }
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Check for updates now
            Utilities.returnPath(Application.ExecutablePath);
            // Starts the updater program by file name with the /checknow argument. It does not
            // wait for the updater to finish.
            ProcessStartInfo start = new ProcessStartInfo();
            start.FileName = "updater.exe";
            start.Arguments = "/checknow";
            System.Diagnostics.Process.Start(start);
        }


        private void buttonMessagesInbox_Click(object sender, EventArgs e)
        {
            updateMessages();
        }

        private void buttonMessagesSent_Click(object sender, EventArgs e)
        {
            updateMessagesSent();
        }


        /// <summary>
        /// Fills the box with "d" followed by the viewed profile's name, the Twitter command form
        /// for a direct message. tweetPost sends it as an ordinary update.
        /// </summary>
        private void pictureBoxFriendMessage_Click(object sender, EventArgs e)
        {
            textMessage.Text = "d " + currentProfilePage + " ";
            textMessage.Focus();
        }

        private void pictureTweetDelete_Click(object sender, EventArgs e)
        {
            tweetDelete(currentTweet);
        }

        /// <summary>
        /// RaiseClick runs the main button's click handling, so this second button behaves exactly
        /// like buttonFriendTweets. The other "2" buttons below forward in the same way.
        /// </summary>
        private void buttonFriendRecent2_Click(object sender, EventArgs e)
        {
            buttonFriendTweets.RaiseClick();
        }

        private void btnFriendMentions2_Click(object sender, EventArgs e)
        {
            buttonFriendMentions.RaiseClick();
        }

        private void btnRecentTwitter_Click(object sender, EventArgs e)
        {
            updateTweets();
        }

        private void buttonRecentPublic_Click(object sender, EventArgs e)
        {
            updatePublic();
        }

        /// <summary>
        /// Opening the photo dialog requires a stored password. This matches tweetPost, which
        /// uploads photos only when it can authenticate with the username and password.
        /// </summary>
        private void pictureBoxPhoto_Click(object sender, EventArgs e)
        {
            if (Settings.Default.twitterPassword.Length >= 1)
            {
                frmPhoto frmphoto = new frmPhoto(this);
                frmphoto.Show();
            }
            else
            {
                MessageBoxEx.Show(this, "You must first enter your Twitter password in the preferences to be able to upload images", "Photo Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void aboutFenrovioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAbout frm = new frmAbout();
            frm.ShowDialog();
        }

        private void btnMainClose_Click(object sender, EventArgs e)
        {
            windowMin();
        }

        /// <summary>
        /// The hover and normal images are swapped on mouse enter and leave to give the close
        /// button a hover effect.
        /// </summary>
        private void btnMainClose_MouseEnter(object sender, EventArgs e)
        {
            btnMainClose.Image = Properties.Resources.close_hover;
        }

        private void btnMainClose_MouseLeave(object sender, EventArgs e)
        {
            btnMainClose.Image = Properties.Resources.close1;
        }

        private void buttonMainExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void buttonTwitterVisitProfile_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://twitter.com/" + myTwitterUser);
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            showWindow();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void lblMyAccountName_Click(object sender, EventArgs e)
        {
            ribbonControl1.SelectedRibbonTabItem = rbnProfile;
            updateTweets();
        }

        private void btnMinimise_Click(object sender, EventArgs e)
        {
            windowMin();
        }

        

        private void minimiseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            windowMin();
        }

        /// <summary>
        /// Minimising and then hiding takes the window off screen. showWindow's test then sees a
        /// non-normal or hidden window and restores and repositions it.
        /// </summary>
        private void windowMin()
        {
            this.WindowState = FormWindowState.Minimized;
            this.Hide();
        }

        /// <summary>
        /// Clears the Twitter and Facebook credentials and saves the settings before resetting the
        /// form. Then the sign-in wizard is shown modally. The account and timeline reload only
        /// after the wizard closes, using whatever credentials it left in Settings.
        /// </summary>
        private void signOut()
        {
            Settings.Default.auth = "";
            Settings.Default.authSecret = "";
            Settings.Default.twitterUsername = "";
            Settings.Default.twitterPassword = "";
            Settings.Default.facebookSecret = "";
            Settings.Default.facebookSessionKey = "";
            Settings.Default.Save();
            
            resetEverything();

            frmWizardAuth wizard = new frmWizardAuth(this);
            wizard.ShowDialog();

            //update
            myAccount();
            updateTweets();
        }

        private void btnSignOut_Click(object sender, EventArgs e)
        {
            signOut();
        }

        private void signOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            signOut();
        }

        private void updateTweetsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (rateLimitStatus())
            {
              
                updateTweets();
                myTweets();

            }
        }

        /// <summary>
        /// This does the same work as the menu item above, but inside a try block, so a failed
        /// refresh shows an error dialog.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (rateLimitStatus())
                {
                    updateTweets();
                    myTweets();
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        private void btnViewRate_Click(object sender, EventArgs e)
        {
            viewAPIStatus();
        }

        private void aPIUsageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            viewAPIStatus();
        }

        /// <summary>
        /// Toggles the favourite state of the selected tweet. The request is sent first, then the
        /// local flag and star image flip. The flag and image flip even when favTweet sends nothing
        /// because of the rate check.
        /// </summary>
        private void pictureTweetFavourite_Click(object sender, EventArgs e)
        {
            if (!isTweetFav)
            {
                favTweet(true);
                isTweetFav = true;
                pictureTweetFavourite.Image = Properties.Resources.star_yellow;
            }
            else {
                favTweet(false);
                isTweetFav = false;
                pictureTweetFavourite.Image = Properties.Resources.star_grey;
            }
        }

        /// <summary>
        /// Opens the user menu just below the title picture. The form's location plus the picture's
        /// offset gives x, and the picture's height moves y below it. For example a form at
        /// (100,50) and a picture at (10,5) with height 20 open the menu at (110,75).
        /// </summary>
        private void pictureBoxAppTitle_Click(object sender, EventArgs e)
        {
            int x;
            int y;

            x = this.Location.X + pictureBoxAppTitle.Location.X;
            y = this.Location.Y + pictureBoxAppTitle.Location.Y + pictureBoxAppTitle.Size.Height;

            contextUser.Popup(x, y);
        }

        private void pictureTweetForward_Click(object sender, EventArgs e)
        {
            int x;
            int y;

            // The same placement as the title menu: the forward menu opens directly under the
            // forward picture.
            x = this.Location.X + pictureTweetForward.Location.X;
            y = this.Location.Y + pictureTweetForward.Location.Y + pictureTweetForward.Size.Height;
            contextForward.Popup(x, y);
        }

        private void pictureTweetReply_Click(object sender, EventArgs e)
        {
            tweetReply();
        }

        /// <summary>
        /// The box is prefixed with the viewed profile's name, but inReplyTo is not set here.
        /// tweetPost adds a reply link only if that name matches currentTweetUser.
        /// </summary>
        private void pictureBoxFriendReply_Click(object sender, EventArgs e)
        {
            textMessage.Text = "@" + currentProfilePage + " ";
            textMessage.Focus();
        }

        private void buttonForwardReTweet_Click(object sender, EventArgs e)
        {
            tweetReTweet();
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            tweetPost();
        }

        /// <summary>
        /// Puts the web address of the selected tweet, built from its author and id, into the box
        /// for posting.
        /// </summary>
        private void buttonForwardLink_Click(object sender, EventArgs e)
        {
            textMessage.Text = "http://www.twitter.com/" + currentTweetUser + "/status/" + currentTweet;
            textMessage.Focus();
        }

        /// <summary>
        /// Opens the default mail client with a new message that quotes the selected tweet. The
        /// mailto address has no recipient, so only the subject and body are filled.
        /// EscapeDataString percent-encodes spaces, quotes and the line breaks in the body, so they
        /// survive in the URI.
        /// </summary>
        private void buttonForwardEmail_Click(object sender, EventArgs e)
        {
            //generate URL
            string URL = "http://www.twitter.com/" + currentTweetUser + "/status/" + currentTweet;

            string subject = "Tweet from " + currentTweetUserFull + " (@" + currentTweetUser + ")";
            string message = URL + Environment.NewLine + Environment.NewLine + "     \"" + currentTweetStatus + "\" " + Environment.NewLine + "- " + currentTweetUserFull + " (@" + currentTweetUser + ")";

            try
            {
                //new
                StringBuilder sb = new StringBuilder();
                sb.Append("mailto:");
                sb.Append("?subject=" + Uri.EscapeDataString(subject) + "&body=" + Uri.EscapeDataString(message));

                Process p = new Process();
                // UseShellExecute hands the mailto URI to the shell, which opens the registered
                // mail program. Dispose only releases this object's handle and does not close the
                // mail program.
                p.StartInfo.FileName = sb.ToString();
                p.StartInfo.UseShellExecute = true;
                p.StartInfo.RedirectStandardOutput = false;
                p.Start();
                p.Dispose();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(this, ex.Message, "Error emailing Tweet", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void textMessage_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyCode is Enter whatever modifiers are held, while KeyData equals Enter only with
            // none. So the test is true for Enter, Shift+Enter or Ctrl+Enter, and each posts at
            // once.
            if (e.KeyCode == Keys.Enter || e.KeyData == Keys.Enter)
            {
                tweetPost();
            }
        }

        private void btnViewProfile_Click(object sender, EventArgs e)
        {
            ribbonControl1.SelectedRibbonTabItem = rbnProfile;
            updateTweets();
        }

        /// <summary>
        /// The go-to-user dialog is modal, so tryUserId is read only after it closes. The name is
        /// lowercased before the profile is shown.
        /// </summary>
        private void buttonGoToUser_Click(object sender, EventArgs e)
        {
            frmGoToUser goToUser = new frmGoToUser(this);
            goToUser.ShowDialog();
            showUserProfile(tryUserId.ToLower());
        }

        private void showFenrovioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showWindow();
        }

        /// <summary>
        /// Preferences may turn on the Facebook connection, so a connection is made after the
        /// dialog closes, but only if no Facebook service exists yet. The main-menu button below
        /// does the same.
        /// </summary>
        private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPreferences pref = new frmPreferences(this);
            pref.ShowDialog();

            if (fbService == null)
            {
                connectToFacebook();
            }
        }

        private void buttonMainPreferences_Click(object sender, EventArgs e)
        {
            frmPreferences pref = new frmPreferences(this);
            pref.ShowDialog();

            if (fbService == null)
            {
                connectToFacebook();
            }
        }

        private void buttonFriendFollowing2_Click(object sender, EventArgs e)
        {
            buttonFriendFollowing.RaiseClick();
        }

        private void buttonFriendFollowers2_Click(object sender, EventArgs e)
        {
            buttonFriendFollowers.RaiseClick();
        }

        private void lblMyAccountName_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releasing capture and sending a caption hit (HT_CAPTION) to the window lets dragging
                // the label move the window as if it were a title bar.
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void toolStripMenuItemWebsite_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.microblog-client.example");
        }

        /// <summary>
        /// Runs myTweets on a new STA thread, the apartment model that COM-based controls need. It
        /// is a foreground thread, so the process stays alive until the thread ends. Each click
        /// replaces threadProfile with a new thread, and the old one keeps running.
        /// </summary>
        private void tabProfile_Click(object sender, EventArgs e)
        {
            threadProfile = new Thread(this.myTweets);
            threadProfile.SetApartmentState(ApartmentState.STA);
            threadProfile.IsBackground = false;
            threadProfile.Start();
        }

        private void buttonMyProfile_Click(object sender, EventArgs e)
        {
            threadProfile = new Thread(this.myTweets);
            threadProfile.SetApartmentState(ApartmentState.STA);
            threadProfile.IsBackground = false;
            threadProfile.Start();
        }

        /// <summary>
        /// Both buttons share myFollowAccounts. Each passes its own browser control and the list
        /// name to load.
        /// </summary>
        private void buttonUserFollowers_Click(object sender, EventArgs e)
        {
            myFollowAccounts(webBrowserMyFollowers,"followers");
        }

        private void buttonUserFollowing_Click(object sender, EventArgs e)
        {
            myFollowAccounts(webBrowserMyFollowing,"following");
        }
    }
}
