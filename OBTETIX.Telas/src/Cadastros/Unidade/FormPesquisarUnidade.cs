using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.Unidade
{
    /// <summary>
    /// Unit of measure picker over the list given, or over every registered unit.
    /// </summary>
    public class FormPesquisarUnidade : FormPesquisaLista<ProdutoUnidade>
    {
        private readonly List<ProdutoUnidade> _lista;

        public UnidadeSelecionada UnidadeSelecionada { get; private set; }

        public FormPesquisarUnidade(List<ProdutoUnidade> lista)
            : base("Pesquisar Unidade")
        {
            _lista = lista;
        }

        protected override IEnumerable<ProdutoUnidade> Carregar()
        {
            return (_lista ?? new ProdutoUnidade().Get())?.OrderBy(n => n.Descricao);
        }

        protected override object Linha(ProdutoUnidade item)
        {
            return new { item.Descricao, Casas = item.CasasDecimais };
        }

        protected override void Selecionou()
        {
            UnidadeSelecionada = new UnidadeSelecionada().Get(Selecionado.idProdutoUnidade);
        }
    }
}
