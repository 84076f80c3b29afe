/*
 * Builds the list of sale items that earn commission, plus negative entries that reduce it for
 * returns and cancellations. Analisar works through each empresa: it loads the items sold on a
 * date, attaches payments through CarregarPagamentos, finds each item's commission profile and
 * discount band, and computes the commission. For profiles paid on receipt, AnalisarPagamentos can
 * hold an item back. Returns are then appended through AnalisarAbatimento. Recarregar rebuilds the
 * same kind of list for an already recorded commission payment. Progress is reported through
 * TelaEspera, and failures are logged and return null.
 */
using DFe.Classes;
using DFe.Utils;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Pessoa;
using OBTETIX.SharedModel.Comissao;
using OBTETIX.TelaEspera;
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Model.Venda;

namespace OBTETIX.Model.Comissao.NoDB {
    public class AnaliseComissao {
        public AnaliseComissao() {
            TodasAsFormasPagamento = new Financeiro.FrmPagamento().Get(null, false);
            TodosOsPagamentos = new List<FinanceiroPagamentoCompleto>();
            TodosOsCartoes = new ModelBandeiraCartao.CartaoBandeira().Get(false);
        }

        List<Financeiro.FrmPagamento> TodasAsFormasPagamento { get; set; }
        List<FinanceiroPagamentoCompleto> TodosOsPagamentos { get; set; }
        List<ModelBandeiraCartao.CartaoBandeira> TodosOsCartoes { get; set; }
        /// <summary>
        /// Reloads the items already tied to a recorded commission payment, marks them all to pay
        /// and recomputes each percentage from the stored value. It then appends that payment's
        /// returns as negative entries. After logging, it returns null if anything throws.
        /// </summary>
        public List<ComissaoVendasItens> Recarregar(string idComissaoPaga) {
            try {
                var buscarComissao = new ComissaoVendasItens().GetComissao(idComissaoPaga);
                var gravarComissao = new List<ComissaoVendasItens>();
                int porcentagemInformada = 0;
                int contador = 0;
                foreach (var item in buscarComissao) {
                    // Progress uses integer division: with 4 items the counter runs 0 to 3 and
                    // gives 0, 25, 50, 75. A message is sent only when the value rises, so 0% and
                    // 100% are never shown here.
                    var percentual = ((contador * 100) / buscarComissao?.Count);
                    var porc = percentual ?? 0;
                    if (porc > porcentagemInformada) {
                        porcentagemInformada = porc;
                        TelaEspera.TelaEspera.DefinirMensagem($"Aguarde... | {porcentagemInformada}%", "Recarregando informações...");
                    }
                    if (item.ValorComissao > 0) {
                        // The percentage is derived back from the stored amount: ValorComissao 5
                        // on TotalLiquido 200 gives 2.5 before Arredondar(2). Items with no
                        // commission keep their existing PercentualComissao.
                        item.PercentualComissao = (item.ValorComissao / item.TotalLiquido * 100).Arredondar(2);
                    }
                    item.aPagar = true;
                    gravarComissao.Add(item);
                    contador++;
                }
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Recarregando devolucoes...");
                var buscarDevolucoes = new ComissaoVendasItens().CarregarDevolucoes(idComissaoPaga, null);
                if (buscarDevolucoes?.Count > 0) {
                    foreach (var item in buscarDevolucoes) {
                        item.aPagar = true;
                        item.Abater = true;
                        AnalisarAbatimento(item);
                        gravarComissao.Add(item);
                    }
                }
                return gravarComissao;
            } catch (Exception ex) {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        public void CarregarPagamentos(ComissaoVendasItens i) {
            try {
                var pagamentos = TodosOsPagamentos.Where(n => n.idFinanceiroMovimento == i.idFinanceiroMovimento);
                if (pagamentos != null && pagamentos.Count() > 0) {
                    i.Pagamentos = pagamentos.ToList();
                } else {
                    var pagamentosComissao = new Financeiro.FinanceiroPagamento().GetidFinanceiroMovimento(i.idFinanceiroMovimento);
                    i.Pagamentos = new List<FinanceiroPagamentoCompleto>();
                    foreach (var item in pagamentosComissao) {
                        var formaPagamento = TodasAsFormasPagamento.FirstOrDefault(n => n.idFormaPagamento == item.idFormaPagamento);
                        var pagamento = new FinanceiroPagamentoCompleto() {
                            Descricao = formaPagamento.DescricaoFormaPagamento,
                            PagamentoNfe = formaPagamento.FormaPagamentoNFe,
                            idFinanceiroPagamento = null,
                            idFinanceiroMovimento = null,
                            idFormaPagamento = formaPagamento.idFormaPagamento,
                            Valor = item.Valor,
                            Troco = item.Troco
                        };
                        i.Pagamentos.Add(pagamento);
                    }
                    if (i.Pagamentos == null) {
                        return;
                    }
                    // The entries just built are added to the instance-wide list that is searched
                    // at the start of this method.
                    TodosOsPagamentos.AddRange(i.Pagamentos);
                }
            } catch (Exception ex) {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Returns the sale and return entries for all given empresas in one list, each tagged with
        /// its Filial. exibirWaitForm controls only the progress messages. Any exception throws
        /// away the partial result and returns null.
        /// </summary>
        public List<ComissaoVendasItens> Analisar(DateTime data, List<Empresa> empresas, bool exibirWaitForm = true) {
            try {
                var result = new List<ComissaoVendasItens>();
                foreach (Empresa empresa in empresas) {
                    if (exibirWaitForm) {
                        TelaEspera.TelaEspera.Exibir("Filial " + empresa.Filial + "...", "Buscando vendas...", false);
                    }
                    var buscarVenda = new ComissaoVendasItens().Get(data, empresa);
                    if (buscarVenda?.Count > 0) {
                        if (exibirWaitForm) {
                            TelaEspera.TelaEspera.DefinirMensagem("Filial " + empresa.Filial + "...", $"Analisando {(buscarVenda?.Count)} vendas...");
                        }
                        // Profiles are loaded again for each empresa that has sales.
                        var perfisComissao = new PerfilComissaoCompleto().Carregar();
                        int porcentagemInformada = 0;
                        // Counting from 1 lets the last item report 100%: with 4 items the
                        // messages show 25, 50, 75 and 100.
                        int contador = 1;
                        foreach (var i in buscarVenda) {
                            i.Filial = empresa.Filial;
                            if (exibirWaitForm) {
                                var percentual = ((contador * 100) / buscarVenda?.Count);
                                var porc = percentual ?? 0;
                                if (porc > porcentagemInformada) {
                                    porcentagemInformada = porc;
                                    TelaEspera.TelaEspera.DefinirMensagem($"Filial {empresa.Filial}... | {porcentagemInformada}%", $"Analisando {(buscarVenda?.Count)} produtos vendidos...");
                                }
                            }
                            // Payments have to be loaded first, because AnalisarPagamentos below
                            // reads item.Pagamentos.
                            CarregarPagamentos(i);
                            var perfil = perfisComissao.FirstOrDefault(n => n.Perfil.idComissaoPerfil == i.idComissaoPerfil);
                            bool possuiPromocao = !string.IsNullOrEmpty(i.idPromocaoItens);
                            decimal pDesconto = 0;
                            // This starts as a new object, so an item with no profile still has a
                            // non-null user. When a profile exists but the seller is not among its
                            // Usuarios, FirstOrDefault gives null and the commission step below is
                            // skipped.
                            PessoaUsuario usuarioPerfil = new PessoaUsuario();
                            if (perfil != null) {
                                usuarioPerfil = perfil.Usuarios.FirstOrDefault(n => n.IdUsuario == i.idUsuario);
                            }
                            if (i.ValorDesconto > 0) {
                                // The discount is a percentage of the gross line value:
                                // ValorDesconto 10 on PrecoVenda 50 × Quantidade 2 gives 10. A
                                // null result from nullable operands becomes 0.
                                var calcDesconto = (i.ValorDesconto / (i.PrecoVenda * i.Quantidade) * 100);
                                pDesconto = calcDesconto ?? 0;
                                pDesconto = pDesconto.Arredondar(2);
                            }
                            i.aPagar = true;
                            ComissaoFaixaDesconto faixaDesconto = null;
                            if (perfil != null) {
                                // Both bounds are inclusive, so a discount that sits on a shared
                                // boundary goes to whichever band comes first in Faixas. With no
                                // matching band, no commission is computed.
                                faixaDesconto = (perfil.Faixas.FirstOrDefault(n => pDesconto >= n.DescontoDe && pDesconto <= n.DescontoAte));
                                // A null PagarPromocao counts as not paying commission on
                                // promotional items.
                                bool pagarPromocao = (perfil.Perfil.PagarPromocao ?? false);
                                if (faixaDesconto != null && usuarioPerfil != null) {
                                    // The commission is the band's percentage of the net total:
                                    // TotalLiquido 180 at Percentual 3 gives 5.4.
                                    var calcularComissao = (i.TotalLiquido / 100 * faixaDesconto.Percentual).Arredondar(3);
                                    if (possuiPromocao && !pagarPromocao) {
                                        //Caso o usuario nao deseja pagar item em promoção no perfil sera zero a comissao:
                                        calcularComissao = 0;
                                    }
                                    // Only profiles paid on receipt check payment status. That
                                    // check can set aPagar to false when credit, cheque or card
                                    // payments are still pending.
                                    if (perfil.Perfil.PagarComissao == ComissaoTipoPagamento.NoRecebimento) {
                                        AnalisarPagamentos(i);
                                    }
                                    // Amounts under one cent, including promotional items zeroed
                                    // above, are stored as 0. The item is marked to pay again,
                                    // which overrides any hold set by AnalisarPagamentos.
                                    if (calcularComissao >= 0.01M) {
                                        i.ValorComissao = calcularComissao;
                                    } else {
                                        i.ValorComissao = 0;
                                        i.aPagar = true;
                                    }
                                    i.PercentualComissao = faixaDesconto.Percentual;
                                }
                            }
                            // These are set for every item. An item with no profile or band gets a
                            // null Faixa or PerfilComissao and keeps the ValorComissao it was
                            // loaded with.
                            i.PercentualDesconto = pDesconto;
                            i.Faixa = faixaDesconto;
                            i.PerfilComissao = perfil?.Perfil;
                            result.Add(i);
                            contador++;
                        }
                    }
                    // Returns and cancellations for the empresa are loaded even when no sales were
                    // found, and no date is passed to this call.
                    var buscarDevolucoes = new ComissaoVendasItens().CarregarDevolucoes(null, empresa.IdEmpresa);
                    if (buscarDevolucoes?.Count > 0) {
                        if (exibirWaitForm) {
                            TelaEspera.TelaEspera.Exibir("Filial " + empresa.Filial + "...", $"Analisando {(buscarDevolucoes?.Count)} cancelamentos/devoluções...", false);
                        }
                        foreach (var i in buscarDevolucoes) {
                            i.Filial = empresa.Filial;
                            AnalisarAbatimento(i);
                            result.Add(i);
                        }
                    }
                }
                return result;
            } catch (Exception ex) {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Turns a returned or cancelled item into a negative entry. A cancelled sale keeps its
        /// full commission. A partial return is prorated per unit: ValorComissao 6 on Quantidade 3
        /// with QtdDevolvido 1 gives 2. Any positive value is then negated, to -2 here, and copied
        /// to ValorComissaoDescontada.
        /// </summary>
        private static void AnalisarAbatimento(ComissaoVendasItens ic) {
            try {
                ic.aPagar = true;
                ic.Abater = true;
                if (!string.IsNullOrEmpty(ic.idVendasCanceladas)) {
                    ic.ValorComissao = ic.ValorComissao;
                } else {
                    var calculoAbatimento = ic.ValorComissao / ic.Quantidade;
                    ic.ValorComissao = calculoAbatimento * ic.QtdDevolvido;
                }
                if (ic.ValorComissao > 0) {
                    ic.ValorComissao *= -1;
                }
                ic.ValorComissaoDescontada = ic.ValorComissao;
            } catch (Exception ex) {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Holds an item back from payment while part of its sale is still open. That means store
        /// credit with pending crediário entries, cheques with status Aberto, or card payments not
        /// marked Baixado. Each check sets its own pending flag and sets aPagar to false. The
        /// cheque and card checks run only when the system configuration turns them on, while the
        /// store-credit check always runs. item.Pagamentos must already be loaded.
        /// </summary>
        public void AnalisarPagamentos(ComissaoVendasItens item) {
            try {
                bool validarCartao = false;
                if (Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.ControlarBandeiraCartao == true) {
                    validarCartao = item.Pagamentos.Any(n => n.PagamentoNfe.Equals("fpCartaoCredito") || n.PagamentoNfe.Equals("fpCartaoDebito"));
                }
                bool validarCheque = false;
                if (Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.ControlarCheque == true) {
                    validarCheque = item.Pagamentos.Any(n => n.PagamentoNfe.Equals("fpCheque"));
                }
                if (item.Pagamentos.Any(n => n.PagamentoNfe.Equals("fpCreditoLoja"))) {
                    //Verificar se existe algum pendente:
                    var crediario = new VendasCrediario().GetidVendas(item.idVendas, true, true);
                    if (crediario?.Count > 0) {
                        item.CrediarioPendente = true;
                        item.aPagar = false;
                    }
                }
                if (validarCheque) {
                    var cheques = new Cheques.Cheque().GetFinanceiroMovimento(item.idFinanceiroMovimento);
                    if (cheques.Any(n => n.Status == SharedModel.SharedCheque.StatusCheque.Aberto)) {
                        item.ChequePendente = true;
                        item.aPagar = false;
                    }
                }
                if (validarCartao) {
                    var accesso = new ModelBandeiraCartao.CartaoBandeiraPagamento().GetFinanceiroMovimento(item.idFinanceiroMovimento);
                    // Baixado != true treats a null value as not settled.
                    if (accesso.Any(n => n.Baixado != true)) {
                        item.CartaoPendente = true;
                        item.aPagar = false;
                    }
                }
            } catch (Exception ex) {
                LogPdv.Instance.Error(ex);
            }
        }
    }

    public class ComissaoPagar {
        public string Filial { get; set; }
        public string NomeUsuario { get; set; }
        public string idUsuario { get; set; }
        public string idVendasItens { get; set; }
        public string DescricaoProduto { get; set; }
        public decimal TotalBruto { get; set; }
        public decimal PercentualDesconto { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal TotalLiquido { get; set; }
        public decimal PercentualComissao { get; set; }
        public decimal QtdTotal { get; set; }
        public decimal ValorComissao { get; set; }
        public bool Pagar { get; set; }
    }
}
