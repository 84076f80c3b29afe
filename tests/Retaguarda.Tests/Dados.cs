// Records that other jobs' registers leave and these jobs use: products saved as the product registration
// screen saves them (ProdutoSelecionado.Salvar, with group, subgroup, unit, price, stock and barcode) and a
// supplier, through the program's models.
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;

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
