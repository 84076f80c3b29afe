// The basic data of an NFe sale left without protocol edited before sending (FormAlteracaoBasicasNFe), as the
// sale's items screen (TelaItensPorVenda) offers it in place of the correction letter.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Comercio.Telas.PDV.NewPDV;
using NFe.Classes.Informacoes.Transporte;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using OBTETIX.NFeUtil;
using OBTETIX.Telas.Informativas.ItensPorVenda;
using OBTETIX.Util.Extendidos;
using Xunit;

namespace NotasFiscais.Tests
{
    /// <summary>
    /// A PDV sale of two products finished as a manual NFe (Ctrl+Shift+F5: kept, not sent); its items screen offers
    /// "Editar NFe": the freight and the note changed and saved without sending; sending from there a note that was
    /// never sent is refused, and sent from the list of sales it is authorised by the local tax authority with the note.
    /// </summary>
    public class AlteracaoBasicasNFeTests
    {
        public AlteracaoBasicasNFeTests()
        {
            Loja.Preparar();
            // The local licence record that a passed check writes (OBTETIX.ValidaProduto LicencaAtivacao), which the manual note's check
            // reads; it is this computer's (the user's registry) and goes when the tests end.
            if (new OBTETIX.ValidaProduto.RegistroLicenca().Get() == null)
            {
                new OBTETIX.ValidaProduto.RegistroLicenca { DataInstalacaosistema = DateTime.Now, DataUltimaAberturasistema = DateTime.Now }.Set();
                AppDomain.CurrentDomain.DomainUnload += (s, e) => OBTETIX.ValidaProduto.RegistroLicenca.Limpar();
            }
        }

