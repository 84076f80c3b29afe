// The price check (FormConsultaPreco, opened from the PDV): a product by barcode, its price and the total
// with quantity and discount; a code that finds nothing is told and leaves the product shown.
using System.Globalization;
using System.Windows.Forms;
using OBTETIX.Telas.TelaConsultaPreco;
using Xunit;
using static Comercio.Tests.TelasDoPdv;

namespace Comercio.Tests
{
    public class ConsultaPrecoTests
    {
        [Fact]
        public void PrecoEstoqueETotalComDescontoPeloCodigoDeBarras()
        {
            Preparar();
            var real = CultureInfo.CreateSpecificCulture("pt-BR");
            Responder(() =>
            {
                using (var form = new FormConsultaPreco())
                    form.ShowDialog();
                return 0;
            }, () =>
            {
                var form = Aberta<FormConsultaPreco>();
                if (form == null) return false;
                var descricao = Controle<TextBox>(form, "textBoxDescricaoProduto");
                descricao.Text = EanCafe;
                Controle<Button>(form, "buttonPesquisarSubGrupo").PerformClick();
                Assert.Equal("CAFE TORRADO 500G", descricao.Text);
                Assert.Equal(18.90m.ToString("C", real), Controle<Label>(form, "labelPrecodeVenda").Text);

                // 3 × 18,90 = 56,70, less 10% (5,67).
                Controle<NumericUpDown>(form, "numericUpDownQuantidade").Value = 3;
                Controle<NumericUpDown>(form, "numericUpDownDesconto").Value = 10;
                Assert.Equal(51.03m.ToString("C", real), Controle<Label>(form, "labelValorComDesconto").Text);

                // A code of no product.
                descricao.Text = "7890000000000";
                return Clicar(Controle<Button>(form, "buttonPesquisarSubGrupo"));
            },
            () => Clicar(Mensagem("Nenhum produto encontrado!"), "OK"),
            () =>
            {
                var form = Aberta<FormConsultaPreco>();
                if (form == null || Mensagem("Nenhum produto encontrado!") != null) return false;
                Assert.EndsWith(" - CAFE TORRADO 500G", Controle<Label>(form, "labelProduto").Text);
                Assert.Equal(18.90m.ToString("C", real), Controle<Label>(form, "labelPrecodeVenda").Text);
                form.Close();
                return true;
            });
        }
    }
}
