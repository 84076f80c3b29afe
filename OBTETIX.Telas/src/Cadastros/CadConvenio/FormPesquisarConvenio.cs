using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ConvenioNoDB;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.CadConvenio
{
    /// <summary>
    /// Agreement picker; filtrarInativo leaves out the inactive agreements. The choice comes back
    /// loaded.
    /// </summary>
    public class FormPesquisarConvenio : FormPesquisaLista<PessoaPesquisa>
    {
        private readonly bool _filtrarInativo;

        public ConvenioSelecionado ConvenioSelecionado { get; private set; }

        public FormPesquisarConvenio(bool filtrarInativo = false)
            : base("Pesquisar Convênio")
        {
            _filtrarInativo = filtrarInativo;
        }

        protected override IEnumerable<PessoaPesquisa> Carregar()
        {
            return new PessoaPesquisa().Convenio(_filtrarInativo)?.OrderBy(n => n.RazaoSocial);
        }

        protected override object Linha(PessoaPesquisa item)
        {
            return new { Nome = item.RazaoSocial, CPF_CNPJ = item.CNPJ_CPF, item.Telefone, item.Inativo };
        }

        protected override void Selecionou()
        {
            ConvenioSelecionado = new ConvenioSelecionado().GetPessoa(Selecionado.IdPessoa);
        }
    }
}
