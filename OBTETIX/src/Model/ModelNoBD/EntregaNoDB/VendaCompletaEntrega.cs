/*
 * Extends VendaCompleta with a sale's delivery data and the money totals derived from it. The
 * three loaders read the sale, its number, its client and its VendasEntrega record by id, then the
 * delivery products for that record, and return a new instance. GetEntrega fills ProdutosDaVenda,
 * which every total reads, while the two print loaders fill only ProdutosImpressao. Each total
 * skips cancelled items and combines freight with price times a chosen quantity, plus surcharge
 * minus discount. Totals log failures and return a fallback, while loaders let exceptions reach
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DFe.Classes;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model;
using OBTETIX.Model.ConsultaEntrega;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;

namespace OBTETIX.Model.ModelNoBD.EntregaNoDB
{
    public class VendaCompletaEntrega : VendaCompleta
    {
        /// <summary>
        /// Sale items merged with delivery data by GerarLista; every total in this class reads this
        /// list and skips items with Cancelado set. Only GetEntrega assigns it.
        /// </summary>
        public List<VendasItensEntrega> ProdutosDaVenda { get; set; }
        /// <summary>
        /// Delivery-product rows for the VendasEntrega record; set only by GetEntrega.
        /// </summary>
        public List<EntregaProdutos> ProdutosDaEntrega { get; set; }
        /// <summary>
        /// Filled only by GetEntregaImpressao and GetReservaImpressao, each of which leaves
        /// ProdutosDaVenda null.
        /// </summary>
        public List<EntregaProdutosImpressao> ProdutosImpressao { get; set; }

        /// <summary>
        /// Set only by GetEntrega, from the history of the VendasEntrega record.
        /// </summary>
        public List<HistoricoEntrega> Historico;

        /// <summary>
        /// The online number wins when it is non-zero, else the offline one; e.g. online 0 and
        /// offline 57 give 57. With VendasNumero null the left side is null, which is not 0, so the
        /// result is 0.
        /// </summary>
        public long NumeroVenda => VendasNumero?.NumeroOnline != 0 ? VendasNumero?.NumeroOnline ?? 0 : VendasNumero?.NumeroOfline ?? 0;
        public string ClienteVenda => ClienteSelecionado?.Pessoa?.RazaoSocial;
        /// <summary>
        /// Null parts concatenate as empty strings, so a client without an address gives " - ".
        /// </summary>
        public string CidadeVenda => ClienteSelecionado?.PessoaEndereco?.Municipio + " - " + ClienteSelecionado?.PessoaEndereco?.UF;
        public decimal ValorVenda => TotalVendaEntrega();
        public decimal TrocoPara => VendasEntrega?.TrocoPara ?? 0;
        /// <summary>
        /// Computed only when TrocoPara is above 0 (null compares false); e.g. TrocoPara 100 and
        /// ValorVenda 82.50 give 17.50. The result is not clamped at 0.
        /// </summary>
        public decimal Troco => VendasEntrega?.TrocoPara > 0 ? (VendasEntrega?.TrocoPara ?? 0) - ValorVenda : 0;
        public string FormaDePagamento { get; set; }

        /// <summary>
        /// Reads Vendas directly, so it throws when Vendas is null.
        /// </summary>
        public DateTime DataVenda => Vendas.DataVenda;

        public int Rota { get; set; }
        public double Lng { get; set; }
        public double Lat { get; set; }

        public decimal TotalFreteEntrega
        {
            get
            {
                try
                {
                    // Freight only of items with QtdEntregaAtual above 0, rounded at 3; a null
                    // list or a null ValorFrete yields 0 through the ?. and ?? chain.
                    return Valor.Arredondar(this?.ProdutosDaVenda?.Where(n => !n.Cancelado && n.QtdEntregaAtual > 0).Sum(b => b?.ValorFrete ?? 0) ?? 0, 3);
                }
                catch (Exception e)
                {
                    LogPdv.Instance.Error(e);
                    return 0;
                }
            }
        }

        /// <summary>
        /// Freight of all non-cancelled items, unrounded. A null ValorFrete counts as 0 for that
        /// item.
        /// </summary>
        public decimal TotalFrete
        {
            get
            {
                try
                {
                    // A null ProdutosDaVenda makes Where throw; the catch turns that into 0.
                    return ProdutosDaVenda.Where(x => !x.Cancelado).Sum(s => s.ValorFrete ?? 0);
                }
                catch (Exception e)
                {
                    LogPdv.Instance.Error(e);
                    return 0;
                }
            }
        }
        /// <summary>
        /// Sums QtdEntregaAtual of non-cancelled items, rounded at 3. On an exception, such as a
        /// null ProdutosDaVenda, default gives null rather than 0.
        /// </summary>
        public decimal? TotalItensEntrega()
        {
            try
            {
                return Valor.Arredondar(this.ProdutosDaVenda.Where(n => !n.Cancelado)?.Sum(b => b.QtdEntregaAtual), 3) ?? 0;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return default;
            }
        }

        /// <summary>
        /// Value still to deliver: each item's price times QtdFaltaEntregar plus its full surcharge
        /// minus discount, rounded at 3, plus the freight of all non-cancelled items, not only
        /// pending ones. The ?? binds looser than +, so its 0 covers the whole sum.
        /// </summary>
        public decimal TotalFaltaEntregar()
        {
            try
            {
                return this.ProdutosDaVenda.Where(n => !n.Cancelado).Sum(n => n.ValorFrete) +
                    Valor.Arredondar(this.ProdutosDaVenda.Where(n => !n.Cancelado).Sum(b => (b.PrecoVenda * (b.QtdFaltaEntregar)) + (b.ValorAcrescimo ?? 0) - (b.ValorDesconto ?? 0)), 3) ?? 0;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return 0;
            }
        }

        /// <summary>
        /// Full sale value: freight plus price times quantity, surcharge and discount for every
        /// non-cancelled item, rounded to 2 places. A missing surcharge or discount counts as 0
        /// (left null it would drop the whole item from the sum). ValorVenda and Troco depend on it.
        /// </summary>
        public decimal TotalVendaEntrega()
        {
            try
            {
                // Example: item A is 10 × 3 + 1 surcharge − 2 discount = 29, item B is 5 × 2 = 10,
                // with freight 4.5 and null. That gives frete 4.5, produtos 39 and a result of
                // 43.5. The ?. chain makes a null list give 0 instead of throwing.
                var frete = this?.ProdutosDaVenda?.Where(n => !n.Cancelado).Sum(n => n?.ValorFrete) ?? 0;
                var produtos = Valor.Arredondar(this?.ProdutosDaVenda?.Where(n => !n.Cancelado).Sum(b => (b.PrecoVenda * (b.Quantidade)) + (b.ValorAcrescimo ?? 0) - (b.ValorDesconto ?? 0)), 3) ?? 0;
                return Valor.Arredondar(frete + produtos);
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return 0;
            }
        }

        /// <summary>
        /// Same shape as TotalFaltaEntregar but uses QtdEntregue, and the result is clamped at 0
        /// when discounts outweigh the rest.
        /// </summary>
        public decimal TotalJaEntregue()
        {
            try
            {
                decimal valor = 0;

                valor = this.ProdutosDaVenda.Where(n => !n.Cancelado).Sum(n => n.ValorFrete) +
                    Valor.Arredondar(this.ProdutosDaVenda.Where(n => !n.Cancelado).Sum(b => (b.PrecoVenda * (b.QtdEntregue)) + (b.ValorAcrescimo ?? 0) - (b.ValorDesconto ?? 0)), 3) ?? 0;

                if (valor < 0)
                    valor = 0;

                return valor;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return 0;
            }
        }

        /// <summary>
        /// Returns null for an empty id or an unknown sale. The VendasEntrega record must be loaded
        /// first because its ids drive the delivery products, history and payment form; if it comes
        /// back null, reading idVendasEntrega throws. The entrega's id, or null, is passed on to
        /// GetVendasEntrega, and entrega itself to GerarLista. Exceptions are rethrown, not logged.
        /// </summary>
        public VendaCompletaEntrega GetEntrega(string idVendas, Entregas entrega = null)
        {
            try
            {
                if (string.IsNullOrEmpty(idVendas)) return null;

                var Venda = new Vendas().Get(idVendas);
                if (Venda == null) return null;

                var itens = new VendasItens().Get(Venda.IdVendas, true);
                var Numero = new VendasNumero().GetidVendas(Venda.IdEmpresa, Venda.IdVendas);

                var cliente = new ClienteSelecionado().Get(Venda.IdCliente);
                var entregas = new VendasEntrega().GetidVendas(Venda.IdVendas);
                var produtosEntregas = new EntregaProdutos().GetVendasEntrega(entregas.idVendasEntrega, entrega?.idEntregas);
                var historico = new HistoricoEntrega().Historico(entregas.idVendasEntrega);

                // When no payment form is found, FormaDePagamento gets the text "Não informado".
                var formaPgto = new FrmPagamento().GetById(entregas.idFormaPagamento);
                var completa = new VendaCompletaEntrega
                {
                    Vendas = Venda,
                    ProdutosDaVenda = new VendasItensEntrega().GerarLista(itens, produtosEntregas, entrega),
                    ProdutosDaEntrega = produtosEntregas,
                    VendasNumero = Numero,
                    ClienteSelecionado = cliente,
                    VendasEntrega = entregas,
                    Historico = historico,
                    FormaDePagamento = formaPgto != null ? formaPgto.DescricaoFormaPagamento : "Não informado"
                };

                return completa;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike GetEntrega, the sale is not null-checked, so if Get returns null, Venda.IdVendas
        /// throws and the exception reaches the caller. ProdutosDaVenda stays null, so the totals
        /// on the result fall back to 0, or to null for TotalItensEntrega.
        /// </summary>
        public VendaCompletaEntrega GetEntregaImpressao(string idVendas, Entregas entrega = null)
        {
            try
            {
                if (string.IsNullOrEmpty(idVendas)) return null;

                var Venda = new Vendas().Get(idVendas);
                var itens = new VendasItens().Get(Venda.IdVendas, true);
                var Numero = new VendasNumero().GetidVendas(Venda.IdEmpresa, Venda.IdVendas);

                var cliente = new ClienteSelecionado().Get(Venda.IdCliente);
                var entregas = new VendasEntrega().GetidVendas(Venda.IdVendas);
                // The extra true argument is the only difference from the delivery-product query
                // in the other two loaders.
                var produtosEntregas = new EntregaProdutos().GetVendasEntrega(entregas.idVendasEntrega, entrega?.idEntregas, true);

                var completa = new VendaCompletaEntrega
                {
                    Vendas = Venda,
                    ProdutosImpressao = new EntregaProdutosImpressao().GerarLista(produtosEntregas),
                    VendasNumero = Numero,
                    ClienteSelecionado = cliente,
                    VendasEntrega = entregas
                };

                return completa;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Like GetEntregaImpressao, but ProdutosImpressao comes from GerarListaReserva over the
        /// merged sale-item list that GetEntrega would store in ProdutosDaVenda. That list is not
        /// kept, so the totals again fall back.
        /// </summary>
        public VendaCompletaEntrega GetReservaImpressao(string idVendas, Entregas entrega = null)
        {
            try
            {
                if (string.IsNullOrEmpty(idVendas)) return null;

                var Venda = new Vendas().Get(idVendas);
                var itens = new VendasItens().Get(Venda.IdVendas, true);
                var Numero = new VendasNumero().GetidVendas(Venda.IdEmpresa, Venda.IdVendas);

                var cliente = new ClienteSelecionado().Get(Venda.IdCliente);
                var entregas = new VendasEntrega().GetidVendas(Venda.IdVendas);
                var produtosEntregas = new EntregaProdutos().GetVendasEntrega(entregas.idVendasEntrega, entrega?.idEntregas);
                var produtosVendas = new VendasItensEntrega().GerarLista(itens, produtosEntregas, entrega);
                var completa = new VendaCompletaEntrega
                {
                    Vendas = Venda,
                    ProdutosImpressao = new EntregaProdutosImpressao().GerarListaReserva(produtosVendas),
                    VendasNumero = Numero,
                    ClienteSelecionado = cliente,
                    VendasEntrega = entregas
                };

                return completa;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Value of the current delivery: TotalFreteEntrega plus price times QtdEntregaAtual with
        /// each item's full surcharge and discount, rounded at 3, then clamped at 0.
        /// </summary>
        public decimal TotalLiquidoEntrega()
        {
            try
            {
                var valor = 0m;

                valor = this.TotalFreteEntrega +
                    Valor.Arredondar(this.ProdutosDaVenda.Where(n => !n.Cancelado).Sum(b => (b.PrecoVenda * (b.QtdEntregaAtual)) + (b.ValorAcrescimo ?? 0) - (b.ValorDesconto ?? 0)), 3);

                if (valor < 0)
                    valor = 0;

                return valor;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return 0;
            }

        }

        /// <summary>
        /// Same as TotalVendaEntrega but unrounded overall and clamped at 0. A missing surcharge
        /// or discount counts as 0.
        /// </summary>
        public decimal TotalLiquidoVendaEntrega()
        {
            try
            {
                var valor = 0m;

                // As in TotalFaltaEntregar, the ?? 0 applies to freight plus products together.
                valor = this.ProdutosDaVenda.Where(n => !n.Cancelado).Sum(n => n.ValorFrete) +
                    Valor.Arredondar(this.ProdutosDaVenda.Where(n => !n.Cancelado).Sum(b => (b.PrecoVenda * (b.Quantidade)) + (b.ValorAcrescimo ?? 0) - (b.ValorDesconto ?? 0)), 3) ?? 0;

                if (valor < 0)
                    valor = 0;

                return valor;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return 0;
            }
        }

    }
}
