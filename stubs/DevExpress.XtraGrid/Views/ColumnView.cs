// Stands in for DevExpress.XtraGrid.Views.Base.ColumnView (DevExpress is not served here): rows of a data source in columns, with focus, selection, sort, filter and cell values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnView : BaseView
    {
        object dataSource;
        internal IList list;
        PropertyDescriptorCollection props = new PropertyDescriptorCollection(null);
        internal List<int> rows = new List<int>();
        readonly Dictionary<(int, GridColumn), object> unboundValues = new Dictionary<(int, GridColumn), object>();
        readonly HashSet<int> selection = new HashSet<int>();
        int focusedRowHandle = GridControl.InvalidRowHandle, selectionAnchor = GridControl.InvalidRowHandle;
        object focusedRowObject;
        GridColumn focusedColumn;
        CriteriaOperator activeFilter;
        string findFilterText = "";
        bool activeFilterEnabled = true;

        public ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        internal readonly List<GridColumn> VisibleOrder = new List<GridColumn>();
        internal readonly List<GridColumn> SortedColumns = new List<GridColumn>();
        /// With check-box row selection the selector column comes first among the shown columns, as DevExpress lists it.
        public GridColumnReadOnlyCollection VisibleColumns => new GridColumnReadOnlyCollection(
            IsMultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect ? new[] { ColunaSeletora }.Concat(VisibleOrder) : VisibleOrder);
        GridColumn colunaSeletora;
        GridColumn ColunaSeletora => colunaSeletora ?? (colunaSeletora = new GridColumn { FieldName = "DX$CheckboxSelectorColumn", Caption = "" });
        public GridColumnReadOnlyCollection SortInfo => new GridColumnReadOnlyCollection(SortedColumns);

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();

        public event CellValueChangedEventHandler CellValueChanged, CellValueChanging;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor, StartSorting, EndSorting;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event DragObjectDropEventHandler DragObjectDrop;

        #region data
        public object DataSource => dataSource;
        public int RowCount => rows.Count;
        public int DataRowCount => rows.Count;

        internal void SetDataSource(object ds, string member)
        {
            if (list is IBindingList old) old.ListChanged -= OnListChanged;
            dataSource = ds is DBNull ? null : ds;
            list = dataSource == null ? null : ResolveList(dataSource, member);
            props = list == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(list);
            unboundValues.Clear();
            selection.Clear();
            if (list is IBindingList bl) bl.ListChanged += OnListChanged;
            if (Columns.Count == 0 && list != null) PopulateColumns();
            BuildRows();
            SetFocusedRowCore(RowCount > 0 ? 0 : GridControl.InvalidRowHandle, true);
            OnDataChanged(true);
        }

        static IList ResolveList(object ds, string member)
        {
            object l;
            try { l = ListBindingHelper.GetList(ds, string.IsNullOrEmpty(member) ? null : member); }
            catch (ArgumentException) { l = ListBindingHelper.GetList(ds); }
            if (l is IList il) return il;
            if (l is IEnumerable e && !(l is string)) return e.Cast<object>().ToList();
            return l == null ? null : new List<object> { l };
        }

        bool listChanging;
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (listChanging || updating > 0) return;
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                props = ListBindingHelper.GetListItemProperties(list);
            if (e.ListChangedType == ListChangedType.ItemChanged) { OnRowsChanged(); return; }
            RefreshData();
        }

        /// Makes one shown column for each field of the rows.
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor pd in props)
            {
                if (IsDetailProperty(pd)) continue;
                var c = new GridColumn { FieldName = pd.Name, Name = "col" + pd.Name };
                if (!string.IsNullOrEmpty(pd.DisplayName) && pd.DisplayName != pd.Name) c.Caption = pd.DisplayName;
                Columns.Add(c);
                c.Visible = pd.IsBrowsable;
            }
        }

        internal static bool IsDetailProperty(PropertyDescriptor pd) => typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(byte[]) && !pd.PropertyType.IsArray;

        internal PropertyDescriptor GetDescriptor(GridColumn c) => GetDescriptor(c?.FieldName);
        internal PropertyDescriptor GetDescriptor(string field) => string.IsNullOrEmpty(field) ? null : props.Find(field, false) ?? props.Find(field, true);
        internal PropertyDescriptorCollection Properties => props;
        /// An unbound column takes its values from CustomUnboundColumnData; one whose field the rows have stays bound.
        internal bool IsUnbound(GridColumn c) => c != null && c.UnboundType != UnboundColumnType.Bound && GetDescriptor(c) == null;

        internal int ListIndex(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : -1;
        internal object ListRow(int listIndex) => list != null && listIndex >= 0 && listIndex < list.Count ? list[listIndex] : null;

        internal object GetListValue(int listIndex, GridColumn col, string field = null)
        {
            var row = ListRow(listIndex);
            if (row == null) return null;
            if (IsUnbound(col))
            {
                unboundValues.TryGetValue((listIndex, col), out var stored);
                var e = new CustomColumnDataEventArgs(col, row, stored, true);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            var pd = GetDescriptor(col?.FieldName ?? field);
            // A list of objects of different types (anonymous rows) is read by each row's own property of that name.
            if (pd != null && !(row is ICustomTypeDescriptor) && !pd.ComponentType.IsInstanceOfType(row))
                pd = TypeDescriptor.GetProperties(row).Find(pd.Name, false);
            return pd?.GetValue(row);
        }

        internal void SetListValue(int listIndex, GridColumn col, string field, object value)
        {
            var row = ListRow(listIndex);
            if (row == null) return;
            if (IsUnbound(col))
            {
                unboundValues[(listIndex, col)] = value;
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(col, row, value, false));
                return;
            }
            var pd = GetDescriptor(col?.FieldName ?? field);
            if (pd == null || pd.IsReadOnly) return;
            listChanging = true;
            try { pd.SetValue(row, ConvertTo(value, pd.PropertyType, row is DataRowView)); }
            finally { listChanging = false; }
        }

        internal static object ConvertTo(object value, Type type, bool dataRow)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (value is string s && s.Length == 0 && t != typeof(string)))
                return dataRow ? (object)DBNull.Value : (!type.IsValueType || Nullable.GetUnderlyingType(type) != null ? null : Activator.CreateInstance(type));
            if (t.IsInstanceOfType(value)) return value;
            if (t.IsEnum) return value is string es ? Enum.Parse(t, es) : Enum.ToObject(t, value);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(t)) return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
            var tc = TypeDescriptor.GetConverter(t);
            return tc.CanConvertFrom(value.GetType()) ? tc.ConvertFrom(null, CultureInfo.CurrentCulture, value) : value;
        }

        /// Applies filter, find text and sort to the rows of the list.
        internal void BuildRows()
        {
            IEnumerable<int> idx = Enumerable.Range(0, list?.Count ?? 0);
            var filter = activeFilterEnabled ? activeFilter : null;
            if (filter != null) idx = idx.Where(i => filter.Fit(n => GetListValue(i, Columns.ColumnByFieldName(n), n)));
            var words = FindWords();
            if (words != null) idx = idx.Where(i => MatchesFind(i, words));
            var l = idx.ToList();
            if (SortedColumns.Count > 0)
            {
                IOrderedEnumerable<int> o = null;
                foreach (var c in SortedColumns)
                {
                    var col = c;
                    Func<int, object> key = col.SortMode == ColumnSortMode.DisplayText ? (Func<int, object>)(i => GetDisplayText(GetListValue(i, col), col, i)) : i => GetListValue(i, col);
                    bool desc = col.SortOrder == ColumnSortOrder.Descending;
                    o = o == null ? (desc ? l.OrderByDescending(key, ValueComparer.Instance) : l.OrderBy(key, ValueComparer.Instance))
                                  : (desc ? o.ThenByDescending(key, ValueComparer.Instance) : o.ThenBy(key, ValueComparer.Instance));
                }
                l = o.ToList();
            }
            rows = l;
        }

        sealed class ValueComparer : IComparer<object>
        {
            internal static readonly ValueComparer Instance = new ValueComparer();
            public int Compare(object a, object b)
            {
                bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
                if (na || nb) return na == nb ? 0 : na ? -1 : 1;
                if (a is string sa && b is string sb) return string.Compare(sa, sb, StringComparison.CurrentCultureIgnoreCase);
                if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
                if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                    try { return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b)); } catch { }
                return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
            }
        }

        List<string> FindWords()
        {
            var t = findFilterText?.Trim();
            if (string.IsNullOrEmpty(t)) return null;
            if (t.Length >= 2 && t[0] == '"' && t[t.Length - 1] == '"') return new List<string> { t.Substring(1, t.Length - 2) };
            return t.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        bool MatchesFind(int listIndex, List<string> words)
        {
            var cols = FindColumns().ToList();
            var texts = cols.Select(c => GetDisplayText(GetListValue(listIndex, c), c, listIndex) ?? "").ToList();
            return words.All(w => texts.Any(t => MatchesWord(t, w)));
        }

        IEnumerable<GridColumn> FindColumns()
        {
            var f = OptionsFind.FindFilterColumns;
            if (string.IsNullOrEmpty(f) || f == "*") return VisibleOrder;
            var names = f.Split(';').Select(s => s.Trim()).ToList();
            return Columns.Where(c => names.Contains(c.FieldName));
        }

        bool MatchesWord(string text, string word)
        {
            switch (OptionsFind.Condition)
            {
                case FilterCondition.StartsWith: return text.StartsWith(word, StringComparison.CurrentCultureIgnoreCase) || text.IndexOf(" " + word, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case FilterCondition.Equals: return string.Equals(text, word, StringComparison.CurrentCultureIgnoreCase);
                default: return text.IndexOf(word, StringComparison.CurrentCultureIgnoreCase) >= 0;
            }
        }

        public override void RefreshData()
        {
            int li = ListIndex(focusedRowHandle);
            if (!(list is IBindingList) && list != null && dataSource != null && !(dataSource is IList)) list = ResolveList(dataSource, GridControl?.DataMember);
            BuildRows();
            selection.RemoveWhere(i => list == null || i >= list.Count);
            int h = rows.IndexOf(li);
            SetFocusedRowCore(h >= 0 ? h : Math.Min(Math.Max(focusedRowHandle, 0), RowCount - 1), false);
            OnDataChanged(false);
        }

        /// <summary>Redraws the row's values; the rows themselves stay as they are.</summary>
        public void RefreshRow(int rowHandle) => OnAppearanceChanged();
        #endregion

        #region values
        public object GetRow(int rowHandle) => ListRow(ListIndex(rowHandle));
        public object GetFocusedRow() => GetRow(focusedRowHandle);
        public int GetFocusedDataSourceRowIndex() => ListIndex(focusedRowHandle);

        /// Whether the focused row reports an error for one of its shown columns (IDataErrorInfo, or a DataRow's column errors).
        public bool HasColumnErrors
        {
            get
            {
                var row = GetFocusedRow();
                if (row is DataRowView drv) return drv.Row.HasErrors;
                return row is IDataErrorInfo ei && VisibleOrder.Any(c => !string.IsNullOrEmpty(ei[c.FieldName]));
            }
        }
        public int GetRowHandle(int dataSourceIndex) { int h = rows.IndexOf(dataSourceIndex); return h >= 0 ? h : GridControl.InvalidRowHandle; }
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;
        public bool IsGroupRow(int rowHandle) => rowHandle < 0 && rowHandle > GridControl.AutoFilterRowHandle;

        public object GetRowCellValue(int rowHandle, GridColumn column) => GetListValue(ListIndex(rowHandle), column);
        public object GetRowCellValue(int rowHandle, string fieldName) => GetListValue(ListIndex(rowHandle), Columns.ColumnByFieldName(fieldName), fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focusedRowHandle, fieldName);

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => GetDisplayText(GetRowCellValue(rowHandle, column), column, ListIndex(rowHandle));
        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            var c = Columns.ColumnByFieldName(fieldName);
            return c != null ? GetRowCellDisplayText(rowHandle, c) : Convert.ToString(GetRowCellValue(rowHandle, fieldName));
        }
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(focusedRowHandle, column);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(focusedRowHandle, fieldName);

        /// Text of a value in a column: the column's format, else its editor's text, else the value itself; then CustomColumnDisplayText's.
        internal string GetDisplayText(object value, GridColumn column, int listIndex)
        {
            string text;
            if (column == null) text = Convert.ToString(value);
            else if (!column.DisplayFormat.IsEmpty) text = column.DisplayFormat.GetDisplayText(value);
            else if (column.ColumnEdit != null) text = column.ColumnEdit.GetDisplayText(value);
            else if (value is DateTime d) text = d.TimeOfDay == TimeSpan.Zero ? d.ToString("d") : d.ToString("g");
            else text = value == null || value is DBNull ? "" : Convert.ToString(value);
            if (column != null && CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, value, text ?? "", listIndex);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? "";
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return;
            SetListValue(ListIndex(rowHandle), column, null, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
            OnRowsChanged();
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var c = Columns.ColumnByFieldName(fieldName);
            if (c != null) { SetRowCellValue(rowHandle, c, value); return; }
            if (!IsValidRowHandle(rowHandle)) return;
            SetListValue(ListIndex(rowHandle), null, fieldName, value);
            OnRowsChanged();
        }
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(focusedRowHandle, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(focusedRowHandle, fieldName, value);

        /// Handle of the first row that holds this object, or InvalidRowHandle.
        public int FindRow(object row)
        {
            if (row == null) return GridControl.InvalidRowHandle;
            for (int h = 0; h < rows.Count; h++) if (Equals(GetRow(h), row)) return h;
            return GridControl.InvalidRowHandle;
        }

        /// Handle of the first row whose field holds this value, or InvalidRowHandle.
        public int LocateByValue(string fieldName, object value) => LocateByValue(0, fieldName, value);
        public int LocateByValue(int startRowHandle, GridColumn column, object value) => LocateByValue(startRowHandle, column?.FieldName, value);
        public int LocateByValue(int startRowHandle, string fieldName, object value)
        {
            for (int h = Math.Max(0, startRowHandle); h < rows.Count; h++)
            {
                var v = GetRowCellValue(h, fieldName);
                if (Equals(v, value) || (v != null && value != null && ValueComparer.Instance.Compare(v, value) == 0 && Convert.ToString(v) == Convert.ToString(value))) return h;
            }
            return GridControl.InvalidRowHandle;
        }
        #endregion

        #region focus and selection
        public int FocusedRowHandle { get => focusedRowHandle; set { CloseEditor(); SetFocusedRowCore(value, false); } }

        public GridColumn FocusedColumn
        {
            get => focusedColumn;
            set
            {
                if (focusedColumn == value) return;
                CloseEditor();
                var prev = focusedColumn;
                focusedColumn = value;
                OnFocusChanged();
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(value));
            }
        }

        internal void SetFocusedRowCore(int h, bool force, bool fromUser = false, Keys modifiers = Keys.None)
        {
            if (rows.Count == 0 || h < 0) h = GridControl.InvalidRowHandle;
            else if (h >= rows.Count) h = rows.Count - 1;
            var obj = GetRow(h);
            if (!force && h == focusedRowHandle && Equals(obj, focusedRowObject)) return;
            int prev = focusedRowHandle;
            focusedRowHandle = h;
            focusedRowObject = obj;
            if (focusedColumn == null || !VisibleOrder.Contains(focusedColumn)) focusedColumn = VisibleOrder.FirstOrDefault();
            if (IsMultiSelect && OptionsSelection.MultiSelectMode != GridMultiSelectMode.CheckBoxRowSelect && h >= 0 && !force)
            {
                if ((modifiers & Keys.Shift) != 0 && fromUser && selectionAnchor >= 0) SelectRangeCore(selectionAnchor, h, (modifiers & Keys.Control) == 0);
                else if ((modifiers & Keys.Control) == 0 || !fromUser) { selectionAnchor = h; SetSelection(new[] { ListIndex(h) }); }
            }
            OnFocusChanged();
            if (prev != h) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(h));
            FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(h, obj));
        }

        internal bool IsMultiSelect => OptionsSelection.MultiSelect;
        internal void SelectOnlyRow(int rowHandle) { selectionAnchor = rowHandle; SetSelection(new[] { ListIndex(rowHandle) }); }
        internal void SetSelectionAnchor(int rowHandle) => selectionAnchor = rowHandle;

        void SetSelection(IEnumerable<int> listIndices)
        {
            var n = new HashSet<int>(listIndices.Where(i => i >= 0));
            if (n.SetEquals(selection)) return;
            selection.Clear();
            selection.UnionWith(n);
            RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        void SelectRangeCore(int from, int to, bool clear)
        {
            var range = Enumerable.Range(Math.Min(from, to), Math.Abs(to - from) + 1).Select(ListIndex);
            SetSelection(clear ? range : selection.Concat(range));
        }

        void RaiseSelectionChanged(CollectionChangeAction action, int rowHandle)
        {
            OnSelectionUIChanged();
            if (selectionLock > 0) { selectionChangedLocked = true; return; }
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(action, rowHandle));
        }

        public bool IsRowSelected(int rowHandle) => IsMultiSelect ? selection.Contains(ListIndex(rowHandle)) : rowHandle == focusedRowHandle && IsValidRowHandle(rowHandle);
        public int SelectedRowsCount => GetSelectedRows().Length;
        public int[] GetSelectedRows()
        {
            if (!IsMultiSelect) return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            return Enumerable.Range(0, rows.Count).Where(h => selection.Contains(rows[h])).ToArray();
        }

        public void SelectRow(int rowHandle)
        {
            if (!IsMultiSelect || !IsValidRowHandle(rowHandle) || !selection.Add(ListIndex(rowHandle))) return;
            RaiseSelectionChanged(CollectionChangeAction.Add, rowHandle);
        }
        public void UnselectRow(int rowHandle)
        {
            if (!IsMultiSelect || !selection.Remove(ListIndex(rowHandle))) return;
            RaiseSelectionChanged(CollectionChangeAction.Remove, rowHandle);
        }
        public void InvertRowSelection(int rowHandle) { if (IsRowSelected(rowHandle)) UnselectRow(rowHandle); else SelectRow(rowHandle); }
        /// <summary>Holds SelectionChanged back until EndSelection, which raises it once if the selection changed.</summary>
        public void BeginSelection() => selectionLock++;
        public void EndSelection()
        {
            if (selectionLock > 0) selectionLock--;
            if (selectionLock > 0 || !selectionChangedLocked) return;
            selectionChangedLocked = false;
            RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }
        int selectionLock;
        bool selectionChangedLocked;
        public void SelectAll() { if (IsMultiSelect) SetSelection(rows); }
        public void ClearSelection() { if (IsMultiSelect) SetSelection(new int[0]); }

        public void MoveLast() => FocusedRowHandle = rows.Count - 1;
        public void MoveNext() { if (focusedRowHandle < rows.Count - 1) FocusedRowHandle = focusedRowHandle + 1; }
        public bool IsFirstRow => focusedRowHandle == 0;
        public bool IsLastRow => focusedRowHandle >= 0 && focusedRowHandle == rows.Count - 1;
        public bool IsLastVisibleRow => IsLastRow;
        #endregion

        #region sort and filter
        internal void OnSortChanged(GridColumn c)
        {
            SortedColumns.Remove(c);
            if (c.SortOrder != ColumnSortOrder.None) SortedColumns.Add(c);
            if (initializing) return;
            StartSorting?.Invoke(this, EventArgs.Empty);
            RefreshData();
            EndSorting?.Invoke(this, EventArgs.Empty);
        }

        public bool ActiveFilterEnabled { get => activeFilterEnabled; set { if (activeFilterEnabled == value) return; activeFilterEnabled = value; FilterChanged(); } }
        /// Setting a filter enables it, as the library does (a view whose designer left the filter disabled).
        public CriteriaOperator ActiveFilterCriteria { get => activeFilter; set { activeFilter = value; if (value != null) activeFilterEnabled = true; FilterChanged(); } }
        public string ActiveFilterString { get => activeFilter?.ToString() ?? ""; set => ActiveFilterCriteria = CriteriaOperator.Parse(value); }

        /// Shows only the rows where every word (or the whole "quoted" text) is found in a searched column.
        public string FindFilterText
        {
            get => findFilterText;
            set { value = value ?? ""; if (findFilterText == value) return; findFilterText = value; OnFindTextChanged(); FilterChanged(); }
        }
        public void ApplyFindFilter(string text) => FindFilterText = text;

        void FilterChanged()
        {
            if (initializing) return;
            RefreshData();
        }
        #endregion

        #region editing
        internal BaseEdit activeEditor;
        internal GridColumn editingColumn;
        internal int editingRowHandle = GridControl.InvalidRowHandle;

        public bool IsEditing => activeEditor != null;
        internal BaseEdit ActiveEditor => activeEditor;

        internal bool CanEdit(GridColumn c) => c != null && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly
            && (IsUnbound(c) || GetDescriptor(c)?.IsReadOnly == false);

        internal virtual RepositoryItem CreateDefaultEdit(GridColumn c)
        {
            var t = Nullable.GetUnderlyingType(c.ColumnType) ?? c.ColumnType;
            if (t == typeof(bool)) return new RepositoryItemCheckEdit();
            if (t == typeof(DateTime)) return new RepositoryItemDateEdit();
            return new RepositoryItemTextEdit();
        }

        public void ShowEditor() => ShowEditorCore(null);
        public void ShowEditorByMouse() => ShowEditorCore(null);
        internal void ShowEditorByKeyPress(KeyPressEventArgs e) => ShowEditorCore(e.KeyChar);

        internal void ShowEditorCore(char? firstChar)
        {
            if (IsEditing || !IsValidRowHandle(focusedRowHandle) || !CanEdit(focusedColumn)) return;
            var ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            if (ce.Cancel) return;
            var item = focusedColumn.RealColumnEdit;
            var editor = item.CreateEditor();
            editor.EditValue = GetRowCellValue(focusedRowHandle, focusedColumn);
            editingColumn = focusedColumn;
            editingRowHandle = focusedRowHandle;
            activeEditor = editor;
            editor.EditValueChanged += OnEditorValueChanging;
            if (!PlaceEditor(editor, firstChar)) { activeEditor = null; editor.Dispose(); return; }
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        void OnEditorValueChanging(object sender, EventArgs e)
        {
            if (sender == activeEditor) CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(editingRowHandle, editingColumn, activeEditor.EditValue));
        }

        internal virtual bool PlaceEditor(BaseEdit editor, char? firstChar) => false;
        internal virtual void RemoveEditor(BaseEdit editor) { }

        /// Checks the editor's value with ValidatingEditor and writes it to the cell; false keeps the editor open.
        internal bool PostEditor()
        {
            if (activeEditor == null) return true;
            var value = activeEditor.EditValue;
            var e = new BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor?.Invoke(this, e);
            if (e.Valid)
            {
                try { if (!Equals(e.Value, GetRowCellValue(editingRowHandle, editingColumn))) SetRowCellValue(editingRowHandle, editingColumn, e.Value); return true; }
                catch (Exception x) { e.Valid = false; e.ErrorText = x.Message; }
            }
            MessageBox.Show(activeEditor.FindForm(), string.IsNullOrEmpty(e.ErrorText) ? "Valor inválido." : e.ErrorText, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            activeEditor?.Focus();
            return false;
        }

        internal void HideEditor()
        {
            var ed = activeEditor;
            if (ed == null) return;
            activeEditor = null;
            ed.EditValueChanged -= OnEditorValueChanging;
            RemoveEditor(ed);
        }

        public void CloseEditor() { if (PostEditor()) HideEditor(); }
        /// Cells are written to the row as they are posted, so ending the row's edit posts the open editor.
        public bool UpdateCurrentRow() => PostEditor();
        #endregion

        #region layout
        internal virtual void OnDataChanged(bool newSource) { }
        internal virtual void OnRowsChanged() { }
        internal virtual void OnFocusChanged() { }
        internal virtual void OnSelectionUIChanged() { }
        internal virtual void OnFindTextChanged() { }
        internal virtual void OnColumnsChanged() { }
        internal virtual void OnLayoutChanged() { }
        internal virtual void OnAppearanceChanged() { }
        internal virtual void BestFitColumn(GridColumn c) { }
        internal void RaiseDragObjectDrop(DragObjectDropEventArgs e) => DragObjectDrop?.Invoke(this, e);

        public override void BeginInit()
        {
            foreach (var c in Columns) c.rawVisibleIndex = VisibleOrder.IndexOf(c);
            base.BeginInit();
        }

        public override void EndInit()
        {
            base.EndInit();
            VisibleOrder.Clear();
            VisibleOrder.AddRange(Columns.Where(c => c.rawVisibleIndex >= 0).OrderBy(c => c.rawVisibleIndex));
            SortedColumns.RemoveAll(c => !Columns.Contains(c));
            OnColumnsChanged();
            if (list != null) RefreshData();
        }

        /// Writes the columns' place, width and sort as XML.
        public override void SaveLayoutToStream(Stream stream)
        {
            var x = new XElement("Layout", Columns.Select(c => new XElement("Column",
                new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName), new XAttribute("Caption", c.Caption),
                new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width), new XAttribute("SortOrder", c.SortOrder))));
            x.Save(stream);
        }

        public override void RestoreLayoutFromStream(Stream stream)
        {
            var x = XElement.Load(stream);
            var cols = x.Elements("Column").ToList();
            foreach (var e in cols.OrderBy(e => (int)e.Attribute("VisibleIndex") < 0 ? int.MaxValue : (int)e.Attribute("VisibleIndex")))
            {
                var c = Columns.ColumnByName((string)e.Attribute("Name")) ?? Columns.ColumnByFieldName((string)e.Attribute("FieldName"));
                if (c == null) continue;
                c.Width = (int)e.Attribute("Width");
                c.VisibleIndex = (int)e.Attribute("VisibleIndex") < 0 ? -1 : int.MaxValue;
                c.SortOrder = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), (string)e.Attribute("SortOrder"));
            }
        }
        #endregion
    }
}
