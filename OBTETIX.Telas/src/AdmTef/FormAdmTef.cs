/*
 * Lists card-transaction records for one company in a grid, lets the user narrow them by date
 * range, modality, movement type, status, terminal and a free-text field, and acts on the selected
 * rows. Every filter control only changes form state; Pesquisar reads that state into Dapper
 * parameters, reloads _consultaAtual and refreshes the grid and totals. Grid selection feeds
 * _consultaSelecionada, which drives the totals panel, printing, and whether cancel and receipt
 * reprint are enabled. Load must run before any search, because it sets the date range, the
 * default status and the combo's first filter type that Pesquisar depends on.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.ImpressaoDocumento.CartaoNota;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.SharedModel.SharedCartaoBandeira;
using OBTETIX.Tef;
using OBTETIX.Telas.AdmCartao;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.Telas.Informativas.ItensPorVenda;
using OBTETIX.Telas.Util;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.AdmTef
{
    public partial class FormAdmTef : Form
    {
        /// <summary>
        /// Supplies IdEmpresa to every query and the company text shown at the top; it can be
        /// replaced at runtime by SelecionarEmpresa.
        /// </summary>
        public EmpresaSelecionada EmpresaSelecionada { get; set; }

        /// <summary>
        /// Optional transaction to open on: Load narrows the date range to its day and highlights
        /// its row after the first search.
        /// </summary>
        public VendasTef VendaFocar { get; }
        /// <summary>
        /// Modalities chosen in the selection dialog; null means no modality filter, and a non-null
        /// value also makes the select button act as a clear button.
        /// </summary>
        List<IndiceBadeiraTipo> indicesTiposSelecionados;
        List<TipoMovimentoPDV> tipoMovimentoSelecionado;

        /// <summary>
        /// Rows from the last query, bound to the grid and summed for the overall total.
        /// </summary>
        List<VendasTef> _consultaAtual;
        /// <summary>
        /// Rows taken from the grid on the last selection change, or null when nothing is selected;
        /// used for the selected totals and for printing.
        /// </summary>
        List<VendasTef> _consultaSelecionada;

        string _status;
        public Terminais TerminalSelecionado { get; private set; }

        List<TipoCartaoTef> tipoCartaoSelecionado;

        /// <summary>
        /// Font applied to the grid rows by FormatarGrid after each rebind.
        /// </summary>
        Font _fonteGrid = new Font("Segoe WP", 10);

        /// <summary>
        /// A missing company stops construction with an exception. Passing a terminal opens the
        /// form already filtered to that terminal with pending status, and Load then keeps that
        /// status because _status is no longer empty.
        /// </summary>
        public FormAdmTef(EmpresaSelecionada empresa, VendasTef venda = null, Terminais terminal = null)
        {
            InitializeComponent();

            if (empresa == null)
            {
                throw new Exception("Empresa não informada!");
            }

            EmpresaSelecionada = empresa;
            VendaFocar = venda;

            // Preset terminal: frames the pending label and swaps the search icon for the remove
            // icon, matching the state buttonSelecionarTerminal_Click expects when a terminal is
            // set.
            if (terminal != null)
            {
                _status = "Pendentes";
                labelPendentes.BorderStyle = BorderStyle.FixedSingle;
                TerminalSelecionado = terminal;

                labelTerminalSelecionado.Text = TerminalSelecionado.Nome;
                Estilo.Estilo.BtnImageRemover(buttonSelecionarTerminal);
            }

            // Row actions start disabled; they are enabled only by grid selection.
            Estilo.Estilo.BtnDesativado(buttonCancelarTransacao);
            Estilo.Estilo.BtnDesativado(buttonImprimir);
            Estilo.Estilo.BtnDesativado(buttonCupons);
            // The admin TEF button appears only when both the general TEF setting and this
            // terminal's TEF flag are true; a null flag counts as false.
            buttonTef.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema.Tef_Trabalhar.GetValueOrDefault() && ConfiguracaoSistema.Terminal.Tef_Habilitado.GetValueOrDefault();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// Sets up the initial filters in the order Pesquisar needs them, runs the first search,
        /// then handles the focus row and company display.
        /// </summary>
        private void FormAdmCartao_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);

            if (VendaFocar != null)
            {
                // Both ends set to the focused sale's time, so the first search covers just that
                // moment as DateEdit holds it.
                DateEditInicio.DateTime = VendaFocar.DataHora;
                DateEditFim.DateTime = VendaFocar.DataHora;
            }
            else
            {
                // Default range is the last seven days up to now.
                DateEditInicio.DateTime = DateTime.Now.AddDays(-7);
                DateEditFim.DateTime = DateTime.Now;
            }

            // Only set when the constructor did not already choose "Pendentes"; without a value
            // here Pesquisar would fail on _status.Equals.
            if (string.IsNullOrEmpty(_status))
            {
                _status = "Todos";
                labelTodos.BorderStyle = BorderStyle.FixedSingle;
            }

            // Selecting index 0 raises SelectedIndexChanged, which applies the NSU input mask
            // before the first search.
            comboBoxTipoFiltro.SelectedIndex = 0;

            Pesquisar();

            if (VendaFocar != null)
            {
                // Looks for the focused sale among the loaded rows by IdVendasTef; if it is
                // outside the results, null is passed on to SinalizarLinha.
                var select = _consultaAtual.FirstOrDefault(n => n.IdVendasTef == VendaFocar.IdVendasTef);
                ExGrid.SinalizarLinha(gridViewVendas, select);
            }

            textBoxEmpresa.Text = EmpresaSelecionada.EmpresaSelecionadoFilial;

            // The company picker is shown only when more than one company is known.
            if (Conexao.Conexao.qtdEmpresas > 1)
            {
                buttonSelecionarEmpresa.Visible = true;
            }
            else
            {
                buttonSelecionarEmpresa.Visible = false;
            }
        }

        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        /// <summary>
        /// Builds the query from the current filter state, runs it and redraws the grid, totals and
        /// action buttons; any exception is logged and leaves the previous grid in place.
        /// </summary>
        void Pesquisar()
        {
            try
            {
                // Parameters are added only for filters that are set, so an unset filter sends no
                // parameter at all; only the dates and IdEmpresa are always present.
                var dynamic = new Dapper.DynamicParameters();
                dynamic.Add("@DataInicio", DateEditInicio.DateTime);
                dynamic.Add("@DataFim", DateEditFim.DateTime);

                if (indicesTiposSelecionados != null)
                {
                    // Sends only the Codigo of each chosen modality, as a string array.
                    string[] bandeiras = indicesTiposSelecionados.Select(n => n.Codigo).ToArray();
                    dynamic.Add("@IndiceTipoCartao", bandeiras);
                }

                if (tipoMovimentoSelecionado?.Count > 0)
                {
                    dynamic.Add("@Tipo", tipoMovimentoSelecionado);
                }

                if (!_status.Equals("Todos"))
                {
                    dynamic.Add(_status.ApenasLetra(), true);
                }

                if (TerminalSelecionado != null)
                {
                    dynamic.Add("IdTerminais", TerminalSelecionado.IdTerminais);
                }

                // The free-text value is used only when non-blank after trimming; which parameter
                // it fills depends on the combo item, and an unknown item adds nothing.
                if (!string.IsNullOrEmpty(textEditFiltro?.Text?.Trim()))
                {
                    switch ((string)comboBoxTipoFiltro.SelectedItem)
                    {
                        case "NSU":
                            dynamic.Add("NSU_Host", textEditFiltro?.Text?.Trim());

                            break;
                        case "Bin/Embosso":

                            dynamic.Add("Bin_Embosso", textEditFiltro?.Text?.Trim());
                            break;
                        case "Nome Portador":
                            // The holder name is wrapped in % on both sides, while NSU and
                            // Bin/Embosso values are sent exactly as typed.
                            dynamic.Add("NomePortadorCartao", "%" + textEditFiltro?.Text?.Trim() + "%");
                            break;
                        default:
                            break;
                    }
                }

                dynamic.Add("IdEmpresa", EmpresaSelecionada.IdEmpresa);

                // After a reload the buttons are disabled and the totals recomputed; the totals
                // still read _consultaSelecionada as it was before the query.
                _consultaAtual = new VendasTef().GetParam(dynamic);
                Estilo.Estilo.BtnDesativado(buttonImprimir);
                Estilo.Estilo.BtnDesativado(buttonCupons);
                Estilo.Estilo.BtnDesativado(buttonCancelarTransacao);
                CalcularTotais();

                Estilo.Estilo.BtnDesativado(buttonImprimir);

                // With no rows the grid is hidden and the empty-result label shown; the previous
                // data source is left bound but invisible.
                if (_consultaAtual?.Count > 0)
                {
                    gridVendas.DataSource = _consultaAtual;
                    FormatarGrid();
                    gridVendas.Visible = true;
                    labelNadaEncontrado.Visible = false;
                }
                else
                {
                    gridVendas.Visible = false;
                    labelNadaEncontrado.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Hides every column, then shows eight chosen ones in a fixed order with captions and
        /// formats. visibleIndex += 1 yields 1 for TipoMovimentoPDV, 2 for DataHora and so on up to
        /// 8 for Valor. Each column name must match a VendasTef property the grid bound; otherwise
        /// the lookup fails and the exception is logged.
        /// </summary>
        void FormatarGrid()
        {
            try
            {
                gridViewVendas.OcultarColunas();
                gridViewVendas.BloquearEdicao();
                gridViewVendas.FontePadrao(_fonteGrid);
                gridViewVendas.EfeitoZebra();

                var visibleIndex = 0;

                if (gridViewVendas.Columns.Count > 0)
                {
                    gridViewVendas.Columns["TipoMovimentoPDV"].VisibleIndex = visibleIndex += 1;
                    gridViewVendas.Columns["TipoMovimentoPDV"].Caption = "Tipo";

                    gridViewVendas.Columns["DataHora"].VisibleIndex = visibleIndex += 1;
                    gridViewVendas.Columns["DataHora"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    gridViewVendas.Columns["DataHora"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";

                    gridViewVendas.Columns["Operador"].VisibleIndex = visibleIndex += 1;
                    gridViewVendas.Columns["NomePortadorCartao"].VisibleIndex = visibleIndex += 1;
                    gridViewVendas.Columns["NomePortadorCartao"].Caption = "Portador";

                    gridViewVendas.Columns["NomeInstituicao"].VisibleIndex = visibleIndex += 1;
                    gridViewVendas.Columns["NomeInstituicao"].Caption = "Tipo Cartão";

                    gridViewVendas.Columns["Bin_Embosso"].VisibleIndex = visibleIndex += 1;
                    gridViewVendas.Columns["Bin_Embosso"].Caption = "Número Cartão";

                    gridViewVendas.Columns["NSU_Host"].VisibleIndex = visibleIndex += 1;
                    gridViewVendas.Columns["NSU_Host"].Caption = "NSU";

                    gridViewVendas.Columns["Valor"].VisibleIndex = visibleIndex += 1;
                    gridViewVendas.Columns["Valor"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // "N2" shows values with two decimals, e.g. 1234.5 as 1,234.50 or 1.234,50
                    // depending on the current culture.
                    gridViewVendas.Columns["Valor"].DisplayFormat.FormatString = "N2";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Refreshes the four totals labels from _consultaAtual and _consultaSelecionada. Example:
        /// rows valued 10.50 and 4.50 give a total of 15.00 shown with the culture's currency
        /// format; with one of them selected the selected box shows 1 and 10.50.
        /// </summary>
        void CalcularTotais()
        {
            try
            {
                // A null result set counts as zero; the count text is empty in that case because
                // Count is null.
                decimal total = _consultaAtual?.Sum(n => n.Valor) ?? 0;
                labelTotalGeral.Text = $"{total:C}";
                labelQuantidadeListada.Text = $"{_consultaAtual?.Count}";

                if (_consultaSelecionada?.Count > 0)
                {
                    decimal totalSelecionado = _consultaSelecionada?.Sum(n => n.Valor) ?? 0;
                    labelTotalSelecionado.Text = $"{totalSelecionado:C}";
                    labelVendasSelecionadas.Text = $"{_consultaSelecionada?.Count}";
                }
                else
                {
                    // The empty-selection text is fixed, not culture-formatted like the other
                    // totals.
                    labelVendasSelecionadas.Text = "0";
                    labelTotalSelecionado.Text = $"R$ 0,00";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonSelecionarBandeira_Click(object sender, EventArgs e)
        {
            SelecionarBandeiras();
        }

        /// <summary>
        /// Acts as a toggle: with nothing chosen it opens a multi-select list of modalities,
        /// otherwise it clears the choice. Neither path re-runs the search; the filter applies on
        /// the next Pesquisar.
        /// </summary>
        void SelecionarBandeiras()
        {
            try
            {
                if (indicesTiposSelecionados == null)
                {
                    var devolucao = MessageBoxPDV.Selecionar(new SelecaoPDV()
                    {
                        Titulo = "Modalidade transação",
                        CampoBusca = "Bandeira",
                        MultiSelect = true
                    }, new IndiceBadeiraTipo().Lista());

                    // Cancelling or returning an empty list leaves the filter unset and the button
                    // unchanged.
                    if (devolucao?.Count > 0)
                    {
                        indicesTiposSelecionados = devolucao;

                        // One choice shows its Bandeira name; several show a count, e.g. "3
                        // selecionadas".
                        if (indicesTiposSelecionados.Count == 1)
                        {
                            labelBandeira.Text = indicesTiposSelecionados.FirstOrDefault().Bandeira;
                        }
                        else
                        {
                            labelBandeira.Text = $"{indicesTiposSelecionados.Count} selecionadas";
                        }

                        Estilo.Estilo.BtnImageRemover(buttonSelecionarBandeira);
                    }
                }
                else
                {
                    indicesTiposSelecionados = null;
                    labelBandeira.Text = string.Empty;
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarBandeira);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The two date handlers keep the range ordered: the end cannot go below the start and the
        /// start cannot pass the end.
        /// </summary>
        private void DateEditInicio_EditValueChanged(object sender, EventArgs e)
        {
            DateEditFim.Properties.MinValue = DateEditInicio.DateTime;
        }

        private void DateEditFim_EditValueChanged(object sender, EventArgs e)
        {
            DateEditInicio.Properties.MaxValue = DateEditFim.DateTime;
        }

        /// <summary>
        /// Keeps the action buttons and totals in step with the ticked rows. Printing needs at
        /// least one row; cancelling and reprinting receipts need exactly one row that is not
        /// cancelled.
        /// </summary>
        private void gridViewVendas_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                if (gridViewVendas.SelectedRowsCount > 0)
                {
                    Estilo.Estilo.BtnAzulEscuro(buttonImprimir);

                    // The stored rows are what printing and the selected totals use.
                    this._consultaSelecionada = gridViewVendas.GetRows<VendasTef>();

                    if (gridViewVendas.SelectedRowsCount == 1)
                    {
                        var venda = gridViewVendas.GetRows<VendasTef>()?.FirstOrDefault();

                        // A null Cancelado counts as not cancelled.
                        if (!venda.Cancelado.GetValueOrDefault())
                        {
                            Estilo.Estilo.BtnCancelar(buttonCancelarTransacao);
                            Estilo.Estilo.BtnLaranjaClaro(buttonCupons);
                        }
                        else
                        {
                            Estilo.Estilo.BtnDesativado(buttonCancelarTransacao);
                            Estilo.Estilo.BtnDesativado(buttonCupons);
                        }
                    }
                    else
                    {
                        Estilo.Estilo.BtnDesativado(buttonCancelarTransacao);
                        Estilo.Estilo.BtnDesativado(buttonCupons);
                    }
                }
                else
                {
                    _consultaSelecionada = null;
                    Estilo.Estilo.BtnDesativado(buttonImprimir);
                    Estilo.Estilo.BtnDesativado(buttonCancelarTransacao);
                    Estilo.Estilo.BtnDesativado(buttonCupons);
                }

                CalcularTotais();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Opens the origin of a transaction on a double-click only. The linked payment is checked
        /// for a sale, then a service order, then a top-up, and failing those the movement is tried
        /// as a crediário receipt, a credit entry and a gift voucher in that order. The first match
        /// is shown; if none matches a warning is shown, and if no payment is found nothing
        /// happens.
        /// </summary>
        private void gridViewVendas_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks != 2)
                    return;

                VendasTef vendaTef = (VendasTef)gridViewVendas.GetFocusedRow();
                if (vendaTef == null)
                {
                    return;
                }

                var pagamento = new FinanceiroMovimento().GetIdPagamento(vendaTef.IdFinanceiroPagamento);
                if (pagamento != null)
                {
                    if (!string.IsNullOrEmpty(pagamento.idVendas))
                    {
                        new TelaItensPorVenda(pagamento.idVendas).Abrir(this);
                    }
                    else if (!string.IsNullOrEmpty(pagamento.idOrdemDeServico))
                    {
                        var ordemDeServico = new OrdemDeServico().GetId(pagamento.idOrdemDeServico);

                        MessageBoxPDV.Info($"Ordem de Serviço\nNúmero: {ordemDeServico?.Numero}");
                    }
                    else if (!string.IsNullOrEmpty(pagamento.idVendasRecarga))
                    {
                        var recarga = new VendasRecarga().Get(pagamento.idVendasRecarga);

                        if (recarga != null)
                        {
                            MessageBoxPDV.Info($"Recarga!\nDescrição: {recarga.Descricao}\n{recarga.IdentificacaoCliente}");
                        }
                    }
                    else
                    {
                        var vendaCrediario = new VendasCrediarioRecebido().GetIdFinanceiroMovimento(pagamento.idFinanceiroMovimento).FirstOrDefault();
                        if (vendaCrediario != null)
                        {
                            var cliente = new Pessoa().GetIdCliente(vendaCrediario.IdCliente);
                            MessageBoxPDV.Info($"Recebimento de Crediário.\nCliente:{cliente.RazaoSocial}");
                        }
                        else
                        {
                            var vendaCredito = new VendasCredito().GetIdFinanceiroMovimento(pagamento.idFinanceiroMovimento);
                            if (vendaCredito != null)
                            {
                                var cliente = new Pessoa().GetIdCliente(vendaCredito.IdCliente);
                                MessageBoxPDV.Info($"Lançamento de Crédito.\nCliente:{cliente.RazaoSocial}");

                            }
                            else
                            {
                                var vendaValePresente = new VendasValePresente().GetIdFinanceiroMovimento(pagamento.idFinanceiroMovimento);
                                if (vendaValePresente != null)
                                {
                                    MessageBoxPDV.Info($"Vale presente.\nDescricão:{vendaValePresente.Descricao}");
                                }
                                else
                                {
                                    MessageBoxPDV.Atencao("Nenhuma informação encontrada!");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The form sees keys before its controls (KeyPreview is set): Esc closes, F3 searches and
        /// F2 runs the admin TEF action.
        /// </summary>
        private void FormAdmCartao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.Close();
            }
            else if (e.KeyCode.Equals(Keys.F3))
            {
                Pesquisar();
            }
            else if (e.KeyCode.Equals(Keys.F2))
            {
                // Called with null arguments; the handler uses neither and checks the button's own
                // visibility itself, so F2 does nothing when the button is hidden.
                buttonTef_Click(null, null);
            }
        }

        /// <summary>
        /// Shows the five card movement types in a selectable grid, pre-ticks the current choice
        /// and keeps tipoMovimentoSelecionado in step while the dialog is open; a search runs when
        /// it closes.
        /// </summary>
        private void buttonSelecionarTipo_Click(object sender, EventArgs e)
        {
            FormSelecionarTipoEnum form;

            try
            {
                form = new FormSelecionarTipoEnum();
                var tipos = new List<dynamic>
                {
                    new { Tipo = TipoMovimentoPDV.DebitoPreValor },
                    new { Tipo = TipoMovimentoPDV.DebitoAVista },
                    new { Tipo = TipoMovimentoPDV.CreditoParcelado },
                    new { Tipo = TipoMovimentoPDV.CreditoAVista },
                    new { Tipo = TipoMovimentoPDV.Voucher }
                };
                form.gridControlTipo.DataSource = tipos;
                if (tipoMovimentoSelecionado == null)
                {
                    // Created empty so the selection handler below can Clear and Add to it;
                    // Pesquisar treats an empty list as no filter.
                    tipoMovimentoSelecionado = new List<TipoMovimentoPDV>();
                }

                form.gridViewTipo.Columns["Tipo"].Caption = "Tipo";

                // Pre-selection happens before the handler is attached, so ticking the saved types
                // does not rewrite the list while it is being iterated.
                if (tipoMovimentoSelecionado?.Count > 0)
                {
                    foreach (var mod in tipoMovimentoSelecionado)
                    {
                        form.gridViewTipo.SelectRow(form.gridViewTipo.FindRow(tipos.FirstOrDefault(n => n.Tipo == mod)));
                    }
                }

                form.gridViewTipo.SelectionChanged += (ee, ss) =>
                {
                    var linhas = form.gridViewTipo.GetSelectedRows();
                    // Rebuilt from scratch on each change from the rows selected at that moment,
                    // and the label shows them comma-separated.
                    tipoMovimentoSelecionado.Clear();
                    if (linhas.Length > 0)
                    {
                        foreach (var linha in linhas)
                        {
                            dynamic row = form.gridViewTipo.GetRow(linha);

                            tipoMovimentoSelecionado.Add(row.Tipo);
                        }
                    }

                    labelTipoSelecionado.Text = string.Join(",", tipoMovimentoSelecionado);
                };

                form.ShowDialog();
                Pesquisar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Prints a report of the selected rows with the current date range on the configured
        /// printer. The guard also stops the handler when the button only looks enabled or is
        /// hidden.
        /// </summary>
        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                if (buttonImprimir.Enabled == false || buttonImprimir.Visible == false)
                    return;

                if (gridViewVendas.SelectedRowsCount > 0)
                {
                    var relatorioTef = new NotaListaTef(this._consultaSelecionada, DateEditInicio.DateTime, DateEditFim.DateTime);

                    TelaEspera.TelaEspera.Exibir("Aguarde...", "Gerando impressão...");

                    ControleImpressao.Imprimir(this, "Falha ao imprimir relatório", () =>
                    {
                        relatorioTef.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                    });
                }

                // The wait screen is closed even when nothing was selected and no printing ran.
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Exports the grid view's contents as an xlsx file.
                gridViewVendas.ExportarParaArquivo(true, "xlsx");
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shared by all four status labels: it clears every frame, frames the clicked label,
        /// stores its text as the status and searches again.
        /// </summary>
        private void labelTodos_Click(object sender, EventArgs e)
        {
            try
            {
                labelAtivos.BorderStyle = BorderStyle.None;
                labelCancelado.BorderStyle = BorderStyle.None;
                labelTodos.BorderStyle = BorderStyle.None;
                labelPendentes.BorderStyle = BorderStyle.None;

                Label label = (Label)sender;
                label.BorderStyle = BorderStyle.FixedSingle;
                _status = label.Text;

                Pesquisar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Colours each row like the status legend: cancelled rows use the cancelled label's
        /// colour, rows with no payment id use the pending colour, and the rest use the active
        /// colour.
        /// </summary>
        private void gridViewVendas_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                var venda = (VendasTef)gridViewVendas.GetRow(e.RowHandle);
                if (venda.Cancelado.GetValueOrDefault())
                {
                    e.Appearance.ForeColor = labelCancelado.ForeColor;
                }
                else
                {
                    if (string.IsNullOrEmpty(venda.IdFinanceiroPagamento))
                    {
                        e.Appearance.ForeColor = labelPendentes.ForeColor;
                    }
                    else
                    {
                        e.Appearance.ForeColor = labelAtivos.ForeColor;
                    }
                }
               
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Runs the TEF administrative operation and, when it succeeds and returned any receipt
        /// text for the cashier or customer copy, prints the copies on the configured printer.
        /// </summary>
        private void buttonTef_Click(object sender, EventArgs e)
        {
            if (buttonTef.Enabled == false || buttonTef.Visible == false)
                return;

            var adm = ControleTef.Administrativo();
            if (adm.Sucesso)
            {
                if (!string.IsNullOrEmpty(adm.ViaCaixa) || !string.IsNullOrEmpty(adm.ViaCliente))
                {
                    OBTETIX.ImpressaoDocumento.Tef.ImpressaoTef.ImprimirVias(ConfiguracaoSistema._configuracoes.NomeImpressora, adm);
                }
            }
        }

        /// <summary>
        /// Passes the first row GetRows returns to TefUtil.Redirecionar; the list is reloaded only
        /// when that call returns true.
        /// </summary>
        private void buttonCancelarTransacao_Click(object sender, EventArgs e)
        {
            try
            {
                var transacao = gridViewVendas.GetRows<VendasTef>()?.FirstOrDefault();
                if (transacao != null)
                    if (TefUtil.Redirecionar(transacao, false))
                    {
                        Pesquisar();
                    }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Clears the text and sets an input mask for the chosen filter type: NSU accepts up to 15
        /// digits, Bin/Embosso takes 6 digits, six literal asterisks and 4 digits (e.g.
        /// 123456******7890), and holder name has no mask.
        /// </summary>
        private void comboBoxTipoFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var selecionado = (string)comboBoxTipoFiltro.SelectedItem;
                textEditFiltro.Text = string.Empty;

                switch (selecionado)
                {
                    case "NSU":
                        {
                            textEditFiltro.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                            textEditFiltro.Properties.Mask.EditMask = @"[0-9]{0,15}";
                            textEditFiltro.Properties.Mask.ShowPlaceHolders = false;
                        }
                        break;
                    case "Bin/Embosso":
                        {
                            textEditFiltro.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                            textEditFiltro.Properties.Mask.EditMask = @"[0-9]{6}\*\*\*\*\*\*[0-9]{4}";
                            textEditFiltro.Properties.Mask.ShowPlaceHolders = false;
                        }
                        break;
                    case "Nome Portador":
                        {
                            textEditFiltro.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
                            textEditFiltro.Properties.Mask.ShowPlaceHolders = false;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Enter in the filter field searches at once instead of waiting for F3.
        /// </summary>
        private void textEditFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                Pesquisar();
            }
        }

        private void buttonCupons_Click(object sender, EventArgs e)
        {
            try
            {
                // Reprint goes through TefUtil.ValidarReimpressao for the first row GetRows
                // returns; the button is only styled active for one non-cancelled row.
                var venda = gridViewVendas.GetRows<VendasTef>()?.FirstOrDefault();

                if (venda != null)
                {
                    TefUtil.ValidarReimpressao(venda);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Toggle like the modality picker: with no terminal it offers a single-choice list of all
        /// terminals, otherwise it clears the current one. The search is not re-run.
        /// </summary>
        private void buttonSelecionarTerminal_Click(object sender, EventArgs e)
        {
            try
            {
                if (TerminalSelecionado == null)
                {
                    var lista = new Terminais().Get();

                    var selecao = new SelecaoPDV
                    {
                        CampoBusca = "Nome",
                        Campos = new[] { "Nome", "IdComputador", "Tef_IdTerminal" },
                        MultiSelect = false,
                        Titulo = "Selecione o terminal",

                    };

                    var devolucao = MessageBoxPDV.Selecionar(selecao, lista);

                    // The first returned terminal becomes the filter and the button switches to
                    // its remove icon.
                    if (devolucao != null)
                    {
                        TerminalSelecionado = devolucao.FirstOrDefault();

                        labelTerminalSelecionado.Text = TerminalSelecionado.Nome;
                        Estilo.Estilo.BtnImageRemover(buttonSelecionarTerminal);
                    }
                }
                else
                {
                    TerminalSelecionado = null;
                    labelTerminalSelecionado.Text = string.Empty;
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarTerminal);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonSelecionarEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                SelecionarEmpresa();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Opens the company search dialog and, if a company was picked, replaces
        /// EmpresaSelecionada and its display text; the grid keeps the old company's rows until the
        /// next search uses the new IdEmpresa.
        /// </summary>
        void SelecionarEmpresa()
        {
            var selecao = new FormPesquisarEmpresa(true, null, false);
            selecao.ShowDialog();

            if (selecao?.EmpresaSelecionada != null)
            {
                EmpresaSelecionada = selecao.EmpresaSelecionada;

                textBoxEmpresa.Text = EmpresaSelecionada.EmpresaSelecionadoFilial;
            }
        }
    }
}
