namespace OBTETIX.Telas.Cadastros.CadConvenio
{
    partial class FormCadastroConvenio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCadastroConvenio));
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.SwitchInativo = new DevExpress.XtraEditors.ToggleSwitch();
            this.textBoxObs = new System.Windows.Forms.TextBox();
            this.LabelOBS = new System.Windows.Forms.Label();
            this.comboBoxTipo = new System.Windows.Forms.ComboBox();
            this.LabelTipo = new System.Windows.Forms.Label();
            this.BtnPesquisarProduto = new System.Windows.Forms.Button();
            this.ButtonNovo = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.buttonRemoverFoto = new System.Windows.Forms.Button();
            this.buttonAlterarFoto = new System.Windows.Forms.Button();
            this.pictureBoxFoto = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonWebCam = new System.Windows.Forms.Button();
            this.xtraTabControlProdutosTotais = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageEndereco = new DevExpress.XtraTab.XtraTabPage();
            this.textBoxObsEntrega = new System.Windows.Forms.TextBox();
            this.labelObsEntrega = new System.Windows.Forms.Label();
            this.xtraTabPageClientes = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlClientes = new DevExpress.XtraGrid.GridControl();
            this.gridViewClientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumCliente = new System.Windows.Forms.Label();
            this.panelCabComissao = new System.Windows.Forms.Panel();
            this.buttonAdicionarClientes = new System.Windows.Forms.Button();
            this.labelCabClientes = new System.Windows.Forms.Label();
            this.pictureBoxComissao = new System.Windows.Forms.PictureBox();
            this.xtraTabPagePreco = new DevExpress.XtraTab.XtraTabPage();
            this.buttonCadastrarPreco = new System.Windows.Forms.Button();
            this.buttonSelecionarPrecoPraticado = new System.Windows.Forms.Button();
            this.textBoxPrecoPraticado = new System.Windows.Forms.TextBox();
            this.labelPrecoPraticado = new System.Windows.Forms.Label();
            this.xtraTabPageBeneficios = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlBeneficios = new DevExpress.XtraGrid.GridControl();
            this.gridViewBeneficios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelSemCliente = new System.Windows.Forms.Label();
            this.panelBeneficios = new System.Windows.Forms.Panel();
            this.buttonAdicionarBeneficio = new System.Windows.Forms.Button();
            this.labelBeneficios = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SwitchInativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProdutosTotais)).BeginInit();
            this.xtraTabControlProdutosTotais.SuspendLayout();
            this.xtraTabPageEndereco.SuspendLayout();
            this.xtraTabPageClientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewClientes)).BeginInit();
            this.panelCabComissao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxComissao)).BeginInit();
            this.xtraTabPagePreco.SuspendLayout();
            this.xtraTabPageBeneficios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBeneficios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBeneficios)).BeginInit();
            this.panelBeneficios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(10, 562);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(109, 43);
            this.BtnSair.TabIndex = 19;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(533, 560);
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
            this.textBoxRazaoSocial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxRazaoSocial.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxRazaoSocial.Location = new System.Drawing.Point(11, 73);
            this.textBoxRazaoSocial.Name = "textBoxRazaoSocial";
            this.textBoxRazaoSocial.Size = new System.Drawing.Size(556, 24);
            this.textBoxRazaoSocial.TabIndex = 9;
            this.textBoxRazaoSocial.TextChanged += new System.EventHandler(this.textBoxRazaoSocial_TextChanged);
            // 
            // textBoxNomeFantasia
            // 
            this.textBoxNomeFantasia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxNomeFantasia.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxNomeFantasia.Location = new System.Drawing.Point(11, 118);
            this.textBoxNomeFantasia.Name = "textBoxNomeFantasia";
            this.textBoxNomeFantasia.Size = new System.Drawing.Size(556, 24);
            this.textBoxNomeFantasia.TabIndex = 11;
            this.textBoxNomeFantasia.TextChanged += new System.EventHandler(this.textBoxNomeFantasia_TextChanged);
            // 
            // maskedTextBoxCNPJ
            // 
            this.maskedTextBoxCNPJ.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.maskedTextBoxCNPJ.Location = new System.Drawing.Point(165, 29);
            this.maskedTextBoxCNPJ.Mask = "##,###,###/####-##";
            this.maskedTextBoxCNPJ.Name = "maskedTextBoxCNPJ";
            this.maskedTextBoxCNPJ.Size = new System.Drawing.Size(159, 24);
            this.maskedTextBoxCNPJ.TabIndex = 3;
            this.maskedTextBoxCNPJ.TextChanged += new System.EventHandler(this.maskedTextBoxCNPJ_TextChanged);
            this.maskedTextBoxCNPJ.Leave += new System.EventHandler(this.maskedTextBoxCNPJ_Leave);
            this.maskedTextBoxCNPJ.Validating += new System.ComponentModel.CancelEventHandler(this.maskedTextBoxCNPJ_Validating);
            // 
            // textBoxInscricaoEstadual
            // 
            this.textBoxInscricaoEstadual.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxInscricaoEstadual.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxInscricaoEstadual.Location = new System.Drawing.Point(333, 29);
            this.textBoxInscricaoEstadual.Name = "textBoxInscricaoEstadual";
            this.textBoxInscricaoEstadual.Size = new System.Drawing.Size(184, 24);
            this.textBoxInscricaoEstadual.TabIndex = 5;
            this.textBoxInscricaoEstadual.TextChanged += new System.EventHandler(this.textBoxInscricaoEstadual_TextChanged);
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxEmail.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxEmail.Location = new System.Drawing.Point(12, 162);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(556, 24);
            this.textBoxEmail.TabIndex = 13;
            this.textBoxEmail.TextChanged += new System.EventHandler(this.textBoxEmail_TextChanged);
            // 
            // maskedTextBoxTelefone
            // 
            this.maskedTextBoxTelefone.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.maskedTextBoxTelefone.Location = new System.Drawing.Point(523, 29);
            this.maskedTextBoxTelefone.Mask = "(99)000000000";
            this.maskedTextBoxTelefone.Name = "maskedTextBoxTelefone";
            this.maskedTextBoxTelefone.Size = new System.Drawing.Size(159, 24);
            this.maskedTextBoxTelefone.TabIndex = 7;
            this.maskedTextBoxTelefone.TextChanged += new System.EventHandler(this.maskedTextBoxTelefone_TextChanged);
            // 
            // LabelTelefone
            // 
            this.LabelTelefone.AutoSize = true;
            this.LabelTelefone.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelTelefone.ForeColor = System.Drawing.Color.Black;
            this.LabelTelefone.Location = new System.Drawing.Point(552, 8);
            this.LabelTelefone.Name = "LabelTelefone";
            this.LabelTelefone.Size = new System.Drawing.Size(57, 17);
            this.LabelTelefone.TabIndex = 6;
            this.LabelTelefone.Text = "Telefone";
            // 
            // LabelEmail
            // 
            this.LabelEmail.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelEmail.ForeColor = System.Drawing.Color.Black;
            this.LabelEmail.Location = new System.Drawing.Point(9, 145);
            this.LabelEmail.Name = "LabelEmail";
            this.LabelEmail.Size = new System.Drawing.Size(42, 14);
            this.LabelEmail.TabIndex = 12;
            this.LabelEmail.Text = "Email";
            // 
            // labelIEIdent
            // 
            this.labelIEIdent.AutoSize = true;
            this.labelIEIdent.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelIEIdent.ForeColor = System.Drawing.Color.Black;
            this.labelIEIdent.Location = new System.Drawing.Point(330, 8);
            this.labelIEIdent.Name = "labelIEIdent";
            this.labelIEIdent.Size = new System.Drawing.Size(112, 17);
            this.labelIEIdent.TabIndex = 4;
            this.labelIEIdent.Text = "Inscrição Estadual";
            // 
            // labelCNPJCPF
            // 
            this.labelCNPJCPF.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCNPJCPF.ForeColor = System.Drawing.Color.Black;
            this.labelCNPJCPF.Location = new System.Drawing.Point(162, 9);
            this.labelCNPJCPF.Name = "labelCNPJCPF";
            this.labelCNPJCPF.Size = new System.Drawing.Size(143, 17);
            this.labelCNPJCPF.TabIndex = 2;
            this.labelCNPJCPF.Text = "CNPJ / CPF";
            // 
            // labelFantasia
            // 
            this.labelFantasia.AutoSize = true;
            this.labelFantasia.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelFantasia.ForeColor = System.Drawing.Color.Black;
            this.labelFantasia.Location = new System.Drawing.Point(8, 101);
            this.labelFantasia.Name = "labelFantasia";
            this.labelFantasia.Size = new System.Drawing.Size(95, 17);
            this.labelFantasia.TabIndex = 10;
            this.labelFantasia.Text = "Nome Fantasia";
            // 
            // textBoxNumero
            // 
            this.textBoxNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxNumero.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxNumero.Location = new System.Drawing.Point(304, 29);
            this.textBoxNumero.Name = "textBoxNumero";
            this.textBoxNumero.Size = new System.Drawing.Size(116, 23);
            this.textBoxNumero.TabIndex = 3;
            this.textBoxNumero.TextChanged += new System.EventHandler(this.textBoxNumero_TextChanged);
            this.textBoxNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNumero_KeyPress);
            // 
            // ButtonPesquisarMunicipio
            // 
            this.ButtonPesquisarMunicipio.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarMunicipio.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.ButtonPesquisarMunicipio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarMunicipio.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarMunicipio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarMunicipio.Location = new System.Drawing.Point(272, 83);
            this.ButtonPesquisarMunicipio.Name = "ButtonPesquisarMunicipio";
            this.ButtonPesquisarMunicipio.Size = new System.Drawing.Size(26, 20);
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
            this.textBoxUf.Location = new System.Drawing.Point(305, 79);
            this.textBoxUf.Name = "textBoxUf";
            this.textBoxUf.Size = new System.Drawing.Size(116, 24);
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
            this.textBoxMunicipios.Location = new System.Drawing.Point(12, 80);
            this.textBoxMunicipios.Name = "textBoxMunicipios";
            this.textBoxMunicipios.Size = new System.Drawing.Size(287, 24);
            this.textBoxMunicipios.TabIndex = 5;
            this.textBoxMunicipios.TabStop = false;
            this.textBoxMunicipios.TextChanged += new System.EventHandler(this.textBoxMunicipios_TextChanged);
            // 
            // textBoxLogradouro
            // 
            this.textBoxLogradouro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLogradouro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxLogradouro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxLogradouro.Location = new System.Drawing.Point(12, 29);
            this.textBoxLogradouro.Name = "textBoxLogradouro";
            this.textBoxLogradouro.Size = new System.Drawing.Size(287, 24);
            this.textBoxLogradouro.TabIndex = 1;
            this.textBoxLogradouro.TextChanged += new System.EventHandler(this.textBoxLogradouro_TextChanged);
            // 
            // textBoxBairro
            // 
            this.textBoxBairro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBairro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxBairro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxBairro.Location = new System.Drawing.Point(12, 130);
            this.textBoxBairro.Name = "textBoxBairro";
            this.textBoxBairro.Size = new System.Drawing.Size(287, 24);
            this.textBoxBairro.TabIndex = 10;
            this.textBoxBairro.TextChanged += new System.EventHandler(this.textBoxBairro_TextChanged);
            // 
            // maskedTextBoxCEP
            // 
            this.maskedTextBoxCEP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTextBoxCEP.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.maskedTextBoxCEP.Location = new System.Drawing.Point(305, 130);
            this.maskedTextBoxCEP.Mask = "00000-000";
            this.maskedTextBoxCEP.Name = "maskedTextBoxCEP";
            this.maskedTextBoxCEP.ResetOnSpace = false;
            this.maskedTextBoxCEP.Size = new System.Drawing.Size(116, 24);
            this.maskedTextBoxCEP.TabIndex = 12;
            this.maskedTextBoxCEP.TextChanged += new System.EventHandler(this.maskedTextBoxCEP_TextChanged);
            // 
            // LabelCEP
            // 
            this.LabelCEP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelCEP.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCEP.ForeColor = System.Drawing.Color.Black;
            this.LabelCEP.Location = new System.Drawing.Point(302, 111);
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
            this.LabelUf.Location = new System.Drawing.Point(302, 62);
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
            this.LabelCidade.Location = new System.Drawing.Point(9, 62);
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
            this.LabelBairro.Location = new System.Drawing.Point(10, 112);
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
            this.LabelNumero.Location = new System.Drawing.Point(301, 11);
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
            this.LabelLogradouro.Location = new System.Drawing.Point(9, 11);
            this.LabelLogradouro.Name = "LabelLogradouro";
            this.LabelLogradouro.Size = new System.Drawing.Size(82, 17);
            this.LabelLogradouro.TabIndex = 0;
            this.LabelLogradouro.Text = "Logradouro";
            // 
            // labelRazao
            // 
            this.labelRazao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelRazao.ForeColor = System.Drawing.Color.Black;
            this.labelRazao.Location = new System.Drawing.Point(8, 56);
            this.labelRazao.Name = "labelRazao";
            this.labelRazao.Size = new System.Drawing.Size(121, 14);
            this.labelRazao.TabIndex = 8;
            this.labelRazao.Text = "Razão Social";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.SwitchInativo);
            this.panel2.Controls.Add(this.textBoxObs);
            this.panel2.Controls.Add(this.LabelOBS);
            this.panel2.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.panel2.Location = new System.Drawing.Point(10, 398);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(670, 154);
            this.panel2.TabIndex = 15;
            // 
            // SwitchInativo
            // 
            this.SwitchInativo.EditValue = true;
            this.SwitchInativo.Location = new System.Drawing.Point(448, 3);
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
            this.SwitchInativo.Size = new System.Drawing.Size(212, 29);
            this.SwitchInativo.TabIndex = 0;
            this.SwitchInativo.TabStop = false;
            this.SwitchInativo.Toggled += new System.EventHandler(this.SwitchInativo_Toggled);
            this.SwitchInativo.Validating += new System.ComponentModel.CancelEventHandler(this.SwitchInativo_Validating);
            // 
            // textBoxObs
            // 
            this.textBoxObs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxObs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxObs.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxObs.Location = new System.Drawing.Point(6, 38);
            this.textBoxObs.Multiline = true;
            this.textBoxObs.Name = "textBoxObs";
            this.textBoxObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxObs.Size = new System.Drawing.Size(654, 111);
            this.textBoxObs.TabIndex = 8;
            // 
            // LabelOBS
            // 
            this.LabelOBS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelOBS.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelOBS.ForeColor = System.Drawing.Color.Black;
            this.LabelOBS.Location = new System.Drawing.Point(5, 10);
            this.LabelOBS.Name = "LabelOBS";
            this.LabelOBS.Size = new System.Drawing.Size(96, 22);
            this.LabelOBS.TabIndex = 7;
            this.LabelOBS.Text = "Observação";
            this.LabelOBS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.comboBoxTipo.FormattingEnabled = true;
            this.comboBoxTipo.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.comboBoxTipo.Location = new System.Drawing.Point(11, 30);
            this.comboBoxTipo.Name = "comboBoxTipo";
            this.comboBoxTipo.Size = new System.Drawing.Size(143, 23);
            this.comboBoxTipo.TabIndex = 1;
            this.comboBoxTipo.TabStop = false;
            this.comboBoxTipo.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipo_SelectedIndexChanged);
            // 
            // LabelTipo
            // 
            this.LabelTipo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelTipo.ForeColor = System.Drawing.Color.Black;
            this.LabelTipo.Location = new System.Drawing.Point(7, 9);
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
            this.BtnPesquisarProduto.Location = new System.Drawing.Point(253, 560);
            this.BtnPesquisarProduto.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisarProduto.Name = "BtnPesquisarProduto";
            this.BtnPesquisarProduto.Padding = new System.Windows.Forms.Padding(10);
            this.BtnPesquisarProduto.Size = new System.Drawing.Size(143, 52);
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
            this.ButtonNovo.Location = new System.Drawing.Point(402, 560);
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
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(8, 608);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 15);
            this.LabelAdministrarAcessos.TabIndex = 22;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // buttonRemoverFoto
            // 
            this.buttonRemoverFoto.BackColor = System.Drawing.SystemColors.Control;
            this.buttonRemoverFoto.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconRemoveMessageBox;
            this.buttonRemoverFoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonRemoverFoto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRemoverFoto.FlatAppearance.BorderSize = 0;
            this.buttonRemoverFoto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoverFoto.Location = new System.Drawing.Point(572, 163);
            this.buttonRemoverFoto.Name = "buttonRemoverFoto";
            this.buttonRemoverFoto.Size = new System.Drawing.Size(20, 20);
            this.buttonRemoverFoto.TabIndex = 28;
            this.buttonRemoverFoto.TabStop = false;
            this.buttonRemoverFoto.UseVisualStyleBackColor = false;
            this.buttonRemoverFoto.Click += new System.EventHandler(this.buttonRemoverFoto_Click);
            // 
            // buttonAlterarFoto
            // 
            this.buttonAlterarFoto.BackColor = System.Drawing.SystemColors.Control;
            this.buttonAlterarFoto.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPicture;
            this.buttonAlterarFoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonAlterarFoto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAlterarFoto.FlatAppearance.BorderSize = 0;
            this.buttonAlterarFoto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAlterarFoto.Location = new System.Drawing.Point(662, 163);
            this.buttonAlterarFoto.Name = "buttonAlterarFoto";
            this.buttonAlterarFoto.Size = new System.Drawing.Size(20, 20);
            this.buttonAlterarFoto.TabIndex = 26;
            this.buttonAlterarFoto.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonAlterarFoto, "Selecionar arquivo");
            this.buttonAlterarFoto.UseVisualStyleBackColor = false;
            this.buttonAlterarFoto.Click += new System.EventHandler(this.buttonAlterarFoto_Click);
            // 
            // pictureBoxFoto
            // 
            this.pictureBoxFoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxFoto.Image = global::OBTETIX.Telas.Properties.Resources.IconFotoSemFoto;
            this.pictureBoxFoto.Location = new System.Drawing.Point(573, 59);
            this.pictureBoxFoto.Name = "pictureBoxFoto";
            this.pictureBoxFoto.Size = new System.Drawing.Size(109, 100);
            this.pictureBoxFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxFoto.TabIndex = 27;
            this.pictureBoxFoto.TabStop = false;
            // 
            // buttonWebCam
            // 
            this.buttonWebCam.BackColor = System.Drawing.SystemColors.Control;
            this.buttonWebCam.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconWebCam;
            this.buttonWebCam.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonWebCam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonWebCam.FlatAppearance.BorderSize = 0;
            this.buttonWebCam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWebCam.Location = new System.Drawing.Point(636, 163);
            this.buttonWebCam.Name = "buttonWebCam";
            this.buttonWebCam.Size = new System.Drawing.Size(20, 20);
            this.buttonWebCam.TabIndex = 26;
            this.buttonWebCam.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonWebCam, "Capturar da Webcam");
            this.buttonWebCam.UseVisualStyleBackColor = false;
            this.buttonWebCam.Click += new System.EventHandler(this.buttonWebCam_Click);
            // 
            // xtraTabControlProdutosTotais
            // 
            this.xtraTabControlProdutosTotais.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlProdutosTotais.Appearance.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.xtraTabControlProdutosTotais.Appearance.Options.UseBackColor = true;
            this.xtraTabControlProdutosTotais.Appearance.Options.UseFont = true;
            this.xtraTabControlProdutosTotais.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.xtraTabControlProdutosTotais.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.xtraTabControlProdutosTotais.Location = new System.Drawing.Point(10, 189);
            this.xtraTabControlProdutosTotais.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlProdutosTotais.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.xtraTabControlProdutosTotais.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlProdutosTotais.Name = "xtraTabControlProdutosTotais";
            this.xtraTabControlProdutosTotais.PaintStyleName = "Skin";
            this.xtraTabControlProdutosTotais.SelectedTabPage = this.xtraTabPageEndereco;
            this.xtraTabControlProdutosTotais.Size = new System.Drawing.Size(672, 203);
            this.xtraTabControlProdutosTotais.TabIndex = 14;
            this.xtraTabControlProdutosTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageEndereco,
            this.xtraTabPageClientes,
            this.xtraTabPagePreco,
            this.xtraTabPageBeneficios});
            // 
            // xtraTabPageEndereco
            // 
            this.xtraTabPageEndereco.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageEndereco.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageEndereco.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPageEndereco.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageEndereco.Controls.Add(this.textBoxObsEntrega);
            this.xtraTabPageEndereco.Controls.Add(this.labelObsEntrega);
            this.xtraTabPageEndereco.Controls.Add(this.textBoxNumero);
            this.xtraTabPageEndereco.Controls.Add(this.LabelLogradouro);
            this.xtraTabPageEndereco.Controls.Add(this.ButtonPesquisarMunicipio);
            this.xtraTabPageEndereco.Controls.Add(this.LabelCEP);
            this.xtraTabPageEndereco.Controls.Add(this.maskedTextBoxCEP);
            this.xtraTabPageEndereco.Controls.Add(this.textBoxUf);
            this.xtraTabPageEndereco.Controls.Add(this.LabelUf);
            this.xtraTabPageEndereco.Controls.Add(this.LabelNumero);
            this.xtraTabPageEndereco.Controls.Add(this.textBoxBairro);
            this.xtraTabPageEndereco.Controls.Add(this.textBoxMunicipios);
            this.xtraTabPageEndereco.Controls.Add(this.LabelCidade);
            this.xtraTabPageEndereco.Controls.Add(this.LabelBairro);
            this.xtraTabPageEndereco.Controls.Add(this.textBoxLogradouro);
            this.xtraTabPageEndereco.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconEnderecoTabPage;
            this.xtraTabPageEndereco.Name = "xtraTabPageEndereco";
            this.xtraTabPageEndereco.Size = new System.Drawing.Size(668, 170);
            this.xtraTabPageEndereco.Text = " Endereço";
            // 
            // textBoxObsEntrega
            // 
            this.textBoxObsEntrega.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxObsEntrega.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxObsEntrega.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxObsEntrega.Location = new System.Drawing.Point(427, 29);
            this.textBoxObsEntrega.Multiline = true;
            this.textBoxObsEntrega.Name = "textBoxObsEntrega";
            this.textBoxObsEntrega.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxObsEntrega.Size = new System.Drawing.Size(225, 125);
            this.textBoxObsEntrega.TabIndex = 14;
            // 
            // labelObsEntrega
            // 
            this.labelObsEntrega.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelObsEntrega.AutoSize = true;
            this.labelObsEntrega.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelObsEntrega.ForeColor = System.Drawing.Color.Black;
            this.labelObsEntrega.Location = new System.Drawing.Point(424, 9);
            this.labelObsEntrega.Name = "labelObsEntrega";
            this.labelObsEntrega.Size = new System.Drawing.Size(138, 17);
            this.labelObsEntrega.TabIndex = 13;
            this.labelObsEntrega.Text = "Observação Endereço";
            // 
            // xtraTabPageClientes
            // 
            this.xtraTabPageClientes.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageClientes.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageClientes.Controls.Add(this.gridControlClientes);
            this.xtraTabPageClientes.Controls.Add(this.labelNenhumCliente);
            this.xtraTabPageClientes.Controls.Add(this.panelCabComissao);
            this.xtraTabPageClientes.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconClientesGrid;
            this.xtraTabPageClientes.Name = "xtraTabPageClientes";
            this.xtraTabPageClientes.Size = new System.Drawing.Size(668, 170);
            this.xtraTabPageClientes.Text = "Clientes";
            // 
            // gridControlClientes
            // 
            this.gridControlClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlClientes.Location = new System.Drawing.Point(0, 27);
            this.gridControlClientes.MainView = this.gridViewClientes;
            this.gridControlClientes.Name = "gridControlClientes";
            this.gridControlClientes.Size = new System.Drawing.Size(668, 143);
            this.gridControlClientes.TabIndex = 13;
            this.gridControlClientes.TabStop = false;
            this.gridControlClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewClientes});
            this.gridControlClientes.Visible = false;
            // 
            // gridViewClientes
            // 
            this.gridViewClientes.GridControl = this.gridControlClientes;
            this.gridViewClientes.Name = "gridViewClientes";
            this.gridViewClientes.OptionsMenu.EnableColumnMenu = false;
            this.gridViewClientes.OptionsMenu.EnableFooterMenu = false;
            this.gridViewClientes.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewClientes.OptionsView.ShowGroupPanel = false;
            this.gridViewClientes.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewClientes_RowClick);
            // 
            // labelNenhumCliente
            // 
            this.labelNenhumCliente.BackColor = System.Drawing.SystemColors.Control;
            this.labelNenhumCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumCliente.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelNenhumCliente.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumCliente.Location = new System.Drawing.Point(0, 27);
            this.labelNenhumCliente.Name = "labelNenhumCliente";
            this.labelNenhumCliente.Size = new System.Drawing.Size(668, 143);
            this.labelNenhumCliente.TabIndex = 14;
            this.labelNenhumCliente.Text = "Nenhum cliente neste convênio";
            this.labelNenhumCliente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCabComissao
            // 
            this.panelCabComissao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.panelCabComissao.Controls.Add(this.buttonAdicionarClientes);
            this.panelCabComissao.Controls.Add(this.labelCabClientes);
            this.panelCabComissao.Controls.Add(this.pictureBoxComissao);
            this.panelCabComissao.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabComissao.Location = new System.Drawing.Point(0, 0);
            this.panelCabComissao.Name = "panelCabComissao";
            this.panelCabComissao.Size = new System.Drawing.Size(668, 27);
            this.panelCabComissao.TabIndex = 15;
            // 
            // buttonAdicionarClientes
            // 
            this.buttonAdicionarClientes.BackColor = System.Drawing.Color.Transparent;
            this.buttonAdicionarClientes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAdicionarClientes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAdicionarClientes.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAdicionarClientes.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAdicionarClientes.FlatAppearance.BorderSize = 0;
            this.buttonAdicionarClientes.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAdicionarClientes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAdicionarClientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdicionarClientes.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.buttonAdicionarClientes.ForeColor = System.Drawing.Color.White;
            this.buttonAdicionarClientes.Image = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonAdicionarClientes.Location = new System.Drawing.Point(632, 0);
            this.buttonAdicionarClientes.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAdicionarClientes.Name = "buttonAdicionarClientes";
            this.buttonAdicionarClientes.Padding = new System.Windows.Forms.Padding(10);
            this.buttonAdicionarClientes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonAdicionarClientes.Size = new System.Drawing.Size(36, 27);
            this.buttonAdicionarClientes.TabIndex = 11;
            this.buttonAdicionarClientes.TabStop = false;
            this.buttonAdicionarClientes.Text = " ";
            this.buttonAdicionarClientes.UseVisualStyleBackColor = false;
            this.buttonAdicionarClientes.Click += new System.EventHandler(this.buttonAdicionarClientes_Click);
            // 
            // labelCabClientes
            // 
            this.labelCabClientes.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCabClientes.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCabClientes.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelCabClientes.Location = new System.Drawing.Point(39, 0);
            this.labelCabClientes.Name = "labelCabClientes";
            this.labelCabClientes.Size = new System.Drawing.Size(158, 27);
            this.labelCabClientes.TabIndex = 2;
            this.labelCabClientes.Text = "Clientes";
            this.labelCabClientes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxComissao
            // 
            this.pictureBoxComissao.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxComissao.Image = global::OBTETIX.Telas.Properties.Resources.iconClientes;
            this.pictureBoxComissao.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxComissao.Name = "pictureBoxComissao";
            this.pictureBoxComissao.Size = new System.Drawing.Size(39, 27);
            this.pictureBoxComissao.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxComissao.TabIndex = 9;
            this.pictureBoxComissao.TabStop = false;
            // 
            // xtraTabPagePreco
            // 
            this.xtraTabPagePreco.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPagePreco.Appearance.Header.Options.UseFont = true;
            this.xtraTabPagePreco.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabPagePreco.Controls.Add(this.buttonCadastrarPreco);
            this.xtraTabPagePreco.Controls.Add(this.buttonSelecionarPrecoPraticado);
            this.xtraTabPagePreco.Controls.Add(this.textBoxPrecoPraticado);
            this.xtraTabPagePreco.Controls.Add(this.labelPrecoPraticado);
            this.xtraTabPagePreco.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconPrecoGrid;
            this.xtraTabPagePreco.Name = "xtraTabPagePreco";
            this.xtraTabPagePreco.Size = new System.Drawing.Size(668, 170);
            this.xtraTabPagePreco.Text = " Preços";
            // 
            // buttonCadastrarPreco
            // 
            this.buttonCadastrarPreco.BackColor = System.Drawing.Color.White;
            this.buttonCadastrarPreco.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonCadastrarPreco.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonCadastrarPreco.FlatAppearance.BorderSize = 0;
            this.buttonCadastrarPreco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCadastrarPreco.Location = new System.Drawing.Point(633, 30);
            this.buttonCadastrarPreco.Name = "buttonCadastrarPreco";
            this.buttonCadastrarPreco.Size = new System.Drawing.Size(26, 29);
            this.buttonCadastrarPreco.TabIndex = 9;
            this.buttonCadastrarPreco.UseVisualStyleBackColor = false;
            this.buttonCadastrarPreco.Click += new System.EventHandler(this.buttonCadastrarPreco_Click);
            // 
            // buttonSelecionarPrecoPraticado
            // 
            this.buttonSelecionarPrecoPraticado.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarPrecoPraticado.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarPrecoPraticado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarPrecoPraticado.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarPrecoPraticado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarPrecoPraticado.Location = new System.Drawing.Point(593, 30);
            this.buttonSelecionarPrecoPraticado.Name = "buttonSelecionarPrecoPraticado";
            this.buttonSelecionarPrecoPraticado.Size = new System.Drawing.Size(33, 27);
            this.buttonSelecionarPrecoPraticado.TabIndex = 9;
            this.buttonSelecionarPrecoPraticado.UseVisualStyleBackColor = false;
            this.buttonSelecionarPrecoPraticado.Click += new System.EventHandler(this.buttonSelecionarPrecoPraticado_Click);
            // 
            // textBoxPrecoPraticado
            // 
            this.textBoxPrecoPraticado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPrecoPraticado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxPrecoPraticado.Enabled = false;
            this.textBoxPrecoPraticado.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxPrecoPraticado.Location = new System.Drawing.Point(14, 29);
            this.textBoxPrecoPraticado.Name = "textBoxPrecoPraticado";
            this.textBoxPrecoPraticado.Size = new System.Drawing.Size(613, 29);
            this.textBoxPrecoPraticado.TabIndex = 8;
            this.textBoxPrecoPraticado.TabStop = false;
            // 
            // labelPrecoPraticado
            // 
            this.labelPrecoPraticado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPrecoPraticado.AutoSize = true;
            this.labelPrecoPraticado.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelPrecoPraticado.ForeColor = System.Drawing.Color.Black;
            this.labelPrecoPraticado.Location = new System.Drawing.Point(11, 9);
            this.labelPrecoPraticado.Name = "labelPrecoPraticado";
            this.labelPrecoPraticado.Size = new System.Drawing.Size(100, 17);
            this.labelPrecoPraticado.TabIndex = 7;
            this.labelPrecoPraticado.Text = "Preço Praticado";
            // 
            // FormCadastroConvenio
            // 
            this.AccessibleName = "CAD-CONVENIO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 634);
            this.Controls.Add(this.xtraTabControlProdutosTotais);
            this.Controls.Add(this.buttonRemoverFoto);
            this.Controls.Add(this.buttonWebCam);
            this.Controls.Add(this.buttonAlterarFoto);
            this.Controls.Add(this.pictureBoxFoto);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.ButtonNovo);
            this.Controls.Add(this.BtnPesquisarProduto);
            this.Controls.Add(this.LabelTipo);
            this.Controls.Add(this.comboBoxTipo);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.labelRazao);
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
            this.Name = "FormCadastroConvenio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Convênio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CadastroDeCliente_FormClosing);
            this.Load += new System.EventHandler(this.CadastroDeCliente_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CadastroDeCliente_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SwitchInativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProdutosTotais)).EndInit();
            this.xtraTabControlProdutosTotais.ResumeLayout(false);
            this.xtraTabPageEndereco.ResumeLayout(false);
            this.xtraTabPageEndereco.PerformLayout();
            this.xtraTabPageClientes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewClientes)).EndInit();
            this.panelCabComissao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxComissao)).EndInit();
            this.xtraTabPagePreco.ResumeLayout(false);
            this.xtraTabPagePreco.PerformLayout();
            this.xtraTabPageBeneficios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBeneficios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBeneficios)).EndInit();
            this.panelBeneficios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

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
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox textBoxObs;
        private System.Windows.Forms.Label LabelOBS;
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
        private System.Windows.Forms.Button buttonRemoverFoto;
        private System.Windows.Forms.Button buttonAlterarFoto;
        private System.Windows.Forms.PictureBox pictureBoxFoto;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonWebCam;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlProdutosTotais;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEndereco;
        private System.Windows.Forms.TextBox textBoxObsEntrega;
        private System.Windows.Forms.Label labelObsEntrega;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageClientes;
        private DevExpress.XtraGrid.GridControl gridControlClientes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewClientes;
        private System.Windows.Forms.Label labelNenhumCliente;
        private System.Windows.Forms.Panel panelCabComissao;
        private System.Windows.Forms.Button buttonAdicionarClientes;
        private System.Windows.Forms.Label labelCabClientes;
        private System.Windows.Forms.PictureBox pictureBoxComissao;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePreco;
        private System.Windows.Forms.Button buttonCadastrarPreco;
        private System.Windows.Forms.Button buttonSelecionarPrecoPraticado;
        private System.Windows.Forms.TextBox textBoxPrecoPraticado;
        private System.Windows.Forms.Label labelPrecoPraticado;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBeneficios;
        private DevExpress.XtraGrid.GridControl gridControlBeneficios;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBeneficios;
        private System.Windows.Forms.Label labelSemCliente;
        private System.Windows.Forms.Panel panelBeneficios;
        private System.Windows.Forms.Button buttonAdicionarBeneficio;
        private System.Windows.Forms.Label labelBeneficios;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
