using OBTETIX.Model.ModelNoBD.ConvenioNoDB;
using OBTETIX.Model.Pessoa;
using OBTETIX.Telas.Cadastros;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Util
{
    /// <summary>
    /// For a customer in several agreements: picks the one the sale is charged to. The choice
    /// comes back loaded, with the customer's link (code and card) in ConvenioCliente.
    /// </summary>
    public class FormConvenioVenda : FormPesquisaLista<ConvenioSelecionado>
    {
        private readonly List<PessoaConvenioCliente> _convenios;

        public ConvenioSelecionado ConvenioSelecionado => Selecionado;

        public FormConvenioVenda(List<PessoaConvenioCliente> convenios)
            : base("Selecionar Convênio")
        {
            _convenios = convenios;
        }

        protected override IEnumerable<ConvenioSelecionado> Carregar()
        {
            return _convenios?.Where(n => !n.Inativo).Select(n =>
            {
                var convenio = new ConvenioSelecionado().GetBasico(n.IdPessoaConvenio);
                convenio.ConvenioCliente = n;
                return convenio;
            });
        }

        protected override object Linha(ConvenioSelecionado item)
        {
            return new { Convenio = item.RazaoSocial, Codigo = item.CodigoConvenio, item.Cartao };
        }
    }
}
