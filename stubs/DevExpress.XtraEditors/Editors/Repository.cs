// Stands in for DevExpress.XtraEditors.Repository (DevExpress is not served here): the settings of each editor, shared by a standalone editor and by grid cells.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        // Designer code brackets an editor's Properties with these; nothing is deferred here.
        public void BeginInit() { }
        public void EndInit() { }
        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            DisplayFormat.Changed += (s, e) => OnPropertiesChanged();
        }
        public event EventHandler PropertiesChanged;
        public event EventHandler EditValueChanged;
        public event EventHandler Click;
        public event CancelEventHandler Validating;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; OnPropertiesChanged(); } }
        BorderStyles borderStyle = BorderStyles.Default;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public string NullText { get; set; } = "";
        public string AccessibleName { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public BaseEdit OwnerEdit { get; internal set; }
        public virtual string EditorTypeName => "BaseEdit";

        protected internal void OnPropertiesChanged() => PropertiesChanged?.Invoke(this, EventArgs.Empty);

        // A new editor of this item's kind that uses this item as its Properties (grid cells edit through it).
        public virtual BaseEdit CreateEditor() { var e = NewEditor(); e.AttachProperties(this); return e; }
        protected virtual BaseEdit NewEditor() => new TextEdit();
        public virtual ViewInfo.BaseEditViewInfo CreateViewInfo() => new ViewInfo.TextEditViewInfo(this);

        // Text shown for a value when no editor is open.
        public virtual string GetDisplayText(object value)
        {
            return value == null || value is DBNull ? NullText ?? "" : DisplayFormat.IsEmpty ? FormatPlain(value) : DisplayFormat.GetDisplayText(value);
        }
        protected virtual string FormatPlain(object value) => Convert.ToString(value);

        internal void RaiseClick(object sender) => Click?.Invoke(sender, EventArgs.Empty);
        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        internal void RaiseValidating(object sender, CancelEventArgs e) => Validating?.Invoke(sender, e);
        internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
    }

    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public RepositoryItemCollection() { }
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit() { Mask.Changed += (s, e) => OnPropertiesChanged(); }
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get; set; }
        bool useSystemPasswordChar; char passwordChar;
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get; set; }
        public override string EditorTypeName => "TextEdit";
        protected override BaseEdit NewEditor() => new TextEdit();

        protected override string FormatPlain(object value)
        {
            if (Mask.UseMaskAsDisplayFormat && Mask.IsNumeric && value != null) return Mask.FormatNumber(value is string s ? Mask.ParseNumber(s) : value);
            if (Mask.UseMaskAsDisplayFormat && Mask.IsDateTime && value is DateTime d) return d.ToString(Mask.EditMask);
            return base.FormatPlain(value);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
            Buttons.DefaultButton = new EditorButton(DefaultButtonKind);
            Buttons.Add(Buttons.DefaultButton);
        }
        protected virtual ButtonPredefines DefaultButtonKind => ButtonPredefines.Ellipsis;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }
        TextEditStyles textEditStyle;
        public BorderStyles ButtonsStyle { get; set; } = BorderStyles.Default;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public override string EditorTypeName => "ButtonEdit";
        protected override BaseEdit NewEditor() => new ButtonEdit();
        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(sender, e);
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public Size PopupFormSize { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public override string EditorTypeName => "ComboBoxEdit";
        protected override BaseEdit NewEditor() => new ComboBoxEdit();
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public override string EditorTypeName => "ImageComboBoxEdit";
        protected override BaseEdit NewEditor() => new ImageComboBoxEdit();
        protected override string FormatPlain(object value) => Items.GetItem(value)?.Description ?? base.FormatPlain(value);
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            Mask.MaskType = MaskType.DateTime;
            Mask.EditMask = "d";
        }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public override string EditorTypeName => "DateEdit";
        protected override BaseEdit NewEditor() => new DateEdit();
        protected override string FormatPlain(object value)
        {
            if (!(value is DateTime d)) return base.FormatPlain(value);
            var f = Mask.UseMaskAsDisplayFormat || Mask.EditMask != "d" ? Mask.EditMask : "d";
            return d.ToString(f);
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "TimeEdit";
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public bool WordWrap { get; set; } = true;
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool AcceptsReturn { get; set; } = true;
        public override string EditorTypeName => "MemoEdit";
        protected override BaseEdit NewEditor() => new MemoEdit();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public override string EditorTypeName => "CheckEdit";
        protected override BaseEdit NewEditor() => new CheckEdit();
        public bool IsChecked(object value) => value != null && !(value is DBNull) && (Equals(value, ValueChecked) || Convert.ToString(value) == Convert.ToString(ValueChecked));
        protected override string FormatPlain(object value) => IsChecked(value) ? "✔" : "";
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
        public bool ShowText { get; set; } = true;
        public bool AllowThumbAnimation { get; set; } = true;
        public int MaxLength { get; set; }
        public override string EditorTypeName => "ToggleSwitch";
        protected override BaseEdit NewEditor() => new ToggleSwitch();
        protected override string FormatPlain(object value) => ShowText ? HtmlText.Plain(IsChecked(value) ? OnText : OffText) : "";
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; } = PictureSizeMode.Zoom;
        public bool ShowMenu { get; set; } = true;
        public override string EditorTypeName => "PictureEdit";
        protected override BaseEdit NewEditor() => new PictureEdit();
        protected override string FormatPlain(object value) => "";

        public static Image ToImage(object value)
        {
            if (value is Image i) return i;
            if (value is byte[] b && b.Length > 0)
                try { using (var ms = new System.IO.MemoryStream(b)) return new Bitmap(Image.FromStream(ms)); } catch (ArgumentException) { }
            return null;
        }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "ColorEdit";
        protected override BaseEdit NewEditor() => new ColorPickEdit();
        protected override string FormatPlain(object value) => value is Color c ? (c.IsNamedColor ? c.Name : $"{c.R}, {c.G}, {c.B}") : base.FormatPlain(value);
    }

    public class ColorPalette : List<Color>
    {
        public void InsertColor(Color color) => Add(color);
        public void InsertColor(Color color, int index) => Insert(Math.Max(0, Math.Min(index, Count)), color);
    }

    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit
    {
        public Color AutomaticColor { get; set; } = Color.Black;
        public bool ShowSystemColors { get; set; } = true;
        public bool ShowWebColors { get; set; } = true;
        public bool ShowAutomaticButton { get; set; } = true;
        public bool ShowMoreColorsButton { get; set; } = true;
        public bool ShowColorDialog { get; set; } = true;
        public ColorPalette ThemeColors { get; } = new ColorPalette();
        public ColorPalette StandardColors { get; } = new ColorPalette();
        public override string EditorTypeName => "ColorPickEdit";
    }

    // Settings shared by the editors that pick a row of a data source: DisplayMember is shown, ValueMember is the EditValue.
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnPropertiesChanged(); } }

        public IList Rows => ListOf(dataSource);

        public static IList ListOf(object source)
        {
            if (source is IListSource ls) return ls.GetList();
            if (source is IList l) return l;
            if (source is IEnumerable e) { var r = new ArrayList(); foreach (var o in e) r.Add(o); return r; }
            return new ArrayList();
        }

        public static object Member(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p?.GetValue(row);
        }

        public object GetRowByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return null;
            foreach (var row in Rows)
            {
                var v = Member(row, ValueMember);
                if (Equals(v, keyValue) || (v != null && Convert.ToString(v) == Convert.ToString(keyValue))) return row;
            }
            return null;
        }

        public object GetKeyValue(object row) => Member(row, ValueMember);
        protected override string FormatPlain(object value)
        {
            var row = GetRowByKeyValue(value);
            return row == null ? NullText ?? "" : Convert.ToString(Member(row, DisplayMember));
        }
        public override string GetDisplayText(object value)
        {
            var row = GetRowByKeyValue(value);
            var shown = row == null ? null : Member(row, DisplayMember);
            return row == null ? base.GetDisplayText(value) : !DisplayFormat.IsEmpty ? DisplayFormat.GetDisplayText(shown) : Convert.ToString(shown);
        }
    }

    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        public override string EditorTypeName => "GridLookUpEdit";
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public RepositoryItemCheckedComboBoxEdit()
        {
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
            Items.ItemCheckStateChanged += (s, e) => (OwnerEdit as CheckedComboBoxEdit)?.OnItemCheckStateChanged();
        }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public object DataSource { get => dataSource; set { dataSource = value; FillItems(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; FillItems(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; FillItems(); } }
        public char SeparatorChar { get; set; } = ',';
        public string SelectAllItemCaption { get; set; } = "(Selecionar todos)";
        public bool SelectAllItemVisible { get; set; } = true;
        public bool IncrementalSearch { get; set; }
        public override string EditorTypeName => "CheckedComboBoxEdit";
        protected override BaseEdit NewEditor() => new CheckedComboBoxEdit();

        void FillItems()
        {
            if (dataSource == null) return;
            Items.Clear();
            foreach (var row in RepositoryItemLookUpEditBase.ListOf(dataSource))
                Items.Add(RepositoryItemLookUpEditBase.Member(row, valueMember), Convert.ToString(RepositoryItemLookUpEditBase.Member(row, displayMember)));
        }

        public CheckedListBoxItemCollection GetItems() => Items;

        // The checked values joined by the separator, the form the EditValue takes.
        public object GetCheckedItems()
        {
            var l = new List<string>();
            foreach (var i in Items) if (i.CheckState == CheckState.Checked) l.Add(Convert.ToString(i.Value));
            return string.Join(SeparatorChar + " ", l);
        }

        internal void CheckValues(object editValue)
        {
            var parts = new HashSet<string>();
            if (editValue is IEnumerable e && !(editValue is string)) foreach (var o in e) parts.Add(Convert.ToString(o).Trim());
            else foreach (var p in Convert.ToString(editValue).Split(SeparatorChar)) if (p.Trim().Length > 0) parts.Add(p.Trim());
            foreach (var i in Items) i.CheckState = parts.Contains(Convert.ToString(i.Value).Trim()) ? CheckState.Checked : CheckState.Unchecked;
        }

        public override string GetDisplayText(object value)
        {
            if (value == null || value is DBNull || Convert.ToString(value) == "") return NullText ?? "";
            var set = new HashSet<string>();
            foreach (var p in Convert.ToString(value).Split(SeparatorChar)) set.Add(p.Trim());
            var l = new List<string>();
            foreach (var i in Items) if (set.Contains(Convert.ToString(i.Value).Trim())) l.Add(i.ToString());
            return l.Count == 0 ? Convert.ToString(value) : string.Join(SeparatorChar + " ", l);
        }
    }
}
