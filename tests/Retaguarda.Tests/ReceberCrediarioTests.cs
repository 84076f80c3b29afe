// The crediário receivables as the back office shows them (sales list, client profile, titles, one received).
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Informativas.ItensPorVenda;
using OBTETIX.Telas.NFe_NFCe.FormNFeNFCe;
using OBTETIX.Telas.TelasPDV.TelaCrediario;
using Xunit;

namespace Retaguarda.Tests
{
    /// <summary>
    /// The receivables of the crediário as the back office shows them: the client's sales in the
    /// sales list (Listar Notas), the client's profile with the debt, its titles in the crediário screen, one settled.
    /// </summary>
    public class ReceberCrediarioTests : IDisposable
    {
        public ReceberCrediarioTests() => Tela.Iniciar();

        private readonly System.Collections.Generic.List<string> _vendas = new System.Collections.Generic.List<string>();

        public void Dispose()
        {
            Tela.FecharTudo();
            // The tests share one database: these sales' items leave the seller's commission that another test sums.
            foreach (var id in _vendas)
                Conexao.Execute("UPDATE VendasItens SET Cancelado = 1 WHERE idVendas = @id", new { id });
        }

        /// <summary>A client allowed to buy on crediário, as the client register saves it.</summary>
        private static ClienteSelecionado Cliente(string nome, string cpf)
        {
            var pessoa = new Pessoa { CNPJ_CPF = cpf, RazaoSocial = nome, NomeFantasia = nome, DataCadastro = DateTime.Now, Email = "", InscricaoEstadual = "", Telefone = "(21) 97777-6666" };
            pessoa.Post(true);
            new PessoaEndereco { IdPessoa = pessoa.IdPessoa, Logradouro = "RUA B", Bairro = "CENTRO", CEP = "20010-000", CodigoMunicipio = 3304557, CodigoPais = "1058", Municipio = "Rio de Janeiro", Numero = "2", Pais = "Brasil", UF = "RJ", DataCadastro = DateTime.Now }.Post(true);
            var cliente = new PessoaCliente { IdPessoa = pessoa.IdPessoa, DataCadastro = DateTime.Now, Crediario = true, LimiteCompra = 1000m }.Post(true);
            return new ClienteSelecionado().Get(cliente.IdCliente);
        }

        /// <summary>
        /// A crediário sale of the client at yesterday's till, as the PDV's save writes it (OBTETIX.Telas ControleVenda): the
        /// sale (Dados.Venda) with its client and till, paid with the crediário, and one unpaid title an instalment.
        /// </summary>
        private Vendas VendaCrediario(Caixa caixa, ClienteSelecionado cliente, decimal[] parcelas, params (ProdutoSelecionado produto, decimal quantidade, decimal desconto)[] itens)
        {
            var venda = Dados.Venda(itens);
            _vendas.Add(venda.IdVendas);
            venda.IdCliente = cliente.PessoaCliente.IdCliente;
            venda.IdCaixa = caixa.idCaixa;
            venda.Put();
            var movimento = Conexao.Query<FinanceiroMovimento>("SELECT * FROM FinanceiroMovimento WHERE idVendas = @id", new { id = venda.IdVendas }).Single();
            movimento.idCaixa = caixa.idCaixa;
            movimento.Put();
            new FinanceiroPagamento
            {
                idFinanceiroMovimento = movimento.idFinanceiroMovimento, idCaixa = caixa.idCaixa, Valor = movimento.TotalLiquido,
                idFormaPagamento = new FrmPagamento().Get().First(f => f.FormaPagamentoNFe == "fpCreditoLoja").idFormaPagamento,
            }.Post();
            for (int i = 0; i < parcelas.Length; i++)
                new VendasCrediario
                {
                    IdEmpresa = venda.IdEmpresa, IdCliente = venda.IdCliente, IdUsuario = venda.IdUsuario, IdVendas = venda.IdVendas, DataVenda = venda.DataEncerramento,
                    LimiteCompra = cliente.PessoaCliente.LimiteCompra, ValorPagar = parcelas[i], ValorRestante = parcelas[i], ValorPago = 0, ValorDesconto = 0, ValorDevolvido = 0, ValorJuros = 0,
                    DiasVencimento = 30 * (i + 1), Parcelas = parcelas.Length, NumeroParcela = i + 1, RetiradoPor = cliente.RazaoSocial,
                }.Post(true);
            return venda;
        }

        [Fact]
        public void DebitoEmAbertoSomaTituloSemDiasDeVencimento()
        {
            // A manual title saved without its due days sits beside a sale's title: the open debt holds both.
            var cliente = Cliente("MARTA CREDIARIO LIMA", "111.444.777-35");
            foreach (var (valor, dias) in new[] { (25.00m, (int?)null), (10.00m, (int?)30) })
                new VendasCrediario
                {
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, IdCliente = cliente.PessoaCliente.IdCliente, IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                    DataVenda = DateTime.Now, ValorPagar = valor, ValorRestante = valor, ValorPago = 0, ValorDesconto = 0, ValorDevolvido = 0, ValorJuros = 0,
                    DiasVencimento = dias, Parcelas = 1, NumeroParcela = 1, RetiradoPor = cliente.RazaoSocial,
                }.Post(true);
            Assert.Equal(35.00m, new VendasCrediario().GetTotalCreadiarioAberto(cliente.PessoaCliente.IdCliente, false));
        }

