// Stands in for DevExpress.XtraGrid.Views.Base (DevExpress is not served here): the view base, its events and their arguments.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Never, Always, Auto }
    public enum GridAnimationType { Default, AnimateAllContent, AnimateFocusedItem, NeverAnimate }

    /// A view of a grid control: what it shows and the events it raises.
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        internal bool initializing;

        public GridControl GridControl
        {
            get => gridControl;
            set { if (gridControl == value) return; gridControl = value; value?.AttachView(this); }
        }
        public string Name { get; set; } = "";
        public string ViewCaption { get; set; } = "";
        public string LevelName { get; internal set; } = "";
        public BorderStyles BorderStyle { get; set; }
        public int DetailHeight { get; set; } = 350;
        public object Tag { get; set; }
        public bool IsLoading => initializing;

        public event EventHandler DoubleClick, LostFocus;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown, MouseMove, MouseWheel;

        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseLostFocus() => LostFocus?.Invoke(this, EventArgs.Empty);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);
        internal void RaiseMouseWheel(MouseEventArgs e) => MouseWheel?.Invoke(this, e);

        public virtual void BeginInit() { initializing = true; }
        public virtual void EndInit() { initializing = false; }

        public abstract void RefreshData();
        public virtual void LayoutChanged() { }
        public virtual void Focus() { }
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (--updating <= 0) { updating = 0; LayoutChanged(); } }
        internal int updating;

        public virtual void SaveLayoutToStream(Stream stream) { }
        public virtual void RestoreLayoutFromStream(Stream stream) { }
        public void SaveLayoutToXml(string file) { using (var s = File.Create(file)) SaveLayoutToStream(s); }
        public void RestoreLayoutFromXml(string file) { if (File.Exists(file)) using (var s = File.OpenRead(file)) RestoreLayoutFromStream(s); }

        public virtual void ShowPrintPreview() { }
        public virtual void Print() { }
        public virtual void ExportToXlsx(string filePath) { }
        public virtual void ExportToPdf(string filePath) { }
        public virtual void ExportToCsv(string filePath) { }
    }

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public class RowObjectEventArgs : RowEventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) : base(rowHandle) { Row = row; }
        public object Row { get; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowObjectChangedEventArgs : RowObjectEventArgs
    {
        public FocusedRowObjectChangedEventArgs(int rowHandle, object row) : base(rowHandle, row) { }
    }
    public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn focusedColumn) { FocusedColumn = focusedColumn; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    /// A cell of a row: its handle, column and value.
    public class CustomRowCellEventArgs : EventArgs
    {
        public CustomRowCellEventArgs(int rowHandle, GridColumn column, object cellValue) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; protected set; }
    }

    /// Lets a handler paint a cell, or change its text and colours before it is painted.
    public class RowCellCustomDrawEventArgs : CustomRowCellEventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText, object cell)
            : base(rowHandle, column, cellValue)
        { Graphics = graphics; Bounds = bounds; Appearance = appearance; DisplayText = displayText; Cell = cell; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public string DisplayText { get; set; }
        public new object CellValue { get => base.CellValue; set => base.CellValue = value; }
        public object Cell { get; }
        public bool Handled { get; set; }
        /// <summary>Draws the cell now as the grid would, with what the handler has set so far.</summary>
        public void DefaultDraw() => PintarPadrao?.Invoke();
        internal Action PintarPadrao;
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// Values of an unbound column: asked for (IsGetData) or handed back after an edit (IsSetData).
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, object row, object value, bool isGetData) { Column = column; Row = row; Value = value; IsGetData = isGetData; }
        public GridColumn Column { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    /// Lets a handler replace the text that a cell shows for its value.
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex) { Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    /// A column header dragged and dropped to a new place (or out of the view).
    public class DragObjectDropEventArgs : EventArgs { }
    public delegate void DragObjectDropEventHandler(object sender, DragObjectDropEventArgs e);

}
