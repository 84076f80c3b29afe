using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ProducaoModel;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.TelasProducaoInterna;
using OBTETIX.Telas.TelasProducaoInterna.ControleDeMesa;
using OBTETIX.Telas.Util;
using Testes.Comum;
using Xunit;
using static Comercio.Tests.RoteiroDeTela;

namespace Comercio.Tests
{
    /// <summary>
    /// In-house production (menu Produção Interna): the kitchen's orders that a table's sale at the PDV makes, their
    /// status register, and the table's bill split and paid in part, on the replacement.
    /// </summary>
    public class ProducaoInternaTests
    {
        /// <summary>
        /// A table's order at the PDV: its pre-sale (as ControleVenda.NovaPreVenda saves it) and its sale with the
        /// kitchen's items, saved by the PDV's own routines (ControleVenda.SalvarVendas and SalvarVendasItens).
        /// </summary>
        private static VendaCompleta PedidoDaMesa(int mesa, params (ProdutoSelecionado produto, decimal qtd)[] itens)
        {
            var venda = ControleVenda.IniciarVenda(null);
            foreach (var (produto, qtd) in itens)
            {
                var ps = new ProdutoSelecionado();
                ps.GetnaVenda(produto.Produto);
                ps.Quantidade = qtd;
                ps.nIten = venda.ListaProdutoSelecionados.Count + 1;
                venda.ListaProdutoSelecionados.Add(ps);
            }
            venda.VendasPreVenda = new VendasPreVenda
            {
                Descricao = "MESA " + mesa, DataCadastro = DateTime.Now, Baixada = false, Cancelada = false,
                idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario, Numero = mesa,
                idEmpresa = venda.EmpresaSelecionada.Empresa.IdEmpresa, TotalVenda = venda.TotalLiquido(), EmUso = true, Ecommerce = false,
            };
            venda.VendasPreVenda.Post();
            ControleVenda.SalvarVendas(venda, null, false);
            ControleVenda.SalvarVendasItens(venda, false, false);
            return venda;
        }

        private static ProducaoInterna Pedido(VendaCompleta venda, ProdutoSelecionado produto) =>
            new ProducaoInterna().GetidProdutoVendas(venda.Vendas.IdVendas, produto.Produto.IdProduto);

        [Fact]
        public void PedidosDaMesaMudamDeStatusEFicamProntos()
        {
            Sistema.Iniciar();
            var lanche = EstoqueDeTeste.Produto("COZINHA LANCHE", 8m, 9m, 20m, 50m, producaoInterna: true);
            var suco = EstoqueDeTeste.Produto("COZINHA SUCO", 3m, 3.5m, 8m, 50m, producaoInterna: true);
            var venda = PedidoDaMesa(21, (lanche, 2m), (suco, 1m));
            Assert.Equal("AGUARDANDO", new StatusProducao().Get(false).Single(s => s.idStatusProducao == Pedido(venda, lanche).idStatusProducao).Descricao);

            var tela = PdvDeTeste.Executar(() => new FormProducaoInterna());
            Func<string, Control> cartao = produto => Todos(tela).First(c => c is UserControlPedido
                && Controle<Label>(c, "labelNomeProduto").Text == produto);
            new RoteiroDeTela()
                .Quando("pedidos", () => tela.Visible && Todos(tela).Count(c => c is UserControlPedido) >= 2, () =>
                {
                    Assert.Equal("21", Controle<Label>(cartao("COZINHA LANCHE"), "labelNumeroMesa").Text);
                    var status = Controle<ComboBox>(cartao("COZINHA LANCHE"), "comboBoxStatus");
                    status.SelectedItem = status.Items.Cast<StatusProducao>().First(s => s.Descricao == "EM PRODUÇÃO");
                    Chamar(cartao("COZINHA LANCHE"), "buttonAlterarStatus_Click", null, null);
                    Chamar(cartao("COZINHA SUCO"), "buttonPronto_Click", null, null);
                })
                .Responder("marcar este pedido como concluído", "Sim")
                .Fazer("sai", () => tela.Close())
                .Rodar(() => tela.ShowDialog());

            Assert.Equal("EM PRODUÇÃO", new StatusProducao().Get(false).Single(s => s.idStatusProducao == Pedido(venda, lanche).idStatusProducao).Descricao);
            Assert.False(Pedido(venda, lanche).Finalizado);
            Assert.True(Pedido(venda, suco).Finalizado);
            Assert.NotNull(Pedido(venda, suco).DataHoraFinalizado);
        }

