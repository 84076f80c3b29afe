using OBTETIX.Model.Produto;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.CadProduto.Pesquisas
{
    /// <summary>
    /// Product group picker; multiplos lets several be checked.
    /// </summary>
    public class FormPesquisarGrupo : FormPesquisaLista<ProdutoGrupo>
    {
        public ProdutoGrupo GrupoSelecionado { get => Selecionado; set => Selecionado = value; }
        public List<ProdutoGrupo> GruposSelecionados => Selecionados;

        public FormPesquisarGrupo(bool multiplos = false)
            : base("Pesquisar Grupo", multiplos)
        {
        }

        protected override IEnumerable<ProdutoGrupo> Carregar()
        {
            return new ProdutoGrupo().GetLista()?.OrderBy(n => n.Descricao);
        }

        protected override object Linha(ProdutoGrupo item)
        {
            return new { item.Descricao };
        }
    }
}
