// Stands in for DevExpress.XtraGrid.Views.Grid (DevExpress is not served here): the table view, its row and cell events, and master-detail rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        internal readonly GridHost host;

        public GridView() { host = new GridHost(this); }
        public GridView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridOptionsScrollAnnotations OptionsScrollAnnotations { get; } = new GridOptionsScrollAnnotations();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewPrintAppearances AppearancePrint { get; } = new GridViewPrintAppearances();

        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        ScrollVisibility horz = ScrollVisibility.Auto, vert = ScrollVisibility.Auto;
        public ScrollVisibility HorzScrollVisibility { get => horz; set { horz = value; LayoutChanged(); } }
        public ScrollVisibility VertScrollVisibility { get => vert; set { vert = value; LayoutChanged(); } }
        public int HorzScrollStep { get; set; } = 3;
        public int FixedLineWidth { get; set; } = 2;
        public int GroupRowHeight { get; set; } = -1;
        public int DetailVerticalIndent { get; set; }

        public event RowClickEventHandler RowClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event ScrollBarCustomDrawEventHandler CustomDrawScroll;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event MasterRowEmptyEventHandler MasterRowEmpty;

        internal bool HasCustomDrawCell => CustomDrawCell != null;
        internal void RaiseRowClick(RowClickEventArgs e) => RowClick?.Invoke(this, e);
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) => CustomDrawCell?.Invoke(this, e);
        internal void RaiseCustomDrawScroll(ScrollBarCustomDrawEventArgs e) => CustomDrawScroll?.Invoke(this, e);

        /// The look of a cell: row, even/odd, column, RowStyle, selection, then what RowCellStyle makes of it.
        internal AppearanceObject GetCellAppearance(int rowHandle, GridColumn column, bool focusedCell)
        {
            var a = new AppearanceObject();
            bool selected = IsRowSelected(rowHandle), focused = rowHandle == FocusedRowHandle && host.table.Focused;
            if (RowStyle != null)
            {
                var rs = new RowStyleEventArgs(rowHandle, new AppearanceObject());
                RowStyle(this, rs);
                if (focused || selected) a.Combine(SelectionAppearance(focused));
                a.Combine(rs.Appearance);
            }
            if (focused || selected) a.Combine(SelectionAppearance(focused));
            if (column != null) a.Combine(column.AppearanceCell);
            if (OptionsView.EnableAppearanceEvenRow && rowHandle % 2 == 0) a.Combine(Appearance.EvenRow);
            a.Combine(Appearance.Row);
            if (RowCellStyle != null && column != null)
                RowCellStyle(this, new RowCellStyleEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column), a));
            return a;
        }

        AppearanceObject SelectionAppearance(bool focused)
        {
            var s = new AppearanceObject();
            s.Combine(Appearance.SelectedRow);
            if (!s.Options.UseBackColor) s.BackColor = focused ? Color.FromArgb(200, 224, 248) : Color.FromArgb(222, 236, 250);
            return s;
        }

        #region layout
        internal override void OnDataChanged(bool newSource) { if (newSource) CollapseAllDetails(); host.RefreshAll(); }
        internal override void OnRowsChanged() => host.RefreshAll();
        internal override void OnFocusChanged() => host.table.ShowFocus();
        internal override void OnSelectionUIChanged() => host.table.Invalidate();
        internal override void OnFindTextChanged() => host.SyncFindText();
        internal override void OnColumnsChanged() { if (!initializing) host.SyncColumns(); }
        internal override void OnLayoutChanged() { if (!initializing && updating == 0) host.SyncColumns(); }
        public override void LayoutChanged() => OnLayoutChanged();
        internal override void OnAppearanceChanged() => host.table.InvalidateOutsidePaint();
        internal override void BestFitColumn(GridColumn c) => host.table.BestFit(c);
        internal override bool PlaceEditor(BaseEdit editor, char? firstChar) => host.table.PlaceEditor(editor, firstChar);
        internal override void RemoveEditor(BaseEdit editor) => host.table.RemoveEditor(editor);

        public override void Focus() => host.table.Focus();
        public void BestFitColumns() { foreach (var c in VisibleOrder) host.table.BestFit(c); }
        public void BestFitColumns(bool applyAutoWidth) => BestFitColumns();
        public void ShowFindPanel() => host.ShowFindPanel(true);

        public GridHitInfo CalcHitInfo(Point point) => host.CalcHitInfo(point);
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
        public BaseViewInfo GetViewInfo() => new GridViewInfo(this);
        #endregion

        #region master-detail
        readonly Dictionary<int, DetailInfo> details = new Dictionary<int, DetailInfo>();
        internal sealed class DetailInfo { internal int RelationIndex; internal GridControl Grid; internal GridView View; }
        internal IEnumerable<KeyValuePair<int, DetailInfo>> ExpandedDetails => details;

        /// The detail lists of a row: its list-typed properties, or the child relations of a DataRow.
        internal List<(string Name, Func<object, object> Get)> GetRelations(object row)
        {
            var r = new List<(string, Func<object, object>)>();
            if (row == null || !OptionsDetail.EnableMasterViewMode) return r;
            if (row is DataRowView drv)
                foreach (DataRelation rel in drv.Row.Table.ChildRelations) { var rn = rel.RelationName; r.Add((rn, o => ((DataRowView)o).CreateChildView(rn))); }
            else
                foreach (PropertyDescriptor pd in Properties) if (IsDetailProperty(pd)) { var p = pd; r.Add((p.Name, o => p.GetValue(o))); }
            if (GridControl?.ShowOnlyPredefinedDetails == true) r.RemoveAll(x => GridControl.LevelTree.Nodes.All(n => n.RelationName != x.Item1));
            return r;
        }


        internal bool IsMasterRowEmpty(int rowHandle, int relationIndex)
        {
            var r = GetRelations(GetRow(rowHandle));
            if (relationIndex >= r.Count) return true;
            var e = new MasterRowEmptyEventArgs(rowHandle, relationIndex, !(r[relationIndex].Get(GetRow(rowHandle)) is IList l) || l.Count == 0);
            MasterRowEmpty?.Invoke(this, e);
            return e.IsEmpty;
        }

        internal bool HasDetailButton(int rowHandle) => OptionsView.ShowDetailButtons && GetRelations(GetRow(rowHandle)).Count > 0;

        internal bool GetMasterRowExpanded(int rowHandle) => details.ContainsKey(ListIndex(rowHandle));
        public int GetVisibleDetailRelationIndex(int rowHandle) => details.TryGetValue(ListIndex(rowHandle), out var d) ? d.RelationIndex : 0;
        public BaseView GetDetailView(int rowHandle, int relationIndex) => details.TryGetValue(ListIndex(rowHandle), out var d) && d.RelationIndex == relationIndex ? d.View : null;
        public void ExpandMasterRow(int rowHandle) => ExpandMasterRow(rowHandle, 0);

        /// Opens the detail list of a row under it in a view of its own, then raises MasterRowExpanded.
        public void ExpandMasterRow(int rowHandle, int relationIndex)
        {
            int li = ListIndex(rowHandle);
            if (li < 0 || IsMasterRowEmpty(rowHandle, relationIndex)) return;
            if (details.TryGetValue(li, out var old) && old.RelationIndex == relationIndex) return;
            if (OptionsDetail.AllowOnlyOneMasterRowExpanded) foreach (var h in details.Keys.ToList()) if (h != li) CollapseMasterRow(GetRowHandle(h));
            if (old != null) RemoveDetail(li);
            var rel = GetRelations(GetRow(rowHandle))[relationIndex];
            var grid = new GridControl();
            var view = new GridView { LevelName = rel.Name, ViewCaption = rel.Name };
            view.OptionsView.ShowGroupPanel = false;
            grid.MainView = view;
            view.GridControl = grid;
            grid.DataSource = rel.Get(GetRow(rowHandle));
            details[li] = new DetailInfo { RelationIndex = relationIndex, Grid = grid, View = view };
            GridControl?.ViewCollection.AddDetail(view);
            host.table.AddDetail(rowHandle, grid);
            MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(rowHandle, relationIndex));
        }

        public void CollapseMasterRow(int rowHandle) => CollapseMasterRow(rowHandle, GetVisibleDetailRelationIndex(rowHandle));
        public void CollapseMasterRow(int rowHandle, int relationIndex)
        {
            int li = ListIndex(rowHandle);
            if (!details.ContainsKey(li)) return;
            RemoveDetail(li);
        }

        public void CollapseAllDetails() { foreach (var li in details.Keys.ToList()) RemoveDetail(li); }

        void RemoveDetail(int listIndex)
        {
            var d = details[listIndex];
            details.Remove(listIndex);
            GridControl?.ViewCollection.Remove(d.View);
            host.table.RemoveDetail(d.Grid);
            d.Grid.Dispose();
        }
        #endregion

        public override void ShowPrintPreview() => Printing.TablePrinter.ShowPreview(GridControl?.FindForm(), ViewCaption, PrintTable());
        public override void Print() => Printing.TablePrinter.Print(ViewCaption, PrintTable());
        public override void ExportToXlsx(string filePath) => Printing.TablePrinter.ExportToXlsx(filePath, PrintTable());
        public override void ExportToPdf(string filePath) => Printing.TablePrinter.ExportToPdf(filePath, ViewCaption, PrintTable());
        public override void ExportToCsv(string filePath) => Printing.TablePrinter.ExportToCsv(filePath, PrintTable());

        internal Printing.PrintTable PrintTable()
        {
            var cols = VisibleOrder.Where(c => c.OptionsColumn.Printable != DefaultBoolean.False).ToList();
            var handles = Enumerable.Range(0, RowCount).Where(h => !OptionsPrint.PrintSelectedRowsOnly || IsRowSelected(h));
            return new Printing.PrintTable
            {
                Captions = cols.Select(c => c.Caption).ToList(),
                Widths = cols.Select(c => c.Width).ToList(),
                Rows = handles.Select(h => cols.Select(c => GetRowCellValue(h, c)).ToList()).ToList(),
                Texts = handles.Select(h => cols.Select(c => GetRowCellDisplayText(h, c)).ToList()).ToList(),
                PrintHeader = OptionsPrint.PrintHeader
            };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { CollapseAllDetails(); host.Dispose(); }
            base.Dispose(disposing);
        }
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);


    public class RowCellStyleEventArgs : CustomRowCellEventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) : base(rowHandle, column, cellValue) { Appearance = appearance; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : RowEventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) : base(rowHandle) { Appearance = appearance; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class CustomMasterRowEventArgs : RowEventArgs
    {
        public CustomMasterRowEventArgs(int rowHandle, int relationIndex) : base(rowHandle) { RelationIndex = relationIndex; }
        public int RelationIndex { get; }
    }
    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);


    public class MasterRowEmptyEventArgs : CustomMasterRowEventArgs
    {
        public MasterRowEmptyEventArgs(int rowHandle, int relationIndex, bool isEmpty) : base(rowHandle, relationIndex) { IsEmpty = isEmpty; }
        public bool IsEmpty { get; set; }
    }
    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);

    /// Raised when the grid's scroll position or shown rows change, so handlers can work on the rows in view.
    public class ScrollBarCustomDrawEventArgs : EventArgs
    {
        public ScrollBarCustomDrawEventArgs(Graphics graphics, Rectangle bounds) { Graphics = graphics; Bounds = bounds; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
    }
    public delegate void ScrollBarCustomDrawEventHandler(object sender, ScrollBarCustomDrawEventArgs e);


    /// ValidatingEditor arguments when the value comes from an edit form: they also name the column.
    public class EditFormValidateEditorEventArgs : BaseContainerValidateEditorEventArgs
    {
        public EditFormValidateEditorEventArgs(GridColumn column, object value) : base(value) { Column = column; }
        public GridColumn Column { get; }
        public string FieldName => Column?.FieldName;
    }
}
