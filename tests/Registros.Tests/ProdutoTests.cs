// The product register (OBTETIX.Telas CadastroDeProduto: price, unit, barcodes, reference, tax profile, NCM)
// and the registers it uses (CadastroGrupo, CadastroSubGrupo, CadastroFabricante, CadastroColecao), opened as the
// back-office menu and the product screen open them, on the replacement.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using OBTETIX.Conexao;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadProduto;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.Cadastros.CadProduto.Repasses;
using OBTETIX.Telas.Cadastros.Impostos.ProdutoImpostoPesquisa;
using Xunit;

namespace Registros.Tests
{
    public class ProdutoTests : IDisposable
    {
        public ProdutoTests() => Tela.Iniciar();

        public void Dispose() => Tela.FecharTudo();

        private static void Aba(Form form, string abas, string pagina) =>
            Tela.Ui(() => Tela.Campo<XtraTabControl>(form, abas).SelectedTabPage = Tela.Campo<XtraTabPage>(form, pagina));

        /// <summary>Answers the message box if one opens within the time.</summary>
        private static string ResponderSeHouver(string botao, int segundos = 2)
        {
            var fim = DateTime.Now.AddSeconds(segundos);
            while (DateTime.Now < fim)
            {
                if (Tela.Ui(() => Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.GetType().Name == "MensagemPDV")))
                    return Tela.Responder(botao);
                System.Threading.Thread.Sleep(50);
            }
            return null;
        }

