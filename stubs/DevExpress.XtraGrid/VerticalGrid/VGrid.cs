// Stands in for DevExpress.XtraVerticalGrid (DevExpress is not served here): records shown as columns and fields as rows, on Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        internal BaseRow row;
        string caption, fieldName = "";
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; row?.Changed(); } }
        public string Caption { get => caption ?? DevExpress.XtraGrid.Columns.GridColumn.SplitName(fieldName); set { caption = value; row?.Changed(); } }
        /// The shown value when the grid has no data source.
        public object Value { get; set; }
        public bool ReadOnly { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
    }

    public abstract class BaseRow
    {
        internal VGridControl grid;
        bool visible = true;
        protected BaseRow() { Properties = new RowProperties { row = this }; }
        public string Name { get; set; } = "";
        public RowProperties Properties { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int Height { get; set; } = -1;
        public object Tag { get; set; }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        /// Place among the rows; setting it moves the row there.
        public int Index
        {
            get => grid?.Rows.IndexOf(this) ?? -1;
            set { if (grid == null) return; grid.Rows.Move(this, value); }
        }
        internal void Changed() => grid?.SyncRows();
    }

    public class EditorRow : BaseRow
    {
        public EditorRow() { }
        public EditorRow(string fieldName) { Properties.FieldName = fieldName; Name = "row" + fieldName; }
    }

    public class VGridRows : IEnumerable<BaseRow>
    {
        readonly VGridControl grid;
        readonly List<BaseRow> list = new List<BaseRow>();
        internal VGridRows(VGridControl grid) { this.grid = grid; }
        public int Count => list.Count;
        public BaseRow this[int index] => list[index];
        public BaseRow this[string name] => list.FirstOrDefault(r => r.Name == name);
        public int IndexOf(BaseRow row) => list.IndexOf(row);
        public void Add(BaseRow row) { row.grid = grid; list.Add(row); grid.SyncRows(); }
        public void AddRange(BaseRow[] rows) { foreach (var r in rows) { r.grid = grid; list.Add(r); } grid.SyncRows(); }
        public void Remove(BaseRow row) { list.Remove(row); grid.SyncRows(); }
        public void Clear() { list.Clear(); grid.SyncRows(); }
        internal void Move(BaseRow row, int index) { list.Remove(row); list.Insert(Math.Max(0, Math.Min(index, list.Count)), row); grid.SyncRows(); }
        public IEnumerator<BaseRow> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public class GetCustomRowCellEditEventArgs : EventArgs
    {
        public GetCustomRowCellEditEventArgs(BaseRow row, int recordIndex, RepositoryItem item) { Row = row; RecordIndex = recordIndex; RepositoryItem = item; }
        public BaseRow Row { get; }
        public int RecordIndex { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void GetCustomRowCellEditEventHandler(object sender, GetCustomRowCellEditEventArgs e);

    public class GetCustomRowCellStyleEventArgs : EventArgs
    {
        public GetCustomRowCellStyleEventArgs(BaseRow row, int recordIndex, AppearanceObject appearance) { Row = row; RecordIndex = recordIndex; Appearance = appearance; }
        public BaseRow Row { get; }
        public int RecordIndex { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void GetCustomRowCellStyleEventHandler(object sender, GetCustomRowCellStyleEventArgs e);
}

namespace DevExpress.XtraVerticalGrid
{
    public class VGridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ResizeHeaderPanel { get; set; } = true;
        public bool ResizeRowHeaders { get; set; } = true;
        public bool ResizeRowValues { get; set; } = true;
    }
    public class VGridAppearanceCollection
    {
        public AppearanceObject RecordValue { get; } = new AppearanceObject();
        public AppearanceObject RowHeaderPanel { get; } = new AppearanceObject();
    }

    /// Each record of the data source is a column; each visible row shows one field of every record.
    public class VGridControl : Control, ISupportInitialize
    {
        object dataSource;
        IList list; PropertyDescriptorCollection props = new PropertyDescriptorCollection(null);
        readonly DataGridView table = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false, RowHeadersVisible = false,
            ColumnHeadersVisible = false, BorderStyle = BorderStyle.None, BackgroundColor = SystemColors.Window, SelectionMode = DataGridViewSelectionMode.CellSelect,
            MultiSelect = false, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2
        };
        BaseEdit editor; int editRow, editRecord;
        bool syncing;

        public VGridControl()
        {
            Rows = new VGridRows(this);
            Controls.Add(table);
            table.CellBeginEdit += BeginEdit;
            table.CellEndEdit += (s, e) => WriteCell(e.RowIndex, e.ColumnIndex - 1, table[e.ColumnIndex, e.RowIndex].Value);
            table.CellFormatting += Format;
            table.Scroll += (s, e) => CloseEditor();
            Size = new Size(300, 200);
        }

        public VGridRows Rows { get; }
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public VGridAppearanceCollection Appearance { get; } = new VGridAppearanceCollection();
        public int RecordWidth { get; set; } = 100;
        public int RowHeaderWidth { get; set; } = 100;
        public event GetCustomRowCellEditEventHandler CustomRecordCellEdit;
        public event GetCustomRowCellStyleEventHandler RecordCellStyle;

        public void BeginInit() { }
        public void EndInit() => SyncRows();

        public object DataSource { get => dataSource; set { dataSource = value is DBNull ? null : value; RefreshDataSource(); } }

        /// Reads the records again; with no rows yet, makes one "row"+field row per field.
        public void RefreshDataSource()
        {
            var l = dataSource == null ? null : ListBindingHelper.GetList(dataSource);
            list = l as IList ?? (l is IEnumerable e && !(l is string) ? e.Cast<object>().ToList() : l == null ? null : new List<object> { l });
            props = list == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(list);
            if (Rows.Count == 0) RetrieveFields();
            SyncRows();
        }

        public void RetrieveFields()
        {
            foreach (PropertyDescriptor pd in props) if (Rows["row" + pd.Name] == null) Rows.Add(new EditorRow(pd.Name));
        }

        List<BaseRow> shown = new List<BaseRow>();
        internal void SyncRows()
        {
            if (syncing) return;
            syncing = true;
            try
            {
                CloseEditor();
                shown = Rows.Where(r => r.Visible).ToList();
                int records = list?.Count ?? 1;
                table.Rows.Clear();
                if (table.ColumnCount != records + 1)
                {
                    table.Columns.Clear();
                    table.Columns.Add(new DataGridViewTextBoxColumn { ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable, Width = RowHeaderWidth, Frozen = true });
                    for (int i = 0; i < records; i++) table.Columns.Add(new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.NotSortable, Width = RecordWidth });
                }
                table.Columns[0].DefaultCellStyle.BackColor = SystemColors.Control;
                if (Appearance.RowHeaderPanel.Options.UseFont) table.Columns[0].DefaultCellStyle.Font = Appearance.RowHeaderPanel.Font;
                if (Appearance.RecordValue.Options.UseFont) table.DefaultCellStyle.Font = Appearance.RecordValue.Font;
                table.ReadOnly = !OptionsBehavior.Editable;
                foreach (var r in shown)
                {
                    var values = new object[records + 1];
                    values[0] = r.Properties.Caption;
                    for (int i = 0; i < records; i++) { var v = GetCellValue(r, i); values[i + 1] = r.Properties.Format.IsEmpty ? Convert.ToString(v) : r.Properties.Format.GetDisplayText(v); }
                    int ri = table.Rows.Add(values);
                    table.Rows[ri].ReadOnly = r.Properties.ReadOnly;
                }
            }
            finally { syncing = false; }
        }

        internal object GetCellValue(BaseRow row, int recordIndex)
        {
            if (list == null) return row.Properties.Value;
            var pd = props.Find(row.Properties.FieldName, true);
            return pd == null || recordIndex < 0 || recordIndex >= list.Count ? null : pd.GetValue(list[recordIndex]);
        }

        void WriteCell(int rowIndex, int record, object value)
        {
            if (syncing || rowIndex < 0 || rowIndex >= shown.Count || record < 0) return;
            var row = shown[rowIndex];
            try
            {
                if (list == null) row.Properties.Value = value;
                else { var pd = props.Find(row.Properties.FieldName, true); if (pd != null && !pd.IsReadOnly && record < list.Count) pd.SetValue(list[record], ColumnView.ConvertTo(value, pd.PropertyType, list[record] is System.Data.DataRowView)); }
                BeginInvoke(new Action(SyncRows));
            }
            catch (Exception x) when (x is FormatException || x is InvalidCastException || x is OverflowException) { MessageBox.Show(FindForm(), x.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); SyncRows(); }
        }

        void Format(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= shown.Count || e.ColumnIndex < 1 || RecordCellStyle == null) return;
            var a = new AppearanceObject();
            a.Combine(shown[e.RowIndex].Appearance);
            a.Combine(Appearance.RecordValue);
            RecordCellStyle(this, new GetCustomRowCellStyleEventArgs(shown[e.RowIndex], e.ColumnIndex - 1, a));
            if (a.Options.UseBackColor) e.CellStyle.BackColor = a.BackColor;
            if (a.Options.UseForeColor) e.CellStyle.ForeColor = a.ForeColor;
            if (a.Options.UseFont) e.CellStyle.Font = a.GetFont();
            var h = a.TextOptions.HAlignment;
            if (h != HorzAlignment.Default) e.CellStyle.Alignment = h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
        }

        /// A cell whose row or CustomRecordCellEdit names an editor is edited in that editor over the cell.
        void BeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex >= shown.Count || e.ColumnIndex < 1) return;
            var row = shown[e.RowIndex];
            var ce = new GetCustomRowCellEditEventArgs(row, e.ColumnIndex - 1, null);
            CustomRecordCellEdit?.Invoke(this, ce);
            if (ce.RepositoryItem == null) return;
            e.Cancel = true;
            editor = ce.RepositoryItem.CreateEditor();
            editor.EditValue = GetCellValue(row, e.ColumnIndex - 1);
            editRow = e.RowIndex; editRecord = e.ColumnIndex - 1;
            editor.Bounds = table.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            editor.KeyDown += (s, k) => { if (k.KeyCode == Keys.Enter) { k.Handled = true; CloseEditor(); } else if (k.KeyCode == Keys.Escape) { k.Handled = true; DropEditor(); } };
            editor.Leave += (s, k) => BeginInvoke(new Action(CloseEditor));
            table.Controls.Add(editor);
            editor.Focus();
        }

        void CloseEditor()
        {
            var ed = editor;
            if (ed == null) return;
            editor = null;
            var v = ed.EditValue;
            table.Controls.Remove(ed);
            BeginInvoke(new Action(ed.Dispose));
            if (editRow < shown.Count) WriteCell(editRow, editRecord, v);
        }

        void DropEditor() { var ed = editor; editor = null; if (ed != null) { table.Controls.Remove(ed); BeginInvoke(new Action(ed.Dispose)); } }

        public void BestFit()
        {
            table.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            RowHeaderWidth = table.ColumnCount > 0 ? table.Columns[0].Width : RowHeaderWidth;
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); table.Focus(); }
    }
}
