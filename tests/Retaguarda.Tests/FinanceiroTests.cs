using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using OBTETIX.Conexao;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.Financeiro.ContasAPagar;
using OBTETIX.Model.Financeiro.ContasAPagar.NoDB;
using OBTETIX.Model.MovimentacaoBancaria;
using OBTETIX.Telas.Financeiro;
using Xunit;

namespace Retaguarda.Tests
{
    /// <summary>
    /// The chart of accounts and the payables, as the back office's Financeiro tiles open
    /// them (Plano de contas, Contas a pagar), on the replacement.
    /// </summary>
    public class FinanceiroTests : IDisposable
    {
        public FinanceiroTests() => Tela.Iniciar();

        public void Dispose() => Tela.FecharTudo();

        private static PlanoDeContasDetalhe Conta(string descricao) =>
            new PlanoDeContasDetalhe().GetDescricao(descricao).Single();

        // Picks the account in the account picker that the payable's search button opens.
        private static void Plano(Form cad, PlanoDeContasDetalhe conta)
        {
            Tela.Clicar(cad, "buttonBuscaPlanoDeContas");
            var pesquisa = Tela.Janela<FormPesquisaPlanoDeContas>();
            var arvorePesquisa = Tela.Campo<TreeList>(pesquisa, "treeListPlanoDeContas");
            Tela.Ui(() => arvorePesquisa.FocusedNode = arvorePesquisa.FindNodeByFieldValue("CodigoConta", conta.CodigoConta));
            Tela.Clicar(pesquisa, "BtnPesquisar");
            Tela.Fechou(pesquisa);
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxPlanoDeContas").Text == conta.CodigoConta + " - " + conta.Descricao, "plano");
        }

        [Fact]
        public void ContaDoPlanoRenomeadaNoCadastroMantendoSeuCodigo()
        {
            // The account's own code kept, as the payables' "new account" button opens the register.
            var premios = Conta("PREMIOS");
            var cad = Tela.Abrir(() => new FormCadastroPlanoDeContasDetalhe(new PlanoDeContas().GetLista().First(x => x.Ativo), new PlanoDeContasDetalhe().GetListaFormatada()));
            Tela.Clicar(cad, "BtnPesquisar");
            var pesquisa = Tela.Janela<FormPesquisaPlanoDeContas>();
            var arvore = Tela.Campo<TreeList>(pesquisa, "treeListPlanoDeContas");
            Tela.Ui(() => arvore.FocusedNode = arvore.FindNodeByFieldValue("CodigoConta", premios.CodigoConta));
            Tela.Clicar(pesquisa, "BtnPesquisar");
            Tela.Fechou(pesquisa);
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxCodigoConta").Text == premios.CodigoConta, "conta");
            Tela.Texto(cad, "TxtBoxDescricao", "PREMIOS E BONUS");
            Tela.Clicar(cad, "BtnSalvarPlanoDeContas");
            Assert.Equal("Cadastro atualizado com sucesso!", Tela.Responder());
            Assert.Equal(premios.IdPlanoDeContasDetalhe, Conta("PREMIOS E BONUS").IdPlanoDeContasDetalhe);
        }

        [Fact]
        public void ContaNovaNoPlanoEContasAPagarLancadasBaixadasEEstornadas()
        {
            Dados.Fornecedor();

            // Chart of accounts: the active plan opened by a double click, a new line under PESSOAL named.
            var planos = Tela.Abrir(() => new FormConsultaPlanoDeContas());
            var gridPlanos = Tela.Campo<GridView>(planos, "gridViewPlanoDeContas");
            Tela.Esperar(() => Tela.Ui(() => gridPlanos.RowCount) > 0, "planos");
            Tela.Ui(() => gridPlanos.FocusedRowHandle = Enumerable.Range(0, gridPlanos.RowCount).First(i => ((PlanoDeContas)gridPlanos.GetRow(i)).Ativo));
            Tela.Chamar(planos, "gridViewPlanoDeContas_RowClick", new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), 0));
            var detalhe = Tela.Janela<FormConsultaPlanoDeContasDetalhe>();
            var arvore = Tela.Campo<TreeList>(detalhe, "treeListPlanoDeContas");
            var pessoal = Conta("PESSOAL");
            Tela.Ui(() => arvore.FocusedNode = arvore.FindNodeByFieldValue("CodigoConta", pessoal.CodigoConta));
            Tela.Ui(() => arvore.ContextMenu.MenuItems["itemNovaLinha"].PerformClick());
            Tela.Ui(() => Assert.Equal("NOVA LINHA", ((PlanoDeContasDetalhe)arvore.GetFocusedRow()).Descricao));
            Tela.Chamar(detalhe, "treeListPlanoDeContas_ValidatingEditor", new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs("MANUTENCAO DA LOJA"));
            Tela.Esperar(() => new PlanoDeContasDetalhe().GetDescricao("MANUTENCAO DA LOJA").Count == 1, "conta salva");
            var manutencao = Conta("MANUTENCAO DA LOJA");
            Assert.Equal(pessoal.CodigoConta, manutencao.CodigoContaPai);
            Tela.Fechar(detalhe);
            Tela.Fechar(planos);

