using OBTETIX.Model.Produto;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.Impostos.CEST
{
    /// <summary>
    /// CEST picker over the list given, or over the whole table when none is given.
    /// </summary>
    public class FormPesquisarCEST : FormPesquisaLista<ProdutoCEST>
    {
        private readonly List<ProdutoCEST> _lista;

        public ProdutoCEST ProdutoCESTSelecionado => Selecionado;

        public FormPesquisarCEST(List<ProdutoCEST> lista)
            : base("Pesquisar CEST")
        {
            _lista = lista;
        }

        protected override IEnumerable<ProdutoCEST> Carregar()
        {
            return (_lista ?? new ProdutoCEST().Get())?.OrderBy(n => n.CEST);
        }

        protected override object Linha(ProdutoCEST item)
        {
            return new { item.CEST, Descricao = item.Descricao };
        }
    }
}
