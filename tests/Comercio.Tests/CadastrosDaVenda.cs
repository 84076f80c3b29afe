// What the PDV's sale reads, registered as the back office's screens save it (ProdutoSelecionado.Salvar for a
// product, as CadastroDeProduto does; the group, kit, promotion and client models' own Post): the products of
// the sale tests, their stock, a kit offered with one of them, a promotion and a client with crediário.
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelKit;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.PromocaoModel;

namespace Comercio.Tests
{
    public static class CadastrosDaVenda
    {
        public const string EanArroz = "7891000100103";
        public const string EanFeijao = "7891000100271";
        public const string EanCafe = "7891000100349";
        public const string EanLeite = "7891000100417";
        /// <summary>The scale's code of the cheese sold by weight (its labels start 2 + this code).</summary>
        public const int CodigoBalancaQueijo = 123;
        public const string CpfCliente = "111.444.777-35";

        private static readonly object _trava = new object();
        private static bool _feito;

        public static Produto Arroz, Feijao, Cafe, Leite, Queijo;
        public static Kit KitCafe;
        public static PessoaCliente Cliente;

        /// <summary>The rice's call code (what the PDV's code field takes), as its registration numbered it.</summary>
        public static string CodigoArroz =>
            new ProdutoChamada().GetLista().First(c => c.IdProduto == Arroz.IdProduto).Chamada.ToString();

        public static void Cadastrar()
        {
            lock (_trava)
            {
                if (_feito)
                    return;
                var empresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                var grupo = new ProdutoGrupo().GetLista()?.FirstOrDefault(g => g.Descricao == "MERCEARIA")
                    ?? new ProdutoGrupo { Descricao = "MERCEARIA", AlterarDescontoNaVenda = true }.Post();
                var subGrupo = new ProdutoSubGrupo().GetLista()?.FirstOrDefault(g => g.Descricao == "GERAL")
                    ?? new ProdutoSubGrupo { Descricao = "GERAL", ProducaoInterna = false, SolicitarVendedorVenda = false }.Post();
                var fabricante = new ProdutoFabricante().GetLista()?.FirstOrDefault(g => g.Descricao == "DIVERSOS")
                    ?? new ProdutoFabricante { Descricao = "DIVERSOS", DataCadastro = DateTime.Now, Email = "", Contato = "", Telefone = "", CNPJ = "" }.Post();
                var ncm = new ProdutoNCM().Get().First(n => n.NCM.Length == 8);

                Arroz = Produto("ARROZ TIPO 1 5KG", "UN", EanArroz, 25.90m, null, 50, grupo, subGrupo, fabricante, ncm);
                Feijao = Produto("FEIJAO CARIOCA 1KG", "UN", EanFeijao, 8.50m, 10m, 50, grupo, subGrupo, fabricante, ncm);
                Cafe = Produto("CAFE TORRADO 500G", "UN", EanCafe, 15.00m, null, 30, grupo, subGrupo, fabricante, ncm);
                Leite = Produto("LEITE INTEGRAL 1L", "UN", EanLeite, 4.80m, null, 40, grupo, subGrupo, fabricante, ncm);
                Queijo = Produto("QUEIJO MINAS FRESCAL KG", "KG", null, 39.90m, null, 20, grupo, subGrupo, fabricante, ncm, CodigoBalancaQueijo);

                // The breakfast kit, offered when the coffee is sold (Alerta).
                KitCafe = new Kit { Descricao = "KIT CAFE DA MANHA", Codigo = "KIT01", DataCadastro = DateTime.Now, DataInicio = DateTime.Today, Alerta = true, IncluirSobras = false, IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario };
                KitCafe.Post();
                new KitEmpresas { IdKit = KitCafe.IdKit, IdEmpresa = empresa, Inativo = false }.Post();
                // PrecoKit is the line's total in the kit: one coffee for 13,50 and two milks for 8,00.
                foreach (var (p, venda, kit, qtd) in new[] { (Cafe, 15.00m, 13.50m, 1m), (Leite, 4.80m, 8.00m, 2m) })
                    new KitProdutos
                    {
                        IdKit = KitCafe.IdKit, IdProduto = p.IdProduto, DescricaoProduto = p.Descricao, DataCadastro = DateTime.Now,
                        IdUsuario = KitCafe.IdUsuario, PrecoVenda = venda, PrecoKit = kit, Quantidade = qtd,
                        PercentualDesconto = Math.Round((1 - kit / (venda * qtd)) * 100, 2),
                    }.Post();

                // Two promotions of the milk (PrecoPromocao is the price of the whole quantity): 10% off from 6 units, and 6 for 25,20.
                var promocao = new Promocao { Descricao = "SEMANA DO LEITE", idEmpresa = empresa, DataCadastro = DateTime.Now, DataInicio = DateTime.Today, idUsuario = KitCafe.IdUsuario, Editavel = true };
                promocao.Post();
                new PromocaoEmpresa { idEmpresa = empresa, idPromocao = promocao.idPromocao }.Post();
                new PromocaoItens { idPromocao = promocao.idPromocao, idProduto = Leite.IdProduto, idEmpresa = empresa, idUsuario = KitCafe.IdUsuario, DataCadastro = DateTime.Now, PrecoVenda = 4.80m, PrecoPromocao = 25.92m, PercentualPromocao = 10m, Quantidade = 6, APartirDe = true, DescricaoProduto = Leite.Descricao }.Post();
                new PromocaoItens { idPromocao = promocao.idPromocao, idProduto = Leite.IdProduto, idEmpresa = empresa, idUsuario = KitCafe.IdUsuario, DataCadastro = DateTime.Now, PrecoVenda = 4.80m, PrecoPromocao = 25.20m, PercentualPromocao = 12.5m, Quantidade = 6, APartirDe = false, DescricaoProduto = Leite.Descricao }.Post();

                Cliente = CadastrarCliente();
                _feito = true;
            }
        }

