// The purchase suggestion's detail (OBTETIX.Telas FormSugestaoDeCompra, a double click on a product: FormDetalharItemSugestao,
// the product by store, its quantity to buy changed), on the replacement.
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelSugestaoCompra;
using OBTETIX.Model.ModelSugestaoCompra.NoDb;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.TelaSugestaoDeCompra;
using Testes.Comum;
using Xunit;
using static Comercio.Tests.RoteiroDeTela;

namespace Comercio.Tests
{
    public class SugestaoDetalheTests
    {
        private static void Digitar(DataGridView grid, string valor)
        {
            grid.CurrentCell = grid.Rows[0].Cells[5];
            grid.BeginEdit(true);
            grid.EditingControl.Text = valor;
        }

        [Fact]
        public void DetalheDaLojaMudaASugestaoQueSeSalva()
        {
            Sistema.Iniciar();
            var arroz = EstoqueDeTeste.Produto("DETALHADO ARROZ", 10m, 12m, 18m, 13m);
            var preco = new ProdutoPreco().GetProdEmpresa(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, arroz.Produto.IdProduto);
            preco.EstoqueMinimo = 20m;
            preco.Put(true);
            var lista = PdvDeTeste.Executar(() => new FormListaSugestao());
            Form filtro = null, grupos = null, detalhe = null;
            FormSugestaoDeCompra tela = null;
            string loja = null;
            bool negativoRecusado = false;

            new RoteiroDeTela()
                .Fazer("nova", () => Chamar(lista, "buttonNovo_Click", null, null))
                .Quando("filtro", () => (filtro = Aberta("FormFiltroSugestaoCompra")) != null, () =>
                {
                    foreach (CheckedListBoxItem item in Controle<CheckedComboBoxEdit>(filtro, "checkedComboBoxEditEmpresas").Properties.Items)
                        if ((string)item.Value == ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa)
                            item.CheckState = CheckState.Checked;
                    Chamar(filtro, "buttonAddGrupo_Click", null, null);
                })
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
                    var grid = Campo<GridView>(tela, "gridViewSugestao");
                    grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(h => ((SugestaoProdutos)grid.GetRow(h)).DescricaoProduto == "DETALHADO ARROZ");
                    Chamar(tela, "gridViewSugestao_RowClick", grid, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), grid.FocusedRowHandle));
                })
                .Quando("detalhe", () => (detalhe = Aberta("FormDetalharItemSugestao")) != null, () =>
                {
                    var filiais = Campo<DataGridView>(detalhe, "dataGridViewFiliais");
                    loja = $"{filiais.Rows[0].Cells[0].Value} {filiais.Rows[0].Cells[1].Value} {filiais.Rows[0].Cells[5].Value}";
                    Digitar(filiais, "-3");
                    Chamar(detalhe, "buttonConfirmar_Click", null, null);
                    negativoRecusado = detalhe.Visible;
                    Digitar(filiais, "12");
                    Chamar(detalhe, "buttonConfirmar_Click", null, null);
                })
                .Quando("detalhe fechado", () => Aberta("FormDetalharItemSugestao") == null, () =>
                {
                    Controle<TextBox>(tela, "textBoxSugestao").Text = "SUGESTAO DETALHADA";
                    Chamar(tela, "buttonSalvar_Click", null, null);
                })
                .Responder("Sugestão salva com sucesso", "OK")
                .Fazer("fecha", () => tela.Close())
                .Quando("lista", () => Aberta("FormSugestaoDeCompra") == null, () => lista.Close())
                .Rodar(() => lista.ShowDialog());

            Assert.Equal(ConfiguracaoSistema.EmpresaSelecionada.Empresa.Filial + " 13 7", loja);
            Assert.True(negativoRecusado);
            var item = Conexao.Query<SugestaoCompraItens>("SELECT * FROM SugestaoCompraItens WHERE idSugestaoCompra = @id AND idProduto = @p",
                new { id = tela.SugestaoAtual.Sugestao.idSugestaoCompra, p = arroz.Produto.IdProduto }).Single();
            Assert.Equal(12m, item.Quantidade);
        }
    }
}
