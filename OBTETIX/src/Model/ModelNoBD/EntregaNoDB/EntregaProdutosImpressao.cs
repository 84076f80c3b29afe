/*
 * Turns delivery items into print rows, adding the product call code, decimal places, unit and
 * package, each looked up by sale item id. GerarLista maps every incoming item. GerarListaReserva
 * maps only sale items still owed and uses the remaining quantity. Both go through ParseClasse,
 * which reads its source through dynamic so either input type fits. Exceptions are logged and
 * produce null instead of a row or list.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;

namespace OBTETIX.Model.ModelNoBD.EntregaNoDB
{
    public class EntregaProdutosImpressao : EntregaProdutos
    {
        public long Chamada { get; set; }
        public int CasasDecimais { get; set; }
        public string Unidade { get; set; }
        /// <summary>
        /// Only ParseClasse sets this, from the package lookup for the sale item.
        /// </summary>
        public VendasPacotes Pacote { get; private set; }

        public List<EntregaProdutosImpressao> GerarLista(List<EntregaProdutos> lista)
        {
            try
            {
                List<EntregaProdutosImpressao> novos = new List<EntregaProdutosImpressao>();

                foreach (var fora in lista)
                {
                    // When ParseClasse fails for an item it returns null, which is added to the
                    // list while the loop goes on.
                    novos.Add(ParseClasse(fora));
                }

                return novos;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }    
        
        public List<EntregaProdutosImpressao> GerarListaReserva(List<VendasItensEntrega> produtosDaVenda)
        {
            try
            {
                List<EntregaProdutosImpressao> novos = new List<EntregaProdutosImpressao>();

                foreach (var fora in produtosDaVenda)
                {
                    // Skips sale items with nothing left to deliver: a QtdFaltaEntregar of 0 or
                    // below gives no row.
                    if (fora.QtdFaltaEntregar <= 0)                    
                        continue;

                    novos.Add(ParseClasse(fora, true));
                }

                return novos;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }



        /// <summary>
        /// Members of a dynamic argument are bound at runtime. A source lacking idVendasItens,
        /// Cancelado, DescricaoProduto or the quantity member read here throws, and the catch below
        /// turns that into null.
        /// </summary>
        private EntregaProdutosImpressao ParseClasse(dynamic p, bool restante = false)
        {
            try
            {
                // Three separate lookups use the same sale item id. Chamada comes from the
                // ProdutoChamada result, and CasasDecimais and Unidade come from the
                // ProdutoUnidade result.
                var idpruoduto = new ProdutoChamada().GetIdVendasItens(p.idVendasItens);
                var chamada = new ProdutoUnidade().GetIdVendasItens(p.idVendasItens);
                var pacote = new VendasPacotes().Get(p.idVendasItens);

                // With restante true and QtdFaltaEntregar 2, the row's Quantidade is 2 rather than
                // the item's full Quantidade.
                return new EntregaProdutosImpressao
                {
                    Chamada = idpruoduto.Chamada,
                    CasasDecimais = chamada.CasasDecimais,
                    Cancelado = p.Cancelado,
                    DescricaoProduto = p.DescricaoProduto,
                    idVendasItens = p.idVendasItens,
                    Quantidade = restante ? p.QtdFaltaEntregar : p.Quantidade,
                    Unidade = chamada.Unidade,
                    Pacote = pacote
                };
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

    }
}
