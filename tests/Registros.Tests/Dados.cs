// Records that the product, client and supplier registers' tests leave and these tests use: a client, a supplier,
// two product groups and two products with their price, saved through the program's models.
using System;
using System.Linq;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;

namespace Registros.Tests
{
    internal static class Dados
    {
        private static readonly object _trava = new object();

        public static void Pessoas()
        {
            lock (_trava)
            {
                if (Conexao.Query<int>("SELECT COUNT(*) FROM PessoaCliente").Single() > 0) return;
                foreach (var (doc, nome, cliente) in new[] { ("222.333.444-05", "ANA CLIENTE SILVA", true), ("77.888.999/0001-81", "DISTRIBUIDORA FORNECE LTDA", false) })
                {
                    var p = new Pessoa { CNPJ_CPF = doc, RazaoSocial = nome, NomeFantasia = nome, DataCadastro = DateTime.Now, Email = "", InscricaoEstadual = "", Telefone = "" };
                    p.Post(true);
                    new PessoaEndereco { IdPessoa = p.IdPessoa, Logradouro = "RUA A", Bairro = "CENTRO", CEP = "20010-000", CodigoMunicipio = 3304557, CodigoPais = "1058", Municipio = "Rio de Janeiro", Numero = "1", Pais = "Brasil", UF = "RJ", DataCadastro = DateTime.Now }.Post(true);
                    if (cliente) new PessoaCliente { IdPessoa = p.IdPessoa, DataCadastro = DateTime.Now }.Post(true);
                    else new PessoaFornecedor { IdPessoa = p.IdPessoa, DataCadastro = DateTime.Now }.Post(true);
                }
            }
        }

        public static string[] Produtos()
        {
            lock (_trava)
            {
                var ids = Conexao.Query<string>("SELECT IdProduto FROM Produto WHERE Descricao IN ('REFRIGERANTE COLA 2L','DETERGENTE NEUTRO 500ML') ORDER BY Descricao DESC").ToList();
                if (ids.Count == 2) return ids.ToArray();
                var unidade = new ProdutoUnidade().Get(null).First();
                foreach (var (descricao, venda, custo) in new[] { ("REFRIGERANTE COLA 2L", 9.90m, 5.50m), ("DETERGENTE NEUTRO 500ML", 2.49m, 1.20m) })
                {
                    var produto = new Produto { Descricao = descricao, DataCadastro = DateTime.Now, idProdutoUnidade = unidade.idProdutoUnidade };
                    produto.Post();
                    new ProdutoPreco { IdProduto = produto.IdProduto, IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, PrecoVenda = venda, PrecoCusto = custo, PrecoCompra = custo }.Post();
                }
                return Produtos();
            }
        }
    }
}
