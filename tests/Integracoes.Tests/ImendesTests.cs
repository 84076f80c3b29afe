using Newtonsoft.Json.Linq;
using OBTETIX.Imendes.Controle;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using System.Collections.Generic;
using Xunit;
using ProdutoEnvio = OBTETIX.Imendes.Model.EnvioAPI.Produto;

namespace Integracoes.Tests
{
    public class ImendesTests
    {
        private const string Servico = "http://localhost:18364/";

        public ImendesTests()
        {
            ConfiguracaoSistema.ConfiguracaoGeralSistema = new ConfiguracaoGeralSistema();
            ConfiguracaoSistema.EmpresaSelecionada = new EmpresaSelecionada
            {
                pessoa = new Pessoa { CNPJ_CPF = "11.222.333/0001-81" },
                PessoaEndereco = new PessoaEndereco { UF = "MG" }
            };
        }

        [Fact]
        public void StatusDoClienteConsultadoPeloCnpj()
        {
            using (var servico = new ServidorLocal(Servico, p => (200, @"{""Sucesso"":true,""mensagem"":""Cliente ativo""}")))
            {
                var status = new ImendesControl().StatusCliente();

                Assert.True(status.Sucesso);
                Assert.Equal("Cliente ativo", status.mensagem);
                var pedido = Assert.Single(servico.Pedidos);
                Assert.Equal("/api/v1/public/GetStatusCliente/11222333000181", pedido.Caminho);
                Assert.NotNull(pedido.Cabecalhos["Login"]);
                Assert.Equal(ConfiguracaoSistema.ConfiguracaoGeralSistema.ImendesSenha, pedido.Cabecalhos["Senha"]);
            }
        }

        [Fact]
        public void PacoteRecusadoFicaParaReenvio()
        {
            using (var servico = new ServidorLocal(Servico, p => (500, "")))
            {
                var controle = new ImendesControl();
                var pacote = new List<ProdutoEnvio>
                {
                    new ProdutoEnvio { Codigo = "7891234567895", Descricao = "CAFE TORRADO 500G", TipoCodigo = 0, Refeicao = "N", idProduto = "P1" }
                };

                Assert.Null(controle.EnviarSincrono(pacote));

                Assert.Same(pacote, Assert.Single(controle.PacotesRejeitados));
                var pedido = Assert.Single(servico.Pedidos);
                Assert.Equal("/api/v1/public/RegrasFiscais", pedido.Caminho);
                var enviado = JObject.Parse(pedido.Corpo);
                Assert.Equal("11222333000181", (string)enviado["cabecalho"]["cnpj"]);
                Assert.Equal("MG", (string)enviado["uf"][0]);
                Assert.Equal("7891234567895", (string)enviado["produto"][0]["codigo"]);
            }
        }

        [Fact]
        public void ReducaoDeBaseFracionadaDaRegraNaoEArredondada()
        {
            const string resposta = @"{""cabecalho"":{""cnpj"":""11222333000181"",""transacao"":""1"",""dthr"":""2024-05-02T10:00:00-03:00""},
                ""grupo"":[{""codigo"":4021,""ncm"":""22029900"",""piscofins"":{""cstSai"":""04""},""ipi"":{""cstSai"":""53""},
                ""regra"":[{""uf"":""MG"",""cst"":""020"",""aliqicms"":18,""reducaobcicms"":33.33,""reducaobcicmsst"":41.67}],
                ""produto"":[""07891234567895""]}]}";
            using (new ServidorLocal(Servico, p => (200, resposta)))
            {
                var pacote = new List<ProdutoEnvio> { new ProdutoEnvio { Codigo = "7891234567895", Descricao = "CAFE TORRADO 500G", idProduto = "P1" } };

                var produto = Assert.Single(new ImendesControl().EnviarSincrono(pacote));

                Assert.Equal(33.33m, produto.PRedBcicms);
                Assert.Equal(41.67m, produto.PRedBcicmsst);
            }
        }

        [Fact]
        public void StatusComFalhaDoServicoDaNulo()
        {
            using (new ServidorLocal(Servico, p => (503, "indisponível")))
                Assert.Null(new ImendesControl().StatusCliente());
        }
    }
}
