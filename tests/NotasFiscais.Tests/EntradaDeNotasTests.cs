using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.EntradaDeNotas;
using OBTETIX.Util.Extendidos;
using Xunit;

namespace NotasFiscais.Tests
{
    /// <summary>
    /// A supplier's invoice fetched from the local tax authority (FormBuscarNFeSefaz) into the purchase
    /// invoice entry (FormEntradaMercadoria, as the back office's tile opens it): refused while its products are not
    /// registered (FormProdutosCadastradoNFe), then its items linked to the store's products (FormVincularCadastros) and
    /// entered with its prices changed (FormAlteracaoPrecosNFe): stock, payables, prices and their history saved, listed.
    /// </summary>
    public class EntradaDeNotasTests
    {
        public EntradaDeNotasTests() => Loja.Preparar();

        internal static void Senha(Form f)
        {
            Tela.Controle<TextBox>(f, "textBoxSenha").Text = Testes.Comum.Sistema.Senha;
            Tela.Clicar(f, "Confirmar");
        }

        // A step on the window once the dialog before it is gone (its handler has returned), as a user's click comes.
        internal static Passo Depois(string anterior, string janela, System.Action<Form> faz) => new Passo
        {
            Janela = janela,
            Quando = f => f.GetType().Name == janela && !Application.OpenForms.Cast<Form>().Any(m => m.GetType().Name == anterior),
            Faz = faz
        };

        internal static Passo Sair(System.Action<Form> antes = null) =>
            Depois("MensagemPDV", "FormEntradaMercadoria", f => { antes?.Invoke(f); Tela.Clicar(f, "Sair"); });

        private static void SelecionarNota(Form f, string chave)
        {
            var grade = Loja.Campo<GridView>(f, "gridViewNotasSefaz");
            grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(i => ((OBTETIX.Model.MonifestacaoModel.SefazResumoNFe)grade.GetRow(i)).chNFe == chave);
            Tela.Clicar(f, "Selecionar");
        }

        // Links the grid's row of the invoice item to the registered product, as a click on the row does; the product
        // search's list holds the products made so far (Loja.Produto waits for its refresh).
        internal static void Vincular(Form f, int linha)
        {
            Loja.Campo<GridView>(f, "gridViewProdutos").FocusedRowHandle = linha;
            f.GetType().GetMethod("SelecionarVincularProduto", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, null);
        }

        internal static Passo Pesquisado(string descricao) => Tela.Em("FormPesquisarProduto", f =>
        {
            var grade = Loja.Campo<GridView>(f, "gridViewProdutos");
            grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(i => ((dynamic)grade.GetRow(i)).Descricao == descricao);
            Tela.Clicar(f, "Selecionar");
        });

        private static void Precos(Form f, params decimal[] precos)
        {
            var grade = Loja.Campo<GridView>(f, "gridViewProdutos");
            for (int i = 0; i < precos.Length; i++)
            {
                grade.FocusedRowHandle = i;
                grade.SetFocusedRowCellValue("PrecoVenda", precos[i]);
            }
            Tela.Clicar(f, "Salvar Alterações");
        }

