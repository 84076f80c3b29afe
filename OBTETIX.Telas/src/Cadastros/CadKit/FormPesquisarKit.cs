using OBTETIX.Model.ModelKit;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.CadKit
{
    /// <summary>
    /// Kit picker. busca starts the search with that text; removerInativos leaves out the
    /// inactive kits.
    /// </summary>
    public class FormPesquisarKit : FormPesquisaLista<Kit>
    {
        private readonly bool _removerInativos;

        public Kit KitSelecionado => Selecionado;

        public FormPesquisarKit(bool multiplos = false, string busca = null, bool removerInativos = false)
            : base("Pesquisar Kit", multiplos)
        {
            _removerInativos = removerInativos;
            TxtBoxDescricao.Text = busca ?? string.Empty;
        }

        protected override IEnumerable<Kit> Carregar()
        {
            return new Kit().Listar(_removerInativos)?.OrderBy(n => n.Descricao);
        }

        protected override object Linha(Kit item)
        {
            return new { item.Codigo, item.Descricao, Inicio = item.DataInicio, Fim = item.DataFim, item.Inativo };
        }
    }
}