        [Fact]
        public void TitulosDoCrediarioListadosComSeusTotaisEUmRecebido()
        {
            var cliente = Cliente("PAULO CREDIARIO SOUZA", "529.982.247-25");
            var cafe = Dados.Produto("CAFE CREDIARIO 500G", 18.90m, "7891000300107");
            var leite = Dados.Produto("LEITE CREDIARIO 1L", 4.75m, "7891000300114");
            var ontem = new Caixa
            {
                NumeroCaixa = 7, idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario, idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                DataAbertura = DateTime.Today.AddDays(-1).AddHours(8), DataFechamento = DateTime.Today.AddDays(-1).AddHours(18), ValorAbertura = 100, ValorEncerramento = 100,
            }.Post();
            var primeira = VendaCrediario(ontem, cliente, new[] { 18.90m, 18.90m }, (cafe, 2, 0));
            var segunda = VendaCrediario(ontem, cliente, new[] { 19.00m }, (leite, 4, 0));

            var idCaixa = new Caixa().GetAbertoidUsuario(ConfiguracaoSistema.UsuarioLogado.PessoaUsuario, ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa)?.idCaixa;
            var lista = Tela.Abrir(() => new FormConsultaNfeNfCe(idCaixa, false));
            var vendas = Tela.Campo<GridView>(lista, "gridViewVendas");
            int Linha(string idVendas) => Tela.Ui(() => Enumerable.Range(0, vendas.RowCount).Where(i => ((Consulta_NFe_NFCe)vendas.GetRow(i)).idVendas == idVendas).DefaultIfEmpty(-1).First());
            Tela.Esperar(() => Linha(primeira.IdVendas) >= 0 && Linha(segunda.IdVendas) >= 0, "vendas listadas");

            // The sale opened by a double click, its client's profile by a click on the name.
            Tela.Ui(() => vendas.FocusedRowHandle = Linha(segunda.IdVendas));
            Tela.Chamar(lista, "gridViewVendas_RowClick", new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), Linha(segunda.IdVendas)));
            var itens = Tela.Janela<TelaItensPorVenda>();
            Tela.Chamar(itens, "LabelNomeCliente_Click");
            var perfil = Tela.Janela<FormPerfilCliente>();
            var avisos = Tela.Campo<GridView>(perfil, "gridViewObs");
            Tela.Esperar(() => Tela.Ui(() => avisos.RowCount) > 0, "avisos");
            Assert.Equal("Debito atual: R$ 56,80\n", Tela.Ui(() => (string)avisos.GetRowCellValue(0, "Obs")));

