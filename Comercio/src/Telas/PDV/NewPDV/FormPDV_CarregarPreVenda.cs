/*
 * Loads a stored pre-sale into the point-of-sale form and then refreshes the screen from the
 * loaded sale. CarregarPreVenda checks the user's permission, asks before replacing a sale already
 * in progress, resets the form with IniciarVenda and then fetches the full sale tied to the
 * pre-sale. After that it calls AplicarVendaTela. When the sale carries a service order and has no
 * products, AplicarVendaTela takes payment for the services itself: it saves the financial
 * movement and each payment, closes the pre-sale and prints the order. Both methods work on the
 * form's shared VendasCompleta, ServicoCompleto and caixa fields, and both log any exception
 * instead of rethrowing it.
 */
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Telas;
using OBTETIX.Telas.TelasPDV;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SharedCartaoBandeira = OBTETIX.SharedModel.SharedCartaoBandeira;

namespace Comercio.Telas.PDV.NewPDV
{
    public partial class FormPdv : Form
    {
        /// <summary>
        /// Puts a pre-sale on the screen as the current sale. With confirmar set to false, the
        /// prompt about replacing a sale in progress and the permission check for replacing it are
        /// both skipped.
        /// </summary>
        private void CarregarPreVenda(OBTETIX.Model.Venda.VendasPreVenda preVenda, bool confirmar = true)
        {
            try
            {
                // A permission check is needed only when the user is not a cashier and also did
                // not create the pre-sale. Because the && short-circuits, ValidarFuncao runs only
                // in that case, so cashiers and owners load the pre-sale without any prompt.
                if (!ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.Caixa
                    && preVenda.idUsuario != ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario
                    && !ValidarAcesso.ValidarFuncao("VENDA-PRE-VENDA-USUARIO", $"Número: {preVenda.Numero} Data:{preVenda.DataCadastro:dd/MM/yyyy HH:mm}", false))
                {
                    return;
                }

                if (confirmar)
                {
                    // A null product list makes the lifted comparison false, so an empty or
                    // missing current sale is replaced without asking.
                    if (VendasCompleta.ListaProdutoSelecionados?.Count > 0)
                    {
                        // Anything other than Yes, including the third button, keeps the current
                        // sale and stops the load.
                        if (MessageBoxPDV.Pergunta("Deseja substituir a venda atual?", null,
                          MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2,
                          10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                        {
                            return;
                        }

                        if (!ValidarAcesso.ValidarFuncao("VENDA-PRE-VENDA-SUBSTITUIR", $"Pré-Venda: {preVenda.Numero} Data:{preVenda.DataCadastro:dd/MM/yyyy HH:mm}", false))
                        {
                            return;
                        }
                    }
                }

                // The form is reset before the lookup. When no sale is tied to the pre-sale, the
                // method ends here and leaves the form in the state this reset produced.
                IniciarVenda(0, false);

                var vendas = new OBTETIX.Model.Venda.Vendas().GetVendasIdPreVenda(preVenda.idPreVenda);
                if (vendas != null)
                {
                    VendasCompleta = new VendaCompleta().Get(vendas.IdVendas);
                    // When the grade check fails, the form is reset again and the method returns
                    // before the pre-sale is attached or marked as in use.
                    if (!OBTETIX.Telas.Util.ControleVenda.ValidarGrade(VendasCompleta))
                    {
                        IniciarVenda(0, false);
                        return;
                    }
                    // Attaching the pre-sale, clearing its closing request and marking it in use
                    // all happen before the backup. The backup therefore stores the sale with this
                    // pre-sale state already set.
                    VendasCompleta.VendasPreVenda = preVenda;
                    VendasCompleta.VendasPreVenda.SolicitarFechamento = false;
                    VendasCompleta.VendasPreVenda.MarcarUso(true);
                    OBTETIX.Telas.Util.ControleVenda.Backup(VendasCompleta);
                    if (!string.IsNullOrEmpty(VendasCompleta.VendasPreVenda.Descricao))
                    {
                        MessageBoxPDV.Info(VendasCompleta.VendasPreVenda.Descricao,
                        $"Pré-Venda Nº{VendasCompleta.VendasPreVenda.Numero}",10, "Sim", "Não", "Cancelar");
                    }

                    // A mismatch between selected products and stored sale items is only logged,
                    // and loading carries on with the sale as it was fetched.
                    if (VendasCompleta?.ListaProdutoSelecionados?.Count != VendasCompleta?.VendasItens?.Count)
                    {
                        LogPdv.Instance.Error($"Atenção produtos Selecionado {VendasCompleta?.ListaProdutoSelecionados?.Count} Vendas Itens {VendasCompleta?.VendasItens?.Count}");
                    }
                    ConexaoSignalR_PDV.AtualizarPreVendas();

                    AplicarVendaTela();
                    // The selected seller becomes a copy of the logged-in user. It does not come
                    // from the loaded sale.
                    OBTETIX.Model.Configuracao.ConfiguracaoSistema.VendedorSelecionado = ConfiguracaoSistema.UsuarioLogado.Copiar();
                    AjustarLabelVendedor();
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed, so steps that already ran, such as the
                // reset or the in-use marking, are not undone.
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Refreshes buttons and labels from VendasCompleta. For a service order with no products,
        /// it also runs the whole service payment and closing flow and then resets the form.
        /// </summary>
        private void AplicarVendaTela()
        {
            try
            {
                if (VendasCompleta == null)
                {
                    return;
                }

                // The sale takes whatever register lookup returns, which may be null when no
                // register is open.
                VendasCompleta.Caixa = ValidarCaixa.ValidarCaixaAberto();
                // Partial payment is offered only when table control is enabled and the user is a
                // cashier. A null setting counts as disabled.
                buttonPagamentoParcial.Visible = (ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComControleDeMesa ?? false) && ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.Caixa;
                buttonOrcamento.Visible = false;

                RecarregarLabelTeladeVendas();
                AjustarLabelCliente();

                // Table control always hides the conditional button. When only conditional mode is
                // on, the button shows only while the sale has no partial payments. Otherwise its
                // visibility is left as it was.
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComControleDeMesa ?? false)
                {
                    buttonCondicional.Visible = false;
                }
                else if (ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComCondicional ?? false)
                {
                    buttonCondicional.Visible = !(VendasCompleta.FinanceiroPagamentoParcial?.Count > 0);
                }

                OBTETIX.Telas.Util.ControleVenda.Backup(VendasCompleta);

                if (VendasCompleta.OrdemDeServico != null)
                {
                    ServicoCompleto = new ServicoCompleto().Get(VendasCompleta.OrdemDeServico.IdOrdemDeServico);
                    OBTETIX.Telas.Util.ControleServico.ResetarSinal(ServicoCompleto);
                    buttonPagamentoParcial.Visible = false;
                    buttonOrcamento.Visible = false;
                    buttonCondicional.Visible = false;
                    DesativarCondicional();
                    DesativarOrcamento(false);
                    // Adds up only services that are not cancelled, as Valor times Quantidade. For
                    // example, services of 50 x 2 and 30 x 1 plus a cancelled one of 20 give 130.
                    // Products are not included, so LabelTotalVenda shows 130,00 after truncating
                    // and formatting.
                    var totalComServico = VendasCompleta.Servicos.Where(n => !n.Cancelado)
                      .Sum(n => n.Valor * n.Quantidade);
                    LabelInfoSuperior.BackColor = Estilo.AzulEscuro;
                    LabelInfoSuperior.Font = new Font("Segoe WP", 11, FontStyle.Bold);
                    LabelInfoSuperior.ForeColor = Color.White;
                    LabelInfoSuperior.Visible = true;
                    LabelInfoSuperior.BringToFront();
                    LabelInfoSuperior.Text = $"O.S. Nº{ServicoCompleto.OrdemDeServico.Numero} | Serviços: {ServicoCompleto.TotalServicoLiquido():C} | Produtos: {VendasCompleta.TotalLiquido():C} | Sinal: {ServicoCompleto?.Sinal:C}";
                    toolTipPDV.SetToolTip(LabelInfoSuperior, "");
                    labelDescTotalVenda.Text = $"Total da O.S. Nº{VendasCompleta.OrdemDeServico.Numero}";
                    LabelTotalVenda.Text = totalComServico.Truncar().ToString("N2");
                    // The service payment flow runs only when the order has no selected products.
                    // An order with products goes on to the normal sale screen below.
                    if (!(VendasCompleta?.ListaProdutoSelecionados?.Count > 0))
                    {

                        #region Pagamento TelaServico
                        // A fresh movement with the current service totals and empty payment lists
                        // is built, so the finishing form starts with no payments from an earlier
                        // attempt.
                        ServicoCompleto.FinanceiroMovimentoServico = new OBTETIX.Model.Financeiro.FinanceiroMovimento();
                        ServicoCompleto.FinanceiroMovimentoServico.Descricao = $"O.S. Nº{ServicoCompleto?.OrdemDeServico?.Numero}";
                        ServicoCompleto.FinanceiroMovimentoServico.TotalAcrescimo = ServicoCompleto.TotalServicoAcrescimo();
                        ServicoCompleto.FinanceiroMovimentoServico.TotalDesconto = ServicoCompleto.TotalServicoDesconto();
                        ServicoCompleto.FinanceiroMovimentoServico.TotalLiquido = ServicoCompleto.TotalServicoLiquido();
                        ServicoCompleto.FinanceiroMovimentoServico.TotalBruto = ServicoCompleto.TotalServicoBruto();

                        ServicoCompleto.FinanceiroPagamentoServico = new List<OBTETIX.Model.Financeiro.FinanceiroPagamento>();
                        ServicoCompleto.FinanceiroPagamentoServicoCompleto = new List<OBTETIX.Model.ModelNoBD.FinanceiroNoDB.FinanceiroPagamentoCompleto>();
                        OBTETIX.Telas.Util.ControleVenda.Backup(VendasCompleta);
                        #endregion

                        // Payment is collected only when the services have a positive net total.
                        // Otherwise the method falls through to the label updates below.
                        if (ServicoCompleto.TotalServicoLiquido() > 0)
                        {
                            // When the deposit check fails, the pre-sale is released from use
                            // before the reset, so it can be loaded again.
                            if (!OBTETIX.Telas.Util.ControleServico.ValidarSinal(ServicoCompleto))
                            {
                                VendasCompleta.VendasPreVenda.MarcarUso(false);
                                IniciarVenda(0, false);
                                return;
                            }

                            var telaExibi = new FormFinalizarOrdemDeServico(ServicoCompleto);
                            // While the modal form is open, its event reloads the product panel of
                            // this form.
                            telaExibi.evento += (o, arqs) =>
                            {
                                RecarregarInformacoesProdutoTela();
                            };

                            telaExibi.ShowDialog();
                            OBTETIX.Telas.Util.ControleVenda.Backup(VendasCompleta);
                            #region Finalizando a venda com total 

                            // The net total is read again after the dialog. A zero or negative
                            // total takes the else branch, which closes the pre-sale and prints
                            // the order without saving payments.
                            if (ServicoCompleto.TotalServicoLiquido() > 0)
                            {

                                // An empty payment list means the user left the dialog without
                                // paying, so the form is disposed and the sale reset without
                                // saving anything.
                                if (ServicoCompleto?.FinanceiroPagamentoServicoCompleto?.Count <= 0)
                                {
                                    telaExibi.Dispose();
                                    IniciarVenda(0, false);
                                    return;
                                }



                                // Store credit is checked and saved first. If either step returns
                                // false, the form resets and no movement or payment is written.
                                if (telaExibi._crediario)
                                {

                                    if (!ValidarDadosCrediario(ServicoCompleto, telaExibi._valorCrediario)
                                        || !SalvarCrediarioServico(ServicoCompleto, telaExibi._valorCrediario))
                                    {
                                        IniciarVenda(0, false);
                                        return;
                                    }
                                }

                                // When no register is open, the second lookup returns null again
                                // and the movement and its payments are saved with no register.
                                caixa = ValidarCaixa.ValidarCaixaAberto();
                                if (caixa == null)
                                {
                                    caixa = new OBTETIX.Model.Financeiro.Caixa();
                                    caixa = ValidarCaixa.ValidarCaixaAberto();
                                    ServicoCompleto.FinanceiroMovimentoServico.idCaixa = caixa?.idCaixa;
                                }
                                // caixa is a form field. The register found here is written both
                                // to the movement and, through the movement, to every payment
                                // below.
                                if (caixa != null)
                                {
                                    ServicoCompleto.FinanceiroMovimentoServico.idCaixa = caixa.idCaixa;
                                }

                                // Each service of the order is updated in place before the
                                // movement is written.
                                foreach (var servico in ServicoCompleto.Servicos)
                                {
                                    servico.Put();
                                }
                                // The movement type is the first one found under the "SERVICO"
                                // code, or null when none exists. The movement is linked to the
                                // service order and not to a sale.
                                ServicoCompleto.FinanceiroMovimentoServico.idFinanceiroMovimentoTipo = new FinanceiroMovimentoTipo().Get("SERVICO").FirstOrDefault()?.idFinanceiroMovimentoTipo;
                                ServicoCompleto.FinanceiroMovimentoServico.idVendas = null;
                                ServicoCompleto.FinanceiroMovimentoServico.idOrdemDeServico = ServicoCompleto.OrdemDeServico.IdOrdemDeServico;
                                ServicoCompleto.FinanceiroMovimentoServico.idEmpresa = VendasCompleta.EmpresaSelecionada.Empresa.IdEmpresa;
                                ServicoCompleto.FinanceiroMovimentoServico.TotalDesconto = ServicoCompleto.TotalServicoDesconto();
                                ServicoCompleto.FinanceiroMovimentoServico.Data = DateTime.Now;
                                // An empty or missing id means the movement has not been stored
                                // yet, so it is created. Otherwise the existing record is updated.
                                if (string.IsNullOrEmpty(ServicoCompleto.FinanceiroMovimentoServico.idFinanceiroMovimento))
                                    ServicoCompleto.FinanceiroMovimentoServico.Post();
                                else
                                    ServicoCompleto.FinanceiroMovimentoServico.Put();


                                // Each payment not flagged NaoSalvar becomes a new
                                // FinanceiroPagamento tied to the movement and its register. The
                                // card, cheque and other records below read
                                // pagamento.idFinanceiroPagamento after Post, so they depend on
                                // Post filling it in.
                                foreach (var item in ServicoCompleto.FinanceiroPagamentoServicoCompleto)
                                {
                                    if (!item.NaoSalvar)
                                    {
                                        FinanceiroPagamento pagamento = new FinanceiroPagamento
                                        {
                                            idFinanceiroPagamento = null,
                                            idFinanceiroMovimento = ServicoCompleto.FinanceiroMovimentoServico.idFinanceiroMovimento,
                                            idCaixa = ServicoCompleto.FinanceiroMovimentoServico.idCaixa,
                                            idFormaPagamento = item.idFormaPagamento,
                                            IdVendasValePresente = item.IdVendasValePresente,
                                            Troco = item.Troco,
                                            Valor = item.Valor
                                        };

                                        pagamento.Post();

                                        // A card payment counts as already settled, with today's
                                        // settlement date, only when its payment indicator is
                                        // "ipVista". Any other indicator leaves it open.
                                        if (item.Cartao != null)
                                        {
                                            var cartao = new CartaoBandeiraPagamento()
                                            {
                                                IdCartaoBandeira = item.Cartao.IdCartaoBandeira,
                                                IdFinanceiroPagamento = pagamento.idFinanceiroPagamento,
                                                Parcelas = item.Parcelas,
                                                Valor = item.Valor,
                                                TipoMovimento = SharedCartaoBandeira.TipoMovimentoPDV.Venda,
                                                idVendas = VendasCompleta?.Vendas?.IdVendas,
                                                Baixado = item.Cartao.IndicadorPagamento.Equals("ipVista"),

                                            };
                                            if (cartao.Baixado ?? false)
                                            {
                                                cartao.DataBaixa = DateTime.Now;
                                            }
                                            cartao.Post();
                                        }

                                        // The cheque is linked to both the movement and the
                                        // payment and stamped with the logged-in user before it is
                                        // created.
                                        if (item.Cheque != null)
                                        {
                                            item.Cheque.IdFinanceiroMovimento = ServicoCompleto.FinanceiroMovimentoServico.idFinanceiroMovimento;
                                            item.Cheque.IdFinanceiroPagamento = pagamento.idFinanceiroPagamento;
                                            item.Cheque.TipoMovimento = SharedCartaoBandeira.TipoMovimentoPDV.Venda;
                                            item.Cheque.IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                                            item.Cheque.idVendas = VendasCompleta?.Vendas?.IdVendas;
                                            item.Cheque.Post();
                                        }

                                        // Tef and PicPay records already exist. They are only
                                        // updated with Put to point at the new payment.
                                        if (item.Tef != null)
                                        {
                                            item.Tef.IdFinanceiroPagamento = pagamento.idFinanceiroPagamento;
                                            item.Tef.TipoMovimentoPDV = SharedCartaoBandeira.TipoMovimentoPDV.Venda;
                                            item.Tef.Put();
                                        }
                                        if (item.PicPay != null)
                                        {
                                            item.PicPay.IdFinanceiroPagamento = pagamento.idFinanceiroPagamento;
                                            item.PicPay.TipoMovimentoPDV = SharedCartaoBandeira.TipoMovimentoPDV.Venda;
                                            item.PicPay.Put();
                                        }
                                        ServicoCompleto.FinanceiroPagamentoServico.Add(pagamento);
                                    }
                                }

                                // The order id is captured before IniciarVenda resets the form, so
                                // the printouts below still use this order's id.
                                var idOrdemDeServico = ServicoCompleto.OrdemDeServico.IdOrdemDeServico;
                                // Marking the pre-sale as closed and saving it happens after all
                                // payments are written.
                                VendasCompleta.VendasPreVenda.Baixada = true;
                                VendasCompleta.VendasPreVenda.Put();
                                IniciarVenda(0, false);


                                NotaOrdemDeServico notaOs = new NotaOrdemDeServico(idOrdemDeServico);
                                // Printing goes through ControleImpressao with a failure message,
                                // to the printer name in the current settings.
                                ControleImpressao.Imprimir(this, "Falha ao imprimir Ordem de Serviço", () =>
                                {
                                    notaOs.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                                });

                                // The store credit receipt is printed only when the order has
                                // store credit entries.
                                if (ServicoCompleto?.VendasCrediario?.Count > 0)
                                {
                                    NotaGerencialServico notaCred = new NotaGerencialServico(idOrdemDeServico);
                                    ControleImpressao.Imprimir(this, "Falha ao imprimir Crediário", () =>
                                    {
                                        notaCred.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                                    });
                                }
                                // Returning here skips the label, e-commerce and mode updates
                                // below, because the form has already been reset.
                                return;
                                #endregion
                            }
                            else
                            {
                                // With no positive total left after the dialog, the pre-sale is
                                // closed and the order printed without any payment being saved.
                                var idOrdemDeServico = ServicoCompleto.OrdemDeServico.IdOrdemDeServico;
                                VendasCompleta.VendasPreVenda.Baixada = true;
                                VendasCompleta.VendasPreVenda.Put();
                                IniciarVenda(0, false);
                                NotaOrdemDeServico notaOs = new NotaOrdemDeServico(idOrdemDeServico);
                                ControleImpressao.Imprimir(this, "Falha ao imprimir Ordem de Serviço", () =>
                                {
                                    notaOs.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                                });
                            }
                        }
                    }
                }

                // Labels follow a fixed priority: service order first, then pre-sale, then budget,
                // then the last case. Orders and pre-sales hide both the budget and conditional
                // buttons.
                if (VendasCompleta?.OrdemDeServico != null)
                {
                    labelDescricaoProduto.Text = $"O.S. Nº {VendasCompleta?.OrdemDeServico?.Numero}";
                    buttonOrcamento.Visible = false;
                    buttonCondicional.Visible = false;
                }
                else if (VendasCompleta?.VendasPreVenda != null)
                {
                    labelDescricaoProduto.Text = $"Pré Venda Nº {VendasCompleta?.VendasPreVenda?.Numero}";
                    buttonOrcamento.Visible = false;
                    buttonCondicional.Visible = false;


                }
                else if (VendasCompleta?.VendasOrcamento != null)
                {
                    buttonCondicional.Visible = false;
                    // For a budget, its button follows the budget setting, and a null
                    // configuration counts as off.
                    buttonOrcamento.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComOrcamento ?? false;
                    labelDescricaoProduto.Text = $"Orçamento Nº {VendasCompleta?.VendasOrcamento?.Numero}";
                }
                else
                {
                    labelDescricaoProduto.Text = $"Pré Venda Nº {VendasCompleta?.VendasPreVenda?.Numero}";
                }

                RecarregarInformacoesProdutoTela();
                AjustarLabelVendedor();
                // The current product becomes the last selected product that is not cancelled, or
                // null when there is none.
                this.prodselecionado = this.VendasCompleta?
                    .ListaProdutoSelecionados?.Where(n => !n.Cancelado)
                    .LastOrDefault();
                AposInserirUltimoItem();

                // An e-commerce pre-sale is finished at once: one payment for the full net total
                // in the configured payment form, with the NFe option checked.
                if (VendasCompleta?.VendasPreVenda?.Ecommerce ?? false)
                {
                    var fp = new OBTETIX.Model.Financeiro.FrmPagamento().GetById(
                            ConfiguracaoSistema.ConfiguracaoGeralSistema.WooCommerceFormaPagamento);
                    VendasCompleta.PagamentosSelecionados = new List<OBTETIX.Model.ModelNoBD.FinanceiroNoDB.FinanceiroPagamentoCompleto>();
                    var fin = new OBTETIX.Model.ModelNoBD.FinanceiroNoDB.FinanceiroPagamentoCompleto
                    {
                        idFormaPagamento = fp.idFormaPagamento,
                        Descricao = fp.DescricaoFormaPagamento,
                        Valor = VendasCompleta.TotalLiquido(),
                        PagamentoNfe = fp.FormaPagamentoNFe
                    };
                    VendasCompleta.PagamentosSelecionados.Add(fin);
                    radioButtonNFe.Checked = true;
                    FinalizarVenda(false, null);
                }

                // A sale that is building a conditional or a budget turns its mode back on,
                // overriding the hiding done above.
                if (VendasCompleta?.GerandoCondicional ?? false)
                {
                    buttonCondicional.Visible = true;
                    AtivarCondicional();
                }

                if (VendasCompleta?.GerandoOrcamento ?? false)
                {
                    buttonOrcamento.Visible = true;
                    AtivarOrcamento();
                }
            }
            catch (Exception ex)
            {
                // Failures here are logged and swallowed too, so payments and records saved before
                // the error remain stored.
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
