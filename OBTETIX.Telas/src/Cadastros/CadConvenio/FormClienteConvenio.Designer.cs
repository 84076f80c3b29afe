namespace OBTETIX.Telas.Cadastros.CadConvenio
{
    partial class FormClienteConvenio
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormClienteConvenio));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelConvenio = new System.Windows.Forms.Label();
            this.buttonSelecionarCliente = new System.Windows.Forms.Button();
            this.labelCartao = new System.Windows.Forms.Label();
            this.textBoxCartao = new System.Windows.Forms.TextBox();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.labelCliente = new System.Windows.Forms.Label();
            this.textBoxCliente = new System.Windows.Forms.TextBox();
            this.BtnSairSubGrupo = new System.Windows.Forms.Button();
            this.BtnSalvarGrupo = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.textBoxCodigo = new System.Windows.Forms.TextBox();
            this.labelCodigo = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 213F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(566, 252);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.textBoxCodigo);
            this.panel2.Controls.Add(this.labelConvenio);
            this.panel2.Controls.Add(this.buttonSelecionarCliente);
            this.panel2.Controls.Add(this.labelCodigo);
            this.panel2.Controls.Add(this.labelCartao);
            this.panel2.Controls.Add(this.textBoxCartao);
            this.panel2.Controls.Add(this.LabelAdministrarAcessos);
            this.panel2.Controls.Add(this.buttonNovo);
            this.panel2.Controls.Add(this.labelCliente);
            this.panel2.Controls.Add(this.textBoxCliente);
            this.panel2.Controls.Add(this.BtnSairSubGrupo);
            this.panel2.Controls.Add(this.BtnSalvarGrupo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(566, 252);
            this.panel2.TabIndex = 0;
            // 
            // labelConvenio
            // 
            this.labelConvenio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelConvenio.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelConvenio.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelConvenio.ForeColor = System.Drawing.Color.White;
            this.labelConvenio.Location = new System.Drawing.Point(0, 0);
            this.labelConvenio.Name = "labelConvenio";
            this.labelConvenio.Size = new System.Drawing.Size(566, 51);
            this.labelConvenio.TabIndex = 25;
            this.labelConvenio.Text = "CONVÊNIO";
            this.labelConvenio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonSelecionarCliente
            // 
            this.buttonSelecionarCliente.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarCliente.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarCliente.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarCliente.Location = new System.Drawing.Point(520, 143);
            this.buttonSelecionarCliente.Name = "buttonSelecionarCliente";
            this.buttonSelecionarCliente.Size = new System.Drawing.Size(32, 27);
            this.buttonSelecionarCliente.TabIndex = 24;
            this.buttonSelecionarCliente.UseVisualStyleBackColor = false;
            this.buttonSelecionarCliente.Click += new System.EventHandler(this.buttonSelecionarCliente_Click);
            // 
            // labelCartao
            // 
            this.labelCartao.AutoSize = true;
            this.labelCartao.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelCartao.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelCartao.Location = new System.Drawing.Point(172, 59);
            this.labelCartao.Name = "labelCartao";
            this.labelCartao.Size = new System.Drawing.Size(53, 20);
            this.labelCartao.TabIndex = 21;
            this.labelCartao.Text = "Cartão";
            // 
            // textBoxCartao
            // 
            this.textBoxCartao.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.textBoxCartao.Location = new System.Drawing.Point(176, 82);
            this.textBoxCartao.MaxLength = 100;
            this.textBoxCartao.Name = "textBoxCartao";
            this.textBoxCartao.Size = new System.Drawing.Size(377, 34);
            this.textBoxCartao.TabIndex = 22;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(12, 228);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 20;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // buttonNovo
            // 
            this.buttonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovo.FlatAppearance.BorderSize = 0;
            this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonNovo.ForeColor = System.Drawing.Color.White;
            this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(290, 186);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(10);
            this.buttonNovo.Size = new System.Drawing.Size(122, 52);
            this.buttonNovo.TabIndex = 6;
            this.buttonNovo.Text = "Novo [F3]";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.buttonNovo, "Novo cadastro de Grupo");
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.BtnNovo_Click);
            // 
            // labelCliente
            // 
            this.labelCliente.AutoSize = true;
            this.labelCliente.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelCliente.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelCliente.Location = new System.Drawing.Point(12, 119);
            this.labelCliente.Name = "labelCliente";
            this.labelCliente.Size = new System.Drawing.Size(55, 20);
            this.labelCliente.TabIndex = 3;
            this.labelCliente.Text = "Cliente";
            // 
            // textBoxCliente
            // 
            this.textBoxCliente.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxCliente.Location = new System.Drawing.Point(16, 142);
            this.textBoxCliente.Name = "textBoxCliente";
            this.textBoxCliente.Size = new System.Drawing.Size(538, 29);
            this.textBoxCliente.TabIndex = 4;
            this.textBoxCliente.TextChanged += new System.EventHandler(this.TxtBoxDescricao_TextChanged);
            this.textBoxCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxDescricao_KeyDown);
            // 
            // BtnSairSubGrupo
            // 
            this.BtnSairSubGrupo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSairSubGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSairSubGrupo.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSairSubGrupo.FlatAppearance.BorderSize = 0;
            this.BtnSairSubGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSairSubGrupo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSairSubGrupo.ForeColor = System.Drawing.Color.White;
            this.BtnSairSubGrupo.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSairSubGrupo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSairSubGrupo.Location = new System.Drawing.Point(15, 186);
            this.BtnSairSubGrupo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSairSubGrupo.Name = "BtnSairSubGrupo";
            this.BtnSairSubGrupo.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSairSubGrupo.Size = new System.Drawing.Size(108, 37);
            this.BtnSairSubGrupo.TabIndex = 8;
            this.BtnSairSubGrupo.Text = "Sair";
            this.BtnSairSubGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnSairSubGrupo, "Sair da tela");
            this.BtnSairSubGrupo.UseVisualStyleBackColor = false;
            this.BtnSairSubGrupo.Click += new System.EventHandler(this.BtnSairSubGrupo_Click);
            // 
            // BtnSalvarGrupo
            // 
            this.BtnSalvarGrupo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnSalvarGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvarGrupo.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSalvarGrupo.FlatAppearance.BorderSize = 0;
            this.BtnSalvarGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvarGrupo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSalvarGrupo.ForeColor = System.Drawing.Color.White;
            this.BtnSalvarGrupo.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvarGrupo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvarGrupo.Location = new System.Drawing.Point(418, 186);
            this.BtnSalvarGrupo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvarGrupo.Name = "BtnSalvarGrupo";
            this.BtnSalvarGrupo.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvarGrupo.Size = new System.Drawing.Size(136, 52);
            this.BtnSalvarGrupo.TabIndex = 5;
            this.BtnSalvarGrupo.Text = "Salvar [F5]";
            this.BtnSalvarGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnSalvarGrupo, "Salvar cadastro de Grupo");
            this.BtnSalvarGrupo.UseVisualStyleBackColor = false;
            this.BtnSalvarGrupo.Click += new System.EventHandler(this.BtnSalvarSubGrupo_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 1000;
            this.toolTip.ReshowDelay = 100;
            // 
            // textBoxCodigo
            // 
            this.textBoxCodigo.Enabled = false;
            this.textBoxCodigo.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.textBoxCodigo.Location = new System.Drawing.Point(15, 82);
            this.textBoxCodigo.MaxLength = 100;
            this.textBoxCodigo.Name = "textBoxCodigo";
            this.textBoxCodigo.Size = new System.Drawing.Size(155, 34);
            this.textBoxCodigo.TabIndex = 26;
            // 
            // labelCodigo
            // 
            this.labelCodigo.AutoSize = true;
            this.labelCodigo.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelCodigo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelCodigo.Location = new System.Drawing.Point(11, 59);
            this.labelCodigo.Name = "labelCodigo";
            this.labelCodigo.Size = new System.Drawing.Size(58, 20);
            this.labelCodigo.TabIndex = 21;
            this.labelCodigo.Text = "Código";
            // 
            // FormClienteConvenio
            // 
            this.AccessibleName = "CAD-CONVENIO-CLIENTE";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(566, 252);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormClienteConvenio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cliente Convênio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CadastroGrupo_FormClosing);
            this.Load += new System.EventHandler(this.CadastroGrupo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CadastroGrupo_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelCliente;
        private System.Windows.Forms.TextBox textBoxCliente;
        private System.Windows.Forms.Button BtnSairSubGrupo;
        private System.Windows.Forms.Button BtnSalvarGrupo;
        private System.Windows.Forms.Button buttonNovo;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Label labelCartao;
        private System.Windows.Forms.TextBox textBoxCartao;
        private System.Windows.Forms.Button buttonSelecionarCliente;
        private System.Windows.Forms.Label labelConvenio;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox textBoxCodigo;
        private System.Windows.Forms.Label labelCodigo;
    }
}
