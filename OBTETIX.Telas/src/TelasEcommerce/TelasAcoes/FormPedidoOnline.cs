/*
 * Shows one online-store order from WooCommerceNET in a dialog and lets the operator turn it into
 * a local NFe sale, manage its tracking codes and send it order notes. AplicarPedido is the
 * central refresh: it can reload the order from the store, maps line items to local products,
 * loads notes, fills the labels, rebuilds the tracking-code chips and lets VerificarStatusVenda
 * decide what the main button does. Code after an await with ConfigureAwait(false) can resume off
 * the UI thread, so control updates are posted with BeginInvoke, each guarded by Dispensada. The
 * main button's Click handler is swapped as the order advances: emit the sale and NFe, then
 * authorize a pending NFe, then email the note. Tracking-code and note actions edit Pedido in
 * place, push it with Pedidos.Atualizar, and then reload through AplicarPedido(true).
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DFe.Classes.Flags;
using DFe.Utils;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using static OBTETIX.eCommerce.Woo;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using OBTETIX.PicPay;
using OBTETIX.TelaEspera;
using OBTETIX.Telas.Util;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WooCommerceNET.WooCommerce.v3;

namespace OBTETIX.Telas.TelasEcommerce.TelasAcoes
{
    public partial class FormPedidoOnline : Form
    {
        /// <summary>
        /// The order on screen. AplicarPedido(true) replaces it with a fresh copy from the store,
        /// and its meta_data and status are edited in place before Pedidos.Atualizar sends it back.
        /// </summary>
        public Order Pedido { get; set; }
        /// <summary>
        /// The local sale found through the pre-sale in VerificarStatusVenda, and null until then.
        /// EnviarNotaFiscal and EnviarEmailNotaFiscal read IdVendas from it; their handlers are
        /// wired only inside the branch where Venda was found non-null.
        /// </summary>
        public Model.Venda.Vendas Venda { get; set; }
        /// <summary>
        /// Notes from the last CarregarNotificacoes call. They are the notes grid's data source and
        /// the list that buttonEnviarNotificacoes_Click checks for duplicates.
        /// </summary>
        public List<OrderNote> Notificacoes { get; set; }
        /// <summary>
        /// Local products built from the line items by CarregarProdutos. Items whose SKU matches no
        /// local product are left out, so this can hold fewer entries than the order has line
        /// items.
        /// </summary>
        private List<ProdutoSelecionado> Produtos { get; set; }

        /// <summary>
        /// Only stores the order. Loading waits for the Load event, so the controls have window
        /// handles before any BeginInvoke is made on them.
        /// </summary>
        public FormPedidoOnline(Order pedido)
        {
            InitializeComponent();
            Text = "Pedido eCommerce - " + pedido.number;
            Pedido = pedido;
        }

        private void FormPedidoOnline_Load(object sender, EventArgs e)
        {
            AplicarPedido();
        }

        /// <summary>
        /// With recarregar true, the order is first fetched again by id (a null id becomes 0), so
        /// every later step works on the store's current version. CarregarProdutos runs
        /// synchronously. CarregarNotificacoes is started but not awaited, so the notes can fill in
        /// after the rest. Any exception is only logged.
        /// </summary>
        private async void AplicarPedido(bool recarregar = false)
        {
            try
            {
                if (recarregar)
                {
                    // After this await the method can continue on a pool thread, which is why the
                    // label updates below are posted with BeginInvoke instead of being set
                    // directly.
                    Order PedidoRecarregado = await Pedidos.Get(Pedido.id ?? 0).ConfigureAwait(false);
                    Pedido = PedidoRecarregado;
                }

                CarregarProdutos();
                CarregarNotificacoes();

                // The form may have been closed while the reload was awaited. Posting to a
                // disposed control throws, so the method stops here.
                if (Dispensada()) { return; }

                labelValorFrete.BeginInvoke(new MethodInvoker(() =>
                {
                    // C2 uses the current culture's currency with two decimals, e.g. 15.5 shows as
                    // "R$ 15,50" under a pt-BR culture.
                    labelValorFrete.Text = string.Format("{0:C2}", Pedido?.shipping_total);
                    labelValor.Text = string.Format("{0:C2}", Pedido.total);
                    labelData.Text = string.Format("{0:dd/MM/yyyy HH:mm}", Pedido.date_created);
                    labelCodigoPedido.Text = Pedido.number ?? "";

                    // Builds one buyer line with " |" separators. An empty field still keeps its
                    // separator, so a missing phone leaves two bars with only spaces between them.
                    labelDadosComprador.Text = Pedido.billing.first_name;
                    labelDadosComprador.Text += " " + Pedido.billing.last_name + " |";
                    labelDadosComprador.Text += " " + Pedido.billing.email + " |";
                    labelDadosComprador.Text += " " + Pedido.billing.phone + " |";
                    labelDadosComprador.Text += " " + Pedido.billing.city + " |";
                    labelDadosComprador.Text += " " + Pedido.billing.state + " |";
                    labelDadosComprador.Text += " " + Pedido.billing.postcode;
                }));


                // The chips are rebuilt from the order's meta_data, so after a reload they show
                // the codes the store now holds.
                AplicarCodigosDeRastreio();

                if (Dispensada()) { return; }

                labelTipoEnvio.BeginInvoke(new MethodInvoker(() =>
                {
                    // Clearing the label first replaces the designer placeholder. Method titles
                    // are appended with a trailing space, so lines "PAC" and "SEDEX" give "PAC
                    // SEDEX ". With no shipping lines the label stays empty.
                    labelTipoEnvio.Text = string.Empty;
                    if (Pedido?.shipping_lines?.Count > 0)
                    {
                        foreach (var item in Pedido.shipping_lines)
                        {
                            labelTipoEnvio.Text += item.method_title + " ";
                        }
                    }

                    // A null order, a null shipping_total or a total of 0 all make the lifted
                    // comparison false, so tracking-code entry is disabled for orders without
                    // charged shipping. This code only disables the group and never re-enables it.
                    if (!(Pedido?.shipping_total > 0))
                    {
                        groupBoxCodigosDeRastreio.Enabled = false;
                    }

                    labelDadosEntrega.Text = Pedido.shipping.first_name;
                    labelDadosEntrega.Text += " " + Pedido.shipping.last_name + " |";
                    labelDadosEntrega.Text += " " + Pedido.shipping.address_1 + " |";
                    labelDadosEntrega.Text += " " + Pedido.shipping.address_2 + " |";
                    labelDadosEntrega.Text += " " + Pedido.shipping.city + " |";
                    labelDadosEntrega.Text += " " + Pedido.shipping.state + " |";
                    labelDadosEntrega.Text += " " + Pedido.shipping.postcode;
                }));

                // The button state is decided last. It depends on local pre-sale and sale records,
                // not on the labels above.
                VerificarStatusVenda();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Fetches the notes of the current Pedido. It returns a Task so that EnviarEmailNotaFiscal
        /// and buttonEnviarNotificacoes_Click can await the refresh before closing their wait
        /// screen.
        /// </summary>
        private async Task CarregarNotificacoes()
        {
            try
            {
                var notificacoes = await Pedidos.Notificacoes.Get(Pedido).ConfigureAwait(false);
                Notificacoes = notificacoes;

                // A null list and an empty list both go to the else branch, which shows the "no
                // notes" label.
                if (Notificacoes?.Count > 0)
                {
                    if (Dispensada()) { return; }

                    gridControlNotificacoes.BeginInvoke(new MethodInvoker(() =>
                    {
                        gridControlNotificacoes.DataSource = Notificacoes;
                        gridViewNotificacoes.BloquearEdicao();
                        gridViewNotificacoes.OcultarColunas();
                        // OcultarColunas runs first, then the three named columns get positions 1,
                        // 2 and 3; a non-negative VisibleIndex makes a DevExpress column visible.
                        // The names are the OrderNote property names bound through DataSource.
                        int ii = 0;
                        gridViewNotificacoes.Columns["date_created"].VisibleIndex = ++ii;
                        gridViewNotificacoes.Columns["author"].VisibleIndex = ++ii;
                        gridViewNotificacoes.Columns["note"].VisibleIndex = ++ii;
                        gridViewNotificacoes.Columns["date_created"].Caption = "Data e Hora";
                        gridViewNotificacoes.Columns["author"].Caption = "Autor";
                        gridViewNotificacoes.Columns["note"].Caption = "Notificação";
                        gridViewNotificacoes.Columns["date_created"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        gridViewNotificacoes.Columns["date_created"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                        gridViewNotificacoes.BestFitColumns();
                        gridControlNotificacoes.Visible = true;
                        labelNenhumaNotificacao.Visible = false;
                    }));
                }
                else
                {
                    gridControlNotificacoes.Visible = false;
                    labelNenhumaNotificacao.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Rebuilds Produtos from scratch on each call. A variation line is resolved by SKU to a
        /// grade and then to that grade's parent product; any other line is resolved by SKU
        /// directly to a product. These lookups run on the caller's thread.
        /// </summary>
        private void CarregarProdutos()
        {
            try
            {
                Produtos = new List<ProdutoSelecionado>();

                foreach (var item in Pedido.line_items)
                {
                    ProdutoSelecionado produto = null;
                    Model.Produto.ProdutoGrade grade = null;

                    // A null variation_id compares false, so such items take the plain SKU path.
                    if (item.variation_id > 0)
                    {
                        grade = new Model.Produto.ProdutoGrade().GetId(item.sku);
                        // If no grade matches the SKU, produto stays null and the line item is
                        // skipped.
                        if (grade != null) { produto = new ProdutoSelecionado().Get(grade.IdProduto); }
                    }
                    else
                    {
                        produto = new ProdutoSelecionado().Get(item.sku);
                    }

                    if (produto != null)
                    {
                        // For a variation, the grade's description is appended and the grade's
                        // price replaces the product price, so the gross total compared below uses
                        // the grade price.
                        if (grade != null)
                        {
                            produto.GradeSelecionada = grade;
                            produto.DescricaoProduto = produto.DescricaoProduto + " " + grade.GetDescricao();
                            produto.PrecoDeVenda = grade.PrecoVenda;
                        }
                        // A null quantity becomes 0.
                        produto.Quantidade = item.quantity ?? 0;

                        // Differences between the store's line total and the local gross total
                        // become a discount or a surcharge, so the local line ends at the store's
                        // total. Example: gross 100 with store total 90 gives ValorDesconto 10,
                        // and store total 110 gives ValorAcrescimo 10. An equal or null store
                        // total makes both comparisons false, so neither is set.
                        if (item.total < produto.TotalBrutoProduto)
                        {
                            // The discount is the line gross total minus the line total.
                            produto.ValorDesconto = produto.TotalBrutoProduto - (item.total ?? 0);
                            produto.Desconto = produto.pDesconto;
                        }
                        else if (item.total > produto.TotalBrutoProduto)
                        {
                            // The surcharge is the line total minus the line gross total.
                            produto.ValorAcrescimo = (item.total ?? 0) - produto.TotalBrutoProduto;
                            produto.Acrescimo = produto.pAcrescimo;
                        }

                        // Shipping is split evenly by line count, e.g. 30.00 over 3 lines gives
                        // 10.00 each. The divisor counts all line items, including any skipped
                        // above.
                        if (Pedido?.shipping_total > 0)
                        {
                            produto.ValorFrete = (Pedido?.shipping_total ?? 0) / Pedido.line_items.Count;
                        }

                        // Each product is attributed to the currently selected seller's user.
                        produto.Vendedor = ConfiguracaoSistema.VendedorSelecionado.PessoaUsuario;
                        // The first product added gets item number 1, and each later one gets the
                        // current maximum plus 1, so items are numbered 1, 2, 3 in the order they
                        // were kept, whatever their position in the store order.
                        produto.nIten = Produtos?.Count > 0 ? Produtos?.Max(n => n.nIten) + 1 ?? 0 : 1;

                        Produtos.Add(produto);
                    }
                }

                if (Dispensada()) { return; }

                // Posted even when the list is empty; the else branch then shows the placeholder
                // and styles the emit button as disabled.
                gridControlProdutos.BeginInvoke(new MethodInvoker(() =>
                {
                    if (Produtos?.Count > 0)
                    {
                        gridControlProdutos.DataSource = Produtos;
                        gridViewProdutos.OcultarColunas();
                        gridViewProdutos.EfeitoZebra();
                        gridViewProdutos.BloquearEdicao();

                        int i = 0;
                        gridViewProdutos.Columns["ChamadaProduto"].VisibleIndex = ++i;
                        gridViewProdutos.Columns["DescricaoProduto"].VisibleIndex = ++i;
                        gridViewProdutos.Columns["Quantidade"].VisibleIndex = ++i;
                        gridViewProdutos.Columns["PrecoDeVenda"].VisibleIndex = ++i;
                        gridViewProdutos.Columns["Acrescimo"].VisibleIndex = ++i;
                        gridViewProdutos.Columns["ValorFrete"].VisibleIndex = ++i;
                        gridViewProdutos.Columns["Desconto"].VisibleIndex = ++i;
                        gridViewProdutos.Columns["TotalProduto"].VisibleIndex = ++i;
                        gridViewProdutos.Columns["ChamadaProduto"].Caption = "Código";
                        gridViewProdutos.Columns["DescricaoProduto"].Caption = "Descrição";
                        gridViewProdutos.Columns["Quantidade"].Caption = "Quantidade";
                        gridViewProdutos.Columns["PrecoDeVenda"].Caption = "Pr. Venda";
                        gridViewProdutos.Columns["Acrescimo"].Caption = "Acréscimo (%)";
                        gridViewProdutos.Columns["ValorFrete"].Caption = "Frete";
                        gridViewProdutos.Columns["Desconto"].Caption = "Desconto (%)";
                        gridViewProdutos.Columns["TotalProduto"].Caption = "Total";
                        gridViewProdutos.BestFitColumns();
                        gridControlProdutos.Visible = true;
                        labelNenhumProduto.Visible = false;
                    }
                    else
                    {
                        gridControlProdutos.Visible = false;
                        labelNenhumProduto.Visible = true;
                        // This only restyles the button. buttonConcluir_Click checks Produtos
                        // itself and warns when the list is empty.
                        Estilo.Estilo.BtnDesativado(buttonConcluir);
                    }
                }));
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// ExibirCodigosDeRastreio creates controls, so it is posted to the UI thread. Any control
        /// of this form can carry the post.
        /// </summary>
        private void AplicarCodigosDeRastreio()
        {
            try
            {
                if (Dispensada()) { return; }

                gridControlProdutos.BeginInvoke(new MethodInvoker(ExibirCodigosDeRastreio));
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Sets what the main button does. If the store status is "completed", the button is hidden
        /// and "Pedido finalizado" is shown. If a pre-sale is linked to the order id but not
        /// closed, the button is hidden with a waiting message. If the closed pre-sale's sale has
        /// no NFe protocol, the button becomes "Autorizar NFe"; if it has one, the button becomes
        /// "Enviar nota fiscal". With no pre-sale the default emit handler stays. With a closed
        /// pre-sale but no sale found, the button is left as it was.
        /// </summary>
        private void VerificarStatusVenda()
        {
            try
            {
                if (Dispensada()) { return; }

                labelValorFrete.BeginInvoke(new MethodInvoker(() =>
                {
                    if (Pedido.status == "completed")
                    {
                        // Removing a handler that is not attached does nothing, so calling this
                        // method repeatedly does no harm.
                        buttonConcluir.Click -= buttonConcluir_Click;
                        labelInfoFinalizacao.Visible = true;
                        labelInfoFinalizacao.Text = "Pedido finalizado";
                        buttonConcluir.Visible = false;
                    }
                    else
                    {
                        // The pre-sale is looked up by the store order id stored when the sale was
                        // emitted.
                        VendasPreVenda preVenda = new VendasPreVenda().GetWooCommerce(Pedido.id ?? 0);

                        if (preVenda != null)
                        {
                            if (!preVenda.Baixada)
                            {
                                labelInfoFinalizacao.Visible = true;
                                labelInfoFinalizacao.Text = $"Aguardando a finalização da Pré-Venda Nº{preVenda.Numero}";
                                buttonConcluir.Visible = false;
                            }
                            else
                            {
                                Venda = new Model.Venda.Vendas().GetVendasIdPreVenda(preVenda.idPreVenda);

                                if (Venda != null)
                                {
                                    buttonConcluir.Click -= buttonConcluir_Click;
                                    // A missing NFe record and an empty protocol both mean the NFe
                                    // is not yet authorized.
                                    if (string.IsNullOrEmpty(new VendasNFeProc().GetIdVendas(Venda.IdVendas)?.ProtocoloNFe))
                                    {
                                        buttonConcluir.Image = Properties.Resources.iconComandosEnviarMultLoja;
                                        buttonConcluir.Text = "Autorizar NFe";
                                        // Removing and then adding keeps exactly one subscription
                                        // across repeated refreshes. Without the removal, each
                                        // refresh would add another handler, and one click would
                                        // send several times.
                                        buttonConcluir.Click -= ClickReeenviarNota_Click;
                                        buttonConcluir.Click += ClickReeenviarNota_Click;
                                    }
                                    else
                                    {
                                        buttonConcluir.Image = Properties.Resources.iconEmailBranco;
                                        buttonConcluir.Text = "Enviar nota fiscal";
                                        buttonConcluir.Click -= clickEnviarEmailNotaFiscal;
                                        buttonConcluir.Click += clickEnviarEmailNotaFiscal;
                                        TelaEspera.TelaEspera.Fechar();
                                    }
                                }
                            }
                        }
                        else
                        {
                            Estilo.Estilo.BtnAzulEscuro(buttonConcluir);
                        }
                    }
                }));
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// True while the form is disposing or after it is disposed. Each BeginInvoke in this class
        /// is preceded by this check, because posting to a disposed control throws.
        /// </summary>
        private bool Dispensada()
        {
            return this.Disposing || this.IsDisposed;
        }

        /// <summary>
        /// An async void wrapper lets the Task-returning method be attached as a Click handler.
        /// </summary>
        private async void clickEnviarEmailNotaFiscal(object sender, EventArgs e)
        {
            await EnviarEmailNotaFiscal().ConfigureAwait(false);
        }

        /// <summary>
        /// Reads the stored authorized NFe XML for Venda and builds an HTML note with the NFe
        /// number, the recipient's document and a lookup link. It sends that note to the order,
        /// marks the order completed, then refreshes the notes and the button state. An empty CNPJ
        /// gives "CPF " followed by the CPF; otherwise the text is "CNPJ " followed by the CNPJ.
        /// </summary>
        private async Task EnviarEmailNotaFiscal()
        {
            try
            {
                var proc = new VendasNFeProc().GetIdVendas(Venda.IdVendas);
                var nfe = FuncoesXml.XmlStringParaClasse<NFe.Classes.nfeProc>(proc.XMLNFeProc);
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Enviando email...", false);
                string cnpj = nfe?.NFe?.infNFe?.dest?.CNPJ;
                if (string.IsNullOrEmpty(cnpj)) { cnpj = "CPF " + nfe?.NFe?.infNFe?.dest?.CPF; } else { cnpj = "CNPJ " + cnpj; }
                // infNFe.Id is "NFe" followed by the 44-digit access key. ApenasNumero keeps only
                // the digits, so the link receives the bare key.
                string linkDeAcesso = "http://www.nfe.fazenda.gov.br/portal/consultaRecaptcha.aspx?tipoConsulta=completa&tipoConteudo=XbSeqxE8pl8=&nfe=" + ExString.ApenasNumero(nfe.NFe.infNFe.Id);
                string notificacao = $"A nota fiscal Nº {nfe.NFe.infNFe.ide.nNF} foi emitida para o {cnpj}.<br>";
                notificacao += "Você pode consultar a nota clicando no link abaixo.<br><br>" + linkDeAcesso + " ";
                await Pedidos.Notificacoes.Enviar(Pedido, notificacao).ConfigureAwait(false);
                // The order is marked completed on the store only after the note is sent.
                Pedido.status = "completed";
                await Pedidos.Atualizar(Pedido).ConfigureAwait(false);
                await CarregarNotificacoes().ConfigureAwait(false);
                TelaEspera.TelaEspera.Fechar();
                // VerificarStatusVenda posts its own UI work, so it can be called here after the
                // awaits. With the status now "completed", it hides the button.
                VerificarStatusVenda();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // The wait screen is also closed on failure, so the form does not stay blocked.
                TelaEspera.TelaEspera.Fechar();
            }
        }

        private void ClickReeenviarNota_Click(object sender, EventArgs e)
        {
            EnviarNotaFiscal();
        }

        /// <summary>
        /// Loads the full sale by Venda.IdVendas and passes it to ControleVenda.EnviarNFe. Success
        /// is judged by the protocol number found on that same object after the call. This runs
        /// synchronously on the UI thread.
        /// </summary>
        private void EnviarNotaFiscal()
        {
            // Captured before the try so the finally block can restore it even if the forced
            // assignment or the send throws.
            var tipoEmis = ConfiguracaoSistema._configuracoes.CfgServico.tpEmis;
            try
            {
                // The emission type is forced to normal only for this send and put back
                // afterwards, also when an exception is thrown.
                ConfiguracaoSistema._configuracoes.CfgServico.tpEmis = NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao.teNormal;
                var venda = new VendaCompleta().Get(Venda.IdVendas);
                ControleVenda.EnviarNFe(venda, false);

                // An empty protocol number, including a missing nfeproc, counts as a failure, and
                // the rejection reason is shown, which may itself be empty. VerificarStatusVenda
                // runs in both cases so the button matches what is stored.
                if (string.IsNullOrEmpty(venda?.nfeproc?.protNFe?.infProt?.nProt))
                {
                    MessageBoxPDV.Atencao("Falha ao autorizar NFe\n" + venda?.nfeproc?.protNFe?.infProt?.xMotivo);
                }

                VerificarStatusVenda();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            finally
            {
                ConfiguracaoSistema._configuracoes.CfgServico.tpEmis = tipoEmis;
            }
        }

        /// <summary>
        /// Reads the first meta entry with the tracking-code key as a comma-separated list and
        /// builds one chip per code: the code's text plus a remove icon. It clears the panel first,
        /// so the designer's sample chip and chips from earlier calls go away. It must run on the
        /// UI thread.
        /// </summary>
        private void ExibirCodigosDeRastreio()
        {
            object d = Pedido?.meta_data?.FirstOrDefault(n => n.key == "_correios_tracking_code")?.value;
            flowLayoutPanelCodigosDeRastreio.Controls.Clear();

            if (d != null)
            {
                // Formatting with "{0}" turns a value of any type into text. For example,
                // "AA1,BB2," splits into "AA1", "BB2" and "", and the empty piece is skipped
                // below.
                string[] rastreios = string.Format("{0}", d).Split(',');

                foreach (string r in rastreios)
                {
                    if (!string.IsNullOrEmpty(r))
                    {
                        Panel p = new Panel() { AutoSize = true };
                        Label l = new Label() { AutoSize = true, Font = new System.Drawing.Font("Segoe WP", 8), Text = r ?? "", Dock = DockStyle.Fill };
                        Label l2 = new Label() { AutoSize = false, Image = Properties.Resources.IconRemoverGridCinza, Dock = DockStyle.Right, Size = new System.Drawing.Size(17, 19), Cursor = Cursors.Hand };
                        toolTip1.SetToolTip(l2, $"Remover {r}");

                        // Removes every meta entry with the key and adds one holding the remaining
                        // codes, pushes the order, sends a note and reloads. The lambda captures
                        // this build's rastreios and r. Example: codes "A,B,C" with B removed
                        // store "A,C". Except also drops repeated codes, so duplicates collapse to
                        // one.
                        l2.Click += async (ee, ss) =>
                        {
                            try
                            {
                                TelaEspera.TelaEspera.Exibir("Aguarde...", "Removendo código de rastreio...", false);
                                Pedido.meta_data.RemoveAll(n => n.key == "_correios_tracking_code");
                                WooCommerceNET.WooCommerce.v2.OrderMeta meta = new WooCommerceNET.WooCommerce.v2.OrderMeta();
                                meta.key = "_correios_tracking_code";
                                meta.value = string.Join(",", rastreios.Except(new string[] { r }));
                                var data = meta;
                                if (data.value == (object)"") { data.value = null; }
                                Pedido.meta_data.Add(meta);
                                await Pedidos.Atualizar(Pedido).ConfigureAwait(false);
                                await Pedidos.Notificacoes.Enviar(Pedido, $"O código de rastreio {r} foi inválidado").ConfigureAwait(false);
                                new NotificacaoPDV(this).Info(3, "Tudo certo", "Código de rastreio removido com sucesso!");
                                // AplicarPedido is async void and is not awaited here, so the wait
                                // screen closes before the reload finishes.
                                AplicarPedido(true);
                                TelaEspera.TelaEspera.Fechar();
                            }
                            catch (Exception ex)
                            {
                                LogPdv.Instance.Error(ex);
                                TelaEspera.TelaEspera.Fechar();
                            }
                        };

                        p.Controls.Add(l);
                        p.Controls.Add(l2);
                        flowLayoutPanelCodigosDeRastreio.Controls.Add(p);
                    }
                }
            }
        }

        /// <summary>
        /// Turns the order into a local sale. It asks for confirmation, requires a default payment
        /// method in the configuration, and builds the customer, address and delivery from billing,
        /// shipping and meta entries. It then finds or registers the client, may create a pre-sale,
        /// and calls NovaVenda under forced NFe settings. After that it stores the pre-sale total
        /// and refreshes the button.
        /// </summary>
        private async void buttonConcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (Produtos?.Count > 0)
                {
                    if (MessageBoxPDV.Pergunta("Deseja realmente emitir uma NFe e baixar o estoque dos produtos deste pedido?") != DialogResult.Yes)
                    {
                        return;
                    }

                    Model.Financeiro.FrmPagamento pagamento = null;
                    // The sale is built with mfContaDestinatario as its freight mode.
                    NFe.Classes.Informacoes.Transporte.ModalidadeFrete modalidadeFrete = NFe.Classes.Informacoes.Transporte.ModalidadeFrete.mfContaDestinatario;

                    // The configuration holds the id of the payment method to use. If it is empty
                    // or matches nothing, pagamento stays null and the method stops with a
                    // warning.
                    if (!string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.WooCommerceFormaPagamento))
                    {
                        pagamento = new Model.Financeiro.FrmPagamento().GetById(ConfiguracaoSistema.ConfiguracaoGeralSistema?.WooCommerceFormaPagamento);
                    }

                    if (pagamento == null)
                    {
                        MessageBoxPDV.Atencao("Você deve configurar uma forma de pagamento padrão para as vendas em sua loja online");
                        return;
                    }

                    var endereco = Pedido.shipping;
                    var datEndereco = Pedido.billing;
                    Model.Pessoa.Pessoa d = new Model.Pessoa.Pessoa();
                    Model.Pessoa.PessoaEndereco pessoaEndereco = new Model.Pessoa.PessoaEndereco();
                    Model.Municipios m = new Model.Municipios();
                    Model.ModelEntregas.VendasEntrega v = new Model.ModelEntregas.VendasEntrega();

                    // Store-side meta keys fill the fields the standard address lacks. The CPF and
                    // CNPJ keys share one slot and the first non-empty value wins; punctuation is
                    // stripped so only digits remain.
                    if (Pedido?.meta_data?.Count > 0)
                    {
                        foreach (var item in Pedido.meta_data)
                        {
                            switch (item.key)
                            {
                                case "_billing_cpf":
                                case "_billing_cnpj":
                                    if (string.IsNullOrEmpty(d.CNPJ_CPF)) { d.CNPJ_CPF = ExString.ApenasNumero(string.Format("{0}", item.value)); }
                                    break;
                                case "_billing_neighborhood":
                                    pessoaEndereco.Bairro = $"{item.value}";
                                    break;
                                case "_billing_number":
                                    pessoaEndereco.Numero = $"{item.value}";
                                    break;
                                case "_billing_cellphone":
                                    d.Telefone = $"{item.value}";
                                    break;
                                case "_shipping_number":
                                    v.NumeroEndereco = $"{item.value}";
                                    break;
                                case "_shipping_neighborhood":
                                    v.Bairro = $"{item.value}";
                                    break;
                            }
                        }
                    }

                    // Billing fills the customer record in upper case. Logradouro joins address_1
                    // and address_2 with a comma, e.g. "rua a" and "casa" give "RUA A,CASA", and
                    // an empty address_2 leaves a trailing comma. A cellphone taken from the meta
                    // entries takes precedence over the billing phone.
                    if (datEndereco != null)
                    {
                        if (string.IsNullOrEmpty(d.Telefone)) { d.Telefone = datEndereco.phone; }
                        d.NomeFantasia = (datEndereco?.first_name ?? "").ToUpper();
                        d.RazaoSocial = (datEndereco?.first_name + " " + datEndereco?.last_name).ToUpper();
                        d.Email = (datEndereco?.email ?? "").ToUpper();
                        pessoaEndereco.Logradouro = (datEndereco?.address_1 + "," + datEndereco?.address_2).ToUpper();
                        pessoaEndereco.CEP = datEndereco.postcode ?? "";
                        pessoaEndereco.Municipio = (datEndereco?.city ?? "").ToUpper();
                        pessoaEndereco.UF = (datEndereco?.state ?? "").ToUpper();
                        m = new Model.Municipios().GetNome(datEndereco.city, datEndereco.state);
                    }

                    // The delivery record comes from the shipping address and keeps the store's
                    // letter case.
                    if (endereco != null)
                    {
                        v.Endereco = endereco.address_1 + "," + endereco.address_2;
                        v.Cidade = endereco.city;
                        v.UF = endereco.state;
                        v.CEP = endereco.postcode;
                        v.NomeCliente = endereco.first_name + " " + endereco.last_name;
                    }

                    // The client is looked up by the document digits. If none is found, a
                    // registration dialog opens prefilled, and closing it without a client ends
                    // the emission before anything is saved.
                    var c = new Model.Pessoa.PessoaCliente().GetCnpj(d.CNPJ_CPF);
                    ClienteSelecionado cliente = null;

                    if (c == null)
                    {
                        Cadastros.CadCliente.CadastroDeCliente frm = new Cadastros.CadCliente.CadastroDeCliente(new Model.ModelNoBD.ClienteSelecionado() { Pessoa = d, PessoaEndereco = pessoaEndereco, Municipios = m, PessoaCliente = new Model.Pessoa.PessoaCliente() { Crediario = false, DataNascimento = null } }, true);
                        frm.ShowDialog();
                        if (frm.ClienteAtual != null) { cliente = frm.ClienteAtual; } else { return; }
                        frm.Dispose();
                    }
                    else
                    {
                        cliente = new Model.ModelNoBD.ClienteSelecionado().GetPessoa(c.IdPessoa);
                    }

                    if (cliente != null)
                    {
                        v.idCliente = cliente.PessoaCliente.IdCliente;
                        v.idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;
                        v.idEndereco = cliente.PessoaEndereco.IdEndereco;
                    }

                    VendasPreVenda preVenda = null;

                    // With no counter clerk logged in, the pre-sale is created here already
                    // closed, linked to the order id, with status awaiting the note. With a clerk
                    // logged in, the pre-sale NovaVenda returns is linked afterwards with status
                    // GERADO. long.Parse throws on a non-numeric order number; the outer catch
                    // logs it.
                    if (!ControleVenda.BalconistaLogado())
                    {
                        preVenda = new VendasPreVenda()
                        {
                            id_VendaWooCommerce = Pedido?.id ?? 0,
                            Numero = long.Parse(Pedido.number ?? ""),
                            Baixada = true,
                            Cancelada = false,
                            DataCadastro = DateTime.Now,
                            Descricao = "Venda feita no eCommerce",
                            Ecommerce = true,
                            EmUso = false,
                            idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                            idUsuario = ConfiguracaoSistema.VendedorSelecionado == null ? ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario : ConfiguracaoSistema.VendedorSelecionado?.PessoaUsuario?.IdUsuario,
                            SolicitarFechamento = false,
                            StatusVendaWooCommerce = Model.Venda.NoDB.StatusVendaWooCommerce.AGUARDANDO_EMISSAO_NOTA
                        };

                        preVenda.Post();
                    }

                    // A single payment covers Pedido.total with the configured method; a null
                    // total becomes 0.
                    VendaCompleta venda = new VendaCompleta()
                    {
                        ListaProdutoSelecionados = Produtos,
                        ClienteSelecionado = cliente,
                        VendasEntrega = v,
                        Modelo = "NFe",
                        VendasPreVenda = preVenda,
                        ModalidadeFreteSelecionado = modalidadeFrete
                        ,
                        PagamentosSelecionados = new List<Model.ModelNoBD.FinanceiroNoDB.FinanceiroPagamentoCompleto>()
                        {
                            new Model.ModelNoBD.FinanceiroNoDB.FinanceiroPagamentoCompleto()
                            {
                                idFormaPagamento = pagamento.idFormaPagamento,
                                Descricao = pagamento.DescricaoFormaPagamento,
                                Valor = Pedido.total ?? 0,
                                PagamentoNfe = pagamento.FormaPagamentoNFe
                            }
                        }
                    };

                    if (Pedido?.shipping_total > 0)
                    {
                        modalidadeFrete = NFe.Classes.Informacoes.Transporte.ModalidadeFrete.mfContaDestinatario;
                    }

                    var modAtual = ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento;
                    var tpEmisAtual = ConfiguracaoSistema._configuracoes.CfgServico.tpEmis;
                    // The emission type and document model are global settings. They are forced to
                    // a normal NFe only around NovaVenda and restored right after, so the other
                    // sale screens keep their own setting. The restore also runs when NovaVenda
                    // throws.
                    VendaCompleta vendaSalva = null;
                    try
                    {
                        ConfiguracaoSistema._configuracoes.CfgServico.tpEmis = NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao.teNormal;
                        ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = ModeloDocumento.NFe;
                        vendaSalva = ControleVenda.NovaVenda(null, false, venda, false);
                    }
                    finally
                    {
                        ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = modAtual;
                        ConfiguracaoSistema._configuracoes.CfgServico.tpEmis = tpEmisAtual;
                    }

                    // The pre-sale total is set to the sale's net total and saved.
                    // VerificarStatusVenda then finds the pre-sale by order id and moves the
                    // button to its next state.
                    if (vendaSalva != null)
                    {
                        if (ControleVenda.BalconistaLogado())
                        {
                            vendaSalva.VendasPreVenda.id_VendaWooCommerce = Pedido?.id ?? 0;
                            vendaSalva.VendasPreVenda.StatusVendaWooCommerce = Model.Venda.NoDB.StatusVendaWooCommerce.GERADO;
                        }

                        vendaSalva.VendasPreVenda.TotalVenda = vendaSalva.TotalLiquido();
                        vendaSalva.VendasPreVenda.Put();
                        VerificarStatusVenda();
                    }
                    else
                    {
                        MessageBoxPDV.Atencao("Falha ao concluir pedido");
                    }
                }
                else
                {
                    MessageBoxPDV.Atencao("Nenhum produto para finalizar neste pedido");
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds one tracking code. The trimmed text must be exactly 13 characters, so a
        /// 12-character entry returns without any message. A code the order already lists is
        /// rejected. The new code is appended to the existing comma list and stored as a meta
        /// entry, then a note with the codes and a tracking link is sent, the order is updated, and
        /// the form reloads.
        /// </summary>
        private async void buttonEnviarCodigoDeRastreio_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(textBoxCodigoDeRastreio.Text.Trim()))
                {
                    if (textBoxCodigoDeRastreio.Text.Trim().Length != 13) { return; }
                    TelaEspera.TelaEspera.Exibir("Aguarde...", "Enviando código de rastreio...", false);
                    if (Pedido.meta_data == null) { Pedido.meta_data = new List<WooCommerceNET.WooCommerce.v2.OrderMeta>(); }
                    var r = Pedido?.meta_data?.FirstOrDefault(n => n.key == "_correios_tracking_code")?.value;

                    if (r != null && string.Format("{0}", r).Split(',').Contains(textBoxCodigoDeRastreio.Text.Trim()))
                    {
                        TelaEspera.TelaEspera.Fechar();
                        MessageBoxPDV.Atencao("Este código de rastreio já foi adicionado");
                        return;
                    }

                    string[] re = null;

                    if (r != null)
                    {
                        // Example: an existing value "A" and a new code "B" give "A,B", which
                        // splits into the array "A", "B".
                        re = string.Format("{0},{1}", r, textBoxCodigoDeRastreio.Text.Trim()).Split(',');
                    }
                    else
                    {
                        re = new string[] { textBoxCodigoDeRastreio.Text.Trim() };
                    }

                    WooCommerceNET.WooCommerce.v2.OrderMeta meta = new WooCommerceNET.WooCommerce.v2.OrderMeta();
                    {
                        meta.key = "_correios_tracking_code";
                        meta.value = string.Join(",", re);
                    };

                    var data = meta;
                    Pedido.meta_data.Add(meta);
                    // The note lists the codes comma-separated, while the tracking link below
                    // joins them with ';'.
                    string notificacao = string.Format("Códigos de rastreio: {0}<br><br>", data.value);
                    notificacao += "Clique no link abaixo para rastrear<br></br>";
                    notificacao += "https://www2.correios.com.br/sistemas/rastreamento/?objetos=" + string.Join(";", re);
                    textBoxCodigoDeRastreio.Clear();

                    // The text box is already cleared; the note is sent before the order update.
                    await Pedidos.Notificacoes.Enviar(Pedido, notificacao).ConfigureAwait(false);
                    await Pedidos.Atualizar(Pedido).ConfigureAwait(false);

                    NotificacaoPDV n = new NotificacaoPDV(this);
                    n.Sucesso(3, "Tudo certo", "Código de rastreio adicionado com sucesso");
                    AplicarPedido(true);
                    TelaEspera.TelaEspera.Fechar();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Enter reuses the click handler, which does not read its arguments, so passing nulls is
        /// fine.
        /// </summary>
        private void textBoxCodigoDeRastreio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                buttonEnviarCodigoDeRastreio_Click(null, null);
            }
        }

        /// <summary>
        /// Sends the trimmed text as a note unless it is empty or matches an existing note exactly.
        /// It clears the box on the UI thread and reloads the notes.
        /// </summary>
        private async void buttonEnviarNotificacoes_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(textBoxNotificacao.Text.Trim()))
                {
                    if (Dispensada()) { return; }

                    // A note identical to one the order already has is not sent (the click and the
                    // Enter key run here on the UI thread, before any await).
                    if (Notificacoes?.Any(n => n.note == textBoxNotificacao.Text.Trim()) == true)
                    {
                        MessageBoxPDV.Atencao("Já existe uma notificação idêntica a esta inclusa neste pedido");
                        textBoxNotificacao.SelectAll();
                        return;
                    }

                    TelaEspera.TelaEspera.Exibir("Aguarde...", "Enviando notificação...", false);
                    await Pedidos.Notificacoes.Enviar(Pedido, textBoxNotificacao.Text.Trim()).ConfigureAwait(false);
                    // After the send, the method may be on a pool thread and the form may have
                    // closed, so the check is repeated before posting.
                    if (Dispensada()) { return; }

                    labelValorFrete.BeginInvoke(new MethodInvoker(() =>
                    {
                        textBoxNotificacao.Clear();
                    }));

                    // Reloading adds the new note to Notificacoes, so the next duplicate check
                    // includes it.
                    await CarregarNotificacoes().ConfigureAwait(false);
                    TelaEspera.TelaEspera.Fechar();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void textBoxNotificacao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                buttonEnviarNotificacoes_Click(null, null);
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape reaches this handler and closes the form even
        /// while a text box has focus.
        /// </summary>
        private void FormPedidoOnline_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }
    }
}
