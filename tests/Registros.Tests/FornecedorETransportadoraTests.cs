// Suppliers and carriers: the supplier register (OBTETIX.Telas CadastroDeFornecedor) and the carrier register
// (CadastroDeTrasportadora) with their CPF/CNPJ checks, opened as the back-office menu opens them, on the replacement.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBTETIX.Conexao;
using OBTETIX.Telas.Cadastros.CadFornecedor;
using OBTETIX.Telas.Cadastros.Transporte;
using Xunit;

namespace Registros.Tests
{
    public class FornecedorETransportadoraTests : IDisposable
    {
        public FornecedorETransportadoraTests() => Tela.Iniciar();

        public void Dispose() => Tela.FecharTudo();

        private static dynamic Registro(string tabela, string documento) =>
            Conexao.Query<dynamic>($"SELECT x.Inativo, p.RazaoSocial, p.NomeFantasia, p.Telefone, p.InscricaoEstadual, e.Municipio FROM {tabela} x JOIN Pessoa p ON p.IdPessoa = x.IdPessoa JOIN PessoaEndereco e ON e.IdPessoa = p.IdPessoa WHERE p.CNPJ_CPF = @documento", new { documento }).SingleOrDefault();

        private static void Endereco(Form cad, string cidade, string municipio)
        {
            Tela.Texto(cad, "textBoxLogradouro", "RUA DAS FLORES");
            Tela.Texto(cad, "textBoxBairro", "TIJUCA");
            Tela.Texto(cad, "maskedTextBoxCEP", "20520050");
            Tela.Clicar(cad, "ButtonPesquisarMunicipio");
            Tela.Pesquisar(cidade);
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxMunicipios").Text == municipio, "cidade");
        }

        private static void Inativar(Form cad)
        {
            Tela.Ui(() => Tela.Controle<ToggleSwitch>(cad, "SwitchInativo").IsOn = false);
            Tela.Chamar(cad, "SwitchInativo_Validating", new CancelEventArgs());
            Tela.Autorizar();
        }

        [Fact]
        public void FornecedorCadastradoPesquisadoAlteradoEInativado()
        {
            var cad = Tela.Abrir(() => new CadastroDeFornecedor());
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Selecione a cidade do fornecedor!", Tela.Responder());
            var cidade = Tela.Janelas("Pesquisar Município");
            Tela.Ui(() => cidade.Close());
            Tela.Esperar(() => Tela.Erro(cad, "labelRazao") != "", "erros");
            Assert.Equal("Preencha este campo", Tela.Erro(cad, "labelCNPJCPF"));
            Assert.Equal("Preencha este campo", Tela.Erro(cad, "LabelNumero"));

            Tela.Ui(() => Tela.Controle<ComboBox>(cad, "comboBoxTipo").SelectedIndex = 0);
            Tela.Texto(cad, "maskedTextBoxCNPJ", "98765432100");
            Tela.Texto(cad, "textBoxRazaoSocial", "JOSE DA SILVA HORTIFRUTI");
            Tela.Texto(cad, "maskedTextBoxTelefone", "21988887777");
            Tela.Texto(cad, "textBoxNumero", "25");
            Endereco(cad, "NITER", "Niterói");
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Fornecedor salvo com sucesso!", Tela.Responder());
            var salvo = Registro("PessoaFornecedor", "987.654.321-00");
            Assert.Equal("JOSE DA SILVA HORTIFRUTI", (string)salvo.RazaoSocial);
            Assert.Equal("Niterói", (string)salvo.Municipio);

            Tela.Clicar(cad, "BtnPesquisarProduto");
            Tela.Pesquisar("JOSE DA SILVA");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxRazaoSocial").Text == "JOSE DA SILVA HORTIFRUTI", "pesquisado");
            Tela.Texto(cad, "maskedTextBoxTelefone", "21977776666");
            Inativar(cad);
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Fornecedor salvo com sucesso!", Tela.Responder());
            var alterado = Registro("PessoaFornecedor", "987.654.321-00");
            Assert.Equal("(21)977776666", (string)alterado.Telefone);
            Assert.True((bool)alterado.Inativo);
            Tela.Fechar(cad);
        }

