// Stands in for DevExpress.XtraGrid.Drawing (DevExpress is not served here): a grid view shown and driven through a Windows Forms DataGridView in virtual mode.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Drawing
{
    /// What a grid view puts on screen: caption, find panel, the table and the summary footer.
    internal sealed class GridHost : Control
    {
        readonly GridView view;
        internal readonly GridTable table;
        readonly Panel findPanel = new Panel { Dock = DockStyle.Top, Height = 30, Visible = false, Padding = new Padding(4) };
        readonly TextBox findBox = new TextBox { Dock = DockStyle.Fill };
        readonly Control footer = new FooterBar { Dock = DockStyle.Bottom, Height = 24, Visible = false };
        bool syncingFind;

        internal GridHost(GridView view)
        {
            this.view = view;
            table = new GridTable(view) { Dock = DockStyle.Fill };
            ((FooterBar)footer).Host = this;
            var close = new Button { Text = "×", Dock = DockStyle.Right, Width = 26, FlatStyle = FlatStyle.Flat };
            close.Click += (s, e) => { ShowFindPanel(false); view.FindFilterText = ""; };
            findPanel.Controls.Add(findBox);
            findPanel.Controls.Add(close);
            findBox.TextChanged += (s, e) => { if (!syncingFind) view.FindFilterText = findBox.Text; };
            findBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter) { table.Focus(); e.Handled = true; } };
            Controls.Add(table);
            Controls.Add(footer);
            Controls.Add(findPanel);
        }

        internal GridView View => view;
        internal bool FindPanelVisible => findPanel.Visible;
        internal void ShowFindPanel(bool show)
        {
            findPanel.Visible = show && view.OptionsFind.AllowFindPanel;
            if (findPanel.Visible) findBox.Focus();
        }
        internal void SyncFindText()
        {
            syncingFind = true;
            if (findBox.Text != view.FindFilterText) findBox.Text = view.FindFilterText;
            syncingFind = false;
        }

        internal void SyncColumns()
        {
            footer.Visible = view.OptionsView.ShowFooter;
            BackColor = table.BackgroundColor = view.Appearance.Empty.Options.UseBackColor ? view.Appearance.Empty.BackColor : SystemColors.Window;
            table.SyncColumns();
            footer.Invalidate();
        }

        internal void RefreshAll()
        {
            table.SyncRows();
            footer.Invalidate();
        }

        internal GridHitInfo CalcHitInfo(Point p)
        {
            table.EnsureColumns();
            var info = new GridHitInfo { View = view };
            if (!table.Bounds.Contains(p)) { info.HitTest = footer.Visible && footer.Bounds.Contains(p) ? GridHitTest.Footer : GridHitTest.None; return info; }
            var ht = table.HitTest(p.X - table.Left, p.Y - table.Top);
            var col = ht.ColumnIndex >= 0 ? table.Columns[ht.ColumnIndex].Tag as GridColumn : null;
            info.Column = col;
            switch (ht.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.RowHandle = ht.RowIndex;
                    info.HitTest = col != null ? GridHitTest.RowCell : GridHitTest.Row;
                    break;
                case DataGridViewHitTestType.RowHeader: info.RowHandle = ht.RowIndex; info.HitTest = GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.ColumnHeader: info.HitTest = col != null ? GridHitTest.Column : GridHitTest.ColumnPanel; break;
                case DataGridViewHitTestType.TopLeftHeader: info.HitTest = GridHitTest.ColumnPanel; break;
                case DataGridViewHitTestType.HorizontalScrollBar: info.HitTest = GridHitTest.HScrollBar; break;
                case DataGridViewHitTestType.VerticalScrollBar: info.HitTest = GridHitTest.VScrollBar; break;
                default: info.HitTest = GridHitTest.EmptyRow; break;
            }
            return info;
        }

        /// Sums of the columns that ask for one, under their columns.
        sealed class FooterBar : Control
        {
            internal GridHost Host;
            public FooterBar() { DoubleBuffered = true; ResizeRedraw = true; }
            protected override void OnPaint(PaintEventArgs e)
            {
                var v = Host.view; var t = Host.table;
                var ap = v.Appearance.FooterPanel;
                using (var b = new SolidBrush(ap.Options.UseBackColor ? ap.BackColor : SystemColors.Control)) e.Graphics.FillRectangle(b, ClientRectangle);
                var font = ap.Options.UseFont ? ap.GetFont() : t.DefaultCellStyle.Font ?? Font;
                for (int i = 0; i < t.ColumnCount; i++)
                {
                    if (!(t.Columns[i].Tag is GridColumn c) || c.SummaryItem.SummaryType == SummaryItemType.None) continue;
                    var r = t.GetColumnDisplayRectangle(i, false);
                    if (r.Width == 0) continue;
                    var text = c.SummaryItem.GetDisplayText(c.SummaryItem.Calculate(v, c));
                    TextRenderer.DrawText(e.Graphics, text, font, new Rectangle(r.X + 2, 2, r.Width - 4, Height - 4), ap.Options.UseForeColor ? ap.ForeColor : ForeColor,
                        TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
                ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.Etched, Border3DSide.Top);
            }
        }
    }

    internal sealed class GridTable : DataGridView
    {
        const string SelectorTag = "\u0001selector", DetailTag = "\u0001detail";
        readonly GridView view;
        bool syncing, inUIChange, afterDoubleClick;
        readonly HashSet<int> tallRows = new HashSet<int>();
        string incremental = ""; DateTime lastIncremental;

        internal GridTable(GridView view)
        {
            this.view = view;
            VirtualMode = true;
            AutoGenerateColumns = false;
            ReadOnly = true;
            AllowUserToAddRows = AllowUserToDeleteRows = AllowUserToResizeRows = false;
            AllowUserToOrderColumns = true;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            BorderStyle = BorderStyle.None;
            BackgroundColor = SystemColors.Window;
            RowHeadersWidth = 24;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ShowCellToolTips = false;
            StandardTab = false;
            DoubleBuffered = true;
        }

        GridControl Grid => view.GridControl;
        GridColumn ColumnAt(int index) => index >= 0 && index < ColumnCount ? Columns[index].Tag as GridColumn : null;
        int IndexOf(GridColumn c) { for (int i = 0; i < ColumnCount; i++) if (Columns[i].Tag == c) return i; return -1; }
        bool IsSelector(int index) => index >= 0 && index < ColumnCount && Equals(Columns[index].Tag, SelectorTag);
        bool IsDetail(int index) => index >= 0 && index < ColumnCount && Equals(Columns[index].Tag, DetailTag);

        static bool IsCheck(GridColumn c, RepositoryItem item)
            => item is RepositoryItemCheckEdit || item is RepositoryItemToggleSwitch || (c.ColumnEdit == null && (Nullable.GetUnderlyingType(c.ColumnType) ?? c.ColumnType) == typeof(bool));
        static bool IsImage(GridColumn c) => c.ColumnEdit is RepositoryItemPictureEdit || typeof(Image).IsAssignableFrom(c.ColumnType);

        Font RowFont => view.Appearance.Row.Options.UseFont ? view.Appearance.Row.Font : (Grid?.Font ?? Font);

        bool columnsPending;

        /// Rebuilds the columns now, or (once the window exists) after the current event, so many column changes make one rebuild.
        internal void SyncColumns()
        {
            if (!IsHandleCreated) { BuildColumns(); return; }
            if (columnsPending) return;
            columnsPending = true;
            BeginInvoke(new Action(EnsureColumns));
        }

        internal void EnsureColumns() { if (columnsPending) { columnsPending = false; BuildColumns(); } }

        void BuildColumns()
        {
            builtFor = LayoutKey();
            syncing = true;
            try
            {
                view.HideEditor();
                RowCount = 0;
                Columns.Clear();
                tallRows.Clear();
                var so = view.OptionsSelection;
                if (so.MultiSelect && so.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect)
                    Columns.Add(new DataGridViewCheckBoxColumn { Tag = SelectorTag, Frozen = true, Width = so.CheckBoxSelectorColumnWidth > 0 ? so.CheckBoxSelectorColumnWidth : 30, HeaderText = "", Resizable = DataGridViewTriState.False, SortMode = DataGridViewColumnSortMode.NotSortable, FillWeight = 1, AutoSizeMode = DataGridViewAutoSizeColumnMode.None });
                if (view.OptionsDetail.EnableMasterViewMode && view.OptionsView.ShowDetailButtons && (view.Properties.Cast<System.ComponentModel.PropertyDescriptor>().Any(Views.Base.ColumnView.IsDetailProperty) || (view.list as System.Data.DataView)?.Table.ChildRelations.Count > 0))
                    Columns.Add(new DataGridViewTextBoxColumn { Tag = DetailTag, Frozen = true, Width = 22, HeaderText = "", Resizable = DataGridViewTriState.False, SortMode = DataGridViewColumnSortMode.NotSortable, FillWeight = 1, AutoSizeMode = DataGridViewAutoSizeColumnMode.None });
                foreach (var c in view.VisibleOrder)
                {
                    var item = c.RealColumnEdit;
                    DataGridViewColumn dc = IsCheck(c, item) ? new DataGridViewCheckBoxColumn() : IsImage(c) ? (DataGridViewColumn)new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom } : new DataGridViewTextBoxColumn();
                    dc.Tag = c;
                    dc.Name = c.Name;
                    dc.HeaderText = c.Caption;
                    dc.MinimumWidth = Math.Max(2, c.MinWidth > 0 ? Math.Min(c.MinWidth, c.Width) : 2);
                    dc.Width = Math.Max(dc.MinimumWidth, c.Width);
                    dc.FillWeight = Math.Max(1, Math.Min(c.Width, 1000));
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.Resizable = DataGridViewTriState.True;
                    if (c.OptionsColumn.FixedWidth) dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : c.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                    var ha = c.AppearanceHeader.TextOptions.HAlignment;
                    if (ha != HorzAlignment.Default) dc.HeaderCell.Style.Alignment = ha == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : ha == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                    if (!string.IsNullOrEmpty(c.ToolTip)) dc.ToolTipText = c.ToolTip;
                    Columns.Add(dc);
                }
                AutoSizeColumnsMode = view.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                ColumnHeadersVisible = view.OptionsView.ShowColumnHeaders;
                RowHeadersVisible = view.OptionsView.ShowIndicator;
                bool h = view.HorzScrollVisibility != Views.Base.ScrollVisibility.Never, v = view.VertScrollVisibility != Views.Base.ScrollVisibility.Never;
                ScrollBars = h && v ? ScrollBars.Both : h ? ScrollBars.Horizontal : v ? ScrollBars.Vertical : ScrollBars.None;
                var font = RowFont;
                DefaultCellStyle.Font = font;
                RowTemplate.Height = font.Height + 8;
                var hf = view.Appearance.HeaderPanel.Options.UseFont ? view.Appearance.HeaderPanel.Font : font;
                ColumnHeadersDefaultCellStyle.Font = hf;
                ColumnHeadersHeight = Math.Max(20, hf.Height + 10);
                GridColor = SystemColors.ControlLight;
                CellBorderStyle = view.OptionsView.ShowVerticalLines == DefaultBoolean.False ? (view.OptionsView.ShowHorizontalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.None : DataGridViewCellBorderStyle.SingleHorizontal)
                    : view.OptionsView.ShowHorizontalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.Single;
            }
            finally { syncing = false; }
            SyncRows();
        }

        internal void SyncRows()
        {
            if (columnsPending || (ColumnCount == 0 && view.VisibleOrder.Count > 0)) { columnsPending = false; BuildColumns(); return; }
            syncing = true;
            bool outraContagem = false;
            try
            {
                int n = ColumnCount == 0 ? 0 : view.RowCount;
                if (RowCount != n) { view.HideEditor(); RowCount = n; outraContagem = true; }
                UpdateDetails();
                ShowFocusCore();
            }
            finally { syncing = false; }
            Invalidate();
            // The scroll bar is drawn again only when the number of rows changes (a row refreshed in a CustomDrawScroll handler must not raise it again).
            if (outraContagem) RaiseScroll();
        }

        bool painting;
        string builtFor;

        /// The options that shape the table; code may change them at any time, so a change is picked up at the next paint.
        string LayoutKey()
        {
            var o = view.OptionsView; var s = view.OptionsSelection;
            return string.Join("|", o.ShowFooter, o.ShowIndicator, o.ShowColumnHeaders, o.ColumnAutoWidth, o.ShowDetailButtons, o.ShowHorizontalLines, o.ShowVerticalLines,
                s.MultiSelect, s.MultiSelectMode, s.CheckBoxSelectorColumnWidth, view.OptionsDetail.EnableMasterViewMode, view.HorzScrollVisibility, view.VertScrollVisibility,
                view.Appearance.Row.Options.UseFont ? view.Appearance.Row.Font : null, view.Appearance.Empty.BackColor);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (builtFor != null && builtFor != LayoutKey()) { builtFor = LayoutKey(); BeginInvoke(new Action(() => (Parent as GridHost)?.SyncColumns())); }
            painting = true;
            try { base.OnPaint(e); } finally { painting = false; }
        }
        /// Repaints after a look change, but not from inside painting (CustomDrawCell handlers change formats there).
        internal void InvalidateOutsidePaint() { if (!painting) Invalidate(); }

        internal void ShowFocus()
        {
            if (inUIChange) { Invalidate(); return; }
            syncing = true;
            try { ShowFocusCore(); } finally { syncing = false; }
            Invalidate();
        }

        void ShowFocusCore()
        {
            int h = view.FocusedRowHandle;
            if (h < 0 || h >= RowCount) { if (CurrentCell != null) CurrentCell = null; return; }
            int ci = IndexOf(view.FocusedColumn);
            if (ci < 0) ci = Enumerable.Range(0, ColumnCount).FirstOrDefault(i => Columns[i].Tag is GridColumn);
            if (ci < 0 || ci >= ColumnCount) return;
            if (CurrentCellAddress.X != ci || CurrentCellAddress.Y != h)
                try { CurrentCell = this[ci, h]; } catch (InvalidOperationException) { }
        }

        internal void BestFit(GridColumn c)
        {
            // Not from inside painting (CustomDrawCell handlers call BestFitColumns): a pending column rebuild there
            // would take the cells being painted away.
            if (painting) return;
            EnsureColumns();
            int i = IndexOf(c);
            if (i < 0) return;
            using (var g = CreateGraphics())
            {
                int w = TextRenderer.MeasureText(g, c.Caption, ColumnHeadersDefaultCellStyle.Font ?? Font).Width + 24;
                var font = RowFont;
                int max = view.RowCount;
                for (int h = 0; h < max; h++) w = Math.Max(w, TextRenderer.MeasureText(g, view.GetRowCellDisplayText(h, c), font).Width + 10);
                c.Width = w;
                Columns[i].Width = w;
                Columns[i].FillWeight = Math.Max(1, Math.Min(w, 1000));
            }
        }

        #region values and looks
        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            int h = e.RowIndex;
            if (h >= view.RowCount) return;
            if (IsSelector(e.ColumnIndex)) e.Value = view.IsRowSelected(h);
            else if (IsDetail(e.ColumnIndex)) e.Value = !view.HasDetailButton(h) ? "" : view.GetMasterRowExpanded(h) ? "−" : "+";
            else if (ColumnAt(e.ColumnIndex) is GridColumn c)
            {
                if (Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) { var v = view.GetRowCellValue(h, c); e.Value = v is bool b ? b : v != null && !(v is DBNull) && Convert.ToBoolean(v); }
                else if (Columns[e.ColumnIndex] is DataGridViewImageColumn) { var v = view.GetRowCellValue(h, c); e.Value = v is byte[] bytes && bytes.Length > 0 ? Image.FromStream(new System.IO.MemoryStream(bytes)) : v as Image; }
                else e.Value = view.GetRowCellDisplayText(h, c);
            }
            base.OnCellValueNeeded(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex < 0 || e.RowIndex >= view.RowCount) return;
            var c = ColumnAt(e.ColumnIndex);
            var a = view.GetCellAppearance(e.RowIndex, c, c != null && e.RowIndex == view.FocusedRowHandle && c == view.FocusedColumn && Focused);
            Apply(a, e.CellStyle, c);
            if (e.Value is string) e.FormattingApplied = true;
        }

        void Apply(AppearanceObject a, DataGridViewCellStyle st, GridColumn c)
        {
            var back = a.Options.UseBackColor && !a.BackColor.IsEmpty ? a.BackColor : SystemColors.Window;
            var fore = a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : SystemColors.ControlText;
            st.BackColor = st.SelectionBackColor = back;
            st.ForeColor = st.SelectionForeColor = fore;
            if (a.Options.UseFont || a.FontStyleDelta != FontStyle.Regular) st.Font = a.GetFont();
            var ha = a.TextOptions.HAlignment;
            if (ha == HorzAlignment.Default && c != null) ha = IsNumber(c.ColumnType) ? HorzAlignment.Far : HorzAlignment.Near;
            st.Alignment = ha == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : ha == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            st.WrapMode = a.TextOptions.WordWrap == WordWrap.Wrap ? DataGridViewTriState.True : DataGridViewTriState.False;
        }

        static bool IsNumber(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t == typeof(int) || t == typeof(long) || t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(short);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled) return;
            if (e.RowIndex == -1 && IsSelector(e.ColumnIndex) && view.OptionsSelection.ShowCheckBoxSelectorInColumnHeader != DefaultBoolean.False)
            {
                e.PaintBackground(e.ClipBounds, false);
                bool all = view.RowCount > 0 && view.SelectedRowsCount == view.RowCount;
                var sz = CheckBoxRenderer.GetGlyphSize(e.Graphics, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(e.CellBounds.X + (e.CellBounds.Width - sz.Width) / 2, e.CellBounds.Y + (e.CellBounds.Height - sz.Height) / 2),
                    all ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                e.Handled = true;
                return;
            }
            if (e.RowIndex < 0 || e.RowIndex >= view.RowCount || !(ColumnAt(e.ColumnIndex) is GridColumn c)) return;
            var item = c.ColumnEdit;
            bool buttonCell = item is RepositoryItemButtonEdit be && be.TextEditStyle == TextEditStyles.HideTextEditor;
            if (!view.HasCustomDrawCell && !buttonCell) return;
            int h = e.RowIndex;
            var a = view.GetCellAppearance(h, c, h == view.FocusedRowHandle && c == view.FocusedColumn && Focused);
            var cell = new GridCellInfo(view, c, h, e.CellBounds);
            var args = new Views.Base.RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, a, h, c, view.GetRowCellValue(h, c), view.GetRowCellDisplayText(h, c), cell);
            void Pintar() => PintarCelula(e, c, item, buttonCell, a, cell, args);
            args.PintarPadrao = Pintar;
            view.RaiseCustomDrawCell(args);
            if (args.Handled) { e.Handled = true; return; }
            Pintar();
        }

        /// <summary>The cell as the grid draws it when no CustomDrawCell handler has drawn it.</summary>
        void PintarCelula(DataGridViewCellPaintingEventArgs e, GridColumn c, RepositoryItem item, bool buttonCell, AppearanceObject a, GridCellInfo cell, Views.Base.RowCellCustomDrawEventArgs args)
        {
            if (!(Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)) return;
            using (var b = new SolidBrush(a.Options.UseBackColor && !a.BackColor.IsEmpty ? a.BackColor : e.CellStyle.BackColor)) e.Graphics.FillRectangle(b, e.CellBounds);
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.Focus);
            var r = Rectangle.Inflate(e.CellBounds, -2, -1);
            if (buttonCell)
            {
                var btn = ((RepositoryItemButtonEdit)item).Buttons.Count > 0 ? ((RepositoryItemButtonEdit)item).Buttons[0] : null;
                ButtonRenderer.DrawButton(e.Graphics, r, System.Windows.Forms.VisualStyles.PushButtonState.Normal);
                var img = btn?.ImageOptions.Image;
                if (img != null) { int s = Math.Min(Math.Min(r.Height - 4, r.Width - 4), img.Height); if (s > 0) e.Graphics.DrawImage(img, r.X + (r.Width - s) / 2, r.Y + (r.Height - s) / 2, s, s); }
                else TextRenderer.DrawText(e.Graphics, string.IsNullOrEmpty(btn?.Caption) ? "..." : btn.Caption, e.CellStyle.Font ?? Font, r, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                e.Handled = true;
                return;
            }
            var ctx = cell.ContextImage;
            if (ctx != null) { e.Graphics.DrawImage(ctx, r.X, r.Y + (r.Height - ctx.Height) / 2, ctx.Width, ctx.Height); r.X += ctx.Width + 3; r.Width -= ctx.Width + 3; }
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            flags |= e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleRight ? TextFormatFlags.Right : e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
            if (e.CellStyle.WrapMode == DataGridViewTriState.True) flags |= TextFormatFlags.WordBreak;
            var fore = a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : e.CellStyle.ForeColor;
            TextRenderer.DrawText(e.Graphics, args.DisplayText ?? "", a.Options.UseFont || a.FontStyleDelta != FontStyle.Regular ? a.GetFont() : e.CellStyle.Font ?? Font, r, fore, flags);
            e.Handled = true;
        }
        #endregion

        #region focus, selection and mouse
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (syncing || CurrentCell == null) return;
            inUIChange = true;
            try
            {
                if (view.IsEditing) view.CloseEditor();
                if (ColumnAt(CurrentCellAddress.X) is GridColumn c) view.FocusedColumn = c;
                view.SetFocusedRowCore(CurrentCellAddress.Y, false, true, ModifierKeys);
            }
            finally { inUIChange = false; }
            Invalidate();
        }

        Point ToHost(Point p) => new Point(p.X + Left, p.Y + Top);
        MouseEventArgs ToHost(MouseEventArgs e) { var p = ToHost(e.Location); return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var he = ToHost(e);
            view.RaiseMouseDown(he);
            Grid?.ForwardMouse(0, he);
            var ht = HitTest(e.X, e.Y);
            int h = ht.RowIndex;
            if (e.Button == MouseButtons.Left && ht.Type == DataGridViewHitTestType.Cell && h >= 0 && view.IsMultiSelect)
            {
                var m = ModifierKeys;
                if (view.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect) { if (IsSelector(ht.ColumnIndex)) view.InvertRowSelection(h); }
                else if ((m & Keys.Control) != 0) { view.InvertRowSelection(h); view.SetSelectionAnchor(h); }
                else if ((m & Keys.Shift) == 0) view.SelectOnlyRow(h);
            }
            if (view.IsEditing && !(view.ActiveEditor?.Bounds.Contains(e.Location) ?? false)) view.CloseEditor();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            var he = ToHost(e);
            Grid?.ForwardMouse(1, he);
        }

        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); var he = ToHost(e); view.RaiseMouseMove(he); Grid?.ForwardMouse(2, he); }
        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); view.RaiseMouseWheel(ToHost(e)); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); Grid?.ForwardMouse(3, null); }
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            var p = PointToClient(MousePosition);
            view.RaiseDoubleClick(ToHost(new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0)));
            Grid?.ForwardMouse(4, null);
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            if (afterDoubleClick) { afterDoubleClick = false; return; }
            if (e.RowIndex < 0 || e.RowIndex >= view.RowCount) return;
            var me = ToHost(new MouseEventArgs(e.Button, 1, e.X + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).X, e.Y + GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Y, 0));
            var rc = new RowClickEventArgs(me, e.RowIndex);
            view.RaiseRowClick(rc);
            if (rc.Handled || e.Button != MouseButtons.Left || (ModifierKeys & (Keys.Control | Keys.Shift)) != 0) return;
            if (IsDetail(e.ColumnIndex)) { ToggleDetail(e.RowIndex); return; }
            if (!(ColumnAt(e.ColumnIndex) is GridColumn c) || !view.CanEdit(c) || e.RowIndex != view.FocusedRowHandle || c != view.FocusedColumn) return;
            if (Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) { ToggleCheck(e.RowIndex, c); return; }
            view.ShowEditorByMouse();
            if (view.ActiveEditor != null) InvokeOnClick(view.ActiveEditor, EventArgs.Empty);
        }

        protected override void OnCellMouseDoubleClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseDoubleClick(e);
            if (e.RowIndex < 0 || e.RowIndex >= view.RowCount) return;
            afterDoubleClick = true;
            var r = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            var me = ToHost(new MouseEventArgs(e.Button, 2, e.X + r.X, e.Y + r.Y, 0));
            view.RaiseRowClick(new RowClickEventArgs(me, e.RowIndex));
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            if (e.Button == MouseButtons.Left) HeaderClick(e.ColumnIndex);
        }

        void HeaderClick(int columnIndex)
        {
            if (IsSelector(columnIndex))
            {
                if (view.SelectedRowsCount == view.RowCount) view.ClearSelection(); else view.SelectAll();
                InvalidateColumn(columnIndex);
                return;
            }
            if (!(ColumnAt(columnIndex) is GridColumn c) || !view.OptionsCustomization.AllowSort || c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            var next = (ModifierKeys & Keys.Control) != 0 ? ColumnSortOrder.None : c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            if ((ModifierKeys & Keys.Shift) == 0) foreach (var o in view.SortedColumns.ToList()) if (o != c) o.SortOrder = ColumnSortOrder.None;
            c.SortOrder = next;
            for (int i = 0; i < ColumnCount; i++)
                if (Columns[i].Tag is GridColumn g) Columns[i].HeaderCell.SortGlyphDirection = g.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : g.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
        }

        void ToggleDetail(int rowHandle)
        {
            if (!view.HasDetailButton(rowHandle)) return;
            if (view.GetMasterRowExpanded(rowHandle)) view.CollapseMasterRow(rowHandle); else view.ExpandMasterRow(rowHandle);
            InvalidateRow(rowHandle);
        }

        void ToggleCheck(int rowHandle, GridColumn c)
        {
            var v = view.GetRowCellValue(rowHandle, c);
            bool now = !(v is bool b ? b : v != null && !(v is DBNull) && Convert.ToBoolean(v));
            view.ShowEditor();
            if (view.ActiveEditor != null) { view.ActiveEditor.EditValue = now; view.CloseEditor(); }
            InvalidateRow(rowHandle);
        }
        #endregion

        #region keys and editor
        protected override bool IsInputKey(Keys keyData)
        {
            var k = keyData & Keys.KeyCode;
            if (k == Keys.Enter || k == Keys.Escape || (k == Keys.Tab && view.OptionsNavigation.UseTabKey)) return true;
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            view.RaiseKeyDown(e);
            if (!e.Handled) Grid?.ForwardKey(e);
            if (e.Handled) return;
            int h = view.FocusedRowHandle;
            switch (e.KeyCode)
            {
                case Keys.Enter:
                case Keys.F2:
                    if (view.FocusedColumn != null && view.CanEdit(view.FocusedColumn))
                    {
                        if (Columns[Math.Max(0, IndexOf(view.FocusedColumn))] is DataGridViewCheckBoxColumn) ToggleCheck(h, view.FocusedColumn); else view.ShowEditor();
                    }
                    e.Handled = true;
                    return;
                case Keys.Escape:
                    e.Handled = true;
                    return;
                case Keys.Tab:
                    if (!view.OptionsNavigation.UseTabKey) break;
                    MoveColumn(e.Shift ? -1 : 1);
                    e.Handled = true;
                    return;
                case Keys.Space:
                    if (view.IsMultiSelect && view.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect && h >= 0) { view.InvertRowSelection(h); e.Handled = true; return; }
                    if (view.FocusedColumn != null && view.CanEdit(view.FocusedColumn) && IndexOf(view.FocusedColumn) >= 0 && Columns[IndexOf(view.FocusedColumn)] is DataGridViewCheckBoxColumn) { ToggleCheck(h, view.FocusedColumn); e.Handled = true; return; }
                    break;
                case Keys.A:
                    if (e.Control && view.IsMultiSelect) { view.SelectAll(); e.Handled = true; return; }
                    break;
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e) { Grid?.ForwardKeyUp(e); if (!e.Handled) base.OnKeyUp(e); }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            view.RaiseKeyPress(e);
            if (!e.Handled) Grid?.ForwardKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar)) { base.OnKeyPress(e); return; }
            var c = view.FocusedColumn;
            if (c != null && view.CanEdit(c) && IndexOf(c) >= 0 && !(Columns[IndexOf(c)] is DataGridViewCheckBoxColumn) && e.KeyChar != ' ') { view.ShowEditorByKeyPress(e); e.Handled = true; return; }
            if (view.OptionsBehavior.AllowIncrementalSearch && c != null)
            {
                if ((DateTime.Now - lastIncremental).TotalMilliseconds > 1500) incremental = "";
                incremental += e.KeyChar; lastIncremental = DateTime.Now;
                for (int h = 0; h < view.RowCount; h++)
                    if (view.GetRowCellDisplayText(h, c).StartsWith(incremental, StringComparison.CurrentCultureIgnoreCase)) { view.FocusedRowHandle = h; break; }
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        void MoveColumn(int delta)
        {
            var cols = view.VisibleOrder;
            if (cols.Count == 0) return;
            int i = cols.IndexOf(view.FocusedColumn) + delta, h = view.FocusedRowHandle;
            if (i >= cols.Count) { i = 0; if (h < view.RowCount - 1) h++; }
            else if (i < 0) { i = cols.Count - 1; if (h > 0) h--; }
            view.FocusedRowHandle = h;
            view.FocusedColumn = cols[i];
        }

        internal bool PlaceEditor(BaseEdit editor, char? firstChar)
        {
            EnsureColumns();
            int h = view.FocusedRowHandle, ci = IndexOf(view.FocusedColumn);
            if (h < 0 || ci < 0) return false;
            ShowFocus();
            var r = GetCellDisplayRectangle(ci, h, false);
            if (r.Width <= 0 || r.Height <= 0) return false;
            editor.Font = RowFont;
            editor.Bounds = r;
            Controls.Add(editor);
            editor.BringToFront();
            editor.Focus();
            if (editor is TextEdit te)
            {
                if (firstChar.HasValue) { te.Text = firstChar.Value.ToString(); te.SelectionStart = te.Text.Length; }
                else if (view.OptionsBehavior.AutoSelectAllInEditor) te.SelectAll();
            }
            editor.KeyDown += EditorKeyDown;
            editor.Leave += EditorLeave;
            return true;
        }

        internal void RemoveEditor(BaseEdit editor)
        {
            editor.KeyDown -= EditorKeyDown;
            editor.Leave -= EditorLeave;
            bool hadFocus = editor.ContainsFocus;
            Controls.Remove(editor);
            if (IsHandleCreated) BeginInvoke(new Action(editor.Dispose)); else editor.Dispose();
            if (hadFocus) Focus();
        }

        void EditorKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    if (e.Control || sender is MemoEdit) return;
                    e.Handled = e.SuppressKeyPress = true;
                    view.CloseEditor();
                    if (!view.IsEditing && view.OptionsNavigation.EnterMoveNextColumn) MoveColumn(1);
                    break;
                case Keys.Escape:
                    e.Handled = e.SuppressKeyPress = true;
                    view.HideEditor();
                    break;
                case Keys.Tab:
                    e.Handled = e.SuppressKeyPress = true;
                    view.CloseEditor();
                    if (!view.IsEditing) MoveColumn(e.Shift ? -1 : 1);
                    break;
                case Keys.Up:
                case Keys.Down:
                    if (sender.GetType() != typeof(TextEdit)) return;
                    e.Handled = true;
                    view.CloseEditor();
                    if (!view.IsEditing) view.FocusedRowHandle = view.FocusedRowHandle + (e.KeyCode == Keys.Up ? -1 : 1);
                    break;
            }
        }

        void EditorLeave(object sender, EventArgs e)
        {
            if (view.ActiveEditor == sender && !((Control)sender).ContainsFocus) BeginInvoke(new Action(() => { if (view.ActiveEditor == sender && !((Control)sender).ContainsFocus) view.CloseEditor(); }));
        }
        #endregion

        #region details and scrolling
        internal void AddDetail(int rowHandle, GridControl grid)
        {
            grid.Visible = false;
            Controls.Add(grid);
            UpdateDetails();
        }

        internal void RemoveDetail(GridControl grid)
        {
            Controls.Remove(grid);
            UpdateDetails();
        }

        int DetailHeight(GridView d)
            => Math.Max(60, Math.Min(view.DetailHeight, ColumnHeadersHeight + Math.Max(1, d.RowCount) * (d.host.table.RowTemplate.Height + 1) + 8 + (d.OptionsView.ShowFooter ? 24 : 0)));

        void UpdateDetails()
        {
            var want = new Dictionary<int, int>();
            foreach (var kv in view.ExpandedDetails)
            {
                int h = view.GetRowHandle(kv.Key);
                if (h >= 0 && h < RowCount) want[h] = DetailHeight(kv.Value.View); else kv.Value.Grid.Visible = false;
            }
            foreach (var h in tallRows.ToList())
                if (!want.ContainsKey(h)) { if (h < RowCount) { Rows[h].DividerHeight = 0; Rows[h].Height = RowTemplate.Height; } tallRows.Remove(h); }
            foreach (var kv in want)
            {
                var row = Rows[kv.Key];
                if (row.DividerHeight != kv.Value) { row.Height = RowTemplate.Height + kv.Value; row.DividerHeight = kv.Value; }
                tallRows.Add(kv.Key);
            }
            PositionDetails();
        }

        void PositionDetails()
        {
            foreach (var kv in view.ExpandedDetails)
            {
                int h = view.GetRowHandle(kv.Key);
                var g = kv.Value.Grid;
                if (h < 0 || h >= RowCount) { g.Visible = false; continue; }
                var r = GetRowDisplayRectangle(h, false);
                if (r.Height == 0) { g.Visible = false; continue; }
                int x = (RowHeadersVisible ? RowHeadersWidth : 0) + (ColumnCount > 0 && IsDetail(0) ? Columns[0].Width : 0) + view.DetailVerticalIndent;
                int dh = Rows[h].DividerHeight;
                int right = Math.Min(r.Right, ClientSize.Width - (Controls.OfType<VScrollBar>().FirstOrDefault()?.Visible == true ? SystemInformation.VerticalScrollBarWidth : 0));
                g.SetBounds(x, r.Bottom - dh, Math.Max(50, right - x), dh - 1);
                g.Visible = true;
            }
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            if (view.IsEditing) view.CloseEditor();
            base.OnScroll(e);
            PositionDetails();
            RaiseScroll();
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PositionDetails(); RaiseScroll(); }
        bool movePending;
        /// A header dragged to a new place moves the column among the shown ones, then DragObjectDrop tells the view's handlers.
        protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnDisplayIndexChanged(e);
            if (syncing || movePending || !(e.Column.Tag is GridColumn)) return;
            movePending = true;
            BeginInvoke(new Action(() =>
            {
                movePending = false;
                var order = Columns.Cast<DataGridViewColumn>().Where(c => c.Tag is GridColumn).OrderBy(c => c.DisplayIndex).Select(c => (GridColumn)c.Tag).ToList();
                if (order.SequenceEqual(view.VisibleOrder)) return;
                view.VisibleOrder.Clear();
                view.VisibleOrder.AddRange(order);
                view.RaiseDragObjectDrop(new Views.Base.DragObjectDropEventArgs());
            }));
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (!syncing && e.Column.Tag is GridColumn c && AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.None) c.Width = e.Column.Width;
            PositionDetails();
        }

        bool scrollPending;
        void RaiseScroll()
        {
            if (!IsHandleCreated || scrollPending) return;
            scrollPending = true;
            BeginInvoke(new Action(() => { scrollPending = false; view.RaiseCustomDrawScroll(new ScrollBarCustomDrawEventArgs(null, ClientRectangle)); }));
        }

        // Mono's DataGridView moves to the first cell when it rebinds; the view keeps its own focused row.
        protected override void OnHandleCreated(EventArgs e)
        {
            syncing = true;
            try { base.OnHandleCreated(e); } finally { syncing = false; }
            ShowFocus();
            RaiseScroll();
        }
        protected override void OnBindingContextChanged(EventArgs e)
        {
            syncing = true;
            try { base.OnBindingContextChanged(e); } finally { syncing = false; }
            ShowFocus();
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); if (!ContainsFocus) view.RaiseLostFocus(); Invalidate(); }
        #endregion

        /// The rows now on screen, with their bounds in the view's coordinates.
        internal List<GridRowInfo> DisplayedRows()
        {
            EnsureColumns();
            var l = new List<GridRowInfo>();
            // The row under the top edge (Mono's FirstDisplayedScrollingRowIndex lags behind scrolling).
            int first = HitTest(1, (ColumnHeadersVisible ? ColumnHeadersHeight : 0) + 1).RowIndex;
            if (first < 0) first = FirstDisplayedScrollingRowIndex;
            if (first < 0) return l;
            for (int h = first; h < RowCount; h++)
            {
                var r = GetRowDisplayRectangle(h, true);
                if (r.Height <= 0) break;
                r.Offset(Left, Top);
                l.Add(new GridRowInfo(h, r));
            }
            return l;
        }
    }
}
