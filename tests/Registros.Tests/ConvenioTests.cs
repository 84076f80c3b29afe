// Agreements: the agreement register (OBTETIX.Telas FormCadastroConvenio, opened from the back-office menu)
// with its clients (FormClienteConvenio, from the agreement and from the client's register), on the replacement.
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.ModelNoBD.ConvenioNoDB;
using OBTETIX.Model.Pessoa;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.CadConvenio;
using Xunit;

namespace Registros.Tests
{
    public class ConvenioTests : IDisposable
    {
        public ConvenioTests() => Tela.Iniciar();

        public void Dispose() => Tela.FecharTudo();

        /// <summary>A second client beside Dados' one, saved as the client's register saves it.</summary>
        internal static void SegundoCliente()
        {
            Dados.Pessoas();
            if (Conexao.Query<int>("SELECT COUNT(*) FROM Pessoa WHERE CNPJ_CPF = '390.533.447-05'").Single() > 0) return;
            var p = new Pessoa { CNPJ_CPF = "390.533.447-05", RazaoSocial = "JOAO CONVENIADO COSTA", NomeFantasia = "JOAO", DataCadastro = DateTime.Now, Email = "", InscricaoEstadual = "", Telefone = "" };
            p.Post(true);
            new PessoaEndereco { IdPessoa = p.IdPessoa, Logradouro = "RUA B", Bairro = "CENTRO", CEP = "20010-000", CodigoMunicipio = 3304557, CodigoPais = "1058", Municipio = "Rio de Janeiro", Numero = "2", Pais = "Brasil", UF = "RJ", DataCadastro = DateTime.Now }.Post(true);
            new PessoaCliente { IdPessoa = p.IdPessoa, DataCadastro = DateTime.Now }.Post(true);
        }

        /// <summary>Fills the agreement's person and address as a person types them.</summary>
        internal static void Preencher(Form cad, string cnpj, string nome)
        {
            Tela.Ui(() => Tela.Controle<ComboBox>(cad, "comboBoxTipo").SelectedIndex = 1);
            Tela.Texto(cad, "maskedTextBoxCNPJ", cnpj);
            Tela.Texto(cad, "textBoxRazaoSocial", nome);
            Tela.Texto(cad, "textBoxNomeFantasia", nome.Split(' ')[0]);
            Tela.Texto(cad, "textBoxLogradouro", "AVENIDA AMARAL PEIXOTO");
            Tela.Texto(cad, "textBoxNumero", "300");
            Tela.Texto(cad, "textBoxBairro", "CENTRO");
            Tela.Texto(cad, "maskedTextBoxCEP", "24020000");
            Tela.Clicar(cad, "ButtonPesquisarMunicipio");
            Tela.Pesquisar("NITER");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxMunicipios").Text == "Niterói", "cidade");
        }

        private static dynamic Convenio(string nome) =>
            Conexao.Query<dynamic>("SELECT c.IdPessoaConvenio, c.Inativo, c.Obs, c.idPessoaClientePreco FROM PessoaConvenio c JOIN Pessoa p ON p.IdPessoa = c.IdPessoa WHERE p.RazaoSocial = @nome", new { nome }).SingleOrDefault();

        private static dynamic[] Vinculos(string idConvenio) =>
            Conexao.Query<dynamic>("SELECT p.RazaoSocial, v.Cartao, v.Codigo, v.Inativo FROM PessoaConvenioCliente v JOIN PessoaCliente c ON c.IdCliente = v.IdCliente JOIN Pessoa p ON p.IdPessoa = c.IdPessoa WHERE v.IdPessoaConvenio = @idConvenio ORDER BY p.RazaoSocial", new { idConvenio }).ToArray();

