/*
 * Loads a Contagem and its item views for printing. Getimpressao reads the Contagem by id, fetches
 * its item view models through ProdutoService with filtrarCancelado false, and returns both in a
 * new instance. Itens stays unset on that path, and any exception is logged and turns into null.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model;
using OBTETIX.Model.Produto.Service;
using System;
using System.Collections.Generic;
using OBTETIX.Model.ModelContagem;
using OBTETIX.SharedModel.Contagem.ViewModels;

namespace OBTETIX.Model.ModelNoBD.ContagemNoDB
{
    public class ContagemCompleta
    {
        public Contagem Contagem { get; set; }
        public List<ContagemItem> Itens { get; set; }
        public List<ContagemItemViewModel> ItensView { get; set; }

        /// <summary>
        /// Works as a factory: the instance it is called on is neither read nor changed, and
        /// callers must check for a null result.
        /// </summary>
        public ContagemCompleta Getimpressao(string idContagem)
        {
            try
            {
                var cont = new Contagem().GetById(idContagem);
                var itens = ProdutoService.GetContagemItens(idContagem, false, filtrarCancelado: false);
                var completa = new ContagemCompleta
                {
                    Contagem = cont,
                    ItensView = itens,
                };

                return completa;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }
    }
}
