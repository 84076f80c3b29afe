using OBTETIX.Model.Produto;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.CadProduto.Pesquisas
{
    /// <summary>
    /// Product subgroup picker; multiplos lets several be checked.
    /// </summary>
    public class FormPesquisarSubGrupo : FormPesquisaLista<ProdutoSubGrupo>
    {
        public ProdutoSubGrupo SubGrupoSelecionado { get => Selecionado; set => Selecionado = value; }
        public List<ProdutoSubGrupo> SubGruposSelecionados => Selecionados;

        public FormPesquisarSubGrupo(bool multiplos = false)
            : base("Pesquisar SubGrupo", multiplos)
        {
        }

        protected override IEnumerable<ProdutoSubGrupo> Carregar()
        {
            return new ProdutoSubGrupo().GetLista()?.OrderBy(n => n.Descricao);
        }

        protected override object Linha(ProdutoSubGrupo item)
        {
            return new { item.Descricao };
        }
    }
}
