// The purchase invoice's items linked to the variants of products with a grid (FormVincularGrade), as the
// invoice entry opens it when it is finished.
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.EntradaDeNotas;
using OBTETIX.Util.Extendidos;
using Xunit;

namespace NotasFiscais.Tests
{
    /// <summary>
    /// A supplier's XML read from a file whose two items carry the barcodes of two products with a grid (sizes P and M
    /// in blue): finishing the entry asks for each item's variant; with one left unchosen it is refused, then with both
    /// chosen the entry is saved and the stock of each item lands on its variant, which takes the invoice's barcode.
    /// </summary>
    public class VincularGradeTests
    {
        public VincularGradeTests() => Loja.Preparar();

        // The item's row opened in the variant screen, as a double click on it does.
        private static Passo Vincular(string item) => EntradaDeNotasTests.Depois("MensagemPDV", "FormVincularGrade", f =>
        {
            var grade = Loja.Campo<GridView>(f, "gridViewProdutos");
            grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(i => (string)grade.GetRowCellValue(i, "Descricao") == item);
            Tela.Chamar(f, "SelecionarVincularGrade");
        });

        private static Passo Variante(string descricao) => Tela.Em("FormSelecionarGrade", f =>
        {
            var grade = Loja.Campo<GridView>(f, "gridViewGrade");
            grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(i => (string)grade.GetRowCellValue(i, "Descricao") == descricao);
            Tela.Chamar(f, "SelecionarSair");
        });

        private static Passo Confirmar() => EntradaDeNotasTests.Depois("FormSelecionarGrade", "FormVincularGrade", f => Tela.Controle<Button>(f, "BtnSalvar").PerformClick());

