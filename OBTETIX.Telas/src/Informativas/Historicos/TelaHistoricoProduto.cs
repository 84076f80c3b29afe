/*
 * Shows two histories for one product, stock movements and price changes, each on its own tab with
 * a date filter, a result grid, a count label and a "nothing found" label. On load, both date
 * ranges default to the last ten days up to today, both searches run, and then the product and
 * company header labels are filled. Each search builds Dapper parameters from the product id, the
 * selected company and the optional dates, then queries through GetParam. It binds the rows newest
 * first and calls a formatter that orders, sizes and captions the grid columns. A wait screen
 * covers each query and is closed on success or on exception, and exceptions are only logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.Utils;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto.ModelNoDB;
using OBTETIX.Telas.Informativas.ItensPorVenda;
using OBTETIX.Telas.Properties;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using OBTETIX.ConexoesSignalrCore;


namespace OBTETIX.Telas.Informativas.Historicos
{
    public partial class TelaHistoricoProduto : Form
    {
        #region DECLARAÇÃO DE VARIÁVEIS
        /// <summary>
        /// Product handed in by the caller. Load reads it for the header labels, and FormatarGrid
        /// reads it to decide whether the Grade column is shown and how many decimals Qtd displays.
        /// </summary>
        private readonly ProdutoSelecionado _produtoselecionado;
        private readonly string idProdutoAtual;
        /// <summary>
        /// Raw result of the last movement query, kept in query order. The grid gets a sorted copy,
        /// and the count label uses this list's Count.
        /// </summary>
        private List<ConsultaProdutoQtd> _listaHistorico;
        /// <summary>
        /// Raw result of the last price query. The grid shows a filtered, sorted copy, while the
        /// count label reads this list's Count.
        /// </summary>
        private List<ConsultaProdutoAlteracaoPreco> _listaHistoricoPreco;
        #endregion DECLARAÇÃO DE VARIÁVEIS //

        /// <summary>
        /// Reads produtoAtual.Produto.IdProduto immediately, so Produto must already be set on the
        /// argument.
        /// </summary>
        public TelaHistoricoProduto(ProdutoSelecionado produtoAtual)
        {
            InitializeComponent();
            Estilo.Estilo.BtnFechar(BtnSair);
            idProdutoAtual = produtoAtual.Produto.IdProduto;
            _produtoselecionado = produtoAtual;
        }

        #region EVENTOS TECLADO
        /// <summary>
        /// Fires before the focused control handles the key, because the form has KeyPreview on.
        /// Escape closes the form. F3 reruns only the movement search, whichever tab is selected.
        /// </summary>
        private void TelaHistoricoProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            if (e.KeyCode == Keys.F3)
            {
                Pesquisar();
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion EVENTOS TECLADO //

        #region EVENTOS DA TELA
        private void TelaHistoricoProduto_Load(object sender, EventArgs e)
        {
            // Access validation runs before any date defaults or queries.
            ValidarAcesso.ValidarForm(this);

            // MaxValue is set before EditValue so the default date falls inside the allowed range.
            // For example, if today is the 20th, the start date is the 10th and the end date is
            // the 20th, and no later day can be picked.
            TextBoxDataInicio.Properties.MaxValue = DateTime.Now.Date;
            TextBoxDataInicio.EditValue = DateTime.Now.Date.AddDays(-10);
            TextBoxDataFim.Properties.MaxValue = DateTime.Now.Date;
            TextBoxDataFim.EditValue = DateTime.Now.Date;
            dateEditDataInicioPreco.Properties.MaxValue = DateTime.Now.Date;
            dateEditDataInicioPreco.EditValue = DateTime.Now.Date.AddDays(-10);
            dateEditDataFimPreco.Properties.MaxValue = DateTime.Now.Date;
            dateEditDataFimPreco.EditValue = DateTime.Now.Date;

            // Both searches run before the header labels are written, so each wait screen appears
            // over a form whose labels still show their design-time text.
            Pesquisar();
            PesquisarHistPreco();


            LabelDataCadastroProduto.Text = _produtoselecionado.Produto.DataCadastro.ToString("dd/MM/yyyy");
            LabelNomeProduto.Text = _produtoselecionado.ProdutoChamada.Chamada + " - " +
                                    _produtoselecionado.Produto.Descricao;
            LabelEmpresaReferente.Text =
                $"AS INFORMAÇÕES ABAIXO SÃO REFENTES À {ConfiguracaoSistema.EmpresaSelecionada.pessoa.RazaoSocial}";

            //PREÇO
            labelDataCadProdPrec.Text = _produtoselecionado.Produto.DataCadastro.ToString("dd/MM/yyyy");                                   
            labelNomeProdPreco.Text = _produtoselecionado.ProdutoChamada.Chamada + " - " +
                                      _produtoselecionado.Produto.Descricao; 
            labelEmpresaRefPreco.Text = $"AS INFORMAÇÕES ABAIXO SÃO REFENTES À {ConfiguracaoSistema.EmpresaSelecionada.pessoa.RazaoSocial}";
        }

        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void Pesquisar()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Carregando histórico do produto...");

                DynamicParameters parm = new DynamicParameters();

                parm.Add("@IdProduto", idProdutoAtual);
                parm.Add("@IdEmpresa", ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                // A cleared editor has empty Text, and then @DataInicio is left out of the
                // parameters rather than sent as a default date. Only the date part is sent, so
                // the time of day is dropped.
                if (!string.IsNullOrEmpty(TextBoxDataInicio.Text))
                {
                    parm.Add("@DataInicio", TextBoxDataInicio.DateTime.Date);
                }

                if (!string.IsNullOrEmpty(TextBoxDataFim.Text))
                {
                    parm.Add("@DataFim", TextBoxDataFim.DateTime.Date);
                }

                // The three radio buttons share one group box, so at most one is checked. Entrada
                // adds @Entradas, Saida adds @Saidas, and Ambos adds neither parameter.
                if (RadioButtonEntrada.Checked)
                {
                    parm.Add("@Entradas", "0");
                }

                if (RadioButtonSaidas.Checked)
                {
                    parm.Add("@Saidas", "1");
                }

                _listaHistorico = new ConsultaProdutoQtd().GetParam(parm);

                // A null list makes this comparison false, so a null result takes the same
                // "nothing found" branch as an empty one.
                if (_listaHistorico?.Count > 0)
                {
                    // Only the bound copy is sorted newest first, so GetFocusedRow in the
                    // double-click handler returns rows from this sorted copy.
                    GridControlHistorico.DataSource = _listaHistorico?.OrderByDescending(x => x?.DataMovimentacao).ToList();

                    string textoQuantidade = " Movimentações";
                    // Singular wording only when exactly one row came back. For example, 1 gives
                    // "1 Movimentação" and 28 gives "28 Movimentações".
                    if (_listaHistorico.Count == 1)
                    {
                        textoQuantidade = " Movimentação";
                    }

                    LabelQtdMovimentacoes.Text = _listaHistorico.Count + textoQuantidade;
                    LabelQtdMovimentacoes.Visible = true;
                    // Runs after DataSource is assigned, so the columns created from the bound
                    // rows exist when they are formatted.
                    FormatarGrid();
                    GridControlHistorico.Visible = true;
                    // The grid and labelNadaEncontrado are both docked Fill in PanelGrid, so the
                    // grid is raised above the label.
                    GridControlHistorico.BringToFront();
                    gridControlHistPrec.Visible = true;
                    labelNadaEncontrado.Visible = false;
                }
                else
                {
                    // Hiding the grid leaves the Fill-docked "nothing found" label visible in the
                    // same space.
                    GridControlHistorico.Visible = false;
                    LabelQtdMovimentacoes.Visible = false;
                    labelNadaEncontrado.Visible = true;
                }

                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception exception)
            {
                // On failure the grid and labels keep whatever the previous search left there.
                LogPdv.Instance.Error(exception);
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// The column keys must match property names of ConsultaProdutoQtd, because each key is
        /// looked up by name. The calls before the early return are extension methods applied to
        /// the whole view.
        /// </summary>
        private void FormatarGrid()
        {
            GridViewHistorico.OcultarColunas();
            GridViewHistorico.EfeitoZebra();
            GridViewHistorico.FontePadrao();
            GridViewHistorico.BloquearEdicao();

            // When binding produced no columns, the method stops before any lookup by name.
            if (GridViewHistorico?.Columns?.Count <= 0)
            {
                return;
            }

            GridViewHistorico.Columns["DataMovimentacao"].VisibleIndex = 1;
            GridViewHistorico.Columns["Qtd"].VisibleIndex = 2;
            GridViewHistorico.Columns["NumeroOnline"].VisibleIndex = 3;
            GridViewHistorico.Columns["NumeroOfline"].VisibleIndex = 4;
            GridViewHistorico.Columns["Descricao"].VisibleIndex = 5;
            // The Grade column gets a visible position only when the product has grade entries.
            // Its width is still set below either way.
            if (_produtoselecionado.ProdutoGrade?.Count > 0)
            {
                GridViewHistorico.Columns["Grade"].VisibleIndex = 6;
            }

            GridViewHistorico.Columns["Usuario"].VisibleIndex = 7;
            GridViewHistorico.Columns["Valor"].VisibleIndex = 8;

            GridViewHistorico.Columns["DataMovimentacao"].Width = 230;
            GridViewHistorico.Columns["Qtd"].Width = 70;
            GridViewHistorico.Columns["NumeroOnline"].Width = 100;
            GridViewHistorico.Columns["NumeroOfline"].Width = 100;
            GridViewHistorico.Columns["Descricao"].Width = 500;
            GridViewHistorico.Columns["Grade"].Width = 300;
            GridViewHistorico.Columns["Usuario"].Width = 100;
            GridViewHistorico.Columns["Valor"].Width = 100;

            GridViewHistorico.Columns["Valor"].DisplayFormat.FormatType = FormatType.Numeric;
            GridViewHistorico.Columns["Valor"].DisplayFormat.FormatString = "C2";

            GridViewHistorico.Columns["DataMovimentacao"].Caption = "Data";
            GridViewHistorico.Columns["Qtd"].Caption = "Qtd.";
            GridViewHistorico.Columns["NumeroOnline"].Caption = "Nº Online";
            GridViewHistorico.Columns["NumeroOfline"].Caption = "Nº OffLine";
            GridViewHistorico.Columns["Descricao"].Caption = "Descrição";
            GridViewHistorico.Columns["Usuario"].Caption = "Operador";

            GridViewHistorico.Columns["Qtd"].DisplayFormat.FormatType = FormatType.Numeric;
            // Decimal places follow the product's unit. For example, CasasDecimais 3 gives format
            // "N3", so a quantity of 2.5 shows with three decimals.
            GridViewHistorico.Columns["Qtd"].DisplayFormat.FormatString =
                $"N{_produtoselecionado.ProdutoUnidade.CasasDecimais}";
            GridViewHistorico.Columns["DataMovimentacao"].DisplayFormat.FormatType = FormatType.DateTime;
            GridViewHistorico.Columns["DataMovimentacao"].DisplayFormat.FormatString = "dd/MM/yy HH:mm:ss";
        }

        /// <summary>
        /// Caps the movement start date at the chosen end date so the range cannot be inverted. The
        /// price tab's start date is capped here too, using the price end date, whenever this event
        /// fires.
        /// </summary>
        private void TextBoxDataFim_EditValueChanged(object sender, EventArgs e)
        {
            TextBoxDataInicio.Properties.MaxValue = TextBoxDataFim.DateTime;
            dateEditDataInicioPreco.Properties.MaxValue = dateEditDataFimPreco.DateTime;
        }

        #endregion EVENTOS DA TELA //

        #region AdministrarAcesso

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }
        #endregion

        #region Ver Venda

        private void GridViewHistorico_DoubleClick(object sender, EventArgs e)
        {
            string idVenda = "";
            // The focused row is cast to ConsultaProdutoQtd, the element type bound by Pesquisar.
            idVenda = ((ConsultaProdutoQtd)GridViewHistorico.GetFocusedRow()).idVenda;
            AbrirVenda(idVenda);
        }

        /// <summary>
        /// The sale items form opens modally, so this call returns only after that form is closed.
        /// An empty or null id opens nothing.
        /// </summary>
        private void AbrirVenda(string IdVenda)
        {
            if (!string.IsNullOrEmpty(IdVenda))
            {
                TelaItensPorVenda tela = new TelaItensPorVenda(IdVenda);
                tela.ShowDialog();
            }
        }

        #endregion

        private void btnFiltrarPreco_Click(object sender, EventArgs e)
        {
            PesquisarHistPreco();
        }

        /// <summary>
        /// Same flow as Pesquisar, with its own editors, grid and labels, and with no entry or exit
        /// filter.
        /// </summary>
        private void PesquisarHistPreco()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Carregando histórico do produto...");

                DynamicParameters parm = new DynamicParameters();

                parm.Add("@IdProduto", idProdutoAtual);
                parm.Add("@IdEmpresa", ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                if (!string.IsNullOrEmpty(dateEditDataInicioPreco.Text))
                {
                    parm.Add("@DataInicio", dateEditDataInicioPreco.DateTime.Date);
                }

                if (!string.IsNullOrEmpty(dateEditDataFimPreco.Text))
                {
                    parm.Add("@DataFim", dateEditDataFimPreco.DateTime.Date);
                }
                

                _listaHistoricoPreco = new ConsultaProdutoAlteracaoPreco().GetParam(parm);

                if (_listaHistoricoPreco?.Count > 0)
                {
                    // Rows whose old and new sale price are equal are dropped before sorting
                    // newest first. For example, a change from 10.00 to 10.00 is not listed, while
                    // 10.00 to 12.00 is.
                    gridControlHistPrec.DataSource = _listaHistoricoPreco?.Where(x => x?.PrecoVendaAntigo != x?.PrecoVendaNovo).OrderByDescending(x => x?.DataAlteracao).ToList();

                    string textoQuantidade = " Alterações";
                    if (_listaHistoricoPreco.Count == 1)
                    {
                        textoQuantidade = " Alteração";
                    }

                    // Uses the Count of the unfiltered query result.
                    labelQtdAlteracoes.Text = _listaHistoricoPreco.Count + textoQuantidade;
                    labelQtdAlteracoes.Visible = true;
                    FormatarGridAltPrec();
                    gridControlHistPrec.Visible = true;
                    labelNadaEncontradoHPrec.Visible = false;
                }
                else
                {
                    gridControlHistPrec.Visible = false;
                    labelQtdAlteracoes.Visible = false;
                    labelNadaEncontradoHPrec.Visible = true;
                }

                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// The column keys must match property names of ConsultaProdutoAlteracaoPreco, and
        /// formatting runs only after binding has created the columns.
        /// </summary>
        private void FormatarGridAltPrec()
        {
            gridViewHistPreco.OcultarColunas();
            gridViewHistPreco.EfeitoZebra();
            gridViewHistPreco.FontePadrao();
            gridViewHistPreco.BloquearEdicao();

            if (gridViewHistPreco?.Columns?.Count <= 0)
            {
                return;
            }

            gridViewHistPreco.Columns["DataAlteracao"].VisibleIndex = 1;
            gridViewHistPreco.Columns["PrecoVendaAntigo"].VisibleIndex = 2;
            gridViewHistPreco.Columns["PrecoVendaNovo"].VisibleIndex = 3;
            gridViewHistPreco.Columns["NomeUsuario"].VisibleIndex = 4;

            gridViewHistPreco.Columns["DataAlteracao"].Width = 230;
            gridViewHistPreco.Columns["PrecoVendaAntigo"].Width = 100;
            gridViewHistPreco.Columns["PrecoVendaNovo"].Width = 100;
            gridViewHistPreco.Columns["NomeUsuario"].Width = 100;

            gridViewHistPreco.Columns["DataAlteracao"].Caption = "Data Alteração";
            gridViewHistPreco.Columns["PrecoVendaAntigo"].Caption = "Preço Venda Anterior";
            gridViewHistPreco.Columns["PrecoVendaAntigo"].DisplayFormat.FormatType = FormatType.Numeric;
            // C2 formats the value as currency with two decimals in the current culture.
            gridViewHistPreco.Columns["PrecoVendaAntigo"].DisplayFormat.FormatString = "C2";

            gridViewHistPreco.Columns["PrecoVendaNovo"].Caption = "Preço Venda Atual";
            gridViewHistPreco.Columns["PrecoVendaNovo"].DisplayFormat.FormatType = FormatType.Numeric;
            gridViewHistPreco.Columns["PrecoVendaNovo"].DisplayFormat.FormatString = "C2";

            gridViewHistPreco.Columns["NomeUsuario"].Caption = "Operador"; 
            gridViewHistPreco.Columns["DataAlteracao"].DisplayFormat.FormatType = FormatType.DateTime;
            gridViewHistPreco.Columns["DataAlteracao"].DisplayFormat.FormatString = "dd/MM/yy HH:mm:ss";
        }

        /// <summary>
        /// Closes the whole form, including the movement tab.
        /// </summary>
        private void BtnSairPreco_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
