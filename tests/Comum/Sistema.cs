// What the program's start (Comercio FormPdv's load) leaves once the licence check has passed, made through the
// program's own routines: the databases, a company registered and selected, the default records, a first user
// logged in, and the licence's product list that a test names (set here, as nothing in the program does).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using Comercio.Properties;
using Comercio.Telas.PDV.NewPDV;
using OBTETIX.Conexao;
using OBTETIX.Configuracao;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ControleDeAcessos;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ImendesNoDB;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Financeiro.ContasAPagar;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ModelAjustesFK;
using OBTETIX.Model.PeltaLin;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.PromocaoModel;
using OBTETIX.ValidaProduto;

namespace Testes.Comum
{
    public static class Sistema
    {
        /// <summary>The first user's login and password, as its registration screen saved them.</summary>
        public const string Login = "ADMIN";
        public const string Senha = "1234";

        /// <summary>The company's CNPJ (valid, RJ, Rio de Janeiro), as its registration screen's mask writes it.</summary>
        public const string Cnpj = "11.222.333/0001-81";

        private static readonly object _trava = new object();
        private static bool _iniciado;

        /// <summary>
        /// Leaves the process as the start leaves it after the licence check, once per process; the licence's
        /// product list holds the Pro product and the given products (each call sets it).
        /// </summary>
        public static void Iniciar(params string[] produtos)
        {
            lock (_trava)
            {
                if (!_iniciado)
                {
                    Partida();
                    _iniciado = true;
                }
                ConfiguracaoSistema.ObjetoPeltaLin = new LicencaPessoa
                {
                    listaContatoProduto = new[] { LicencaAtivacao.IdProdutoPro }.Concat(produtos)
                        .Select(id => new ContatoProduto { IdProduto = id }).ToList()
                };
                Conexao.ServicoAPI = LicencaAtivacao.ProdutoApi;
            }
        }

        private static void Partida()
        {
            BancoDoPrograma.Criar();
            // The configuration as the configuration screen saves it and the start reads it back, in a file of the
            // test's own.
            DiretoriosConfiguracao.ArquivoConfiguracao = Path.Combine(Path.GetTempPath(),
                "Testes." + Assembly.GetExecutingAssembly().GetName().Name, DiretoriosConfiguracao.nomearquivoconfiguracao);
            ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);
            ConfiguracaoSistema._configuracoes = CarregarConfiguracaoSistema.CarregarConfiguracaoArquivo();
            ConfiguracaoSistema._configuracoes.ModuloAtual = "IXBETIA PDV";

            // ValidarMunicipios: the IBGE lookup has no server in tests; the fallback script of the resources.
            if (new Municipios().GetCount() == 0)
                ExecutarComandos.ExecutarStringBuildBanco(Conexao.CreateConnection(),
                    new StringBuilder(Resources.MunicipiosDefault));
            new Aliquotainterestadual().ValidarCadastro();

            CadastrarEmpresa();
            SelecionarEmpresa();

            new FinanceiroMovimentoTipo().ValidarCadastroPadrao();
            new ProdutoEnquadramentoIPI().ValidarCadastro();
            new ProdutoUnidade().ValidarCadUnidade();
            new Banco().Validar();
            new ProdutoANP().Validar();
            new ProdutoGrade().ValidarEstoque();
            new PromocaoEmpresa().Validar();
            new AjusteFKNoDB().AjustarFK();
            ConfiguracaoSistema.ConfiguracaoGeralSistema = new ConfiguracaoGeralSistema()
                .ValidarConfiguracao(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);

            // ValidarAcessos
            if (new Acessos().ValidarAcessos())
                CarregarAcessos.Carregar();
            // ValidarUsuario
            if (!new PessoaUsuario().PossuiCadastrodeUsuario())
                CadastrarPrimeiroUsuario();
            Logar();