            // Payables: a bill in three instalments under the new account.
            var consulta = Tela.Abrir(() => new FormConsultaContasAPagar());
            Tela.Clicar(consulta, "buttonNovo");
            var cad = Tela.Janela<FormCadastroContasAPagar>();
            Tela.Clicar(cad, "buttonSalvar");
            Tela.Esperar(() => Tela.Erro(cad, "labelNumDocumento") == "Preencha este campo", "vazio");
            Assert.Equal("Preencha este campo", Tela.Erro(cad, "labelFornecedor"));
            Assert.Equal("Valor deve ser maior que 0", Tela.Erro(cad, "labelValor"));

            Tela.Texto(cad, "textBoxNumDoc", "NF-1001");
            Tela.Texto(cad, "textBoxDescricao", "reforma da vitrine");
            Tela.Clicar(cad, "buttonBuscaFornecedor");
            Tela.Pesquisar("DISTRIBUIDORA");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxFornecedor").Text == "DISTRIBUIDORA FORNECE LTDA", "fornecedor");
            Plano(cad, manutencao);
            Tela.Ui(() => Tela.Controle<NumericUpDown>(cad, "textBoxValor").Value = 300m);
            Tela.Ui(() => Tela.Controle<CheckBox>(cad, "checkBoxProvisao").Checked = true);
            Tela.Ui(() => Tela.Controle<NumericUpDown>(cad, "numericUpDownProvisao").Value = 3);
            Tela.Clicar(cad, "buttonSalvar");
            Assert.Equal("Salvo com sucesso! \n Deseja cadastrar outra conta?", Tela.Responder("Sim"));

            // The same number again is refused.
            Tela.Texto(cad, "textBoxNumDoc", "NF-1001");
            Plano(cad, manutencao);
            Tela.Ui(() => Tela.Controle<NumericUpDown>(cad, "textBoxValor").Value = 50m);
            Tela.Clicar(cad, "buttonSalvar");
            Tela.Esperar(() => Tela.Erro(cad, "labelNumDocumento") == "Já existe um título com esse número", "repetido");
            Tela.Fechar(cad);

            var titulos = Conexao.Query<ContasAPagar>("SELECT * FROM ContasAPagar WHERE NumeroDocumento LIKE 'NF-1001%' ORDER BY NumeroDocumento").ToList();
            Assert.Equal(new[] { "NF-1001", "NF-1001-1", "NF-1001-2" }, titulos.Select(t => t.NumeroDocumento));
            Assert.All(titulos, t => Assert.Equal(300m, t.ValorTotal));
            Assert.All(titulos, t => Assert.Equal(manutencao.IdPlanoDeContasDetalhe, t.idPlanoDeContasDetalhe));
            Assert.Equal("REFORMA DA VITRINE", titulos[0].Descricao);
            Assert.Equal(titulos[0].DataVencimento.AddMonths(2).Date, titulos[2].DataVencimento.Date);