        [Fact]
        public void RecarregarComF3DescartaOsCartoesAntigos()
        {
            Sistema.Iniciar();
            var bolo = EstoqueDeTeste.Produto("COZINHA BOLO", 8m, 9m, 20m, 50m, producaoInterna: true);
            PedidoDaMesa(23, (bolo, 1m));
            var tela = PdvDeTeste.Executar(() => new FormProducaoInterna());
            Control antigo = null;
            new RoteiroDeTela()
                .Quando("pedidos", () => tela.Visible && Todos(tela).Any(c => c is UserControlPedido), () =>
                {
                    antigo = Todos(tela).First(c => c is UserControlPedido);
                    Chamar(tela, "FormProducaoInterna_KeyDown", tela, new KeyEventArgs(Keys.F3));
                })
                .Fazer("sai", () => tela.Close())
                .Rodar(() => tela.ShowDialog());

            Assert.True(antigo.IsDisposed);
        }

        [Fact]
        public void StatusNovoPedeDescricaoEObservacaoESalvaComACor()
        {
            Sistema.Iniciar();
            var tela = PdvDeTeste.Executar(() => new FormCadastroStatusProducao());
            var cor = OBTETIX.Estilo.Estilo.ListaDeCores[3];
            new RoteiroDeTela()
                .Quando("aberta", () => tela.Visible, () => Chamar(tela, "BtnSalvarGrupo_Click", null, null))
                .Fazer("preenche", () =>
                {
                    Assert.Empty(new StatusProducao().GetDescricao("NO FORNO"));
                    Controle<TextBox>(tela, "textBoxNome").Text = "NO FORNO";
                    Controle<RichTextBox>(tela, "richTextBoxObservacao").Text = "Assando";
                    Controle<ColorPickEdit>(tela, "colorPickEditCorStatus").Color = cor;
                    Chamar(tela, "BtnSalvarGrupo_Click", null, null);
                })
                .Responder("Status salvo com sucesso", "OK")
                .Fazer("sai", () => tela.Close())
                .Rodar(() => tela.ShowDialog());

            Assert.True(tela.Alterado);
            var salvo = new StatusProducao().GetDescricao("NO FORNO").Single();
            Assert.Equal(("Assando", cor.ToArgb()), (salvo.Observacao, ColorTranslator.FromHtml("#" + salvo.Cor).ToArgb()));
        }

        [Fact]
        public void ContaDivididaPagaAParteEOTrocoFicaForaDoPagamento()
        {
            Sistema.Iniciar();
            var lanche = EstoqueDeTeste.Produto("MESA LANCHE", 8m, 9m, 20m, 50m, producaoInterna: true);
            var suco = EstoqueDeTeste.Produto("MESA SUCO", 3m, 3.5m, 8m, 50m, producaoInterna: true);
            // 2 x 20.00 + 2 x 8.00 = 56.00, split by three.
            var venda = PedidoDaMesa(22, (lanche, 2m), (suco, 2m));
            // As FormPdv.FinalizarVendaParcial opens it for the table loaded at the PDV.
            var tela = PdvDeTeste.Executar(() => new FormFinalizarVendaParcial(venda));
            Form dividir = null;
            Dictionary<int, decimal> partes = null;

            new RoteiroDeTela()
                .Quando("aberta", () => tela.Visible, () => Chamar(tela, "FormFinalizarVenda_KeyDown", tela, new KeyEventArgs(Keys.F6)))
                .Quando("dividir", () => (dividir = Aberta("FormDividirVenda")) != null, () =>
                {
                    Chamar(dividir, "buttonMais_Click", null, null);
                    partes = Campo<Dictionary<int, decimal>>(dividir, "divisoes");
                    Chamar(dividir, "SelecionarSair", partes[1]);
                })
                .Quando("dividida", () => Aberta("FormDividirVenda") == null, () => Chamar(tela, "BtnSalvar_Click", null, null))
                .Responder("Valor pago menor que a divisão", "OK")
                .Fazer("20 em dinheiro", () =>
                {
                    var formas = Controle<ComboBox>(tela, "comboBoxFPagamento");
                    formas.SelectedItem = formas.Items.Cast<FrmPagamento>().First(f => f.FormaPagamentoNFe == "fpDinheiro");
                    Controle<NumericUpDown>(tela, "textBoxValorPago").Value = 20m;
                    Chamar(tela, "buttonAddFormaPagamento_Click", null, null);
                    Chamar(tela, "BtnSalvar_Click", null, null);
                })
                .Responder("O valor pago é maior", "Gerar troco")
                .Rodar(() => tela.ShowDialog());

            Assert.Equal(new[] { 18.66m, 18.67m, 18.67m }, partes.Values);
            Assert.True(tela.VendaConfirmada);
            var pago = venda.FinanceiroPagamentoParcialCompleto.Single();
            Assert.Equal((18.66m, 0m), (pago.Valor, pago.Troco));
        }

