// Stands in for the DevExpress.XtraEditors drop-down editors (DevExpress is not served here): combo boxes, date, checked list, colour and lookup editors with a Windows Forms drop-down.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown dropDown; Control popupControl; bool accept;

        protected override RepositoryItem CreateProperties() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        public event EventHandler Closed;

        public bool IsPopupOpen => dropDown != null && dropDown.Visible;
        protected Control PopupControl => popupControl;

        protected override void OnButtonPressed(EditorButton b)
        {
            if (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown || b.Kind == ButtonPredefines.Down)
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
            }
        }

        protected override void OnTextAreaClick() { if (!IsPopupOpen) ShowPopup(); }

        // The control shown in the drop-down; null shows nothing.
        protected virtual Control CreatePopupControl() => null;
        // The value the drop-down holds when it closes with acceptance.
        protected virtual object GetPopupValue() => EditValue;
        // Whether closing by a click outside keeps what was chosen.
        protected virtual bool AcceptOnAutoClose => false;

        public virtual void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled || IsPopupOpen || !IsHandleCreated) return;
            popupControl = CreatePopupControl();
            if (popupControl == null) return;
            var a = Properties.AppearanceDropDown;
            if (a.Options.UseFont) popupControl.Font = a.Font;
            if (a.Options.UseBackColor) popupControl.BackColor = a.BackColor;
            if (a.Options.UseForeColor) popupControl.ForeColor = a.ForeColor;
            if (!Properties.PopupFormSize.IsEmpty) popupControl.Size = Properties.PopupFormSize;
            var host = new ToolStripControlHost(popupControl) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty, Size = popupControl.Size };
            dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
            dropDown.Items.Add(host);
            accept = false;
            var dd = dropDown;
            dd.Closed += (s, e) => OnDropDownClosed(dd, e.CloseReason);
            dd.Show(this, new Point(0, Height));
            popupControl.Focus();
        }

        public void ClosePopup() { accept = true; dropDown?.Close(ToolStripDropDownCloseReason.CloseCalled); }
        public void CancelPopup() { accept = false; dropDown?.Close(ToolStripDropDownCloseReason.CloseCalled); }

        void OnDropDownClosed(ToolStripDropDown dd, ToolStripDropDownCloseReason reason)
        {
            if (dd != dropDown) return;
            bool ok = accept || (AcceptOnAutoClose && reason != ToolStripDropDownCloseReason.Keyboard);
            dropDown = null;
            if (ok) EditValue = GetPopupValue();
            Closed?.Invoke(this, EventArgs.Empty);
            var pc = popupControl; popupControl = null;
            // The drop-down itself is left to the collector: Mono's modal loop may still touch the last
            // top-level window shown (a disposed one throws when a dialog ends).
            BeginInvoke(new Action(() => { dd.Items.Clear(); pc?.Dispose(); }));
            if (MaskBox.Visible) MaskBox.Focus(); else Focus();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { e.Handled = true; if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
        }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        protected virtual IList ItemList => Properties.Items;
        protected virtual object ValueOf(object item) => item;
        protected virtual string TextOf(object item) => Convert.ToString(item);

        public int SelectedIndex
        {
            get
            {
                var l = ItemList;
                for (int i = 0; i < l.Count; i++) if (Equals(ValueOf(l[i]), EditValue) || (EditValue != null && Convert.ToString(ValueOf(l[i])) == Convert.ToString(EditValue) && !(EditValue is string && this is ImageComboBoxEdit))) return i;
                return -1;
            }
            set { var l = ItemList; EditValue = value >= 0 && value < l.Count ? ValueOf(l[value]) : null; }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i < 0 ? null : ItemList[i]; }
            set { EditValue = value == null ? null : ValueOf(value); }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override Control CreatePopupControl()
        {
            var list = new ListBox { BorderStyle = BorderStyle.FixedSingle, IntegralHeight = false, Font = Font };
            foreach (var i in ItemList) list.Items.Add(TextOf(i));
            list.SelectedIndex = SelectedIndex;
            int rows = Math.Max(1, Math.Min(Properties.DropDownRows, Math.Max(1, list.Items.Count)));
            list.Size = new Size(Math.Max(Width, 60), rows * list.ItemHeight + 4);
            list.MouseClick += (s, e) => { if (list.IndexFromPoint(e.Location) >= 0) ClosePopup(); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; ClosePopup(); } };
            return list;
        }

        protected override object GetPopupValue()
        {
            var list = (ListBox)PopupControl;
            return list.SelectedIndex >= 0 ? ValueOf(ItemList[list.SelectedIndex]) : EditValue;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || IsPopupOpen || ItemList.Count == 0) return;
            if (e.KeyCode == Keys.Down) { SelectedIndex = Math.Min(ItemList.Count - 1, SelectedIndex + 1); e.Handled = true; }
            else if (e.KeyCode == Keys.Up && SelectedIndex > 0) { SelectedIndex = SelectedIndex - 1; e.Handled = true; }
        }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected override IList ItemList => Properties.Items;
        protected override object ValueOf(object item) => ((ImageComboBoxItem)item).Value;
        protected override string TextOf(object item) => ((ImageComboBoxItem)item).Description;
        protected override bool TextReadOnly => true;
        protected override bool HasCustomDisplay => true;
        protected override string GetEditText(object value) => Properties.GetDisplayText(value);
        protected override object ParseText(string text) => EditValue;
    }

    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        protected override bool HasCustomDisplay => true;
        protected override bool CommitOnLeave => true;

        protected override object ParseText(string text)
        {
            var v = base.ParseText(text);
            if (v is DateTime d && !InRange(d)) return null;
            return v;
        }

        bool InRange(DateTime d) => (Properties.MinValue == DateTime.MinValue || d >= Properties.MinValue.Date) && (Properties.MaxValue == DateTime.MinValue || d.Date <= Properties.MaxValue);

        public override void CommitText()
        {
            var t = MaskBox.Text.Trim();
            if (t.Length == 0) { SetEditValueCore(null, false); return; }
            var v = ParseText(t);
            if (v == null) { UpdateDisplay(); return; }
            SetEditValueCore(v, false);
        }

        protected override Control CreatePopupControl()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (Properties.MinValue != DateTime.MinValue) cal.MinDate = Properties.MinValue.Date;
            if (Properties.MaxValue != DateTime.MinValue && Properties.MaxValue >= cal.MinDate) cal.MaxDate = Properties.MaxValue.Date;
            var d = DateTime == DateTime.MinValue ? DateTime.Today : DateTime;
            if (d >= cal.MinDate && d <= cal.MaxDate) cal.SetDate(d);
            cal.Size = cal.SingleMonthSize;
            cal.DateSelected += (s, e) => ClosePopup();
            cal.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; ClosePopup(); } };
            return cal;
        }

        // The picked day keeps the time of day of the old value.
        protected override object GetPopupValue()
        {
            var day = ((MonthCalendar)PopupControl).SelectionStart.Date;
            return EditValue is DateTime old ? day + old.TimeOfDay : day;
        }
    }

    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        public CheckedComboBoxEdit() { }
        protected override RepositoryItem CreateProperties() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        protected override bool TextReadOnly => true;
        protected override bool HasCustomDisplay => true;
        protected override bool AcceptOnAutoClose => true;
        protected override string GetEditText(object value) => Properties.GetDisplayText(value);
        protected override object ParseText(string text) => EditValue;

        bool syncing;
        public override object EditValue
        {
            get => base.EditValue;
            set { syncing = true; Properties.CheckValues(value); syncing = false; base.EditValue = value == null ? null : Properties.GetCheckedItems(); }
        }

        // An item checked or unchecked in code changes the EditValue, as DevExpress does.
        internal void OnItemCheckStateChanged() { if (!syncing) base.EditValue = Properties.GetCheckedItems(); }

        public void SetEditValue(object value) => EditValue = value;

        protected override Control CreatePopupControl()
        {
            var list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.FixedSingle, IntegralHeight = false, Font = Font };
            bool all = Properties.SelectAllItemVisible && Properties.Items.Count > 1;
            if (all) list.Items.Add(Properties.SelectAllItemCaption);
            foreach (var i in Properties.Items) list.Items.Add(i, i.CheckState == CheckState.Checked);
            bool syncing = false;
            if (all)
            {
                list.SetItemChecked(0, Properties.Items.Count > 0 && list.CheckedItems.Count == Properties.Items.Count);
                list.ItemCheck += (s, e) =>
                {
                    if (syncing) return;
                    syncing = true;
                    if (e.Index == 0) for (int k = 1; k < list.Items.Count; k++) list.SetItemChecked(k, e.NewValue == CheckState.Checked);
                    else
                    {
                        int checkedCount = list.CheckedIndices.Count - (list.GetItemChecked(0) ? 1 : 0) + (e.NewValue == CheckState.Checked ? 1 : -1);
                        list.SetItemChecked(0, checkedCount == list.Items.Count - 1);
                    }
                    syncing = false;
                };
            }
            int rows = Math.Max(1, Math.Min(10, list.Items.Count));
            list.Size = new Size(Math.Max(Width, 80), rows * list.ItemHeight + 6);
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; ClosePopup(); } };
            return list;
        }

        protected override object GetPopupValue()
        {
            var list = (CheckedListBox)PopupControl;
            syncing = true;
            for (int k = 0; k < list.Items.Count; k++)
                if (list.Items[k] is CheckedListBoxItem item) item.CheckState = list.GetItemChecked(k) ? CheckState.Checked : CheckState.Unchecked;
            syncing = false;
            return Properties.GetCheckedItems();
        }
    }

    public class ColorEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemColorEdit();
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
        public Color Color { get => EditValue is Color c ? c : Color.Empty; set => EditValue = value; }
        protected override bool TextReadOnly => true;
        protected override bool HasCustomDisplay => true;
        protected override string GetEditText(object value) => Properties.GetDisplayText(value);
        protected override object ParseText(string text) => EditValue;
        protected override Rectangle TextArea { get { var r = base.TextArea; return new Rectangle(r.X + r.Height, r.Y, Math.Max(0, r.Width - r.Height), r.Height); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = base.TextArea;
            using (var b = new SolidBrush(Color.IsEmpty ? BackColor : Color)) e.Graphics.FillRectangle(b, r.X, r.Y + 3, r.Height - 4, r.Height - 6);
        }

        // Colours offered as swatches in the drop-down.
        protected virtual System.Collections.Generic.List<Color> Palette()
        {
            var l = new System.Collections.Generic.List<Color>();
            foreach (var n in new[] { "White", "Black", "Gray", "Silver", "Red", "Maroon", "Orange", "Gold", "Yellow", "Olive", "Lime", "Green", "Teal", "Cyan", "Blue", "Navy", "Purple", "Magenta", "Brown", "Pink" })
                l.Add(Color.FromName(n));
            return l;
        }
        protected virtual bool MoreColorsButton => true;
        protected virtual Color? AutomaticColor => null;

        protected override Control CreatePopupControl()
        {
            var panel = new FlowLayoutPanel { Width = 8 * 24 + 8, AutoSize = false, Padding = new Padding(2), BorderStyle = BorderStyle.FixedSingle, BackColor = SystemColors.Window };
            void Pick(Color c) { picked = c; ClosePopup(); }
            if (AutomaticColor is Color auto)
            {
                var b = new Button { Text = "Automático", Width = panel.Width - 10, Height = 24, FlatStyle = FlatStyle.Flat };
                b.Click += (s, e) => Pick(auto);
                panel.Controls.Add(b);
            }
            foreach (var c in Palette())
            {
                var sw = new Button { Width = 20, Height = 20, Margin = new Padding(2), BackColor = c, FlatStyle = FlatStyle.Flat, Tag = c };
                sw.FlatAppearance.BorderColor = c == Color ? Color.Black : SystemColors.ControlDark;
                sw.Click += (s, e) => Pick((Color)((Control)s).Tag);
                panel.Controls.Add(sw);
            }
            if (MoreColorsButton)
            {
                var b = new Button { Text = "Mais cores...", Width = panel.Width - 10, Height = 24, FlatStyle = FlatStyle.Flat };
                b.Click += (s, e) =>
                {
                    CancelPopup();
                    using (var d = new ColorDialog { Color = Color, FullOpen = true })
                        if (d.ShowDialog(FindForm()) == DialogResult.OK) EditValue = d.Color;
                };
                panel.Controls.Add(b);
            }
            int rows = 0, x = 0;
            foreach (Control c in panel.Controls) { if (x + c.Width + c.Margin.Horizontal > panel.Width - 4) { rows++; x = 0; } x += c.Width + c.Margin.Horizontal; }
            panel.Height = (rows + 1) * 26 + 8;
            picked = null;
            return panel;
        }

        Color? picked;
        protected override object GetPopupValue() => picked.HasValue ? (object)picked.Value : EditValue;
    }

    public class ColorPickEdit : ColorEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemColorPickEdit();
        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;
        protected override bool MoreColorsButton => Properties.ShowColorDialog && Properties.ShowMoreColorsButton;
        protected override Color? AutomaticColor => Properties.ShowAutomaticButton ? Properties.AutomaticColor : (Color?)null;

        protected override System.Collections.Generic.List<Color> Palette()
        {
            var l = new System.Collections.Generic.List<Color>(Properties.ThemeColors);
            l.AddRange(Properties.StandardColors);
            if (Properties.ShowWebColors && l.Count == 0) l.AddRange(base.Palette());
            if (Properties.ShowSystemColors && l.Count == 0) foreach (var c in new[] { SystemColors.Control, SystemColors.ControlText, SystemColors.Window, SystemColors.WindowText, SystemColors.Highlight, SystemColors.HighlightText }) l.Add(c);
            return l;
        }
    }

    // An editor that shows a row of its Properties.DataSource by DisplayMember and keeps its ValueMember as EditValue.
    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        protected override bool TextReadOnly => true;
        protected override bool HasCustomDisplay => true;
        protected override string GetEditText(object value) => Properties.GetDisplayText(value);
        protected override object ParseText(string text) => EditValue;

        public object GetSelectedDataRow() => Properties.GetRowByKeyValue(EditValue);
    }

    public class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemGridLookUpEditBase();
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;
    }
}
