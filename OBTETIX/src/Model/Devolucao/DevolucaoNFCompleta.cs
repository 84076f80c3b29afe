/*
 * Bundles a return header, its items and a list of ProdutosNotas so they are loaded and saved
 * together. GetId reads the header and then its items. Salvar saves the header first so each item
 * can take its idDevolucaoNF, then inserts or updates each item. When an item is tied to an
 * entry-invoice item, it adds the change in returned quantity to that entry item's qDevolvido.
 */
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelNoBD;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Devolucao
{
    public class DevolucaoNFCompleta
    {
        public DevolucaoNF DevolucaoNf { get; set; }
        public List<DevolucaoNFItem> ListaDevolucaoNfItem { get; set; }
        public List<ProdutosNotas> ListaDeProdutos { get; set; }

        public DevolucaoNFCompleta GetId(string id)
        {
            try
            {
                // When no header matches, the item lookup below dereferences the null header; the
                // catch shows that error through MessageBoxPDV and returns null.
                DevolucaoNf = new DevolucaoNF().GetId(id);
                ListaDevolucaoNfItem = new DevolucaoNFItem().GetIDdevolucaonf(DevolucaoNf);
                return this;
            }
            catch (Exception e)
            {
                MessageBoxPDV.Erro(e.Message);
                return null;
            }
        }

        public void Salvar()
        {
            DevolucaoNf.Salvar();
            // Read before any item is written, so each anterior below holds the quantity stored by
            // the previous save, not the one about to be saved.
            var itensSalvos = new DevolucaoNFItem().GetIDdevolucaonf(DevolucaoNf);
            foreach (var item in ListaDevolucaoNfItem)
            {
                item.IdDevolucaoNF = DevolucaoNf.idDevolucaoNF;
                var anterior = string.IsNullOrEmpty(item.IdDevolucaoNFItem) ? null : itensSalvos?.FirstOrDefault(a => a.IdDevolucaoNFItem == item.IdDevolucaoNFItem);
                // The entry item is found by matching NItem, and the product id against the item's
                // CProd. With no ListaDeProdutos or no match, the item keeps its own
                // idEntradaNFItem and no entry quantity changes.
                var entradaItem = ListaDeProdutos?.FirstOrDefault(a => a.NItem.Equals(item.NItem) && a.ProdutoSelecionado.Produto.IdProduto.Equals(item.CProd))?.idEntradaNFItem;
                if (!string.IsNullOrEmpty(entradaItem))
                {
                    item.idEntradaNFItem = entradaItem;
                }
                if (string.IsNullOrEmpty(item.IdDevolucaoNFItem))
                {
                    item.Post();
                }
                else
                {
                    item.Put();
                }

                if (!string.IsNullOrEmpty(entradaItem))
                {
                    // Example: an item first saved with QCom 3 and now saved with QCom 5 adds 2; a
                    // new item with QCom 4 has no anterior and adds 4.
                    var entradaNFItem = new EntradaDeNF.EntradaNFItem().Get(entradaItem);
                    if (entradaNFItem != null)
                    {
                        // Adds only the change in returned quantity since the item was last saved.
                        entradaNFItem.qDevolvido += item.QCom - (anterior?.QCom ?? 0);
                        entradaNFItem.Salvar();
                    }
                }
            }
        }
    }
}