        [Fact]
        public void ItensDaNotaVinculadosAsGradesRecusamGradeFaltandoELancamEstoqueNaVariante()
        {
            // The grid type and the products' variants as the product register saves them.
            var tipo = new ProdutoGradeTipo { Descricao = "VESTUARIO ENTRADA", DescricaoLinha = "TAMANHO", DescricaoColuna = "COR" }.Post();
            var p = new ProdutoGradeLinha { idProdutoGradeTipo = tipo.idProdutoGradeTipo, Nome = "P" }.Post();
            var m = new ProdutoGradeLinha { idProdutoGradeTipo = tipo.idProdutoGradeTipo, Nome = "M" }.Post();
            var azul = new ProdutoGradeColuna { idProdutoGradeTipo = tipo.idProdutoGradeTipo, Nome = "AZUL" }.Post();
            var camiseta = Loja.Produto("CAMISETA GRADE ENTRADA", "7896000800101", 20m, 39.90m, 0);
            var bermuda = Loja.Produto("BERMUDA GRADE ENTRADA", "7896000800118", 25m, 49.90m, 0);
            ProdutoGrade Cadastrar(string produto, ProdutoGradeLinha linha, string ean) => new ProdutoGrade
            {
                IdProduto = produto, idProdutoGradeLinha = linha.idProdutoGradeLinha, idProdutoGradeColuna = azul.idProdutoGradeColuna,
                EAN = ean, PrecoVenda = 39.90m, PrecoCusto = 20m, PrecoCompra = 20m
            }.Post();
            Cadastrar(camiseta, p, "7896000800200");
            var camisetaM = Cadastrar(camiseta, m, "7896000800217");
            var bermudaP = Cadastrar(bermuda, p, "7896000800224");
            Cadastrar(bermuda, m, "7896000800231");

            // The supplier's XML of the two items with the products' barcodes, as another program saved it.
            var nota = Loja.NotaDoFornecedor(("8101", "CAMISETA AZUL FORNECEDOR", 6, 21m), ("8102", "BERMUDA AZUL FORNECEDOR", 4, 26m));
            nota.NFe.infNFe.det[0].prod.cEAN = "7896000800101";
            nota.NFe.infNFe.det[1].prod.cEAN = "7896000800118";
            var arquivo = System.IO.Path.Combine(Loja.PastaXml, "grade.xml");
            System.IO.Directory.CreateDirectory(Loja.PastaXml);
            NFe.Classes.ExtNfeProc.SalvarArquivoXml(nota, arquivo);

            string semGrade = null;
            var passos = new[]
            {
                Tela.Em("TelaSolicitarAcesso", EntradaDeNotasTests.Senha),
                Tela.Em("FormEntradaMercadoria", f => Tela.Controle<Button>(f, "buttonBuscarNFeXML").PerformClick()),
                Tela.Em("DialogForm", f =>
                {
                    var dialogo = Loja.Campo<FileDialog>(f, "owner");
                    Loja.Campo<ComboBox>(dialogo, "fileNameComboBox").Text = arquivo;
                    Loja.Campo<Button>(dialogo, "openSaveButton").PerformClick();
                }),
                // The invoice's first read registers its supplier.
                Tela.Responder("cadastrado com sucesso", "OK"),
                Tela.Em("FormEntradaMercadoria", f => Tela.Controle<Button>(f, "BtnFinalizarEntrada").PerformClick()),
                Tela.Responder("Informe a grade dos produtos!", "OK"),
                Vincular("CAMISETA AZUL FORNECEDOR"),
                Variante("M AZUL"),
                Confirmar(),
                Tela.Em("Você deve selecionar a grade de todos os produtos", f => { semGrade = Tela.Texto(f); Tela.Clicar(f, "OK"); }),
                Tela.Em("FormEntradaMercadoria", f => Tela.Controle<Button>(f, "BtnFinalizarEntrada").PerformClick()),
                Tela.Responder("Informe a grade dos produtos!", "OK"),
                Vincular("BERMUDA AZUL FORNECEDOR"),
                Variante("P AZUL"),
                Confirmar(),
                Tela.Responder("Deseja fazer a alteração de preços desta nota?", "Não"),
                Tela.Em("TelaSolicitarAcesso", EntradaDeNotasTests.Senha),
                Tela.Responder("Deseja realmente finalizar a nota?", "Sim"),
                Tela.Responder("Imprimir Etiquetas?", "Não"),
                Tela.Em("PrintPreviewForm", f => f.Close()),
                EntradaDeNotasTests.Sair(),
                Tela.Responder("Deseja realmente sair?", "Sim")
            };
            DevolucaoNFeTests.SemFornecedor();
            try { Tela.Executar(() => new FormEntradaMercadoria(ConfiguracaoSistema.EmpresaSelecionada).Abrir(), passos); }
            finally { DevolucaoNFeTests.SemFornecedor(); }

            Assert.Contains("Você deve selecionar a grade de todos os produtos antes de continuar!", semGrade);
            var idEntrada = Conexao.Query<string>("SELECT idEntradaNF FROM EntradaNF WHERE id = @id", new { id = "NFe" + nota.protNFe.infProt.chNFe }).Single();
            Assert.Equal(new[] { camisetaM.idProdutoGrade, bermudaP.idProdutoGrade },
                Conexao.Query<string>("SELECT idProdutoGrade FROM EntradaNFItem WHERE idEntradaNF = @e ORDER BY nItem", new { e = idEntrada }).ToArray());
            // The stock of each item on its variant, as the variant screen reads it; the other variants keep none.
            var qtd = new ProdutoQtd();
            Assert.Equal(6m, qtd.GetQtd(Loja.IdEmpresa, camiseta, camisetaM.idProdutoGrade, false));
            Assert.Equal(4m, qtd.GetQtd(Loja.IdEmpresa, bermuda, bermudaP.idProdutoGrade, false));
            Assert.Equal(0m, Conexao.Query<decimal>("SELECT COALESCE(SUM(Qtd), 0) FROM ProdutoQtd WHERE IdProduto IN @ps AND IdProdutoGrade NOT IN @gs",
                new { ps = new[] { camiseta, bermuda }, gs = new[] { camisetaM.idProdutoGrade, bermudaP.idProdutoGrade } }).Single());
            // The variant takes the invoice's barcode; its own stays as one of the product's.
            Assert.Equal("7896000800101", new ProdutoGrade().GetId(camisetaM.idProdutoGrade).EAN);
            Assert.Equal(camiseta, new ProdutoEan().GetEan("7896000800217", true)?.IdProduto);
        }
    }
}
