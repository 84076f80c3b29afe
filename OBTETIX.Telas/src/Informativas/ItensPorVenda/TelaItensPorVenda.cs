/*
 * Shows one sale's items, totals and payments, and in a second mode turns the same screen into a
 * return screen. The single-id constructor loads the sale with its payments and sets up a view
 * with print buttons and a single-row grid. The return constructor finds the sale id from a
 * fiscal-document query or a plain id and looks up the standard refund payment forms.
 * PrepararTelaParaDevolucao then reloads the sale with earlier returns and crediário data, fills
 * the refund-method combo and switches the grid to checkbox multi-select. In return mode each
 * loading step logs its exceptions instead of passing them on, except CarregarDevolucoes, which
 * rethrows to RecarregarDadosDevolucao.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Venda;
using OBTETIX.PicPay;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Informativas.ItensPorVenda
{
    public partial class TelaItensPorVenda : Form
    {
        /// <summary>
        /// Set to true only by the return constructor; the single-id constructor leaves it false,
        /// so it tells the two modes apart.
        /// </summary>
        private readonly bool _devolucao;
        /// <summary>
        /// The fiscal-document query given to the return constructor; it is null when the return is
        /// opened by sale id alone.
        /// </summary>
        private readonly Consulta_NFe_NFCe consultaNf;

        private decimal _valorRestante;
        private decimal _valorTotal;

        /// <summary>
        /// Refund payment forms, assigned only in the return constructor. All but
        /// _frmCreditoCliente are taken from the registered payment forms by their NFe code.
        /// _frmCreditoCliente is built in memory with a fixed description, code and id instead of
        /// being looked up.
        /// </summary>
        private readonly FormaPagamentoSelecionada _frmDinheiro;
        private readonly FormaPagamentoSelecionada _frmCreditoLoja;
        private readonly FormaPagamentoSelecionada _frmValePresente;
        private readonly FormaPagamentoSelecionada _frmCreditoCliente;
        private readonly FormaPagamentoSelecionada _frmCartaoCredito;
        private readonly FormaPagamentoSelecionada _frmCartaoDebito;
        private readonly FormaPagamentoSelecionada _frmCheque;

        /// <summary>
        /// The sale on screen. In return mode it is replaced by the result of
        /// RecarregarDadosDevolucao, which is null when loading failed.
        /// </summary>
        private VendaCompleta VendaCarregada { get; set; }

        private List<ProdutoVenda> _produtosDaVenda;

        public bool FiltrarNovamente { get; private set; }

        private List<ProdutoVenda> _listaDeProdutoVenda;

        private List<FinanceiroPagamentoCompleto> _pagamentosSelecionados;

        /// <summary>
        /// Payments of every financial movement already recorded for earlier returns of this sale,
        /// flattened into one list. A non-empty list narrows the refund choices in
        /// CarregarFormasDePagamento.
        /// </summary>
        private List<Model.Financeiro.FinanceiroPagamento> _listaPgDevolucao;

        public RepositoryItemTextEdit EditGrid { get; set; }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPrincipal;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LabelNumeroVenda;
        private System.Windows.Forms.Label LabelDataDaVenda;
        private System.Windows.Forms.Label LabelOperador;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label LabelTotalLiquido;
        private System.Windows.Forms.Label LabelTotalDesconto;
        private System.Windows.Forms.Label LabelTotalBruto;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label LabelQtdItens;
        private System.Windows.Forms.GroupBox groupBoxSerieNFe;
        private System.Windows.Forms.Label LabelSerie;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label LabelNomeCliente;
        private System.Windows.Forms.Button buttonSelecionarCliente;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label LabelFormaPagamento;
        private System.Windows.Forms.Label LabelNumeroCaixa;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Button ButtonImprimirNfce;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button ButtonImprimirGerencial;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraGrid.GridControl GridControlInfoVenda;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewInfoVenda;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panelDevolucao;
        private DevExpress.XtraGrid.GridControl gridControlPagamento;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPagamentos;
        private System.Windows.Forms.NumericUpDown textBoxValorPago;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxFPagamento;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonIncluirFormaPagamento;
        private System.Windows.Forms.Label labelNenhumPagamentoInformado;
        private System.Windows.Forms.Label labelCrediario;
        private System.Windows.Forms.Label labelCrediarioPago;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label labelTotalFrete;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label labelTotalAcrescimo;
        private System.Windows.Forms.Label labelConsumidor;
        private System.Windows.Forms.Button buttonDadosEntrega;
        private System.Windows.Forms.Button buttonHistoricoRetiradas;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.SimpleButton buttonCartaCorrecao;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label labelVendedores;
        private System.Windows.Forms.Panel panel4;

        public TelaItensPorVenda(string idVenda)
        {

            InitializeComponent();
            // Loads the sale, then turns its payment records into payment forms. Nothing here is
            // wrapped in try, so a failure propagates out of the constructor.
            VendaCarregada = new VendaCompleta().GetInfoVenda(idVenda);
            VendaCarregada.PagamentosDaVenda = new Model.Financeiro.FrmPagamento().GetPagamentosSelecionadoVenda(VendaCarregada.financeiroPagamento);

            // For MEI companies the NFe series is hidden and the print button gets a generic
            // caption.
            if (ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
            {
                groupBoxSerieNFe.Visible = false;
                ButtonImprimirNfce.Text = "Imprimir";
            }
            // The null-conditional chain with == true makes a sale without an NFe record or model
            // hide the button instead of throwing. For an NFe with no protocol number the button
            // becomes an edit action with no super tooltip.
            if (VendaCarregada?.VendasNFeProc?.ModeloDocumento?.Equals("NFe") == true)
            {
                buttonCartaCorrecao.Visible = true;
                if (string.IsNullOrEmpty(VendaCarregada?.VendasNFeProc?.ProtocoloNFe))
                {
                    buttonCartaCorrecao.Text = "Editar NFe";
                    buttonCartaCorrecao.SuperTip = null;
                    buttonCartaCorrecao.ImageOptions.Image = Properties.Resources.iconEditGridBranco;
                }
            }
            else
            {
                buttonCartaCorrecao.Visible = false;
            }
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnSelecionar(ButtonImprimirNfce);
            Estilo.Estilo.BtnSelecionar(ButtonImprimirGerencial);
            // The viewing mode allows one selected row. Return mode switches to checkbox
            // multi-select in PrepararTelaParaDevolucao.
            GridViewInfoVenda.OptionsSelection.MultiSelect = false;

            CarregarInformacoes();
            FormatarGridVendasCrediarios();
        }


        /// <summary>
        /// Return-mode constructor. The confirm button starts disabled, and the managerial print
        /// button is hidden.
        /// </summary>
        public TelaItensPorVenda(Consulta_NFe_NFCe consulta = null, string idVendas = null)
        {
            InitializeComponent();
            consultaNf = consulta;
            _devolucao = true;
            if (ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
            {
                groupBoxSerieNFe.Visible = false;
                ButtonImprimirNfce.Text = "Imprimir";
            }
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnSalvar(ButtonImprimirNfce);
            ButtonImprimirNfce.Text = @"Confirmar";
            toolTip1.SetToolTip(ButtonImprimirNfce, "Confirmar devolução");
            Estilo.Estilo.BtnDesativado(ButtonImprimirNfce);
            ButtonImprimirNfce.Image = Properties.Resources.IconOk11;
            ButtonImprimirGerencial.Visible = false;
            // The query's sale id takes precedence, and the idVendas argument is used only when
            // the query gives none. For example, a null query with idVendas "42" loads sale 42.
            var idVendaCarregar = consulta?.idVendas;

            if (consulta != null)
            {
                idVendaCarregar = consultaNf.idVendas;
            }

            if (string.IsNullOrEmpty(idVendaCarregar) && !string.IsNullOrEmpty(idVendas))
            {
                idVendaCarregar = idVendas;
            }
            // With no id from either source the form closes and returns before anything is loaded,
            // so the payment-form fields stay null.
            if (string.IsNullOrEmpty(idVendaCarregar))
            {
                Close();
                return;
            }
            // Fetches the registered payment forms once and picks each refund option by its NFe
            // code.
            var formasPgGerais = new Model.Financeiro.FrmPagamento().Get(null, false);
            _frmDinheiro = new FormaPagamentoSelecionada(formasPgGerais.FirstOrDefault(x => x.FormaPagamentoNFe.Equals("fpDinheiro")));
            _frmCreditoLoja = new FormaPagamentoSelecionada(formasPgGerais.FirstOrDefault(x => x.FormaPagamentoNFe.Equals("fpCreditoLoja")));
            _frmValePresente = new FormaPagamentoSelecionada(formasPgGerais.FirstOrDefault(x => x.FormaPagamentoNFe.Equals("fpValePresente")));
            _frmCreditoCliente = new FormaPagamentoSelecionada(new Model.Financeiro.FrmPagamento { DescricaoFormaPagamento = "CRÉDITO CLIENTE", FormaPagamentoNFe = "fpCreditoCliente", idFormaPagamento = "CREDITOCLI" });
            _frmCartaoCredito = new FormaPagamentoSelecionada(formasPgGerais.FirstOrDefault(x => x.FormaPagamentoNFe.Equals("fpCartaoCredito")));
            _frmCartaoDebito = new FormaPagamentoSelecionada(formasPgGerais.FirstOrDefault(x => x.FormaPagamentoNFe.Equals("fpCartaoDebito")));
            _frmCheque = new FormaPagamentoSelecionada(formasPgGerais.FirstOrDefault(x => x.FormaPagamentoNFe.Equals("fpCheque")));
            PrepararTelaParaDevolucao(idVendaCarregar);
        }

        /// <summary>
        /// Order matters: VendaCarregada must be reloaded before CarregarFormasDePagamento and
        /// CarregarInformacoes read it. Any exception is logged, and the form stays in whatever
        /// state was reached.
        /// </summary>
        private void PrepararTelaParaDevolucao(string idVendas)
        {
            try
            {
                VendaCarregada = RecarregarDadosDevolucao(idVendas);
                CarregarFormasDePagamento();
                
                CarregarInformacoes();

                // Because of VendaCarregada?., a null sale compares as false and the crediário
                // labels stay hidden. The open amount sums ValorRestante over all installments.
                // The paid label is shown only when something was paid: installments paid 50 and 0
                // show "Crediário Pago: 50".
                if (VendaCarregada?.VendasCrediario.Count >0)
                {
                    labelCrediario.Visible = true;
                    labelCrediario.Text = $@"Crediário em aberto: {VendaCarregada.VendasCrediario.Sum(n=>n.ValorRestante)} ";
                    var pago = VendaCarregada.VendasCrediario.Sum(n => n.ValorPago);
                    labelCrediarioPago.Text = $@"Crediário Pago: {pago} ";
                    labelCrediarioPago.Visible = pago>0;
                }
                GridViewInfoVenda.OptionsSelection.MultiSelect = true;
                GridViewInfoVenda.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                Text = @"Devolução";

                FormatarGridVendasDevolucao();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Builds the sale snapshot used for returns in this order: sale data, financial movements
        /// of earlier returns, payment forms, received crediário payments (only when installments
        /// exist) and returned items. GerarMD5 is called on the finished object. Any failure,
        /// including one rethrown by CarregarDevolucoes, is logged and yields null.
        /// </summary>
        private VendaCompleta RecarregarDadosDevolucao(string idVenda)
        {
            try
            {
                var venda = new VendaCompleta().GetInfoVenda(idVenda);
                venda.MovimentoFinanceiroDevolucao = new FinanceiroMovimentoFormaPagamentoSelecionado().GetidVendaDevolucao(venda?.Vendas?.IdVendas);
                venda.PagamentosDaVenda = new Model.Financeiro.FrmPagamento().GetPagamentosSelecionadoVenda(venda.financeiroPagamento);
                if (venda?.VendasCrediario.Count >0)
                {
                    venda.CrediariosRecebidos = new FormaPagamentoSelecionada().GetPagamentoCrediario(venda.VendasCrediario);
                }
                CarregarDevolucoes(venda);
                venda.GerarMD5();
                return venda;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        /// <summary>
        /// Builds the refund-method list from fixed options and the sale's own payments, then
        /// narrows it by crediário and earlier-return state. The order of the adds and removes
        /// decides which entries survive.
        /// </summary>
        private void CarregarFormasDePagamento()
        {
            try
            {
                _listaPgDevolucao = new List<Model.Financeiro.FinanceiroPagamento>();
                VendaCarregada.MovimentoFinanceiroDevolucao?.ForEach(x => _listaPgDevolucao.AddRange(x.FinanceiroPagamentos));
                var pgCliente = new FormaPagamentoSelecionada(new Model.Financeiro.FrmPagamento { DescricaoFormaPagamento = "CRÉDITO CLIENTE", FormaPagamentoNFe = "fpCreditoCliente", idFormaPagamento = "CREDITOCLI" });

                var formasPgGerais = new List<FormaPagamentoSelecionada>();
                // Generic cash is offered only when the sale didn't use cash. Otherwise the sale's
                // own cash payment is added further down with the other sale payments.
                if (!VendaCarregada.PagamentosDaVenda.Any(n => n.FormaPagamentoNFe.Equals("fpDinheiro")))
                {
                    formasPgGerais.Add(_frmDinheiro);
                }
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComValePresente)
                {
                    formasPgGerais.Add(new FormaPagamentoSelecionada(new Model.Financeiro.FrmPagamento().GetPagamentoNFe("fpValePresente")));
                }
                formasPgGerais.Add(pgCliente);

                // A sale with a single payment record and a crediário on which nothing has been
                // paid keeps only its own payment forms, so cash, customer credit and gift voucher
                // are removed again. Removing _frmDinheiro does nothing when it was never added.
                if (VendaCarregada.financeiroPagamento.Count.Equals(1))
                {
                    if (VendaCarregada.VendasCrediario?.Count > 0 && VendaCarregada?.VendasCrediario?.Sum(n => n.ValorPago) == 0)
                    {
                        formasPgGerais.Remove(_frmDinheiro);
                        formasPgGerais.Remove(pgCliente);
                        formasPgGerais.RemoveAll(x => x.FormaPagamentoNFe.Equals("fpValePresente"));
                    }
                }

                // Store-credit payments are left out here. Only the first one found is re-added
                // below under the caption ABATER DA CONTA.
                formasPgGerais.AddRange(VendaCarregada.PagamentosDaVenda.Where(n => !n.FormaPagamentoNFe.Equals("fpCreditoLoja")).ToList());

                var creditoLojaNaVenda = VendaCarregada.PagamentosDaVenda.FirstOrDefault(n => n.FormaPagamentoNFe.Equals("fpCreditoLoja"));
                if (creditoLojaNaVenda != null)
                {
                    creditoLojaNaVenda.DescricaoFormaPagamento = "ABATER DA CONTA";
                    formasPgGerais.Add(creditoLojaNaVenda);
                }

                // Drops the ABATER DA CONTA entry when the crediário is fully paid or nothing
                // remains. With no crediário list both sums are null, and C# treats null == null
                // as true, so the entry is dropped then as well. Remove(null) just returns false
                // when the sale had no store credit. Example: to pay 300, paid 300 → removed; paid
                // 100, remaining 200 → kept.
                if (VendaCarregada.VendasCrediario?.Sum(n => n.ValorPagar) == VendaCarregada.VendasCrediario?.Sum(n => n.ValorPago) || VendaCarregada.VendasCrediario?.Sum(n => n.ValorRestante) == 0)
                    formasPgGerais.Remove(creditoLojaNaVenda);

                // Reads as "earlier return payments exist, or some crediário amount was paid". In
                // that case only cash, gift voucher, customer credit and store credit stay. For
                // example, a card payment from the sale drops out once a previous return recorded
                // payments.
                if (!(_listaPgDevolucao.Count <= 0 && !(VendaCarregada.VendasCrediario?.Sum(n => n.ValorPago) > 0)))
                {
                    formasPgGerais.RemoveAll(x => !x.FormaPagamentoNFe.Equals("fpDinheiro")
                                    && !x.FormaPagamentoNFe.Equals("fpValePresente")
                                    && !x.FormaPagamentoNFe.Equals("fpCreditoCliente")
                                    && !x.FormaPagamentoNFe.Equals("fpCreditoLoja"));
                }

                // SelectedValue yields DescricaoFormaPagamento, for example ABATER DA CONTA for
                // the store-credit entry.
                comboBoxFPagamento.DataSource = formasPgGerais;
                comboBoxFPagamento.ValueMember = "DescricaoFormaPagamento";
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Fills ItensDevolvidos with the items of every earlier return of this sale. The list is
        /// reset first, so a reload doesn't duplicate entries. A failure is logged and passed on
        /// to the caller.
        /// </summary>
        private void CarregarDevolucoes(VendaCompleta venda)
        {
            try
            {
                var dev = new Model.Devolucao.DevolucaoNF().GetIdVendas(venda.Vendas.IdVendas);
                venda.ItensDevolvidos = new List<Model.Devolucao.DevolucaoNFItem>();
                foreach (var iDev in dev)
                {
                    venda.ItensDevolvidos.AddRange(new Model.Devolucao.DevolucaoNFItem().GetIDdevolucaonf(iDev));
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                // The error is logged twice, here and again by RecarregarDadosDevolucao, which
                // then returns null instead of a sale with a partial list of returned items.
                throw;
            }
        }
    }
}
