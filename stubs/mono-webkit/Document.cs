// Stands in for the browser engine's document: keeps the HTML written to it and shows its text, with window.external calls as links.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mono.WebBrowser.DOM;

#pragma warning disable 67

namespace Mono.WebKit
{
    class Document : IDocument, IElement
    {
        static readonly Regex token = new Regex(@"<!--.*?-->|<(script|style|title)\b.*?</\1\s*>|<(/?)(\w+)((?:=\s*""[^""]*""|=\s*'[^']*'|[^>])*)>|[^<]+|<", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        static readonly Regex attribute = new Regex(@"([\w-]+)\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s""'>]+))");
        static readonly Regex external = new Regex(@"window\.external\.(\w+)\s*\(((?:'(?:\\.|[^'\\])*'|""(?:\\.|[^""\\])*""|[^'"")])*)\)");
        static readonly Regex argument = new Regex(@"'((?:\\.|[^'\\])*)'|""((?:\\.|[^""\\])*)""|([^,\s]+)");
        const string blocks = " br div p tr table li ul ol dl dt dd hr h1 h2 h3 h4 h5 h6 html body center form blockquote pre ";
        const string empty = " br img hr meta link input col base area param ";

        readonly WebBrowser browser;
        readonly StringBuilder html = new StringBuilder();
        readonly List<KeyValuePair<string, Match>> open = new List<KeyValuePair<string, Match>>();
        Control last;
        bool lineStart = true, lineEnd;

        public Document(WebBrowser browser)
        {
            this.browser = browser;
        }

        /// <summary>
        /// Almost every DOM member throws this NotSupportedException in this stub, where the real
        /// engine's document returns live elements, attributes and collections. Only Url, Write,
        /// OuterHTML, DocumentElement and InvokeScript work.
        /// </summary>
        static Exception N => new NotSupportedException();

        public string Url { get; private set; }

        internal void Open(string url)
        {
            Url = url;
            html.Clear();
            open.Clear();
            last = null;
            lineStart = true;
            browser.NewView();
        }

        /// <summary>
        /// Write never builds a DOM or runs script. The text is only appended and turned into Label
        /// and Link controls on the view panel, while the real engine parses it into a document.
        /// </summary>
        public void Write(string text)
        {
            html.Append(text);
            browser.View.SuspendLayout();
            render(text);
            browser.View.ResumeLayout();
        }

        public IElement DocumentElement => this;
        /// <summary>
        /// OuterHTML returns the text passed to Write since the last Open, joined as written, and
        /// not markup serialized from a parsed tree as the real engine does. Setting it throws.
        /// </summary>
        public string OuterHTML { get => html.ToString(); set => throw N; }

        // Mono's HtmlDocument.InvokeScript(name, args) sends "eval ('name(arg,...)');".
        public string InvokeScript(string script)
        {
            Match m = Regex.Match(script, @"^eval \('(\w+)\((.*)\)'\);$", RegexOptions.Singleline);
            WebBrowser.ScriptCalls.Add(new ScriptCall { Browser = browser.Host, Name = m.Groups[1].Value, Args = arguments(m.Groups[2].Value) });
            return null;
        }

        static string[] arguments(string list)
        {
            return argument.Matches(list).Cast<Match>().Select(a => Regex.Replace(a.Groups[1].Value + a.Groups[2].Value + a.Groups[3].Value, @"\\(.)", "$1")).ToArray();
        }

        // Text without tags; elements inside an element whose onclick or href calls window.external become links.
        void render(string text)
        {
            // Comments and the contents of script, style and title elements are matched whole and
            // dropped without being shown. Script code in them never runs, unlike in the real
            // engine.
            foreach (Match t in token.Matches(text))
            {
                string tag = t.Groups[3].Value.ToLowerInvariant();
                if (tag == "")
                {
                    if (t.Value[0] != '<' || t.Length == 1)
                    {
                        show(WebUtility.HtmlDecode(t.Value));
                    }
                    continue;
                }
                lineEnd |= blocks.Contains(" " + tag + " ");
                if (t.Groups[2].Length > 0)
                {
                    int i = open.FindLastIndex(e => e.Key == tag);
                    if (i >= 0)
                    {
                        open.RemoveRange(i, open.Count - i);
                    }
                    continue;
                }
                Dictionary<string, string> a = new Dictionary<string, string>();
                foreach (Match m in attribute.Matches(t.Groups[4].Value))
                {
                    a[m.Groups[1].Value.ToLowerInvariant()] = WebUtility.HtmlDecode(m.Groups[2].Value + m.Groups[3].Value + m.Groups[4].Value);
                }
                if (tag == "img" && a.ContainsKey("alt"))
                {
                    show(" " + a["alt"] + " ");
                }
                else if (tag == "td")
                {
                    show(" ");
                }
                if (!empty.Contains(" " + tag + " ") && !t.Groups[4].Value.EndsWith("/"))
                {
                    Match call = new[] { "onclick", "href" }.Where(a.ContainsKey).Select(k => external.Match(a[k])).FirstOrDefault(m => m.Success);
                    open.Add(new KeyValuePair<string, Match>(tag, call));
                }
            }
        }

        void show(string text)
        {
            if (lineEnd && !lineStart)
            {
                browser.View.SetFlowBreak(last, true);
                lineStart = true;
            }
            lineEnd = false;
            text = Regex.Replace(text, @"\s+", " ");
            if (lineStart)
            {
                text = text.TrimStart();
            }
            if (text == "")
            {
                return;
            }
            Match call = open.Select(e => e.Value).LastOrDefault(m => m != null);
            if (last != null && !lineStart && last.Tag == call)
            {
                last.Text += text;
            }
            else
            {
                last = call == null ? new Label() : new Link { Engine = browser, Method = call.Groups[1].Value, Args = arguments(call.Groups[2].Value) };
                ((Label)last).UseMnemonic = false;
                last.Tag = call;
                last.Text = text;
                last.AutoSize = true;
                last.Margin = Padding.Empty;
                last.MaximumSize = new Size(browser.TextWidth, 0);
                browser.View.Controls.Add(last);
            }
            lineStart = false;
        }

        public IAttribute CreateAttribute(string name) => throw N;
        public IElement CreateElement(string tagName) => throw N;
        public IElement GetElementById(string id) => throw N;
        public IElement GetElement(int x, int y) => throw N;
        public IElementCollection GetElementsByTagName(string id) => throw N;
        public IElement Active => throw N;
        public string ActiveLinkColor { get => throw N; set => throw N; }
        public IElementCollection Anchors => throw N;
        public IElementCollection Applets => throw N;
        public string Background { get => throw N; set => throw N; }
        public string BackColor { get => throw N; set => throw N; }
        public IElement Body => throw N;
        public string Charset { get => throw N; set => throw N; }
        public string Cookie { get => throw N; set => throw N; }
        public IDocumentType DocType => throw N;
        public string Domain => throw N;
        public string ForeColor { get => throw N; set => throw N; }
        public IElementCollection Forms => throw N;
        public IElementCollection Images => throw N;
        public IDOMImplementation Implementation => throw N;
        public string LinkColor { get => throw N; set => throw N; }
        public IElementCollection Links => throw N;
        public IStylesheetList Stylesheets => throw N;
        public string Title { get => throw N; set => throw N; }
        public string VisitedLinkColor { get => throw N; set => throw N; }
        public IWindow Window => throw N;
        public event EventHandler LoadStopped;

        public IElement AppendChild(IElement child) => throw N;
        public void Blur() => throw N;
        public void Focus() => throw N;
        public bool HasAttribute(string name) => throw N;
        public string GetAttribute(string name) => throw N;
        public void ScrollIntoView(bool alignWithTop) => throw N;
        public void SetAttribute(string name, string value) => throw N;
        public IElementCollection All => throw N;
        public IElementCollection Children => throw N;
        public int ClientWidth => throw N;
        public int ClientHeight => throw N;
        public int ScrollHeight => throw N;
        public int ScrollWidth => throw N;
        public int ScrollLeft { get => throw N; set => throw N; }
        public int ScrollTop { get => throw N; set => throw N; }
        public int OffsetHeight => throw N;
        public int OffsetWidth => throw N;
        public int OffsetLeft => throw N;
        public int OffsetTop => throw N;
        public IElement OffsetParent => throw N;
        public string InnerText { get => throw N; set => throw N; }
        public string InnerHTML { get => throw N; set => throw N; }
        public string OuterText { get => throw N; set => throw N; }
        public string Style { get => throw N; set => throw N; }
        public int TabIndex { get => throw N; set => throw N; }
        public string TagName => throw N;
        public bool Disabled { get => throw N; set => throw N; }
        public System.IO.Stream ContentStream => throw N;

        public INode InsertBefore(INode newChild, INode refChild) => throw N;
        public INode ReplaceChild(INode newChild, INode oldChild) => throw N;
        public INode RemoveChild(INode child) => throw N;
        public INode AppendChild(INode child) => throw N;
        public void FireEvent(string eventName) => throw N;
        public void AttachEventHandler(string eventName, EventHandler handler) => throw N;
        public void DetachEventHandler(string eventName, EventHandler handler) => throw N;
        public void AttachEventHandler(string eventName, Delegate handler) => throw N;
        public void DetachEventHandler(string eventName, Delegate handler) => throw N;
        public IAttributeCollection Attributes => throw N;
        public INodeList ChildNodes => throw N;
        public INode FirstChild => throw N;
        public INode LastChild => throw N;
        public string LocalName => throw N;
        public INode Next => throw N;
        public IDocument Owner => throw N;
        public INode Parent => throw N;
        public INode Previous => throw N;
        public NodeType Type => throw N;
        public string Value { get => throw N; set => throw N; }
        public IntPtr AccessibleObject => throw N;
        public event NodeEventHandler Click, DoubleClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseOver, MouseUp, OnFocus, OnBlur;
    }
}
