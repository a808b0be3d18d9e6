/*
 * Checks the client's rules and error paths end to end. Each test starts an App against its
 * server, drives it through controls, posts, links or script calls, and then reads back what
 * resulted: the server's recorded state, the HTML in a browser control, Settings.Default, or the
 * messages the app raised. Some tests change Settings.Default in beforeStart, so the values are in
 * place before the app first loads.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Facebook.Service;
using Fenrovio.Properties;
using Xunit;

namespace Fenrovio.Tests
{
    // The rules, branches and error paths that the jobs rest on.
    public class RuleTests
    {
        [Fact]
        public void NoRequestWhenNoneAreLeftThisHour()
        {
            using (App app = new App())
            {
                app.Tweet("dave", "Should not be seen");
                // The tweet is added first and the hourly limit is then set to zero. The refresh
                // click therefore finds no requests left, must not fetch that tweet, and must
                // raise exactly one message.
                app.Server.HourlyLimit = 0;
                app.Click("btnRecentTwitter");
                // Carriage returns are stripped so the comparison holds whether the message uses
                // \r\n or \n line breaks.
                Assert.Equal("Rate Limit Reached: You have exceeded the number of requests you can make to Twitter in an hourly period\n\nPlease try again later", app.Messages.Single().Replace("\r", ""));
                Assert.DoesNotContain("Should not be seen", app.Html("webBrowserRecent"));
            }
        }

        [Fact]
        public void EmptyPostBoxSendsNothing()
        {
            using (App app = new App())
            {
                // The count is taken before posting, so an equal count afterwards shows the empty
                // text created no status.
                int statuses = app.Server.State.Statuses.Count;
                app.Post("");
                Assert.Equal(statuses, app.Server.State.Statuses.Count);
                Assert.Empty(app.Messages);
            }
        }

        [Fact]
        public void DirectMessageToSomeoneWhoDoesNotFollowMeIsNotSent()
        {
            using (App app = new App())
            {
                int messages = app.Server.State.Messages.Count;
                // The "d bob" prefix makes the post a direct message. The second assert checks
                // that it was also not sent as an ordinary status.
                app.Post("d bob are you there?");
                Assert.Equal(messages, app.Server.State.Messages.Count);
                Assert.DoesNotContain(app.Server.State.Statuses, s => s.Text.Contains("are you there?"));
            }
        }

        [Fact]
        public void SignInSaysWhatIsWrongAndClosingItLeavesNoTokens()
        {
            string said = "";
            int tries = 0;
            using (App app = new App(signedIn: false, onDialog: f =>
            {
                Label message = f.Controls.OfType<Label>().Last();
                // The callback runs once for each time the dialog is shown, and tries counts those
                // showings. The first showing accepts with empty fields, the second signs in with
                // a wrong password, and the third closes the dialog.
                if (tries++ == 0)
                {
                    f.AcceptButton.PerformClick();
                    // The form's last Label is read after each attempt, so said collects the two
                    // texts in order, joined by "|".
                    said = message.Text;
                }
                else if (tries == 2)
                {
                    JobTests.signIn(f, "alice", "wrong");
                    said += "|" + message.Text;
                }
                else
                {
                    f.Close();
                }
            }))
            {
                Assert.Equal("Please enter your user name and password|Sign-in refused: Invalid user name or password", said);
                // Closing the dialog must leave the saved auth empty, and the app's next request
                // then reports that no token was given.
                Assert.Equal("", Settings.Default.auth);
                Assert.Contains("Error: You must specify a token", app.Messages);
            }
        }

        [Fact]
        public void UnknownUserIsReported()
        {
            using (App app = new App())
            {
                app.Page("webBrowserRecent").TweetProfile("nobody");
                Assert.Equal("Error: Cannot find a user by the name of nobody", app.Messages.Single());
            }
        }

        [Fact]
        public void LoadMoreOnlyAfterAFullPage()
        {
            using (App app = new App())
            {
                // Exactly one RecentMore link is expected, both before and after more tweets are
                // loaded, so the link is never rendered twice.
                Assert.Single(Regex.Matches(app.Html("webBrowserRecent"), "window.external.RecentMore\\(\\)"));
                Assert.DoesNotContain("Older note 1<", app.Html("webBrowserRecent"));
                app.ClickLink("webBrowserRecent", "load more tweets");
                Assert.Contains("Older note 1<", app.Html("webBrowserRecent"));
                Assert.Contains("Heading out", app.Html("webBrowserRecent"));
                Assert.Single(Regex.Matches(app.Html("webBrowserRecent"), "window.external.RecentMore\\(\\)"));
            }
        }

        [Fact]
        public void TweetsNewerThanTheLastSeenAreBold()
        {
            using (App app = new App(beforeStart: () => Settings.Default.lastTweetID = 112))
            {
                // Splitting on "<table" gives one chunk per rendered tweet, so each tweet's weight
                // style is checked on its own.
                string[] rows = app.Html("webBrowserRecent").Split(new[] { "<table" }, System.StringSplitOptions.None);
                Assert.DoesNotContain("font-weight:normal", rows.Single(r => r.Contains("Heading out")));
                Assert.Contains("font-weight:normal", rows.Single(r => r.Contains("Lunch by the river")));
            }
        }

        [Fact]
        public void FacebookGetsACopyAsTheSettingsSay()
        {
            using (App app = new App(beforeStart: () =>
            {
                Settings.Default.facebookConnect = true;
                // The session values are saved before start so the app begins already connected.
                System.Collections.Specialized.NameValueCollection session = FacebookService.Connect("alice@example.org", "alicepass");
                Settings.Default.facebookUID = session["uid"];
                Settings.Default.facebookSessionKey = session["session_key"];
                Settings.Default.facebookSecret = session["secret"];
            }))
            {
                // As traced here, the starting setting copies nothing. Setting 1 copies every
                // post, and setting 2 copies only posts tagged #fb. With facebookStatusRemHash
                // set, the tag is stripped, which leaves a trailing space in the copy; the posted
                // status is checked as "tag removed" without that space.
                app.Post("never copied #fb");
                Settings.Default.facebookStatus = 1;
                app.Post("always copied");
                Settings.Default.facebookStatus = 2;
                app.Post("not tagged");
                app.Post("kept tag #fb");
                Settings.Default.facebookStatusRemHash = true;
                app.Post("tag removed #fb");
                Assert.Equal(new[] { "always copied", "kept tag #fb", "tag removed " }, app.Server.State.FacebookStatuses.Select(s => s.Text));
                Assert.Equal("tag removed", app.Last("alice").Text);
            }
        }

        [Fact]
        public void DeletingSomeoneElsesTweetIsRefused()
        {
            using (App app = new App())
            {
                // The delete must be refused with one message, and status 116 must still exist on
                // the server.
                app.Call("tweetDelete", 116L);
                Assert.StartsWith("Delete Error: You may not delete another user's status.", app.Messages.Single());
                Assert.NotNull(app.Server.State.Find(116));
            }
        }

        [Fact]
        public void SubscribeCaptionFollowsTheSubscription()
        {
            using (App app = new App())
            {
                // List 2 is opened already subscribed. The click must remove user 1 from its
                // subscribers and flip the caption.
                app.Page("webBrowserListsMine").ViewList("2", "2", false);
                Assert.Equal("Unsubscribe from this list", app.Get<ButtonItem>("buttonListSub").Text);
                app.Click("buttonListSub");
                Assert.DoesNotContain(1L, app.Server.State.Lists.Single(l => l.Id == 2).Subscribers);
                Assert.Equal("Subscribe to this list", app.Get<ButtonItem>("buttonListSub").Text);
            }
        }
    }
}
