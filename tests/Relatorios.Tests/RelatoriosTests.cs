// The reports that the back-office menu offers (OBTETIX.Telas FormCarregarRelatorio, FormPesquisarRelatorio,
// OBTETIX.Relatorio), imported from the central server's replacement and run on the local database.
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Telas.Relatorios;
using Registros.Tests;
using Xunit;

namespace Relatorios.Tests
{
    public class RelatoriosTests : System.IDisposable
    {
        private const string Layout = "<XtraReport><DetailBand><XRLabel Text=\"[Descricao] | [PrecoVenda]\" /></DetailBand></XtraReport>";

        public RelatoriosTests()
        {
            Tela.Iniciar();
            Dados.Pessoas();
            Dados.Produtos();
            var grupoProduto = new { idRelatorioGrupo = "0000000002", Nome = "PRODUTO" };
            var grupoCliente = new { idRelatorioGrupo = "0000000003", Nome = "CLIENTE" };
            var parametro = new ParametroRelatorio { Nome = "@descricao", Descricao = "Descrição", Tipo = "Texto", Condicao = "AND p.Descricao LIKE '%' + @descricao + '%'" };
            CentralLocal.Relatorios("Relatorios", new object[]
            {
                new
                {
                    Grupo = grupoProduto,
                    SubGrupo = new { idRelatorioSubGrupo = "0000000021", idRelatorioGrupo = "0000000002", Nome = "RESUMIDO" },
                    Relatorio = new
                    {
                        idRelatorio = "0000000101", idRelatorioSubGrupo = "0000000021", Nome = "PRODUTOS E PRECOS", DescricaoRelatorio = "Produtos e preços",
                        SQL = "SELECT p.Descricao, pp.PrecoVenda FROM Produto p INNER JOIN ProdutoPreco pp ON pp.IdProduto = p.IdProduto WHERE 1=1 @descricao ORDER BY p.Descricao",
                        ParametrosSQL = Newtonsoft.Json.JsonConvert.SerializeObject(new[] { parametro }),
                        Layout,
                        Inativo = false,
                    },
                },
                new
                {
                    Grupo = grupoCliente,
                    SubGrupo = new { idRelatorioSubGrupo = "0000000031", idRelatorioGrupo = "0000000003", Nome = "DETALHADO" },
                    Relatorio = new
                    {
                        idRelatorio = "0000000102", idRelatorioSubGrupo = "0000000031", Nome = "CLIENTES", DescricaoRelatorio = "Clientes",
                        SQL = "SELECT pe.RazaoSocial FROM PessoaCliente c INNER JOIN Pessoa pe ON pe.IdPessoa = c.IdPessoa ORDER BY pe.RazaoSocial",
                        Inativo = false,
                    },
                },
            });
        }

        public void Dispose() => Tela.FecharTudo();

        /// <summary>Picks the report in the search screen as a person does: its group's tile, its name, Enter on its row.</summary>
        private static void Escolher(string grupo, string nome, string grade)
        {
            var pesquisa = Tela.Janela<FormPesquisarRelatorio>();
            var tile = Tela.Ui(() => Tela.Campo<TileControl>(pesquisa, "tileControlCadastrosMenu").Groups[0].Items.Cast<TileItem>().First(t => t.Text == grupo));
            Tela.Chamar(pesquisa, "tileItemGrupoVenda_ItemClick", new TileItemEventArgs(tile));
            Tela.Texto(pesquisa, "textBoxDescricao", nome);
            var view = Tela.Campo<GridView>(pesquisa, grade);
            Tela.Esperar(() => Tela.Ui(() => view.RowCount) == 1, "o relatório não foi listado");
            Tela.Ui(() => { view.GridControl.Focus(); view.FocusedRowHandle = 0; });
            Tela.Esperar(() => Tela.Ui(() => view.GridControl.Focused), "a grade não tomou o foco");
            Tela.Chamar(pesquisa, "gridViewGrupos_KeyDown", new KeyEventArgs(Keys.Return));
            // Waited for by what it leaves (polling a closing dialog keeps it open under Mono).
            Tela.Esperar(() => ConfiguracaoSistema._configuracoes.ParametrosRelatorio.IdUltimoRelatorio != null, "o relatório não foi escolhido");
        }

