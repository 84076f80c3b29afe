using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Comercio.TelaTesteVenda;
using Xunit;

namespace Comercio.Tests
{
    /// <summary>
    /// The screen that sets up a run of test sales (Ctrl+Shift+T on the PDV); shown under Xvfb.
    /// </summary>
    public class FormTesteVendaTests
    {
        private static IEnumerable<Control> Todos(Control pai) =>
            pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));

        private static T Controle<T>(Form form, string nome) where T : Control =>
            (T)Todos(form).First(c => c.Name == nome);

        [Fact]
        public void ConfirmarDevolveOsLimitesInformados()
        {
            // On the tests' one window thread (PdvDeTeste's), as every screen here.
            PdvDeTeste.Executar(() =>
            {
                using (var form = new FormTesteVenda())
                {
                    form.Show();
                    Controle<NumericUpDown>(form, "numericUpDownQtdVendas").Value = 3;
                    Controle<NumericUpDown>(form, "numericUpDownFimProd").Value = 8;
                    Controle<NumericUpDown>(form, "numericUpDownIniProd").Value = 2;
                    Controle<NumericUpDown>(form, "numericUpDownDescMax").Value = 10;
                    Controle<CheckBox>(form, "checkBoxNotaManual").Checked = true;
                    Controle<Button>(form, "buttonPagamentoParcial").PerformClick();

                    var teste = form.ConfigTeste;
                    Assert.NotNull(teste);
                    Assert.Equal(3, teste.Qtd);
                    Assert.Equal(2, teste.ProdIni);
                    Assert.Equal(8, teste.ProdFim);
                    Assert.Equal(10, teste.DescMax);
                    Assert.True(teste.NotaManual);
                    Assert.False(form.Visible);
                }
            });
        }

        [Fact]
        public void InicioAcimaDoFimLevaOFimJunto()
        {
            // On the tests' one window thread (PdvDeTeste's), as every screen here.
            PdvDeTeste.Executar(() =>
            {
                using (var form = new FormTesteVenda())
                {
                    form.Show();
                    var fim = Controle<NumericUpDown>(form, "numericUpDownQtdProdFim");
                    Controle<NumericUpDown>(form, "numericUpDownQtdProdINic").Value = 20;
                    // The end can't stay below the start.
                    Assert.Equal(20, fim.Value);
                    Assert.Equal(20, fim.Minimum);
                }
            });
        }

        [Fact]
        public void SairNaoDevolveConfiguracao()
        {
            // On the tests' one window thread (PdvDeTeste's), as every screen here.
            PdvDeTeste.Executar(() =>
            {
                using (var form = new FormTesteVenda())
                {
                    form.Show();
                    Controle<Button>(form, "buttonSair").PerformClick();
                    Assert.Null(form.ConfigTeste);
                }
            });
        }
    }
}