            // The debt opens the client's titles.
            Tela.Ui(() => avisos.FocusedRowHandle = 0);
            Tela.Chamar(perfil, "gridViewObs_RowClick", new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), 0));
            var crediario = Tela.Janela<FormRecebimentoCrediario>();
            var titulos = Tela.Campo<GridView>(crediario, "gridViewVendasCrediario");
            Tela.Esperar(() => Tela.Ui(() => titulos.RowCount) == 3, "três títulos");
            Assert.Equal("R$ 56,80", Tela.Controle<Control>(crediario, "labelTotalDebito").Text);
            var exibidos = Tela.Ui(() => Enumerable.Range(0, titulos.RowCount).Select(i => (CrediarioExibicao)titulos.GetRow(i)).ToList());
            Assert.Equal(new[] { "1/2|18.90", "1/1|19.00", "2/2|18.90" }.OrderBy(x => x), exibidos.Select(t => $"{t.Parcela}|{t.ValorRestante}").OrderBy(x => x));

            // The second sale's title settled in cash; yesterday's till is closed, so the receipt opens today's.
            Tela.Marcar(titulos, r => ((CrediarioExibicao)r).idVendas == segunda.IdVendas);
            Tela.Esperar(() => Tela.Controle<Control>(crediario, "labelTotalSelecionado").Text == "R$ 19,00", "selecionado");
            Tela.Clicar(crediario, "ButtonFinalizarRecebimento");
            var abertura = Tela.Janela<OBTETIX.Telas.AbrirEncerrarCaixa.FormAbrirCaixa>();
            Tela.Ui(() => Tela.Controle<NumericUpDown>(abertura, "textBoxValorAbertura").Value = 50);
            Tela.Clicar(abertura, "BtnConfirmar");
            Tela.Responder();
            var recebimento = Tela.Janela<FormFinalizarRecebimento>();
            // Finishing with no payment is refused.
            Tela.Clicar(recebimento, "ButtonFinalizar");
            Assert.Equal("Você deve incluir a forma de pagamento antes de continuar!", Tela.Responder());
            Tela.Ui(() =>
            {
                var formas = Tela.Controle<ComboBox>(recebimento, "comboBoxFPagamento");
                formas.SelectedIndex = formas.Items.Cast<FrmPagamento>().ToList().FindIndex(f => f.FormaPagamentoNFe == "fpDinheiro");
                Tela.Controle<NumericUpDown>(recebimento, "textBoxValorPago").Value = 19;
            });
            Tela.Clicar(recebimento, "buttonAddFormaPagamento");
            Tela.Clicar(recebimento, "ButtonFinalizar");
            var tipo = Tela.Janela<OBTETIX.ImpressaoDocumento.Ajustes.FormTipoImpressao>();
            Tela.Clicar(tipo, "buttonConfirmar");
            Assert.Equal("Exibir débito atual?", Tela.Responder("Sim"));
            // The receipt's printing finds no printer here (Mono has no WMI: README).
            Assert.StartsWith("Impressora configurada", Tela.Responder());
            Assert.Equal("Impressora configurada é inválida, deseja abrir a configuração?", Tela.Responder("Não"));
            Tela.Fechou(recebimento);
            Tela.Esperar(() => Tela.Ui(() => titulos.RowCount) == 2, "dois títulos em aberto");
            Assert.Equal("R$ 37,80", Tela.Controle<Control>(crediario, "labelTotalDebito").Text);

            // The title paid, the others open; the receipt in today's till, paid in cash.
            var gravados = Conexao.Query<VendasCrediario>("SELECT * FROM VendasCrediario WHERE IdCliente = @id", new { id = cliente.PessoaCliente.IdCliente }).ToList();
            var recebido = gravados.Single(t => t.IdVendas == segunda.IdVendas);
            Assert.Equal((0m, 19m), (recebido.ValorRestante, recebido.ValorPago ?? 0));
            Assert.NotNull(recebido.DataPagamento);
            Assert.All(gravados.Where(t => t.IdVendas == primeira.IdVendas), t => Assert.Equal((18.90m, 0m), (t.ValorRestante, t.ValorPago ?? 0)));
            var hoje = new Caixa().GetAbertoidUsuario(ConfiguracaoSistema.UsuarioLogado.PessoaUsuario, ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
            Assert.Equal(50m, hoje.ValorAbertura);
            var pago = Conexao.Query<dynamic>("SELECT p.Valor, p.idCaixa, f.FormaPagamentoNFe FROM FinanceiroPagamento p JOIN FinanceiroMovimento m ON m.idFinanceiroMovimento = p.idFinanceiroMovimento " +
                "JOIN FinanceiroMovimentoTipo t ON t.idFinanceiroMovimentoTipo = m.idFinanceiroMovimentoTipo JOIN FrmPagamento f ON f.idFormaPagamento = p.idFormaPagamento WHERE t.Descricao = 'RECEBIMENTO'").Single();
            Assert.Equal((19m, hoje.idCaixa, "fpDinheiro"), ((decimal)pago.Valor, (string)pago.idCaixa, (string)pago.FormaPagamentoNFe));
        }

        [Fact]
        public void JurosDeAtrasoSomadosAoTituloSemJurosGravado()
        {
            var cliente = Cliente("ANA CREDIARIO JUROS", "111.444.777-35");
            var arroz = Dados.Produto("ARROZ CREDIARIO 5KG", 20.00m, "7891000300121");
            var caixa = new Caixa
            {
                NumeroCaixa = 8, idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario, idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                DataAbertura = DateTime.Today.AddDays(-40).AddHours(8), DataFechamento = DateTime.Today.AddDays(-40).AddHours(18), ValorAbertura = 100, ValorEncerramento = 100,
            }.Post();
            var venda = VendaCrediario(caixa, cliente, new[] { 200.00m }, (arroz, 10, 0));
            // Sold 40 days ago, due in 30: 10 days late, its stored interest NULL.
            Conexao.Execute("UPDATE VendasCrediario SET DataVenda = @d, ValorJuros = NULL WHERE IdVendas = @id", new { d = DateTime.Today.AddDays(-40), id = venda.IdVendas });
            var geral = ConfiguracaoSistema.ConfiguracaoGeralSistema;
            var antes = (geral.PercentualJurosCrediario, geral.DiasToleranciaCrediarioJuros, geral.DiasVencimentoCrediario);
            (geral.PercentualJurosCrediario, geral.DiasToleranciaCrediarioJuros, geral.DiasVencimentoCrediario) = (3m, 0, 30);
            try
            {
                var titulo = new VendasCrediarioSelecionado().Get(cliente.PessoaCliente.IdCliente, true, cliente.PessoaCliente).Single();
                // 3% a month is 0.1% a day: 10 days on 200.00 give 2.00.
                Assert.Equal(2.00m, titulo.VendasCrediario.ValorJuros);
            }
            finally
            {
                (geral.PercentualJurosCrediario, geral.DiasToleranciaCrediarioJuros, geral.DiasVencimentoCrediario) = antes;
            }
        }
    }
}
