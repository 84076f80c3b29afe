// Stands in for DevExpress.XtraGrid view info (DevExpress is not served here): hit testing and the rows and cells on screen.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    public abstract class BaseViewInfo
    {
        protected BaseViewInfo(BaseView view) { View = view; }
        public BaseView View { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    internal enum GridHitTest { None, Row, RowCell, RowIndicator, Column, ColumnPanel, EmptyRow, Footer, HScrollBar, VScrollBar, GroupPanel, MasterTabPageHeader }

    /// What lies under a point of a grid view.
    public class GridHitInfo
    {
        public BaseView View { get; internal set; }
        internal GridHitTest HitTest { get; set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool IsValid => HitTest != GridHitTest.None;
    }

    public class GridRowInfo
    {
        internal GridRowInfo(int rowHandle, Rectangle bounds) { RowHandle = rowHandle; Bounds = bounds; }
        public int RowHandle { get; }
        public Rectangle Bounds { get; }
    }

    /// A cell being drawn; its editor view info can carry an image shown left of the text.
    public class GridCellInfo
    {
        BaseEditViewInfo viewInfo;
        internal GridCellInfo(GridView view, GridColumn column, int rowHandle, Rectangle bounds) { View = view; Column = column; RowHandle = rowHandle; Bounds = bounds; }
        public GridView View { get; }
        public GridColumn Column { get; }
        public int RowHandle { get; }
        public Rectangle Bounds { get; }
        public object CellValue => View.GetRowCellValue(RowHandle, Column);
        public BaseEditViewInfo ViewInfo => viewInfo ?? (viewInfo = Column.RealColumnEdit.CreateViewInfo());
        internal Image ContextImage => (viewInfo as TextEditViewInfo)?.ContextImage;
    }

    /// The rows of a grid view now on screen.
    public class GridViewInfo : Base.ViewInfo.BaseViewInfo
    {
        readonly List<GridRowInfo> rows;
        public GridViewInfo(GridView view) : base(view) { rows = view.host.table.DisplayedRows(); }
        public List<GridRowInfo> RowsInfo => rows;
        public GridRowInfo GetGridRowInfo(int rowHandle) => rows.Find(r => r.RowHandle == rowHandle);
    }
}
