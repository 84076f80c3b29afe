using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Util.Extendidos;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid.Handler;

namespace OBTETIX.Relatorio
{
    public partial class FormSelecaoGeral : Form
    {
        #region Propriedade

        /// <summary>
        /// Dados da origem.
        /// </summary>
        public DataTable Dados { get; private set; }

        /// <summary>
        /// Parâmetro do relatório.
        /// </summary>
        public ParametroRelatorio Parametro;

        /// <summary>
        /// Lista de retorno serão os itens selecionados.
        /// </summary>
        public string[] ListaRetorno;

        /// <summary>
        /// Lista de itens selecionados.
        /// </summary>
        public Dictionary<string, int> TodosSelecionados { get; private set; }

        #endregion

        #region Variaveis        

        /// <summary>
        /// SQL run by ExecutarSql. It is set only in the constructor, so when the parameter has no
        /// SQL it stays null and every run leaves the grid empty.
        /// </summary>
        private string _sqlConsultar;

        #endregion

        #region FormCode

        /// <summary>
        /// Builds the form for one parameter and runs its query once; the Load handler runs it
        /// again. The title drops colons from the description, e.g. "Empresa:" becomes "Selecionar
        /// Empresa".
        /// </summary>
        public FormSelecaoGeral(ParametroRelatorio parametro)
        {
            InitializeComponent();
            Parametro = parametro;
            Text = $"Selecionar {Parametro.Descricao.Replace(":", "")}";

            // With no SQL but the company flag set, a default company query is used. Its Valor
            // column is what SelecionarSair returns, and NomeFantasia is the second column that
            // selection tracking keys on.
            if (string.IsNullOrEmpty(Parametro.SQL) && Parametro.Empresa)
                Parametro.SQL = "SELECT e.idEmpresa AS Valor, p.NomeFantasia FROM Empresa e INNER JOIN Pessoa p ON p.idPessoa = e.idPessoa";

            if (!string.IsNullOrEmpty(Parametro.SQL))
            {
                _sqlConsultar = Parametro.SQL;
                ExecutarSql();
            }

            // Switching off multi-select here also makes a double click in GridViewLista_RowClick
            // close the form at once.
            if (Parametro?.RegraSelect_Multiplo == false)
                GridViewLista.OptionsSelection.MultiSelect = false;

            // The dictionary and the SelectionChanged handler are set up only after the first
            // query, so selection changes raised while that query binds are not recorded.
            TodosSelecionados = new Dictionary<string, int>();
            GridViewLista.SelectionChanged += GridViewLista_SelectionChanged;
        }

        #endregion

