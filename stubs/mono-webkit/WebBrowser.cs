// Stands in for the WebKit browser engine that Mono's WebBrowser control loads from mono-webkit.dll (no renderer, no script).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

#pragma warning disable 67

namespace Mono.WebKit
{
    // One IDocument.InvokeScript call: the script function's name and its arguments.
    public class ScriptCall
    {
        public System.Windows.Forms.WebBrowser Browser;
        public string Name;
        public string[] Args;
    }

    public class WebBrowser : IWebBrowser, INavigation
    {
        public static readonly List<ScriptCall> ScriptCalls = new List<ScriptCall>();

        internal System.Windows.Forms.WebBrowser Host;
        internal FlowLayoutPanel View;
        internal int TextWidth = 200;
        readonly Document document;

        public WebBrowser()
        {
            document = new Document(this);
        }

        static System.Exception N => new NotSupportedException();

        /// <summary>
        /// Load only looks up the hosting WinForms WebBrowser by its handle and adds a panel. No
        /// engine is started, and it always returns true.
        /// </summary>
        public bool Load(IntPtr handle, int width, int height)
        {
            Host = Control.FromHandle(handle) as System.Windows.Forms.WebBrowser;
            NewView();
            Resize(width, height);
            return true;
        }

        // Controls.Clear() is slow on Mono: a new document gets a new panel.
        internal void NewView()
        {
            View?.Dispose();
            View = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.White };
            Host?.Controls.Add(View);
        }

        public void Resize(int width, int height)
        {
            TextWidth = Math.Max(width - 25, 50);
            foreach (Control c in View.Controls)
            {
                c.MaximumSize = new Size(TextWidth, 0);
            }
        }

        public void Go(string url)
        {
            Go(url, LoadFlags.None);
        }

        /// <summary>
        /// The URL is never fetched and the flags are ignored. An empty document is opened, and
        /// LoadStarted, LoadCommited and LoadFinished fire on the calling thread before Go returns,
        /// where the real engine loads the page itself.
        /// </summary>
        public void Go(string url, LoadFlags flags)
        {
            load(url, true);
        }

        private void load(string url, bool open)
        {
            LoadStarted?.Invoke(this, new LoadStartedEventArgs(url, null));
            if (open)
            {
                document.Open(url);
            }
            LoadCommited?.Invoke(this, new LoadCommitedEventArgs(url));
            LoadFinished?.Invoke(this, new LoadFinishedEventArgs(url));
        }

        // What the real engine does for window.external.Name(args): call Name on ObjectForScripting, arguments converted to its parameter types.
        internal void Call(string name, string[] args)
        {
            object target = Host.ObjectForScripting;
            MethodInfo method = target.GetType().GetMethods().First(m => m.Name == name && m.GetParameters().Length == args.Length);
            ParameterInfo[] p = method.GetParameters();
            method.Invoke(target, args.Select((a, i) => Convert.ChangeType(a, p[i].ParameterType, CultureInfo.InvariantCulture)).ToArray());
        }

        public IDocument Document => document;
        public INavigation Navigation => this;
        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }

        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;

        /// <summary>
        /// Render, ExecuteScript and history navigation throw NotSupportedException in this stub,
        /// while the real engine carries them out.
        /// </summary>
        public void Render(byte[] data) => throw N;
        public void Render(string html) => throw N;
        public void Render(string html, string uri, string contentType) => throw N;
        public void ExecuteScript(string script) => throw N;
        public bool Initialized => throw N;
        public IWindow Window => throw N;
        public bool Offline { get => throw N; set => throw N; }
        public bool Back() => throw N;
        public bool Forward() => throw N;
        public void Home() => throw N;
        // WinForms reloads on every change of Enabled (a modal dialog disables the form): the written document stays.
        public void Reload() => load(document.Url, false);
        public void Reload(ReloadOption option) => load(document.Url, false);
        public void Stop() => throw N;
        public void Go(int index) => throw N;
        public void Go(int index, bool relative) => throw N;
        public bool CanGoBack => throw N;
        public bool CanGoForward => throw N;
        public int HistoryCount => throw N;
    }

    // A link on screen: clicking it (or IButtonControl.PerformClick) runs its window.external call.
    class Link : LinkLabel, IButtonControl
    {
        internal WebBrowser Engine;
        internal string Method;
        internal string[] Args;

        public void PerformClick()
        {
            Engine.Call(Method, Args);
        }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            PerformClick();
        }
    }
}
