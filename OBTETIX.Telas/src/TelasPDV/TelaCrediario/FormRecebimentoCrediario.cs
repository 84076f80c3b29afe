/*
 * Shows a customer's credit-sale (crediário) debts, credits and received payments, and lets the
 * operator act on individual debt rows. A customer is chosen through a search dialog or passed in,
 * then SelecionarCliente resets the totals and the interest decision and hands off to
 * CarregarDadosCliente. CarregarDadosCliente fills the customer panel and then calls
 * DefinirDebitos, DefinirCreditos and DefinirPagamentos. The debt grid's context menu handlers all
 * work on the focused CrediarioExibicao row, and some look up its record in
 * ListaCrediarioClienteSelecionado. CobrarJuros carries the interest answer across reloads, so the
 * question is asked only while it is null.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.ImpressaoDocumento.NotasCrediario;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Informativas.ItensPorVenda;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ControleDeAcesso.Controls;
using System.Drawing;

namespace OBTETIX.Telas.TelasPDV.TelaCrediario
{
    public partial class FormRecebimentoCrediario : Form
    {
        /// <summary>
        /// Assigned only by the constructor, from its optional argument, so it may be null.
        /// </summary>
        public VendasCrediario Crediario { get; }
        /// <summary>
        /// Null means undecided. SelecionarCliente resets it to null for each newly chosen
        /// customer, while reloads from DevolucaoDeCrediario keep the earlier answer and ask
        /// nothing again.
        /// </summary>
        public bool? CobrarJuros { get; set; }
        public UsuarioSelecionado FiltroUsuarioSelecionado { get; private set; }
        public string StatusPagamento { get; private set; }
        public List<VendasCrediarioSelecionado> ListaCrediarioSelecionado
        {
            get;
            private set;
        }
        /// <summary>
        /// Passing idCliente only sets ClienteAtual. The constructor does not call
        /// CarregarDadosCliente, so the grids and labels stay empty until a customer is loaded.
        /// </summary>
        public FormRecebimentoCrediario(string idCliente = null, VendasCrediario crediario = null)
        {
            InitializeComponent();
            // Every action button starts in the disabled style. SelecionarCliente later restyles
            // the debit, credit and reversal buttons, but finalize and print stay disabled.
            OBTETIX.Estilo.Estilo.BtnDesativado(ButtonFinalizarRecebimento);
            OBTETIX.Estilo.Estilo.BtnDesativado(ButtonImprimir);
            OBTETIX.Estilo.Estilo.BtnDesativado(buttonNovoCredito);
            OBTETIX.Estilo.Estilo.BtnDesativado(buttonNovoDebito);
            OBTETIX.Estilo.Estilo.BtnDesativado(buttonEstorno);
            OBTETIX.Estilo.Estilo.BtnFechar(BtnSair);
            labelSelecioneClienteDebitos.Visible = true;
            labelSelecioneClienteRecebimentos.Visible = true;
            panelRecebimentos.Visible = false;
            panelDebitos.Visible = false;

            // OpcoesDoGrid addresses these items by index 0, 1 and 2. Inserting or reordering
            // items would retarget its text and visibility changes to the wrong entries.
            ContextMenu contextMenu = new ContextMenu();
            contextMenu.MenuItems.Add("Devolução", new EventHandler(DevolucaoDeCrediario));
            contextMenu.MenuItems.Add("Gerar Talão", new EventHandler(GerarTalao));
            contextMenu.MenuItems.Add("Gerar Duplicata", new EventHandler(GerarDuplicata));
            contextMenu.MenuItems.Add("Detalhar", new EventHandler(DetalharTitulo));
            contextMenu.MenuItems.Add("Restaurar Colunas", new EventHandler(RestaurarGrid));
            contextMenu.Popup += new EventHandler(OpcoesDoGrid);
            gridVendasCrediario.ContextMenu = contextMenu;

         
            if (!string.IsNullOrEmpty(idCliente))
                ClienteAtual = new ClienteSelecionado().Get(idCliente);
            Crediario = crediario;
            // The default filter window is the last 30 days, ending at the moment the form is
            // created.
            DateEditInicio.DateTime = DateTime.Now.AddDays(-30);
            DateEditFim.DateTime = DateTime.Now;
        }
        private void DetalharTitulo(object sender, EventArgs e)
        {
            try
            {
                // GetFocusedRow gives null when no row has focus, and the handler then does
                // nothing.
                CrediarioExibicao venda = (CrediarioExibicao)gridViewVendasCrediario.GetFocusedRow();
                if (venda == null)
                    return;

                // The detail form needs the full VendasCrediarioSelecionado, not the display row,
                // so it is matched by IdVendasCrediario. A row with no match opens nothing.
                VendasCrediarioSelecionado vdd = ListaCrediarioClienteSelecionado.FirstOrDefault(n => n.VendasCrediario.IdVendasCrediario == venda.IdVendasCrediario);

                if (vdd == null)
                    return;

                FormHistoricoTitulo formHistoricoTitulo = new FormHistoricoTitulo(vdd);
                formHistoricoTitulo.Abrir(this);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void GerarDuplicata(object sender, EventArgs e)
        {
            try
            {
                // The duplicate is built from the focused row's sale id. It prints on the printer
                // named in the system configuration, with the given failure text passed to
                // ControleImpressao.
                CrediarioExibicao vdd = (CrediarioExibicao)gridViewVendasCrediario.GetFocusedRow();

                DuplicataCrediario duplicata = new DuplicataCrediario(vdd.idVendas);
                ControleImpressao.Imprimir(this, "Falha ao imprimir duplicata",
                     new Action(() =>
                     {
                         duplicata.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                     })
                 );
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Bound to the menu's Popup event, so it runs each time before the menu appears and
        /// reflects the row focused at that moment.
        /// </summary>
        private void OpcoesDoGrid(object sender, EventArgs e)
        {
            try
            {
                ContextMenu contextMenu = (ContextMenu)sender;
                CrediarioExibicao linhaAtual = (CrediarioExibicao)gridViewVendasCrediario.GetFocusedRow();
                var linha = ListaCrediarioClienteSelecionado.Where(n => n.VendasCrediario.IdVendas.Equals(linhaAtual.idVendas));
                // The first item reads "Excluir" only when the row has neither a sale id nor a
                // service-order id. Otherwise it reads "Devolução".
                if (string.IsNullOrEmpty(linhaAtual.idVendas) && string.IsNullOrEmpty(linhaAtual.idOrdemDeServico))
                    contextMenu.MenuItems[0].Text = "Excluir";
                else
                    contextMenu.MenuItems[0].Text = "Devolução";

                if (linhaAtual.Parcelas > 0)
                {
                    // This builds the booklet caption's plural suffix. For example, 3 installments
                    // give "Gerar Talão (3 folhas)" and 1 gives "Gerar Talão (1 folha)".
                    string plural = linhaAtual.Parcelas > 1 ? "s" : string.Empty;

                    // The booklet and duplicate items appear only for rows with a sale number
                    // above zero, even when installments exist.
                    if (linhaAtual?.NumeroVenda > 0)
                    {
                        contextMenu.MenuItems[1].Visible = true;
                        contextMenu.MenuItems[1].Text = string.Format("Gerar Talão ({0} folha{1})", linhaAtual.Parcelas, plural);
                        contextMenu.MenuItems[2].Visible = true;
                    }
                    else
                    {
                        contextMenu.MenuItems[1].Visible = false;
                        contextMenu.MenuItems[2].Visible = false;
                    }
                }
                else
                {
                    // Only the booklet item is hidden here. The duplicate item keeps whatever
                    // visibility the previous popup gave it.
                    contextMenu.MenuItems[1].Visible = false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Returns a sale-linked debt through the items-per-sale screen, or cancels a debt that has
        /// no sale. After either action it reloads the customer.
        /// </summary>
        private void DevolucaoDeCrediario(object sender, EventArgs e)
        {
            try
            {
                CrediarioExibicao linhaSelecionada = (CrediarioExibicao)gridViewVendasCrediario.GetFocusedRow();
                if (linhaSelecionada == null)
                    return;

                // A debt can be returned only in the company that owns it. The message names that
                // branch's filial and the razão social of the first Pessoa registered for it.
                if (linhaSelecionada.idEmpresa != ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa)
                {
                    Empresa empresa = new Empresa().GetId(linhaSelecionada.idEmpresa);
                    Pessoa pessoa = new Pessoa().GetEmpresa(linhaSelecionada.idEmpresa).FirstOrDefault();
                    string filial = "A devolução só pode ser efetuada na filial " + empresa.Filial + " - " + pessoa.RazaoSocial;
                    MessageBoxPDV.Atencao("Este credíario não percente a esta empresa!\n" + filial, null);
                    return;
                }


                // Rows with a sale id open the items-per-sale screen for that sale. The dialog is
                // disposed right after it closes.
                if (!string.IsNullOrEmpty(linhaSelecionada.idVendas))
                {
                    TelaItensPorVenda telaItensPorVenda = new TelaItensPorVenda(null, linhaSelecionada.idVendas);
                    telaItensPorVenda.ShowDialog();
                    telaItensPorVenda.Dispose();
                }
                else
                {
                    // The confirmation shows the remaining value formatted as currency, and any
                    // answer other than Yes aborts.
                    if (MessageBoxPDV.Pergunta("Deseja realmente excluir o crediário de " + linhaSelecionada.ValorRestante.ToString("C") + " da conta deste cliente?") != DialogResult.Yes)
                        return;

                    // This text, with the customer's CPF/CNPJ and the value, goes to the access
                    // check for the EXCLUIR-DEBITO-MANUAL function. If access is refused, nothing
                    // is changed.
                    var text = $"Cliente:{ClienteAtual.Pessoa.CNPJ_CPF} Valor:{linhaSelecionada.ValorRestante.ToString("C")}";
                    if (!ValidarAcesso.ValidarFuncao("EXCLUIR-DEBITO-MANUAL", text))
                        return;

                    // The record is re-read by id and marked Cancelado before Put, so it is
                    // cancelled rather than removed.
                    VendasCrediario vendasCrediario = new VendasCrediario().Get(linhaSelecionada.IdVendasCrediario);
                    vendasCrediario.Cancelado = true;
                    vendasCrediario.Put();
                }

                // Reloading refreshes the grids and labels after the return or cancellation.
                // CobrarJuros is not reset here, so no new interest question appears.
                CarregarDadosCliente(ClienteAtual);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void GerarTalao(object sender, EventArgs e)
        {
            try
            {
                CrediarioExibicao linhaSelecionada = (CrediarioExibicao)gridViewVendasCrediario.GetFocusedRow();

                TalaoCrediario talao = new TalaoCrediario(linhaSelecionada.idVendas);

                // The wait screen shows during printing and is closed once the print call returns.
                OBTETIX.TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Imprimindo talão...");

                ControleImpressao.Imprimir(this, "Falha ao imprimir talão",
                       new Action(() =>
                       {
                           talao.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                       })
                   );
                OBTETIX.TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The loaded records for the current customer. DetalharTitulo and OpcoesDoGrid search this
        /// list to find the record behind a grid row.
        /// </summary>
        private List<VendasCrediarioSelecionado> ListaCrediarioClienteSelecionado;
        private List<VendasCredito> ListaCreditosCliente;
        /// <summary>
        /// The customer being shown. DevolucaoDeCrediario and CarregarDadosCliente read it, so a
        /// customer must be loaded before they run.
        /// </summary>
        private ClienteSelecionado ClienteAtual;
        private List<FrmPagamento> PagamentosSelecionados;
        private string vendaFocada;
        private List<CrediarioExibicao> CrediarioExibicao;
        private bool _acessoNegado = true;

        private System.ComponentModel.IContainer components;
        private ToolTip toolTip1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private Panel panelBotoes;
        private Button buttonEstorno;
        private Button buttonNovoCredito;
        private Button buttonNovoDebito;
        private LinkLabel LabelAdministrarAcessos;
        private Button ButtonBuscarCliente;
        private Button ButtonImprimir;
        private Button ButtonFinalizarRecebimento;
        private Button BtnSair;
        private Panel PanelInfoCliente;
        private GroupBox groupBoxUltimoPagamento;
        private Label labelUltimoPagamento;
        private GroupBox GroupBoxObservacao;
        private Label LabelObservacao;
        private GroupBox groupBoxSaldoAtual;
        private Label labelLimiteDisponivel;
        private GroupBox groupBoxLimite;
        private Label LabelValorLimite;
        private GroupBox groupBoxDataUltimaCompra;
        private Label LabelDataUltimaCompra;
        private Label LabelNomeCliente;
        private GroupBox groupBox2;
        private Label labelTotalSelecionado;
        private GroupBox groupBoxCredito;
        private Label labelTotalCredito;
        private GroupBox groupBox1;
        private Label labelValorJuros;
        private Label labelJuros;
        private Label labelTotalDebito;
        private Label labelNenhumLimiteCadastrado;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlImposto;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDebitos;
        private Label labelSelecioneClienteDebitos;
        private Panel panelDebitos;
        private GridControl gridVendasCrediario;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVendasCrediario;
        private Label labelInfoDebitos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePagamentos;
        private Panel panelRecebimentos;
        private Panel panelGridRecebidos;
        private GridControl gridControlRecebimentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRecebimentos;
        private Label labelNenhumPagamento;
        private Button ButtonFiltrar;
        private Label label2;
        private Label label3;
        private DevExpress.XtraEditors.DateEdit DateEditInicio;
        private DevExpress.XtraEditors.DateEdit DateEditFim;
        private Label labelSelecioneClienteRecebimentos;
        private TableLayoutPanel tableLayoutPanelPrincipal;
        private Label labelFormaPagamento;
        private Button buttonSelecionarFormaPagamento;
        private Label labelPagamentosSelecionados;
        private Button buttonSelecionarUsuarios;
        private Label labelUsuariosSelecionados;
        private Label labelUsuario;
        private CheckBox checkBoxApenasCredito;
        private GroupBox groupBoxLegenda;
        private Label labelLegendaTodas;
        private Label labelLegendaDevolvidas;
        private Label labelLegendaCancelada;
        private Label labelQtdRecebimentos;
        private Label labelAtivos;
        private TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// The search button always opens the search dialog, because it passes no customer.
        /// </summary>
        private void ButtonPesquisarCliente_Click(object sender, System.EventArgs e)
        {
            SelecionarCliente();
        }

        /// <summary>
        /// With no argument, the search dialog opens, and closing it without a choice returns with
        /// nothing changed. A passed customer skips the dialog and the panel visibility changes.
        /// </summary>
        private void SelecionarCliente(ClienteSelecionado cliente = null)
        {
            try
            {
                if (cliente == null)
                {
                    FormPesquisarCliente cadClientePesquisar = new FormPesquisarCliente(true, false);
                    cadClientePesquisar.ShowDialog();
                    if (cadClientePesquisar.ClienteSelecionado == null)
                        return;

                    ClienteAtual = cadClientePesquisar.ClienteSelecionado;
                    labelSelecioneClienteRecebimentos.Visible = false;
                    panelRecebimentos.Visible = true;
                }
                else
                {
                    ClienteAtual = cliente;
                }

                // The wait screen is closed both on success and in the catch, so a failure while
                // loading does not leave it open.
                OBTETIX.TelaEspera.TelaEspera.Exibir();
                OBTETIX.TelaEspera.TelaEspera.DefinirMensagem("Buscando Vendas..");

                // Once a customer is chosen, the new-debit, new-credit and reversal buttons get
                // their active colors.
                OBTETIX.Estilo.Estilo.BtnVermelhoClaro(buttonNovoDebito); OBTETIX.Estilo.Estilo.BtnAmareloEscuro(buttonNovoCredito); OBTETIX.Estilo.Estilo.BtnRoxoEscuro(buttonEstorno);


                labelTotalSelecionado.Text = 0.ToString("C");
                labelTotalDebito.Text = 0.ToString("C");
                labelValorJuros.Text = 0.ToString("C");

                PanelInfoCliente.Visible = true;
                labelSelecioneClienteDebitos.Visible = false;
                ButtonFinalizarRecebimento.Enabled = false;
                OBTETIX.Estilo.Estilo.BtnDesativado(ButtonFinalizarRecebimento);

                // Clearing the answer makes CarregarDadosCliente ask about interest again for this
                // customer when an overdue purchase exists.
                CobrarJuros = null;

                CarregarDadosCliente(ClienteAtual);

                OBTETIX.TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                OBTETIX.TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Works from the ClienteAtual field rather than its parameter, and both callers pass that
        /// same field.
        /// </summary>
        private void CarregarDadosCliente(ClienteSelecionado clienteAtual)
        {
            try
            {
                OBTETIX.Estilo.Estilo.BtnDesativado(ButtonFinalizarRecebimento);

                labelTotalSelecionado.Text = 0.ToString("C");
                labelTotalDebito.Text = 0.ToString("C");

                //Cobrar juros
                if (new VendasCrediario().GetCompraVencida(ClienteAtual.PessoaCliente.IdCliente,
                        ClienteAtual.PessoaCliente.Tolerancia()) != null)
                {
                    // The question is asked only when the customer has an overdue purchase, judged
                    // with the customer's tolerance, and only while no answer is held. A missing
                    // configuration value becomes the enum's default through GetValueOrDefault.
                    if (CobrarJuros == null)
                    {
                        TipoDecisaoPDV? tpRetorno = ConfiguracaoSistema.ConfiguracaoGeralSistema.CobrarJurosCrediario;
                        TipoDecisaoPDV tpDecisao = tpRetorno.GetValueOrDefault();
                        CobrarJuros = MessageBoxPDV.DialogoDecisao(tpDecisao, "Cobrar juros?");

                        // A "No" stands freely only in the two ask modes, PerguntarPadraoSim and
                        // PerguntarPadraoNao. In any other mode, declining interest needs
                        // RECEBIMENTO-NAO-COBRAR-JUROS access, and without it CobrarJuros is
                        // forced back to true.
                        if (CobrarJuros == false && tpDecisao != TipoDecisaoPDV.PerguntarPadraoSim && tpDecisao != TipoDecisaoPDV.PerguntarPadraoNao &&
                            !ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("RECEBIMENTO-NAO-COBRAR-JUROS", $"Cliente: {ClienteAtual.Pessoa}"))
                            CobrarJuros = true;
                    }
                }

                //INFORMAÇÕES DO CLIENTE

                //NOME DO CLIENTE
                LabelNomeCliente.Text = ClienteAtual.Pessoa.RazaoSocial;
                // The customer id is kept in Tag so the copy handler reads it when the menu opens.
                // That way it always copies the currently shown customer.
                LabelNomeCliente.Tag = ClienteAtual.PessoaCliente.IdCliente;
                toolTip1.SetToolTip(LabelNomeCliente, ClienteAtual.PessoaCliente.IdCliente);

                // The menu is built only once. Without this guard, every reload would add another
                // Popup handler. Opening the menu copies the id, and its single item only
                // announces that.
                if (LabelNomeCliente.ContextMenu == null)
                {
                    LabelNomeCliente.ContextMenu = new ContextMenu();
                    LabelNomeCliente.ContextMenu.MenuItems.Add("Id do cliente copiado!");
                    LabelNomeCliente.ContextMenu.Popup += (ee, ss) =>
                    {
                        Clipboard.SetText($"{LabelNomeCliente.Tag}");
                    };
                }

                //OBSERVAÇÕES
                if (!string.IsNullOrEmpty(ClienteAtual.PessoaCliente.Observacao))
                {
                    // A non-empty observation is shown in dark red to stand out. An empty one
                    // shows gray placeholder text.
                    GroupBoxObservacao.ForeColor = Color.DarkRed;
                    LabelObservacao.Text = ClienteAtual.PessoaCliente.Observacao;
                }
                else
                {
                    GroupBoxObservacao.ForeColor = Color.Gray;
                    LabelObservacao.Text = "Nenhuma observação para este cliente";
                }

                //DATAS E VALORES

                //DATA ÚLTIMA COMPRA
                DateTime datUltimaCompra = ClienteAtual.PessoaCliente.DataUltimaCompra ?? DateTime.MinValue;
                // A null last-purchase date becomes DateTime.MinValue, which is then shown as
                // "Nenhuma compra".
                if (datUltimaCompra == DateTime.MinValue)
                    LabelDataUltimaCompra.Text = "Nenhuma compra";
                else
                    LabelDataUltimaCompra.Text = datUltimaCompra.ToString("dd/MM/yyyy");

                // The last payment date is fetched fresh on every load and stored on ClienteAtual.
                // A null result shows "Nenhum Pagamento".
                ClienteAtual.DataUltimoPagamento = new VendasCrediario().GetUltmoPagamento(ClienteAtual.PessoaCliente.IdCliente);
                if (ClienteAtual.DataUltimoPagamento != null)
                    labelUltimoPagamento.Text = ClienteAtual.DataUltimoPagamento?.ToString("dd/MM/yyyy");
                else
                    labelUltimoPagamento.Text = "Nenhum Pagamento";

                // A limit of zero or less means no limit is set, so the limit boxes are hidden.
                // They are shown again for a later customer who has one.
                if (ClienteAtual.PessoaCliente.LimiteCompra > 0)
                {
                    groupBoxLimite.Visible = true;
                    groupBoxSaldoAtual.Visible = true;
                    //LIMITE COMPRA
                    LabelValorLimite.Text = ClienteAtual.PessoaCliente.LimiteCompra.ToString("C");

                    // The available-limit label is set here to the full limit, in black.
                    labelLimiteDisponivel.Text = ClienteAtual.PessoaCliente.LimiteCompra.ToString("C");
                    labelLimiteDisponivel.ForeColor = Color.Black;
                }
                else
                {
                    groupBoxLimite.Visible = false;
                    groupBoxSaldoAtual.Visible = false;
                }

                // These run after the totals were reset at the top, so each load starts from
                // zeroed labels.
                DefinirDebitos();

                DefinirCreditos();
                DefinirPagamentos();


                gridViewVendasCrediario.Focus();


                // This closes the wait screen opened by SelecionarCliente, which then closes it
                // again after this method returns.
                OBTETIX.TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