            // Two of them paid together, then one reversed.
            Tela.Texto(consulta, "TextBoxNumDoc", "NF-1001");
            Tela.Ui(() => { Tela.Controle<DateTimePicker>(consulta, "dateTimePickerDataIncio").Checked = false; Tela.Controle<DateTimePicker>(consulta, "dateTimePickerDataFinal").Checked = false; });
            Tela.Clicar(consulta, "ButtonFiltrar");
            var grid = Tela.Campo<GridView>(consulta, "gridViewContasAPagar");
            Tela.Esperar(() => Tela.Ui(() => grid.RowCount) == 3, "três títulos");
            Tela.Clicar(consulta, "buttonBaixar");
            Assert.Equal("Selecione o(s) título(s) que deseja baixar!", Tela.Responder());
            Tela.Marcar(grid, r => ((ContasAPagarConsulta)r).NumeroDocumento == "NF-1001");
            Tela.Marcar(grid, r => ((ContasAPagarConsulta)r).NumeroDocumento == "NF-1001-1");
            Tela.Clicar(consulta, "buttonBaixar");
            var baixa = Tela.Janela<FormBaixarContasAPagar>();
            Tela.Clicar(baixa, "buttonConfirmar");
            Tela.Esperar(() => Tela.Erro(baixa, "labelFormaPagamento") == "Preencha este campo", "forma de pagamento");
            Tela.Ui(() =>
            {
                var c = Tela.Controle<ComboBox>(baixa, "comboBoxFPagamento");
                c.SelectedIndex = Enumerable.Range(0, c.Items.Count).First(i => c.GetItemText(c.Items[i]) == "DINHEIRO");
            });
            Tela.Clicar(baixa, "buttonConfirmar");
            Assert.Equal("Deseja realmente baixar estes 2 titulos?", Tela.Responder("Sim"));
            Assert.Equal("Baixa concluída com sucesso!", Tela.Responder());
            Tela.Fechou(baixa);
            titulos = Conexao.Query<ContasAPagar>("SELECT * FROM ContasAPagar WHERE NumeroDocumento LIKE 'NF-1001%' ORDER BY NumeroDocumento").ToList();
            Assert.Equal(new[] { true, true, false }, titulos.Select(t => t.DataPagamento != null));
            Assert.Equal(300m, titulos[0].ValorPago);

