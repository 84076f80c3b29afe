using OBTETIX.Model.ModelNoBD;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.CadCliente
{
    /// <summary>
    /// Customer search: the text typed (name, card or agreement code, phone, document) is looked
    /// up on Enter. The chosen customer comes back loaded, with the text typed in Pesquisa, which
    /// the sale uses to pick the agreement card. selecao lets several be checked.
    /// </summary>
    public class FormPesquisarCliente : FormPesquisaLista<PessoaPesquisa>
    {
        private readonly bool _apenasAtivo;

        public ClienteSelecionado ClienteSelecionado { get; private set; }
        public List<ClienteSelecionado> ClientesSelecionados { get; private set; }

        public FormPesquisarCliente(bool apenasAtivo = false, bool selecao = false, bool permitirConfigListagem = true, bool permitirConfigrelatorio = true)
            : base("Pesquisar Cliente", selecao)
        {
            _apenasAtivo = apenasAtivo;
        }

        protected override bool PesquisarNoBanco => true;

        protected override IEnumerable<PessoaPesquisa> Carregar()
        {
            return string.IsNullOrEmpty(TextoPesquisa)
                ? new PessoaPesquisa().Cliente(_apenasAtivo)
                : new PessoaPesquisa().PesquisarCliente(_apenasAtivo, TextoPesquisa);
        }

        protected override object Linha(PessoaPesquisa item)
        {
            return new { Nome = item.RazaoSocial, CPF_CNPJ = item.CNPJ_CPF, item.Telefone, item.Inativo };
        }

        protected override void Selecionou()
        {
            ClientesSelecionados = Selecionados.Select(n => new ClienteSelecionado().GetPessoa(n.IdPessoa)).ToList();
            ClientesSelecionados.ForEach(n => n.Pesquisa = TextoPesquisa);
            ClienteSelecionado = ClientesSelecionados.FirstOrDefault();
        }
    }
}
