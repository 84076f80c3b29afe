/*
 * Gathers one service order with its client, product lines, service lines, deposits, linked quotes
 * and payment lists, and computes totals over them. The loaders are called on a throwaway
 * instance: each reads the order by id, then fetches related records by the order's id and returns
 * a new populated instance. Loaders log failures and return null. The total methods and Cancelar
 * read only what a loader filled in. Cancelar depends on Get having loaded Sinais, VendasOrcamento
 * and Produtos, because it reverses stock and quotes from those lists before marking the order
 * cancelled.
 */
using NFe.Classes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Model.ModelNoBD.ServicoNoDB
{
    public class ServicoCompleto
    {
        public OrdemDeServico OrdemDeServico { get; set; }
        public ClienteSelecionado ClienteSelecionado { get; set; }
        public UsuarioSelecionado Responsavel { get; set; }
        public List<OrdemDeServicoProduto> Produtos { get; set; }
        public List<OrdemDeServicoProdutoServico> Servicos { get; set; }
        public List<OrdemDeServicoSinal> Sinais { get; set; }
        public FinanceiroMovimento FinanceiroMovimentoServico { get; set; }
        public List<FinanceiroPagamento> FinanceiroPagamentoServico { get; set; }
        /// <summary>
        /// Filled by GetImpressao from the payments of the financial movement found by the order's
        /// id.
        /// </summary>
        public List<FormaPagamentoSelecionada> PagamentosServicos { get; set; }
        public FinanceiroMovimento FinanceiroMovimentoProduto { get; set; }
        public List<FinanceiroPagamento> FinanceiroPagamentoProduto { get; set; }
        /// <summary>
        /// Filled by GetImpressao from the payments of the financial movement of the sale linked to
        /// this order.
        /// </summary>
        public List<FormaPagamentoSelecionada> PagamentosProdutos { get; set; }
        public List<ServicoExibicao> ServicosExibicao { get; set; }
        public List<FinanceiroPagamentoCompleto> FinanceiroPagamentoServicoCompleto { get; set; }
        public CaracteristicaExibicao CaracteristicaSelecionada { get; set; }

        public List<VendasCrediario> VendasCrediario { get; set; }
        /// <summary>
        /// Set by Get with one entry per distinct quote id referenced by the product lines;
        /// Cancelar walks this list to release, cancel or write off each quote.
        /// </summary>
        public List<VendasOrcamento> VendasOrcamento { get; set; }

        /// <summary>
        /// Cancelled lines are skipped, and a null list adds 0. Services count as Valor ×
        /// Quantidade. Products count as PrecoVenda × Quantidade, minus the discount and plus the
        /// surcharge, each taken once per line. Example: a service at 50 × 2 = 100 plus a product
        /// at 30 × 3 = 90 − 5 + 2 = 87 gives 187. Any exception is logged and 0 is returned.
        /// </summary>
        public decimal ValorTotal()
        {
            try
            {
                return (Servicos?.Where(n => !n.Cancelado).Sum(n => n.Valor * n.Quantidade) ?? 0) + (Produtos?.Where(n => !n.Cancelado).Sum(n => (n.PrecoVenda * n.Quantidade) - (n.ValorDesconto ?? 0) + (n.ValorAcrescimo ?? 0)) ?? 0);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return 0;
            }
        }

        /// <summary>
        /// Sums ValorRestante over deposits not marked Estornado. Cancelar refuses to run while
        /// this is above zero.
        /// </summary>
        public decimal Sinal => Sinais?.Where(n => !n.Estornado).Sum(n => n.ValorRestante) ?? 0;

        /// <summary>
        /// Returns null for an empty id or on any logged exception. Product and service lists are
        /// kept whole, with cancelled lines included.
        /// </summary>
        public ServicoCompleto Get(string idOrdemDeServico)
        {
            try
            {
                if (string.IsNullOrEmpty(idOrdemDeServico))
                    return null;

                // If this lookup yields null, the next line throws, and the catch turns that into
                // a null result.
                var ordemDeServico = new OrdemDeServico().GetId(idOrdemDeServico);

                var cliente = new ClienteSelecionado().Get(ordemDeServico.IdCliente);

                var produtos = new OrdemDeServicoProduto().GetIdServico(ordemDeServico.IdOrdemDeServico);

                var servicos = new OrdemDeServicoProdutoServico().GetIdServico(ordemDeServico.IdOrdemDeServico);

                var sinais = new OrdemDeServicoSinal().GetIdServico(ordemDeServico.IdOrdemDeServico);

                var vendas = new Model.Venda.Vendas().GetOrdemDeServico(ordemDeServico.IdOrdemDeServico);

                var vendasOrcamento = new List<VendasOrcamento>();

                // Deduplicates quotes by id. Product lines referencing quotes A, A, B cause two
                // lookups and leave the list as [A, B].
                if (produtos != null && produtos != null && produtos.Count() > 0)
                {
                    foreach (OrdemDeServicoProduto orca in produtos)
                    {
                        if (!string.IsNullOrEmpty(orca.IdVendasOrcamento))
                        {
                            if (vendasOrcamento != null && vendasOrcamento.Count() <= 0 ||
                                vendasOrcamento != null && vendasOrcamento.Where(x => x.idVendasOrcamento == orca.IdVendasOrcamento).Count() <= 0)
                            {
                                var temOrce = new VendasOrcamento().GetId(orca.IdVendasOrcamento, false);
                                vendasOrcamento.Add(temOrce);
                            }
                        }
                    }
                }

                // A new instance is returned and this one stays untouched, so callers must use the
                // return value.
                ServicoCompleto servico = new ServicoCompleto()
                {
                    ClienteSelecionado = cliente,
                    OrdemDeServico = ordemDeServico,
                    Produtos = produtos,
                    Servicos = servicos,
                    Sinais = sinais,
                    VendasOrcamento = vendasOrcamento
                };

                return servico;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Builds the printable view. Cancelled lines are filtered out, services are converted to
        /// display rows, the client characteristic is resolved, and two payment lists are loaded.
        /// Null-conditional ids let an order with no movement or no linked sale pass null ids on to
        /// the lookups.
        /// </summary>
        public ServicoCompleto GetImpressao(string idOrdemDeServico)
        {
            try
            {
                var ordemDeServico = new OrdemDeServico().GetId(idOrdemDeServico);

                var cliente = new ClienteSelecionado().Get(ordemDeServico.IdCliente);

                var produtos = new OrdemDeServicoProduto().GetIdServico(ordemDeServico.IdOrdemDeServico)?.Where(n => !n.Cancelado).ToList();

                var servicos = new OrdemDeServicoProdutoServico().GetIdServico(ordemDeServico.IdOrdemDeServico)?.Where(n => !n.Cancelado).ToList();

                var finMovimentoServico = new FinanceiroMovimento().GetIdOrdemDeServico(idOrdemDeServico);

                var finPagamentoServico = new FinanceiroPagamento().GetidFinanceiroMovimento(finMovimentoServico?.idFinanceiroMovimento);

                var pagamentoServicoLista = new FormaPagamentoSelecionada().GerarListaFinanceiroPagamento(finPagamentoServico);

                var vendas = new Model.Venda.Vendas().GetOrdemDeServico(ordemDeServico.IdOrdemDeServico);

                // Product payments come from the sale linked to the order, not from the order
                // itself.
                var finMovimentoProduto = new FinanceiroMovimento().GetidVenda(vendas?.IdVendas);

                var finPagamentoProduto = new FinanceiroPagamento().GetidFinanceiroMovimento(finMovimentoProduto?.idFinanceiroMovimento);

                var pagamentoProdutoLista = new FormaPagamentoSelecionada().GerarListaFinanceiroPagamento(finPagamentoProduto);

                var servico = new ServicoCompleto()
                {
                    ClienteSelecionado = cliente,
                    OrdemDeServico = ordemDeServico,
                    Produtos = produtos,
                    Servicos = servicos,
                    ServicosExibicao = new ServicoExibicao().ListaExibicao(servicos),
                    CaracteristicaSelecionada = new CaracteristicaExibicao().ParseClasse(new PessoaCaracteristica().GetId(ordemDeServico?.IdPessoaCaracteristica)),
                    PagamentosProdutos = pagamentoProdutoLista,
                    PagamentosServicos = pagamentoServicoLista
                };

                return servico;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Loads only the client, the order, the service display rows and the characteristic.
        /// Servicos and Produtos stay null, so totals computed on this result come out as 0.
        /// </summary>
        public ServicoCompleto GetImpressaoResumido(string idOrdemDeServico)
        {
            try
            {
                var ordemDeServico = new OrdemDeServico().GetId(idOrdemDeServico);

                var cliente = new ClienteSelecionado().Get(ordemDeServico.IdCliente);

                var servicos = new OrdemDeServicoProdutoServico().GetIdServico(ordemDeServico.IdOrdemDeServico)?.Where(n => !n.Cancelado).ToList();

                var servico = new ServicoCompleto()
                {
                    ClienteSelecionado = cliente,
                    OrdemDeServico = ordemDeServico,
                    ServicosExibicao = new ServicoExibicao().ListaExibicao(servicos),
                    CaracteristicaSelecionada = new CaracteristicaExibicao().ParseClasse(new PessoaCaracteristica().GetId(ordemDeServico?.IdPessoaCaracteristica))
                };

                return servico;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Uses each line's own ValorTotal and rounds the sum to 2 places. The bruto, discount and
        /// surcharge totals below are not rounded.
        /// </summary>
        public decimal TotalServicoLiquido()
        {
            return (Servicos?.Where(n => !n.Cancelado).Sum(n => n.ValorTotal()) ?? 0).Arredondar(2);
        }

        public decimal TotalServicoBruto()
        {
            // Gross value before adjustments. Example: PrecoVenda 10 with Quantidade 3 gives 30.
            return Servicos?.Where(n => !n.Cancelado).Sum(n => n.PrecoVenda * n.Quantidade) ?? 0;
        }

        public decimal TotalServicoDesconto()
        {
            // Discount is per unit, so it is multiplied by quantity. A discount of 1 on 3 units
            // gives 3.
            return Servicos?.Where(n => !n.Cancelado).Sum(n => n.ValorDesconto * n.Quantidade) ?? 0;
        }

        public decimal TotalServicoAcrescimo()
        {
            return Servicos?.Where(n => !n.Cancelado).Sum(n => n.ValorAcrescimo * n.Quantidade) ?? 0;
        }

        /// <summary>
        /// escolha "Cancelar" cancels each linked quote, and "Baixar" marks each one written off
        /// with the current date. Any other value, including the default, only clears the quote's
        /// use mark. Steps run in a fixed order: deposit check, confirmation, sale unlinking, quote
        /// handling, restocking, then saving the order.
        /// </summary>
        public void Cancelar(string escolha = "")
        {
            try
            {
                if (Sinal > 0)
                {
                    MessageBoxPDV.Atencao("Você deve estornar os sinais antes cancelar a O.S.");
                    return;
                }

                // Nothing has been changed yet at this point, so a "no" answer leaves everything
                // as it was.
                if (MessageBoxPDV.Pergunta($"Deseja realmente cancelar a Ordem de Serviço Nº{OrdemDeServico.Numero}") != DialogResult.Yes)
                    return;

                // Sales tied to the order are detached by clearing IdOrdemDeServico and saving
                // each one. This happens only when quotes were loaded.
                if(VendasOrcamento?.Count > 0)
                {
                    if (OrdemDeServico?.IdOrdemDeServico != null)
                    {
                        var vendas = new Model.Venda.Vendas().GetListOrdemDeServico(OrdemDeServico.IdOrdemDeServico);
                        if(vendas != null)
                            foreach (var vend in vendas)
                            {
                                vend.IdOrdemDeServico = null;
                                vend.Put();
                            }
                    }
                }

                if (VendasOrcamento != null && VendasOrcamento?.Count() > 0)
                {
                    foreach (var orca in VendasOrcamento)
                    {
                        // Runs for every quote whatever escolha holds, before any cancel or
                        // write-off.
                        orca.MarcarUso(false);
                        if(escolha == "Cancelar")
                            orca.Cancelar();
                        else if(escolha == "Baixar")
                        {
                            orca.Baixado = true;
                            orca.DataBaixa = DateTime.Now;
                            orca.Put();
                        }


                    }
                }

                // Stock entries are posted only when DataInicio is set. Each non-cancelled product
                // posts its quantity and grade under the selected company and the logged-in user.
                if (OrdemDeServico.DataInicio != null)
                {
                    if (Produtos?.Count > 0)
                    {
                        foreach (var produto in Produtos)
                        {
                            if (!produto.Cancelado)
                            {
                                new ProdutoQtd()
                                {
                                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                                    Descricao = $"Cancelamento de Ordem de serviço Nº{OrdemDeServico.Numero}",
                                    DataMovimentacao = DateTime.Now,
                                    IdProduto = produto.IdProduto,
                                    Qtd = produto.Quantidade,
                                    idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                                    IdProdutoGrade = produto?.idProdutoGrade
                                }.Post(true);
                            }

                        }
                    }
                }

                // A date before 1 Jan 2000, such as the DateTime default value, is replaced with
                // now before saving.
                if (OrdemDeServico.DataHora < DateTime.ParseExact("01/01/2000", "dd/MM/yyyy", CultureInfo.CreateSpecificCulture("pt-BR")))
                    OrdemDeServico.DataHora = DateTime.Now;
                // Cancelar, then the finalization date, then Put, which persists both.
                OrdemDeServico.Cancelar();
                OrdemDeServico.DataFinalizacao = DateTime.Now;
                OrdemDeServico.Put();
                MessageBoxPDV.Sucesso("Serviço cancelado com sucesso!");
            }
            catch (Exception ex)
            {
                // Unlike the loaders, failures here reach the caller instead of being logged and
                // swallowed.
                throw ex;
            }           
        }
    }
}
