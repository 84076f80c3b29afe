using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Etiquetas;
using OBTETIX.Telas.FormEtiquetas;
using OBTETIX.Telas.TelaBalanca;
using Xunit;

namespace Retaguarda.Tests
{
    /// <summary>
    /// A label layout made in its screen (the layouts' settings, Etiquetas, Novo), then the scale products'
    /// labels printed with it through OBTETIX.Etiquetas to the label printer stand-in (a file per port, ETQ_IMPRESSORA).
    /// </summary>
    public class EtiquetasTests : IDisposable
    {
        private static readonly string Impressora = Path.Combine(Path.GetTempPath(), "Testes.Retaguarda", "etiquetas");

        public EtiquetasTests()
        {
            Tela.Iniciar();
            Environment.SetEnvironmentVariable("ETQ_IMPRESSORA", Impressora);
        }

        public void Dispose() => Tela.FecharTudo();

        private static void Numero(Form form, string nome, decimal valor) => Tela.Ui(() => Tela.Controle<NumericUpDown>(form, nome).Value = valor);

        private static int Linhas(Form cad) => Tela.Campo<System.Collections.Generic.List<EtiquetaLayoutLinhas>>(cad, "_etiquetaLinhas")?.Count ?? 0;

        private static void AdicionarLinha(Form cad, string tipo)
        {
            var antes = Linhas(cad);
            Tela.Clicar(cad, "buttonAddLinha");
            var tipos = Tela.Janela<FormSelecionarTipo>();
            Tela.Clicar(tipos, tipo);
            Tela.Clicar(tipos, "buttonSelecionar");
            Tela.Fechou(tipos);
            Tela.Esperar(() => Linhas(cad) == antes + 1, "linha adicionada");
        }

