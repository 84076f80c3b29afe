// The product's pieces that ProdutoTests leaves: its grid (OBTETIX.Telas CadastroTipoGrade, FormCadastroGrade,
// FormGerarGrade: ProdutoGrade rows), its taxes by CFOP per company (CadastroProdutoImposto, the company's row of the
// product's tax grid) and its image (FormSelecionarImagem: Imagens), each run from the product screen, on the replacement.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using OBTETIX.Conexao;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadProduto;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.Cadastros.CadTipoGrade;
using OBTETIX.Telas.Cadastros.Impostos.FormProdutoImposto;
using OBTETIX.Telas.Cadastros.Imagem;
using OBTETIX.Telas.Cadastros.Impostos.ProdutoImpostoPesquisa;
using Xunit;

namespace Registros.Tests
{
    public class ProdutoGradeImpostoImagemTests : IDisposable
    {
        public ProdutoGradeImpostoImagemTests() => Tela.Iniciar();

        public void Dispose() => Tela.FecharTudo();

        private static void Aba(Form form, string abas, string pagina) =>
            Tela.Ui(() => Tela.Campo<XtraTabControl>(form, abas).SelectedTabPage = Tela.Campo<XtraTabPage>(form, pagina));

        private static void Adicionar(Form tipo, string caixa, string botao, string valor)
        {
            Tela.Texto(tipo, caixa, valor);
            Tela.Clicar(tipo, botao);
            Tela.Esperar(() => Tela.Controle<Control>(tipo, caixa).Text == "" || Tela.Erro(tipo, botao == "ButtonAddLinha" ? "labelAddLinha" : "labelAddColuna") != "", "adicionado");
        }

        /// <summary>The grid type: colours in the rows, sizes in the columns.</summary>
        private static void TipoDeGrade(Form produto)
        {
            Aba(produto, "xtraTabControlDadosProduto", "xtraTabPageGrade");
            Tela.Clicar(produto, "ButtonCadastrarTipoDeGrade");
            var tipo = Tela.Janela<CadastroTipoGrade>();
            Tela.Texto(tipo, "textBoxNomeDaGrade", "CAMISETAS");
            Tela.Texto(tipo, "textBoxDescricaoLinha", "COR");
            Tela.Texto(tipo, "textBoxDescricaoColuna", "TAMANHO");
            // Saved with no row: refused.
            Tela.Clicar(tipo, "BtnSalvar");
            Assert.Equal("Você deve adicionar pelo menos uma COR à grade!", Tela.Responder());
            Assert.Equal("Você deve adicionar pelo menos uma TAMANHO à grade!", Tela.Responder());
            Adicionar(tipo, "textBoxAddLinha", "ButtonAddLinha", "AZUL");
            Adicionar(tipo, "textBoxAddLinha", "ButtonAddLinha", "PRETO");
            // The same colour twice is refused.
            Adicionar(tipo, "textBoxAddLinha", "ButtonAddLinha", "AZUL");
            Assert.Equal("COR já existe!", Tela.Erro(tipo, "labelAddLinha"));
            Tela.Texto(tipo, "textBoxAddLinha", "");
            Adicionar(tipo, "textBoxAddColuna", "ButtonAddColuna", "P");
            Adicionar(tipo, "textBoxAddColuna", "ButtonAddColuna", "M");
            Tela.Clicar(tipo, "BtnSalvar");
            Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());

