// Stands in for the DevExpress.XtraEditors text editors (DevExpress is not served here): TextEdit, ButtonEdit, MemoEdit on a Windows Forms TextBox, with input masks and editor buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox MaskBox = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None };

        public TextEdit()
        {
            BackColor = SystemColors.Window;
            Size = new Size(100, 20);
            Controls.Add(MaskBox);
            MaskBox.TextChanged += InnerTextChanged;
            MaskBox.KeyDown += (s, e) => OnKeyDown(e);
            MaskBox.KeyUp += (s, e) => OnKeyUp(e);
            MaskBox.KeyPress += InnerKeyPress;
            MaskBox.Click += (s, e) => OnClick(e);
            MaskBox.DoubleClick += (s, e) => OnDoubleClick(e);
            MaskBox.MouseDown += (s, e) => OnMouseDown(e);
            MaskBox.MouseUp += (s, e) => OnMouseUp(e);
            MaskBox.Enter += (s, e) => ShowEditText();
            MaskBox.GotFocus += (s, e) => Invalidate();
            MaskBox.LostFocus += (s, e) => UpdateDisplay();
            UpdateDisplay();
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        protected override void OnPropertiesChanged()
        {
            var p = Properties;
            MaskBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            MaskBox.UseSystemPasswordChar = p.UseSystemPasswordChar;
            MaskBox.PasswordChar = p.PasswordChar;
            MaskBox.CharacterCasing = p.CharacterCasing;
            MaskBox.ReadOnly = p.ReadOnly || TextReadOnly;
            MaskBox.TextAlign = p.Appearance.Options.UseTextOptions && p.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
                : p.Appearance.Options.UseTextOptions && p.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center
                : p.Mask.IsNumeric && !p.Appearance.Options.UseTextOptions ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            base.OnPropertiesChanged();
        }

        protected virtual bool TextReadOnly => false;

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); MaskBox.Font = Font; PerformLayout(); }
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); MaskBox.BackColor = BackColor; }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); MaskBox.ForeColor = ForeColor; }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); MaskBox.Enabled = Enabled; }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (MaskBox.Visible) MaskBox.Focus(); }

        // Area left for the text box once border and buttons are taken off.
        protected virtual Rectangle TextArea => new Rectangle(BorderWidth + 2, BorderWidth, Math.Max(0, Width - 2 * BorderWidth - 4), Math.Max(0, Height - 2 * BorderWidth));

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var r = TextArea;
            if (MaskBox.Multiline) MaskBox.Bounds = r;
            else
            {
                int h = MaskBox.PreferredHeight;
                MaskBox.Bounds = new Rectangle(r.X, r.Y + Math.Max(0, (r.Height - h) / 2), r.Width, Math.Min(h, Math.Max(r.Height, 1)));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawBorder(e.Graphics);
        }

        // The text while editing: the mask's form of the value, or the plain value.
        protected virtual string GetEditText(object value)
        {
            var m = Properties.Mask;
            if (value == null || value is DBNull) return "";
            if (m.IsNumeric && m.IsActive) return m.FormatNumber(value is string s ? m.ParseNumber(s) : value);
            if (m.IsDateTime && value is DateTime d) return d.ToString(string.IsNullOrEmpty(m.EditMask) ? "d" : m.EditMask);
            if (!Properties.EditFormat.IsEmpty) return Properties.EditFormat.GetDisplayText(value);
            return Convert.ToString(value);
        }

        // The value a text stands for; null where it can't be read.
        protected virtual object ParseText(string text)
        {
            var m = Properties.Mask;
            if (m.IsNumeric && m.IsActive) return m.ParseNumber(text);
            if (m.IsDateTime) return m.ParseDate(text);
            return text;
        }

        // Whether typed text becomes the value only when the user leaves the editor or presses Enter.
        protected virtual bool CommitOnLeave => Properties.Mask.IsDateTime;

        public override string DisplayText => MaskBox.Focused ? MaskBox.Text : base.DisplayText;

        protected override void UpdateDisplay()
        {
            if (MaskBox == null) return;
            var text = MaskBox.Focused || Properties.DisplayFormat.IsEmpty && !HasCustomDisplay ? GetEditText(EditValue) : Properties.GetDisplayText(EditValue);
            SetBoxText(text);
            Invalidate();
        }

        protected virtual bool HasCustomDisplay => false;

        protected void SetBoxText(string text)
        {
            if (MaskBox.Text == text) return;
            updating = true;
            try { MaskBox.Text = text; }
            finally { updating = false; }
            OnTextChanged(EventArgs.Empty);
        }

        void ShowEditText() { if (!Properties.DisplayFormat.IsEmpty || HasCustomDisplay) SetBoxText(GetEditText(EditValue)); MaskBox.SelectAll(); }

        void InnerTextChanged(object sender, EventArgs e)
        {
            if (updating) return;
            // Text that can't be typed changes from outside only (a form that empties its text boxes): the box shows the value again.
            if (!CommitOnLeave) SetEditValueCore(ParseText(MaskBox.Text), TextReadOnly);
            OnTextChanged(EventArgs.Empty);
        }

        // Turns the typed text into the value; text that can't be read brings back the old value.
        public virtual void CommitText()
        {
            var v = ParseText(MaskBox.Text);
            if (v == null && MaskBox.Text.Trim().Length > 0 && Properties.Mask.IsDateTime) { UpdateDisplay(); return; }
            SetEditValueCore(v, false);
        }

        public override string Text
        {
            get => MaskBox.Text;
            set
            {
                updating = true;
                try { MaskBox.Text = value ?? ""; }
                finally { updating = false; }
                SetEditValueCore(ParseText(MaskBox.Text), false);
                OnTextChanged(EventArgs.Empty);
            }
        }

        void InnerKeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || MaskBox.ReadOnly) return;
            var m = Properties.Mask;
            if (!m.IsActive) return;
            char c = e.KeyChar;
            var sep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string insert = m.IsNumeric && (c == '.' || c == ',') ? sep : c.ToString();
            if (m.IsNumeric && insert == sep && MaskBox.Text.Contains(sep) && !MaskBox.SelectedText.Contains(sep))
            {
                MaskBox.SelectionStart = MaskBox.Text.IndexOf(sep) + 1; MaskBox.SelectionLength = 0; e.Handled = true; return;
            }
            var text = MaskBox.Text;
            int start = MaskBox.SelectionStart;
            var candidate = text.Substring(0, start) + insert + text.Substring(start + MaskBox.SelectionLength);
            if (!m.IsValidPartial(candidate))
            {
                e.Handled = true;
                if (m.BeepOnError) System.Media.SystemSounds.Beep.Play();
                return;
            }
            if (m.IsNumeric && m.Decimals() > 0 && candidate.Contains(sep) && candidate.Length - candidate.IndexOf(sep) - 1 > m.Decimals()) { e.Handled = true; return; }
            var literal = m.LiteralAt(start + insert.Length);
            if (insert != c.ToString() || literal != null)
            {
                e.Handled = true;
                MaskBox.Text = candidate.Substring(0, start + insert.Length) + (literal ?? "") + candidate.Substring(start + insert.Length);
                MaskBox.SelectionStart = start + insert.Length + (literal?.Length ?? 0);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter && CommitOnLeave) CommitText();
        }

        protected override void OnLeave(EventArgs e)
        {
            CommitText();
            base.OnLeave(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            var m = Properties.Mask;
            var t = MaskBox.Text;
            if (m.IsActive && t.Length > 0 && !m.IsComplete(t) && !(m.IgnoreMaskBlank && t.Trim().Length == 0))
            {
                e.Cancel = true;
                ErrorText = "Valor incompleto";
                return;
            }
            if (ErrorText == "Valor incompleto") ErrorText = null;
            base.OnValidating(e);
        }

        public override void SelectAll() => MaskBox.SelectAll();
        public void Select(int start, int length) => MaskBox.Select(start, length);
        public int SelectionStart { get => MaskBox.SelectionStart; set => MaskBox.SelectionStart = value; }
        public int SelectionLength { get => MaskBox.SelectionLength; set => MaskBox.SelectionLength = value; }
        public string SelectedText { get => MaskBox.SelectedText; set => MaskBox.SelectedText = value; }
        public override bool Focused => base.Focused || MaskBox.Focused;
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            MaskBox.Multiline = true;
            MaskBox.AcceptsReturn = true;
            Size = new Size(100, 96);
        }
        protected override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override void OnPropertiesChanged()
        {
            MaskBox.WordWrap = Properties.WordWrap;
            MaskBox.ScrollBars = Properties.ScrollBars;
            MaskBox.AcceptsReturn = Properties.AcceptsReturn;
            base.OnPropertiesChanged();
        }
        protected override Rectangle TextArea => new Rectangle(BorderWidth + 2, BorderWidth + 2, Math.Max(0, Width - 2 * BorderWidth - 4), Math.Max(0, Height - 2 * BorderWidth - 4));
        public string[] Lines { get => MaskBox.Lines; set => MaskBox.Lines = value; }
    }

    public class ButtonEdit : TextEdit
    {
        EditorButton pressed, hot;

        protected override RepositoryItem CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        protected override bool TextReadOnly => Properties.TextEditStyle != TextEditStyles.Standard;

        protected override void OnPropertiesChanged()
        {
            MaskBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            base.OnPropertiesChanged();
        }

        int ButtonWidth(EditorButton b)
        {
            if (b.Width > 0) return b.Width;
            int w = 18;
            if (!string.IsNullOrEmpty(b.Caption)) w = Math.Max(w, TextRenderer.MeasureText(b.Caption, Font).Width + 8);
            if (b.Image != null) w = Math.Max(w, b.Image.Width + 6 + (string.IsNullOrEmpty(b.Caption) ? 0 : TextRenderer.MeasureText(b.Caption, Font).Width + 4));
            return w;
        }

        // Bounds of each visible button: left ones from the left edge, the others from the right.
        protected List<(EditorButton button, Rectangle bounds)> ButtonBounds()
        {
            var l = new List<(EditorButton, Rectangle)>();
            int bw = BorderWidth, left = bw, right = Width - bw, h = Height - 2 * bw;
            if (Properties.TextEditStyle == TextEditStyles.HideTextEditor)
            {
                var visible = new List<EditorButton>();
                foreach (var b in Properties.Buttons) if (b.Visible) visible.Add(b);
                if (visible.Count == 1) { l.Add((visible[0], new Rectangle(bw, bw, Width - 2 * bw, h))); return l; }
            }
            for (int i = Properties.Buttons.Count - 1; i >= 0; i--)
            {
                var b = Properties.Buttons[i];
                if (!b.Visible || b.IsLeft) continue;
                int w = ButtonWidth(b); right -= w;
                l.Add((b, new Rectangle(right, bw, w, h)));
            }
            foreach (var b in Properties.Buttons)
            {
                if (!b.Visible || !b.IsLeft) continue;
                int w = ButtonWidth(b);
                l.Add((b, new Rectangle(left, bw, w, h))); left += w;
            }
            return l;
        }

        protected override Rectangle TextArea
        {
            get
            {
                int left = BorderWidth + 2, right = Width - BorderWidth - 2;
                foreach (var (b, r) in ButtonBounds()) { if (b.IsLeft) left = Math.Max(left, r.Right + 2); else right = Math.Min(right, r.Left - 1); }
                return new Rectangle(left, BorderWidth, Math.Max(0, right - left), Math.Max(0, Height - 2 * BorderWidth));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            foreach (var (b, r) in ButtonBounds())
            {
                var state = !Enabled || !b.Enabled ? PushButtonState.Disabled : b == pressed ? PushButtonState.Pressed : b == hot ? PushButtonState.Hot : PushButtonState.Normal;
                var back = state == PushButtonState.Pressed ? SystemColors.ControlDark : state == PushButtonState.Hot ? SystemColors.ControlLight : SystemColors.Control;
                if (b.Appearance.Options.UseBackColor) back = b.Appearance.BackColor;
                using (var br = new SolidBrush(back)) g.FillRectangle(br, r);
                using (var p = new Pen(SystemColors.ControlDark)) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
                var fore = state == PushButtonState.Disabled ? SystemColors.GrayText : b.Appearance.Options.UseForeColor ? b.Appearance.ForeColor : SystemColors.ControlText;
                var text = !string.IsNullOrEmpty(b.Caption) ? b.Caption : b.Image == null ? b.Glyph : "";
                var tr = r;
                if (b.Image != null)
                {
                    int x = string.IsNullOrEmpty(text) ? r.X + (r.Width - b.Image.Width) / 2 : r.X + 3;
                    g.DrawImage(b.Image, new Rectangle(x, r.Y + (r.Height - b.Image.Height) / 2, b.Image.Width, b.Image.Height));
                    tr = new Rectangle(x + b.Image.Width + 2, r.Y, Math.Max(0, r.Right - x - b.Image.Width - 2), r.Height);
                }
                TextRenderer.DrawText(g, text, b.Appearance.Options.UseFont ? b.Appearance.Font : Font, tr, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        EditorButton ButtonAt(Point p)
        {
            foreach (var (b, r) in ButtonBounds()) if (r.Contains(p)) return b;
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || !Enabled) return;
            var b = ButtonAt(e.Location);
            if (b == null) { if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor) OnTextAreaClick(); return; }
            if (!b.Enabled) return;
            pressed = b; Invalidate();
            PerformPress(b);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            var b = pressed; pressed = null; Invalidate();
            if (b != null && ButtonAt(e.Location) == b) PerformClick(b);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var b = ButtonAt(e.Location);
            if (b != hot) { hot = b; Invalidate(); }
        }

        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); if (hot != null) { hot = null; Invalidate(); } }

        protected virtual void OnTextAreaClick() { }

        public void PerformPress(EditorButton b)
        {
            var a = new ButtonPressedEventArgs(b);
            ButtonPressed?.Invoke(this, a);
            Properties.RaiseButtonPressed(this, a);
            OnButtonPressed(b);
        }

        public void PerformClick(EditorButton b)
        {
            var a = new ButtonPressedEventArgs(b);
            ButtonClick?.Invoke(this, a);
            Properties.RaiseButtonClick(this, a);
        }

        protected virtual void OnButtonPressed(EditorButton b) { }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter && e.Control && Properties.Buttons.Count > 0) { PerformPress(Properties.Buttons[0]); PerformClick(Properties.Buttons[0]); }
        }

        enum PushButtonState { Normal, Hot, Pressed, Disabled }
    }
}