        [Fact]
        public void RelatorioImportadoEscolhidoComParametroELinhasDoBanco()
        {
            ConfiguracaoSistema._configuracoes.ParametrosRelatorio.IdUltimoRelatorio = null;
            var tela = Tela.Abrir(() => new FormCarregarRelatorio());
            Escolher("Produto", "PRODUTOS", "gridViewRelatoriosResumidos");
            Tela.Esperar(() => Tela.Controle<Label>(tela, "labelInfoRelatorio").Text == "Produtos e preços | PRODUTOS E PRECOS", "o relatório não foi aplicado");
            Assert.Equal("0000000101", ConfiguracaoSistema._configuracoes.ParametrosRelatorio.IdUltimoRelatorio);

            // The parameter's box, as the report's definition builds it: a description filters the rows.
            var descricao = Tela.Ui(() => Tela.Todos(tela).OfType<TextBox>().First(t => t.Name == "@descricao"));
            Tela.Ui(() => { descricao.Focus(); descricao.Text = "REFRIG"; });
            // Leaving the box (for the button) validates it, which takes its text.
            Tela.Ui(() => Tela.Controle<Control>(tela, "buttonCarregar").Focus());
            Tela.Clicar(tela, "buttonCarregar");
            var dados = Tela.Campo<GridControl>(tela, "gridControlResultado");
            Tela.Esperar(() => Tela.Ui(() => dados.DataSource is DataTable t && t.Rows.Count > 0), "sem linhas");
            var linhas = Tela.Ui(() => ((DataTable)dados.DataSource).Rows.Cast<DataRow>().Select(r => $"{r["Descricao"]} {r["PrecoVenda"]:0.00}").ToList());
            Assert.Equal(new[] { "REFRIGERANTE COLA 2L 9.90" }, linhas.Select(l => l.Replace(',', '.')));

            // Its printed form: the layout's detail once per row.
            var documento = Tela.Ui(() => tela.Relatorio.Xtra.PrintingSystem.Linhas.ToList());
            Assert.Contains(documento, l => l.StartsWith("REFRIGERANTE COLA 2L | 9"));
        }

        [Fact]
        public void RelatorioSemParametroLembradoNaProximaAbertura()
        {
            ConfiguracaoSistema._configuracoes.ParametrosRelatorio.IdUltimoRelatorio = null;
            var tela = Tela.Abrir(() => new FormCarregarRelatorio());
            Escolher("Cliente", "CLIENTES", "gridViewDetalhado");
            Tela.Fechar(tela);

            // The next opening goes straight to the last report, without the search.
            tela = Tela.Abrir(() => new FormCarregarRelatorio());
            Tela.Esperar(() => Tela.Controle<Label>(tela, "labelInfoRelatorio").Text == "Clientes | CLIENTES", "o último relatório não voltou");
            Assert.True(Tela.Controle<Control>(tela, "labelNenhumParametro").Visible);
            Tela.Clicar(tela, "buttonCarregar");
            var dados = Tela.Campo<GridControl>(tela, "gridControlResultado");
            Tela.Esperar(() => Tela.Ui(() => dados.DataSource is DataTable), "sem linhas");
            Assert.Contains("ANA CLIENTE SILVA", Tela.Ui(() => ((DataTable)dados.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["RazaoSocial"]).ToList()));
        }

        [Fact]
        public void CentralForaDoArNaoApagaOsRelatoriosImportados()
        {
            Tela.Ui(() => OBTETIX.Relatorio.ControleRelatorio.ImportarRelatorios(false));
            Assert.Contains("PRODUTOS E PRECOS", new OBTETIX.Model.RelatorioModel.Relatorio().Get().Select(r => r.Nome));

            // The central server fails (it answers an error), and the search screen's import is asked again.
            System.IO.File.WriteAllText(System.IO.Path.Combine(CentralLocal.Pasta, "relatorios", "Relatorios.json"), "fora do ar");
            Tela.Acao(() => OBTETIX.Relatorio.ControleRelatorio.ImportarRelatorios(false));
            Assert.StartsWith("Ocorreu um problema ao importar os relatórios.", Tela.Responder());
            Assert.Contains("PRODUTOS E PRECOS", new OBTETIX.Model.RelatorioModel.Relatorio().Get().Select(r => r.Nome));
        }
    }
}