            Tela.Esperar(() => Tela.Ui(() => grid.RowCount) == 3, "recarregada");
            Tela.Marcar(grid, r => ((ContasAPagarConsulta)r).NumeroDocumento == "NF-1001-1");
            Tela.Clicar(consulta, "buttonBaixar");
            Assert.Equal("Algum dos titulos selecionados já foi baixado!", Tela.Responder());
            Tela.Esperar(() => Tela.Ui(() => grid.RowCount) == 3, "recarregada");
            Tela.Marcar(grid, r => ((ContasAPagarConsulta)r).NumeroDocumento == "NF-1001-1");
            Tela.Clicar(consulta, "buttonEstornar");
            Assert.Equal("Deseja estornar o(s) título(s) selecionado(s)?", Tela.Responder("Sim"));
            Assert.Equal("Título(s) estornado(s) com sucesso!", Tela.Responder());
            var estornado = Conexao.Query<ContasAPagar>("SELECT * FROM ContasAPagar WHERE NumeroDocumento = 'NF-1001-1'").Single();
            Assert.True(estornado.Estornado);
            Assert.Null(estornado.DataPagamento);
            Assert.NotNull(Conexao.Query<ContasAPagar>("SELECT * FROM ContasAPagar WHERE NumeroDocumento = 'NF-1001'").Single().DataPagamento);
        }

        [Fact]
        public void RepasseQueFalhaFechaAEsperaEAvisa()
        {
            // The transfer file's first line passes the check; the blank line that ends it fails the import.
            var arquivo = Path.Combine(Path.GetTempPath(), "repasse-" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(arquivo, "ALUGUEL;REP-3003;ALUGUEIS;12345678000199;150,00;10/01/2027||#||\r\n\r\n");
            var consulta = Tela.Abrir(() => new FormConsultaContasAPagar());
            Tela.Chamar(consulta, "FormConsultaContasAPagar_KeyDown", new KeyEventArgs(Keys.Control | Keys.Shift | Keys.R));
            Form janela = null;
            Tela.Esperar(() => (janela = Tela.Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "DialogForm"))) != null, "sem diálogo de arquivo");
            Tela.Ui(() =>
            {
                const BindingFlags campo = BindingFlags.Instance | BindingFlags.NonPublic;
                var dialogo = (FileDialog)janela.GetType().GetField("owner", campo).GetValue(janela);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", campo).GetValue(dialogo)).Text = arquivo;
                janela.BeginInvoke(new Action(((Button)typeof(FileDialog).GetField("openSaveButton", campo).GetValue(dialogo)).PerformClick));
            });
            Assert.StartsWith("Falha ao efetuar repasse!", Tela.Responder());
            Tela.Esperar(() => !Tela.Ui(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "FormTelaEspera" && f.Visible)), "a tela de espera ficou aberta");
        }

        [Fact]
        public void TituloPagoNoBancoEstornadoComSuaFormaDePagamento()
        {
            // The company's account that the settings name, and the debit card posted to it.
            var empresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
            var conta = new OBTETIX.Model.Cheques.Conta
            {
                IdEmpresa = empresa, IdBanco = new Banco().Get().First().IdBanco,
                Agencia = "0003", Numero = 67890, Digito = 2, Nome = "CONTA PAGAMENTOS", Tipo = 0, ContaEmpresa = true,
            }.Post();
            var debito = new FrmPagamento().Get().First(f => f.FormaPagamentoNFe == "fpCartaoDebito");
            new ContasAPagar
            {
                IdEmpresa = empresa, IdFornecedor = Dados.Fornecedor().IdFornecedor, NumeroDocumento = "BOL-2002", Descricao = "ALUGUEL",
                DataEmissao = DateTime.Now, DataVencimento = DateTime.Now, Valor = 120m, ValorTotal = 120m,
            }.Post();
            var idConta = ConfiguracaoSistema.ConfiguracaoGeralSistema.IdConta;
            ConfiguracaoSistema.ConfiguracaoGeralSistema.IdConta = conta.IdConta;
            debito.LancarMovBancario = true;
            debito.Put();
            try
            {
                var consulta = Tela.Abrir(() => new FormConsultaContasAPagar());
                Tela.Texto(consulta, "TextBoxNumDoc", "BOL-2002");
                Tela.Clicar(consulta, "ButtonFiltrar");
                var grid = Tela.Campo<GridView>(consulta, "gridViewContasAPagar");
                Tela.Marcar(grid, r => ((ContasAPagarConsulta)r).NumeroDocumento == "BOL-2002");
                Tela.Clicar(consulta, "buttonBaixar");
                var baixa = Tela.Janela<FormBaixarContasAPagar>();
                Tela.Ui(() =>
                {
                    var c = Tela.Controle<ComboBox>(baixa, "comboBoxFPagamento");
                    c.SelectedIndex = c.Items.Cast<FrmPagamento>().ToList().FindIndex(f => f.idFormaPagamento == debito.idFormaPagamento);
                });
                Tela.Clicar(baixa, "buttonConfirmar");
                Assert.Equal("Deseja realmente baixar este titulo?", Tela.Responder("Sim"));
                Assert.Equal("Baixa concluída com sucesso!", Tela.Responder());
                Tela.Fechou(baixa);
                Tela.Esperar(() => Tela.Ui(() => grid.RowCount) == 1, "recarregada");
                Tela.Marcar(grid, r => ((ContasAPagarConsulta)r).NumeroDocumento == "BOL-2002");
                Tela.Clicar(consulta, "buttonEstornar");
                Assert.Equal("Deseja estornar o(s) título(s) selecionado(s)?", Tela.Responder("Sim"));
                Assert.Equal("Título(s) estornado(s) com sucesso!", Tela.Responder());
            }
            finally
            {
                ConfiguracaoSistema.ConfiguracaoGeralSistema.IdConta = idConta;
                debito.LancarMovBancario = false;
                debito.Put();
            }

            // The payment's debit and the reversal's credit, both by the debit card.
            var movimentos = new ContaMovimentacao().Get(conta.IdConta).OrderBy(m => m.DC).ToList();
            Assert.Equal(new[] { "C 120.00", "D -120.00" }, movimentos.Select(m => $"{m.DC} {m.Valor:0.00}".Replace(',', '.')));
            Assert.All(movimentos, m => Assert.Equal(debito.idFormaPagamento, m.IdFormaPagamento));
        }
    }
}
