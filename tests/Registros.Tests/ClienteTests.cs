// Clients: the client register (OBTETIX.Telas CadastroDeCliente) with its CPF/CNPJ checks, the client's
// profile (FormPerfilCliente), the consumer's CPF at a sale (FormInformarCPFVenda) and the check of a client
// handover's balances (FormConferirValores), opened as the back-office menu and the PDV open them, on the replacement.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBTETIX.Conexao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Repasse.Cliente;
using OBTETIX.Telas.Cadastros;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.CadCliente.Repasse;
using OBTETIX.Telas.Util;
using Xunit;

namespace Registros.Tests
{
    public class ClienteTests : IDisposable
    {
        public ClienteTests() => Tela.Iniciar();

        public void Dispose() => Tela.FecharTudo();

        /// <summary>Searches the database in the open search screen (Enter in its box, as the screens that search there
        /// ask) and picks the first row.</summary>
        internal static void PesquisarNoBanco(string busca)
        {
            Form tela = null;
            Tela.Esperar(() => (tela = Tela.Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().BaseType.IsGenericType
                && f.GetType().BaseType.GetGenericTypeDefinition() == typeof(FormPesquisaLista<>)))) != null, "nenhuma pesquisa aberta");
            var caixa = Tela.Controle<Control>(tela, "TxtBoxDescricao");
            Tela.Ui(() => caixa.Text = busca);
            var enter = tela.GetType().BaseType.GetMethod("TxtBoxDescricao_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
            Tela.Ui(() => enter.Invoke(tela, new object[] { caixa, new KeyEventArgs(Keys.Enter) }));
            Tela.Clicar(tela, "BtnSelecionar");
            Tela.Fechou(tela);
        }

        private static dynamic Cliente(string cpf) =>
            Conexao.Query<dynamic>("SELECT c.IdCliente, c.Inativo, c.LimiteCompra, c.DataNascimento, c.Observacao, p.RazaoSocial, p.Telefone FROM PessoaCliente c JOIN Pessoa p ON p.IdPessoa = c.IdPessoa WHERE p.CNPJ_CPF = @cpf", new { cpf }).SingleOrDefault();

        private static void Preencher(Form cad, string cpf, string nome)
        {
            Tela.Ui(() => Tela.Controle<ComboBox>(cad, "comboBoxTipo").SelectedIndex = 0);
            Tela.Texto(cad, "maskedTextBoxCNPJ", cpf);
            Tela.Texto(cad, "textBoxRazaoSocial", nome);
            Tela.Texto(cad, "textBoxNomeFantasia", nome.Split(' ')[0]);
            Tela.Texto(cad, "maskedTextBoxTelefone", "21999990001");
            Tela.Texto(cad, "textBoxLogradouro", "RUA DO CATETE");
            Tela.Texto(cad, "textBoxNumero", "120");
            Tela.Texto(cad, "textBoxBairro", "CATETE");
            Tela.Texto(cad, "maskedTextBoxCEP", "22220000");
            Tela.Ui(() => Tela.Controle<DateEdit>(cad, "textBoxDtNascimento").EditValue = new DateTime(1985, 5, 20));
            Tela.Clicar(cad, "ButtonPesquisarMunicipio");
            Tela.Pesquisar("NITER");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxMunicipios").Text == "Niterói", "cidade");
        }

        [Fact]
        public void ClienteCadastradoPesquisadoAlteradoEInativado()
        {
            var cad = Tela.Abrir(() => new CadastroDeCliente(false));
            // Nothing filled and a wrong CPF: the city is asked for, each field is marked.
            Tela.Ui(() => Tela.Controle<ComboBox>(cad, "comboBoxTipo").SelectedIndex = 0);
            Tela.Texto(cad, "maskedTextBoxCNPJ", "12345678900");
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Selecione a cidade do cliente!", Tela.Responder());
            var cidade = Tela.Janelas("Pesquisar Município");
            Tela.Ui(() => cidade.Close());
            // The CEP is checked last, after the city's search.
            Tela.Esperar(() => Tela.Erro(cad, "LabelCEP") != "", "erros");
            Assert.Equal("CPF Inválido", Tela.Erro(cad, "labelCNPJCPF"));
            Assert.Equal("Preencha este campo", Tela.Erro(cad, "labelFantasia"));
            Assert.Equal("Preencha este campo", Tela.Erro(cad, "LabelLogradouro"));
            Assert.Equal("Prencha este campo corretamente", Tela.Erro(cad, "LabelCEP"));

            Preencher(cad, "12345678909", "MARIA DA SILVA SOUZA");
            Tela.Ui(() => Tela.Controle<NumericUpDown>(cad, "textBoxLimiteCompra").Value = 500);
            Tela.Ui(() => Tela.Controle<DateEdit>(cad, "textBoxDtNascimento").EditValue = new DateTime(1950, 4, 10));
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());
            var salvo = Cliente("123.456.789-09");
            Assert.NotNull(salvo);
            Assert.Equal("MARIA DA SILVA SOUZA", (string)salvo.RazaoSocial);
            Assert.Equal(500m, (decimal)salvo.LimiteCompra);
            Assert.Equal(new DateTime(1950, 4, 10), (DateTime?)salvo.DataNascimento);
            Assert.Equal("Niterói", Conexao.Query<string>("SELECT e.Municipio FROM PessoaEndereco e JOIN Pessoa p ON p.IdPessoa = e.IdPessoa WHERE p.CNPJ_CPF = '123.456.789-09'").Single());

