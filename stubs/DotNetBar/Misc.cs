// Stands in for DotNetBar's styles, enums, tool tips, balloon tip and message box.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Rendering
{
    public enum eOffice2007ColorScheme
    {
        Blue,
        Black,
        Silver
    }
}

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { Office2003, Office2007 }
    public enum eColorSchemePart { None, BarBackground, BarBackground2, BarText, ExplorerBarBackground, ExplorerBarBackground2, ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eBorderType { None, SingleLine, RaisedInner }
    public enum eBorderSide { All, Bottom }
    public enum eStyleBorderType { None, Solid }
    public enum eCornerType { Square, Rounded }
    public enum eButtonStyle { Default, ImageAndText }
    public enum eHotTrackingStyle { Default, Image }
    public enum eImagePosition { Left, Bottom }
    public enum eExplorerBarStockStyle { ExplorerBar, Office2007, Silver }
    public enum eTooltipColor { System, Yellow }
    public enum eButtonColor { Office2007WithBackground, OrangeWithBackground }
    public enum eBallonStyle { Balloon, Office2007Alert }

    // A colour given directly or as a part of the colour scheme.
    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }

        internal Color Get(Color fallback)
        {
            return !Color.IsEmpty ? Color : ColorSchemePart != eColorSchemePart.None ? Styles.Get(ColorSchemePart) : fallback;
        }
    }

    public class ItemStyle
    {
        public ItemStyle()
        {
            BackColor1 = new ColorEx();
            BackColor2 = new ColorEx();
            BorderColor = new ColorEx();
            ForeColor = new ColorEx();
        }

        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; private set; }
        public ColorEx BackColor2 { get; private set; }
        public ColorEx BorderColor { get; private set; }
        public ColorEx ForeColor { get; private set; }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
        public int MarginLeft { get; set; }
    }

    public class ElementStyle
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public Color BorderColor { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerTypeTopLeft { get; set; }
        public eCornerType CornerTypeTopRight { get; set; }
        public Color TextColor { get; set; }
    }

    public class RoundRectangleShapeDescriptor
    {
        public RoundRectangleShapeDescriptor(int cornerSize)
        {
            CornerSize = cornerSize;
        }

        public int CornerSize { get; set; }
    }

    internal static class Styles
    {
        internal static Color Get(eColorSchemePart part)
        {
            switch (part)
            {
                case eColorSchemePart.BarBackground: return Color.FromArgb(96, 96, 96);
                case eColorSchemePart.BarBackground2: return Color.FromArgb(56, 56, 56);
                case eColorSchemePart.BarText: return Color.White;
                case eColorSchemePart.ExplorerBarBackground: return Color.FromArgb(196, 200, 212);
                case eColorSchemePart.ExplorerBarBackground2: return Color.FromArgb(177, 179, 200);
                case eColorSchemePart.PanelBackground: return Color.FromArgb(245, 245, 245);
                case eColorSchemePart.PanelBackground2: return Color.FromArgb(225, 225, 225);
                case eColorSchemePart.PanelBorder: return Color.FromArgb(110, 110, 110);
                case eColorSchemePart.None: return Color.Empty;
                default: return SystemColors.ControlText;
            }
        }

        internal static void Fill(Graphics g, Rectangle r, Color c1, Color c2, int angle)
        {
            if (r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            if (c2.IsEmpty || c2 == c1)
            {
                using (SolidBrush b = new SolidBrush(c1))
                {
                    g.FillRectangle(b, r);
                }
                return;
            }
            using (LinearGradientBrush b = new LinearGradientBrush(r, c1, c2, angle))
            {
                g.FillRectangle(b, r);
            }
        }
    }

    public class SuperTooltipInfo
    {
        /// <summary>
        /// The body and footer images are accepted but dropped here, unlike DotNetBar, whose
        /// SuperTooltipInfo keeps them; only the three texts and the colour are kept.
        /// </summary>
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        {
            HeaderText = headerText;
            FooterText = footerText;
            BodyText = bodyText;
            Color = color;
        }

        public string HeaderText { get; set; }
        public string FooterText { get; set; }
        public string BodyText { get; set; }
        public eTooltipColor Color { get; set; }

        internal string Text
        {
            get { return (HeaderText + "\n" + BodyText + (string.IsNullOrEmpty(FooterText) ? "" : "\n" + FooterText)).Trim(); }
        }
    }

    // Gives controls and items a tool tip with a header and a body. No licence check.
    public class SuperTooltip : Component
    {
        private ToolTip tip;

        public string LicenseKey { get; set; }

        /// <summary>
        /// This stub flattens the info into one plain string, kept on the item or shown by a
        /// standard Windows Forms ToolTip, so the header and footer get none of the separate
        /// styling DotNetBar's super tooltip draws.
        /// </summary>
        public void SetSuperTooltip(object target, SuperTooltipInfo info)
        {
            BaseItem item = target as BaseItem;
            if (item != null)
            {
                item.superTip = info == null ? null : info.Text;
                return;
            }
            Control c = target as Control;
            if (c != null)
            {
                if (tip == null)
                {
                    tip = new ToolTip();
                }
                tip.SetToolTip(c, info == null ? null : info.Text);
            }
        }
    }

    public class BalloonTip : Component
    {
        public bool AntiAlias { get; set; }
        public eBallonStyle Style { get; set; }
    }

    public static class MessageBoxEx
    {
        /// <summary>
        /// These pass straight to the standard Windows Forms MessageBox, so DotNetBar's own styled
        /// message box is never shown.
        /// </summary>
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
