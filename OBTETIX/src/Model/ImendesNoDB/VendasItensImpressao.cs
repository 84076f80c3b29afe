/*
 * Builds copies of sale items ready for printing. Each VendasItens is copied into a
 * VendasItensImpressao, which adds the product's chamada code, unit, decimal places and package,
 * all looked up per item. GerarLista either converts a list it is given, keeping its order, or
 * loads a sale's items and sorts them by nIten first. Both versions hand each item to ParseClasse.
 */
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ImendesNoDB
{
    public class VendasItensImpressao : VendasItens
    {
        public VendasItensImpressao() : base()
        { }
        public long ChamadaPoduto { get; set; }
        public int CasasDecimais { get; set; }
        public string Unidade { get; set; }
        /// <summary>
        /// Holds the VendasPacotes record found for the item's idVendasItens, or null when the
        /// lookup returns none.
        /// </summary>
        public VendasPacotes Pacote { get; set; } = null;
        public List<VendasItensImpressao> GerarLista(List<VendasItens> lista)
        {

            try
            {
                var ret = new List<VendasItensImpressao>();

                // Items are converted in the order given. A null lista throws here.
                foreach (var vi in lista)
                {
                    ret.Add(ParseClasse(vi));
                }
                return ret;

            }
            catch (Exception)
            {

                // A bare throw rethrows the same exception with its stack trace intact.
                throw;
            }
          

        }
        public List<VendasItensImpressao> GerarLista(string idVenda)
        {

            try
            {
                // A null idVenda returns null without querying. An empty string is still passed on
                // to VendasItens.Get.
                if (idVenda == null)
                {
                    return null;
                }
                var lista =new VendasItens().Get(idVenda, true);
                  
                var ret = new List<VendasItensImpressao>();

                // Items are printed in nIten order, not in the order Get returns them.
                foreach (var vi in lista.OrderBy(n => n.nIten).ToList())
                {
                    ret.Add(ParseClasse(vi));
                }
                return ret;

            }
            catch (Exception)
            {

                throw;
            }
          

        }
        public VendasItensImpressao ParseClasse(VendasItens vi)
        {

            try
            {
                // Each item costs three lookups (unit, package and chamada), so converting n items
                // makes 3n of them beyond loading the items.
                var und = new ProdutoUnidade().GetIdProduto(vi.idProduto);
                var pacote = new VendasPacotes().Get(vi.idVendasItens);
                // When no ProdutoUnidade is found, the item prints with 0 decimal places and unit
                // UN. Only the fields listed here are copied, so every other inherited property
                // keeps its default value.
                var ret = new VendasItensImpressao
                {
                    Cancelado = vi.Cancelado,
                    ChamadaPoduto = new ProdutoChamada().GetIdProduto(vi.idProduto).Chamada,
                    CasasDecimais = und?.CasasDecimais ?? 0,
                    DescricaoProduto = vi.DescricaoProduto,
                    idProduto = vi.idProduto,
                    idCaixa = vi.idCaixa,
                    idProdutoGrade = vi.idProdutoGrade,
                    idUsuario = vi.idUsuario,
                    idVendas = vi.idVendas,
                    idVendasItens = vi.idVendasItens,
                    nIten = vi.nIten,
                    PercentualAcrescimo = vi.PercentualAcrescimo,
                    PercentualDesconto = vi.PercentualDesconto,
                    PrecoCusto = vi.PrecoCusto,
                    PrecoVenda = vi.PrecoVenda,
                    Quantidade = vi.Quantidade,
                    ValorAcrescimo = vi.ValorAcrescimo,
                    ValorDesconto = vi.ValorDesconto,
                    ValorFrete = vi.ValorFrete,
                    Unidade = und?.Unidade ?? "UN",
                    Pacote =pacote,
                };
                return ret;
            }
            catch (Exception)
            {

                throw;
            }

        }
    }
}
