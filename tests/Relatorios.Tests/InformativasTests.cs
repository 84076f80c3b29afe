// The history and information screens (OBTETIX.Telas Informativas) as the back-office menu opens them, on
// what the other tests leave in the local database.
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Informativas;
using OBTETIX.Telas.Informativas.Especiais;
using OBTETIX.Telas.Informativas.Historicos;
using Registros.Tests;
using Xunit;

namespace Relatorios.Tests
{
    public class InformativasTests : IDisposable
    {
        public InformativasTests()
        {
            Tela.Iniciar();
            Dados.Pessoas();
            Dados.Produtos();
        }

        public void Dispose() => Tela.FecharTudo();

        private static IList Linhas(Form tela, string grade)
        {
            var grid = Tela.Campo<GridControl>(tela, grade);
            IList linhas = null;
            Tela.Esperar(() => (linhas = Tela.Ui(() => grid.DataSource as IList)) != null, "a lista não foi carregada: " + grade);
            return linhas;
        }

        [Fact]
        public void HistoricoDeAuditoriaMostraAsTelasAbertasPeloUsuario()
        {
            // A screen opened (its access registered on the first opening, audited on each next one).
            foreach (var vez in new[] { 1, 2 })
            {
                var condicionais = Tela.Abrir(() => new TelaCondicionais(false, null));
                Assert.Empty(Linhas(condicionais, "gridControlCondicionais"));
                Tela.Fechar(condicionais);
            }
            var tela = Tela.Abrir(() => new TelaHistoricoAuditoria());
            var linhas = Linhas(tela, "gridControlAuditoria").Cast<OBTETIX.Model.ControleDeAcessos.AcessosAuditoria>().ToList();
            Assert.NotEmpty(linhas);
            Assert.All(linhas, a => Assert.Equal(ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario, a.idUsuario));
        }

        [Fact]
        public void CreditoDoClienteEscolhidoNaPesquisaComSeuSaldo()
        {
            var cliente = new PessoaCliente().Get().First();
            if (new VendasCredito().GetParam(new Dapper.DynamicParameters()).Count == 0)
                new VendasCredito
                {
                    IdCliente = cliente.IdCliente, IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, Descricao = "DEVOLUCAO",
                    DataHora = DateTime.Now, Valor = 25m, ValorRestante = 25m, ValorUsado = 0m,
                }.Post();
            var tela = Tela.Abrir(() => new FormCreditoCliente(null));
            Tela.Pesquisar("ANA CLIENTE");
            var creditos = Linhas(tela, "GridControlLista").Cast<VendasCredito>().ToList();
            Assert.Equal(25m, Assert.Single(creditos).ValorRestante);
        }

        [Fact]
        public void ValePresenteDoCaixaListadoEntreOsAtivos()
        {
            if (new VendasValePresente().GetParam(new Dapper.DynamicParameters()).Count == 0)
            {
                var movimento = new OBTETIX.Model.Financeiro.FinanceiroMovimento
                {
                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, Descricao = "VALE PRESENTE", Data = DateTime.Now,
                    TotalBruto = 50m, TotalLiquido = 50m, ValorPago = 50m,
                }.Post();
                new VendasValePresente { IdFinanceiroMovimento = movimento.idFinanceiroMovimento, Valor = 50m, Descricao = "VALE PRESENTE", DataHora = DateTime.Now, CodigoImpressao = "123456" }.Post();
            }
            var tela = Tela.Abrir(() => new TelaValePresente());
            var vales = Linhas(tela, "GridControlLista");
            Assert.Equal("123456", ((VendasValePresente)Assert.Single(vales.Cast<object>())).CodigoImpressao);
        }

        [Fact]
        public void SobreOSistemaListaOsProdutosDaLicenca()
        {
            var tela = Tela.Abrir(() => new FormSobreSistema());
            Assert.Single(Linhas(tela, "gridControlProdutos").Cast<object>());
        }
    }
}
