using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace OBTETIX.Util.Extendidos
{
    /// <summary>
    /// The grid settings the screens share: the columns a screen shows are hidden first and then
    /// shown one by one, rows are read-only, even rows shaded, one font for the whole grid, a
    /// button column per action, and the export of what is on screen to a file.
    /// </summary>
    public static class ExGrid
    {
        private static readonly Color CorZebra = Color.FromArgb(242, 242, 242);
        private static readonly Font FontePdv = new Font("Segoe WP", 12f);

        /// <summary>
        /// Hides every column; the screen then shows the ones it wants by their VisibleIndex.
        /// </summary>
        public static void OcultarColunas(this ColumnView view)
        {
            foreach (GridColumn coluna in view.Columns) coluna.Visible = false;
        }

        public static void ExibirColunas(this ColumnView view)
        {
            foreach (GridColumn coluna in view.Columns) coluna.Visible = true;
        }

        public static void BloquearEdicao(this ColumnView view)
        {
            foreach (GridColumn coluna in view.Columns) coluna.OptionsColumn.AllowEdit = false;
        }

        public static void BloquearOrdenacao(this GridView view)
        {
            view.OptionsCustomization.AllowSort = false;
            foreach (GridColumn coluna in view.Columns) coluna.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        }

        public static void EfeitoZebra(this GridView view)
        {
            view.OptionsView.EnableAppearanceEvenRow = true;
            view.Appearance.EvenRow.BackColor = CorZebra;
            view.Appearance.EvenRow.Options.UseBackColor = true;
        }

        /// <summary>
        /// Shaded even rows in the colours given.
        /// </summary>
        public static void EfeitoZebra(this GridView view, Color corFundo, Color corTexto)
        {
            EfeitoZebra(view);
            view.Appearance.EvenRow.BackColor = corFundo;
            view.Appearance.EvenRow.ForeColor = corTexto;
            view.Appearance.EvenRow.Options.UseForeColor = true;
        }

        /// <summary>
        /// One font for the rows and the column headers.
        /// </summary>
        public static void FontePadrao(this GridView view, Font fonte)
        {
            fonte = fonte ?? FontePdv;
            view.Appearance.Row.Font = fonte;
            view.Appearance.Row.Options.UseFont = true;
            view.Appearance.HeaderPanel.Font = fonte;
            view.Appearance.HeaderPanel.Options.UseFont = true;
        }

        public static void FontePadrao(this GridView view, string familia = "Segoe WP", float tamanho = 12f, FontStyle estilo = FontStyle.Regular)
        {
            FontePadrao(view, new Font(familia, tamanho, estilo));
        }

        /// <summary>
        /// The look of the till's grids: read-only, shaded even rows and the till's font.
        /// </summary>
        public static void PadraoPdv(this GridView view, Font fonte)
        {
            BloquearEdicao(view);
            EfeitoZebra(view);
            FontePadrao(view, fonte);
        }

        public static void PadraoPdv(this GridView view, float tamanho = 12f)
        {
            PadraoPdv(view, new Font("Segoe WP", tamanho));
        }

        /// <summary>
        /// Adds a column with one button at the end of the grid; pressing it runs the handler with
        /// the row it is on focused, so the handler reads the row with GetFocusedRow.
        /// </summary>
        public static void AddButton(this GridControl grid, GridView view, EventHandler evento, ButtonPredefines tipo = ButtonPredefines.Glyph, string caption = null, int width = 30, string toolTipText = null, Image image = null)
        {
            var item = new RepositoryItemButtonEdit { TextEditStyle = TextEditStyles.HideTextEditor };
            item.Buttons.Clear();
            var botao = new EditorButton(tipo, caption) { ToolTip = toolTipText };
            if (image != null) botao.Image = image;
            item.Buttons.Add(botao);
            item.ButtonClick += (s, e) => evento?.Invoke(s, e);
            grid.RepositoryItems.Add(item);

            var coluna = view.Columns.Add();
            coluna.Name = "colBotao" + view.Columns.Count;
            coluna.Caption = " ";
            coluna.ColumnEdit = item;
            coluna.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            coluna.OptionsColumn.AllowEdit = true;
            coluna.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            coluna.OptionsColumn.FixedWidth = true;
            coluna.Width = width;
            coluna.Visible = true;
            coluna.VisibleIndex = view.Columns.Count;
        }

        public static void AddButton(this GridView view, EventHandler evento, ButtonPredefines tipo = ButtonPredefines.Glyph, string caption = null, int width = 30, string toolTipText = null, Image image = null)
        {
            AddButton(view.GridControl, view, evento, tipo, caption, width, toolTipText, image);
        }

        /// <summary>
        /// Fills a look-up editor from a list; the drop-down shows the columns given (the display
        /// member when none is).
        /// </summary>
        public static void PrepararLookUpEdit(RepositoryItemGridLookUpEdit item, object lista, string displayMember, string valueMember, params string[] colunas)
        {
            item.DataSource = lista;
            item.DisplayMember = displayMember;
            item.ValueMember = valueMember;
            item.View.PopulateColumns();
            var visiveis = colunas?.Length > 0 ? colunas : new[] { displayMember };
            foreach (GridColumn coluna in item.View.Columns) coluna.Visible = false;
            for (int i = 0; i < visiveis.Length; i++)
            {
                var coluna = item.View.Columns.ColumnByFieldName(visiveis[i]);
                if (coluna != null) coluna.VisibleIndex = i;
            }
        }

        /// <summary>
        /// Focuses (which brings it into view) and selects the row.
        /// </summary>
        public static void SinalizarLinha(this GridView view, int rowHandle)
        {
            if (!view.IsValidRowHandle(rowHandle)) return;
            view.ClearSelection();
            view.FocusedRowHandle = rowHandle;
            view.SelectRow(rowHandle);
        }

        /// <summary>
        /// The same for a row object of the grid's data source; null or a row not in the grid does
        /// nothing.
        /// </summary>
        public static void SinalizarLinha(this GridView view, object linha)
        {
            if (linha == null) return;
            SinalizarLinha(view, view.FindRow(linha));
        }

        /// <summary>
        /// Focuses the first row whose field has the value.
        /// </summary>
        public static void Focar(this GridView view, string campo, object valor)
        {
            var coluna = view.Columns.ColumnByName(campo) ?? view.Columns.ColumnByFieldName(campo);
            int rowHandle = view.LocateByValue(coluna?.FieldName ?? campo, valor);
            SinalizarLinha(view, rowHandle);
        }

        /// <summary>
        /// Every row of the view in its order, as T.
        /// </summary>
        public static List<T> GetRows<T>(this ColumnView view)
        {
            var linhas = new List<T>();
            for (int i = 0; i < view.RowCount; i++)
                if (view.GetRow(i) is T linha) linhas.Add(linha);
            return linhas;
        }

        /// <summary>
        /// The handles of the rows of the view that are not selected.
        /// </summary>
        public static List<int> GetUnselectedRows(this ColumnView view)
        {
            var selecionadas = new HashSet<int>(view.GetSelectedRows());
            var linhas = new List<int>();
            for (int i = 0; i < view.RowCount; i++)
                if (!selecionadas.Contains(i)) linhas.Add(i);
            return linhas;
        }

        private static readonly ConditionalWeakTable<ColumnView, Dictionary<string, string>> _filtros = new ConditionalWeakTable<ColumnView, Dictionary<string, string>>();

        /// <summary>
        /// Keeps only the rows whose field meets the condition; each field keeps one condition and
        /// the conditions of different fields all apply.
        /// </summary>
        public static void Filtrar(this ColumnView view, string campo, object valor, AutoFilterCondition condicao)
        {
            string operador;
            switch (condicao)
            {
                case AutoFilterCondition.DoesNotEqual: operador = "<>"; break;
                case AutoFilterCondition.Less: operador = "<"; break;
                case AutoFilterCondition.LessOrEqual: operador = "<="; break;
                case AutoFilterCondition.Greater: operador = ">"; break;
                case AutoFilterCondition.GreaterOrEqual: operador = ">="; break;
                default: operador = "="; break;
            }
            string texto = valor is string s ? "'" + s.Replace("'", "''") + "'" : Convert.ToString(valor, System.Globalization.CultureInfo.InvariantCulture);
            _filtros.GetOrCreateValue(view)[campo] = $"[{campo}] {operador} {texto}";
            AplicarFiltros(view);
        }

        public static void LimparFiltro(this ColumnView view, string campo)
        {
            _filtros.GetOrCreateValue(view).Remove(campo);
            AplicarFiltros(view);
        }

        private static void AplicarFiltros(ColumnView view)
        {
            view.ActiveFilterString = string.Join(" AND ", _filtros.GetOrCreateValue(view).Values);
        }

        /// <summary>
        /// Saves what the view shows to a pdf, csv or xlsx file: asks where (nomeArquivo is the
        /// suggested name), then opens the file when abrir. somenteSelecionadas exports only the
        /// selected rows.
        /// </summary>
        public static void ExportarParaArquivo(this GridView view, bool abrir, string tipo, string nomeArquivo = null, bool somenteSelecionadas = false)
        {
            if (somenteSelecionadas) view.OptionsPrint.PrintSelectedRowsOnly = true;
            // ExportToPdf and ExportToCsv are bound when the export runs: the grid stand-in
            // does not have them yet (asked for in requests/devexpress2.txt).
            dynamic exportador = view;
            Exportar(abrir, tipo, nomeArquivo, arquivo => exportador.ExportToPdf(arquivo), arquivo => exportador.ExportToCsv(arquivo), view.ExportToXlsx);
        }

        public static void ExportarParaArquivo(this PivotGridControl pivot, bool abrir, string tipo, string nomeArquivo = null)
        {
            dynamic exportador = pivot;
            Exportar(abrir, tipo, nomeArquivo, arquivo => exportador.ExportToPdf(arquivo), arquivo => exportador.ExportToCsv(arquivo), pivot.ExportToXlsx);
        }

        private static void Exportar(bool abrir, string tipo, string nomeArquivo, Action<string> pdf, Action<string> csv, Action<string> xlsx)
        {
            tipo = (tipo ?? "pdf").Trim('.').ToLowerInvariant();
            // A text file takes the grid's rows as the csv export writes them.
            Action<string> exportar = tipo == "csv" || tipo == "txt" ? csv : tipo == "xlsx" ? xlsx : tipo == "pdf" ? pdf : null;
            if (exportar == null) throw new ArgumentException("Tipo de arquivo não suportado: " + tipo);
            using (var dialogo = new SaveFileDialog { Filter = $"{tipo.ToUpper()}|*.{tipo}", DefaultExt = tipo, FileName = nomeArquivo ?? string.Empty })
            {
                if (dialogo.ShowDialog() != DialogResult.OK) return;
                exportar(dialogo.FileName);
                if (abrir) Process.Start(dialogo.FileName);
            }
        }

        /// <summary>
        /// The view's layout (columns, order, widths) as text, to be kept in the settings.
        /// </summary>
        public static string SaveLayoutString(this BaseView view)
        {
            using (var fluxo = new System.IO.MemoryStream())
            {
                view.SaveLayoutToStream(fluxo);
                return fluxo.LerString();
            }
        }

        // Layouts kept by name in the Layout folder beside the settings file.
        private static string ArquivoLayout(string nome, string arquivoConfiguracao) =>
            System.IO.Path.Combine(System.IO.Path.GetDirectoryName(arquivoConfiguracao ?? typeof(ExGrid).Assembly.Location), "Layout", nome + ".xml");

        /// <summary>
        /// Puts back the layout saved under the name, when there is one.
        /// </summary>
        public static void CarregarLayoutDaConfiguracao(this BaseView view, string nome, string arquivoConfiguracao = null)
        {
            var arquivo = ArquivoLayout(nome, arquivoConfiguracao);
            if (System.IO.File.Exists(arquivo)) view.RestoreLayoutFromXml(arquivo);
        }

        public static void SalvarLayoutParaConfiguracao(this BaseView view, string nome, string arquivoConfiguracao)
        {
            var arquivo = ArquivoLayout(nome, arquivoConfiguracao);
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(arquivo));
            view.SaveLayoutToXml(arquivo);
        }

        /// <summary>
        /// Forgets the layout saved under the name; the screen formats the grid again.
        /// </summary>
        public static void ZerarConfiguracoes(this BaseView view, string nome, string arquivoConfiguracao)
        {
            var arquivo = ArquivoLayout(nome, arquivoConfiguracao);
            if (System.IO.File.Exists(arquivo)) System.IO.File.Delete(arquivo);
        }

        #region Grade vertical

        /// <summary>
        /// Hides every row of the vertical grid; the screen shows the ones it wants.
        /// </summary>
        public static void OcultarLinhas(this VGridControl grid)
        {
            foreach (var linha in grid.Rows) linha.Visible = false;
        }

        public static void BloquearEdicao(this VGridControl grid)
        {
            grid.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Numbers in the grid's rows shown with two decimal places.
        /// </summary>
        public static void FormatarDuasCasasDecimais(this VGridControl grid)
        {
            foreach (var linha in grid.Rows)
            {
                linha.Properties.Format.FormatType = FormatType.Numeric;
                linha.Properties.Format.FormatString = "N2";
            }
        }

        /// <summary>
        /// Adds a row for a field, with its caption, editable or not.
        /// </summary>
        public static void AddEditRow(this VGridControl grid, string campo, string caption, bool editavel)
        {
            var linha = new EditorRow(campo);
            linha.Properties.Caption = caption;
            linha.Properties.ReadOnly = !editavel;
            grid.Rows.Add(linha);
        }

        /// <summary>
        /// Adds a read-only row that shows a value under a caption, for a grid with no data source.
        /// </summary>
        public static void AddEditRow(this VGridControl grid, string caption, object valor)
        {
            var linha = new EditorRow();
            linha.Properties.Caption = caption;
            linha.Properties.Value = valor;
            linha.Properties.ReadOnly = true;
            grid.Rows.Add(linha);
        }

        #endregion
    }
}
