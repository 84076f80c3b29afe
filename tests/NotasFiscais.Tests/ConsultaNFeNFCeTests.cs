using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DFe.Classes.Flags;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.NFeUtil;
using OBTETIX.Telas.NFe_NFCe;
using OBTETIX.Telas.NFe_NFCe.FormNFeNFCe;
using OBTETIX.Util.Extendidos;
using Xunit;

namespace NotasFiscais.Tests
{
    /// <summary>
    /// The sales made at the PDV found by the NFe/NFCe query (FormConsultaNfeNfCe, as the back office's
    /// "Listar notas" tile opens it), one's DANFE seen again (FormPrevizualisarDANFe), one cancelled through it with its reason (FormMotivoCancelamento), and a range
    /// of numbers voided (FormInutilizacaoNFe) at the local tax authority.
    /// </summary>
    public class ConsultaNFeNFCeTests
    {
        public ConsultaNFeNFCeTests() => Loja.Preparar();

        private static void Senha(Form f)
        {
            Tela.Controle<TextBox>(f, "textBoxSenha").Text = Testes.Comum.Sistema.Senha;
            Tela.Clicar(f, "Confirmar");
        }

        [Fact]
        public void VendasDoPdvListadasEUmaCanceladaComSeuMotivo()
        {
            var arroz = Loja.Produto("ARROZ CONSULTA 5KG", "7895550002016", 18.50m, 24.90m, 30);
            var feijao = Loja.Produto("FEIJAO CONSULTA 1KG", "7895550002023", 6.20m, 8.99m, 30);
            var primeira = Loja.Vender((arroz, 2), (feijao, 1));
            var segunda = Loja.Vender((feijao, 3));
            var chave = new OBTETIX.Model.Venda.VendasNFeProc().GetIdVendas(segunda).ChaveNFe;
            var idCaixa = new OBTETIX.Model.Financeiro.Caixa().GetAbertoidUsuario(ConfiguracaoSistema.UsuarioLogado.PessoaUsuario, Loja.IdEmpresa)?.idCaixa;

            List<Consulta_NFe_NFCe> antes = null, depois = null;
            Color corAutorizada = Color.Empty, corCancelada = Color.Empty;
            string erroMotivo = null;
            // The configuration screen's "preview the NFCe's DANFE" option.
            ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCePreVizualisar = true;
            bool? emailOferecido = null;
            Tela.Executar(() => new FormConsultaNfeNfCe(idCaixa, false).Abrir(),
                Tela.Em("FormConsultaNfeNfCe", f =>
                {
                    var grade = Loja.Campo<GridView>(f, "gridViewVendas");
                    antes = Enumerable.Range(0, grade.RowCount).Select(i => (Consulta_NFe_NFCe)grade.GetRow(i)).ToList();
                    var linha = antes.FindIndex(n => n.idVendas == primeira);
                    grade.FocusedRowHandle = linha;
                    grade.SelectRow(linha);
                    Tela.Controle<Button>(f, "buttonImprimirDANFE").PerformClick();
                }),
                Tela.Em("FormPrevizualisarDANFe", f =>
                {
                    emailOferecido = Tela.Controle<Button>(f, "buttonEnviarEmail").Visible;
                    Tela.Clicar(f, "Sair");
                }),
                Tela.Em("FormConsultaNfeNfCe", f =>
                {
                    var grade = Loja.Campo<GridView>(f, "gridViewVendas");
                    grade.ClearSelection();
                    var linha = antes.FindIndex(n => n.idVendas == segunda);
                    grade.FocusedRowHandle = linha;
                    grade.SelectRow(linha);
                    Tela.Controle<Button>(f, "buttonCancelarNFe").PerformClick();
                }),
                Tela.Em("TelaSolicitarAcesso", Senha),
                Tela.Responder("Deseja realmente cancelar a venda?", "Sim"),
                Tela.Em("FormMotivoCancelamento", f =>
                {
                    var motivo = Tela.Controle<TextBox>(f, "textEditMotivoCancelamento");
                    motivo.Text = "desistiu";
                    Tela.Clicar(f, "Confirmar");
                    erroMotivo = Tela.Erro(Tela.Controle<Label>(f, "labelInsiraOMotivo"));
                    motivo.Text = "Cliente desistiu da compra no caixa";
                    Tela.Clicar(f, "Confirmar");
                }),
                Tela.Responder("Nota cancelada com sucesso", "OK"),
                Tela.Em("FormConsultaNfeNfCe", f =>
                {
                    var grade = Loja.Campo<GridView>(f, "gridViewVendas");
                    depois = Enumerable.Range(0, grade.RowCount).Select(i => (Consulta_NFe_NFCe)grade.GetRow(i)).ToList();
                    corAutorizada = Cor(f, grade, depois.FindIndex(n => n.idVendas == primeira));
                    corCancelada = Cor(f, grade, depois.FindIndex(n => n.idVendas == segunda));
                    Tela.Clicar(f, "Sair");
                }),
                Tela.Responder("Deseja realmente sair?", "Sim"));

            // The sale's DANFE seen again; no customer e-mail was given, so none is offered.
            Assert.False(emailOferecido);
            Assert.Contains(antes, n => n.idVendas == primeira && n.ModeloDocumento == "NFCe" && n.ProtocoloNFe != null && n.TotalLiquido == 58.79m);
            Assert.Contains(antes, n => n.idVendas == segunda && !n.Cancelado);
            Assert.Equal("O motivo do cancelamento deve conter no mínimo 15 caractéres", erroMotivo);
            Assert.True(depois.Single(n => n.idVendas == segunda).Cancelado);
            Assert.Equal(OBTETIX.Estilo.Estilo.VerdeEscuro, corAutorizada);
            Assert.Equal(OBTETIX.Estilo.Estilo.VermelhoEscuro, corCancelada);
            Assert.Equal(101, NFeUtil.ConsultaNFePorChave(chave).Retorno.cStat);
            Assert.Equal("Cliente desistiu da compra no caixa",
                Conexao.Query<string>("SELECT MotivoCancelamento FROM VendasCanceladas WHERE IdVendas = @id", new { id = segunda }).Single());
        }

