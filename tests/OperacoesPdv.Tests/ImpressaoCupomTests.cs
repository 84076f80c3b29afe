// The receipt printed: a sale of two items finished in cash at the PDV, its NFC-e authorised, and its
// receipt (the compact NFC-e layout, OBTETIX.ImpressaoDocumento DanfeNFCePDV6cm) printed on the configured printer: the printer check (OBTETIX.ImpressaoDocumento
// Util.ValidarImpressoras, through the System.Management stand-in) finds it among CUPS's printers and the job reaches
// it. The printer is CUPS's file-backed test printer that .ci/run adds (ImpressoraTeste, writing /tmp/impressora-teste.prn).
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Telas.TelasPDV;
using Xunit;
using static OperacoesPdv.Tests.PdvDaPreVenda;
using static OperacoesPdv.Tests.TelasDoPdv;

namespace OperacoesPdv.Tests
{
    public class ImpressaoCupomTests
    {
        private const string Impressora = "ImpressoraTeste";
        private const string SaidaDaImpressora = "/tmp/impressora-teste.prn";

        [Fact]
        public void VendaEmDinheiroImprimeOCupomNaImpressoraConfigurada()
        {
            Assert.Contains(Impressora, System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>());
            var pdv = Abrir();
            var cfg = ConfiguracaoSistema._configuracoes;
            var geral = ConfiguracaoSistema.ConfiguracaoGeralSistema;
            var impressoraAnterior = cfg.NomeImpressora;
            var comprimidaAnterior = geral.Danfe_NFCeComprimida;
            cfg.NomeImpressora = Impressora;
            geral.Danfe_NFCeComprimida = true;
            try
            {
                using (new FileStream(SaidaDaImpressora, FileMode.Truncate)) { }
                Vender(pdv, EanCafe, "2*" + EanAcucar);
                Tecla(pdv, Keys.F5, () =>
                {
                    var tela = Aberta<FormFinalizarVenda>();
                    if (tela == null) return false;
                    var combo = Controle<ComboBox>(tela, "comboBoxFPagamento");
                    combo.SelectedItem = combo.Items.Cast<FrmPagamento>().First(f => f.FormaPagamentoNFe == "fpDinheiro");
                    Controle<NumericUpDown>(tela, "numericUpDownValorPago").Value = 50m;
                    Controle<Button>(tela, "buttonAddFormaPagamento").PerformClick();
                    return Clicar(Controle<Button>(tela, "ButtonConfirmar"));
                },
                () => Clicar(Mensagem("Deseja imprimir a Nota?"), "Sim"));
            }
            finally
            {
                cfg.NomeImpressora = impressoraAnterior;
                geral.Danfe_NFCeComprimida = comprimidaAnterior;
            }

            var venda = Conexao.Query<string>("SELECT TOP 1 IdVendas FROM Vendas ORDER BY DataVenda DESC").First();
            Assert.Equal(2, Conexao.Query<int>("SELECT COUNT(*) FROM VendasItens WHERE idVendas = @id", new { id = venda }).Single());
            Assert.Equal(1, Conexao.Query<int>("SELECT COUNT(*) FROM VendasNFeProc WHERE idVendas = @id", new { id = venda }).Single());

            // CUPS prints the job after the PDV has handed it over: the receipt, one PostScript page, is written in full.
            string impresso = "";
            for (var i = 0; i < 100 && !impresso.TrimEnd().EndsWith("%%EOF"); i++)
            {
                Thread.Sleep(300);
                impresso = File.ReadAllText(SaidaDaImpressora);
            }
            Assert.StartsWith("%!PS", impresso);
            Assert.Contains("%%Pages: 1", impresso);
        }
    }
}
