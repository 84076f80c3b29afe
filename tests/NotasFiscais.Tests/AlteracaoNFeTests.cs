// The NFe edit before sending (FormAlteracaoNFe), as the PDV opens it when a sale is finished as an NFe.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Comercio.Telas.PDV.NewPDV;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using Xunit;

namespace NotasFiscais.Tests
{
    /// <summary>
    /// A PDV sale of two products finished with "NF-e" ticked: the recipient is asked for (the person search), then the
    /// edit screen opens before sending; it refuses an exit date over 29 days ahead, takes a note typed in its
    /// additional information, and the NFe goes to the local tax authority with it.
    /// </summary>
    public class AlteracaoNFeTests
    {
        public AlteracaoNFeTests() => Loja.Preparar();

        [Fact]
        public void VendaEmNFeAlteradaAntesDoEnvioRecusaSaidaDistanteEEnviaComObservacao()
        {
            var cafe = Loja.Produto("CAFE ALTERACAO 500G", "7895550004010", 9.10m, 15.90m, 20);
            var leite = Loja.Produto("LEITE ALTERACAO 1L", "7895550004027", 3.20m, 4.50m, 20);
            NFeAvulsaTests.Cliente("MARIA DESTINATARIA NFE", "529.982.247-25");
            var caixa = Loja.Caixa();
            string saidaDistante = null;
            FormPdv pdv = null;
            Tela.Executar(() =>
            {
                pdv = new FormPdv();
                typeof(FormPdv).GetMethod("ValidarCertificado", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(pdv, new object[] { false });
                Loja.Definir(pdv, "caixa", caixa);
                pdv.IniciarVenda(0, false);
                int n = 1;
                foreach (var (id, quantidade) in new[] { (cafe, 1m), (leite, 2m) })
                {
                    var produto = new ProdutoSelecionado().Get(new Produto().Get(id).First());
                    Loja.Definir(pdv, "prodselecionado", produto);
                    Loja.Campo<NumericUpDown>(pdv, "numericUpDownPrUnitario").Value = produto.PrecoDeVenda;
                    produto.nIten = n++;
                    Loja.Campo<NumericUpDown>(pdv, "numericUpDownQtdIncluir").Value = quantidade;
                    pdv.InserirProdutoListaProdutosSelecionado();
                }
                Loja.Campo<RadioButton>(pdv, "radioButtonNFe").Checked = true;
                Loja.Definir(pdv, "TesteAtivado", true);
                try
                {
                    typeof(FormPdv).GetMethod("FinalizarVenda", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pdv, new object[] { false, null });
                }
                finally
                {
                    Loja.Definir(pdv, "TesteAtivado", false);
                    // Back to the NFCe that the other tests' sales take.
                    Loja.Campo<RadioButton>(pdv, "radioButtonNFce").Checked = true;
                }
            },
            Tela.Em("FormPesquisarCliente", f =>
            {
                var grade = (DevExpress.XtraGrid.Views.Grid.GridView)Tela.Controle<DevExpress.XtraGrid.GridControl>(f, "gridControlPesquisa").MainView;
                grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(i => (string)grade.GetRowCellValue(i, "Nome") == "MARIA DESTINATARIA NFE");
                Tela.Clicar(f, "Selecionar");
            }),
            Tela.Em("FormAlteracaoNFe", f =>
            {
                Tela.Controle<DateTimePicker>(f, "dateEditDataSaida").Value = DateTime.Now.AddDays(40);
                Tela.Controle<Button>(f, "BtnConfirmar").PerformClick();
            }),
            Tela.Em("posterior a 29 dias", f => { saidaDistante = Tela.Texto(f); Tela.Clicar(f, "OK"); }),
            Tela.Em("FormAlteracaoNFe", f =>
            {
                Tela.Controle<DateTimePicker>(f, "dateEditDataSaida").Value = DateTime.Now;
                Tela.Controle<TextBox>(f, "textBoxInformacoesAdicionais").Text = "ENTREGAR NO PORTAO LATERAL";
                Tela.Controle<Button>(f, "BtnConfirmar").PerformClick();
            }));

            Assert.Contains("A data de saída não pode ser posterior a 29 dias!", saidaDistante);
            var idVendas = ConfiguracaoSistema._configuracoes.IdUltimaVenda;
            var proc = DFe.Utils.FuncoesXml.XmlStringParaClasse<NFe.Classes.nfeProc>(new OBTETIX.Model.Venda.VendasNFeProc().GetXMLNFeProc(idVendas));
            Assert.Equal(DFe.Classes.Flags.ModeloDocumento.NFe, proc.NFe.infNFe.ide.mod);
            Assert.Equal(100, proc.protNFe.infProt.cStat);
            // In homologation the first item's description is the environment's notice, as the tax authority requires.
            Assert.Equal(new[] { 1m, 2m }, proc.NFe.infNFe.det.Select(d => d.prod.qCom).ToArray());
            Assert.Equal("LEITE ALTERACAO 1L", proc.NFe.infNFe.det[1].prod.xProd);
            Assert.Equal(24.90m, proc.NFe.infNFe.total.ICMSTot.vNF);
            Assert.Equal("52998224725", proc.NFe.infNFe.dest.CPF);
            Assert.Contains("ENTREGAR NO PORTAO LATERAL", proc.NFe.infNFe.infAdic.infCpl);
        }
    }
}
