/*
 * Collects the customer, the person picking up the goods and a validity date for a conditional
 * sale. On confirmation it attaches a new VendasCondicional record to the VendaCompleta the caller
 * passed in, then closes. Customer choice runs through FormPesquisarCliente in SelecionarCliente,
 * which writes the pick back into that shared VendaCompleta and raises evento.
 * FinalizarCondicional, reached by the Finalizar button or F5, validates the fields and asks for a
 * customer if the sale has no PessoaCliente. When that customer has overdue conditionals it
 * requires a confirmation and an access check before building the record.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Telas.Cadastros.CadCliente;
using System;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelasPDV
{
    public class FormFinalizarCondicional : Form
    {
        /// <summary>
        /// Raised with null sender and arguments after each successful customer pick, so it must be
        /// assigned before the user can choose a customer.
        /// </summary>
        public EventHandler evento;

        /// <summary>
        /// The form edits venda in place; customer and conditional record are left on that same
        /// object.
        /// </summary>
        public FormFinalizarCondicional(VendaCompleta venda)
        {
            InitializeComponent();

            _vendaCompleta = venda;

            OBTETIX.Estilo.Estilo.BtnSalvar(ButtonFinalizar);
        }

        private void BtnBuscarCliente_Click(object sender, EventArgs e)
        {
            SelecionarCliente();
        }

        private void SelecionarCliente()
        {
            try
            {
                var tela = new FormPesquisarCliente(true, false);
                tela.ShowDialog();

                // Closing the search without a pick leaves the current customer and text boxes
                // untouched.
                if (tela.ClienteSelecionado == null)
                    return;

                _clienteSelecionado = tela.ClienteSelecionado;
                textBoxCliente.Text = _clienteSelecionado.Pessoa.RazaoSocial;

                // The checkbox reads "Outro"; unchecked means the customer collects in person, so
                // the pick-up name follows the customer's name.
                if (!checkBoxOProprio.Checked)
                    textBoxRetiradoPor.Text = _clienteSelecionado.Pessoa.RazaoSocial;

                _vendaCompleta.ClienteSelecionado = _clienteSelecionado;
                ErroProvider.ErroProvider.Remover(labelCliente);

                evento.Invoke(null, null);
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        private void FormFinalizarCondicional_Load(object sender, EventArgs e)
        {
            // Value is moved before MinDate is set to now; the default is one day ahead, e.g.
            // opened at 10:00 it proposes 10:00 tomorrow.
            dateTimeValidade.Value = DateTime.Now.AddDays(1);
            dateTimeValidade.MinDate = DateTime.Now;

            // Null-conditional access lets the form open with empty fields when the sale has no
            // customer yet.
            textBoxCliente.Text = _vendaCompleta.ClienteSelecionado?.Pessoa?.RazaoSocial;

            if (!checkBoxOProprio.Checked)
                textBoxRetiradoPor.Text = _vendaCompleta.ClienteSelecionado?.Pessoa?.RazaoSocial;

            ValidarAcesso.ValidarForm(this);
        }

        private void ButtonFinalizar_Click(object sender, EventArgs e)
        {
            FinalizarCondicional();
        }

        private void FinalizarCondicional()
        {
            try
            {
                // Every invalid field is marked before this returns, not just the first.
                if (!ValidarFormulario())
                    return;


                // ValidarFormulario checks Pessoa, but this needs PessoaCliente, so a customer
                // lacking it sends the operator to the search once more.
                if (_vendaCompleta?.ClienteSelecionado?.PessoaCliente == null)
                    SelecionarCliente();

                // Re-checked because the search may be cancelled or return a customer without
                // PessoaCliente.
                if (_vendaCompleta?.ClienteSelecionado?.PessoaCliente == null)
                    return;


                // A null list compares as false, so no prompt appears; exactly one gives the
                // singular message, three gives "Existem 3 condicionais vencidas...".
                if (_vendaCompleta?.ClienteSelecionado?.CondicionaisVencidas?.Count > 0)
                {
                    string msgCondicional = $"Existem {_vendaCompleta?.ClienteSelecionado?.CondicionaisVencidas?.Count} condicionais vencidas para este cliente!\nDeseja continuar?";
                    if (_vendaCompleta?.ClienteSelecionado?.CondicionaisVencidas?.Count == 1)
                        msgCondicional = $"Existe 1 condicional vencida para este cliente!\nDeseja continuar?";

                    var dialogResult = MessageBoxPDV.Pergunta(msgCondicional);

                    if (dialogResult != DialogResult.Yes)
                        return;

                    // Declining the question or failing this function check stops finalisation
                    // with nothing recorded.
                    if (!ValidarAcesso.ValidarFuncao("VENDA-CONDICIONAL-VENCIDA", _vendaCompleta?.ClienteSelecionado?.Pessoa.CNPJ_CPF ?? ""))
                        return;
                }


                // Replaces any earlier conditional record on the sale; Validade keeps the picker's
                // time of day and RetiradoPor is trimmed.
                _vendaCompleta.VendasCondicional = new Model.Venda.VendasCondicional()
                {
                    Baixado = false,
                    DataVenda = DateTime.Now,
                    idCliente = _vendaCompleta?.ClienteSelecionado?.PessoaCliente?.IdCliente,
                    idEmpresa = Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    idUsuario = Model.Configuracao.ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                    Inativo = false,
                    Validade = dateTimeValidade.Value,
                    RetiradoPor = textBoxRetiradoPor.Text.Trim()
                };

                Close();
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// Each check runs independently so all missing fields get their error marker in one pass.
        /// </summary>
        private bool ValidarFormulario()
        {
            try
            {
                Boolean validado = true;

                if (_vendaCompleta.ClienteSelecionado?.Pessoa == null)
                {
                    ErroProvider.ErroProvider.Exibir(labelCliente);
                    validado = false;
                }

                if (string.IsNullOrEmpty(textBoxRetiradoPor.Text))
                {
                    ErroProvider.ErroProvider.Exibir(labelRetiradoPor);
                    validado = false;
                }

                if (string.IsNullOrEmpty(dateTimeValidade.Text))
                {
                    ErroProvider.ErroProvider.Exibir(labelValidade);
                    validado = false;
                }

                return validado;
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
                return false;
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview, set in InitializeComponent, lets the form see these keys even while a child
        /// control has focus.
        /// </summary>
        private void FormFinalizarCondicional_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                FinalizarCondicional();

            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// Checked frees the field and clears it for another name; unchecked refills it with the
        /// customer's name and locks it.
        /// </summary>
        private void checkBoxOProprio_CheckedChanged(object sender, EventArgs e)
        {
            ErroProvider.ErroProvider.Remover(labelRetiradoPor);

            if (!checkBoxOProprio.Checked)
            {
                textBoxRetiradoPor.Text = _vendaCompleta.ClienteSelecionado?.Pessoa?.RazaoSocial;
                textBoxRetiradoPor.Enabled = false;
            }
            else
            {
                textBoxRetiradoPor.Text = string.Empty;
                textBoxRetiradoPor.Enabled = true;
            }
        }

        #region Codigo Designer
        /// <summary>
        /// Last customer returned by the search; the same object is also stored on _vendaCompleta.
        /// </summary>
        private OBTETIX.Model.ModelNoBD.ClienteSelecionado _clienteSelecionado;
        private VendaCompleta _vendaCompleta;

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout; textBoxRetiradoPor starts disabled to match the unchecked "Outro"
        /// box, and AccessibleName carries the code "VENDA-CONDICIONAL-FINALIZAR".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFinalizarCondicional));
            this.textBoxCliente = new System.Windows.Forms.TextBox();
            this.BtnBuscarCliente = new System.Windows.Forms.Button();
            this.labelCliente = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.ButtonFinalizar = new System.Windows.Forms.Button();
            this.labelValidade = new System.Windows.Forms.Label();
            this.labelRetiradoPor = new System.Windows.Forms.Label();
            this.textBoxRetiradoPor = new System.Windows.Forms.TextBox();
            this.checkBoxOProprio = new System.Windows.Forms.CheckBox();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.dateTimeValidade = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // textBoxCliente
            // 
            this.textBoxCliente.Enabled = false;
            this.textBoxCliente.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxCliente.Location = new System.Drawing.Point(12, 40);
            this.textBoxCliente.Name = "textBoxCliente";
            this.textBoxCliente.Size = new System.Drawing.Size(418, 29);
            this.textBoxCliente.TabIndex = 0;
            // 
            // BtnBuscarCliente
            // 
            this.BtnBuscarCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnBuscarCliente.BackColor = System.Drawing.SystemColors.Window;
            this.BtnBuscarCliente.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.BtnBuscarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnBuscarCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnBuscarCliente.FlatAppearance.BorderSize = 0;
            this.BtnBuscarCliente.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Window;
            this.BtnBuscarCliente.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Window;
            this.BtnBuscarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnBuscarCliente.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.BtnBuscarCliente.ForeColor = System.Drawing.Color.White;
            this.BtnBuscarCliente.Location = new System.Drawing.Point(403, 41);
            this.BtnBuscarCliente.Margin = new System.Windows.Forms.Padding(0);
            this.BtnBuscarCliente.Name = "BtnBuscarCliente";
            this.BtnBuscarCliente.Size = new System.Drawing.Size(26, 27);
            this.BtnBuscarCliente.TabIndex = 2;
            this.BtnBuscarCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnBuscarCliente.UseVisualStyleBackColor = false;
            this.BtnBuscarCliente.Click += new System.EventHandler(this.BtnBuscarCliente_Click);
            // 
            // labelCliente
            // 
            this.labelCliente.AutoSize = true;
            this.labelCliente.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelCliente.Location = new System.Drawing.Point(8, 17);
            this.labelCliente.Name = "labelCliente";
            this.labelCliente.Size = new System.Drawing.Size(55, 20);
            this.labelCliente.TabIndex = 3;
            this.labelCliente.Text = "Cliente";
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(12, 228);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(108, 50);
            this.BtnSair.TabIndex = 6;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // ButtonFinalizar
            // 
            this.ButtonFinalizar.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.ButtonFinalizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonFinalizar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonFinalizar.FlatAppearance.BorderSize = 0;
            this.ButtonFinalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFinalizar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonFinalizar.ForeColor = System.Drawing.Color.White;
            this.ButtonFinalizar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.ButtonFinalizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonFinalizar.Location = new System.Drawing.Point(267, 228);
            this.ButtonFinalizar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFinalizar.Name = "ButtonFinalizar";
            this.ButtonFinalizar.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonFinalizar.Size = new System.Drawing.Size(163, 61);
            this.ButtonFinalizar.TabIndex = 5;
            this.ButtonFinalizar.Text = "Finalizar [F5]";
            this.ButtonFinalizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFinalizar.UseVisualStyleBackColor = false;
            this.ButtonFinalizar.Click += new System.EventHandler(this.ButtonFinalizar_Click);
            // 
            // labelValidade
            // 
            this.labelValidade.AutoSize = true;
            this.labelValidade.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelValidade.Location = new System.Drawing.Point(8, 143);
            this.labelValidade.Name = "labelValidade";
            this.labelValidade.Size = new System.Drawing.Size(68, 20);
            this.labelValidade.TabIndex = 8;
            this.labelValidade.Text = "Validade";
            // 
            // labelRetiradoPor
            // 
            this.labelRetiradoPor.AutoSize = true;
            this.labelRetiradoPor.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelRetiradoPor.Location = new System.Drawing.Point(8, 80);
            this.labelRetiradoPor.Name = "labelRetiradoPor";
            this.labelRetiradoPor.Size = new System.Drawing.Size(96, 20);
            this.labelRetiradoPor.TabIndex = 11;
            this.labelRetiradoPor.Text = "Retirado por:";
            // 
            // textBoxRetiradoPor
            // 
            this.textBoxRetiradoPor.Enabled = false;
            this.textBoxRetiradoPor.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxRetiradoPor.Location = new System.Drawing.Point(12, 103);
            this.textBoxRetiradoPor.Name = "textBoxRetiradoPor";
            this.textBoxRetiradoPor.Size = new System.Drawing.Size(418, 29);
            this.textBoxRetiradoPor.TabIndex = 9;
            // 
            // checkBoxOProprio
            // 
            this.checkBoxOProprio.AutoSize = true;
            this.checkBoxOProprio.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.checkBoxOProprio.Location = new System.Drawing.Point(368, 82);
            this.checkBoxOProprio.Name = "checkBoxOProprio";
            this.checkBoxOProprio.Size = new System.Drawing.Size(61, 21);
            this.checkBoxOProprio.TabIndex = 12;
            this.checkBoxOProprio.Text = "Outro";
            this.checkBoxOProprio.UseVisualStyleBackColor = true;
            this.checkBoxOProprio.CheckedChanged += new System.EventHandler(this.checkBoxOProprio_CheckedChanged);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(9, 283);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 56;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // dateTimeValidade
            // 
            this.dateTimeValidade.Font = new System.Drawing.Font("Segoe WP", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)), true);
            this.dateTimeValidade.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeValidade.Location = new System.Drawing.Point(12, 166);
            this.dateTimeValidade.Name = "dateTimeValidade";
            this.dateTimeValidade.Size = new System.Drawing.Size(418, 43);
            this.dateTimeValidade.TabIndex = 57;
            // 
            // FormFinalizarCondicional
            // 
            this.AccessibleName = "VENDA-CONDICIONAL-FINALIZAR";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 307);
            this.Controls.Add(this.dateTimeValidade);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.checkBoxOProprio);
            this.Controls.Add(this.labelRetiradoPor);
            this.Controls.Add(this.textBoxRetiradoPor);
            this.Controls.Add(this.labelValidade);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.ButtonFinalizar);
            this.Controls.Add(this.labelCliente);
            this.Controls.Add(this.BtnBuscarCliente);
            this.Controls.Add(this.textBoxCliente);
            this.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFinalizarCondicional";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Finalizar Condicional";
            this.Load += new System.EventHandler(this.FormFinalizarCondicional_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFinalizarCondicional_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBoxCliente;
        private System.Windows.Forms.Button BtnBuscarCliente;
        private System.Windows.Forms.Label labelCliente;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button ButtonFinalizar;
        private System.Windows.Forms.Label labelValidade;
        private System.Windows.Forms.Label labelRetiradoPor;
        private System.Windows.Forms.TextBox textBoxRetiradoPor;
        private System.Windows.Forms.CheckBox checkBoxOProprio;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.DateTimePicker dateTimeValidade;
        #endregion
    }
}