            ExecutarDoPdv("ValidarFormaPagamento");
            ExecutarDoPdv("ValidarBandeiraCartao");
            ValidarImpostos();
            new PlanoDeContas().Validar();
            new OBTETIX.Model.ProducaoModel.StatusProducao().ValidarStatusProducao();
            CarregarConfiguracaoSistema.CarregarConfiguracaoBancoDeDados();
        }

        // As OBTETIX.Telas CadastroDeEmpresa.SalvarCadastro saves a new company: its person, address and company.
        private static void CadastrarEmpresa()
        {
            if (new Pessoa().GetEmpresa(null, true)?.Count > 0)
                return;
            var municipio = new Municipios().GetIdMunicipio(3304557);
            var pessoa = new Pessoa
            {
                CNPJ_CPF = Cnpj,
                DataCadastro = DateTime.Now,
                Email = "LOJA@EXEMPLO.COM.BR",
                InscricaoEstadual = "",
                NomeFantasia = "LOJA DE TESTE",
                RazaoSocial = "LOJA DE TESTE LTDA",
                Telefone = "(21) 2222-3333",
            };
            pessoa.Post(true);
            new PessoaEndereco
            {
                IdPessoa = pessoa.IdPessoa,
                Logradouro = "RUA PRIMEIRO DE MARCO",
                Bairro = "CENTRO",
                CEP = "20010-000",
                CodigoMunicipio = municipio.idMunicipio,
                CodigoPais = "1058",
                Municipio = municipio.NomeMunicipio ?? "",
                Numero = "100",
                Pais = "Brasil",
                UF = municipio.UF,
                DataCadastro = DateTime.Now,
            }.Post(true);
            new Empresa
            {
                CRT = "SimplesNacional",
                DataCadastro = DateTime.Now,
                IdPessoa = pessoa.IdPessoa,
                Filial = GeradorCodigo.GerarCodigoChamada("Empresa", "Filial").ToString().PadLeft(3, '0'),
                Inativo = false,
                Enquadramento = 101,
                RegimeEspecial = 0,
                CNAE = "",
            }.Post(true);
            Conexao.qtdEmpresas = new Empresa().Count();
        }

        // What Comercio FormPdv.selecionarEmpresa leaves with one company registered.
        private static void SelecionarEmpresa()
        {
            var empresas = new Pessoa().GetEmpresa(null, true);
            Conexao.qtdEmpresas = empresas.Count;
            ConfiguracaoSistema.EmpresaSelecionada = new EmpresaSelecionada
            {
                Empresa = new Empresa().GetEmpresaPessoa(empresas.First().IdPessoa)
            };
            var empresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa;

            var versao = new VersaoSistema().Get().FirstOrDefault();
            if (versao.idEmpresa != empresa.IdEmpresa)
            {
                versao.idEmpresa = empresa.IdEmpresa;
                versao.Put();
            }

            ConfiguracaoSistema._configuracoes.idEmpresa = empresa.IdEmpresa;
            ConfiguracaoSistema.EmpresaSelecionada.pessoa = new Pessoa().GetId(empresa.IdPessoa);
            ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco = new PessoaEndereco().getidPessoa(empresa.IdPessoa);
            ConfiguracaoSistema.EmpresaSelecionada.Enquadramento = new FaixasEnquadramento().GetCodigo(empresa.Enquadramento ?? 0);
            Conexao.CodigoFilial = empresa.Filial ?? "000";
            Conexao.idEmpresa = empresa.IdEmpresa;
            Conexao.idComputador = ConfiguracaoSistema.idComputador;
        }

