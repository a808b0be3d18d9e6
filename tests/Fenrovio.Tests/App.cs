/*
 * Runs the real main form inside the test process, against a local server seeded from seed.xml.
 * The constructor points the Twitter, Facebook and photo-link clients at that server, resets the
 * settings, optionally stores alice's tokens, and then shows frmMain. Tests reach the form's
 * private fields and handlers by reflection through Get, Call and Field, and act on it through
 * Click, ClickLink and Post; each action ends in Pump so that queued UI work runs before the
 * assertions. A 50 ms timer answers modal dialogs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dimebrain.TweetSharp;
using Dimebrain.TweetSharp.Fluent;
using Facebook.Service;
using Fenrovio;
using Fenrovio.Properties;
using TwitterServer;

namespace Fenrovio.Tests
{
    // The program as Main starts it (frmMain shown, Load run), against the service stand-in on a free
    // loopback port with the tests' seed; modal dialogs are answered by the test.
    public sealed class App : IDisposable
    {
        /// <summary>
        /// Each App has its own server; tests read and edit its State directly, either to check
        /// what the client sent or to set up a case.
        /// </summary>
        public readonly Server Server;
        public readonly frmMain Form;
        /// <summary>
        /// Caption and text of every message box that answerDialogs has closed, in the order they
        /// appeared; tests check the last entry.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Result given to every message box; set it before an action that asks a question, e.g.
        /// Yes to confirm DeleteList.
        /// </summary>
        public DialogResult Answer = DialogResult.OK;
        /// <summary>
        /// Called on every timer tick for each visible modal form that is not a message box, so the
        /// handler must close the dialog or it runs again on the next tick.
        /// </summary>
        public Action<Form> OnDialog;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread while messages are pumped, including inside
        /// a dialog's modal loop, so answers arrive while the form's code is blocked in ShowDialog.
        /// </summary>
        private readonly Timer dialogs = new Timer() { Interval = 50 };

        public App(int hourlyLimit = 150, bool signedIn = true, Action<Form> onDialog = null, Action beforeStart = null)
        {
            Server = new Server(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"), hourlyLimit);
            // Port 0 lets the server take a free port; Server.Url then carries the port it chose.
            Server.Start(0);
            // All three clients must point at the server before frmMain is built, because Load
            // already makes requests.
            FluentTwitter.ServiceUrl = Server.Url;
            FacebookService.ServiceUrl = Server.Url;
            Fenrovio.Resources.LinkParser.photoServiceUrl = Server.Url + "twitpic/";
            // Settings persist across tests that change them, so each App starts again from the
            // defaults.
            Settings.Default.Reset();
            if (signedIn)
            {
                Settings.Default.auth = "alice-token";
                Settings.Default.authSecret = "alice-secret";
            }
            // Runs after the reset and the token setup but before the form exists, so it can
            // change settings that Load reads.
            if (beforeStart != null)
            {
                beforeStart();
            }
            // The handler and the timer are in place before Show, because Load may open the
            // sign-in wizard modally.
            OnDialog = onDialog;
            dialogs.Tick += delegate { answerDialogs(); };
            dialogs.Start();
            Form = new frmMain();
            Form.Show();
            // With no condition, Pump does a single DoEvents pass and a 10 ms sleep.
            Pump();
        }

        public T Get<T>(string field)
        {
            // Reads an instance field of any visibility; a wrong name gives a null FieldInfo and a
            // NullReferenceException, and a wrong T gives an InvalidCastException.
            return (T)typeof(frmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Form);
        }

        public object Call(string method, params object[] args)
        {
            try
            {
                // Picks the first method with this name and parameter count whose arguments are
                // each null or an instance of the parameter type; null matches any parameter, so
                // Call("timerRefresh_Tick", null, EventArgs.Empty) reaches the (object, EventArgs)
                // handler. If nothing matches, First throws InvalidOperationException.
                return typeof(frmMain).GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                    .First(m => m.Name == method && m.GetParameters().Length == args.Length && m.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(ok => ok))
                    .Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                // Passes on the handler's own exception rather than the reflection wrapper.
                throw e.InnerException;
            }
        }

        public string Html(string browser)
        {
            return Get<WebBrowser>(browser).DocumentText;
        }

        public ScriptingObject Page(string browser)
        {
            // The object that pages call through window.external; calling its methods does what a
            // script call from the page would do.
            return (ScriptingObject)Get<WebBrowser>(browser).ObjectForScripting;
        }

        // A click on the link or row of a pane whose text holds text, as a user makes it on screen.
        public void ClickLink(string browser, string text)
        {
            // Expects the browser's first child to hold the rendered links and rows as button
            // controls; First throws if no button's text contains the given text, and only the
            // first match is clicked.
            Control view = Get<WebBrowser>(browser).Controls[0];
            ((IButtonControl)view.Controls.Cast<Control>().First(c => c is IButtonControl && c.Text.Contains(text))).PerformClick();
            Pump();
        }

        // The text of a pane as it shows on screen.
        public string Screen(string browser)
        {
            // Single spaces between control texts let tests check their order with one regex.
            return string.Join(" ", Get<WebBrowser>(browser).Controls[0].Controls.Cast<Control>().Select(c => c.Text));
        }

        // A click on a field of the form: a DotNetBar item, a menu entry, a button or any control.
        public void Click(string field)
        {
            object target = Get<object>(field);
            if (target is DevComponents.DotNetBar.BaseItem)
            {
                ((DevComponents.DotNetBar.BaseItem)target).RaiseClick();
            }
            else if (target is ToolStripItem)
            {
                ((ToolStripItem)target).PerformClick();
            }
            else
            {
                // OnClick is protected, so it is raised through reflection; this fires only the
                // Click path, not MouseDown or MouseUp.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { EventArgs.Empty });
            }
            Pump();
        }

        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            // Looks for a non-public instance method whose single parameter has exactly e's
            // runtime type, e.g. OnKeyDown(KeyEventArgs) on a TextBox.
            control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        // Types text into the post box and presses Enter there.
        public void Post(string text)
        {
            TextBox box = Get<TextBox>("textMessage");
            // The text is set before the key, so the KeyDown handler sees it.
            box.Text = text;
            Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Pump();
        }

        public static T Field<T>(object owner, string name)
        {
            // Like Get, but on any object, e.g. a dialog handed to OnDialog.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        // A status posted at the service by another user.
        public void Tweet(string user, string text)
        {
            // Posts as the given user by using that user's token ("bob" becomes "bob-token"),
            // going around the form; the form only shows the status after a refresh or reload.
            FluentTwitter.CreateRequest(new TwitterClientInfo()).AuthenticateWith("", "", user + "-token", "").Statuses().Update(text).AsXml().Request();
        }

        public Status Last(string user)
        {
            // Reads under the same lock that tests take around edits of State; Last throws if the
            // user has no statuses.
            lock (Server.State)
            {
                long id = Server.State.FindUser(user).Id;
                return Server.State.Statuses.Where(x => x.UserId == id).OrderBy(x => x.Id).Last();
            }
        }

        public void Pump(Func<bool> until = null, int milliseconds = 15000)
        {
            // The loop always makes at least one pass. With a condition it runs until the
            // condition holds or the deadline passes, about 1500 passes of 10 ms for the default
            // of 15000 ms. A timeout returns without an error and leaves the failure to the next
            // assert.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            while (until != null && !until() && DateTime.Now < end);
        }

        private void answerDialogs()
        {
            // ToList takes a snapshot, because closing a dialog changes OpenForms while the loop
            // runs.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible).ToList())
            {
                // Forms that have a private msgbox_text field are treated as message boxes.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add(f.Text + ": " + text.GetValue(f));
                    // Setting DialogResult on a modal form closes it with that result.
                    f.DialogResult = Answer;
                }
                else if (OnDialog != null)
                {
                    OnDialog(f);
                }
            }
        }

        public void Dispose()
        {
            // The timer stops first, so no tick can touch the disposed form; the server stops
            // last, once nothing can call it.
            dialogs.Stop();
            Form.Dispose();
            Server.Stop();
        }
    }
}
