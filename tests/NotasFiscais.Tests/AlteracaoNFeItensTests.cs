// An item of an NFe edited before sending (FormAlteracaoNFeItens), as the stand-alone NFe opens it on a
// double click of its product row.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Model.NFeAvulsa;
using OBTETIX.Telas.NFe_NFCe.NFeAvulsa;
using OBTETIX.Util.Extendidos;
using Xunit;

namespace NotasFiscais.Tests
{
    /// <summary>
    /// The item screen marks a wrong EAN and does not save while it stays; with the item's own EAN back and three
    /// units it saves, and the NFe's product row and totals take the new quantity.
    /// </summary>
    public class AlteracaoNFeItensTests
    {
        public AlteracaoNFeItensTests() => Loja.Preparar();

        [Fact]
        public void ItemComEANErradoNaoSalvaEComTresUnidadesRecalculaANota()
        {
            Loja.Produto("FEIJAO ITENS 1KG", "7895550005017", 5.10m, 8.90m, 20);
            string eanErrado = null, ean = null;
            bool abertaComEanErrado = false;
            NFeAvulsaNFeProcItens item = null;
            NFeAvulsaTests.Cliente("ANA DESTINATARIA ITENS", "390.533.447-05");
            Tela.Executar(() => new FormNFeAvulsa().Abrir(),
                Tela.Em("FormNFeAvulsa", f => Tela.Chamar(f, "labelSelecionarDestinatario_Click", null, EventArgs.Empty)),
                Tela.Em("FormPesquisarPessoa", f =>
                {
                    Tela.Controle<TextBox>(f, "TxtBoxDescricao").Text = "ANA DESTINATARIA ITENS";
                    Tela.Clicar(f, "Selecionar");
                }),
                Tela.Em("FormNFeAvulsa", f => Tela.Chamar(f, "labelAddProd_Click", null, EventArgs.Empty)),
                Tela.Em("FormPesquisarProduto", f =>
                {
                    var grade = Loja.Campo<GridView>(f, "gridViewProdutos");
                    grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(i => ((dynamic)grade.GetRow(i)).Descricao == "FEIJAO ITENS 1KG");
                    Tela.Clicar(f, "Selecionar");
                }),
                // A double click on the product row.
                Tela.Em("FormNFeAvulsa", f =>
                {
                    Loja.Campo<GridView>(f, "gridViewProdutos").FocusedRowHandle = 0;
                    Tela.Chamar(f, "EditarProduto");
                }),
                Tela.Em("FormAlteracaoNFeItens", f =>
                {
                    var campo = Tela.Controle<TextBox>(f, "textBoxEAN");
                    ean = campo.Text;
                    campo.Text = "7895550005018";
                    Tela.Chamar(f, "textBoxEAN_Leave", null, EventArgs.Empty);
                    eanErrado = Tela.Erro(Tela.Controle<Label>(f, "labelEAN"));
                    Tela.Clicar(f, "Salvar");
                    abertaComEanErrado = !f.IsDisposed && f.Visible;
                    campo.Text = ean;
                    Tela.Controle<NumericUpDown>(f, "numericUpDownQTD").Value = 3m;
                    Tela.Clicar(f, "Salvar");
                }),
                Tela.Responder("Deseja realmente alterar os dados do produto?", "Sim"),
                Tela.Em("FormNFeAvulsa", f =>
                {
                    item = (NFeAvulsaNFeProcItens)Loja.Campo<GridView>(f, "gridViewProdutos").GetRow(0);
                    f.Close();
                }),
                Tela.Responder("Abortar operação?", "Sim"));

            Assert.Equal("EAN inválido!", eanErrado);
            Assert.True(abertaComEanErrado);
            Assert.Equal(3m, item.Qtd);
            Assert.Equal(26.70m, item.VTotal);
        }
    }
}