        // As OBTETIX.Telas CadastroDeUsuario.SalvarCadastro saves the first user (profile ADM).
        private static void CadastrarPrimeiroUsuario()
        {
            var municipio = new Municipios().GetIdMunicipio(3304557);
            var pessoa = new Pessoa
            {
                CNPJ_CPF = "529.982.247-25",
                DataCadastro = DateTime.Now,
                Email = "",
                InscricaoEstadual = "",
                NomeFantasia = "ADMINISTRADOR",
                RazaoSocial = "ADMINISTRADOR",
                Telefone = "(21) 99999-0000",
            };
            pessoa.Post(true);
            new PessoaEndereco
            {
                IdPessoa = pessoa.IdPessoa,
                Logradouro = "RUA PRIMEIRO DE MARCO",
                Bairro = "CENTRO",
                CEP = "20010-000",
                CodigoMunicipio = municipio.idMunicipio,
                CodigoPais = "1058",
                Municipio = municipio.NomeMunicipio ?? "",
                Numero = "100",
                Pais = "Brasil",
                UF = municipio.UF,
                DataCadastro = DateTime.Now,
            }.Post(true);
            var usuario = new PessoaUsuario
            {
                IdPessoa = pessoa.IdPessoa,
                Nome = "ADMINISTRADOR",
                Login = Login,
                Senha = Senha,
                Caixa = true,
                DataCadastro = DateTime.Now,
                Inativo = false,
                Entrega = false,
            };
            usuario.Post(true);
            var perfil = new AcessosPerfil().GetDescricao("ADM");
            if (perfil == null)
            {
                perfil = new AcessosPerfil { Descricao = "ADM", Inativo = false };
                perfil.Post();
            }
            new AcessosUsuarios { idAcessosPerfil = perfil.idAcessosPerfil, idUsuario = usuario.IdUsuario, Inativo = false }.Post();
            CarregarAcessos.Carregar(ConfiguracaoSistema.UsuarioLogado?.PessoaUsuario?.IdUsuario);
        }

        // What OBTETIX.ControleDeAcesso ValidarAcesso.Logar leaves after the login screen (FormUsuarioSenha) accepted the password.
        private static void Logar()
        {
            CarregarAcessos.Carregar();
            var usuario = new PessoaUsuario().GetLoginSenha(Login, Senha);
            ConfiguracaoSistema._configuracoes.LoginUsuario = usuario.Login;
            CarregarAcessos.IdUsuarioLogado = usuario.IdUsuario;
            ConfiguracaoSistema.UsuarioLogado = new UsuarioSelecionado().Get(usuario.IdUsuario);
            ConfiguracaoSistema.VendedorSelecionado = ConfiguracaoSistema.UsuarioLogado;
        }

        // As FormPdv.ValidarImpostos writes the default taxes on an empty database, but for the import of the
        // state's tax benefits, which it asks of the maker's central server (ApiVelvaTo), not reached by tests.
        private static void ValidarImpostos()
        {
            if (new ProdutoCEST().GetCountTabela() > 0)
                return;
            foreach (var script in new[] { Resources.ImpostosDefaultCEST, Resources.ImpostosDefaultCFOP, Resources.ImpostosDefaultNCM })
                ExecutarComandos.ExecutarStringBuildBanco(Conexao.CreateConnection(false, 600), new StringBuilder(script));
            var insert = (string)typeof(FormPdv).GetMethod("GerarInsertImposto", BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(null, new object[] { new ProdutoEnquadramentoIPI().GetDescricao("Tributação normal IPI; Outros;"), 20m }); // RJ's ICMS in its table
            ExecutarComandos.ExecutarStringBuildBanco(Conexao.CreateConnection(false, 600), new StringBuilder(insert));
            new ImpostosIBPT().ImportarIBPTResource(new StringBuilder(Resources.ibptRJ), "RJ");
        }

        // FormPdv's own private checks that write default records; they use nothing of the form's, so they run
        // on an instance that is never built or shown.
        private static void ExecutarDoPdv(string metodo)
        {
            var pdv = FormatterServices.GetUninitializedObject(typeof(FormPdv));
            GC.SuppressFinalize(pdv);
            typeof(FormPdv).GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pdv, null);
        }
    }
}
