/*
 * Windows Forms screen that queries wallet transactions with Dapper parameters, shows them in a
 * DevExpress grid, and acts on the rows the user checks. Pesquisar is the hub. The load event, the
 * filter button, F3, Enter in the text filter, each status label, the type dialog and a successful
 * cancellation all call it. Each call rebuilds _consultaAtual, clears the cached selection and
 * recomputes the totals. Selection changes refill _consultaSelecionada, which feeds the selected
 * totals and the printed report, and restyle the print and cancel buttons. Cancelling runs a
 * confirmation, a second authorization, the payment API call and then the ledger writes, in that
 * order.
 */
using Dapper;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.ImpressaoDocumento.ImpressaoPicPay;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.PicPay;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.SharedModel.SharedCartaoBandeira;
using OBTETIX.TelaEspera;
using OBTETIX.Telas.AdmCartao;
using OBTETIX.Telas.Informativas.ItensPorVenda;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.TelasPicPay
{
    /// <summary>
    /// Lists wallet transactions by period, status, movement type and customer field. It totals the
    /// whole list and the current selection, prints or exports the selection, and cancels a
    /// transaction through the payment API while recording a reversal in the ledger.
    /// </summary>
    public class FormAdmPicPay : Form
    {
        /// <summary>
        /// Movement types chosen in the type dialog. It stays null until that dialog is first
        /// opened, and is then kept and mutated in place by the dialog's selection handler.
        /// </summary>
        private List<TipoMovimentoPDV> tipoMovimentoSelecionado;

        /// <summary>
        /// Transaction to highlight on load. It is set once in the constructor and is null when the
        /// form is opened without one.
        /// </summary>
        public VendasPicPay VendaFocar { get; }
        /// <summary>
        /// Set only when a terminal is passed to the constructor.
        /// </summary>
        public Terminais TerminalSelecionado { get; private set; }
        /// <summary>
        /// Result of the last query. It is the grid's data source and the basis of the overall
        /// total and row count.
        /// </summary>
        List<VendasPicPay> _consultaAtual;
        /// <summary>
        /// Rows checked in the grid, cached by the selection handler. It is null when nothing is
        /// selected and is reset by every search.
        /// </summary>
        private List<VendasPicPay> _consultaSelecionada;
        private string _status;
        /// <summary>
        /// Font applied to the grid each time it is formatted.
        /// </summary>
        private Font _fonteGrid = new Font("Segoe WP", 10);

        /// <summary>
        /// Container for the designer components created with it (popup menu, bar manager, tooltip
        /// controller), disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelFiltros;
        private System.Windows.Forms.Button ButtonFiltrar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit DateEditFim;
        private DevExpress.XtraEditors.DateEdit DateEditInicio;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds the grid, the totals strip and the "nothing found" label, which are swapped by
        /// visibility.
        /// </summary>
        public System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Panel panelTotalizador;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelVendasSelecionadas;
        private System.Windows.Forms.GroupBox groupBoxTotalVendas;
        private System.Windows.Forms.Label labelQuantidadeListada;
        private System.Windows.Forms.GroupBox groupBoxTotalSelecionado;
        private System.Windows.Forms.Label labelTotalSelecionado;
        private System.Windows.Forms.GroupBox groupBoxTotalGeral;
        private System.Windows.Forms.Label labelTotalGeral;
        /// <summary>
        /// Rebound on every non-empty search and unbound when a search returns nothing.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridVendas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVendas;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.GroupBox groupBox7;
        /// <summary>
        /// The foreground colours of the four status labels double as row colours in
        /// gridViewVendas_RowCellStyle.
        /// </summary>
        private System.Windows.Forms.Label labelAtivos;
        private System.Windows.Forms.Label labelCancelado;
        private System.Windows.Forms.Label labelTodos;
        private System.Windows.Forms.Button buttonCancelarTransacao;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button buttonSelecionarTipo;
        private System.Windows.Forms.Label labelTipoSelecionado;
        private System.Windows.Forms.Label labelPendentes;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.TextEdit textEditFiltro;
        /// <summary>
        /// Offers CPF, Nome, Sobrenome, Email and Telefone. The selected text also chooses the text
        /// mask and the query parameter name.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxTipoFiltro;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// The "Exportar" entry of the print button's drop-down menu.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        /// <summary>
        /// Drop-down button: a click prints the selection, and its popup menu offers the xlsx
        /// export.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton buttonImprimir;

        /// <summary>
        /// Both arguments are optional. With neither, the form opens on a 30-day window with every
        /// status listed.
        /// </summary>
        public FormAdmPicPay(VendasPicPay venda = null, Terminais terminal = null)
        {
            InitializeComponent();

            VendaFocar = venda;

            if (terminal != null)
            {
                _status = "Pendentes";
                labelPendentes.BorderStyle = BorderStyle.FixedSingle;
                TerminalSelecionado = terminal;
            }

            // Both actions start styled as disabled because nothing is selected before the first
            // search.
            Estilo.Estilo.BtnDesativado(buttonCancelarTransacao);
            Estilo.Estilo.BtnDesativado(buttonImprimir);
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the access-control screen for this form.
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// Runs once when the form is shown. It validates access, sets the date range and default
        /// status, selects the first text filter, runs the first search and, when a transaction was
        /// passed, highlights it.
        /// </summary>
        private void FormAdmCartao_Load(object sender, EventArgs e)
        {
            // Access is checked before any query runs.
            ValidarAcesso.ValidarForm(this);

            // Focusing a transaction narrows the date range to that transaction's timestamp on
            // both ends.
            if (VendaFocar != null)
            {
                // Each assignment raises EditValueChanged, so these two lines also set the
                // opposite editor's bound. The start is set first, which makes the end editor's
                // minimum equal to the value then assigned to it.
                DateEditInicio.DateTime = VendaFocar.DataHora;
                DateEditFim.DateTime = VendaFocar.DataHora;
            }
            else
            {
                // Default window: from this moment 30 days ago to now. Opening at 14:00 gives a
                // start at 14:00 thirty days earlier.
                DateEditInicio.DateTime = DateTime.Now.AddDays(-30);
                DateEditFim.DateTime = DateTime.Now;
            }

            // Empty only when no terminal was passed to the constructor.
            if (string.IsNullOrEmpty(_status))
            {
                _status = "Todos";
                labelTodos.BorderStyle = BorderStyle.FixedSingle;
            }

            // Index 0 is "CPF". Changing the index raises comboBoxTipoFiltro_SelectedIndexChanged,
            // so the CPF mask is in place before the first search.
            comboBoxTipoFiltro.SelectedIndex = 0;
            // The first search must run before the highlight below, because the highlight looks up
            // the row in _consultaAtual.
            Pesquisar();

            if (VendaFocar != null)
            {
                // found is null when the transaction is not in the result, for example when the
                // date range changed.
                var found = _consultaAtual.FirstOrDefault(n => n.IdVendasPicPay == VendaFocar.IdVendasPicPay);
                // Highlights the row matching the focused transaction's id.
                gridViewVendas.SinalizarLinha(found);
            }
        }

        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        /// <summary>
        /// Builds the query parameters from every filter on screen, reloads _consultaAtual, resets
        /// the selection state and totals, and then shows either the grid or the empty message. Any
        /// exception is logged without a message to the user.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                // Parameters are added by name, so the query decides which of them it uses.
                // Filters left unset add no entry at all.
                DynamicParameters param = new DynamicParameters();
                // Both dates are sent with their time of day, not truncated to whole days.
                param.Add("@DataInicio", DateEditInicio.DateTime);
                param.Add("@DataFim", DateEditFim.DateTime);

                // A null or empty type list adds no @Tipo parameter, so every movement type is
                // listed.
                if (tipoMovimentoSelecionado?.Count > 0)
                {
                    // The whole list is passed as one parameter. Dapper expands an enumerable
                    // parameter into one value per item when the query uses it in an IN clause.
                    param.Add("@Tipo", tipoMovimentoSelecionado);
                }

                if (_status != "Todos")
                {
                    // The parameter name comes from the status text through ApenasLetra, always
                    // with the value true. The text is either the constructor's "Pendentes" or the
                    // clicked label's text.
                    param.Add(_status.ApenasLetra(), true);
                }

                // Text that is empty or only spaces adds no customer filter, whatever option is
                // selected in the combo.
                if (!string.IsNullOrEmpty(textEditFiltro?.Text?.Trim()))
                {
                    switch ((string)comboBoxTipoFiltro.SelectedItem)
                    {
                        case "CPF":
                            // The CPF mask inserts dots and a dash, so only the digits are sent.
                            // For example, "123.456.789-01" is sent as "12345678901".
                            param.Add("CPF_CNPJ", this.textEditFiltro?.Text?.Trim().ApenasNumero());
                            break;
                        default:
                            // Every option except CPF is sent with the combo item text as the
                            // parameter name. The items "Nome", "Sobrenome", "Email" and
                            // "Telefone" must match the names the query expects. Telefone is sent
                            // with its mask spaces as typed.
                            param.Add((string)comboBoxTipoFiltro.SelectedItem, this.textEditFiltro?.Text?.Trim());
                            break;
                    }
                }

                // Replaces the previous result. The totals and the grid below both read this new
                // list.
                _consultaAtual =
                    new VendasPicPay().GetParam(param);
                // Reset here so the cached selection never refers to rows from the previous
                // result.
                _consultaSelecionada = null;
                gridViewVendas.ClearSelection();

                // Any earlier selection belongs to the previous result, so both actions start
                // disabled until a row is selected again.
                Estilo.Estilo.BtnDesativado(buttonImprimir);
                Estilo.Estilo.BtnDesativado(buttonCancelarTransacao);

                // Totals read _consultaAtual and _consultaSelecionada directly, so they already
                // reflect the new result and the cleared selection before the grid is rebound.
                CalcularTotais();

                Estilo.Estilo.BtnDesativado(buttonImprimir);

                // A null result also takes the else branch, because the null-conditional count is
                // then null and the comparison is false.
                if (_consultaAtual?.Count > 0)
                {
                    // The grid is rebound and reformatted only when there are rows. With no
                    // result, the grid is unbound, the "nothing found" label replaces it, and
                    // _consultaAtual stays as returned by the query.
                    gridVendas.DataSource = _consultaAtual;
                    // Formatting follows binding because the column lookups by name need the
                    // columns generated from the bound rows.
                    FormatarGrid();

                    gridVendas.Visible = true;
                    labelNadaEncontrado.Visible = false;
                }
                else
                {
                    // Unbinding keeps stale rows from showing if the grid becomes visible again.
                    gridVendas.DataSource = null;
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
        /// Fixes which columns show, their order, captions and formats. If a named column is
        /// missing, the exception is logged and the later steps, including BestFitColumns, are
        /// skipped.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                gridViewVendas.OcultarColunas();
                gridViewVendas.BloquearEdicao();
                gridViewVendas.FontePadrao(_fonteGrid);
                gridViewVendas.EfeitoZebra();

                // Columns are hidden first and then only these are shown in this order, starting
                // at index 1.
                var index = 0;
                // The counter is pre-incremented, so the order is Tipo 1, DataHora 2, Nome 3,
                // Sobrenome 4, Telefone 5, Email 6 and Valor 7.
                gridViewVendas.Columns["TipoMovimentoPDV"].VisibleIndex = ++index;
                gridViewVendas.Columns["TipoMovimentoPDV"].Caption = "Tipo";

                gridViewVendas.Columns["DataHora"].VisibleIndex = ++index;
                gridViewVendas.Columns["DataHora"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                // Minutes are shown and seconds are not. For example, 5 March at 09:07:45 displays
                // as 05/03/yyyy 09:07.
                gridViewVendas.Columns["DataHora"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";

                gridViewVendas.Columns["Nome"].VisibleIndex = ++index;
                gridViewVendas.Columns["Nome"].Caption = "Nome";
                gridViewVendas.Columns["Sobrenome"].VisibleIndex = ++index;
                gridViewVendas.Columns["Sobrenome"].Caption = "Sobrenome";
                gridViewVendas.Columns["Telefone"].VisibleIndex = ++index;
                gridViewVendas.Columns["Telefone"].Caption = "Telefone";
                gridViewVendas.Columns["Email"].VisibleIndex = ++index;
                gridViewVendas.Columns["Email"].Caption = "Email";

                gridViewVendas.Columns["Valor"].VisibleIndex = ++index;
                gridViewVendas.Columns["Valor"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // N2 gives two decimals with the current culture's separators. For example, 1234.5
                // shows as 1.234,50 under pt-BR.
                gridViewVendas.Columns["Valor"].DisplayFormat.FormatString = "N2";

                // Widths are fitted last so they account for the captions and formats set above.
                gridViewVendas.BestFitColumns();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Refreshes the four totals labels. It is called after every search and every selection
        /// change, so the labels always follow the latest list and selection.
        /// </summary>
        private void CalcularTotais()
        {
            try
            {
                // The total is the sum of Valor over the listed rows and is 0 when there is no
                // result. For example, rows of 10.00 and 25.50 show R$ 35,50 under a pt-BR
                // culture.
                var totalGeral = _consultaAtual?.Sum(n => n.Valor) ?? 0;
                labelTotalGeral.Text = totalGeral.ToString("C");
                // With a null result, the interpolated null gives an empty label rather than "0".
                labelQuantidadeListada.Text = $"{_consultaAtual?.Count}";

                if (_consultaSelecionada?.Count > 0)
                {
                    // For example, selecting three rows of 5.00 shows a count of 3 and R$ 15,00
                    // under pt-BR.
                    var totalGeralSelecionado = _consultaSelecionada?.Sum(n => n.Valor) ?? 0;
                    labelTotalSelecionado.Text = totalGeralSelecionado.ToString("C");
                    labelVendasSelecionadas.Text = $"{_consultaSelecionada?.Count}";
                }
                else
                {
                    labelVendasSelecionadas.Text = "0";
                    // This is a fixed literal rather than the "C" format, so it does not follow
                    // the machine's culture the way the totals above do.
                    labelTotalSelecionado.Text = "R$ 0,00";
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void DateEditInicio_EditValueChanged(object sender, EventArgs e)
        {
            // This keeps the start date no later than the end date by limiting what each editor
            // accepts.
            DateEditFim.Properties.MinValue = DateEditInicio.DateTime;
        }

        private void DateEditFim_EditValueChanged(object sender, EventArgs e)
        {
            // This is the mirror of the handler above. The end date becomes the maximum the start
            // editor accepts.
            DateEditInicio.Properties.MaxValue = DateEditFim.DateTime;
        }

        /// <summary>
        /// Keeps the print and cancel buttons and the selection cache in step with the rows checked
        /// in the grid. It is called for every checkbox change.
        /// </summary>
        private void gridViewVendas_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (gridViewVendas.SelectedRowsCount > 0)
                {
                    // Any non-empty selection makes printing available, whatever the status of the
                    // selected rows.
                    Estilo.Estilo.BtnAzulEscuro(buttonImprimir);

                    // The selected rows are cached here so the totals and the report use the same
                    // set.
                    _consultaSelecionada = gridViewVendas.GetRows<VendasPicPay>();

                    // Cancellation is offered only for a single selection that has not been
                    // cancelled yet.
                    if (gridViewVendas.SelectedRowsCount == 1)
                    {
                        // The single selected row is read again to check its cancellation state.
                        var vendasPicPay = gridViewVendas.GetRows<VendasPicPay>()?.FirstOrDefault();
                        // A null or empty CancellationId means the transaction has not been
                        // cancelled yet.
                        if (string.IsNullOrEmpty(vendasPicPay?.CancellationId))
                        {
                            Estilo.Estilo.BtnCancelar(buttonCancelarTransacao);
                        }
                        else
                        {
                            Estilo.Estilo.BtnDesativado(buttonCancelarTransacao);
                        }
                    }
                    else
                    {
                        Estilo.Estilo.BtnDesativado(buttonCancelarTransacao);
                    }
                }
                else
                {
                    // Clearing the cache makes the totals fall back to zero and the report have
                    // nothing to print.
                    _consultaSelecionada = null;
                    Estilo.Estilo.BtnDesativado(buttonImprimir);
                    Estilo.Estilo.BtnDesativado(buttonCancelarTransacao);
                }

                // Runs in both branches, so the selected totals change as soon as a row is checked
                // or unchecked.
                CalcularTotais();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shows where a transaction came from, by following its payment to the ledger movement and
        /// checking which origin id that movement carries.
        /// </summary>
        private void gridViewVendas_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Only a double-click opens the origin details. A single click is left to
                // selection.
                if (e.Clicks != 2)
                    return;

                // The focused row is used, and that is the row just double-clicked.
                var venda = (VendasPicPay)gridViewVendas.GetFocusedRow();
                if (venda == null)
                    return;

                // The origin is identified from the ledger movement of the payment. It is checked
                // in this order: sale, service order, top-up, installment receipt, credit, gift
                // voucher. The first match wins. A pending transaction has no payment and finds no
                // movement, so nothing happens.
                var finMovimento = new FinanceiroMovimento().GetIdPagamento(venda.IdFinanceiroPagamento);

                if (finMovimento != null)
                {
                    if (!string.IsNullOrEmpty(finMovimento.idVendas))
                    {
                        TelaItensPorVenda form = new TelaItensPorVenda(finMovimento.idVendas);
                        form.Abrir(this);
                    }
                    else if (!string.IsNullOrEmpty(finMovimento.idOrdemDeServico))
                    {
                        // If the service order is not found, the message still appears with an
                        // empty number because of the null-conditional access.
                        OrdemDeServico ordemDeServico = new OrdemDeServico().GetId(finMovimento.idOrdemDeServico);

                        MessageBoxPDV.Info($"Ordem de Serviço\n" +
                                           $"Número: {ordemDeServico?.Numero}", null);
                    }
                    else if (!string.IsNullOrEmpty(finMovimento.idVendasRecarga))
                    {
                        var recarga = new VendasRecarga().Get(finMovimento.idVendasRecarga);

                        // A top-up id whose record is not found shows nothing.
                        if (recarga != null)
                            MessageBoxPDV.Info($"Recarga!\nDescrição: {recarga.Descricao}\n{recarga.IdentificacaoCliente}");
                    }
                    else
                    {
                        // Installment receipts, credits and gift vouchers are found by the
                        // movement id, since the movement carries no direct id for them.
                        var recebido = new VendasCrediarioRecebido()
                            .GetIdFinanceiroMovimento(finMovimento.idFinanceiroMovimento)
                            .FirstOrDefault();
                        if (recebido != null)
                        {
                            Pessoa cliente = new Pessoa().GetIdCliente(recebido.IdCliente);

                            MessageBoxPDV.Info($"Recebimento de Crediário.\n" +
                                               $"Cliente:{cliente.RazaoSocial}");
                        }
                        else
                        {
                            var credito = new VendasCredito().GetIdFinanceiroMovimento(finMovimento.idFinanceiroMovimento);
                            if (credito != null)
                            {
                                Pessoa cliente = new Pessoa().GetIdCliente(credito.IdCliente);

                                MessageBoxPDV.Info($"Lançamento de Crédito.\n" +
                                                   $"Cliente:{cliente.RazaoSocial}");
                            }
                            else
                            {
                                var presente = new VendasValePresente().GetIdFinanceiroMovimento(finMovimento.idFinanceiroMovimento);
                                if (presente != null)
                                {
                                    MessageBoxPDV.Info($"Vale presente.\n" +
                                                       $"Descricão:{presente.Descricao}");
                                }
                                else
                                {
                                    // Reached only when a movement exists but none of the six
                                    // lookups matched it.
                                    MessageBoxPDV.Atencao("Nenhuma informação encontrada!", null);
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
            Close();
        }

        /// <summary>
        /// KeyPreview is enabled on the form, so Escape and F3 work whichever control has focus.
        /// </summary>
        private void FormAdmCartao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
            else if (e.KeyCode.Equals(Keys.F3))
                Pesquisar();
        }

        /// <summary>
        /// Opens a modal dialog for choosing movement types. It restores the previous choice,
        /// writes every change straight into tipoMovimentoSelecionado and the label, and searches
        /// again when the dialog closes.
        /// </summary>
        private void buttonSelecionarTipo_Click(object sender, EventArgs e)
        {
            FormSelecionarTipoEnum form;
            try
            {
                form = new FormSelecionarTipoEnum();

                // Anonymous objects with a Tipo property are held as dynamic, so the lambda below
                // can read Tipo at run time.
                List<dynamic> list = new List<dynamic>();
                // Exactly five types are offered: payment, reversal, reversal credit, refund and
                // cancellation.
                list.Add(new { Tipo = TipoMovimentoPDV.PicPay });
                list.Add(new { Tipo = TipoMovimentoPDV.PicPayEstorno });
                list.Add(new { Tipo = TipoMovimentoPDV.PicPayReversionCredit });
                list.Add(new { Tipo = TipoMovimentoPDV.PicPayRefund });
                list.Add(new { Tipo = TipoMovimentoPDV.PicPayCancellation });

                form.gridControlTipo.DataSource = list;

                // The list must exist before the lambda below captures it. The lambda clears and
                // refills this same instance, so the filter persists between openings of the
                // dialog.
                if (tipoMovimentoSelecionado == null)
                    tipoMovimentoSelecionado = new List<TipoMovimentoPDV>();
                // Setting the caption assumes the grid has generated a Tipo column from the bound
                // anonymous type.
                form.gridViewTipo.Columns["Tipo"].Caption = "Tipo";

                if (tipoMovimentoSelecionado?.Count > 0)
                {
                    foreach (var tipo in tipoMovimentoSelecionado)
                    {
                        // Finds the row holding the saved type and selects it again, so reopening
                        // the dialog shows the last choice.
                        form.gridViewTipo.SelectRow(form.gridViewTipo.FindRow(list.FirstOrDefault(n => n.Tipo == tipo)));
                    }
                }

                // The handler is attached only after the saved types are preselected above.
                // Otherwise each SelectRow call would raise SelectionChanged and clear
                // tipoMovimentoSelecionado while the foreach is still iterating over it.
                form.gridViewTipo.SelectionChanged += (ee, ss) =>
                {
                    // Each change rebuilds the whole list from every selected row, rather than
                    // adding or removing a single item.
                    int[] selectedRows = form.gridViewTipo.GetSelectedRows();

                    tipoMovimentoSelecionado.Clear();

                    if (selectedRows.Length > 0)
                    {
                        foreach (int rowHandle in selectedRows)
                        {
                            dynamic row = form.gridViewTipo.GetRow(rowHandle);
                            tipoMovimentoSelecionado.Add(row.Tipo);
                        }
                    }

                    // Enum values print as their names. For example, selecting payment and refund
                    // shows "PicPay,PicPayRefund".
                    labelTipoSelecionado.Text = String.Join(",", tipoMovimentoSelecionado);
                };

                // Modal, so the search below waits until the dialog is closed.
                form.ShowDialog();

                // The search reruns however the dialog was closed, because selection changes are
                // applied immediately as they happen.
                Pesquisar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Prints a report of the selected transactions for the current date range. With no
        /// selection nothing is printed, but the wait screen is still closed.
        /// </summary>
        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // The click is ignored while the button is disabled or hidden. The button stays
                // clickable after BtnDesativado styling, and its drop-down also routes through
                // this control.
                if (!buttonImprimir.Enabled || !buttonImprimir.Visible)
                    return;

                if (gridViewVendas.SelectedRowsCount > 0)
                {
                    // The report prints only the selected rows, not the whole list, together with
                    // the current date range.
                    NotaListaPicPay relatorioPicPay = new NotaListaPicPay(_consultaSelecionada, DateEditInicio.DateTime, DateEditFim.DateTime);

                    // The print runs through ControleImpressao with a failure message, using the
                    // printer name from the system configuration.
                    ControleImpressao.Imprimir(this, "Falha ao imprimir relatório PicPay",
                        () => { relatorioPicPay.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora); });
                }
                // Any wait screen left open is closed even when nothing was selected to print.
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Exports the grid view to a file in xlsx format.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridViewVendas.ExportarParaArquivo(true, "xlsx");
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void labelTodos_Click(object sender, EventArgs e)
        {
            try
            {
                // One handler serves all four status labels. Every border is cleared and then only
                // the clicked label is marked as the active filter.
                labelAtivos.BorderStyle = BorderStyle.None;
                labelCancelado.BorderStyle = BorderStyle.None;
                labelTodos.BorderStyle = BorderStyle.None;
                labelPendentes.BorderStyle = BorderStyle.None;

                var vendaLabel = ((Label)sender);

                vendaLabel.BorderStyle = BorderStyle.FixedSingle;

                _status = vendaLabel.Text;

                Pesquisar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Runs for every visible cell, so the colour depends only on the row's own fields.
        /// </summary>
        private void gridViewVendas_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // The row is cast from the grid's data source, which is a list of VendasPicPay.
                VendasPicPay row = (VendasPicPay)gridViewVendas.GetRow(e.RowHandle);

                // Colour precedence runs in this order. A cancellation id means cancelled, even
                // when a payment exists. No payment id means pending. Anything else is active. The
                // colours are taken from the status labels so the grid matches the legend.
                if (!string.IsNullOrEmpty(row?.CancellationId))
                {
                    // A cancelled row takes the cancelled label's colour, even when it also has a
                    // payment id.
                    e.Appearance.ForeColor = labelCancelado.ForeColor;
                }
                else if (string.IsNullOrEmpty(row.IdFinanceiroPagamento))
                {
                    e.Appearance.ForeColor = labelPendentes.ForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = labelAtivos.ForeColor;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Cancels one transaction through the payment API and records the reversal locally. It
        /// acts only when exactly one row without a cancellation id is selected.
        /// </summary>
        private void buttonCancelarTransacao_Click(object sender, EventArgs e)
        {
            // Set once the API has confirmed the cancellation. The catch block uses it to tell the
            // user whether the remote cancellation already happened.
            bool canceladoNaApi = false;
            try
            {
                // The cancel button is styled active only when exactly one uncancelled row is
                // selected. This handler acts only under the same conditions.
                var venda = gridViewVendas.GetRows<VendasPicPay>()?.FirstOrDefault();
                if (venda != null && gridViewVendas.SelectedRowsCount == 1 && string.IsNullOrEmpty(venda.CancellationId))
                {
                    // First confirmation. Any answer other than Yes stops the cancellation before
                    // authorization is requested.
                    var msg = MessageBoxPDV.Pergunta($"Deseja realmente cancelar esta transação?");
                    if (msg != DialogResult.Yes)
                        return;

                    // A second authorization is asked for even after the user confirms. The
                    // authorization id and date are shown so the approver knows which transaction
                    // is affected.
                    if (!ValidarAcesso.ValidarFuncao("PICPAY-TRANSACOES-CANCELAR",
                                $"Autorização: {venda.AuthorizationId} " +
                                $"Data: {venda.DataHora:dd/MM/yyyy}", false))
                        return;

                    // The wait screen opened here is closed before any message is shown.
                    TelaEspera.TelaEspera.Exibir("Agurade...", "Cancelando transação...");

                    // The transaction's reference id and authorization id identify the charge to
                    // the API. The returned cancellation id decides success.
                    var status = ApiPicPay.Cobranca.Cancelar(venda.ReferenceId, venda.AuthorizationId);

                    // Local records change only when the API returns a cancellation id. On failure
                    // nothing is written and only a warning is shown.
                    if (status.cancellationId != null)
                    {
                        canceladoNaApi = true;
                        // Both the time and the API's cancellation id are stored on the
                        // transaction, and Put writes them below.
                        venda.DataHoraCancelado = DateTime.Now;
                        venda.CancellationId = status.cancellationId;

                        // A transaction with no payment id is still pending. There is no ledger
                        // entry to reverse, so only the transaction itself is marked cancelled.
                        if (!string.IsNullOrEmpty(venda.IdFinanceiroPagamento))
                        {
                            // The reversal type is looked up by its description, and the first
                            // match is used.
                            var financeiroTipoEstorno = new FinanceiroMovimentoTipo()
                                .Get("ESTORNO PIC PAY")
                                ?.FirstOrDefault();

                            // The movement of the original payment is loaded by payment id and
                            // becomes the basis of the reversal.
                            var financeiroMovimento = new FinanceiroMovimento()
                                .GetIdPagamento(venda.IdFinanceiroPagamento);

                            // The original movement is loaded and reused as the template for the
                            // reversal. Its id is cleared, the type is switched to the reversal
                            // type, and the totals are set to the transaction amount with no
                            // surcharge or discount.
                            financeiroMovimento.idFinanceiroMovimento = null;

                            financeiroMovimento.idFinanceiroMovimentoTipo =
                                financeiroTipoEstorno.idFinanceiroMovimentoTipo;
                            financeiroMovimento.TotalAcrescimo = 0;
                            financeiroMovimento.TotalDesconto = 0;

                            // Gross and net are both the transaction amount. For example, a 50.00
                            // transaction gives a reversal of 50.00 gross and 50.00 net, whatever
                            // surcharge or discount the original carried.
                            financeiroMovimento.TotalBruto = venda.Valor;
                            financeiroMovimento.TotalLiquido = venda.Valor;

                            financeiroMovimento.Post();

                            var financeiroPagamento = new FinanceiroPagamento()
                                .GetId(venda.IdFinanceiroPagamento);

                            // Clearing the id makes Post store a copy of the original payment
                            // linked to the new movement.
                            financeiroPagamento.idFinanceiroPagamento = null;
                            // This reads the movement id after the movement's Post. The movement
                            // must therefore be posted before the payment is linked to it.
                            financeiroPagamento.idFinanceiroMovimento = financeiroMovimento.idFinanceiroMovimento;

                            financeiroPagamento.Post();

                            // The new payment id is kept on the transaction, so it is set before
                            // Put below persists the transaction.
                            venda.idFinanceiroPagamentoCancelado = financeiroPagamento.idFinanceiroPagamento;
                        }

                        // Runs for pending and paid transactions alike, saving the cancellation
                        // id, the time and, when there was a payment, the reversal payment id.
                        venda.Put();

                        TelaEspera.TelaEspera.Fechar();
                        MessageBoxPDV.Sucesso("Transação cancelada com sucesso", null);
                        // The new search redraws the row in the cancelled colour and clears the
                        // selection, so the cancel button becomes disabled again.
                        Pesquisar();
                    }
                    else
                    {
                        TelaEspera.TelaEspera.Fechar();
                        MessageBoxPDV.Atencao("Ocorreu uma falha ao cancelar esta transação!", null);
                    }
                }
            }
            catch (Exception ex)
            {
                // After an API success, any exception, for example in Post or Put, reports that
                // only the local record failed. Records posted before the failure are not undone
                // here.
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Atencao(canceladoNaApi
                    ? "A transação foi cancelada no PicPay, mas ocorreu uma falha ao registrar o cancelamento localmente!"
                    : "Ocorreu uma falha ao cancelar esta transação!", null);
            }
        }

        /// <summary>
        /// Switches the filter text box mask to match the chosen field, clearing the typed text
        /// first.
        /// </summary>
        private void comboBoxTipoFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var filtroType = (string)comboBoxTipoFiltro.SelectedItem;
                // The text is cleared because text typed under one mask would not fit the next
                // mask.
                textEditFiltro.Text = string.Empty;

                switch (filtroType)
                {
                    case "CPF":
                        // A simple mask of 11 digits shown as 000.000.000-00, with the separators
                        // added as the user types.
                        this.textEditFiltro.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
                        this.textEditFiltro.Properties.Mask.EditMask = @"999.999.999-99";
                        this.textEditFiltro.Properties.Mask.ShowPlaceHolders = false;
                        break;
                    case "Nome":
                    case "Sobrenome":
                    case "Email":
                        // No mask, so free text is accepted for names and email.
                        this.textEditFiltro.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
                        this.textEditFiltro.Properties.Mask.ShowPlaceHolders = false;
                        break;
                    case "Telefone":
                        this.textEditFiltro.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
                        // Eleven digits grouped 2, 5 and 4 with spaces, for example 11 98765 4321.
                        this.textEditFiltro.Properties.Mask.EditMask = "99 99999 9999";
                        break;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Enter in the filter text runs the same search as F3 and the filter button.
        /// </summary>
        private void textEditFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
                Pesquisar();
        }

        /// <summary>
        /// Disposing the container also disposes the popup menu, bar manager and tooltip controller
        /// created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in three rows: a 154-pixel filter strip, a grid area that fills the
        /// rest, and an 80-pixel button bar. It also wires every event handler, including the four
        /// status labels to one shared click handler, and turns on KeyPreview for the form's key
        /// shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdmPicPay));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelFiltros = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBoxTipoFiltro = new System.Windows.Forms.ComboBox();
            this.textEditFiltro = new DevExpress.XtraEditors.TextEdit();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.buttonSelecionarTipo = new System.Windows.Forms.Button();
            this.labelTipoSelecionado = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.labelPendentes = new System.Windows.Forms.Label();
            this.labelTodos = new System.Windows.Forms.Label();
            this.labelAtivos = new System.Windows.Forms.Label();
            this.labelCancelado = new System.Windows.Forms.Label();
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DateEditFim = new DevExpress.XtraEditors.DateEdit();
            this.DateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.gridVendas = new DevExpress.XtraGrid.GridControl();
            this.gridViewVendas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTotalizador = new System.Windows.Forms.Panel();
            this.groupBoxTotalVendas = new System.Windows.Forms.GroupBox();
            this.labelQuantidadeListada = new System.Windows.Forms.Label();
            this.groupBoxTotalSelecionado = new System.Windows.Forms.GroupBox();
            this.labelTotalSelecionado = new System.Windows.Forms.Label();
            this.groupBoxTotalGeral = new System.Windows.Forms.GroupBox();
            this.labelTotalGeral = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelVendasSelecionadas = new System.Windows.Forms.Label();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonImprimir = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.buttonCancelarTransacao = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFiltro.Properties)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendas)).BeginInit();
            this.panelTotalizador.SuspendLayout();
            this.groupBoxTotalVendas.SuspendLayout();
            this.groupBoxTotalSelecionado.SuspendLayout();
            this.groupBoxTotalGeral.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelFiltros, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 154F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(984, 624);
            this.tableLayoutPanelPrincipal.TabIndex = 4;
            // 
            // panelFiltros
            // 
            this.panelFiltros.Controls.Add(this.groupBox2);
            this.panelFiltros.Controls.Add(this.groupBox6);
            this.panelFiltros.Controls.Add(this.groupBox7);
            this.panelFiltros.Controls.Add(this.ButtonFiltrar);
            this.panelFiltros.Controls.Add(this.groupBox1);
            this.panelFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFiltros.Location = new System.Drawing.Point(3, 3);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Size = new System.Drawing.Size(978, 148);
            this.panelFiltros.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBoxTipoFiltro);
            this.groupBox2.Controls.Add(this.textEditFiltro);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox2.Location = new System.Drawing.Point(185, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(454, 64);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Outros Filtros";
            // 
            // comboBoxTipoFiltro
            // 
            this.comboBoxTipoFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoFiltro.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.comboBoxTipoFiltro.FormattingEnabled = true;
            this.comboBoxTipoFiltro.Items.AddRange(new object[] {
            "CPF",
            "Nome",
            "Sobrenome",
            "Email",
            "Telefone"});
            this.comboBoxTipoFiltro.Location = new System.Drawing.Point(6, 24);
            this.comboBoxTipoFiltro.Name = "comboBoxTipoFiltro";
            this.comboBoxTipoFiltro.Size = new System.Drawing.Size(166, 28);
            this.comboBoxTipoFiltro.TabIndex = 4;
            this.comboBoxTipoFiltro.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipoFiltro_SelectedIndexChanged);
            // 
            // textEditFiltro
            // 
            this.textEditFiltro.Location = new System.Drawing.Point(178, 24);
            this.textEditFiltro.Name = "textEditFiltro";
            this.textEditFiltro.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 13.1F);
            this.textEditFiltro.Properties.Appearance.Options.UseFont = true;
            this.textEditFiltro.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditFiltro.Properties.Mask.ShowPlaceHolders = false;
            this.textEditFiltro.Size = new System.Drawing.Size(270, 28);
            this.textEditFiltro.TabIndex = 3;
            this.textEditFiltro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditFiltro_KeyDown);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.buttonSelecionarTipo);
            this.groupBox6.Controls.Add(this.labelTipoSelecionado);
            this.groupBox6.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox6.Location = new System.Drawing.Point(645, 9);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(229, 64);
            this.groupBox6.TabIndex = 11;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Tipo movimentação";
            // 
            // buttonSelecionarTipo
            // 
            this.buttonSelecionarTipo.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarTipo.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarTipo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarTipo.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarTipo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarTipo.Location = new System.Drawing.Point(194, 25);
            this.buttonSelecionarTipo.Name = "buttonSelecionarTipo";
            this.buttonSelecionarTipo.Size = new System.Drawing.Size(27, 24);
            this.buttonSelecionarTipo.TabIndex = 6;
            this.buttonSelecionarTipo.UseVisualStyleBackColor = false;
            this.buttonSelecionarTipo.Click += new System.EventHandler(this.buttonSelecionarTipo_Click);
            // 
            // labelTipoSelecionado
            // 
            this.labelTipoSelecionado.BackColor = System.Drawing.SystemColors.Control;
            this.labelTipoSelecionado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTipoSelecionado.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelTipoSelecionado.ForeColor = System.Drawing.Color.Gray;
            this.labelTipoSelecionado.Location = new System.Drawing.Point(6, 24);
            this.labelTipoSelecionado.Name = "labelTipoSelecionado";
            this.labelTipoSelecionado.Size = new System.Drawing.Size(216, 27);
            this.labelTipoSelecionado.TabIndex = 7;
            this.labelTipoSelecionado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.labelPendentes);
            this.groupBox7.Controls.Add(this.labelTodos);
            this.groupBox7.Controls.Add(this.labelAtivos);
            this.groupBox7.Controls.Add(this.labelCancelado);
            this.groupBox7.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox7.Location = new System.Drawing.Point(185, 79);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(689, 61);
            this.groupBox7.TabIndex = 9;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Status";
            // 
            // labelPendentes
            // 
            this.labelPendentes.AutoSize = true;
            this.labelPendentes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPendentes.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelPendentes.ForeColor = System.Drawing.Color.FromArgb(243, 156, 18);
            this.labelPendentes.Location = new System.Drawing.Point(242, 22);
            this.labelPendentes.Name = "labelPendentes";
            this.labelPendentes.Padding = new System.Windows.Forms.Padding(2);
            this.labelPendentes.Size = new System.Drawing.Size(85, 23);
            this.labelPendentes.TabIndex = 11;
            this.labelPendentes.Text = "Pendente(s)";
            this.toolTipController1.SetTitle(this.labelPendentes, "Transações iniciadas e não concluídas");
            this.labelPendentes.Click += new System.EventHandler(this.labelTodos_Click);
            // 
            // labelTodos
            // 
            this.labelTodos.AutoSize = true;
            this.labelTodos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTodos.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTodos.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.labelTodos.Location = new System.Drawing.Point(429, 22);
            this.labelTodos.Name = "labelTodos";
            this.labelTodos.Padding = new System.Windows.Forms.Padding(2);
            this.labelTodos.Size = new System.Drawing.Size(50, 23);
            this.labelTodos.TabIndex = 10;
            this.labelTodos.Text = "Todos";
            this.toolTipController1.SetTitle(this.labelTodos, "Todas as transações");
            this.labelTodos.Click += new System.EventHandler(this.labelTodos_Click);
            // 
            // labelAtivos
            // 
            this.labelAtivos.AutoSize = true;
            this.labelAtivos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAtivos.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelAtivos.ForeColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.labelAtivos.Location = new System.Drawing.Point(177, 22);
            this.labelAtivos.Name = "labelAtivos";
            this.labelAtivos.Padding = new System.Windows.Forms.Padding(2);
            this.labelAtivos.Size = new System.Drawing.Size(59, 23);
            this.labelAtivos.TabIndex = 8;
            this.labelAtivos.Text = "Ativo(s)";
            this.toolTipController1.SetTitle(this.labelAtivos, "Transações concluídas e não canceladas");
            this.labelAtivos.Click += new System.EventHandler(this.labelTodos_Click);
            // 
            // labelCancelado
            // 
            this.labelCancelado.AutoSize = true;
            this.labelCancelado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCancelado.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCancelado.ForeColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.labelCancelado.Location = new System.Drawing.Point(333, 22);
            this.labelCancelado.Name = "labelCancelado";
            this.labelCancelado.Padding = new System.Windows.Forms.Padding(2);
            this.labelCancelado.Size = new System.Drawing.Size(90, 23);
            this.labelCancelado.TabIndex = 9;
            this.labelCancelado.Text = "Cancelado(s)";
            this.toolTipController1.SetTitle(this.labelCancelado, "Transações canceladas");
            this.labelCancelado.Click += new System.EventHandler(this.labelTodos_Click);
            // 
            // ButtonFiltrar
            // 
            this.ButtonFiltrar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.ButtonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonFiltrar.FlatAppearance.BorderSize = 0;
            this.ButtonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonFiltrar.ForeColor = System.Drawing.Color.White;
            this.ButtonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroPreco;
            this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonFiltrar.Location = new System.Drawing.Point(880, 17);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonFiltrar.Size = new System.Drawing.Size(89, 54);
            this.ButtonFiltrar.TabIndex = 4;
            this.ButtonFiltrar.Text = "[F3]";
            this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFiltrar.UseVisualStyleBackColor = false;
            this.ButtonFiltrar.Click += new System.EventHandler(this.ButtonFiltrar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.DateEditFim);
            this.groupBox1.Controls.Add(this.DateEditInicio);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox1.Location = new System.Drawing.Point(9, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(170, 125);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data da Venda";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label2.Location = new System.Drawing.Point(6, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 24);
            this.label2.TabIndex = 64;
            this.label2.Text = "Até";
            // 
            // DateEditFim
            // 
            this.DateEditFim.EditValue = null;
            this.DateEditFim.Location = new System.Drawing.Point(50, 72);
            this.DateEditFim.Name = "DateEditFim";
            this.DateEditFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.DateEditFim.Properties.Appearance.Options.UseFont = true;
            this.DateEditFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Size = new System.Drawing.Size(110, 26);
            this.DateEditFim.TabIndex = 1;
            this.DateEditFim.EditValueChanged += new System.EventHandler(this.DateEditFim_EditValueChanged);
            // 
            // DateEditInicio
            // 
            this.DateEditInicio.EditValue = null;
            this.DateEditInicio.Location = new System.Drawing.Point(50, 35);
            this.DateEditInicio.Name = "DateEditInicio";
            this.DateEditInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.DateEditInicio.Properties.Appearance.Options.UseFont = true;
            this.DateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Size = new System.Drawing.Size(110, 26);
            this.DateEditInicio.TabIndex = 0;
            this.DateEditInicio.EditValueChanged += new System.EventHandler(this.DateEditInicio_EditValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label1.Location = new System.Drawing.Point(6, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 24);
            this.label1.TabIndex = 63;
            this.label1.Text = "De:";
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridVendas);
            this.panelGrid.Controls.Add(this.panelTotalizador);
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 157);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(978, 384);
            this.panelGrid.TabIndex = 3;
            // 
            // gridVendas
            // 
            this.gridVendas.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridVendas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridVendas.Location = new System.Drawing.Point(0, 0);
            this.gridVendas.MainView = this.gridViewVendas;
            this.gridVendas.Name = "gridVendas";
            this.gridVendas.Size = new System.Drawing.Size(978, 325);
            this.gridVendas.TabIndex = 1;
            this.gridVendas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVendas});
            // 
            // gridViewVendas
            // 
            this.gridViewVendas.ActiveFilterEnabled = false;
            this.gridViewVendas.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewVendas.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewVendas.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewVendas.Appearance.Row.Options.UseFont = true;
            this.gridViewVendas.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewVendas.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewVendas.GridControl = this.gridVendas;
            this.gridViewVendas.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewVendas.Name = "gridViewVendas";
            this.gridViewVendas.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewVendas.OptionsMenu.EnableColumnMenu = false;
            this.gridViewVendas.OptionsMenu.EnableFooterMenu = false;
            this.gridViewVendas.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewVendas.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewVendas.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewVendas.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewVendas.OptionsMenu.ShowSplitItem = false;
            this.gridViewVendas.OptionsSelection.MultiSelect = true;
            this.gridViewVendas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewVendas.OptionsView.ShowGroupPanel = false;
            this.gridViewVendas.OptionsView.ShowIndicator = false;
            this.gridViewVendas.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewVendas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewVendas_RowClick);
            this.gridViewVendas.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewVendas_RowCellStyle);
            this.gridViewVendas.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewVendas_SelectionChanged);
            // 
            // panelTotalizador
            // 
            this.panelTotalizador.Controls.Add(this.groupBoxTotalVendas);
            this.panelTotalizador.Controls.Add(this.groupBoxTotalSelecionado);
            this.panelTotalizador.Controls.Add(this.groupBoxTotalGeral);
            this.panelTotalizador.Controls.Add(this.groupBox3);
            this.panelTotalizador.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotalizador.Location = new System.Drawing.Point(0, 325);
            this.panelTotalizador.Name = "panelTotalizador";
            this.panelTotalizador.Size = new System.Drawing.Size(978, 59);
            this.panelTotalizador.TabIndex = 3;
            // 
            // groupBoxTotalVendas
            // 
            this.groupBoxTotalVendas.Controls.Add(this.labelQuantidadeListada);
            this.groupBoxTotalVendas.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBoxTotalVendas.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxTotalVendas.Location = new System.Drawing.Point(114, 0);
            this.groupBoxTotalVendas.Name = "groupBoxTotalVendas";
            this.groupBoxTotalVendas.Size = new System.Drawing.Size(108, 59);
            this.groupBoxTotalVendas.TabIndex = 2;
            this.groupBoxTotalVendas.TabStop = false;
            this.groupBoxTotalVendas.Text = "Transações";
            // 
            // labelQuantidadeListada
            // 
            this.labelQuantidadeListada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelQuantidadeListada.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelQuantidadeListada.ForeColor = System.Drawing.Color.Gray;
            this.labelQuantidadeListada.Location = new System.Drawing.Point(3, 19);
            this.labelQuantidadeListada.Name = "labelQuantidadeListada";
            this.labelQuantidadeListada.Size = new System.Drawing.Size(102, 37);
            this.labelQuantidadeListada.TabIndex = 0;
            this.labelQuantidadeListada.Text = "0";
            this.labelQuantidadeListada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxTotalSelecionado
            // 
            this.groupBoxTotalSelecionado.Controls.Add(this.labelTotalSelecionado);
            this.groupBoxTotalSelecionado.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxTotalSelecionado.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxTotalSelecionado.Location = new System.Drawing.Point(715, 0);
            this.groupBoxTotalSelecionado.Name = "groupBoxTotalSelecionado";
            this.groupBoxTotalSelecionado.Size = new System.Drawing.Size(142, 59);
            this.groupBoxTotalSelecionado.TabIndex = 1;
            this.groupBoxTotalSelecionado.TabStop = false;
            this.groupBoxTotalSelecionado.Text = "Total Selecionado";
            // 
            // labelTotalSelecionado
            // 
            this.labelTotalSelecionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalSelecionado.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTotalSelecionado.ForeColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.labelTotalSelecionado.Location = new System.Drawing.Point(3, 19);
            this.labelTotalSelecionado.Name = "labelTotalSelecionado";
            this.labelTotalSelecionado.Size = new System.Drawing.Size(136, 37);
            this.labelTotalSelecionado.TabIndex = 1;
            this.labelTotalSelecionado.Text = "R$0,00";
            this.labelTotalSelecionado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxTotalGeral
            // 
            this.groupBoxTotalGeral.Controls.Add(this.labelTotalGeral);
            this.groupBoxTotalGeral.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxTotalGeral.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxTotalGeral.Location = new System.Drawing.Point(857, 0);
            this.groupBoxTotalGeral.Name = "groupBoxTotalGeral";
            this.groupBoxTotalGeral.Size = new System.Drawing.Size(121, 59);
            this.groupBoxTotalGeral.TabIndex = 0;
            this.groupBoxTotalGeral.TabStop = false;
            this.groupBoxTotalGeral.Text = "Total";
            // 
            // labelTotalGeral
            // 
            this.labelTotalGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalGeral.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTotalGeral.ForeColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.labelTotalGeral.Location = new System.Drawing.Point(3, 19);
            this.labelTotalGeral.Name = "labelTotalGeral";
            this.labelTotalGeral.Size = new System.Drawing.Size(115, 37);
            this.labelTotalGeral.TabIndex = 1;
            this.labelTotalGeral.Text = "R$0,00";
            this.labelTotalGeral.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelVendasSelecionadas);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(114, 59);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Selecionadas";
            // 
            // labelVendasSelecionadas
            // 
            this.labelVendasSelecionadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVendasSelecionadas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelVendasSelecionadas.ForeColor = System.Drawing.Color.Gray;
            this.labelVendasSelecionadas.Location = new System.Drawing.Point(3, 19);
            this.labelVendasSelecionadas.Name = "labelVendasSelecionadas";
            this.labelVendasSelecionadas.Size = new System.Drawing.Size(108, 37);
            this.labelVendasSelecionadas.TabIndex = 0;
            this.labelVendasSelecionadas.Text = "0";
            this.labelVendasSelecionadas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 23.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.Gray;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(978, 384);
            this.labelNadaEncontrado.TabIndex = 2;
            this.labelNadaEncontrado.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonImprimir);
            this.panel3.Controls.Add(this.buttonCancelarTransacao);
            this.panel3.Controls.Add(this.LabelAdministrarAcessos);
            this.panel3.Controls.Add(this.BtnSair);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 547);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(978, 74);
            this.panel3.TabIndex = 4;
            // 
            // buttonImprimir
            // 
            this.buttonImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonImprimir.Appearance.BackColor2 = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonImprimir.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.buttonImprimir.Appearance.Options.UseBackColor = true;
            this.buttonImprimir.Appearance.Options.UseFont = true;
            this.buttonImprimir.Appearance.Options.UseForeColor = true;
            this.buttonImprimir.Appearance.Options.UseTextOptions = true;
            this.buttonImprimir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.buttonImprimir.DropDownButtonPadding = new System.Windows.Forms.Padding(3);
            this.buttonImprimir.DropDownControl = this.popupMenu1;
            this.buttonImprimir.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimir.Location = new System.Drawing.Point(814, 9);
            this.buttonImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.buttonImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Padding = new System.Windows.Forms.Padding(3);
            this.buttonImprimir.Size = new System.Drawing.Size(154, 56);
            this.buttonImprimir.TabIndex = 58;
            this.buttonImprimir.Text = "Imprimir";
            this.buttonImprimir.Click += new System.EventHandler(this.buttonImprimir_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines.Caption | DevExpress.XtraBars.BarLinkUserDefines.PaintStyle), this.barButtonItem1, "Exportar", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.barButtonItem1.Caption = "Exportar";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconExcel;
            this.barButtonItem1.ItemAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(2, 66, 52);
            this.barButtonItem1.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barButtonItem1.ItemAppearance.Normal.Options.UseBorderColor = true;
            this.barButtonItem1.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barButtonItem1.ItemAppearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.barButtonItem1.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barButtonItem1.ItemInMenuAppearance.Hovered.BackColor = System.Drawing.Color.FromArgb(2, 130, 55);
            this.barButtonItem1.ItemInMenuAppearance.Hovered.Options.UseBackColor = true;
            this.barButtonItem1.ItemInMenuAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(2, 130, 55);
            this.barButtonItem1.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.barButtonItem1.ItemInMenuAppearance.Normal.ForeColor = System.Drawing.Color.White;
            this.barButtonItem1.ItemInMenuAppearance.Normal.Options.UseBackColor = true;
            this.barButtonItem1.ItemInMenuAppearance.Normal.Options.UseBorderColor = true;
            this.barButtonItem1.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.barButtonItem1.ItemInMenuAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barButtonItem1.ItemInMenuAppearance.Normal.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.barButtonItem1.ItemInMenuAppearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.barButtonItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Size = new System.Drawing.Size(154, 56);
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1});
            this.barManager1.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 624);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 624);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(984, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 624);
            // 
            // buttonCancelarTransacao
            // 
            this.buttonCancelarTransacao.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.buttonCancelarTransacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCancelarTransacao.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonCancelarTransacao.FlatAppearance.BorderSize = 0;
            this.buttonCancelarTransacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancelarTransacao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonCancelarTransacao.ForeColor = System.Drawing.Color.White;
            this.buttonCancelarTransacao.Image = global::OBTETIX.Telas.Properties.Resources.IconCancelNf1;
            this.buttonCancelarTransacao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancelarTransacao.Location = new System.Drawing.Point(660, 9);
            this.buttonCancelarTransacao.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCancelarTransacao.Name = "buttonCancelarTransacao";
            this.buttonCancelarTransacao.Padding = new System.Windows.Forms.Padding(5);
            this.buttonCancelarTransacao.Size = new System.Drawing.Size(148, 56);
            this.buttonCancelarTransacao.TabIndex = 57;
            this.buttonCancelarTransacao.Text = "Cancelar";
            this.buttonCancelarTransacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancelarTransacao.UseVisualStyleBackColor = false;
            this.buttonCancelarTransacao.Click += new System.EventHandler(this.buttonCancelarTransacao_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 56);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 54;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(109, 45);
            this.BtnSair.TabIndex = 7;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // FormAdmPicPay
            // 
            this.AccessibleName = "PICPAY-TRANSACOES";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 624);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdmPicPay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transações PicPay";
            this.Load += new System.EventHandler(this.FormAdmCartao_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAdmCartao_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelFiltros.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditFiltro.Properties)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridVendas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendas)).EndInit();
            this.panelTotalizador.ResumeLayout(false);
            this.groupBoxTotalVendas.ResumeLayout(false);
            this.groupBoxTotalSelecionado.ResumeLayout(false);
            this.groupBoxTotalGeral.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
