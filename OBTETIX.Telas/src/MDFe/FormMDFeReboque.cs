/*
 * Edits one trailer record, and optionally the owner record it points to, through a fixed dialog.
 * The constructor loads the option lists first and then copies the trailer and its owner into the
 * controls, because a combo box can only select values already in its list. The trailer and owner
 * objects are kept in fields and shared by loading, validation and save. On save the owner is
 * validated and stored first, then the trailer fields are checked and the trailer is stored with
 * the owner's id, before the exit is released and the form closes. Edits to most fields call
 * FormDescartavel to lock the exit until the next successful save.
 */
using MDFe.Classes.Flags;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model;
using OBTETIX.Model.TransportadoraModel;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.MDFe
{
    /// <summary>
    /// Dialog that creates or edits a trailer (Reboque = true) and, optionally, the owner it is
    /// linked to. Changes to the tracked fields lock the form's exit until a successful save.
    /// </summary>
    public class FormMDFeReboque : Form, IFormDescartavel
    {
        /// <summary>
        /// Filled once from Municipios. Each UF combo gets its own array through ToArray, so the
        /// two lists do not share an array.
        /// </summary>
        private List<string> listaUf;
        /// <summary>
        /// Starts as the caller's object, or null for a new trailer. The save handler then creates
        /// it and fills its fields in place.
        /// </summary>
        private PessoaTransportadoraVeiculo reboque;
        /// <summary>
        /// Set only when the loaded trailer has an owner id, or on the first save with the box
        /// ticked. Later clicks reuse the same object instead of creating another owner.
        /// </summary>
        private ProprietarioVeiculo proprietario;
        /// <summary>
        /// The caller's list is only read, by the duplicate-plate check in ValidarCampos.
        /// </summary>
        private List<PessoaTransportadoraVeiculo> listaReboque;

        /// <summary>
        /// Owns the ToolTip, so Dispose releases it through this container.
        /// </summary>
        private IContainer components;
        private ToolTip toolTip;
        private NumericUpDown numericUpDownTara;
        private Label labelTara;
        private GroupBox groupBoxProprietario;
        private ComboBox comboBoxPropTipoPessoa;
        private Label label16;
        private Label labelPropCnpjCpf;
        private MaskedTextBox maskedTextBoxProprCnpjCpf;
        private CheckBox checkBoxPropNaoEmit;
        private TextBox textBoxPropIE;
        private Label labelPropIE;
        private TextBox textBoxPropNome;
        private Label labelPropNome;
        private TextBox textBoxPropRNTRC;
        private Label labelPropRntrc;
        private ComboBox comboBoxPropTipo;
        private Label labelTipoProp;
        private ComboBox comboBoxPropUF;
        private Label labelPropUf;
        private NumericUpDown numericUpDownCapaKG;
        private Label labelCapacKG;
        private NumericUpDown numericUpDownCapacM3;
        private Label labelCapacM3;
        private ComboBox comboBoxUFLicenciamento;
        private Label labelUFLicenciamento;
        private ComboBox comboBoxTipoCarroceria;
        private Label labelTipoCarroceria;
        private Label labelRenavan;
        private Label labelPlaca;
        private Label LabelCodInteno;
        private TextBox textBoxRenavam;
        private TextBox textBoxPlaca;
        private TextBox TextBoxCodInterno;
        private Button BtnSair;
        private Button BtnSalvar;

        /// <summary>
        /// Required by IFormDescartavel. It is not read or written anywhere in this class.
        /// </summary>
        public bool Descartar { get; set; }

        /// <summary>
        /// veiculos holds the vehicles already on the manifest and is used only for the
        /// duplicate-plate check. A null reboque opens the form for a new trailer.
        /// </summary>
        public FormMDFeReboque(List<PessoaTransportadoraVeiculo> veiculos, PessoaTransportadoraVeiculo reboque = null)
        {
            // Creates the controls and attaches every change handler. Everything after this line
            // relies on both.
            InitializeComponent();
            listaReboque = veiculos;
            this.reboque = reboque;
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnSalvar(BtnSalvar);
            // Runs before PreencherComponentes so that the stored UF and type values can be
            // matched against filled lists.
            PreencherCombobox();
            // Filling the controls here raises their change handlers, which lock the exit; the
            // LiberarSaidaForm call that follows releases it, so a freshly opened form can be
            // closed without a prompt.
            PreencherComponentes();
            FormDescartavel.LiberarSaidaForm(this);
            // Set up only after the lock has been released, so the exit handling starts from an
            // unlocked form.
            FormDescartavel.TratarSaidaForm(this);
        }

        /// <summary>
        /// Copies the trailer, and its owner if one is linked, into the controls. Any exception is
        /// logged and reported to the user, leaving the form partly filled.
        /// </summary>
        private void PreencherComponentes()
        {
            try
            {
                // The internal code is trimmed both here and on save, so stored padding never
                // reaches the text box.
                TextBoxCodInterno.Text = reboque?.CodInt?.Trim();
                textBoxPlaca.Text = reboque?.Placa;
                // SelectedItem matches the stored text against the enum-name items with Equals, so
                // a value that differs in case or spelling does not select that item.
                comboBoxTipoCarroceria.SelectedItem = reboque?.TipodeCarroceria;
                comboBoxUFLicenciamento.SelectedItem = reboque?.UF;
                // A missing trailer leaves the numeric fields at 0. Validation rejects 0 for tare
                // and kg capacity.
                numericUpDownCapaKG.Value = reboque?.CapKG ?? default;
                // The M3 box allows at most 999 and the others 999999. A stored value above that
                // makes the Value setter throw, which jumps to the catch and leaves the remaining
                // fields empty.
                numericUpDownCapacM3.Value = reboque?.CapM3 ?? default;
                numericUpDownTara.Value = reboque?.Tara ?? default;
                textBoxRenavam.Text = reboque?.Renavam;
                // Without an owner id, the checkbox stays unticked and the owner controls keep
                // their designer state, disabled.
                if (!string.IsNullOrEmpty(reboque?.idProprietarioVeiculo))
                {
                    proprietario = new ProprietarioVeiculo().Get(reboque.idProprietarioVeiculo);
                    // The box is ticked only when the loaded owner has an id. Ticking it raises
                    // CheckedChanged, which enables the owner fields before they are filled below.
                    checkBoxPropNaoEmit.Checked = !string.IsNullOrEmpty(proprietario.IdProprietarioVeiculo);
                    // Same name matching as the body-type combo, against the MDFeTpProp names.
                    comboBoxPropTipo.SelectedItem = proprietario?.TipodeProprietario;
                    comboBoxPropUF.SelectedItem = proprietario?.UF;
                    // An owner document of exactly 11 digits selects index 0 ("Física"); any other
                    // length selects index 1 ("Jurídica"). A null document gives true through ??
                    // and also selects "Física".
                    comboBoxPropTipoPessoa.SelectedIndex = proprietario?.CNPJ_CPF?.ApenasNumero().Trim().Length.Equals(11) ?? true ? 0 : 1;
                    // Runs after the person type is set. That selection raises
                    // comboBoxTipo_SelectedIndexChanged, which picks the mask, so the digits are
                    // formatted with the right mask.
                    maskedTextBoxProprCnpjCpf.Text = proprietario.CNPJ_CPF.ApenasNumero();
                    textBoxPropNome.Text = proprietario?.Nome;
                    textBoxPropIE.Text = proprietario?.InscricaoEstadual;
                    textBoxPropRNTRC.Text = proprietario.RNTRC;
                }
            }
            catch (Exception e)
            {
                // The message goes out first and then the exception is logged. The form stays open
                // with whatever was filled before the failure.
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar preencher as informações do reboque!");
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Must run before PreencherComponentes, because SelectedItem only matches values that are
        /// already in the lists. Types of owner and body come from the enum names, so stored values
        /// must equal those names.
        /// </summary>
        private void PreencherCombobox()
        {
            // The same UF list backs both the licensing UF and the owner UF.
            listaUf = new Municipios().ListaUF();
            comboBoxUFLicenciamento.Items.AddRange(listaUf.ToArray());
            comboBoxPropUF.Items.AddRange(listaUf.ToArray());
            // DataSource binds the plain enum names, so SelectedItem is a string and ToString on
            // save returns that name unchanged.
            comboBoxPropTipo.DataSource = Enum.GetNames(typeof(MDFeTpProp));
            comboBoxTipoCarroceria.DataSource = Enum.GetNames(typeof(MDFeTpCar));
        }

        /// <summary>
        /// Save handler. Any exception is only logged, and the form stays open without a message.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The owner is saved before the trailer fields are validated. If ValidarCampos
                // then fails, the owner record is already stored, and the next click saves it
                // again.
                if (checkBoxPropNaoEmit.Checked)
                {
                    // A failed owner check has already shown its labels, so the trailer fields are
                    // not checked on this click.
                    if (!ValidarProprietario())
                        return;

                    if (proprietario == null)
                        proprietario = new ProprietarioVeiculo();

                    proprietario.Nome = textBoxPropNome.Text;
                    // Only the digits are stored, which is why loading passes the value through
                    // ApenasNumero before measuring its length.
                    proprietario.CNPJ_CPF = maskedTextBoxProprCnpjCpf.Text.ApenasNumero();
                    proprietario.RNTRC = textBoxPropRNTRC.Text.Trim();
                    // ValidarProprietario has just required a UF selection, so SelectedItem is not
                    // null here.
                    proprietario.UF = comboBoxPropUF.SelectedItem.ToString();
                    // Blank or whitespace-only IE is stored as an empty string.
                    proprietario.InscricaoEstadual = string.IsNullOrEmpty(textBoxPropIE.Text.Trim()) ? string.Empty : textBoxPropIE.Text.Trim();
                    proprietario.TipodeProprietario = comboBoxPropTipo.SelectedItem.ToString();

                    // The trailer's owner link below reads IdProprietarioVeiculo from this same
                    // object after this call.
                    proprietario.Salvar();
                }

                // When this returns false, nothing on the trailer object changes and the form
                // stays open with the error labels showing.
                if (ValidarCampos())
                {
                    if (reboque == null)
                        reboque = new PessoaTransportadoraVeiculo();

                    reboque.CapKG = numericUpDownCapaKG.Value;
                    reboque.CapM3 = numericUpDownCapacM3.Value;
                    reboque.Tara = numericUpDownTara.Value;
                    reboque.Placa = textBoxPlaca.Text.Trim();
                    // Every trailer saved through this form is marked as a trailer, whatever the
                    // object held before.
                    reboque.Reboque = true;
                    reboque.Renavam = textBoxRenavam.Text.Trim();
                    // Both combos were required to have a selection by ValidarCampos.
                    reboque.TipodeCarroceria = comboBoxTipoCarroceria.SelectedItem?.ToString();
                    reboque.UF = comboBoxUFLicenciamento.SelectedItem?.ToString();
                    reboque.CodInt = TextBoxCodInterno.Text.Trim();
                    // With the box unticked the link to the owner is cleared, even when one was
                    // loaded for this trailer.
                    reboque.idProprietarioVeiculo = checkBoxPropNaoEmit.Checked ? proprietario?.IdProprietarioVeiculo : null;

                    // Everything after this point runs only if Salvar returns without throwing. If
                    // it throws, the catch logs the exception and the form stays open and locked.
                    reboque.Salvar();

                    // The exit is released before Close so that the save is not treated as leaving
                    // with unsaved changes.
                    FormDescartavel.LiberarSaidaForm(this);
                    MessageBoxPDV.Sucesso("Salvo com sucesso!");
                    // Close runs after the success message is dismissed.
                    Close();
                }
            }
            catch (Exception f)
            {
                LogPdv.Instance.Error(f);
            }
        }

        /// <summary>
        /// Checks every field instead of stopping at the first failure, so all errors are shown at
        /// once. Focus ends on the last failing control.
        /// </summary>
        private bool ValidarCampos()
        {
            // Each failing check sets this to false and none sets it back, so one failure is
            // enough to reject the whole form.
            bool valida = true;

            // Clears the labels from the previous attempt, so only the current failures are
            // marked.
            ErroProvider.ErroProvider.Limpar(this.Controls);

            // MaxLength is 7, so this only fires for short input. The format message below can be
            // shown as well.
            if (textBoxPlaca.TextLength < 7)
            {
                labelPlaca.Exibir("Mínimo de 7 caracteres!");
                textBoxPlaca.Focus();
                valida = false;
            }

            // ValidaVeiculo.Placa decides whether the format is valid. The duplicate check runs
            // only for a plate that passes it.
            if (ValidaVeiculo.Placa(textBoxPlaca.Text))
            {
                // The placa being edited is excluded, so saving an existing trailer under its own
                // plate is not flagged as a duplicate. A plate already on another vehicle in the
                // list is rejected.
                if (listaReboque.Any(n => n.Placa == textBoxPlaca.Text.Trim() && n.Placa != reboque?.Placa))
                {
                    labelPlaca.Exibir("Veículo já incluso");
                    valida = false;
                }
            }
            else
            {
                labelPlaca.Exibir("Placa inválida\n"
                         + "A placa deve ter um dos seguintes formatos \n"
                         + "XXX9999\n" + "XXX999\n" + "XX9999\n" + "XXXX999");
                valida = false;
            }

            // The DropDownList style allows only list items, so a null selection means nothing was
            // chosen.
            if (comboBoxTipoCarroceria.SelectedItem == null)
            {
                labelTipoCarroceria.Exibir("Preencha este campo");
                comboBoxTipoCarroceria.Focus();
                valida = false;
            }

            if (comboBoxUFLicenciamento.SelectedItem == null)
            {
                labelUFLicenciamento.Exibir("Preencha este campo");
                comboBoxUFLicenciamento.Focus();
                valida = false;
            }

            // The RENAVAM only has to be non-empty here. MaxLength 11 caps its length.
            if (string.IsNullOrEmpty(textBoxRenavam.Text))
            {
                labelRenavan.Exibir("Preencha este campo");
                textBoxRenavam.Focus();
                valida = false;
            }

            // Tara and kg capacity must be nonzero. M3 capacity may be 0.
            if (numericUpDownTara.Value.Equals(0))
            {
                labelTara.Exibir("Preencha este campo");
                numericUpDownTara.Focus();
                valida = false;
            }

            if (numericUpDownCapaKG.Value.Equals(0))
            {
                labelCapacKG.Exibir("Preencha este campo");
                numericUpDownCapaKG.Focus();
                valida = false;
            }

            // The owner is checked again only after every trailer field passes. BtnOK_Click has
            // already run the same check before saving the owner.
            if (valida && checkBoxPropNaoEmit.Checked)
            {
                valida = ValidarProprietario();
            }

            return valida;
        }

        /// <summary>
        /// Validates only the owner fields. Tipo de Proprietário and IE are not checked.
        /// </summary>
        private bool ValidarProprietario()
        {
            bool valida = true;

            if (comboBoxPropUF.SelectedItem == null)
            {
                labelPropUf.Exibir("Preencha este campo");
                comboBoxPropUF.Focus();
                valida = false;
            }

            // The list holds "Física" and "Jurídica", and the chosen one decides whether the
            // digits are checked as a CNPJ or as a CPF.
            if (comboBoxPropTipoPessoa.SelectedItem == null)
            {
                label16.Exibir("Preencha este campo");
                comboBoxPropTipoPessoa.Focus();
                valida = false;
            }
            else if (comboBoxPropTipoPessoa.SelectedItem.Equals("Jurídica"))
            {
                // The mask characters are removed first, so ValidaCNPJ receives digits only.
                if (!ValidaCPFCNPJ.ValidaCNPJ(maskedTextBoxProprCnpjCpf.Text.ApenasNumero()))
                {
                    // The same text is shown for an empty document and for one that fails the
                    // check.
                    labelPropCnpjCpf.Exibir("Preencha este campo");
                    maskedTextBoxProprCnpjCpf.Focus();
                    valida = false;
                }
            }
            else if (!ValidaCPFCNPJ.ValidaCPF(maskedTextBoxProprCnpjCpf.Text.ApenasNumero()))
            {
                labelPropCnpjCpf.Exibir("Preencha este campo");
                maskedTextBoxProprCnpjCpf.Focus();
                valida = false;
            }

            // MaxLength is 8, so the RNTRC must be exactly 8 characters.
            if (string.IsNullOrEmpty(textBoxPropRNTRC.Text) || textBoxPropRNTRC.TextLength < 8)
            {
                labelPropRntrc.Exibir("Mínimo de 8 caracteres!");
                textBoxPropRNTRC.Focus();
                valida = false;
            }

            // An empty name fails. The name box allows at most 60 characters.
            if (string.IsNullOrEmpty(textBoxPropNome.Text))
            {
                labelPropNome.Exibir("Preencha este campo");
                textBoxPropNome.Focus();
                valida = false;
            }

            return valida;
        }

        /// <summary>
        /// Behaves like pressing Escape, which FormMDFeReboque_KeyDown handles.
        /// </summary>
        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Switches the mask and label between CPF and CNPJ for the chosen person type.
        /// </summary>
        private void comboBoxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            maskedTextBoxProprCnpjCpf.LayoutPessoa(comboBoxPropTipoPessoa, labelPropCnpjCpf);
            // The box is enabled here because checkBoxPropNaoEmit_CheckedChanged keeps it disabled
            // while no person type is selected.
            maskedTextBoxProprCnpjCpf.Enabled = true;
        }

        private void checkBoxPropNaoEmit_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking only disables the owner controls and keeps their text. BtnOK_Click ignores
            // that text while the box is unticked.
            var habilita = checkBoxPropNaoEmit.Checked;
            comboBoxPropTipo.Enabled = habilita;
            comboBoxPropUF.Enabled = habilita;
            comboBoxPropTipoPessoa.Enabled = habilita;
            // The document box stays disabled until a person type is chosen, since the mask
            // depends on it.
            maskedTextBoxProprCnpjCpf.Enabled = habilita && (comboBoxPropTipoPessoa.SelectedIndex >= 0);
            textBoxPropRNTRC.Enabled = habilita;
            textBoxPropNome.Enabled = habilita;
            textBoxPropIE.Enabled = habilita;
        }

        private void FormMDFeReboque_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches this handler even while a child
            // control has focus.
            if (e.KeyCode.Equals(Keys.Escape))
                this.Close();
        }

        private void textBoxPlaca_TextChanged(object sender, EventArgs e)
        {
            TravarSaidaDaTela();
        }

        /// <summary>
        /// Called by the change handlers of the tracked fields. Cód interno, M3 capacity, IE and
        /// owner type do not lock the exit.
        /// </summary>
        private void TravarSaidaDaTela()
        {
            // The lock stays in place until LiberarSaidaForm runs, in the constructor or after a
            // successful save.
            FormDescartavel.BloquearSaidaForm(this);
        }

        private void comboBoxTipoCarroceria_SelectedIndexChanged(object sender, EventArgs e)
        {
            TravarSaidaDaTela();
        }

        private void comboBoxUFLicenciamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            TravarSaidaDaTela();
        }

        private void numericUpDownCapaKG_ValueChanged(object sender, EventArgs e)
        {
            TravarSaidaDaTela();
        }

        private void numericUpDownTara_ValueChanged(object sender, EventArgs e)
        {
            TravarSaidaDaTela();
        }

        private void textBoxRenavam_TextChanged(object sender, EventArgs e)
        {
            TravarSaidaDaTela();
        }

        private void maskedTextBoxProprCnpjCpf_TextChanged(object sender, EventArgs e)
        {
            TravarSaidaDaTela();
        }

        private void comboBoxPropUF_SelectedIndexChanged(object sender, EventArgs e)
        {
            TravarSaidaDaTela();
        }

        private void textBoxPropNome_TextChanged(object sender, EventArgs e)
        {
            TravarSaidaDaTela();
        }

        private void textBoxPropRNTRC_TextChanged(object sender, EventArgs e)
        {
            TravarSaidaDaTela();
        }

        protected override void Dispose(bool disposing)
        {
            // The controls are disposed by base.Dispose as children of the form. The container
            // holds only the ToolTip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and attaches every handler. The owner controls start disabled. The
        /// item order "Física", "Jurídica" is what the 0/1 indexes in PreencherComponentes rely on.
        /// The save button is wired to BtnOK_Click, and the form's KeyDown to the Escape handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMDFeReboque));
            this.toolTip = new ToolTip(this.components);
            this.BtnSair = new Button();
            this.BtnSalvar = new Button();
            this.numericUpDownTara = new NumericUpDown();
            this.labelTara = new Label();
            this.groupBoxProprietario = new GroupBox();
            this.comboBoxPropTipoPessoa = new ComboBox();
            this.label16 = new Label();
            this.labelPropCnpjCpf = new Label();
            this.maskedTextBoxProprCnpjCpf = new MaskedTextBox();
            this.checkBoxPropNaoEmit = new CheckBox();
            this.textBoxPropIE = new TextBox();
            this.labelPropIE = new Label();
            this.textBoxPropNome = new TextBox();
            this.labelPropNome = new Label();
            this.textBoxPropRNTRC = new TextBox();
            this.labelPropRntrc = new Label();
            this.comboBoxPropTipo = new ComboBox();
            this.labelTipoProp = new Label();
            this.comboBoxPropUF = new ComboBox();
            this.labelPropUf = new Label();
            this.numericUpDownCapaKG = new NumericUpDown();
            this.labelCapacKG = new Label();
            this.numericUpDownCapacM3 = new NumericUpDown();
            this.labelCapacM3 = new Label();
            this.comboBoxUFLicenciamento = new ComboBox();
            this.labelUFLicenciamento = new Label();
            this.comboBoxTipoCarroceria = new ComboBox();
            this.labelTipoCarroceria = new Label();
            this.labelRenavan = new Label();
            this.labelPlaca = new Label();
            this.LabelCodInteno = new Label();
            this.textBoxRenavam = new TextBox();
            this.textBoxPlaca = new TextBox();
            this.TextBoxCodInterno = new TextBox();
            ((ISupportInitialize)(this.numericUpDownTara)).BeginInit();
            this.groupBoxProprietario.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownCapaKG)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownCapacM3)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 1000;
            this.toolTip.ReshowDelay = 100;
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BtnSair.BackColor = Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = ImageLayout.None;
            this.BtnSair.Cursor = Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = FlatStyle.Flat;
            this.BtnSair.Font = new Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = Color.White;
            this.BtnSair.Image = Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new Point(14, 418);
            this.BtnSair.Margin = new Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new Padding(5);
            this.BtnSair.Size = new Size(90, 50);
            this.BtnSair.TabIndex = 18;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnSair, "Sair da tela");
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new EventHandler(this.BtnSair_Click);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtnSalvar.BackColor = Color.FromArgb(41, 128, 185);
            this.BtnSalvar.BackgroundImageLayout = ImageLayout.None;
            this.BtnSalvar.Cursor = Cursors.Default;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = FlatStyle.Flat;
            this.BtnSalvar.Font = new Font("Segoe WP", 10F);
            this.BtnSalvar.ForeColor = Color.White;
            this.BtnSalvar.Image = Properties.Resources.IconSalvar;
            this.BtnSalvar.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new Point(315, 418);
            this.BtnSalvar.Margin = new Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new Padding(10);
            this.BtnSalvar.Size = new Size(140, 50);
            this.BtnSalvar.TabIndex = 17;
            this.BtnSalvar.Text = "Salvar";
            this.BtnSalvar.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnSalvar, "Salvar cadastro de Grupo");
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new EventHandler(this.BtnOK_Click);
            // 
            // numericUpDownTara
            // 
            this.numericUpDownTara.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownTara.Location = new Point(289, 127);
            this.numericUpDownTara.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDownTara.Name = "numericUpDownTara";
            this.numericUpDownTara.Size = new Size(159, 25);
            this.numericUpDownTara.TabIndex = 11;
            this.numericUpDownTara.TextAlign = HorizontalAlignment.Right;
            this.numericUpDownTara.ValueChanged += new EventHandler(this.numericUpDownTara_ValueChanged);
            // 
            // labelTara
            // 
            this.labelTara.AutoSize = true;
            this.labelTara.Font = new Font("Segoe WP", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelTara.Location = new Point(286, 108);
            this.labelTara.Name = "labelTara";
            this.labelTara.Size = new Size(61, 17);
            this.labelTara.TabIndex = 10;
            this.labelTara.Text = "Tara (KG)";
            // 
            // groupBoxProprietario
            // 
            this.groupBoxProprietario.Controls.Add(this.comboBoxPropTipoPessoa);
            this.groupBoxProprietario.Controls.Add(this.label16);
            this.groupBoxProprietario.Controls.Add(this.labelPropCnpjCpf);
            this.groupBoxProprietario.Controls.Add(this.maskedTextBoxProprCnpjCpf);
            this.groupBoxProprietario.Controls.Add(this.checkBoxPropNaoEmit);
            this.groupBoxProprietario.Controls.Add(this.textBoxPropIE);
            this.groupBoxProprietario.Controls.Add(this.labelPropIE);
            this.groupBoxProprietario.Controls.Add(this.textBoxPropNome);
            this.groupBoxProprietario.Controls.Add(this.labelPropNome);
            this.groupBoxProprietario.Controls.Add(this.textBoxPropRNTRC);
            this.groupBoxProprietario.Controls.Add(this.labelPropRntrc);
            this.groupBoxProprietario.Controls.Add(this.comboBoxPropTipo);
            this.groupBoxProprietario.Controls.Add(this.labelTipoProp);
            this.groupBoxProprietario.Controls.Add(this.comboBoxPropUF);
            this.groupBoxProprietario.Controls.Add(this.labelPropUf);
            this.groupBoxProprietario.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxProprietario.Location = new Point(14, 213);
            this.groupBoxProprietario.Name = "groupBoxProprietario";
            this.groupBoxProprietario.Size = new Size(441, 195);
            this.groupBoxProprietario.TabIndex = 16;
            this.groupBoxProprietario.TabStop = false;
            this.groupBoxProprietario.Text = "Proprietário";
            // 
            // comboBoxPropTipoPessoa
            // 
            this.comboBoxPropTipoPessoa.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPropTipoPessoa.Enabled = false;
            this.comboBoxPropTipoPessoa.Font = new Font("Segoe WP", 10F);
            this.comboBoxPropTipoPessoa.FormattingEnabled = true;
            this.comboBoxPropTipoPessoa.Items.AddRange(new object[] { "Física", "Jurídica" });
            this.comboBoxPropTipoPessoa.Location = new Point(228, 69);
            this.comboBoxPropTipoPessoa.Name = "comboBoxPropTipoPessoa";
            this.comboBoxPropTipoPessoa.Size = new Size(86, 25);
            this.comboBoxPropTipoPessoa.TabIndex = 6;
            this.comboBoxPropTipoPessoa.TabStop = false;
            this.comboBoxPropTipoPessoa.SelectedIndexChanged += new EventHandler(this.comboBoxTipo_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.Font = new Font("Segoe WP", 10F);
            this.label16.ForeColor = Color.Black;
            this.label16.Location = new Point(224, 47);
            this.label16.Name = "label16";
            this.label16.Size = new Size(72, 18);
            this.label16.TabIndex = 5;
            this.label16.Text = "Tipo";
            // 
            // labelPropCnpjCpf
            // 
            this.labelPropCnpjCpf.Font = new Font("Segoe WP", 10F);
            this.labelPropCnpjCpf.ForeColor = Color.Black;
            this.labelPropCnpjCpf.Location = new Point(319, 47);
            this.labelPropCnpjCpf.Name = "labelPropCnpjCpf";
            this.labelPropCnpjCpf.Size = new Size(98, 18);
            this.labelPropCnpjCpf.TabIndex = 7;
            this.labelPropCnpjCpf.Text = "CNPJ/CPF ";
            // 
            // maskedTextBoxProprCnpjCpf
            // 
            this.maskedTextBoxProprCnpjCpf.Enabled = false;
            this.maskedTextBoxProprCnpjCpf.Font = new Font("Segoe WP", 10F);
            this.maskedTextBoxProprCnpjCpf.Location = new Point(320, 69);
            this.maskedTextBoxProprCnpjCpf.Mask = "##,###,###/####-##";
            this.maskedTextBoxProprCnpjCpf.Name = "maskedTextBoxProprCnpjCpf";
            this.maskedTextBoxProprCnpjCpf.Size = new Size(115, 25);
            this.maskedTextBoxProprCnpjCpf.TabIndex = 8;
            this.maskedTextBoxProprCnpjCpf.TextChanged += new EventHandler(this.maskedTextBoxProprCnpjCpf_TextChanged);
            // 
            // checkBoxPropNaoEmit
            // 
            this.checkBoxPropNaoEmit.AutoSize = true;
            this.checkBoxPropNaoEmit.Font = new Font("Segoe WP", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxPropNaoEmit.Location = new Point(9, 23);
            this.checkBoxPropNaoEmit.Name = "checkBoxPropNaoEmit";
            this.checkBoxPropNaoEmit.Size = new Size(200, 19);
            this.checkBoxPropNaoEmit.TabIndex = 0;
            this.checkBoxPropNaoEmit.Text = "O proprietário NÃO é o emitente ";
            this.checkBoxPropNaoEmit.UseVisualStyleBackColor = true;
            this.checkBoxPropNaoEmit.CheckedChanged += new EventHandler(this.checkBoxPropNaoEmit_CheckedChanged);
            // 
            // textBoxPropIE
            // 
            this.textBoxPropIE.Enabled = false;
            this.textBoxPropIE.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPropIE.Location = new Point(6, 164);
            this.textBoxPropIE.MaxLength = 14;
            this.textBoxPropIE.Name = "textBoxPropIE";
            this.textBoxPropIE.Size = new Size(164, 23);
            this.textBoxPropIE.TabIndex = 12;
            // 
            // labelPropIE
            // 
            this.labelPropIE.AutoSize = true;
            this.labelPropIE.Font = new Font("Segoe WP", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelPropIE.Location = new Point(3, 144);
            this.labelPropIE.Name = "labelPropIE";
            this.labelPropIE.Size = new Size(18, 17);
            this.labelPropIE.TabIndex = 11;
            this.labelPropIE.Text = "IE";
            // 
            // textBoxPropNome
            // 
            this.textBoxPropNome.Enabled = false;
            this.textBoxPropNome.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPropNome.Location = new Point(6, 116);
            this.textBoxPropNome.MaxLength = 60;
            this.textBoxPropNome.Name = "textBoxPropNome";
            this.textBoxPropNome.Size = new Size(429, 23);
            this.textBoxPropNome.TabIndex = 10;
            this.textBoxPropNome.TextChanged += new EventHandler(this.textBoxPropNome_TextChanged);
            // 
            // labelPropNome
            // 
            this.labelPropNome.AutoSize = true;
            this.labelPropNome.Font = new Font("Segoe WP", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelPropNome.Location = new Point(3, 96);
            this.labelPropNome.Name = "labelPropNome";
            this.labelPropNome.Size = new Size(44, 17);
            this.labelPropNome.TabIndex = 9;
            this.labelPropNome.Text = "Nome";
            // 
            // textBoxPropRNTRC
            // 
            this.textBoxPropRNTRC.CharacterCasing = CharacterCasing.Upper;
            this.textBoxPropRNTRC.Enabled = false;
            this.textBoxPropRNTRC.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPropRNTRC.Location = new Point(176, 164);
            this.textBoxPropRNTRC.MaxLength = 8;
            this.textBoxPropRNTRC.Name = "textBoxPropRNTRC";
            this.textBoxPropRNTRC.Size = new Size(135, 23);
            this.textBoxPropRNTRC.TabIndex = 14;
            this.textBoxPropRNTRC.TextChanged += new EventHandler(this.textBoxPropRNTRC_TextChanged);
            // 
            // labelPropRntrc
            // 
            this.labelPropRntrc.AutoSize = true;
            this.labelPropRntrc.Font = new Font("Segoe WP", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelPropRntrc.Location = new Point(173, 144);
            this.labelPropRntrc.Name = "labelPropRntrc";
            this.labelPropRntrc.Size = new Size(49, 17);
            this.labelPropRntrc.TabIndex = 13;
            this.labelPropRntrc.Text = "RNTRC";
            // 
            // comboBoxPropTipo
            // 
            this.comboBoxPropTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPropTipo.Enabled = false;
            this.comboBoxPropTipo.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxPropTipo.FormattingEnabled = true;
            this.comboBoxPropTipo.Location = new Point(9, 70);
            this.comboBoxPropTipo.Name = "comboBoxPropTipo";
            this.comboBoxPropTipo.Size = new Size(141, 24);
            this.comboBoxPropTipo.TabIndex = 2;
            // 
            // labelTipoProp
            // 
            this.labelTipoProp.AutoSize = true;
            this.labelTipoProp.Font = new Font("Segoe WP", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelTipoProp.Location = new Point(6, 50);
            this.labelTipoProp.Name = "labelTipoProp";
            this.labelTipoProp.Size = new Size(127, 17);
            this.labelTipoProp.TabIndex = 1;
            this.labelTipoProp.Text = "Tipo de Proprietário";
            // 
            // comboBoxPropUF
            // 
            this.comboBoxPropUF.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPropUF.Enabled = false;
            this.comboBoxPropUF.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxPropUF.FormattingEnabled = true;
            this.comboBoxPropUF.Location = new Point(156, 70);
            this.comboBoxPropUF.Name = "comboBoxPropUF";
            this.comboBoxPropUF.Size = new Size(66, 24);
            this.comboBoxPropUF.TabIndex = 4;
            this.comboBoxPropUF.SelectedIndexChanged += new EventHandler(this.comboBoxPropUF_SelectedIndexChanged);
            // 
            // labelPropUf
            // 
            this.labelPropUf.AutoSize = true;
            this.labelPropUf.Font = new Font("Segoe WP", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelPropUf.Location = new Point(152, 49);
            this.labelPropUf.Name = "labelPropUf";
            this.labelPropUf.Size = new Size(23, 17);
            this.labelPropUf.TabIndex = 3;
            this.labelPropUf.Text = "UF";
            // 
            // numericUpDownCapaKG
            // 
            this.numericUpDownCapaKG.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownCapaKG.Location = new Point(289, 34);
            this.numericUpDownCapaKG.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDownCapaKG.Name = "numericUpDownCapaKG";
            this.numericUpDownCapaKG.Size = new Size(159, 25);
            this.numericUpDownCapaKG.TabIndex = 3;
            this.numericUpDownCapaKG.TextAlign = HorizontalAlignment.Right;
            this.numericUpDownCapaKG.ValueChanged += new EventHandler(this.numericUpDownCapaKG_ValueChanged);
            // 
            // labelCapacKG
            // 
            this.labelCapacKG.AutoSize = true;
            this.labelCapacKG.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelCapacKG.Location = new Point(285, 12);
            this.labelCapacKG.Name = "labelCapacKG";
            this.labelCapacKG.Size = new Size(108, 19);
            this.labelCapacKG.TabIndex = 2;
            this.labelCapacKG.Text = "Capacidade (KG)";
            // 
            // numericUpDownCapacM3
            // 
            this.numericUpDownCapacM3.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownCapacM3.Location = new Point(289, 80);
            this.numericUpDownCapacM3.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numericUpDownCapacM3.Name = "numericUpDownCapacM3";
            this.numericUpDownCapacM3.Size = new Size(159, 25);
            this.numericUpDownCapacM3.TabIndex = 7;
            this.numericUpDownCapacM3.TextAlign = HorizontalAlignment.Right;
            // 
            // labelCapacM3
            // 
            this.labelCapacM3.AutoSize = true;
            this.labelCapacM3.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelCapacM3.Location = new Point(285, 60);
            this.labelCapacM3.Name = "labelCapacM3";
            this.labelCapacM3.Size = new Size(112, 19);
            this.labelCapacM3.TabIndex = 6;
            this.labelCapacM3.Text = "Capacidade (M3)";
            // 
            // comboBoxUFLicenciamento
            // 
            this.comboBoxUFLicenciamento.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxUFLicenciamento.Font = new Font("Segoe WP", 10F);
            this.comboBoxUFLicenciamento.FormattingEnabled = true;
            this.comboBoxUFLicenciamento.Location = new Point(14, 178);
            this.comboBoxUFLicenciamento.Name = "comboBoxUFLicenciamento";
            this.comboBoxUFLicenciamento.Size = new Size(150, 25);
            this.comboBoxUFLicenciamento.TabIndex = 13;
            this.comboBoxUFLicenciamento.SelectedIndexChanged += new EventHandler(this.comboBoxUFLicenciamento_SelectedIndexChanged);
            // 
            // labelUFLicenciamento
            // 
            this.labelUFLicenciamento.AutoSize = true;
            this.labelUFLicenciamento.Font = new Font("Segoe WP", 10F);
            this.labelUFLicenciamento.ForeColor = SystemColors.ActiveCaptionText;
            this.labelUFLicenciamento.Location = new Point(10, 159);
            this.labelUFLicenciamento.Name = "labelUFLicenciamento";
            this.labelUFLicenciamento.Size = new Size(136, 19);
            this.labelUFLicenciamento.TabIndex = 12;
            this.labelUFLicenciamento.Text = "UF de Licenciamento";
            // 
            // comboBoxTipoCarroceria
            // 
            this.comboBoxTipoCarroceria.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTipoCarroceria.Font = new Font("Segoe WP", 10F);
            this.comboBoxTipoCarroceria.FormattingEnabled = true;
            this.comboBoxTipoCarroceria.Location = new Point(14, 127);
            this.comboBoxTipoCarroceria.Name = "comboBoxTipoCarroceria";
            this.comboBoxTipoCarroceria.Size = new Size(150, 25);
            this.comboBoxTipoCarroceria.TabIndex = 9;
            this.comboBoxTipoCarroceria.SelectedIndexChanged += new EventHandler(this.comboBoxTipoCarroceria_SelectedIndexChanged);
            // 
            // labelTipoCarroceria
            // 
            this.labelTipoCarroceria.AutoSize = true;
            this.labelTipoCarroceria.Font = new Font("Segoe WP", 10F);
            this.labelTipoCarroceria.ForeColor = SystemColors.ActiveCaptionText;
            this.labelTipoCarroceria.Location = new Point(10, 108);
            this.labelTipoCarroceria.Name = "labelTipoCarroceria";
            this.labelTipoCarroceria.Size = new Size(120, 19);
            this.labelTipoCarroceria.TabIndex = 8;
            this.labelTipoCarroceria.Text = "Tipo de Carroceria";
            // 
            // labelRenavan
            // 
            this.labelRenavan.AutoSize = true;
            this.labelRenavan.Font = new Font("Segoe WP", 10F);
            this.labelRenavan.ForeColor = SystemColors.ActiveCaptionText;
            this.labelRenavan.Location = new Point(285, 159);
            this.labelRenavan.Name = "labelRenavan";
            this.labelRenavan.Size = new Size(72, 19);
            this.labelRenavan.TabIndex = 14;
            this.labelRenavan.Text = "RENAVAM";
            // 
            // labelPlaca
            // 
            this.labelPlaca.AutoSize = true;
            this.labelPlaca.Font = new Font("Segoe WP", 11.25F);
            this.labelPlaca.ForeColor = SystemColors.ActiveCaptionText;
            this.labelPlaca.Location = new Point(10, 58);
            this.labelPlaca.Name = "labelPlaca";
            this.labelPlaca.Size = new Size(44, 20);
            this.labelPlaca.TabIndex = 4;
            this.labelPlaca.Text = "Placa";
            // 
            // LabelCodInteno
            // 
            this.LabelCodInteno.AutoSize = true;
            this.LabelCodInteno.Font = new Font("Segoe WP", 11.25F);
            this.LabelCodInteno.ForeColor = SystemColors.ActiveCaptionText;
            this.LabelCodInteno.Location = new Point(10, 10);
            this.LabelCodInteno.Name = "LabelCodInteno";
            this.LabelCodInteno.Size = new Size(139, 20);
            this.LabelCodInteno.TabIndex = 0;
            this.LabelCodInteno.Text = "Cód Interno Veículo";
            // 
            // textBoxRenavam
            // 
            this.textBoxRenavam.CharacterCasing = CharacterCasing.Upper;
            this.textBoxRenavam.Font = new Font("Segoe WP", 10F);
            this.textBoxRenavam.Location = new Point(289, 182);
            this.textBoxRenavam.MaxLength = 11;
            this.textBoxRenavam.Name = "textBoxRenavam";
            this.textBoxRenavam.Size = new Size(159, 25);
            this.textBoxRenavam.TabIndex = 15;
            this.textBoxRenavam.TextChanged += new EventHandler(this.textBoxRenavam_TextChanged);
            // 
            // textBoxPlaca
            // 
            this.textBoxPlaca.CharacterCasing = CharacterCasing.Upper;
            this.textBoxPlaca.Font = new Font("Segoe WP", 10F);
            this.textBoxPlaca.Location = new Point(14, 80);
            this.textBoxPlaca.MaxLength = 7;
            this.textBoxPlaca.Name = "textBoxPlaca";
            this.textBoxPlaca.Size = new Size(150, 25);
            this.textBoxPlaca.TabIndex = 5;
            this.textBoxPlaca.TextChanged += new EventHandler(this.textBoxPlaca_TextChanged);
            // 
            // TextBoxCodInterno
            // 
            this.TextBoxCodInterno.CharacterCasing = CharacterCasing.Upper;
            this.TextBoxCodInterno.Font = new Font("Segoe WP", 10F);
            this.TextBoxCodInterno.Location = new Point(14, 33);
            this.TextBoxCodInterno.MaxLength = 10;
            this.TextBoxCodInterno.Name = "TextBoxCodInterno";
            this.TextBoxCodInterno.Size = new Size(150, 25);
            this.TextBoxCodInterno.TabIndex = 1;
            // 
            // FormMDFeReboque
            // 
            this.AccessibleName = "CAD-GRUPO";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(465, 479);
            this.Controls.Add(this.numericUpDownTara);
            this.Controls.Add(this.labelTara);
            this.Controls.Add(this.groupBoxProprietario);
            this.Controls.Add(this.numericUpDownCapaKG);
            this.Controls.Add(this.labelCapacKG);
            this.Controls.Add(this.numericUpDownCapacM3);
            this.Controls.Add(this.labelCapacM3);
            this.Controls.Add(this.comboBoxUFLicenciamento);
            this.Controls.Add(this.labelUFLicenciamento);
            this.Controls.Add(this.comboBoxTipoCarroceria);
            this.Controls.Add(this.labelTipoCarroceria);
            this.Controls.Add(this.labelRenavan);
            this.Controls.Add(this.labelPlaca);
            this.Controls.Add(this.LabelCodInteno);
            this.Controls.Add(this.textBoxRenavam);
            this.Controls.Add(this.textBoxPlaca);
            this.Controls.Add(this.TextBoxCodInterno);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.BtnSalvar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMDFeReboque";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Veículo";
            this.KeyDown += new KeyEventHandler(this.FormMDFeReboque_KeyDown);
            ((ISupportInitialize)(this.numericUpDownTara)).EndInit();
            this.groupBoxProprietario.ResumeLayout(false);
            this.groupBoxProprietario.PerformLayout();
            ((ISupportInitialize)(this.numericUpDownCapaKG)).EndInit();
            ((ISupportInitialize)(this.numericUpDownCapacM3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
