// The rest of the crediário at the PDV (FormRecebimentoCrediario, opened from the PDV's crediário key): a client credit
// (FormAdicionarCreditoCliente) spent on a receipt of two titles, the receipt reversed (FormEstornoRecebimento), the
// receipts tab and the title's history (FormHistoricoTitulo, "Detalhar"); titles passed on from another system's files
// (the routine of FormRepasseTitulos, Ctrl+Shift+R) and then listed on the crediário screen.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Telas.TelasPDV.TelaCrediario;
using OBTETIX.Telas;
using Xunit;
using static OperacoesPdv.Tests.TelasDoPdv;

namespace OperacoesPdv.Tests
{
    public class EstornoECreditoTests
    {
        private static readonly object _trava = new object();

        /// <summary>A client of these tests' own (JOSE DOS SANTOS, crediário, limit 1000), so that MARIA's titles stay as the other tests leave them.</summary>
        private static ClienteSelecionado Jose
        {
            get
            {
                lock (_trava)
                    if (Conexao.Query<int>("SELECT COUNT(*) FROM Pessoa WHERE RazaoSocial = 'JOSE DOS SANTOS'").Single() == 0)
                        Cliente("JOSE DOS SANTOS", "529.982.247-25", 1000m);
                return new ClienteSelecionado().Get(Conexao.Query<string>("SELECT c.IdCliente FROM PessoaCliente c JOIN Pessoa p ON p.IdPessoa = c.IdPessoa WHERE p.RazaoSocial = 'JOSE DOS SANTOS'").Single());
            }
        }

        // Opens the crediário screen on JOSE DOS SANTOS and runs the steps; closing it (and its confirmation) last.
        private static void NoCrediario(params System.Func<bool>[] passos)
        {
            var jose = Jose;
            Responder(() =>
            {
                using (var form = new FormRecebimentoCrediario(jose.PessoaCliente.IdCliente))
                    form.ShowDialog();
                return 0;
            }, passos.Concat(new System.Func<bool>[]
            {
                () =>
                {
                    var form = Aberta<FormRecebimentoCrediario>();
                    if (form == null || Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible) != form) return false;
                    form.BeginInvoke(new MethodInvoker(form.Close));
                    return true;
                },
                () => Mensagem("Deseja realmente sair?") == null || Clicar(Mensagem("Deseja realmente sair?"), "Sim"),
            }).ToArray());
        }

        private static string Estorno =>
            Conexao.Query<string>("SELECT idFinanceiroMovimentoTipo FROM FinanceiroMovimentoTipo WHERE Descricao = 'ESTORNO DE RECEBIMENTO (CANCELAMENTO)'").Single();

        private static GridView Grade(Form form, string nome) => (GridView)Controle<GridControl>(form, nome).MainView;

