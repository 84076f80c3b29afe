/*
 * Loads the items of one sale and pairs each one, in returned order, with its product record,
 * using one product query per item.
 */
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;

namespace OBTETIX.Model.ModelNoBD
{
    public class VendasItensSelecionado
    {
        public VendasItens vendasItens { get; set; }
        public OBTETIX.Model.Produto.Produto produto { get; set; }

        public List<VendasItensSelecionado> GetidVenda(string idvenda)
        {
            try
            {
                List<VendasItens> lista_vendasItens = new VendasItens().Get(idvenda, true);

                List<VendasItensSelecionado> _itens = new List<VendasItensSelecionado>();
                foreach (var item in lista_vendasItens)
                {
                    OBTETIX.Model.Produto.Produto _produto = new OBTETIX.Model.Produto.Produto().GetProdutoId(item.idProduto);

                    _itens.Add(
                      new VendasItensSelecionado() { vendasItens = item, produto = _produto }
                      );
                }
                return _itens;
            }
            catch (Exception e)
            {
                // Callers receive a plain Exception carrying only the original message.
                throw new Exception(e.Message);
            }
        }

    }
}
