using OBTETIX.Model.Produto;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.Impostos.NCM
{
    /// <summary>
    /// NCM picker over the list given, or over the whole table when none is given.
    /// </summary>
    public class FormPesquisarNCM : FormPesquisaLista<ProdutoNCM>
    {
        private readonly List<ProdutoNCM> _lista;

        public ProdutoNCM ProdutoNCMSelecionado => Selecionado;

        public FormPesquisarNCM(List<ProdutoNCM> lista)
            : base("Pesquisar NCM")
        {
            _lista = lista;
        }

        protected override IEnumerable<ProdutoNCM> Carregar()
        {
            return (_lista ?? new ProdutoNCM().Get())?.OrderBy(n => n.NCM);
        }

        protected override object Linha(ProdutoNCM item)
        {
            return new { item.NCM, Descricao = item.Descricao };
        }
    }
}
