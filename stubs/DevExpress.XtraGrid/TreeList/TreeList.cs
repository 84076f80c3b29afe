// Stands in for DevExpress.XtraTreeList (DevExpress is not served here): a tree of the DataSource rows, linked by key and parent fields, shown in columns on Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DefaultNodeCheckBoxStyle { Default, Check, Radio }
    public enum NodeCheckBoxStyle { Default, Check, Radio, None }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AllowRecursiveNodeChecking { get; set; }
    }
    public class TreeListOptionsView
    {
        public bool ShowButtons { get; set; } = true;
        public bool ShowCaption { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public DefaultNodeCheckBoxStyle CheckBoxStyle { get; set; }
        public NodeCheckBoxStyle RootCheckBoxStyle { get; set; }
    }
    public class TreeListOptionsFind { public string FindNullPrompt { get; set; } = ""; public bool AlwaysVisible { get; set; } }
    public class TreeListOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; public bool EnableNodeMenu { get; set; } = true; }
    public class TreeListOptionsSelection { public bool MultiSelect { get; set; } public bool UseIndicatorForSelection { get; set; } }
    public class TreeListOptionsScrollAnnotations { public DefaultBoolean ShowSelectedRows { get; set; } }

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
    }

    /// Rows of a list made into a tree: each row's ParentFieldName value names the KeyFieldName value of its parent.
    public class TreeList : Control, ISupportInitialize
    {
        readonly TreeTable table;
        readonly TextBox findBox = new TextBox { Dock = DockStyle.Top, Visible = false };
        object dataSource;
        internal IList list;
        internal PropertyDescriptorCollection props = new PropertyDescriptorCollection(null);
        internal List<TreeListNode> shown = new List<TreeListNode>();
        TreeListNode focusedNode;
        TreeListColumn focusedColumn;
        string findFilterText = "";

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            table = new TreeTable(this) { Dock = DockStyle.Fill };
            Controls.Add(table);
            Controls.Add(findBox);
            findBox.TextChanged += (s, e) => FindFilterText = findBox.Text;
            Size = new Size(300, 200);
        }

        public TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsScrollAnnotations OptionsScrollAnnotations { get; } = new TreeListOptionsScrollAnnotations();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        public void BeginInit() { }
        public void EndInit() { }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value is DBNull ? null : value; RefreshDataSource(); }
        }

        /// Builds the nodes again from the rows, keeping expanded nodes and the focus by key.
        public void RefreshDataSource()
        {
            var expanded = new HashSet<object>(AllNodes().Where(n => n.Expanded).Select(n => n.GetValue(KeyFieldName)).Where(k => k != null));
            var focusedKey = focusedNode?.GetValue(KeyFieldName);
            var l = dataSource == null ? null : ListBindingHelper.GetList(dataSource);
            list = l as IList ?? (l is IEnumerable e && !(l is string) ? e.Cast<object>().ToList() : null);
            props = list == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(list);
            if (Columns.Count == 0 && list != null) PopulateColumns();
            Nodes.Clear();
            var nodes = Enumerable.Range(0, list?.Count ?? 0).Select(i => new TreeListNode(this, i)).ToList();
            var key = props.Find(KeyFieldName, true); var parent = props.Find(ParentFieldName, true);
            var byKey = new Dictionary<object, TreeListNode>();
            if (key != null) foreach (var n in nodes) { var k = key.GetValue(n.Row); if (k != null && !byKey.ContainsKey(k)) byKey[k] = n; }
            foreach (var n in nodes)
            {
                var pk = parent?.GetValue(n.Row);
                if (pk != null && byKey.TryGetValue(pk, out var p) && p != n) p.Nodes.Add(n); else Nodes.Add(n);
            }
            foreach (var n in AllNodes()) n.expanded = expanded.Contains(n.GetValue(KeyFieldName) ?? new object());
            ApplyFind();
            var f = focusedKey == null ? null : AllNodes().FirstOrDefault(n => Equals(n.GetValue(KeyFieldName), focusedKey));
            SetFocusedNode(f ?? shown.FirstOrDefault(), true);
        }

        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor pd in props)
            {
                if (string.Equals(pd.Name, KeyFieldName, StringComparison.OrdinalIgnoreCase) || string.Equals(pd.Name, ParentFieldName, StringComparison.OrdinalIgnoreCase)) continue;
                Columns.Add(new TreeListColumn { FieldName = pd.Name, Name = "col" + pd.Name, Visible = true });
            }
        }

        internal IEnumerable<TreeListNode> AllNodes() => Nodes.SelectMany(n => n.Self());

        /// Rebuilds the rows on screen: the expanded and unfiltered nodes, depth first.
        internal void ApplyFind()
        {
            var t = findFilterText?.Trim();
            bool Match(TreeListNode n) => string.IsNullOrEmpty(t) || Columns.Where(c => c.Visible).Any(c => (n.GetDisplayText(c) ?? "").IndexOf(t, StringComparison.CurrentCultureIgnoreCase) >= 0);
            bool Mark(TreeListNode n) { bool any = false; foreach (var c in n.Nodes) any |= Mark(c); n.visible = any || Match(n); return n.visible; }
            foreach (var n in Nodes) Mark(n);
            shown = new List<TreeListNode>();
            void Add(TreeListNode n) { if (!n.visible) return; shown.Add(n); if (n.Expanded || !string.IsNullOrEmpty(t)) foreach (var c in n.Nodes) Add(c); }
            foreach (var n in Nodes) Add(n);
            table.Sync();
        }

        public string FindFilterText
        {
            get => findFilterText;
            set { findFilterText = value ?? ""; if (findBox.Text != findFilterText) findBox.Text = findFilterText; ApplyFind(); }
        }
        public void ShowFindPanel() { findBox.Visible = true; findBox.Focus(); }

        public TreeListNode FocusedNode { get => focusedNode; set => SetFocusedNode(value, false); }
        internal void SetFocusedNode(TreeListNode node, bool force)
        {
            if (node == focusedNode && !force) return;
            for (var p = node?.ParentNode; p != null; p = p.ParentNode) if (!p.Expanded) { p.expanded = true; ApplyFind(); }
            var old = focusedNode;
            focusedNode = node;
            table.ShowFocus();
            if (old != node) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(node));
        }

        public TreeListColumn FocusedColumn { get => focusedColumn ?? Columns.VisibleColumns.FirstOrDefault(); set { focusedColumn = value; table.ShowFocus(); } }

        public object GetRow(int nodeId) => list != null && nodeId >= 0 && nodeId < list.Count ? list[nodeId] : null;
        public object GetFocusedRow() => focusedNode == null ? null : GetRow(focusedNode.Id);
        public TreeListNode FindNodeByFieldValue(string fieldName, object value) => AllNodes().FirstOrDefault(n => Equals(n.GetValue(fieldName), value));
        public void ExpandAll() { foreach (var n in AllNodes()) n.expanded = true; ApplyFind(); }
        public void CollapseAll() { foreach (var n in AllNodes()) n.expanded = false; ApplyFind(); if (focusedNode != null && !shown.Contains(focusedNode)) SetFocusedNode(focusedNode.RootNode, false); }
        public void MoveLast() => FocusedNode = shown.LastOrDefault();
        public void RefreshNode(TreeListNode node) => table.Invalidate();
        public TreeListHitInfo CalcHitInfo(Point p) => table.HitInfo(p);
        public void ShowEditor() => table.ShowEditor();

        internal bool Validate(TreeListColumn column, ref object value)
        {
            var e = new BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor?.Invoke(this, e);
            if (!e.Valid) { MessageBox.Show(FindForm(), string.IsNullOrEmpty(e.ErrorText) ? "Valor inválido." : e.ErrorText, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }
            value = e.Value;
            return true;
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); table.Focus(); }
        protected override void OnContextMenuChanged(EventArgs e) { base.OnContextMenuChanged(e); table.ContextMenu = ContextMenu; }
        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); table.ContextMenuStrip = ContextMenuStrip; }
        internal void Forward(int kind, EventArgs e)
        {
            switch (kind)
            {
                case 0: OnMouseDown((MouseEventArgs)e); break;
                case 1: OnDoubleClick(e); break;
                case 2: OnKeyDown((KeyEventArgs)e); break;
                case 3: OnKeyPress((KeyPressEventArgs)e); break;
                case 4: OnClick(e); break;
            }
        }

        /// The nodes on screen in a DataGridView: the first shown column carries indent, expand button and check box.
        sealed class TreeTable : DataGridView
        {
            readonly TreeList tree;
            bool syncing;
            const int Indent = 16;
            internal TreeTable(TreeList tree)
            {
                this.tree = tree;
                VirtualMode = true; AutoGenerateColumns = false; AllowUserToAddRows = AllowUserToDeleteRows = AllowUserToResizeRows = false;
                MultiSelect = false; SelectionMode = DataGridViewSelectionMode.FullRowSelect; EditMode = DataGridViewEditMode.EditProgrammatically;
                BorderStyle = BorderStyle.None; BackgroundColor = SystemColors.Window; RowHeadersWidth = 22;
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }

            int CheckOffset(TreeListNode n) => tree.OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Check
                || (n.ParentNode == null && tree.OptionsView.RootCheckBoxStyle == NodeCheckBoxStyle.Check) ? 18 : 0;
            int TextStart(TreeListNode n) => n.Level * Indent + (tree.OptionsView.ShowButtons ? Indent : 4);

            internal void Sync()
            {
                syncing = true;
                try
                {
                    var cols = tree.Columns.VisibleColumns.ToList();
                    if (ColumnCount != cols.Count || Enumerable.Range(0, cols.Count).Any(i => Columns[i].Tag != cols[i]))
                    {
                        RowCount = 0;
                        Columns.Clear();
                        foreach (var c in cols) Columns.Add(new DataGridViewTextBoxColumn { Tag = c, HeaderText = c.Caption, FillWeight = Math.Max(1, Math.Min(c.Width, 1000)), SortMode = DataGridViewColumnSortMode.NotSortable });
                    }
                    RowCount = ColumnCount == 0 ? 0 : tree.shown.Count;
                    RowHeadersVisible = tree.OptionsView.ShowIndicator;
                    ShowFocusCore();
                }
                finally { syncing = false; }
                Invalidate();
            }

            internal void ShowFocus() { syncing = true; try { ShowFocusCore(); } finally { syncing = false; } Invalidate(); }
            void ShowFocusCore()
            {
                int r = tree.shown.IndexOf(tree.focusedNode), c = Math.Max(0, tree.Columns.VisibleColumns.ToList().IndexOf(tree.FocusedColumn));
                if (r < 0 || ColumnCount == 0) { if (CurrentCell != null) try { CurrentCell = null; } catch (InvalidOperationException) { } return; }
                if (CurrentCellAddress.Y != r || CurrentCellAddress.X != c) try { CurrentCell = this[Math.Min(c, ColumnCount - 1), r]; } catch (InvalidOperationException) { }
            }

            protected override void OnHandleCreated(EventArgs e)
            {
                syncing = true;
                try { base.OnHandleCreated(e); } finally { syncing = false; }
                ShowFocus();
            }
            protected override void OnBindingContextChanged(EventArgs e)
            {
                syncing = true;
                try { base.OnBindingContextChanged(e); } finally { syncing = false; }
                ShowFocus();
            }

            protected override void OnCurrentCellChanged(EventArgs e)
            {
                base.OnCurrentCellChanged(e);
                if (syncing || CurrentCell == null) return;
                tree.focusedColumn = Columns[CurrentCellAddress.X].Tag as TreeListColumn;
                syncing = true;
                try { tree.SetFocusedNode(tree.shown[CurrentCellAddress.Y], false); } finally { syncing = false; }
            }

            protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
            {
                if (e.RowIndex < tree.shown.Count && Columns[e.ColumnIndex].Tag is TreeListColumn c) e.Value = tree.shown[e.RowIndex].GetDisplayText(c);
                base.OnCellValueNeeded(e);
            }

            protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
            {
                base.OnCellValuePushed(e);
                if (e.RowIndex >= tree.shown.Count || !(Columns[e.ColumnIndex].Tag is TreeListColumn c)) return;
                var n = tree.shown[e.RowIndex];
                object v = e.Value;
                if (!tree.Validate(c, ref v)) return;
                var pd = tree.props.Find(c.FieldName, true);
                if (pd == null || pd.IsReadOnly) return;
                pd.SetValue(n.Row, ColumnView.ConvertTo(v, pd.PropertyType, n.Row is System.Data.DataRowView));
            }

            protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
            {
                base.OnCellPainting(e);
                if (e.RowIndex < 0 || e.RowIndex >= tree.shown.Count || e.ColumnIndex != 0) return;
                var n = tree.shown[e.RowIndex];
                bool sel = (e.State & DataGridViewElementStates.Selected) != 0;
                using (var bg = new SolidBrush(sel ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor)) e.Graphics.FillRectangle(bg, e.CellBounds);
                var r = e.CellBounds;
                int x = r.X + n.Level * Indent;
                if (tree.OptionsView.ShowButtons && n.HasChildren)
                {
                    var b = new Rectangle(x + 3, r.Y + (r.Height - 9) / 2, 9, 9);
                    e.Graphics.FillRectangle(Brushes.White, b);
                    e.Graphics.DrawRectangle(Pens.Gray, b);
                    e.Graphics.DrawLine(Pens.Black, b.X + 2, b.Y + 4, b.Right - 2, b.Y + 4);
                    if (!n.Expanded) e.Graphics.DrawLine(Pens.Black, b.X + 4, b.Y + 2, b.X + 4, b.Bottom - 2);
                }
                int tx = r.X + TextStart(n);
                if (CheckOffset(n) > 0)
                {
                    CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(tx, r.Y + (r.Height - 13) / 2),
                        n.CheckState == CheckState.Checked ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : n.CheckState == CheckState.Indeterminate ? System.Windows.Forms.VisualStyles.CheckBoxState.MixedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                    tx += CheckOffset(n);
                }
                TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, new Rectangle(tx, r.Y, Math.Max(0, r.Right - tx), r.Height),
                    sel ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
                e.Handled = true;
            }

            protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
            {
                base.OnCellMouseClick(e);
                if (e.RowIndex < 0 || e.RowIndex >= tree.shown.Count || e.ColumnIndex != 0 || e.Button != MouseButtons.Left) return;
                var n = tree.shown[e.RowIndex];
                int x = e.X - n.Level * Indent;
                if (tree.OptionsView.ShowButtons && n.HasChildren && x >= 0 && x < Indent) { n.Expanded = !n.Expanded; return; }
                int cx = TextStart(n);
                if (CheckOffset(n) > 0 && e.X >= cx && e.X < cx + 16) { n.Checked = !n.Checked; Invalidate(); }
            }

            protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); tree.Forward(0, e); }
            protected override void OnClick(EventArgs e) { base.OnClick(e); tree.Forward(4, e); }
            protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); tree.Forward(1, e); }
            protected override void OnKeyPress(KeyPressEventArgs e) { tree.Forward(3, e); if (!e.Handled) base.OnKeyPress(e); }
            protected override void OnKeyDown(KeyEventArgs e)
            {
                tree.Forward(2, e);
                if (e.Handled) return;
                var n = tree.focusedNode;
                if (n != null && e.KeyCode == Keys.Right && n.HasChildren && !n.Expanded) { n.Expanded = true; e.Handled = true; return; }
                if (n != null && e.KeyCode == Keys.Left) { if (n.Expanded) n.Expanded = false; else if (n.ParentNode != null) tree.FocusedNode = n.ParentNode; e.Handled = true; return; }
                if (n != null && e.KeyCode == Keys.Space && CheckOffset(n) > 0) { n.Checked = !n.Checked; Invalidate(); e.Handled = true; return; }
                if (e.KeyCode == Keys.F2) { ShowEditor(); e.Handled = true; return; }
                base.OnKeyDown(e);
            }

            internal void ShowEditor()
            {
                if (!tree.OptionsBehavior.Editable || !(tree.FocusedColumn?.OptionsColumn.AllowEdit ?? false) || CurrentCell == null) return;
                BeginEdit(true);
            }

            internal TreeListHitInfo HitInfo(Point p)
            {
                var ht = HitTest(p.X - Left, p.Y - Top);
                return new TreeListHitInfo
                {
                    Node = ht.RowIndex >= 0 && ht.RowIndex < tree.shown.Count ? tree.shown[ht.RowIndex] : null,
                    Column = ht.ColumnIndex >= 0 ? Columns[ht.ColumnIndex].Tag as TreeListColumn : null
                };
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        readonly TreeList tree;
        internal bool expanded, visible = true;
        CheckState checkState;
        internal TreeListNode(TreeList tree, int id) { this.tree = tree; Id = id; Nodes = new TreeListNodes(tree, this); }

        public int Id { get; }
        public TreeListNodes Nodes { get; }
        internal TreeListNode ParentNode { get; set; }
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool HasChildren => Nodes.Count > 0;
        public bool Visible { get => visible; set { visible = value; tree.ApplyFind(); } }
        internal TreeListNode RootNode => ParentNode == null ? this : ParentNode.RootNode;
        internal object Row => tree.GetRow(Id);

        public bool Expanded { get => expanded; set { if (expanded == value) return; expanded = value; tree.ApplyFind(); } }
        public void Expand() => Expanded = true;
        public void Collapse() => Expanded = false;

        public bool Checked { get => checkState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }

        /// With recursive checking on, a check goes down to the children and up as mixed or full state of the parents.
        public CheckState CheckState
        {
            get => checkState;
            set
            {
                checkState = value;
                if (!tree.OptionsBehavior.AllowRecursiveNodeChecking || value == CheckState.Indeterminate) return;
                foreach (var n in Self().Skip(1)) n.checkState = value;
                for (var p = ParentNode; p != null; p = p.ParentNode)
                    p.checkState = p.Nodes.All(c => c.checkState == CheckState.Checked) ? CheckState.Checked : p.Nodes.All(c => c.checkState == CheckState.Unchecked) ? CheckState.Unchecked : CheckState.Indeterminate;
            }
        }

        public object GetValue(string fieldName) { var pd = tree.props.Find(fieldName ?? "", true); var r = Row; return pd == null || r == null ? null : pd.GetValue(r); }
        public object GetValue(TreeListColumn column) => GetValue(column?.FieldName);
        public string GetDisplayText(TreeListColumn column) { var v = GetValue(column); return column.Format.IsEmpty ? (v == null || v is DBNull ? "" : Convert.ToString(v)) : column.Format.GetDisplayText(v); }

        internal IEnumerable<TreeListNode> Self() => new[] { this }.Concat(Nodes.SelectMany(n => n.Self()));
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly TreeList tree; readonly TreeListNode owner;
        readonly List<TreeListNode> list = new List<TreeListNode>();
        internal TreeListNodes(TreeList tree, TreeListNode owner) { this.tree = tree; this.owner = owner; }
        public int Count => list.Count;
        public TreeListNode this[int index] => list[index];
        internal void Add(TreeListNode n) { n.ParentNode = owner; list.Add(n); }
        internal void Clear() => list.Clear();
        public IEnumerator<TreeListNode> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn { public bool AllowEdit { get; set; } = true; public bool AllowSort { get; set; } = true; public bool ReadOnly { get; set; } }

    public class TreeListColumn
    {
        internal TreeList tree;
        bool visible; string caption;
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get => caption ?? DevExpress.XtraGrid.Columns.GridColumn.SplitName(FieldName); set { caption = value; tree?.ApplyFind(); } }
        public int Width { get; set; } = 100;
        public FormatInfo Format { get; } = new FormatInfo();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public bool Visible { get => visible; set { visible = value; if (!value) VisibleIndex = -1; else if (visibleIndex < 0) visibleIndex = int.MaxValue; tree?.ApplyFind(); } }
        int visibleIndex = -1;
        public int VisibleIndex { get => visible ? tree?.Columns.VisibleColumns.ToList().IndexOf(this) ?? visibleIndex : -1; set { visibleIndex = value; visible = value >= 0; tree?.ApplyFind(); } }
        internal int SortKey => visibleIndex;
    }

    public class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        readonly TreeList tree;
        readonly List<TreeListColumn> list = new List<TreeListColumn>();
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public int Count => list.Count;
        public TreeListColumn this[int index] => list[index];
        public TreeListColumn this[string fieldName] => list.FirstOrDefault(c => c.FieldName == fieldName) ?? list.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public void Add(TreeListColumn c) { c.tree = tree; list.Add(c); tree.ApplyFind(); }
        public void Clear() { list.Clear(); tree.ApplyFind(); }
        internal IEnumerable<TreeListColumn> VisibleColumns => list.Where(c => c.Visible).OrderBy(c => c.SortKey);
        public IEnumerator<TreeListColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
