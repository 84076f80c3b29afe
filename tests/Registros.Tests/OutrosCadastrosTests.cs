// The other registers the menu offers: the NFe's additional information (OBTETIX.Telas FormEditarInfoAdicional,
// from the back-office menu) and the services (FormCadastroServico, from the service order's service screen),
// created, found, changed and deactivated, on the replacement.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Configuracao;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadProdutoServico;
using OBTETIX.Telas.Cadastros.Impostos.CEST;
using OBTETIX.Telas.Cadastros.Impostos.CFOP;
using OBTETIX.Telas.Cadastros.InfoAdicional;
using Xunit;

namespace Registros.Tests
{
    public class OutrosCadastrosTests : IDisposable
    {
        public OutrosCadastrosTests() => Tela.Iniciar();

        public void Dispose() => Tela.FecharTudo();

        private static InformacoesAdicionais Informacao(string descricao) => new InformacoesAdicionais().Get(false).SingleOrDefault(i => i.Descricao == descricao);

        [Fact]
        public void InformacaoAdicionalCadastradaPesquisadaAlteradaEInativada()
        {
            var cad = Tela.Abrir(() => new FormEditarInfoAdicional(null));
            Tela.Clicar(cad, "ButtonSalvar");
            Tela.Esperar(() => Tela.Erro(cad, "LabelDescricao") == "Preencha este campo", "vazio");
            Assert.Equal("Preencha este campo", Tela.Erro(cad, "LabelInformaçãoAdicional"));
            foreach (var (descricao, texto) in new[] { ("SIMPLES NACIONAL", "DOCUMENTO EMITIDO POR ME OU EPP OPTANTE PELO SIMPLES NACIONAL"), ("ENTREGA", "MERCADORIA ENTREGUE NO ENDERECO DO CLIENTE") })
            {
                Tela.Texto(cad, "textBoxDescricao", descricao);
                Tela.Texto(cad, "textBoxInformacoesAdicionais", texto);
                Tela.Clicar(cad, "ButtonSalvar");
                Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());
            }
            Assert.False(Informacao("ENTREGA").Inativo);
            // The description can't repeat.
            Tela.Texto(cad, "textBoxDescricao", "ENTREGA");
            Tela.Texto(cad, "textBoxInformacoesAdicionais", "OUTRO TEXTO");
            Tela.Clicar(cad, "ButtonSalvar");
            Tela.Esperar(() => Tela.Erro(cad, "LabelDescricao") == "Já existe uma informação adicional com essa descrição", "repetida");

