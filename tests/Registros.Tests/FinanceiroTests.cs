using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.MovimentacaoBancaria;
using OBTETIX.Telas.Cadastros;
using OBTETIX.Telas.Cadastros.CadBanco;
using OBTETIX.Telas.Cadastros.CadBandeiraCartao;
using OBTETIX.Telas.Cadastros.CadContaCorrente;
using OBTETIX.Telas.Cadastros.CadFormaPagamento;
using OBTETIX.Telas.Cadastros.CadVeiculoEmpresa;
using OBTETIX.ValidaProduto;
using Xunit;

namespace Registros.Tests
{
    /// <summary>
    /// Payment forms, card brands, banks, accounts and their moves, and the company's vehicles, as the
    /// back-office menu (or the screen that offers them) opens them, on the replacement.
    /// </summary>
    public class FinanceiroTests : System.IDisposable
    {
        public FinanceiroTests() => Tela.Iniciar(LicencaAtivacao.IdProdutoConciliacaoBancaria);

        public void Dispose() => Tela.FecharTudo();

        private static void Combo(Form form, string nome, string texto) => Tela.Ui(() =>
        {
            var c = Tela.Controle<ComboBox>(form, nome);
            c.SelectedIndex = Enumerable.Range(0, c.Items.Count).First(i => c.GetItemText(c.Items[i]) == texto);
        });

        [Fact]
        public void FormaDePagamentoCadastradaAlteradaEInativadaSemRepetirDescricao()
        {
            var cad = Tela.Abrir(() => new CadastroFormaPagamento());
            Tela.Texto(cad, "TxtBoxDescricao", "DINHEIRO");
            Tela.Clicar(cad, "BtnSalvar");
            Tela.Esperar(() => Tela.Erro(cad, "labelDescricao") == "Já existe uma forma de pagamento com esta descrição!", "duplicada");
            Assert.Equal("Selecione uma forma de pagamento vinculado", Tela.Erro(cad, "labelFormaPagamentoVinculado"));

            Tela.Texto(cad, "TxtBoxDescricao", "pix da loja");
            Combo(cad, "comboBoxFPagamentoNFe", "PagamentoInstantaneoPIX");
            Tela.Ui(() => Tela.Controle<ComboBox>(cad, "comboBoxIndicadorPagamento").SelectedIndex = 0);
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Cadastro efetuado com sucesso!", Tela.Responder());
            var salva = new FrmPagamento().GetDescricao("PIX DA LOJA");
            Assert.Equal("fpPagamentoInstantaneoPIX", salva.FormaPagamentoNFe);
            Assert.Equal("ipVista", salva.IndicadorPagamento);

            Tela.Clicar(cad, "BtnPesquisar");
            Tela.Pesquisar("PIX DA LOJA");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxCodigo").Text == salva.idFormaPagamento, "pesquisada");
            Tela.Ui(() => Tela.Controle<ToggleSwitch>(cad, "checkBoxInativo").IsOn = false);
            Tela.Chamar(cad, "checkBoxInativo_Validating", new CancelEventArgs());
            Tela.Autorizar();
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Cadastro atualizado com sucesso!", Tela.Responder());
            Assert.True(new FrmPagamento().GetDescricao("PIX DA LOJA").Inativo);
        }

