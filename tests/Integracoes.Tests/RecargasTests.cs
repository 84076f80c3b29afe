using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Recargas;
using OBTETIX.Recargas.Enums;
using System;
using Xunit;

namespace Integracoes.Tests
{
    public class RecargasTests
    {
        private const string Endereco = "http://localhost:18363/";

        public RecargasTests()
        {
            ConfiguracaoSistema.ConfiguracaoGeralSistema = new ConfiguracaoGeralSistema
            {
                RecargaLoja = "LOJA01",
                RecargaLogin = "operador",
                RecargaSenha = "segredo",
                RecargaIP = "Homologacao"
            };
            ConfiguracaoSistema.EmpresaSelecionada = new EmpresaSelecionada { PessoaEndereco = new PessoaEndereco { UF = "SP" } };
        }

        [Fact]
        public void ProdutosDisponiveisPedidosELidosDoFornecedor()
        {
            const string resposta = "<cellcard><versao>4.30</versao><codigoTransacao>1</codigoTransacao><loja>LOJA01</loja>" +
                "<operadoras><qtdOperadoras>1</qtdOperadoras><operadora><codigoOperadora>2</codigoOperadora><nomeOperadora>VIVO</nomeOperadora>" +
                "<produtos><qtdProdutos>1</qtdProdutos><produto><codigoProduto>101</codigoProduto><nomeProduto>VIVO R$ 15</nomeProduto></produto></produtos>" +
                "</operadora></operadoras></cellcard>";
            using (var fornecedor = new ServidorLocal(Endereco, p => (200, resposta)))
            {
                var rv = new ConectaRV();
                // The list is asked again only when the last one is older than today.
                Assert.Equal(RetornoProdutosDisponiveis.NaoFoiNecessario, rv.Produtos_Disponiveis(DateTime.Today));
                Assert.Empty(fornecedor.Pedidos);

                Assert.Equal(RetornoProdutosDisponiveis.Sucesso, rv.Produtos_Disponiveis(DateTime.Today.AddDays(-1)));

                var pedido = fornecedor.Pedidos[0];
                Assert.Equal("/integracao_xml.php", pedido.Caminho);
                var campos = ServidorLocal.Pedido.Campos(pedido.Corpo);
                Assert.Equal("1", campos["codigo_transacao"]);
                Assert.Equal("LOJA01", campos["loja_primaria"]);
                Assert.Equal("operador", campos["nome_primario"]);
                Assert.Equal("segredo", campos["senha_primaria"]);
                Assert.Equal("SP", campos["uf_terminal"]);
                Assert.Equal("4.30", campos["versao"]);

                var operadora = rv.TodosProdutos.Operadoras.Operadora[0];
                Assert.Equal("VIVO", operadora.NomeOperadora);
                Assert.Equal("101", operadora.Produtos.Lista[0].CodigoProduto);
            }
        }

        [Fact]
        public void ErroDaOperadoraVoltaTraduzidoNaConfirmacao()
        {
            const string resposta = "<cellcard><versao>4.30</versao><erro><codigo>41</codigo><mensagem>Transacao recusada</mensagem></erro>" +
                "<erroOperadora>N3</erroOperadora></cellcard>";
            using (var fornecedor = new ServidorLocal(Endereco, p => (200, resposta)))
            {
                var retorno = new ConectaRV().ConfirmarTransacao("000123", "050320241430");

                var campos = ServidorLocal.Pedido.Campos(fornecedor.Pedidos[0].Corpo);
                Assert.Equal("7", campos["codigo_transacao"]);
                Assert.Equal("000123", campos["compra"]);
                Assert.Equal("050320241430", campos["dataHoraOperacao"]);
                Assert.Equal("0", campos["cod_retorno"]);

                Assert.Equal(RetornoEfetuarRecarga.ErroConexao, retorno.Status);
                Assert.Equal("[CELLCARD] Falha ao efetuar a transação com o webservice. Erro: 41 Transacao recusada\r\nValor não permitido", retorno.Dados);
            }
        }

        [Fact]
        public void RespostaQueNaoEConfirmacaoOuFornecedorForaDoArNaoConfirmam()
        {
            using (new ServidorLocal(Endereco, p => (200, "<html>Servico indisponivel</html>")))
                Assert.Equal(RetornoEfetuarRecarga.ErroConexao, new ConectaRV().ConfirmarTransacao("000123", "050320241430").Status);
            // No provider listening: the connection error comes back, not an exception.
            Assert.Equal(RetornoEfetuarRecarga.ErroConexao, new ConectaRV().ConfirmarTransacao("000123", "050320241430").Status);
        }

        [Fact]
        public void SemCredencialOuSemConexaoDefinidaNadaEEnviado()
        {
            using (var fornecedor = new ServidorLocal(Endereco, p => (200, "<cellcard/>")))
            {
                ConfiguracaoSistema.ConfiguracaoGeralSistema.RecargaSenha = "";
                Assert.Equal(RetornoEfetuarRecarga.ErroParametroIndisponivel, new ConectaRV().ConfirmarTransacao("1", "050320241430").Status);

                ConfiguracaoSistema.ConfiguracaoGeralSistema.RecargaSenha = "segredo";
                ConfiguracaoSistema.ConfiguracaoGeralSistema.RecargaIP = "NaoDefinido";
                Assert.Equal(RetornoEfetuarRecarga.ErroConexao, new ConectaRV().ConfirmarTransacao("1", "050320241430").Status);

                Assert.Empty(fornecedor.Pedidos);
            }
        }
    }
}