            // Found through its search, changed.
            Tela.Clicar(cad, "BtnPesquisarProduto");
            PesquisarNoBanco("MARIA DA SILVA");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxRazaoSocial").Text == "MARIA DA SILVA SOUZA", "pesquisado");
            Assert.Equal("123.456.789-09", Tela.Controle<Control>(cad, "maskedTextBoxCNPJ").Text);
            Tela.Texto(cad, "maskedTextBoxTelefone", "21988880002");
            Tela.Ui(() => Tela.Controle<NumericUpDown>(cad, "textBoxLimiteCompra").Value = 800);
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());
            var alterado = Cliente("123.456.789-09");
            Assert.Equal(800m, (decimal)alterado.LimiteCompra);
            Assert.Equal("(21)988880002", (string)alterado.Telefone);
            Assert.False((bool)alterado.Inativo);

            // Inactivated: the switch asks for the access CAD-CLIENTE-INATIVAR.
            Tela.Clicar(cad, "BtnPesquisarProduto");
            PesquisarNoBanco("MARIA DA SILVA");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxRazaoSocial").Text == "MARIA DA SILVA SOUZA", "pesquisado");
            Tela.Ui(() => Tela.Controle<ToggleSwitch>(cad, "SwitchInativo").IsOn = false);
            Tela.Chamar(cad, "SwitchInativo_Validating", new CancelEventArgs());
            Tela.Autorizar();
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());
            Assert.True((bool)Cliente("123.456.789-09").Inativo);
            Tela.Fechar(cad);
        }

        [Fact]
        public void CpfCnpjDoClienteConferidos()
        {
            Dados.Pessoas();
            var cad = Tela.Abrir(() => new CadastroDeCliente(false));
            void Conferir(int tipo, string numero, string erro)
            {
                Tela.Ui(() => Tela.Controle<ComboBox>(cad, "comboBoxTipo").SelectedIndex = tipo);
                Tela.Texto(cad, "maskedTextBoxCNPJ", numero);
                Tela.Chamar(cad, "maskedTextBoxCNPJ_Validating", new CancelEventArgs());
                var fim = DateTime.Now.AddSeconds(5);
                while (Tela.Erro(cad, "labelCNPJCPF") != erro && DateTime.Now < fim) System.Threading.Thread.Sleep(50);
                Assert.Equal(erro, Tela.Erro(cad, "labelCNPJCPF"));
            }
            // A person registered as a supplier becomes a client: its record is taken into the screen.
            Conferir(1, "77888999000181", "");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxRazaoSocial").Text == "DISTRIBUIDORA FORNECE LTDA", "pessoa existente");
            Assert.Equal("RUA A", Tela.Controle<Control>(cad, "textBoxLogradouro").Text);
            Conferir(1, "11222333000100", "CNPJ Inválido");
            // A client already registered, and the company itself.
            Conferir(0, "22233344405", "CPF já cadastrado");
            Conferir(1, Testes.Comum.Sistema.Cnpj, "Não é possível cadastrar sua própria empresa como cliente!");
        }

        [Fact]
        public void PerfilDoClienteAbreSeuCadastroEMostraOAlterado()
        {
            Dados.Pessoas();
            var id = Conexao.Query<string>("SELECT c.IdCliente FROM PessoaCliente c JOIN Pessoa p ON p.IdPessoa = c.IdPessoa WHERE p.CNPJ_CPF = '222.333.444-05'").Single();
            var perfil = Tela.Abrir(() => new FormPerfilCliente(new ClienteSelecionado().Get(id)));
            Assert.Equal("ANA CLIENTE SILVA", Tela.Controle<Control>(perfil, "labelNome").Text.ToUpper());
            Tela.Clicar(perfil, "buttonCadastro");
            var cad = Tela.Janela<CadastroDeCliente>();
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxRazaoSocial").Text == "ANA CLIENTE SILVA", "cadastro do cliente");
            Tela.Texto(cad, "textBoxObs", "PREFERE ENTREGA PELA MANHA");
            Tela.Ui(() => Tela.Controle<DateEdit>(cad, "textBoxDtNascimento").EditValue = new DateTime(1990, 1, 2));
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());
            // Closing the register, the profile reads the client again.
            Tela.Fechar(cad);
            Tela.Esperar(() => Tela.Controle<Control>(perfil, "textBoxObs").Text == "PREFERE ENTREGA PELA MANHA", "perfil atualizado");
            Assert.Equal("PREFERE ENTREGA PELA MANHA", Conexao.Query<string>("SELECT Observacao FROM PessoaCliente WHERE IdCliente = @id", new { id }).Single());
            Tela.Clicar(perfil, "buttonOk");
            Tela.Fechou(perfil);
        }

        [Fact]
        public void CpfInformadoNaVendaConferido()
        {
            Dados.Pessoas();
            var configuracao = OBTETIX.Model.Configuracao.ConfiguracaoSistema._configuracoes.CfgServico;
            Assert.Equal(DFe.Classes.Flags.ModeloDocumento.NFCe, configuracao.ModeloDocumento);
            OBTETIX.Model.Venda.ClienteNFceVenda consumidor = null;
            var fim = false;
            // As the PDV's key for the consumer (Comercio FormPdv) calls it.
            Tela.Acao(() => { consumidor = ControleVenda.SelecionarConsumidor(); fim = true; });
            var tela = Tela.Janela<FormInformarCPFVenda>();
            void Informar(string numero, string aviso)
            {
                Tela.Texto(tela, "maskedTextBoxCNPJCPF", numero);
                Tela.Esperar(() => Tela.Ui(() => Tela.Controle<Label>(tela, "labelInvalido").Visible ? Tela.Controle<Label>(tela, "labelInvalido").Text : "") == aviso, numero);
            }
            // A wrong CPF and the company's own CNPJ are refused: the screen stays open.
            Informar("12345678900", "CPF inválido");
            Tela.Clicar(tela, "ButtonConfirmar");
            Tela.Ui(() => Tela.Controle<ComboBox>(tela, "comboBoxTipo").SelectedIndex = 1);
            Informar(Testes.Comum.Sistema.Cnpj, "Não é possível emitir uma NFCe para você mesmo");
            Tela.Clicar(tela, "ButtonConfirmar");
            System.Threading.Thread.Sleep(300);
            Assert.False(fim);
            // A registered client's CPF brings its name.
            Tela.Ui(() => Tela.Controle<ComboBox>(tela, "comboBoxTipo").SelectedIndex = 0);
            Informar("22233344405", "");
            Tela.Chamar(tela, "maskedTextBoxCNPJCPF_Validating", new CancelEventArgs());
            Tela.Esperar(() => Tela.Controle<Control>(tela, "textBoxNome").Text == "ANA CLIENTE SILVA", "nome do cliente");
            Tela.Clicar(tela, "ButtonConfirmar");
            Tela.Esperar(() => fim, "o consumidor não foi informado");
            Assert.Equal("22233344405", consumidor.CNPJ_CPF);
            Assert.Equal("ANA CLIENTE SILVA", consumidor.Nome);
        }

        [Fact]
        public void ConferenciaDoRepasseNaoDeixaATelaDeEsperaAberta()
        {
            var clientes = new List<ClienteRepasse>
            {
                new ClienteRepasse { Codigo = "15", RazaoSocial = "CLIENTE DO SISTEMA ANTIGO", DebitoAtual = 120m }
            };
            var tela = Tela.Abrir(() => new FormConferirValores(clientes, System.IO.Path.GetTempFileName()));
            Tela.Clicar(tela, "buttonEfetuarRepasse");
            Assert.Equal("Deseja realmente prosseguir sem conferir nenhum valor?", Tela.Responder("Sim"));
            Assert.Equal("Existem valores divergentes, deseja continuar?", Tela.Responder("Sim"));
            Form suporte = null;
            Tela.Esperar(() => (suporte = Tela.Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "InputBoxPdv"))) != null, "suporte pedido");
            Tela.Ui(() => Tela.Campo<TextBox>(suporte, "textBoxInfo").Text = "CARLOS SUPORTE");
            Tela.Ui(() => Tela.Campo<Button>(suporte, "buttonOk").PerformClick());
            Tela.Fechou(suporte);
            // No mail account is set here: the sending fails, the screen stays open unconfirmed.
            Tela.Esperar(() => Tela.Ui(() => !Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "FormTelaEspera" && f.Visible)), "a tela de espera ficou aberta");
            Assert.False(Tela.Ui(() => tela.Conferido));
        }
    }
}