        [Fact]
        public void NaEdicaoAlteracaoDePrecosListaOsProdutosComOEstoqueDaFilial()
        {
            // A branch store with its own price and stock of the two products.
            var produtos = new[] { Loja.Produto("CAFE FILIAL 500G", "7891000100103", 9m, 14.90m, 6), Loja.Produto("LEITE FILIAL 1L", "7891000100110", 3m, 4.99m, 12) };
            var pessoa = new OBTETIX.Model.Pessoa.Pessoa { CNPJ_CPF = "33.444.555/0001-72", RazaoSocial = "LOJA FILIAL LTDA", NomeFantasia = "LOJA FILIAL", DataCadastro = System.DateTime.Now, Email = "", InscricaoEstadual = "", Telefone = "" };
            pessoa.Post(true);
            var filial = new OBTETIX.Model.Pessoa.Empresa { IdPessoa = pessoa.IdPessoa, Filial = "002", CRT = "3", DataCadastro = System.DateTime.Now, Inativo = false }.Post(true);
            try
            {
                foreach (var (p, i) in produtos.Select((p, i) => (p, i)))
                {
                    new ProdutoPreco { IdEmpresa = filial.IdEmpresa, IdProduto = p, PrecoCompra = 9m, PrecoCusto = 9m, PrecoVenda = 15.50m }.Post();
                    new ProdutoQtd { DataMovimentacao = System.DateTime.Now, IdEmpresa = filial.IdEmpresa, IdProduto = p, Qtd = 4 + i, Descricao = "Estoque inicial" }.Post();
                }
                // As the entry in edit loads its items (ValidarProdutos): each by its id, for the entry's store.
                var itens = produtos.Select((p, i) => new ProdutosNotas
                {
                    NItem = i + 1, Qtd = 10, ValorUnitario = 9m, ValorTotal = 90m,
                    ProdutoSelecionado = new ProdutoSelecionado().GetIdProduto(p, Loja.IdEmpresa)
                }).ToList();

                List<ProdutosAlterarPreco> linhas = null;
                Tela.Executar(() => new OBTETIX.Telas.AlteracaoDePreco.FormAlteracaoPrecosNFe(ConfiguracaoSistema.EmpresaSelecionada, itens).Abrir(),
                    Tela.Em("TelaSolicitarAcesso", Senha),
                    Tela.Em("FormAlteracaoPrecosNFe", f => { linhas = Loja.Campo<List<ProdutosAlterarPreco>>(f, "listaProdutosAlterarPreco"); f.Close(); }));

                Assert.Equal(produtos, linhas.Select(l => l.idProduto).ToArray());
                Assert.Equal(new decimal?[] { 4m, 5m }, linhas.Select(l => l.ListaProdutoAlterarPrecoFiliais.Single().Estoque).ToArray());
            }
            finally
            {
                Conexao.Execute("DELETE FROM ProdutoQtd WHERE IdEmpresa = @e; DELETE FROM ProdutoPreco WHERE IdEmpresa = @e; DELETE FROM Empresa WHERE IdEmpresa = @e", new { e = filial.IdEmpresa });
            }
        }

        [Fact]
        public void XmlDeOutraEmpresaLidoDoArquivoERecusado()
        {
            // The supplier's XML as another store (its recipient) received it.
            var nota = Loja.NotaDoFornecedor(("7101", "ACUCAR OUTRA LOJA 1KG", 5, 4.10m), ("7102", "SAL OUTRA LOJA 1KG", 8, 2.30m));
            nota.NFe.infNFe.dest.CNPJ = "33444555000172";
            var arquivo = System.IO.Path.Combine(Loja.PastaXml, "outra-loja.xml");
            System.IO.Directory.CreateDirectory(Loja.PastaXml);
            NFe.Classes.ExtNfeProc.SalvarArquivoXml(nota, arquivo);

            string recusa = null;
            int itens = -1;
            Tela.Executar(() => new FormEntradaMercadoria(ConfiguracaoSistema.EmpresaSelecionada).Abrir(),
                Tela.Em("TelaSolicitarAcesso", Senha),
                Tela.Em("FormEntradaMercadoria", f => Tela.Controle<Button>(f, "buttonBuscarNFeXML").PerformClick()),
                Tela.Em("DialogForm", f =>
                {
                    var dialogo = Loja.Campo<FileDialog>(f, "owner");
                    Loja.Campo<ComboBox>(dialogo, "fileNameComboBox").Text = arquivo;
                    Loja.Campo<Button>(dialogo, "openSaveButton").PerformClick();
                }),
                Tela.Em("não pertence à esta empresa", f => { recusa = Tela.Texto(f); Tela.Clicar(f, "OK"); }),
                Sair(f => itens = Loja.Campo<GridView>(f, "gridViewProdutos").RowCount),
                Tela.Responder("Deseja realmente sair?", "Sim"));

            Assert.Contains("O XML importado não pertence à esta empresa!", recusa);
            Assert.Equal(0, itens);
            Assert.Equal(0, Conexao.Query<int>("SELECT COUNT(*) FROM EntradaNF WHERE id = @id", new { id = "NFe" + nota.protNFe.infProt.chNFe }).Single());
        }

