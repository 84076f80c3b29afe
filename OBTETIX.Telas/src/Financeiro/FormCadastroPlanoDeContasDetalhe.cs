/*
 * Edits one account-detail entry under the chart-of-accounts parent given at construction. The
 * user types a code and description, or loads an existing entry through the search dialog, then
 * saves. A save inserts when no entry is loaded and updates the loaded entry otherwise. The
 * _descartarAlteracoes flag is set by description edits and cleared after loads, saves and resets;
 * closing the form or loading a new search result checks it and asks before discarding typed text.
 * Access rules are applied on Load, before the user can act.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Financeiro.ContasAPagar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Financeiro
{
    public class FormCadastroPlanoDeContasDetalhe : Form
    {
        /// <summary>
        /// Entry loaded from the search dialog. Null means the next save inserts; otherwise its
        /// detail id selects the update path and exempts it from the duplicate-code check.
        /// </summary>
        private PlanoDeContasDetalhe planoDeContasSelecionado;
        /// <summary>
        /// Parent whose IdPlanoDeContas is copied onto every entry this form saves.
        /// </summary>
        private PlanoDeContas planoDeContas;
        private List<PlanoDeContasDetalhe> listaPlanoDeContas;
        /// <summary>
        /// When true, a successful insert or update closes the form instead of resetting the fields
        /// for another entry.
        /// </summary>
        private bool _fecharAoCadastrar;
        /// <summary>
        /// Marks unsaved description edits. FormClosing and BtnPesquisar_Click read it; loading,
        /// saving and ReiniciarCampos clear it after their own text changes.
        /// </summary>
        private bool _descartarAlteracoes;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private LinkLabel LabelAdministrarAcessos;
        private Label labelCodigo;
        private TextBox textBoxCodigoConta;
        private Button BtnPesquisar;
        private ToolTip toolTip;
        private Button BtnNovo;
        private Label LabelDescricao;
        private TextBox TxtBoxDescricao;
        private Button BtnSair;
        private Button BtnSalvarPlanoDeContas;

        /// <summary>
        /// The list supplies the existing codes used for the duplicate check and is not refreshed
        /// by this form.
        /// </summary>
        public FormCadastroPlanoDeContasDetalhe(PlanoDeContas planoDeContas, List<PlanoDeContasDetalhe> listaPlanoDeContas)
        {
            InitializeComponent();
            this.planoDeContas = planoDeContas;
            this.listaPlanoDeContas = listaPlanoDeContas;
        }

        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is modal, so the code below runs only after the user closes it, with
                // or without a choice.
                FormPesquisaPlanoDeContas formPesquisa = new FormPesquisaPlanoDeContas(false);
                formPesquisa.ShowDialog();

                // A null selection means the search was closed without picking anything, so the
                // form is left untouched.
                if (formPesquisa.PlanoDeContasSelecionado == null)
                    return;

                // An empty result list makes FirstOrDefault return null, so this line throws and
                // the catch only logs it.
                if (String.IsNullOrEmpty(formPesquisa.PlanoDeContasSelecionado.FirstOrDefault().IdPlanoDeContas))
                    return;

                // Declining the prompt leaves the flag set, so the next block is skipped and the
                // current fields stay as typed.
                if (_descartarAlteracoes)
                    if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") == DialogResult.Yes)
                        _descartarAlteracoes = false;

                if (!_descartarAlteracoes)
                {
                    // Only the first selected entry is used. From here on, a save updates this
                    // entry rather than inserting a new one.
                    planoDeContasSelecionado = formPesquisa.PlanoDeContasSelecionado.FirstOrDefault();
                    TxtBoxDescricao.Text = planoDeContasSelecionado.Descricao;
                    textBoxCodigoConta.Text = planoDeContasSelecionado.CodigoConta;
                    TxtBoxDescricao.Focus();
                    // Setting the text fields above raised TextChanged and set the flag again, so
                    // it is cleared here after loading.
                    _descartarAlteracoes = false;
                }
            }
            catch (Exception error)
            {
                LogPdv.Instance.Error(error);
            }

        }

        private void BtnSalvarPlanoDeContas_Click(object sender, EventArgs e)
        {
            try
            {
                // When the validator reports the description as empty, the save stops and focus
                // returns to that field, so nothing reaches the duplicate check or the server.
                if (ErroProvider.ErroProvider.ValidarVazio(TxtBoxDescricao, LabelDescricao, "Preencha este campo", true))
                {
                    TxtBoxDescricao.Focus();
                    return;
                }

                // The duplicate check runs against the list passed in at construction, compared
                // exactly after trimming; the entry being edited is skipped, so keeping its own
                // code is allowed. Entries saved from this screen are not added to that
                // list.
                if (listaPlanoDeContas.Any(x => x.CodigoConta.Equals(textBoxCodigoConta.Text.Trim()) && (planoDeContasSelecionado == null || x.IdPlanoDeContasDetalhe != planoDeContasSelecionado.IdPlanoDeContasDetalhe)))
                {
                    MessageBoxPDV.Atencao("Código da conta já existente!", "Cadastro de plano de contas", 10, "Sim", "Não", "Cancelar", null);
                    return;
                }

                // Stays null for a new entry. That null is what sends the object below down the
                // Post branch.
                string idPlanoDeContasSelecionado = null;
                if (planoDeContasSelecionado != null && planoDeContasSelecionado.IdPlanoDeContasDetalhe != null)
                    idPlanoDeContasSelecionado = planoDeContasSelecionado.IdPlanoDeContasDetalhe;

                // The description is trimmed and upper-cased, for example " caixa geral " becomes
                // "CAIXA GERAL". The code is only trimmed, matching how the duplicate check
                // compared it.
                PlanoDeContasDetalhe _planoDeContas = new PlanoDeContasDetalhe()
                {
                    IdPlanoDeContasDetalhe = idPlanoDeContasSelecionado,
                    IdPlanoDeContas = planoDeContas.IdPlanoDeContas,
                    Descricao = TxtBoxDescricao.Text.Trim().ToUpper(),
                    CodigoConta = textBoxCodigoConta.Text.Trim()
                };

                // Cleared before the Post or Put call so that Close below does not prompt to
                // discard; if the call throws, the flag stays cleared even though nothing was
                // saved.
                _descartarAlteracoes = false;

                // A null detail id means the entry came from no search selection, so it is
                // inserted; otherwise the selected entry is updated.
                if (_planoDeContas != null && _planoDeContas.IdPlanoDeContasDetalhe == null)
                {
                    // Insert path. After success the form either closes or resets, so the same
                    // text is not posted twice by a second click.
                    _planoDeContas.Post();
                    MessageBoxPDV.Show("Cadastro salvo com sucesso!", "Cadastro de plano de contas", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
                    if (_fecharAoCadastrar)
                        Close();
                    else
                    {
                        ReiniciarCampos();
                    }
                }
                else
                if (_planoDeContas != null)
                {
                    // Update path. It keeps the loaded detail id, so the server entry with that id
                    // receives the new code and description.
                    _planoDeContas.Put();
                    MessageBoxPDV.Show("Cadastro atualizado com sucesso!", "Cadastro de Subgrupo", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
                    if (_fecharAoCadastrar)
                        Close();
                    else
                    {
                        ReiniciarCampos();
                    }
                }
            }
            catch (Exception error)
            {
                LogPdv.Instance.Error(error);
                // Rethrowing with "throw error" resets the stack trace; the exception reaches the
                // click handler's caller after logging.
                throw error;
            }
        }

        /// <summary>
        /// Returns the form to new-entry mode. Clearing the selection means the next save inserts.
        /// BtnNovo_Click calls it, and so does each successful save when the form is not set to
        /// close.
        /// </summary>
        private void ReiniciarCampos()
        {
            planoDeContasSelecionado = null;
            TxtBoxDescricao.Text = "";
            textBoxCodigoConta.Text = "";
            TxtBoxDescricao.Focus();
            // Runs after the fields are cleared, since clearing the description raises TextChanged
            // and sets the flag.
            _descartarAlteracoes = false;
        }

        /// <summary>
        /// Close raises FormClosing, so unsaved description edits still trigger the discard prompt.
        /// </summary>
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs for every close path, including the Sair button, Escape and the window's close box.
        /// It only asks when the flag shows unsaved description edits.
        /// </summary>
        private void FormCadastroPlanoDeContas_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_descartarAlteracoes)
            {
                // Any answer other than Yes, including a timeout or the close box, keeps the form
                // open.
                if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                    e.Cancel = true;
            }
        }

        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            // Only the description marks the screen as changed; editing the account code alone
            // never triggers the discard prompt.
            _descartarAlteracoes = true;
        }

        private void FormCadastroPlanoDeContas_KeyDown(object sender, KeyEventArgs e)
        {
            // Works even with a text box focused because KeyPreview is set on the form.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Runs once when the form first loads.
        /// </summary>
        private void FormCadastroPlanoDeContas_Load(object sender, EventArgs e)
        {
            // Runs on Load, before the user can interact, so permission rules are applied to the
            // controls first.
            ValidarAcesso.ValidarForm(this);
        }

        /// <summary>
        /// Opens the access-control screen for this form.
        /// </summary>
        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void BtnNovo_Click(object sender, EventArgs e)
        {
            ReiniciarCampos();
        }

        /// <summary>
        /// Filters keystrokes in the account-code box.
        /// </summary>
        private void textBoxCodigoConta_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows control keys such as Backspace, digits and dots, so codes like 1.2.3 can be
            // typed; pasted text is not filtered here.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                // Marking the key handled stops it from reaching the text box, so letters and
                // other symbols never appear.
                e.Handled = true;
            }
        }

        /// <summary>
        /// The components container owns the tooltip, so disposing it releases that tooltip
        /// together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed-size dialog with one panel holding the code and description boxes and
        /// four buttons. KeyPreview lets the form-level KeyDown handler see Escape. The
        /// FormClosing, Load and KeyDown handlers are attached near the end of this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCadastroPlanoDeContasDetalhe));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel2 = new Panel();
            this.LabelAdministrarAcessos = new LinkLabel();
            this.labelCodigo = new Label();
            this.textBoxCodigoConta = new TextBox();
            this.BtnPesquisar = new Button();
            this.BtnNovo = new Button();
            this.LabelDescricao = new Label();
            this.TxtBoxDescricao = new TextBox();
            this.BtnSair = new Button();
            this.BtnSalvarPlanoDeContas = new Button();
            this.toolTip = new ToolTip(this.components);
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
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 153F));
            this.tableLayoutPanel1.Size = new Size(519, 153);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.LabelAdministrarAcessos);
            this.panel2.Controls.Add(this.labelCodigo);
            this.panel2.Controls.Add(this.textBoxCodigoConta);
            this.panel2.Controls.Add(this.BtnPesquisar);
            this.panel2.Controls.Add(this.BtnNovo);
            this.panel2.Controls.Add(this.LabelDescricao);
            this.panel2.Controls.Add(this.TxtBoxDescricao);
            this.panel2.Controls.Add(this.BtnSair);
            this.panel2.Controls.Add(this.BtnSalvarPlanoDeContas);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(513, 147);
            this.panel2.TabIndex = 0;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new Point(5, 127);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 20;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // labelCodigo
            // 
            this.labelCodigo.AutoSize = true;
            this.labelCodigo.Font = new Font("Segoe WP", 11.25F);
            this.labelCodigo.ForeColor = SystemColors.ActiveCaptionText;
            this.labelCodigo.Location = new Point(5, 9);
            this.labelCodigo.Name = "labelCodigo";
            this.labelCodigo.Size = new Size(101, 20);
            this.labelCodigo.TabIndex = 1;
            this.labelCodigo.Text = "Código Conta";
            // 
            // textBoxCodigoConta
            // 
            this.textBoxCodigoConta.Font = new Font("Segoe WP", 12F);
            this.textBoxCodigoConta.Location = new Point(9, 32);
            this.textBoxCodigoConta.Name = "textBoxCodigoConta";
            this.textBoxCodigoConta.Size = new Size(140, 29);
            this.textBoxCodigoConta.TabIndex = 2;
            this.textBoxCodigoConta.KeyPress += new KeyPressEventHandler(this.textBoxCodigoConta_KeyPress);
            // 
            // BtnPesquisar
            // 
            this.BtnPesquisar.BackColor = Color.FromArgb(41, 128, 185);
            this.BtnPesquisar.BackgroundImageLayout = ImageLayout.None;
            this.BtnPesquisar.Cursor = Cursors.Default;
            this.BtnPesquisar.FlatAppearance.BorderSize = 0;
            this.BtnPesquisar.FlatStyle = FlatStyle.Flat;
            this.BtnPesquisar.Font = new Font("Segoe WP", 10F);
            this.BtnPesquisar.ForeColor = Color.White;
            this.BtnPesquisar.Image = OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisar.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtnPesquisar.Location = new Point(108, 71);
            this.BtnPesquisar.Margin = new Padding(3, 7, 3, 5);
            this.BtnPesquisar.Name = "BtnPesquisar";
            this.BtnPesquisar.Padding = new Padding(10);
            this.BtnPesquisar.Size = new Size(122, 52);
            this.BtnPesquisar.TabIndex = 7;
            this.BtnPesquisar.Text = "Pesquisar ";
            this.BtnPesquisar.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnPesquisar, "Abrir pesquisa de cadastro de Grupo");
            this.BtnPesquisar.UseVisualStyleBackColor = false;
            this.BtnPesquisar.Click += new EventHandler(this.BtnPesquisar_Click);
            // 
            // BtnNovo
            // 
            this.BtnNovo.BackColor = Color.FromArgb(41, 128, 185);
            this.BtnNovo.BackgroundImageLayout = ImageLayout.None;
            this.BtnNovo.Cursor = Cursors.Default;
            this.BtnNovo.FlatAppearance.BorderSize = 0;
            this.BtnNovo.FlatStyle = FlatStyle.Flat;
            this.BtnNovo.Font = new Font("Segoe WP", 10F);
            this.BtnNovo.ForeColor = Color.White;
            this.BtnNovo.Image = OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.BtnNovo.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtnNovo.Location = new Point(236, 71);
            this.BtnNovo.Margin = new Padding(3, 7, 3, 5);
            this.BtnNovo.Name = "BtnNovo";
            this.BtnNovo.Padding = new Padding(10);
            this.BtnNovo.Size = new Size(122, 52);
            this.BtnNovo.TabIndex = 6;
            this.BtnNovo.Text = "Novo";
            this.BtnNovo.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnNovo, "Novo cadastro de Grupo");
            this.BtnNovo.UseVisualStyleBackColor = false;
            this.BtnNovo.Click += new EventHandler(this.BtnNovo_Click);
            // 
            // LabelDescricao
            // 
            this.LabelDescricao.AutoSize = true;
            this.LabelDescricao.Font = new Font("Segoe WP", 11.25F);
            this.LabelDescricao.ForeColor = SystemColors.ActiveCaptionText;
            this.LabelDescricao.Location = new Point(151, 9);
            this.LabelDescricao.Name = "LabelDescricao";
            this.LabelDescricao.Size = new Size(74, 20);
            this.LabelDescricao.TabIndex = 3;
            this.LabelDescricao.Text = "Descrição";
            // 
            // TxtBoxDescricao
            // 
            this.TxtBoxDescricao.Font = new Font("Segoe WP", 12F);
            this.TxtBoxDescricao.Location = new Point(155, 32);
            this.TxtBoxDescricao.Name = "TxtBoxDescricao";
            this.TxtBoxDescricao.Size = new Size(349, 29);
            this.TxtBoxDescricao.TabIndex = 4;
            this.TxtBoxDescricao.TextChanged += new EventHandler(this.TxtBoxDescricao_TextChanged);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = ImageLayout.None;
            this.BtnSair.Cursor = Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = FlatStyle.Flat;
            this.BtnSair.Font = new Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = Color.White;
            this.BtnSair.Image = OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new Point(9, 71);
            this.BtnSair.Margin = new Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new Padding(10);
            this.BtnSair.Size = new Size(93, 52);
            this.BtnSair.TabIndex = 8;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnSair, "Sair da tela");
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new EventHandler(this.BtnSair_Click);
            // 
            // BtnSalvarPlanoDeContas
            // 
            this.BtnSalvarPlanoDeContas.BackColor = Color.FromArgb(41, 128, 185);
            this.BtnSalvarPlanoDeContas.BackgroundImageLayout = ImageLayout.None;
            this.BtnSalvarPlanoDeContas.Cursor = Cursors.Default;
            this.BtnSalvarPlanoDeContas.FlatAppearance.BorderSize = 0;
            this.BtnSalvarPlanoDeContas.FlatStyle = FlatStyle.Flat;
            this.BtnSalvarPlanoDeContas.Font = new Font("Segoe WP", 10F);
            this.BtnSalvarPlanoDeContas.ForeColor = Color.White;
            this.BtnSalvarPlanoDeContas.Image = OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvarPlanoDeContas.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtnSalvarPlanoDeContas.Location = new Point(368, 71);
            this.BtnSalvarPlanoDeContas.Margin = new Padding(3, 7, 3, 5);
            this.BtnSalvarPlanoDeContas.Name = "BtnSalvarPlanoDeContas";
            this.BtnSalvarPlanoDeContas.Padding = new Padding(10);
            this.BtnSalvarPlanoDeContas.Size = new Size(136, 52);
            this.BtnSalvarPlanoDeContas.TabIndex = 5;
            this.BtnSalvarPlanoDeContas.Text = "Salvar";
            this.BtnSalvarPlanoDeContas.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnSalvarPlanoDeContas, "Salvar cadastro de Grupo");
            this.BtnSalvarPlanoDeContas.UseVisualStyleBackColor = false;
            this.BtnSalvarPlanoDeContas.Click += new EventHandler(this.BtnSalvarPlanoDeContas_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 1000;
            this.toolTip.ReshowDelay = 100;
            // 
            // FormCadastroPlanoDeContasDetalhe
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(519, 153);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCadastroPlanoDeContasDetalhe";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cadastro Plano De Contas";
            this.FormClosing += new FormClosingEventHandler(this.FormCadastroPlanoDeContas_FormClosing);
            this.Load += new EventHandler(this.FormCadastroPlanoDeContas_Load);
            this.KeyDown += new KeyEventHandler(this.FormCadastroPlanoDeContas_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
