// Stands in for DevExpress.Utils appearance types (DevExpress is not served here): colours, font and text layout that controls apply on Windows Forms.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class AppearanceOptions
    {
        internal Action Changed;
        bool useFont, useBackColor, useForeColor, useBorderColor, useTextOptions, useImage, useImageAlign;
        bool Set(ref bool f, bool v) { if (f != v) { f = v; Changed?.Invoke(); } return v; }
        public bool UseFont { get => useFont; set => Set(ref useFont, value); }
        public bool UseBackColor { get => useBackColor; set => Set(ref useBackColor, value); }
        public bool UseForeColor { get => useForeColor; set => Set(ref useForeColor, value); }
        public bool UseBorderColor { get => useBorderColor; set => Set(ref useBorderColor, value); }
        public bool UseTextOptions { get => useTextOptions; set => Set(ref useTextOptions, value); }
        public bool UseImage { get => useImage; set => Set(ref useImage, value); }
        public bool UseImageAlign { get => useImageAlign; set => Set(ref useImageAlign, value); }
    }

    public class TextOptions
    {
        internal Action Changed;
        HorzAlignment h; VertAlignment v; WordWrap w; Trimming t; HKeyPrefix k;
        public HorzAlignment HAlignment { get => h; set { h = value; Changed?.Invoke(); } }
        public VertAlignment VAlignment { get => v; set { v = value; Changed?.Invoke(); } }
        public WordWrap WordWrap { get => w; set { w = value; Changed?.Invoke(); } }
        public Trimming Trimming { get => t; set { t = value; Changed?.Invoke(); } }
        public HKeyPrefix HotkeyPrefix { get => k; set { k = value; Changed?.Invoke(); } }

        public StringFormat GetStringFormat(HorzAlignment defaultH = HorzAlignment.Near)
        {
            var f = new StringFormat();
            var hh = h == HorzAlignment.Default ? defaultH : h;
            f.Alignment = hh == HorzAlignment.Center ? StringAlignment.Center : hh == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            f.LineAlignment = v == VertAlignment.Top ? StringAlignment.Near : v == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (w != WordWrap.Wrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            switch (t)
            {
                case Trimming.None: f.Trimming = StringTrimming.None; break;
                case Trimming.Character: f.Trimming = StringTrimming.Character; break;
                case Trimming.Word: f.Trimming = StringTrimming.Word; break;
                case Trimming.EllipsisWord: f.Trimming = StringTrimming.EllipsisWord; break;
                case Trimming.EllipsisPath: f.Trimming = StringTrimming.EllipsisPath; break;
                default: f.Trimming = StringTrimming.EllipsisCharacter; break;
            }
            f.HotkeyPrefix = k == HKeyPrefix.Show ? System.Drawing.Text.HotkeyPrefix.Show : System.Drawing.Text.HotkeyPrefix.None;
            return f;
        }

        public void Assign(TextOptions o) { h = o.h; v = o.v; w = o.w; t = o.t; k = o.k; Changed?.Invoke(); }
    }

    // Colours, font and text options of a painted element; a value set turns its Use option on.
    public class AppearanceObject
    {
        Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        Font font; FontStyle fontStyleDelta; Image image; ContentAlignment imageAlign = ContentAlignment.MiddleLeft;
        public event EventHandler Changed;
        public AppearanceObject()
        {
            Options = new AppearanceOptions { Changed = OnChanged };
            TextOptions = new TextOptions { Changed = OnChanged };
        }
        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get => backColor2; set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Options.UseBorderColor = !value.IsEmpty; OnChanged(); } }
        public Font Font { get => font ?? Control.DefaultFont; set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public FontStyle FontStyleDelta { get => fontStyleDelta; set { fontStyleDelta = value; OnChanged(); } }
        public Image Image { get => image; set { image = value; Options.UseImage = value != null; OnChanged(); } }
        public ContentAlignment ImageAlign { get => imageAlign; set { imageAlign = value; Options.UseImageAlign = true; OnChanged(); } }

        public Font GetFont()
        {
            var f = Font;
            return fontStyleDelta == FontStyle.Regular || (f.Style & fontStyleDelta) == fontStyleDelta ? f : new Font(f, f.Style | fontStyleDelta);
        }

        public void Assign(AppearanceObject a)
        {
            backColor = a.backColor; backColor2 = a.backColor2; foreColor = a.foreColor; borderColor = a.borderColor;
            font = a.font; fontStyleDelta = a.fontStyleDelta; image = a.image; imageAlign = a.imageAlign;
            Options.UseFont = a.Options.UseFont; Options.UseBackColor = a.Options.UseBackColor; Options.UseForeColor = a.Options.UseForeColor;
            Options.UseBorderColor = a.Options.UseBorderColor; Options.UseTextOptions = a.Options.UseTextOptions;
            Options.UseImage = a.Options.UseImage; Options.UseImageAlign = a.Options.UseImageAlign;
            TextOptions.Assign(a.TextOptions);
        }

        // Copies onto this appearance what the other one sets and this one leaves unset.
        public void Combine(AppearanceObject a)
        {
            if (a == null) return;
            if (!Options.UseBackColor && a.Options.UseBackColor) { backColor = a.backColor; backColor2 = a.backColor2; Options.UseBackColor = true; }
            if (!Options.UseForeColor && a.Options.UseForeColor) { foreColor = a.foreColor; Options.UseForeColor = true; }
            if (!Options.UseBorderColor && a.Options.UseBorderColor) { borderColor = a.borderColor; Options.UseBorderColor = true; }
            if (!Options.UseFont && a.Options.UseFont) { font = a.font; Options.UseFont = true; }
            if (fontStyleDelta == FontStyle.Regular) fontStyleDelta = a.fontStyleDelta;
            if (!Options.UseTextOptions && a.Options.UseTextOptions) { TextOptions.Assign(a.TextOptions); Options.UseTextOptions = true; }
            if (!Options.UseImage && a.Options.UseImage) { image = a.image; Options.UseImage = true; }
        }

        public void Reset()
        {
            backColor = backColor2 = foreColor = borderColor = Color.Empty; font = null; fontStyleDelta = FontStyle.Regular; image = null;
            Options.UseFont = Options.UseBackColor = Options.UseForeColor = Options.UseBorderColor = Options.UseTextOptions = Options.UseImage = Options.UseImageAlign = false;
            TextOptions.Assign(new TextOptions());
        }

        // Puts the set colours and font on a Windows Forms control.
        public void ApplyTo(Control c)
        {
            if (c == null) return;
            if (Options.UseBackColor && !backColor.IsEmpty) c.BackColor = backColor;
            if (Options.UseForeColor && !foreColor.IsEmpty) c.ForeColor = foreColor;
            if (Options.UseFont && font != null || fontStyleDelta != FontStyle.Regular) c.Font = GetFont();
        }

        public void DrawBackground(Graphics g, Rectangle r)
        {
            if (!Options.UseBackColor || backColor.IsEmpty) return;
            if (backColor2.IsEmpty || r.Width <= 0 || r.Height <= 0) using (var b = new SolidBrush(backColor)) g.FillRectangle(b, r);
            else using (var b = new System.Drawing.Drawing2D.LinearGradientBrush(r, backColor, backColor2, 90f)) g.FillRectangle(b, r);
        }

        public void DrawString(Graphics g, string text, Rectangle r, Color defaultFore, HorzAlignment defaultH = HorzAlignment.Near)
        {
            using (var b = new SolidBrush(Options.UseForeColor && !foreColor.IsEmpty ? foreColor : defaultFore))
            using (var f = TextOptions.GetStringFormat(defaultH))
                g.DrawString(text ?? "", GetFont(), b, r, f);
        }
    }

    // Display format of a value: a .NET format string applied by number or date.
    public class FormatInfo
    {
        public event EventHandler Changed;
        FormatType formatType; string formatString = ""; IFormatProvider format;
        public FormatType FormatType { get => formatType; set { formatType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string FormatString { get => formatString; set { formatString = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public IFormatProvider Format { get => format; set { format = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool IsEmpty => formatType == FormatType.None && string.IsNullOrEmpty(formatString);

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            var provider = format ?? CultureInfo.CurrentCulture;
            if (string.IsNullOrEmpty(formatString) || formatType == FormatType.None) return Convert.ToString(value, provider);
            if (formatString.Contains("{0")) return string.Format(provider, formatString, value);
            if (formatType == FormatType.Numeric && !(value is IFormattable) && decimal.TryParse(Convert.ToString(value), out var d)) value = d;
            if (formatType == FormatType.DateTime && value is string s && DateTime.TryParse(s, out var dt)) value = dt;
            return value is IFormattable f ? f.ToString(formatString, provider) : Convert.ToString(value, provider);
        }

        public void Assign(FormatInfo f) { formatType = f.formatType; formatString = f.formatString; format = f.format; Changed?.Invoke(this, EventArgs.Empty); }
    }
}
