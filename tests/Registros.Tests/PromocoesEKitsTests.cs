using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelKit.NoDB;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.PromocaoModel;
using OBTETIX.Telas.Ajustes;
using OBTETIX.Telas.Cadastros.CadKit;
using OBTETIX.Telas.TelaPromocao;
using Xunit;

namespace Registros.Tests
{
    /// <summary>
    /// Promotions passed to the stores (FormAdmPromocao), kits (FormCadastroKit, FormPesquisarKit) and the
    /// report layout adjustment (TelaAjusteRelatorio), as the back-office menu opens them, on the replacement.
    /// The products come as the product search hands them to the screens.
    /// </summary>
    public class PromocoesEKitsTests : IDisposable
    {
        public PromocoesEKitsTests() => Tela.Iniciar();

        public void Dispose() => Tela.FecharTudo();

        private static void Datas(Form form, int dias)
        {
            Tela.Ui(() => Tela.Controle<DateEdit>(form, "dateEditDataInicio").DateTime = DateTime.Today);
            Tela.Ui(() => Tela.Controle<DateEdit>(form, "dateEditDataFinal").DateTime = DateTime.Today.AddDays(dias));
        }

        [Fact]
        public void PromocaoComProdutosEFormaDePagamentoPassaParaAsLojasEscolhidas()
        {
            var produtos = Dados.Produtos();
            // A second store, as the company register leaves a branch.
            var filial = new OBTETIX.Model.Pessoa.Empresa { IdPessoa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdPessoa, Filial = "099", DataCadastro = DateTime.Now, CRT = "SimplesNacional" }.Post(false);
            var cad = Tela.Abrir(() => new FormAdmPromocao());
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Você deve incluir pelo menos um produto na promoção!", Tela.Responder());
            Assert.Equal("Preencha este campo", Tela.Erro(cad, "labelDescricao"));

            Tela.Texto(cad, "textBoxDescricaoPromo", "SEMANA DA LIMPEZA");
            Datas(cad, 7);
            var lojas = Tela.Controle<CheckedComboBoxEdit>(cad, "checkedComboBoxEditEmpresas");
            Tela.Ui(() => lojas.SetEditValue(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa));
            var selecionar = typeof(FormAdmPromocao).GetMethod("SelecionarProduto", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (var id in produtos)
                Tela.Ui(() => selecionar.Invoke(cad, new object[] { new ProdutoSelecionado().Get(id) }));
            Tela.Ui(() => Tela.Controle<NumericUpDown>(cad, "numericUpDownDescontoTotal").Value = 10);
            Tela.Clicar(cad, "buttonAplicarEmTodos");
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Você deve incluir pelo menos uma forma de pagamento na promoção!", Tela.Responder());
            Tela.Clicar(cad, "labelIncluirFormaPagamento");
            var formas = Tela.Janelas("Pesquisar Forma de Pagamento");
            Tela.Texto(formas, "TxtBoxDescricao", "DINHEIRO");
            var gridFormas = Tela.Campo<GridView>(formas, "gridViewPesquisa");
            Tela.Marcar(gridFormas, f => true);
            Tela.Clicar(formas, "BtnSelecionar");
            Tela.Fechou(formas);
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Promoção salva com sucesso!", Tela.Responder());
            Assert.False(Tela.Ui(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "FormTelaEspera" && f.Visible)), "a tela de espera ficou aberta");

            var id_ = Conexao.Query<string>("SELECT idPromocao FROM Promocao WHERE Descricao = 'SEMANA DA LIMPEZA'").Single();
            var itens = Conexao.Query<decimal>("SELECT PrecoPromocao FROM PromocaoItens WHERE idPromocao = @id_ ORDER BY PrecoPromocao DESC", new { id_ }).ToList();
            Assert.Equal(new[] { 8.91m, 2.241m }, itens);
            Assert.Equal("0000000001", Conexao.Query<string>("SELECT IdFormaPagamento FROM PromocaoFormaPagamento WHERE idPromocao = @id_", new { id_ }).Single());

            // Found again and passed to a second store; then deactivated.
            Tela.Clicar(cad, "BtnPesquisar");
            Tela.Pesquisar("SEMANA DA LIMPEZA");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxDescricaoPromo").Text == "SEMANA DA LIMPEZA", "pesquisada");
            Tela.Ui(() => lojas.SetEditValue(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa + ", " + filial.IdEmpresa));
            Tela.Ui(() => Tela.Controle<ToggleSwitch>(cad, "toggleSwitchAtivo").IsOn = false);
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Promoção salva com sucesso!", Tela.Responder());
            Assert.Equal(new[] { ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, filial.IdEmpresa }.OrderBy(x => x),
                Conexao.Query<string>("SELECT idEmpresa FROM PromocaoEmpresa WHERE idPromocao = @id_ AND Inativo = 0", new { id_ }).OrderBy(x => x));
            Assert.True(Conexao.Query<bool>("SELECT Inativo FROM Promocao WHERE idPromocao = @id_", new { id_ }).Single());
        }

        [Fact]
        public void LojasDaPromocaoEncontradasPeloProduto()
        {
            var produto = Dados.Produtos()[0];
            var empresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;
            var promocao = new Promocao { Descricao = "QUINZENA DO REFRIGERANTE", idEmpresa = empresa, DataCadastro = DateTime.Now, DataInicio = DateTime.Today, Editavel = true };
            promocao.Post();
            var loja = new PromocaoEmpresa { idEmpresa = empresa, idPromocao = promocao.idPromocao }.Post();
            new PromocaoItens { idPromocao = promocao.idPromocao, idProduto = produto, idEmpresa = empresa, DataCadastro = DateTime.Now, PrecoVenda = 9.90m, PrecoPromocao = 8.90m, Quantidade = 1 }.Post();

            Assert.Equal(loja.idPromocaoEmpresa, new PromocaoEmpresa().GetidProduto(produto, false, empresa).Single(p => p.idPromocao == promocao.idPromocao).idPromocaoEmpresa);
        }