        [Fact]
        public void ValesDaMesaEntramUmaVezESaemDaContaAoRemover()
        {
            Sistema.Iniciar();
            var geral = ConfiguracaoSistema.ConfiguracaoGeralSistema;
            geral.TrabalharComValePresente = true;
            // The voucher payment method, switched on in the payment methods' register.
            var formaVale = new FrmPagamento().GetPagamentoNFe("fpValePresente");
            formaVale.Inativo = false;
            formaVale.Put();
            try
            {
                var lanche = EstoqueDeTeste.Produto("MESA VALE LANCHE", 8m, 9m, 20m, 50m, producaoInterna: true);
                // 2 x 20.00 = 40.00, with a voucher of 10.00 already on the table's sale.
                var venda = PedidoDaMesa(23, (lanche, 2m));
                var primeiro = new VendasValePresente().EmitirNovo(10m, "VALE MESA 1", null);
                var segundo = new VendasValePresente().EmitirNovo(5m, "VALE MESA 2", null);
                venda.ListaValePresente = new List<VendasValePresente> { primeiro };
                var tela = PdvDeTeste.Executar(() => new FormFinalizarVendaParcial(venda));
                decimal comVales = 0, restante = 0;

                new RoteiroDeTela()
                    .Quando("aberta", () => tela.Visible, () => Chamar(tela, "FormFinalizarVenda_KeyDown", tela, new KeyEventArgs(Keys.F7)))
                    .Quando("código", () => Aberta("InputBoxPdv") != null, () =>
                    {
                        var codigo = Aberta("InputBoxPdv");
                        Campo<TextBox>(codigo, "textBoxInfo").Text = segundo.CodigoImpressao;
                        Campo<Button>(codigo, "buttonOk").PerformClick();
                    })
                    .Quando("segundo vale", () => Aberta("InputBoxPdv") == null, () =>
                    {
                        comVales = tela.PagamentosSelecionados.Sum(p => p.Valor);
                        // The first voucher's row is deleted from the grid.
                        Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "gridViewPagamentos").FocusedRowHandle = 0;
                        Chamar(tela, "gridViewPagamentos_KeyDown", null, new KeyEventArgs(Keys.Delete));
                        restante = Controle<NumericUpDown>(tela, "textBoxValorPago").Value;
                        // 40.00 in cash for the 35.00 left.
                        var formas = Controle<ComboBox>(tela, "comboBoxFPagamento");
                        formas.SelectedItem = formas.Items.Cast<FrmPagamento>().First(f => f.FormaPagamentoNFe == "fpDinheiro");
                        Controle<NumericUpDown>(tela, "textBoxValorPago").Value = 40m;
                        Chamar(tela, "buttonAddFormaPagamento_Click", null, null);
                        Chamar(tela, "BtnSalvar_Click", null, null);
                    })
                    .Responder("O valor pago é maior", "Gerar troco")
                    .Rodar(() => tela.ShowDialog());

                Assert.Equal((15m, 35m), (comVales, restante));
                Assert.Equal(segundo.IdVendasValePresente, venda.ListaValePresente.Single().IdVendasValePresente);
                Assert.True(tela.VendaConfirmada);
                var vale = venda.FinanceiroPagamentoParcialCompleto.Single(p => p.PagamentoNfe == "fpValePresente");
                Assert.Equal((segundo.IdVendasValePresente, 5m), (vale.IdVendasValePresente, vale.Valor));
                // The cash kept is what the voucher leaves of the 40.00; the 5.00 over is change.
                Assert.Equal(35m, venda.FinanceiroPagamentoParcialCompleto.Single(p => p.PagamentoNfe == "fpDinheiro").Valor);
            }
            finally
            {
                geral.TrabalharComValePresente = false;
                formaVale.Inativo = true;
                formaVale.Put();
            }
        }
    }
}
