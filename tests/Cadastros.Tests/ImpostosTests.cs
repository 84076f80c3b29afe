using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Model.ImendesNoDB;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.Impostos.CFOP;
using OBTETIX.Telas.TelaImendes;
using Xunit;
using static Cadastros.Tests.Dialogos;

namespace Cadastros.Tests
{
    /// <summary>
    /// The products' taxes: the summary of what differs from the tax service's answer, and the
    /// CFOP picker.
    /// </summary>
    public class ImpostosTests
    {
        private static List<T> Par<T>(T sistema, T servico) => new List<T> { sistema, servico };

        private static ImendesAnalise Analise(string ncmSistema, string ncmServico, decimal icmsSistema, decimal icmsServico) =>
            new ImendesAnalise
            {
                Impostos = new Impostos
                {
                    ProdutoNCM = Par(new ProdutoNCM { NCM = ncmSistema }, new ProdutoNCM { NCM = ncmServico }),
                    ProdutoImposto = Par(new ProdutoImposto { ICMS_Csticms = "00", ICMS_pICMS = icmsSistema }, new ProdutoImposto { ICMS_Csticms = "00", ICMS_pICMS = icmsServico }),
                    ProdutoCEST = Par<ProdutoCEST>(null, null),
                    CFOPSaida = Par<ProdutoCFOP>(null, null),
                    CFOPEntrada = Par<ProdutoCFOP>(null, null),
                    CFOPDevolucaoSaida = Par<ProdutoCFOP>(null, null),
                    CFOPDevolucaoEntrada = Par<ProdutoCFOP>(null, null),
                    EnquadramentoIPI = Par<ProdutoEnquadramentoIPI>(null, null),
                    ImpostoBeneficio = Par<ImpostoBeneficio>(null, null),
                    ProdutoANP = Par<ProdutoANP>(null, null),
                }
            };

        [Fact]
        public void DiferencasDoServicoDeImpostosSaoResumidasPorCampo()
        {
            var lista = new List<ImendesAnalise>
            {
                Analise("10063021", "10063011", 18, 18),
                Analise("22021000", "22021000", 18, 12),
                Analise("04012010", "04011010", 7, 12),
            };
            var linhas = Executar(() =>
            {
                using (var form = new FormDiferencas(lista))
                {
                    form.Show();
                    Assert.False(Controle<Label>(form, "labelNenhumaDiferenca").Visible);
                    return (List<string>)Controle<GridControl>(form, "gridControAnalise").DataSource;
                }
            });
            Assert.Equal(new[] { "2 Produtos com NCM diferente", "1 Produto com Icms maior", "1 Produto com Icms menor" }, linhas);
        }

        [Fact]
        public void SemDiferencaMostraOAviso()
        {
            var lista = new List<ImendesAnalise> { Analise("10063021", "10063021", 18, 18) };
            Executar(() =>
            {
                using (var form = new FormDiferencas(lista))
                {
                    form.Show();
                    Assert.True(Controle<Label>(form, "labelNenhumaDiferenca").Visible);
                    Assert.False(Controle<GridControl>(form, "gridControAnalise").Visible);
                    return 0;
                }
            });
        }

        [Fact]
        public void PesquisaDeCfopFiltraESeleciona()
        {
            var cfops = new List<ProdutoCFOP>
            {
                new ProdutoCFOP { CFOP = 5102, Descricao = "Venda de mercadoria adquirida de terceiros" },
                new ProdutoCFOP { CFOP = 6102, Descricao = "Venda de mercadoria adquirida de terceiros (interestadual)" },
                new ProdutoCFOP { CFOP = 1202, Descricao = "Devolução de venda" },
            };
            var escolhido = Executar(() =>
            {
                using (var form = new FormPesquisarCFOP(cfops))
                {
                    form.Show();
                    var grade = (GridView)Controle<GridControl>(form, "gridControlPesquisa").MainView;
                    Assert.Equal(3, grade.RowCount);
                    Controle<TextBox>(form, "TxtBoxDescricao").Text = "6102";
                    Assert.Equal(1, grade.RowCount);
                    Controle<Button>(form, "BtnSelecionar").PerformClick();
                    Assert.False(form.Visible);
                    return form.ProdutoCFOPSelecionado;
                }
            });
            Assert.Equal(6102, escolhido.CFOP);
        }
    }
}
