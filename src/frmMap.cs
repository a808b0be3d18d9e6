/*
 * Shows a location on a map page inside an embedded browser, and lets page script call back into
 * the app through two COM-visible bridge objects. On Load, frmMap installs a ScriptingObjectMap as
 * the browser's scripting object and then navigates to the map page. The page calls
 * RunClientFunction, which hands the public location, userId, image and status fields to the
 * page's showAddress function. Callers must therefore set those fields before the page calls back.
 * ScriptingObject routes script calls from the main form's page to frmMain methods, and most of
 * these calls swallow any exception.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using DevComponents.DotNetBar;
using Dimebrain.TweetSharp.Model;
using System.Web;
using Dimebrain.TweetSharp.Fluent;
using System.Diagnostics;

 
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace Fenrovio
{
    public class frmMap : Office2007Form
    {
        public string location, userId, image, status;
        public frmMain myParent;

        private System.ComponentModel.IContainer components = null;
        private WebBrowser webBrowserMap;

        public frmMap(frmMain parentForm)
        {
            myParent = parentForm;
            InitializeComponent();
        }
        
        public void runClientFunction()
        {
            // When location is null, nothing is sent to the page and the map keeps its current
            // state.
            if (location != null)
            {
                // The prefixes are stripped before lookup, so "iPhone: Paris" is sent as "Paris".
                location = location.Replace("iPhone: ", "");
                location = location.Replace("ÜT: ", "");
                // The array order must match the parameter order of showAddress. This needs a
                // loaded Document, so it only works once the page has finished loading.
                webBrowserMap.Document.InvokeScript("showAddress", new object[] { location, userId, image, status });
            }
        }

        private void frmMap_Load(object sender, EventArgs e)
        {
            // This is set before Navigate so the page can reach the bridge as soon as it loads.
            webBrowserMap.ObjectForScripting = new ScriptingObjectMap(this);
            webBrowserMap.Navigate("http://mapsite.example/windows/api/googlemap.html");
        }

        private void webBrowserMap_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {

        }

        private void webBrowserMap_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Releases designer components only on an explicit dispose, then lets the base form
        /// release the browser and other controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMap));
            this.webBrowserMap = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowserMap
            // 
            this.webBrowserMap.AllowNavigation = false;
            this.webBrowserMap.AllowWebBrowserDrop = false;
            this.webBrowserMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserMap.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserMap.Location = new System.Drawing.Point(0, 0);
            this.webBrowserMap.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserMap.Name = "webBrowserMap";
            this.webBrowserMap.ScriptErrorsSuppressed = true;
            this.webBrowserMap.ScrollBarsEnabled = false;
            this.webBrowserMap.Size = new System.Drawing.Size(500, 496);
            this.webBrowserMap.TabIndex = 0;
            this.webBrowserMap.WebBrowserShortcutsEnabled = false;
            this.webBrowserMap.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowserMap_DocumentCompleted);
            this.webBrowserMap.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowserMap_Navigated);
            // 
            // frmMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 496);
            this.Controls.Add(this.webBrowserMap);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMap";
            this.ShowIcon = false;
            this.Text = "Location Map";
            this.Load += new System.EventHandler(this.frmMap_Load);
            this.ResumeLayout(false);
        }
    }


    /// <summary>
    /// ComVisible with AutoDispatch exposes the public methods to browser script through late-bound
    /// dispatch.
    /// </summary>
    [ PermissionSet( SecurityAction.Demand, Name = "FullTrust" ) ]
    [ ClassInterface(ClassInterfaceType.AutoDispatch) ]
    [ ComVisible(true) ]

    public class ScriptingObject
    {
        frmMain me;
        public ScriptingObject(frmMain form) { me = form; }
        /// <summary>
        /// Catching everything means a failing handler returns silently to the script caller. The
        /// preview methods below have no catch, so their exceptions reach the script.
        /// </summary>
        public void TweetView(string strID) { try { me.tweetView(strID); } catch { }}
        public void DMView(string strID) { try { me.dmView(strID); } catch { } }
        public void ShowTwitPicPreview(string imageURL) { me.showTwitPicPreview(imageURL); }
        public void HideTwitPicPreview() { me.hideTwitPicPreview(); }
        public void TweetProfile(string strProfile) { try { me.showUserProfile(strProfile); } catch { } }
        public void ViewList(string userId, string listId, bool owner) { try { me.viewList(userId, listId, owner); } catch { } }

        public void GoToURL(string strURL) { 
            try 
            { 
                // With the internal-browser setting on, any string is passed to goToUrl. Otherwise
                // only absolute http or https URLs are started, and everything else is ignored.
                if (Properties.Settings.Default.internalBrowser) 
                    me.goToUrl(strURL); 
                else if (IsWebUrl(strURL))
                    Process.Start(strURL); 
            } 
            catch { } 
        }

        private static bool IsWebUrl(string strURL)
        {
            Uri uri;
            return Uri.TryCreate(strURL, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// The query is URL-decoded before the search runs, so "%23tag" becomes "#tag". Nothing is
        /// caught here.
        /// </summary>
        public void SearchQuery(string strQuery) { strQuery = HttpUtility.UrlDecode(strQuery); me.runSearchQuery(strQuery); }
        /// <summary>
        /// The hashtag is passed as it is, together with true as the second argument.
        /// </summary>
        public void TweetHashTag(string strHashTag) { try { me.runSearchQuery(strHashTag, true); } catch { } }
        
        public void RecentMore()
        { try { me.recentMoreTweets();} catch { }}

        public void MessagesMore() {try { me.messagesMore(); }catch{} }
        public void MessagesSentMore() {try { me.messagesSentMore(); }catch{} }
        public void RecentMoreListTweets(string userId, string listId, bool owner) { try { me.recentMoreListTweets(userId, listId, owner); } catch { } }
        public void DeleteList(string userId, string listId) { try { me.deleteList(userId, listId); } catch { } }

        public void RecentMoreSearchResults()
        {try { me.recentMoreSearchResults(); }catch { }}

        public void RecentMoreFavourites()
        { try { me.recentMoreFavourites(); } catch { } }

        public void RecentMoreRTToMe()
        { try { me.recentMoreRTToMe(); } catch { } }

        public void RecentMoreRTByMe()
        { try { me.recentMoreRTByMe(); } catch { } }

        public void RecentMoreRTOfMe()
        { try { me.recentMoreRTOfMe(); } catch { } }

        public void MentionsMore()
        {try { me.mentionsMoreTweets(); }catch { }}

        public void RecentMoreMy()
        {try { me.recentMoreMyTweets(); }catch { }}

        public void RecentMoreFriend()
        {try { me.recentMoreFriendTweets(); }catch { }}

        public void RecentMoreFriendMentions()
        {try { me.recentMoreFriendMentions(); }catch { }}
    }

    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComVisible(true)]

    public class ScriptingObjectMap
    {
        frmMap me;
        public ScriptingObjectMap(frmMap form) { me = form; }
        /// <summary>
        /// Swallows failures, such as a call that arrives when the browser has no document, so the
        /// page script is not interrupted.
        /// </summary>
        public void RunClientFunction() { try { me.runClientFunction(); } catch { } }
    }
}
