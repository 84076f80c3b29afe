/*
 * Provides a Windows Forms screen for registering or editing a product's tax setup: ICMS, ST, IPI,
 * PIS/COFINS, the CFOP codes for sales, entries and returns, and a separate set for repair
 * shipments. Both constructors style the buttons, fill every combo box from tax enums, then clear
 * the form; the second constructor also loads the record it receives. Each CFOP button opens a
 * search or registration dialog and stores the chosen CFOP in a field while showing its code in a
 * text box. Saving runs the validations, builds a ProdutoImposto from the form, inserts it when it
 * has no id or updates it otherwise, and can close the form while exposing the saved record
 * through ImpostoSelecionado.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.Impostos.CFOP;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.Telas.Cadastros.Impostos.FormProdutoImposto
{
    public partial class CadastroProdutoImposto : Form
    {
        /// <summary>
        /// Holds the registration dialog last opened by ButtonCadastrarCFOPDevolucaoSaida_Click;
        /// each click replaces it with a new instance.
        /// </summary>
        private CadastroCFOP _cadastroCfop;
        /// <summary>
        /// Chosen sales CFOP; the search handler sets it only when the dialog returns a non-null
        /// CFOP other than 0.
        /// </summary>
        private ProdutoCFOP _produtoCfopVenda;
        private ProdutoCFOP _produtoCfopVendaInterestadual;
        private ProdutoCFOP _produtoCfopEntrada;
        private ProdutoImposto _produtoImposto;
        /// <summary>
        /// Filled only on a successful save when the form was built with fecharAoSalvar, just
        /// before Close, so the caller can read the saved record once the dialog returns.
        /// </summary>
        public ProdutoImpostoSelecionado ImpostoSelecionado;
        /// <summary>
        /// Interstate rates for this tax record. When an insert is saved, every entry receives the
        /// new idImposto and is stored, but only if at least one entry still has an empty
        /// IdImposto; the update path does not save this list.
        /// </summary>
        private List<ImpostoAliquotainterestadual> listImpostoAliqInterEstadual;
        private ImpostoAliquotainterestadual novoImpostoAliqInterEstadual;
        /// <summary>
        /// Set to false by both constructors and after each save.
        /// </summary>
        private bool _descartarAlteracoes;
        /// <summary>
        /// When true, a successful save reloads the record into ImpostoSelecionado and closes the
        /// form instead of leaving it open for the next entry.
        /// </summary>
        private bool _fecharAoSalvar;

        /// <summary>
        /// Return CFOPs start as null and are set by their search or registration handlers.
        /// </summary>
        private ProdutoCFOP _produtoCfopDevolucaoEntrada { get; set; } = null;

        private ProdutoCFOP _produtoCfopDevolucaoSaida { get; set; } = null;
        private ProdutoCFOP _produtoCfopDevolucaoInterestadual { get; set; } = null;

        private ProdutoCFOP __produtoCFOPRemCons;
        /// <summary>
        /// Repair-shipment CFOP; assigning it also writes the value's ObterString text into
        /// textBoxRemConsCFOP, so the field and the screen change together.
        /// </summary>
        private ProdutoCFOP ProdutoCFOPRemCons
        {
            get => __produtoCFOPRemCons;
            set
            {
                // The text box is written before the backing field, so an exception from
                // ObterString leaves the previous CFOP in place.
                textBoxRemConsCFOP.Text = value.ObterString();
                __produtoCFOPRemCons = value;
            }
        }

        private ProdutoCFOP __produtoCFOPRemConsInter;

        /// <summary>
        /// Same pattern as ProdutoCFOPRemCons, but for the interstate repair-shipment CFOP and
        /// textBoxRemConsInterCFOP.
        /// </summary>
        private ProdutoCFOP ProdutoCFOPRemConsInter
        {
            get => __produtoCFOPRemConsInter;
            set
            {
                textBoxRemConsInterCFOP.Text = value.ObterString();
                __produtoCFOPRemConsInter = value;
            }
        }

        #region Constructors

        /// <summary>
        /// Opens an empty form for a new record. The combo boxes are filled before LimparFormulario
        /// so that any selection made while clearing has items to match.
        /// </summary>
        public CadastroProdutoImposto(bool fecharAoSalvar = false)
        {
            InitializeComponent();
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnSalvar(BtnSalvar);
            Estilo.Estilo.BtnNovo(ButtonNovo);
            Estilo.Estilo.BtnPesquisar(BtnPesquisarProduto);
            CarregarCombobox();
            LimparFormulario();
            _descartarAlteracoes = false;
            _fecharAoSalvar = fecharAoSalvar;
        }

        /// <summary>
        /// Opens the form for the given record. The order matters: combo data sources first, then
        /// clearing, then ParseClasseFormulario copies the record into the controls, which need
        /// their item lists already in place.
        /// </summary>
        public CadastroProdutoImposto(ProdutoImpostoSelecionado produtoImpostoSelecionado, bool fecharAoSalvar = false)
        {
            InitializeComponent();
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnSalvar(BtnSalvar);
            Estilo.Estilo.BtnNovo(ButtonNovo);
            Estilo.Estilo.BtnPesquisar(BtnPesquisarProduto);
            CarregarCombobox();
            LimparFormulario();
            ParseClasseFormulario(produtoImpostoSelecionado);
            _descartarAlteracoes = false;
            _fecharAoSalvar = fecharAoSalvar;
        }

        #endregion


        private void CarregarCombobox()
        {
            try
            {
                // Enum.GetNames binds plain name strings, so these combos hold enum names rather
                // than values.
                ComboBoxCSOSN.DataSource = Enum.GetNames(typeof(Csosnicms));
                // The handler is detached while DataSource is set because binding changes the
                // selected index and would otherwise run comboBoxCSTICMS_SelectedIndexChanged
                // during loading.
                comboBoxCSTICMS.SelectedIndexChanged -= comboBoxCSTICMS_SelectedIndexChanged;
                comboBoxCSTICMS.DataSource = Enum.GetNames(typeof(Csticms));
                comboBoxCSTICMS.SelectedIndexChanged += comboBoxCSTICMS_SelectedIndexChanged;
                ComboBoxCstCofins.DataSource = Enum.GetNames(typeof(CSTCOFINS));
                ComboBoxCstPis.DataSource = Enum.GetNames(typeof(CSTPIS));
                ComboBoxCstIpi.DataSource = Enum.GetNames(typeof(CSTIPI));
                // EnumToComboboxD turns the enum names into items exposing Key and Value using the
                // given prefix; Value is shown and Key is stored, matching the DisplayMember and
                // ValueMember set right after.
                comboBoxMotivoDesoneracao.DataSource = Enum.GetNames(typeof(MotivoDesoneracaoIcms)).EnumToComboboxD("Mdi").ToList();
                comboBoxMotivoDesoneracao.DisplayMember = "Value";
                comboBoxMotivoDesoneracao.ValueMember = "Key";
                ComboBoxModICMS.DataSource = Enum.GetNames(typeof(DeterminacaoBaseIcms)).EnumToComboboxD("Dbi").ToList();
                ComboBoxModICMS.DisplayMember = "Value";
                ComboBoxModICMS.ValueMember = "Key";
                // Enquadramento options come from GetCodigoNome; the list shows Descricao and
                // stores CodigoEnq.
                ComboBoxEnquadramentoIPI.DataSource = new ProdutoEnquadramentoIPI().GetCodigoNome();
                ComboBoxEnquadramentoIPI.DisplayMember = "Descricao";
                ComboBoxEnquadramentoIPI.ValueMember = "CodigoEnq";
                comboBoxModSt.DataSource = Enum.GetNames(typeof(DeterminacaoBaseIcmsSt)).EnumToComboboxD("Dbis").ToList();
                comboBoxModSt.DisplayMember = "Value";
                comboBoxModSt.ValueMember = "Key";
                comboBoxOrigemMercadoria.DataSource = Enum.GetNames(typeof(OrigemMercadoria)).EnumToComboboxD("Om").ToList();
                comboBoxOrigemMercadoria.DisplayMember = "Value";
                comboBoxOrigemMercadoria.ValueMember = "Key";
                // The repair-shipment tab reuses the same CSOSN, CST ICMS, IPI, PIS and COFINS
                // enums as the main tabs, each bound to its own combo.
                comboBoxRemConsCSOSN.DataSource = Enum.GetNames(typeof(Csosnicms));
                comboBoxRemConsIcms.DataSource = Enum.GetNames(typeof(Csticms));
                comboBoxRemConsIPI.DataSource = Enum.GetNames(typeof(CSTIPI));
                comboBoxRemConsPIS.DataSource = Enum.GetNames(typeof(CSTPIS));
                comboBoxRemConsCSTCofins.DataSource = Enum.GetNames(typeof(CSTCOFINS));
            }
            catch (Exception e)
            {
                // The error is logged and rethrown, so a failure here aborts the constructor and
                // the form is never shown.
                LogPdv.Instance.Error(e);
                throw;
            }
        }


        private void ButtonPesquisarCFOP_Click(object sender, EventArgs e)
        {
            // Filters on the first digit of the CFOP's decimal text. For example, 5102 and 6102
            // are kept, while 1102 is dropped.
            var listCfopVenda = new ProdutoCFOP().Get()
                .Where(a => a.CFOP.ToString().StartsWith("5") || a.CFOP.ToString().StartsWith("6") ||
                            a.CFOP.ToString().StartsWith("7")).ToList();
            var form = new FormPesquisarCFOP(listCfopVenda);
            form.ShowDialog();
            // Closing the dialog without a choice, or choosing CFOP 0, leaves the earlier
            // selection and its text box unchanged.
            if (form.ProdutoCFOPSelecionado == null || form.ProdutoCFOPSelecionado.CFOP == 0)
                return;
            _produtoCfopVenda = form.ProdutoCFOPSelecionado;
            TextBoxCFOPVenda.Text = _produtoCfopVenda.CFOP.ToString();
            // Clears the validation mark left on the label by an earlier failed save.
            ErroProvider.ErroProvider.Remover(LabelCFOPVenda);
        }


        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // When the integration does not allow registration, the click does nothing and
                // shows no message.
                if (!ControlleIntegracaoPDV.LiberarCadastro) return;
                // Marks from the previous attempt are cleared first, so only errors from this
                // attempt remain visible.
                ErroProvider.ErroProvider.Limpar(Controls);
                ErroProvider.ErroProvider.Focar(BtnSalvar);
                // The && chain short-circuits: if ValidacaoInicial fails, ValidarImposto and
                // ValidarPisCofins do not run, so only the first failing group shows its errors.
                if (ValidacaoInicial() && ValidarImposto() && ValidarPisCofins())
                {
                    ProdutoImposto prodimp = ParseFormularioClasse();
                    // An empty idImposto marks a new record, so it is inserted with Post; any
                    // other id goes to Put below.
                    if (prodimp != null && string.IsNullOrEmpty(prodimp.idImposto))
                    {
                        prodimp.Post();
                        // The ?. and ?? false skip a null list. ForEach then overwrites IdImposto
                        // on every entry, including any that already had one, using the id read
                        // from prodimp after Post.
                        if (listImpostoAliqInterEstadual?.Any(a => string.IsNullOrEmpty(a.IdImposto)) ?? false)
                        {
                            listImpostoAliqInterEstadual.ForEach(ali =>
                            {
                                ali.IdImposto = prodimp.idImposto;
                                ali.Salvar();
                            });
                        }

                        // The form is cleared after a successful insert so the next record starts
                        // empty.
                        LimparFormulario();
                        MessageBoxPDV.Show("Cadastro salvo com sucesso!", "Cadastro de imposto");
                    }
                    else if (prodimp != null)
                    {
                        // An existing record is updated; the interstate rate list is not written
                        // on this path.
                        prodimp.Put();
                        LimparFormulario();
                        MessageBoxPDV.Show("Cadastro atualizado com sucesso!", "Cadastro de imposto");
                    }
                    _descartarAlteracoes = false;
                    if (_fecharAoSalvar)
                    {
                        // If nothing was built from the form, the method returns and the form
                        // stays open even though fecharAoSalvar is set.
                        if (prodimp == null)
                        {
                            return;
                        }
                        // The record is fetched again by id so the caller receives the stored
                        // ProdutoImpostoSelecionado rather than the object built from the form.
                        ImpostoSelecionado = new ProdutoImpostoSelecionado().Get(prodimp.idImposto);
                        Close();
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception from validation, saving or reloading is shown to the user and the
                // form stays open, with its fields as they were unless clearing had already run.
                MessageBoxPDV.Show(exception.Message, "Cadastro de imposto", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ButtonPesquisarCfopEntrada_Click(object sender, EventArgs e)
        {
            // Entry CFOPs are picked by a leading 1, 2 or 3 in their decimal text. For example,
            // 1102 is kept and 5102 is dropped.
            var listCfopEntrada = new ProdutoCFOP().Get()
                .Where(a => a.CFOP.ToString().StartsWith("1") || a.CFOP.ToString().StartsWith("2") ||
                            a.CFOP.ToString().StartsWith("3")).ToList();
            var form = new FormPesquisarCFOP(listCfopEntrada);
            form.ShowDialog();
            if (form.ProdutoCFOPSelecionado == null || form.ProdutoCFOPSelecionado.CFOP == 0)
                return;
            _produtoCfopEntrada = form.ProdutoCFOPSelecionado;
            TextBoxCFOPEntrada.Text = _produtoCfopEntrada.CFOP.ToString();
            ErroProvider.ErroProvider.Remover(LabelCFOPEntrada);
        }

        private void ButtonPesquisaCFOPDevolucaoDeEntrada_Click(object sender, EventArgs e)
        {
            // The candidate list comes already filtered from GetDevolucaoDeEntrada; no digit
            // filter is applied here.
            var form = new FormPesquisarCFOP(new ProdutoCFOP().GetDevolucaoDeEntrada());
            form.ShowDialog();
            if (form.ProdutoCFOPSelecionado == null || form.ProdutoCFOPSelecionado.CFOP == 0)
                return;
            _produtoCfopDevolucaoEntrada = form.ProdutoCFOPSelecionado;
            TextBoxCFOPDevolucaoEntrada.Text = _produtoCfopDevolucaoEntrada.CFOP.ToString();
            ErroProvider.ErroProvider.Remover(LabelCFOPDevolucaoDeEntrada);
        }

        private void ButtonPesquisaCFOPDevolucaoDeVenda_Click(object sender, EventArgs e)
        {
            // Same flow as the entry-return search, but it fills the sales-return CFOP from
            // GetDevolucaoDeVenda.
            var form = new FormPesquisarCFOP(new ProdutoCFOP().GetDevolucaoDeVenda());
            form.ShowDialog();
            if (form.ProdutoCFOPSelecionado == null || form.ProdutoCFOPSelecionado.CFOP == 0)
                return;
            _produtoCfopDevolucaoSaida = form.ProdutoCFOPSelecionado;
            textBoxCFOPDevolucaoSaida.Text = _produtoCfopDevolucaoSaida.CFOP.ToString();
            ErroProvider.ErroProvider.Remover(LabelCFOPDevolucaoDeVenda);
        }

        /// <summary>
        /// Opens the CFOP registration form instead of the search. Only a null selection is
        /// rejected here, so a CFOP of 0 is accepted and the label's error mark is not cleared.
        /// </summary>
        private void ButtonCadastrarCFOPDevolucaoSaida_Click(object sender, EventArgs e)
        {
            _cadastroCfop = new CadastroCFOP();
            _cadastroCfop.ShowDialog();
            if (_cadastroCfop.ProdutoCFOPSelecionado == null)
                return;
            _produtoCfopDevolucaoSaida = _cadastroCfop.ProdutoCFOPSelecionado;
            textBoxCFOPDevolucaoSaida.Text = _produtoCfopDevolucaoSaida.CFOP.ToString();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            // Only closes the form; nothing is saved or validated.
            Close();
        }

        /// <summary>
        /// The fields from here down are the form's controls, created and laid out by
        /// InitializeComponent.
        /// </summary>
        private IContainer components;
        private System.Windows.Forms.Button BtnPesquisarProduto;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.Button BtnSalvar;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label LabelAliquotaICMS;
        private System.Windows.Forms.ComboBox comboBoxCSTICMS;
        private System.Windows.Forms.Label LabelCSOSN;
        private System.Windows.Forms.ComboBox ComboBoxCSOSN;
        private System.Windows.Forms.Label LabelCSTicms;
        private System.Windows.Forms.Label LabelCSTCofins;
        private System.Windows.Forms.ComboBox ComboBoxCstCofins;
        private System.Windows.Forms.Label LabelAliquotaCofins;
        private System.Windows.Forms.Label LabelAliquotaPis;
        private System.Windows.Forms.ComboBox ComboBoxCstPis;
        private System.Windows.Forms.Label LabelCSTPIS;
        private System.Windows.Forms.ComboBox ComboBoxCstIpi;
        private System.Windows.Forms.Label LabelEnquadamentoIPI;
        private System.Windows.Forms.Label LabelCSTIPI;
        private System.Windows.Forms.Label LabelAliquotaIPI;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox ComboBoxModICMS;
        private System.Windows.Forms.Label LabelModICMS;
        private System.Windows.Forms.Label LabelRedBcICMS;
        private System.Windows.Forms.ComboBox ComboBoxEnquadramentoIPI;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button ButtonNovo;
        private System.Windows.Forms.Label labelMVA;
        private System.Windows.Forms.Label labelRedBcST;
        private System.Windows.Forms.ComboBox comboBoxModSt;
        private System.Windows.Forms.Label labelModST;
        private System.Windows.Forms.Label labelAliqIcmsSt;
        private System.Windows.Forms.Label labelOrigemMercadoria;
        private System.Windows.Forms.ComboBox comboBoxOrigemMercadoria;
        /// <summary>
        /// These NumericUpDown controls hold the rates and reductions even though their names start
        /// with textBox.
        /// </summary>
        private System.Windows.Forms.NumericUpDown textBoxAliquotaCOFINS;
        private System.Windows.Forms.NumericUpDown TextBoxRedBCIcms;
        private System.Windows.Forms.NumericUpDown textBoxAliquotaICMS;
        private System.Windows.Forms.NumericUpDown TextBoxAliqPis;
        private System.Windows.Forms.NumericUpDown TextBoxAliqIpi;
        private System.Windows.Forms.NumericUpDown textBoxMVASt;
        private System.Windows.Forms.NumericUpDown textBoxRedBcSt;
        private System.Windows.Forms.NumericUpDown textBoxAliqSt;
        private System.Windows.Forms.Label LabelCFOPEntrada;
        private System.Windows.Forms.Button ButtonCadastrarCFOPDevolucaoSaida;
        private System.Windows.Forms.Button ButtonCadastrarCFOPDevolucaoEntrada;
        private System.Windows.Forms.Button ButtonCadastrarCFOPEntrada;
        private System.Windows.Forms.Button ButtonCadastrarCfopVenda;
        private System.Windows.Forms.Button ButtonPesquisaCFOPDevolucaoDeEntrada;
        private System.Windows.Forms.TextBox textBoxCFOPDevolucaoSaida;
        private System.Windows.Forms.Button ButtonPesquisaCFOPDevolucaoDeVenda;
        private System.Windows.Forms.Label LabelCFOPDevolucaoDeEntrada;
        private System.Windows.Forms.TextBox TextBoxCFOPDevolucaoEntrada;
        private System.Windows.Forms.Label LabelCFOPDevolucaoDeVenda;
        private System.Windows.Forms.Button ButtonPesquisarCfopEntrada;
        private System.Windows.Forms.TextBox TextBoxCFOPEntrada;
        private System.Windows.Forms.Button ButtonPesquisarCFOPVenda;
        private System.Windows.Forms.TextBox TextBoxCFOPVenda;
        private System.Windows.Forms.Label LabelCFOPVenda;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.NumericUpDown TextBoxFundoDePobreza;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonCadCfopInternestadual;
        private System.Windows.Forms.Button buttonCfopInterestadual;
        private System.Windows.Forms.TextBox textBoxCfopInterestadual;
        private System.Windows.Forms.Label labelCfopInterestadual;
        private System.Windows.Forms.NumericUpDown numericUpDownPDif;
        private System.Windows.Forms.Label labelPdif;
        /// <summary>
        /// DevExpress tab control grouping the ICMS, ST, CFOP, PIS/COFINS and repair-shipment
        /// pages.
        /// </summary>
        private XtraTabControl xtraTabControlImpostos;
        private XtraTabPage xtraTabPageICMS;
        private XtraTabPage xtraTabPageST;
        private GridView gridView1;
        private System.Windows.Forms.NumericUpDown numericUpDownAliqAplicCalcCredito;
        private System.Windows.Forms.Label labelLiqAplicCalcCredit;
        private XtraTabPage xtraTabPageCFOP;
        private XtraTabPage xtraTabPagePisCofins;
        private System.Windows.Forms.Label labelMotivoDesoneracao;
        private System.Windows.Forms.ComboBox comboBoxMotivoDesoneracao;
        private System.Windows.Forms.NumericUpDown numericUpDownAliqDesoneracao;
        private System.Windows.Forms.Label labelAliquotaDesoneracao;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelCabComissao;
        private System.Windows.Forms.Label labelAliqInter;
        private System.Windows.Forms.PictureBox pictureBoxComissao;
        private System.Windows.Forms.Button BtnAddAliqInter;
        /// <summary>
        /// Grid with its view showing the interstate rates added through BtnAddAliqInter.
        /// </summary>
        private GridControl gridControlAliqInter;
        private GridView gridViewAliqInter;
        private System.Windows.Forms.NumericUpDown textBoxFCPST;
        private System.Windows.Forms.Label labelFCPSt;
        /// <summary>
        /// Tab holding the repair-shipment CFOPs and tax codes, filled by the RemCons combos and
        /// text boxes below.
        /// </summary>
        private XtraTabPage xtraTabPageRemessaConserto;
        private System.Windows.Forms.Label labelRemConsCOFINS;
        private System.Windows.Forms.ComboBox comboBoxRemConsCSTCofins;
        private System.Windows.Forms.Label labelRemConsIPI;
        private System.Windows.Forms.ComboBox comboBoxRemConsPIS;
        private System.Windows.Forms.Label labelRemConsCSTPIS;
        private System.Windows.Forms.ComboBox comboBoxRemConsIPI;
        private System.Windows.Forms.ComboBox comboBoxRemConsIcms;
        private System.Windows.Forms.Label labelRemConsICMS;
        private System.Windows.Forms.Label labelRemConsCSOSN;
        private System.Windows.Forms.ComboBox comboBoxRemConsCSOSN;
        private System.Windows.Forms.Label labelRemConsInterCFOP;
        private System.Windows.Forms.Button buttonRemConsInterCFOP;
        private System.Windows.Forms.TextBox textBoxRemConsInterCFOP;
        private System.Windows.Forms.Label labelRemConsCFOP;
        private System.Windows.Forms.Button buttonRemConsCFOP;
        private System.Windows.Forms.TextBox textBoxRemConsCFOP;
        private System.Windows.Forms.Button buttonRemConsPesqCFOPInter;
        private System.Windows.Forms.Button buttonRemConsPesqCFOP;
        private System.Windows.Forms.Button buttonPesquisaCFOPDevolucaoDeVendaInterestadual;
        private System.Windows.Forms.Button buttonCadastrarCFOPDevolucaoDeVenda;
        private System.Windows.Forms.TextBox textBoxCFOPDevolucaoDeVendaInterestadual;
        private System.Windows.Forms.Label labelCFOPDevolucaoDeVendaInterestadual;
    }
}