        [Fact]
        public void DevolucaoContadaUmaVezNaBuscaPorFormaDePagamento()
        {
            var sabao = Loja.Produto("SABAO PAGAMENTO 1KG", "7895550002047", 5.00m, 10.00m, 30);
            var venda = Loja.Vender((sabao, 2));
            Cliente(venda, "SP");
            // The sale paid in two parts of the same method, and one of its items returned.
            var movimento = Conexao.Query<string>("SELECT idFinanceiroMovimento FROM FinanceiroMovimento WHERE IdVendas = @venda AND idFinanceiroMovimentoTipo = '0000000001'", new { venda }).Single();
            var pagamento = new OBTETIX.Model.Financeiro.FinanceiroPagamento().GetidFinanceiroMovimento(movimento).Single();
            pagamento.Valor = 10m;
            pagamento.Put();
            new OBTETIX.Model.Financeiro.FinanceiroPagamento { idFinanceiroMovimento = movimento, idFormaPagamento = pagamento.idFormaPagamento, idCaixa = pagamento.idCaixa, Valor = 10m }.Post();
            new OBTETIX.Model.Devolucao.DevolucaoNF { idEmpresa = Loja.IdEmpresa, idVendas = venda, vProd = 10m, vNF = 10m, dhEmi = System.DateTimeOffset.Now }.Salvar();

            var filtro = new Dapper.DynamicParameters();
            filtro.Add("@FormaPagamento", new[] { pagamento.idFormaPagamento });
            Assert.Equal(10m, new Consulta_NFe_NFCe().Get(filtro).Single(n => n.idVendas == venda).ValorDevolvido);
            var chave = new Dapper.DynamicParameters();
            chave.Add("@ChaveNFe", new OBTETIX.Model.Venda.VendasNFeProc().GetIdVendas(venda).ChaveNFe);
            Assert.Equal(10m, new ConsultaTransporte().GetParam(chave).Single().ValorDevolvido);
        }

        [Fact]
        public void VendaPendenteComDuasDevolucoesListadaEContadaUmaVez()
        {
            var oleo = Loja.Produto("OLEO PENDENTE 900ML", "7895550002078", 4.00m, 7.99m, 30);
            var venda = Loja.Vender((oleo, 3));
            // The sale still to be sent, and two of its items returned apart.
            Conexao.Execute("UPDATE VendasNFeProc SET ProtocoloNFe = NULL WHERE idVendas = @venda", new { venda });
            var pendentes = new Consulta_NFe_NFCe().ContarPendentesDeEnvio();
            new OBTETIX.Model.Devolucao.DevolucaoNF { idEmpresa = Loja.IdEmpresa, idVendas = venda, vProd = 7.99m, vNF = 7.99m, dhEmi = System.DateTimeOffset.Now }.Salvar();
            new OBTETIX.Model.Devolucao.DevolucaoNF { idEmpresa = Loja.IdEmpresa, idVendas = venda, vProd = 15.98m, vNF = 15.98m, dhEmi = System.DateTimeOffset.Now }.Salvar();

            Assert.Equal(23.97m, new Consulta_NFe_NFCe().GetPendentesDeEnvio().Single(n => n.idVendas == venda).ValorDevolvido);
            Assert.Equal(23.97m, new Consulta_NFe_NFCe().GetByIdVenda(venda).ValorDevolvido);
            Assert.Equal(pendentes, new Consulta_NFe_NFCe().ContarPendentesDeEnvio());
        }

