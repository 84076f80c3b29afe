// A label line placed in the position screen, previewed and printed to the label printer stand-in.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Etiquetas;
using OBTETIX.Model.Etiquetas;
using OBTETIX.Telas.FormEtiquetas;
using Xunit;

namespace Retaguarda.Tests
{
    /// <summary>
    /// A text line placed on the label by a click in the position screen (FormCapturaPosicalEtiqueta,
    /// from the layout's screen), the layout's label previewed for a product (FormVizualisarEtiqueta, from the
    /// Etiquetas tile's screen) and printed there at that place through OBTETIX.Etiquetas to the label printer stand-in.
    /// </summary>
    public class EtiquetaPosicaoTests : IDisposable
    {
        private static readonly string Impressora = Path.Combine(Path.GetTempPath(), "Testes.Retaguarda", "etiquetas");

        public EtiquetaPosicaoTests()
        {
            Tela.Iniciar();
            Environment.SetEnvironmentVariable("ETQ_IMPRESSORA", Impressora);
        }

        public void Dispose() => Tela.FecharTudo();

        private static void Numero(Form form, string nome, decimal valor) => Tela.Ui(() => Tela.Controle<NumericUpDown>(form, nome).Value = valor);

        private static decimal Valor(Form form, string nome) => Tela.Ui(() => Tela.Controle<NumericUpDown>(form, nome).Value);

        [Fact]
        public void TextoPosicionadoNaEtiquetaVistoEImpressoNoLugar()
        {
            var lista = Tela.Abrir(() => new OBTETIX.Telas.Ajustes.TelaAjusteRelatorio());
            Tela.Clicar(lista, "buttonNovoEtiqueta");
            var cad = Tela.Janela<FormConfiguracaoEtiqueta>();
            Tela.Texto(cad, "textBoxDescricaoLayout", "PRATELEIRA 50X30");
            Tela.Ui(() => Tela.Controle<ComboBox>(cad, "comboBoxLinguagem").SelectedItem = "Ppla");
            Numero(cad, "numericUpDownLarguraEtiqueta", 5);
            Numero(cad, "numericUpDownAlturaEtiqueta", 3);
            Numero(cad, "numericUpDownMargemCol1", 0.2m);
            Tela.Clicar(cad, "buttonAddLinha");
            var tipos = Tela.Janela<FormSelecionarTipo>();
            Tela.Clicar(tipos, "buttonTexto");
            Tela.Clicar(tipos, "buttonSelecionar");
            Tela.Fechou(tipos);
            var linhasGrid = Tela.Campo<GridView>(cad, "gridViewLinhasEtiqueta");
            Tela.Esperar(() => Tela.Ui(() => linhasGrid.RowCount) == 1, "uma linha");
            Tela.Ui(() => linhasGrid.FocusedRowHandle = 0);
            Tela.Texto(cad, "TextotextBoxTexto", "{Descricao}");

            // Closed without a click: the line keeps the place typed.
            Numero(cad, "numericUpDownHorizontalTexto", 0.5m);
            Numero(cad, "numericUpDownVerticalTexto", 0.4m);
            Tela.Clicar(cad, "buttonCapturarPosicaoTexto");
            var posicao = Tela.Janela<FormCapturaPosicalEtiqueta>();
            Tela.Fechar(posicao);
            Assert.Equal((0.5m, 0.4m), (Valor(cad, "numericUpDownHorizontalTexto"), Valor(cad, "numericUpDownVerticalTexto")));

            // A click 76 px from the left and 30 px from the top of the 5 x 3 cm label (189 x 113 px): the Ppla
            // language's orientation (PPLB) counts from the bottom left corner.
            Tela.Clicar(cad, "buttonCapturarPosicaoTexto");
            posicao = Tela.Janela<FormCapturaPosicalEtiqueta>();
            var etiqueta = Tela.Campo<Panel>(posicao, "panelEtiqueta");
            Assert.Equal(new Size(189, 113), Tela.Ui(() => etiqueta.Size));
            Tela.Ui(() => Cursor.Position = etiqueta.PointToScreen(new Point(76, 30)));
            Tela.Chamar(posicao, "panelEtiqueta_MouseMove", new MouseEventArgs(MouseButtons.None, 0, 76, 30, 0));
            Tela.Chamar(posicao, "panelEtiqueta_Click");
            Tela.Esperar(() => Tela.Controle<Control>(posicao, "labelHorizontalSelecionado").Text != "Horizontal: 0", "clique");
            Tela.Fechar(posicao);
            var horizontal = EtiquetaUtil.PixelToCM(76);
            var vertical = EtiquetaUtil.PixelToCM(113) - EtiquetaUtil.PixelToCM(30);
            Tela.Esperar(() => Valor(cad, "numericUpDownHorizontalTexto") == horizontal, "horizontal");
            Assert.Equal(vertical, Valor(cad, "numericUpDownVerticalTexto"));
            Tela.Clicar(cad, "buttonSalvar");
            Tela.Esperar(() => Conexao.Query<int>("SELECT COUNT(*) FROM EtiquetaLayoutLinhas l JOIN EtiquetaLayout e ON e.idEtiquetaLayout = l.idEtiquetaLayout WHERE e.Descricao = 'PRATELEIRA 50X30'").Single() == 1, "layout salvo");
            var linha = Conexao.Query<EtiquetaLayoutLinhas>("SELECT l.* FROM EtiquetaLayoutLinhas l JOIN EtiquetaLayout e ON e.idEtiquetaLayout = l.idEtiquetaLayout WHERE e.Descricao = 'PRATELEIRA 50X30'").Single();
            Assert.Equal((horizontal, vertical), (linha.Horizontal, linha.Vertical));
            Tela.Fechar(cad);
            Tela.Fechar(lista);

            // The labels' screen, as the Etiquetas tile opens it, with two products found by the product search.
            Dados.Produto("BISCOITO POSICAO 200G", 3.99m, "7891000200100");
            Dados.Produto("TORRADA POSICAO 160G", 6.49m, "7891000200117");
            // The screen opens with the layout last printed (saved in the settings); here none has been.
            OBTETIX.Model.Configuracao.ConfiguracaoSistema._configuracoes.idEtiquetaLayout = null;
            var etiquetas = Tela.Abrir(() => new FormEtiquetaProduto());
            Tela.Clicar(etiquetas, "ButtonIncluirProduto");
            var produtos = Tela.Janela<OBTETIX.Telas.Cadastros.CadProduto.Pesquisas.FormPesquisaProdutoAvancado>();
            Tela.Ui(() => Tela.Controle<RadioButton>(produtos, "radioButtonContenha").Checked = true);
            Tela.Texto(produtos, "TextBoxDescricao", "POSICAO");
            Tela.Chamar(produtos, "ButtonFiltrar_Click");
            var gridProdutos = Tela.Campo<GridView>(produtos, "gridViewProdutos");
            Tela.Esperar(() => Tela.Ui(() => gridProdutos.RowCount) == 2, "produtos achados");
            Tela.Ui(() => gridProdutos.SelectAll());
            Tela.Chamar(produtos, "ButtonSelecionar_Click");
            Tela.Fechou(produtos);
            var grid = Tela.Campo<GridView>(etiquetas, "gridViewProdutosImprimir");
            Tela.Esperar(() => Tela.Ui(() => grid.RowCount) == 2, "produtos na lista");

            // A preview asked before a layout is chosen is refused.
            var duploClique = new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), 0);
            Tela.Ui(() => grid.FocusedRowHandle = 0);
            Tela.Chamar(etiquetas, "gridViewProdutosImprimir_RowClick", duploClique);
            Assert.Equal("Seleciona um Layout antes de visualizar!", Tela.Responder());

