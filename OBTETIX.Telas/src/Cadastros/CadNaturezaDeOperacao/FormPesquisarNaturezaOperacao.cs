using OBTETIX.Model.NaturezaDeOperacao;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.CadNaturezaDeOperacao
{
    /// <summary>
    /// Picker of the registered natures of operation.
    /// </summary>
    public class FormPesquisarNaturezaOperacao : FormPesquisaLista<NaturezaDeOperacao>
    {
        public NaturezaDeOperacao NatOpSelecionada => Selecionado;

        public FormPesquisarNaturezaOperacao()
            : base("Pesquisar Natureza de Operação")
        {
        }

        protected override IEnumerable<NaturezaDeOperacao> Carregar()
        {
            return new NaturezaDeOperacao().Get()?.Where(n => !n.Inativo).OrderBy(n => n.Descricao);
        }

        protected override object Linha(NaturezaDeOperacao item)
        {
            return new { item.Descricao, Cadastro = item.DataCadastro };
        }
    }
}
