// Stands in for DevExpress.XtraEditors CheckEdit, ToggleSwitch and PictureEdit (DevExpress is not served here): painted Windows Forms controls that switch or show their EditValue.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            Size = new Size(75, 19);
            EditValue = Properties.ValueUnchecked;
        }
        protected override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get => Properties.IsChecked(EditValue);
            set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked;
        }

        public CheckState CheckState
        {
            get => Checked ? CheckState.Checked : Properties.AllowGrayed && Equals(EditValue, Properties.ValueGrayed) ? CheckState.Indeterminate : CheckState.Unchecked;
            set => EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Indeterminate && Properties.AllowGrayed ? Properties.ValueGrayed : Properties.ValueUnchecked;
        }

        public override string Text { get => Properties.Caption ?? ""; set { Properties.Caption = value; Invalidate(); OnTextChanged(EventArgs.Empty); } }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            Invalidate();
        }

        public virtual void Toggle()
        {
            if (Properties.ReadOnly || !Enabled) return;
            Checked = !Checked;
        }

        protected override void OnClick(EventArgs e) { Focus(); Toggle(); base.OnClick(e); }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); if (!e.Handled && e.KeyCode == Keys.Space) { Toggle(); e.Handled = true; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            int box = Math.Min(14, Height - 2);
            bool right = Properties.GlyphAlignment == HorzAlignment.Far;
            var r = new Rectangle(right ? Width - box - 2 : 1, (Height - box) / 2, box, box);
            var state = CheckState == CheckState.Checked ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal
                : CheckState == CheckState.Indeterminate ? System.Windows.Forms.VisualStyles.CheckBoxState.MixedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;
            if (Properties.CheckStyle == CheckStyles.Radio) RadioButtonRenderer.DrawRadioButton(g, r.Location, Checked ? System.Windows.Forms.VisualStyles.RadioButtonState.CheckedNormal : System.Windows.Forms.VisualStyles.RadioButtonState.UncheckedNormal);
            else CheckBoxRenderer.DrawCheckBox(g, r.Location, state);
            var tr = right ? new Rectangle(0, 0, r.Left - 2, Height) : new Rectangle(r.Right + 3, 0, Math.Max(0, Width - r.Right - 3), Height);
            TextRenderer.DrawText(g, Text, Font, tr, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (right ? TextFormatFlags.Right : TextFormatFlags.Left));
            if (Focused) ControlPaint.DrawFocusRectangle(g, ClientRectangle);
        }
    }

    // The small HTML-like markup that captions may carry: <b>, <color=#rrggbb>.
    internal static class HtmlText
    {
        public static string Plain(string s) => System.Text.RegularExpressions.Regex.Replace(s ?? "", "<[^>]*>", "");
        public static bool Bold(string s) => (s ?? "").Contains("<b>");
        public static Color? Color(string s)
        {
            var m = System.Text.RegularExpressions.Regex.Match(s ?? "", "<color=#?([0-9a-fA-F]{6})>");
            return m.Success ? System.Drawing.Color.FromArgb(Convert.ToInt32("ff" + m.Groups[1].Value, 16)) : (Color?)null;
        }
    }

    public class ToggleSwitch : CheckEdit
    {
        public ToggleSwitch() { Size = new Size(95, 24); }
        protected override RepositoryItem CreateProperties() => new RepositoryItemToggleSwitch();
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;

        public event EventHandler Toggled;

        public bool IsOn { get => Checked; set => Checked = value; }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Toggled?.Invoke(this, EventArgs.Empty);
        }

        public override string Text { get => IsOn ? Properties.OnText : Properties.OffText; set { } }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.Clear(Parent?.BackColor ?? BackColor);
            if (BackColor != Color.Transparent && Properties.Appearance.Options.UseBackColor) g.Clear(BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int h = Math.Min(Height - 4, 20), w = h * 2;
            bool textLeft = Properties.GlyphAlignment == HorzAlignment.Far;
            var r = new Rectangle(textLeft ? Width - w - 2 : 2, (Height - h) / 2, w, h);
            var on = LookAndFeel.AccentColor;
            using (var path = Round(r))
            using (var b = new SolidBrush(!Enabled ? SystemColors.ControlLight : IsOn ? on : SystemColors.ControlDark))
                g.FillPath(b, path);
            int knob = h - 4;
            var kr = new Rectangle(IsOn ? r.Right - knob - 2 : r.X + 2, r.Y + 2, knob, knob);
            using (var b = new SolidBrush(Color.White)) g.FillEllipse(b, kr);
            g.SmoothingMode = SmoothingMode.Default;
            if (Properties.ShowText)
            {
                var tr = textLeft ? new Rectangle(0, 0, r.Left - 4, Height) : new Rectangle(r.Right + 4, 0, Math.Max(0, Width - r.Right - 4), Height);
                var html = Properties.AllowHtmlDraw == DefaultBoolean.True;
                var color = !Enabled ? SystemColors.GrayText : html ? HtmlText.Color(Text) ?? ForeColor : ForeColor;
                var font = html && HtmlText.Bold(Text) ? new Font(Font, FontStyle.Bold) : Font;
                TextRenderer.DrawText(g, html ? HtmlText.Plain(Text) : Text, font, tr, color, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (textLeft ? TextFormatFlags.Right : TextFormatFlags.Left));
                if (font != Font) font.Dispose();
            }
            if (Focused) ControlPaint.DrawFocusRectangle(g, ClientRectangle);
        }

        static GraphicsPath Round(Rectangle r)
        {
            var p = new GraphicsPath();
            int d = r.Height;
            p.AddArc(r.X, r.Y, d, d, 90, 180);
            p.AddArc(r.Right - d, r.Y, d, d, 270, 180);
            p.CloseFigure();
            return p;
        }
    }

    public class PictureEdit : BaseEdit
    {
        public PictureEdit() { Size = new Size(100, 96); BackColor = SystemColors.Window; }
        protected override RepositoryItem CreateProperties() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;

        public event EventHandler ImageChanged;

        public Image Image { get => RepositoryItemPictureEdit.ToImage(EditValue); set => EditValue = value; }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ImageChanged?.Invoke(this, EventArgs.Empty); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var img = Image;
            var area = new Rectangle(BorderWidth, BorderWidth, Width - 2 * BorderWidth, Height - 2 * BorderWidth);
            if (img != null && area.Width > 0 && area.Height > 0)
            {
                Rectangle dest;
                switch (Properties.SizeMode)
                {
                    case PictureSizeMode.Stretch: dest = area; break;
                    case PictureSizeMode.Clip: dest = new Rectangle(area.Location, img.Size); break;
                    default:
                        float s = Math.Min((float)area.Width / img.Width, (float)area.Height / img.Height);
                        if (Properties.SizeMode == PictureSizeMode.Squeeze) s = Math.Min(1f, s);
                        int w = (int)(img.Width * s), h = (int)(img.Height * s);
                        dest = new Rectangle(area.X + (area.Width - w) / 2, area.Y + (area.Height - h) / 2, w, h);
                        break;
                }
                e.Graphics.SetClip(area);
                e.Graphics.DrawImage(img, dest);
                e.Graphics.ResetClip();
            }
            DrawBorder(e.Graphics);
        }

        // Right click offers loading, saving and clearing the picture.
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right || !Properties.ShowMenu) return;
            var m = new ContextMenuStrip();
            m.Items.Add("Carregar...", null, (s, a) =>
            {
                using (var d = new OpenFileDialog { Filter = "Imagens|*.bmp;*.jpg;*.jpeg;*.png;*.gif|Todos|*.*" })
                    if (d.ShowDialog(FindForm()) == DialogResult.OK) EditValue = new Bitmap(Image.FromFile(d.FileName));
            }).Enabled = !Properties.ReadOnly;
            m.Items.Add("Salvar...", null, (s, a) =>
            {
                using (var d = new SaveFileDialog { Filter = "PNG|*.png" })
                    if (d.ShowDialog(FindForm()) == DialogResult.OK) Image.Save(d.FileName, System.Drawing.Imaging.ImageFormat.Png);
            }).Enabled = Image != null;
            m.Items.Add("Limpar", null, (s, a) => EditValue = null).Enabled = !Properties.ReadOnly && Image != null;
            m.Show(this, e.Location);
        }
    }
}