        [Fact]
        public void VendaDuplicadaEmPreVendaSemDeixarATelaDeEspera()
        {
            var cafe = Loja.Produto("CAFE DUPLICADO 500G", "7895550002085", 9.00m, 14.90m, 30);
            var venda = Loja.Vender((cafe, 2));
            var idCaixa = new OBTETIX.Model.Financeiro.Caixa().GetAbertoidUsuario(ConfiguracaoSistema.UsuarioLogado.PessoaUsuario, Loja.IdEmpresa)?.idCaixa;
            // The configuration screen's "work with pre-sales" option, in homologation.
            var preVenda = ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComPreVenda;
            ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComPreVenda = true;
            bool? esperaAberta = null;
            try
            {
                Tela.Executar(() => new FormConsultaNfeNfCe(idCaixa, false).Abrir(),
                    Tela.Em("FormConsultaNfeNfCe", f =>
                    {
                        var grade = Loja.Campo<GridView>(f, "gridViewVendas");
                        grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(i => ((Consulta_NFe_NFCe)grade.GetRow(i)).idVendas == venda);
                        Loja.Campo<Control>(f, "gridVendas").ContextMenu.MenuItems[0].PerformClick();
                    }),
                    Tela.Responder("Deseja realmente duplicar a venda", "Sim"),
                    Tela.Responder("gerada com sucesso", "OK"),
                    Tela.Em("FormConsultaNfeNfCe", f =>
                    {
                        esperaAberta = Application.OpenForms.Cast<Form>().Any(t => t.GetType().Name == "FormTelaEspera" && t.Visible);
                        Tela.Clicar(f, "Sair");
                    }),
                    Tela.Responder("Deseja realmente sair?", "Sim"));
            }
            finally
            {
                ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComPreVenda = preVenda;
                OBTETIX.TelaEspera.TelaEspera.Fechar();
            }

            Assert.False(esperaAberta, "a tela de espera ficou aberta");
            Assert.Equal(2m, Conexao.Query<decimal>("SELECT i.Quantidade FROM VendasItens i INNER JOIN Vendas v ON v.IdVendas = i.idVendas INNER JOIN VendasPreVenda p ON p.idPreVenda = v.IdPreVenda WHERE p.EmUso = 0 AND i.idProduto = @cafe", new { cafe }).Single());
        }

        [Fact]
        public void DevolucaoDeVendaSemXmlGuardadoAbreSeusItens()
        {
            var leite = Loja.Produto("LEITE DEVOLUCAO 1L", "7895550002061", 3.10m, 4.49m, 30);
            var venda = Loja.Vender((leite, 2));
            // A sale whose processed XML was never stored.
            Conexao.Execute("DELETE FROM VendasNFeProc WHERE idVendas = @venda", new { venda });
            var idCaixa = new OBTETIX.Model.Financeiro.Caixa().GetAbertoidUsuario(ConfiguracaoSistema.UsuarioLogado.PessoaUsuario, Loja.IdEmpresa)?.idCaixa;

            string titulo = null;
            Tela.Executar(() => new FormConsultaNfeNfCe(idCaixa, false).Abrir(),
                Tela.Em("FormConsultaNfeNfCe", f =>
                {
                    var grade = Loja.Campo<GridView>(f, "gridViewVendas");
                    var linha = Enumerable.Range(0, grade.RowCount).First(i => ((Consulta_NFe_NFCe)grade.GetRow(i)).idVendas == venda);
                    grade.FocusedRowHandle = linha;
                    grade.SelectRow(linha);
                    Tela.Controle<Button>(f, "buttonDevolver").PerformClick();
                }),
                Tela.Em("TelaItensPorVenda", f => { titulo = f.Text; Tela.Clicar(f, "Sair"); }),
                Tela.Em("FormConsultaNfeNfCe", f => Tela.Clicar(f, "Sair")),
                Tela.Responder("Deseja realmente sair?", "Sim"));

            Assert.Equal("Devolução", titulo);
            Assert.NotNull(new OBTETIX.Model.Venda.VendasNFeProc().GetIdVendas(venda));
        }

        [Fact]
        public void NotaParaOTransporteComOsEstadosDeOrigemEDestino()
        {
            var sal = Loja.Produto("SAL TRANSPORTE 1KG", "7895550002054", 1.50m, 2.99m, 30);
            var venda = Loja.Vender((sal, 4));
            Cliente(venda, "SP");

            var chave = new Dapper.DynamicParameters();
            chave.Add("@ChaveNFe", new OBTETIX.Model.Venda.VendasNFeProc().GetIdVendas(venda).ChaveNFe);
            var nota = new ConsultaTransporte().GetParam(chave).Single();
            Assert.Equal(("RJ", "SP"), (nota.UFOrigem, nota.UFDestino));
        }

