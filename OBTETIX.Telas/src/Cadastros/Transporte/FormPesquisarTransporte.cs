using OBTETIX.Model.ModelNoBD;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.Transporte
{
    /// <summary>
    /// Carrier picker; filtrarInativo leaves out inactive carriers.
    /// </summary>
    public class FormPesquisarTransporte : FormPesquisaLista<PessoaPesquisa>
    {
        private readonly bool _filtrarInativo;

        public TransportadoraSelecionada TransportadoraSelecionada { get; private set; }

        public FormPesquisarTransporte(bool filtrarInativo = true)
            : base("Pesquisar Transportadora")
        {
            _filtrarInativo = filtrarInativo;
        }

        protected override IEnumerable<PessoaPesquisa> Carregar()
        {
            return new PessoaPesquisa().Transporte(_filtrarInativo)?.OrderBy(n => n.RazaoSocial);
        }

        protected override object Linha(PessoaPesquisa item)
        {
            return new { Nome = item.RazaoSocial, CPF_CNPJ = item.CNPJ_CPF, item.Telefone, item.Inativo };
        }

        protected override void Selecionou()
        {
            TransportadoraSelecionada = new TransportadoraSelecionada().GetIdPessoa(Selecionado.IdPessoa);
        }
    }
}
