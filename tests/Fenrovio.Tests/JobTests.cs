using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenrovio.Tests
{
    public class JobTests
    {
        private static void signIn(Form wizard, string user, string password)
        {
            TextBox[] boxes = wizard.Controls.OfType<TextBox>().ToArray();
            boxes[0].Text = user;
            boxes[1].Text = password;
            wizard.AcceptButton.PerformClick();
        }

        [Fact]
        public void StartLoadsTheHomeTimeline()
        {
            using (App app = new App())
            {
                string html = app.Html("webBrowserRecent");
                Assert.Contains("Heading out", html);
            }
        }

        [Fact]
        public void SignInStoresTheTokensAndLoads()
        {
            using (App app = new App(signedIn: false, onDialog: f => signIn(f, "alice", "alicepass")))
            {
                Assert.Equal("alice-token", Properties.Settings.Default.auth);
                Assert.Contains("Heading out", app.Html("webBrowserRecent"));
            }
        }
    }
}
