using OBTETIX.Model.Produto;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.CadProduto.Pesquisas
{
    /// <summary>
    /// Fuel product (ANP code) picker; the choice is left in _prodAnp.
    /// </summary>
    public class FormPesquisarProdutoANP : FormPesquisaLista<ProdutoANP>
    {
        public ProdutoANP _prodAnp => Selecionado;

        public FormPesquisarProdutoANP()
            : base("Pesquisar Produto ANP")
        {
        }

        protected override IEnumerable<ProdutoANP> Carregar()
        {
            return new ProdutoANP().GetLista()?.OrderBy(n => n.Descricao);
        }

        protected override object Linha(ProdutoANP item)
        {
            return new { Codigo = item.CodigoANP, item.Descricao };
        }
    }
}
