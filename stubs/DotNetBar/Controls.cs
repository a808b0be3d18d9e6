// Stands in for DotNetBar's controls (ribbon, navigation pane, explorer bar, panels, buttons, labels, forms).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// In this stub the form is a plain Windows Forms Form with nothing added, unlike DotNetBar's
    /// Office2007Form, which draws its own Office 2007 styled caption and border.
    /// </summary>
    public class Office2007Form : Form
    {
    }

    public class LabelX : Label
    {
    }

    public class ButtonX : Button
    {
        /// <summary>
        /// In this stub ColorTable and Shape are only stored and never change how the button is
        /// drawn, unlike DotNetBar, where they set the button's colour scheme and outline shape.
        /// </summary>
        public eButtonColor ColorTable { get; set; }
        public RoundRectangleShapeDescriptor Shape { get; set; }
    }

    // A panel filled with its Style's colours that draws its Text.
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            Style = new ItemStyle();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public ItemStyle Style { get; private set; }
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Color c1 = Style.BackColor1.Get(BackColor);
            Styles.Fill(e.Graphics, ClientRectangle, c1, Style.BackColor2.Get(c1), Style.GradientAngle);
            if (Style.Border != eBorderType.None)
            {
                using (Pen p = new Pen(Style.BorderColor.Get(Color.Gray)))
                {
                    if (Style.BorderSide == eBorderSide.Bottom)
                    {
                        e.Graphics.DrawLine(p, 0, Height - 1, Width, Height - 1);
                    }
                    else
                    {
                        e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
                    }
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextFormatFlags a = Style.Alignment == StringAlignment.Center ? TextFormatFlags.HorizontalCenter : Style.Alignment == StringAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            Rectangle r = new Rectangle(Style.MarginLeft, 0, Width - Style.MarginLeft, Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, Style.ForeColor.Get(ForeColor), a | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    public class RibbonPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
    }

    public class NavigationPanePanel : PanelEx
    {
        private BaseItem parentItem;

        public BaseItem ParentItem
        {
            get { return parentItem; }
            set
            {
                parentItem = value;
                NavigationPane n = Parent as NavigationPane;
                if (n != null)
                {
                    n.Sync();
                }
            }
        }
    }

    // Shows a strip of its visible tabs under an optional caption band and the selected tab's panel.
    public class RibbonControl : Control, IItemHost
    {
        private const int Strip = 37;
        private RibbonTabItem selected;

        public RibbonControl()
        {
            Items = new SubItemsCollection(null, this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public SubItemsCollection Items { get; private set; }
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        /// <summary>
        /// In this stub the scheme only picks between two fixed gradients, one for Black and one
        /// for every other value, unlike DotNetBar, which gives each Office 2007 scheme its own
        /// colours.
        /// </summary>
        public eOffice2007ColorScheme Office2007ColorTable { get; set; }
        public int RibbonStripIndent { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }

        public RibbonTabItem SelectedRibbonTabItem
        {
            get { return selected; }
            set { value.Checked = true; }
        }

        private int Top0
        {
            get { return CaptionVisible ? 26 : 0; }
        }

        void IItemHost.Attach(BaseItem item)
        {
            SubItemsCollection.Show(this, item);
        }

        void IItemHost.Activate(ButtonItem item)
        {
            selected = item as RibbonTabItem;
            Items.UncheckAllBut(item);
            Sync();
        }

        internal void Sync()
        {
            foreach (Control c in Controls)
            {
                if (c is RibbonPanel)
                {
                    c.Visible = selected != null && selected.Panel == c;
                }
            }
            PerformLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is RibbonPanel && selected != null)
            {
                e.Control.Visible = selected.Panel == e.Control;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            SuspendLayout();
            int x = RibbonStripIndent + 2;
            foreach (BaseItem i in Items)
            {
                ButtonItem b = i as ButtonItem;
                Control v = i.View;
                v.Visible = i.Visible;
                if (!i.Visible)
                {
                    continue;
                }
                int w = b != null && b.Image != null ? b.Image.Width + 2 * System.Math.Max(4, b.ImagePaddingHorizontal) : TextRenderer.MeasureText(i.Text ?? "", Font).Width + 16;
                v.SetBounds(x, Top0 + 2, System.Math.Max(w, 32), Strip - 4);
                x += v.Width + 2;
            }
            foreach (Control c in Controls)
            {
                if (c is RibbonPanel)
                {
                    c.SetBounds(0, Top0 + Strip, Width, Height - Top0 - Strip - Padding.Bottom);
                }
            }
            ResumeLayout(false);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            bool black = Office2007ColorTable == eOffice2007ColorScheme.Black;
            Styles.Fill(e.Graphics, ClientRectangle, black ? Color.FromArgb(83, 83, 83) : Color.FromArgb(191, 219, 255), black ? Color.FromArgb(40, 40, 40) : Color.FromArgb(141, 178, 227), 90);
        }
    }

    // Pairs its buttons (Items) with the NavigationPanePanels whose ParentItem they are; shows the checked one's.
    public class NavigationPane : Control, IItemHost
    {
        private const int Bar = 32;
        private ButtonItem selected;

        public NavigationPane()
        {
            Items = new SubItemsCollection(null, this);
            TitlePanel = new PanelEx();
            TitlePanel.Height = 24;
            Controls.Add(TitlePanel);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public SubItemsCollection Items { get; private set; }
        public PanelEx TitlePanel { get; private set; }
        /// <summary>
        /// In this stub these four Configure flags are only stored and no configure menu exists,
        /// unlike DotNetBar, where they show or hide parts of the pane's configure menu.
        /// </summary>
        public bool ConfigureAddRemoveVisible { get; set; }
        public bool ConfigureItemVisible { get; set; }
        public bool ConfigureNavOptionsVisible { get; set; }
        public bool ConfigureShowHideVisible { get; set; }
        public int ItemPaddingBottom { get; set; }
        public int ItemPaddingTop { get; set; }
        public eDotNetBarStyle Style { get; set; }

        void IItemHost.Attach(BaseItem item)
        {
            SubItemsCollection.Show(this, item);
        }

        void IItemHost.Activate(ButtonItem item)
        {
            selected = item;
            if (!string.IsNullOrEmpty(item.Text))
            {
                TitlePanel.Text = item.Text;
            }
            Items.UncheckAllBut(item);
            Sync();
        }

        internal void Sync()
        {
            foreach (Control c in Controls)
            {
                NavigationPanePanel p = c as NavigationPanePanel;
                if (p != null)
                {
                    p.Visible = selected != null && p.ParentItem == selected;
                }
            }
            PerformLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            NavigationPanePanel p = e.Control as NavigationPanePanel;
            if (p != null)
            {
                p.Visible = selected != null && p.ParentItem == selected;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            SuspendLayout();
            Rectangle r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            TitlePanel.SetBounds(r.X, r.Y, r.Width, TitlePanel.Height);
            int top = r.Y + TitlePanel.Height, x = r.X + 2;
            foreach (BaseItem i in Items)
            {
                i.View.Visible = i.Visible;
                if (i.Visible)
                {
                    i.View.SetBounds(x, r.Bottom - Bar + 1, Bar - 2, Bar - 2);
                    x += Bar;
                }
            }
            foreach (Control c in Controls)
            {
                if (c is NavigationPanePanel)
                {
                    c.SetBounds(r.X, top, r.Width, r.Bottom - Bar - top);
                }
            }
            ResumeLayout(false);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = new Rectangle(0, Height - Padding.Bottom - Bar, Width, Bar + Padding.Bottom);
            Styles.Fill(e.Graphics, r, Styles.Get(eColorSchemePart.BarBackground), Styles.Get(eColorSchemePart.BarBackground2), 90);
            e.Graphics.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
        }
    }

    // Stacks its Groups: each a clickable title and, while Expanded, its SubItems.
    public class ExplorerBar : ScrollableControl, IItemHost, ISupportInitialize
    {
        public ExplorerBar()
        {
            Groups = new SubItemsCollection(null, this);
            BackStyle = new ElementStyle();
            AutoScroll = true;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public SubItemsCollection Groups { get; private set; }
        public ElementStyle BackStyle { get; private set; }
        public bool AllowUserCustomize { get; set; }
        public ImageList GroupImages { get; set; }
        public ImageList Images { get; set; }
        /// <summary>
        /// In this stub StockStyle is only stored and nothing reads it, unlike DotNetBar, where it
        /// applies a predefined colour set to the bar.
        /// </summary>
        public eExplorerBarStockStyle StockStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        void IItemHost.Attach(BaseItem item)
        {
            if (item.Parent == null || item.Parent is ExplorerBarGroupItem)
            {
                Controls.Add(item.View);
            }
            if (item.Parent == null)
            {
                foreach (BaseItem s in item.SubItems)
                {
                    Controls.Add(s.View);
                }
            }
        }

        void IItemHost.Activate(ButtonItem item)
        {
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            SuspendLayout();
            int w = ClientSize.Width - 16, y = AutoScrollPosition.Y + 8;
            foreach (BaseItem gi in Groups)
            {
                ExplorerBarGroupItem g = gi as ExplorerBarGroupItem;
                bool open = gi.Visible && (g == null || g.Expanded);
                gi.View.Visible = gi.Visible;
                if (gi.Visible)
                {
                    gi.View.SetBounds(8, y, w, 22);
                    y += 22;
                }
                int top = y;
                Color back = g != null && !g.BackStyle.BackColor.IsEmpty ? g.BackStyle.BackColor : Color.White;
                foreach (BaseItem s in gi.SubItems)
                {
                    Control v = s.View;
                    v.Visible = open && s.Visible;
                    if (!v.Visible)
                    {
                        continue;
                    }
                    ItemView iv = v as ItemView;
                    if (iv != null)
                    {
                        iv.BackColor = back;
                    }
                    int h = iv != null ? iv.RowHeight(w - 16) : v.Height;
                    v.SetBounds(16, y + 4, w - 16, h);
                    y += h + 2;
                }
                if (open)
                {
                    y += 8;
                }
                if (g != null)
                {
                    g.Body = open ? new Rectangle(8, top, w, y - top) : Rectangle.Empty;
                }
                y += gi.Visible ? 10 : 0;
            }
            ResumeLayout(false);
            Size min = new Size(0, y - AutoScrollPosition.Y);
            if (AutoScrollMinSize != min)
            {
                AutoScrollMinSize = min;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color c1 = !BackStyle.BackColor.IsEmpty ? BackStyle.BackColor : BackStyle.BackColorSchemePart != eColorSchemePart.None ? Styles.Get(BackStyle.BackColorSchemePart) : BackColor;
            Color c2 = !BackStyle.BackColor2.IsEmpty ? BackStyle.BackColor2 : Styles.Get(BackStyle.BackColor2SchemePart);
            Styles.Fill(e.Graphics, ClientRectangle, c1, c2, BackStyle.BackColorGradientAngle);
            foreach (BaseItem gi in Groups)
            {
                ExplorerBarGroupItem g = gi as ExplorerBarGroupItem;
                if (g != null && !g.Body.IsEmpty)
                {
                    Styles.Fill(e.Graphics, g.Body, g.BackStyle.BackColor.IsEmpty ? Color.White : g.BackStyle.BackColor, Color.Empty, 0);
                    using (Pen p = new Pen(g.BackStyle.BorderColor.IsEmpty ? Color.White : g.BackStyle.BorderColor))
                    {
                        e.Graphics.DrawRectangle(p, g.Body.X, g.Body.Y, g.Body.Width - 1, g.Body.Height - 1);
                    }
                }
            }
        }
    }

    // Holds menu items; SetContextMenuEx opens an item's SubItems on a control's right click. Not shown itself.
    public class ContextMenuBar : Control, IItemHost, ISupportInitialize
    {
        public ContextMenuBar()
        {
            Items = new SubItemsCollection(null, this);
            Visible = false;
        }

        public SubItemsCollection Items { get; private set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        void IItemHost.Attach(BaseItem item)
        {
        }

        void IItemHost.Activate(ButtonItem item)
        {
        }

        public void SetContextMenuEx(Control control, BaseItem item)
        {
            ButtonItem b = item as ButtonItem;
            control.MouseUp += delegate(object s, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Right && b != null)
                {
                    Point p = control.PointToScreen(e.Location);
                    b.Popup(p.X, p.Y);
                }
            };
        }
    }
}
