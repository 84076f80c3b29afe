// The return note to the supplier (FormConsultaNFeDevolucao, FormDevolucaoNFeItens) of an entered purchase invoice.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Devolucao;
using OBTETIX.Model.EntradaDeNF;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.EntradaDeNotas;
using OBTETIX.Telas.NFe_NFCe.Devolucao;
using OBTETIX.Util.Extendidos;
using Xunit;
using static NotasFiscais.Tests.EntradaDeNotasTests;

namespace NotasFiscais.Tests
{
    /// <summary>
    /// A supplier's two-item invoice entered (FormEntradaMercadoria), then returned in part from the back office's list of
    /// returns to suppliers: "Nova devolução" opens the entered invoices' search in its return mode, the items screen
    /// refuses a quantity over the invoice's and a negative one; the note is authorised by the local tax authority, saved
    /// and listed.
    /// </summary>
    public class DevolucaoNFeTests
    {
        public DevolucaoNFeTests() => Loja.Preparar();

        private static void Devolver(GridView grade, int linha, decimal quantidade)
        {
            grade.FocusedRowHandle = linha;
            grade.SetFocusedRowCellValue("QtdeDevolucao", quantidade);
        }

        // The supplier that the invoice's first fetch registers, removed so that each fetch finds it unregistered.
        internal static void SemFornecedor() => Conexao.Execute(
            @"DELETE FROM PessoaFornecedor WHERE IdPessoa IN (SELECT IdPessoa FROM Pessoa WHERE REPLACE(REPLACE(REPLACE(CNPJ_CPF, '.', ''), '/', ''), '-', '') = @c);
              DELETE FROM Pessoa WHERE REPLACE(REPLACE(REPLACE(CNPJ_CPF, '.', ''), '/', ''), '-', '') = @c", new { c = Loja.CnpjFornecedor });

        [Fact]
        public void DevolucaoAoFornecedorRecusaQuantidadeForaDaNotaEDepoisEAutorizadaSalvaEListada()
        {
            SemFornecedor();
            try { Devolucao(); }
            finally { SemFornecedor(); }
        }

        private static void Devolucao()
        {
            var nota = Loja.NotaDoFornecedor(("7301", "OLEO DEVOLUCAO 900ML", 10, 7.50m), ("7302", "MACARRAO DEVOLUCAO 500G", 12, 3.40m));
            var chave = nota.protNFe.infProt.chNFe;
            var produtos = new[] { Loja.Produto("OLEO SOJA LOJA 900ML", "7896000730101", 7m, 9.90m, 0), Loja.Produto("MACARRAO LOJA 500G", "7896000730118", 3m, 4.99m, 0) };
            // The invoice entered as the entry test enters it (its own rules are tested there).
            Tela.Executar(() => new FormEntradaMercadoria(ConfiguracaoSistema.EmpresaSelecionada).Abrir(),
                Tela.Em("TelaSolicitarAcesso", Senha),
                Tela.Em("FormEntradaMercadoria", f => Tela.Controle<Button>(f, "buttonBuscarNFeSefaz").PerformClick()),
                Tela.Em("FormBuscarNFeSefaz", f =>
                {
                    Tela.Clicar(f, "Baixar notas");
                    var grade = Loja.Campo<GridView>(f, "gridViewNotasSefaz");
                    grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(i => ((OBTETIX.Model.MonifestacaoModel.SefazResumoNFe)grade.GetRow(i)).chNFe == chave);
                    Tela.Clicar(f, "Selecionar");
                }),
                Tela.Responder("cadastrado com sucesso", "OK"),
                Tela.Em("FormProdutosCadastradoNFe", f => Tela.Clicar(f, "Vincular produto")),
                Tela.Em("FormVincularCadastros", f => Vincular(f, 0)),
                Pesquisado("OLEO SOJA LOJA 900ML"),
                Depois("FormPesquisarProduto", "FormVincularCadastros", f => Vincular(f, 1)),
                Pesquisado("MACARRAO LOJA 500G"),
                Depois("FormPesquisarProduto", "FormVincularCadastros", f => Tela.Clicar(f, "Salvar")),
                Tela.Responder("Deseja realmente vincular os cadastros?", "Sim"),
                Tela.Responder("Cadastros vinculados com sucesso!", "OK"),
                Tela.Em("FormEntradaMercadoria", f => Tela.Controle<Button>(f, "BtnFinalizarEntrada").PerformClick()),
                Tela.Responder("Deseja fazer a alteração de preços desta nota?", "Não"),
                Tela.Em("TelaSolicitarAcesso", Senha),
                Tela.Responder("Deseja realmente finalizar a nota?", "Sim"),
                Tela.Responder("Imprimir Etiquetas?", "Não"),
                Tela.Em("PrintPreviewForm", f => f.Close()),
                Depois("MensagemPDV", "FormEntradaMercadoria", f => Tela.Clicar(f, "Sair")),
                Tela.Responder("Deseja realmente sair?", "Sim"));
            // The till that the return asks to be open before its note is sent.
            Loja.Caixa();

            var recusas = new List<string>();
            int listadas = -1;
            Tela.Executar(() => new FormConsultaNFeDevolucao(false).Abrir(),
                Tela.Em("FormConsultaNFeDevolucao", f => Tela.Clicar(f, "Nova devolução")),
                Tela.Em("TelaSolicitarAcesso", Senha),
                Tela.Em("FormPesquisaNFeEntrada", f =>
                {
                    Tela.Controle<TextBox>(f, "textBoxChave").Text = chave;
                    var grade = Loja.Campo<GridView>(f, "gridViewNotas");
                    grade.FocusedRowHandle = 0;
                    grade.SelectRow(0);
                    Tela.Clicar(f, "Confirmar");
                }),
                Tela.Em("TelaSolicitarAcesso", Senha),
                Tela.Em("FormDevolucaoNFeItens", f => Devolver(Loja.Campo<GridView>(f, "gridViewItens"), 0, 11m)),
                Tela.Em("maior que quantidade", f => { recusas.Add(Tela.Texto(f)); Tela.Clicar(f, "OK"); }),
                Depois("MensagemPDV", "FormDevolucaoNFeItens", f => Devolver(Loja.Campo<GridView>(f, "gridViewItens"), 1, -1m)),
                Tela.Em("não pode ser negativa", f => { recusas.Add(Tela.Texto(f)); Tela.Clicar(f, "OK"); }),
                Depois("MensagemPDV", "FormDevolucaoNFeItens", f =>
                {
                    var grade = Loja.Campo<GridView>(f, "gridViewItens");
                    Devolver(grade, 0, 4m);
                    Devolver(grade, 1, 5m);
                    Tela.Clicar(f, "Processar Devolução");
                }),
                Tela.Responder("Deseja realmente processar esta devolução", "Sim"),
                Tela.Em("FormAlteracaoNFe", f => Tela.Controle<Button>(f, "BtnConfirmar").PerformClick()),
                Tela.Responder("Devolução efetuada com sucesso!", "OK"),
                // No printer here: the DANFE's printer is refused and its setup declined.
                Tela.Responder("está indisponível ou é inválida", "OK"),
                Tela.Responder("deseja abrir a configuração", "Não"),
                Depois("FormPesquisaNFeEntrada", "FormConsultaNFeDevolucao", f =>
                {
                    listadas = Loja.Campo<GridView>(f, "gridViewDevolucoes").RowCount;
                    Tela.Clicar(f, "Sair");
                }));

            Assert.Contains("A quantidade informada para devolução é maior que quantidade deste produto na nota!", recusas[0]);
            Assert.Contains("A quantidade informada para devolução não pode ser negativa!", recusas[1]);
            var salva = Conexao.Query<string>("SELECT XMLNFeProc FROM DevolucaoNF WHERE Inativo = 0 AND idFornecedor IS NOT NULL").Single();
            var proc = DFe.Utils.FuncoesXml.XmlStringParaClasse<NFe.Classes.nfeProc>(salva);
            Assert.Equal(100, proc.protNFe.infProt.cStat);
            Assert.Equal(NFe.Classes.Informacoes.Identificacao.Tipos.FinalidadeNFe.fnDevolucao, proc.NFe.infNFe.ide.finNFe);
            Assert.Equal(Loja.CnpjFornecedor, proc.NFe.infNFe.dest.CNPJ);
            Assert.Equal(new[] { 4m, 5m }, proc.NFe.infNFe.det.Select(d => d.prod.qCom).ToArray());
            Assert.Equal(chave, proc.NFe.infNFe.ide.NFref.Single().refNFe);
            // The returned goods leave the stock that the entry brought in.
            Assert.Equal(new[] { 6m, 7m }, produtos.Select(p => Conexao.Query<decimal>("SELECT SUM(Qtd) FROM ProdutoQtd WHERE IdProduto = @p", new { p }).Single()).ToArray());
            Assert.Equal(1, listadas);
        }

        [Fact]
        public void DevolucaoSalvaDuasVezesDevolveAQuantidadeDoItemDaEntradaUmaVez()
        {
            var idProduto = Loja.Produto("AZEITE DEVOLVIDO 500ML", "7896000730125", 20m, 29.90m, 0);
            var entrada = new EntradaNFItem { idProduto = idProduto, qCom = 10 }.Salvar();
            var devolucao = new DevolucaoNFCompleta
            {
                DevolucaoNf = new DevolucaoNF { idEmpresa = Loja.IdEmpresa, Inativo = false, EmEdicao = true },
                ListaDevolucaoNfItem = new List<DevolucaoNFItem> { new DevolucaoNFItem { NItem = 1, CProd = idProduto, QCom = 4 } },
                ListaDeProdutos = new List<ProdutosNotas>
                {
                    new ProdutosNotas { NItem = 1, idEntradaNFItem = entrada.idEntradaNFItem, ProdutoSelecionado = new ProdutoSelecionado { Produto = new Produto { IdProduto = idProduto } } },
                },
            };

            // Saved as a draft, then again when it is sent (FormAlteracaoNFe).
            devolucao.Salvar();
            devolucao.Salvar();

            Assert.Equal(4m, new EntradaNFItem().Get(entrada.idEntradaNFItem).qDevolvido);
        }
    }
}
