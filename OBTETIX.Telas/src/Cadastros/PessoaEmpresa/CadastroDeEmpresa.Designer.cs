namespace OBTETIX.Telas.Cadastros.PessoaEmpresa
{
    partial class CadastroDeEmpresa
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadastroDeEmpresa));
            this.textBoxRazaoSocial = new System.Windows.Forms.TextBox();
            this.textBoxNomeFantasia = new System.Windows.Forms.TextBox();
            this.maskedTextBoxCNPJ = new System.Windows.Forms.MaskedTextBox();
            this.textBoxInscricaoEstadual = new System.Windows.Forms.TextBox();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.maskedTextBoxTelefone = new System.Windows.Forms.MaskedTextBox();
            this.LabelTelefone = new System.Windows.Forms.Label();
            this.LabelEmail = new System.Windows.Forms.Label();
            this.LabelInscricaoEstadual = new System.Windows.Forms.Label();
            this.LabelCNPJ = new System.Windows.Forms.Label();
            this.LabelNomeFantasia = new System.Windows.Forms.Label();
            this.LabelRazaoSocial = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.ButtonPesquisarMunicipio = new System.Windows.Forms.Button();
            this.textBoxMunicipios = new System.Windows.Forms.TextBox();
            this.textBoxLogradouro = new System.Windows.Forms.TextBox();
            this.textBoxEstados = new System.Windows.Forms.TextBox();
            this.textBoxNumero = new System.Windows.Forms.TextBox();
            this.textBoxBairro = new System.Windows.Forms.TextBox();
            this.maskedTextBoxCEP = new System.Windows.Forms.MaskedTextBox();
            this.LabelCEP = new System.Windows.Forms.Label();
            this.LabelUF = new System.Windows.Forms.Label();
            this.LabelCidade = new System.Windows.Forms.Label();
            this.LabelBairro = new System.Windows.Forms.Label();
            this.LabelNumero = new System.Windows.Forms.Label();
            this.LabelLogradouro = new System.Windows.Forms.Label();
            this.LabelCRT = new System.Windows.Forms.Label();
            this.comboBoxCRT = new System.Windows.Forms.ComboBox();
            this.BtnPesquisar = new System.Windows.Forms.Button();
            this.ButtonNovo = new System.Windows.Forms.Button();
            this.checkBoxInativo = new DevExpress.XtraEditors.ToggleSwitch();
            this.checkBoxIsentoIE = new System.Windows.Forms.CheckBox();
            this.LabelEmpresaSelecionada = new System.Windows.Forms.Label();
            this.LabelCadastrarComCertificado = new System.Windows.Forms.Label();
            this.checkBoxMei = new System.Windows.Forms.CheckBox();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.labelTokenIntegracao = new System.Windows.Forms.Label();
            this.labelEnquadramento = new System.Windows.Forms.Label();
            this.comboBoxFaixaEnquadramento = new System.Windows.Forms.ComboBox();
            this.buttonADDcnpj = new System.Windows.Forms.Button();
            this.gridControlCNPJAutXML = new DevExpress.XtraGrid.GridControl();
            this.gridViewCNPJAutXML = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControlProdutosTotais = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageEndereco = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageHistorico = new DevExpress.XtraTab.XtraTabPage();
            this.panelXMLAutorizado = new System.Windows.Forms.Panel();
            this.labelNenhumaAutXML = new System.Windows.Forms.Label();
            this.panelAutXMLcAB = new System.Windows.Forms.Panel();
            this.labelQtdEmpresas = new System.Windows.Forms.Label();
            this.labelxMLaUTcAB = new System.Windows.Forms.Label();
            this.pictureBoxIconAutXML = new System.Windows.Forms.PictureBox();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.buttonEditarCNPJ = new System.Windows.Forms.Button();
            this.labelRegimeEspecial = new System.Windows.Forms.Label();
            this.comboBoxRegimeEspecial = new System.Windows.Forms.ComboBox();
            this.textBoxCNAE = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxInativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCNPJAutXML)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCNPJAutXML)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProdutosTotais)).BeginInit();
            this.xtraTabControlProdutosTotais.SuspendLayout();
            this.xtraTabPageEndereco.SuspendLayout();
            this.xtraTabPageHistorico.SuspendLayout();
            this.panelXMLAutorizado.SuspendLayout();
            this.panelAutXMLcAB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIconAutXML)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxRazaoSocial
            // 
            this.textBoxRazaoSocial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxRazaoSocial.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxRazaoSocial.Location = new System.Drawing.Point(11, 75);
            this.textBoxRazaoSocial.Name = "textBoxRazaoSocial";
            this.textBoxRazaoSocial.Size = new System.Drawing.Size(654, 24);
            this.textBoxRazaoSocial.TabIndex = 10;
            this.textBoxRazaoSocial.TextChanged += new System.EventHandler(this.textBoxRazaoSocial_TextChanged);
            // 
            // textBoxNomeFantasia
            // 
            this.textBoxNomeFantasia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxNomeFantasia.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxNomeFantasia.Location = new System.Drawing.Point(11, 121);
            this.textBoxNomeFantasia.Name = "textBoxNomeFantasia";
            this.textBoxNomeFantasia.Size = new System.Drawing.Size(654, 24);
            this.textBoxNomeFantasia.TabIndex = 12;
            this.textBoxNomeFantasia.TextChanged += new System.EventHandler(this.textBoxNomeFantasia_TextChanged);
            // 
            // maskedTextBoxCNPJ
            // 
            this.maskedTextBoxCNPJ.Enabled = false;
            this.maskedTextBoxCNPJ.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxCNPJ.Location = new System.Drawing.Point(11, 24);
            this.maskedTextBoxCNPJ.Mask = "##,###,###/####-##";
            this.maskedTextBoxCNPJ.Name = "maskedTextBoxCNPJ";
            this.maskedTextBoxCNPJ.Size = new System.Drawing.Size(223, 25);
            this.maskedTextBoxCNPJ.TabIndex = 1;
            this.maskedTextBoxCNPJ.TextChanged += new System.EventHandler(this.maskedTextBoxCNPJ_TextChanged);
            this.maskedTextBoxCNPJ.Leave += new System.EventHandler(this.maskedTextBoxCNPJ_Leave);
            this.maskedTextBoxCNPJ.Validating += new System.ComponentModel.CancelEventHandler(this.maskedTextBoxCNPJ_Validating);
            // 
            // textBoxInscricaoEstadual
            // 
            this.textBoxInscricaoEstadual.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxInscricaoEstadual.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxInscricaoEstadual.Location = new System.Drawing.Point(240, 25);
            this.textBoxInscricaoEstadual.Name = "textBoxInscricaoEstadual";
            this.textBoxInscricaoEstadual.Size = new System.Drawing.Size(223, 24);
            this.textBoxInscricaoEstadual.TabIndex = 5;
            this.textBoxInscricaoEstadual.TextChanged += new System.EventHandler(this.textBoxInscricaoEstadual_TextChanged);
            this.textBoxInscricaoEstadual.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxInscricaoEstadual_KeyPress);
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxEmail.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxEmail.Location = new System.Drawing.Point(12, 168);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(653, 24);
            this.textBoxEmail.TabIndex = 14;
            this.textBoxEmail.TextChanged += new System.EventHandler(this.textBoxEmail_TextChanged);
            // 
            // maskedTextBoxTelefone
            // 
            this.maskedTextBoxTelefone.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxTelefone.Location = new System.Drawing.Point(469, 24);
            this.maskedTextBoxTelefone.Mask = "(99)000000000";
            this.maskedTextBoxTelefone.Name = "maskedTextBoxTelefone";
            this.maskedTextBoxTelefone.Size = new System.Drawing.Size(196, 25);
            this.maskedTextBoxTelefone.TabIndex = 8;
            this.maskedTextBoxTelefone.TextChanged += new System.EventHandler(this.maskedTextBoxTelefone_TextChanged);
            // 
            // LabelTelefone
            // 
            this.LabelTelefone.AutoSize = true;
            this.LabelTelefone.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelTelefone.ForeColor = System.Drawing.Color.Black;
            this.LabelTelefone.Location = new System.Drawing.Point(466, 6);
            this.LabelTelefone.Name = "LabelTelefone";
            this.LabelTelefone.Size = new System.Drawing.Size(58, 17);
            this.LabelTelefone.TabIndex = 7;
            this.LabelTelefone.Text = "Telefone";
            // 
            // LabelEmail
            // 
            this.LabelEmail.AutoSize = true;
            this.LabelEmail.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelEmail.ForeColor = System.Drawing.Color.Black;
            this.LabelEmail.Location = new System.Drawing.Point(8, 148);
            this.LabelEmail.Name = "LabelEmail";
            this.LabelEmail.Size = new System.Drawing.Size(39, 17);
            this.LabelEmail.TabIndex = 13;
            this.LabelEmail.Text = "Email";
            // 
            // LabelInscricaoEstadual
            // 
            this.LabelInscricaoEstadual.AutoSize = true;
            this.LabelInscricaoEstadual.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelInscricaoEstadual.ForeColor = System.Drawing.Color.Black;
            this.LabelInscricaoEstadual.Location = new System.Drawing.Point(237, 5);
            this.LabelInscricaoEstadual.Name = "LabelInscricaoEstadual";
            this.LabelInscricaoEstadual.Size = new System.Drawing.Size(21, 17);
            this.LabelInscricaoEstadual.TabIndex = 4;
            this.LabelInscricaoEstadual.Text = "I.E";
            // 
            // LabelCNPJ
            // 
            this.LabelCNPJ.AutoSize = true;
            this.LabelCNPJ.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCNPJ.ForeColor = System.Drawing.Color.Black;
            this.LabelCNPJ.Location = new System.Drawing.Point(8, 6);
            this.LabelCNPJ.Name = "LabelCNPJ";
            this.LabelCNPJ.Size = new System.Drawing.Size(38, 17);
            this.LabelCNPJ.TabIndex = 0;
            this.LabelCNPJ.Text = "CNPJ";
            // 
            // LabelNomeFantasia
            // 
            this.LabelNomeFantasia.AutoSize = true;
            this.LabelNomeFantasia.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelNomeFantasia.ForeColor = System.Drawing.Color.Black;
            this.LabelNomeFantasia.Location = new System.Drawing.Point(8, 104);
            this.LabelNomeFantasia.Name = "LabelNomeFantasia";
            this.LabelNomeFantasia.Size = new System.Drawing.Size(95, 17);
            this.LabelNomeFantasia.TabIndex = 11;
            this.LabelNomeFantasia.Text = "Nome Fantasia";
            // 
            // LabelRazaoSocial
            // 
            this.LabelRazaoSocial.AutoSize = true;
            this.LabelRazaoSocial.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRazaoSocial.ForeColor = System.Drawing.Color.Black;
            this.LabelRazaoSocial.Location = new System.Drawing.Point(8, 57);
            this.LabelRazaoSocial.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.LabelRazaoSocial.Name = "LabelRazaoSocial";
            this.LabelRazaoSocial.Size = new System.Drawing.Size(82, 17);
            this.LabelRazaoSocial.TabIndex = 9;
            this.LabelRazaoSocial.Text = "Razão Social";
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(11, 571);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(108, 41);
            this.BtnSair.TabIndex = 31;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click_1);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(517, 571);
            this.BtnSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSalvar.Size = new System.Drawing.Size(149, 52);
            this.BtnSalvar.TabIndex = 28;
            this.BtnSalvar.Text = "Salvar [F5]";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // ButtonPesquisarMunicipio
            // 
            this.ButtonPesquisarMunicipio.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarMunicipio.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarProduto;
            this.ButtonPesquisarMunicipio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ButtonPesquisarMunicipio.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarMunicipio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarMunicipio.Location = new System.Drawing.Point(511, 82);
            this.ButtonPesquisarMunicipio.Name = "ButtonPesquisarMunicipio";
            this.ButtonPesquisarMunicipio.Size = new System.Drawing.Size(20, 20);
            this.ButtonPesquisarMunicipio.TabIndex = 6;
            this.ButtonPesquisarMunicipio.UseVisualStyleBackColor = false;
            this.ButtonPesquisarMunicipio.Click += new System.EventHandler(this.ButtonPesquisarMunicipio_Click);
            // 
            // textBoxMunicipios
            // 
            this.textBoxMunicipios.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxMunicipios.Enabled = false;
            this.textBoxMunicipios.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxMunicipios.Location = new System.Drawing.Point(6, 81);
            this.textBoxMunicipios.Name = "textBoxMunicipios";
            this.textBoxMunicipios.Size = new System.Drawing.Size(526, 24);
            this.textBoxMunicipios.TabIndex = 4;
            this.textBoxMunicipios.TextChanged += new System.EventHandler(this.textBoxMunicipios_TextChanged);
            // 
            // textBoxLogradouro
            // 
            this.textBoxLogradouro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxLogradouro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxLogradouro.Location = new System.Drawing.Point(6, 26);
            this.textBoxLogradouro.Name = "textBoxLogradouro";
            this.textBoxLogradouro.Size = new System.Drawing.Size(526, 24);
            this.textBoxLogradouro.TabIndex = 1;
            this.textBoxLogradouro.TextChanged += new System.EventHandler(this.textBoxLogradouro_TextChanged);
            // 
            // textBoxEstados
            // 
            this.textBoxEstados.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxEstados.Enabled = false;
            this.textBoxEstados.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxEstados.Location = new System.Drawing.Point(538, 81);
            this.textBoxEstados.Name = "textBoxEstados";
            this.textBoxEstados.Size = new System.Drawing.Size(95, 24);
            this.textBoxEstados.TabIndex = 8;
            this.textBoxEstados.TextChanged += new System.EventHandler(this.textBoxEstados_TextChanged);
            // 
            // textBoxNumero
            // 
            this.textBoxNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxNumero.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxNumero.Location = new System.Drawing.Point(538, 26);
            this.textBoxNumero.Name = "textBoxNumero";
            this.textBoxNumero.Size = new System.Drawing.Size(95, 24);
            this.textBoxNumero.TabIndex = 3;
            this.textBoxNumero.TextChanged += new System.EventHandler(this.textBoxNumero_TextChanged);
            this.textBoxNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNumero_KeyPress);
            // 
            // textBoxBairro
            // 
            this.textBoxBairro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxBairro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxBairro.Location = new System.Drawing.Point(6, 133);
            this.textBoxBairro.Name = "textBoxBairro";
            this.textBoxBairro.Size = new System.Drawing.Size(526, 24);
            this.textBoxBairro.TabIndex = 10;
            this.textBoxBairro.TextChanged += new System.EventHandler(this.textBoxBairro_TextChanged);
            // 
            // maskedTextBoxCEP
            // 
            this.maskedTextBoxCEP.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxCEP.Location = new System.Drawing.Point(538, 133);
            this.maskedTextBoxCEP.Mask = "00000-000";
            this.maskedTextBoxCEP.Name = "maskedTextBoxCEP";
            this.maskedTextBoxCEP.ResetOnSpace = false;
            this.maskedTextBoxCEP.Size = new System.Drawing.Size(95, 25);
            this.maskedTextBoxCEP.TabIndex = 12;
            this.maskedTextBoxCEP.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.maskedTextBoxCEP_MaskInputRejected);
            // 
            // LabelCEP
            // 
            this.LabelCEP.AutoSize = true;
            this.LabelCEP.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCEP.ForeColor = System.Drawing.Color.Black;
            this.LabelCEP.Location = new System.Drawing.Point(535, 113);
            this.LabelCEP.Name = "LabelCEP";
            this.LabelCEP.Size = new System.Drawing.Size(30, 17);
            this.LabelCEP.TabIndex = 11;
            this.LabelCEP.Text = "CEP";
            // 
            // LabelUF
            // 
            this.LabelUF.AutoSize = true;
            this.LabelUF.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelUF.ForeColor = System.Drawing.Color.Black;
            this.LabelUF.Location = new System.Drawing.Point(535, 61);
            this.LabelUF.Name = "LabelUF";
            this.LabelUF.Size = new System.Drawing.Size(23, 17);
            this.LabelUF.TabIndex = 7;
            this.LabelUF.Text = "UF";
            // 
            // LabelCidade
            // 
            this.LabelCidade.AutoSize = true;
            this.LabelCidade.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCidade.ForeColor = System.Drawing.Color.Black;
            this.LabelCidade.Location = new System.Drawing.Point(3, 61);
            this.LabelCidade.Name = "LabelCidade";
            this.LabelCidade.Size = new System.Drawing.Size(49, 17);
            this.LabelCidade.TabIndex = 5;
            this.LabelCidade.Text = "Cidade";
            // 
            // LabelBairro
            // 
            this.LabelBairro.AutoSize = true;
            this.LabelBairro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelBairro.ForeColor = System.Drawing.Color.Black;
            this.LabelBairro.Location = new System.Drawing.Point(3, 113);
            this.LabelBairro.Name = "LabelBairro";
            this.LabelBairro.Size = new System.Drawing.Size(43, 17);
            this.LabelBairro.TabIndex = 9;
            this.LabelBairro.Text = "Bairro";
            // 
            // LabelNumero
            // 
            this.LabelNumero.AutoSize = true;
            this.LabelNumero.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelNumero.ForeColor = System.Drawing.Color.Black;
            this.LabelNumero.Location = new System.Drawing.Point(535, 6);
            this.LabelNumero.Name = "LabelNumero";
            this.LabelNumero.Size = new System.Drawing.Size(56, 17);
            this.LabelNumero.TabIndex = 2;
            this.LabelNumero.Text = "Número";
            // 
            // LabelLogradouro
            // 
            this.LabelLogradouro.AutoSize = true;
            this.LabelLogradouro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelLogradouro.ForeColor = System.Drawing.Color.Black;
            this.LabelLogradouro.Location = new System.Drawing.Point(3, 6);
            this.LabelLogradouro.Name = "LabelLogradouro";
            this.LabelLogradouro.Size = new System.Drawing.Size(78, 17);
            this.LabelLogradouro.TabIndex = 0;
            this.LabelLogradouro.Text = "Logradouro";
            // 
            // LabelCRT
            // 
            this.LabelCRT.AutoSize = true;
            this.LabelCRT.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCRT.ForeColor = System.Drawing.Color.Black;
            this.LabelCRT.Location = new System.Drawing.Point(9, 198);
            this.LabelCRT.Name = "LabelCRT";
            this.LabelCRT.Size = new System.Drawing.Size(31, 17);
            this.LabelCRT.TabIndex = 15;
            this.LabelCRT.Text = "CRT";
            // 
            // comboBoxCRT
            // 
            this.comboBoxCRT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCRT.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.comboBoxCRT.FormattingEnabled = true;
            this.comboBoxCRT.Location = new System.Drawing.Point(12, 219);
            this.comboBoxCRT.Name = "comboBoxCRT";
            this.comboBoxCRT.Size = new System.Drawing.Size(344, 24);
            this.comboBoxCRT.TabIndex = 17;
            this.comboBoxCRT.SelectedIndexChanged += new System.EventHandler(this.comboBoxCRT_SelectedIndexChanged);
            // 
            // BtnPesquisar
            // 
            this.BtnPesquisar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.BtnPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnPesquisar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnPesquisar.FlatAppearance.BorderSize = 0;
            this.BtnPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnPesquisar.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisar.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisar.Location = new System.Drawing.Point(207, 571);
            this.BtnPesquisar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisar.Name = "BtnPesquisar";
            this.BtnPesquisar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnPesquisar.Size = new System.Drawing.Size(149, 52);
            this.BtnPesquisar.TabIndex = 30;
            this.BtnPesquisar.Text = "Pesquisar [F2]";
            this.BtnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPesquisar.UseVisualStyleBackColor = false;
            this.BtnPesquisar.Click += new System.EventHandler(this.BtnPesquisar_Click);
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
            this.ButtonNovo.Location = new System.Drawing.Point(362, 571);
            this.ButtonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonNovo.Name = "ButtonNovo";
            this.ButtonNovo.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonNovo.Size = new System.Drawing.Size(149, 52);
            this.ButtonNovo.TabIndex = 29;
            this.ButtonNovo.Text = "Novo [F3]";
            this.ButtonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonNovo.UseVisualStyleBackColor = false;
            this.ButtonNovo.Click += new System.EventHandler(this.ButtonNovo_Click);
            // 
            // checkBoxInativo
            // 
            this.checkBoxInativo.EditValue = true;
            this.checkBoxInativo.Location = new System.Drawing.Point(529, 526);
            this.checkBoxInativo.Name = "checkBoxInativo";
            this.checkBoxInativo.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.checkBoxInativo.Properties.Appearance.Options.UseFont = true;
            this.checkBoxInativo.Properties.Appearance.Options.UseTextOptions = true;
            this.checkBoxInativo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.checkBoxInativo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.checkBoxInativo.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.checkBoxInativo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkBoxInativo.Properties.OffText = "Inativo";
            this.checkBoxInativo.Properties.OnText = "Ativo";
            this.checkBoxInativo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxInativo.Size = new System.Drawing.Size(136, 29);
            this.checkBoxInativo.TabIndex = 27;
            this.checkBoxInativo.TabStop = false;
            this.checkBoxInativo.Toggled += new System.EventHandler(this.checkBoxInativo_Toggled);
            this.checkBoxInativo.Validating += new System.ComponentModel.CancelEventHandler(this.checkBoxInativo_Validating);
            // 
            // checkBoxIsentoIE
            // 
            this.checkBoxIsentoIE.Location = new System.Drawing.Point(401, 7);
            this.checkBoxIsentoIE.Name = "checkBoxIsentoIE";
            this.checkBoxIsentoIE.Size = new System.Drawing.Size(62, 16);
            this.checkBoxIsentoIE.TabIndex = 6;
            this.checkBoxIsentoIE.Text = "Isento";
            this.checkBoxIsentoIE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxIsentoIE.UseVisualStyleBackColor = true;
            this.checkBoxIsentoIE.CheckedChanged += new System.EventHandler(this.checkBoxIsentoIE_CheckedChanged);
            // 
            // LabelEmpresaSelecionada
            // 
            this.LabelEmpresaSelecionada.AutoSize = true;
            this.LabelEmpresaSelecionada.BackColor = System.Drawing.Color.Transparent;
            this.LabelEmpresaSelecionada.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.LabelEmpresaSelecionada.ForeColor = System.Drawing.Color.LightCoral;
            this.LabelEmpresaSelecionada.Location = new System.Drawing.Point(446, 509);
            this.LabelEmpresaSelecionada.Name = "LabelEmpresaSelecionada";
            this.LabelEmpresaSelecionada.Size = new System.Drawing.Size(219, 15);
            this.LabelEmpresaSelecionada.TabIndex = 26;
            this.LabelEmpresaSelecionada.Text = "Não é possivel inativar a empresa utilizada.";
            this.LabelEmpresaSelecionada.Visible = false;
            // 
            // LabelCadastrarComCertificado
            // 
            this.LabelCadastrarComCertificado.AutoSize = true;
            this.LabelCadastrarComCertificado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelCadastrarComCertificado.ForeColor = System.Drawing.Color.Gray;
            this.LabelCadastrarComCertificado.Location = new System.Drawing.Point(95, 9);
            this.LabelCadastrarComCertificado.Name = "LabelCadastrarComCertificado";
            this.LabelCadastrarComCertificado.Size = new System.Drawing.Size(140, 15);
            this.LabelCadastrarComCertificado.TabIndex = 2;
            this.LabelCadastrarComCertificado.Text = "Utilizar CNPJ do certificado";
            this.LabelCadastrarComCertificado.Click += new System.EventHandler(this.LabelCadastrarComCertificado_Click);
            // 
            // checkBoxMei
            // 
            this.checkBoxMei.Enabled = false;
            this.checkBoxMei.Location = new System.Drawing.Point(46, 198);
            this.checkBoxMei.Name = "checkBoxMei";
            this.checkBoxMei.Size = new System.Drawing.Size(216, 20);
            this.checkBoxMei.TabIndex = 16;
            this.checkBoxMei.Text = "MEI - Micro Empreendedor Individual";
            this.checkBoxMei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxMei.UseVisualStyleBackColor = true;
            this.checkBoxMei.CheckedChanged += new System.EventHandler(this.checkBoxMei_CheckedChanged);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(8, 617);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 16);
            this.LabelAdministrarAcessos.TabIndex = 32;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // labelTokenIntegracao
            // 
            this.labelTokenIntegracao.BackColor = System.Drawing.Color.Transparent;
            this.labelTokenIntegracao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTokenIntegracao.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelTokenIntegracao.ForeColor = System.Drawing.Color.Black;
            this.labelTokenIntegracao.Location = new System.Drawing.Point(12, 509);
            this.labelTokenIntegracao.Name = "labelTokenIntegracao";
            this.labelTokenIntegracao.Size = new System.Drawing.Size(428, 55);
            this.labelTokenIntegracao.TabIndex = 25;
            this.labelTokenIntegracao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipController1.SetToolTip(this.labelTokenIntegracao, "Clique para copiar");
            this.labelTokenIntegracao.Visible = false;
            this.labelTokenIntegracao.Click += new System.EventHandler(this.labelTokenIntegracao_Click);
            // 
            // labelEnquadramento
            // 
            this.labelEnquadramento.AutoSize = true;
            this.labelEnquadramento.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelEnquadramento.ForeColor = System.Drawing.Color.Black;
            this.labelEnquadramento.Location = new System.Drawing.Point(359, 199);
            this.labelEnquadramento.Name = "labelEnquadramento";
            this.labelEnquadramento.Size = new System.Drawing.Size(101, 17);
            this.labelEnquadramento.TabIndex = 18;
            this.labelEnquadramento.Text = "Enquadramento";
            // 
            // comboBoxFaixaEnquadramento
            // 
            this.comboBoxFaixaEnquadramento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFaixaEnquadramento.Enabled = false;
            this.comboBoxFaixaEnquadramento.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.comboBoxFaixaEnquadramento.FormattingEnabled = true;
            this.comboBoxFaixaEnquadramento.Location = new System.Drawing.Point(362, 219);
            this.comboBoxFaixaEnquadramento.Name = "comboBoxFaixaEnquadramento";
            this.comboBoxFaixaEnquadramento.Size = new System.Drawing.Size(301, 24);
            this.comboBoxFaixaEnquadramento.TabIndex = 19;
            this.comboBoxFaixaEnquadramento.SelectedIndexChanged += new System.EventHandler(this.comboBoxFaixaEnquadramento_SelectedIndexChanged);
            // 
            // buttonADDcnpj
            // 
            this.buttonADDcnpj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonADDcnpj.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonADDcnpj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonADDcnpj.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonADDcnpj.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonADDcnpj.FlatAppearance.BorderSize = 0;
            this.buttonADDcnpj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonADDcnpj.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonADDcnpj.ForeColor = System.Drawing.Color.White;
            this.buttonADDcnpj.Location = new System.Drawing.Point(615, 0);
            this.buttonADDcnpj.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonADDcnpj.Name = "buttonADDcnpj";
            this.buttonADDcnpj.Padding = new System.Windows.Forms.Padding(5);
            this.buttonADDcnpj.Size = new System.Drawing.Size(35, 30);
            this.buttonADDcnpj.TabIndex = 29;
            this.buttonADDcnpj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonADDcnpj.UseVisualStyleBackColor = false;
            this.buttonADDcnpj.Click += new System.EventHandler(this.buttonADDEmail_Click);
            // 
            // gridControlCNPJAutXML
            // 
            this.gridControlCNPJAutXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCNPJAutXML.Location = new System.Drawing.Point(0, 30);
            this.gridControlCNPJAutXML.MainView = this.gridViewCNPJAutXML;
            this.gridControlCNPJAutXML.Name = "gridControlCNPJAutXML";
            this.gridControlCNPJAutXML.Size = new System.Drawing.Size(650, 141);
            this.gridControlCNPJAutXML.TabIndex = 60;
            this.gridControlCNPJAutXML.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCNPJAutXML});
            // 
            // gridViewCNPJAutXML
            // 
            this.gridViewCNPJAutXML.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewCNPJAutXML.Appearance.Row.Options.UseFont = true;
            this.gridViewCNPJAutXML.GridControl = this.gridControlCNPJAutXML;
            this.gridViewCNPJAutXML.Name = "gridViewCNPJAutXML";
            this.gridViewCNPJAutXML.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewCNPJAutXML.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabControlProdutosTotais
            // 
            this.xtraTabControlProdutosTotais.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlProdutosTotais.Appearance.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.xtraTabControlProdutosTotais.Appearance.Options.UseBackColor = true;
            this.xtraTabControlProdutosTotais.Appearance.Options.UseFont = true;
            this.xtraTabControlProdutosTotais.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.xtraTabControlProdutosTotais.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.xtraTabControlProdutosTotais.Location = new System.Drawing.Point(11, 305);
            this.xtraTabControlProdutosTotais.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlProdutosTotais.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.xtraTabControlProdutosTotais.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlProdutosTotais.Name = "xtraTabControlProdutosTotais";
            this.xtraTabControlProdutosTotais.PaintStyleName = "Skin";
            this.xtraTabControlProdutosTotais.SelectedTabPage = this.xtraTabPageEndereco;
            this.xtraTabControlProdutosTotais.Size = new System.Drawing.Size(654, 203);
            this.xtraTabControlProdutosTotais.TabIndex = 24;
            this.xtraTabControlProdutosTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageEndereco,
            this.xtraTabPageHistorico});
            // 
            // xtraTabPageEndereco
            // 
            this.xtraTabPageEndereco.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageEndereco.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageEndereco.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPageEndereco.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageEndereco.Controls.Add(this.ButtonPesquisarMunicipio);
            this.xtraTabPageEndereco.Controls.Add(this.LabelLogradouro);
            this.xtraTabPageEndereco.Controls.Add(this.textBoxMunicipios);
            this.xtraTabPageEndereco.Controls.Add(this.LabelNumero);
            this.xtraTabPageEndereco.Controls.Add(this.textBoxLogradouro);
            this.xtraTabPageEndereco.Controls.Add(this.LabelBairro);
            this.xtraTabPageEndereco.Controls.Add(this.textBoxEstados);
            this.xtraTabPageEndereco.Controls.Add(this.LabelCidade);
            this.xtraTabPageEndereco.Controls.Add(this.textBoxNumero);
            this.xtraTabPageEndereco.Controls.Add(this.LabelUF);
            this.xtraTabPageEndereco.Controls.Add(this.textBoxBairro);
            this.xtraTabPageEndereco.Controls.Add(this.LabelCEP);
            this.xtraTabPageEndereco.Controls.Add(this.maskedTextBoxCEP);
            this.xtraTabPageEndereco.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconEnderecoTabPage;
            this.xtraTabPageEndereco.Name = "xtraTabPageEndereco";
            this.xtraTabPageEndereco.Size = new System.Drawing.Size(650, 171);
            this.xtraTabPageEndereco.Text = " Endereço";
            // 
            // xtraTabPageHistorico
            // 
            this.xtraTabPageHistorico.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageHistorico.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageHistorico.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPageHistorico.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageHistorico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabPageHistorico.Controls.Add(this.panelXMLAutorizado);
            this.xtraTabPageHistorico.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconNFeTabPage;
            this.xtraTabPageHistorico.Name = "xtraTabPageHistorico";
            this.xtraTabPageHistorico.Size = new System.Drawing.Size(650, 171);
            this.xtraTabPageHistorico.Text = " Sefaz";
            this.xtraTabPageHistorico.TooltipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            // 
            // panelXMLAutorizado
            // 
            this.panelXMLAutorizado.Controls.Add(this.labelNenhumaAutXML);
            this.panelXMLAutorizado.Controls.Add(this.gridControlCNPJAutXML);
            this.panelXMLAutorizado.Controls.Add(this.panelAutXMLcAB);
            this.panelXMLAutorizado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelXMLAutorizado.Location = new System.Drawing.Point(0, 0);
            this.panelXMLAutorizado.Name = "panelXMLAutorizado";
            this.panelXMLAutorizado.Size = new System.Drawing.Size(650, 171);
            this.panelXMLAutorizado.TabIndex = 61;
            // 
            // labelNenhumaAutXML
            // 
            this.labelNenhumaAutXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumaAutXML.Font = new System.Drawing.Font("Segoe WP", 17.25F);
            this.labelNenhumaAutXML.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaAutXML.Location = new System.Drawing.Point(0, 30);
            this.labelNenhumaAutXML.Name = "labelNenhumaAutXML";
            this.labelNenhumaAutXML.Size = new System.Drawing.Size(650, 141);
            this.labelNenhumaAutXML.TabIndex = 63;
            this.labelNenhumaAutXML.Text = "Nenhuma empresa autorizada";
            this.labelNenhumaAutXML.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelAutXMLcAB
            // 
            this.panelAutXMLcAB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panelAutXMLcAB.Controls.Add(this.labelQtdEmpresas);
            this.panelAutXMLcAB.Controls.Add(this.labelxMLaUTcAB);
            this.panelAutXMLcAB.Controls.Add(this.pictureBoxIconAutXML);
            this.panelAutXMLcAB.Controls.Add(this.buttonADDcnpj);
            this.panelAutXMLcAB.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAutXMLcAB.Location = new System.Drawing.Point(0, 0);
            this.panelAutXMLcAB.Name = "panelAutXMLcAB";
            this.panelAutXMLcAB.Size = new System.Drawing.Size(650, 30);
            this.panelAutXMLcAB.TabIndex = 62;
            // 
            // labelQtdEmpresas
            // 
            this.labelQtdEmpresas.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelQtdEmpresas.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelQtdEmpresas.ForeColor = System.Drawing.Color.White;
            this.labelQtdEmpresas.Location = new System.Drawing.Point(545, 0);
            this.labelQtdEmpresas.Name = "labelQtdEmpresas";
            this.labelQtdEmpresas.Size = new System.Drawing.Size(70, 30);
            this.labelQtdEmpresas.TabIndex = 32;
            this.labelQtdEmpresas.Text = "0/25";
            this.labelQtdEmpresas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelxMLaUTcAB
            // 
            this.labelxMLaUTcAB.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelxMLaUTcAB.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelxMLaUTcAB.ForeColor = System.Drawing.Color.White;
            this.labelxMLaUTcAB.Location = new System.Drawing.Point(27, 0);
            this.labelxMLaUTcAB.Name = "labelxMLaUTcAB";
            this.labelxMLaUTcAB.Size = new System.Drawing.Size(228, 30);
            this.labelxMLaUTcAB.TabIndex = 30;
            this.labelxMLaUTcAB.Text = "Empresas autorizadas a baixar XMLs ";
            this.labelxMLaUTcAB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxIconAutXML
            // 
            this.pictureBoxIconAutXML.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconDownloadXML;
            this.pictureBoxIconAutXML.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxIconAutXML.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxIconAutXML.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxIconAutXML.Name = "pictureBoxIconAutXML";
            this.pictureBoxIconAutXML.Size = new System.Drawing.Size(27, 30);
            this.pictureBoxIconAutXML.TabIndex = 31;
            this.pictureBoxIconAutXML.TabStop = false;
            // 
            // buttonEditarCNPJ
            // 
            this.buttonEditarCNPJ.BackColor = System.Drawing.Color.White;
            this.buttonEditarCNPJ.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconEditGrid;
            this.buttonEditarCNPJ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonEditarCNPJ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonEditarCNPJ.FlatAppearance.BorderSize = 0;
            this.buttonEditarCNPJ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEditarCNPJ.Location = new System.Drawing.Point(213, 26);
            this.buttonEditarCNPJ.Name = "buttonEditarCNPJ";
            this.buttonEditarCNPJ.Size = new System.Drawing.Size(20, 20);
            this.buttonEditarCNPJ.TabIndex = 3;
            this.toolTipController1.SetTitle(this.buttonEditarCNPJ, "Editar CNPJ");
            this.buttonEditarCNPJ.UseVisualStyleBackColor = false;
            this.buttonEditarCNPJ.Click += new System.EventHandler(this.buttonEditarCNPJ_Click);
            // 
            // labelRegimeEspecial
            // 
            this.labelRegimeEspecial.AutoSize = true;
            this.labelRegimeEspecial.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelRegimeEspecial.ForeColor = System.Drawing.Color.Black;
            this.labelRegimeEspecial.Location = new System.Drawing.Point(9, 249);
            this.labelRegimeEspecial.Name = "labelRegimeEspecial";
            this.labelRegimeEspecial.Size = new System.Drawing.Size(103, 17);
            this.labelRegimeEspecial.TabIndex = 20;
            this.labelRegimeEspecial.Text = "Regime Especial";
            // 
            // comboBoxRegimeEspecial
            // 
            this.comboBoxRegimeEspecial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRegimeEspecial.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.comboBoxRegimeEspecial.FormattingEnabled = true;
            this.comboBoxRegimeEspecial.Location = new System.Drawing.Point(12, 270);
            this.comboBoxRegimeEspecial.Name = "comboBoxRegimeEspecial";
            this.comboBoxRegimeEspecial.Size = new System.Drawing.Size(344, 24);
            this.comboBoxRegimeEspecial.TabIndex = 21;
            this.comboBoxRegimeEspecial.SelectedIndexChanged += new System.EventHandler(this.comboBoxRegimeEspecial_SelectedIndexChanged);
            // 
            // textBoxCNAE
            // 
            this.textBoxCNAE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCNAE.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxCNAE.Location = new System.Drawing.Point(362, 270);
            this.textBoxCNAE.MaxLength = 7;
            this.textBoxCNAE.Name = "textBoxCNAE";
            this.textBoxCNAE.Size = new System.Drawing.Size(301, 24);
            this.textBoxCNAE.TabIndex = 23;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(359, 250);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(212, 17);
            this.label1.TabIndex = 22;
            this.label1.Text = "CNAE Principal ( Apenas números )";
            // 
            // CadastroDeEmpresa
            // 
            this.AccessibleName = "CAD-EMPR";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(678, 636);
            this.Controls.Add(this.textBoxCNAE);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonEditarCNPJ);
            this.Controls.Add(this.labelRegimeEspecial);
            this.Controls.Add(this.comboBoxRegimeEspecial);
            this.Controls.Add(this.xtraTabControlProdutosTotais);
            this.Controls.Add(this.labelEnquadramento);
            this.Controls.Add(this.comboBoxFaixaEnquadramento);
            this.Controls.Add(this.labelTokenIntegracao);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.checkBoxMei);
            this.Controls.Add(this.LabelCadastrarComCertificado);
            this.Controls.Add(this.LabelEmpresaSelecionada);
            this.Controls.Add(this.checkBoxIsentoIE);
            this.Controls.Add(this.checkBoxInativo);
            this.Controls.Add(this.ButtonNovo);
            this.Controls.Add(this.LabelCRT);
            this.Controls.Add(this.BtnPesquisar);
            this.Controls.Add(this.comboBoxCRT);
            this.Controls.Add(this.textBoxRazaoSocial);
            this.Controls.Add(this.textBoxNomeFantasia);
            this.Controls.Add(this.maskedTextBoxCNPJ);
            this.Controls.Add(this.textBoxInscricaoEstadual);
            this.Controls.Add(this.textBoxEmail);
            this.Controls.Add(this.maskedTextBoxTelefone);
            this.Controls.Add(this.LabelTelefone);
            this.Controls.Add(this.LabelEmail);
            this.Controls.Add(this.LabelInscricaoEstadual);
            this.Controls.Add(this.LabelCNPJ);
            this.Controls.Add(this.LabelNomeFantasia);
            this.Controls.Add(this.LabelRazaoSocial);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.BtnSalvar);
            this.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CadastroDeEmpresa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Empresa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CadastroDeEmpresa_FormClosing);
            this.Load += new System.EventHandler(this.CadastroDeEmpresa_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CadastroDeEmpresa_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxInativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCNPJAutXML)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCNPJAutXML)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProdutosTotais)).EndInit();
            this.xtraTabControlProdutosTotais.ResumeLayout(false);
            this.xtraTabPageEndereco.ResumeLayout(false);
            this.xtraTabPageEndereco.PerformLayout();
            this.xtraTabPageHistorico.ResumeLayout(false);
            this.panelXMLAutorizado.ResumeLayout(false);
            this.panelAutXMLcAB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIconAutXML)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBoxRazaoSocial;
        private System.Windows.Forms.TextBox textBoxNomeFantasia;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxCNPJ;
        private System.Windows.Forms.TextBox textBoxInscricaoEstadual;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxTelefone;
        private System.Windows.Forms.Label LabelTelefone;
        private System.Windows.Forms.Label LabelEmail;
        private System.Windows.Forms.Label LabelInscricaoEstadual;
        private System.Windows.Forms.Label LabelCNPJ;
        private System.Windows.Forms.Label LabelNomeFantasia;
        private System.Windows.Forms.Label LabelRazaoSocial;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnSalvar;
        private System.Windows.Forms.TextBox textBoxLogradouro;
        private System.Windows.Forms.TextBox textBoxNumero;
        private System.Windows.Forms.TextBox textBoxBairro;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxCEP;
        private System.Windows.Forms.Label LabelCEP;
        private System.Windows.Forms.Label LabelUF;
        private System.Windows.Forms.Label LabelCidade;
        private System.Windows.Forms.Label LabelBairro;
        private System.Windows.Forms.Label LabelNumero;
        private System.Windows.Forms.Label LabelLogradouro;
        private System.Windows.Forms.Label LabelCRT;
        private System.Windows.Forms.ComboBox comboBoxCRT;
        private System.Windows.Forms.Button BtnPesquisar;
        private System.Windows.Forms.Button ButtonNovo;
        private System.Windows.Forms.TextBox textBoxMunicipios;
        private System.Windows.Forms.Button ButtonPesquisarMunicipio;
        private System.Windows.Forms.TextBox textBoxEstados;
        private DevExpress.XtraEditors.ToggleSwitch checkBoxInativo;
        private System.Windows.Forms.CheckBox checkBoxIsentoIE;
        private System.Windows.Forms.Label LabelEmpresaSelecionada;
        private System.Windows.Forms.Label LabelCadastrarComCertificado;
        private System.Windows.Forms.CheckBox checkBoxMei;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Label labelTokenIntegracao;
        private System.Windows.Forms.Label labelEnquadramento;
        private System.Windows.Forms.ComboBox comboBoxFaixaEnquadramento;
        private DevExpress.XtraGrid.GridControl gridControlCNPJAutXML;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCNPJAutXML;
        private System.Windows.Forms.Button buttonADDcnpj;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlProdutosTotais;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEndereco;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageHistorico;
        private System.Windows.Forms.Panel panelXMLAutorizado;
        private System.Windows.Forms.Panel panelAutXMLcAB;
        private System.Windows.Forms.Label labelxMLaUTcAB;
        private System.Windows.Forms.PictureBox pictureBoxIconAutXML;
        private System.Windows.Forms.Label labelNenhumaAutXML;
        private System.Windows.Forms.Label labelQtdEmpresas;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.Label labelRegimeEspecial;
        private System.Windows.Forms.ComboBox comboBoxRegimeEspecial;
        private System.Windows.Forms.Button buttonEditarCNPJ;
        private System.Windows.Forms.TextBox textBoxCNAE;
        private System.Windows.Forms.Label label1;
    }
}
