/*
 * Lets the user review and adjust an NF-e before it is confirmed, either for a sale or for a
 * return whose note is stored as XML. Each constructor first fills the shared fields with
 * PrepararClassesParaAlteracaoNFE: the recipient, the issuer, the carrier with its volumes and
 * vehicle, and the totals. It then sets which tabs and buttons are visible and calls
 * ParseClasseTela. The two return constructors parse the stored XML before anything else, because
 * the later steps read nFeProc. The sale constructor leaves nFeProc null, so the recipient and
 * totals are rebuilt from the sale. Both return constructors open the form modally themselves and
 * return only after it has closed, or, in the automatic case, after ConfirmarSair or Close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using DFe.Utils;
using NFe.Classes;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using NFe.Utils;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Devolucao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Produto;
using OBTETIX.Model.TransportadoraModel;
using OBTETIX.NFeUtil;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using OBTETIX.Model.Venda;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Model.Configuracao;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;

namespace OBTETIX.Telas.NFe_NFCe.AlteracaoNFE

{
    public partial class FormAlteracaoNFe : Form
    {
        /// <summary>
        /// Parsed processed note, set only by the return constructors from DevolucaoNf.XMLNFeProc;
        /// in the sale constructor it stays null, which is why the preparation methods reach it
        /// through null-conditional access.
        /// </summary>
        public nfeProc nFeProc;
        /// <summary>
        /// Readonly, so only a constructor can assign it; the return-only constructor assigns it
        /// after preparation, so it is still null while PrepararClassesParaAlteracaoNFE runs there.
        /// </summary>
        public readonly VendaCompleta vendaAtual;
        public DevolucaoNFCompleta devolucaoNFeCompleta;
        private emit emitente;

        /// <summary>
        /// Taken from the note's dest when present, otherwise built from the sale's selected
        /// client.
        /// </summary>
        private dest destinatario
        {
            get;set;
        }
        

        private TransportadoraSelecionada transportadoraSelecionada;
        private total total;
        private List<ProdutosNotas> listaProdutos;
        private List<ProdutoUnidade> listaProdutoUnidade;
        private List<FinanceiroPagamentoCompleto> listaPagamentos;
        private List<det> listaProdutosDaNota;
        /// <summary>
        /// True when the return record is not marked Inativo; set by both return constructors.
        /// </summary>
        private bool isDevolucaoOk;
        private List<vol> listVolume;
        private veicTransp veicTransp;
        private cobr cobranca;
        public bool isConfirmada = false;
        /// <summary>
        /// Sum of vDup over the collection's duplicates, captured just before the dialog opens in
        /// the sale-and-return constructor; it is 0 when there is no cobranca or no dup list.
        /// </summary>
        private decimal TotalDuplicatas;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanelPrincipal;
        private Panel PanelInfo;
        private Panel PanelInfoAdicional;
        private Panel PanelProdNotaPrincipal;
        private Panel PanelCabNota;
        private GroupBox GroupBoxSerie;
        private Label LabelSerieNf;
        private GroupBox groupBoxNumero;
        private Label LabelNumeroNf;
        private GroupBox groupBoxDataEmissao;
        private GroupBox groupBoxDataSaida;
        private Label LabelDataEmissao;
        private GroupBox groupBoxNaturezaOp;
        private Label LabelNaturezaDeOperacao;
        private XtraTabControl xtraTabControlCab;
        private XtraTabPage xtraTabPageEmitente;
        private XtraTabPage xtraTabPageDestinatario;
        private XtraTabPage xtraTabPageTransporte;
        private Panel PanelInfoFrete;
        private XtraTabPage xtraTabPageCobranca;
        private Panel PanelInfoCobranca;
        private XtraTabControl xtraTabControlInfoAdicional;
        private XtraTabPage xtraTabPageInfoAdicional;
        private Panel panelInfoAdicinal;
        private Panel panelInfoEmitente;
        private Label label1;
        private TextBox textBoxNomeFantasiaEmitente;
        private Label labelIERGEmitente;
        private TextBox textBoxIERGEmitente;
        private Label labelCNPJCPFEmitente;
        private TextBox textBoxCNPJCPFEmitente;
        private Label labelRazaoSocialEmitente;
        private TextBox textBoxRazaoSocialEmitente;
        private Label labelLogradouroEmitente;
        private TextBox textBoxLogradouroEmitente;
        private Label labelCEPEmitente;
        private TextBox textBoxCEPEmitente;
        private Label labelMunicipioEmitente;
        private TextBox TextBoxMunicipioEmitente;
        private Label labelUFEmitente;
        private TextBox textBoxUFEmitente;
        private Label LabelTelefoneEmitente;
        private TextBox textBoxTelefoneEmitente;
        private Label LabelBairroEmitente;
        private TextBox textBoxBairroEmitente;
        private Panel panelInfoDestinatario;
        private Label LabelBairroDestinatario;
        private TextBox textBoxBairroDestinatario;
        private Label labelTelefoneDestinatario;
        private TextBox textBoxTelefoneDestinatario;
        private Label LabelUFDestinatario;
        private TextBox textBoxUFDestinatario;
        private Label labelCEPDestinatario;
        private TextBox textBoxCEPDestinatario;
        private Label LabelMunicipioDestinatario;
        private TextBox textBoxMunicipioDestinatario;
        private Label labelLogradouroDestinatario;
        private TextBox textBoxLogradouroDestinatario;
        private Label labelIERGDestinatario;
        private TextBox textBoxIERGDestinatario;
        private Label labelCNPJCPFDestinatario;
        private TextBox textBoxCPFCNPJDestinatario;
        private Label labelRazaoSocialDestinatario;
        private TextBox textBoxRazaoSocialDestinatario;
        private ToolTip toolTip1;
        private Label labelModFrete;
        private ComboBox comboBoxModFrete;
        private GroupBox groupBoxTransportador;
        private Label labelRazaoSocialTransportador;
        private TextBox textBoxRazaoSocialTransportador;
        private Label LabelCNPJCPFTransportador;
        private TextBox textBoxCNPJCPFTransportador;
        private Label labelUFTransportador;
        private TextBox textBoxUFTransportador;
        private Label labelMunicipioTransportador;
        private TextBox textBoxMunicipioTransportador;
        private Label labelLogradouroTransportador;
        private TextBox textBoxLogradouroTransportador;
        private GroupBox groupBoxVolumes;
        private TextBox textBox3;
        private GridControl gridControlVolumes;
        private GridView gridViewVolumes;
        private Label labelNenhumVolumeIncluido;
        private GroupBox groupBoxVeiculo;
        private Label labelAddVolume;
        private Label labelSelecionarTransportador;
        private Label labelSelecionarDestinatario;
        private Label labelIETransportador;
        private TextBox textBoxIETransportador;
        private Label labelCadastrarDestinatario;
        private TextBox textBoxInformacoesAdicionais;
        private Label labelEditInfoAdicional;
        private Button BtnConfirmar;
        private Label labelCadastrarInfoAdicional;
        private XtraTabPage xtraTabPageNotasReferenciadas;
        private Panel panelNotasReferenciadas;
        private Label labelRestaurarNotaReferenciadas;
        private Label labelAddNotaReferenciada;
        private Label labelNenhumaNotaReferenciada;
        private GridControl gridControlNotasReferenciadas;
        private GridView gridViewNotasReferenciadas;
        private Label labelQtdNotas;
        private Label labelQtdCaracteresInfoAdic;
        private Button BtnExcluir;
        private Button buttonPreDanfe;
        private Label labelRemoverNota;
        private Button buttonSair;
        private Panel panelTabControlProdutosNota;
        private XtraTabControl xtraTabControlProdutosTotais;
        private XtraTabPage xtraTabPageProdutos;
        private Panel panelInfoProdutos;
        private Label labelNadaEncontradoProduto;
        private TextBox textBoxBuscarProdutos;
        private GridControl gridControlProdutos;
        private GridView gridViewProdutos;
        private XtraTabPage xtraTabPageTotais;
        private Panel panelInfoTotais;
        private GroupBox groupBoxVIPI;
        private NumericUpDown numericVIPI;
        private GroupBox groupBoxVIcmsST;
        private NumericUpDown numericVIcmsST;
        private GroupBox groupBoxVBCIcmsST;
        private NumericUpDown numericVBCIcmsST;
        private GroupBox groupBoxTotaisVIcms;
        private NumericUpDown numericTotaisVIcms;
        private GroupBox groupBoxTotaisVBCIcms;
        private NumericUpDown numericTotaisVBCIcms;
        private GroupBox groupBoxTotaisValorNota;
        private NumericUpDown numericTotaisValorNota;
        private GroupBox groupBoxTotaisValorProduto;
        private NumericUpDown numericTotaisValorProduto;
        private GroupBox groupBoxDescontos;
        private NumericUpDown numericTotaisDesconto;
        private GroupBox groupBoxTotaisOutrasDespesas;
        private NumericUpDown numericTotaisOutrasDespesas;
        private GroupBox groupBoxTotaisFrete;
        private NumericUpDown numericTotaisFrete;
        private GridView gridView1;
        private Label labelOcultarExibirProdutos;
        private Label labelRemoverInformacoesAdicionais;
        private Label labelSelecionarVeiculo;
        private TextBox textBoxPlacaTransportador;
        private Label labelCadastrarTransportador;
        private Panel panel1;
        private ComboBox comboBoxCobrancaQtdDuplicata;
        private NumericUpDown numericUpDownCobrancaValorLiq;
        private NumericUpDown numericUpDownCobrancaValorDesc;
        private NumericUpDown numericUpDownCobrancaValorOriginal;
        private GroupBox groupBox3;
        private GridControl gridControlDuplicatas;
        private GridView gridViewDuplicatas;
        private Label labelNenhumDuplicata;
        private TextBox textBox4;
        private Label labelCobrancaParcelas;
        private Label labelValorLiquidoCobranca;
        private Label labelValorDescontoCobranca;
        private Label labelValorOriginalCobranca;
        private Label labelNumeroFatura;
        private TextBox textBoxCobrancaNumero;
        private Button buttonSalvar;
        private DateTimePicker dateEditDataSaida;

        public FormAlteracaoNFe(VendaCompleta venda, ModalidadeFrete modFrete)
        {
            InitializeComponent();
            // Keeps the exit date from being set earlier than today.
            dateEditDataSaida.MinDate = DateTime.Now.Date;
            BloquearMouseScroll();
            Estilo.Estilo.BtnSalvar(BtnConfirmar);
            // Must be set before preparation: with no nFeProc, both the recipient and the totals
            // come from this sale.
            vendaAtual = venda;
            IniciarCombobox(modFrete);
            PrepararClassesParaAlteracaoNFE();
            // Hides the second page of the additional-information tabs by position, not by name.
            xtraTabControlInfoAdicional.TabPages[1].PageVisible = false;
            OcultarProdutosTotais();
            AplicarInformacoesAdicionais();
            numericTotaisOutrasDespesas.Enabled = true;
            // The discount total becomes editable only when the sale carries an idVendasOrcamento.
            if (venda.Vendas.idVendasOrcamento != null)
            {
                numericTotaisDesconto.Enabled = true;
            }
            // Runs after preparation so that the fields filled there are already set.
            ParseClasseTela();
            HabilitarCobranca();
        }

        public FormAlteracaoNFe(DevolucaoNFCompleta devNFeCompleta,VendaCompleta venda,List<FinanceiroPagamentoCompleto> listaPagamentos = null)
        {
            InitializeComponent();
            BloquearMouseScroll();
            // Parsed first, because the freight mode, the preparation methods and the
            // automatic-confirmation check below all read nFeProc.
            nFeProc = FuncoesXml.XmlStringParaClasse<nfeProc>(devNFeCompleta.DevolucaoNf.XMLNFeProc);
            // A note without modFrete is shown as mfSemFrete.
            IniciarCombobox(nFeProc.NFe.infNFe.transp.modFrete ?? ModalidadeFrete.mfSemFrete);
            TelaEspera.TelaEspera.Fechar();
            Estilo.Estilo.BtnSalvar(BtnConfirmar);
            Estilo.Estilo.BtnFechar(BtnExcluir);
            Estilo.Estilo.BtnFechar(buttonSair);
            Estilo.Estilo.BtnSelecionar(buttonPreDanfe);
            Estilo.Estilo.BtnSelecionar(buttonSalvar);
            BtnExcluir.Visible = true;
            buttonSair.Visible = true;
            buttonPreDanfe.Visible = true;
            buttonSalvar.Visible = true;

            // Pages are found by name; if no page has that name, FirstOrDefault yields null and
            // setting PageVisible throws.
            xtraTabControlCab.TabPages.FirstOrDefault(p => p.Name.Equals("xtraTabPageCobranca")).PageVisible = false;
            xtraTabControlCab.TabPages.FirstOrDefault(p => p.Name.Equals("xtraTabPageTransporte")).PageVisible = false;
            labelRestaurarNotaReferenciadas.Visible = false;
            labelAddNotaReferenciada.Visible = false;
            labelRemoverNota.Visible = false;
            isDevolucaoOk = !devNFeCompleta.DevolucaoNf.Inativo;
            devolucaoNFeCompleta = devNFeCompleta;
            vendaAtual = venda;
            // May be null, because the parameter defaults to null.
            this.listaPagamentos = listaPagamentos;
            listaProdutoUnidade = new ProdutoUnidade().Get();
            PrepararClassesParaAlteracaoNFE();
            DatasourceNfeRef();
            ParseClasseTela();
            HabilitarCobranca();
            numericTotaisOutrasDespesas.Enabled = true;
            // The editing dialog is skipped when emission is offline, or when all of these hold:
            // the return has no DescricaoMotivo, the sale has no NFe protocol, the note is
            // tnEntrada, and the return is not in edit. For example, an online entry return with
            // an empty motive, an unprotocolled sale and EmEdicao null qualifies, because
            // GetValueOrDefault turns null into false.
            if (ConfiguracaoSistema._configuracoes.CfgServico.tpEmis == TipoEmissao.teOffLine
                ||
                (string.IsNullOrEmpty(devNFeCompleta.DevolucaoNf.DescricaoMotivo)
                 && string.IsNullOrEmpty(vendaAtual?.VendasNFeProc?.ProtocoloNFe)
                 && nFeProc.NFe.infNFe.ide.tpNF.Equals(NFe.Classes.Informacoes.Identificacao.Tipos.TipoNFe.tnEntrada)
                 && !devNFeCompleta.DevolucaoNf.EmEdicao.GetValueOrDefault()

                ))
            {
                // The prompt is YesNo with the second button as default; only Yes goes on to
                // ConfirmarSair(false), and any other result closes the form without confirming.
                if (MessageBoxPDV.Pergunta("Deseja realmente efetuar esta devolução?", null,
                        MessageBoxButtons.YesNo,
                        MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar")
                    == DialogResult.Yes)
                {
                    ConfirmarSair(false);
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                // For example, duplicates of 100.00 and 50.25 give 150.25.
                TotalDuplicatas = cobranca?.dup?.Sum(n => n.vDup) ?? 0;
                // Modal call inside the constructor, so the constructor returns only when the user
                // closes the form.
                ShowDialog();
            }
        }

        public FormAlteracaoNFe(DevolucaoNFCompleta devNFeCompleta)
        {
            InitializeComponent();
            BloquearMouseScroll();

            nFeProc = FuncoesXml.XmlStringParaClasse<nfeProc>(devNFeCompleta.DevolucaoNf.XMLNFeProc);
            // Here transp itself may be missing as well; either case falls back to mfSemFrete.
            IniciarCombobox(nFeProc.NFe.infNFe?.transp?.modFrete ?? ModalidadeFrete.mfSemFrete);
            Estilo.Estilo.BtnSalvar(BtnConfirmar);
            Estilo.Estilo.BtnFechar(BtnExcluir);
            Estilo.Estilo.BtnFechar(buttonSair);
            Estilo.Estilo.BtnSelecionar(buttonPreDanfe);
            Estilo.Estilo.BtnSelecionar(buttonSalvar);
            BtnExcluir.Visible = true;
            buttonSair.Visible = true;
            buttonPreDanfe.Visible = true;
            buttonSalvar.Visible = true;
            // The check box makes the exit date optional; unlike the sale constructor, no MinDate
            // is imposed.
            dateEditDataSaida.ShowCheckBox = true;

            // Only the collection tab is hidden here; the transport tab stays visible, unlike in
            // the sale-and-return constructor.
            xtraTabControlCab.TabPages.FirstOrDefault(p => p.Name.Equals("xtraTabPageCobranca")).PageVisible = false;
            labelRestaurarNotaReferenciadas.Visible = false;
            labelAddNotaReferenciada.Visible = false;
            labelRemoverNota.Visible = false;
            isDevolucaoOk = !devNFeCompleta.DevolucaoNf.Inativo;
            devolucaoNFeCompleta = devNFeCompleta;
            listaProdutoUnidade = new ProdutoUnidade().Get();
            // vendaAtual has not been assigned yet, so any fallback inside preparation that reads
            // the sale sees null.
            PrepararClassesParaAlteracaoNFE();
            DatasourceNfeRef();
            ParseClasseTela();
            numericTotaisOutrasDespesas.Enabled = true;

            // The sale is loaded only when the return names one. If its NFe has no protocol, the
            // confirm button gets the disabled style and other expenses are locked.
            if (!string.IsNullOrEmpty(devNFeCompleta.DevolucaoNf.idVendas))
            {
                vendaAtual = new VendaCompleta().Get(devNFeCompleta.DevolucaoNf.idVendas);

                if (string.IsNullOrEmpty(vendaAtual?.VendasNFeProc?.ProtocoloNFe))
                {
                    Estilo.Estilo.BtnDesativado(BtnConfirmar);
                    numericTotaisOutrasDespesas.Enabled = false;
                }
            }

            // The wait screen is closed just before the modal dialog opens.
            TelaEspera.TelaEspera.Fechar();
            ShowDialog();
        }

        private void IniciarCombobox(ModalidadeFrete modFrete)
        {
            // The list's keys must be the enum names, because the selection below is set with
            // modFrete.ToString(); for example, mfSemFrete selects the entry keyed "mfSemFrete".
            comboBoxModFrete.DataSource = ExString.EnumToComboboxD(Enum.GetNames(typeof(ModalidadeFrete)), "mf").ToList();
            comboBoxModFrete.DisplayMember = "Value";
            comboBoxModFrete.ValueMember = "Key";
            // The handler is attached after DataSource, so binding the list does not fire it. It
            // is attached before SelectedValue, so choosing the initial mode can fire it.
            comboBoxModFrete.SelectedIndexChanged += new EventHandler(comboBoxModFrete_SelectedIndexChanged);
            comboBoxModFrete.SelectedValue = modFrete.ToString();
        }
        /// <summary>
        /// Any exception is logged and swallowed, and the remaining steps are skipped; for example,
        /// a failing carrier lookup leaves the products and totals ungenerated.
        /// </summary>
        private void PrepararClassesParaAlteracaoNFE()
        {
            try
            {
                // The note's own recipient is preferred; only when it has none is one built from
                // the sale's client, using the configured NFe version and document model.
                destinatario = nFeProc?.NFe?.infNFe?.dest;
                if (destinatario == null)
                {
                    destinatario = NFeUtil.NFeUtil.GetDestinatario(vendaAtual?.ClienteSelecionado, ConfiguracaoSistema._configuracoes.CfgServico.VersaoNFeAutorizacao, ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento);
                    if (nFeProc?.NFe?.infNFe?.dest != null)
                        nFeProc.NFe.infNFe.dest = destinatario;
                }

                // Filled only once per form. The issuer comes from the configuration, and the
                // configured address is assigned onto that same returned object.
                if (emitente == null)
                {
                    emitente = ConfiguracaoSistema._configuracoes.Emitente;
                    emitente.enderEmit = ConfiguracaoSistema._configuracoes.EnderecoEmitente;
                }

                if (nFeProc?.NFe?.infNFe?.transp != null)
                {
                    // CNPJ is preferred and CPF is used when there is no CNPJ; if the carrier has
                    // neither, null is passed to Getcnpj.
                    var cnpj = nFeProc?.NFe?.infNFe?.transp?.transporta?.CNPJ ??
                               nFeProc?.NFe?.infNFe?.transp?.transporta?.CPF;

                    transportadoraSelecionada = new TransportadoraSelecionada().Getcnpj(cnpj);
                    // Freight mode, volumes and vehicle are loaded only when the note's carrier is
                    // found in the local register; otherwise transportadoraSelecionada stays null.
                    if (transportadoraSelecionada != null)
                    {
                        transportadoraSelecionada.modFrete = nFeProc?.NFe?.infNFe?.transp?.modFrete ?? ModalidadeFrete.mfSemFrete;
                        listVolume = nFeProc?.NFe?.infNFe?.transp?.vol;

                        if (nFeProc?.NFe?.infNFe?.transp.veicTransp != null)
                        {
                            // The vehicle is matched by plate among the carrier's registered
                            // vehicles; FirstOrDefault leaves VeiculoSelecionado null when no
                            // plate matches.
                            transportadoraSelecionada.VeiculoSelecionado = new PessoaTransportadoraVeiculo().GetTransportadora(
                                transportadoraSelecionada.Transportadora.IdTransportadora).FirstOrDefault(a => a.Placa.Equals(nFeProc?.NFe?.infNFe?.transp.veicTransp.placa));
                        }
                    }
                }
                // Products come before totals, because GerarTotaisVendas passes
                // listaProdutosDaNota to GetTotal.
                GerarProdutosDaNota();
                GerarTotaisVendas();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }


        /// <summary>
        /// Uses the note's own total when present; otherwise it derives one from the sale's
        /// financial movement and the note's product lines. Failures are logged only, leaving total
        /// as it was read.
        /// </summary>
        private void GerarTotaisVendas()
        {
            try
            {
                total = nFeProc?.NFe?.infNFe?.total;
                if (total == null)
                {
                    // These assignments overwrite the sale's financeiroMovimento fields before
                    // GetTotal reads them.
                    vendaAtual.financeiroMovimento.TotalLiquido = vendaAtual.TotalLiquido();
                    vendaAtual.financeiroMovimento.TotalBruto = vendaAtual.TotalBruto();
                    // Freight and other charges are folded into the surcharge; for example,
                    // surcharge 2.00, freight 10.00 and other 3.50 give 15.50.
                    vendaAtual.financeiroMovimento.TotalAcrescimo =
                        vendaAtual.TotalAcrescimo() + vendaAtual.TotalVFrete() + vendaAtual.TotalVOutros();
                    vendaAtual.financeiroMovimento.TotalDesconto = vendaAtual.TotalDesconto();
                    total = NFeUtil.NFeUtil.GetTotal(ConfiguracaoSistema._configuracoes.CfgServico.VersaoNFeAutorizacao,
                        listaProdutosDaNota, vendaAtual.financeiroMovimento);
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
