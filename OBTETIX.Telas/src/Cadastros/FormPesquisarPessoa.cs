using OBTETIX.Model.ModelNoBD;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros
{
    /// <summary>
    /// Person picker over every registered person (customers, suppliers, carriers...), e.g. for
    /// the recipient of an invoice. The choice comes back with its address.
    /// </summary>
    public class FormPesquisarPessoa : FormPesquisaLista<Model.Pessoa.Pessoa>
    {
        public PessoaSelecionada PessoaSelecionada { get; private set; }

        public FormPesquisarPessoa()
            : base("Pesquisar Pessoa")
        {
        }

        protected override IEnumerable<Model.Pessoa.Pessoa> Carregar()
        {
            return new Model.Pessoa.Pessoa().Get()?.OrderBy(n => n.RazaoSocial);
        }

        protected override object Linha(Model.Pessoa.Pessoa item)
        {
            return new { Nome = item.RazaoSocial, Fantasia = item.NomeFantasia, CPF_CNPJ = item.CNPJ_CPF, item.Inativo };
        }

        protected override void Selecionou()
        {
            PessoaSelecionada = new PessoaSelecionada().GetIdPessoa(Selecionado.IdPessoa);
        }
    }
}
