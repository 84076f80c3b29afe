// Products registered as the product registration screen (OBTETIX.Telas CadastroDeProduto) saves a new one:
// ProdutoSelecionado.Salvar with its group, subgroup, manufacturer, unit, tax profile and initial stock;
// a second store registered as OBTETIX.Telas CadastroDeEmpresa saves a new company.
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Conexao;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.IntegracaoPDVModel;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;

namespace Comercio.Tests
{
    public static class EstoqueDeTeste
    {
        private static readonly Dictionary<string, object> _cadastros = new Dictionary<string, object>();

        private static T Uma<T>(string chave, Func<T> cadastrar)
        {
            lock (_cadastros)
            {
                if (!_cadastros.TryGetValue(chave, out var valor))
                    _cadastros[chave] = valor = cadastrar();
                return (T)valor;
            }
        }

        /// <summary>A product with its price in the selected company and its initial stock there (and its barcode).</summary>
        public static ProdutoSelecionado Produto(string descricao, decimal compra, decimal custo, decimal venda, decimal estoque,
            bool producaoInterna = false, string ean = null)
        {
            // The sale's products first: the PDV's sale test sells code 1 as its rice.
            CadastrosDaVenda.Cadastrar();
            var idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
            var grupo = Uma("grupo", () => new ProdutoGrupo { Descricao = "GERAL" }.Post(true));
            var subGrupo = Uma("subgrupo" + producaoInterna, () => new ProdutoSubGrupo
            {
                Descricao = producaoInterna ? "COZINHA" : "DIVERSOS",
                ProducaoInterna = producaoInterna,
            }.Post(true));
            var fabricante = Uma("fabricante", () => new ProdutoFabricante { Descricao = "FABRICANTE" }.Post(true));
            var unidade = new ProdutoUnidade().GetDescricao("UNIDADE");
            var imposto = new ProdutoImposto().GetPadrao();
            var produto = new ProdutoSelecionado
            {
                Produto = new OBTETIX.Model.Produto.Produto
                {
                    Descricao = descricao,
                    DataCadastro = DateTime.Now,
                    Inativo = false,
                    idProdutoUnidade = unidade.idProdutoUnidade,
                    idProdutoNCM = new ProdutoNCM().Get().First(n => n.NCM.Length == 8).idProdutoNCM,
                    idGrupo = grupo.idGrupo,
                    idSubGrupo = subGrupo.idSubGrupo,
                    idFabricante = fabricante.idFabricante,
                    CodigoBalanca = 0,
                    DiasValidadeBalanca = 365,
                },
                ProdutoPreco = new ProdutoPreco
                {
                    IdEmpresa = idEmpresa,
                    PrecoCompra = compra,
                    PrecoCusto = custo,
                    PrecoVenda = venda,
                    PrecoDesconto = 0,
                    PrecoMargem = custo == 0 ? 0 : Math.Round((venda / custo - 1) * 100, 2),
                },
                produtoQtd = new ProdutoQtd
                {
                    IdEmpresa = idEmpresa,
                    Qtd = estoque,
                    Descricao = "Estoque Inicial",
                    DataMovimentacao = DateTime.Now,
                    idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                },
                ProdutoEan = ean == null ? null : new List<ProdutoEan> { new ProdutoEan { EAN = ean } },
                listaProdutoImpostoEmpresa = new List<ProdutoImpostoEmpresa>
                {
                    new ProdutoImpostoEmpresa { idEmpresa = idEmpresa, idImposto = imposto.idImposto }
                },
            };
            produto.Salvar();
            return new ProdutoSelecionado().GetIdProduto(produto.Produto.IdProduto, idEmpresa);
        }
    
        /// <summary>
        /// A second store (once), registered while the first is selected: its person, address and company,
        /// then the selected store's prices, stock and taxes cloned to it.
        /// </summary>
        public static EmpresaSelecionada Filial() => Uma("filial", () =>
        {
            var municipio = new Municipios().GetIdMunicipio(3304557);
            var pessoa = new Pessoa
            {
                CNPJ_CPF = "11.444.777/0001-61",
                DataCadastro = DateTime.Now,
                Email = "FILIAL@EXEMPLO.COM.BR",
                InscricaoEstadual = "",
                NomeFantasia = "LOJA FILIAL",
                RazaoSocial = "LOJA FILIAL LTDA",
                Telefone = "(21) 2222-4444",
            };
            pessoa.Post(true);
            new PessoaEndereco
            {
                IdPessoa = pessoa.IdPessoa,
                Logradouro = "RUA DA ASSEMBLEIA",
                Bairro = "CENTRO",
                CEP = "20011-000",
                CodigoMunicipio = municipio.idMunicipio,
                CodigoPais = "1058",
                Municipio = municipio.NomeMunicipio ?? "",
                Numero = "10",
                Pais = "Brasil",
                UF = municipio.UF,
                DataCadastro = DateTime.Now,
            }.Post(true);
            var empresa = new Empresa
            {
                CRT = "SimplesNacional",
                DataCadastro = DateTime.Now,
                IdPessoa = pessoa.IdPessoa,
                Filial = GeradorCodigo.GerarCodigoChamada("Empresa", "Filial").ToString().PadLeft(3, '0'),
                Inativo = false,
                Enquadramento = 101,
                RegimeEspecial = 0,
                CNAE = "",
            };
            empresa.Post(true);
            var origem = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
            var idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
            new ProdutoPreco().PostClonarEmpresa(origem, empresa.IdEmpresa, empresa.Filial);
            new ProdutoQtd().PostClonarEmpresa(origem, empresa.IdEmpresa, empresa.Filial, idUsuario);
            new ProdutoImpostoEmpresa().PostClonarEmpresa(origem, empresa.IdEmpresa, empresa.Filial, idUsuario);
            new IntegracaoComandosRecebidos().AjustarColunasFilial();
            Conexao.qtdEmpresas = new Empresa().Count();
            return new EmpresaSelecionada().Get(empresa.IdEmpresa);
        });
    
        /// <summary>
        /// What the start's company choice (Comercio FormPdv.selecionarEmpresa) leaves when the user logs into the
        /// given store; returns the store that was selected before, to go back to.
        /// </summary>
        public static EmpresaSelecionada Selecionar(EmpresaSelecionada loja)
        {
            var anterior = ConfiguracaoSistema.EmpresaSelecionada;
            var empresa = loja.Empresa;
            ConfiguracaoSistema.EmpresaSelecionada = loja;
            ConfiguracaoSistema._configuracoes.idEmpresa = empresa.IdEmpresa;
            Conexao.CodigoFilial = empresa.Filial ?? "000";
            Conexao.idEmpresa = empresa.IdEmpresa;
            ConfiguracaoSistema.ConfiguracaoGeralSistema = new ConfiguracaoGeralSistema().ValidarConfiguracao(empresa.IdEmpresa);
            return anterior;
        }

        /// <summary>The product's stock in the store (every movement summed).</summary>
        public static decimal Estoque(ProdutoSelecionado produto, string idEmpresa = null) =>
            new ProdutoQtd().GetQtd(idEmpresa ?? ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, produto.Produto.IdProduto);
    }
}
