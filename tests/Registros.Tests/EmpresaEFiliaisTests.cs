using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.IntegracaoPDVModel;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.Telas.FormsMultLoja;
using OBTETIX.ValidaProduto;
using Xunit;

namespace Registros.Tests
{
    /// <summary>
    /// The company register (OBTETIX.Telas CadastroDeEmpresa, as the back-office menu opens it) making a branch, and the
    /// multi-store administration (OBTETIX.Telas FormMultLojaADM) over the integration commands that the saves write once
    /// there are two companies, on the replacement.
    /// </summary>
    public class EmpresaEFiliaisTests : IDisposable
    {
        private const string CnpjFilial = "12.345.678/0001-95";

        // New and Search of the company register are offered with the multi-store licence product.
        public EmpresaEFiliaisTests() => Tela.Iniciar(LicencaAtivacao.IdProdutoApiMultLoja);

        public void Dispose()
        {
            Tela.FecharTudo();
            // The branch and what was cloned to it go, so the other registers see one company, as they began.
            var filial = new Pessoa().GetCnpj(CnpjFilial);
            var empresa = filial == null ? null : new Empresa().GetEmpresaPessoa(filial.IdPessoa);
            if (empresa != null)
                foreach (var tabela in new[] { "ProdutoPreco", "ProdutoQtd", "ProdutoImpostoEmpresa", "Empresa" })
                    Conexao.Execute($"DELETE FROM {tabela} WHERE idEmpresa = @IdEmpresa", new { empresa.IdEmpresa });
            if (filial != null)
            {
                Conexao.Execute("DELETE FROM PessoaEndereco WHERE IdPessoa = @IdPessoa", new { filial.IdPessoa });
                Conexao.Execute("DELETE FROM Pessoa WHERE IdPessoa = @IdPessoa", new { filial.IdPessoa });
            }
            Conexao.Execute("DELETE FROM IntegracaoPDV..IntegracaoComandos");
            Conexao.Execute("DELETE FROM IntegracaoPDV..IntegracaoComandosRecebidos");
            Conexao.qtdEmpresas = new Empresa().Count();
        }

        private static Form AbrirCadastro() => Tela.Abrir(() => new CadastroDeEmpresa(false));

        private static void Preencher(Form cad, string cnpj)
        {
            Tela.Texto(cad, "maskedTextBoxCNPJ", cnpj);
            Tela.Texto(cad, "textBoxRazaoSocial", "FILIAL NORTE COMERCIO LTDA");
            Tela.Texto(cad, "textBoxNomeFantasia", "FILIAL NORTE");
            Tela.Texto(cad, "maskedTextBoxTelefone", "21988887777");
            Tela.Texto(cad, "textBoxLogradouro", "AVENIDA AMARAL PEIXOTO");
            Tela.Texto(cad, "textBoxNumero", "250");
            Tela.Texto(cad, "textBoxBairro", "CENTRO");
            Tela.Texto(cad, "maskedTextBoxCEP", "24020071");
        }

        /// <summary>Makes the branch through the register as a person does; gives its company record.</summary>
        private static Empresa CadastrarFilial(Form cad)
        {
            Tela.Clicar(cad, "ButtonNovo");
            Tela.Esperar(() => Tela.Ui(() => Tela.Controle<Control>(cad, "maskedTextBoxCNPJ").Enabled), "novo");
            Tela.Clicar(cad, "ButtonPesquisarMunicipio");
            Tela.Pesquisar("NITER");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxMunicipios").Text == "Niterói", "cidade");

            // A CNPJ whose check digits fail, then the head office's own, are refused.
            Preencher(cad, "11.222.333/0001-82");
            Tela.Clicar(cad, "BtnSalvar");
            Tela.Esperar(() => Tela.Erro(cad, "LabelCNPJ") == "CNPJ Inválido", "CNPJ inválido");
            Tela.Texto(cad, "maskedTextBoxCNPJ", Testes.Comum.Sistema.Cnpj);
            Tela.Clicar(cad, "BtnSalvar");
            Tela.Esperar(() => Tela.Erro(cad, "LabelCNPJ") == "CNPJ já cadastrado", "CNPJ da matriz");
            Assert.Null(new Pessoa().GetCnpj(CnpjFilial));

            Tela.Texto(cad, "maskedTextBoxCNPJ", CnpjFilial);
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Empresa salva com sucesso!", Tela.Responder());
            return new Empresa().GetEmpresaPessoa(new Pessoa().GetCnpj(CnpjFilial).IdPessoa);
        }

