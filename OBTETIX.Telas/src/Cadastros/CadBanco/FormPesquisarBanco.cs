using OBTETIX.Model.Cheques;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.CadBanco
{
    /// <summary>
    /// Bank picker over the registered banks.
    /// </summary>
    public class FormPesquisarBanco : FormPesquisaLista<Banco>
    {
        public Banco BancoSelecionado => Selecionado;

        public FormPesquisarBanco()
            : base("Pesquisar Banco")
        {
        }

        protected override IEnumerable<Banco> Carregar()
        {
            return new Banco().Get()?.OrderBy(n => n.Codigo);
        }

        protected override object Linha(Banco item)
        {
            return new { item.Codigo, item.Sigla, item.Nome, item.Inativo };
        }
    }
}