        // A customer with an address in the given state, as the customer register saves one, given to the sale.
        private static void Cliente(string venda, string uf)
        {
            var pessoa = new OBTETIX.Model.Pessoa.Pessoa { CNPJ_CPF = "111.444.777-35", RazaoSocial = "CLIENTE DA NOTA", NomeFantasia = "CLIENTE DA NOTA", DataCadastro = System.DateTime.Now, Email = "", InscricaoEstadual = "", Telefone = "" };
            pessoa.Post(true);
            new OBTETIX.Model.Pessoa.PessoaEndereco { IdPessoa = pessoa.IdPessoa, Logradouro = "RUA B", Numero = "2", Bairro = "CENTRO", CodigoMunicipio = 3550308, Municipio = "Sao Paulo", UF = uf, CEP = "01001-000", CodigoPais = "1058", Pais = "Brasil", DataCadastro = System.DateTime.Now }.Post(true);
            var cliente = new OBTETIX.Model.Pessoa.PessoaCliente { IdPessoa = pessoa.IdPessoa, DataCadastro = System.DateTime.Now }.Post(true);
            Conexao.Execute("UPDATE Vendas SET idCliente = @idCliente WHERE idVendas = @venda", new { cliente.IdCliente, venda });
        }

        // The row's colour as the grid's RowCellStyle handler paints it.
        private static Color Cor(Form f, GridView grade, int linha)
        {
            var aparencia = new AppearanceObject();
            typeof(FormConsultaNfeNfCe).GetMethod("gridViewVendas_RowCellStyle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(f, new object[] { grade, new RowCellStyleEventArgs(linha, grade.Columns[0], null, aparencia) });
            return aparencia.ForeColor;
        }

        [Fact]
        public void InutilizacaoSoDeNumerosAbaixoDoUltimoUsadoENaoAutorizados()
        {
            var acucar = Loja.Produto("ACUCAR INUTILIZACAO 1KG", "7895550002030", 3.80m, 4.99m, 30);
            Loja.Vender((acucar, 1));
            var ultimo = new OBTETIX.Model.Venda.VendasNumero().GetMaxNumeroOnline(Loja.IdEmpresa, ModeloDocumento.NFCe, 1) - 1;
            // The numbers that another terminal of the store skipped: its last note went out with ultimo + 3.
            new OBTETIX.Model.Venda.VendasNumero { IdEmpresa = Loja.IdEmpresa, NumeroOnline = ultimo + 3, SerieOnline = 1, ModeloDocumento = "NFCe" }.Post(true);

            string aposOUltimo = null, usado = null, inutilizados = null;
            void Faixa(Form f, long inicio, long fim)
            {
                Tela.Controle<RadioButton>(f, "radioButtonNFce").Checked = true;
                Tela.Controle<NumericUpDown>(f, "TxtBoxSerie").Value = 1;
                Tela.Controle<NumericUpDown>(f, "textBoxInicio").Value = inicio;
                Tela.Controle<NumericUpDown>(f, "textBoxFim").Value = fim;
                Tela.Controle<TextBox>(f, "textBoxJustificativa").Text = "Numeracao pulada por falha na impressora";
                Tela.Clicar(f, "Inutilizar");
            }
            Tela.Executar(() => new FormInutilizacaoNFe().Abrir(),
                Tela.Em("TelaSolicitarAcesso", Senha),
                Tela.Em("FormInutilizacaoNFe", f =>
                {
                    Faixa(f, ultimo + 2, ultimo + 3);
                    aposOUltimo = Tela.Erro(Tela.Controle<Label>(f, "labelNumeroFinal"));
                    Faixa(f, ultimo, ultimo);
                }),
                Tela.Em("Um número da faixa já foi utilizado", f => { usado = Tela.Texto(f); Tela.Clicar(f, "OK"); }),
                Tela.Em("FormInutilizacaoNFe", f => Faixa(f, ultimo + 1, ultimo + 2)),
                Tela.Em("números inutilizados", f => { inutilizados = Tela.Texto(f); Tela.Clicar(f, "OK"); }));

            Assert.StartsWith("Número final deve ser menor que o último número utilizado", aposOUltimo);
            Assert.Contains("Rejeição: Um número da faixa já foi utilizado", usado);
            Assert.Contains($"Inutilizados {ultimo + 1} até {ultimo + 2}, na Série 1!", inutilizados);
            Assert.Equal(new[] { ultimo + 1, ultimo + 2 }, Conexao.Query<long>(
                "SELECT Numero FROM VendasNumeroInutilizado WHERE Modelo = 'NFCe' AND Serie = 1 ORDER BY Numero").ToArray());
        }
    }
}
