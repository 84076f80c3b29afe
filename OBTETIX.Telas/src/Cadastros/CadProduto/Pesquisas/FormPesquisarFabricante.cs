using OBTETIX.Model.Produto;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.CadProduto.Pesquisas
{
    /// <summary>
    /// Manufacturer picker; multiplos lets several be checked.
    /// </summary>
    public class FormPesquisarFabricante : FormPesquisaLista<ProdutoFabricante>
    {
        public ProdutoFabricante FabricanteSelecionado { get => Selecionado; set => Selecionado = value; }
        public List<ProdutoFabricante> FabricantesSelecionados => Selecionados;

        public FormPesquisarFabricante(bool multiplos = false)
            : base("Pesquisar Fabricante", multiplos)
        {
        }

        protected override IEnumerable<ProdutoFabricante> Carregar()
        {
            return new ProdutoFabricante().GetLista()?.OrderBy(n => n.Descricao);
        }

        protected override object Linha(ProdutoFabricante item)
        {
            return new { item.Descricao, item.CNPJ, item.Telefone };
        }
    }
}
