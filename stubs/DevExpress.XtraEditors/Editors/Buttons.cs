// Stands in for DevExpress.XtraEditors buttons, labels, panels and forms (DevExpress is not served here): Windows Forms controls painted from their appearances.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect { Default, None, Shadow, Glow }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum DropDownArrowStyle { Default, Show, SplitButton, Hide }

    public class SimpleButtonImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; } = 4;
    }

    public class BaseStyleControl : BaseControl
    {
        public BaseStyleControl()
        {
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; Invalidate(); } }
        BorderStyles borderStyle = BorderStyles.Default;
        protected virtual void ApplyAppearance() { Appearance.ApplyTo(this); Invalidate(); }
    }

    public class SimpleButton : BaseStyleControl
    {
        bool hot, down;
        public SimpleButton()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.StandardClick, true);
            Size = new Size(75, 23);
            ImageOptions = new SimpleButtonImageOptions();
        }
        public SimpleButtonImageOptions ImageOptions { get; }
        public Image Image { get => ImageOptions.Image; set { ImageOptions.Image = value; Invalidate(); } }
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public bool AllowFocus { get; set; } = true;
        public void PerformClick() { if (CanSelect || Enabled) OnClick(EventArgs.Empty); }

        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); hot = true; Invalidate(); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hot = false; Invalidate(); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); if (e.Button == MouseButtons.Left) { down = true; if (AllowFocus) Focus(); Invalidate(); } }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); down = false; Invalidate(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override bool IsInputKey(Keys keyData) => keyData == Keys.Enter || base.IsInputKey(keyData);
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter) PerformClick(); }

        protected AppearanceObject CurrentAppearance()
        {
            var a = new AppearanceObject();
            a.Assign(!Enabled ? AppearanceDisabled : down ? AppearancePressed : hot ? AppearanceHovered : Appearance);
            a.Combine(Appearance);
            return a;
        }

        // Area reserved at the right for a drop-down arrow.
        protected virtual int ArrowWidth => 0;

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var a = CurrentAppearance();
            var back = a.Options.UseBackColor && !a.BackColor.IsEmpty ? a.BackColor : SystemColors.Control;
            if (!(a.Options.UseBackColor && a.Options.UseBackColor && !a.BackColor.IsEmpty) || a.BackColor2.IsEmpty)
            {
                if (hot && !AppearanceHovered.Options.UseBackColor) back = ControlPaint.Light(back, 0.3f);
                if (down && !AppearancePressed.Options.UseBackColor) back = ControlPaint.Dark(back, 0.05f);
                using (var b = new SolidBrush(back)) g.FillRectangle(b, ClientRectangle);
            }
            else a.DrawBackground(g, ClientRectangle);
            if (BorderStyle != BorderStyles.NoBorder)
                using (var p = new Pen(a.Options.UseBorderColor && !a.BorderColor.IsEmpty ? a.BorderColor : SystemColors.ControlDark)) g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            var fore = !Enabled ? SystemColors.GrayText : a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : ForeColor;
            var content = new Rectangle(Padding.Left + 2, Padding.Top + 2, Math.Max(0, Width - Padding.Horizontal - 4 - ArrowWidth), Math.Max(0, Height - Padding.Vertical - 4));
            var img = ImageOptions.Image;
            var font = a.GetFont();
            var ts = string.IsNullOrEmpty(Text) ? Size.Empty : TextRenderer.MeasureText(g, Text, font);
            var h = a.TextOptions.HAlignment;
            TextFormatFlags hf = h == HorzAlignment.Near ? TextFormatFlags.Left : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
            if (img != null)
            {
                var al = ImageOptions.ImageToTextAlignment;
                bool vertical = al >= ImageAlignToText.TopLeft;
                int indent = string.IsNullOrEmpty(Text) ? 0 : ImageOptions.ImageToTextIndent;
                var block = vertical ? new Size(Math.Max(img.Width, ts.Width), img.Height + indent + ts.Height) : new Size(img.Width + indent + ts.Width, Math.Max(img.Height, ts.Height));
                int bx = hf == TextFormatFlags.Left ? content.X : hf == TextFormatFlags.Right ? content.Right - block.Width : content.X + (content.Width - block.Width) / 2;
                int by = content.Y + (content.Height - block.Height) / 2;
                if (vertical)
                {
                    bool imgTop = al <= ImageAlignToText.TopRight;
                    var ir = new Rectangle(bx + (block.Width - img.Width) / 2, imgTop ? by : by + ts.Height + indent, img.Width, img.Height);
                    g.DrawImage(img, ir);
                    var tr = new Rectangle(content.X, imgTop ? ir.Bottom + indent : by, content.Width, ts.Height);
                    TextRenderer.DrawText(g, Text, font, tr, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
                }
                else
                {
                    bool imgRight = al >= ImageAlignToText.RightTop && al <= ImageAlignToText.RightBottom;
                    var ir = new Rectangle(imgRight ? bx + ts.Width + indent : bx, by + (block.Height - img.Height) / 2, img.Width, img.Height);
                    g.DrawImage(img, ir);
                    var tr = new Rectangle(imgRight ? bx : ir.Right + indent, content.Y, Math.Max(0, imgRight ? ts.Width : content.Right - ir.Right - indent), content.Height);
                    TextRenderer.DrawText(g, Text, font, tr, fore, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
            else TextRenderer.DrawText(g, Text, font, content, fore, hf | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.WordBreak);
            if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(ClientRectangle, -2, -2));
        }
    }

    // A button that opens its DropDownControl (a menu) below itself.
    public class DropDownButton : SimpleButton
    {
        public IDXDropDownControl DropDownControl { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public Padding DropDownButtonPadding { get; set; }
        public bool ActAsDropDown { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHovered { get; } = new AppearanceObject();

        protected override int ArrowWidth => DropDownControl == null || DropDownArrowStyle == DropDownArrowStyle.Hide ? 0 : 16 + DropDownButtonPadding.Horizontal;

        public void ShowDropDown() => DropDownControl?.Show(this, new Point(0, Height));

        protected override void OnClick(EventArgs e)
        {
            var p = PointToClient(Cursor.Position);
            bool onArrow = ArrowWidth > 0 && p.X >= Width - ArrowWidth;
            if (DropDownControl != null && (ActAsDropDown || onArrow || DropDownArrowStyle == DropDownArrowStyle.Show || DropDownArrowStyle == DropDownArrowStyle.Default)) ShowDropDown();
            else base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ArrowWidth == 0) return;
            var r = new Rectangle(Width - ArrowWidth, 0, ArrowWidth, Height);
            if (DropDownArrowStyle == DropDownArrowStyle.SplitButton) using (var p = new Pen(SystemColors.ControlDark)) e.Graphics.DrawLine(p, r.X, 3, r.X, Height - 4);
            TextRenderer.DrawText(e.Graphics, "▾", Font, r, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public class LabelControl : BaseStyleControl
    {
        LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        public LabelControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            TabStop = false;
            AdjustSize();
        }
        public bool AllowHtmlString { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AdjustSize(); } }
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public ImageAlignToText ImageAlignToText { get; set; }

        string PlainText => AllowHtmlString ? System.Text.RegularExpressions.Regex.Replace(Text ?? "", "<[^>]+>", "") : Text ?? "";

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); AdjustSize(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); AdjustSize(); }
        protected override void OnPaddingChanged(EventArgs e) { base.OnPaddingChanged(e); AdjustSize(); }
        protected override void ApplyAppearance() { base.ApplyAppearance(); AdjustSize(); }

        // Default and Horizontal fit the width to the text; Vertical wraps the text in the width and fits the height.
        void AdjustSize()
        {
            if (autoSizeMode == LabelAutoSizeMode.None || Dock == DockStyle.Fill) return;
            var img = Appearance.Options.UseImage ? Appearance.Image : ImageOptions.Image;
            if (autoSizeMode == LabelAutoSizeMode.Vertical)
            {
                var s = TextRenderer.MeasureText(PlainText, Appearance.GetFont(), new Size(Math.Max(1, Width - Padding.Horizontal), int.MaxValue), TextFormatFlags.WordBreak);
                Height = s.Height + Padding.Vertical;
                return;
            }
            var t = TextRenderer.MeasureText(PlainText.Length == 0 ? " " : PlainText, Font);
            int w = t.Width + Padding.Horizontal + (img != null ? img.Width + 4 : 0), h = Math.Max(t.Height, img?.Height ?? 0) + Padding.Vertical;
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) Height = h;
            else if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = w;
            else Size = new Size(w, h);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) Appearance.DrawBackground(g, ClientRectangle);
            var r = new Rectangle(Padding.Left, Padding.Top, Math.Max(0, Width - Padding.Horizontal), Math.Max(0, Height - Padding.Vertical));
            var img = Appearance.Options.UseImage ? Appearance.Image : ImageOptions.Image;
            if (img != null)
            {
                g.DrawImage(img, new Rectangle(r.X, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height));
                r = new Rectangle(r.X + img.Width + 4, r.Y, Math.Max(0, r.Width - img.Width - 4), r.Height);
            }
            var to = Appearance.TextOptions;
            TextFormatFlags f = TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis;
            f |= to.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : to.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            f |= to.VAlignment == VertAlignment.Bottom ? TextFormatFlags.Bottom : to.VAlignment == VertAlignment.Top ? TextFormatFlags.Top : TextFormatFlags.VerticalCenter;
            if (autoSizeMode == LabelAutoSizeMode.Vertical || to.WordWrap == WordWrap.Wrap) f |= TextFormatFlags.WordBreak;
            TextRenderer.DrawText(g, PlainText, Appearance.GetFont(), r, Enabled ? (Appearance.Options.UseForeColor ? Appearance.ForeColor : ForeColor) : SystemColors.GrayText, f);
        }
    }
}