        [Fact]
        public void FilialCadastradaRecebePrecosEEstoqueDaMatrizEAlteradaEInativada()
        {
            var produtos = Dados.Produtos();
            var matriz = ConfiguracaoSistema.EmpresaSelecionada.Empresa;
            var empresas = new Empresa().Count();
            var proxima = (Conexao.Query<int>("SELECT MAX(CAST(Filial AS int)) FROM Empresa").Single() + 1).ToString("000");
            var cad = AbrirCadastro();
            var filial = CadastrarFilial(cad);

            Assert.False(filial.Inativo);
            Assert.Equal("SimplesNacional", filial.CRT);
            Assert.Equal(proxima, filial.Filial);
            var endereco = new PessoaEndereco().getidPessoa(filial.IdPessoa);
            Assert.Equal(("Niterói", "RJ", "24020-071"), (endereco.Municipio, endereco.UF, endereco.CEP));
            Assert.Equal(empresas + 1, Conexao.qtdEmpresas);
            // The head office's prices and a zero opening stock are cloned to the new branch.
            foreach (var id in produtos)
            {
                var preco = Conexao.Query<decimal>("SELECT PrecoVenda FROM ProdutoPreco WHERE IdProduto = @id AND idEmpresa = @e", new { id, e = matriz.IdEmpresa }).Single();
                Assert.Equal(preco, Conexao.Query<decimal>("SELECT PrecoVenda FROM ProdutoPreco WHERE IdProduto = @id AND idEmpresa = @e", new { id, e = filial.IdEmpresa }).Single());
                Assert.Equal("Estoque Inicial", Conexao.Query<string>("SELECT Descricao FROM ProdutoQtd WHERE IdProduto = @id AND idEmpresa = @e AND Qtd = 0", new { id, e = filial.IdEmpresa }).Single());
            }
            // Each active branch has its column in the received integration log.
            Assert.Equal(1, Conexao.Query<int>("SELECT COUNT(*) FROM IntegracaoPDV.INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'IntegracaoComandosRecebidos' AND COLUMN_NAME = @c", new { c = "Filial_" + filial.Filial }).Single());

            // Found again through its search, changed and inactivated.
            Tela.Clicar(cad, "BtnPesquisar");
            Tela.Pesquisar("FILIAL NORTE");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "maskedTextBoxCNPJ").Text == CnpjFilial, "pesquisada");
            Assert.Equal("250", Tela.Controle<Control>(cad, "textBoxNumero").Text);
            Tela.Texto(cad, "textBoxNomeFantasia", "FILIAL NORTE NITEROI");
            Tela.Ui(() => Tela.Controle<ToggleSwitch>(cad, "checkBoxInativo").IsOn = false);
            Tela.Chamar(cad, "checkBoxInativo_Validating", new System.ComponentModel.CancelEventArgs());
            Tela.Autorizar();
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Empresa salva com sucesso!", Tela.Responder());
            Assert.True(new Empresa().GetEmpresaPessoa(filial.IdPessoa).Inativo);
            Assert.Equal("FILIAL NORTE NITEROI", new Pessoa().GetCnpj(CnpjFilial).NomeFantasia);
            Assert.Equal(empresas, Conexao.qtdEmpresas);
            // Inactive, it leaves the companies' lists, the register's search among them (the model's rule).
            Assert.DoesNotContain(new EmpresaSelecionada().GetListaEmpresa(), e => e.IdEmpresa == filial.IdEmpresa);
            Tela.Fechar(cad);
        }

        /// <summary>This computer as the configuration screen leaves it: the integration server (head office) or a branch's.</summary>
        private static void ServidorIntegracao(bool servidor, string hostMatriz = "", long portaMatriz = 8545)
        {
            var configuracao = ConfiguracaoSistema.ConfiguracaoGeralSistema;
            configuracao.ServidorIntegracao = servidor;
            configuracao.HostServidorIntegracao = hostMatriz;
            configuracao.PortaServidorIntegracao = portaMatriz;
            configuracao.Put();
            ConfiguracaoSistema.ConfiguracaoGeralSistema = new ConfiguracaoGeralSistema().ValidarConfiguracao(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
        }

        [Fact]
        public void MultLojaDaFilialListaOsComandosAEnviarEGravaOExecutadoDosRecebidos()
        {
            Dados.Produtos();
            var cad = AbrirCadastro();
            var filial = CadastrarFilial(cad);
            Tela.Fechar(cad);
            // On the head office (the first store's default) each save with two companies goes to the log that the
            // branches fetch, already executed and marked as its own.
            Assert.True(Conexao.ServidorIntegrcao);
            ControlleIntegracaoPDV.RenviarTabelaIntegracao("ProdutoPreco");
            var precos = new ProdutoPreco().GetLista().Count;
            Assert.Equal(precos, new IntegracaoComandosRecebidos().Get().Count(c => c.Executado));
            Assert.Equal(0, new IntegracaoComandos().GetCountComandosnaoEnviados());

            // On a branch's computer each save goes to the commands to send: a table sent again, one a row.
            try
            {
                ServidorIntegracao(false);
                ControlleIntegracaoPDV.RenviarTabelaIntegracao("ProdutoPreco");
                var comandos = new IntegracaoComandos().GetEnviado(false, 100);
                Assert.Equal(precos, comandos.Count);
                // The command in its compressed form translates back to the insert that the other stores run.
                Assert.All(comandos, c => Assert.StartsWith("INSERT INTO Comercio..ProdutoPreco (", StringToBase64PDV.DecompressText(c.ComandoSQL)));
                Assert.Contains(comandos, c => StringToBase64PDV.DecompressText(c.ObjSerializado).Contains(filial.IdEmpresa));
                // One received from the head office is left not executed.
                Conexao.Execute("UPDATE IntegracaoPDV..IntegracaoComandosRecebidos SET Executado = 0 WHERE Numero = (SELECT MIN(Numero) FROM IntegracaoPDV..IntegracaoComandosRecebidos)");

                var adm = Tela.Abrir(() => new FormMultLojaADM());
                Assert.Equal("0", Tela.Controle<Control>(adm, "labelQtdEnviar").Text);
                Tela.Clicar(adm, "ButtonFiltrar");
                Tela.Esperar(() => Tela.Controle<Control>(adm, "labelQtdEnviar").Text == precos.ToString(), "comandos a enviar");
                Assert.Equal("1", Tela.Controle<Control>(adm, "labelQtdExecutar").Text);

                // Revealing the commands asks for the maker's password: a wrong one is refused and the switch goes back.
                Tela.Acao(() => Tela.Controle<ToggleSwitch>(adm, "toggleSwitchTraduzir").IsOn = true);
                Digitar("1234");
                Assert.Equal("Senha inválida!", Tela.Responder());
                Tela.Esperar(() => !Tela.Ui(() => Tela.Controle<ToggleSwitch>(adm, "toggleSwitchTraduzir").IsOn), "desligado");
                Assert.False(Tela.Ui(() => Tela.Controle<Control>(adm, "groupBoxRenviar").Visible));

                // Executado ticked in the received list is saved at once.
                var recebidos = Tela.Campo<GridView>(adm, "gridViewIntegracaoComandosRecebidos");
                Tela.Ui(() =>
                {
                    recebidos.FocusedRowHandle = 0;
                    recebidos.FocusedColumn = recebidos.Columns["Executado"];
                    recebidos.ShowEditor();
                    var editor = (BaseEdit)typeof(GridView).GetProperty("ActiveEditor", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(recebidos);
                    editor.EditValue = true;
                });
                Tela.Esperar(() => new IntegracaoComandosRecebidos().GetNaoExecutados() == 0, "executado gravado");

                // The log position: a non-number changes nothing; a number clears the executed log and leaves its marker.
                var log = new IntegracaoComandosRecebidos().Get().Count;
                Tela.Texto(adm, "textBoxUltimoLog", "abc");
                Tela.Clicar(adm, "buttonAlterarLog");
                Tela.Ui(() => 0);
                Assert.Equal(log, new IntegracaoComandosRecebidos().Get().Count);
                Tela.Texto(adm, "textBoxUltimoLog", "500");
                Tela.Clicar(adm, "buttonAlterarLog");
                Tela.Esperar(() => new IntegracaoComandosRecebidos().Get().Select(c => c.ObjSerializado).SequenceEqual(new[] { Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("Teste")) }), "marcador");
                Tela.Fechar(adm);

                // Pointed at a head office whose integration API doesn't answer, the branch refuses the registers' saves.
                var livre = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                livre.Start();
                var porta = ((System.Net.IPEndPoint)livre.LocalEndpoint).Port;
                livre.Stop();
                ServidorIntegracao(false, "127.0.0.1", porta);
                cad = AbrirCadastro();
                Tela.Texto(cad, "textBoxNomeFantasia", "LOJA DE TESTE CENTRO");
                Tela.Clicar(cad, "BtnSalvar");
                Autorizado();
                Assert.StartsWith("Status da conexão com a matriz, Status = FalhaConexao", Tela.Responder());
                Assert.Equal("LOJA DE TESTE", new Pessoa().GetCnpj(Testes.Comum.Sistema.Cnpj).NomeFantasia);
                Tela.Acao(cad.Close);
                Autorizado();
                Assert.Equal("Descartar alterações?", Tela.Responder("Sim"));
                Tela.Esperar(() => { Tela.Autorizar(0); return Tela.Ui(() => cad.IsDisposed || !cad.Visible); }, "fechou");
            }
            finally
            {
                ServidorIntegracao(true);
            }
        }

        // Leaving the Ativo switch asks for the supervisor's password (the inactivation's access), once or more,
        // before the screen's message.
        private static void Autorizado() => Tela.Esperar(() => !Tela.Autorizar(0)
            && Tela.Ui(() => Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.GetType().Name == "MensagemPDV")), "mensagem");

        private static void Digitar(string texto)
        {
            Form entrada = null;
            Tela.Esperar(() => (entrada = Tela.Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "InputBoxPdv"))) != null, "senha pedida");
            Tela.Ui(() => Tela.Campo<TextBox>(entrada, "textBoxInfo").Text = texto);
            Tela.Ui(() => Tela.Campo<Button>(entrada, "buttonOk").PerformClick());
            Tela.Fechou(entrada);
        }

        [Fact]
        public void ProdutoNovoComOImpostoDaMatrizGravaUmImpostoEmCadaEmpresa()
        {
            // The branch as its register stores it: its person and its company.
            var pessoa = new Pessoa { CNPJ_CPF = CnpjFilial, RazaoSocial = "FILIAL NORTE COMERCIO LTDA", NomeFantasia = "FILIAL NORTE", DataCadastro = DateTime.Now, Email = "", InscricaoEstadual = "", Telefone = "(21) 98888-7777" };
            pessoa.Post(true);
            var filial = new Empresa { IdPessoa = pessoa.IdPessoa, CRT = "SimplesNacional", Filial = "099", Inativo = false, DataCadastro = DateTime.Now }.Post();
            var matriz = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
            var produto = new ProdutoSelecionado
            {
                Produto = new Produto { Descricao = "SABONETE DUAS LOJAS 90G", DataCadastro = DateTime.Now, idProdutoUnidade = new ProdutoUnidade().Get(null).First().idProdutoUnidade },
                ProdutoPreco = new ProdutoPreco { IdEmpresa = matriz, PrecoVenda = 2.99m, PrecoCusto = 1.50m, PrecoCompra = 1.50m, PrecoDesconto = 0, PrecoMargem = 99 },
                produtoQtd = new ProdutoQtd { IdEmpresa = matriz, Qtd = 0, Descricao = "Estoque Inicial", DataMovimentacao = DateTime.Now, idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario },
                listaProdutoImpostoEmpresa = new System.Collections.Generic.List<ProdutoImpostoEmpresa> { new ProdutoImpostoEmpresa { idEmpresa = matriz, idImposto = new ProdutoImposto().GetPadrao().idImposto } },
            };

            produto.Salvar();

            // One row for each company that the save goes through (Empresa.Get), the branch included.
            var empresas = new Empresa().Get(null).Select(e => e.IdEmpresa).ToList();
            Assert.Contains(filial.IdEmpresa, empresas);
            Assert.Equal(empresas.OrderBy(e => e),
                Conexao.Query<string>("SELECT idEmpresa FROM ProdutoImpostoEmpresa WHERE idProduto = @id", new { id = produto.Produto.IdProduto }).OrderBy(e => e));
        }
    }
}
