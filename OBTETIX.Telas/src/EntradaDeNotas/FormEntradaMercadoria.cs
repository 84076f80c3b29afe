/*
 * A Windows Forms screen for recording incoming merchandise from an NF-e purchase invoice. It
 * keeps the entry being built in form fields: the entry header and items, the parsed invoice, the
 * payables, the supplier, the carrier, the volumes, and the grid editors for per-item tax codes. A
 * stored entry is reopened by rebuilding its header and items and parsing its saved XML into an
 * nfeProc. That object goes to ProcessarNFE, and editing is enabled only when the entry is flagged
 * as in edit mode. On load, the access check runs before any setup, and its result also decides
 * whether closing asks for confirmation. Keyboard shortcuts route to the lookup, launch and
 * registration actions, and the NCM and CEST grid editors write back to the focused product only
 * when the digit count fits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.EntradaDeNF;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.NFeUtil;
using OBTETIX.Telas.Cadastros.CadFornecedor;
using OBTETIX.Telas.Cadastros.CadProduto;
using OBTETIX.Telas.NFe_NFCe.Devolucao;
using OBTETIX.Util.Extendidos;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Columns;

namespace OBTETIX.Telas.EntradaDeNotas
{
    public partial class FormEntradaMercadoria : Form
    {
        #region Declaracoes

        private List<ProdutoSelecionado> listaProdutosCadastrar;
        private List<ProdutoSelecionado> listaProdutosCadastrados;
        private List<ProdutoSelecionado> listaProdutosCadastradosInativos;
        /// <summary>
        /// Built only by the constructor that receives an existing EntradaNF, pairing that header
        /// with its items; stays null when the form is opened with just a company.
        /// </summary>
        private EntradaNFCompleta entradaNFCompleta;
        private NFe.Classes.nfeProc nfeProcEntrada;
        private List<ProdutosNotas> produtosDaEntrada;
        private List<OBTETIX.Model.Financeiro.ContasAPagar.ContasAPagar> listaContasAPagar;
        private FornecedorSelecionado fornecedorSelecionado;
        private TransportadoraSelecionada transportadoraSelecionada;
        /// <summary>
        /// Read from the global configuration once, when the form instance is created, so later
        /// configuration changes do not reach an open form.
        /// </summary>
        private NFe.Classes.Informacoes.Emitente.CRT crt = ConfiguracaoSistema._configuracoes.Emitente.CRT;
        private RepositoryItemTextEdit textEditNCM;
        private RepositoryItemTextEdit textEditCEST;
        private RepositoryItemComboBox riComboCfop;
        private RepositoryItemComboBox ComboBoxCSOSN;
        private RepositoryItemComboBox comboBoxCSTICMS;
        private RepositoryItemComboBox ComboBoxCstCofins;
        private RepositoryItemComboBox ComboBoxCstPis;
        private RepositoryItemComboBox ComboBoxCstIpi;
        private RepositoryItemComboBox ComboBoxModICMS;
        private RepositoryItemComboBox ComboBoxEnquadramentoIPI;
        private RepositoryItemComboBox comboBoxModSt;
        private RepositoryItemComboBox comboBoxOrigemMercadoria;
        private List<NFe.Classes.Informacoes.Transporte.vol> listVolume;
        /// <summary>
        /// Set from EmEdicao when a stored entry is loaded; while true, the F2, F3 and F4 shortcuts
        /// do nothing.
        /// </summary>
        private bool isEntradaManual = false;
        /// <summary>
        /// Starts true so FormClosing skips its confirmation unless Load has run and ValidarAcesso
        /// granted access.
        /// </summary>
        private bool isAcessoNegado = true;
        private bool fracionar = true;
        private bool isDescartarAlteracoes = false;
        /// <summary>
        /// Load uses this value directly as the combo's SelectedIndex, so its numeric value must be
        /// a valid position in the list built from the enum names (zero, the first position, unless
        /// assigned elsewhere).
        /// </summary>
        private NFe.Classes.Informacoes.Transporte.ModalidadeFrete ModFreteSelecionado;
        /// <summary>
        /// Assigned by both constructors that take a company and read in Load to fill
        /// textBoxEmpresa; the parameterless constructor leaves it unset.
        /// </summary>
        private OBTETIX.Model.ModelNoBD.EmpresaSelecionada EmpresaSelecionada { get; set; }

        RepositoryItemTextEdit editTextGrid = new RepositoryItemTextEdit();
        #endregion

        #region Controles
        /// <summary>
        /// These control fields are created by InitializeComponent and remain null in any instance
        /// where it has not run.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanelPrincipal;
        private Button BtnFinalizarEntrada;
        private Panel panelRodape;
        private Button buttonBuscarNFeSefaz;
        private Button buttonBuscarNFeXML;
        private System.Windows.Forms.ToolTip toolTipEntrada;
        private LinkLabel LabelAdministrarAcessos;
        private Button BtnSair;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlProdutosTotais;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageProdutos;
        private Panel panelProdutosImpostos;
        private DevExpress.XtraGrid.GridControl gridControlProdutosNotas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutos;
        private Panel panelDetalhesProdutos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCobranca;
        private DevExpress.XtraGrid.GridControl gridControlCobranca;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCobranca;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panelOpcoesCobranca;
        private Label labelAddDuplicata;
        private Panel panelGridCobranca;
        private Label labelNenhumaDuplicata;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlCabecalho;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGeral;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageImpostos;
        private Label labelValorDesconto;
        private Label labelValorOutrasDespesas;
        private Label labelValorFrete;
        private Label labelValorProd;
        private Label labelValorNota;
        private TextBox textBoxEmitente;
        private TextBox textBoxNaturezaOperacao;
        private Label labelDataEmissao;
        private Label labelEmitente;
        private Label labelNaturezaOperacao;
        private Label labelChaveDeAcesso;
        private Label labelSerie;
        private Label labelNumeroNota;
        private Label labelValorIPI;
        private Label labeValorIcms;
        private Label labelBCIcmsST;
        private Label labelValorIcmsDeson;
        private Label labelValorIcms;
        private Label labelValorBcIcms;
        private Label labelValorCofins;
        private Label labelValorPis;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInfComplementares;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTransporte;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageObservacoes;
        private TextBox textBoxInformacoesAdicionais;
        private Panel PanelInfoFrete;
        private Label labelSelecionarTransportador;
        private Label labelAddVolume;
        private GroupBox groupBoxVolumes;
        private Label labelNenhumVolumeIncluido;
        private DevExpress.XtraGrid.GridControl gridControlVolumes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVolumes;
        private GroupBox groupBoxTransportador;
        private Label labelIETransportador;
        private TextBox textBoxIETransportador;
        private Label labelLogradouroTransportador;
        private TextBox textBoxLogradouroTransportador;
        private Label labelMunicipioTransportador;
        private TextBox textBoxMunicipioTransportador;
        private Label labelUFTransportador;
        private TextBox textBoxUFTransportador;
        private Label LabelCNPJCPFTransportador;
        private TextBox textBoxCNPJCPFTransportador;
        private Label labelRazaoSocialTransportador;
        private TextBox textBoxRazaoSocialTransportador;
        private Label labelModFrete;
        private ComboBox comboBoxModFrete;
        private Label labelModeloNota;
        private Label labelSubSerie;
        private Label labelValorSeguro;
        private TableLayoutPanel tableLayoutPanelProdutosImpostos;
        private Label labelNotaManual;
        private DateTimePicker dateTimePickerEmissao;
        private Button buttonPesquisaEmitente;
        private ComboBox comboBoxModeloDoc;
        private Button buttonBuscarChave;
        private Panel panelTotais;
        private Panel panelImpostos;
        private NumericUpDown textBoxVBCIcms;
        private NumericUpDown textBoxIcmsDeson;
        private NumericUpDown textBoxVIcms;
        private NumericUpDown textBoxVICMSST;
        private NumericUpDown textBoxVBCIcmsST;
        private NumericUpDown textBoxValorSeguro;
        private NumericUpDown textBoxCOFINS;
        private NumericUpDown textBoxPIS;
        private NumericUpDown textBoxviPI;
        private NumericUpDown textBoxValorNota;
        private NumericUpDown textBoxValorProduto;
        private NumericUpDown textBoxDesconto;
        private NumericUpDown textBoxOutrasDespesas;
        private NumericUpDown textBoxFrete;
        private NumericUpDown textBoxSubSerie;
        private NumericUpDown TextBoxNumeroNota;
        private NumericUpDown textBoxSerieNota;
        private Label labelQtdCaracterChave;
        private Panel panelAdicionarProduto;
        private Label labelAdicionarProduto;
        private Panel panelGridProdutos;
        private TableLayoutPanel tableLayoutPanelProdutos;
        private Label labelNenhumProduto;
        private Panel panelProdutos;
        private Label labelCadastrarProduto;
        private Panel panelCabDetalhesProduto;
        private Label labelCabDetalhes;
        private Button buttonCabDetalhes;
        private NumericUpDown textBoxValorFcpStRet;
        private NumericUpDown textBoxValorFCPST;
        private NumericUpDown textBoxVFCP;
        private Label labelValorFCPSTRET;
        private Label labelValorFCPSt;
        private Label labelValorFCP;
        private Label labelNenhumaObservacao;
        private DevExpress.XtraGrid.GridControl gridControlObservacao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewObservacao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private Label labelCadastrarTransportador;
        private Button buttonDevolver;
        private GroupBox groupBoxVeiculo;
        private Label labelSelecionarVeiculo;
        private TextBox textBoxPlacaTransportador;
        private Label labelCobrancaInfo;
        private TextEdit textBoxChave;
        private Button buttonCadastrarEmitente;
        private Button buttonSalvar;
        private DevExpress.XtraGrid.GridControl gridControlImpostos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewImpostos;
        private Label labelEmpresa;
        private Button buttonSelecionarEmpresa;
        private TextBox textBoxEmpresa;
        #endregion

        #region Construtora
        /// <summary>
        /// Opens a blank entry for the given company, with the editable fields disabled until a
        /// note is loaded.
        /// </summary>
        public FormEntradaMercadoria(EmpresaSelecionada empresa)
        {
            // Must run before HabilitarCampos, which works on the controls this call creates.
            InitializeComponent();
            HabilitarCampos(false);
            EmpresaSelecionada = empresa;
        }

        /// <summary>
        /// Reopens a stored entry: rebuilds the in-memory entry from the header and its items, then
        /// replays the stored invoice XML through the same processing used for a fresh import.
        /// </summary>
        public FormEntradaMercadoria(EntradaNF entradaNF, EmpresaSelecionada empresa)
        {
            InitializeComponent();

            EmpresaSelecionada = empresa;
            entradaNFCompleta = new EntradaNFCompleta
            {
                entradaNF = entradaNF,
            };
            // Items are fetched by the header's idEntradaNF, so the header must already carry its
            // database id.
            entradaNFCompleta.entradaNFItem = new EntradaNFItem().GetIdEntradaNf(entradaNF.idEntradaNF);

            // A null EmEdicao counts as false, i.e. the entry opens read-only.
            isEntradaManual = entradaNF.EmEdicao.GetValueOrDefault();
            if (isEntradaManual)
            {
                labelNotaManual.Visible = false;
            }

            // The saved XMLNFeProc text is turned back into an nfeProc object, so the screen is
            // filled from the same structure an imported invoice would produce.
            NFe.Classes.nfeProc nfeProc = DFe.Utils.FuncoesXml.XmlStringParaClasse<NFe.Classes.nfeProc>(entradaNF.XMLNFeProc);
            ProcessarNFE(nfeProc);

            // Runs after ProcessarNFE so the final enabled state depends only on the edit flag,
            // whatever the processing step set.
            HabilitarCampos(isEntradaManual);
        }

        /// <summary>
        /// Does not call InitializeComponent, so no controls exist on an instance built this way.
        /// </summary>
        public FormEntradaMercadoria()
        {
        }
        #endregion

        #region Evento_FormLoad_Closing
        private void FormEntradaMercadoria_Load(object sender, EventArgs e)
        {
            // The access check comes first; its negation is stored so FormClosing knows whether to
            // prompt.
            isAcessoNegado = !ValidarAcesso.ValidarForm(this);
            if (isAcessoNegado)
            {
                // Leaves every later setup step undone, including the freight combo and the
                // company box, and isAcessoNegado stays true so closing will not ask for
                // confirmation.
                return;
            }
            // Keeps a payables list that already has entries; a null or empty list is replaced by
            // a new empty one, so later code can add to it without a null check.
            listaContasAPagar = listaContasAPagar?.Count > 0 ? listaContasAPagar : new List<Model.Financeiro.ContasAPagar.ContasAPagar>();

            Estilo.Estilo.BtnSalvar(BtnFinalizarEntrada);
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnImportar(buttonBuscarNFeXML);
            Estilo.Estilo.BtnPesquisar(buttonBuscarNFeSefaz);

            // Builds the repository editors and fills the document-model combo before anything
            // else on the screen uses them.
            IniciarEditsVerticalGrid();

            // The freight-mode combo is bound to key/value pairs made from the ModalidadeFrete
            // enum names; Value is shown and Key is the selected value.
            comboBoxModFrete.DataSource = ExString.EnumToComboboxD(Enum.GetNames(typeof(NFe.Classes.Informacoes.Transporte.ModalidadeFrete)), "mf").ToList();
            comboBoxModFrete.DisplayMember = "Value";
            comboBoxModFrete.ValueMember = "Key";
            // The initial index is set before the handler is attached, so this first selection
            // does not fire comboBoxModFrete_SelectedIndexChanged.
            comboBoxModFrete.SelectedIndex = (int)ModFreteSelecionado;
            comboBoxModFrete.SelectedIndexChanged += new System.EventHandler(this.comboBoxModFrete_SelectedIndexChanged);

            textBoxEmpresa.Text = EmpresaSelecionada.EmpresaSelecionadoFilial;
            // The company picker is shown only when more than one company is available; with one
            // company the text box just shows it.
            if (Conexao.Conexao.qtdEmpresas > 1)
            {
                buttonSelecionarEmpresa.Visible = true;
            }
            else
            {
                buttonSelecionarEmpresa.Visible = false;
            }
        }

        private void TimerDetalhes_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for confirmation only when access was granted; the default button is No, and any
        /// answer other than Yes cancels the close.
        /// </summary>
        private void FormEntradaMercadoria_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isAcessoNegado && MessageBoxPDV.Pergunta("Deseja realmente sair?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shortcuts are handled only while Ctrl is not held; Alt combinations are checked after
        /// the plain-key switch.
        /// </summary>
        private void FormEntradaMercadoria_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.Enter:
                        this.ProximoControl(sender, e); break;
                    case Keys.F5: LancarNota(); break;
                    // F3 (XML import), F2 (SEFAZ lookup) and F4 (return lookup) apply only to
                    // entries not in edit mode, so a stored entry being edited cannot be replaced
                    // by another invoice.
                    case Keys.F3: if (!isEntradaManual) BuscarNfeXml(); break;
                    case Keys.F2: if (!isEntradaManual) BuscarNfeSefaz(null); break;
                    case Keys.F4: if (!isEntradaManual) this.Abrir(new FormConsultaNFeDevolucao(false), this); break;
                    case Keys.Escape:
                        // Escape first clears an active product-grid search and closes the form
                        // only on a later press when no search text remains; the close still goes
                        // through the FormClosing confirmation.
                        if (!string.IsNullOrEmpty(gridViewProdutos.FindFilterText))
                        {
                            gridViewProdutos.FindFilterText = String.Empty;
                        }
                        else
                        {
                            this.Close();
                        }

                        break;
                }


                // Alt+M toggles the manual-note handler whatever tab is selected.
                if (e.Alt && e.KeyCode == Keys.M) labelNotaManual_Click(sender, e);


                // The remaining Alt shortcuts depend on the selected bottom tab: Alt+A opens
                // product registration and Alt+E runs product selection on the products tab, and
                // Alt+D adds a duplicata only on the billing tab.
                if (xtraTabControlProdutosTotais.SelectedTabPage.Equals(xtraTabPageProdutos))
                {
                    if (e.Alt)
                    {
                        switch (e.KeyCode)
                        {
                            case Keys.A: this.Abrir(new CadastroDeProduto(false, null), this); break;
                            case Keys.E: SelecionarProduto(); break;
                        }
                    }
                }
                else if (xtraTabControlProdutosTotais.SelectedTabPage.Equals(xtraTabPageCobranca))
                {
                    if (e.Alt && e.KeyCode == Keys.D) AdicionarDuplicata();
                }
            }
        }

        /// <summary>
        /// Creates the repository editors and combo sources for the tax and code columns; any
        /// exception is logged and swallowed, so a failure partway leaves the later editors null or
        /// unfilled.
        /// </summary>
        private void IniciarEditsVerticalGrid()
        {
            try
            {
                textEditCEST = new RepositoryItemTextEdit();
                // CEST is limited to 7 characters with a digits-only mask; ValidarCestDigitado
                // enforces the exact count when leaving the cell.
                textEditCEST.MaxLength = 7;
                textEditCEST.Mask.EditMask = "9999999";
                textEditCEST.Validating += ValidarCestDigitado;

                textEditNCM = new RepositoryItemTextEdit();
                // NCM is limited to 8 digits the same way, with ValidarNcmDigitado checking the
                // exact count.
                textEditNCM.MaxLength = 8;
                textEditNCM.Mask.EditMask = "99999999";
                textEditNCM.Validating += ValidarNcmDigitado;

                // The blank first entry lets the document model be left unselected; the rest are
                // the ModeloDocumento enum names.
                this.comboBoxModeloDoc.Items.Add("");
                this.comboBoxModeloDoc.Items.AddRange(Enum.GetNames(typeof(DFe.Classes.Flags.ModeloDocumento)));

                riComboCfop = new RepositoryItemComboBox();
                // DisableTextEditor makes each tax combo pick-only, so a cell can hold only one of
                // the listed codes and never typed text.
                riComboCfop.TextEditStyle = TextEditStyles.DisableTextEditor;
                ComboBoxCSOSN = new RepositoryItemComboBox();
                ComboBoxCSOSN.TextEditStyle = TextEditStyles.DisableTextEditor;
                comboBoxCSTICMS = new RepositoryItemComboBox();
                comboBoxCSTICMS.TextEditStyle = TextEditStyles.DisableTextEditor;
                ComboBoxCstCofins = new RepositoryItemComboBox();
                ComboBoxCstCofins.TextEditStyle = TextEditStyles.DisableTextEditor;
                ComboBoxCstPis = new RepositoryItemComboBox();
                ComboBoxCstPis.TextEditStyle = TextEditStyles.DisableTextEditor;
                ComboBoxCstIpi = new RepositoryItemComboBox();
                ComboBoxCstIpi.TextEditStyle = TextEditStyles.DisableTextEditor;
                ComboBoxModICMS = new RepositoryItemComboBox();
                ComboBoxModICMS.TextEditStyle = TextEditStyles.DisableTextEditor;
                ComboBoxEnquadramentoIPI = new RepositoryItemComboBox();
                ComboBoxEnquadramentoIPI.TextEditStyle = TextEditStyles.DisableTextEditor;
                comboBoxModSt = new RepositoryItemComboBox();
                comboBoxModSt.TextEditStyle = TextEditStyles.DisableTextEditor;
                comboBoxOrigemMercadoria = new RepositoryItemComboBox();
                comboBoxOrigemMercadoria.TextEditStyle = TextEditStyles.DisableTextEditor;

                // CFOP choices come from ProdutoCFOP's return-of-entry list and are stored as
                // strings, so cell values compare as text, not as numbers.
                new ProdutoCFOP().ComboDevolucaoDeEntrada().ForEach(x =>
                {
                    riComboCfop.Items.Add(x.ToString());

                });
                ComboBoxCSOSN.Items.AddRange(Enum.GetNames(typeof(NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.Csosnicms)));
                comboBoxCSTICMS.Items.AddRange(Enum.GetNames(typeof(NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.Csticms)));
                ComboBoxCstCofins.Items.AddRange(Enum.GetNames(typeof(NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTCOFINS)));
                ComboBoxCstPis.Items.AddRange(Enum.GetNames(typeof(NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTPIS)));
                ComboBoxCstIpi.Items.AddRange(Enum.GetNames(typeof(NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTIPI)));
                ComboBoxModICMS.Items.AddRange(Enum.GetNames(typeof(NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.DeterminacaoBaseIcms)));
                // Unlike the enum-based combos, IPI enquadramento options come from
                // ProdutoEnquadramentoIPI's code/name list.
                ComboBoxEnquadramentoIPI.Items.AddRange(new ProdutoEnquadramentoIPI().GetCodigoNome());
                comboBoxModSt.Items.AddRange(Enum.GetNames(typeof(NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.DeterminacaoBaseIcmsSt)));
                comboBoxOrigemMercadoria.Items.AddRange(Enum.GetNames(typeof(NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.OrigemMercadoria)));
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Runs when the NCM cell loses focus. Non-digits are stripped only for counting: with
        /// exactly 8 digits, the raw EditValue string is stored on the focused ProdutosNotas.
        /// Otherwise the editor reverts to the row's current NCM; for example, "1234.56" has 6
        /// digits and is rolled back. e.Cancel is never set, so focus always moves on.
        /// </summary>
        private void ValidarNcmDigitado(object sender, CancelEventArgs e)
        {
            try
            {
                TextEdit textEdit = sender as TextEdit;
                ProdutosNotas produto = gridViewProdutos.GetFocusedRow() as ProdutosNotas;

                // A null EditValue or no focused product row raises an exception here, which is
                // logged and leaves the row unchanged.
                if (textEdit.EditValue.ToString().ApenasNumero().Length != 8)
                {
                    textEdit.EditValue = produto.NCM;
                }
                else
                {
                    // Stores the text as typed, not the digits-only form used for the check.
                    produto.NCM = textEdit.EditValue.ToString();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        /// <summary>
        /// Same flow as the NCM check, but it needs exactly 7 digits and writes to CEST; fewer or
        /// more digits restore the row's current CEST.
        /// </summary>
        private void ValidarCestDigitado(object sender, CancelEventArgs e)
        {
            try
            {
                TextEdit textEdit = sender as TextEdit;
                ProdutosNotas produto = gridViewProdutos.GetFocusedRow() as ProdutosNotas;

                if (textEdit.EditValue.ToString().ApenasNumero().Length != 7)
                {
                    textEdit.EditValue = produto.CEST;

                }
                else
                {
                    // As with NCM, the unstripped editor text is saved to the product.
                    produto.CEST = textEdit.EditValue.ToString();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }


        }
        #endregion
    }
}
