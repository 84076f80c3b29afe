using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.NFeAvulsa;
using OBTETIX.Telas.NFe_NFCe.NFeAvulsa;
using OBTETIX.Util.Extendidos;
using Xunit;

namespace NotasFiscais.Tests
{
    /// <summary>
    /// The correction letter of an authorised stand-alone NFe, from its list's "Carta de correção"
    /// (FormListaCartaCorrecao, which opens FormCartaCorrecao while the note has none): refused under 15 characters, then sent to the
    /// local tax authority, saved with its protocol, printed and listed.
    /// </summary>
    public class CartaCorrecaoTests
    {
        public CartaCorrecaoTests() => Loja.Preparar();

        [Fact]
        public void CartaDeCorrecaoRecusadaCurtaEDepoisRegistradaSalvaEListada()
        {
            var nota = NFeAvulsaTests.Emitida();
            string curta = null;
            int listadas = -1;
            Tela.Executar(() => new FormConsultaNFeAvulsa().Abrir(),
                Tela.Em("FormConsultaNFeAvulsa", f =>
                {
                    var grade = Loja.Campo<GridView>(f, "gridViewNFe");
                    grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(i => ((NFeLivreViewModel)grade.GetRow(i)).ChaveNFe == nota.ChaveNFe);
                    // Ticked as a click on its row does: the note's actions are turned on for the selected row.
                    grade.SelectRow(grade.FocusedRowHandle);
                    Tela.Controle<DevExpress.XtraEditors.SimpleButton>(f, "buttonCartaCorrecao").PerformClick();
                }),
                // With no letter yet for the note, the list opens the new letter before it shows.
                Tela.Em("FormCartaCorrecao", f =>
                {
                    var texto = Tela.Controle<RichTextBox>(f, "richTextBoxDescricao");
                    texto.Text = "peso errado";
                    Tela.Clicar(f, "Enviar Sefaz");
                    curta = Tela.Erro(Tela.Controle<Label>(f, "labelDescricao"));
                    texto.Text = "Peso bruto correto dos volumes: 12,5 kg";
                    Tela.Clicar(f, "Enviar Sefaz");
                }),
                Tela.Em("Form", f => f.Close()),
                Tela.Em("FormListaCartaCorrecao", f =>
                {
                    listadas = Loja.Campo<GridView>(f, "gridViewCartaCorrecao").RowCount;
                    Tela.Clicar(f, "Sair");
                }),
                Tela.Em("FormConsultaNFeAvulsa", f => Tela.Clicar(f, "Sair")));

            Assert.Equal("O motivo do cancelamento deve conter no mínimo 15 caractéres!", curta);
            Assert.Equal(1, listadas);
            var evento = Conexao.Query<(string NProt, long NumeroSequencial, string XML_ProcEventos)>(
                "SELECT NProt, NumeroSequencial, XML_ProcEventos FROM VendasNFeProcEvento WHERE ChNFe = @c", new { c = nota.ChaveNFe }).Single();
            Assert.False(string.IsNullOrEmpty(evento.NProt));
            Assert.Equal(1, evento.NumeroSequencial);
            Assert.Contains("Peso bruto correto dos volumes: 12,5 kg", evento.XML_ProcEventos);
        }
    }
}