        [Fact]
        public void BandeiraNaoRepeteDescricaoEAAlteradaGuardaAPropria()
        {
            var cad = Tela.Abrir(() => new CadastroBandeiraCartao());
            foreach (var tentativa in new[] { 1, 2 })
            {
                Tela.Texto(cad, "TxtBoxDescricao", "ELO DEBITO DA LOJA");
                Combo(cad, "comboBoxBandeiraNFe", "Elo");
                Tela.Ui(() => Tela.Controle<ComboBox>(cad, "comboBoxIndicadorPagamento").SelectedIndex = 0);
                Tela.Ui(() => Tela.Controle<NumericUpDown>(cad, "numericUpDownTaxa").Value = 1.99m);
                Tela.Clicar(cad, "BtnSalvar");
                if (tentativa == 1)
                    Assert.Equal("Cadastro efetuado com sucesso!", Tela.Responder());
                else
                    Tela.Esperar(() => Tela.Erro(cad, "labelDescricao") == "Já existe uma bandeira com esta descrição!", "repetida");
            }
            Assert.Single(new CartaoBandeira().GetDescricao("ELO DEBITO DA LOJA"));

            Tela.Clicar(cad, "BtnPesquisar");
            Tela.Pesquisar("ELO DEBITO DA LOJA");
            Assert.Equal("Descartar alterações?", Tela.Responder("Sim"));
            Tela.Esperar(() => Tela.Controle<Control>(cad, "TxtBoxDescricao").Text == "ELO DEBITO DA LOJA", "pesquisada");
            Tela.Ui(() => Tela.Controle<NumericUpDown>(cad, "numericUpDownTaxa").Value = 2.5m);
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Cadastro atualizado com sucesso!", Tela.Responder());
            Assert.Equal(2.5m, new CartaoBandeira().GetDescricao("ELO DEBITO DA LOJA").Single().Taxa);
        }

        [Fact]
        public void BandeiraSemContaNaoHerdaAContaDaCarregadaAntes()
        {
            var empresa = OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada;
            var conta = new Conta { IdEmpresa = empresa.IdEmpresa, Agencia = "0003", Numero = 55503L, Digito = 1, Nome = "CONTA DAS BANDEIRAS", ContaEmpresa = true }.Post();
            foreach (var (descricao, idConta) in new[] { ("BANDEIRA COM CONTA", conta.IdConta), ("BANDEIRA SEM CONTA", null) })
                new CartaoBandeira { Descricao = descricao, IndicadorPagamento = "ipVista", BandeiraCartaoNFe = "bcElo", Editavel = true,
                    DataCadastro = System.DateTime.Now, ParcelasMaximas = 1, IdConta = idConta }.Post();
            var cad = Tela.Abrir(() => new CadastroBandeiraCartao());
            foreach (var descricao in new[] { "BANDEIRA COM CONTA", "BANDEIRA SEM CONTA" })
            {
                Tela.Clicar(cad, "BtnPesquisar");
                Tela.Pesquisar(descricao);
                Tela.Esperar(() => Tela.Controle<Control>(cad, "TxtBoxDescricao").Text == descricao, "pesquisada");
            }
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Cadastro atualizado com sucesso!", Tela.Responder());
            Assert.Null(new CartaoBandeira().GetDescricao("BANDEIRA SEM CONTA").Single().IdConta);
        }