        [Fact]
        public void KitComDescontoSalvoEncontradoEInativado()
        {
            var produtos = Dados.Produtos();
            var cad = Tela.Abrir(() => new FormCadastroKit());
            Tela.Clicar(cad, "BtnSalvar");
            Tela.Esperar(() => Tela.Erro(cad, "labelDescricao") == "Preencha este campo", "vazio");

            Tela.Texto(cad, "textBoxDescricao", "KIT FESTA");
            Datas(cad, 30);
            Tela.Ui(() => Tela.Controle<CheckedComboBoxEdit>(cad, "checkedComboBoxEditEmpresas").SetEditValue(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa));
            var kit = (FormCadastroKit)cad;
            var privado = BindingFlags.Instance | BindingFlags.NonPublic;
            Tela.Ui(() =>
            {
                kit.KitAtual = new KitCompleto { Produtos = new System.Collections.Generic.List<OBTETIX.Model.ModelKit.KitProdutos>() };
                foreach (var id in produtos)
                    typeof(FormCadastroKit).GetMethod("IncluirProduto", privado).Invoke(kit, new object[] { new ProdutoSelecionado().Get(id), null });
                typeof(FormCadastroKit).GetMethod("GridProdutos", privado).Invoke(kit, null);
                typeof(FormCadastroKit).GetMethod("Totalizadores", privado).Invoke(kit, null);
            });
            Tela.Ui(() => Tela.Controle<NumericUpDown>(cad, "numericUpDownPercDesconto").Value = 5);
            Assert.Equal(12.39m, Tela.Ui(() => Tela.Controle<NumericUpDown>(cad, "numericUpDownTotalBruto").Value));
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Kit salvo com sucesso!", Tela.Responder());
            var idKit = Conexao.Query<string>("SELECT IdKit FROM Kit WHERE Descricao = 'KIT FESTA'").Single();
            Assert.Equal(new[] { 2.3655m, 9.405m }, Conexao.Query<decimal>("SELECT PrecoKit FROM KitProdutos WHERE IdKit = @idKit ORDER BY PrecoKit", new { idKit }));

            Tela.Clicar(cad, "BtnPesquisar");
            Tela.Pesquisar("KIT FESTA");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxDescricao").Text == "KIT FESTA", "pesquisado");
            Tela.Texto(cad, "textBoxDescricao", "KIT FESTA GRANDE");
            Tela.Ui(() => Tela.Controle<ToggleSwitch>(cad, "toggleSwitchAtivo").IsOn = false);
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Kit salvo com sucesso!", Tela.Responder());
            Assert.True(Conexao.Query<bool>("SELECT Inativo FROM Kit WHERE IdKit = @idKit AND Descricao = 'KIT FESTA GRANDE'", new { idKit }).Single());
        }

        [Fact]
        public void AjusteDeRelatorioCriaAlteraEExcluiUmRelatorio()
        {
            // Opened in homologation: in production it first asks the maker's password.
            var ambiente = ConfiguracaoSistema._configuracoes.CfgServico.tpAmb;
            ConfiguracaoSistema._configuracoes.CfgServico.tpAmb = DFe.Classes.Flags.TipoAmbiente.Homologacao;
            var tela = Tela.Abrir(() => new TelaAjusteRelatorio());
            ConfiguracaoSistema._configuracoes.CfgServico.tpAmb = ambiente;
            Tela.Clicar(tela, "buttonNovo");
            var designer = Tela.Janela<OBTETIX.Relatorio.FormRelatorioDesigner>();
            Tela.Texto(designer, "textBoxNome", "CONTAS DA LOJA");
            Tela.Clicar(designer, "buttonSalvar");
            Assert.Equal("Informe o nome e o SQL do relatório!", Tela.Responder());
            Tela.Texto(designer, "richTextBoxSql", "SELECT Nome FROM Conta");
            Tela.Clicar(designer, "buttonSalvar");
            Tela.Esperar(() => Tela.Ui(() => designer.IsDisposed || !designer.Visible), "salvo");
            Tela.Texto(tela, "textBoxBuscarRelatorio", "CONTAS DA LOJA");
            var grid = Tela.Campo<GridView>(tela, "gridViewRelatorios");
            Tela.Esperar(() => Tela.Ui(() => grid.RowCount) == 1, "encontrado");
            Tela.Ui(() => grid.FocusedRowHandle = 0);
            Tela.Chamar(tela, "buttonEditarRelatorio_Click");
            designer = Tela.Janela<OBTETIX.Relatorio.FormRelatorioDesigner>();
            Tela.Texto(designer, "textBoxNome", "CONTAS CORRENTES DA LOJA");
            Tela.Clicar(designer, "buttonSalvar");
            Tela.Esperar(() => Tela.Ui(() => designer.IsDisposed || !designer.Visible), "alterado");
            Tela.Ui(() => grid.FocusedRowHandle = 0);
            Tela.Chamar(tela, "ExcluirRelatorio");
            Assert.Equal("Deseja realmente excluir o relatório CONTAS CORRENTES DA LOJA?", Tela.Responder("Sim"));
            Assert.True(Conexao.Query<bool>("SELECT Inativo FROM Relatorio WHERE Nome = 'CONTAS CORRENTES DA LOJA'").Single());
        }
    }
}
