/*
 * Runs a credit-list screen for one customer: it reads a date range, an optional value comparison
 * and a status chosen by clicking a legend label, queries the credits through Dapper parameters
 * and binds them to a check-box multi-select grid. Selecting exactly one row, or double-clicking
 * one to open the details tab, enables the reversal and print actions. Every path that changes a
 * filter, and every finished reversal, goes back through Pesquisar, which rebuilds the grid and
 * resets the action buttons. When the form opens on the details tab, the reversal and print
 * actions use _creditoSelecionado instead of the grid selection. A reversal creates a new
 * financial movement and payment, which go either into the open cash register or into the register
 * that took the original payment.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Util.Extendidos;
using Dapper;
using OBTETIX.Model.Pessoa;

namespace OBTETIX.Telas.Informativas.Especiais
{
    public partial class FormCreditoCliente : Form
    {
        /// <summary>
        /// Data source for the grid, replaced on every search and ordered newest first; null until
        /// the first successful query.
        /// </summary>
        private List<VendasCredito> _listaCreditos;
        /// <summary>
        /// Customer whose credits are listed. It may be null on construction, in which case Load
        /// asks for one before searching.
        /// </summary>
        private ClienteSelecionado ClienteAtual;
        /// <summary>
        /// Rebuilt from the grid's selected row handles each time the selection changes; button
        /// styling is decided by its count.
        /// </summary>
        private List<VendasCredito> _listaValesSelecionados;
        private CaixaSelecionado _caixaselecionado;

        private string _statusConsultar;

        /// <summary>
        /// Credit opened by double-click; the details tab, reversal and print use it while tab
        /// index 1 is selected.
        /// </summary>
        private VendasCredito _creditoSelecionado;

        /// <summary>
        /// The customer is optional so the form can open without one; the name label is filled
        /// through null-conditional access, so a missing customer or person leaves it empty.
        /// </summary>
        public FormCreditoCliente(ClienteSelecionado clienteAtual = null)
        {
            InitializeComponent();
            ClienteAtual = clienteAtual;

            LabelNomeCliente.Text = ClienteAtual?.Pessoa?.RazaoSocial;

            // Both action buttons start in the disabled style because no row is selected yet;
            // ValidarLinhasSelecionadas restyles them later.
            Estilo.Estilo.BtnDesativado(buttonEstornar);
            Estilo.Estilo.BtnDesativado(ButtonImprimir);
        }

        #region Form

        /// <summary>
        /// Keeps the start date from passing the current end date by moving the editor's upper
        /// limit whenever the start value changes.
        /// </summary>
        private void TextBoxDataInicio_EditValueChanged(object sender, EventArgs e)
        {
            TextBoxDataInicio.Properties.MaxValue = TextBoxDataFim.DateTime;
        }

        /// <summary>
        /// Sets the default range (30 days back up to today) and caps the end date at today before
        /// any search runs.
        /// </summary>
        private void FormCreditoCliente_Load(object sender, EventArgs e)
        {
            TextBoxDataInicio.EditValue = DateTime.Now.AddDays(-30);
            TextBoxDataFim.Properties.MaxValue = DateTime.Now.Date;
            TextBoxDataFim.EditValue = DateTime.Now.Date;

            // With no register set, the status filter defaults to active credits and the matching
            // legend label gets the selection border.
            if (_caixaselecionado == null)
            {
                _statusConsultar = "Ativas";
                AcertarBordaLabel(labelLegendaNormal);
            }

            // The customer picker and the first query run only when ValidarAcesso accepts this
            // form.
            if (ValidarAcesso.ValidarForm(this))
            {
                // Without a customer the picker opens first, so the query that follows can include
                // @idCliente.
                if (ClienteAtual == null)
                {
                    SelecionarCliente();
                }

                Pesquisar();
            }
        }

        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        /// <summary>
        /// Builds the query filter from the current screen state, loads the credits and refreshes
        /// the grid while the wait screen is up.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Carregando...");

                // Each parameter is added only when its input has a value, so an empty field
                // leaves that condition out of the query.
                var filtro = new DynamicParameters();

                if (!string.IsNullOrEmpty(ClienteAtual?.PessoaCliente?.IdCliente))
                {
                    filtro.Add("@idCliente", ClienteAtual.PessoaCliente.IdCliente);
                }
                
                if (!string.IsNullOrEmpty(TextBoxDataInicio.Text))
                {
                    filtro.Add("@DataInicio", TextBoxDataInicio.DateTime.Date);
                }

                if (!string.IsNullOrEmpty(TextBoxDataFim.Text))
                {
                    filtro.Add("@DataFim", TextBoxDataFim.DateTime.Date);
                }

                // A value of zero turns the value filter off. Otherwise exactly one comparison
                // flag goes with @Valor because the radio buttons are exclusive; for example,
                // "Maior que" with 50.00 sends @MaiorQue=true and @Valor=50.00.
                if (numericUpDownValor.Value > 0)
                {
                    if (radioButtonMaior.Checked)
                    {
                        filtro.Add("@MaiorQue", true);
                    }
                    else if (radioButtonMenor.Checked)
                    {
                        filtro.Add("@MenorQue", true);
                    }
                    else if (radioButtonIgual.Checked)
                    {
                        filtro.Add("@IgualA", true);
                    }
                    filtro.Add("@Valor", numericUpDownValor.Value);
                }

                if (!string.IsNullOrEmpty(_statusConsultar))
                {
                    switch (_statusConsultar)
                    {
                        case "Ativas":
                            filtro.Add("@Ativas", true);
                            break;

                        case "Descartados":
                            filtro.Add("@Descartados", true);
                            break;

                        case "Utilizadas":
                            filtro.Add("@Utilizadas", true);
                            break;

                        case "Estornados":
                            filtro.Add("@Estornados", true);
                            break;
                    }
                }

                // Results are sorted by DataHora descending here, on the client, so the newest
                // credit appears first whatever order GetParam returns.
                _listaCreditos = new VendasCredito().GetParam(filtro).OrderByDescending(x => x.DataHora).ToList();

                FormatarLista();

                // The wait screen is closed here on success. If the query fails, it is closed in
                // the catch block and the exception is logged.
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception e)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Shows either the grid with its row count or the "nothing found" label. Both buttons are
        /// reset first because rebinding drops the previous selection.
        /// </summary>
        private void FormatarLista()
        {
            try
            {
                Estilo.Estilo.BtnDesativado(buttonEstornar);
                Estilo.Estilo.BtnDesativado(ButtonImprimir);

                // The null-conditional count also sends a null list to the empty branch.
                if (_listaCreditos?.Count > 0)
                {
                    GridControlLista.Visible = true;
                    labelNadaEncontrado.Visible = false;
                    GridControlLista.DataSource = _listaCreditos;
                    LabelQtd.Text = string.Format("{0}", _listaCreditos.Count);
                    LabelQtd.Visible = true;
                    FormatarGrid();
                }
                else
                {
                    // Assigning DBNull.Value clears the grid's binding before the grid is hidden.
                    GridControlLista.DataSource = DBNull.Value;
                    GridControlLista.Visible = false;
                    labelNadaEncontrado.Visible = true;
                    LabelQtd.Visible = false;
                    LabelQtd.Text = "0";
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
        #endregion

        #region Grid

        /// <summary>
        /// Hides every column through ExGrid, then gives five fields explicit positions, captions
        /// and a date format. Setting VisibleIndex is what brings these columns back into view.
        /// </summary>
        private void FormatarGrid()
        {
            ExGrid.OcultarColunas(GridViewLista);
            ExGrid.BloquearEdicao(GridViewLista);

            GridViewLista.Columns["Descricao"].VisibleIndex = 1;
            GridViewLista.Columns["DataHora"].VisibleIndex = 2;
            GridViewLista.Columns["Valor"].VisibleIndex = 3;
            GridViewLista.Columns["ValorUsado"].VisibleIndex = 4;
            GridViewLista.Columns["ValorRestante"].VisibleIndex = 5;

            GridViewLista.Columns["DataHora"].Caption = "Data";
            GridViewLista.Columns["Valor"].Caption = "Valor";
            GridViewLista.Columns["Descricao"].Caption = "Descrição";

            GridViewLista.Columns["DataHora"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            GridViewLista.Columns["DataHora"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";

            ExGrid.FontePadrao(GridViewLista, "Segoe WP", 12);
        }

        /// <summary>
        /// Gera cores diferentes nas linhas da lista
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewHistorico_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // GetRow can return null for handles that are not data rows, such as the new-item or
            // group rows, so those are left unstyled.
            var vale = (VendasCredito)GridViewLista.GetRow(e.RowHandle);

            if (vale == null)
                return;

            var estornado = !string.IsNullOrEmpty(vale.IdFinanceiroMovimentoEstorno);

            // Order decides the colour when several states apply. A fully used credit is always
            // blue even if it was reversed; otherwise a reversed one is red, and a remaining
            // balance makes it green. For example, Valor 20 with ValorUsado 20 is blue, and Valor
            // 20 with ValorUsado 0 and a reversal id set is red.
            if (vale.ValorUsado >= vale.Valor)
                e.Appearance.ForeColor = Estilo.Estilo.AzulEscuro;
            else if (estornado)
                e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
            else if (vale.ValorRestante > 0)
                e.Appearance.ForeColor = Estilo.Estilo.VerdeEscuro;
        }

        #endregion

        #region Botoes
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form whatever control has focus.
        /// </summary>
        private void FormCreditoCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape first leaves the details tab and only closes the form when the list is
                // already showing.
                if (xtraTabControlInfo.SelectedTabPageIndex == 1)
                {
                    xtraTabControlInfo.SelectedTabPageIndex = 0;
                }
                else
                {
                    Close();
                }
            }

            if (e.KeyCode == Keys.F3)
            {
                Pesquisar();
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// The four legend handlers follow the same order: store the status key, mark the clicked
        /// label with a border, then search again.
        /// </summary>
        private void labelLegendaNormal_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Ativas";
            AcertarBordaLabel(labelLegendaNormal);
            Pesquisar();
        }

        private void labelLegendaUtilizadas_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Utilizadas";
            AcertarBordaLabel(labelLegendaUtilizadas);
            Pesquisar();
        }

        private void labelEstornados_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Estornados";
            AcertarBordaLabel(labelEstornados);
            Pesquisar();
        }

        private void labelLegendaTodas_Click(object sender, EventArgs e)
        {
            _statusConsultar = string.Empty;
            AcertarBordaLabel(labelLegendaTodas);
            Pesquisar();
        }

        /// <summary>
        /// Clears all four legend borders before setting one, so exactly one label looks selected.
        /// </summary>
        private void AcertarBordaLabel(Label label)
        {
            labelLegendaNormal.BorderStyle = BorderStyle.None;
            labelLegendaUtilizadas.BorderStyle = BorderStyle.None;
            labelLegendaTodas.BorderStyle = BorderStyle.None;
            labelEstornados.BorderStyle = BorderStyle.None;
            label.BorderStyle = BorderStyle.FixedSingle;
        }

        private void GridViewLista_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ValidarLinhasSelecionadas();
        }

        /// <summary>
        /// Decides the button styles from the current check-box selection: with anything other than
        /// exactly one row, both actions get the disabled style.
        /// </summary>
        private void ValidarLinhasSelecionadas()
        {
            try
            {
                if (GridViewLista.GetSelectedRows().Length > 0)
                {
                    GerarListaSelecionada();

                    if (_listaValesSelecionados?.Count == 1)
                    {
                        Estilo.Estilo.BtnAzulEscuro(ButtonImprimir);

                        var item = _listaValesSelecionados.FirstOrDefault();

                        var estornado = !string.IsNullOrEmpty(item.IdFinanceiroMovimentoEstorno);

                        // Reversal is offered only for an active, untouched credit with no
                        // reversal yet. For example, a credit with ValorUsado 5.00 keeps printing
                        // but gets the disabled reversal style.
                        if (!estornado && item.Inativo == false && !(item.ValorUsado > 0))
                        {
                            Estilo.Estilo.BtnAzulEscuro(ButtonImprimir);
                            // A credit tied to a returned invoice (IdDevolucaoNF set) is never
                            // offered for reversal here.
                            if (item.IdDevolucaoNF == null)
                            {
                                Estilo.Estilo.BtnCancelar(buttonEstornar);
                            }
                            else
                            {
                                Estilo.Estilo.BtnDesativado(buttonEstornar);
                            }
                        }
                        else
                        {
                            Estilo.Estilo.BtnDesativado(buttonEstornar);
                        }
                    }
                    else
                    {
                        Estilo.Estilo.BtnDesativado(buttonEstornar);
                        Estilo.Estilo.BtnDesativado(ButtonImprimir);
                    }
                }
                else
                {
                    Estilo.Estilo.BtnDesativado(buttonEstornar);
                    Estilo.Estilo.BtnDesativado(ButtonImprimir);
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Converts every selected row handle into its bound credit, in the order GetSelectedRows
        /// returns them.
        /// </summary>
        private void GerarListaSelecionada()
        {
            try
            {
                _listaValesSelecionados = new List<VendasCredito>();

                foreach (var linhaasSelecionada in GridViewLista.GetSelectedRows())
                {
                    var item = (VendasCredito)GridViewLista.GetRow(linhaasSelecionada);

                    _listaValesSelecionados.Add(item);
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void GridViewLista_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Only a double-click opens the details; single clicks fall through to normal
                // selection handling.
                if (e.Clicks != 2)
                    return;

                var linha = (VendasCredito)GridViewLista.GetFocusedRow();
                if (linha == null)
                    return;
                _creditoSelecionado = linha;

                GerarDetalhes();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Returning to the list re-evaluates the buttons, because GerarDetalhes restyled them for
        /// the single credit, and hides the details tab again until the next double-click.
        /// </summary>
        private void xtraTabControlInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControlInfo.SelectedTabPageIndex == 0)
            {
                ValidarLinhasSelecionadas();
                xtraTabControlInfo.TabPages[1].PageVisible = false;
            }
        }
        #endregion

        #region Detalhe

        /// <summary>
        /// Follows the credit to its financial movement, that movement's first payment and the
        /// payment's form, fills the labels, and only then shows and selects the details tab.
        /// </summary>
        private void GerarDetalhes()
        {
            try
            {
                if (_creditoSelecionado == null)
                    return;

                // The emission date is written before the lookups, so a failed lookup below
                // returns with the tab still hidden but this label already updated.
                labelDataEmissao.Text = _creditoSelecionado.DataHora.ToString("dd/MM/yyyy HH:mm:ss");

                var movimento = new FinanceiroMovimento().Getid(_creditoSelecionado.IdFinanceiroMovimento);
                if (movimento == null) return;
                var pagamento = new FinanceiroPagamento().GetidFinanceiroMovimento(movimento.idFinanceiroMovimento).FirstOrDefault();
                if (pagamento == null) return;

                var formaPagamento = new FrmPagamento().Get(pagamento.idFormaPagamento, false).FirstOrDefault();
                if (formaPagamento == null) return;

                // The amount uses the current culture's currency format ("C"), followed by the
                // name of the original payment form.
                labelValor.Text = _creditoSelecionado.Valor.ToString("C") + " - " + formaPagamento.DescricaoFormaPagamento;
                xtraTabPageDetalhes.Text = "Crédito " + _creditoSelecionado.IdVendasCredito;

                // A non-empty IdFinanceiroMovimentoEstorno is what marks a credit as reversed, the
                // same test the grid colouring and selection logic use.
                var estornado = !string.IsNullOrEmpty(_creditoSelecionado.IdFinanceiroMovimentoEstorno);
                Estilo.Estilo.BtnAzulEscuro(ButtonImprimir);
                if (estornado)
                {
                    // DataHoraUsado is shown as the reversal time because Estornar stamps it when
                    // recording the reversal.
                    labelDataEstornado.Text = _creditoSelecionado.DataHoraUsado?.ToString("dd/MM/yyyy HH:mm:ss");
                    labelDataEstornado.ForeColor = Color.IndianRed;
                    labelDataEstornado.Dock = DockStyle.Top;
                    Estilo.Estilo.BtnDesativado(buttonEstornar);
                    if (!string.IsNullOrEmpty(_creditoSelecionado.IdFinanceiroMovimentoEstorno))
                    {
                        // The reversal's own movement and payment are read to show which form the
                        // money went back in; here FrmPagamento.Get is called with true, unlike
                        // the false used for the original.
                        var movimentoEstorno = new FinanceiroMovimento().Getid(_creditoSelecionado.IdFinanceiroMovimentoEstorno);
                        var pagamentoEstorno = new FinanceiroPagamento().GetidFinanceiroMovimento(movimentoEstorno.idFinanceiroMovimento).FirstOrDefault();
                        var formaPagamentoEstorno = new FrmPagamento().Get(pagamentoEstorno.idFormaPagamento, true).FirstOrDefault();
                        labelFormaPagamentoEstornado.Text = formaPagamentoEstorno.DescricaoFormaPagamento;
                        labelFormaPagamentoEstornado.Dock = DockStyle.Fill;
                        labelFormaPagamentoEstornado.Visible = true;
                    }
                    else
                    {
                        labelDataEstornado.Dock = DockStyle.Fill;
                        labelFormaPagamentoEstornado.Visible = false;
                    }
                }
                else
                {
                    labelDataEstornado.Text = "Este vale não foi estornado";
                    labelDataEstornado.ForeColor = Color.Gray;
                    labelDataEstornado.Dock = DockStyle.Fill;
                    labelFormaPagamentoEstornado.Visible = false;
                    // For a credit that was not reversed, any used amount blocks reversal;
                    // otherwise the button gets the BtnFechar style.
                    if (_creditoSelecionado.ValorUsado > 0)
                        Estilo.Estilo.BtnDesativado(buttonEstornar);
                    else
                        Estilo.Estilo.BtnFechar(buttonEstornar);
                }
                xtraTabControlInfo.TabPages[1].PageVisible = true;
                xtraTabControlInfo.SelectedTabPageIndex = 1;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Saves an edited description at once: when the changed column is named "colDescricao",
        /// the row, read as VendasValePresente, takes the new text and is written back with Put.
        /// </summary>
        private void GridViewLista_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.Name.Equals("colDescricao"))
                {
                    var valePresente = GridViewLista.GetRow(e.RowHandle) as VendasValePresente;

                    valePresente.Descricao = e.Value.ToString();

                    valePresente.Put();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        #endregion

        private void buttonEstornar_Click(object sender, EventArgs e)
        {
            Estornar();
        }

        /// <summary>
        /// Reverses one credit: picks it from the grid or the details tab, asks how to refund it,
        /// checks the register, then records a reversal movement and payment and links them to the
        /// credit.
        /// </summary>
        private void Estornar()
        {
            try
            {
                // On the list tab exactly one checked row is needed, and more than one is ignored;
                // on the details tab the double-clicked credit is used whatever is checked.
                if (GridViewLista.GetSelectedRows().Length > 0 || xtraTabControlInfo.SelectedTabPageIndex == 1)
                {
                    VendasCredito vale = new VendasCredito();

                    if (xtraTabControlInfo.SelectedTabPageIndex == 0)
                    {
                        if (GridViewLista.GetSelectedRows().Length > 1)
                        {
                            return;
                        }

                        var linhaMarcada = GridViewLista.GetSelectedRows().FirstOrDefault();
                        vale = (VendasCredito)GridViewLista.GetRow(linhaMarcada);
                    }
                    else
                    {
                        vale = _creditoSelecionado;
                    }

                    if (vale == null)
                        return;

                    // A register must be open even when the refund will be posted to the original
                    // register, since the code checks this before choosing one.
                    var caixa = ValidarCaixa.ValidarCaixaAberto();

                    if (caixa == null)
                    {
                        MessageBoxPDV.Atencao("Nenhum caixa aberto!");
                        return;
                    }

                    var movimento = new FinanceiroMovimento().Getid(vale.IdFinanceiroMovimento);
                    var pagamento = new FinanceiroPagamento().GetidFinanceiroMovimento(movimento.idFinanceiroMovimento).FirstOrDefault();

                    if (pagamento == null)
                    {
                        MessageBoxPDV.Atencao("Não é possível estornar este crédito!");
                        return;
                    }

                    var formaPagamento = new FrmPagamento().Get(pagamento.idFormaPagamento, false).FirstOrDefault();

                    var formaPagamentoEstorno = formaPagamento.DescricaoFormaPagamento;

                    var formaPagamentoNfe = formaPagamento.FormaPagamentoNFe;

                    var dinheiro = true;

                    var alterarCaicontraEstorno = true;
                    var estornoCaixaAnterior = false;

                    // Cash and gift-voucher payments are refunded in cash without this question.
                    // Other forms can be refunded in the same form ("Sim") or in cash
                    // ("Dinheiro"), and any other answer aborts.
                    if (!formaPagamentoNfe.Equals("fpDinheiro") && !formaPagamentoNfe.Equals("fpValePresente"))
                    {
                        switch (MessageBoxPDV.Show("Deseja efetuar o estorno em " + formaPagamentoEstorno + "?", "", MessageBoxButtons.YesNoCancel,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button3, 10, "Sim", "Dinheiro", "Cancelar"))
                        {
                            case DialogResult.Yes:
                                dinheiro = false;
                                break;
                            case DialogResult.No:
                                dinheiro = true;
                                break;
                            default:
                                MessageBoxPDV.Atencao("Estorno não efetuado!");
                                return;
                        }

                        // For non-cash originals the three-button dialog already served as
                        // confirmation, so the generic confirmation below is skipped.
                        alterarCaicontraEstorno = false;
                    }

                    // A refund in the original form always goes to the register that took the
                    // original payment; if that register is closed, the user must confirm using
                    // its number and opening date first.
                    if (!dinheiro)
                    {
                        var caixaConsulta = new Caixa().GetIdCaixa(pagamento.idCaixa);

                        if (caixaConsulta.DataFechamento.HasValue)
                        {
                            var resp = MessageBoxPDV.Pergunta($"O estorno em {formaPagamentoEstorno} será feito no caixa {caixaConsulta.NumeroCaixa} do dia {caixaConsulta.DataAbertura:dd/MM/yyyy} Prosseguir?");
                            if (resp != DialogResult.Yes)
                            {
                                MessageBoxPDV.Atencao("Estorno não efetuado!");
                                return;
                            }
                            else
                                alterarCaicontraEstorno = false;
                        }
                        estornoCaixaAnterior = true;
                    }

                    // Only cash and gift-voucher originals reach this generic confirmation.
                    if (alterarCaicontraEstorno)
                    {
                        var resp = MessageBoxPDV.Pergunta("Deseja realmente efetuar o estorno?");
                        if (resp != DialogResult.Yes)
                        {
                            MessageBoxPDV.Atencao("Estorno não efetuado!");
                            return;
                        }
                    }

                    // The refund is recorded in the original form unless cash was chosen for a
                    // non-cash original, in which case the cash form is looked up by its NFe code
                    // "fpDinheiro".
                    var formaPagamentoEstornoCaixa = formaPagamento;
                    if (dinheiro && !formaPagamentoNfe.Equals("fpDinheiro"))
                        formaPagamentoEstornoCaixa = new FrmPagamento().GetPagamentoNFe("fpDinheiro");

                    // The balance check applies only to refunds in the current register. For
                    // example, a balance of 50.00 in that form against an 80.00 payment triggers
                    // the warning, and going on requires the CXA-ESTORNO-SEM-SALDO permission.
                    if (!estornoCaixaAnterior)
                    {
                        if (dinheiro || formaPagamentoNfe.Equals("fpCheque"))
                        {
                            if (new FinanceiroMovimentoFormaPagamento().Saldo(caixa.idCaixa, formaPagamentoEstornoCaixa.DescricaoFormaPagamento) < pagamento.Valor)
                            {
                                var respostaCaixa = MessageBoxPDV.Show($"O total em {formaPagamentoEstornoCaixa.DescricaoFormaPagamento} no caixa é menor que o valor do estorno!\n" +
                                                                       "Deseja continuar?", "",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                                if (respostaCaixa != DialogResult.Yes)
                                {
                                    MessageBoxPDV.Atencao("Estorno não efetuado!");
                                    return;
                                }
                                else
                                {
                                    if (!ValidarAcesso.ValidarFuncao("CXA-ESTORNO-SEM-SALDO",
                                        $"Vale presente {pagamento.Valor:C}", false))
                                    {
                                        MessageBoxPDV.Atencao("Estorno não efetuado!");
                                        return;
                                    }
                                }
                            }
                        }
                    }

                    // The reversal uses the movement type named "ESTORNO CREDITO CLIENTE"; its id
                    // and description are copied onto the new movement.
                    var descEstorno = new FinanceiroMovimentoTipo().Get("ESTORNO CREDITO CLIENTE").FirstOrDefault();

                    // The original movement object is reused as the template, so its id is cleared
                    // first; after Post its id is read back to link the payment and the credit.
                    movimento.idFinanceiroMovimento = null;
                    movimento.idFinanceiroMovimentoTipo = descEstorno.idFinanceiroMovimentoTipo;
                    movimento.idCaixa = (estornoCaixaAnterior) ? movimento.idCaixa : caixa.idCaixa;
                    movimento.Descricao = descEstorno.Descricao;
                    movimento.Post();

                    // Same reuse for the payment: same amount, new movement, and the chosen
                    // register and form.
                    pagamento.idFinanceiroPagamento = null;
                    pagamento.idFinanceiroMovimento = movimento.idFinanceiroMovimento;
                    pagamento.idCaixa = (estornoCaixaAnterior) ? pagamento.idCaixa : caixa.idCaixa;
                    pagamento.idFormaPagamento = formaPagamentoEstornoCaixa.idFormaPagamento;
                    pagamento.Post();

                    // Setting the reversal id is what later marks this credit as reversed in the
                    // colours, the buttons and the details tab.
                    vale.IdFinanceiroMovimentoEstorno = movimento.idFinanceiroMovimento;
                    vale.DataHoraUsado = DateTime.Now;
                    vale.Put();

                    MessageBoxPDV.Sucesso("Estorno efetuado com sucesso!");

                    // The details are rebuilt before the search because Pesquisar replaces the
                    // list but leaves _creditoSelecionado in place.
                    if (xtraTabControlInfo.SelectedTabPageIndex == 1)
                        GerarDetalhes();

                    Pesquisar();
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Opens the customer search as a modal dialog; if it returns no customer, the form is
        /// asked to close.
        /// </summary>
        private void SelecionarCliente()
        {
            try
            {
                var formPesquisarCliente = new FormPesquisarCliente(true, false);
                formPesquisarCliente.ShowDialog();

                if (formPesquisarCliente.ClienteSelecionado == null)
                    Close();

                LabelNomeCliente.Text = formPesquisarCliente.ClienteSelecionado?.Pessoa?.RazaoSocial;

                ClienteAtual = formPesquisarCliente?.ClienteSelecionado;
            }
            catch (Exception e)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(e);
            }
        }

        private void ButtonImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        /// <summary>
        /// Prints the selected credit, chosen the same way as in Estornar, then offers a second
        /// copy on the configured printer.
        /// </summary>
        private void Imprimir()
        {
            if (GridViewLista.GetSelectedRows().Length > 0 || xtraTabControlInfo.SelectedTabPageIndex == 1)
            {
                VendasCredito vale = new VendasCredito();
                if (xtraTabControlInfo.SelectedTabPageIndex == 0)
                {
                    if (GridViewLista.GetSelectedRows().Length > 1)
                    {
                        return;
                    }

                    var linhaMarcada = GridViewLista.GetSelectedRows().FirstOrDefault();
                    vale = (VendasCredito)GridViewLista.GetRow(linhaMarcada);
                }
                else
                {
                    vale = _creditoSelecionado;
                }

                if (vale == null)
                    return;

                // The print document is built from the credit before the wait screen is closed and
                // the print runs.
                var credito = new NotaGerencialManualCredito(vale, true);
                TelaEspera.TelaEspera.Fechar();

                // ControleImpressao.Imprimir receives the failure title and the print action, so
                // the first copy and the optional second copy run inside its handling.
                ControleImpressao.Imprimir(this, "Falha ao imprimir Crédito de Cliente", () =>
                {
                    credito.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                    var respostaImpressao = MessageBoxPDV.Pergunta("Imprimir 2ª via?");
                    if (respostaImpressao == DialogResult.Yes)
                    {
                        credito.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                    }
                });
            }
        }
    }
}
