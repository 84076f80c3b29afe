using OBTETIX.Model.Produto;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.CadProdutoServico
{
    /// <summary>
    /// Service picker; filtrarInativo leaves out the inactive services.
    /// </summary>
    public class FormPesquisarServico : FormPesquisaLista<ProdutoServico>
    {
        private readonly bool _filtrarInativo;

        public ProdutoServico ServicoSelecionado => Selecionado;

        public FormPesquisarServico(bool filtrarInativo = false)
            : base("Pesquisar Serviço")
        {
            _filtrarInativo = filtrarInativo;
        }

        protected override IEnumerable<ProdutoServico> Carregar()
        {
            return new ProdutoServico().Get(_filtrarInativo)?.OrderBy(n => n.Descricao);
        }

        protected override object Linha(ProdutoServico item)
        {
            return new { item.Descricao, item.Valor, item.Inativo };
        }
    }
}
