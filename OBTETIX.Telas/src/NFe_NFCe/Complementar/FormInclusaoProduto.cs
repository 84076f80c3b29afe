/*
 * A dialog for entering complementary data for the items of an NF-e. It shows the items in a
 * check-box grid above a tabbed editor for product, IPI, ICMS, ST and FCP fields. The constructors
 * build the item list: from a referenced note's det entries with every amount zeroed, or from a
 * list used as given. Selecionado is the item bound to the editor. ParserProduto copies that item
 * into the controls, and SalvarProduto copies the controls back into it, so switching rows in the
 * grid saves the old row before loading the new one. Paired ValueChanged handlers keep each value
 * equal to base × rate / 100, detaching the opposite handler while writing so the pair does not
 * loop. Confirming validates the fields, saves them, gathers the checked rows (plus the editor's
 * item in note mode), renumbers them into ProdutosEditados and closes without the discard prompt.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Pagamento;
using NFe.Utils;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Cadastros.Impostos.CFOP;
using OBTETIX.Telas.Cadastros.Impostos.NCM;
using OBTETIX.Telas.Cadastros.Unidade;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Produto.Service;
using OBTETIX.Telas.Cadastros.Impostos.CEST;
using NFe.Classes;

namespace OBTETIX.Telas.NFe_NFCe.Complementar
{
    public partial class FormInclusaoProduto : Form
    {
        #region ... Propriedades ...
        /// <summary>
        /// Set in two places: by ParserTextBox, which looks up the loaded item's NCM, and by the
        /// NCM search dialog. CamposValidos refuses to confirm while it is null, and SalvarProduto
        /// copies its NCM code into the item.
        /// </summary>
        public Model.Produto.ProdutoNCM ProdutoNCMSelecionado { get; private set; }
        /// <summary>
        /// Set by ParserTextBox from the item's CFOP and by the CFOP search dialog. Only its CFOP
        /// number reaches the screen, through textBoxCFOP; SalvarProduto parses that text box
        /// rather than reading this property.
        /// </summary>
        public Model.Produto.ProdutoCFOP ProdutoCFOPSelecionado { get; private set; }
        /// <summary>
        /// Assigned only by the note constructor. The list constructor leaves it null.
        /// </summary>
        private NFe.Classes.nfeProc Referenciada { get; }
        /// <summary>
        /// The grid's data source, bound in FormInclusaoProduto_Load. The grid rows are these same
        /// objects, so SalvarProduto's writes to Selecionado show up in the rows that Processar
        /// collects.
        /// </summary>
        private List<ProdutosNotas> Produtos { get; }
        /// <summary>
        /// The item currently bound to the editor. A null value means a blank editor; SalvarProduto
        /// then creates a fresh item instead of writing into a grid row.
        /// </summary>
        private ProdutosNotas Selecionado { get; set; }
        /// <summary>
        /// The result the caller reads after the dialog closes. Processar rebuilds it on every
        /// confirm, and it stays null if the user leaves without confirming.
        /// </summary>
        public List<ProdutosNotas> ProdutosEditados { get; set; }
        /// <summary>
        /// Holds the mode. True means note mode: the grid is disabled and the editor's own item is
        /// appended to the result. False means product mode: only the checked grid rows are
        /// returned. It changes only in ParseInicial and after a confirmed toggle.
        /// </summary>
        public Boolean EhComplementoDeNota { get; private set; }
        /// <summary>
        /// True only when the list constructor is used. Load then checks every grid row so that all
        /// recovered items are returned unless the user unchecks them.
        /// </summary>
        public Boolean ProdutosForamRecuperados { get; }

        /// <summary>
        ///   Define o modo de determinação da BC do ICMS.
        /// </summary>
        private DeterminacaoBaseIcms? ModBC
        {
            // The combo's Key string is parsed back into the enum by name, so the keys must be
            // exact enum names or Enum.Parse throws.
            get
            {
                // SelectedValue is null when ParserComboBox has set SelectedIndex to -1. The
                // null-conditional then short-circuits and the property reports no choice instead
                // of parsing.
                if (this.ComboBoxModICMS.SelectedValue?.ToString() != null)
                    return ((DeterminacaoBaseIcms)Enum.Parse(typeof(DeterminacaoBaseIcms), this.ComboBoxModICMS.SelectedValue.ToString()));
                return null;
            }
        }

        /// <summary>
        ///   Origem da Mercadoria
        /// </summary>
        private OrigemMercadoria? Orig
        {
            get
            {

                // Same pattern as ModBC: null when nothing is selected, otherwise the Key string
                // parsed as an OrigemMercadoria name.
                if (this.comboBoxOrigemMercadoria.SelectedValue?.ToString() != null)
                    return ((OrigemMercadoria)Enum.Parse(typeof(OrigemMercadoria), this.comboBoxOrigemMercadoria.SelectedValue.ToString()));
                return null;
            }
        }

        private Csticms? CST
        {
            get
            {
                // This combo is bound to a plain list of enum names, so SelectedValue is the name
                // itself. It is reduced with ApenasLetrasENumeros before parsing.
                if (this.comboBoxCSTICMS.SelectedValue?.ToString() != null)
                    return ((Csticms)Enum.Parse(typeof(Csticms), this.comboBoxCSTICMS.SelectedValue.ToString().ApenasLetrasENumeros()));
                return null;
            }
        }

        private NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTIPI? CSTIPI
        {
            get
            {
                // Null when no CST IPI is chosen. SalvarProduto turns that null into a null CSTIPI
                // on the item.
                if (this.ComboBoxCstIpi.SelectedValue?.ToString() != null)
                    return ((NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTIPI)Enum.Parse(typeof(NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTIPI), this.ComboBoxCstIpi.SelectedValue?.ToString()));
                return null;
            }
        }

        private Csosnicms? CSOSN
        {
            get
            {
                // Bound to a plain array of Csosnicms names, so SelectedValue is already the enum
                // name.
                if (this.comboBoxCSOSN.SelectedValue?.ToString() != null)
                    return ((Csosnicms)Enum.Parse(typeof(Csosnicms), this.comboBoxCSOSN.SelectedValue?.ToString()));
                return null;
            }
        }

        /// <summary>
        ///   Enquadramento Legal do IPI, N89.
        /// </summary>
        private Int32 ENQIPI { get { return (Int32)(this.ComboBoxEnquadramentoIPI.SelectedValue ?? 0); } }

        /// <summary>
        /// Define o modo de determinação da BC do ICMS ST.
        /// </summary>
        private DeterminacaoBaseIcmsSt? ModBCSt
        {
            get
            {
                // Null when no ST modality is chosen, which SalvarProduto stores as a null
                // modBCST.
                if (this.comboBoxModSt.SelectedValue?.ToString() != null)
                    return ((DeterminacaoBaseIcmsSt)Enum.Parse(typeof(DeterminacaoBaseIcmsSt), this.comboBoxModSt.SelectedValue?.ToString()));
                return null;
            }
        }

        #endregion

        #region ... Construtores ...

        /// <summary>
        ///   Construtor utilizado para exibir e complementar os produtos da NOTA.
        /// </summary>
        /// <param name="nfeProcReferenciada">A Nota contendo os produtos a serem complementados.</param>
        public FormInclusaoProduto(NFe.Classes.nfeProc nfeProcReferenciada)
        {
            // Assigned before the check so the check can read through the property. The throw
            // below then stops construction before any control exists.
            this.Referenciada = nfeProcReferenciada;
            // Rejects a null note, NFe, infNFe or det list. Each of these would otherwise leave
            // Produtos unbuildable.
            if (this.Referenciada?.NFe?.infNFe?.det == null)
                throw new ArgumentNullException(nameof(nfeProcReferenciada), "Nota referenciada nula ou detalhes nulos como argumento.");

            var prodService = new ProdutoService();
            // ProdutoService converts the note's det entries into ProdutosNotas rows for the grid
            // and the editor.
            this.Produtos = prodService.ParseListaDetParaListaProdutosNotas(this.Referenciada?.NFe?.infNFe?.det);

            // This touches only Produtos, not controls, so running it before InitializeComponent
            // is fine. Every item starts with zero quantities, values and taxes, while its codes
            // (CFOP, NCM, CST, description) are kept.
            this.ZerarValores();
            // Must run before ParserComboBox and ParseInicial, because both write to controls that
            // this creates.
            this.InitializeComponent();
            // Passing null fills every combo's list and leaves each one with no selection.
            this.ParserComboBox(null);
            // Starts the dialog in note mode with the grid disabled.
            this.ParseInicial();
        }

        /// <summary>
        /// Used to reopen previously edited items. It does no zeroing and no null check, so
        /// produtos must be a non-null list.
        /// </summary>
        public FormInclusaoProduto(List<ProdutosNotas> produtos)
        {
            this.Produtos = produtos;

            this.InitializeComponent();
            this.ParserComboBox(null);
            // Makes FormInclusaoProduto_Load check every row, so confirming returns all of these
            // items by default.
            this.ProdutosForamRecuperados = true;
            // Takes the first item, or null for an empty list. ParserProduto then shows that item,
            // or a blank editor when it is null.
            this.Selecionado = this.Produtos.FirstOrDefault();
            this.ParserProduto();
        }

        /// <summary>
        /// Função utilizada para exibir um item específico e sua nota, e mudar automaticamente para o modo de complementação por produto.
        /// </summary>
        /// <param name="produto">O produto que será exibido.</param>
        /// <param name="nfeProcReferenciada">A NF-e do produto.</param>
        public FormInclusaoProduto(ProdutosNotas produto, NFe.Classes.nfeProc nfeProcReferenciada) : this(nfeProcReferenciada)
        {
            // The chained constructor has already run ParseInicial once; this runs it again and
            // then loads produto into the editor. The dialog therefore ends with the switch on,
            // EhComplementoDeNota true, the grid disabled and produto's fields shown.
            // SalvarProduto will write into produto itself, whether or not it is one of the
            // Produtos rows.
            this.ParseInicial(produto);
        }

        #endregion

        #region ... Funções ...

        /// <summary>
        /// Define valores de todos os produtos da nota a zero.
        /// </summary>
        private void ZerarValores()
        {
            // Clears only quantities, totals and tax amounts or rates. For example, an item with
            // Qtd 3, vIcms 5.40 and CFOP 5102 leaves with Qtd 0, vIcms 0 and CFOP 5102.
            foreach (var prod in this.Produtos)
            {
                prod.Qtd = 0;
                prod.ValorTotal = 0;
                prod.ValorUnitario = 0;
                prod.vBCIcms = 0;
                prod.pIcms = 0;
                prod.vIcms = 0;

                prod.vBCIcmsST = 0;
                prod.vIcmsST = 0;
                prod.pIcmsST = 0;

                prod.pIPI = 0;
                prod.vIPI = 0;
                prod.vBCIPI = 0;

                prod.vBCFCP = 0;
                prod.pFCP = 0;
                prod.vFCP = 0;
                prod.vBCFCPST = 0;
                prod.pFCPST = 0;
                prod.vFCPST = 0;
                prod.vBCFCPSTRet = 0;
                prod.pFCPSTRet = 0;
                prod.vFCPSTRet = 0;
            }
        }

        /// <summary>
        /// Puts the form into note mode without asking the user.
        /// </summary>
        public void ParseInicial()
        {
            this.gridProdutos.Enabled = false;
            // Setting IsOn raises Toggled. That handler would show the mode-change question and
            // might revert the switch, so it is detached for the assignment and reattached
            // afterwards.
            this.toggleSwitchEhComplementoDeNota.Toggled -= toggleSwitchTipoComplemento_Toggled;
            this.toggleSwitchEhComplementoDeNota.IsOn = true;
            this.toggleSwitchEhComplementoDeNota.Toggled += toggleSwitchTipoComplemento_Toggled;

            // Copies the switch state into the property only after the switch is set, so both
            // agree.
            this.EhComplementoDeNota = this.toggleSwitchEhComplementoDeNota.IsOn;
        }

        public void ParseInicial(ProdutosNotas prod)
        {
            // Applies note mode first, then loads the item, so the editor ends up showing prod
            // rather than being left blank.
            this.ParseInicial();

            this.Selecionado = prod;
            this.ParserProduto();
        }

        /// <summary>
        /// There are three cases. When nothing is loaded, the clicked row is loaded. When the same
        /// row is clicked, the editor's values are saved into it. When a different row is clicked,
        /// the current row is saved and then the new one is loaded.
        /// </summary>
        private void gridViewVendas_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // The focused row is the bound ProdutosNotas object, matched to Produtos by NItem
                // below.
                var produto = (ProdutosNotas)gridViewProdutos.GetFocusedRow();

                if (this.Selecionado == null)
                {
                    // Finds the list element with the same NItem. This is the same object the grid
                    // shows, so later saves land in the grid row.
                    this.Selecionado = this.Produtos.FirstOrDefault(x => x.NItem.Equals(produto.NItem));
                    this.ParserProduto();
                }
                else if(Selecionado.NItem == produto.NItem)
                {
                    // Clicking the row already loaded only writes the editor back into it; the
                    // fields are not reloaded.
                    SalvarProduto();
                }
                else
                {
                    // Saves before switching so the edits to the outgoing row are kept.
                    this.SalvarProduto();
                    this.Selecionado = this.Produtos.FirstOrDefault(x => x.NItem.Equals(produto.NItem));
                    this.ParserProduto();
                }

            }
            catch (Exception exception)
            {
                // Errors are logged and swallowed; the user sees no message, and the form keeps
                // whatever state it reached.
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Copies every editor control into Selecionado. The item's codes, amounts, tax rates and
        /// unit all come from the screen, and PIS, COFINS and the discount are forced to zero.
        /// </summary>
        private void SalvarProduto()
        {
            if (this.Selecionado == null)
            {
                // Used when the editor is blank, as in note mode after the form is cleared. NItem
                // 1 is a placeholder; Processar renumbers every returned item anyway.
                this.Selecionado = new ProdutosNotas();
                this.Selecionado.NItem = 1; 
                this.Selecionado.EAN = "SEM GTIN";
            }
            // Empty text is stored as null rather than as an empty string, and the same holds for
            // the code and CEST below.
            this.Selecionado.DescricaoProduto = string.IsNullOrEmpty(textBoxDescricao.Text) ? null: textBoxDescricao.Text;
            this.Selecionado.CProd = string.IsNullOrEmpty(textBoxCodigo.Text) ? null : textBoxCodigo.Text;
            // CodigoProduto always mirrors CProd.
            this.Selecionado.CodigoProduto = this.Selecionado.CProd;
            // Stores the unit value from the form. Only IndTot below reads it back.
            this.Selecionado.ValorUnitario = numericUpDownValor.Value;
            this.Selecionado.Qtd = numericUpDownQuantidade.Value;
            // Stores the displayed enum name from Text, not SelectedValue. An empty selection
            // gives an empty string here, not null.
            this.Selecionado.CSOSN = comboBoxCSOSN.Text;
            // The text box is disabled and filled only from CFOP lookups, so its text is a CFOP
            // number. int.Parse still depends on that text being present.
            this.Selecionado.CFOP = int.Parse(textBoxCFOP.Text);
            this.Selecionado.NCM = string.IsNullOrEmpty(this.ProdutoNCMSelecionado.NCM) ? null : this.ProdutoNCMSelecionado.NCM;
            // When Orig is null, Orig?.ToString() is null, IsNullOrEmpty is true and null is
            // stored. Otherwise the enum name is stored, for example "OmNacional" becomes that
            // name.
            this.Selecionado.Orig = string.IsNullOrEmpty(this.Orig?.ToString()) ? null : this.Orig.ToString();
            this.Selecionado.CEST = string.IsNullOrEmpty(this.textBoxCEST.Text) ? null : this.textBoxCEST.Text;

            // IPI
            this.Selecionado.CSTIPI = string.IsNullOrEmpty(this.CSTIPI.ToString()) ? null : this.CSTIPI.ToString();
            // ENQIPI returns 0 when nothing is chosen, and 0 is stored as null. ParserComboBox
            // treats null and 0 alike when it reloads.
            this.Selecionado.cEnq = ENQIPI == 0 ? null : (int?)ENQIPI;
            // The IPI amounts are copied as shown, after the paired handlers have reconciled them.
            this.Selecionado.vBCIPI = this.numericUpDownBCIPI.Value;
            this.Selecionado.pIPI = TextBoxAliqIpi.Value;
            this.Selecionado.vIPI = this.numericUpDownValorIPI.Value;

            // ICMS
            this.Selecionado.CSTICMS = string.IsNullOrEmpty(this.CST.ToString()) ? null : this.CST.ToString();
            // Calling ToString on a null nullable enum gives an empty string, so an empty modality
            // becomes null.
            this.Selecionado.modBC = string.IsNullOrEmpty(this.ModBC.ToString()) ? null : this.ModBC.ToString();
            // The ICMS value, rate and base are stored as displayed. CamposValidos has already
            // checked that the base is at least the value.
            this.Selecionado.vIcms = this.numericUpDownValorICMS.Value;
            this.Selecionado.pIcms = this.textBoxAliquotaICMS.Value;
            this.Selecionado.vBCIcms = this.TextBoxBCIcms.Value;

            // ICMS ST
            this.Selecionado.modBCST = string.IsNullOrEmpty(this.ModBCSt?.ToString()) ? null : this.ModBCSt.ToString();
            // The ST amounts are copied straight from the ST tab.
            this.Selecionado.vIcmsST = this.numericUpDownValorICMSST.Value;
            this.Selecionado.pIcmsST = this.textBoxAliqSt.Value;
            this.Selecionado.vBCIcmsST = this.textBoxValorBCST.Value;

            // SelectedValue is the unit's Unidade member, through ValueMember, or null when
            // nothing is chosen.
            this.Selecionado.Unid = this.comboBoxUnidade.SelectedValue?.ToString();
            // The discount is always zero; the form has no discount field.
            this.Selecionado.ValorDesconto = 0;

            // Either a positive unit value or a positive quantity marks the item as counting
            // toward the total. For example, value 0 with quantity 3 gives true, and value 0 with
            // quantity 0 gives false.
            if (Selecionado.ValorUnitario > 0 || Selecionado.Qtd > 0)
            {
                this.Selecionado.IndTot = true;
            }
            else
            {
                this.Selecionado.IndTot = false;
            }
            // PIS and COFINS are always zeroed because the form has no fields for them.
            this.Selecionado.pPIS = 0;
            this.Selecionado.vPIS = 0;

            this.Selecionado.vCOFINS = 0;
            this.Selecionado.pCOFINS = 0;

            //FCP
            this.Selecionado.vBCFCP = this.numericUpDownBcFCP.Value;
            // The FCP, FCP ST and retained FCP groups are each copied as base, rate and value.
            this.Selecionado.pFCP = this.numericUpDownAliqFCP.Value;
            this.Selecionado.vFCP = this.numericUpDownVrFCP.Value;

            //FCPST
            this.Selecionado.vBCFCPST = this.numericUpDownBcFCPSt.Value;
            // Stores the FCP ST rate and value from the ST tab's FCP ST group.
            this.Selecionado.pFCPST = this.numericUpDownAliqFCPSt.Value;
            this.Selecionado.vFCPST = this.numericUpDownVrFCPSt.Value;

            //FCPSTRet
            this.Selecionado.vBCFCPSTRet = this.numericUpDownBcFCPRet.Value;
            // Stores the retained FCP rate and value from the same group.
            this.Selecionado.pFCPSTRet = this.numericUpDownAliqFCPRet.Value;
            this.Selecionado.vFCPSTRet = this.numericUpDownVrFCPRet.Value;
        }

        /// <summary>
        /// Fills the text and numeric fields first, then the combos. Passing a null Selecionado
        /// blanks the editor.
        /// </summary>
        private void ParserProduto()
        {
            try
            {
                // Numeric assignments here fire the value and rate handlers, which may rewrite
                // amounts while the item loads.
                this.ParserTextBox(Selecionado);
                // The combos come last; the unit selection set here fires
                // comboBoxUnidade_SelectedIndexChanged, which adjusts the quantity's decimal
                // places.
                this.ParserComboBox(Selecionado);
            }
            catch (Exception exception)
            {
                // A failure part-way is only logged. Fields after the failing step keep what they
                // showed before.
                LogPdv.Instance.Error(exception);
            }

        }

        /// <summary>
        /// Rebinds every combo on each call and selects produto's stored value when it has one.
        /// With null it leaves every combo unselected. The unit and IPI enquadramento lists are
        /// queried again each time.
        /// </summary>
        private void ParserComboBox(ProdutosNotas produto)
        {
            //Origem Mercadoria
            var origDefault = produto?.Orig;

            // Builds key/display pairs from the enum names through the EnumToComboboxD extension.
            // The Key is what the Orig property later parses as an enum name.
            List<KeyValuePair<object, string>> source1 = ((Dictionary<object, string>)Enum.GetNames(typeof(OrigemMercadoria)).EnumToComboboxD("Om")).ToList();

            // DataSource is set before DisplayMember and ValueMember. The selection is then forced
            // below, so whatever the binding selected first does not stick.
            this.comboBoxOrigemMercadoria.DataSource = source1;
            this.comboBoxOrigemMercadoria.DisplayMember = "Value";
            this.comboBoxOrigemMercadoria.ValueMember = "Key";

            // Orig is stored as the enum name, so it is compared against the Key as a string. When
            // nothing matches, FirstOrDefault returns a default pair, IndexOf gives -1 and the
            // combo is left empty.
            if (origDefault != null)
            {
                var orig = source1.FirstOrDefault(x => x.Key.Equals(origDefault.ToString()));
                this.comboBoxOrigemMercadoria.SelectedIndex = source1.IndexOf(orig);
            }
            else
            {
                // -1 clears the selection, so the Orig property reports null.
                this.comboBoxOrigemMercadoria.SelectedIndex = -1;
            }

            //CST ICMS
            this.comboBoxCSTICMS.DataSource = Enum.GetNames(typeof(Csticms)).ToList();
            // FindString returns the first name that begins with the stored text, ignoring case,
            // or -1 when none does.
            if (produto?.CSTICMS != null)
                this.comboBoxCSTICMS.SelectedIndex = comboBoxCSTICMS.FindString(produto.CSTICMS);
            else
                this.comboBoxCSTICMS.SelectedIndex = -1;

            //CSOSN
            this.comboBoxCSOSN.DataSource = Enum.GetNames(typeof(Csosnicms));
            // Same prefix lookup for CSOSN, which SalvarProduto stored from the combo's Text.
            if (produto?.CSOSN != null)
                this.comboBoxCSOSN.SelectedIndex = comboBoxCSOSN.FindString(produto.CSOSN);
            else
                this.comboBoxCSOSN.SelectedIndex = -1;


            //MODALIDADE ICMS
            var modDefault = produto?.modBC;

            // Built the same way as the origin list; ModBC parses the Key of the selected pair.
            List<KeyValuePair<object, string>> dataSource = ((Dictionary<object, string>)Enum.GetNames(typeof(DeterminacaoBaseIcms)).EnumToComboboxD("Dbi")).ToList();

            this.ComboBoxModICMS.DataSource = dataSource;
            this.ComboBoxModICMS.DisplayMember = "Value";
            this.ComboBoxModICMS.ValueMember = "Key";

            // modBC was stored as the enum name, so an equal Key selects it and an unknown name
            // leaves the combo empty.
            if (modDefault != null)
            {
                var mod = dataSource.FirstOrDefault(x => x.Key.Equals(modDefault));
                this.ComboBoxModICMS.SelectedIndex = dataSource.IndexOf(mod);
            }
            else
            {
                this.ComboBoxModICMS.SelectedIndex = -1;
            }

            // CST IPI

            var cstipiDefault = produto?.CSTIPI;

            // The CST IPI pairs come from the federal CSTIPI enum names.
            List<KeyValuePair<object, string>> cstipiSource = ((Dictionary<object, string>)Enum.GetNames(typeof(NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTIPI)).EnumToComboboxD("ipi")).ToList();

            this.ComboBoxCstIpi.DataSource = cstipiSource;
            this.ComboBoxCstIpi.DisplayMember = "Value";
            this.ComboBoxCstIpi.ValueMember = "Key";

            // CSTIPI was stored as the enum name, so it is matched against the Key; no match
            // leaves the combo empty.
            if (cstipiDefault != null)
            {
                var mod = cstipiSource.FirstOrDefault(x => x.Key.Equals(cstipiDefault));
                this.ComboBoxCstIpi.SelectedIndex = cstipiSource.IndexOf(mod);
            }
            else
            {
                this.ComboBoxCstIpi.SelectedIndex = -1;
            }



            //ENQ IPI
            List<ProdutoEnquadramentoIPI> dataSourceEnquadramento = new ProdutoEnquadramentoIPI().GetCodigoNome();

            // ValueMember is CodigoEnq, which is why ENQIPI can cast SelectedValue to Int32.
            this.ComboBoxEnquadramentoIPI.DataSource = dataSourceEnquadramento;
            this.ComboBoxEnquadramentoIPI.DisplayMember = "Descricao";
            this.ComboBoxEnquadramentoIPI.ValueMember = "CodigoEnq";

            // 0 counts as no enquadramento, mirroring SalvarProduto, which turns 0 into null.
            if (produto?.cEnq != null && produto?.cEnq != 0)
            {
                // Finds the list element whose CodigoEnq equals the item's cEnq and selects its
                // index.
                var selected = dataSourceEnquadramento.FirstOrDefault(x => x.CodigoEnq.Equals(produto?.cEnq));
                this.ComboBoxEnquadramentoIPI.SelectedIndex = dataSourceEnquadramento.IndexOf(dataSourceEnquadramento.FirstOrDefault(x => x.CodigoEnq.Equals(selected.CodigoEnq)));
            }
            else
            {
                this.ComboBoxEnquadramentoIPI.SelectedIndex = -1;
            }

            //MODALIDADE ICMS ST
            var modStDefault = produto?.modBCST;
            // The ST modality pairs come from the DeterminacaoBaseIcmsSt names; ModBCSt parses the
            // selected Key.
            List<KeyValuePair<object, string>> dataSourceSt = ((Dictionary<object, string>)Enum.GetNames(typeof(DeterminacaoBaseIcmsSt)).EnumToComboboxD("Dbis")).ToList();

            this.comboBoxModSt.DataSource = dataSourceSt;
            this.comboBoxModSt.DisplayMember = "Value";
            this.comboBoxModSt.ValueMember = "Key";

            // modBCST was stored as the enum name, so it is matched against the Key as a string.
            if (modStDefault != null)
            {
                var mod = dataSourceSt.FirstOrDefault(x => x.Key.Equals(modStDefault.ToString()));
                this.comboBoxModSt.SelectedIndex = dataSourceSt.IndexOf(mod);
            }
            else
            {
                this.comboBoxModSt.SelectedIndex = -1;
            }

            //UNIDADE
            var uniDefault = produto?.Unid;
            // The unit list is read again on each call, so units added since the last load appear
            // here.
            var listaUnidades = new ProdutoUnidade().Get();

            // ValueMember is Unidade, which is what SalvarProduto stores in Unid and what is
            // matched below.
            this.comboBoxUnidade.DataSource = listaUnidades;
            this.comboBoxUnidade.ValueMember = nameof(ProdutoUnidade.Unidade);
            this.comboBoxUnidade.DisplayMember = nameof(ProdutoUnidade.Descricao);
            // An item with a unit code that is not in the list gets index -1, and CamposValidos
            // will then demand a unit.
            if (uniDefault != null)
            {
                var mod = listaUnidades.FirstOrDefault(x => x.Unidade.Equals(uniDefault));
                this.comboBoxUnidade.SelectedIndex = listaUnidades.IndexOf(mod);
            }
            else
            {
                this.comboBoxUnidade.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// A null produto zeros every amount and empties the text fields, but keeps the NCM and
        /// CFOP shown from the last selection. Each numeric assignment that changes a value fires
        /// that control's handler, so the order of the lines matters for what is finally shown.
        /// </summary>
        private void ParserTextBox(ProdutosNotas produto)
        {
            // Setting a value outside a control's Minimum/Maximum throws. The error is logged by
            // the caller's catch and the remaining fields are not loaded.
            this.numericUpDownValor.Value = produto?.ValorUnitario ?? 0;
            this.numericUpDownQuantidade.Value = produto?.Qtd ?? 0;

            // A null description or code becomes an empty box, and SalvarProduto turns that back
            // into null.
            this.textBoxDescricao.Text = produto?.DescricaoProduto ?? string.Empty;
            this.textBoxCodigo.Text = produto?.CProd ?? string.Empty;

            //ICMS
            this.TextBoxBCIcms.Value = produto?.vBCIcms ?? 0.0m;
            // With the base set on the line above, setting the value re-derives the rate, and
            // setting the rate on the next line recomputes the value from base × rate. For
            // example, base 100, vIcms 12.01 and pIcms 12 end as rate 12 and value 12.00.
            this.numericUpDownValorICMS.Value = produto?.vIcms ?? 0.0m;
            this.textBoxAliquotaICMS.Value = produto?.pIcms ?? 0.0m;

            // The IPI order is rate, value, base. The base, set last, recomputes the value from
            // base × rate and then re-derives the rate from that value.
            this.TextBoxAliqIpi.Value = produto?.pIPI ?? 0.0m;
            this.numericUpDownValorIPI.Value = produto?.vIPI ?? 0.0m;
            this.numericUpDownBCIPI.Value = produto?.vBCIPI ?? 0.0m;

            // The ST order is rate, base, value. Setting the base recomputes the value from the
            // new rate, and the stored value, assigned last, re-derives the rate when it differs.
            this.textBoxAliqSt.Value = produto?.pIcmsST ?? 0.0m;
            this.textBoxValorBCST.Value = produto?.vBCIcmsST ?? 0.0m;
            this.numericUpDownValorICMSST.Value = produto?.vIcmsST ?? 0.0m;

            // A null CEST yields an empty text box.
            this.textBoxCEST.Text = produto?.CEST;

            //NCM
            if (produto != null)
            {
                // The NCM is looked up again by code. If the lookup returns null, the box shows "
                // - " and CamosValidos will refuse to confirm.
                ProdutoNCMSelecionado = new ProdutoNCM().GetNCM(produto.NCM);
                this.textBoxNCM.Text = ProdutoNCMSelecionado?.NCM + " - " + ProdutoNCMSelecionado?.Descricao;
            }
            else if (ProdutoNCMSelecionado != null)
            {
                // Reached with a null produto, for example after the form is cleared. The previous
                // NCM stays selected and is shown again.
                this.textBoxNCM.Text = ProdutoNCMSelecionado?.NCM + " - " + ProdutoNCMSelecionado?.Descricao;
            }

            //CFOP
            if (produto != null)
            {
                // The CFOP is looked up by number, and only its number is shown in the disabled
                // box.
                ProdutoCFOPSelecionado = new ProdutoCFOP().GetCFOP(produto.CFOP);
                this.textBoxCFOP.Text = ProdutoCFOPSelecionado.CFOP.ToString();
            }
            else if (ProdutoCFOPSelecionado != null)
            {
                // With no item, the previous CFOP remains in the box.
                this.textBoxCFOP.Text = ProdutoCFOPSelecionado.CFOP.ToString();
            }

            // The FCP order is base, rate, value, like ST, so the stored value is kept and the
            // rate follows it when the two disagree.
            this.numericUpDownBcFCP.Value = produto?.vBCFCP ?? 0.0m;
            this.numericUpDownAliqFCP.Value = produto?.pFCP ?? 0.0m;
            this.numericUpDownVrFCP.Value = produto?.vFCP ?? 0.0m;

            this.numericUpDownBcFCPSt.Value = produto?.vBCFCPST ?? 0.0m;
            this.numericUpDownAliqFCPSt.Value = produto?.pFCPST ?? 0.0m;
            this.numericUpDownVrFCPSt.Value = produto?.vFCPST ?? 0.0m;

            this.numericUpDownBcFCPRet.Value = produto?.vBCFCPSTRet ?? 0.0m;
            this.numericUpDownAliqFCPRet.Value = produto?.pFCPSTRet ?? 0.0m;
            this.numericUpDownVrFCPRet.Value = produto?.vFCPSTRet ?? 0.0m;
        }

        /// <summary>
        /// Takes no action. The checked rows are read only when Processar runs.
        /// </summary>
        private void gridViewProdutos_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// A rate change recomputes the ICMS value from the current base.
        /// </summary>
        private void textBoxAliquotaICMS_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.CalcularValorICMS();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Computes value = base × rate / 100 through Valor.Arredondar with 2. For example, base
        /// 250.00 and rate 18 give 45.00.
        /// </summary>
        private void CalcularValorICMS()
        {
            var baseCalculo = this.TextBoxBCIcms.Value;
            var aliquota = this.textBoxAliquotaICMS.Value;
            // Detached so writing the value does not run CalcularAliqICMS, which would re-derive
            // the rate from the rounded value.
            this.numericUpDownValorICMS.ValueChanged -= numericUpDownValorICMS_ValueChanged;
            this.numericUpDownValorICMS.Value = Valor.Arredondar((baseCalculo * aliquota) / 100, 2);
            this.numericUpDownValorICMS.ValueChanged += numericUpDownValorICMS_ValueChanged;
        }

        /// <summary>
        /// Typing a value back-calculates the rate from the current base.
        /// </summary>
        private void numericUpDownValorICMS_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.CalcularAliqICMS();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Derives rate = value / base × 100. For example, value 45 and base 250 give 18.
        /// </summary>
        private void CalcularAliqICMS()
        {
            var baseCalculo = this.TextBoxBCIcms.Value;
            var valor = this.numericUpDownValorICMS.Value;

            // A zero base would divide by zero, and a zero value would wipe the rate, so either
            // one leaves the rate untouched.
            if (valor == 0 || baseCalculo == 0) return;
            // A value above the base leaves the rate as it is. CamposValidos reports that case
            // when the user confirms.
            if (!BaseMaiorQueValor(baseCalculo, valor)) return;

            // Detached so the rounded rate does not recompute the value. For example, base 1000
            // and value 1.23 give rate 0.12, and 1000 × 0.12 / 100 = 1.20 would overwrite 1.23.
            this.textBoxAliquotaICMS.ValueChanged -= this.textBoxAliquotaICMS_ValueChanged;
            this.textBoxAliquotaICMS.Value = Valor.Arredondar((valor / baseCalculo) * 100, 2);
            this.textBoxAliquotaICMS.ValueChanged += this.textBoxAliquotaICMS_ValueChanged;
        }

        /// <summary>
        /// Equal amounts pass; for example, base 50 and value 50 give true.
        /// </summary>
        private bool BaseMaiorQueValor(decimal baseCalculo, decimal valor)
        {
            return baseCalculo >= valor;
        }

        /// <summary>
        /// A new base first recomputes the value from the current rate, then re-derives the rate
        /// from that value.
        /// </summary>
        private void TextBoxBCIcms_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.CalcularValorICMS();
                this.CalcularAliqICMS();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Same two-step update as the ICMS base, applied to the ST fields.
        /// </summary>
        private void textBoxValorBCST_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.CalcularValorICMSST();
                this.CalcularAliqICMSST();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// A new ST rate recomputes the ST value.
        /// </summary>
        private void textBoxAliqSt_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.CalcularValorICMSST();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// A typed ST value back-calculates the ST rate.
        /// </summary>
        private void numericUpDownValorICMSST_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.CalcularAliqICMSST();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Has the same guards as CalcularAliqICMS: a zero amount, or a value above the base,
        /// leaves the ST rate unchanged.
        /// </summary>
        private void CalcularAliqICMSST()
        {
            var baseCalculo = this.textBoxValorBCST.Value;
            var valor = this.numericUpDownValorICMSST.Value;

            if (valor == 0 || baseCalculo == 0) return;
            if (!BaseMaiorQueValor(baseCalculo, valor)) return;

            // Detached so the derived rate does not rewrite the ST value it came from.
            this.textBoxAliqSt.ValueChanged -= this.textBoxAliqSt_ValueChanged;
            this.textBoxAliqSt.Value = Valor.Arredondar((valor / baseCalculo) * 100, 2);
            this.textBoxAliqSt.ValueChanged += this.textBoxAliqSt_ValueChanged;
        }

        /// <summary>
        /// For example, base 300 and rate 12 give an ST value of 36.00.
        /// </summary>
        private void CalcularValorICMSST()
        {
            var baseCalculo = this.textBoxValorBCST.Value;
            var aliquota = this.textBoxAliqSt.Value;
            // Detached so writing the value does not derive the ST rate again.
            this.numericUpDownValorICMSST.ValueChanged -= numericUpDownValorICMSST_ValueChanged;
            this.numericUpDownValorICMSST.Value = Valor.Arredondar((baseCalculo * aliquota) / 100, 2);
            this.numericUpDownValorICMSST.ValueChanged += numericUpDownValorICMSST_ValueChanged;
        }

        /// <summary>
        /// The IPI rate follows value / base × 100 under the same zero and value-above-base guards.
        /// </summary>
        private void CalcularAliqIPI()
        {
            var baseCalculo = this.numericUpDownBCIPI.Value;
            var valor = this.numericUpDownValorIPI.Value;

            if (valor == 0 || baseCalculo == 0) return;
            if (!BaseMaiorQueValor(baseCalculo, valor)) return;

            // Detached so the derived IPI rate does not recompute the value it came from.
            this.TextBoxAliqIpi.ValueChanged -= this.TextBoxAliqIpi_ValueChanged;
            this.TextBoxAliqIpi.Value = Valor.Arredondar((valor / baseCalculo) * 100, 2);
            this.TextBoxAliqIpi.ValueChanged += this.TextBoxAliqIpi_ValueChanged;
        }

        /// <summary>
        /// For example, base 80 and rate 5 give an IPI value of 4.00.
        /// </summary>
        private void CalcularValorIPI()
        {
            var baseCalculo = this.numericUpDownBCIPI.Value;
            var aliquota = this.TextBoxAliqIpi.Value;
            // Detached so writing the value does not derive the IPI rate again.
            this.numericUpDownValorIPI.ValueChanged -= numericUpDownValorIPI_ValueChanged;
            this.numericUpDownValorIPI.Value = Valor.Arredondar((baseCalculo * aliquota) / 100, 2);
            this.numericUpDownValorIPI.ValueChanged += numericUpDownValorIPI_ValueChanged;
        }

        /// <summary>
        /// A new IPI base recomputes the value, then the rate.
        /// </summary>
        private void numericUpDownBCIPI_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.CalcularValorIPI();
                this.CalcularAliqIPI();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// A typed IPI value derives the IPI rate.
        /// </summary>
        private void numericUpDownValorIPI_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.CalcularAliqIPI();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// A new IPI rate recomputes the IPI value.
        /// </summary>
        private void TextBoxAliqIpi_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.CalcularValorIPI();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);

            }
        }

        private void BtnConfirmar_Click(object sender, EventArgs e)
        {
            // The same path runs from F5 in FormInclusaoProduto_KeyDown.
            this.Processar();
        }

        /// <summary>
        /// Order matters: validate, save the current fields, collect the checked rows, then
        /// check quantities and renumber. An early return leaves the form open.
        /// </summary>
        private void Processar()
        {
            try
            {
                // When validation fails, CamposValidos has already marked the fields and switched
                // tabs, so nothing is saved here.
                if (!CamposValidos())
                {
                    return;
                }

                // Writes the editor into Selecionado. That may be a grid row, or a new item in
                // note mode with a blank editor.
                SalvarProduto();

                // In CheckBoxRowSelect mode the selected rows are the checked ones. The handles
                // come back as a list.
                List<Int32> rowHandles = gridViewProdutos.GetSelectedRows().ToList();
                this.ProdutosEditados = new List<ProdutosNotas>();
                foreach (int pos in rowHandles)
                {
                    // GetRow returns the bound ProdutosNotas objects themselves, so the
                    // renumbering below also changes the rows in Produtos.
                    this.ProdutosEditados.Add((ProdutosNotas)gridViewProdutos.GetRow(pos));
                }

                // Product mode needs at least one checked row.
                if (!this.ProdutosEditados.Any() && !EhComplementoDeNota)
                {
                    MessageBoxPDV.Atencao("Nenhum produto da nota referenciada foi marcado para complementação.", null, 10, "Sim", "Não", "Cancelar");
                    return;
                }

                // In note mode the editor's own item is returned together with any checked rows.
                if (this.EhComplementoDeNota)
                    this.ProdutosEditados.Add(this.Selecionado);

                // An item with a value but no quantity is refused. This check runs before the
                // renumbering, so a refusal leaves the item numbers untouched.
                if (this.ProdutosEditados.Where(x => x.Qtd == 0 && x.ValorUnitario > 0).Any())
                {
                    // For example, Qtd 0 with ValorUnitario 10 is refused here, while Qtd 0 with
                    // value 0 is allowed.
                    MessageBoxPDV.Atencao("Existem produtos a serem complementados com valor sem quantidade.", null, 10, "Sim", "Não", "Cancelar");
                    return;
                }

                // Sorting by the current NItem and then numbering from 1 gives, for example, items
                // 2, 5 and 7 the numbers 1, 2 and 3.
                var nitem = 1;
                this.ProdutosEditados = this.ProdutosEditados.OrderBy(x => x.NItem).ToList();
                this.ProdutosEditados.ForEach(x => x.NItem = nitem++);

                // Clearing the flag lets FormClosing close without asking to discard changes.
                DescartarAlteracoes = false;
                Close();
            }
            catch (Exception e)
            {
                // On an exception the form stays open and the error is only logged.
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Every check runs, even after a failure, so all invalid fields are marked at once. The
        /// tab left selected is the one set by the last failing check that switches tabs; the
        /// base-versus-value checks do not switch.
        /// </summary>
        private bool CamposValidos()
        {
            // The result starts true, and any check that fails sets it false.
            bool camposValidos = true;

            #region ... Produto ...
            // CODIGO
            if (string.IsNullOrEmpty(textBoxCodigo.Text))
            {
                // ErroProvider marks the field's label; Remover in the else branch clears a mark
                // left from an earlier attempt.
                ErroProvider.ErroProvider.Exibir(labelCodigo, "Preenchimento Obrigatório", true, ErrorIconAlignment.MiddleRight);
                camposValidos = false;
                // Index 0 is the Produto tab. The tab order is Produto, IPI, ICMS, ST.
                this.tabPageProduto.SelectedTabPageIndex = 0;
            }
            else
            {
                ErroProvider.ErroProvider.Remover(labelCodigo);
            }

            // DESCRIÇÃO
            if (string.IsNullOrEmpty(this.textBoxDescricao.Text))
            {
                ErroProvider.ErroProvider.Exibir(this.labelDescricao, "Preenchimento Obrigatório", true, ErrorIconAlignment.MiddleRight);
                camposValidos = false;
                this.tabPageProduto.SelectedTabPageIndex = 0;
            }
            else
            {
                ErroProvider.ErroProvider.Remover(this.labelDescricao);
            }

            // CFOP
            if (string.IsNullOrEmpty(this.textBoxCFOP.Text))
            {
                ErroProvider.ErroProvider.Exibir(this.labelCfop, "Preenchimento Obrigatório", true, ErrorIconAlignment.MiddleRight);
                camposValidos = false;
                this.tabPageProduto.SelectedTabPageIndex = 0;
            }
            else
            {
                ErroProvider.ErroProvider.Remover(this.labelCfop);
            }

            // NCM
            if (this.ProdutoNCMSelecionado == null)
            {
                // The NCM is judged by the selected object, not by the disabled text box.
                ErroProvider.ErroProvider.Exibir(this.labelNCM, "Preenchimento Obrigatório", true, ErrorIconAlignment.MiddleRight);
                camposValidos = false;
                this.tabPageProduto.SelectedTabPageIndex = 0;
            }
            else
            {
                ErroProvider.ErroProvider.Remover(this.labelNCM);
            }

            // UNIDADE
            if (this.comboBoxUnidade.SelectedValue == null)
            {
                // A unit counts only when the combo has a selection; an unknown stored unit leaves
                // it at -1.
                ErroProvider.ErroProvider.Exibir(this.LabelUnidade, "Preenchimento Obrigatório", true, ErrorIconAlignment.MiddleRight);
                camposValidos = false;
                this.tabPageProduto.SelectedTabPageIndex = 0;
            }
            else
            {
                ErroProvider.ErroProvider.Remover(this.LabelUnidade);
            }

            // CSOSN
            if (this.comboBoxCSOSN.SelectedValue == null)
            {
                // SelectedValue is null only when no CSOSN is selected.
                ErroProvider.ErroProvider.Exibir(this.labelCSOSN, "Preenchimento Obrigatório", true, ErrorIconAlignment.MiddleRight);
                camposValidos = false;
                this.tabPageProduto.SelectedTabPageIndex = 0;
            }
            else
            {
                ErroProvider.ErroProvider.Remover(this.labelCSOSN);
            }

            // ORIG
            if (this.comboBoxOrigemMercadoria.SelectedValue == null)
            {
                ErroProvider.ErroProvider.Exibir(this.labelOrig, "Preenchimento Obrigatório", true, ErrorIconAlignment.MiddleRight);
                camposValidos = false;
                this.tabPageProduto.SelectedTabPageIndex = 0;
            }
            else
            {
                ErroProvider.ErroProvider.Remover(this.labelOrig);
            }

            // ENQUADRAMENTO IPI
            if (camposValidos && (numericUpDownQuantidade.Value != 0 && numericUpDownValor.Value != 0) && this.ComboBoxEnquadramentoIPI.SelectedValue == null)
            {
                // This check is reached only when every earlier product check passed and both
                // quantity and value are nonzero, so quantity 0 skips it. Index 1 is the IPI tab.
                ErroProvider.ErroProvider.Exibir(this.LabelEnquadamentoIPI, "Preenchimento Obrigatório", true, ErrorIconAlignment.MiddleRight);
                camposValidos = false;
                this.tabPageProduto.SelectedTabPageIndex = 1;
            }
            else
            {
                ErroProvider.ErroProvider.Remover(this.LabelEnquadamentoIPI);
            }

            #endregion

            #region ... CST ICMS ...
            // The CRT comes from the selected company's configuration and is parsed
            // case-sensitively.
            NFe.Classes.Informacoes.Emitente.CRT crt;
            if (!Enum.TryParse(ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.CRT ?? "", false, out crt))
                crt = NFe.Classes.Informacoes.Emitente.CRT.SimplesNacional;
            // Only Regime Normal makes CST ICMS mandatory. Index 2 is the ICMS tab.
            bool obrigarCstIcms = crt == NFe.Classes.Informacoes.Emitente.CRT.RegimeNormal;
            // CST ICMS, obrigatório para CRT = Regime Normal.
            if (obrigarCstIcms && this.CST == null)
            {
                ErroProvider.ErroProvider.Exibir(this.LabelCSTicms, "Preenchimento Obrigatório", true, ErrorIconAlignment.MiddleRight);
                camposValidos = false;
                this.tabPageProduto.SelectedTabPageIndex = 2;
            }
            else
            {
                ErroProvider.ErroProvider.Remover(this.LabelCSTicms);
            }

            // ICMS
            //MODALIDADE DETERMINACAO BASE DE CALCULO
            var valorICMS = this.numericUpDownValorICMS.Value;
            // This runs even when the ICMS fields are zero. Base 0 with value 0 passes, while base
            // 0 with value 5 fails.
            var valorBCICMS = this.TextBoxBCIcms.Value;

            if (!BaseMaiorQueValor(valorBCICMS, valorICMS))
            {
                ErroProvider.ErroProvider.Exibir(labelValorICMS, "Base de cálculo menor que valor.", true, ErrorIconAlignment.MiddleRight);
                camposValidos = false;
            }
            else
            {
                ErroProvider.ErroProvider.Remover(labelValorICMS);
            }

            //ICMSST
            var valorICMSST = this.numericUpDownValorICMSST.Value;
            // ST uses the same rule: the ST value may not exceed the ST base.
            var valorBCICMSST = this.textBoxValorBCST.Value;

            if (!BaseMaiorQueValor(valorBCICMSST, valorICMSST))
            {
                ErroProvider.ErroProvider.Exibir(this.labelValorICMSST,
                    "Base de cálculo menor que valor.", true,
                    ErrorIconAlignment.MiddleRight);
                camposValidos = false;
            }
            else
            {
                ErroProvider.ErroProvider.Remover(this.labelValorICMSST);
            }

            #endregion

            #region ... CST IPI ...

            //IPI
            //MODALIDADE DETERMINACAO BASE DE CALCULO
            var valorIPI = this.numericUpDownValorIPI.Value;
            var valorBCIPI = this.numericUpDownBCIPI.Value;
            // IPI uses the same rule: the IPI value may not exceed the IPI base.
            if (!BaseMaiorQueValor(valorBCIPI, valorIPI))
            {
                ErroProvider.ErroProvider.Exibir(this.labelValorIPI, "Base de cálculo menor que valor.", true, ErrorIconAlignment.MiddleRight);
                camposValidos = false;
            }
            else
            {
                ErroProvider.ErroProvider.Remover(this.labelValorIPI);
            }
            #endregion

            #region ... FCP ...
	        // A positive FCP base requires a positive rate. The FCP group sits on the ICMS tab,
	        // index 2.
	        if (this.numericUpDownBcFCP.Value > 0 && numericUpDownAliqFCP.Value <= 0)
	        {
		        ErroProvider.ErroProvider.Exibir(this.labelAliqFCP, "Preenchimento Obrigatório", true, ErrorIconAlignment.MiddleRight);
		        camposValidos = false;
		        this.tabPageProduto.SelectedTabPageIndex = 2;
	        }
	        else
	        {
		        ErroProvider.ErroProvider.Remover(this.labelAliqFCP);
	        }

	        // The FCP ST group is on the ST tab, index 3.
	        if (this.numericUpDownBcFCPSt.Value > 0 && numericUpDownAliqFCPSt.Value <= 0)
	        {
		        ErroProvider.ErroProvider.Exibir(this.labelAliqFCPST, "Preenchimento Obrigatório", true, ErrorIconAlignment.MiddleRight);
		        camposValidos = false;
		        this.tabPageProduto.SelectedTabPageIndex = 3;
	        }
	        else
	        {
		        ErroProvider.ErroProvider.Remover(this.labelAliqFCPST);
	        }


	        // The retained FCP fields share the same group on the ST tab.
	        if (this.numericUpDownBcFCPRet.Value > 0 && numericUpDownAliqFCPRet.Value <= 0)
	        {
		        ErroProvider.ErroProvider.Exibir(this.labelFCPRet, "Preenchimento Obrigatório", true, ErrorIconAlignment.MiddleRight);
		        camposValidos = false;
		        this.tabPageProduto.SelectedTabPageIndex = 3;
	        }
	        else
	        {
		        ErroProvider.ErroProvider.Remover(this.labelFCPRet);
	        }
	        #endregion

            // A true result lets Processar save the fields and build the result.
            return camposValidos;
        }

        private void btnBuscaNCM_Click(object sender, EventArgs e)
        {
            // The list offers only NCM codes that are 8 characters long. Closing the dialog
            // without a pick keeps the previous NCM.
            using (var pesquisarNCM = new FormPesquisarNCM(new ProdutoNCM().Get().Where(a => a.NCM.Length == 8).ToList()))
            {
                pesquisarNCM.ShowDialog();
                if (pesquisarNCM.ProdutoNCMSelecionado != null)
                {
                    this.ProdutoNCMSelecionado = pesquisarNCM.ProdutoNCMSelecionado;
                    this.textBoxNCM.Text = ProdutoNCMSelecionado?.NCM + " - " + ProdutoNCMSelecionado?.Descricao;
                }
            }
        }

        private void buttonCFOP_Click(object sender, EventArgs e)
        {
            // The list offers only CFOPs whose number starts with 5, 6 or 7.
            using (var pesquisarCFOP = new FormPesquisarCFOP(new ProdutoCFOP().Get().Where(a => a.CFOP.ToString().StartsWith("5") || a.CFOP.ToString().StartsWith("6") || a.CFOP.ToString().StartsWith("7")).ToList()))
            {
                pesquisarCFOP.ShowDialog();
                // A null pick, or CFOP 0, keeps the current CFOP.
                if (pesquisarCFOP.ProdutoCFOPSelecionado != null && pesquisarCFOP.ProdutoCFOPSelecionado.CFOP != 0)
                {
                    this.ProdutoCFOPSelecionado = pesquisarCFOP.ProdutoCFOPSelecionado;
                    this.textBoxCFOP.Text = ProdutoCFOPSelecionado.CFOP.ToString();
                }
            }
        }

        private void buttonCest_Click(object sender, EventArgs e)
        {
            // The list offers only CEST codes that are 7 characters long.
            using (var pesquisarCest = new FormPesquisarCEST(new ProdutoCEST().Get().Where(a => a.CEST.Length == 7).ToList()))
            {
                pesquisarCest.Abrir();
                // This is assigned even when nothing was picked, which empties the CEST box.
                this.textBoxCEST.Text = pesquisarCest?.ProdutoCESTSelecionado?.CEST;
            }
        }

        private void FormInclusaoProduto_Load(object sender, EventArgs e)
        {
            try
            {
                // Binds the shared Produtos list, so grid rows and Selecionado are the same
                // objects.
                this.gridProdutos.DataSource = Produtos;
                // Hides every column, then shows only description, unit value and quantity, placed
                // at VisibleIndex 1, 2 and 3.
                gridViewProdutos.OcultarColunas();
                gridViewProdutos.Columns[nameof(ProdutosNotas.DescricaoProduto)].Visible = true;
                gridViewProdutos.Columns[nameof(ProdutosNotas.ValorUnitario)].Visible = true;
                gridViewProdutos.Columns[nameof(ProdutosNotas.Qtd)].Visible = true;

                var index = 0;
                gridViewProdutos.Columns[nameof(ProdutosNotas.DescricaoProduto)].VisibleIndex = ++index;
                gridViewProdutos.Columns[nameof(ProdutosNotas.ValorUnitario)].VisibleIndex = ++index;
                gridViewProdutos.Columns[nameof(ProdutosNotas.Qtd)].VisibleIndex = ++index;

                gridViewProdutos.Columns[nameof(ProdutosNotas.DescricaoProduto)].Caption = "Descrição";
                gridViewProdutos.Columns[nameof(ProdutosNotas.ValorUnitario)].Caption = "Valor";
                gridViewProdutos.Columns[nameof(ProdutosNotas.Qtd)].Caption = "Quantidade";

                // Sizes the three visible columns to their content.
                gridViewProdutos.BestFitColumns();

                // Checks every row when the items were recovered through the list constructor.
                if (this.ProdutosForamRecuperados)
                    this.gridViewProdutos.SelectAll();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        private void buttonSair_Click(object sender, EventArgs e)
        {
            // Goes through FormInclusaoProduto_FormClosing, which asks whether to discard changes.
            this.Close();
        }

        /// <summary>
        /// Starts true so any close other than a confirm asks first; Processar sets it false just
        /// before closing.
        /// </summary>
        private Boolean DescartarAlteracoes = true;
        private void FormInclusaoProduto_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any answer other than Yes cancels the close, so the form stays open with its edits.
            if (DescartarAlteracoes && MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                e.Cancel = true;
        }

        private void gridViewProdutos_StartSorting(object sender, EventArgs e)
        {
        }

        private void buttonUnidade_Click(object sender, EventArgs e)
        {
            // Opens the unit registration screen, then reloads the list so new units can be
            // chosen.
            new CadastrodeUnidade().Abrir(this);
            var listaUnidades = new ProdutoUnidade().Get();

            // Rebinding replaces the list; the previously chosen unit is not reapplied here.
            this.comboBoxUnidade.DataSource = listaUnidades;
            this.comboBoxUnidade.ValueMember = nameof(ProdutoUnidade.Unidade);
            this.comboBoxUnidade.DisplayMember = nameof(ProdutoUnidade.Descricao);
        }

        private void comboBoxUnidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The quantity's decimal places follow the chosen unit's CasasDecimais, or 0 when
                // no unit is selected.
                var unidade = (ProdutoUnidade)this.comboBoxUnidade.SelectedItem;
                this.numericUpDownQuantidade.DecimalPlaces = unidade?.CasasDecimais ?? 0;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }

        }

        /// <summary>
        /// When Toggled fires, IsOn already holds the new position, so the question names the mode
        /// being entered.
        /// </summary>
        private void toggleSwitchTipoComplemento_Toggled(object sender, EventArgs e)
        {
            DialogResult resp;
            if (this.toggleSwitchEhComplementoDeNota.IsOn)
            {
                resp = MessageBoxPDV.Pergunta("Você está mudando para o modo de complementação por nota.\nCaso prossiga, a complementação lançada por produto será descartada.\nDeseja continuar?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Continuar", "Cancelar", "Cancelar");
            }
            else
            {
                resp = MessageBoxPDV.Pergunta("Você está mudando para o modo de complementação por produto.\nCaso prossiga, a complementação lançada por nota será descartada.\nDeseja continuar?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Continuar", "Cancelar", "Cancelar");
            }

            // On Yes, note mode disables the grid and product mode enables it. Checks are cleared
            // and the editor is blanked.
            if (DialogResult.Yes.Equals(resp))
            {
                EhComplementoDeNota = this.toggleSwitchEhComplementoDeNota.IsOn;
                this.gridProdutos.Enabled = !EhComplementoDeNota;
                this.gridViewProdutos.ClearSelection();
                this.LimparForm();
            }
            else
            {
                // On any other answer, the switch goes back to the current mode, with the handler
                // detached so this question is not asked again.
                this.toggleSwitchEhComplementoDeNota.Toggled -= toggleSwitchTipoComplemento_Toggled;
                this.toggleSwitchEhComplementoDeNota.IsOn = EhComplementoDeNota;
                this.toggleSwitchEhComplementoDeNota.Toggled += toggleSwitchTipoComplemento_Toggled;
            }
        }

        private void LimparForm()
        {
            try
            {
                // Only detaches the editor. Values already saved into an item stay in Produtos.
                this.Selecionado = null;
                // With a null item the amounts become zero and the combos empty, while NCM and
                // CFOP keep their last values.
                this.ParserProduto();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        private void FormInclusaoProduto_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the focused control does.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Enter:
                    // Enter moves to the next control and Shift+Enter to the previous one,
                    // wrapping and skipping non-tab-stops.
                    this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
                    break;
                case Keys.F5:
                    // F5 runs the same confirm path as the button.
                    this.Processar();
                    break;
            }
        }
        /// <summary>
        /// Takes no action.
        /// </summary>
        private void label6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A new FCP base recomputes the FCP value, then re-derives the rate.
        /// </summary>
        private void numericUpDownBcFCP_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.CalcularValorFCP();
                this.CalcularAliqFCP();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// For example, base 200 and rate 2 give an FCP value of 4.00. Errors are logged here
        /// instead of rising.
        /// </summary>
        private void CalcularValorFCP()
        {
            try
            {
                var baseCalculo = this.numericUpDownBcFCP.Value;
                var aliquota = this.numericUpDownAliqFCP.Value;
                // Detached so writing the value does not derive the FCP rate again.
                this.numericUpDownVrFCP.ValueChanged -= numericUpDownVrFCP_ValueChanged;
                this.numericUpDownVrFCP.Value = Valor.Arredondar((baseCalculo * aliquota) / 100, 2);
                this.numericUpDownVrFCP.ValueChanged += numericUpDownVrFCP_ValueChanged;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Has the same zero and value-above-base guards as the ICMS rate.
        /// </summary>
        private void CalcularAliqFCP()
        {
            try
            {
                var baseCalculo = this.numericUpDownBcFCP.Value;
                var valor = this.numericUpDownVrFCP.Value;

                if (valor == 0 || baseCalculo == 0) return;
                if (!BaseMaiorQueValor(baseCalculo, valor)) return;

                // Detached so the derived rate does not recompute the FCP value.
                this.numericUpDownAliqFCP.ValueChanged -= this.numericUpDownAliqFCP_ValueChanged;
                this.numericUpDownAliqFCP.Value = Valor.Arredondar((valor / baseCalculo) * 100, 2);
                this.numericUpDownAliqFCP.ValueChanged += this.numericUpDownAliqFCP_ValueChanged;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// The FCP ST value is base × rate / 100 on the ST tab's first row.
        /// </summary>
        private void CalcularValorFCPST()
        {
            try
            {
                var baseCalculo = this.numericUpDownBcFCPSt.Value;
                var aliquota = this.numericUpDownAliqFCPSt.Value;
                // Detached so writing the value does not derive the FCP ST rate again.
                this.numericUpDownVrFCPSt.ValueChanged -= numericUpDownVrFCPSt_ValueChanged;
                this.numericUpDownVrFCPSt.Value = Valor.Arredondar((baseCalculo * aliquota) / 100, 2);
                this.numericUpDownVrFCPSt.ValueChanged += numericUpDownVrFCPSt_ValueChanged;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// A zero amount, or a value above the base, leaves the FCP ST rate unchanged.
        /// </summary>
        private void CalcularAliqFCPSt()
        {
            try
            {
                var baseCalculo = this.numericUpDownBcFCPSt.Value;
                var valor = this.numericUpDownVrFCPSt.Value;

                if (valor == 0 || baseCalculo == 0) return;
                if (!BaseMaiorQueValor(baseCalculo, valor)) return;

                // Detached so the derived FCP ST rate does not recompute its value.
                this.numericUpDownAliqFCPSt.ValueChanged -= this.numericUpDownAliqFCPSt_ValueChanged;
                this.numericUpDownAliqFCPSt.Value = Valor.Arredondar((valor / baseCalculo) * 100, 2);
                this.numericUpDownAliqFCPSt.ValueChanged += this.numericUpDownAliqFCPSt_ValueChanged;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// The retained FCP value is base × rate / 100 on the ST tab's second row.
        /// </summary>
        private void CalcularValorFCPRet()
        {
            try
            {
                var baseCalculo = this.numericUpDownBcFCPRet.Value;
                var aliquota = this.numericUpDownAliqFCPRet.Value;
                // Detached so writing the value does not derive the retained FCP rate again.
                this.numericUpDownVrFCPRet.ValueChanged -= numericUpDownVrFCPRet_ValueChanged;
                this.numericUpDownVrFCPRet.Value = Valor.Arredondar((baseCalculo * aliquota) / 100, 2);
                this.numericUpDownVrFCPRet.ValueChanged += numericUpDownVrFCPRet_ValueChanged;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Has the same guards for the retained FCP rate.
        /// </summary>
        private void CalcularAliqFCPRet()
        {
            try
            {
                var baseCalculo = this.numericUpDownBcFCPRet.Value;
                var valor = this.numericUpDownVrFCPRet.Value;

                if (valor == 0 || baseCalculo == 0) return;
                if (!BaseMaiorQueValor(baseCalculo, valor)) return;

                // Detached so the derived retained rate does not recompute its value.
                this.numericUpDownAliqFCPRet.ValueChanged -= this.numericUpDownAliqFCPRet_ValueChanged;
                this.numericUpDownAliqFCPRet.Value = Valor.Arredondar((valor / baseCalculo) * 100, 2);
                this.numericUpDownAliqFCPRet.ValueChanged += this.numericUpDownAliqFCPRet_ValueChanged;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// A new FCP ST base recomputes the value, then the rate.
        /// </summary>
        private void numericUpDownBcFCPSt_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.CalcularValorFCPST();
                this.CalcularAliqFCPSt();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// A new retained FCP base recomputes the value, then the rate.
        /// </summary>
        private void numericUpDownBcFCPRet_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.CalcularValorFCPRet();
                this.CalcularAliqFCPRet();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// A typed FCP value derives the FCP rate.
        /// </summary>
        private void numericUpDownVrFCP_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.CalcularAliqFCP();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// A new FCP rate recomputes the FCP value.
        /// </summary>
        private void numericUpDownAliqFCP_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.CalcularValorFCP();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Has no try/catch of its own because CalcularValorFCPST already catches and logs.
        /// </summary>
        private void numericUpDownAliqFCPSt_ValueChanged(object sender, EventArgs e)
        {
            this.CalcularValorFCPST();
        }

        /// <summary>
        /// A typed FCP ST value derives the FCP ST rate.
        /// </summary>
        private void numericUpDownVrFCPSt_ValueChanged(object sender, EventArgs e)
        {
            this.CalcularAliqFCPSt();
        }

        /// <summary>
        /// A new retained FCP rate recomputes the retained value.
        /// </summary>
        private void numericUpDownAliqFCPRet_ValueChanged(object sender, EventArgs e)
        {
            this.CalcularValorFCPRet();
        }

        /// <summary>
        /// A typed retained FCP value derives the retained rate.
        /// </summary>
        private void numericUpDownVrFCPRet_ValueChanged(object sender, EventArgs e)
        {
            this.CalcularAliqFCPRet();
        }

        /// <summary>
        /// Takes no action; Enter navigation is handled by the form-level KeyDown.
        /// </summary>
        private void textBoxCodigo_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void textBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void comboBoxUnidade_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void numericUpDownValor_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void numericUpDownQuantidade_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void comboBoxCSOSN_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Takes no action; the CFOP box is disabled and filled only from the search dialog.
        /// </summary>
        private void textBoxCFOP_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Takes no action; the NCM box is disabled and filled only from the lookup and search
        /// dialog.
        /// </summary>
        private void textBoxNCM_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion
    }
}
