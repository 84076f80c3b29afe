// Issue 19 job 1, the product's grid: the grid type (032 CadastroTipoGrade, opened from the product screen) and
// the product's variants (FormCadastroGrade, FormGerarGrade) saved as ProdutoGrade rows, on the replacement.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using OBTETIX.Conexao;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadProduto;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.Cadastros.CadTipoGrade;
using OBTETIX.Telas.Cadastros.Impostos.ProdutoImpostoPesquisa;
using Xunit;

namespace Registros.Tests
{
    public class ProdutoGradeTests : IDisposable
    {
        public ProdutoGradeTests() => Tela.Iniciar();

        public void Dispose() => Tela.FecharTudo();

        private static void Aba(Form form, string abas, string pagina) =>
            Tela.Ui(() => Tela.Campo<XtraTabControl>(form, abas).SelectedTabPage = Tela.Campo<XtraTabPage>(form, pagina));

        private static void Adicionar(Form tipo, string caixa, string botao, string valor)
        {
            Tela.Texto(tipo, caixa, valor);
            Tela.Clicar(tipo, botao);
            Tela.Esperar(() => Tela.Controle<Control>(tipo, caixa).Text == "" || Tela.Erro(tipo, botao == "ButtonAddLinha" ? "labelAddLinha" : "labelAddColuna") != "", "adicionado");
        }

        /// <summary>The grid type: colours in the rows, sizes in the columns.</summary>
        private static void TipoDeGrade(Form produto)
        {
            Aba(produto, "xtraTabControlDadosProduto", "xtraTabPageGrade");
            Tela.Clicar(produto, "ButtonCadastrarTipoDeGrade");
            var tipo = Tela.Janela<CadastroTipoGrade>();
            Tela.Texto(tipo, "textBoxNomeDaGrade", "CAMISETAS");
            Tela.Texto(tipo, "textBoxDescricaoLinha", "COR");
            Tela.Texto(tipo, "textBoxDescricaoColuna", "TAMANHO");
            // Saved with no row: refused.
            Tela.Clicar(tipo, "BtnSalvar");
            Assert.Equal("Você deve adicionar pelo menos uma COR à grade!", Tela.Responder());
            Assert.Equal("Você deve adicionar pelo menos uma TAMANHO à grade!", Tela.Responder());
            Adicionar(tipo, "textBoxAddLinha", "ButtonAddLinha", "AZUL");
            Adicionar(tipo, "textBoxAddLinha", "ButtonAddLinha", "PRETO");
            // The same colour twice is refused.
            Adicionar(tipo, "textBoxAddLinha", "ButtonAddLinha", "AZUL");
            Assert.Equal("COR já existe!", Tela.Erro(tipo, "labelAddLinha"));
            Tela.Texto(tipo, "textBoxAddLinha", "");
            Adicionar(tipo, "textBoxAddColuna", "ButtonAddColuna", "P");
            Adicionar(tipo, "textBoxAddColuna", "ButtonAddColuna", "M");
            Tela.Clicar(tipo, "BtnSalvar");
            Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());

