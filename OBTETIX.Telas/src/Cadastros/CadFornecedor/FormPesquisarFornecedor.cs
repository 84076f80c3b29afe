using OBTETIX.Model.ModelNoBD;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.CadFornecedor
{
    /// <summary>
    /// Supplier picker. filtrarInativo leaves out inactive suppliers and multiplos lets several
    /// be checked.
    /// </summary>
    public class FormPesquisarFornecedor : FormPesquisaLista<PessoaPesquisa>
    {
        private readonly bool _filtrarInativo;

        public FornecedorSelecionado FornecedorSelecionado { get; private set; }
        public List<FornecedorSelecionado> FornecedoresSelecionados { get; private set; }

        public FormPesquisarFornecedor(bool filtrarInativo = false, bool multiplos = false)
            : base("Pesquisar Fornecedor", multiplos)
        {
            _filtrarInativo = filtrarInativo;
        }

        protected override IEnumerable<PessoaPesquisa> Carregar()
        {
            return new PessoaPesquisa().Fornecedor(_filtrarInativo)?.OrderBy(n => n.RazaoSocial);
        }

        protected override object Linha(PessoaPesquisa item)
        {
            return new { Nome = item.RazaoSocial, CPF_CNPJ = item.CNPJ_CPF, item.Telefone, item.Inativo };
        }

        protected override void Selecionou()
        {
            FornecedoresSelecionados = Selecionados.Select(n => new FornecedorSelecionado().GetIdPessoa(n.IdPessoa)).ToList();
            FornecedorSelecionado = FornecedoresSelecionados.FirstOrDefault();
        }
    }
}
