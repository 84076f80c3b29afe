/*
 * Runs a manufacturer registration form. The constructor caps field lengths from column metadata.
 * The user types a record or loads one through the search dialog, and Save turns the fields into a
 * ProdutoFabricante that is inserted or updated. Whether it is an insert or an update depends on
 * produtoFabricanteSelecionado, whose id ParseFormularioClasse copies into the new object. The
 * DescartarAlteracoes flag controls the discard prompts in New, Search and closing, so any code
 * that writes field text must clear the flag afterwards. Keyboard shortcuts call the same button
 * handlers, and access rights are applied when the form loads.
 */
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Dialogos;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Model.Produto;
using OBTETIX.Valida;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ConexoesSignalr;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    /// <summary>
    /// Manufacturer registration screen. DescartarAlteracoes is the unsaved-edits flag: any field's
    /// TextChanged sets it, and code that fills or clears fields clears it afterwards.
    /// </summary>
    public class CadastroFabricante : Form
    {
        /// <summary>
        /// Column metadata rows for the ProdutoFabricante table; only the constructor reads them.
        /// </summary>
        private List<SchemaTabelas> schematabelasProdutoFabricante;
        /// <summary>
        /// Object built by the last save attempt; only BtnSalvar_Click reads it, and
        /// ReiniciarCampos sets it back to null.
        /// </summary>
        private ProdutoFabricante produtoFabricante;
        /// <summary>
        /// Record loaded from the search dialog. Its idFabricante is what turns the next save into
        /// an update, and ReiniciarCampos drops it to return to insert mode.
        /// </summary>
        private ProdutoFabricante produtoFabricanteSelecionado;
        /// <summary>
        /// When true, a successful save closes the form instead of clearing it for another entry.
        /// </summary>
        public bool _fecharAoCadastrar;
        private bool DescartarAlteracoes;

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label LabelDescricao;
        private TextBox TxtBoxDescricao;
        private Button BtnSair;
        private Button BtnSalvar;
        private Label LabelTelefone;
        private Label LabelContato;
        private TextBox textBoxcontato;
        private Label LabelEmail;
        private MaskedTextBox maskedTextBoxTelefone;
        private TextBox textBoxemail;
        private Button BtnPesquisar;
        private Button BtnNovo;
        private Label labelCNPJCPF;
        private MaskedTextBox maskedTextBoxCNPJ;
        private ToolTip toolTip1;
        private LinkLabel LabelAdministrarAcessos;

        /// <summary>
        /// The Estilo calls come after InitializeComponent because the buttons must exist before
        /// they can be styled.
        /// </summary>
        public CadastroFabricante(bool fecharAoCadastrar = false)
        {
            InitializeComponent();
            _fecharAoCadastrar = fecharAoCadastrar;
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnSalvar(BtnSalvar);
            Estilo.Estilo.BtnNovo(BtnNovo);
            Estilo.Estilo.BtnPesquisar(BtnPesquisar);

            // Field lengths come from the column metadata in ConfiguracaoSistema.ListaSchema, so
            // that list must already be loaded and hold the ProdutoFabricante columns Descricao,
            // Email and Contato before this form is built.
            schematabelasProdutoFabricante = ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("ProdutoFabricante")).ToList();

            // Caps the typed length at the database column size so a save is not cut short by the
            // column limit.
            TxtBoxDescricao.MaxLength = schematabelasProdutoFabricante.Where(a => a.column_name == "Descricao").FirstOrDefault().CHARACTER_MAXIMUM_LENGTH;
            textBoxemail.MaxLength = schematabelasProdutoFabricante.Where(a => a.column_name == "Email").FirstOrDefault().CHARACTER_MAXIMUM_LENGTH;
            textBoxcontato.MaxLength = schematabelasProdutoFabricante.Where(a => a.column_name == "Contato").FirstOrDefault().CHARACTER_MAXIMUM_LENGTH;
        }

        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            try
            {

                // Saving is silently skipped while ControlleIntegracaoPDV.LiberarCadastro is
                // false.
                if (!ControlleIntegracaoPDV.LiberarCadastro)
                {
                    return;
                }

                // A null result means validation failed; the errors are already shown and neither
                // branch below runs.
                produtoFabricante = ParseFormularioClasse();

                // A null idFabricante means the record did not come from a search, so it is
                // inserted; otherwise the existing record is updated.
                if (produtoFabricante != null && produtoFabricante.idFabricante == null)
                {
                    produtoFabricante.Post(true);
                    // Cleared once saved, before Close, so FormClosing does not ask to discard
                    // saved data; a refused or failed save keeps the question.
                    DescartarAlteracoes = false;
                    MessageBoxPDV.Show("Cadastro salvo com sucesso!", "Cadastro de fabricante", MessageBoxButtons.OK);
                    // Close raises FormClosing, which does not prompt here because the flag was
                    // just cleared.
                    if (_fecharAoCadastrar)
                        Close();
                    else
                        ReiniciarCampos();
                }
                else if(produtoFabricante != null)
                {
                    // Update path, reached only when the built object carries an id, which happens
                    // only after a record was picked in the search.
                    produtoFabricante.Put();
                    DescartarAlteracoes = false;
                    MessageBoxPDV.Show("Cadastro atualizado com sucesso!", "Cadastro de fabricante", MessageBoxButtons.OK);

                    if (_fecharAoCadastrar)
                        Close();
                    else
                        ReiniciarCampos();
                }
            }
            catch (Exception ex)
            {
                // Failures in validation, Post or Put end here. The fields and the unsaved flag
                // keep their values, so the user can correct the data and save again.
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Show(ex.Message, "Cadastro de fabricante", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Returns the form to a blank new record, so the next save inserts.
        /// </summary>
        private void ReiniciarCampos()
        {
            produtoFabricante = null;
            produtoFabricanteSelecionado = null;
            textBoxcontato.Text = "";
            textBoxemail.Text = "";
            maskedTextBoxCNPJ.Text = "";
            TxtBoxDescricao.Text = "";
            maskedTextBoxTelefone.Text = "";
            TxtBoxDescricao.Focus();
            // Must stay last: clearing the text boxes above fires their TextChanged handlers,
            // which set the flag back to true.
            DescartarAlteracoes = false;
        }

        /// <summary>
        /// Setting these texts fires TextChanged, so callers must clear DescartarAlteracoes
        /// afterwards.
        /// </summary>
        private void ParseClasseFormulario(ProdutoFabricante prodFabricanteSelecionado)
        {      
            textBoxcontato.Text = prodFabricanteSelecionado.Contato;
            textBoxemail.Text = prodFabricanteSelecionado.Email;
            maskedTextBoxCNPJ.Text = prodFabricanteSelecionado.CNPJ;
            maskedTextBoxTelefone.Text = prodFabricanteSelecionado.Telefone;
            TxtBoxDescricao.Text = prodFabricanteSelecionado.Descricao;
        }

        /// <summary>
        /// Builds the record from the fields, or returns null after flagging every invalid field.
        /// Description and phone are required. E-mail is checked only when filled.
        /// </summary>
        private ProdutoFabricante ParseFormularioClasse()
        {
            // All three checks run before returning, so every invalid field gets flagged in one
            // pass. For example, an empty description and an empty phone flag both labels, and
            // focus goes to the description.
            Control controlFocar = null;
            bool possuiemErro = false;
            try
            {
                // A true result counts as a failed check, meaning the field is empty.
                if (ErroProvider.ErroProvider.ValidarVazio(TxtBoxDescricao, LabelDescricao, "Preencha este campo"))
                {
                    // Only the first invalid field is kept, in the order description, phone,
                    // e-mail, and it receives focus.
                    if (controlFocar == null)
                        controlFocar = TxtBoxDescricao;
                    possuiemErro = true;
                }
                // The masked phone box needs its own emptiness check, since its text also contains
                // the mask characters.
                if (ErroProvider.ErroProvider.ValidarMaskVazio(maskedTextBoxTelefone, LabelTelefone, "Preencha este campo"))
                {
                    if (controlFocar == null)
                        controlFocar = maskedTextBoxTelefone;
                    possuiemErro = true;
                }
                // An empty e-mail is accepted, and a filled one must pass ValidaEmail.
                if (!string.IsNullOrEmpty(textBoxemail.Text) &&
                    !ValidaEmail.Validar(textBoxemail.Text))
                {
                    ErroProvider.ErroProvider.Exibir(LabelEmail, "e-Mail inválido");
                    if (controlFocar == null)
                        controlFocar = textBoxemail;
                    possuiemErro = true;
                }
                
                if (possuiemErro)
                {
                    // controlFocar cannot be null here, because every branch that sets
                    // possuiemErro also fills it when it is still empty.
                    controlFocar.Focus();
                    return null;
                }
                // Carrying the selected record's id turns the save into an update. It stays null
                // for a new record.
                string idProdFabricante = null;
                if (produtoFabricanteSelecionado != null && produtoFabricanteSelecionado.idFabricante != null)
                {
                    idProdFabricante = produtoFabricanteSelecionado.idFabricante;
                }
                // Every value is trimmed and upper-cased. DataCadastro takes the current time on
                // every save, updates included.
                return new ProdutoFabricante()
                {
                    idFabricante = idProdFabricante,
                    Descricao = TxtBoxDescricao.Text.Trim().ToUpper(),
                    Email = textBoxemail.Text.Trim().ToUpper(),
                    Contato = textBoxcontato.Text.Trim().ToUpper(),
                    DataCadastro = DateTime.Now,
                    Telefone = maskedTextBoxTelefone.Text.Trim().ToUpper(),
                    CNPJ = maskedTextBoxCNPJ.Text.Trim().ToUpper(),
                };
            }
            catch (Exception ex)
            {
                // The exception is logged and then rethrown unchanged, so BtnSalvar_Click's catch
                // still shows the message.
                LogPdv.Instance.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Closing goes through FormClosing, so unsaved edits still trigger the discard prompt.
        /// </summary>
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work whichever control has focus.
        /// </summary>
        private void CadastroFabricante_KeyDown(object sender, KeyEventArgs e)
        {
            // F5, F3 and F2 call the click handlers directly, so the same checks apply as for the
            // buttons: the LiberarCadastro gate and the discard prompts. Escape closes through
            // FormClosing like the Sair button.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    // Enter moves to the next control, and Shift+Enter to the previous one,
                    // wrapping around.
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;
                case Keys.F5:
                    BtnSalvar_Click(sender, e);
                    break;
                case Keys.F3:
                    BtnNovo_Click(sender, e);
                    break;
                case Keys.F2:
                    BtnPesquisar_Click(sender, e);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Asks before clearing only when there are unsaved edits.
        /// </summary>
        private void BtnNovo_Click(object sender, EventArgs e)
        {

            // Answering No leaves the fields and the flag untouched.
            if (DescartarAlteracoes)
            {
                if (MessageBoxPDV.Show("Descartar alterações?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ReiniciarCampos();
                }
            }
            else
            {
                ReiniciarCampos();
            }
        }

        /// <summary>
        /// Opens the search modally and reads FabricanteSelecionado only after the dialog has
        /// closed.
        /// </summary>
        private void BtnPesquisar_Click(object sender, EventArgs e)
        {

            try
            {
                FormPesquisarFabricante frm = new FormPesquisarFabricante(false);
                frm.ShowDialog();
                // Cancelling the search, or picking nothing, leaves the current form contents as
                // they are.
                if (frm.FabricanteSelecionado == null)
                    return;
                // A selection without an id cannot be loaded for update, so it is ignored.
                if (string.IsNullOrEmpty(frm.FabricanteSelecionado.idFabricante))
                    return;
                
                // If the user answers No, the flag stays true, the check below fails, and the
                // edits on screen are kept instead of the selection.
                if (DescartarAlteracoes)
                {
                    if (MessageBoxPDV.Show("Descartar alterações?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {                        
                        DescartarAlteracoes = false;
                    }
                }
                if (!DescartarAlteracoes)
                {
                    // Holding the selection here is what lets ParseFormularioClasse carry its id,
                    // so the next save updates this record.
                    produtoFabricanteSelecionado = frm.FabricanteSelecionado;
                    ParseClasseFormulario(produtoFabricanteSelecionado);
                    TxtBoxDescricao.Focus();
                    // Loading the record fired TextChanged; this marks the freshly loaded data as
                    // unchanged.
                    DescartarAlteracoes = false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// With unsaved edits, closing is cancelled unless the user answers Yes. No is the default
        /// button, so a stray Enter keeps the form open.
        /// </summary>
        private void CadastroFabricante_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for the Sair button, Escape, the window's close box, and the Close after a
            // save. After a save the flag is already false, so no prompt appears.
            if (DescartarAlteracoes)
            {
                if (MessageBoxPDV.Show("Descartar alterações?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    // Cancelling keeps the form open with its edits intact.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Each editable field marks the form as changed.
        /// </summary>
        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void textBoxcontato_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void maskedTextBoxCNPJ_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void maskedTextBoxTelefone_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void textBoxemail_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        /// <summary>
        /// Load runs when the form is first shown, after the constructor.
        /// </summary>
        private void CadastroFabricante_Load(object sender, EventArgs e)
        {
            // Per-screen access rights are applied on load, keyed to this form.
            ValidarAcesso.ValidarForm(this);
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes this form so the access screen manages the rights for this screen.
            ValidarAcesso.AbrirControleDeAcesso((Form)this);
        }

        /// <summary>
        /// components owns toolTip1, so disposing it also releases the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, a single table cell holding panel2 with every field and button, and
        /// attaches the TextChanged, Click, Load, FormClosing and KeyDown handlers above.
        /// KeyPreview is turned on so the form sees keys before the focused control. The
        /// description, contact and e-mail boxes upper-case input as it is typed. In the phone
        /// mask, 9 marks optional digits and 0 marks required ones.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadastroFabricante));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel2 = new Panel();
            this.LabelAdministrarAcessos = new LinkLabel();
            this.labelCNPJCPF = new Label();
            this.BtnPesquisar = new Button();
            this.maskedTextBoxCNPJ = new MaskedTextBox();
            this.BtnNovo = new Button();
            this.maskedTextBoxTelefone = new MaskedTextBox();
            this.LabelTelefone = new Label();
            this.LabelContato = new Label();
            this.textBoxcontato = new TextBox();
            this.LabelEmail = new Label();
            this.textBoxemail = new TextBox();
            this.LabelDescricao = new Label();
            this.TxtBoxDescricao = new TextBox();
            this.BtnSair = new Button();
            this.BtnSalvar = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(584, 279);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.LabelAdministrarAcessos);
            this.panel2.Controls.Add(this.labelCNPJCPF);
            this.panel2.Controls.Add(this.BtnPesquisar);
            this.panel2.Controls.Add(this.maskedTextBoxCNPJ);
            this.panel2.Controls.Add(this.BtnNovo);
            this.panel2.Controls.Add(this.maskedTextBoxTelefone);
            this.panel2.Controls.Add(this.LabelTelefone);
            this.panel2.Controls.Add(this.LabelContato);
            this.panel2.Controls.Add(this.textBoxcontato);
            this.panel2.Controls.Add(this.LabelEmail);
            this.panel2.Controls.Add(this.textBoxemail);
            this.panel2.Controls.Add(this.LabelDescricao);
            this.panel2.Controls.Add(this.TxtBoxDescricao);
            this.panel2.Controls.Add(this.BtnSair);
            this.panel2.Controls.Add(this.BtnSalvar);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(578, 273);
            this.panel2.TabIndex = 0;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(14, 254);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 19;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // labelCNPJCPF
            // 
            this.labelCNPJCPF.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelCNPJCPF.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCNPJCPF.ForeColor = System.Drawing.Color.Black;
            this.labelCNPJCPF.Location = new System.Drawing.Point(13, 82);
            this.labelCNPJCPF.Name = "labelCNPJCPF";
            this.labelCNPJCPF.Size = new System.Drawing.Size(142, 19);
            this.labelCNPJCPF.TabIndex = 4;
            this.labelCNPJCPF.Text = "CNPJ / CPF";
            // 
            // BtnPesquisar
            // 
            this.BtnPesquisar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.BtnPesquisar.BackgroundImageLayout = ImageLayout.None;
            this.BtnPesquisar.Cursor = Cursors.Default;
            this.BtnPesquisar.FlatAppearance.BorderSize = 0;
            this.BtnPesquisar.FlatStyle = FlatStyle.Flat;
            this.BtnPesquisar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnPesquisar.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisar.Image = OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisar.Location = new System.Drawing.Point(134, 210);
            this.BtnPesquisar.Margin = new Padding(3, 7, 3, 5);
            this.BtnPesquisar.Name = "BtnPesquisar";
            this.BtnPesquisar.Padding = new Padding(10);
            this.BtnPesquisar.Size = new System.Drawing.Size(141, 52);
            this.BtnPesquisar.TabIndex = 12;
            this.BtnPesquisar.TabStop = false;
            this.BtnPesquisar.Text = "Pesquisar [F2]";
            this.BtnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnPesquisar, "Abrir pesquisa de cadastro de Fabricante");
            this.BtnPesquisar.UseVisualStyleBackColor = false;
            this.BtnPesquisar.Click += new EventHandler(this.BtnPesquisar_Click);
            // 
            // maskedTextBoxCNPJ
            // 
            this.maskedTextBoxCNPJ.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.maskedTextBoxCNPJ.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.maskedTextBoxCNPJ.Location = new System.Drawing.Point(17, 101);
            this.maskedTextBoxCNPJ.Mask = "##,###,###/####-##";
            this.maskedTextBoxCNPJ.Name = "maskedTextBoxCNPJ";
            this.maskedTextBoxCNPJ.Size = new System.Drawing.Size(350, 29);
            this.maskedTextBoxCNPJ.TabIndex = 5;
            this.maskedTextBoxCNPJ.TextChanged += new EventHandler(this.maskedTextBoxCNPJ_TextChanged);
            // 
            // BtnNovo
            // 
            this.BtnNovo.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.BtnNovo.BackgroundImageLayout = ImageLayout.None;
            this.BtnNovo.Cursor = Cursors.Default;
            this.BtnNovo.FlatAppearance.BorderSize = 0;
            this.BtnNovo.FlatStyle = FlatStyle.Flat;
            this.BtnNovo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnNovo.ForeColor = System.Drawing.Color.White;
            this.BtnNovo.Image = OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.BtnNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnNovo.Location = new System.Drawing.Point(281, 210);
            this.BtnNovo.Margin = new Padding(3, 7, 3, 5);
            this.BtnNovo.Name = "BtnNovo";
            this.BtnNovo.Padding = new Padding(10);
            this.BtnNovo.Size = new System.Drawing.Size(141, 52);
            this.BtnNovo.TabIndex = 11;
            this.BtnNovo.TabStop = false;
            this.BtnNovo.Text = "Novo [F3]";
            this.BtnNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnNovo, "Novo cadastro de Fabricante");
            this.BtnNovo.UseVisualStyleBackColor = false;
            this.BtnNovo.Click += new EventHandler(this.BtnNovo_Click);
            // 
            // maskedTextBoxTelefone
            // 
            this.maskedTextBoxTelefone.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxTelefone.Location = new System.Drawing.Point(373, 101);
            this.maskedTextBoxTelefone.Mask = "(99) 0000-00000";
            this.maskedTextBoxTelefone.Name = "maskedTextBoxTelefone";
            this.maskedTextBoxTelefone.Size = new System.Drawing.Size(196, 29);
            this.maskedTextBoxTelefone.TabIndex = 7;
            this.maskedTextBoxTelefone.TextChanged += new EventHandler(this.maskedTextBoxTelefone_TextChanged);
            // 
            // LabelTelefone
            // 
            this.LabelTelefone.AutoSize = true;
            this.LabelTelefone.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelTelefone.ForeColor = System.Drawing.Color.Black;
            this.LabelTelefone.Location = new System.Drawing.Point(370, 81);
            this.LabelTelefone.Name = "LabelTelefone";
            this.LabelTelefone.Size = new System.Drawing.Size(58, 17);
            this.LabelTelefone.TabIndex = 6;
            this.LabelTelefone.Text = "Telefone";
            // 
            // LabelContato
            // 
            this.LabelContato.AutoSize = true;
            this.LabelContato.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelContato.ForeColor = System.Drawing.Color.Black;
            this.LabelContato.Location = new System.Drawing.Point(370, 20);
            this.LabelContato.Name = "LabelContato";
            this.LabelContato.Size = new System.Drawing.Size(54, 17);
            this.LabelContato.TabIndex = 2;
            this.LabelContato.Text = "Contato";
            // 
            // textBoxcontato
            // 
            this.textBoxcontato.CharacterCasing = CharacterCasing.Upper;
            this.textBoxcontato.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxcontato.Location = new System.Drawing.Point(373, 40);
            this.textBoxcontato.Name = "textBoxcontato";
            this.textBoxcontato.Size = new System.Drawing.Size(196, 29);
            this.textBoxcontato.TabIndex = 3;
            this.textBoxcontato.TextChanged += new EventHandler(this.textBoxcontato_TextChanged);
            // 
            // LabelEmail
            // 
            this.LabelEmail.AutoSize = true;
            this.LabelEmail.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelEmail.ForeColor = System.Drawing.Color.Black;
            this.LabelEmail.Location = new System.Drawing.Point(14, 138);
            this.LabelEmail.Name = "LabelEmail";
            this.LabelEmail.Size = new System.Drawing.Size(45, 17);
            this.LabelEmail.TabIndex = 8;
            this.LabelEmail.Text = "E-Mail";
            // 
            // textBoxemail
            // 
            this.textBoxemail.CharacterCasing = CharacterCasing.Upper;
            this.textBoxemail.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxemail.Location = new System.Drawing.Point(17, 158);
            this.textBoxemail.Name = "textBoxemail";
            this.textBoxemail.Size = new System.Drawing.Size(552, 29);
            this.textBoxemail.TabIndex = 9;
            this.textBoxemail.TextChanged += new EventHandler(this.textBoxemail_TextChanged);
            // 
            // LabelDescricao
            // 
            this.LabelDescricao.AutoSize = true;
            this.LabelDescricao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelDescricao.ForeColor = System.Drawing.Color.Black;
            this.LabelDescricao.Location = new System.Drawing.Point(14, 20);
            this.LabelDescricao.Name = "LabelDescricao";
            this.LabelDescricao.Size = new System.Drawing.Size(65, 17);
            this.LabelDescricao.TabIndex = 0;
            this.LabelDescricao.Text = "Descrição";
            // 
            // TxtBoxDescricao
            // 
            this.TxtBoxDescricao.CharacterCasing = CharacterCasing.Upper;
            this.TxtBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtBoxDescricao.Location = new System.Drawing.Point(17, 40);
            this.TxtBoxDescricao.Name = "TxtBoxDescricao";
            this.TxtBoxDescricao.Size = new System.Drawing.Size(350, 29);
            this.TxtBoxDescricao.TabIndex = 1;
            this.TxtBoxDescricao.TextChanged += new EventHandler(this.TxtBoxDescricao_TextChanged);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = ImageLayout.None;
            this.BtnSair.Cursor = Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(17, 210);
            this.BtnSair.Margin = new Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(92, 39);
            this.BtnSair.TabIndex = 13;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSair, "[ESC]");
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new EventHandler(this.BtnSair_Click);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.BtnSalvar.BackgroundImageLayout = ImageLayout.None;
            this.BtnSalvar.Cursor = Cursors.Default;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(428, 210);
            this.BtnSalvar.Margin = new Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new Padding(10);
            this.BtnSalvar.Size = new System.Drawing.Size(141, 52);
            this.BtnSalvar.TabIndex = 10;
            this.BtnSalvar.Text = "Salvar [F5]";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSalvar, "Salvar cadastro de Fabricante");
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new EventHandler(this.BtnSalvar_Click);
            // 
            // CadastroFabricante
            // 
            this.AccessibleName = "CAD-FABRICANTE";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(584, 279);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CadastroFabricante";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cadastro Fabricante";
            this.FormClosing += new FormClosingEventHandler(this.CadastroFabricante_FormClosing);
            this.Load += new EventHandler(this.CadastroFabricante_Load);
            this.KeyDown += new KeyEventHandler(this.CadastroFabricante_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