        [Fact]
        public void NotaBaixadaDaSefazSoEntraComOsProdutosCadastradosEAtualizaEstoqueEPrecos()
        {
            var nota = Loja.NotaDoFornecedor(("7001", "ARROZ ENTRADA 5KG", 10, 18.50m), ("7002", "FEIJAO ENTRADA 1KG", 20, 6.20m));
            var chave = nota.protNFe.infProt.chNFe;
            Assert.Equal(100, nota.protNFe.infProt.cStat);
            // The store's own products, which the invoice's items are linked to.
            var produtos = new[] { Loja.Produto("ARROZ TIPO 1 LOJA 5KG", "7896000700101", 15m, 24.90m, 0), Loja.Produto("FEIJAO CARIOCA LOJA 1KG", "7896000700118", 5m, 8.99m, 0) };

            string semCadastro = null, precoAbaixo = null, jaLiberada = null;
            Tela.Executar(() => new FormEntradaMercadoria(ConfiguracaoSistema.EmpresaSelecionada).Abrir(),
                Tela.Em("TelaSolicitarAcesso", Senha),
                Tela.Em("FormEntradaMercadoria", f => Tela.Controle<Button>(f, "buttonBuscarNFeSefaz").PerformClick()),
                Tela.Em("FormBuscarNFeSefaz", f =>
                {
                    Tela.Clicar(f, "Baixar notas");
                    SelecionarNota(f, chave);
                }),
                Tela.Responder("cadastrado com sucesso", "OK"),
                Tela.Em("FormProdutosCadastradoNFe", f => Tela.Clicar(f, "Sair")),
                Tela.Em("Os itens precisam estar cadastrados", f => { semCadastro = Tela.Texto(f); Tela.Clicar(f, "OK"); }),
                Tela.Em("FormEntradaMercadoria", f => Tela.Controle<Button>(f, "buttonBuscarNFeSefaz").PerformClick()),
                Tela.Em("FormBuscarNFeSefaz", f => SelecionarNota(f, chave)),
                Tela.Em("FormProdutosCadastradoNFe", f => Tela.Clicar(f, "Vincular produto")),
                Tela.Em("FormVincularCadastros", f => Vincular(f, 0)),
                Pesquisado("ARROZ TIPO 1 LOJA 5KG"),
                Depois("FormPesquisarProduto", "FormVincularCadastros", f => Vincular(f, 1)),
                Pesquisado("FEIJAO CARIOCA LOJA 1KG"),
                Depois("FormPesquisarProduto", "FormVincularCadastros", f => Tela.Clicar(f, "Salvar")),
                Tela.Responder("Deseja realmente vincular os cadastros?", "Sim"),
                Tela.Responder("Cadastros vinculados com sucesso!", "OK"),
                Tela.Em("FormEntradaMercadoria", f => Tela.Controle<Button>(f, "BtnFinalizarEntrada").PerformClick()),
                Tela.Responder("Deseja fazer a alteração de preços desta nota?", "Sim"),
                Tela.Em("TelaSolicitarAcesso", Senha),
                Tela.Em("FormAlteracaoPrecosNFe", f => Precos(f, 10m, 8.99m)),
                Tela.Em("preço de venda menor ou igual", f => { precoAbaixo = Tela.Texto(f); Tela.Clicar(f, "OK"); }),
                Tela.Em("FormAlteracaoPrecosNFe", f => Precos(f, 25.90m, 9.49m)),
                Tela.Responder("margem diferente da margem real", "Não"),
                Tela.Responder("Salvar alterações?", "Sim"),
                Tela.Responder("Alterações salvas com sucesso", "OK"),
                Tela.Responder("Deseja realmente finalizar a nota?", "Sim"),
                Tela.Responder("Imprimir Etiquetas?", "Não"),
                Tela.Em("PrintPreviewForm", f => f.Close()),
                Tela.Em("FormEntradaMercadoria", f => Tela.Controle<Button>(f, "buttonBuscarNFeSefaz").PerformClick()),
                Tela.Em("FormBuscarNFeSefaz", f => SelecionarNota(f, chave)),
                Tela.Em("Esta nota já foi liberada!", f => { jaLiberada = Tela.Texto(f); Tela.Clicar(f, "OK"); }),
                Sair(),
                Tela.Responder("Deseja realmente sair?", "Sim"));

            // The back office's list of entered invoices (its tile) opens listing the store's entries of the month.
            List<OBTETIX.Model.EntradaDeNF.EntradaNF> listadas = null;
            Tela.Executar(() => new FormListaNFeEntrada().ShowDialog(),
                Tela.Em("FormListaNFeEntrada", f =>
                {
                    var grade = Loja.Campo<GridView>(f, "gridViewNFe");
                    listadas = Enumerable.Range(0, grade.RowCount).Select(i => (OBTETIX.Model.EntradaDeNF.EntradaNF)grade.GetRow(i)).ToList();
                    Tela.Clicar(f, "Sair");
                }),
                Tela.Responder("Deseja realmente sair?", "Sim"));

            // The search of entered invoices in its pick mode (as the transfer screen opens it), found by its access key.
            OBTETIX.Model.EntradaDeNF.EntradaNF escolhida = null;
            Tela.Executar(() =>
            {
                var pesquisa = new FormPesquisaNFeEntrada(true, true, false);
                pesquisa.ShowDialog();
                escolhida = pesquisa.EntradaNFSelecionada;
            },
                Tela.Em("FormPesquisaNFeEntrada", f =>
                {
                    Tela.Controle<TextBox>(f, "textBoxChave").Text = chave;
                    var grade = Loja.Campo<GridView>(f, "gridViewNotas");
                    grade.FocusedRowHandle = 0;
                    grade.SelectRow(0);
                    Tela.Clicar(f, "Selecionar");
                }));

            Assert.Contains("Os itens precisam estar cadastrados no sistema.", semCadastro);
            Assert.Contains("Existe(m) produto(s) com preço de venda menor ou igual ao preço de compra!", precoAbaixo);
            var entrada = Conexao.Query<(string idEntradaNF, long nNF, decimal vNF)>(
                "SELECT idEntradaNF, nNF, vNF FROM EntradaNF WHERE id = @id", new { id = "NFe" + chave }).Single();
            Assert.Equal(nota.NFe.infNFe.ide.nNF, entrada.nNF);
            Assert.Equal(309m, entrada.vNF);
            Assert.Equal(new[] { 10m, 20m }, produtos.Select(p => Conexao.Query<decimal>("SELECT SUM(Qtd) FROM ProdutoQtd WHERE IdProduto = @p", new { p }).Single()).ToArray());
            Assert.Equal(new[] { 25.90m, 9.49m }, produtos.Select(p => Conexao.Query<decimal>("SELECT PrecoVenda FROM ProdutoPreco WHERE IdProduto = @p", new { p }).Single()).ToArray());
            Assert.Equal(2, Conexao.Query<int>("SELECT COUNT(*) FROM HistoricoProdutoPreco WHERE idEntradaNF = @e", new { e = entrada.idEntradaNF }).Single());
            Assert.Contains(listadas, e => e.idEntradaNF == entrada.idEntradaNF && e.nNF == nota.NFe.infNFe.ide.nNF);
            Assert.Equal(entrada.idEntradaNF, escolhida?.idEntradaNF);
            Assert.NotNull(jaLiberada);
            Assert.Equal(new[] { 154.50m, 154.50m }, Conexao.Query<decimal>(
                "SELECT Valor FROM ContasAPagar WHERE IdEntradaNF = @e ORDER BY NumeroDocumento", new { e = entrada.idEntradaNF }).ToArray());
        }
    }
}