        private static Produto Produto(string descricao, string unidade, string ean, decimal preco, decimal? descontoMaximo, decimal estoque,
            ProdutoGrupo grupo, ProdutoSubGrupo subGrupo, ProdutoFabricante fabricante, ProdutoNCM ncm, long? codigoBalanca = null)
        {
            var existente = new Produto { Descricao = descricao }.GetDescricao();
            if (existente != null)
                return existente;
            var un = new ProdutoUnidade().Get().First(u => u.Unidade == unidade);
            var empresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
            var produto = new ProdutoSelecionado
            {
                Produto = new Produto
                {
                    Descricao = descricao, idProdutoUnidade = un.idProdutoUnidade, idProdutoNCM = ncm.idProdutoNCM, DataCadastro = DateTime.Now,
                    SolicitarPesoBalanca = codigoBalanca != null, CodigoBalanca = codigoBalanca ?? 0, DiasValidadeBalanca = 365,
                    idGrupo = grupo.idGrupo, idSubGrupo = subGrupo.idSubGrupo, idFabricante = fabricante.idFabricante, infAdicProd = "", Apresentacao = "",
                },
                ProdutoUnidade = un, ProdutoGrupo = grupo, ProdutoSubGrupo = subGrupo, ProdutoFabricante = fabricante,
                ProdutoPreco = new ProdutoPreco { IdEmpresa = empresa, PrecoVenda = preco, PrecoCusto = Math.Round(preco * 0.6m, 2), PrecoCompra = Math.Round(preco * 0.6m, 2), PrecoDesconto = descontoMaximo, PrecoMargem = 40 },
                ProdutoEan = ean == null ? new List<ProdutoEan>() : new List<ProdutoEan> { new ProdutoEan { EAN = ean } },
                listaProdutoImpostoEmpresa = new List<ProdutoImpostoEmpresa> { new ProdutoImpostoEmpresa { idEmpresa = empresa, idImposto = "0000000002" } },
                produtoQtd = new ProdutoQtd { IdEmpresa = empresa, Qtd = estoque, DataMovimentacao = DateTime.Now, Descricao = "Estoque inicial", idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario },
            };
            return produto.Salvar().Produto;
        }

        // As the client registration screen saves a client: person, address and client, with crediário.
        private static PessoaCliente CadastrarCliente()
        {
            var pessoa = new Pessoa().GetCnpj(CpfCliente);
            if (pessoa == null)
            {
                var municipio = new Municipios().GetIdMunicipio(3304557);
                pessoa = new Pessoa
                {
                    CNPJ_CPF = CpfCliente, DataCadastro = DateTime.Now, Email = "maria@exemplo.com.br", InscricaoEstadual = "",
                    NomeFantasia = "MARIA DA SILVA", RazaoSocial = "MARIA DA SILVA", Telefone = "(21) 98888-7777",
                };
                pessoa.Post(true);
                new PessoaEndereco
                {
                    IdPessoa = pessoa.IdPessoa, Logradouro = "RUA DO OUVIDOR", Bairro = "CENTRO", CEP = "20040-030", CodigoMunicipio = municipio.idMunicipio,
                    CodigoPais = "1058", Municipio = municipio.NomeMunicipio ?? "", Numero = "50", Pais = "Brasil", UF = municipio.UF, DataCadastro = DateTime.Now,
                }.Post(true);
            }
            var cliente = new PessoaCliente().GetPessoa(pessoa.IdPessoa);
            if (cliente == null)
            {
                cliente = new PessoaCliente { IdPessoa = pessoa.IdPessoa, DataCadastro = DateTime.Now, Crediario = true, LimiteCompra = 1000m, Observacao = "" };
                cliente.Post();
            }
            return cliente;
        }
    }
}
