using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
        public readonly Server Server;
        public readonly frmMain Form;
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        public Action<Form> OnDialog;
        private readonly Timer dialogs = new Timer() { Interval = 50 };

        public App(int hourlyLimit = 150, bool signedIn = true, Action<Form> onDialog = null)
        {
            Server = new Server(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"), hourlyLimit);
            Server.Start(0);
            FluentTwitter.ServiceUrl = Server.Url;
            FacebookService.ServiceUrl = Server.Url;
            Settings.Default.Reset();
            if (signedIn)
            {
                Settings.Default.auth = "alice-token";
                Settings.Default.authSecret = "alice-secret";
            }
            OnDialog = onDialog;
            dialogs.Tick += delegate { answerDialogs(); };
            dialogs.Start();
            Form = new frmMain();
            Form.Show();
            Pump();
        }

        public T Get<T>(string field)
        {
            return (T)typeof(frmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Form);
        }

        public object Call(string method, params object[] args)
        {
            try
            {
                return typeof(frmMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public string Html(string browser)
        {
            return Get<WebBrowser>(browser).DocumentText;
        }

        public void Pump(Func<bool> until = null, int milliseconds = 15000)
        {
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
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible).ToList())
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add(f.Text + ": " + text.GetValue(f));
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
            dialogs.Stop();
            Form.Dispose();
            Server.Stop();
        }
    }
}
