// Card administration (the back office's FormAdmCartao and its FormBaixarCartao): two sales paid by card as the PDV
// saves them, both listed and settled, the amounts credited to the company's account less the brand's fee; the
// settled cards can't be settled again.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.MovimentacaoBancaria;
using OBTETIX.Telas;
using OBTETIX.Telas.AdmCartao;
using OBTETIX.Telas.Util;
using Xunit;
using static OperacoesPdv.Tests.TelasDoPdv;

namespace OperacoesPdv.Tests
{
    public class AdmCartaoTests
    {
        [Fact]
        public void CartoesDasVendasBaixadosNaContaMenosATaxa()
        {
            Preparar();
            // The company's account that the settings name (the account register and the configuration screen).
            var conta = new Conta
            {
                IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, IdBanco = new Banco().Get().First().IdBanco,
                Agencia = "0001", Numero = 12345, Digito = 6, Nome = "CONTA CARTOES", Tipo = 0, ContaEmpresa = true,
            }.Post();
            ConfiguracaoSistema.ConfiguracaoGeralSistema.IdConta = conta.IdConta;
            ConfiguracaoSistema.ConfiguracaoGeralSistema.Put();
            // As the card brand register saves a fee.
            var bandeiras = new CartaoBandeira().Get(true);
            var visa = bandeiras.First(b => b.Descricao.Contains("VISA"));
            visa.Taxa = 2.5m;
            visa.Put();
            var master = bandeiras.First(b => b.Descricao.Contains("MASTER"));
            var primeira = VendaNoCartao(EanCafe, 2, visa, 2);
            var segunda = VendaNoCartao(EanAcucar, 4, master, 1);

            Responder(() =>
            {
                using (var form = new FormAdmCartao())
                    form.ShowDialog();
                return 0;
            }, () =>
            {
                var form = Aberta<FormAdmCartao>();
                if (form == null) return false;
                var grid = (GridView)Controle<DevExpress.XtraGrid.GridControl>(form, "gridVendas").MainView;
                if (grid.RowCount < 2) return false;
                Assert.Equal(2, grid.RowCount);
                grid.SelectRow(0);
                grid.SelectRow(1);
                return Clicar(Controle<Button>(form, "buttonBaixar"));
            }, () =>
            {
                var baixa = Aberta<FormBaixarCartao>();
                if (baixa == null) return false;
                Assert.Equal("Total: R$ 59,76", Controle<Label>(baixa, "labelValorTotal").Text);
                return Clicar(Controle<Button>(baixa, "buttonConfirmar"));
            },
            () => Clicar(Mensagem("Deseja realmente baixar estes 2 cartões?"), "Sim"),
            () =>
            {
                var sucesso = Mensagem("Baixa concluída com sucesso!");
                return sucesso != null && Clicar(Todos(sucesso).OfType<Button>().First(b => b.Visible));
            },
            () =>
            {
                var form = Aberta<FormAdmCartao>();
                if (form == null || Aberta<FormBaixarCartao>() != null) return false;
                // Settled: a settled card selected again leaves nothing to settle.
                var grid = (GridView)Controle<DevExpress.XtraGrid.GridControl>(form, "gridVendas").MainView;
                Assert.Equal(2, grid.RowCount);
                grid.SelectRow(0);
                Controle<Button>(form, "buttonBaixar").PerformClick();
                Assert.Null(Aberta<FormBaixarCartao>());
                form.Close();
                return true;
            });

            // The cards of sales (a crediário receipt paid by card, EstornoChequeCartaoTests, has none).
            var cartoes = Conexao.Query<dynamic>("SELECT idVendas, Baixado, DataBaixa FROM CartaoBandeiraPagamento WHERE idVendas IS NOT NULL").ToList();
            Assert.Equal(new[] { primeira, segunda }.OrderBy(v => v), cartoes.Select(c => (string)c.idVendas).OrderBy(v => v));
            Assert.All(cartoes, c => { Assert.True((bool)c.Baixado); Assert.NotNull(c.DataBaixa); });
            var movimentos = new ContaMovimentacao().Get(conta.IdConta).Select(m => $"{m.DC} {m.Valor:0.00} {m.Observacao}").OrderBy(m => m);
            // 37,80 and 21,96 credited; the VISA fee, 2,5% of 37,80, debited.
            Assert.Equal(new[] { "C 21.96 ", "C 37.80 ", "D -0.95 Taxa do cartão" }, movimentos.Select(m => m.Replace(',', '.')));
        }

        /// <summary>
        /// A sale of one product paid in full by credit card of the brand given, saved as the PDV saves it once
        /// finished (ControleVenda: the sale, its items and its financial records with the card's).
        /// </summary>
        private static string VendaNoCartao(string ean, decimal qtd, CartaoBandeira bandeira, int parcelas)
        {
            var caixa = ValidarCaixa.ValidarCaixaAberto();
            var venda = ControleVenda.IniciarVenda(caixa);
            var produto = new ProdutoSelecionado().GetnaVendaidProduto(Conexao.Query<string>("SELECT IdProduto FROM ProdutoEan WHERE EAN = @ean", new { ean }).Single());
            produto.Quantidade = qtd;
            produto.nIten = 1;
            venda.ListaProdutoSelecionados.Add(produto);
            var credito = new FrmPagamento().Get().First(f => f.FormaPagamentoNFe == "fpCartaoCredito");
            venda.financeiroPagamentoCompleto = new System.Collections.Generic.List<FinanceiroPagamentoCompleto>
            {
                new FinanceiroPagamentoCompleto { idFormaPagamento = credito.idFormaPagamento, Valor = venda.TotalLiquido(), Troco = 0, Cartao = bandeira, Parcelas = parcelas, idCaixa = caixa.idCaixa }
            };
            Assert.True(ControleVenda.SalvarVendas(venda, caixa, false));
            Assert.True(ControleVenda.SalvarVendasItens(venda, false, false));
            Assert.True(ControleVenda.SalvarFinanceiro(venda, false));
            return venda.Vendas.IdVendas;
        }
    }
}
