// The BI dashboard (OBTETIX.Telas FormDashBoard, FormSalvarDashBoard, OBTETIX.BiDashboard): the dashboards imported from the
// central server's replacement, a new one made in the designer, saved, opened again, its SQL data sources run on
// the local database.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.DashboardWin;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraEditors;
using DFe.Classes.Flags;
using OBTETIX.BiDashboard;
using OBTETIX.BiDashboard.UserControls;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ImagensModel;
using OBTETIX.Model.ModelBiDashboard;
using OBTETIX.Telas.Cadastros.Imagem;
using OBTETIX.Telas.TelasDashBoard;
using Registros.Tests;
using Xunit;

namespace Relatorios.Tests
{
    public class DashBoardTests : IDisposable
    {
        public DashBoardTests()
        {
            Tela.Iniciar();
            Dados.Produtos();
            CentralLocal.Layout("DashBoards", new[]
            {
                new LayoutDashBoard
                {
                    IdLayoutDashBoard = "0000000001", Tipo = TipoDashBoard.Venda, Nome = "VENDAS DO PERIODO", Descricao = "Vendas entre as datas", Icone = "",
                    DataHora = DateTime.Today,
                    Layout = "<Dashboard><Parameters><Parameter Name=\"DataInicial\" Type=\"System.DateTime\" /><Parameter Name=\"DataFinal\" Type=\"System.DateTime\" /></Parameters>"
                        + "<DataSources><SqlDataSource Name=\"Vendas\"><Query Name=\"Total\" Sql=\"SELECT COUNT(*) AS Quantidade FROM Vendas WHERE DataVenda BETWEEN @DataInicial AND @DataFinal\" /></SqlDataSource></DataSources></Dashboard>",
                },
            });
        }

        public void Dispose() => Tela.FecharTudo();

        private static UserControlDashBoard Painel(Form tela)
        {
            UserControlDashBoard painel = null;
            Tela.Esperar(() => (painel = Tela.Ui(() => tela.Controls.OfType<UserControlDashBoard>().FirstOrDefault())) != null, "o dashboard não abriu");
            return painel;
        }

        /// <summary>The rows that the viewer shows for its data sources' queries.</summary>
        private static DataTable[] Tabelas(UserControlDashBoard painel) => Tela.Ui(() =>
            Tela.Todos((Control)typeof(UserControlDashBoard).GetField("dashboardViewerPrincipal", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(painel))
                .OfType<DataGridView>().Select(g => (DataTable)g.DataSource).ToArray());

        [Fact]
        public void DashboardImportadoNovoSalvoEAbertoDeNovoComSuasConsultas()
        {
            ConfiguracaoSistema._configuracoes.CfgServico.tpAmb = TipoAmbiente.Homologacao;
            // The icon the new dashboard's button takes, among the images registered (made on the window thread: libgdiplus
            // isn't safe from two threads at once).
            new Imagens { Descricao = "PRECOS", Imagen = Tela.Ui(() => OBTETIX.ImageUtil.ImageUtil.ToBase64(new Bitmap(8, 8), System.Drawing.Imaging.ImageFormat.Png)) }.Post();

            var tela = Tela.Abrir(() => new FormDashBoard(TipoDashBoard.Venda));
            var painel = Painel(tela);
            Assert.Equal(new[] { "VENDAS DO PERIODO" }, new LayoutDashBoard().Get().Select(l => l.Nome));
            Tela.Esperar(() => Tabelas(painel).Length == 1, "a consulta do dashboard não rodou");
            Assert.Equal("Quantidade", Tabelas(painel)[0].Columns[0].ColumnName);

            // Ctrl+Shift+N: a new dashboard in the designer, with a query of its own.
            Tela.Acao(() => painel.UserControlBiVenda_KeyDown(painel, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.N)));
            var designer = (FormDesignerDashBoard)Tela.Janela<FormDesignerDashBoard>();
            Tela.Ui(() => designer.dashboardDesignerPrincipal.Dashboard.DataSources.Add(new SqlDataSource
            {
                Name = "Produtos",
                Queries = { new CustomSqlQuery { Name = "Precos", Sql = "SELECT p.Descricao, pp.PrecoVenda FROM Produto p INNER JOIN ProdutoPreco pp ON pp.IdProduto = p.IdProduto ORDER BY p.Descricao" } },
            }));
            var salvar = Tela.Ui(() => Tela.Todos(designer).OfType<ToolStrip>().SelectMany(b => b.Items.Cast<ToolStripItem>()).First(i => i.Text == "Salvar"));
            Tela.Acao(salvar.PerformClick);

            // The button's name, icon and description, asked for before it is saved.
            var dados = Tela.Janela<FormSalvarDashBoard>();
            Tela.Texto(dados, "textBoxNome", "");
            Tela.Clicar(dados, "buttonImprimirLista");
            Tela.Esperar(() => Tela.Erro(dados, "labelDescricao") == "Digite uma descrição para o dashboard!", "sem descrição");
            Assert.NotEqual("", Tela.Erro(dados, "labelButton"));
            Tela.Texto(dados, "textBoxNome", "PRECOS");
            Tela.Texto(dados, "richTextBoxDescricao", "Preços dos produtos");
            Tela.Chamar(dados, "pictureBoxIcone_Click");
            var imagens = Tela.Janela<FormSelecionarImagem>();
            var tile = Tela.Ui(() => Tela.Campo<TileControl>(imagens, "tileControlImagens").Groups[0].Items.Cast<TileItem>().Single());
            Tela.Chamar(imagens, "tileControlImagens_ItemDoubleClick", new TileItemEventArgs(tile));
            // Closed dialogs are waited for by what they leave (polling a closing dialog keeps it open under Mono).
            Tela.Esperar(() => ((FormSalvarDashBoard)dados).ImagemSelecionada != null, "a imagem não foi escolhida");
            Tela.Clicar(dados, "buttonImprimirLista");

            Tela.Esperar(() => new LayoutDashBoard().GetByTipo(TipoDashBoard.Venda).Count == 2, "o dashboard novo não foi salvo");
            var salvo = new LayoutDashBoard().GetByTipo(TipoDashBoard.Venda).Single(l => l.Nome == "PRECOS");
            Assert.Equal("Preços dos produtos", salvo.Descricao);
            Assert.Contains("Precos", salvo.Layout);
            Tela.Fechar(designer);
            Tela.Fechar(tela);

            // Opened again: its button among the dashboard's, and its query run when it is chosen.
            tela = Tela.Abrir(() => new FormDashBoard(TipoDashBoard.Venda));
            painel = Painel(tela);
            var botoes = Tela.Ui(() => typeof(UserControlDashBoard).GetField("tileControlBotoes", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(painel) as TileControl);
            var botao = Tela.Ui(() => botoes.Groups.Cast<TileGroup>().SelectMany(g => g.Items.Cast<TileItem>()).Single(i => i.Text == "PRECOS"));
            Tela.Ui(() => typeof(TileControl).GetMethod("RaiseItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(botoes, new object[] { botao }));
            Tela.Esperar(() => Tabelas(painel).Any(t => t.Columns.Contains("PrecoVenda")), "a consulta do dashboard salvo não rodou");
            Assert.Equal(new[] { "DETERGENTE NEUTRO 500ML", "REFRIGERANTE COLA 2L" },
                Tabelas(painel).Single().Rows.Cast<DataRow>().Select(r => (string)r["Descricao"]));
        }
    }
}
