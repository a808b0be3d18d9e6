/*
 * Runs each user job end to end against a freshly built App. A test acts through the form's
 * buttons, links, key presses or window.external calls, then checks either the HTML and labels the
 * form shows or the server's State to see what the client sent. Each test creates its App in a
 * using block, so the seed and the default settings hold at the start and everything is torn down
 * at the end. Dialogs are answered through OnDialog or Answer, which are set before the action
 * that opens them.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Fenrovio.Auth;
using Fenrovio.Properties;
using Xunit;

namespace Fenrovio.Tests
{
    // One test a job of JOBS.md, started where a user starts it.
    public class JobTests
    {
        /// <summary>
        /// Assumes the wizard's first two direct TextBox children are the user name and the
        /// password, in that order, and submits through AcceptButton.
        /// </summary>
        internal static void signIn(Form wizard, string user, string password)
        {
            TextBox[] boxes = wizard.Controls.OfType<TextBox>().ToArray();
            boxes[0].Text = user;
            boxes[1].Text = password;
            wizard.AcceptButton.PerformClick();
        }

        private static string commandLine(Process process)
        {
            try
            {
                // /proc/<pid>/cmdline holds the arguments separated by NUL characters.
                return File.ReadAllText("/proc/" + process.Id + "/cmdline");
            }
            catch (IOException)
            {
                // A process can exit between listing and reading; it then reads as an empty
                // command line and does not match.
                return "";
            }
        }

        private static void viewTweet(App app, string id)
        {
            // Opens a tweet by id the way a link in a page would.
            app.Page("webBrowserRecent").TweetView(id);
            app.Pump();
        }

        [Fact]
        public void StartLoadsTheAccountTimelinesAndRefreshes()
        {
            using (App app = new App())
            {
                // Load has enabled the refresh timer, and all three timelines already hold seed
                // statuses.
                Assert.True(app.Get<Timer>("timerRefresh").Enabled);
                Assert.IsType<ScriptingObject>(app.Get<WebBrowser>("webBrowserReTweetsToMe").ObjectForScripting);
                Assert.Contains("Heading out", app.Html("webBrowserRecent"));
                Assert.Contains("thanks for the slides", app.Html("webBrowserMentions"));
                Assert.Contains("Could you send me the slides?", app.Html("webBrowserMessagesInbox"));
                // The new status exists only on the server until the tick handler below fetches
                // it.
                app.Tweet("dave", "Fresh from the refresh");
                // The tick handler is called directly so the test need not wait for the interval.
                app.Call("timerRefresh_Tick", null, EventArgs.Empty);
                Assert.Contains("Fresh from the refresh", app.Html("webBrowserRecent"));
            }
        }

        [Fact]
        public void SignInStoresTheTokensAndLoads()
        {
            // Without tokens, Load opens the sign-in wizard and OnDialog signs alice in; the
            // constructor returns after that, so the saved tokens can be checked at once.
            using (App app = new App(signedIn: false, onDialog: f => signIn(f, "alice", "alicepass")))
            {
                Assert.Equal("alice-token", Settings.Default.auth);
                Assert.Equal("alice-secret", Settings.Default.authSecret);
                Assert.Contains("Heading out", app.Html("webBrowserRecent"));
            }
        }

        [Fact]
        public void SignOutClearsTheAccountAndSignsInAgain()
        {
            using (App app = new App())
            {
                // A stored password lets the test check that signing out clears it; it is
                // encrypted as Preferences stores it.
                Settings.Default.twitterPassword = Encryption.Encrypt("alicepass", true);
                // Sign-out opens the wizard again, and this answer signs in as dave.
                app.OnDialog = f => signIn(f, "dave", "davepass");
                app.Click("btnSignOut");
                Assert.Equal("dave-token", Settings.Default.auth);
                Assert.Equal("", Settings.Default.twitterPassword);
                Assert.Equal("dave", app.Get<Label>("lblMyAccountName").Text);
                Assert.Contains("thanks for the slides", app.Html("webBrowserRecent"));
                // An empty friend-mentions pane shows that panes from the previous account are
                // cleared.
                Assert.Equal("", app.Html("webBrowserFriendMentions"));
            }
        }

        [Fact]
        public void MyAccountShowsNamePictureLocationAndFollowers()
        {
            using (App app = new App())
            {
                Assert.Equal("alice", app.Get<Label>("lblMyAccountName").Text);
                Assert.Equal("Alice Archer", app.Get<Control>("lblMyProfileScreenName").Text);
                Assert.Equal("London, UK", app.Get<Control>("lblMyProfileLocation").Text);
                Assert.Equal("2 followers", app.Get<Control>("lblMyProfileFollowers").Text);
                Assert.NotNull(app.Get<PictureBox>("pictureMyProfile").Image);
            }
        }

        [Fact]
        public void HomeTimelineMarksRetweetsOwnRepliesAndLocations()
        {
            using (App app = new App())
            {
                Assert.True(app.Form.Visible);
                Assert.Equal(FormWindowState.Normal, app.Form.WindowState);
                app.Click("btnRecentTwitter");
                string html = app.Html("webBrowserRecent");
                // A retweet is labelled with who retweeted it, and alice's own statuses and the
                // ones mentioning her get their own backgrounds.
                Assert.Contains("RT by alice", html);
                Assert.Contains("res\\bg-mine.png", html);
                Assert.Contains("res\\bg-mentions.png", html);
                Assert.Contains("display:block", html);
                Assert.NotNull(app.Get<NotifyIcon>("notifyIcon1").Icon);
            }
        }

        [Fact]
        public void PublicTimelineLeavesOutProtectedUsers()
        {
            using (App app = new App())
            {
                app.Click("buttonRecentPublic");
                // The second status belongs to a protected user and must not show in the public
                // pane.
                Assert.Contains("Anyone going to the", app.Html("webBrowserPublicTimeline"));
                Assert.DoesNotContain("Quiet week in the garden", app.Html("webBrowserPublicTimeline"));
            }
        }

        [Fact]
        public void MentionsTabLoadsNewMentions()
        {
            using (App app = new App())
            {
                app.Tweet("bob", "@alice are you there?");
                // With this static check on, touching a control from a background thread throws,
                // so the mentions load must return to the UI thread. The finally block restores
                // false so later tests are not affected.
                Control.CheckForIllegalCrossThreadCalls = true;
                try
                {
                    app.Click("rbnMentions");
                    // The mentions load runs in the background, so the test pumps until the text
                    // appears.
                    app.Pump(() => app.Html("webBrowserMentions").Contains("are you there?"));
                }
                finally
                {
                    Control.CheckForIllegalCrossThreadCalls = false;
                }
                Assert.Contains("are you there?", app.Html("webBrowserMentions"));
                // No message box means the load raised no error.
                Assert.Empty(app.Messages);
                Assert.True(app.Get<RibbonPanel>("ribbonPanel6").Visible);
                lock (app.Server.State)
                {
                    // With every status removed, a second load must show the empty-pane text.
                    app.Server.State.Statuses.Clear();
                }
                app.Click("rbnMentions");
                app.Pump(() => app.Html("webBrowserMentions").Contains("no one has mentioned you"));
                Assert.Contains("Sorry, no one has mentioned you in a tweet yet", app.Html("webBrowserMentions"));
            }
        }

        [Fact]
        public void MessagesReceivedAndSent()
        {
            using (App app = new App())
            {
                app.Tweet("dave", "d alice the room is booked");
                app.Click("rbnDirectMessages");
                app.Pump(() => app.Html("webBrowserMessagesInbox").Contains("the room is booked"));
                Assert.Contains("the room is booked", app.Html("webBrowserMessagesInbox"));
                app.Click("buttonMessagesSent");
                Assert.Contains("be there around seven", app.Html("webBrowserMessagesSent"));
                // Each sent row links to DMView with its recipient.
                Assert.Contains("DMView('dave')", app.Html("webBrowserMessagesSent"));
                // Loading the next page keeps the rows already shown and adds the end-of-list
                // text.
                app.Page("webBrowserMessagesSent").MessagesSentMore();
                Assert.Contains("be there around seven", app.Html("webBrowserMessagesSent"));
                Assert.Contains("you have not sent any messages", app.Html("webBrowserMessagesSent"));
            }
        }

        [Fact]
        public void TweetViewShowsTheTweetItsLocationAndAuthor()
        {
            using (App app = new App())
            {
                // Clicking a row opens the tweet tab and selects it.
                app.ClickLink("webBrowserRecent", "Lunch by the river");
                Assert.True(app.Get<RibbonTabItem>("rbnTweet").Visible);
                Assert.Same(app.Get<RibbonTabItem>("rbnTweet"), app.Get<RibbonControl>("ribbonControl1").SelectedRibbonTabItem);
                Assert.Contains("Lunch by the river", app.Html("webBrowserTweet"));
                Assert.Equal("@bob", app.Get<Control>("lblTweetAccountName").Text);
                Assert.Equal("Bob Baker", app.Get<Control>("lblTweetName").Text);
                Assert.True(app.Get<PictureBox>("pictureTweetLocation").Visible);
                Assert.Equal("51.5007 -0.1246", app.Get<Label>("labelTweetLocation").Text);
                // The delete button stays hidden because the tweet is bob's, and it is already
                // among alice's favourites.
                Assert.False(app.Get<PictureBox>("pictureTweetDelete").Visible);
                Assert.True(app.Get<bool>("isTweetFav"));
                viewTweet(app, "105");
                // A reply links back to its parent through a TweetView call with the parent's id.
                Assert.Contains("window.external.TweetView('104');\">in reply to alice</a>", app.Html("webBrowserTweet"));
                // The flag follows the tweet on show, so it is cleared for a tweet that is not a
                // favourite.
                Assert.False(app.Get<bool>("isTweetFav"));
            }
        }

        [Fact]
        public void MyFavourites()
        {
            using (App app = new App())
            {
                app.Click("buttonMyProfileFavourites");
                Assert.Contains("the view from the office", app.Html("webBrowserMyProfileFavourites"));
                Assert.Contains("Lunch by the river", app.Html("webBrowserMyProfileFavourites"));
                lock (app.Server.State)
                {
                    // Twenty-six more favourites for user 1 (status ids 51 to 76) make the pane
                    // offer a RecentMoreFavourites link.
                    app.Server.State.Favourites.AddRange(Enumerable.Range(51, 26).Select(id => new TwitterServer.Favourite { UserId = 1, StatusId = id }));
                }
                app.Click("buttonMyProfileFavourites");
                Assert.Contains("RecentMoreFavourites", app.Html("webBrowserMyProfileFavourites"));
            }
        }

        [Fact]
        public void MyTweetsFollowingAndFollowers()
        {
            using (App app = new App())
            {
                // The status text already holds the entity text &lt;b&gt;; the pane must keep it
                // as it is and never produce a real <b> tag.
                app.Tweet("alice", "Write &lt;b&gt; for bold");
                app.Click("rbnProfile");
                app.Pump(() => app.Html("webBrowserMyProfile").Contains("see you at the"));
                Assert.Contains("see you at the", app.Html("webBrowserMyProfile"));
                Assert.Contains("Write &lt;b&gt; for bold", app.Html("webBrowserMyProfile"));
                Assert.DoesNotContain("<b>", app.Html("webBrowserMyProfile"));
                // A name with "<" must come out escaped as &lt; in the follower list.
                app.Server.State.FindUser("dave").Name = "Dave <3 Doyle";
                app.Click("buttonUserFollowing");
                Assert.Contains("Bob Baker", app.Html("webBrowserMyFollowing"));
                Assert.DoesNotContain("Carol Chen", app.Html("webBrowserMyFollowing"));
                app.Click("buttonUserFollowers");
                Assert.Contains("Carol Chen", app.Html("webBrowserMyFollowers"));
                Assert.Contains("Dave &lt;3 Doyle", app.Html("webBrowserMyFollowers"));
                Assert.DoesNotContain("Bob Baker", app.Html("webBrowserMyFollowers"));
            }
        }

        [Fact]
        public void RetweetsToMeOfMeAndByMe()
        {
            using (App app = new App())
            {
                app.Click("buttonMyProfileRTToMe");
                Assert.Contains("RT by bob", app.Html("webBrowserReTweetsToMe"));
                app.Click("buttonMyProfileRTOfMe");
                Assert.Contains("Starting the week with a fresh pot", app.Html("webBrowserReTweetsOfMe"));
                app.Click("buttonMyProfileRTByMe");
                Assert.Contains("RT by alice", app.Html("webBrowserReTweetsByMe"));
            }
        }

        [Fact]
        public void PostCountsCharactersAndShortensUrls()
        {
            using (App app = new App())
            {
                TextBox box = app.Get<TextBox>("textMessage");
                box.Text = "twelve chars";
                // "twelve chars" has 12 characters, and 140 - 12 leaves 128.
                Assert.Equal("128", app.Get<Control>("txtCharsLeft").Text);
                app.Post("Reading about lists http://example.org/a/very/long/address");
                // The long address is replaced by the server's short link under /s/tinyurl/, and
                // the box is emptied after posting.
                Assert.Matches("^Reading about lists http://127.0.0.1:\\d+/s/tinyurl/\\w+$", app.Last("alice").Text);
                Assert.Equal("", box.Text);
                Assert.Contains("Reading about lists", app.Html("webBrowserRecent"));
            }
        }

        [Fact]
        public void ReplyKeepsTheTweetItAnswers()
        {
            using (App app = new App())
            {
                viewTweet(app, "116");
                app.Click("pictureTweetReply");
                // Reply prefills the author's handle with a trailing space, and the post keeps 116
                // as the tweet it answers.
                Assert.Equal("@dave ", app.Get<TextBox>("textMessage").Text);
                app.Post("@dave on my way");
                Assert.Equal(116, app.Last("alice").InReplyToId);
            }
        }

        [Fact]
        public void PhotoIsSentWithThePasswordFromThePreferences()
        {
            string photo = Path.Combine(Path.GetTempPath(), "fenrovio-photo.png");
            new Bitmap(4, 4).Save(photo);
            using (App app = new App())
            {
                // Preferences stores alice's password, which the photo upload uses.
                app.OnDialog = f =>
                {
                    App.Field<TextBox>(f, "textPassword").Text = "alicepass";
                    f.AcceptButton.PerformClick();
                };
                app.Click("preferencesToolStripMenuItem");
                // The handler is cleared because the photo chooser is filled directly: it is still
                // open after Click returns.
                app.OnDialog = null;
                app.Click("pictureBoxPhoto");
                Form chooser = Application.OpenForms.OfType<frmPhoto>().Single();
                chooser.Controls.OfType<TextBox>().Single().Text = photo;
                chooser.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                Assert.Equal(photo, app.Form.currentPhoto);
                app.Post("my desk");
                Assert.Matches("^my desk http://127.0.0.1:\\d+/twitpic/\\w+$", app.Last("alice").Text);
                // The server received exactly the file's bytes, and the pending photo is cleared
                // after the post.
                Assert.Equal(File.ReadAllBytes(photo), app.Server.State.Photos.Single().Data);
                Assert.Equal("", app.Form.currentPhoto);
                // With picture previews on, photo links render as ShowTwitPicPreview calls with
                // the thumbnail URL built from the photo id.
                Settings.Default.picPreview = true;
                app.Click("btnRecentTwitter");
                string thumb = app.Server.Url + "twitpic/show/thumb/" + app.Server.State.Photos.Single().Id;
                Assert.Contains("window.external.ShowTwitPicPreview('" + thumb + "');", app.Html("webBrowserRecent"));
                app.Page("webBrowserRecent").ShowTwitPicPreview(thumb);
                Assert.Equal(4, Application.OpenForms.OfType<frmPreviewImage>().Single().Controls.OfType<PictureBox>().Single().Image.Width);
            }
        }

        [Fact]
        public void DirectMessageFromAMessageRowAndAFollowersProfile()
        {
            using (App app = new App())
            {
                app.ClickLink("webBrowserMessagesInbox", "Could you send me the slides?");
                // Clicking an inbox row prefills a direct-message command for its sender.
                Assert.Equal("d carol", app.Get<TextBox>("textMessage").Text);
                app.Post("d carol here they are");
                // Sender 1 is alice and recipient 3 is carol; the "d carol" prefix is stripped
                // from the stored text.
                Assert.Contains(app.Server.State.Messages, m => m.SenderId == 1 && m.RecipientId == 3 && m.Text == "here they are");
                app.Page("webBrowserRecent").TweetProfile("carol");
                Assert.True(app.Get<PictureBox>("pictureBoxFriendMessage").Visible);
                app.Click("pictureBoxFriendMessage");
                Assert.Equal("d carol ", app.Get<TextBox>("textMessage").Text);
            }
        }

        [Fact]
        public void ReplyAndForwardARetweetOrALink()
        {
            using (App app = new App())
            {
                viewTweet(app, "116");
                app.Click("buttonForwardReTweet");
                // A manual retweet puts "RT @author text" in the box, and Forward Link puts the
                // status URL there.
                Assert.Equal("RT @dave Heading out #break", app.Get<TextBox>("textMessage").Text);
                app.Click("buttonForwardLink");
                Assert.Equal("http://www.twitter.com/dave/status/116", app.Get<TextBox>("textMessage").Text);
                // With automatic retweets on, the server records a retweet of 116, and a message
                // box confirms it.
                Settings.Default.retweetAutomatic = true;
                app.Click("buttonForwardReTweet");
                Assert.Equal(116, app.Last("alice").RetweetOf);
                Assert.Contains("This message has been retweeted", app.Messages.Last());
                app.Page("webBrowserRecent").TweetProfile("carol");
                app.Click("pictureBoxFriendReply");
                Assert.Equal("@carol ", app.Get<TextBox>("textMessage").Text);
            }
        }

        [Fact]
        public void FavouriteAndUnfavourite()
        {
            using (App app = new App())
            {
                viewTweet(app, "116");
                // The same button toggles, adding and then removing the favourite on the server.
                app.Click("pictureTweetFavourite");
                Assert.Contains(app.Server.State.Favourites, f => f.UserId == 1 && f.StatusId == 116);
                app.Click("pictureTweetFavourite");
                Assert.DoesNotContain(app.Server.State.Favourites, f => f.UserId == 1 && f.StatusId == 116);
            }
        }

        [Fact]
        public void DeleteMyOwnTweet()
        {
            using (App app = new App())
            {
                // 113 is alice's own status, so the delete button shows; deleting it closes the
                // tweet tab and drops it from the home pane.
                viewTweet(app, "113");
                Assert.True(app.Get<PictureBox>("pictureTweetDelete").Visible);
                app.Click("pictureTweetDelete");
                Assert.Null(app.Server.State.Find(113));
                Assert.False(app.Get<RibbonTabItem>("rbnTweet").Visible);
                Assert.DoesNotContain("see you at the", app.Html("webBrowserRecent"));
            }
        }

        [Fact]
        public void UserProfileDetailsTweetsMentionsAndFollows()
        {
            using (App app = new App())
            {
                // Clicking a handle link opens that user's profile tab.
                app.ClickLink("webBrowserRecent", "@dave");
                Assert.True(app.Get<RibbonTabItem>("rbnUserProfile").Visible);
                Assert.Equal("dave", app.Get<Control>("lblFriendProfileScreenName").Text);
                Assert.Equal("Edinburgh", app.Get<Control>("lblFriendProfileLocation").Text);
                Assert.Equal("Meetups, mostly.", app.Get<LabelItem>("lblFriendDesc").Text);
                // alice already follows dave, so the button offers to stop, and no lock picture is
                // shown for an unprotected user.
                Assert.Equal("Stop Following", app.Get<ButtonX>("btnFriendFollow").Text);
                Assert.True(app.Get<PictureBox>("pictureBoxFriendMessage").Visible);
                Assert.Null(app.Get<PictureBox>("pictureBoxFriendLock").Image);
                app.Click("buttonFriendTweets");
                Assert.Contains("Heading out", app.Html("webBrowserFriendProfile"));
                app.Click("buttonFriendMentions");
                Assert.Contains("see you at the", app.Html("webBrowserFriendMentions"));
                app.Click("buttonFriendFollowing");
                Assert.Contains("Carol Chen", app.Html("webBrowserFriendFollowing"));
                // Renamed so that the follower list must escape the "<" in the name.
                app.Server.State.FindUser("bob").Name = "Bob <3 Baker";
                app.Click("buttonFriendFollowers");
                Assert.Contains("Erin Ellis", app.Html("webBrowserFriendFollowers"));
                Assert.Contains("Bob &lt;3 Baker", app.Html("webBrowserFriendFollowers"));
            }
        }

        [Fact]
        public void GoToAProtectedUser()
        {
            using (App app = new App())
            {
                // User 5's statuses are removed so that the profile has no tweets to load.
                app.Server.State.Statuses.RemoveAll(s => s.UserId == 5);
                app.OnDialog = f =>
                {
                    // The name is typed with a capital, yet the profile shows the lower-case
                    // screen name.
                    f.Controls.OfType<TextBox>().Single().Text = "Erin";
                    f.AcceptButton.PerformClick();
                };
                app.Click("buttonGoToUser");
                Assert.Equal("erin", app.Get<Control>("lblFriendProfileScreenName").Text);
                // A protected profile shows the lock and hides the message button.
                Assert.NotNull(app.Get<PictureBox>("pictureBoxFriendLock").Image);
                Assert.False(app.Get<PictureBox>("pictureBoxFriendMessage").Visible);
            }
        }

        [Fact]
        public void FollowAndStopFollowing()
        {
            using (App app = new App())
            {
                app.Page("webBrowserRecent").TweetProfile("carol");
                app.Click("btnFriendFollow");
                // Following adds carol's id 3 to alice's Follows, and the button text flips; a
                // second click undoes both.
                Assert.Contains(3L, app.Server.State.FindUser("alice").Follows);
                Assert.Equal("Stop Following", app.Get<ButtonX>("btnFriendFollow").Text);
                app.Click("btnFriendFollow");
                Assert.DoesNotContain(3L, app.Server.State.FindUser("alice").Follows);
                Assert.Equal("Follow", app.Get<ButtonX>("btnFriendFollow").Text);
            }
        }

        [Fact]
        public void SearchForTextAndHashTags()
        {
            using (App app = new App())
            {
                // The search field is a DotNetBar item, so Enter is raised on the TextBox inside
                // it.
                TextBox box = app.Get<TextBoxItem>("textBoxSearchHashTag").TextBox;
                box.Text = "#coffee";
                App.Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Contains("Third #coffee of the day", app.Html("webBrowserSearchResults"));
                // A hashtag link switches to the trends tab and searches for that tag only.
                app.ClickLink("webBrowserRecent", "#break");
                Assert.Same(app.Get<RibbonTabItem>("rbnTrends"), app.Get<RibbonControl>("ribbonControl1").SelectedRibbonTabItem);
                Assert.Contains("Heading out #break", app.Html("webBrowserSearchResults"));
                Assert.DoesNotContain("Starting the week", app.Html("webBrowserSearchResults"));
                app.Page("webBrowserSearchResults").SearchQuery("lunch");
                Assert.Contains("Lunch by the river", app.Html("webBrowserSearchResults"));
                app.Page("webBrowserSearchResults").SearchQuery("Older note");
                app.Page("webBrowserSearchResults").RecentMoreSearchResults();
                app.Page("webBrowserSearchResults").SearchQuery("Older note");
                app.Page("webBrowserSearchResults").RecentMoreSearchResults();
                // The regex needs a non-digit after "Older note 1", so Older note 10 to 19 do not
                // count as a match.
                Assert.Matches("Older note 1[^0-9]", app.Html("webBrowserSearchResults"));
            }
        }

        [Fact]
        public void TrendsCurrentAndWeeklySearchWhenFollowed()
        {
            using (App app = new App())
            {
                app.Click("buttonSearchTrendsCurrent");
                Assert.Contains("Currently trending topics", app.Html("webBrowserSearchResults"));
                // Trends are embedded as JSON objects with a query field.
                Assert.Contains("\"query\":\"#coffee\"", app.Html("webBrowserSearchResults"));
                app.Click("buttonSearchTrendsWeekly");
                Assert.Contains("Trending topics for this week", app.Html("webBrowserSearchResults"));
                Assert.Contains("\"query\":\"#mono\"", app.Html("webBrowserSearchResults"));
                // The query arrives percent-encoded, as a page passes it, and still finds the
                // tagged status.
                app.Page("webBrowserSearchResults").SearchQuery(Uri.EscapeDataString("#mono"));
                Assert.Contains("Compiling everything with #mono", app.Html("webBrowserSearchResults"));
            }
        }

        [Fact]
        public void ListsMineFollowedAndOnAndAUsersLists()
        {
            using (App app = new App())
            {
                app.Click("ribbonLists");
                Assert.Contains("People I know", app.Html("webBrowserListsMine"));
                app.Click("btnListsSubscribed");
                Assert.Contains("Mono folk", app.Html("webBrowserListsSubscribed"));
                app.Click("btnListsAddedTo");
                Assert.Contains("Coffee people", app.Html("webBrowserListsAddedTo"));
                app.Page("webBrowserRecent").TweetProfile("bob");
                // On bob's profile the lists links fill the same panes with bob's lists, and no
                // delete links are offered for lists that are not alice's.
                app.Click("lblUsersLists");
                Assert.Contains("Mono folk", app.Html("webBrowserListsMine"));
                Assert.DoesNotContain("DeleteList", app.Html("webBrowserListsMine"));
                app.Click("lblListMemberships");
                Assert.Contains("Friends", app.Html("webBrowserListsAddedTo"));
            }
        }

        [Fact]
        public void ListTimelineSubscribeAndUnsubscribe()
        {
            using (App app = new App())
            {
                app.Click("ribbonLists");
                app.ClickLink("webBrowserListsMine", "Friends");
                Assert.Contains("Heading out", app.Html("webBrowserListTimeline"));
                // Switching lists replaces the timeline; the subscribe button text and the
                // server's Subscribers list flip together on each click.
                app.Page("webBrowserListsMine").ViewList("3", "3", false);
                Assert.Contains("see you at the", app.Html("webBrowserListTimeline"));
                Assert.Equal("Subscribe to this list", app.Get<ButtonItem>("buttonListSub").Text);
                app.Click("buttonListSub");
                Assert.Contains(1L, app.Server.State.Lists.Single(l => l.Id == 3).Subscribers);
                Assert.Equal("Unsubscribe from this list", app.Get<ButtonItem>("buttonListSub").Text);
                app.Click("buttonListSub");
                Assert.DoesNotContain(1L, app.Server.State.Lists.Single(l => l.Id == 3).Subscribers);
            }
        }

        [Fact]
        public void CreateAListDeleteOneAndAddAUserToOne()
        {
            using (App app = new App())
            {
                string refused = null;
                // One handler call covers both rounds: the first accept with an empty name is
                // refused and leaves a message in lblMessage, then the name is typed and accepted.
                app.OnDialog = f =>
                {
                    f.AcceptButton.PerformClick();
                    refused = App.Field<Label>(f, "lblMessage").Text;
                    f.Controls.OfType<TextBox>().First().Text = "Readers";
                    f.AcceptButton.PerformClick();
                };
                app.Page("webBrowserRecent").TweetProfile("carol");
                app.Click("btnListsAdd");
                Assert.Contains("name", refused);
                Assert.DoesNotContain(app.Server.State.Lists, l => l.Name == "");
                Assert.Contains(app.Server.State.Lists, l => l.Name == "Readers" && l.OwnerId == 1);
                string screen = app.Screen("webBrowserListsMine");
                Assert.Matches("Friends .*People I know .*1 subscribers / 2 members .*Delete this list .*Readers .*0 subscribers / 0 members .*Delete this list", screen);
                app.Page("webBrowserRecent").TweetProfile("carol");
                // Yes confirms the delete question box.
                app.Answer = DialogResult.Yes;
                app.Page("webBrowserListsMine").DeleteList("1", "1");
                Assert.DoesNotContain(app.Server.State.Lists, l => l.Id == 1);
                Assert.DoesNotContain("People I know", app.Html("webBrowserListsMine"));
                app.Page("webBrowserRecent").TweetProfile("carol");
                // After the delete, the profile's add-to-list menu offers only Readers, and
                // clicking it adds carol's id 3 to that list's members.
                Assert.Equal(new[] { "Readers" }, app.Get<ButtonItem>("lblAddToList").SubItems.Cast<BaseItem>().Select(i => i.Text));
                app.Get<ButtonItem>("lblAddToList").SubItems.Cast<BaseItem>().Single().RaiseClick();
                Assert.Contains(3L, app.Server.State.Lists.Single(l => l.Name == "Readers").Members);
            }
        }

        [Fact]
        public void ApiUsage()
        {
            using (App app = new App())
            {
                app.Click("btnViewRate");
                // The message box reports the limit the App was started with, 150 by default.
                Assert.Matches("^API Usage: API Usage per hour: used \\d+ / 150$", app.Messages.Last());
            }
        }

        [Fact]
        public void LocationOnAMap()
        {
            using (App app = new App())
            {
                // The browser class keeps a static list of script calls; the last one shows what
                // the map page was asked to run.
                var calls = (System.Collections.IList)Type.GetType("Mono.WebKit.WebBrowser, mono-webkit").GetField("ScriptCalls").GetValue(null);
                viewTweet(app, "107");
                app.Click("pictureTweetLocation");
                frmMap map = Application.OpenForms.OfType<frmMap>().Single();
                WebBrowser browser = map.Controls.OfType<WebBrowser>().Single();
                ((ScriptingObjectMap)browser.ObjectForScripting).RunClientFunction();
                object call = calls[calls.Count - 1];
                Assert.Equal("showAddress", App.Field<string>(call, "Name"));
                // The map receives the location, the handle, the avatar URL and an empty fourth
                // argument.
                Assert.Equal(new[] { "51.5007 -0.1246", "@bob", app.Server.Url + "images/bob.png", "" }, App.Field<string[]>(call, "Args"));
                map.Close();
            }
        }

        [Fact]
        public void LinksOpenTheInternalBrowserAndPhotoPreviews()
        {
            // picPreview must be set before Load, so it goes in beforeStart.
            using (App app = new App(beforeStart: () => Settings.Default.picPreview = true))
            {
                app.Page("webBrowserRecent").ShowTwitPicPreview(app.Server.Url + "images/carol.png");
                frmPreviewImage preview = Application.OpenForms.OfType<frmPreviewImage>().Single();
                Assert.NotNull(preview.Controls.OfType<PictureBox>().Single().Image);
                app.Page("webBrowserRecent").HideTwitPicPreview();
                Assert.Empty(Application.OpenForms.OfType<frmPreviewImage>());
                // With the internal browser on, a link opens in frmWebBrowser at that address.
                Settings.Default.internalBrowser = true;
                app.ClickLink("webBrowserRecent", "http://example.com/lists-article");
                Assert.Equal("http://example.com/lists-article", Application.OpenForms.OfType<frmWebBrowser>().Single().webBrowser.Url.ToString());
            }
        }

        [Fact]
        public void PreferencesAreSavedAndTakeEffect()
        {
            using (App app = new App())
            {
                app.OnDialog = f =>
                {
                    App.Field<ComboBox>(f, "comboSkin").SelectedIndex = 1;
                    App.Field<ComboBox>(f, "comboUrlProvider").Text = "BitLy";
                    App.Field<ComboBox>(f, "comboPhotoProvider").Text = "yFrog";
                    App.Field<CheckBox>(f, "checkPicPreview").Checked = true;
                    App.Field<TextBox>(f, "textPassword").Text = "alicepass";
                    App.Field<CheckBox>(f, "checkFacebookConnect").Checked = true;
                    App.Field<TextBox>(f, "textFacebookEmail").Text = "alice@example.org";
                    App.Field<TextBox>(f, "textFacebookPassword").Text = "alicepass";
                    // Connect is pressed before the status choice is made.
                    f.Controls.OfType<Button>().Single(b => b.Text == "Connect").PerformClick();
                    App.Field<ComboBox>(f, "comboFacebookStatus").SelectedIndex = 1;
                    f.AcceptButton.PerformClick();
                };
                app.Click("buttonMainPreferences");
                Assert.True(Settings.Default.picPreview);
                // The password is stored encrypted and decrypts back to what was typed; connecting
                // stores uid "1".
                Assert.NotEqual("alicepass", Settings.Default.twitterPassword);
                Assert.Equal("alicepass", Encryption.Decrypt(Settings.Default.twitterPassword, true));
                Assert.Equal("1", Settings.Default.facebookUID);
                app.Tweet("bob", "the view " + app.Server.Url + "twitpic/1a2b3c");
                app.Click("btnRecentTwitter");
                // Skin index 1 switches the background image.
                Assert.Contains("res\\2-bg.png", app.Html("webBrowserRecent"));
                Assert.Contains("5 minutes ago", app.Html("webBrowserRecent"));
                Assert.Contains("ShowTwitPicPreview", app.Html("webBrowserRecent"));
                // With the connection on, a post also becomes a status on the second service.
                app.Post("on both services");
                Assert.Equal("on both services", app.Server.State.FacebookStatuses.Single().Text);
                // The pending photo is set directly, and the file is written before posting.
                app.Form.currentPhoto = Path.Combine(Path.GetTempPath(), "fenrovio-desk.png");
                new Bitmap(4, 4).Save(app.Form.currentPhoto);
                app.Post("new desk http://example.org/desk");
                // The link is shortened by the chosen provider and the photo link from the other
                // provider is appended, both on the local server.
                Assert.Matches("^new desk http://127.0.0.1:\\d+/s/bitly/\\d+ http://127.0.0.1:\\d+/yfrog/\\w+$", app.Last("alice").Text);
            }
        }

        [Fact]
        public void WindowMinimisesToTheTrayShowsAgainAndHidesItself()
        {
            using (App app = new App())
            {
                // The close button hides the window rather than exiting; a tray double-click shows
                // it again at normal size.
                app.Click("btnMainClose");
                Assert.False(app.Form.Visible);
                app.Call("notifyIcon1_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.True(app.Form.Visible);
                Assert.Equal(FormWindowState.Normal, app.Form.WindowState);
                // With auto-hide on, showing the window starts the timer, and its tick hides the
                // window.
                Settings.Default.autoHide = true;
                app.Click("minimiseToolStripMenuItem");
                app.Click("showFenrovioToolStripMenuItem");
                Assert.True(app.Get<Timer>("timerAutoHide").Enabled);
                app.Call("timerAutoHide_Tick", null, EventArgs.Empty);
                Assert.False(app.Form.Visible);
                app.Click("showFenrovioToolStripMenuItem");
                // A MouseDown on the account name, followed by the title click, opens the user
                // menu.
                App.Raise(app.Get<Label>("lblMyAccountName"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                app.Click("pictureBoxAppTitle");
                Assert.True(app.Get<ButtonItem>("contextUser").PopupMenu.Visible);
                app.Get<ButtonItem>("contextUser").PopupMenu.Close();
                viewTweet(app, "116");
                app.Click("pictureTweetForward");
                Assert.True(app.Get<ButtonItem>("contextForward").PopupMenu.Visible);
                app.Get<ButtonItem>("contextForward").PopupMenu.Close();
            }
        }

        [Fact]
        public void AboutUpdatesAndExit()
        {
            using (App app = new App())
            {
                string about = null;
                app.OnDialog = f =>
                {
                    // The About dialog holds a single label, which is read and then the dialog is
                    // closed.
                    about = f.Controls.OfType<Label>().Single().Text;
                    f.Close();
                };
                app.Click("aboutFenrovioToolStripMenuItem");
                Assert.StartsWith("Fenrovio ", about);
                app.Click("checkForUpdatesToolStripMenuItem");
                Process updater = null;
                // Pumps until an updater process appears whose NUL-separated arguments end with
                // /checknow, then kills it so it outlives no test.
                app.Pump(() => (updater = Process.GetProcesses().FirstOrDefault(p => commandLine(p).EndsWith("updater.exe\0/checknow\0"))) != null);
                Assert.NotNull(updater);
                updater.Kill();
                app.Click("btnUpdate");
                app.Page("webBrowserRecent").RecentMore();
                app.Click("exitToolStripMenuItem");
                // Exiting saves the id of the newest status it has seen, 116.
                Assert.Equal(116, Settings.Default.lastTweetID);
            }
        }
    }
}
