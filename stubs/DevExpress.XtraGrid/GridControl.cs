// Stands in for DevExpress.XtraGrid.GridControl (DevExpress is not served here): the control that shows a view of its DataSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue, NewItemRowHandle = int.MinValue + 1, AutoFilterRowHandle = int.MinValue + 2;

        BaseView mainView;
        object dataSource;
        string dataMember = "";
        bool initializing;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            LevelTree = new GridLevelNode { Grid = this };
            Size = new Size(400, 200);
        }

        public ViewRepositoryCollection ViewCollection { get; }
        public ViewRepositoryCollection Views => ViewCollection;
        public GridLevelNode LevelTree { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ToolTipController ToolTipController { get; set; }
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        /// When set, a row shows only the detail lists that the level tree names.
        public bool ShowOnlyPredefinedDetails { get; set; }
        /// The view with the keyboard focus: an open detail view, else the main view.
        public BaseView FocusedView => (mainView as GridView)?.ExpandedDetails.Select(d => d.Value.Grid).FirstOrDefault(g => g.ContainsFocus)?.FocusedView ?? mainView;
        public DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }

        public event EventHandler DataSourceChanged;
        public event KeyEventHandler ProcessGridKey;

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                if (mainView is GridView old) Controls.Remove(old.host);
                mainView = value;
                if (value == null) return;
                if (value.GridControl != this) value.GridControl = this;
                AttachView(value);
                if (value is GridView gv)
                {
                    gv.host.Dock = DockStyle.Fill;
                    Controls.Add(gv.host);
                    gv.host.Font = Font;
                }
                if (!initializing && dataSource != null) (value as ColumnView)?.SetDataSource(dataSource, dataMember);
            }
        }

        internal void AttachView(BaseView view)
        {
            if (!ViewCollection.Contains(view)) ViewCollection.Add(view);
            if (mainView == null && !initializing) MainView = view;
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value is DBNull ? null : value;
                if (!initializing) (mainView as ColumnView)?.SetDataSource(dataSource, dataMember);
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string DataMember
        {
            get => dataMember;
            set { dataMember = value ?? ""; if (!initializing && dataSource != null) (mainView as ColumnView)?.SetDataSource(dataSource, dataMember); }
        }

        public void RefreshDataSource() => mainView?.RefreshData();

        public void BeginInit() { initializing = true; }
        public void EndInit()
        {
            initializing = false;
            if (mainView == null && ViewCollection.Count > 0) MainView = ViewCollection[0];
            if (dataSource != null) (mainView as ColumnView)?.SetDataSource(dataSource, dataMember);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            mainView?.Focus();
        }

        /// <summary>The grid has the focus when its view (the control inside it) has it.</summary>
        public override bool Focused => ContainsFocus;

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (mainView is GridView gv) { gv.host.Font = Font; gv.LayoutChanged(); }
        }

        protected override void OnContextMenuChanged(EventArgs e) { base.OnContextMenuChanged(e); if (mainView is GridView gv) gv.host.table.ContextMenu = ContextMenu; }
        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); if (mainView is GridView gv) gv.host.table.ContextMenuStrip = ContextMenuStrip; }

        // Mouse and key events of the view's table show as the control's own.
        internal void ForwardMouse(int kind, MouseEventArgs e)
        {
            switch (kind)
            {
                case 0: OnMouseDown(e); break;
                case 1: OnMouseUp(e); break;
                case 2: OnMouseMove(e); break;
                case 3: OnClick(EventArgs.Empty); break;
                case 4: OnDoubleClick(EventArgs.Empty); break;
            }
        }
        internal void ForwardKey(KeyEventArgs e) { ProcessGridKey?.Invoke(this, e); if (!e.Handled) OnKeyDown(e); }
        internal void ForwardKeyUp(KeyEventArgs e) => OnKeyUp(e);
        internal void ForwardKeyPress(KeyPressEventArgs e) => OnKeyPress(e);

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var v in ViewCollection.ToList()) v.Dispose();
            base.Dispose(disposing);
        }
    }

    public class ViewRepositoryCollection : CollectionBase, IEnumerable<BaseView>
    {
        readonly GridControl grid;
        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
        public BaseView this[int index] => (BaseView)List[index];
        public void Add(BaseView view) { if (!List.Contains(view)) List.Add(view); }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
        public bool Contains(BaseView view) => List.Contains(view);
        public void Remove(BaseView view) { if (List.Contains(view)) List.Remove(view); }
        bool keepGrid;
        /// Lists an open detail view with its master's views; it keeps its own grid control.
        internal void AddDetail(BaseView view) { keepGrid = true; try { Add(view); } finally { keepGrid = false; } }
        protected override void OnInsertComplete(int index, object value) { if (!keepGrid && ((BaseView)value).GridControl != grid) ((BaseView)value).GridControl = grid; }
        public new IEnumerator<BaseView> GetEnumerator() => InnerList.Cast<BaseView>().ToList().GetEnumerator();
    }

    /// A level of the master-detail tree: the relation name that a detail view shows.
    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(this); }
        public string RelationName { get; set; } = "";
        public GridLevelNodeCollection Nodes { get; }
        internal GridControl Grid;
    }

    public class GridLevelNodeCollection : CollectionBase, IEnumerable<GridLevelNode>
    {
        readonly GridLevelNode owner;
        internal GridLevelNodeCollection(GridLevelNode owner) { this.owner = owner; }
        public GridLevelNode this[int index] => (GridLevelNode)List[index];
        public GridLevelNode this[string relationName] => this.FirstOrDefault(n => n.RelationName == relationName);
        public void Add(GridLevelNode node) => List.Add(node);
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
        protected override void OnInsertComplete(int index, object value) { ((GridLevelNode)value).Grid = owner.Grid; }
        public new IEnumerator<GridLevelNode> GetEnumerator() => InnerList.Cast<GridLevelNode>().ToList().GetEnumerator();
    }
}

namespace DevExpress.XtraGrid.Controls
{
    /// The record navigator of a grid: kept as settings, since the grid shows its own scroll bars.
    public class GridControlNavigator
    {
        public AccessibleRole AccessibleRole { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public Padding Margin { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTipTitle { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public ToolTipIconType ToolTipIconType { get; set; }
    }
}
