using OBTETIX.Model.Pessoa;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.CadPrecoPraticado
{
    /// <summary>
    /// Price table picker; filtrarInativo leaves out the inactive tables.
    /// </summary>
    public class FormPesquisarPrecoPraticado : FormPesquisaLista<PessoaClientePreco>
    {
        private readonly bool _filtrarInativo;

        public PessoaClientePreco PrecoSelecionado => Selecionado;

        public FormPesquisarPrecoPraticado(bool filtrarInativo = false)
            : base("Pesquisar Preço Praticado")
        {
            _filtrarInativo = filtrarInativo;
        }

        protected override IEnumerable<PessoaClientePreco> Carregar()
        {
            return new PessoaClientePreco().GetLista(_filtrarInativo)?.OrderBy(n => n.Nome);
        }

        protected override object Linha(PessoaClientePreco item)
        {
            return new { item.Nome, Cadastro = item.DataCadastro, item.Inativo };
        }
    }
}
