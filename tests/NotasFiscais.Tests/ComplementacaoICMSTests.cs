// The complementary ICMS note of an authorised stand-alone NFe, from its list (FormConsultaNFeComplementar).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Telas.NFe_NFCe.Complementar;
using OBTETIX.Util.Extendidos;
using Xunit;

namespace NotasFiscais.Tests
{
    /// <summary>
    /// "Nova NF-e Complementar" picks the stand-alone NFe in the NFe search; the complement screen refuses to send with
    /// nothing filled, then takes its nature, legal text and the ICMS added to the note's first item (by product, in
    /// FormInclusaoProduto), is authorised by the local tax authority, saved and listed.
    /// </summary>
    public class ComplementacaoICMSTests
    {
        public ComplementacaoICMSTests() => Loja.Preparar();

        [Fact]
        public void ComplementoDeICMSRecusadoVazioEDepoisAutorizadoSalvoEListado()
        {
            var nota = NFeAvulsaTests.Emitida();
            var recusas = new List<string>();
            int listadas = -1;
            Tela.Executar(() => new FormConsultaNFeComplementar().Abrir(),
                Tela.Em("FormConsultaNFeComplementar", f => Tela.Clicar(f, "Nova NF-e Complementar")),
                Tela.Em("FormPesquisarNFe", f =>
                {
                    var grade = Loja.Campo<GridView>(f, "gridViewNFeProc");
                    grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(i => (string)grade.GetRowCellValue(i, "ChaveNFe") == nota.ChaveNFe);
                    Tela.Clicar(f, "Selecionar");
                }),
                Tela.Em("FormComplementacaoICMS", f => Tela.Clicar(f, "Confirmar")),
                Tela.Em("Natureza de Operação", f => { recusas.Add(Tela.Texto(f)); Tela.Clicar(f, "OK"); }),
                Tela.Em("Nenhum complemento", f => { recusas.Add(Tela.Texto(f)); Tela.Clicar(f, "OK"); }),
                Tela.Em("texto legal", f => { recusas.Add(Tela.Texto(f)); Tela.Clicar(f, "OK"); }),
                Tela.Em("FormComplementacaoICMS", f =>
                {
                    Tela.Controle<TextBox>(f, "textBoxNatOp").Text = "COMPLEMENTO DE ICMS";
                    Tela.Controle<TextBox>(f, "textBoxInformacoesAdicionais").Text = "COMPLEMENTO DE ICMS DA NF-E " + nota.ChaveNFe;
                    Tela.Clicar(f, "Complementar");
                }),
                Tela.Em("FormInclusaoProduto", f => Loja.Campo<DevExpress.XtraEditors.ToggleSwitch>(f, "toggleSwitchEhComplementoDeNota").IsOn = false),
                Tela.Responder("complementação por produto", "Continuar"),
                Tela.Em("FormInclusaoProduto", f =>
                {
                    var grade = Loja.Campo<GridView>(f, "gridViewProdutos");
                    grade.FocusedRowHandle = 0;
                    Tela.Chamar(f, "gridViewVendas_RowClick", null, null);
                    // The store is in the Simples Nacional: the ICMS is carried by CSOSN 900.
                    Tela.Controle<ComboBox>(f, "comboBoxCSOSN").SelectedItem = "Csosn900";
                    Tela.Controle<NumericUpDown>(f, "TextBoxBCIcms").Value = 15.90m;
                    Tela.Controle<NumericUpDown>(f, "textBoxAliquotaICMS").Value = 20m;
                    grade.SelectRow(0);
                    Tela.Clicar(f, "Confirmar");
                }),
                Tela.Em("FormComplementacaoICMS", f => Tela.Clicar(f, "Confirmar")),
                Tela.Responder("NFe criada com sucesso", "OK"),
                // No printer here: the DANFE's printer is refused and its setup declined.
                Tela.Responder("está indisponível ou é inválida", "OK"),
                Tela.Responder("deseja abrir a configuração", "Não"),
                Tela.Em("FormConsultaNFeComplementar", f =>
                {
                    listadas = Loja.Campo<GridView>(f, "gridViewNFe").RowCount;
                    Tela.Clicar(f, "Sair");
                }));

            Assert.Equal(3, recusas.Count);
            Assert.Equal(1, listadas);
            var salvo = new OBTETIX.Model.ComplementoICMS.ComplementoNFeProc().Get().Single();
            Assert.False(string.IsNullOrEmpty(salvo.ProtocoloNFe));
            Assert.Equal(nota.idNFeAvulsaNFeProc, salvo.IdNFeAvulsaProcNFe);
            var proc = salvo.GetXML_NFeProc();
            Assert.Equal(100, proc.protNFe.infProt.cStat);
            Assert.Equal(NFe.Classes.Informacoes.Identificacao.Tipos.FinalidadeNFe.fnComplementar, proc.NFe.infNFe.ide.finNFe);
            Assert.Equal(nota.ChaveNFe, proc.NFe.infNFe.ide.NFref.Single().refNFe);
            Assert.Equal(3.18m, proc.NFe.infNFe.total.ICMSTot.vICMS);
        }
    }
}