            // Found through its search and given one more size.
            Tela.Clicar(tipo, "buttonPesquisar");
            Tela.Pesquisar("CAMISETAS");
            Tela.Esperar(() => Tela.Controle<Control>(tipo, "textBoxNomeDaGrade").Text == "CAMISETAS", "tipo pesquisado");
            Adicionar(tipo, "textBoxAddColuna", "ButtonAddColuna", "G");
            Tela.Clicar(tipo, "BtnSalvar");
            Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());
            Tela.Fechar(tipo);
        }

        private static void Escolher(Form produto, string botao, string busca, string campo)
        {
            Tela.Clicar(produto, botao);
            Tela.Pesquisar(busca);
            Tela.Esperar(() => Tela.Controle<Control>(produto, campo).Text.StartsWith(busca), campo);
        }

        /// <summary>Marks in the generator (FormGerarGrade) the cells of the colour and the sizes, as a click on each does.</summary>
        private static void Gerar(string cor, params string[] tamanhos)
        {
            var gerar = Tela.Janela<FormGerarGrade>();
            var view = Tela.Campo<GridView>(gerar, "gridViewGrade");
            foreach (var tamanho in tamanhos)
            {
                Tela.Ui(() =>
                {
                    view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => ((ProdutoGradeLinha)view.GetRow(i)).Nome == cor);
                    view.FocusedColumn = view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.Caption == tamanho);
                });
                Tela.Chamar(gerar, "gridViewGrade_RowClick");
                Tela.Ui(() => 0);
            }
            Tela.Clicar(gerar, "buttonProcessar");
            Tela.Fechou(gerar);
        }

        /// <summary>
        /// Edits a cell as the grid does: its own check (ValidatingEditor) first, then the value; gives the check's error
        /// ("" when valid). The question whether to spread a price over the whole grid, if asked, gets the answer.
        /// </summary>
        private static string Validar(Form grade, int linha, string coluna, object valor, string espalhar = null)
        {
            var view = Tela.Campo<GridView>(grade, "gridViewGrade");
            var e = new BaseContainerValidateEditorEventArgs(valor);
            var feito = false;
            Tela.Ui(() =>
            {
                view.FocusedRowHandle = linha;
                view.FocusedColumn = view.Columns[coluna];
            });
            Tela.Acao(() =>
            {
                grade.GetType().GetMethod("gridViewGrade_ValidatingEditor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(grade, new object[] { view, e });
                if (e.Valid) view.SetRowCellValue(linha, coluna, valor);
                feito = true;
            });
            if (espalhar != null) Assert.Equal("Deseja aplicar este valor em toda a grade ?", Tela.Responder(espalhar));
            Tela.Esperar(() => feito, "célula editada");
            return e.Valid ? "" : e.ErrorText;
        }

        [Fact]
        public void GradeDoProdutoCadastradaPesquisadaAlteradaERemovida()
        {
            Dados.Pessoas();
            foreach (var (grupo, subgrupo, fabricante) in new[] { ("VESTUARIO", "CAMISETAS", "MALHARIA SUL"), ("CALCADOS", "TENIS", "PASSO FIRME") })
                if (Conexao.Query<int>("SELECT COUNT(*) FROM ProdutoGrupo WHERE Descricao = @grupo", new { grupo }).Single() == 0)
                {
                    new ProdutoGrupo { Descricao = grupo, AlterarDescontoNaVenda = true }.Post();
                    new ProdutoSubGrupo { Descricao = subgrupo }.Post();
                    new ProdutoFabricante { Descricao = fabricante, Telefone = "(21) 2222-1111", DataCadastro = DateTime.Now, Email = "", Contato = "", CNPJ = "" }.Post(true);
                }
            var produto = Tela.Abrir(() => new CadastroDeProduto(false, null));
            TipoDeGrade(produto);

            Tela.Texto(produto, "textBoxDescricao", "camiseta basica");
            Escolher(produto, "buttonPesquisarGrupo", "VESTUARIO", "textBoxGrupo");
            Escolher(produto, "buttonPesquisarSubGrupo", "CAMISETAS", "textBoxSubGrupo");
            Escolher(produto, "ButtonPesquisarFabricante", "MALHARIA SUL", "textBoxFabricante");
            Aba(produto, "xtraTabControlImposto", "xtraTabPagePerfilImposto");
            Tela.Clicar(produto, "buttonBuscarImposto");
            var imposto = Tela.Janela<FormPesquisarImposto>();
            Tela.Texto(imposto, "TxtBoxDescricao", "ISENTO");
            Tela.Clicar(imposto, "ButtonSelecionarImposto");
            Tela.Fechou(imposto);
            Aba(produto, "xtraTabControlImposto", "xtraTabPageImpostos");
            Escolher(produto, "ButtonPesquisarNcm", "34011190", "textBoxNcm");

            // The grid: its type picked in the search, two cells marked in the generator.
            Aba(produto, "xtraTabControlDadosProduto", "xtraTabPageGrade");
            Tela.Clicar(produto, "ButtonAddEditarGrade");
            Tela.Pesquisar("CAMISETAS");
            Gerar("AZUL", "P", "M");
            var grade = Tela.Janela<FormCadastroGrade>();
            var view = Tela.Campo<GridView>(grade, "gridViewGrade");
            Assert.Equal(2, Tela.Ui(() => view.RowCount));
            // A new product has no price yet: each variant takes its own, and one missing is refused.
            Tela.Clicar(grade, "buttonSalvar");
            Assert.Equal("Preencha o preço de venda de de todos os itens da grade!", Tela.Responder());
            for (int i = 0; i < 2; i++)
            {
                Assert.Equal("", Validar(grade, i, "PrecoCompra", 20m));
                Assert.Equal("", Validar(grade, i, "PrecoCusto", 22m));
            }
            // A sale price not above the cost, and a barcode with a wrong check digit, are refused.
            Assert.Equal("O preço de venda deve ser maior que o preço de compra e custo", Validar(grade, 0, "PrecoVenda", 21m));
            Assert.Equal("", Validar(grade, 0, "PrecoVenda", 39.90m, "Sim"));
            Assert.Equal(39.90m, Tela.Ui(() => view.GetRowCellValue(1, "PrecoVenda")));
            Assert.Equal("", Validar(grade, 1, "PrecoVenda", 42.90m, "Não"));
            Assert.Equal("Código de barras inválido", Validar(grade, 0, "EAN", "7891234561009"));
            Assert.Equal("", Validar(grade, 0, "EAN", "7891234561008"));
            Assert.Equal("Código de barras já existe na grade atual", Validar(grade, 1, "EAN", "7891234561008"));
            Tela.Clicar(grade, "buttonSalvar");
            Tela.Fechou(grade);
            var gradeNaTela = Tela.Campo<GridView>(produto, "gridViewGrade");
            Tela.Esperar(() => Tela.Ui(() => gradeNaTela.RowCount == 2), "grade na tela do produto");

            Tela.Clicar(produto, "BtnSalvarProduto");
            Assert.Equal("Deseja prosseguir sem informar um código de barras ?", Tela.Responder("Sim"));
            Assert.Equal("Cadastro efetuado com sucesso!", Tela.Responder());

            var id = Conexao.Query<string>("SELECT IdProduto FROM Produto WHERE Descricao = 'CAMISETA BASICA'").Single();
            const string sql = @"SELECT l.Nome + '/' + c.Nome Variante, g.PrecoVenda, g.PrecoCusto, g.EAN, g.Inativo, g.idProdutoGrade
                FROM ProdutoGrade g JOIN ProdutoGradeLinha l ON l.idProdutoGradeLinha = g.idProdutoGradeLinha
                JOIN ProdutoGradeColuna c ON c.idProdutoGradeColuna = g.idProdutoGradeColuna WHERE g.IdProduto = @id ORDER BY c.Nome DESC";
            var variantes = Conexao.Query<dynamic>(sql, new { id }).ToList();
            Assert.Equal(new[] { "AZUL/P", "AZUL/M" }, variantes.Select(v => (string)v.Variante));
            Assert.Equal(new[] { 39.90m, 42.90m }, variantes.Select(v => (decimal)v.PrecoVenda));
            Assert.Equal(22m, (decimal)variantes[0].PrecoCusto);
            Assert.Equal("7891234561008", (string)variantes[0].EAN);
            // Each variant has its reference.
            Assert.Equal(variantes.Select(v => (string)v.idProdutoGrade).OrderBy(r => r),
                Conexao.Query<string>("SELECT Referencia FROM ProdutoReferencia WHERE IdProduto = @id AND IdProdutoGrade IS NOT NULL", new { id }).OrderBy(r => r));

            // Found through the product search; its grid changed (a price) and a variant removed.
            Tela.Clicar(produto, "BtnPesquisarProduto");
            var pesquisa = Tela.Janela<FormPesquisarProduto>();
            Tela.Texto(pesquisa, "textBoxPesquisa", "CAMISETA BASICA");
            var achados = Tela.Campo<GridView>(pesquisa, "gridViewProdutos");
            Tela.Esperar(() => Tela.Ui(() => achados.RowCount >= 1), "produto pesquisado");
            System.Threading.Thread.Sleep(300);
            Tela.Clicar(pesquisa, "buttonSelecionar");
            Tela.Fechou(pesquisa);
            Tela.Esperar(() => Tela.Controle<Control>(produto, "textBoxDescricao").Text == "CAMISETA BASICA", "pesquisado");
            Tela.Esperar(() => Tela.Ui(() => gradeNaTela.RowCount == 2), "grade carregada");

            Aba(produto, "xtraTabControlDadosProduto", "xtraTabPageGrade");
            Tela.Clicar(produto, "ButtonAddEditarGrade");
            grade = Tela.Janela<FormCadastroGrade>();
            view = Tela.Campo<GridView>(grade, "gridViewGrade");
            var m = Tela.Ui(() => Enumerable.Range(0, view.RowCount).Single(i => ((ProdutoGrade)view.GetRow(i)).EAN != "7891234561008"));
            Assert.Equal("", Validar(grade, m, "PrecoVenda", 44.90m, "Não"));
            Tela.Ui(() => view.FocusedRowHandle = 1 - m);
            Tela.Chamar(grade, "removerGrade", EventArgs.Empty);
            Assert.Equal("Deseja realmente remover esta linha da grade?", Tela.Responder("Sim"));
            Tela.Autorizar(1);
            Tela.Esperar(() => Tela.Ui(() => view.RowCount == 1), "variante removida");
            Tela.Clicar(grade, "buttonSalvar");
            Tela.Fechou(grade);
            Tela.Clicar(produto, "BtnSalvarProduto");
            Assert.Equal("Cadastro atualizado com sucesso!", Tela.Responder());

            variantes = Conexao.Query<dynamic>(sql, new { id }).ToList();
            Assert.Equal(new[] { true, false }, variantes.Select(v => (bool)v.Inativo));
            Assert.Equal(44.90m, (decimal)variantes[1].PrecoVenda);
        }
    }
}