        /// <summary>Double-clicks the agreement's client row: its card screen opens.</summary>
        private static Form AbrirCartao(Form cad, string nome)
        {
            var grid = Tela.Campo<GridView>(cad, "gridViewClientes");
            Tela.Ui(() => grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(i => ((OBTETIX.Model.ModelNoBD.ClienteSelecionado)grid.GetRow(i)).RazaoSocial == nome));
            Tela.Chamar(cad, "gridViewClientes_RowClick", new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), 0));
            return Tela.Janela<FormClienteConvenio>();
        }

        [Fact]
        public void ConvenioComClientesCadastradoPesquisadoAlteradoEInativado()
        {
            SegundoCliente();
            var cad = Tela.Abrir(() => new FormCadastroConvenio(false));
            // A wrong CNPJ and nothing else: the city is asked for, each field is marked.
            Tela.Ui(() => Tela.Controle<ComboBox>(cad, "comboBoxTipo").SelectedIndex = 1);
            Tela.Texto(cad, "maskedTextBoxCNPJ", "11222333000100");
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Selecione a cidade do cliente!", Tela.Responder());
            Tela.Ui(() => Tela.Janelas("Pesquisar Município").Close());
            Tela.Esperar(() => Tela.Erro(cad, "LabelCEP") != "", "erros");
            Assert.Equal("CNPJ Inválido", Tela.Erro(cad, "labelCNPJCPF"));
            Assert.Equal("Preencha este campo", Tela.Erro(cad, "labelRazao"));
            Assert.Equal("Preencha este campo", Tela.Erro(cad, "LabelLogradouro"));

            Preencher(cad, "45678912000155", "PREFEITURA CONVENIADA DE NITEROI");
            Tela.Texto(cad, "textBoxObs", "DESCONTO EM FOLHA");
            // Two clients picked in the search, each with its card; one card can't go to two clients.
            Tela.Clicar(cad, "buttonAdicionarClientes");
            var pesquisa = Tela.Janelas("Pesquisar Cliente");
            var linhas = Tela.Campo<GridView>(pesquisa, "gridViewPesquisa");
            foreach (var nome in new[] { "ANA CLIENTE SILVA", "JOAO CONVENIADO COSTA" })
                Tela.Marcar(linhas, l => (string)((DataRowView)l)["Nome"] == nome);
            Tela.Clicar(pesquisa, "BtnSelecionar");
            Tela.Fechou(pesquisa);
            Tela.Esperar(() => Tela.Ui(() => Tela.Campo<GridView>(cad, "gridViewClientes").RowCount) == 2, "clientes");
            var cartao = AbrirCartao(cad, "ANA CLIENTE SILVA");
            Tela.Texto(cartao, "textBoxCartao", "CARTAO-001");
            Tela.Clicar(cartao, "BtnSalvarGrupo");
            Tela.Fechou(cartao);
            cartao = AbrirCartao(cad, "JOAO CONVENIADO COSTA");
            Tela.Texto(cartao, "textBoxCartao", "CARTAO-001");
            Tela.Clicar(cartao, "BtnSalvarGrupo");
            Tela.Esperar(() => Tela.Erro(cartao, "labelCartao") == "Cartão já cadastrado!", "cartão repetido");
            Tela.Texto(cartao, "textBoxCartao", "CARTAO-002");
            Tela.Clicar(cartao, "BtnSalvarGrupo");
            Tela.Fechou(cartao);
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Convênio cadastrado com sucesso!", Tela.Responder());

            var salvo = Convenio("PREFEITURA CONVENIADA DE NITEROI");
            Assert.NotNull(salvo);
            Assert.False((bool)salvo.Inativo);
            Assert.Equal("DESCONTO EM FOLHA", (string)salvo.Obs);
            var vinculos = Vinculos((string)salvo.IdPessoaConvenio);
            Assert.Equal(new[] { "CARTAO-001", "CARTAO-002" }, vinculos.Select(v => (string)v.Cartao));
            // Each client gets its own code, the store's branch and a sequence.
            Assert.Equal(2, vinculos.Select(v => (string)v.Codigo).Distinct().Count());
            Assert.All(vinculos, v => Assert.StartsWith("001", (string)v.Codigo));
            Assert.Equal("Niterói", Conexao.Query<string>("SELECT e.Municipio FROM PessoaEndereco e JOIN PessoaConvenio c ON c.IdPessoa = e.IdPessoa WHERE c.IdPessoaConvenio = @id", new { id = (string)salvo.IdPessoaConvenio }).Single());

            // Found through its search; one client removed, the agreement deactivated.
            Tela.Clicar(cad, "BtnPesquisarProduto");
            Tela.Pesquisar("PREFEITURA CONVENIADA");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxRazaoSocial").Text == "PREFEITURA CONVENIADA DE NITEROI", "pesquisado");
            Assert.Equal("45.678.912/0001-55", Tela.Controle<Control>(cad, "maskedTextBoxCNPJ").Text);
            var clientes = Tela.Campo<GridView>(cad, "gridViewClientes");
            Tela.Esperar(() => Tela.Ui(() => clientes.RowCount) == 2, "clientes do convênio");
            Tela.Ui(() => clientes.FocusedRowHandle = Enumerable.Range(0, clientes.RowCount).First(i => ((OBTETIX.Model.ModelNoBD.ClienteSelecionado)clientes.GetRow(i)).RazaoSocial == "JOAO CONVENIADO COSTA"));
            Tela.Chamar(cad, "RemoverCliente");
            Tela.Autorizar(2);
            Tela.Esperar(() => Tela.Ui(() => clientes.RowCount) == 1, "cliente removido");
            Tela.Ui(() => Tela.Controle<ToggleSwitch>(cad, "SwitchInativo").IsOn = false);
            Tela.Chamar(cad, "SwitchInativo_Validating", new CancelEventArgs());
            Tela.Autorizar(2);
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Convênio atualizado com sucesso!", Tela.Responder());
            Assert.True((bool)Convenio("PREFEITURA CONVENIADA DE NITEROI").Inativo);
            Assert.Equal(new[] { false, true }, Vinculos((string)salvo.IdPessoaConvenio).Select(v => (bool)v.Inativo));
            Tela.Fechar(cad);
        }

        [Fact]
        public void ClienteEntraNoConvenioPeloSeuCadastroComCartaoUnico()
        {
            SegundoCliente();
            // An agreement with one client holding a card, as its register saves it.
            var pessoa = new Pessoa { CNPJ_CPF = "98.765.432/0001-98", RazaoSocial = "SINDICATO DOS COMERCIARIOS", NomeFantasia = "SINDICATO", DataCadastro = DateTime.Now, Email = "", InscricaoEstadual = "", Telefone = "" };
            pessoa.Post(true);
            new PessoaEndereco { IdPessoa = pessoa.IdPessoa, Logradouro = "RUA C", Bairro = "CENTRO", CEP = "20010-000", CodigoMunicipio = 3304557, CodigoPais = "1058", Municipio = "Rio de Janeiro", Numero = "3", Pais = "Brasil", UF = "RJ", DataCadastro = DateTime.Now }.Post(true);
            var convenio = new PessoaConvenio { IdPessoa = pessoa.IdPessoa, DataCadastro = DateTime.Now, Obs = "" }.Post();
            var joao = Conexao.Query<string>("SELECT c.IdCliente FROM PessoaCliente c JOIN Pessoa p ON p.IdPessoa = c.IdPessoa WHERE p.CNPJ_CPF = '390.533.447-05'").Single();
            new PessoaConvenioCliente { IdPessoaConvenio = convenio.IdPessoaConvenio, IdCliente = joao, Cartao = "SIND-100" }.Post(true);

            // The client's register: the agreement's tab adds it, the card screen asks the card.
            var cad = Tela.Abrir(() => new CadastroDeCliente(false));
            Tela.Clicar(cad, "BtnPesquisarProduto");
            ClienteTests.PesquisarNoBanco("ANA CLIENTE");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxRazaoSocial").Text == "ANA CLIENTE SILVA", "cliente");
            Tela.Clicar(cad, "buttonAdicionarConvenio");
            Tela.Pesquisar("SINDICATO");
            var cartao = Tela.Janela<FormClienteConvenio>();
            Assert.Equal("SINDICATO DOS COMERCIARIOS", Tela.Controle<Control>(cartao, "labelConvenio").Text);
            Assert.Equal("ANA CLIENTE SILVA", Tela.Controle<Control>(cartao, "textBoxCliente").Text);
            // Another client's card in the same agreement, found in the database.
            Tela.Texto(cartao, "textBoxCartao", "SIND-100");
            Tela.Clicar(cartao, "BtnSalvarGrupo");
            Tela.Esperar(() => Tela.Erro(cartao, "labelCartao") == "Cartão já cadastrado!", "cartão de outro cliente");
            Tela.Texto(cartao, "textBoxCartao", "SIND-200");
            Tela.Clicar(cartao, "BtnSalvarGrupo");
            Tela.Fechou(cartao);
            var convenios = Tela.Campo<GridView>(cad, "gridViewConvenios");
            Tela.Esperar(() => Tela.Ui(() => convenios.RowCount) == 1, "convênio na aba");
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());

            var vinculos = Vinculos(convenio.IdPessoaConvenio);
            Assert.Equal(new[] { "SIND-200", "SIND-100" }, vinculos.Select(v => (string)v.Cartao));
            // What the client now carries: its agreement, read as the sale reads the client.
            var ana = Conexao.Query<string>("SELECT c.IdCliente FROM PessoaCliente c JOIN Pessoa p ON p.IdPessoa = c.IdPessoa WHERE p.CNPJ_CPF = '222.333.444-05'").Single();
            var cliente = new OBTETIX.Model.ModelNoBD.ClienteSelecionado().Get(ana);
            Assert.Equal("SIND-200", cliente.Convenios.Single(c => c.IdPessoaConvenio == convenio.IdPessoaConvenio).Cartao);

            // Found again, she leaves the agreement: her link is kept inactive, the other client's stays.
            Tela.Clicar(cad, "BtnPesquisarProduto");
            ClienteTests.PesquisarNoBanco("ANA CLIENTE");
            // The register's list of her agreements (empty once the screen was reset by the save) read again.
            System.Collections.Generic.List<ConvenioSelecionado> Lista() => Tela.Campo<System.Collections.Generic.List<ConvenioSelecionado>>(cad, "convenios");
            Tela.Esperar(() => Lista()?.Any(c => c.Cartao == "SIND-200") == true, "convênio relido");
            Tela.Ui(() => convenios.FocusedRowHandle = Enumerable.Range(0, convenios.RowCount).First(i => ((ConvenioSelecionado)convenios.GetRow(i)).Cartao == "SIND-200"));
            Tela.Chamar(cad, "RemoverConvenio");
            Tela.Autorizar(2);
            Tela.Esperar(() => Tela.Ui(() => Lista().Single(c => c.Cartao == "SIND-200").ConvenioCliente.Inativo), "convênio removido");
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());
            Assert.Equal(new[] { true, false }, Vinculos(convenio.IdPessoaConvenio).Select(v => (bool)v.Inativo));
            Assert.DoesNotContain(new OBTETIX.Model.ModelNoBD.ClienteSelecionado().Get(ana).Convenios ?? new System.Collections.Generic.List<PessoaConvenioCliente>(), c => c.IdPessoaConvenio == convenio.IdPessoaConvenio);
            Tela.Fechar(cad);
        }
            [Fact]
        public void CnpjDoConvenioConferidoEPessoaExistenteAproveitada()
        {
            Dados.Pessoas();
            var cad = Tela.Abrir(() => new FormCadastroConvenio(false));
            void Conferir(string numero, string erro)
            {
                Tela.Ui(() => Tela.Controle<ComboBox>(cad, "comboBoxTipo").SelectedIndex = 1);
                Tela.Texto(cad, "maskedTextBoxCNPJ", numero);
                Tela.Chamar(cad, "maskedTextBoxCNPJ_Validating", new CancelEventArgs());
                Tela.Esperar(() => Tela.Erro(cad, "labelCNPJCPF") == erro, numero);
            }
            // A supplier already registered becomes an agreement: its person and address are taken, not repeated.
            Conferir("77888999000181", "");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxRazaoSocial").Text == "DISTRIBUIDORA FORNECE LTDA", "pessoa existente");
            Assert.Equal("RUA A", Tela.Controle<Control>(cad, "textBoxLogradouro").Text);
            Assert.Equal("Rio de Janeiro", Tela.Controle<Control>(cad, "textBoxMunicipios").Text);
            Assert.False(Tela.Ui(() => Tela.Controle<Control>(cad, "maskedTextBoxCNPJ").Enabled));
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Convênio cadastrado com sucesso!", Tela.Responder());
            Assert.Equal(1, Conexao.Query<int>("SELECT COUNT(*) FROM Pessoa WHERE CNPJ_CPF = '77.888.999/0001-81'").Single());
            Assert.NotNull(Convenio("DISTRIBUIDORA FORNECE LTDA"));
            // Now that it is an agreement, the same CNPJ is refused; a wrong one too.
            Conferir("77888999000181", "CNPJ já cadastrado");
            Conferir("11222333000100", "CNPJ Inválido");
        }
    }
}
