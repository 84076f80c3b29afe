// The stock count's collector import (OBTETIX.Telas FormContagem, F7: the collector's file read into InfoProdutoColetor),
// on the replacement.
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using OBTETIX.Conexao;
using OBTETIX.Model.ModelContagem;
using OBTETIX.Telas.TelaContagem;
using Testes.Comum;
using Xunit;
using static Comercio.Tests.RoteiroDeTela;

namespace Comercio.Tests
{
    public class ContagemColetorTests
    {
        [Fact]
        public void ArquivoDoColetorContaPeloEanEListaOsCodigosNaoEncontrados()
        {
            Sistema.Iniciar();
            var arroz = EstoqueDeTeste.Produto("COLETOR ARROZ", 10m, 12m, 18m, 10m, ean: "7891000210017");
            var feijao = EstoqueDeTeste.Produto("COLETOR FEIJAO", 5m, 6m, 9m, 10m, ean: "7891000210024");
            // The rice read twice (the later line stands), the beans once, a code no product has, a line that
            // isn't code;quantity.
            var arquivo = Path.Combine(Path.GetTempPath(), "coletor-" + System.Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllLines(arquivo, new[] { "7891000210017;4", "7891000210024;7", "7891000210017;6", "7891000299999;3", "SEM SEPARADOR" });
            var tela = PdvDeTeste.Executar(() => new FormContagem());
            string resumo = null;

            new RoteiroDeTela()
                .Quando("aberta", () => tela.Visible, () =>
                {
                    Controle<TextBox>(tela, "textBoxDescricao").Text = "CONTAGEM DO COLETOR";
                    Chamar(tela, "BtnSalvar_Click", null, null);
                })
                .Responder("Contagem salva com sucesso", "OK")
                .Fazer("F7", () => Chamar(tela, "FormContagem_KeyDown", tela, new KeyEventArgs(Keys.F7)))
                .Quando("arquivo", () => Aberta("DialogForm") != null, () =>
                {
                    var dialogo = Campo<FileDialog>(Aberta("DialogForm"), "owner");
                    Campo<ComboBox>(dialogo, "fileNameComboBox").Text = arquivo;
                    Campo<Button>(dialogo, "openSaveButton").PerformClick();
                })
                .Quando("resumo", () => Mensagem("Foram atualizados") != null, () =>
                {
                    resumo = string.Join(" ", Todos(Mensagem("Foram atualizados")).Select(c => c.Text));
                    Todos(Mensagem("Foram atualizados")).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                })
                .Fazer("salvar", () => Chamar(tela, "BtnSalvar_Click", null, null))
                .Responder("Contagem salva com sucesso", "OK")
                .Fazer("sai", () => tela.Close())
                .Rodar(() => tela.ShowDialog());
            File.Delete(arquivo);

            Assert.Contains("Foram atualizados 3 produtos e 1 não foram encontrados.", resumo);
            var naoEncontrados = (System.Collections.IEnumerable)Campo<GridControl>(tela, "gridControlNaoEncontrado").DataSource;
            Assert.Equal(new[] { "7891000299999" }, naoEncontrados.Cast<object>().Select(i => (string)i.GetType().GetProperty("Ean").GetValue(i)));
            var contagem = Campo<Contagem>(tela, "_contagem");
            var itens = Conexao.Query<ContagemItem>("SELECT * FROM ContagemItem WHERE IdContagem = @id", new { id = contagem.IdContagem }).ToList();
            Assert.Equal(2, itens.Count);
            Assert.Equal(6m, itens.Single(i => i.IdProduto == arroz.Produto.IdProduto).QtdContada);
            Assert.Equal(7m, itens.Single(i => i.IdProduto == feijao.Produto.IdProduto).QtdContada);
        }
    }
}
