using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NFe.Classes.Informacoes.Cobranca;
using OBTETIX.Telas.NFe_NFCe;
using Xunit;

namespace Telas.Tests
{
    /// <summary>
    /// The installments of the invoice's billing, adjusted at the end of a sale (FormFinalizarVenda
    /// opens this screen when the invoice has installments).
    /// </summary>
    public class DuplicatasTests
    {
        private static cobr Cobranca() => new cobr
        {
            fat = new fat { nFat = "123", vOrig = 110m, vDesc = 10m, vLiq = 100m },
            dup = new List<dup>
            {
                new dup { nDup = "001", dVenc = new DateTime(2024, 5, 10), vDup = 50m },
                new dup { nDup = "002", dVenc = new DateTime(2024, 6, 10), vDup = 50m },
            }
        };

        [Fact]
        public void TresParcelasDividemOLiquidoComOsCentavosNaUltima()
        {
            var tela = new FormDuplicataNFe(Cobranca());
            Telas.Responder(() => tela.ShowDialog(), () =>
            {
                if (Telas.Aberta(tela.Text) == null) return false;
                Telas.Controle<ComboBox>(tela, "comboBoxCobrancaQtdDuplicata").SelectedIndex = 3;
                Telas.Controle<Button>(tela, "BtnConfirmar").PerformClick();
                return true;
            });

            Assert.True(tela.isConfirmada);
            Assert.Equal(new[] { 33.33m, 33.33m, 33.34m }, tela.cobranca.dup.Select(d => d.vDup));
            Assert.Equal(new[] { "001", "002", "003" }, tela.cobranca.dup.Select(d => d.nDup));
            // The due dates already chosen stay; the new one is a month after the last.
            Assert.Equal(new DateTime(2024, 7, 10), tela.cobranca.dup[2].dVenc);
            Assert.Equal(100m, tela.cobranca.fat.vLiq);
        }

        [Fact]
        public void SemParcelasNaoConfirmaEAvisa()
        {
            var tela = new FormDuplicataNFe(Cobranca());

            Assert.True(ConfirmarAvisando(tela, qtd => qtd.SelectedIndex = 0));
            Assert.False(tela.isConfirmada);
        }

        [Fact]
        public void ParcelasRefeitasDepoisDeZeradasDividemOLiquido()
        {
            var tela = new FormDuplicataNFe(Cobranca());

            // No instalments, then two, then three: the net value stays the one that is split.
            Assert.False(ConfirmarAvisando(tela, qtd => { qtd.SelectedIndex = 0; qtd.SelectedIndex = 2; qtd.SelectedIndex = 3; }));
            Assert.True(tela.isConfirmada);
            Assert.Equal(100m, tela.cobranca.fat.vLiq);
            Assert.Equal(new[] { 33.33m, 33.33m, 33.34m }, tela.cobranca.dup.Select(d => d.vDup));
        }

        /// Sets the number of instalments with escolher and confirms; true when the screen warned that
        /// the instalments differ from the net value (the warning is closed and the screen left).
        private static bool ConfirmarAvisando(FormDuplicataNFe tela, Action<ComboBox> escolher)
        {
            bool avisou = false, escolheu = false;
            Telas.Responder(() => tela.ShowDialog(), () =>
            {
                var aviso = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f != tela
                    && Telas.Todos(f).Any(c => c.Text.Contains("difere do total líquido")));
                if (aviso != null)
                {
                    avisou = true;
                    aviso.Close();
                    Telas.Controle<Button>(tela, "buttonSair").PerformClick();
                    return true;
                }
                if (Telas.Aberta(tela.Text) != null && !escolheu)
                {
                    escolheu = true;
                    escolher(Telas.Controle<ComboBox>(tela, "comboBoxCobrancaQtdDuplicata"));
                    tela.BeginInvoke((Action)(() => Telas.Controle<Button>(tela, "BtnConfirmar").PerformClick()));
                }
                return false;
            });
            return avisou;
        }
    }
}
