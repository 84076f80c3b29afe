namespace OBTETIX.Telas.Cadastros.CadFornecedor
{
    partial class CadastroDeFornecedor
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadastroDeFornecedor));
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.textBoxRazaoSocial = new System.Windows.Forms.TextBox();
            this.textBoxNomeFantasia = new System.Windows.Forms.TextBox();
            this.maskedTextBoxCNPJ = new System.Windows.Forms.MaskedTextBox();
            this.textBoxInscricaoEstadual = new System.Windows.Forms.TextBox();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.maskedTextBoxTelefone = new System.Windows.Forms.MaskedTextBox();
            this.LabelTelefone = new System.Windows.Forms.Label();
            this.LabelEmail = new System.Windows.Forms.Label();
            this.labelIEIdent = new System.Windows.Forms.Label();
            this.labelCNPJCPF = new System.Windows.Forms.Label();
            this.labelFantasia = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBoxNumero = new System.Windows.Forms.TextBox();
            this.ButtonPesquisarMunicipio = new System.Windows.Forms.Button();
            this.textBoxUf = new System.Windows.Forms.TextBox();
            this.textBoxMunicipios = new System.Windows.Forms.TextBox();
            this.textBoxLogradouro = new System.Windows.Forms.TextBox();
            this.textBoxBairro = new System.Windows.Forms.TextBox();
            this.maskedTextBoxCEP = new System.Windows.Forms.MaskedTextBox();
            this.LabelCEP = new System.Windows.Forms.Label();
            this.LabelUf = new System.Windows.Forms.Label();
            this.LabelCidade = new System.Windows.Forms.Label();
            this.LabelBairro = new System.Windows.Forms.Label();
            this.LabelNumero = new System.Windows.Forms.Label();
            this.LabelLogradouro = new System.Windows.Forms.Label();
            this.labelRazao = new System.Windows.Forms.Label();
            this.SwitchInativo = new DevExpress.XtraEditors.ToggleSwitch();
            this.comboBoxTipo = new System.Windows.Forms.ComboBox();
            this.LabelTipo = new System.Windows.Forms.Label();
            this.BtnPesquisarProduto = new System.Windows.Forms.Button();
            this.ButtonNovo = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SwitchInativo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(10, 415);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 39);
            this.BtnSair.TabIndex = 19;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(461, 415);
            this.BtnSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvar.Size = new System.Drawing.Size(149, 52);
            this.BtnSalvar.TabIndex = 16;
            this.BtnSalvar.Text = "Salvar [F5]";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // textBoxRazaoSocial
            // 
            this.textBoxRazaoSocial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRazaoSocial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxRazaoSocial.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxRazaoSocial.Location = new System.Drawing.Point(10, 83);
            this.textBoxRazaoSocial.Name = "textBoxRazaoSocial";
            this.textBoxRazaoSocial.Size = new System.Drawing.Size(601, 24);
            this.textBoxRazaoSocial.TabIndex = 9;
            this.textBoxRazaoSocial.TextChanged += new System.EventHandler(this.textBoxRazaoSocial_TextChanged);
            // 
            // textBoxNomeFantasia
            // 
            this.textBoxNomeFantasia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNomeFantasia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxNomeFantasia.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxNomeFantasia.Location = new System.Drawing.Point(9, 381);
            this.textBoxNomeFantasia.Name = "textBoxNomeFantasia";
            this.textBoxNomeFantasia.ReadOnly = true;
            this.textBoxNomeFantasia.Size = new System.Drawing.Size(601, 24);
            this.textBoxNomeFantasia.TabIndex = 11;
            this.textBoxNomeFantasia.Visible = false;
            this.textBoxNomeFantasia.TextChanged += new System.EventHandler(this.textBoxNomeFantasia_TextChanged);
            // 
            // maskedTextBoxCNPJ
            // 
            this.maskedTextBoxCNPJ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTextBoxCNPJ.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.maskedTextBoxCNPJ.Location = new System.Drawing.Point(164, 39);
            this.maskedTextBoxCNPJ.Mask = "##,###,###/####-##";
            this.maskedTextBoxCNPJ.Name = "maskedTextBoxCNPJ";
            this.maskedTextBoxCNPJ.Size = new System.Drawing.Size(159, 24);
            this.maskedTextBoxCNPJ.TabIndex = 3;
            this.maskedTextBoxCNPJ.TextChanged += new System.EventHandler(this.maskedTextBoxCNPJ_TextChanged);
            this.maskedTextBoxCNPJ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maske);
            this.maskedTextBoxCNPJ.Leave += new System.EventHandler(this.maskedTextBoxCNPJ_Leave);
            this.maskedTextBoxCNPJ.Validating += new System.ComponentModel.CancelEventHandler(this.maskedTextBoxCNPJ_Validating);
            // 
            // textBoxInscricaoEstadual
            // 
            this.textBoxInscricaoEstadual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInscricaoEstadual.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxInscricaoEstadual.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxInscricaoEstadual.Location = new System.Drawing.Point(332, 39);
            this.textBoxInscricaoEstadual.Name = "textBoxInscricaoEstadual";
            this.textBoxInscricaoEstadual.Size = new System.Drawing.Size(145, 24);
            this.textBoxInscricaoEstadual.TabIndex = 5;
            this.textBoxInscricaoEstadual.TextChanged += new System.EventHandler(this.textBoxInscricaoEstadual_TextChanged);
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxEmail.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxEmail.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxEmail.Location = new System.Drawing.Point(10, 126);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(601, 24);
            this.textBoxEmail.TabIndex = 13;
            this.textBoxEmail.TextChanged += new System.EventHandler(this.textBoxEmail_TextChanged);
            // 
            // maskedTextBoxTelefone
            // 
            this.maskedTextBoxTelefone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTextBoxTelefone.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.maskedTextBoxTelefone.Location = new System.Drawing.Point(484, 39);
            this.maskedTextBoxTelefone.Mask = "(99)000000000";
            this.maskedTextBoxTelefone.Name = "maskedTextBoxTelefone";
            this.maskedTextBoxTelefone.Size = new System.Drawing.Size(127, 24);
            this.maskedTextBoxTelefone.TabIndex = 7;
            this.maskedTextBoxTelefone.TextChanged += new System.EventHandler(this.maskedTextBoxTelefone_TextChanged);
            // 
            // LabelTelefone
            // 
            this.LabelTelefone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelTelefone.AutoSize = true;
            this.LabelTelefone.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelTelefone.ForeColor = System.Drawing.Color.Black;
            this.LabelTelefone.Location = new System.Drawing.Point(480, 23);
            this.LabelTelefone.Name = "LabelTelefone";
            this.LabelTelefone.Size = new System.Drawing.Size(58, 17);
            this.LabelTelefone.TabIndex = 6;
            this.LabelTelefone.Text = "Telefone";
            // 
            // LabelEmail
            // 
            this.LabelEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelEmail.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelEmail.ForeColor = System.Drawing.Color.Black;
            this.LabelEmail.Location = new System.Drawing.Point(7, 109);
            this.LabelEmail.Name = "LabelEmail";
            this.LabelEmail.Size = new System.Drawing.Size(42, 14);
            this.LabelEmail.TabIndex = 12;
            this.LabelEmail.Text = "Email";
            // 
            // labelIEIdent
            // 
            this.labelIEIdent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelIEIdent.AutoSize = true;
            this.labelIEIdent.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelIEIdent.ForeColor = System.Drawing.Color.Black;
            this.labelIEIdent.Location = new System.Drawing.Point(329, 23);
            this.labelIEIdent.Name = "labelIEIdent";
            this.labelIEIdent.Size = new System.Drawing.Size(112, 17);
            this.labelIEIdent.TabIndex = 4;
            this.labelIEIdent.Text = "Inscrição Estadual";
            // 
            // labelCNPJCPF
            // 
            this.labelCNPJCPF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCNPJCPF.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCNPJCPF.ForeColor = System.Drawing.Color.Black;
            this.labelCNPJCPF.Location = new System.Drawing.Point(161, 23);
            this.labelCNPJCPF.Name = "labelCNPJCPF";
            this.labelCNPJCPF.Size = new System.Drawing.Size(143, 17);
            this.labelCNPJCPF.TabIndex = 2;
            this.labelCNPJCPF.Text = "CNPJ / CPF";
            // 
            // labelFantasia
            // 
            this.labelFantasia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFantasia.AutoSize = true;
            this.labelFantasia.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelFantasia.ForeColor = System.Drawing.Color.Black;
            this.labelFantasia.Location = new System.Drawing.Point(6, 364);
            this.labelFantasia.Name = "labelFantasia";
            this.labelFantasia.Size = new System.Drawing.Size(95, 17);
            this.labelFantasia.TabIndex = 10;
            this.labelFantasia.Text = "Nome Fantasia";
            this.labelFantasia.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.textBoxNumero);
            this.panel1.Controls.Add(this.ButtonPesquisarMunicipio);
            this.panel1.Controls.Add(this.textBoxUf);
            this.panel1.Controls.Add(this.textBoxMunicipios);
            this.panel1.Controls.Add(this.textBoxLogradouro);
            this.panel1.Controls.Add(this.textBoxBairro);
            this.panel1.Controls.Add(this.maskedTextBoxCEP);
            this.panel1.Controls.Add(this.LabelCEP);
            this.panel1.Controls.Add(this.LabelUf);
            this.panel1.Controls.Add(this.LabelCidade);
            this.panel1.Controls.Add(this.LabelBairro);
            this.panel1.Controls.Add(this.LabelNumero);
            this.panel1.Controls.Add(this.LabelLogradouro);
            this.panel1.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.panel1.Location = new System.Drawing.Point(9, 165);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(601, 175);
            this.panel1.TabIndex = 14;
            // 
            // textBoxNumero
            // 
            this.textBoxNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxNumero.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxNumero.Location = new System.Drawing.Point(473, 32);
            this.textBoxNumero.Name = "textBoxNumero";
            this.textBoxNumero.Size = new System.Drawing.Size(117, 23);
            this.textBoxNumero.TabIndex = 3;
            this.textBoxNumero.TextChanged += new System.EventHandler(this.textBoxNumero_TextChanged);
            this.textBoxNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNumero_KeyPress);
            // 
            // ButtonPesquisarMunicipio
            // 
            this.ButtonPesquisarMunicipio.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarMunicipio.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarProduto;
            this.ButtonPesquisarMunicipio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ButtonPesquisarMunicipio.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarMunicipio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarMunicipio.Location = new System.Drawing.Point(445, 85);
            this.ButtonPesquisarMunicipio.Name = "ButtonPesquisarMunicipio";
            this.ButtonPesquisarMunicipio.Size = new System.Drawing.Size(20, 20);
            this.ButtonPesquisarMunicipio.TabIndex = 6;
            this.ButtonPesquisarMunicipio.UseVisualStyleBackColor = false;
            this.ButtonPesquisarMunicipio.Click += new System.EventHandler(this.ButtonPesquisarMunicipio_Click);
            // 
            // textBoxUf
            // 
            this.textBoxUf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUf.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxUf.Enabled = false;
            this.textBoxUf.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxUf.Location = new System.Drawing.Point(473, 82);
            this.textBoxUf.Name = "textBoxUf";
            this.textBoxUf.Size = new System.Drawing.Size(117, 24);
            this.textBoxUf.TabIndex = 8;
            this.textBoxUf.TabStop = false;
            this.textBoxUf.TextChanged += new System.EventHandler(this.textBoxUf_TextChanged);
            // 
            // textBoxMunicipios
            // 
            this.textBoxMunicipios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMunicipios.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxMunicipios.Enabled = false;
            this.textBoxMunicipios.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxMunicipios.Location = new System.Drawing.Point(8, 83);
            this.textBoxMunicipios.Name = "textBoxMunicipios";
            this.textBoxMunicipios.Size = new System.Drawing.Size(459, 24);
            this.textBoxMunicipios.TabIndex = 5;
            this.textBoxMunicipios.TabStop = false;
            this.textBoxMunicipios.TextChanged += new System.EventHandler(this.textBoxMunicipios_TextChanged);
            // 
            // textBoxLogradouro
            // 
            this.textBoxLogradouro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLogradouro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxLogradouro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxLogradouro.Location = new System.Drawing.Point(8, 32);
            this.textBoxLogradouro.Name = "textBoxLogradouro";
            this.textBoxLogradouro.Size = new System.Drawing.Size(459, 24);
            this.textBoxLogradouro.TabIndex = 1;
            this.textBoxLogradouro.TextChanged += new System.EventHandler(this.textBoxLogradouro_TextChanged);
            // 
            // textBoxBairro
            // 
            this.textBoxBairro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBairro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxBairro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxBairro.Location = new System.Drawing.Point(8, 133);
            this.textBoxBairro.Name = "textBoxBairro";
            this.textBoxBairro.Size = new System.Drawing.Size(459, 24);
            this.textBoxBairro.TabIndex = 10;
            this.textBoxBairro.TextChanged += new System.EventHandler(this.textBoxBairro_TextChanged);
            // 
            // maskedTextBoxCEP
            // 
            this.maskedTextBoxCEP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTextBoxCEP.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.maskedTextBoxCEP.Location = new System.Drawing.Point(473, 133);
            this.maskedTextBoxCEP.Mask = "00000-000";
            this.maskedTextBoxCEP.Name = "maskedTextBoxCEP";
            this.maskedTextBoxCEP.ResetOnSpace = false;
            this.maskedTextBoxCEP.Size = new System.Drawing.Size(117, 24);
            this.maskedTextBoxCEP.TabIndex = 12;
            this.maskedTextBoxCEP.TextChanged += new System.EventHandler(this.maskedTextBoxCEP_TextChanged);
            // 
            // LabelCEP
            // 
            this.LabelCEP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelCEP.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCEP.ForeColor = System.Drawing.Color.Black;
            this.LabelCEP.Location = new System.Drawing.Point(470, 114);
            this.LabelCEP.Name = "LabelCEP";
            this.LabelCEP.Size = new System.Drawing.Size(35, 17);
            this.LabelCEP.TabIndex = 11;
            this.LabelCEP.Text = "CEP";
            // 
            // LabelUf
            // 
            this.LabelUf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelUf.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelUf.ForeColor = System.Drawing.Color.Black;
            this.LabelUf.Location = new System.Drawing.Point(469, 66);
            this.LabelUf.Name = "LabelUf";
            this.LabelUf.Size = new System.Drawing.Size(26, 14);
            this.LabelUf.TabIndex = 7;
            this.LabelUf.Text = "UF";
            // 
            // LabelCidade
            // 
            this.LabelCidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelCidade.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCidade.ForeColor = System.Drawing.Color.Black;
            this.LabelCidade.Location = new System.Drawing.Point(5, 65);
            this.LabelCidade.Name = "LabelCidade";
            this.LabelCidade.Size = new System.Drawing.Size(52, 15);
            this.LabelCidade.TabIndex = 4;
            this.LabelCidade.Text = "Cidade";
            // 
            // LabelBairro
            // 
            this.LabelBairro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelBairro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelBairro.ForeColor = System.Drawing.Color.Black;
            this.LabelBairro.Location = new System.Drawing.Point(6, 115);
            this.LabelBairro.Name = "LabelBairro";
            this.LabelBairro.Size = new System.Drawing.Size(46, 15);
            this.LabelBairro.TabIndex = 9;
            this.LabelBairro.Text = "Bairro";
            // 
            // LabelNumero
            // 
            this.LabelNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelNumero.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelNumero.ForeColor = System.Drawing.Color.Black;
            this.LabelNumero.Location = new System.Drawing.Point(470, 14);
            this.LabelNumero.Name = "LabelNumero";
            this.LabelNumero.Size = new System.Drawing.Size(58, 15);
            this.LabelNumero.TabIndex = 2;
            this.LabelNumero.Text = "Número";
            // 
            // LabelLogradouro
            // 
            this.LabelLogradouro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelLogradouro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelLogradouro.ForeColor = System.Drawing.Color.Black;
            this.LabelLogradouro.Location = new System.Drawing.Point(5, 14);
            this.LabelLogradouro.Name = "LabelLogradouro";
            this.LabelLogradouro.Size = new System.Drawing.Size(82, 17);
            this.LabelLogradouro.TabIndex = 0;
            this.LabelLogradouro.Text = "Logradouro";
            // 
            // labelRazao
            // 
            this.labelRazao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRazao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelRazao.ForeColor = System.Drawing.Color.Black;
            this.labelRazao.Location = new System.Drawing.Point(7, 66);
            this.labelRazao.Name = "labelRazao";
            this.labelRazao.Size = new System.Drawing.Size(121, 14);
            this.labelRazao.TabIndex = 8;
            this.labelRazao.Text = "Razão Social";
            // 
            // SwitchInativo
            // 
            this.SwitchInativo.EditValue = true;
            this.SwitchInativo.Location = new System.Drawing.Point(466, 346);
            this.SwitchInativo.Name = "SwitchInativo";
            this.SwitchInativo.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.SwitchInativo.Properties.Appearance.Options.UseFont = true;
            this.SwitchInativo.Properties.Appearance.Options.UseTextOptions = true;
            this.SwitchInativo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SwitchInativo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.SwitchInativo.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.SwitchInativo.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.SwitchInativo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.SwitchInativo.Properties.OffText = "Inativo";
            this.SwitchInativo.Properties.OnText = "Ativo";
            this.SwitchInativo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SwitchInativo.Size = new System.Drawing.Size(145, 29);
            this.SwitchInativo.TabIndex = 0;
            this.SwitchInativo.TabStop = false;
            this.SwitchInativo.Toggled += new System.EventHandler(this.SwitchInativo_Toggled);
            this.SwitchInativo.Validating += new System.ComponentModel.CancelEventHandler(this.SwitchInativo_Validating);
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.comboBoxTipo.FormattingEnabled = true;
            this.comboBoxTipo.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.comboBoxTipo.Location = new System.Drawing.Point(10, 40);
            this.comboBoxTipo.Name = "comboBoxTipo";
            this.comboBoxTipo.Size = new System.Drawing.Size(143, 24);
            this.comboBoxTipo.TabIndex = 1;
            this.comboBoxTipo.TabStop = false;
            this.comboBoxTipo.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipo_SelectedIndexChanged);
            // 
            // LabelTipo
            // 
            this.LabelTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelTipo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelTipo.ForeColor = System.Drawing.Color.Black;
            this.LabelTipo.Location = new System.Drawing.Point(7, 24);
            this.LabelTipo.Name = "LabelTipo";
            this.LabelTipo.Size = new System.Drawing.Size(122, 16);
            this.LabelTipo.TabIndex = 0;
            this.LabelTipo.Text = "Tipo";
            // 
            // BtnPesquisarProduto
            // 
            this.BtnPesquisarProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.BtnPesquisarProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnPesquisarProduto.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnPesquisarProduto.FlatAppearance.BorderSize = 0;
            this.BtnPesquisarProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisarProduto.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnPesquisarProduto.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisarProduto.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisarProduto.Location = new System.Drawing.Point(182, 415);
            this.BtnPesquisarProduto.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisarProduto.Name = "BtnPesquisarProduto";
            this.BtnPesquisarProduto.Padding = new System.Windows.Forms.Padding(10);
            this.BtnPesquisarProduto.Size = new System.Drawing.Size(142, 52);
            this.BtnPesquisarProduto.TabIndex = 18;
            this.BtnPesquisarProduto.TabStop = false;
            this.BtnPesquisarProduto.Text = "Pesquisar [F2]";
            this.BtnPesquisarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPesquisarProduto.UseVisualStyleBackColor = false;
            this.BtnPesquisarProduto.Click += new System.EventHandler(this.BtnPesquisarProduto_Click);
            // 
            // ButtonNovo
            // 
            this.ButtonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.ButtonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonNovo.FlatAppearance.BorderSize = 0;
            this.ButtonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonNovo.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.ButtonNovo.ForeColor = System.Drawing.Color.White;
            this.ButtonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.ButtonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonNovo.Location = new System.Drawing.Point(330, 415);
            this.ButtonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonNovo.Name = "ButtonNovo";
            this.ButtonNovo.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonNovo.Size = new System.Drawing.Size(125, 52);
            this.ButtonNovo.TabIndex = 17;
            this.ButtonNovo.TabStop = false;
            this.ButtonNovo.Text = "Novo [F3]";
            this.ButtonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonNovo.UseVisualStyleBackColor = false;
            this.ButtonNovo.Click += new System.EventHandler(this.ButtonNovo_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(8, 457);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 16);
            this.LabelAdministrarAcessos.TabIndex = 22;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // CadastroDeFornecedor
            // 
            this.AccessibleName = "CAD-FORNECEDOR";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(623, 478);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.SwitchInativo);
            this.Controls.Add(this.ButtonNovo);
            this.Controls.Add(this.BtnPesquisarProduto);
            this.Controls.Add(this.LabelTipo);
            this.Controls.Add(this.comboBoxTipo);
            this.Controls.Add(this.labelRazao);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.textBoxRazaoSocial);
            this.Controls.Add(this.textBoxNomeFantasia);
            this.Controls.Add(this.maskedTextBoxCNPJ);
            this.Controls.Add(this.textBoxInscricaoEstadual);
            this.Controls.Add(this.textBoxEmail);
            this.Controls.Add(this.maskedTextBoxTelefone);
            this.Controls.Add(this.LabelTelefone);
            this.Controls.Add(this.LabelEmail);
            this.Controls.Add(this.labelIEIdent);
            this.Controls.Add(this.labelCNPJCPF);
            this.Controls.Add(this.labelFantasia);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.BtnSalvar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CadastroDeFornecedor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Fornecedor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CadastroDeFornecedor_FormClosing);
            this.Load += new System.EventHandler(this.CadastroDeFornecedor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CadastroDeFornecedor_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SwitchInativo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnSalvar;
        private System.Windows.Forms.TextBox textBoxRazaoSocial;
        private System.Windows.Forms.TextBox textBoxNomeFantasia;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxCNPJ;
        private System.Windows.Forms.TextBox textBoxInscricaoEstadual;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxTelefone;
        private System.Windows.Forms.Label LabelTelefone;
        private System.Windows.Forms.Label LabelEmail;
        private System.Windows.Forms.Label labelIEIdent;
        private System.Windows.Forms.Label labelCNPJCPF;
        private System.Windows.Forms.Label labelFantasia;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBoxLogradouro;
        private System.Windows.Forms.TextBox textBoxBairro;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxCEP;
        private System.Windows.Forms.Label LabelCEP;
        private System.Windows.Forms.Label LabelUf;
        private System.Windows.Forms.Label LabelCidade;
        private System.Windows.Forms.Label LabelBairro;
        private System.Windows.Forms.Label LabelNumero;
        private System.Windows.Forms.Label LabelLogradouro;
        private System.Windows.Forms.Label labelRazao;
        private System.Windows.Forms.TextBox textBoxUf;
        private System.Windows.Forms.ComboBox comboBoxTipo;
        private System.Windows.Forms.Label LabelTipo;
        private System.Windows.Forms.Button BtnPesquisarProduto;
        private System.Windows.Forms.Button ButtonNovo;
        private System.Windows.Forms.TextBox textBoxMunicipios;
        private System.Windows.Forms.Button ButtonPesquisarMunicipio;
        private DevExpress.XtraEditors.ToggleSwitch SwitchInativo;
        private System.Windows.Forms.TextBox textBoxNumero;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
    }
}
