// Stands in for DevExpress.XtraPivotGrid (DevExpress is not served here): sums the data fields of a list by its row and column fields and shows the cross table on Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Data.PivotGrid;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    public enum PivotTopValueType { Absolute, Percent, Sum }

    /// A group of fields that move together between areas.
    public class PivotGridGroup { }

    public class PivotGridField
    {
        internal PivotGridControl owner;
        PivotArea area = PivotArea.FilterArea; bool visible = true; string caption;
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get => caption ?? DevExpress.XtraGrid.Columns.GridColumn.SplitName(FieldName); set => caption = value; }
        public string HeaderDisplayText => Caption;
        public PivotArea Area { get => area; set { if (area != value) AreaIndex = int.MaxValue; area = value; } }
        internal int AreaIndex { get; set; } = int.MaxValue;
        public bool Visible { get => visible; set => visible = value; }
        public int Width { get; set; } = 100;
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; } = "";
        public UnboundExpressionMode UnboundExpressionMode { get; set; }
        public PivotSummaryType SummaryType { get; set; } = PivotSummaryType.Sum;
        public PivotSummaryDisplayType SummaryDisplayType { get; set; }
        public PivotTopValueType TopValueType { get; set; }
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo TotalCellFormat { get; } = new FormatInfo();
        public object Tag { get; set; }
        internal bool IsCalculated => !string.IsNullOrEmpty(UnboundExpression);
    }

    public class PivotGridFieldCollection : IEnumerable<PivotGridField>
    {
        readonly PivotGridControl owner;
        readonly List<PivotGridField> list = new List<PivotGridField>();
        internal PivotGridFieldCollection(PivotGridControl owner) { this.owner = owner; }
        public int Count => list.Count;
        public PivotGridField this[int index] => list[index];
        /// The field with this field name (or this name); null when there is none.
        public PivotGridField this[string fieldName] => list.FirstOrDefault(f => f.FieldName == fieldName) ?? list.FirstOrDefault(f => f.Name == fieldName);
        public void Add(PivotGridField field) { field.owner = owner; list.Add(field); }
        public PivotGridField Add(string fieldName, PivotArea area) { var f = new PivotGridField { FieldName = fieldName, Name = "field" + fieldName, Area = area }; Add(f); return f; }
        public void AddRange(PivotGridField[] fields) { foreach (var f in fields) Add(f); }
        public void Remove(PivotGridField field) => list.Remove(field);
        public void Clear() => list.Clear();
        public IEnumerator<PivotGridField> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class PivotGridOptionsLayoutColumns { public bool RemoveOldColumns { get; set; } = true; }
    public class PivotGridOptionsLayout
    {
        public PivotGridOptionsLayoutColumns Columns { get; } = new PivotGridOptionsLayoutColumns();
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreFormatRules { get; set; }
        public bool StoreLayoutOptions { get; set; }
    }
    public class PivotGridOptionsView
    {
        public bool ShowGrandTotalsForSingleValues { get; set; }
    }
    public class PivotGridAppearances
    {
        public AppearanceObject ColumnHeaderArea { get; } = new AppearanceObject();
        public AppearanceObject DataHeaderArea { get; } = new AppearanceObject();
        public AppearanceObject FilterHeaderArea { get; } = new AppearanceObject();
        public AppearanceObject HeaderArea { get; } = new AppearanceObject();
        public AppearanceObject Cell { get; } = new AppearanceObject();
    }

    /// Fields sit in the row, column, data or filter area; the cells hold each data field's summary of the rows that share row and column values.
    public class PivotGridControl : Control, ISupportInitialize
    {
        object dataSource; string dataMember = "";
        IList list; PropertyDescriptorCollection props = new PropertyDescriptorCollection(null);
        readonly DataGridView table = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
            RowHeadersVisible = false, BorderStyle = BorderStyle.None, BackgroundColor = SystemColors.Window, SelectionMode = DataGridViewSelectionMode.CellSelect
        };
        readonly FlowLayoutPanel header = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(2) };

        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection(this);
            Controls.Add(table);
            Controls.Add(header);
            Size = new Size(400, 300);
        }

        public PivotGridFieldCollection Fields { get; }
        public PivotGridOptionsLayout OptionsLayout { get; } = new PivotGridOptionsLayout();
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public PivotGridAppearances Appearance { get; } = new PivotGridAppearances();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public event EventHandler GridLayout;

        public void BeginInit() { }
        public void EndInit() { }

        public object DataSource { get => dataSource; set { dataSource = value is DBNull ? null : value; Bind(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; Bind(); } }

        void Bind()
        {
            object l = null;
            if (dataSource != null)
                try { l = ListBindingHelper.GetList(dataSource, string.IsNullOrEmpty(dataMember) ? null : dataMember); }
                catch (ArgumentException) { l = ListBindingHelper.GetList(dataSource); }
            list = l as IList ?? (l is IEnumerable e && !(l is string) ? e.Cast<object>().ToList() : null);
            props = list == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(list);
            RefreshData();
        }

        /// Makes a filter-area field for each field of the rows that has none yet.
        public void RetrieveFields()
        {
            foreach (PropertyDescriptor pd in props)
                if (Fields[pd.Name] == null) Fields.Add(new PivotGridField { FieldName = pd.Name, Name = "field" + pd.Name, Area = PivotArea.FilterArea });
            RefreshData();
        }

        public List<PivotGridField> GetFieldsByArea(PivotArea area) => Fields.Where(f => f.Area == area && f.Visible).OrderBy(f => f.AreaIndex).ToList();

        object Value(object row, PivotGridField f)
        {
            if (f.IsCalculated && f.UnboundExpressionMode != UnboundExpressionMode.UseAggregateFunctions) return Expression.Evaluate(f.UnboundExpression, n => FieldValue(row, n), null);
            return FieldValue(row, f.FieldName);
        }

        object FieldValue(object row, string name)
        {
            var pd = props.Find(name, true);
            if (pd != null) { var v = pd.GetValue(row); return v is DBNull ? null : v; }
            var f = Fields[name];
            return f != null && f.IsCalculated && f.FieldName == name && f.UnboundExpressionMode != UnboundExpressionMode.UseAggregateFunctions ? Value(row, f) : null;
        }

        object Summary(List<object> rows, PivotGridField f)
        {
            if (f.IsCalculated && f.UnboundExpressionMode == UnboundExpressionMode.UseAggregateFunctions)
                return Expression.Evaluate(f.UnboundExpression, n => rows.Count == 0 ? null : FieldValue(rows[0], n), (fn, arg) => Aggregate(fn, rows.Select(r => Expression.Evaluate(arg, n => FieldValue(r, n), null)).ToList()));
            var values = rows.Select(r => Value(r, f)).ToList();
            switch (f.SummaryType)
            {
                case PivotSummaryType.Count: return values.Count(v => v != null);
                case PivotSummaryType.CountDistinct: return values.Where(v => v != null).Distinct().Count();
                case PivotSummaryType.Min: return Aggregate("min", values);
                case PivotSummaryType.Max: return Aggregate("max", values);
                case PivotSummaryType.Average: return Aggregate("avg", values);
                default: return Aggregate("sum", values);
            }
        }

        static object Aggregate(string fn, List<object> values)
        {
            var nn = values.Where(v => v != null).ToList();
            decimal D(object v) => v is IConvertible && !(v is string s && !decimal.TryParse(s, out _)) ? Convert.ToDecimal(v) : 0m;
            switch (fn.ToLowerInvariant())
            {
                case "count": return nn.Count;
                case "min": return nn.Count == 0 ? null : nn.Min();
                case "max": return nn.Count == 0 ? null : nn.Max();
                case "avg": return nn.Count == 0 ? (object)null : nn.Average(D);
                default: return nn.Sum(D);
            }
        }

        /// Groups the rows by the row and column fields' values and fills the table with each data field's summary and the grand totals.
        public void RefreshData()
        {
            var rowF = GetFieldsByArea(PivotArea.RowArea); var colF = GetFieldsByArea(PivotArea.ColumnArea); var dataF = GetFieldsByArea(PivotArea.DataArea);
            var rows = list?.Cast<object>().ToList() ?? new List<object>();
            string Key(object r, List<PivotGridField> fs) => string.Join("\u0001", fs.Select(f => Convert.ToString(Value(r, f))));
            var rowKeys = rows.Select(r => Key(r, rowF)).Distinct().OrderBy(k => k, StringComparer.CurrentCulture).ToList();
            var colKeys = rows.Select(r => Key(r, colF)).Distinct().OrderBy(k => k, StringComparer.CurrentCulture).ToList();
            bool colTotals = colF.Count > 0, rowTotals = rowF.Count > 0;
            table.SuspendLayout();
            table.Rows.Clear(); table.Columns.Clear();
            foreach (var f in rowF) table.Columns.Add("r" + table.ColumnCount, f.Caption);
            var cells = new List<(string col, PivotGridField f)>();
            foreach (var ck in colKeys.Concat(colTotals ? new[] { (string)null } : new string[0]))
                foreach (var f in dataF.DefaultIfEmpty())
                {
                    var title = ck == null ? "Total Geral" : ck.Replace("\u0001", " | ");
                    if (f != null && (dataF.Count > 1 || colF.Count == 0)) title = colF.Count == 0 ? f.Caption : title + " - " + f.Caption;
                    table.Columns.Add("c" + table.ColumnCount, title);
                    cells.Add((ck, f));
                }
            var totals = new Dictionary<PivotGridField, decimal>();
            object Cell(List<object> rs, PivotGridField f, List<object> all)
            {
                var v = Summary(rs, f);
                if (f.SummaryDisplayType == PivotSummaryDisplayType.Default || v == null) return v;
                var t = Summary(all, f);
                return t == null || Convert.ToDecimal(t) == 0 ? (object)null : Convert.ToDecimal(v) / Convert.ToDecimal(t);
            }
            string Text(object v, PivotGridField f, bool total) => v == null ? "" : total && !f.TotalCellFormat.IsEmpty ? f.TotalCellFormat.GetDisplayText(v) : f.CellFormat.IsEmpty && f.SummaryDisplayType != PivotSummaryDisplayType.Default ? string.Format("{0:P2}", v) : f.CellFormat.GetDisplayText(v);
            foreach (var rk in rowKeys.Concat(rowTotals ? new[] { (string)null } : new string[0]))
            {
                var rs = rk == null ? rows : rows.Where(r => Key(r, rowF) == rk).ToList();
                var vals = new List<object>();
                var parts = rk?.Split('\u0001') ?? new[] { "Total Geral" };
                for (int i = 0; i < rowF.Count; i++) vals.Add(i < parts.Length ? parts[i] : "");
                foreach (var (ck, f) in cells)
                {
                    if (f == null) { vals.Add(""); continue; }
                    var cs = ck == null ? rs : rs.Where(r => Key(r, colF) == ck).ToList();
                    var all = f.SummaryDisplayType == PivotSummaryDisplayType.PercentOfColumn ? (ck == null ? rows : rows.Where(r => Key(r, colF) == ck).ToList())
                            : f.SummaryDisplayType == PivotSummaryDisplayType.PercentOfRow ? rs : rows;
                    vals.Add(Text(cs.Count == 0 ? null : Cell(cs, f, all), f, rk == null || ck == null));
                }
                int ri = table.Rows.Add(vals.ToArray());
                if (rk == null) table.Rows[ri].DefaultCellStyle.Font = new Font(Font, FontStyle.Bold);
            }
            foreach (DataGridViewColumn c in table.Columns) { c.SortMode = DataGridViewColumnSortMode.NotSortable; if (c.Index >= rowF.Count) c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; }
            if (Appearance.HeaderArea.Options.UseBackColor) header.BackColor = Appearance.HeaderArea.BackColor;
            table.ResumeLayout();
            BuildHeader();
        }

        /// One button per shown field, grouped by area; its menu moves the field to another area or hides it.
        void BuildHeader()
        {
            header.SuspendLayout();
            header.Controls.Clear();
            var names = new Dictionary<PivotArea, string> { [PivotArea.FilterArea] = "Filtro", [PivotArea.ColumnArea] = "Colunas", [PivotArea.RowArea] = "Linhas", [PivotArea.DataArea] = "Dados" };
            var all = new Button { Text = "Campos ▾", AutoSize = true, FlatStyle = FlatStyle.Flat };
            all.Click += (s, e) => { var m = new ContextMenuStrip(); foreach (var f in Fields) m.Items.Add(FieldMenu(f, names)); m.Show(all, 0, all.Height); };
            header.Controls.Add(all);
            foreach (var a in names.Keys)
            {
                var ap = a == PivotArea.ColumnArea ? Appearance.ColumnHeaderArea : a == PivotArea.DataArea ? Appearance.DataHeaderArea : a == PivotArea.FilterArea ? Appearance.FilterHeaderArea : Appearance.HeaderArea;
                header.Controls.Add(new Label { Text = names[a] + ":", AutoSize = true, Padding = new Padding(6, 6, 0, 0), BackColor = ap.Options.UseBackColor ? ap.BackColor : Color.Transparent });
                foreach (var f in GetFieldsByArea(a))
                {
                    var b = new Button { Text = f.Caption, AutoSize = true, FlatStyle = FlatStyle.Flat };
                    var field = f;
                    b.Click += (s, e) => { var m = new ContextMenuStrip(); m.Items.AddRange(((ToolStripMenuItem)FieldMenu(field, names)).DropDownItems.Cast<ToolStripItem>().ToArray()); m.Show(b, 0, b.Height); };
                    header.Controls.Add(b);
                }
            }
            header.ResumeLayout();
        }

        ToolStripItem FieldMenu(PivotGridField f, Dictionary<PivotArea, string> names)
        {
            var item = new ToolStripMenuItem(f.Caption) { Checked = f.Visible };
            foreach (var a in names.Keys)
            {
                var area = a;
                item.DropDownItems.Add(new ToolStripMenuItem(names[a], null, (s, e) => { f.Area = area; f.Visible = true; LayoutChangedByUser(); }) { Checked = f.Visible && f.Area == a });
            }
            item.DropDownItems.Add(new ToolStripMenuItem("Ocultar", null, (s, e) => { f.Visible = false; LayoutChangedByUser(); }) { Enabled = f.Visible });
            return item;
        }

        void LayoutChangedByUser()
        {
            RefreshData();
            GridLayout?.Invoke(this, EventArgs.Empty);
        }

        /// Asks for a field's expression, e.g. [Total] / [Quantidade] or Sum([Total]) / Count([Id]).
        public void ShowUnboundExpressionEditor(PivotGridField field)
        {
            using (var f = new Form { Text = "Expressão - " + field.Caption, Width = 520, Height = 180, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false })
            {
                var box = new TextBox { Text = field.UnboundExpression, Dock = DockStyle.Top, Multiline = true, Height = 70 };
                var hint = new Label { Text = "Campos: " + string.Join(", ", Fields.Select(x => "[" + x.FieldName + "]")), Dock = DockStyle.Top, Height = 30 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                f.Controls.Add(ok); f.Controls.Add(hint); f.Controls.Add(box);
                f.AcceptButton = ok;
                if (f.ShowDialog(FindForm()) != DialogResult.OK) return;
                field.UnboundExpression = box.Text;
                LayoutChangedByUser();
            }
        }

        /// Writes the fields' place, summary and formats as XML.
        public void SaveLayoutToStream(Stream stream)
        {
            new XElement("PivotLayout", Fields.Select(f => new XElement("Field",
                new XAttribute("Name", f.Name ?? ""), new XAttribute("FieldName", f.FieldName ?? ""), new XAttribute("Caption", f.Caption ?? ""),
                new XAttribute("Area", f.Area), new XAttribute("AreaIndex", f.AreaIndex), new XAttribute("Visible", f.Visible),
                new XAttribute("SummaryType", f.SummaryType), new XAttribute("SummaryDisplayType", f.SummaryDisplayType), new XAttribute("TopValueType", f.TopValueType),
                new XAttribute("UnboundType", f.UnboundType), new XAttribute("UnboundExpression", f.UnboundExpression ?? ""), new XAttribute("UnboundExpressionMode", f.UnboundExpressionMode),
                new XAttribute("CellFormatType", f.CellFormat.FormatType), new XAttribute("CellFormatString", f.CellFormat.FormatString ?? ""),
                new XAttribute("TotalFormatString", f.TotalCellFormat.FormatString ?? "")))).Save(stream);
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            var x = XElement.Load(stream);
            T E<T>(XElement e, string n) => (T)Enum.Parse(typeof(T), (string)e.Attribute(n));
            if (OptionsLayout.Columns.RemoveOldColumns)
                foreach (var f in Fields.ToList()) if (!x.Elements("Field").Any(e => (string)e.Attribute("Name") == f.Name || (string)e.Attribute("FieldName") == f.FieldName)) Fields.Remove(f);
            foreach (var e in x.Elements("Field"))
            {
                var f = Fields.FirstOrDefault(o => o.Name == (string)e.Attribute("Name")) ?? Fields[(string)e.Attribute("FieldName")];
                if (f == null) { Fields.Add(f = new PivotGridField { Name = (string)e.Attribute("Name"), FieldName = (string)e.Attribute("FieldName") }); }
                f.Caption = (string)e.Attribute("Caption");
                f.Area = E<PivotArea>(e, "Area"); f.AreaIndex = (int)e.Attribute("AreaIndex"); f.Visible = (bool)e.Attribute("Visible");
                f.SummaryType = E<PivotSummaryType>(e, "SummaryType"); f.SummaryDisplayType = E<PivotSummaryDisplayType>(e, "SummaryDisplayType"); f.TopValueType = E<PivotTopValueType>(e, "TopValueType");
                f.UnboundType = E<UnboundColumnType>(e, "UnboundType"); f.UnboundExpression = (string)e.Attribute("UnboundExpression"); f.UnboundExpressionMode = E<UnboundExpressionMode>(e, "UnboundExpressionMode");
                f.CellFormat.FormatType = E<FormatType>(e, "CellFormatType"); f.CellFormat.FormatString = (string)e.Attribute("CellFormatString");
                f.TotalCellFormat.FormatString = (string)e.Attribute("TotalFormatString");
            }
            LayoutChangedByUser();
        }

        internal DevExpress.XtraGrid.Views.Printing.PrintTable PrintTable() => new DevExpress.XtraGrid.Views.Printing.PrintTable
        {
            Captions = table.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToList(),
            Widths = table.Columns.Cast<DataGridViewColumn>().Select(c => c.Width).ToList(),
            Texts = table.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToList()).ToList(),
            Rows = table.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToList()).ToList()
        };
        public void ShowPrintPreview() => DevExpress.XtraGrid.Views.Printing.TablePrinter.ShowPreview(FindForm(), Text, PrintTable());
        public void Print() => DevExpress.XtraGrid.Views.Printing.TablePrinter.Print(Text, PrintTable());
        public void ExportToXlsx(string filePath) => DevExpress.XtraGrid.Views.Printing.TablePrinter.ExportToXlsx(filePath, PrintTable());
        public void ExportToPdf(string filePath) => DevExpress.XtraGrid.Views.Printing.TablePrinter.ExportToPdf(filePath, Text, PrintTable());
        public void ExportToCsv(string filePath) => DevExpress.XtraGrid.Views.Printing.TablePrinter.ExportToCsv(filePath, PrintTable());
    }

    /// Reckons a field expression: [Field], numbers, 'text', + - * /, comparisons, Iif(c, a, b) and, on groups, Sum/Count/Avg/Min/Max(...).
    internal sealed class Expression
    {
        readonly string s; int p;
        readonly Func<string, object> field; readonly Func<string, string, object> aggregate;
        Expression(string s, Func<string, object> field, Func<string, string, object> aggregate) { this.s = s; this.field = field; this.aggregate = aggregate; }

        internal static object Evaluate(string text, Func<string, object> field, Func<string, string, object> aggregate)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            try { var e = new Expression(text, field, aggregate); var v = e.Compare(); return v; }
            catch (Exception x) when (x is FormatException || x is InvalidCastException || x is DivideByZeroException || x is OverflowException) { return null; }
        }

        void Ws() { while (p < s.Length && char.IsWhiteSpace(s[p])) p++; }
        bool Eat(string t) { Ws(); if (string.Compare(s, p, t, 0, t.Length, StringComparison.OrdinalIgnoreCase) != 0) return false; p += t.Length; return true; }
        static decimal D(object v) => v == null ? 0m : Convert.ToDecimal(v, CultureInfo.InvariantCulture);

        object Compare()
        {
            var a = Sum();
            foreach (var op in new[] { "<>", "<=", ">=", "==", "=", "<", ">" })
                if (Eat(op))
                {
                    var b = Sum();
                    int c = a is string || b is string ? string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture) : D(a).CompareTo(D(b));
                    return op == "<>" ? c != 0 : op == "<=" ? c <= 0 : op == ">=" ? c >= 0 : op == "<" ? c < 0 : op == ">" ? c > 0 : c == 0;
                }
            return a;
        }

        object Sum()
        {
            var a = Product();
            while (true)
            {
                if (Eat("+")) { var b = Product(); a = a is string || b is string ? (object)(Convert.ToString(a) + Convert.ToString(b)) : D(a) + D(b); }
                else if (Eat("-")) a = D(a) - D(Product());
                else return a;
            }
        }

        object Product()
        {
            var a = Unary();
            while (true)
            {
                if (Eat("*")) a = D(a) * D(Unary());
                else if (Eat("/")) { var b = D(Unary()); a = b == 0 ? (object)null : D(a) / b; }
                else if (Eat("%")) { var b = D(Unary()); a = b == 0 ? (object)null : D(a) % b; }
                else return a;
            }
        }

        object Unary() => Eat("-") ? (object)(-D(Unary())) : Atom();

        object Atom()
        {
            Ws();
            if (Eat("(")) { var v = Compare(); Eat(")"); return v; }
            if (Eat("[")) { int e = s.IndexOf(']', p); var n = s.Substring(p, e - p); p = e + 1; return field(n); }
            if (Eat("'")) { int e = s.IndexOf('\'', p); var t = s.Substring(p, e - p); p = e + 1; return t; }
            int st = p;
            if (p < s.Length && (char.IsDigit(s[p]) || s[p] == '.')) { while (p < s.Length && (char.IsDigit(s[p]) || s[p] == '.')) p++; return decimal.Parse(s.Substring(st, p - st), CultureInfo.InvariantCulture); }
            while (p < s.Length && char.IsLetter(s[p])) p++;
            var name = s.Substring(st, p - st);
            if (!Eat("(")) throw new FormatException(name);
            if (name.Equals("Iif", StringComparison.OrdinalIgnoreCase))
            {
                var c = Compare(); Eat(","); var a = Compare(); Eat(","); var b = Compare(); Eat(")");
                return c is bool cb && cb ? a : b;
            }
            int depth = 1, from = p;
            while (p < s.Length && depth > 0) { if (s[p] == '(') depth++; else if (s[p] == ')') depth--; p++; }
            var arg = s.Substring(from, p - from - 1);
            if (aggregate == null) throw new FormatException(name);
            return aggregate(name, arg);
        }
    }
}

namespace DevExpress.XtraPivotGrid.Data { internal static class NamespaceMarker { } }
namespace DevExpress.PivotGrid { internal static class NamespaceMarker { } }
