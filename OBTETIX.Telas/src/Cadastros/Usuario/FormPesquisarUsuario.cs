using OBTETIX.Model.ModelNoBD;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.Usuario
{
    /// <summary>
    /// User picker. filtrarInativo leaves out inactive users, entregadores lists only the users
    /// flagged for delivery and multiplos lets several be checked.
    /// </summary>
    public class FormPesquisarUsuario : FormPesquisaLista<PessoaPesquisa>
    {
        private readonly bool _filtrarInativo;
        private readonly bool _entregadores;

        public UsuarioSelecionado UsuarioSelecionado { get; private set; }
        public List<UsuarioSelecionado> UsuariosSelecionados { get; private set; }

        public FormPesquisarUsuario(bool filtrarInativo = false, bool entregadores = false, bool multiplos = false)
            : base(entregadores ? "Pesquisar Entregador" : "Pesquisar Usuário", multiplos)
        {
            _filtrarInativo = filtrarInativo;
            _entregadores = entregadores;
        }

        protected override IEnumerable<PessoaPesquisa> Carregar()
        {
            return new PessoaPesquisa().Usuario(_filtrarInativo, _entregadores)?.OrderBy(n => n.RazaoSocial);
        }

        protected override object Linha(PessoaPesquisa item)
        {
            return new { Nome = item.RazaoSocial, CPF_CNPJ = item.CNPJ_CPF, item.Telefone, item.Inativo };
        }

        protected override void Selecionou()
        {
            // GetPessoa: the user with its access profiles, which the user register shows and saves.
            UsuariosSelecionados = Selecionados.Select(n => new UsuarioSelecionado().GetPessoa(n.IdPessoa)).ToList();
            UsuarioSelecionado = UsuariosSelecionados.FirstOrDefault();
        }
    }
}
