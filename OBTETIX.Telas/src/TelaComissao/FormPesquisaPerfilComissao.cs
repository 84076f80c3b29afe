using OBTETIX.Model.Comissao;
using System.Collections.Generic;
using OBTETIX.Telas.Cadastros;
using System.Linq;

namespace OBTETIX.Telas.TelaComissao
{
    /// <summary>
    /// Commission profile picker; filtrarInativo leaves out inactive profiles and idEmpresa lists
    /// only that company's profiles. The callers pass one more flag, kept so their calls stay as
    /// written; nothing in these files says what it selects, so it changes nothing here.
    /// </summary>
    public class FormPesquisaPerfilComissao : FormPesquisaLista<ComissaoPerfil>
    {
        private readonly bool _filtrarInativo;
        private readonly string _idEmpresa;

        public ComissaoPerfil PerfilSelecionado => Selecionado;

        public FormPesquisaPerfilComissao(bool filtrarInativo, bool multiplos, string idEmpresa = null, bool opcao = false)
            : base("Pesquisar Perfil de Comissão", multiplos)
        {
            _filtrarInativo = filtrarInativo;
            _idEmpresa = idEmpresa;
        }

        protected override IEnumerable<ComissaoPerfil> Carregar()
        {
            return new ComissaoPerfil().Get(_filtrarInativo, _idEmpresa)?.OrderBy(n => n.Nome);
        }

        protected override object Linha(ComissaoPerfil item)
        {
            return new { item.Nome, Cadastro = item.DataCadastro, item.Inativo };
        }
    }
}