            // Found in its search (a person discards what was typed), changed and deactivated.
            Tela.Clicar(cad, "ButtonPesquisar");
            var pesquisa = Tela.Janela<FormPesquisarInformacaoAdicional>();
            Tela.Texto(pesquisa, "TxtBoxDescricao", "ENTREGA");
            var grid = Tela.Campo<GridView>(pesquisa, "gridViewInformacoesAdicionais");
            Tela.Esperar(() => Tela.Ui(() => grid.RowCount) == 1, "pesquisada");
            Tela.Clicar(pesquisa, "buttonSelecionar");
            Assert.Equal("Descartar alterações?", Tela.Responder("Sim"));
            var entrega = Informacao("ENTREGA");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxCodigo").Text == entrega.idInformacoesAdicionais, "carregada");
            Assert.Equal("MERCADORIA ENTREGUE NO ENDERECO DO CLIENTE", Tela.Controle<Control>(cad, "textBoxInformacoesAdicionais").Text);
            Tela.Texto(cad, "textBoxInformacoesAdicionais", "MERCADORIA ENTREGUE PELA LOJA");
            Tela.Ui(() => Tela.Controle<ToggleSwitch>(cad, "toggleSwitchAtivo").IsOn = false);
            Tela.Chamar(cad, "toggleSwitchAtivo_Validating", new CancelEventArgs());
            Tela.Autorizar(2);
            Tela.Clicar(cad, "ButtonSalvar");
            Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());
            entrega = Informacao("ENTREGA");
            Assert.Equal("MERCADORIA ENTREGUE PELA LOJA", entrega.Informacoes);
            Assert.True(entrega.Inativo);
            // The sale's search offers the active ones only.
            Assert.Equal(new[] { "SIMPLES NACIONAL" }, new InformacoesAdicionais().Get(true).Select(i => i.Descricao).Where(d => d == "SIMPLES NACIONAL" || d == "ENTREGA"));
            Tela.Fechar(cad);
        }

        [Fact]
        public void InformacaoAdicionalDigitadaComOSwitchTrocadoPerguntaAntesDeDescartar()
        {
            var cad = Tela.Abrir(() => new FormEditarInfoAdicional(null));
            Tela.Texto(cad, "textBoxDescricao", "BRINDE");
            Tela.Texto(cad, "textBoxInformacoesAdicionais", "MERCADORIA ENVIADA COMO BRINDE");
            Tela.Ui(() => Tela.Controle<ToggleSwitch>(cad, "toggleSwitchAtivo").IsOn = false);
            Tela.Acao(cad.Close);
            Assert.Equal("Descarta alterações?", Tela.Responder("Não"));
            Assert.Equal("BRINDE", Tela.Controle<Control>(cad, "textBoxDescricao").Text);
            Tela.Acao(cad.Close);
            Assert.Equal("Descarta alterações?", Tela.Responder("Sim"));
            Tela.Fechou(cad);
        }

        [Fact]
        public void ServicoCadastradoPesquisadoAlteradoEInativado()
        {
            var cad = Tela.Abrir(() => new FormCadastroServico());
            Tela.Clicar(cad, "BtnSalvar");
            Tela.Esperar(() => Tela.Erro(cad, "labelTempoExecucao") == "Preencha este campo", "vazio");
            Assert.Equal("Preencha este campo", Tela.Erro(cad, "LabelDescricao"));
            Assert.Equal("Preencha este campo", Tela.Erro(cad, "LabelPrVenda"));
            foreach (var (descricao, valor, tempo) in new[] { ("FORMATACAO DE COMPUTADOR", 150m, 3), ("LIMPEZA DE NOTEBOOK", 80m, 1) })
            {
                Tela.Texto(cad, "textBoxDescricao", descricao);
                Tela.Ui(() => Tela.Controle<NumericUpDown>(cad, "numericUpDownValor").Value = valor);
                Tela.Ui(() => Tela.Controle<NumericUpDown>(cad, "numericUpDownTempoExecucao").Value = tempo);
                Tela.Ui(() => Tela.Controle<NumericUpDown>(cad, "numericUpDownGarantia").Value = 90);
                Tela.Texto(cad, "richTextBoxTermosGarantia", "GARANTIA DE 90 DIAS");
                Tela.Clicar(cad, "BtnSalvar");
                Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());
            }
            var salvo = new ProdutoServico().Get(false).Single(s => s.Descricao == "FORMATACAO DE COMPUTADOR");
            Assert.Equal((150m, 3, 90, false), (salvo.Valor, salvo.TempoDeExecucao, salvo.Garantia, salvo.Inativo));

            Tela.Clicar(cad, "BtnPesquisar");
            Tela.Pesquisar("FORMATACAO");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxDescricao").Text == "FORMATACAO DE COMPUTADOR", "pesquisado");
            Tela.Ui(() => Tela.Controle<NumericUpDown>(cad, "numericUpDownValor").Value = 170m);
            Tela.Ui(() => Tela.Controle<ToggleSwitch>(cad, "checkBoxInativo").IsOn = false);
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());
            var alterado = new ProdutoServico().Get(false).Single(s => s.Descricao == "FORMATACAO DE COMPUTADOR");
            Assert.Equal(salvo.IdProdutoServico, alterado.IdProdutoServico);
            Assert.Equal(170m, alterado.Valor);
            Assert.True(alterado.Inativo);
            // The service order's search leaves it out.
            Assert.DoesNotContain(new ProdutoServico().Get(true), s => s.Descricao == "FORMATACAO DE COMPUTADOR");
            Tela.Fechar(cad);
        }

        /// <summary>Opens the file in the file dialog (Mono's DialogForm) as a person types its name.</summary>
        private static void AbrirArquivo(string arquivo)
        {
            Form janela = null;
            Tela.Esperar(() => (janela = Tela.Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "DialogForm"))) != null, "sem diálogo de arquivo");
            Tela.Ui(() =>
            {
                const BindingFlags campo = BindingFlags.Instance | BindingFlags.NonPublic;
                var dialogo = (FileDialog)janela.GetType().GetField("owner", campo).GetValue(janela);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", campo).GetValue(dialogo)).Text = arquivo;
                var abrir = (Button)typeof(FileDialog).GetField("openSaveButton", campo).GetValue(dialogo);
                janela.BeginInvoke(new Action(abrir.PerformClick));
            });
        }

        [Fact]
        public void TabelasDeCfopECestImportadasDeArquivoComCabecalho()
        {
            var arquivo = Path.Combine(Path.GetTempPath(), "tabela-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllLines(arquivo, new[] { "CFOP|DESCRICAO|DATA_INICIO|DATA_FIM", "5949|OUTRA SAIDA NAO ESPECIFICADA|01012020|" });
            var cfop = Tela.Abrir(() => new CadastroCFOP());
            Tela.Clicar(cfop, "buttonImportarTXT");
            Assert.Equal("Deseja Buscar o CFOP pela internet?", Tela.Responder("Não"));
            AbrirArquivo(arquivo);
            Assert.Equal("Cadastro importado com sucesso!", Tela.Responder());
            Assert.Equal("OUTRA SAIDA NAO ESPECIFICADA", new ProdutoCFOP().GetCFOP(5949)?.Descricao);
            Tela.Fechar(cfop);

            File.WriteAllLines(arquivo, new[] { "CEST|DESCRICAO|DATA_INICIO|DATA_FIM", "1700100|CHOCOLATE BRANCO|01012020|" });
            var cest = Tela.Abrir(() => new CadastroCEST());
            Tela.Clicar(cest, "buttonImportarTXT");
            Assert.Equal("Deseja Buscar o CEST pela internet?", Tela.Responder("Não"));
            AbrirArquivo(arquivo);
            Assert.Equal("Cadastro importado com sucesso!", Tela.Responder());
            var importado = new ProdutoCEST().Get().Single(c => c.CEST == "1700100");
            Assert.Equal(new DateTime(2020, 1, 1), importado.DataVigenciaInicio?.Date);
            Assert.Null(importado.DataVigenciaFim);
            Tela.Fechar(cest);
            File.Delete(arquivo);
        }
    }
}
