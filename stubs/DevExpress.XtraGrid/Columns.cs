// Stands in for DevExpress.XtraGrid.Columns (DevExpress is not served here): grid columns with caption, format, order, editor, sort and summary.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith, DoesNotContain, DoesNotEqual, Less, LessOrEqual, Greater, GreaterOrEqual }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
        public DefaultBoolean Printable { get; set; }
        public bool ShowCaption { get; set; } = true;
    }

    /// Footer summary of one column: sum, count, min, max or average of a field over the shown rows.
    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }

        internal object Calculate(ColumnView view, GridColumn owner)
        {
            if (SummaryType == SummaryItemType.None) return null;
            var col = string.IsNullOrEmpty(FieldName) ? owner : view.Columns[FieldName] ?? owner;
            var values = Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellValue(h, col)).Where(v => v != null && !(v is DBNull)).ToList();
            switch (SummaryType)
            {
                case SummaryItemType.Count: return view.RowCount;
                case SummaryItemType.Sum: return values.Sum(v => Convert.ToDecimal(v));
                case SummaryItemType.Average: return values.Count == 0 ? 0m : values.Average(v => Convert.ToDecimal(v));
                case SummaryItemType.Min: return values.Count == 0 ? null : values.Min();
                case SummaryItemType.Max: return values.Count == 0 ? null : values.Max();
                default: return null;
            }
        }

        internal string GetDisplayText(object value)
        {
            if (SummaryType == SummaryItemType.None) return "";
            var f = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat.Contains("{0") ? DisplayFormat : "{0:" + DisplayFormat + "}";
            return string.Format(f, value);
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem { }

    public class GridColumn : Component
    {
        internal ColumnView view;
        internal int rawVisibleIndex = -1;
        string fieldName = "", caption;
        int width = 75;
        RepositoryItem columnEdit;

        public GridColumn()
        {
            DisplayFormat.Changed += (s, e) => view?.OnAppearanceChanged();
            AppearanceCell.Changed += (s, e) => view?.OnAppearanceChanged();
        }

        public string Name { get; set; } = "";
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; view?.OnColumnsChanged(); } }
        public string Caption { get => caption ?? SplitName(fieldName); set { caption = value; Changed(); } }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int Width { get => width; set { width = Math.Max(value, MinWidth); Changed(); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public ColumnSortMode SortMode { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public ColumnView View => view;
        public int AbsoluteIndex => view == null ? -1 : view.Columns.IndexOf(this);

        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        /// The editor that shows and edits the cells: the column's own, or one made for its value type.
        public RepositoryItem RealColumnEdit
        {
            get
            {
                if (columnEdit != null || view == null) return columnEdit;
                if (defaultEdit == null || defaultType != ColumnType) { defaultType = ColumnType; defaultEdit = view.CreateDefaultEdit(this); }
                return defaultEdit;
            }
        }
        RepositoryItem defaultEdit; Type defaultType;

        public Type ColumnType
        {
            get
            {
                var pd = view?.GetDescriptor(this);
                if (pd != null) return pd.PropertyType;
                switch (UnboundType)
                {
                    case UnboundColumnType.Integer: return typeof(int);
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    case UnboundColumnType.DateTime: return typeof(DateTime);
                    case UnboundColumnType.Boolean: return typeof(bool);
                    case UnboundColumnType.String: return typeof(string);
                    default: return typeof(object);
                }
            }
        }

        ColumnSortOrder sortOrder;
        public ColumnSortOrder SortOrder
        {
            get => sortOrder;
            set { if (sortOrder == value) return; sortOrder = value; view?.OnSortChanged(this); }
        }
        public int SortIndex
        {
            get => view == null || sortOrder == ColumnSortOrder.None ? -1 : view.SortedColumns.IndexOf(this);
            set { if (value < 0) SortOrder = ColumnSortOrder.None; else if (sortOrder == ColumnSortOrder.None) SortOrder = ColumnSortOrder.Ascending; }
        }

        public bool Visible
        {
            get => VisibleIndex >= 0;
            set { if (value == Visible) return; VisibleIndex = value ? int.MaxValue : -1; }
        }

        /// Position among the shown columns; putting a column at a place moves the others along, -1 hides it.
        public int VisibleIndex
        {
            get => view == null || view.initializing ? rawVisibleIndex : view.VisibleOrder.IndexOf(this);
            set
            {
                if (view == null || view.initializing) { rawVisibleIndex = value == int.MaxValue ? 10000 : value; return; }
                var order = view.VisibleOrder;
                order.Remove(this);
                if (value >= 0) order.Insert(Math.Min(value, order.Count), this);
                view.OnColumnsChanged();
            }
        }

        public void BestFit() => view?.BestFitColumn(this);

        void Changed() => view?.OnLayoutChanged();

        internal static string SplitName(string name)
        {
            if (string.IsNullOrEmpty(name)) return "";
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                char c = name[i];
                if (c == '_') { sb.Append(' '); continue; }
                if (i > 0 && char.IsUpper(c) && (char.IsLower(name[i - 1]) || (i + 1 < name.Length && char.IsLower(name[i + 1]) && char.IsUpper(name[i - 1])))) sb.Append(' ');
                sb.Append(i == 0 ? char.ToUpper(c) : c);
            }
            return sb.ToString().Trim();
        }

        public override string ToString() => Caption;
    }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[int index] => (GridColumn)List[index];
        /// The column with this field name (or, failing that, this name); null when there is none.
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) ?? this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);

        public GridColumn Add() { var c = new GridColumn(); Add(c); return c; }
        public void Add(GridColumn column) { List.Add(column); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Remove(GridColumn column) { if (List.Contains(column)) List.Remove(column); }
        public int IndexOf(GridColumn column) => List.IndexOf(column);
        public bool Contains(GridColumn column) => List.Contains(column);

        protected override void OnInsertComplete(int index, object value)
        {
            var c = (GridColumn)value;
            c.view = view;
            if (!view.initializing && c.rawVisibleIndex >= 0) view.VisibleOrder.Insert(Math.Min(c.rawVisibleIndex, view.VisibleOrder.Count), c);
            view.OnColumnsChanged();
        }
        protected override void OnRemoveComplete(int index, object value)
        {
            var c = (GridColumn)value;
            c.rawVisibleIndex = c.VisibleIndex;
            view.VisibleOrder.Remove(c);
            c.view = null;
            view.OnColumnsChanged();
        }
        protected override void OnClear()
        {
            foreach (GridColumn c in List) { c.rawVisibleIndex = -1; c.view = null; }
            view.VisibleOrder.Clear();
        }
        protected override void OnClearComplete() => view.OnColumnsChanged();

        public new IEnumerator<GridColumn> GetEnumerator() => InnerList.Cast<GridColumn>().ToList().GetEnumerator();
    }

    /// The shown columns in their order.
    public class GridColumnReadOnlyCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> list;
        internal GridColumnReadOnlyCollection(IEnumerable<GridColumn> columns) { list = columns.ToList(); }
        public int Count => list.Count;
        public GridColumn this[int index] => list[index];
        public GridColumn this[string fieldName] => list.FirstOrDefault(c => c.FieldName == fieldName);
        public int IndexOf(GridColumn column) => list.IndexOf(column);
        public bool Contains(GridColumn column) => list.Contains(column);
        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