        [Fact]
        public void LayoutCriadoEEtiquetasDosProdutosImpressas()
        {
            var lista = Tela.Abrir(() => new OBTETIX.Telas.Ajustes.TelaAjusteRelatorio());
            Tela.Clicar(lista, "buttonNovoEtiqueta");
            var cad = Tela.Janela<FormConfiguracaoEtiqueta>();
            Tela.Clicar(cad, "buttonAddLinha");
            Tela.Esperar(() => Tela.Erro(cad, "labelDescricaoLayout") == "Preencha este campo", "vazio");
            Assert.Equal("Preencha este campo", Tela.Erro(cad, "labelLinguagem"));

            Tela.Texto(cad, "textBoxDescricaoLayout", "GONDOLA PPLA");
            Tela.Ui(() => Tela.Controle<ComboBox>(cad, "comboBoxLinguagem").SelectedItem = "Ppla");
            Numero(cad, "numericUpDownLarguraEtiqueta", 60);
            Numero(cad, "numericUpDownAlturaEtiqueta", 30);
            Numero(cad, "numericUpDownMargemCol1", 2);
            Tela.Clicar(cad, "buttonSalvar");
            Assert.Equal("A etiqueta deve conter pelo menos uma linha!", Tela.Responder());

            AdicionarLinha(cad, "buttonTexto");
            Tela.Texto(cad, "TextotextBoxTexto", "{Descricao}");
            AdicionarLinha(cad, "buttonCodBarra");
            // The list of lines is bound again and shows the first: the new line is clicked to edit it.
            var linhasGrid = Tela.Campo<GridView>(cad, "gridViewLinhasEtiqueta");
            Tela.Esperar(() => Tela.Ui(() => linhasGrid.RowCount) == 2, "duas linhas");
            Tela.Ui(() => linhasGrid.FocusedRowHandle = 1);
            Tela.Texto(cad, "BarrastextBoxTexto", "{EAN}");
            Tela.Ui(() => Tela.Controle<NumericUpDown>(cad, "numericUpDownVerticalBarras").Value = 10);
            Tela.Clicar(cad, "buttonSalvar");
            // The layout is written first, then its lines.
            Tela.Esperar(() => Conexao.Query<int>("SELECT COUNT(*) FROM EtiquetaLayoutLinhas l JOIN EtiquetaLayout e ON e.idEtiquetaLayout = l.idEtiquetaLayout WHERE e.Descricao = 'GONDOLA PPLA'").Single() == 2, "layout salvo");
            var layout = new EtiquetaLayout().Get(true).Single(l => l.Descricao == "GONDOLA PPLA");
            Assert.Equal("Ppla", layout.linguagem);
            var linhas = Conexao.Query<EtiquetaLayoutLinhas>("SELECT * FROM EtiquetaLayoutLinhas WHERE idEtiquetaLayout = @id ORDER BY TipoLinha DESC", new { id = layout.idEtiquetaLayout }).ToList();
            Assert.Equal(new[] { EtiquetaTipoLinha.Texto + "|{Descricao}", EtiquetaTipoLinha.Barras + "|{EAN}" },
                linhas.Select(l => (EtiquetaTipoLinha)Enum.Parse(typeof(EtiquetaTipoLinha), l.TipoLinha) + "|" + l.Texto));
            Tela.Fechar(cad);
            Tela.Fechar(lista);

            // The scale products' labels, from the scale screen.
            Dados.Produto("PERA WILLIAMS KG", 12.9m, "2000000000046", balanca: true, unidade: "QUILO");
            Dados.Produto("UVA ITALIA KG", 15.5m, "2000000000053", balanca: true, unidade: "QUILO");
            var balanca = Tela.Abrir(() => new FormGestaoProdutoBalanca());
            Tela.Clicar(balanca, "buttonImprimirEtiqueta");
            var etiquetas = Tela.Janela<FormEtiquetaProduto>();
            var grid = Tela.Campo<GridView>(etiquetas, "gridViewProdutosImprimir");
            Tela.Esperar(() => Tela.Ui(() => grid.RowCount) >= 2, "produtos");

            Tela.Ui(() => Tela.Controle<ComboBox>(etiquetas, "comboBoxPortaImpressao").SelectedIndex = -1);
            Tela.Clicar(etiquetas, "buttonImprimirEtiqueta");
            Tela.Esperar(() => Tela.Erro(etiquetas, "labelPorta") == "Selecione a porta", "porta");
            Tela.Ui(() => Tela.Controle<ComboBox>(etiquetas, "comboBoxPortaImpressao").SelectedItem = "LPT2");
            Tela.Clicar(etiquetas, "buttonSelecionarLayout");
            var escolha = Tela.Janela<FormConsultaLayoutEtiqueta>();
            var layouts = Tela.Campo<GridView>(escolha, "gridViewLayoutEtiqueta");
            Tela.Ui(() => layouts.FocusedRowHandle = Enumerable.Range(0, layouts.RowCount).First(i => ((EtiquetaLayout)layouts.GetRow(i)).Descricao == "GONDOLA PPLA"));
            Tela.Chamar(escolha, "gridControlLayoutEtiqueta_KeyDown", new KeyEventArgs(Keys.Return));
            Tela.Fechou(escolha);
            Tela.Esperar(() => Tela.Controle<Control>(etiquetas, "textBoxLayout").Text == "GONDOLA PPLA", "layout");

            // One label of each new product, none of the others (typed in the grid's quantity column).
            Tela.Ui(() =>
            {
                for (int i = 0; i < grid.RowCount; i++)
                    grid.SetRowCellValue(i, "Qtd", new[] { "PERA WILLIAMS KG", "UVA ITALIA KG" }.Contains(((ProdutosEtiqueta)grid.GetRow(i)).Descricao) ? 1 : 0);
            });
            var arquivo = Path.Combine(Impressora, "LPT2.txt");
            if (File.Exists(arquivo)) File.Delete(arquivo);
            Tela.Clicar(etiquetas, "buttonImprimirEtiqueta");
            Tela.Esperar(() => File.Exists(arquivo) && File.ReadAllLines(arquivo).Count(l => l == "FIM") == 2, "impresso");
            var impresso = File.ReadAllLines(arquivo);
            Assert.Contains(impresso, l => l.StartsWith("INICIO;Ppla;"));
            Assert.Contains(impresso, l => l.StartsWith("TEXTO;") && l.EndsWith(";PERA WILLIAMS KG"));
            Assert.Contains(impresso, l => l.StartsWith("BARRAS;") && l.EndsWith(";2000000000046"));
            Assert.Contains(impresso, l => l.StartsWith("TEXTO;") && l.EndsWith(";UVA ITALIA KG"));
            Assert.Contains(impresso, l => l.StartsWith("BARRAS;") && l.EndsWith(";2000000000053"));
        }
    }
}
