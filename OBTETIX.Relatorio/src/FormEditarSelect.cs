/*
 * Lets the user type a SQL query, run it and pick rows from the result, keeping each picked row's
 * "Valor" value. The constructor loads and runs the query stored in Parametro; the Executar button
 * and F5 rerun whatever is in the text box. ExecutarSql binds the result to the grid only after
 * ValidarRetorno accepts its columns. SelecionarSair then fills ListaRetorno, writes the trimmed
 * query back to Parametro.SQL and closes. RegraSelect_Multiplo chooses single or multiple
 * selection, and a null Parametro or null rule counts as multiple.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Conexao;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Estilo;
using OBTETIX.Model.ModelNoBD;

namespace OBTETIX.Relatorio
{
    public partial class FormEditarSelect : Form
    {
        /// <summary>
        /// Its SQL is both the query shown on opening and where the accepted query is saved, and
        /// its RegraSelect_Multiplo sets the selection mode.
        /// </summary>
        public ParametroRelatorio Parametro;
        /// <summary>
        /// Rebuilt on every run that returns a list, and kept even when validation then rejects it.
        /// </summary>
        public DataTable Dados { get; private set; }
        /// <summary>
        /// Stays null until the user confirms a selection, then holds one string per selected row,
        /// in the order GetSelectedRows gives them.
        /// </summary>
        public string[] ListaRetorno;

        public FormEditarSelect(ParametroRelatorio parametro)
        {
            InitializeComponent();
            Parametro = parametro;
            // Only an explicit false turns off multi-select; null falls back to true and keeps the
            // designer's multi-select setting.
            if (!(Parametro?.RegraSelect_Multiplo ?? true))
            {
                GridViewLista.OptionsSelection.MultiSelect = false;
            }

            if (!string.IsNullOrEmpty(Parametro?.SQL))
            {
                richTextBoxSql.Text = Parametro.SQL;
                // Running at once means the grid opens already showing the saved query's results.
                ExecutarSql();
            }
        }

        private void buttonExecutarComando_Click(object sender, EventArgs e)
        {
            ExecutarSql();
        }

        private bool ExecutarSql()
        {
            try
            {
                // The grid is cleared before anything else, so an empty query, a rejected result
                // or an exception never leaves old rows on screen.
                GridViewLista.Columns.Clear();
                GridControlLista.DataSource = DBNull.Value;

                // Blank or whitespace-only text returns false without touching the label.
                if (string.IsNullOrEmpty(richTextBoxSql.Text.Trim()))
                {
                    return false;
                }

                var list = Conexao.Conexao.Query<dynamic>(richTextBoxSql.Text, null, null,
                    true).ToList();

                if (list != null)
                {
                    Dados = DynamicToDataTable.ToDataTable(list);

                    // On rejection ValidarRetorno has already written its message, so nothing more
                    // is shown here.
                    if (!ValidarRetorno())
                    {
                        return false;
                    }

                    if (list?.Count > 0)
                    {
                        GridControlLista.DataSource = Dados;
                        GridControlLista.RefreshDataSource();

                        GridViewLista.OptionsCustomization.AllowFilter = false;

                        for (int x = 0; x < GridViewLista.Columns.Count; x++)
                        {
                            GridViewLista.Columns[x].OptionsColumn.AllowEdit = false;
                        }

                        // Column 0 is known to be "Valor" after validation, so hiding it leaves
                        // only the display columns; the value is still read by name when
                        // selecting.
                        GridViewLista.Columns[0].Visible = false;

                        labelRetornoComando.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                        labelRetornoComando.Text = $@"{list.Count} linha(s) retornada(s)";
                        labelRetornoComando.ForeColor = System.Drawing.Color.Black;
                        GridControlLista.Visible = true;
                    }
                    else
                    {
                        // Zero rows is still a valid run, so this branch returns true.
                        GridControlLista.DataSource = DBNull.Value;
                        labelRetornoComando.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                        labelRetornoComando.Text = @"Nenhum resultado para a busca.";
                        labelRetornoComando.ForeColor = System.Drawing.Color.Gray;
                        GridControlLista.Visible = false;
                    }

                    return true;
                }

                GridControlLista.DataSource = DBNull.Value;
                labelRetornoComando.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                labelRetornoComando.Text = @"Nenhum resultado para a busca.";
                labelRetornoComando.ForeColor = System.Drawing.Color.Gray;
                GridControlLista.Visible = false;

                return false;
            }
            catch (Exception exception)
            {
                labelRetornoComando.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                labelRetornoComando.Text = exception.Message;
                labelRetornoComando.ForeColor = System.Drawing.Color.DarkRed;
                GridControlLista.Visible = false;
                return false;
            }
        }

        private bool ValidarRetorno()
        {
            try
            {
                var retorno = true;
                var erros = string.Empty;

                // A result with no columns makes Columns[0] throw; the catch logs it and returns
                // false with no message shown.
                if (Dados.Columns[0].ColumnName != "Valor")
                {
                    erros += $"A primeira coluna deve ter o nome \"Valor\"";
                    retorno = false;
                }

                if (Dados.Columns.Count <= 1)
                {
                    // The leading newline puts this under the first message; a query returning
                    // only an "Id" column gets both lines.
                    erros += $"\no comando deve conter mais de uma coluna, que será exibida para o cliente.";
                    retorno = false;
                }

                if (!retorno)
                {
                    labelRetornoComando.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                    labelRetornoComando.Text = erros;
                    labelRetornoComando.ForeColor = System.Drawing.Color.DarkRed;
                    GridControlLista.Visible = false;
                }

                return retorno;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
        }

        private void richTextBoxSql_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                ExecutarSql();
            }
        }

        private void buttonSelecionar_Click(object sender, EventArgs e)
        {
            SelecionarSair();
        }

        private void SelecionarSair()
        {
            try
            {
                // With nothing selected the form stays open and ListaRetorno is left as it was.
                if (GridViewLista.GetSelectedRows().Length == 0)
                {
                    return;
                }

                var rows = GridViewLista.GetSelectedRows();

                ListaRetorno = new string[rows.Length];
                int i = 0;
                foreach (var row in rows)
                {
                    // Each row is read by the column name "Valor"; a database null converts to an
                    // empty string.
                    ListaRetorno[i] = Convert.ToString(((dynamic)GridViewLista.GetRow(row))["Valor"]);
                    i++;
                }


                if (ListaRetorno != null && ListaRetorno.Length > 0)
                {
                    // Saving the trimmed query lets the next opening of the form rerun it.
                    Parametro.SQL = richTextBoxSql.Text.Trim();
                    Close();
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void GridViewLista_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Only double clicks act here; single clicks keep the grid's normal selection
            // behaviour.
            if (e.Clicks != 2)
            {
                return;
            }

            if (!(Parametro?.RegraSelect_Multiplo ?? true))
            {
                SelecionarSair();
            }
            else
            {
                // In multi-select mode a double click toggles the focused row instead of
                // confirming, so Selecionar must be used to finish.
                GridViewLista.InvertRowSelection(GridViewLista.FocusedRowHandle);
            }
        }
    }
}