        [Fact]
        public void GrupoESubgrupoCadastradosPesquisadosEAlterados()
        {
            foreach (var (criar, salvar, tabela, pesquisa) in new (Func<Form>, string, string, string)[]
            {
                (() => new CadastroGrupo(), "BtnSalvarGrupo", "ProdutoGrupo", "Pesquisar Grupo"),
                (() => new CadastroSubGrupo(), "BtnSalvarSubGrupo", "ProdutoSubGrupo", "Pesquisar SubGrupo"),
            })
            {
                var cad = Tela.Abrir(criar);
                Tela.Clicar(cad, salvar);
                Tela.Esperar(() => Tela.Erro(cad, "LabelDescricao") == "Preencha este campo", "vazio");
                foreach (var descricao in new[] { "bebidas", "mercearia" })
                {
                    Tela.Texto(cad, "TxtBoxDescricao", descricao);
                    Tela.Clicar(cad, salvar);
                    Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());
                }
                Tela.Clicar(cad, "BtnPesquisar");
                Tela.Janelas(pesquisa);
                Tela.Pesquisar("MERCEARIA");
                Tela.Esperar(() => Tela.Controle<Control>(cad, "TxtBoxDescricao").Text == "MERCEARIA", "pesquisado");
                Tela.Texto(cad, "TxtBoxDescricao", "MERCEARIA SECA");
                Tela.Clicar(cad, salvar);
                Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());
                var descricoes = Conexao.Query<string>($"SELECT Descricao FROM {tabela} WHERE Descricao IN ('BEBIDAS','MERCEARIA','MERCEARIA SECA')").OrderBy(d => d).ToList();
                Assert.Equal(new[] { "BEBIDAS", "MERCEARIA SECA" }, descricoes);
                Tela.Fechar(cad);
            }
        }

        [Fact]
        public void FabricanteCadastradoPesquisadoEAlterado()
        {
            var cad = Tela.Abrir(() => new CadastroFabricante(false));
            // No phone, then a wrong e-mail.
            Tela.Texto(cad, "TxtBoxDescricao", "ACME ALIMENTOS");
            Tela.Clicar(cad, "BtnSalvar");
            Tela.Esperar(() => Tela.Erro(cad, "LabelTelefone") == "Preencha este campo", "sem telefone");
            Tela.Texto(cad, "maskedTextBoxTelefone", "2133334444");
            Tela.Texto(cad, "textBoxemail", "contato@acme");
            Tela.Clicar(cad, "BtnSalvar");
            Tela.Esperar(() => Tela.Erro(cad, "LabelEmail") == "e-Mail inválido", "e-mail");
            Tela.Texto(cad, "textBoxemail", "contato@acme.com.br");
            Tela.Texto(cad, "textBoxcontato", "maria");
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());

            Tela.Clicar(cad, "BtnPesquisar");
            Tela.Pesquisar("ACME");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "TxtBoxDescricao").Text == "ACME ALIMENTOS", "pesquisado");
            Tela.Texto(cad, "textBoxcontato", "JOAO");
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Cadastro atualizado com sucesso!", Tela.Responder());
            var salvo = Conexao.Query<ProdutoFabricante>("SELECT * FROM ProdutoFabricante WHERE Descricao = 'ACME ALIMENTOS'").Single();
            Assert.Equal("JOAO", salvo.Contato);
            Assert.Equal("CONTATO@ACME.COM.BR", salvo.Email);
            Assert.Equal("(21) 3333-4444", salvo.Telefone);
            Tela.Fechar(cad);
        }

        [Fact]
        public void FabricanteNaoSalvoPedeParaDescartarAoFechar()
        {
            var cad = Tela.Abrir(() => new CadastroFabricante(false));
            // No phone: nothing is saved, so closing asks before losing what was typed.
            Tela.Texto(cad, "TxtBoxDescricao", "ACME BEBIDAS");
            Tela.Clicar(cad, "BtnSalvar");
            Tela.Esperar(() => Tela.Erro(cad, "LabelTelefone") == "Preencha este campo", "sem telefone");
            Tela.Acao(() => cad.Close());
            Assert.Equal("Descartar alterações?", Tela.Responder("Não"));
            Assert.Equal("ACME BEBIDAS", Tela.Controle<Control>(cad, "TxtBoxDescricao").Text);
        }

        [Fact]
        public void ColecaoCadastradaPesquisadaEInativada()
        {
            var cad = Tela.Abrir(() => new CadastroColecao(false));
            Tela.Clicar(cad, "BtnSalvar");
            Tela.Esperar(() => Tela.Erro(cad, "LabelDescricao") == "Preencha este campo", "vazio");
            Tela.Texto(cad, "TxtBoxDescricao", "inverno 2025");
            Tela.Texto(cad, "textBoxEncarte", "encarte julho");
            Tela.Ui(() => Tela.Controle<DateEdit>(cad, "textBoxDtLancamento").EditValue = new DateTime(2025, 7, 1));
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());

            Tela.Clicar(cad, "BtnPesquisar");
            Tela.Pesquisar("INVERNO");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "TxtBoxDescricao").Text == "INVERNO 2025", "pesquisada");
            Tela.Ui(() => Tela.Controle<ToggleSwitch>(cad, "SwitchInativo").IsOn = false);
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Deseja realmente inativar a coleção?", Tela.Responder("Sim"));
            Assert.Equal("Cadastro atualizado com sucesso!", Tela.Responder());
            var colecao = Conexao.Query<dynamic>("SELECT Encarte, DataLancamento, Inativo FROM Colecao WHERE DescricaoColecao = 'INVERNO 2025'").Single();
            Assert.Equal("ENCARTE JULHO", (string)colecao.Encarte);
            Assert.Equal(new DateTime(2025, 7, 1), (DateTime)colecao.DataLancamento);
            Assert.True((bool)colecao.Inativo);
            Tela.Fechar(cad);
        }

        [Fact]
        public void ProdutoAdicionadoDuasVezesAColecaoESalvoUmaVez()
        {
            var unidade = new ProdutoUnidade().Get(null).First();
            var produto = new Produto { Descricao = "COLOMBA PASCAL 400G", DataCadastro = DateTime.Now, idProdutoUnidade = unidade.idProdutoUnidade };
            produto.Post();
            new ProdutoChamada { IdProduto = produto.IdProduto, IdEmpresa = OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa }.Post();
            // The product search lists what the program's background refresh has read: one started after the products.
            OBTETIX.Model.Configuracao.ConfiguracaoSistema.taskpesquisarProdutosAux?.Wait();
            _ = OBTETIX.Model.Configuracao.ConfiguracaoSistema.ProdutoPesquisaAuxiliar;
            OBTETIX.Model.Configuracao.ConfiguracaoSistema.taskpesquisarProdutosAux.Wait();
            new Colecao { DescricaoColecao = "PASCOA 2027", Encarte = "", DataLancamento = DateTime.Now, idEmpresa = OBTETIX.Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.idEmpresa }.Post(false);
            var cad = Tela.Abrir(() => new CadastroColecao(false));
            Tela.Clicar(cad, "BtnPesquisar");
            Tela.Pesquisar("PASCOA 2027");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "TxtBoxDescricao").Text == "PASCOA 2027", "pesquisada");
            // The same product and company added twice before saving, through the plain product search.
            Tela.Ui(() => Tela.Controle<ToggleSwitch>(cad, "toggleSwitchPesquisaAvancada").IsOn = false);
            for (var i = 0; i < 2; i++)
            {
                Tela.Chamar(cad, "labelAdicionarProduto_Click");
                Form entrada = null;
                Tela.Esperar(() => (entrada = Tela.Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "InputBoxPdv"))) != null, "página pedida");
                Tela.Ui(() => Tela.Campo<TextBox>(entrada, "textBoxInfo").Text = "2");
                Tela.Ui(() => Tela.Campo<Button>(entrada, "buttonOk").PerformClick());
                var pesquisa = Tela.Janela<FormPesquisarProduto>();
                Tela.Texto(pesquisa, "textBoxPesquisa", "COLOMBA PASCAL");
                var achados = Tela.Campo<GridView>(pesquisa, "gridViewProdutos");
                Tela.Esperar(() => Tela.Ui(() => achados.RowCount == 1), "produto pesquisado");
                System.Threading.Thread.Sleep(300);
                Tela.Ui(() => achados.FocusedRowHandle = 0);
                Tela.Clicar(pesquisa, "buttonSelecionar");
                Tela.Fechou(pesquisa);
                var empresas = Tela.Janelas("Pesquisar Empresa");
                Tela.Marcar(Tela.Campo<GridView>(empresas, "gridViewPesquisa"), _ => true);
                Tela.Clicar(empresas, "BtnSelecionar");
                Tela.Fechou(empresas);
                Tela.Esperar(() => Tela.Ui(() => Tela.Campo<GridView>(cad, "gridViewColecao").RowCount == 1), "produto na coleção");
            }
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Cadastro atualizado com sucesso!", Tela.Responder());
            Assert.Equal(1, Conexao.Query<int>("SELECT COUNT(*) FROM ProdutoColecao pc JOIN Colecao c ON c.idColecao = pc.idColecao WHERE pc.idProduto = @id AND c.DescricaoColecao = 'PASCOA 2027'", new { id = produto.IdProduto }).Single());
            Tela.Fechar(cad);
        }

        [Fact]
        public void ColecaoRepetidaNaoEAdicionadaDuasVezes()
        {
            new Colecao { DescricaoColecao = "PASCOA 2026", Encarte = "", DataLancamento = DateTime.Now, idEmpresa = OBTETIX.Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.idEmpresa }.Post(false);
            var tela = Tela.Abrir(() => new FormAdicionarColecao(null, "OVO DE CHOCOLATE"));
            for (var i = 0; i < 2; i++)
            {
                Tela.Clicar(tela, "ButtonPesquisaColecao");
                Tela.Pesquisar("PASCOA 2026");
                Tela.Esperar(() => Tela.Controle<Control>(tela, "textBoxColecao").Text == "PASCOA 2026", "coleção escolhida");
                Tela.Texto(tela, "textBoxPagina", "4");
                Tela.Clicar(tela, "buttonAdicionar");
            }
            Assert.Equal("Coleção já adicionada.", Tela.Responder());
            Tela.Clicar(tela, "buttonSalvar");
            Tela.Fechou(tela);
            Assert.Single(Tela.Campo<List<ProdutoColecao>>(tela, "colecaoproduto"));
        }

        [Fact]
        public void ColecoesRepassadasDeArquivoTerminadoEmQuebraDeLinha()
        {
            var unidade = new ProdutoUnidade().Get(null).First();
            var produto = new Produto { Descricao = "PANETONE FRUTAS 500G", DataCadastro = DateTime.Now, idProdutoUnidade = unidade.idProdutoUnidade };
            produto.Post();
            var chamada = new ProdutoChamada { IdProduto = produto.IdProduto, IdEmpresa = OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa }.Post().Chamada;
            // Each record on a line of its own, the last one ended by a line break too.
            var arquivo = Path.Combine(Path.GetTempPath(), "repasse-colecao-" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(arquivo, $"{chamada};NATAL 2025;ENCARTE DEZEMBRO;3||#||\r\n");

            var tela = Tela.Abrir(() => new FormRepasseColecao());
            Tela.Texto(tela, "textBoxColecao", "NATAL");
            Tela.Texto(tela, "textBoxEncarte", "ENCARTE");
            Tela.Texto(tela, "textBoxPagina", "1");
            // As the file picker (labelInfoArquivo) leaves the screen once the file is chosen.
            Tela.Ui(() =>
            {
                typeof(FormRepasseColecao).GetField("_arquivo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .SetValue(tela, new OpenFileDialog { FileName = arquivo });
                OBTETIX.Estilo.Estilo.BtnAzulEscuro(Tela.Controle<Button>(tela, "buttonAnalizar"));
            });
            Tela.Clicar(tela, "buttonAnalizar");
            Tela.Esperar(() => Tela.Ui(() => Tela.Controle<Button>(tela, "buttonEfetuarRepasse").Enabled), "repasse liberado");
            Tela.Clicar(tela, "buttonEfetuarRepasse");
            Assert.Equal("Repasse efetuado", Tela.Responder());
            Tela.Fechou(tela);
            Assert.Equal("3", Conexao.Query<string>("SELECT pc.Pagina FROM ProdutoColecao pc JOIN Colecao c ON c.idColecao = pc.idColecao WHERE pc.idProduto = @id AND c.DescricaoColecao = 'NATAL 2025'", new { id = produto.IdProduto }).Single());
            File.Delete(arquivo);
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
            ResponderSeHouver("Não");
            Tela.Fechou(preco);
            // The product screen takes the price once the dialog has returned: its price grid shows it.
            var precos = Tela.Campo<GridView>(produto, "gridViewPrecos");
            Tela.Esperar(() => Tela.Ui(() => precos.RowCount > 0 && Equals(precos.GetRowCellValue(0, "Venda"), venda)), "preço na tela");
        }

        /// <summary>Adds a barcode through its screen; gives the error that the screen shows when it refuses it.</summary>
        private static string CodigoDeBarras(Form produto, string ean)
        {
            Aba(produto, "xtraTabControlDadosProduto", "xtraTabPageCodigos");
            Tela.Clicar(produto, "BtnAddCodBarra");
            var tela = Tela.Janela<CodigoBarras>();
            Tela.Texto(tela, "TxtBoxBarras", ean);
            Tela.Clicar(tela, "BtnSalvar");
            System.Threading.Thread.Sleep(500);
            if (Tela.Ui(() => tela.IsDisposed || !tela.Visible)) return "";
            var erro = Tela.Erro(tela, "LabelCodBarra");
            Tela.Fechar(tela);
            return erro;
        }

        private static void PesquisarProduto(Form produto, string busca)
        {
            Tela.Clicar(produto, "BtnPesquisarProduto");
            var pesquisa = Tela.Janela<FormPesquisarProduto>();
            Tela.Texto(pesquisa, "textBoxPesquisa", busca);
            var grade = Tela.Campo<GridView>(pesquisa, "gridViewProdutos");
            Tela.Esperar(() => Tela.Ui(() => grade.RowCount == 1), "produto pesquisado");
            System.Threading.Thread.Sleep(300);
            Tela.Clicar(pesquisa, "buttonSelecionar");
            Tela.Fechou(pesquisa);
        }

        private static void Cadastros()
        {
            if (Conexao.Query<int>("SELECT COUNT(*) FROM ProdutoGrupo WHERE Descricao = 'REFRESCOS'").Single() > 0) return;
            // Two of each: the product screen opens the search only when there is a choice.
            foreach (var (grupo, subgrupo, fabricante) in new[] { ("REFRESCOS", "TONICAS", "REFRESCOS SERRA"), ("SUCOS", "NECTARES", "SUCOS DO VALE") })
            {
                new ProdutoGrupo { Descricao = grupo, AlterarDescontoNaVenda = true }.Post();
                new ProdutoSubGrupo { Descricao = subgrupo }.Post();
                new ProdutoFabricante { Descricao = fabricante, Telefone = "(21) 2222-1111", DataCadastro = DateTime.Now, Email = "", Contato = "", CNPJ = "" }.Post(true);
            }
        }

        /// <summary>Picks in the search that the button opens and waits for the screen to show the choice.</summary>
        private static void Escolher(Form produto, string botao, string busca, string campo)
        {
            Tela.Clicar(produto, botao);
            Tela.Pesquisar(busca);
            Tela.Esperar(() => Tela.Controle<Control>(produto, campo).Text.StartsWith(busca), campo);
        }

        private static void CodigoDoFornecedor(Form produto, string codigo)
        {
            Aba(produto, "xtraTabControlDadosProduto", "xtraTabPageCodigos");
            Tela.Clicar(produto, "ButtonAddCodFornecedor");
            var tela = Tela.Janela<FormCodigoFornecedor>();
            Tela.Clicar(tela, "buttonPesquisarFornecedor");
            Tela.Pesquisar("DISTRIBUIDORA FORNECE");
            Tela.Esperar(() => Tela.Controle<Control>(tela, "textBoxFornecedor").Text != "", "fornecedor");
            Tela.Texto(tela, "textBoxCodigo", codigo);
            Tela.Clicar(tela, "BtnSalvar");
            Tela.Fechou(tela);
        }

        [Fact]
        public void ReferenciaECodigosDoFornecedorSalvosComOProduto()
        {
            Cadastros();
            Dados.Pessoas();
            var produto = Tela.Abrir(() => new CadastroDeProduto(false, null));
            Tela.Texto(produto, "textBoxDescricao", "agua tonica zero 350ml");
            Escolher(produto, "buttonPesquisarGrupo", "REFRESCOS", "textBoxGrupo");
            Escolher(produto, "buttonPesquisarSubGrupo", "TONICAS", "textBoxSubGrupo");
            Escolher(produto, "ButtonPesquisarFabricante", "REFRESCOS SERRA", "textBoxFabricante");
            Preco(produto, 2.00m, 2.20m, 4.29m);
            Aba(produto, "xtraTabControlImposto", "xtraTabPagePerfilImposto");
            Tela.Clicar(produto, "buttonBuscarImposto");
            var imposto = Tela.Janela<FormPesquisarImposto>();
            Tela.Texto(imposto, "TxtBoxDescricao", "ISENTO");
            Tela.Clicar(imposto, "ButtonSelecionarImposto");
            Tela.Fechou(imposto);
            Aba(produto, "xtraTabControlImposto", "xtraTabPageImpostos");
            Escolher(produto, "ButtonPesquisarNcm", "22021000", "textBoxNcm");

            Aba(produto, "xtraTabControlDadosProduto", "xtraTabPageCodigos");
            Tela.Clicar(produto, "buttonAdicionarReferencia");
            var referencia = Tela.Janela<FormAdicionarReferencia>();
            Tela.Texto(referencia, "textBoxReferencia", "TON-ZERO-350");
            Tela.Clicar(referencia, "buttonSalvar");
            Tela.Fechou(referencia);
            // Two supplier codes; the second, not saved yet, removed from the grid.
            CodigoDoFornecedor(produto, "DF-1001");
            CodigoDoFornecedor(produto, "DF-1002");
            var codigos = Tela.Campo<GridView>(produto, "gridViewCodFornecedor");
            Tela.Esperar(() => Tela.Ui(() => codigos.RowCount == 2), "dois códigos");
            Tela.Ui(() => codigos.FocusedRowHandle = Enumerable.Range(0, 2).Single(i => $"{codigos.GetRowCellValue(i, "codigoFornecedor")}" == "DF-1002"));
            Tela.Chamar(produto, "buttonRemoverCodigoFornecedor_Click");
            Tela.Esperar(() => Tela.Ui(() => codigos.RowCount == 1), "código removido");
            Tela.Clicar(produto, "BtnSalvarProduto");
            Assert.Equal("Deseja prosseguir sem informar um código de barras ?", Tela.Responder("Sim"));
            Assert.Equal("Cadastro efetuado com sucesso!", Tela.Responder());

            var id = Conexao.Query<string>("SELECT IdProduto FROM Produto WHERE Descricao = 'AGUA TONICA ZERO 350ML'").Single();
            Assert.Equal(new[] { "TON-ZERO-350" }, Conexao.Query<string>("SELECT Referencia FROM ProdutoReferencia WHERE IdProduto = @id", new { id }).ToArray());
            Assert.Equal(new[] { "DF-1001" }, Conexao.Query<string>("SELECT Codigo FROM CodigosFornecedor WHERE idProduto = @id AND Inativo = 0", new { id }).ToArray());

            // The same supplier's code is refused on another product.
            Aba(produto, "xtraTabControlDadosProduto", "xtraTabPageCodigos");
            Tela.Clicar(produto, "ButtonAddCodFornecedor");
            var tela = Tela.Janela<FormCodigoFornecedor>();
            Tela.Clicar(tela, "buttonPesquisarFornecedor");
            Tela.Pesquisar("DISTRIBUIDORA FORNECE");
            Tela.Esperar(() => Tela.Controle<Control>(tela, "textBoxFornecedor").Text != "", "fornecedor");
            Tela.Texto(tela, "textBoxCodigo", "DF-1001");
            Tela.Clicar(tela, "BtnSalvar");
            var chamada = Conexao.Query<long>("SELECT Chamada FROM ProdutoChamada WHERE IdProduto = @id", new { id }).First();
            Tela.Esperar(() => Tela.Erro(tela, "LabelCodigo") == $"Código e fornecedor já cadastrado no produto {chamada}!", "código repetido");
            Tela.Clicar(tela, "BtnSairSubGrupo");
            Assert.Equal("Descartar alterações?", Tela.Responder("Sim"));
            Tela.Fechou(tela);
            Tela.Fechar(produto);
        }

        [Fact]
        public void ProdutoCadastradoPesquisadoAlteradoEInativado()
        {
            Cadastros();
            var produto = Tela.Abrir(() => new CadastroDeProduto(false, null));
            Tela.Texto(produto, "textBoxDescricao", "agua tonica lata 350ml");
            Escolher(produto, "buttonPesquisarGrupo", "REFRESCOS", "textBoxGrupo");
            Escolher(produto, "buttonPesquisarSubGrupo", "TONICAS", "textBoxSubGrupo");
            Escolher(produto, "ButtonPesquisarFabricante", "REFRESCOS SERRA", "textBoxFabricante");
            Tela.Ui(() => { var unidade = Tela.Controle<ComboBox>(produto, "comboBoxUnidade"); unidade.SelectedIndex = unidade.FindStringExact("UNIDADE"); });
            Preco(produto, 2.00m, 2.20m, 3.99m);
            // The tax profile and the NCM.
            Aba(produto, "xtraTabControlImposto", "xtraTabPagePerfilImposto");
            Tela.Clicar(produto, "buttonBuscarImposto");
            var imposto = Tela.Janela<FormPesquisarImposto>();
            Tela.Texto(imposto, "TxtBoxDescricao", "ISENTO");
            Tela.Clicar(imposto, "ButtonSelecionarImposto");
            Tela.Fechou(imposto);
            Aba(produto, "xtraTabControlImposto", "xtraTabPageImpostos");
            Escolher(produto, "ButtonPesquisarNcm", "22021000", "textBoxNcm");
            // A barcode with a wrong check digit is refused.
            Assert.Equal("Código de barras inválido", CodigoDeBarras(produto, "7891234567890"));
            Assert.Equal("", CodigoDeBarras(produto, "7891234567895"));
            Tela.Clicar(produto, "BtnSalvarProduto");
            Assert.Equal("Cadastro efetuado com sucesso!", Tela.Responder());

            var salvo = Conexao.Query<dynamic>("SELECT p.IdProduto, p.Inativo, g.Descricao Grupo, n.NCM FROM Produto p JOIN ProdutoGrupo g ON g.idGrupo = p.idGrupo JOIN ProdutoNCM n ON n.idProdutoNCM = p.idProdutoNCM WHERE p.Descricao = 'AGUA TONICA LATA 350ML'").Single();
            string id = salvo.IdProduto;
            Assert.Equal("REFRESCOS", (string)salvo.Grupo);
            Assert.Equal("22021000", ((string)salvo.NCM).Replace(".", ""));
            var empresa = OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
            Assert.Equal(3.99m, Conexao.Query<decimal>("SELECT PrecoVenda FROM ProdutoPreco WHERE IdProduto = @id AND IdEmpresa = @empresa", new { id, empresa }).Single());
            Assert.Equal(new[] { "7891234567895" }, Conexao.Query<string>("SELECT EAN FROM ProdutoEan WHERE IdProduto = @id", new { id }).ToArray());
            Assert.Single(Conexao.Query<string>("SELECT idImposto FROM ProdutoImpostoEmpresa WHERE idProduto = @id AND idEmpresa = @empresa", new { id, empresa }));

            // Found through its search, its price changed; then inactivated.
            PesquisarProduto(produto, "AGUA TONICA LATA");
            ResponderSeHouver("Sim");
            Tela.Esperar(() => Tela.Controle<Control>(produto, "textBoxDescricao").Text == "AGUA TONICA LATA 350ML", "pesquisado");
            Preco(produto, 2.10m, 2.30m, 4.49m);
            Tela.Clicar(produto, "BtnSalvarProduto");
            Assert.Equal("Cadastro atualizado com sucesso!", Tela.Responder());
            var preco = Conexao.Query<ProdutoPreco>("SELECT * FROM ProdutoPreco WHERE IdProduto = @id AND IdEmpresa = @empresa", new { id, empresa }).Single();
            Assert.Equal(4.49m, preco.PrecoVenda);
            // The averages of the new and the former purchase and cost prices.
            Assert.Equal(2.05m, preco.PrecoMedioCompra);
            Assert.Equal(2.25m, preco.PrecoMedioCusto);

            PesquisarProduto(produto, "AGUA TONICA LATA");
            ResponderSeHouver("Sim");
            Tela.Esperar(() => Tela.Controle<Control>(produto, "textBoxDescricao").Text == "AGUA TONICA LATA 350ML", "pesquisado");
            Tela.Ui(() => Tela.Controle<ToggleSwitch>(produto, "toggleSwitchStatusProduto").IsOn = false);
            Tela.Clicar(produto, "BtnSalvarProduto");
            Assert.Equal("Cadastro atualizado com sucesso!", Tela.Responder());
            Assert.True(Conexao.Query<bool>("SELECT Inativo FROM Produto WHERE IdProduto = @id", new { id }).Single());
            Tela.Fechar(produto);
        }

        [Fact]
        public void PrecoEmPromocaoCanceladoNaPerguntaFicaComoEra()
        {
            var empresa = OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;
            var produto = new Produto { Descricao = "BISCOITO PROMOCAO", DataCadastro = DateTime.Now, idProdutoUnidade = new ProdutoUnidade().Get(null).First().idProdutoUnidade };
            produto.Post();
            var promocao = new OBTETIX.Model.PromocaoModel.Promocao { Descricao = "SEMANA DO BISCOITO", idEmpresa = empresa, DataCadastro = DateTime.Now, DataInicio = DateTime.Today, Editavel = true };
            promocao.Post();
            new OBTETIX.Model.PromocaoModel.PromocaoEmpresa { idEmpresa = empresa, idPromocao = promocao.idPromocao }.Post();
            new OBTETIX.Model.PromocaoModel.PromocaoItens { idPromocao = promocao.idPromocao, idProduto = produto.IdProduto, idEmpresa = empresa, DataCadastro = DateTime.Now, PrecoVenda = 4m, PrecoPromocao = 3.50m, Quantidade = 1 }.Post();
            // The product screen's price row, as it hands it to the dialog.
            var preco = new ProdutoPreco { IdProduto = produto.IdProduto, IdEmpresa = empresa, PrecoVenda = 4m, PrecoCusto = 2m, PrecoCompra = 2m, PrecoMargem = 100m };

            var tela = Tela.Abrir(() => new FormAlterarPreco(preco, 1, false));
            Tela.Ui(() =>
            {
                Tela.Controle<NumericUpDown>(tela, "numericUpDownMargem").Value = 150m;
                Tela.Controle<NumericUpDown>(tela, "numericPrecoVenda").Value = 5m;
            });
            Tela.Clicar(tela, "BtnSalvarProduto");
            // The promotion question left with Esc: Cancel.
            Form pergunta = null;
            Tela.Esperar(() => (pergunta = Tela.Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "MensagemPDV"))) != null, "pergunta");
            Tela.Acao(() => { pergunta.DialogResult = DialogResult.Cancel; pergunta.Close(); });
            // Disposed once the dialog's save has gone on from the answer.
            Tela.Esperar(() => Tela.Ui(() => pergunta.IsDisposed), "pergunta fechada");
            Assert.Equal(4m, preco.PrecoVenda);
            // Saved again, the promotion is asked again and the answer confirms the price.
            Tela.Clicar(tela, "BtnSalvarProduto");
            Assert.StartsWith("Este produto está cadastrado em 1 promoção", Tela.Responder("Manter valor"));
            Tela.Fechou(tela);
            Assert.Equal((5m, false), (preco.PrecoVenda, tela.AlterarPrecoPromocao));
        }
    }
}
