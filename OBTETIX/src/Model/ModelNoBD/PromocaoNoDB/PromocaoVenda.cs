/*
 * Pairs a promotion item with the payment forms allowed for its promotion. The constructors either
 * take the item directly or load it by id first, because the payment lookup needs the item's
 * idPromocao.
 */
using OBTETIX.Model.PromocaoModel;
using System.Collections.Generic;

namespace OBTETIX.Model.ModelNoBD.PromocaoNoDB
{
    public class PromocaoVenda
    {
        public PromocaoItens PromocaoItens { get; set; }
        public List<PromocaoFormaPagamento> PagamentosPermitidos { get; set; }

        public PromocaoVenda(PromocaoItens pItens)
        {
            // A null pItens passes a null promotion id to the payment lookup.
            PagamentosPermitidos = new PromocaoFormaPagamento().GetIdPromocao(pItens?.idPromocao);
            PromocaoItens = pItens;
        }

        public PromocaoVenda(string idPromocaoItens)
        {
            // Loads the item first; its idPromocao, or null if the item is not found, drives the
            // payment lookup on the next line.
            PromocaoItens = new PromocaoItens().GetId(idPromocaoItens);
            PagamentosPermitidos = new PromocaoFormaPagamento().GetIdPromocao(PromocaoItens?.idPromocao);
        }

        public PromocaoVenda()
        {
        }
    }
}