        [Fact]
        public void ContaComBancoNovoRecebeLancamentoTransferenciaEEstorno()
        {
            Dados.Pessoas();
            var cad = Tela.Abrir(() => new FormCadastroContaCorrente());
            Tela.Clicar(cad, "BtnSalvar");
            Tela.Esperar(() => Tela.Erro(cad, "labelTitular") == "Preencha o campo", "vazio");
            foreach (var (banco, conta, titular) in new[] { ("336", "123456", "CONTA MOVIMENTO"), ("1", "98765", "CONTA RESERVA") })
            {
                Tela.Texto(cad, "textEditBanco", banco);
                Tela.Chamar(cad, "textEditBanco_Leave");
                if (banco == "336")
                {
                    // A bank not registered: its register opens with the code.
                    var novo = Tela.Janela<FormCadastroBanco>();
                    Tela.Texto(novo, "textBoxNome", "BANCO C6 S.A.");
                    Tela.Texto(novo, "textBoxSigla", "C6");
                    Tela.Clicar(novo, "buttonSalvar");
                    Tela.Fechou(novo);
                }
                Tela.Esperar(() => Tela.Controle<Control>(cad, "labelNomeBanco").Text != "", "banco");
                Tela.Texto(cad, "textEditAgencia", "0001");
                Tela.Texto(cad, "textEditConta", conta);
                Tela.Texto(cad, "textEditDigitoConta", "7");
                Tela.Texto(cad, "textBoxNome", titular);
                Tela.Clicar(cad, "BtnSalvar");
                Assert.Equal("Conta salva com sucesso!", Tela.Responder());
            }
            Tela.Fechar(cad);
            Assert.Equal("BANCO C6 S.A.", new Banco().GetCodigo("336").Nome);
            var movimento = new Conta().Get().Single(c => c.Nome == "CONTA MOVIMENTO");

            var mov = Tela.Abrir(() => new FormContaMovimento(OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada));
            Tela.Clicar(mov, "buttonSelecionarConta");
            Tela.Pesquisar("CONTA MOVIMENTO");
            Tela.Esperar(() => Tela.Controle<Control>(mov, "textBoxConta").Text != "", "conta");
            Tela.Clicar(mov, "ButtonFiltrar");
            Tela.Clicar(mov, "ButtonNovo");
            var lan = Tela.Janela<FormLancarMovimento>();
            Tela.Clicar(lan, "buttonSalvar");
            Tela.Esperar(() => Tela.Erro(lan, "labelValor") == "Valor deve ser maior que 0", "vazio");
            Tela.Texto(lan, "textBoxDocumento", "DEP-001");
            Tela.Clicar(lan, "buttonPesquisarCliente");
            Tela.Pesquisar("ANA");
            Tela.Esperar(() => Tela.Controle<Control>(lan, "textBoxCliente").Text != "", "cliente");
            Tela.Ui(() => Tela.Controle<NumericUpDown>(lan, "textBoxValor").Value = 1500m);
            Tela.Clicar(lan, "buttonSalvar");
            Assert.Equal("Movimento salvo com sucesso!", Tela.Responder());
            Tela.Fechou(lan);
            var grid = Tela.Campo<GridView>(mov, "gridViewMovimentacao");
            Tela.Esperar(() => Tela.Ui(() => grid.RowCount) == 1, "lançado");

            // Transferred to the reserve account: the original is marked, the offsetting and the new entry written.
            Tela.Marcar(grid, m => ((ContaMovimentacao)m).Documento == "DEP-001");
            Tela.Clicar(mov, "buttonTransferencia");
            var tr = Tela.Janela<FormTransferirMovimento>();
            Tela.Ui(() => { var c = Tela.Controle<ComboBox>(tr, "comboBoxContaCorrente"); c.SelectedIndex = Enumerable.Range(0, c.Items.Count).First(i => c.GetItemText(c.Items[i]).StartsWith("123456")); });
            Tela.Clicar(tr, "buttonTransferir");
            Tela.Esperar(() => Tela.Erro(tr, "labelContaCorrente") == "Selecione uma conta diferente da conta de origem", "mesma conta");
            Tela.Ui(() => { var c = Tela.Controle<ComboBox>(tr, "comboBoxContaCorrente"); c.SelectedIndex = Enumerable.Range(0, c.Items.Count).First(i => c.GetItemText(c.Items[i]).StartsWith("98765")); });
            Tela.Clicar(tr, "buttonTransferir");
            Assert.Equal("Movimentação transferida com sucesso!", Tela.Responder());

            var movimentos = new ContaMovimentacao().Get(movimento.IdConta).ToList();
            Assert.Contains(movimentos, m => m.Documento == "DEP-001" && m.Origem == (int)EnumOrigemMovimentacao.Transferida);
            Assert.Contains(movimentos, m => m.Documento == "DEP-001" && m.Valor == -1500m && m.Origem == (int)EnumOrigemMovimentacao.Transferencia);
            var reserva = new Conta().Get().Single(c => c.Nome == "CONTA RESERVA");
            Assert.Contains(new ContaMovimentacao().Get(reserva.IdConta), m => m.Documento == "DEP-001" && m.Valor == 1500m);
        }