            // Found through its search and given one more size.
            Tela.Clicar(tipo, "buttonPesquisar");
            Tela.Pesquisar("CAMISETAS");
            Tela.Esperar(() => Tela.Controle<Control>(tipo, "textBoxNomeDaGrade").Text == "CAMISETAS", "tipo pesquisado");
            Adicionar(tipo, "textBoxAddColuna", "ButtonAddColuna", "G");
            Tela.Clicar(tipo, "BtnSalvar");
            Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());
            Tela.Fechar(tipo);
        }

        /// <summary>Opens the product screen (with the grid type registered first, when asked) and fills a new product up to its taxes.</summary>
        private static Form Produto(string descricao, bool grade = false, string grupo = "VESTUARIO", string subgrupo = "CAMISETAS", string fabricante = "MALHARIA SUL", string ncm = "34011190")
        {
            foreach (var (g, sg, f) in new[] { ("VESTUARIO", "CAMISETAS", "MALHARIA SUL"), ("AGUAS", "MINERAIS", "FONTE CLARA") })
                if (Conexao.Query<int>("SELECT COUNT(*) FROM ProdutoGrupo WHERE Descricao = @g", new { g }).Single() == 0)
                {
                    new ProdutoGrupo { Descricao = g, AlterarDescontoNaVenda = true }.Post();
                    new ProdutoSubGrupo { Descricao = sg }.Post();
                    new ProdutoFabricante { Descricao = f, Telefone = "(21) 2222-1111", DataCadastro = DateTime.Now, Email = "", Contato = "", CNPJ = "" }.Post(true);
                }
            var produto = Tela.Abrir(() => new CadastroDeProduto(false, null));
            if (grade) TipoDeGrade(produto);
            Tela.Texto(produto, "textBoxDescricao", descricao);
            Escolher(produto, "buttonPesquisarGrupo", grupo, "textBoxGrupo");
            Escolher(produto, "buttonPesquisarSubGrupo", subgrupo, "textBoxSubGrupo");
            Escolher(produto, "ButtonPesquisarFabricante", fabricante, "textBoxFabricante");
            if (grade) PerfilDeImposto(produto, "ISENTO");
            Aba(produto, "xtraTabControlImposto", "xtraTabPageImpostos");
            Escolher(produto, "ButtonPesquisarNcm", ncm, "textBoxNcm");
            return produto;
        }

        /// <summary>Picks the tax profile in its search (FormPesquisarImposto), from the button that opens it.</summary>
        private static void PerfilDeImposto(Form produto, string busca, string handler = "BtnBuscarImposto_Click")
        {
            Aba(produto, "xtraTabControlImposto", "xtraTabPagePerfilImposto");
            Tela.Chamar(produto, handler, EventArgs.Empty);
            var imposto = Tela.Janela<FormPesquisarImposto>();
            Tela.Texto(imposto, "TxtBoxDescricao", busca);
            Tela.Clicar(imposto, "ButtonSelecionarImposto");
            Tela.Fechou(imposto);
            var impostos = Tela.Campo<GridView>(produto, "gridViewImposto");
            Tela.Esperar(() => Tela.Ui(() => Enumerable.Range(0, impostos.RowCount).Any(i => $"{impostos.GetRowCellValue(i, "Descricao")}".StartsWith(busca))), "perfil de imposto");
        }

        /// <summary>Finds the product in its search (FormPesquisarProduto), once it shows only its rows, and takes the first.</summary>
        private static void PesquisarProduto(Form produto, string busca)
        {
            Tela.Clicar(produto, "BtnPesquisarProduto");
            var pesquisa = Tela.Janela<FormPesquisarProduto>();
            Tela.Texto(pesquisa, "textBoxPesquisa", busca);
            var achados = Tela.Campo<GridView>(pesquisa, "gridViewProdutos");
            Tela.Esperar(() => Tela.Ui(() => achados.RowCount >= 1
                && Enumerable.Range(0, achados.RowCount).All(i => $"{achados.GetRowCellValue(i, "Descricao")}".StartsWith(busca))), "produto pesquisado");
            System.Threading.Thread.Sleep(300);
            Tela.Ui(() => achados.FocusedRowHandle = 0);
            Tela.Clicar(pesquisa, "buttonSelecionar");
            Tela.Fechou(pesquisa);
        }

        private static void Escolher(Form produto, string botao, string busca, string campo)
        {
            Tela.Clicar(produto, botao);
            Tela.Pesquisar(busca);
            Tela.Esperar(() => Tela.Controle<Control>(produto, campo).Text.StartsWith(busca), campo);
        }

        /// <summary>Answers the text prompt (OBTETIX.Dialogos InputBoxPdv) that the screen opened.</summary>
        private static void Digitar(string texto)
        {
            Form entrada = null;
            Tela.Esperar(() => (entrada = Tela.Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "InputBoxPdv"))) != null, "texto pedido");
            Tela.Ui(() => Tela.Campo<TextBox>(entrada, "textBoxInfo").Text = texto);
            Tela.Ui(() => Tela.Campo<Button>(entrada, "buttonOk").PerformClick());
            Tela.Fechou(entrada);
        }

        /// <summary>Marks in the generator (FormGerarGrade) the cells of the colour and the sizes, as a click on each does.</summary>
        private static void Gerar(string cor, params string[] tamanhos)
        {
            var gerar = Tela.Janela<FormGerarGrade>();
            var view = Tela.Campo<GridView>(gerar, "gridViewGrade");
            // A colour added from the generator; one it already has is refused.
            Tela.Chamar(gerar, "buttonAddLinha_Click", EventArgs.Empty);
            Digitar("verde");
            Tela.Esperar(() => Tela.Ui(() => Enumerable.Range(0, view.RowCount).Any(i => ((ProdutoGradeLinha)view.GetRow(i)).Nome == "VERDE")), "cor adicionada");
            Tela.Chamar(gerar, "buttonAddLinha_Click", EventArgs.Empty);
            Digitar(cor);
            Assert.Equal($"COR {cor} já existente.", Tela.Responder());
            Assert.Equal(3, Tela.Ui(() => view.RowCount));
            foreach (var tamanho in tamanhos)
            {
                Tela.Ui(() =>
                {
                    view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => ((ProdutoGradeLinha)view.GetRow(i)).Nome == cor);
                    view.FocusedColumn = view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.Caption == tamanho && c.Visible);
                });
                Tela.Chamar(gerar, "gridViewGrade_RowClick");
                Tela.Ui(() => 0);
            }
            Tela.Clicar(gerar, "buttonProcessar");
            Tela.Fechou(gerar);
        }

        /// <summary>
        /// Edits a cell as the grid does: its own check (ValidatingEditor) first, then the value; gives the check's error
        /// ("" when valid). The question whether to spread a price over the whole grid, if asked, gets the answer.
        /// </summary>
        private static string Validar(Form grade, int linha, string coluna, object valor, string espalhar = null)
        {
            var view = Tela.Campo<GridView>(grade, "gridViewGrade");
            var e = new BaseContainerValidateEditorEventArgs(valor);
            var feito = false;
            Tela.Ui(() =>
            {
                view.FocusedRowHandle = linha;
                view.FocusedColumn = view.Columns[coluna];
            });
            Tela.Acao(() =>
            {
                grade.GetType().GetMethod("gridViewGrade_ValidatingEditor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(grade, new object[] { view, e });
                if (e.Valid) view.SetRowCellValue(linha, coluna, valor);
                feito = true;
            });
            if (espalhar != null) Assert.Equal("Deseja aplicar este valor em toda a grade ?", Tela.Responder(espalhar));
            Tela.Esperar(() => feito, "célula editada");
            return e.Valid ? "" : e.ErrorText;
        }

        [Fact]
        public void GradeDoProdutoCadastradaPesquisadaAlteradaERemovida()
        {
            var produto = Produto("camiseta basica", grade: true);

            // The grid: its type picked in the search, two cells marked in the generator.
            Aba(produto, "xtraTabControlDadosProduto", "xtraTabPageGrade");
            Tela.Clicar(produto, "ButtonAddEditarGrade");
            Tela.Pesquisar("CAMISETAS");
            Gerar("AZUL", "P", "M");
            var grade = Tela.Janela<FormCadastroGrade>();
            var view = Tela.Campo<GridView>(grade, "gridViewGrade");
            Assert.Equal(2, Tela.Ui(() => view.RowCount));
            // A new product has no price yet: each variant takes its own, and one missing is refused.
            Tela.Clicar(grade, "buttonSalvar");
            Assert.Equal("Preencha o preço de venda de de todos os itens da grade!", Tela.Responder());
            for (int i = 0; i < 2; i++)
            {
                Assert.Equal("", Validar(grade, i, "PrecoCompra", 20m));
                Assert.Equal("", Validar(grade, i, "PrecoCusto", 22m));
            }
            // A sale price not above the cost, and a barcode with a wrong check digit, are refused.
            Assert.Equal("O preço de venda deve ser maior que o preço de compra e custo", Validar(grade, 0, "PrecoVenda", 21m));
            Assert.Equal("", Validar(grade, 0, "PrecoVenda", 39.90m, "Sim"));
            Assert.Equal(39.90m, Tela.Ui(() => view.GetRowCellValue(1, "PrecoVenda")));
            Assert.Equal("", Validar(grade, 1, "PrecoVenda", 42.90m, "Não"));
            Assert.Equal("Código de barras inválido", Validar(grade, 0, "EAN", "7891234561009"));
            Assert.Equal("", Validar(grade, 0, "EAN", "7891234561008"));
            Assert.Equal("Código de barras já existe na grade atual", Validar(grade, 1, "EAN", "7891234561008"));
            Tela.Clicar(grade, "buttonSalvar");
            Tela.Fechou(grade);
            var gradeNaTela = Tela.Campo<GridView>(produto, "gridViewGrade");
            Tela.Esperar(() => Tela.Ui(() => gradeNaTela.RowCount == 2), "grade na tela do produto");

            Tela.Clicar(produto, "BtnSalvarProduto");
            Assert.Equal("Deseja prosseguir sem informar um código de barras ?", Tela.Responder("Sim"));
            Assert.Equal("Cadastro efetuado com sucesso!", Tela.Responder());

            var id = Conexao.Query<string>("SELECT IdProduto FROM Produto WHERE Descricao = 'CAMISETA BASICA'").Single();
            const string sql = @"SELECT l.Nome + '/' + c.Nome Variante, g.PrecoVenda, g.PrecoCusto, g.EAN, g.Inativo, g.idProdutoGrade
                FROM ProdutoGrade g JOIN ProdutoGradeLinha l ON l.idProdutoGradeLinha = g.idProdutoGradeLinha
                JOIN ProdutoGradeColuna c ON c.idProdutoGradeColuna = g.idProdutoGradeColuna WHERE g.IdProduto = @id ORDER BY c.Nome DESC";
            var variantes = Conexao.Query<dynamic>(sql, new { id }).ToList();
            Assert.Equal(new[] { "AZUL/P", "AZUL/M" }, variantes.Select(v => (string)v.Variante));
            Assert.Equal(new[] { "AZUL", "PRETO", "VERDE" }, Conexao.Query<string>(
                "SELECT l.Nome FROM ProdutoGradeLinha l JOIN ProdutoGradeTipo t ON t.idProdutoGradeTipo = l.idProdutoGradeTipo WHERE t.Descricao = 'CAMISETAS' ORDER BY l.Nome"));
            Assert.Equal(new[] { 39.90m, 42.90m }, variantes.Select(v => (decimal)v.PrecoVenda));
            Assert.Equal(22m, (decimal)variantes[0].PrecoCusto);
            Assert.Equal("7891234561008", (string)variantes[0].EAN);
            // Each variant has its reference.
            Assert.Equal(variantes.Select(v => (string)v.idProdutoGrade).OrderBy(r => r),
                Conexao.Query<string>("SELECT Referencia FROM ProdutoReferencia WHERE IdProduto = @id AND IdProdutoGrade IS NOT NULL", new { id }).OrderBy(r => r));

            // Found through the product search; its grid changed (a price) and a variant removed.
            PesquisarProduto(produto, "CAMISETA BASICA");
            Tela.Esperar(() => Tela.Controle<Control>(produto, "textBoxDescricao").Text == "CAMISETA BASICA", "pesquisado");
            Tela.Esperar(() => Tela.Ui(() => gradeNaTela.RowCount == 2), "grade carregada");

            Aba(produto, "xtraTabControlDadosProduto", "xtraTabPageGrade");
            Tela.Clicar(produto, "ButtonAddEditarGrade");
            grade = Tela.Janela<FormCadastroGrade>();
            view = Tela.Campo<GridView>(grade, "gridViewGrade");
            var m = Tela.Ui(() => Enumerable.Range(0, view.RowCount).Single(i => ((ProdutoGrade)view.GetRow(i)).EAN != "7891234561008"));
            Assert.Equal("", Validar(grade, m, "PrecoVenda", 44.90m, "Não"));
            Tela.Ui(() => view.FocusedRowHandle = 1 - m);
            Tela.Chamar(grade, "removerGrade", EventArgs.Empty);
            Assert.Equal("Deseja realmente remover esta linha da grade?", Tela.Responder("Sim"));
            Tela.Autorizar(1);
            Tela.Esperar(() => Tela.Ui(() => view.RowCount == 1), "variante removida");
            Tela.Clicar(grade, "buttonSalvar");
            Tela.Fechou(grade);
            Tela.Clicar(produto, "BtnSalvarProduto");
            Assert.Equal("Cadastro atualizado com sucesso!", Tela.Responder());

            variantes = Conexao.Query<dynamic>(sql, new { id }).ToList();
            Assert.Equal(new[] { true, false }, variantes.Select(v => (bool)v.Inativo));
            Assert.Equal(44.90m, (decimal)variantes[1].PrecoVenda);
        }
    

        private static void Preco(Form produto, decimal compra, decimal custo, decimal venda)
        {
            Aba(produto, "xtraTabControlDadosProduto", "xtraTabPageEstoquePreco");
            Tela.Clicar(produto, "buttonEditarPreco");
            var preco = Tela.Janela<FormAlterarPreco>();
            Tela.Ui(() =>
            {
                Tela.Controle<NumericUpDown>(preco, "numericUpDownPrecoCompra").Value = compra;
                Tela.Controle<NumericUpDown>(preco, "numericUpDownPrecoCusto").Value = custo;
                Tela.Controle<NumericUpDown>(preco, "numericPrecoVenda").Value = venda;
            });
            Tela.Clicar(preco, "BtnSalvarProduto");
            // The question whether to pass the price on, if asked.
            var fim = DateTime.Now.AddSeconds(2);
            while (DateTime.Now < fim && !Tela.Ui(() => Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.GetType().Name == "MensagemPDV"))) System.Threading.Thread.Sleep(50);
            if (DateTime.Now < fim) Tela.Responder("Não");
            Tela.Fechou(preco);
        }

        /// <summary>Picks the CFOP in the search that the tax profile's button opens (FormPesquisarCFOP).</summary>
        private static void Cfop(Form perfil, string handler, string cfop, string caixa)
        {
            Tela.Chamar(perfil, handler, EventArgs.Empty);
            Tela.Pesquisar(cfop);
            Tela.Esperar(() => Tela.Controle<Control>(perfil, caixa).Text == cfop, caixa);
        }

        private static void Combo(Form perfil, string nome, string valor) => Tela.Ui(() =>
        {
            var combo = Tela.Controle<ComboBox>(perfil, nome);
            if (combo.ValueMember == "Key") combo.SelectedValue = valor; else combo.SelectedItem = valor;
        });

        [Fact]
        public void PerfilDeImpostoComCfopsCadastradoNoProdutoETrocadoNaEmpresa()
        {
            var produto = Produto("agua mineral 5l", grupo: "AGUAS", subgrupo: "MINERAIS", fabricante: "FONTE CLARA", ncm: "22011000");
            Preco(produto, 4m, 4.20m, 8.99m);
            // A new tax profile, registered from the product screen.
            Aba(produto, "xtraTabControlImposto", "xtraTabPagePerfilImposto");
            Tela.Chamar(produto, "ButtonCadastrarImposto_Click", EventArgs.Empty);
            var perfil = Tela.Janela<CadastroProdutoImposto>();
            Tela.Chamar(perfil, "BtnSalvar_Click", EventArgs.Empty);
            Tela.Esperar(() => Tela.Erro(perfil, "labelDescricao") == "Preencha este campo", "vazio");
            Assert.Equal("Preencha este campo", Tela.Erro(perfil, "LabelCFOPVenda"));
            Tela.Texto(perfil, "textBoxDescricao", "SUBSTITUICAO TRIBUTARIA");
            Combo(perfil, "comboBoxOrigemMercadoria", "OmNacional");
            Combo(perfil, "ComboBoxCSOSN", "Csosn500");
            Combo(perfil, "comboBoxCSTICMS", "Cst60");
            Combo(perfil, "ComboBoxCstPis", "pis04");
            Combo(perfil, "ComboBoxCstCofins", "cofins04");
            Combo(perfil, "ComboBoxCstIpi", "ipi53");
            Cfop(perfil, "ButtonPesquisarCFOP_Click", "5405", "TextBoxCFOPVenda");
            // The interstate sale's CFOP, which the table lacks, registered from the profile (CadastroCFOP).
            Tela.Chamar(perfil, "buttonCadCfopInternestadual_Click", EventArgs.Empty);
            var cfop = Tela.Janela<OBTETIX.Telas.Cadastros.Impostos.CFOP.CadastroCFOP>();
            Tela.Clicar(cfop, "BtnSalvar");
            Tela.Esperar(() => Tela.Erro(cfop, "labelCFOP") == "Preencha este campo", "CFOP vazio");
            Tela.Texto(cfop, "textBoxCFOP", "6405");
            Tela.Texto(cfop, "textBoxDescricao", "Venda de mercadoria sujeita a ST, contribuinte substituido");
            Tela.Ui(() =>
            {
                Tela.Controle<DevExpress.XtraEditors.DateEdit>(cfop, "dateEditDataInicio").EditValue = new DateTime(2020, 1, 1);
                Tela.Controle<DevExpress.XtraEditors.DateEdit>(cfop, "dateEditDataFim").EditValue = new DateTime(2099, 12, 31);
            });
            Tela.Clicar(cfop, "BtnSalvar");
            Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());
            Tela.Fechou(cfop);
            Tela.Esperar(() => Tela.Controle<Control>(perfil, "textBoxCfopInterestadual").Text == "6405", "CFOP cadastrado");
            Cfop(perfil, "ButtonPesquisaCFOPDevolucaoDeVenda_Click", "1202", "textBoxCFOPDevolucaoSaida");
            Cfop(perfil, "buttonPesquisaCFOPDevolucaoDeVendaInterestadual_Click", "2202", "textBoxCFOPDevolucaoDeVendaInterestadual");
            Cfop(perfil, "ButtonPesquisarCfopEntrada_Click", "1102", "TextBoxCFOPEntrada");
            // The purchase return's CFOP still missing: marked beside its own field.
            Tela.Chamar(perfil, "BtnSalvar_Click", EventArgs.Empty);
            Tela.Esperar(() => Tela.Erro(perfil, "LabelCFOPDevolucaoDeEntrada") == "Preencha este campo", "devolução de entrada vazia");
            Assert.Equal("", Tela.Erro(perfil, "LabelCFOPDevolucaoDeVenda"));
            Cfop(perfil, "ButtonPesquisaCFOPDevolucaoDeEntrada_Click", "5202", "TextBoxCFOPDevolucaoEntrada");
            // A purchase CFOP that the CSOSN of substitution doesn't go with is refused.
            Tela.Chamar(perfil, "BtnSalvar_Click", EventArgs.Empty);
            Tela.Esperar(() => Tela.Erro(perfil, "LabelCFOPEntrada") == "CFOP incompatível com CSOSN", "CFOP incompatível");
            Cfop(perfil, "ButtonPesquisarCfopEntrada_Click", "1403", "TextBoxCFOPEntrada");
            Tela.Chamar(perfil, "BtnSalvar_Click", EventArgs.Empty);
            Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());
            Tela.Fechou(perfil);

            // The product takes it for its company, shown with its sale CFOP.
            var empresa = OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
            var impostos = Tela.Campo<GridView>(produto, "gridViewImposto");
            Func<int> linha = () => Tela.Ui(() => Enumerable.Range(0, impostos.RowCount).DefaultIfEmpty(-1)
                .FirstOrDefault(i => i >= 0 && ((OBTETIX.Model.Produto.ModelNoDB.ImpostoEmpresaSelecionado)impostos.GetRow(i)).idEmpresa == empresa));
            Tela.Esperar(() => linha() >= 0 && Tela.Ui(() => $"{impostos.GetRowCellValue(linha(), "CFOP")}") == "5405", "perfil no produto");
            // Substitution asks for the product's CEST.
            Tela.Clicar(produto, "BtnSalvarProduto");
            Tela.Esperar(() => Tela.Erro(produto, "LabelCest") == "Preencha este campo", "sem CEST");
            Aba(produto, "xtraTabControlImposto", "xtraTabPageImpostos");
            Escolher(produto, "ButtonPesquisarCest", "0300100", "textBoxCEST");
            Tela.Clicar(produto, "BtnSalvarProduto");
            Assert.Equal("Deseja prosseguir sem informar um código de barras ?", Tela.Responder("Sim"));
            Assert.Equal("Cadastro efetuado com sucesso!", Tela.Responder());
            const string sql = @"SELECT i.Descricao, i.ICMS_Csosnicms, v.CFOP Venda, e.CFOP Entrada, d.CFOP DevolucaoSaida, vi.CFOP VendaInterestadual, vi.Descricao DescricaoInterestadual
                FROM Produto p JOIN ProdutoImpostoEmpresa pe ON pe.idProduto = p.IdProduto JOIN ProdutoImposto i ON i.idImposto = pe.idImposto
                JOIN ProdutoCFOP v ON v.idProdutoCFOP = i.idProdutoCFOPVenda JOIN ProdutoCFOP e ON e.idProdutoCFOP = i.idProdutoCFOPEntrada
                JOIN ProdutoCFOP d ON d.idProdutoCFOP = i.idProdutoCFOPDevolucaoSaida JOIN ProdutoCFOP vi ON vi.idProdutoCFOP = i.idProdutoCFOPVendaInterestadual
                WHERE p.Descricao = 'AGUA MINERAL 5L' AND pe.idEmpresa = @empresa";
            var salvo = Conexao.Query<dynamic>(sql, new { empresa }).Single();
            Assert.Equal("SUBSTITUICAO TRIBUTARIA", (string)salvo.Descricao);
            Assert.Equal("Csosn500", (string)salvo.ICMS_Csosnicms);
            Assert.Equal(new[] { 5405, 1403, 1202, 6405 }, new[] { (int)salvo.Venda, (int)salvo.Entrada, (int)salvo.DevolucaoSaida, (int)salvo.VendaInterestadual });
            Assert.Equal("VENDA DE MERCADORIA SUJEITA A ST, CONTRIBUINTE SUBSTITUIDO", (string)salvo.DescricaoInterestadual);

            // Found again through the product search; the company's row given the exempt profile instead.
            PesquisarProduto(produto, "AGUA MINERAL 5L");
            Tela.Esperar(() => Tela.Controle<Control>(produto, "textBoxDescricao").Text == "AGUA MINERAL 5L", "pesquisado");
            Tela.Esperar(() => linha() >= 0, "imposto carregado");
            Tela.Ui(() => impostos.FocusedRowHandle = linha());
            PerfilDeImposto(produto, "ISENTO", "AlterarImpostoEmpresa");
            Tela.Esperar(() => Tela.Ui(() => $"{impostos.GetRowCellValue(linha(), "CFOP")}") == "5102", "perfil trocado");
            Tela.Clicar(produto, "BtnSalvarProduto");
            Assert.Equal("Cadastro atualizado com sucesso!", Tela.Responder());
            salvo = Conexao.Query<dynamic>(sql, new { empresa }).Single();
            Assert.Equal("ISENTO - PADRÃO", (string)salvo.Descricao);
            Assert.Equal(5102, (int)salvo.Venda);
        }
    

        [Fact]
        public void PerfilDeImpostoRecusaCfopDeEntradaDeDevolucaoComCsosnDeSubstituicao()
        {
            var perfil = Tela.Abrir(() => new CadastroProdutoImposto(false));
            Tela.Texto(perfil, "textBoxDescricao", "DEVOLUCAO COM ST");
            Combo(perfil, "comboBoxOrigemMercadoria", "OmNacional");
            Combo(perfil, "ComboBoxCSOSN", "Csosn500");
            Combo(perfil, "comboBoxCSTICMS", "Cst60");
            Combo(perfil, "ComboBoxCstPis", "pis04");
            Combo(perfil, "ComboBoxCstCofins", "cofins04");
            Combo(perfil, "ComboBoxCstIpi", "ipi53");
            Cfop(perfil, "ButtonPesquisarCFOP_Click", "5405", "TextBoxCFOPVenda");
            Cfop(perfil, "buttonCfopInterestadual_Click", "6102", "textBoxCfopInterestadual");
            Cfop(perfil, "ButtonPesquisaCFOPDevolucaoDeVenda_Click", "1202", "textBoxCFOPDevolucaoSaida");
            Cfop(perfil, "buttonPesquisaCFOPDevolucaoDeVendaInterestadual_Click", "2202", "textBoxCFOPDevolucaoDeVendaInterestadual");
            Cfop(perfil, "ButtonPesquisaCFOPDevolucaoDeEntrada_Click", "5202", "TextBoxCFOPDevolucaoEntrada");
            // A sale's return (1202) as the purchase CFOP: its group takes no CSOSN of substitution.
            Cfop(perfil, "ButtonPesquisarCfopEntrada_Click", "1202", "TextBoxCFOPEntrada");
            Tela.Chamar(perfil, "BtnSalvar_Click", EventArgs.Empty);
            Tela.Esperar(() => Tela.Erro(perfil, "LabelCFOPEntrada") == "CFOP incompatível com CSOSN", "CFOP incompatível");
            Assert.Equal(0, Conexao.Query<int>("SELECT COUNT(*) FROM ProdutoImposto WHERE Descricao = 'DEVOLUCAO COM ST'").Single());
        }

        /// <summary>Adds the image through the picker's URL button (InputBoxPdv); gives the picker's tiles afterwards.</summary>
        private static DevExpress.XtraEditors.TileItem[] ImagemPorUrl(Form seletor, string url)
        {
            Tela.Chamar(seletor, "buttonNovaImagemUrl_Click", EventArgs.Empty);
            Digitar(url);
            return Imagens(seletor);
        }

        /// <summary>Takes the first picture that the catalogue's window (FormPesquisaImagemApi) shows, as a click on it does.</summary>
        private static void EscolherNoCatalogo()
        {
            var catalogo = Tela.Janela<FormPesquisaImagemApi>();
            var painel = Tela.Campo<FlowLayoutPanel>(catalogo, "flowLayoutPanelImagens");
            Tela.Esperar(() => Tela.Ui(() => painel.Controls.Count) == 1, "imagem do catálogo");
            Tela.Acao(() => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(painel.Controls[0], new object[] { EventArgs.Empty }));
            Tela.Fechou(catalogo);
        }

        private static DevExpress.XtraEditors.TileItem[] Imagens(Form seletor)
        {
            var tiles = Tela.Campo<DevExpress.XtraEditors.TileControl>(seletor, "tileControlImagens");
            return Tela.Ui(() => tiles.Groups[0].Items.Cast<DevExpress.XtraEditors.TileItem>().ToArray());
        }

        [Fact]
        public void ImagemDoProdutoSalvaPesquisadaERemovida()
        {
            // The outside image catalogue (its replacement) holds a picture of the product.
            var pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "catalogo" + Guid.NewGuid().ToString("N").Substring(0, 8));
            System.IO.Directory.CreateDirectory(pasta);
            // libgdiplus isn't safe from two threads at once: the test's own pictures are made and read on the window thread.
            Tela.Ui(() =>
            {
                using (var bmp = new System.Drawing.Bitmap(900, 600))
                {
                    using (var g = System.Drawing.Graphics.FromImage(bmp)) g.Clear(System.Drawing.Color.SteelBlue);
                    bmp.Save(System.IO.Path.Combine(pasta, "agua-mineral-com-gas-500ml.png"), System.Drawing.Imaging.ImageFormat.Png);
                }
            });
            using (new CatalogoImagens.ServidorCatalogoImagens(pasta, System.Configuration.ConfigurationManager.AppSettings["UrlCatalogoImagens"]))
            {
                var produto = Produto("agua mineral com gas 500ml", grupo: "AGUAS", subgrupo: "MINERAIS", fabricante: "FONTE CLARA", ncm: "22011000");
                Preco(produto, 1m, 1.10m, 2.49m);
                PerfilDeImposto(produto, "ISENTO");

                // No saved image has the description: the picker asks the catalogue, whose answer is first left aside.
                Tela.Chamar(produto, "buttonSelecionarImagem_Click", EventArgs.Empty);
                Tela.Fechar(Tela.Janela<FormPesquisaImagemApi>());
                var seletor = Tela.Janela<FormSelecionarImagem>();
                // An address with no image adds nothing.
                Assert.Empty(ImagemPorUrl(seletor, new Uri(System.IO.Path.Combine(pasta, "nada.png")).AbsoluteUri));
                Assert.Equal(0, Conexao.Query<int>("SELECT COUNT(*) FROM Imagens").Single());
                // The catalogue asked again; its picture saved and picked.
                Tela.Chamar(seletor, "buttonImageGoogle_Click", EventArgs.Empty);
                EscolherNoCatalogo();
                Tela.Esperar(() => Imagens(seletor).Length == 1, "imagem salva");
                Tela.Chamar(seletor, "tileControlImagens_ItemDoubleClick", new DevExpress.XtraEditors.TileItemEventArgs(Imagens(seletor)[0]));
                Tela.Fechou(seletor);
                Tela.Esperar(() => Tela.Controle<Control>(produto, "buttonRemoverImagem").Visible, "imagem no produto");
                // The same picture in the product's gallery (FormGaleria), taken among the saved images.
                Tela.Chamar(produto, "buttonGaleria_Click", EventArgs.Empty);
                var galeria = Tela.Janela<FormGaleria>();
                Tela.Chamar(galeria, "buttonAddImagem_Click", EventArgs.Empty);
                seletor = Tela.Janela<FormSelecionarImagem>();
                Tela.Esperar(() => Imagens(seletor).Length == 1, "imagens salvas");
                Tela.Chamar(seletor, "tileControlImagens_ItemDoubleClick", new DevExpress.XtraEditors.TileItemEventArgs(Imagens(seletor)[0]));
                Tela.Fechou(seletor);
                Tela.Esperar(() => Imagens(galeria).Length == 1, "imagem na galeria");
                Tela.Chamar(galeria, "buttonConfirmar_Click", EventArgs.Empty);
                Tela.Fechou(galeria);
                Tela.Esperar(() => Tela.Ui(() => produto.GetType().GetProperty("galeriaDoProduto", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(produto)) != null, "galeria no produto");
                Tela.Clicar(produto, "BtnSalvarProduto");
                Assert.Equal("Deseja prosseguir sem informar um código de barras ?", Tela.Responder("Sim"));
                Assert.Equal("Cadastro efetuado com sucesso!", Tela.Responder());

                const string sql = "SELECT i.idImagens, i.Descricao, i.Imagen FROM Produto p JOIN Imagens i ON i.idImagens = p.idImagens WHERE p.Descricao = 'AGUA MINERAL COM GAS 500ML'";
                var salva = Conexao.Query<dynamic>(sql).Single();
                Assert.Equal("agua mineral com gas 500ml", (string)salva.Descricao);
                Assert.Equal(new[] { (string)salva.idImagens }, Conexao.Query<string>(
                    "SELECT g.idImagens FROM ProdutoGaleriaFoto g JOIN Produto p ON p.IdProduto = g.idProduto WHERE p.Descricao = 'AGUA MINERAL COM GAS 500ML' AND g.Inativo = 0"));
                // Kept as PNG in base64, its longer side cut down to the PDV's size.
                Assert.Equal((800, 533), Tela.Ui(() =>
                {
                    using (var imagem = System.Drawing.Image.FromStream(new System.IO.MemoryStream(Convert.FromBase64String((string)salva.Imagen))))
                        return (imagem.Width, imagem.Height);
                }));

                // Found through its search, the product shows it, and the picker now finds it among the saved images;
                // the image is removed.
                PesquisarProduto(produto, "AGUA MINERAL COM GAS");
                Tela.Esperar(() => Tela.Controle<Control>(produto, "textBoxDescricao").Text == "AGUA MINERAL COM GAS 500ML", "pesquisado");
                Tela.Esperar(() => Tela.Controle<Control>(produto, "buttonRemoverImagem").Visible, "imagem carregada");
                Tela.Chamar(produto, "buttonSelecionarImagem_Click", EventArgs.Empty);
                seletor = Tela.Janela<FormSelecionarImagem>();
                Assert.Equal(new[] { (string)salva.idImagens }, Imagens(seletor).Select(t => ((OBTETIX.Model.ImagensModel.Imagens)t.Tag).idImagens));
                Tela.Fechar(seletor);
                Tela.Chamar(produto, "buttonRemoverFoto_Click", EventArgs.Empty);
                Assert.Equal("Deseja realmente remover a imagem?", Tela.Responder("Sim"));
                Tela.Clicar(produto, "BtnSalvarProduto");
                Assert.Equal("Cadastro atualizado com sucesso!", Tela.Responder());
                Assert.Empty(Conexao.Query<dynamic>(sql));
            }
            System.IO.Directory.Delete(pasta, true);
        }
    

        [Fact]
        public void EstoqueDoProdutoPassaParaAGradeEPrendeAVariante()
        {
            // A product saved on its screen, given stock, and a grid type as its register leaves it.
            var produto = Produto("meia esportiva");
            Preco(produto, 5m, 5.50m, 12.90m);
            PerfilDeImposto(produto, "ISENTO");
            Tela.Clicar(produto, "BtnSalvarProduto");
            Assert.Equal("Deseja prosseguir sem informar um código de barras ?", Tela.Responder("Sim"));
            Assert.Equal("Cadastro efetuado com sucesso!", Tela.Responder());
            var id = Conexao.Query<string>("SELECT IdProduto FROM Produto WHERE Descricao = 'MEIA ESPORTIVA'").Single();
            var empresa = OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;
            new ProdutoQtd { IdEmpresa = empresa, IdProduto = id, Qtd = 12, DataMovimentacao = DateTime.Now, Descricao = "ENTRADA", idUsuario = OBTETIX.Model.Configuracao.ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario }.Post(true);
            var tipo = new ProdutoGradeTipo { Descricao = "MEIAS", DescricaoLinha = "COR", DescricaoColuna = "TAMANHO" }.Post();
            foreach (var cor in new[] { "BRANCA", "PRETA" }) new ProdutoGradeLinha { idProdutoGradeTipo = tipo.idProdutoGradeTipo, Nome = cor }.Post();
            new ProdutoGradeColuna { idProdutoGradeTipo = tipo.idProdutoGradeTipo, Nome = "UNICO" }.Post();

            PesquisarProduto(produto, "MEIA ESPORTIVA");
            Tela.Esperar(() => Tela.Controle<Control>(produto, "textBoxDescricao").Text == "MEIA ESPORTIVA", "pesquisado");
            Aba(produto, "xtraTabControlDadosProduto", "xtraTabPageGrade");
            Tela.Clicar(produto, "ButtonAddEditarGrade");
            Tela.Pesquisar("MEIAS");
            var gerar = Tela.Janela<FormGerarGrade>();
            var celulas = Tela.Campo<GridView>(gerar, "gridViewGrade");
            foreach (var cor in new[] { "BRANCA", "PRETA" })
            {
                Tela.Ui(() =>
                {
                    celulas.FocusedRowHandle = Enumerable.Range(0, celulas.RowCount).Single(i => ((ProdutoGradeLinha)celulas.GetRow(i)).Nome == cor);
                    celulas.FocusedColumn = celulas.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.Caption == "UNICO" && c.Visible);
                });
                Tela.Chamar(gerar, "gridViewGrade_RowClick");
                Tela.Ui(() => 0);
            }
            Tela.Clicar(gerar, "buttonProcessar");
            Tela.Fechou(gerar);
            // The variants take the product's price and are saved at once, the product being saved already.
            var grade = Tela.Janela<FormCadastroGrade>();
            Tela.Clicar(grade, "buttonSalvar");
            Tela.Fechou(grade);
            var gradeNaTela = Tela.Campo<GridView>(produto, "gridViewGrade");
            Tela.Esperar(() => Tela.Ui(() => gradeNaTela.RowCount == 2), "grade na tela do produto");

            // The stock without grid moved onto the first variant.
            var variantes = Conexao.Query<ProdutoGrade>("SELECT * FROM ProdutoGrade WHERE IdProduto = @id", new { id }).ToList();
            Assert.Equal(new[] { 12.90m, 12.90m }, variantes.Select(v => v.PrecoVenda));
            var estoque = Conexao.Query<dynamic>("SELECT IdProdutoGrade, SUM(Qtd) Qtd FROM ProdutoQtd WHERE IdProduto = @id GROUP BY IdProdutoGrade", new { id })
                .ToDictionary(r => (string)r.IdProdutoGrade ?? "", r => (decimal)r.Qtd);
            Assert.Equal(0m, estoque[""]);
            var comEstoque = Assert.Single(estoque.Where(e => e.Key != "" && e.Value == 12m)).Key;
            Assert.Contains(variantes, v => v.idProdutoGrade == comEstoque);

            // The variant holding stock can't be removed.
            Tela.Clicar(produto, "ButtonAddEditarGrade");
            grade = Tela.Janela<FormCadastroGrade>();
            var view = Tela.Campo<GridView>(grade, "gridViewGrade");
            Tela.Ui(() => view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => ((ProdutoGrade)view.GetRow(i)).idProdutoGrade == comEstoque));
            Tela.Chamar(grade, "removerGrade", EventArgs.Empty);
            Assert.Equal("Deseja realmente remover esta linha da grade?", Tela.Responder("Sim"));
            Tela.Autorizar(1);
            Assert.Equal("Não é possível remover uma grade que contenha estoque!", Tela.Responder());
            Assert.Equal(2, Tela.Ui(() => view.RowCount));
        }
    }
}