        /// <summary>The sale finished by the PDV's test mode as its Ctrl+Shift+F5 does (a manual NFe).</summary>
        private static string VenderNFeManual(string destinatario, params (string id, decimal quantidade)[] itens)
        {
            var caixa = Loja.Caixa();
            Tela.Executar(() =>
            {
                var pdv = new FormPdv();
                typeof(FormPdv).GetMethod("ValidarCertificado", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(pdv, new object[] { false });
                Loja.Definir(pdv, "caixa", caixa);
                pdv.IniciarVenda(0, false);
                int n = 1;
                foreach (var (id, quantidade) in itens)
                {
                    var produto = new ProdutoSelecionado().Get(new Produto().Get(id).First());
                    Loja.Definir(pdv, "prodselecionado", produto);
                    Loja.Campo<NumericUpDown>(pdv, "numericUpDownPrUnitario").Value = produto.PrecoDeVenda;
                    produto.nIten = n++;
                    Loja.Campo<NumericUpDown>(pdv, "numericUpDownQtdIncluir").Value = quantidade;
                    pdv.InserirProdutoListaProdutosSelecionado();
                }
                Loja.Campo<RadioButton>(pdv, "radioButtonNFe").Checked = true;
                Loja.Definir(pdv, "TesteAtivado", true);
                try
                {
                    typeof(FormPdv).GetMethod("FinalizarVenda", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pdv, new object[] { true, null });
                }
                finally
                {
                    Loja.Definir(pdv, "TesteAtivado", false);
                    Loja.Campo<RadioButton>(pdv, "radioButtonNFce").Checked = true;
                }
            },
            Tela.Em("FormPesquisarCliente", f =>
            {
                var grade = (DevExpress.XtraGrid.Views.Grid.GridView)Tela.Controle<DevExpress.XtraGrid.GridControl>(f, "gridControlPesquisa").MainView;
                grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(i => (string)grade.GetRowCellValue(i, "Nome") == destinatario);
                Tela.Clicar(f, "Selecionar");
            }),
            Tela.Em("FormAlteracaoNFe", f => Tela.Controle<Button>(f, "BtnConfirmar").PerformClick()));
            return ConfiguracaoSistema._configuracoes.IdUltimaVenda;
        }

        [Fact]
        public void NFeManualAlteradaSalvaRecusaEnvioSemChaveEEmitidaNaListaComAObservacao()
        {
            var arroz = Loja.Produto("ARROZ BASICAS 5KG", "7895550006014", 18m, 24.90m, 20);
            var oleo = Loja.Produto("OLEO BASICAS 900ML", "7895550006021", 5m, 7.99m, 20);
            NFeAvulsaTests.Cliente("JOAO DESTINATARIO BASICAS", "123.456.789-09");
            var idVendas = VenderNFeManual("JOAO DESTINATARIO BASICAS", (arroz, 1m), (oleo, 3m));
            var pendente = new VendasNFeProc().GetIdVendas(idVendas);
            Assert.Equal("NFe", pendente.ModeloDocumento);
            Assert.True(string.IsNullOrEmpty(pendente.ProtocoloNFe));

            string botao = null, naoEnviada = null;
            bool abertaAposNaoAbortar = false;
            // Edited and saved, not sent.
            Tela.Executar(() => new TelaItensPorVenda(idVendas).ShowDialog(),
                Tela.Em("TelaItensPorVenda", f =>
                {
                    var editar = Tela.Controle<DevExpress.XtraEditors.SimpleButton>(f, "buttonCartaCorrecao");
                    botao = editar.Visible ? editar.Text : null;
                    editar.PerformClick();
                }),
                Tela.Em("FormAlteracaoBasicasNFe", f =>
                {
                    Tela.Controle<ComboBox>(f, "comboBoxModFrete").SelectedValue = ModalidadeFrete.mfContaDestinatario.ToString();
                    Tela.Controle<TextBox>(f, "textBoxInformacoesAdicionais").Text = "RETIRADA PELO CLIENTE\rPEDIDO 4471";
                    Tela.Controle<Button>(f, "BtnConfirmar").PerformClick();
                }),
                Tela.Responder("NFe alterada com sucesso!", "OK"),
                Tela.Responder("Deseja emitir a nota agora?", "Não"));

            Assert.Equal("Editar NFe", botao);
            var salva = new VendasNFeProc().GetIdVendas(idVendas);
            var xml = DFe.Utils.FuncoesXml.XmlStringParaClasse<NFe.Classes.nfeProc>(salva.XMLNFeProc);
            Assert.True(string.IsNullOrEmpty(salva.ProtocoloNFe));
            Assert.Equal(ModalidadeFrete.mfContaDestinatario, xml.NFe.infNFe.transp.modFrete);
            Assert.Equal("RETIRADA PELO CLIENTE;PEDIDO 4471", xml.NFe.infNFe.infAdic.infCpl);

            // Closing without confirming asks first; sending from here is refused: the screen resends only a note with a
            // protocol, which its sale's query (one without protocol) never gives.
            var modeloAntes = ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento;
            try
            {
                Tela.Executar(() => new TelaItensPorVenda(idVendas).ShowDialog(),
                    Tela.Em("TelaItensPorVenda", f => Tela.Controle<DevExpress.XtraEditors.SimpleButton>(f, "buttonCartaCorrecao").PerformClick()),
                    Tela.Em("FormAlteracaoBasicasNFe", f => Tela.Clicar(f, "Sair")),
                    Tela.Responder("Abortar operação?", "Não"),
                    Tela.Em("FormAlteracaoBasicasNFe", f =>
                    {
                        abertaAposNaoAbortar = f.Visible;
                        Tela.Controle<Button>(f, "BtnConfirmar").PerformClick();
                    }),
                    Tela.Responder("NFe alterada com sucesso!", "OK"),
                    Tela.Responder("Deseja emitir a nota agora?", "Sim"),
                    Tela.Em("Erro ao selecionar Consulta_NFe_NFCe", f => { naoEnviada = Tela.Texto(f); Tela.Clicar(f, "OK"); }));
            }
            finally
            {
                ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = modeloAntes;
            }
            Assert.True(abertaAposNaoAbortar);
            Assert.Contains("por id da venda", naoEnviada);

            // Sent from the list of sales instead, with the note kept on the sale.
            bool enviar = false;
            var idCaixa = new OBTETIX.Model.Financeiro.Caixa().GetAbertoidUsuario(ConfiguracaoSistema.UsuarioLogado.PessoaUsuario, Loja.IdEmpresa)?.idCaixa;
            Tela.Executar(() => new OBTETIX.Telas.NFe_NFCe.FormNFeNFCe.FormConsultaNfeNfCe(idCaixa, false).Abrir(),
                Tela.Em("FormConsultaNfeNfCe", f =>
                {
                    var grade = Loja.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridViewVendas");
                    var linha = Enumerable.Range(0, grade.RowCount).First(i => ((OBTETIX.Model.ConsultaNFENFCe.Consulta_NFe_NFCe)grade.GetRow(i)).idVendas == idVendas);
                    grade.FocusedRowHandle = linha;
                    grade.SelectRow(linha);
                    enviar = Tela.Controle<Button>(f, "BtnEnviar").Enabled;
                    Tela.Controle<Button>(f, "BtnEnviar").PerformClick();
                }),
                Tela.Em("FormConsultaNfeNfCe", f => Tela.Clicar(f, "Sair")),
                Tela.Responder("Deseja realmente sair?", "Sim"));

            var registro = new VendasNFeProc().GetIdVendas(idVendas);
            Assert.True(enviar);
            Assert.False(string.IsNullOrEmpty(registro.ProtocoloNFe), registro.DescricaoMotivo);
            var proc = DFe.Utils.FuncoesXml.XmlStringParaClasse<NFe.Classes.nfeProc>(registro.XMLNFeProc);
            Assert.Equal(100, proc.protNFe.infProt.cStat);
            Assert.Equal(new[] { 1m, 3m }, proc.NFe.infNFe.det.Select(d => d.prod.qCom).ToArray());
            Assert.Equal("12345678909", proc.NFe.infNFe.dest.CPF);
            Assert.Contains("RETIRADA PELO CLIENTE;PEDIDO 4471", proc.NFe.infNFe.infAdic.infCpl);
        }

        [Fact]
        public void NFeManualDepoisDeOutraNotaSaiSemAAssinaturaDela()
        {
            var sal = Loja.Produto("SAL BASICAS 1KG", "7895550006038", 1m, 2.49m, 20);
            NFeAvulsaTests.Cliente("MARIA DESTINATARIO BASICAS", "714.602.380-01");
            // An earlier sale's note built and signed, as its items screen or the list of notes builds one when none is stored.
            NFeUtil.GerarNFe(new VendaCompleta().Get(Loja.Vender((sal, 1m))));
            var idVendas = VenderNFeManual("MARIA DESTINATARIO BASICAS", (sal, 2m));

            var nota = DFe.Utils.FuncoesXml.XmlStringParaClasse<NFe.Classes.nfeProc>(new VendasNFeProc().GetIdVendas(idVendas).XMLNFeProc);
            Assert.Equal(new[] { 2m }, nota.NFe.infNFe.det.Select(d => d.prod.qCom).ToArray());
            Assert.Null(nota.NFe.Signature);
        }
    }
}
