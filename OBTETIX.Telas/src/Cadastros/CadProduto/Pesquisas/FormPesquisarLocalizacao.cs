using OBTETIX.Model.Produto;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.CadProduto.Pesquisas
{
    /// <summary>
    /// Product location picker. selecionavel lists only the active locations (those that can be
    /// given to a product); multiplos lets several be checked.
    /// </summary>
    public class FormPesquisarLocalizacao : FormPesquisaLista<ProdutoLocalizacao>
    {
        private readonly bool _selecionavel;

        public ProdutoLocalizacao LocalizacaoSelecionada { get => Selecionado; set => Selecionado = value; }
        public List<ProdutoLocalizacao> LocalizacoesSelecionadas => Selecionados;

        public FormPesquisarLocalizacao(bool multiplos = false, bool selecionavel = false)
            : base("Pesquisar Localização", multiplos)
        {
            _selecionavel = selecionavel;
        }

        protected override IEnumerable<ProdutoLocalizacao> Carregar()
        {
            return new ProdutoLocalizacao().GetLista(_selecionavel)?.OrderBy(n => n.Descricao);
        }

        protected override object Linha(ProdutoLocalizacao item)
        {
            return new { item.Descricao, item.Inativo };
        }
    }
}