        [Fact]
        public void CpfCnpjDoFornecedorConferidos()
        {
            Dados.Pessoas();
            var cad = Tela.Abrir(() => new CadastroDeFornecedor());
            void Conferir(int tipo, string numero, string erro)
            {
                Tela.Ui(() => Tela.Controle<ComboBox>(cad, "comboBoxTipo").SelectedIndex = tipo);
                Tela.Texto(cad, "maskedTextBoxCNPJ", numero);
                Tela.Chamar(cad, "maskedTextBoxCNPJ_Validating", new CancelEventArgs());
                var fim = DateTime.Now.AddSeconds(5);
                while (Tela.Erro(cad, "labelCNPJCPF") != erro && DateTime.Now < fim) System.Threading.Thread.Sleep(50);
                Assert.Equal(erro, Tela.Erro(cad, "labelCNPJCPF"));
            }
            // A client becomes a supplier: its person is taken into the screen.
            Conferir(0, "22233344405", "");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxRazaoSocial").Text == "ANA CLIENTE SILVA", "pessoa existente");
            Conferir(0, "22233344400", "CPF Inválido");
            Conferir(1, "77888999000181", "CNPJ já cadastrado");
            Conferir(1, Testes.Comum.Sistema.Cnpj, "Não é possivel cadastrar uma empresa como fornecedor");
        }

        [Fact]
        public void PessoaTomadaPeloNumeroFicaComOSeuQuandoONumeroMuda()
        {
            Dados.Pessoas();
            var cad = Tela.Abrir(() => new CadastroDeFornecedor());
            Tela.Ui(() => Tela.Controle<ComboBox>(cad, "comboBoxTipo").SelectedIndex = 0);
            // The client's number takes her person into the screen; the number is then changed to a new one.
            Tela.Texto(cad, "maskedTextBoxCNPJ", "22233344405");
            Tela.Chamar(cad, "maskedTextBoxCNPJ_Validating", new CancelEventArgs());
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxRazaoSocial").Text == "ANA CLIENTE SILVA", "pessoa existente");
            Tela.Texto(cad, "maskedTextBoxCNPJ", "45871236928");
            Tela.Chamar(cad, "maskedTextBoxCNPJ_Validating", new CancelEventArgs());
            Tela.Texto(cad, "textBoxRazaoSocial", "PEDRO FORNECEDOR DE FRUTAS");
            Tela.Texto(cad, "textBoxNumero", "30");
            Endereco(cad, "NITER", "Niterói");
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Fornecedor salvo com sucesso!", Tela.Responder());
            Assert.Equal("PEDRO FORNECEDOR DE FRUTAS", (string)Registro("PessoaFornecedor", "458.712.369-28").RazaoSocial);
            Assert.Equal("ANA CLIENTE SILVA", Conexao.Query<string>("SELECT RazaoSocial FROM Pessoa WHERE CNPJ_CPF = '222.333.444-05'").Single());
            Tela.Fechar(cad);
        }

        [Fact]
        public void FornecedorPreenchidoPeloCadastroDaReceita()
        {
            // The registry (its replacement, at the address of the setting UrlReceitaWS) knows one company.
            var pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ReceitaWS." + Guid.NewGuid().ToString("N"));
            using (var receita = new ReceitaWSServidor.ServidorReceitaWS(pasta, System.Configuration.ConfigurationManager.AppSettings["UrlReceitaWS"]))
            {
                receita.Registrar("22333444000181", new { nome = "HORTIFRUTI BOA SAFRA LTDA", fantasia = "BOA SAFRA", logradouro = "RUA DAS LARANJEIRAS", numero = "40", bairro = "LARANJEIRAS", cep = "22240-003", municipio = "RIO DE JANEIRO", uf = "RJ", email = "contato@boasafra.com.br", telefone = "(21) 3333-2222", situacao = "ATIVA" });
                var cad = Tela.Abrir(() => new CadastroDeFornecedor());
                Tela.Ui(() => Tela.Controle<ComboBox>(cad, "comboBoxTipo").SelectedIndex = 1);
                Tela.Texto(cad, "maskedTextBoxCNPJ", "22333444000181");
                // Leaving the CNPJ's box asks the registry.
                Tela.Chamar(cad, "maskedTextBoxCNPJ_Leave");
                Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxRazaoSocial").Text == "HORTIFRUTI BOA SAFRA LTDA", "dados da Receita");
                Assert.Equal("22333444000181", receita.Consultas.Take());
                Assert.Equal("RUA DAS LARANJEIRAS", Tela.Controle<Control>(cad, "textBoxLogradouro").Text);
                Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxMunicipios").Text == "Rio de Janeiro", "cidade");
                Tela.Texto(cad, "textBoxInscricaoEstadual", "12345678");
                Tela.Clicar(cad, "BtnSalvar");
                Assert.Equal("Fornecedor salvo com sucesso!", Tela.Responder());
                var salvo = Registro("PessoaFornecedor", "22.333.444/0001-81");
                Assert.Equal("HORTIFRUTI BOA SAFRA LTDA", (string)salvo.RazaoSocial);
                Assert.Equal("RJ", Conexao.Query<string>("SELECT e.UF FROM PessoaEndereco e JOIN Pessoa p ON p.IdPessoa = e.IdPessoa WHERE p.CNPJ_CPF = @cnpj", new { cnpj = "22.333.444/0001-81" }).Single());
            }
        }

