// The tax review (OBTETIX.Telas FormAcertoFiscal, OBTETIX.AcertoFiscal AcertoFiscalControl) on the reviewed classifications that
// the review service leaves in the database (AcertoFiscalProdutos): each product's current and reviewed NCM and CEST
// shown side by side, and the review applied to the product.
using System.Linq;
using DevExpress.XtraGrid;
using OBTETIX.AcertoFiscal.Model;
using OBTETIX.Model.AcertoFiscalModel;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.TelaAcertoFiscal;
using OBTETIX.ValidaProduto;
using Registros.Tests;
using Xunit;

namespace Integracoes.Retaguarda.Tests
{
    [Collection("Telas")]
    public class AcertoFiscalTests
    {
        public AcertoFiscalTests() => Tela.Iniciar(LicencaAtivacao.IdProdutoAcertoFiscal);

        /// <summary>The two products with the code and the tax that their registration gives them.</summary>
        internal static string[] ProdutosComImposto()
        {
            var ids = Dados.Produtos();
            var idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;
            var imposto = new ProdutoImposto().GetLista().First();
            foreach (var id in ids.Where(i => new ProdutoImpostoEmpresa().Get(i) == null))
                new ProdutoImpostoEmpresa { idProduto = id, idEmpresa = idEmpresa, idImposto = imposto.idImposto }.Post();
            foreach (var id in ids.Where(i => new ProdutoChamada().GetIdProduto(i) == null))
                new ProdutoChamada { IdProduto = id, IdEmpresa = idEmpresa }.Post();
            return ids;
        }

        [Fact]
        public void RevisaoMostradaEAplicada()
        {
            var geral = ConfiguracaoSistema.ConfiguracaoGeralSistema;
            var idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;
            try
            {
                geral.ImendesCnpj = Testes.Comum.Sistema.Cnpj.Replace(".", "").Replace("/", "").Replace("-", "");
                var ids = ProdutosComImposto();
                new AcertoFiscalProdutos().LimparTabela();
                foreach (var (id, ncm, cest) in new[] { (ids[0], "2202.10.00", "03.007.00"), (ids[1], "3402.20.00", "") })
                    new AcertoFiscalProdutos
                    {
                        idEmpresa = idEmpresa, IDCLIENTE = "77", NCM = ncm, CEST = cest, DESCRICAONCM = "NCM " + ncm, ICMS_CST = "60", CFOP = "5405",
                        CODIGOPRODUTO = new ProdutoChamada().GetIdProduto(id).Chamada.ToString(),
                    }.Post();

                var tela = Tela.Abrir(() => new FormAcertoFiscal());
                var grade = Tela.Controle<GridControl>(tela, "gridControAnalise");
                Tela.Esperar(() => Tela.Ui(() => (grade.DataSource as System.Collections.IList)?.Count) == 2, "sem análise");
                var analise = Tela.Ui(() => ((System.Collections.Generic.List<AcertoFiscalAnalize>)grade.DataSource).Single(a => a.Produto.IdProduto == ids[0]));
                Assert.Equal("22021000", analise.Impostos.ProdutoNCM[1].NCM);
                Assert.Equal("0300700", analise.Impostos.ProdutoCEST[1].CEST);

                Tela.Clicar(tela, "ButtonSalvarAlteracoes");
                Tela.Esperar(() => new Produto().GetProdutoId(ids[0])?.idProdutoNCM == analise.Impostos.ProdutoNCM[1].idProdutoNCM, "a revisão não foi aplicada");
            }
            finally
            {
                Tela.FecharTudo();
                geral.ImendesCnpj = null;
            }
        }
    }
}
