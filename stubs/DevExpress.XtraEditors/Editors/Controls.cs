// Stands in for DevExpress.XtraEditors.Controls (DevExpress is not served here): editor buttons, list items and the editors' event arguments.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, Separator, DropDown }
    public enum BorderStyles { NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003, Default }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum AutoSlide { None, Forward, Backward }
    public enum CheckStyles { Standard, Radio }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

    public class EditorButtonImageOptions { public Image Image { get; set; } }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) : this(kind) { Caption = caption; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, HorzAlignment imageLocation, Image image)
            : this(kind, caption) { Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ImageOptions.Image = image; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public object Tag { get; set; }
        public EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int Index => Collection?.IndexOf(this) ?? -1;
        internal EditorButtonCollection Collection;

        // The glyph drawn for the predefined kinds that carry no caption or image.
        internal string Glyph
        {
            get
            {
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.Down: case ButtonPredefines.DropDown: return "▾";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "✕";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "−";
                    case ButtonPredefines.Up: return "▴";
                    case ButtonPredefines.Left: return "◂";
                    case ButtonPredefines.Right: return "▸";
                    case ButtonPredefines.OK: return "✓";
                    case ButtonPredefines.Search: return "⌕";
                    case ButtonPredefines.Undo: return "↶";
                    case ButtonPredefines.Redo: return "↷";
                    case ButtonPredefines.Glyph: return "";
                    default: return "…";
                }
            }
        }
    }

    public class EditorButtonCollection : System.Collections.ObjectModel.Collection<EditorButton>
    {
        public event EventHandler CollectionChanged;
        // The button an editor starts with; the first button added in its place replaces it.
        internal EditorButton DefaultButton;
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        protected override void InsertItem(int index, EditorButton item)
        {
            if (DefaultButton != null && item != DefaultButton && Count == 1 && this[0] == DefaultButton) { RemoveAt(0); index = 0; }
            if (item != DefaultButton) DefaultButton = null;
            item.Collection = this; base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void RemoveItem(int index) { this[index].Collection = null; base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { foreach (var b in this) b.Collection = null; base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, EditorButton item) { item.Collection = this; base.SetItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class ListItemBase
    {
        public string Description { get; set; }
        public object Value { get; set; }
        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    public class ComboBoxItemCollection : System.Collections.ObjectModel.Collection<object>
    {
        public event EventHandler CollectionChanged;
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
        public void AddRange(System.Collections.ICollection items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class ImageComboBoxItem : ListItemBase
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public int ImageIndex { get; set; } = -1;
    }

    public class ImageComboBoxItemCollection : System.Collections.ObjectModel.Collection<ImageComboBoxItem>
    {
        public event EventHandler CollectionChanged;
        public ImageComboBoxItem Add(string description, object value, int imageIndex) { var i = new ImageComboBoxItem(description, value, imageIndex); Add(i); return i; }
        public ImageComboBoxItem Add(string description, object value) => Add(description, value, -1);
        public void AddRange(ImageComboBoxItem[] items) { foreach (var i in items) Add(i); }
        public ImageComboBoxItem GetItem(object value)
        {
            foreach (var i in this) if (Equals(i.Value, value) || (i.Value != null && value != null && Convert.ToString(i.Value) == Convert.ToString(value))) return i;
            return null;
        }
        protected override void InsertItem(int index, ImageComboBoxItem item) { base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class CheckedListBoxItem : ListItemBase
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) { Value = value; CheckState = isChecked ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, string description, System.Windows.Forms.CheckState state) : this(value, description) { CheckState = state; }
        System.Windows.Forms.CheckState checkState;
        internal CheckedListBoxItemCollection Owner;
        // Checking or unchecking an item tells its collection, so that the editor's EditValue follows.
        public System.Windows.Forms.CheckState CheckState { get => checkState; set { if (checkState == value) return; checkState = value; Owner?.OnItemCheckStateChanged(); } }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }

    public class CheckedListBoxItemCollection : System.Collections.ObjectModel.Collection<CheckedListBoxItem>
    {
        public event EventHandler CollectionChanged;
        public CheckedListBoxItem Add(object value) { var i = value as CheckedListBoxItem ?? new CheckedListBoxItem(value); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value, string description) { var i = new CheckedListBoxItem(value, description); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value, bool isChecked) { var i = new CheckedListBoxItem(value, isChecked); base.Add(i); return i; }
        public void AddRange(CheckedListBoxItem[] items) { foreach (var i in items) base.Add(i); }
        public CheckedListBoxItem this[object value] { get { foreach (var i in this) if (Equals(i.Value, value)) return i; return null; } }
        internal event EventHandler ItemCheckStateChanged;
        internal void OnItemCheckStateChanged() => ItemCheckStateChanged?.Invoke(this, EventArgs.Empty);
        protected override void InsertItem(int index, CheckedListBoxItem item) { item.Owner = this; base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class ImageChangedEventArgs : EventArgs
    {
        public ImageChangedEventArgs(int currentIndex) { CurrentIndex = currentIndex; }
        public int CurrentIndex { get; }
    }

    public class CanGetNextPrevImageEventArgs : EventArgs
    {
        public CanGetNextPrevImageEventArgs(bool isNext, int currentIndex) { IsNext = isNext; CurrentIndex = currentIndex; }
        public bool IsNext { get; }
        public int CurrentIndex { get; }
        public bool CanGetImage { get; set; } = true;
    }
}