        [Fact]
        public void CreditoEDoisTitulosRecebidosEstornadosVoltamEmAberto()
        {
            Preparar();
            ConfiguracaoSistema.ConfiguracaoGeralSistema.ParcelasMaximasCrediario = 3;
            string cliente = Jose.PessoaCliente.IdCliente;
            int creditos = Conexao.Query<int>("SELECT COUNT(*) FROM VendasCredito").Single();
            var antes = Conexao.Query<string>("SELECT IdVendasCrediario FROM VendasCrediario").ToList();
            var estornos = Conexao.Query<string>("SELECT idFinanceiroMovimento FROM FinanceiroMovimento WHERE idFinanceiroMovimentoTipo = @tipo", new { tipo = Estorno }).Concat(new[] { "" }).ToList();
            List<string> titulos = null;
            string recebimento = null;

            NoCrediario(() =>
            {
                var form = Aberta<FormRecebimentoCrediario>();
                return form != null && Clicar(Controle<Button>(form, "buttonNovoCredito"));
            }, () =>
            {
                // A credit of 25 in cash.
                var credito = Aberta<FormAdicionarCreditoCliente>();
                if (credito == null) return false;
                var formas = Controle<ComboBox>(credito, "comboBoxFormaPagamento");
                formas.SelectedIndex = formas.Items.Cast<OBTETIX.Model.Financeiro.FrmPagamento>().ToList().FindIndex(f => f.FormaPagamentoNFe == "fpDinheiro");
                // No amount: refused, nothing saved.
                Controle<Button>(credito, "BtnLancar").PerformClick();
                Assert.True(credito.Visible);
                Assert.Equal(creditos, Conexao.Query<int>("SELECT COUNT(*) FROM VendasCredito").Single());
                Controle<NumericUpDown>(credito, "textBoxValor").Value = 25;
                Controle<TextBox>(credito, "textBoxDescricao").Text = "adiantamento";
                return Clicar(Controle<Button>(credito, "BtnLancar"));
            },
            // The second copy is offered when the note printed.
            () => Mensagem("Imprimir 2ª via?") != null ? !Clicar(Mensagem("Imprimir 2ª via?"), "Não") : Clicar(Mensagem("Lançamento efetuado com sucesso!"), "OK"),
            () =>
            {
                var form = Aberta<FormRecebimentoCrediario>();
                return form != null && Aberta<FormAdicionarCreditoCliente>() == null && Clicar(Controle<Button>(form, "buttonNovoDebito"));
            }, () =>
            {
                var debito = Aberta<FormAdicionarDebitoCliente>();
                if (debito == null) return false;
                Controle<NumericUpDown>(debito, "numericUpDownValor").Value = 120;
                Controle<NumericUpDown>(debito, "numericUpDownParcelas").Value = 2;
                return Clicar(Controle<Button>(debito, "buttonAdicionarDebito"));
            },
            () => Clicar(Mensagem("Deseja realmente lançar um débito manual no valor de"), "Sim"),
            () => Clicar(Mensagem("Exibir débito atual?"), "Sim"),
            () => Clicar(Mensagem("Débito adicionado com sucesso!"), "OK"),
            () =>
            {
                // Both new titles selected and received together.
                var form = Aberta<FormRecebimentoCrediario>();
                if (form == null || Aberta<FormAdicionarDebitoCliente>() != null) return false;
                titulos = Conexao.Query<string>("SELECT IdVendasCrediario FROM VendasCrediario").Except(antes).ToList();
                Assert.Equal(2, titulos.Count);
                var grade = Grade(form, "gridVendasCrediario");
                foreach (var linha in Enumerable.Range(0, grade.RowCount).Where(i => titulos.Contains(((CrediarioExibicao)grade.GetRow(i)).IdVendasCrediario)))
                    grade.SelectRow(linha);
                return Clicar(Controle<Button>(form, "ButtonFinalizarRecebimento"));
            }, () =>
            {
                var pagar = Aberta<FormFinalizarRecebimento>();
                if (pagar == null) return false;
                // 25 of his credit and 95 in cash.
                var formas = Controle<ComboBox>(pagar, "comboBoxFPagamento");
                foreach (var (forma, valor) in new[] { ("fpCreditoLoja", 25m), ("fpDinheiro", 95m) })
                {
                    formas.SelectedIndex = formas.Items.Cast<OBTETIX.Model.Financeiro.FrmPagamento>().ToList().FindIndex(f => f.FormaPagamentoNFe == forma);
                    Controle<NumericUpDown>(pagar, "textBoxValorPago").Value = valor;
                    Controle<Button>(pagar, "buttonAddFormaPagamento").PerformClick();
                }
                return Clicar(Controle<Button>(pagar, "ButtonFinalizar"));
            }, () =>
            {
                var tipo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "FormTipoImpressao");
                return tipo != null && Clicar(Controle<Button>(tipo, "buttonConfirmar"));
            }, () =>
            {
                if (Mensagem("Exibir débito atual?") != null) return !Clicar(Mensagem("Exibir débito atual?"), "Sim");
                var form = Aberta<FormRecebimentoCrediario>();
                if (form == null || Aberta<FormFinalizarRecebimento>() != null) return false;
                Assert.Equal(new[] { 0m, 0m }, Conexao.Query<decimal>("SELECT ValorRestante FROM VendasCrediario WHERE IdVendasCrediario IN @titulos", new { titulos }));
                Assert.Equal(0m, Conexao.Query<decimal>("SELECT ValorRestante FROM VendasCredito WHERE IdCliente = @cliente", new { cliente }).Single());
                return Clicar(Controle<Button>(form, "buttonEstorno"));
            }, () =>
            {
                // The receipt in the list of the last days, picked by its code.
                var estorno = Aberta<FormEstornoRecebimento>();
                if (estorno == null) return false;
                recebimento = Conexao.Query<string>("SELECT DISTINCT idFinanceiroMovimento FROM VendasCrediarioRecebido WHERE IdVendasCrediario IN @titulos", new { titulos }).Single();
                var grade = Grade(estorno, "gridControlRecebimentos");
                grade.SelectRow(Enumerable.Range(0, grade.RowCount).Single(i => (string)grade.GetRowCellValue(i, "idFinanceiroMovimento") == recebimento));
                Assert.Equal(120m, (decimal)grade.GetRowCellValue(grade.GetSelectedRows()[0], "ValorPago"));
                return Clicar(Controle<Button>(estorno, "buttonEstorno"));
            }, () =>
            {
                // A reason under 15 characters is refused; the screen stays open.
                var motivo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "FormMotivoCancelamento");
                if (motivo == null) return false;
                Controle<TextBox>(motivo, "textEditMotivoCancelamento").Text = "ENGANO";
                Controle<Button>(motivo, "buttonConfirmar").PerformClick();
                Assert.True(motivo.Visible);
                Controle<TextBox>(motivo, "textEditMotivoCancelamento").Text = "RECEBIDO NO CLIENTE ERRADO";
                return Clicar(Controle<Button>(motivo, "buttonConfirmar"));
            },
            () => Clicar(Mensagem("Estorno efetuado com sucesso!"), "OK"),
            () =>
            {
                // The history of one of the titles ("Detalhar" on its row): one receipt, reversed.
                var form = Aberta<FormRecebimentoCrediario>();
                if (form == null || Aberta<FormEstornoRecebimento>() != null) return false;
                // The receipts tab: the reversed receipt under the legend "Cancelado(s)", none under "Ativo(s)".
                var legenda = typeof(FormRecebimentoCrediario).GetMethod("labelLegendaCancelada_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                legenda.Invoke(form, new object[] { Controle<Label>(form, "labelLegendaCancelada"), System.EventArgs.Empty });
                Assert.Equal("1", Controle<Label>(form, "labelQtdRecebimentos").Text);
                var pagos = Grade(form, "gridControlRecebimentos");
                var formas = Enumerable.Range(0, pagos.RowCount).Select(i => $"{pagos.GetRowCellValue(i, "Forma")} {pagos.GetRowCellValue(i, "Valor"):N2}").ToList();
                Assert.Contains("DINHEIRO 95,00", formas);
                legenda.Invoke(form, new object[] { Controle<Label>(form, "labelAtivos"), System.EventArgs.Empty });
                Assert.Equal("0", Controle<Label>(form, "labelQtdRecebimentos").Text);
                var grade = Grade(form, "gridVendasCrediario");
                grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(i => ((CrediarioExibicao)grade.GetRow(i)).IdVendasCrediario == titulos[0]);
                var detalhar = Controle<GridControl>(form, "gridVendasCrediario").ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Detalhar");
                form.BeginInvoke(new MethodInvoker(detalhar.PerformClick));
                return true;
            }, () =>
            {
                var historico = Aberta<FormHistoricoTitulo>();
                if (historico == null) return false;
                // One row a part received (of the credit, of the cash), every one reversed.
                int partes = Conexao.Query<int>("SELECT COUNT(*) FROM VendasCrediarioRecebido WHERE IdVendasCrediario = @id", new { id = titulos[0] }).Single();
                Assert.Equal(partes == 1 ? "1 Recebimento" : $"{partes} Recebimentos", Controle<Label>(historico, "labelCabRecebimentos").Text);
                Assert.Equal("60,00", Controle<Label>(historico, "labelValorRestante").Text);
                var linhas = Grade(historico, "gridControlRecebimentos");
                Assert.Equal(partes, linhas.RowCount);
                Assert.All(Enumerable.Range(0, partes), i => Assert.True((bool)linhas.GetRowCellValue(i, "Estornado")));
                historico.Close();
                return true;
            });