        #region Funcao
        /// <summary>
        /// Executa o comando Sql do parâmetro e mostra o resultado na grid
        /// </summary>
        private bool ExecutarSql()
        {
            try
            {
                // Clearing the columns and the data source first lets the grid build its columns
                // from the new table on each run.
                GridViewLista.Columns.Clear();
                GridControlLista.DataSource = DBNull.Value;

                if (string.IsNullOrEmpty(_sqlConsultar))
                    return false;

                var dados = Conexao.Conexao.Query<dynamic>(_sqlConsultar, null).ToList();
                if (dados != null)
                {
                    Dados = DynamicToDataTable.ToDataTable(dados);
                    // An empty result still returns true, but the grid is hidden and the "nothing
                    // found" label is shown instead.
                    if (dados?.Count <= 0)
                    {
                        GridControlLista.DataSource = DBNull.Value;
                        labelNadaEncontrado.Visible = true;
                        GridControlLista.Visible = false;
                        return true;
                    }

                    GridControlLista.DataSource = Dados;
                    GridControlLista.RefreshDataSource();
                    GridViewLista.OptionsCustomization.AllowFilter = false;

                    // Every column is made read-only and the first column is hidden, so the
                    // query's first column (Valor in the default query) stays out of sight while
                    // the second one, used as the selection key, is shown.
                    for (var x = 0; x < GridViewLista.Columns.Count; x++)
                    {
                        GridViewLista.Columns[x].OptionsColumn.AllowEdit = false;
                    }
                    GridViewLista.Columns[0].Visible = false;
                    labelNadaEncontrado.Visible = false;
                    GridControlLista.Visible = true;

                    return true;
                }

                GridControlLista.DataSource = DBNull.Value;
                labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 17F);
                labelNadaEncontrado.Text = "Nenhum resultado para a busca.";
                labelNadaEncontrado.ForeColor = Color.Gray;
                GridControlLista.Visible = false;
                return false;
            }
            catch (Exception ex)
            {
                // A failed query puts the exception message in the label in dark red, hides the
                // grid and returns false; the form stays open.
                labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                labelNadaEncontrado.Text = ex.Message;
                labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 10F);
                labelNadaEncontrado.ForeColor = Color.DarkRed;
                GridControlLista.Visible = false;
                return false;
            }
        }

        /// <summary>        
        /// Faz a busca dos itens selecionados
        /// </summary>
        private void SelecionarSair()
        {
            try
            {
                // With no rows selected the method returns and the form stays open.
                if (GridViewLista.GetSelectedRows().Length == 0)
                    return;

                var selecionados = GridViewLista.GetSelectedRows();
                ListaRetorno = new string[selecionados.Length];
                var n = 0;
                foreach (var itemSelecionado in selecionados)
                {
                    // Each selected row must have a column named Valor; if it does not, the
                    // indexer throws, the error is logged and the form is not closed. ListaRetorno
                    // follows the order of GetSelectedRows.
                    dynamic row = GridViewLista.GetRow(itemSelecionado);

                    ListaRetorno[n] = Convert.ToString(row["Valor"]);
                    n++;
                }

                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        #endregion

        #region Events
        private void buttonExecutarComando_Click(object sender, EventArgs e)
        {
            ExecutarSql();
        }

        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            // Clearing the text fires TextChanged, which resets the find filter and re-selects
            // every recorded pick through AplicarSelecaoGeral. Picks made under earlier filters
            // are therefore selected before SelecionarSair reads them.
            textBoxPesquisa.Clear();
            SelecionarSair();
        }

        private void FormSelecaoGeral_Load(object sender, EventArgs e)
        {
            // Re-runs the query the constructor already ran, rebinding the grid.
            ExecutarSql();
        }

        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            try
            {
                GridViewLista.SelectionChanged -= GridViewLista_SelectionChanged;

                // The trimmed search text is wrapped in double quotes before going into the grid's
                // find filter.
                GridViewLista.FindFilterText = $"\"{textBoxPesquisa.Text.Trim()}\"";

                // RowCount is read after the filter is set, so it counts only matching rows; with
                // none, the label names the search text.
                if (GridViewLista.RowCount > 0)
                {
                    GridControlLista.Visible = true;
                    labelNadaEncontrado.Visible = false;
                }
                else
                {
                    GridControlLista.Visible = false;
                    labelNadaEncontrado.Visible = true;
                    labelNadaEncontrado.Text = "Nada encontrado para: \"" + textBoxPesquisa.Text.Trim() + "\"";
                }

                AplicarSelecaoGeral();
                GridViewLista.SelectionChanged += GridViewLista_SelectionChanged;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        /// <summary>
        /// For each recorded key, re-selects the first row, searching from handle 0, whose second
        /// column equals the key. The dictionary itself is not changed here.
        /// </summary>
        private void AplicarSelecaoGeral()
        {
            try
            {
                if (TodosSelecionados?.Count > 0)
                {
                    foreach (var itemSelecionado in TodosSelecionados)
                    {
                        var selectRow = GridViewLista.LocateByValue(0, GridViewLista.Columns[1], itemSelecionado.Key);

                        GridViewLista.SelectRow(selectRow);
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        private void GridViewLista_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Only double clicks act. In single-select mode a double click confirms and closes;
            // otherwise it toggles the focused row's selection.
            if (e.Clicks != 2) return;

            if (Parametro?.RegraSelect_Multiplo == false)
            {
                SelecionarSair();
                return;
            }

            GridViewLista.InvertRowSelection(GridViewLista.FocusedRowHandle);
        }

        private void GridViewLista_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                var rows = GridViewLista.GetSelectedRows();
                var unrows = ExGrid.GetUnselectedRows(GridViewLista);
                if (TodosSelecionados?.Count > 0)
                {
                    var listaImutavel = TodosSelecionados.Copiar();
                    foreach (var selectRow in rows)
                    {
                        var valor = (string)GridViewLista.GetRowCellValue(selectRow, GridViewLista.Columns[1]);
                        if (!listaImutavel.ContainsKey(valor))
                        {
                            TodosSelecionados.Add(valor, selectRow);
                        }
                    }

                    // Handles from ExGrid.GetUnselectedRows are removed only if the grid confirms
                    // they are not selected.
                    foreach (var selectRow in unrows)
                    {
                        var valor = (string)GridViewLista.GetRowCellValue(selectRow, GridViewLista.Columns[1]);
                        if (GridViewLista.IsRowSelected(selectRow) == false)
                        {
                            TodosSelecionados.Remove(valor);
                        }
                    }
                }
                else
                {
                    foreach (var selectRow in rows)
                    {
                        var valor = (string)GridViewLista.GetRowCellValue(selectRow, GridViewLista.Columns[1]);

                        // Rows sharing the same second-column text collapse into one key, keeping
                        // the first row's handle.
                        if (TodosSelecionados.ContainsKey(valor) == false)
                        {
                            TodosSelecionados.Add(valor, selectRow);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }
        #endregion
    }
}
