using OBTETIX.Model.Produto;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.Impostos.CFOP
{
    /// <summary>
    /// CFOP picker over the list given (e.g. only interstate codes), or over the whole table when
    /// none is given.
    /// </summary>
    public class FormPesquisarCFOP : FormPesquisaLista<ProdutoCFOP>
    {
        private readonly List<ProdutoCFOP> _lista;

        public ProdutoCFOP ProdutoCFOPSelecionado => Selecionado;

        public FormPesquisarCFOP(List<ProdutoCFOP> lista = null)
            : base("Pesquisar CFOP")
        {
            _lista = lista;
        }

        protected override IEnumerable<ProdutoCFOP> Carregar()
        {
            return (_lista ?? new ProdutoCFOP().Get())?.OrderBy(n => n.CFOP);
        }

        protected override object Linha(ProdutoCFOP item)
        {
            return new { item.CFOP, Descricao = item.Descricao };
        }
    }
}