            Tela.Clicar(etiquetas, "buttonSelecionarLayout");
            var escolha = Tela.Janela<FormConsultaLayoutEtiqueta>();
            var layouts = Tela.Campo<GridView>(escolha, "gridViewLayoutEtiqueta");
            Tela.Ui(() => layouts.FocusedRowHandle = Enumerable.Range(0, layouts.RowCount).First(i => ((EtiquetaLayout)layouts.GetRow(i)).Descricao == "PRATELEIRA 50X30"));
            Tela.Chamar(escolha, "gridControlLayoutEtiqueta_KeyDown", new KeyEventArgs(Keys.Return));
            Tela.Fechou(escolha);
            Tela.Esperar(() => Tela.Controle<Control>(etiquetas, "textBoxLayout").Text == "PRATELEIRA 50X30", "layout");

            // The label of the first product drawn at its size, the text where it was placed.
            Tela.Chamar(etiquetas, "gridViewProdutosImprimir_RowClick", duploClique);
            var previa = Tela.Janela<FormVizualisarEtiqueta>();
            var desenho = Tela.Campo<Panel>(previa, "panelEtiqueta");
            Assert.Equal(new Size(189, 113), Tela.Ui(() => desenho.Size));
            var texto = Tela.Ui(() => desenho.Controls.OfType<PictureBox>().Single());
            Assert.NotNull(Tela.Ui(() => texto.Image));
            Tela.Fechar(previa);

            // One label of each, printed on LPT3.
            Tela.Ui(() => Tela.Controle<ComboBox>(etiquetas, "comboBoxPortaImpressao").SelectedItem = "LPT3");
            Tela.Ui(() => { for (int i = 0; i < grid.RowCount; i++) grid.SetRowCellValue(i, "Qtd", 1); });
            var arquivo = Path.Combine(Impressora, "LPT3.txt");
            if (File.Exists(arquivo)) File.Delete(arquivo);
            Tela.Clicar(etiquetas, "buttonImprimirEtiqueta");
            Tela.Esperar(() => File.Exists(arquivo) && File.ReadAllLines(arquivo).Count(l => l == "FIM") == 2, "impresso");
            var impresso = File.ReadAllLines(arquivo);
            // PPLA takes positions in tenths of a millimetre, the horizontal one after the column's margin.
            var lugar = $";{(int)(vertical * 100)};{(int)(0.2m * 100 + horizontal * 100)};";
            Assert.Contains(impresso, l => l.StartsWith("TEXTO;") && l.Contains(lugar) && l.EndsWith(";BISCOITO POSICAO 200G"));
            Assert.Contains(impresso, l => l.StartsWith("TEXTO;") && l.Contains(lugar) && l.EndsWith(";TORRADA POSICAO 160G"));
        }
    }
}
