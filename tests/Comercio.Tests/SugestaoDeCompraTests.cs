using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelSugestaoCompra;
using OBTETIX.Model.ModelSugestaoCompra.NoDb;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.TelaSugestaoDeCompra;
using Testes.Comum;
using Xunit;
using static Comercio.Tests.RoteiroDeTela;

namespace Comercio.Tests
{
    /// <summary>
    /// The purchase suggestion (menu Sugestão de Compra: its list, the filter, the suggestion, its export), on the
    /// replacement.
    /// </summary>
    public class SugestaoDeCompraTests
    {
        [Fact]
        public void AbaixoDoMinimoSugereADiferencaSalvaEExporta()
        {
            Sistema.Iniciar();
            var arroz = EstoqueDeTeste.Produto("SUGERIDO ARROZ", 10m, 12m, 18m, 13m);
            // The minimum stock as the product registration saves it with the store's price.
            var preco = new ProdutoPreco().GetProdEmpresa(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, arroz.Produto.IdProduto);
            preco.EstoqueMinimo = 20m;
            preco.Put(true);
            var arquivo = Path.Combine(Path.GetTempPath(), "sugestao-" + arroz.Produto.IdProduto + ".txt");
            var filial = EstoqueDeTeste.Filial();
            var lista = PdvDeTeste.Executar(() => new FormListaSugestao());
            Form filtro = null, grupos = null, exportar = null;
            FormSugestaoDeCompra tela = null;
            decimal totalOrdenado = 0;

            new RoteiroDeTela()
                .Fazer("nova", () => Chamar(lista, "buttonNovo_Click", null, null))
                .Quando("filtro", () => (filtro = Aberta("FormFiltroSugestaoCompra")) != null, () =>
                {
                    var empresas = Controle<CheckedComboBoxEdit>(filtro, "checkedComboBoxEditEmpresas");
                    foreach (CheckedListBoxItem item in empresas.Properties.Items)
                        if ((string)item.Value == ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa || (string)item.Value == filial.Empresa.IdEmpresa)
                            item.CheckState = CheckState.Checked;
                    Chamar(filtro, "buttonConfirmar_Click", null, null);
                })
                .Responder("Você deve incluir pelo menos um filtro", "OK")
                .Fazer("grupo", () => Chamar(filtro, "buttonAddGrupo_Click", null, null))
                .Quando("grupos", () => (grupos = Aberta("FormPesquisarGrupo")) != null, () =>
                {
                    var grid = Campo<GridView>(grupos, "gridViewPesquisa");
                    for (int h = 0; h < grid.RowCount; h++)
                        if ($"{grid.GetRowCellValue(h, "Descricao")}" == "GERAL") grid.SelectRow(h);
                    Chamar(grupos, "SelecionarSair");
                })
                .Quando("grupo escolhido", () => Aberta("FormPesquisarGrupo") == null, () => Chamar(filtro, "buttonConfirmar_Click", null, null))
                .Quando("sugestao", () => (tela = (FormSugestaoDeCompra)Aberta("FormSugestaoDeCompra")) != null, () =>
                {
                    // Sorted by the branch's stock column, where nothing is suggested.
                    var coluna = Campo<GridView>(tela, "gridViewSugestao").Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>()
                        .Single(c => c.FieldName.StartsWith("Estoque") && (c.Tag as OBTETIX.Model.Pessoa.Empresa)?.IdEmpresa == filial.Empresa.IdEmpresa);
                    Chamar(tela, "GridViewSugestao_SubstituteSortInfo", null, new DevExpress.Data.SubstituteSortInfoEventArgs(new[]
                        { new DevExpress.Data.DataColumnSortInfo(new DevExpress.Data.DataColumnInfo(coluna.FieldName, typeof(decimal), coluna), DevExpress.Data.ColumnSortOrder.Ascending) }));
                    totalOrdenado = tela.SugestaoAtual.Produtos.Single(p => p.idProduto == arroz.Produto.IdProduto).Quantidade;
                    Controle<TextBox>(tela, "textBoxSugestao").Text = "REPOSICAO DO TESTE";
                    Chamar(tela, "buttonSalvar_Click", null, null);
                })
                .Responder("Sugestão salva com sucesso", "OK")
                .Fazer("exportar", () => Chamar(tela, "barButtonItemExportar_ItemClick", null, null))
                .Quando("exportacao", () => (exportar = Aberta("FormExportarSugestaoCompra")) != null, () =>
                {
                    // The export writes the selected row: the test's product (other tests' may be below minimum too).
                    var grade = Campo<GridView>(exportar, "gridViewSugestao");
                    grade.FocusedRowHandle = grade.LocateByValue("DescricaoProduto", "SUGERIDO ARROZ");
                    Chamar(exportar, "buttonExportarTXT_Click", null, null);
                })
                .Quando("arquivo", () => Aberta("DialogForm") != null, () =>
                {
                    // Mono's save dialog: the file name box is the topmost combo box.
                    var dialogo = Aberta("DialogForm");
                    Todos(dialogo).OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = arquivo;
                    Todos(dialogo).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                })
                .Quando("exportado", () => File.Exists(arquivo), () => exportar.Close())
                .Fazer("fecha", () => tela.Close())
                .Quando("lista", () => Aberta("FormSugestaoDeCompra") == null, () => lista.Close())
                .Rodar(() => lista.ShowDialog());

            Assert.Equal(7m, totalOrdenado);
            var item = Conexao.Query<SugestaoCompraItens>("SELECT * FROM SugestaoCompraItens WHERE idSugestaoCompra = @id AND idProduto = @p AND idEmpresa = @e",
                new { id = tela.SugestaoAtual.Sugestao.idSugestaoCompra, p = arroz.Produto.IdProduto, e = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa }).Single();
            Assert.Equal((7m, 13m), (item.Quantidade, item.Estoque));
            Assert.Contains(File.ReadAllLines(arquivo), l => l.Contains("SUGERIDO ARROZ"));
        }
    }
}