            // Both titles open again; the receipt marked reversed with its reason; the reversal booked with what was
            // paid; his credit whole again, as the credit screen saved it.
            Assert.Equal(new[] { 60m, 60m }, Conexao.Query<decimal>("SELECT ValorRestante FROM VendasCrediario WHERE IdVendasCrediario IN @titulos", new { titulos }));
            var recebidos = Conexao.Query<dynamic>("SELECT Estornado, Motivo FROM VendasCrediarioRecebido WHERE idFinanceiroMovimento = @recebimento", new { recebimento }).ToList();
            Assert.NotEmpty(recebidos);
            Assert.All(recebidos, r => { Assert.True((bool)r.Estornado); Assert.Equal("RECEBIDO NO CLIENTE ERRADO", (string)r.Motivo); });
            var estorno = Conexao.Query<string>("SELECT idFinanceiroMovimento FROM FinanceiroMovimento WHERE idFinanceiroMovimento NOT IN @estornos AND idFinanceiroMovimentoTipo = @tipo",
                new { estornos, tipo = Estorno }).Single();
            Assert.Equal(120m, Conexao.Query<decimal>("SELECT ValorPago FROM FinanceiroMovimento WHERE idFinanceiroMovimento = @estorno", new { estorno }).Single());
            Assert.Equal(95m, Conexao.Query<decimal>("SELECT SUM(Valor - Troco) FROM FinanceiroPagamento WHERE idFinanceiroMovimento = @estorno", new { estorno }).Single());
            var credito = Conexao.Query<dynamic>("SELECT c.Valor, c.ValorRestante, c.ValorUsado, c.Descricao, p.Valor AS Pago FROM VendasCredito c JOIN FinanceiroMovimento m ON m.idFinanceiroMovimento = c.IdFinanceiroMovimento " +
                "JOIN FinanceiroMovimentoTipo t ON t.idFinanceiroMovimentoTipo = m.idFinanceiroMovimentoTipo JOIN FinanceiroPagamento p ON p.idFinanceiroMovimento = m.idFinanceiroMovimento " +
                "WHERE t.Descricao = 'CREDITO CLIENTE' AND c.IdCliente = @cliente", new { cliente }).Single();
            Assert.Equal(new[] { 25m, 25m, 0m, 25m }, new[] { (decimal)credito.Valor, (decimal)credito.ValorRestante, (decimal)credito.ValorUsado, (decimal)credito.Pago });
            Assert.Equal("ADIANTAMENTO", (string)credito.Descricao);
        }

        [Fact]
        public void TitulosDeOutroSistemaRepassadosAoCartaoDoCliente()
        {
            Preparar();
            var jose = Jose;
            // His card in the company's agreement, as the clients passed on before the titles got it.
            var convenio = new OBTETIX.Model.Pessoa.PessoaConvenio { IdPessoa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdPessoa, DataCadastro = System.DateTime.Now, Inativo = false }.Post();
            new OBTETIX.Model.Pessoa.PessoaConvenioCliente { IdPessoaConvenio = convenio.IdPessoaConvenio, IdCliente = jose.PessoaCliente.IdCliente, Cartao = "000123" }.Post();
            string Chamada(string descricao) => Conexao.Query<string>("SELECT CAST(c.Chamada AS varchar(20)) FROM ProdutoChamada c JOIN Produto p ON p.IdProduto = c.IdProduto WHERE p.Descricao = @descricao", new { descricao }).First();

            // Order 777 in two titles of 29,88, and its two items (net 37,80 and 21,96).
            var pasta = Path.Combine(Path.GetTempPath(), "repasse-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            string titulos = Path.Combine(pasta, "titulos.csv"), itens = Path.Combine(pasta, "itens.csv");
            File.WriteAllLines(titulos, new[] { "777;1;29.88;01/12/2026;10/01/2027;123;JOSE||#||", "777;2;29.88;01/12/2026;10/02/2027;123;JOSE||#||" });
            File.WriteAllLines(itens, new[] { $"777;{Chamada("CAFE TORRADO 500G")};2;18.90;9.45;37.80||#||", $"777;{Chamada("ACUCAR CRISTAL 1KG")};4;5.49;2.75;21.96||#||" });

            // The screen's file checks: titles have seven fields, items six, so neither passes for the other.
            Assert.True(OBTETIX.Model.Repasse.Vendas_Trade.VendasTradeUtil.ValidarArquivo(titulos, 7));
            Assert.False(OBTETIX.Model.Repasse.Vendas_Trade.VendasTradeUtil.ValidarArquivo(itens, 7));
            Assert.True(OBTETIX.Model.Repasse.Vendas_Trade.VendasTradeUtil.ValidarArquivo(itens, 6));
            // The screen refuses once the database holds sales (the other tests of this process make some), so the
            // repasse is run as the screen runs it, on the PDV's window thread, with its open till.
            Responder(() =>
            {
                var caixa = ValidarCaixa.ValidarCaixaAberto();
                OBTETIX.Model.Repasse.Vendas_Trade.VendasTrade.RepasseTrade.Iniciar(titulos, itens, caixa.idCaixa, caixa.idUsuario, caixa.idEmpresa);
                return 0;
            });

            // The sale of order 777 with its items, and its two titles on his crediário.
            Assert.Equal(1, Conexao.Query<int>("SELECT COUNT(*) FROM Vendas WHERE IdVendas = '0000000777' AND IdCliente = @id", new { id = jose.PessoaCliente.IdCliente }).Single());
            Assert.Equal(new[] { 37.80m, 21.96m }, Conexao.Query<decimal>("SELECT PrecoVenda * Quantidade FROM VendasItens WHERE idVendas = '0000000777' ORDER BY Quantidade"));
            var parcelas = Conexao.Query<dynamic>("SELECT NumeroParcela, Parcelas, ValorRestante FROM VendasCrediario WHERE IdVendas = '0000000777' AND IdCliente = @id ORDER BY NumeroParcela",
                new { id = jose.PessoaCliente.IdCliente }).ToList();
            Assert.Equal(new[] { 1, 2 }, parcelas.Select(p => (int)p.NumeroParcela));
            Assert.All(parcelas, p => { Assert.Equal(2, (int)p.Parcelas); Assert.Equal(29.88m, (decimal)p.ValorRestante); });
            // Opened again, his crediário lists them as titles of sale 777.
            NoCrediario(() =>
            {
                var form = Aberta<FormRecebimentoCrediario>();
                if (form == null) return false;
                var grade = Grade(form, "gridVendasCrediario");
                Assert.Equal(2, Enumerable.Range(0, grade.RowCount).Count(i => ((CrediarioExibicao)grade.GetRow(i)).NumeroVenda == 777));
                return true;
            });
        }
    }
}
