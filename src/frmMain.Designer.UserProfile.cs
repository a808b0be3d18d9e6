/*
 * Lays out the main form's recent-tweets pane, ribbon tabs and user-profile pane, pairing each
 * navigation button with its browser panel through ParentItem.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Fenrovio.Properties;


using DevComponents.DotNetBar;
using System.Drawing.Drawing2D;

using DevComponents.DotNetBar.Rendering;
using System.ServiceModel.Syndication;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Dimebrain.TweetSharp.Model;
using Rect = System.Drawing.Rectangle;
using System.Web.Script.Serialization;

namespace Fenrovio {
    public partial class frmMain {

        /// <summary>
        /// Every control field it touches must already be constructed, because this only sets their
        /// properties.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.navigationPaneRecent.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btnRecentTwitter, this.buttonRecentPublic });
            this.navigationPaneRecent.Location = new System.Drawing.Point(3, 0);
            this.navigationPaneRecent.Name = "navigationPaneRecent";
            this.navigationPaneRecent.Padding = new System.Windows.Forms.Padding(1);
            this.navigationPaneRecent.Size = new System.Drawing.Size(288, 383);
            this.navigationPaneRecent.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPaneRecent.TabIndex = 3;
            // 
            // navigationPaneRecent.TitlePanel
            // 
            this.navigationPaneRecent.TitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPaneRecent.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.navigationPaneRecent.TitlePanel.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navigationPaneRecent.TitlePanel.Location = new System.Drawing.Point(1, 1);
            this.navigationPaneRecent.TitlePanel.Name = "panelTitle";
            this.navigationPaneRecent.TitlePanel.Size = new System.Drawing.Size(286, 24);
            // 
            // 
            // 
            this.navigationPaneRecent.TitlePanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.navigationPaneRecent.TitlePanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.navigationPaneRecent.TitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.navigationPaneRecent.TitlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPaneRecent.TitlePanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.navigationPaneRecent.TitlePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.navigationPaneRecent.TitlePanel.Style.GradientAngle = 90;
            this.navigationPaneRecent.TitlePanel.Style.MarginLeft = 4;
            this.navigationPaneRecent.TitlePanel.TabIndex = 0;
            this.navigationPaneRecent.TitlePanel.Text = "Recent Tweets";
            this.navigationPaneRecent.Enter += new System.EventHandler(this.frmMain_MouseEnter);
            // 
            // navigationPanePanel12
            // 
            this.navigationPanePanel12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel12.Controls.Add(this.webBrowserRecent);
            this.navigationPanePanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel12.Location = new System.Drawing.Point(1, 25);
            this.navigationPanePanel12.Name = "navigationPanePanel12";
            this.navigationPanePanel12.ParentItem = this.btnRecentTwitter;
            this.navigationPanePanel12.Size = new System.Drawing.Size(286, 325);
            this.navigationPanePanel12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel12.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.navigationPanePanel12.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.navigationPanePanel12.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel12.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPanePanel12.Style.GradientAngle = 90;
            this.navigationPanePanel12.TabIndex = 2;
            // 
            // webBrowserRecent
            // 
            this.webBrowserRecent.AllowNavigation = false;
            this.webBrowserRecent.AllowWebBrowserDrop = false;
            this.webBrowserRecent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserRecent.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserRecent.Location = new System.Drawing.Point(0, 0);
            this.webBrowserRecent.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserRecent.Name = "webBrowserRecent";
            this.webBrowserRecent.Size = new System.Drawing.Size(286, 325);
            this.webBrowserRecent.TabIndex = 2;
            this.webBrowserRecent.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserRecent.WebBrowserShortcutsEnabled = false;
            // 
            // navigationPanePanel13
            //
            this.navigationPanePanel13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel13.Controls.Add(this.webBrowserPublicTimeline);
            this.navigationPanePanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel13.Location = new System.Drawing.Point(1, 1);
            this.navigationPanePanel13.Name = "navigationPanePanel13";
            this.navigationPanePanel13.ParentItem = this.buttonRecentPublic;
            this.navigationPanePanel13.Size = new System.Drawing.Size(286, 349);
            this.navigationPanePanel13.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel13.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.navigationPanePanel13.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.navigationPanePanel13.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel13.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPanePanel13.Style.GradientAngle = 90;
            this.navigationPanePanel13.TabIndex = 3;
            // 
            // webBrowserPublicTimeline
            // 
            this.webBrowserPublicTimeline.AllowNavigation = false;
            this.webBrowserPublicTimeline.AllowWebBrowserDrop = false;
            this.webBrowserPublicTimeline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserPublicTimeline.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserPublicTimeline.Location = new System.Drawing.Point(0, 0);
            this.webBrowserPublicTimeline.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserPublicTimeline.Name = "webBrowserPublicTimeline";
            this.webBrowserPublicTimeline.ScriptErrorsSuppressed = true;
            this.webBrowserPublicTimeline.Size = new System.Drawing.Size(286, 349);
            this.webBrowserPublicTimeline.TabIndex = 3;
            this.webBrowserPublicTimeline.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserPublicTimeline.WebBrowserShortcutsEnabled = false;
            // 
            // rbnRecent
            // 
            this.rbnRecent.Checked = true;
            this.rbnRecent.Image = ((System.Drawing.Image)(resources.GetObject("rbnRecent.Image")));
            this.rbnRecent.ImagePaddingHorizontal = 8;
            this.rbnRecent.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.rbnRecent.Name = "rbnRecent";
            this.rbnRecent.Panel = this.ribbonPanel1;
            this.rbnRecent.Tooltip = "Recent Tweets";
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.CaptionVisible = true;
            this.ribbonControl1.Controls.Add(this.ribbonPanel1);
            this.ribbonControl1.Controls.Add(this.ribbonPanel3);
            this.ribbonControl1.Controls.Add(this.ribbonPanel5);
            this.ribbonControl1.Controls.Add(this.ribbonPanel2);
            this.ribbonControl1.Controls.Add(this.ribbonPanel4);
            this.ribbonControl1.Controls.Add(this.ribbonPanel6);
            this.ribbonControl1.Controls.Add(this.ribbonPanel8);
            this.ribbonControl1.Controls.Add(this.ribbonPanel7);
            this.ribbonControl1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.rbnRecent, this.rbnMentions, this.rbnDirectMessages, this.rbnProfile, this.rbnTrends, this.ribbonLists, this.rbnTweet, this.rbnUserProfile });
            this.ribbonControl1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.ribbonControl1.Location = new System.Drawing.Point(0, -2);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Office2007ColorTable = DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Black;
            this.ribbonControl1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ribbonControl1.RibbonStripIndent = 1;
            this.ribbonControl1.Size = new System.Drawing.Size(294, 451);
            this.ribbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonControl1.TabGroupHeight = 14;
            this.ribbonControl1.TabIndex = 12;
            this.ribbonControl1.Text = "ribbonControl1";
            this.ribbonControl1.MouseEnter += new System.EventHandler(this.frmMain_MouseEnter);
            // 
            // ribbonPanel5
            // 
            this.ribbonPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel5.Controls.Add(this.navigationPaneUserProfile);
            this.ribbonPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel5.Location = new System.Drawing.Point(0, 63);
            this.ribbonPanel5.Name = "ribbonPanel5";
            this.ribbonPanel5.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel5.Size = new System.Drawing.Size(294, 386);
            this.ribbonPanel5.TabIndex = 5;
            this.ribbonPanel5.Visible = false;
            // 
            // navigationPaneUserProfile
            //
            this.navigationPaneUserProfile.ConfigureAddRemoveVisible = false;
            this.navigationPaneUserProfile.ConfigureItemVisible = false;
            this.navigationPaneUserProfile.ConfigureNavOptionsVisible = false;
            this.navigationPaneUserProfile.ConfigureShowHideVisible = false;
            this.navigationPaneUserProfile.Controls.Add(this.navigationPanePanel4);
            this.navigationPaneUserProfile.Controls.Add(this.navigationPanePanel8);
            this.navigationPaneUserProfile.Controls.Add(this.navigationPanePanel5);
            this.navigationPaneUserProfile.Controls.Add(this.navigationPanePanel7);
            this.navigationPaneUserProfile.Controls.Add(this.navigationPanePanel6);
            this.navigationPaneUserProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPaneUserProfile.ItemPaddingBottom = 2;
            this.navigationPaneUserProfile.ItemPaddingTop = 2;
            this.navigationPaneUserProfile.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.buttonFriendProfile, this.buttonFriendFollowing, this.buttonFriendFollowers, this.buttonFriendTweets, this.buttonFriendMentions });
            this.navigationPaneUserProfile.Location = new System.Drawing.Point(3, 0);
            this.navigationPaneUserProfile.Name = "navigationPaneUserProfile";
            this.navigationPaneUserProfile.Padding = new System.Windows.Forms.Padding(1);
            this.navigationPaneUserProfile.Size = new System.Drawing.Size(288, 383);
            this.navigationPaneUserProfile.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPaneUserProfile.TabIndex = 3;
            // 
            // navigationPaneUserProfile.TitlePanel
            // 
            this.navigationPaneUserProfile.TitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPaneUserProfile.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.navigationPaneUserProfile.TitlePanel.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navigationPaneUserProfile.TitlePanel.Location = new System.Drawing.Point(1, 1);
            this.navigationPaneUserProfile.TitlePanel.Name = "panelTitle";
            this.navigationPaneUserProfile.TitlePanel.Size = new System.Drawing.Size(286, 24);
            // 
            // 
            // 
            this.navigationPaneUserProfile.TitlePanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.navigationPaneUserProfile.TitlePanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.navigationPaneUserProfile.TitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.navigationPaneUserProfile.TitlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPaneUserProfile.TitlePanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.navigationPaneUserProfile.TitlePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.navigationPaneUserProfile.TitlePanel.Style.GradientAngle = 90;
            this.navigationPaneUserProfile.TitlePanel.Style.MarginLeft = 4;
            this.navigationPaneUserProfile.TitlePanel.TabIndex = 0;
            this.navigationPaneUserProfile.TitlePanel.Text = "Profile";
            // 
            // navigationPanePanel4
            // 
            this.navigationPanePanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel4.Controls.Add(this.explorerBar2);
            this.navigationPanePanel4.Controls.Add(this.panel4);
            this.navigationPanePanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel4.Location = new System.Drawing.Point(1, 25);
            this.navigationPanePanel4.Name = "navigationPanePanel4";
            this.navigationPanePanel4.ParentItem = this.buttonFriendProfile;
            this.navigationPanePanel4.Size = new System.Drawing.Size(286, 325);
            this.navigationPanePanel4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.navigationPanePanel4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.navigationPanePanel4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPanePanel4.Style.GradientAngle = 90;
            this.navigationPanePanel4.TabIndex = 2;
            // 
            // explorerBar2
            //
            this.explorerBar2.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.explorerBar2.AllowUserCustomize = false;
            this.explorerBar2.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.explorerBar2.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(200)))), ((int)(((byte)(212)))));
            this.explorerBar2.BackStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(179)))), ((int)(((byte)(200)))));
            this.explorerBar2.BackStyle.BackColorGradientAngle = 90;
            this.explorerBar2.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBar2.GroupImages = null;
            this.explorerBar2.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.explorerBarGroupFriendDetails, this.explorerBarGroupItem2, this.explorerBarGroupItem3, this.explorerBarGroupItem1 });
            this.explorerBar2.Images = null;
            this.explorerBar2.Location = new System.Drawing.Point(0, 78);
            this.explorerBar2.Name = "explorerBar2";
            this.explorerBar2.Size = new System.Drawing.Size(286, 247);
            this.explorerBar2.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            this.explorerBar2.TabIndex = 5;
            this.explorerBar2.Text = "explorerBar2";
            // 
            // explorerBarGroupFriendDetails
            // 
            this.explorerBarGroupFriendDetails.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.explorerBarGroupFriendDetails.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupFriendDetails.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupFriendDetails.BackStyle.BorderColor = System.Drawing.Color.White;
            this.explorerBarGroupFriendDetails.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupFriendDetails.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupFriendDetails.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupFriendDetails.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupFriendDetails.CanCustomize = false;
            this.explorerBarGroupFriendDetails.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarGroupFriendDetails.ExpandBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(189)))), ((int)(((byte)(203)))));
            this.explorerBarGroupFriendDetails.Expanded = true;
            this.explorerBarGroupFriendDetails.ExpandForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(115)))));
            this.explorerBarGroupFriendDetails.ExpandHotBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(195)))), ((int)(((byte)(208)))));
            this.explorerBarGroupFriendDetails.ExpandHotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.explorerBarGroupFriendDetails.Name = "explorerBarGroupFriendDetails";
            this.explorerBarGroupFriendDetails.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.lblFriendDesc, this.lblFriendURL });
            this.explorerBarGroupFriendDetails.Text = "Profile";
            // 
            // 
            // 
            this.explorerBarGroupFriendDetails.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupFriendDetails.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(215)))), ((int)(((byte)(224)))));
            this.explorerBarGroupFriendDetails.TitleHotStyle.CornerDiameter = 3;
            this.explorerBarGroupFriendDetails.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupFriendDetails.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupFriendDetails.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            // 
            // 
            // 
            this.explorerBarGroupFriendDetails.TitleStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupFriendDetails.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(215)))), ((int)(((byte)(224)))));
            this.explorerBarGroupFriendDetails.TitleStyle.CornerDiameter = 3;
            this.explorerBarGroupFriendDetails.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupFriendDetails.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupFriendDetails.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            // 
            // lblFriendDesc
            // 
            this.lblFriendDesc.Name = "lblFriendDesc";
            this.lblFriendDesc.WordWrap = true;
            // 
            // lblFriendURL
            // 
            this.lblFriendURL.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.lblFriendURL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFriendURL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.lblFriendURL.HotFontUnderline = true;
            this.lblFriendURL.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.lblFriendURL.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.lblFriendURL.Image = ((System.Drawing.Image)(resources.GetObject("lblFriendURL.Image")));
            this.lblFriendURL.ImagePaddingHorizontal = 8;
            this.lblFriendURL.Name = "lblFriendURL";
            this.lblFriendURL.Click += new System.EventHandler(this.lblFriendURL_Click);
            // 
            // explorerBarGroupItem2
            // 
            this.explorerBarGroupItem2.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.explorerBarGroupItem2.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupItem2.BackStyle.BorderColor = System.Drawing.Color.White;
            this.explorerBarGroupItem2.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupItem2.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupItem2.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarGroupItem2.ExpandBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(189)))), ((int)(((byte)(203)))));
            this.explorerBarGroupItem2.Expanded = true;
            this.explorerBarGroupItem2.ExpandForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(115)))));
            this.explorerBarGroupItem2.ExpandHotBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(195)))), ((int)(((byte)(208)))));
            this.explorerBarGroupItem2.ExpandHotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.explorerBarGroupItem2.Name = "explorerBarGroupItem2";
            this.explorerBarGroupItem2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.buttonFriendRecent2, this.btnFriendMentions2 });
            this.explorerBarGroupItem2.Text = "Tweets";
            // 
            // 
            // 
            this.explorerBarGroupItem2.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupItem2.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(215)))), ((int)(((byte)(224)))));
            this.explorerBarGroupItem2.TitleHotStyle.CornerDiameter = 3;
            this.explorerBarGroupItem2.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem2.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem2.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            // 
            // 
            // 
            this.explorerBarGroupItem2.TitleStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupItem2.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(215)))), ((int)(((byte)(224)))));
            this.explorerBarGroupItem2.TitleStyle.CornerDiameter = 3;
            this.explorerBarGroupItem2.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem2.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem2.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            // 
            // buttonFriendRecent2
            // 
            this.buttonFriendRecent2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonFriendRecent2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFriendRecent2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.buttonFriendRecent2.HotFontUnderline = true;
            this.buttonFriendRecent2.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.buttonFriendRecent2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonFriendRecent2.Image = ((System.Drawing.Image)(resources.GetObject("buttonFriendRecent2.Image")));
            this.buttonFriendRecent2.ImagePaddingHorizontal = 8;
            this.buttonFriendRecent2.Name = "buttonFriendRecent2";
            this.buttonFriendRecent2.Text = "Recent Tweets";
            this.buttonFriendRecent2.Click += new System.EventHandler(this.buttonFriendRecent2_Click);
            // 
            // btnFriendMentions2
            // 
            this.btnFriendMentions2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFriendMentions2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFriendMentions2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btnFriendMentions2.HotFontUnderline = true;
            this.btnFriendMentions2.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.btnFriendMentions2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnFriendMentions2.Image = ((System.Drawing.Image)(resources.GetObject("btnFriendMentions2.Image")));
            this.btnFriendMentions2.ImagePaddingHorizontal = 8;
            this.btnFriendMentions2.Name = "btnFriendMentions2";
            this.btnFriendMentions2.Text = "Search @";
            this.btnFriendMentions2.Click += new System.EventHandler(this.btnFriendMentions2_Click);
            // 
            // explorerBarGroupItem3
            // 
            this.explorerBarGroupItem3.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.explorerBarGroupItem3.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem3.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupItem3.BackStyle.BorderColor = System.Drawing.Color.White;
            this.explorerBarGroupItem3.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem3.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupItem3.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem3.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupItem3.CanCustomize = false;
            this.explorerBarGroupItem3.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarGroupItem3.ExpandBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(189)))), ((int)(((byte)(203)))));
            this.explorerBarGroupItem3.Expanded = true;
            this.explorerBarGroupItem3.ExpandForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(68)))), ((int)(((byte)(115)))));
            this.explorerBarGroupItem3.ExpandHotBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(195)))), ((int)(((byte)(208)))));
            this.explorerBarGroupItem3.ExpandHotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.explorerBarGroupItem3.Name = "explorerBarGroupItem3";
            this.explorerBarGroupItem3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btnFriendMainFollowing, this.btnFriendMainFollowers });
            this.explorerBarGroupItem3.Text = "Friends";
            // 
            // 
            // 
            this.explorerBarGroupItem3.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupItem3.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(215)))), ((int)(((byte)(224)))));
            this.explorerBarGroupItem3.TitleHotStyle.CornerDiameter = 3;
            this.explorerBarGroupItem3.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem3.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem3.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            // 
            // 
            // 
            this.explorerBarGroupItem3.TitleStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupItem3.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(215)))), ((int)(((byte)(224)))));
            this.explorerBarGroupItem3.TitleStyle.CornerDiameter = 3;
            this.explorerBarGroupItem3.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem3.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem3.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            // 
            // btnFriendMainFollowing
            // 
            this.btnFriendMainFollowing.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFriendMainFollowing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFriendMainFollowing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btnFriendMainFollowing.HotFontUnderline = true;
            this.btnFriendMainFollowing.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.btnFriendMainFollowing.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnFriendMainFollowing.Image = global::Fenrovio.Properties.Resources.redo;
            this.btnFriendMainFollowing.ImagePaddingHorizontal = 8;
            this.btnFriendMainFollowing.Name = "btnFriendMainFollowing";
            this.btnFriendMainFollowing.Text = "Following";
            this.btnFriendMainFollowing.Click += new System.EventHandler(this.buttonFriendFollowing2_Click);
            // 
            // btnFriendMainFollowers
            // 
            this.btnFriendMainFollowers.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFriendMainFollowers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFriendMainFollowers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.btnFriendMainFollowers.HotFontUnderline = true;
            this.btnFriendMainFollowers.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.btnFriendMainFollowers.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btnFriendMainFollowers.Image = global::Fenrovio.Properties.Resources.undo;
            this.btnFriendMainFollowers.ImagePaddingHorizontal = 8;
            this.btnFriendMainFollowers.Name = "btnFriendMainFollowers";
            this.btnFriendMainFollowers.Text = "Followers";
            this.btnFriendMainFollowers.Click += new System.EventHandler(this.buttonFriendFollowers2_Click);
            // 
            // explorerBarGroupItem1
            // 
            this.explorerBarGroupItem1.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.explorerBarGroupItem1.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupItem1.BackStyle.BorderColor = System.Drawing.Color.White;
            this.explorerBarGroupItem1.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupItem1.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupItem1.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarGroupItem1.Expanded = true;
            this.explorerBarGroupItem1.Name = "explorerBarGroupItem1";
            this.explorerBarGroupItem1.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.Office2007;
            this.explorerBarGroupItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.lblUsersLists, this.lblListMemberships, this.lblAddToList });
            this.explorerBarGroupItem1.Text = "Lists";
            // 
            // 
            // 
            this.explorerBarGroupItem1.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupItem1.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(215)))), ((int)(((byte)(224)))));
            this.explorerBarGroupItem1.TitleHotStyle.CornerDiameter = 3;
            this.explorerBarGroupItem1.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            // 
            // 
            // 
            this.explorerBarGroupItem1.TitleStyle.BackColor = System.Drawing.Color.White;
            this.explorerBarGroupItem1.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(215)))), ((int)(((byte)(224)))));
            this.explorerBarGroupItem1.TitleStyle.CornerDiameter = 3;
            this.explorerBarGroupItem1.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            // 
            // lblUsersLists
            // 
            this.lblUsersLists.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.lblUsersLists.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUsersLists.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.lblUsersLists.HotFontUnderline = true;
            this.lblUsersLists.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.lblUsersLists.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.lblUsersLists.Image = ((System.Drawing.Image)(resources.GetObject("lblUsersLists.Image")));
            this.lblUsersLists.ImagePaddingHorizontal = 8;
            this.lblUsersLists.Name = "lblUsersLists";
            this.lblUsersLists.Text = "Lists";
            this.lblUsersLists.Click += new System.EventHandler(this.lblUsersLists_Click);
            // 
            // lblListMemberships
            // 
            this.lblListMemberships.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.lblListMemberships.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblListMemberships.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.lblListMemberships.HotFontUnderline = true;
            this.lblListMemberships.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.lblListMemberships.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.lblListMemberships.Image = ((System.Drawing.Image)(resources.GetObject("lblListMemberships.Image")));
            this.lblListMemberships.ImagePaddingHorizontal = 8;
            this.lblListMemberships.Name = "lblListMemberships";
            this.lblListMemberships.Text = "List Memberships";
            this.lblListMemberships.Click += new System.EventHandler(this.lblListMemberships_Click);
            // 
            // lblAddToList
            // 
            this.lblAddToList.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.lblAddToList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddToList.AutoExpandOnClick = true;
            this.lblAddToList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.lblAddToList.HotFontUnderline = true;
            this.lblAddToList.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.lblAddToList.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.lblAddToList.Image = ((System.Drawing.Image)(resources.GetObject("lblAddToList.Image")));
            this.lblAddToList.ImagePaddingHorizontal = 8;
            this.lblAddToList.Name = "lblAddToList";
            this.lblAddToList.Text = "Add to List";
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::Fenrovio.Properties.Resources.tweetbg;
            this.panel4.Controls.Add(this.pictureBoxFriendMessage);
            this.panel4.Controls.Add(this.pictureBoxFriendReply);
            this.panel4.Controls.Add(this.pictureBoxFriendLock);
            this.panel4.Controls.Add(this.btnFriendFollow);
            this.panel4.Controls.Add(this.lblFriendProfileFollowers);
            this.panel4.Controls.Add(this.lblFriendProfileLocation);
            this.panel4.Controls.Add(this.lblFriendProfileScreenName);
            this.panel4.Controls.Add(this.pictureFriendProfile);
            this.panel4.Location = new System.Drawing.Point(0, 1);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(287, 76);
            this.panel4.TabIndex = 4;
            // 
            // btnFriendFollow
            //
            this.btnFriendFollow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFriendFollow.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnFriendFollow.Image = global::Fenrovio.Properties.Resources.redo;
            this.btnFriendFollow.Location = new System.Drawing.Point(184, 25);
            this.btnFriendFollow.Name = "btnFriendFollow";
            this.btnFriendFollow.Size = new System.Drawing.Size(101, 23);
            this.btnFriendFollow.TabIndex = 7;
            this.btnFriendFollow.Text = "Follow";
            this.btnFriendFollow.Click += new System.EventHandler(this.btnFriendFollow_Click);
            // 
            // lblFriendProfileFollowers
            // 
            this.lblFriendProfileFollowers.BackColor = System.Drawing.Color.Transparent;
            this.lblFriendProfileFollowers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFriendProfileFollowers.ForeColor = System.Drawing.Color.SlateGray;
            this.lblFriendProfileFollowers.Location = new System.Drawing.Point(64, 25);
            this.lblFriendProfileFollowers.Name = "lblFriendProfileFollowers";
            this.lblFriendProfileFollowers.Size = new System.Drawing.Size(190, 17);
            this.lblFriendProfileFollowers.TabIndex = 6;
            this.lblFriendProfileFollowers.Text = "Followers";
            // 
            // lblFriendProfileLocation
            // 
            this.lblFriendProfileLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblFriendProfileLocation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFriendProfileLocation.ForeColor = System.Drawing.Color.SlateGray;
            this.lblFriendProfileLocation.Location = new System.Drawing.Point(64, 51);
            this.lblFriendProfileLocation.Name = "lblFriendProfileLocation";
            this.lblFriendProfileLocation.Size = new System.Drawing.Size(166, 17);
            this.lblFriendProfileLocation.TabIndex = 5;
            this.lblFriendProfileLocation.Text = "Location";
            this.lblFriendProfileLocation.Click += new System.EventHandler(this.lblFriendProfileLocation_Click);
            // 
            // lblFriendProfileScreenName
            // 
            this.lblFriendProfileScreenName.BackColor = System.Drawing.Color.Transparent;
            this.lblFriendProfileScreenName.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFriendProfileScreenName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblFriendProfileScreenName.Location = new System.Drawing.Point(64, 2);
            this.lblFriendProfileScreenName.Name = "lblFriendProfileScreenName";
            this.lblFriendProfileScreenName.Size = new System.Drawing.Size(190, 23);
            this.lblFriendProfileScreenName.TabIndex = 3;
            this.lblFriendProfileScreenName.Text = "Tweeter's Screen Name";
            //
            // pictureFriendProfile
            //
            this.pictureFriendProfile.BackColor = System.Drawing.Color.Transparent;            
            this.pictureFriendProfile.Location = new System.Drawing.Point(8, 7);
            this.pictureFriendProfile.Name = "pictureFriendProfile";
            this.pictureFriendProfile.Size = new System.Drawing.Size(50, 50);
            this.pictureFriendProfile.TabIndex = 2;
            this.pictureFriendProfile.TabStop = false;
            // 
            // buttonFriendProfile
            //
            this.buttonFriendProfile.Checked = true;
            this.buttonFriendProfile.Image = ((System.Drawing.Image)(resources.GetObject("buttonFriendProfile.Image")));
            this.buttonFriendProfile.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonFriendProfile.ImagePaddingHorizontal = 8;
            this.buttonFriendProfile.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonFriendProfile.ImageSmall")));
            this.buttonFriendProfile.Name = "buttonFriendProfile";
            this.buttonFriendProfile.OptionGroup = "navBar";
            this.buttonFriendProfile.Text = "Profile";
            this.buttonFriendProfile.Click += new System.EventHandler(this.buttonFriendProfile_Click);
            // 
            // navigationPanePanel8
            // 
            this.navigationPanePanel8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel8.Controls.Add(this.webBrowserFriendMentions);
            this.navigationPanePanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel8.Location = new System.Drawing.Point(1, 1);
            this.navigationPanePanel8.Name = "navigationPanePanel8";
            this.navigationPanePanel8.ParentItem = this.buttonFriendMentions;
            this.navigationPanePanel8.Size = new System.Drawing.Size(286, 349);
            this.navigationPanePanel8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.navigationPanePanel8.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.navigationPanePanel8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPanePanel8.Style.GradientAngle = 90;
            this.navigationPanePanel8.TabIndex = 6;
            // 
            // webBrowserFriendMentions
            // 
            this.webBrowserFriendMentions.AllowNavigation = false;
            this.webBrowserFriendMentions.AllowWebBrowserDrop = false;
            this.webBrowserFriendMentions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserFriendMentions.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserFriendMentions.Location = new System.Drawing.Point(0, 0);
            this.webBrowserFriendMentions.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserFriendMentions.Name = "webBrowserFriendMentions";
            this.webBrowserFriendMentions.ScriptErrorsSuppressed = true;
            this.webBrowserFriendMentions.Size = new System.Drawing.Size(286, 349);
            this.webBrowserFriendMentions.TabIndex = 2;
            this.webBrowserFriendMentions.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserFriendMentions.WebBrowserShortcutsEnabled = false;
            // 
            // buttonFriendMentions
            //
            this.buttonFriendMentions.Image = ((System.Drawing.Image)(resources.GetObject("buttonFriendMentions.Image")));
            this.buttonFriendMentions.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonFriendMentions.ImagePaddingHorizontal = 8;
            this.buttonFriendMentions.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonFriendMentions.ImageSmall")));
            this.buttonFriendMentions.Name = "buttonFriendMentions";
            this.buttonFriendMentions.OptionGroup = "navBar";
            this.buttonFriendMentions.Text = "Mentions";
            this.buttonFriendMentions.Click += new System.EventHandler(this.buttonFriendMentions_Click);
            // 
            // navigationPanePanel5
            // 
            this.navigationPanePanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel5.Controls.Add(this.webBrowserFriendFollowers);
            this.navigationPanePanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel5.Location = new System.Drawing.Point(1, 1);
            this.navigationPanePanel5.Name = "navigationPanePanel5";
            this.navigationPanePanel5.ParentItem = this.buttonFriendFollowers;
            this.navigationPanePanel5.Size = new System.Drawing.Size(286, 349);
            this.navigationPanePanel5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.navigationPanePanel5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.navigationPanePanel5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPanePanel5.Style.GradientAngle = 90;
            this.navigationPanePanel5.TabIndex = 4;
            // 
            // webBrowserFriendFollowers
            // 
            this.webBrowserFriendFollowers.AllowNavigation = false;
            this.webBrowserFriendFollowers.AllowWebBrowserDrop = false;
            this.webBrowserFriendFollowers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserFriendFollowers.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserFriendFollowers.Location = new System.Drawing.Point(0, 0);
            this.webBrowserFriendFollowers.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserFriendFollowers.Name = "webBrowserFriendFollowers";
            this.webBrowserFriendFollowers.ScriptErrorsSuppressed = true;
            this.webBrowserFriendFollowers.Size = new System.Drawing.Size(286, 349);
            this.webBrowserFriendFollowers.TabIndex = 2;
            this.webBrowserFriendFollowers.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserFriendFollowers.WebBrowserShortcutsEnabled = false;
            // 
            // buttonFriendFollowers
            // 
            this.buttonFriendFollowers.Image = ((System.Drawing.Image)(resources.GetObject("buttonFriendFollowers.Image")));
            this.buttonFriendFollowers.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonFriendFollowers.ImagePaddingHorizontal = 8;
            this.buttonFriendFollowers.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonFriendFollowers.ImageSmall")));
            this.buttonFriendFollowers.Name = "buttonFriendFollowers";
            this.buttonFriendFollowers.OptionGroup = "navBar";
            this.buttonFriendFollowers.Text = "Followers";
            this.buttonFriendFollowers.Click += new System.EventHandler(this.buttonFriendFollowers_Click);
            // 
            // navigationPanePanel7
            // 
            this.navigationPanePanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel7.Controls.Add(this.webBrowserFriendProfile);
            this.navigationPanePanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel7.Location = new System.Drawing.Point(1, 1);
            this.navigationPanePanel7.Name = "navigationPanePanel7";
            this.navigationPanePanel7.ParentItem = this.buttonFriendTweets;
            this.navigationPanePanel7.Size = new System.Drawing.Size(286, 349);
            this.navigationPanePanel7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.navigationPanePanel7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.navigationPanePanel7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPanePanel7.Style.GradientAngle = 90;
            this.navigationPanePanel7.TabIndex = 5;
            // 
            // webBrowserFriendProfile
            // 
            this.webBrowserFriendProfile.AllowNavigation = false;
            this.webBrowserFriendProfile.AllowWebBrowserDrop = false;
            this.webBrowserFriendProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserFriendProfile.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserFriendProfile.Location = new System.Drawing.Point(0, 0);
            this.webBrowserFriendProfile.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserFriendProfile.Name = "webBrowserFriendProfile";
            this.webBrowserFriendProfile.ScriptErrorsSuppressed = true;
            this.webBrowserFriendProfile.Size = new System.Drawing.Size(286, 349);
            this.webBrowserFriendProfile.TabIndex = 1;
            this.webBrowserFriendProfile.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserFriendProfile.WebBrowserShortcutsEnabled = false;
            // 
            // buttonFriendTweets
            // 
            this.buttonFriendTweets.Image = ((System.Drawing.Image)(resources.GetObject("buttonFriendTweets.Image")));
            this.buttonFriendTweets.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonFriendTweets.ImagePaddingHorizontal = 8;
            this.buttonFriendTweets.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonFriendTweets.ImageSmall")));
            this.buttonFriendTweets.Name = "buttonFriendTweets";
            this.buttonFriendTweets.OptionGroup = "navBar";
            this.buttonFriendTweets.Text = "Recent Tweets";
            this.buttonFriendTweets.Click += new System.EventHandler(this.buttonFriendTweets_Click);
            // 
            // navigationPanePanel6
            // 
            this.navigationPanePanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navigationPanePanel6.Controls.Add(this.webBrowserFriendFollowing);
            this.navigationPanePanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel6.Location = new System.Drawing.Point(1, 1);
            this.navigationPanePanel6.Name = "navigationPanePanel6";
            this.navigationPanePanel6.ParentItem = this.buttonFriendFollowing;
            this.navigationPanePanel6.Size = new System.Drawing.Size(286, 349);
            this.navigationPanePanel6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.navigationPanePanel6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.navigationPanePanel6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.navigationPanePanel6.Style.GradientAngle = 90;
            this.navigationPanePanel6.TabIndex = 3;
            // 
            // webBrowserFriendFollowing
            // 
            this.webBrowserFriendFollowing.AllowNavigation = false;
            this.webBrowserFriendFollowing.AllowWebBrowserDrop = false;
            this.webBrowserFriendFollowing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserFriendFollowing.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserFriendFollowing.Location = new System.Drawing.Point(0, 0);
            this.webBrowserFriendFollowing.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserFriendFollowing.Name = "webBrowserFriendFollowing";
            this.webBrowserFriendFollowing.ScriptErrorsSuppressed = true;
            this.webBrowserFriendFollowing.Size = new System.Drawing.Size(286, 349);
            this.webBrowserFriendFollowing.TabIndex = 1;
            this.webBrowserFriendFollowing.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserFriendFollowing.WebBrowserShortcutsEnabled = false;
            // 
            // buttonFriendFollowing
            // 
            this.buttonFriendFollowing.Image = ((System.Drawing.Image)(resources.GetObject("buttonFriendFollowing.Image")));
            this.buttonFriendFollowing.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.buttonFriendFollowing.ImagePaddingHorizontal = 8;
            this.buttonFriendFollowing.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonFriendFollowing.ImageSmall")));
            this.buttonFriendFollowing.Name = "buttonFriendFollowing";
            this.buttonFriendFollowing.OptionGroup = "navBar";
            this.buttonFriendFollowing.Text = "Following";
            this.buttonFriendFollowing.Click += new System.EventHandler(this.buttonFriendFollowing_Click);
            // 
            // ribbonPanel6
            // 
            this.ribbonPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel6.Controls.Add(this.webBrowserMentions);
            this.ribbonPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel6.Location = new System.Drawing.Point(0, 63);
            this.ribbonPanel6.Name = "ribbonPanel6";
            this.ribbonPanel6.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel6.Size = new System.Drawing.Size(294, 386);
            this.ribbonPanel6.TabIndex = 6;
            this.ribbonPanel6.Visible = false;
            // 
            // webBrowserMentions
            // 
            this.webBrowserMentions.AllowNavigation = false;
            this.webBrowserMentions.AllowWebBrowserDrop = false;
            this.webBrowserMentions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserMentions.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserMentions.Location = new System.Drawing.Point(3, 0);
            this.webBrowserMentions.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserMentions.Name = "webBrowserMentions";
            this.webBrowserMentions.ScriptErrorsSuppressed = true;
            this.webBrowserMentions.Size = new System.Drawing.Size(288, 383);
            this.webBrowserMentions.TabIndex = 3;
            this.webBrowserMentions.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowserMentions.WebBrowserShortcutsEnabled = false;
            // 
            // ribbonPanel8
            // 
            this.ribbonPanel8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel8.Controls.Add(this.navigationPaneLists);
            this.ribbonPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel8.Location = new System.Drawing.Point(0, 63);
            this.ribbonPanel8.Name = "ribbonPanel8";
            this.ribbonPanel8.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel8.Size = new System.Drawing.Size(294, 386);
            this.ribbonPanel8.TabIndex = 8;
            this.ribbonPanel8.Visible = false;
        }

    }
}