        [Fact]
        public void ContaSemMovimentoNaoDeixaNaTelaOsLancamentosDaAnterior()
        {
            Dados.Pessoas();
            var empresa = OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada;
            foreach (var (nome, numero) in new[] { ("CONTA CAIXA LOJA", 55501L), ("CONTA SEM MOVIMENTO", 55502L) })
                new Conta { IdEmpresa = empresa.IdEmpresa, Agencia = "0002", Numero = numero, Digito = 1, Nome = nome, ContaEmpresa = true }.Post();
            var mov = Tela.Abrir(() => new FormContaMovimento(empresa));
            Tela.Clicar(mov, "buttonSelecionarConta");
            Tela.Pesquisar("CONTA CAIXA LOJA");
            Tela.Esperar(() => Tela.Controle<Control>(mov, "textBoxConta").Text != "", "conta");
            Tela.Clicar(mov, "ButtonFiltrar");
            Tela.Clicar(mov, "ButtonNovo");
            var lan = Tela.Janela<FormLancarMovimento>();
            Tela.Texto(lan, "textBoxDocumento", "DEP-002");
            Tela.Clicar(lan, "buttonPesquisarCliente");
            Tela.Pesquisar("ANA");
            Tela.Esperar(() => Tela.Controle<Control>(lan, "textBoxCliente").Text != "", "cliente");
            Tela.Ui(() => Tela.Controle<NumericUpDown>(lan, "textBoxValor").Value = 200m);
            Tela.Clicar(lan, "buttonSalvar");
            Assert.Equal("Movimento salvo com sucesso!", Tela.Responder());
            Tela.Fechou(lan);
            var grid = Tela.Campo<GridView>(mov, "gridViewMovimentacao");
            Tela.Esperar(() => Tela.Ui(() => grid.RowCount) == 1, "lançado");

            // An account with no moves: the first account's rows are not left behind for the buttons to act on.
            Tela.Clicar(mov, "buttonSelecionarConta");
            Tela.Pesquisar("CONTA SEM MOVIMENTO");
            Tela.Esperar(() => Tela.Ui(() => Tela.Controle<Control>(mov, "labelNadaEncontrado").Visible), "nada encontrado");
            Assert.Equal(0, Tela.Ui(() => grid.RowCount));
        }

        [Fact]
        public void VeiculosDaEmpresaCadastradosAtivosEUmInativado()
        {
            // As the delivery screen's button opens it.
            var cad = Tela.Abrir(() => new FormVeiculoEmpresa());
            Tela.Clicar(cad, "BtnSalvar");
            Tela.Esperar(() => Tela.Erro(cad, "labelPlaca") == "Preencha este campo", "vazio");
            foreach (var (modelo, placa) in new[] { ("FIORINO", "RIO2A18"), ("CG 160", "KXZ1234") })
            {
                Tela.Texto(cad, "textBoxMarca", "MARCA");
                Tela.Texto(cad, "textBoxModelo", modelo);
                Tela.Texto(cad, "textBoxPlaca", placa);
                Tela.Clicar(cad, "BtnSalvar");
                Assert.Equal("Salvo com sucesso!", Tela.Responder());
            }
            // The second one too starts active.
            Assert.All(new VeiculoEmpresa().Get().Where(v => v.Marca == "MARCA"), v => Assert.False(v.Inativo));

            Tela.Clicar(cad, "BtnPesquisar");
            Tela.Pesquisar("FIORINO");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxModelo").Text == "FIORINO", "pesquisado");
            Tela.Ui(() => Tela.Controle<ToggleSwitch>(cad, "toggleSwitchStatusProduto").IsOn = false);
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Salvo com sucesso!", Tela.Responder());
            Assert.True(new VeiculoEmpresa().Get().Single(v => v.Placa == "RIO2A18").Inativo);
            Assert.False(new VeiculoEmpresa().Get().Single(v => v.Placa == "KXZ1234").Inativo);
        }
    }
}
