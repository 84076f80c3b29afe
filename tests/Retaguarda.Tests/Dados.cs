// Records that other tests leave and these tests use: products saved as the product registration screen saves
// them (ProdutoSelecionado.Salvar, with group, subgroup, unit, price, stock and barcode), a supplier, and a sale
// as the PDV closes it, through the program's models.
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;

namespace Retaguarda.Tests
{
    internal static class Dados
    {
        private static readonly object _trava = new object();
        private static ProdutoGrupo _grupo;
        private static ProdutoSubGrupo _subGrupo;

        /// <summary>A product with its price and stock in the selected company, its barcode, and the scale flag.</summary>
        public static ProdutoSelecionado Produto(string descricao, decimal venda, string ean, bool balanca = false, string unidade = "UNIDADE")
        {
            lock (_trava)
            {
                var idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                _grupo = _grupo ?? new ProdutoGrupo { Descricao = "HORTIFRUTI" }.Post(true);
                _subGrupo = _subGrupo ?? new ProdutoSubGrupo { Descricao = "FRUTAS" }.Post(true);
                var produto = new ProdutoSelecionado
                {
                    Produto = new Produto
                    {
                        Descricao = descricao,
                        DataCadastro = DateTime.Now,
                        Inativo = false,
                        idProdutoUnidade = new ProdutoUnidade().GetDescricao(unidade).idProdutoUnidade,
                        idProdutoNCM = new ProdutoNCM().Get().First(n => n.NCM.Length == 8).idProdutoNCM,
                        idGrupo = _grupo.idGrupo,
                        idSubGrupo = _subGrupo.idSubGrupo,
                        SolicitarPesoBalanca = balanca,
                        CodigoBalanca = 0,
                        DiasValidadeBalanca = 5,
                    },
                    ProdutoPreco = new ProdutoPreco { IdEmpresa = idEmpresa, PrecoCompra = venda / 2, PrecoCusto = venda / 2, PrecoVenda = venda, PrecoDesconto = 0, PrecoMargem = 100 },
                    produtoQtd = new ProdutoQtd
                    {
                        IdEmpresa = idEmpresa,
                        Qtd = 10,
                        Descricao = "Estoque Inicial",
                        DataMovimentacao = DateTime.Now,
                        idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                    },
                    ProdutoEan = new List<ProdutoEan> { new ProdutoEan { EAN = ean } },
                    listaProdutoImpostoEmpresa = new List<ProdutoImpostoEmpresa>
                    {
                        new ProdutoImpostoEmpresa { idEmpresa = idEmpresa, idImposto = new ProdutoImposto().GetPadrao().idImposto }
                    },
                };
                produto.Salvar();
                return new ProdutoSelecionado().GetIdProduto(produto.Produto.IdProduto, idEmpresa);
            }
        }

        /// <summary>
        /// A closed sale by the logged-in user, as the PDV's finishing saves it: the sale, its number, its items
        /// (product, quantity, discount in value) and its sale movement.
        /// </summary>
        public static Vendas Venda(params (ProdutoSelecionado produto, decimal quantidade, decimal desconto)[] itens)
        {
            lock (_trava)
            {
                var idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                var idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                var venda = new Vendas { IdEmpresa = idEmpresa, IdUsuario = idUsuario, DataVenda = DateTime.Now, DataEncerramento = DateTime.Now, ModeloDocumento = "65" }.Post();
                new VendasNumero { IdEmpresa = idEmpresa, IdVendas = venda.IdVendas, ModeloDocumento = "65" }.Post();
                int n = 1;
                foreach (var (produto, quantidade, desconto) in itens)
                    new VendasItens
                    {
                        nIten = n++, idVendas = venda.IdVendas, idProduto = produto.Produto.IdProduto, idUsuario = idUsuario,
                        DescricaoProduto = produto.Produto.Descricao, Quantidade = quantidade, PrecoVenda = produto.ProdutoPreco.PrecoVenda,
                        PrecoCusto = produto.ProdutoPreco.PrecoCusto, ValorDesconto = desconto, PercentualDesconto = 0, ValorAcrescimo = 0, PercentualAcrescimo = 0,
                    }.Post();
                var bruto = itens.Sum(i => i.produto.ProdutoPreco.PrecoVenda * i.quantidade);
                var descontos = itens.Sum(i => i.desconto);
                new FinanceiroMovimento
                {
                    idFinanceiroMovimentoTipo = "0000000001", idVendas = venda.IdVendas, idEmpresa = idEmpresa, Data = DateTime.Now, Descricao = "VENDA",
                    TotalBruto = bruto, TotalDesconto = descontos, TotalAcrescimo = 0, TotalLiquido = bruto - descontos, ValorPago = bruto - descontos,
                }.Post();
                return venda;
            }
        }

        /// <summary>A supplier (once), as its register saves it.</summary>
        public static PessoaFornecedor Fornecedor()
        {
            lock (_trava)
            {
                var existente = Conexao.Query<PessoaFornecedor>("SELECT * FROM PessoaFornecedor").FirstOrDefault();
                if (existente != null) return existente;
                var p = new Pessoa { CNPJ_CPF = "77.888.999/0001-81", RazaoSocial = "DISTRIBUIDORA FORNECE LTDA", NomeFantasia = "DISTRIBUIDORA FORNECE", DataCadastro = DateTime.Now, Email = "", InscricaoEstadual = "", Telefone = "" };
                p.Post(true);
                new PessoaEndereco { IdPessoa = p.IdPessoa, Logradouro = "RUA A", Bairro = "CENTRO", CEP = "20010-000", CodigoMunicipio = 3304557, CodigoPais = "1058", Municipio = "Rio de Janeiro", Numero = "1", Pais = "Brasil", UF = "RJ", DataCadastro = DateTime.Now }.Post(true);
                new PessoaFornecedor { IdPessoa = p.IdPessoa, DataCadastro = DateTime.Now }.Post(true);
                return Fornecedor();
            }
        }
    }
}
