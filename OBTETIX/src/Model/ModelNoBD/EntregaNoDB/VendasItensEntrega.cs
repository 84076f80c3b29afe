/*
 * Builds delivery view items from sale items. For each sale item it gathers the quantity already
 * delivered, the product unit's decimal places, any returned quantity, the quantity held by a
 * non-cancelled delivery product entry, and the item's packages. From these it computes the
 * delivered, remaining and current-delivery quantities. If any step throws, the error is logged
 * and null is returned instead of a partial list.
 */
using Newtonsoft.Json;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Devolucao;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelNoBD.EntregaNoDB
{
    /// <summary>
    /// item para entrega do item finalizado
    /// </summary>
    public class VendasItensEntrega : VendasItens
    {
        public decimal QtdEntregue { get; set; }

        public decimal QtdFaltaEntregar { get; set; }

        public decimal QtdEntregaAtual { get; set; }

        public decimal QtdFoiEntregue { get; set; }

        public int CasasDecimais { get; set; }

        public VendasPacotes Pacotes { get; set; }

        /// <summary>
        /// The item lists are not checked for null. A null itens throws inside the try and ends up
        /// as a null result. entrega is optional: without it the item is treated as not yet
        /// dispatched.
        /// </summary>
        internal List<VendasItensEntrega> GerarLista(List<VendasItens> itens, List<EntregaProdutos> _entregasProduto, Entregas entrega = null)
        {
            try
            {
                List<VendasItensEntrega> retorno = new List<VendasItensEntrega>();
                foreach (VendasItens item in itens)
                {
                    decimal qtdEntregue = new EntregaProdutos().QuantidadeEntregue(item.idVendasItens, false);
                    ProdutoUnidade produtoUnidade = new ProdutoUnidade().GetIdProduto(item.idProduto);

                    var qtdCancelado = decimal.Zero;
                    // Takes the Quantidade of the first non-cancelled entry matching this item. If
                    // there is no match, or the list is null or empty, it stays zero.
                    if (_entregasProduto?.Count > 0)
                        qtdCancelado = _entregasProduto?.FirstOrDefault(n => !n.Cancelado && n.idVendasItens.Equals(item.idVendasItens))?.Quantidade ?? decimal.Zero;

                    var devolucao = new DevolucaoNFItem().GetIdVendasItens(item.idVendasItens, false);

                    if (devolucao?.Count > 0)
                    {
                        // Returned quantities are subtracted from the passed item itself, so the
                        // caller's object also keeps the reduced Quantidade.
                        item.Quantidade -= devolucao.Sum(n => n.QCom);
                    }

                    // This runs when there is no entrega or it has no DataSaida. The quantity held
                    // by this delivery is then taken back out of the delivered total.
                    if (!(entrega?.DataSaida.HasValue ?? false))
                    {
                        qtdEntregue -= qtdCancelado;
                    }

                    // The current-delivery quantity is capped at the item's quantity after
                    // returns.
                    if (item.Quantidade < qtdCancelado)
                    {
                        qtdCancelado = item.Quantidade;
                    }

                    VendasPacotes pacotes = new VendasPacotes().Get(item.idVendasItens);

                    // Example: Quantidade 10 with 2 returned gives 8. Delivered 5 and entry
                    // quantity 3 with no DataSaida give QtdEntregue 2, QtdFaltaEntregar 6 and
                    // QtdEntregaAtual 3.
                    retorno.Add(new VendasItensEntrega
                    {
                        Cancelado = item.Cancelado,
                        DescricaoProduto = item.DescricaoProduto,
                        idCaixa = item.idCaixa,
                        idProduto = item.idProduto,
                        idProdutoGrade = item.idProdutoGrade,
                        idPromocaoItens = item.idPromocaoItens,
                        idUsuario = item.idUsuario,
                        idVendas = item.idVendas,
                        idVendasItens = item.idVendasItens,
                        nIten = item.nIten,
                        PercentualAcrescimo = item.PercentualAcrescimo,
                        PercentualDesconto = item.PercentualDesconto,
                        PrecoCusto = item.PrecoCusto,
                        PrecoVenda = item.PrecoVenda,
                        QtdEntrega = item.QtdEntrega,
                        Quantidade = item.Quantidade,
                        ValorAcrescimo = item.ValorAcrescimo,
                        ValorDesconto = item.ValorDesconto,
                        ValorFrete = item.ValorFrete,
                        QtdEntregue = qtdEntregue,
                        QtdFaltaEntregar = item.Quantidade - qtdEntregue,
                        QtdEntregaAtual = qtdCancelado,
                        QtdFoiEntregue = 0,
                        CasasDecimais = produtoUnidade?.CasasDecimais ?? 0,
                        Pacotes = pacotes,
                    });
                }
                return retorno;
            }
            catch (Exception e)
            {
                // Callers must handle a null result.
                LogPdv.Instance.Error(e);
                return null;
            }
        }
    }
}