        [Fact]
        public void TransportadoraCadastradaPesquisadaAlteradaEInativada()
        {
            var cad = Tela.Abrir(() => new CadastroDeTrasportadora(false));
            // A wrong CNPJ and nothing else.
            Tela.Ui(() => Tela.Controle<ComboBox>(cad, "comboBoxTipo").SelectedIndex = 1);
            Tela.Texto(cad, "maskedTextBoxCNPJ", "11444777000100");
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Selecione a cidade!", Tela.Responder());
            var cidade = Tela.Janelas("Pesquisar Município");
            Tela.Ui(() => cidade.Close());
            Tela.Esperar(() => Tela.Erro(cad, "labelRazao") != "", "erros");
            Assert.Equal("CNPJ Inválido", Tela.Erro(cad, "labelCNPJCPF"));
            Assert.Equal("Preencha este campo", Tela.Erro(cad, "labelIEIdent"));

            Tela.Texto(cad, "maskedTextBoxCNPJ", "11444777000161");
            Tela.Texto(cad, "textBoxInscricaoEstadual", "87654321");
            Tela.Texto(cad, "textBoxRazaoSocial", "RAPIDO CARGAS LTDA");
            Tela.Texto(cad, "textBoxNomeFantasia", "RAPIDO CARGAS");
            Endereco(cad, "NITER", "Niterói");
            // Its vehicle: a wrong plate is refused.
            Tela.Clicar(cad, "ButtonEditarVeiculos");
            var veiculos = Tela.Janela<FormVeiculos>();
            Tela.Texto(veiculos, "TextBoxPlaca", "AB12");
            Tela.Ui(() => Tela.Controle<ComboBox>(veiculos, "comboBoxUF").SelectedItem = "RJ");
            Tela.Clicar(veiculos, "ButtonAddVeiculo");
            Tela.Esperar(() => Tela.Erro(veiculos, "labelPlaca").StartsWith("Placa inválida"), "placa");
            Tela.Texto(veiculos, "TextBoxPlaca", "ABC1234");
            Tela.Ui(() => Tela.Controle<NumericUpDown>(veiculos, "numericUpDownCapKG").Value = 12000);
            Tela.Clicar(veiculos, "ButtonAddVeiculo");
            Tela.Esperar(() => Tela.Erro(veiculos, "labelPlaca") == "" && Tela.Controle<Control>(veiculos, "TextBoxPlaca").Text == "", "veículo incluído");
            Tela.Clicar(veiculos, "BtnSalvar");
            Tela.Fechou(veiculos);
            // The carrier takes the list once the dialog has returned: its grid shows the vehicle.
            var grade = Tela.Controle<DevExpress.XtraGrid.GridControl>(cad, "gridControlVeiculos");
            Tela.Esperar(() => Tela.Ui(() => (grade.DataSource as System.Collections.ICollection)?.Count == 1), "veículo na transportadora");
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Transportadora cadastrada com sucesso!", Tela.Responder());
            Assert.Equal("RAPIDO CARGAS", (string)Registro("PessoaTransportadora", "11.444.777/0001-61").NomeFantasia);
            var veiculo = Conexao.Query<dynamic>("SELECT v.Placa, v.UF, v.CapKG FROM PessoaTransportadoraVeiculo v JOIN PessoaTransportadora t ON t.IdTransportadora = v.IdTransportadora JOIN Pessoa p ON p.IdPessoa = t.IdPessoa WHERE p.CNPJ_CPF = @cnpj", new { cnpj = "11.444.777/0001-61" }).Single();
            Assert.Equal("ABC1234", (string)veiculo.Placa);
            Assert.Equal("RJ", (string)veiculo.UF);
            Assert.Equal(12000m, (decimal)veiculo.CapKG);

            Tela.Clicar(cad, "BtnPesquisarProduto");
            Tela.Pesquisar("RAPIDO");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxRazaoSocial").Text == "RAPIDO CARGAS LTDA", "pesquisada");
            Tela.Texto(cad, "textBoxNomeFantasia", "RAPIDO FRETES");
            Inativar(cad);
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Transportadora atualizada com sucesso!", Tela.Responder());
            var alterada = Registro("PessoaTransportadora", "11.444.777/0001-61");
            Assert.Equal("RAPIDO FRETES", (string)alterada.NomeFantasia);
            Assert.True((bool)alterada.Inativo);
            Tela.Fechar(cad);
        }
    }
}
