namespace OBTETIX.Telas.Cadastros.CadCliente
{
    partial class CadastroDeCliente
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Method required for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadastroDeCliente));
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
            this.dateEditCadastro = new DevExpress.XtraEditors.DateEdit();
            this.labelCadastro = new System.Windows.Forms.Label();
            this.SwitchVendaCrediario = new DevExpress.XtraEditors.ToggleSwitch();
            this.label1 = new System.Windows.Forms.Label();
            this.SwitchInativo = new DevExpress.XtraEditors.ToggleSwitch();
            this.textBoxLimiteCompra = new System.Windows.Forms.NumericUpDown();
            this.textBoxDtNascimento = new DevExpress.XtraEditors.DateEdit();
            this.textBoxObs = new System.Windows.Forms.TextBox();
            this.LabelOBS = new System.Windows.Forms.Label();
            this.LabelLimite = new System.Windows.Forms.Label();
            this.LabelUltimaCompra = new System.Windows.Forms.Label();
            this.textBoxDtUltCompra = new System.Windows.Forms.TextBox();
            this.LabelNascimento = new System.Windows.Forms.Label();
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
            this.xtraTabPageHistorico = new DevExpress.XtraTab.XtraTabPage();
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DateEditFim = new DevExpress.XtraEditors.DateEdit();
            this.DateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.gridControlHistorico = new DevExpress.XtraGrid.GridControl();
            this.gridViewHistorico = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumHistorico = new System.Windows.Forms.Label();
            this.xtraTabPageReserva = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlVendasReservadas = new DevExpress.XtraGrid.GridControl();
            this.gridViewReservas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNadaReservado = new System.Windows.Forms.Label();
            this.xtraTabPagePreco = new DevExpress.XtraTab.XtraTabPage();
            this.buttonCadastrarPreco = new System.Windows.Forms.Button();
            this.buttonSelecionarPrecoPraticado = new System.Windows.Forms.Button();
            this.textBoxPrecoPraticado = new System.Windows.Forms.TextBox();
            this.labelPrecoPraticado = new System.Windows.Forms.Label();
            this.xtraTabPageConvenios = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlConvenios = new DevExpress.XtraGrid.GridControl();
            this.gridViewConvenios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumCliente = new System.Windows.Forms.Label();
            this.panelCabComissao = new System.Windows.Forms.Panel();
            this.buttonAdicionarConvenio = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBoxComissao = new System.Windows.Forms.PictureBox();
            this.gridControlBeneficios = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewBeneficios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelSemCliente = new System.Windows.Forms.Label();
            this.panelBeneficios = new System.Windows.Forms.Panel();
            this.buttonAdicionarBeneficio = new System.Windows.Forms.Button();
            this.labelBeneficios = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.xtraTabControlCrediario = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageDetalhes = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageCrediario = new DevExpress.XtraTab.XtraTabPage();
            this.checkBoxTolerancia = new System.Windows.Forms.CheckBox();
            this.labelSeraUsadaJuros = new System.Windows.Forms.Label();
            this.numericUpDownToleranciaJuros = new System.Windows.Forms.NumericUpDown();
            this.checkBoxIsento = new System.Windows.Forms.CheckBox();
            this.checkBoxProdutorRural = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCadastro.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCadastro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SwitchVendaCrediario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SwitchInativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLimiteCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDtNascimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDtNascimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProdutosTotais)).BeginInit();
            this.xtraTabControlProdutosTotais.SuspendLayout();
            this.xtraTabPageEndereco.SuspendLayout();
            this.xtraTabPageHistorico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHistorico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistorico)).BeginInit();
            this.xtraTabPageReserva.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVendasReservadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReservas)).BeginInit();
            this.xtraTabPagePreco.SuspendLayout();
            this.xtraTabPageConvenios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConvenios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConvenios)).BeginInit();
            this.panelCabComissao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxComissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBeneficios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBeneficios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCrediario)).BeginInit();
            this.xtraTabControlCrediario.SuspendLayout();
            this.xtraTabPageDetalhes.SuspendLayout();
            this.xtraTabPageCrediario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToleranciaJuros)).BeginInit();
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
            this.BtnSair.Location = new System.Drawing.Point(10, 573);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 35);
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
            this.BtnSalvar.Location = new System.Drawing.Point(533, 577);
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
            this.textBoxRazaoSocial.Location = new System.Drawing.Point(11, 69);
            this.textBoxRazaoSocial.Name = "textBoxRazaoSocial";
            this.textBoxRazaoSocial.Size = new System.Drawing.Size(556, 24);
            this.textBoxRazaoSocial.TabIndex = 9;
            this.textBoxRazaoSocial.TextChanged += new System.EventHandler(this.textBoxRazaoSocial_TextChanged);
            // 
            // textBoxNomeFantasia
            // 
            this.textBoxNomeFantasia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxNomeFantasia.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxNomeFantasia.Location = new System.Drawing.Point(11, 114);
            this.textBoxNomeFantasia.Name = "textBoxNomeFantasia";
            this.textBoxNomeFantasia.Size = new System.Drawing.Size(556, 24);
            this.textBoxNomeFantasia.TabIndex = 11;
            this.textBoxNomeFantasia.TextChanged += new System.EventHandler(this.textBoxNomeFantasia_TextChanged);
            // 
            // maskedTextBoxCNPJ
            // 
            this.maskedTextBoxCNPJ.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.maskedTextBoxCNPJ.Location = new System.Drawing.Point(165, 25);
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
            this.textBoxInscricaoEstadual.Location = new System.Drawing.Point(333, 25);
            this.textBoxInscricaoEstadual.Name = "textBoxInscricaoEstadual";
            this.textBoxInscricaoEstadual.Size = new System.Drawing.Size(184, 24);
            this.textBoxInscricaoEstadual.TabIndex = 5;
            this.textBoxInscricaoEstadual.TextChanged += new System.EventHandler(this.textBoxInscricaoEstadual_TextChanged);
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxEmail.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxEmail.Location = new System.Drawing.Point(12, 158);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(556, 24);
            this.textBoxEmail.TabIndex = 13;
            this.textBoxEmail.TextChanged += new System.EventHandler(this.textBoxEmail_TextChanged);
            // 
            // maskedTextBoxTelefone
            // 
            this.maskedTextBoxTelefone.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.maskedTextBoxTelefone.Location = new System.Drawing.Point(523, 25);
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
            this.LabelTelefone.Location = new System.Drawing.Point(521, 5);
            this.LabelTelefone.Name = "LabelTelefone";
            this.LabelTelefone.Size = new System.Drawing.Size(57, 17);
            this.LabelTelefone.TabIndex = 6;
            this.LabelTelefone.Text = "Telefone";
            // 
            // LabelEmail
            // 
            this.LabelEmail.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelEmail.ForeColor = System.Drawing.Color.Black;
            this.LabelEmail.Location = new System.Drawing.Point(9, 141);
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
            this.labelIEIdent.Location = new System.Drawing.Point(330, 5);
            this.labelIEIdent.Name = "labelIEIdent";
            this.labelIEIdent.Size = new System.Drawing.Size(112, 17);
            this.labelIEIdent.TabIndex = 4;
            this.labelIEIdent.Text = "Inscrição Estadual";
            // 
            // labelCNPJCPF
            // 
            this.labelCNPJCPF.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCNPJCPF.ForeColor = System.Drawing.Color.Black;
            this.labelCNPJCPF.Location = new System.Drawing.Point(163, 5);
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
            this.labelFantasia.Location = new System.Drawing.Point(8, 97);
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
            this.labelRazao.Location = new System.Drawing.Point(8, 52);
            this.labelRazao.Name = "labelRazao";
            this.labelRazao.Size = new System.Drawing.Size(121, 14);
            this.labelRazao.TabIndex = 8;
            this.labelRazao.Text = "Razão Social";
            // 
            // dateEditCadastro
            // 
            this.dateEditCadastro.EditValue = null;
            this.dateEditCadastro.Enabled = false;
            this.dateEditCadastro.Location = new System.Drawing.Point(253, 29);
            this.dateEditCadastro.Name = "dateEditCadastro";
            this.dateEditCadastro.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dateEditCadastro.Properties.Appearance.Options.UseFont = true;
            this.dateEditCadastro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditCadastro.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditCadastro.Size = new System.Drawing.Size(116, 26);
            this.dateEditCadastro.TabIndex = 12;
            // 
            // labelCadastro
            // 
            this.labelCadastro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCadastro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCadastro.ForeColor = System.Drawing.Color.Black;
            this.labelCadastro.Location = new System.Drawing.Point(250, 11);
            this.labelCadastro.Name = "labelCadastro";
            this.labelCadastro.Size = new System.Drawing.Size(97, 15);
            this.labelCadastro.TabIndex = 11;
            this.labelCadastro.Text = "Dt. Cadastro";
            // 
            // SwitchVendaCrediario
            // 
            this.SwitchVendaCrediario.Location = new System.Drawing.Point(487, 39);
            this.SwitchVendaCrediario.Name = "SwitchVendaCrediario";
            this.SwitchVendaCrediario.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.SwitchVendaCrediario.Properties.Appearance.Options.UseFont = true;
            this.SwitchVendaCrediario.Properties.Appearance.Options.UseTextOptions = true;
            this.SwitchVendaCrediario.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SwitchVendaCrediario.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.SwitchVendaCrediario.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.SwitchVendaCrediario.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.SwitchVendaCrediario.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.SwitchVendaCrediario.Properties.OffText = "Crediário Não";
            this.SwitchVendaCrediario.Properties.OnText = "Crediário Sim";
            this.SwitchVendaCrediario.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SwitchVendaCrediario.Size = new System.Drawing.Size(178, 29);
            this.SwitchVendaCrediario.TabIndex = 10;
            this.SwitchVendaCrediario.TabStop = false;
            this.SwitchVendaCrediario.Toggled += new System.EventHandler(this.SwitchVendaCrediario_Toggled);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(9, 131);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(584, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Sempre que esse cliente for selecionado na tela de vendas,  a observação será exi" +
    "bida para o usuário.";
            // 
            // SwitchInativo
            // 
            this.SwitchInativo.EditValue = true;
            this.SwitchInativo.Location = new System.Drawing.Point(527, 6);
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
            this.SwitchInativo.Size = new System.Drawing.Size(138, 29);
            this.SwitchInativo.TabIndex = 0;
            this.SwitchInativo.TabStop = false;
            this.SwitchInativo.Toggled += new System.EventHandler(this.SwitchInativo_Toggled);
            this.SwitchInativo.Validating += new System.ComponentModel.CancelEventHandler(this.SwitchInativo_Validating);
            // 
            // textBoxLimiteCompra
            // 
            this.textBoxLimiteCompra.DecimalPlaces = 2;
            this.textBoxLimiteCompra.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxLimiteCompra.Location = new System.Drawing.Point(13, 31);
            this.textBoxLimiteCompra.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxLimiteCompra.Name = "textBoxLimiteCompra";
            this.textBoxLimiteCompra.Size = new System.Drawing.Size(136, 29);
            this.textBoxLimiteCompra.TabIndex = 5;
            this.textBoxLimiteCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLimiteCompra.ValueChanged += new System.EventHandler(this.textBoxLimiteCompra_ValueChanged);
            this.textBoxLimiteCompra.Enter += new System.EventHandler(this.textBoxLimiteCompra_Enter);
            this.textBoxLimiteCompra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLimiteCompra_KeyPress_1);
            // 
            // textBoxDtNascimento
            // 
            this.textBoxDtNascimento.EditValue = null;
            this.textBoxDtNascimento.Location = new System.Drawing.Point(12, 29);
            this.textBoxDtNascimento.Name = "textBoxDtNascimento";
            this.textBoxDtNascimento.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textBoxDtNascimento.Properties.Appearance.Options.UseFont = true;
            this.textBoxDtNascimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textBoxDtNascimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textBoxDtNascimento.Size = new System.Drawing.Size(116, 26);
            this.textBoxDtNascimento.TabIndex = 1;
            this.textBoxDtNascimento.EditValueChanged += new System.EventHandler(this.textBoxDtNascimento_EditValueChanged);
            // 
            // textBoxObs
            // 
            this.textBoxObs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxObs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxObs.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxObs.Location = new System.Drawing.Point(12, 74);
            this.textBoxObs.Multiline = true;
            this.textBoxObs.Name = "textBoxObs";
            this.textBoxObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxObs.Size = new System.Drawing.Size(653, 54);
            this.textBoxObs.TabIndex = 8;
            // 
            // LabelOBS
            // 
            this.LabelOBS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelOBS.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelOBS.ForeColor = System.Drawing.Color.Black;
            this.LabelOBS.Location = new System.Drawing.Point(11, 57);
            this.LabelOBS.Name = "LabelOBS";
            this.LabelOBS.Size = new System.Drawing.Size(96, 14);
            this.LabelOBS.TabIndex = 7;
            this.LabelOBS.Text = "Observação";
            // 
            // LabelLimite
            // 
            this.LabelLimite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelLimite.AutoSize = true;
            this.LabelLimite.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelLimite.ForeColor = System.Drawing.Color.Black;
            this.LabelLimite.Location = new System.Drawing.Point(9, 11);
            this.LabelLimite.Name = "LabelLimite";
            this.LabelLimite.Size = new System.Drawing.Size(112, 17);
            this.LabelLimite.TabIndex = 4;
            this.LabelLimite.Text = "Limite de Compra";
            // 
            // LabelUltimaCompra
            // 
            this.LabelUltimaCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelUltimaCompra.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelUltimaCompra.ForeColor = System.Drawing.Color.Black;
            this.LabelUltimaCompra.Location = new System.Drawing.Point(131, 10);
            this.LabelUltimaCompra.Name = "LabelUltimaCompra";
            this.LabelUltimaCompra.Size = new System.Drawing.Size(116, 15);
            this.LabelUltimaCompra.TabIndex = 2;
            this.LabelUltimaCompra.Text = "Dt. Ult. Compra";
            // 
            // textBoxDtUltCompra
            // 
            this.textBoxDtUltCompra.Enabled = false;
            this.textBoxDtUltCompra.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.textBoxDtUltCompra.Location = new System.Drawing.Point(134, 28);
            this.textBoxDtUltCompra.Name = "textBoxDtUltCompra";
            this.textBoxDtUltCompra.ReadOnly = true;
            this.textBoxDtUltCompra.Size = new System.Drawing.Size(113, 27);
            this.textBoxDtUltCompra.TabIndex = 3;
            // 
            // LabelNascimento
            // 
            this.LabelNascimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelNascimento.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelNascimento.ForeColor = System.Drawing.Color.Black;
            this.LabelNascimento.Location = new System.Drawing.Point(9, 11);
            this.LabelNascimento.Name = "LabelNascimento";
            this.LabelNascimento.Size = new System.Drawing.Size(97, 15);
            this.LabelNascimento.TabIndex = 0;
            this.LabelNascimento.Text = "Dt. Nascimento";
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.comboBoxTipo.FormattingEnabled = true;
            this.comboBoxTipo.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.comboBoxTipo.Location = new System.Drawing.Point(11, 26);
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
            this.LabelTipo.Location = new System.Drawing.Point(7, 5);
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
            this.BtnPesquisarProduto.Location = new System.Drawing.Point(244, 577);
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
            this.ButtonNovo.Location = new System.Drawing.Point(393, 577);
            this.ButtonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonNovo.Name = "ButtonNovo";
            this.ButtonNovo.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonNovo.Size = new System.Drawing.Size(134, 52);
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
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 613);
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
            this.buttonRemoverFoto.Location = new System.Drawing.Point(572, 159);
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
            this.buttonAlterarFoto.Location = new System.Drawing.Point(662, 159);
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
            this.pictureBoxFoto.Location = new System.Drawing.Point(573, 55);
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
            this.buttonWebCam.Location = new System.Drawing.Point(636, 159);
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
            this.xtraTabControlProdutosTotais.Location = new System.Drawing.Point(10, 185);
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
            this.xtraTabPageHistorico,
            this.xtraTabPageReserva,
            this.xtraTabPagePreco,
            this.xtraTabPageConvenios});
            this.xtraTabControlProdutosTotais.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlDadosDoCliente_SelectedPageChanged);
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
            this.labelObsEntrega.Size = new System.Drawing.Size(128, 17);
            this.labelObsEntrega.TabIndex = 13;
            this.labelObsEntrega.Text = "Observação Entrega";
            // 
            // xtraTabPageHistorico
            // 
            this.xtraTabPageHistorico.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageHistorico.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageHistorico.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPageHistorico.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageHistorico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabPageHistorico.Controls.Add(this.ButtonFiltrar);
            this.xtraTabPageHistorico.Controls.Add(this.label3);
            this.xtraTabPageHistorico.Controls.Add(this.label2);
            this.xtraTabPageHistorico.Controls.Add(this.DateEditFim);
            this.xtraTabPageHistorico.Controls.Add(this.DateEditInicio);
            this.xtraTabPageHistorico.Controls.Add(this.gridControlHistorico);
            this.xtraTabPageHistorico.Controls.Add(this.labelNenhumHistorico);
            this.xtraTabPageHistorico.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconHistoricoTabPage;
            this.xtraTabPageHistorico.Name = "xtraTabPageHistorico";
            this.xtraTabPageHistorico.Size = new System.Drawing.Size(668, 170);
            this.xtraTabPageHistorico.Text = " Histórico";
            this.xtraTabPageHistorico.TooltipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            // 
            // ButtonFiltrar
            // 
            this.ButtonFiltrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonFiltrar.FlatAppearance.BorderSize = 0;
            this.ButtonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFiltrar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.ButtonFiltrar.ForeColor = System.Drawing.Color.White;
            this.ButtonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroPreco;
            this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonFiltrar.Location = new System.Drawing.Point(11, 128);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonFiltrar.Size = new System.Drawing.Size(131, 34);
            this.ButtonFiltrar.TabIndex = 10;
            this.ButtonFiltrar.Text = "Filtrar";
            this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFiltrar.UseVisualStyleBackColor = false;
            this.ButtonFiltrar.Click += new System.EventHandler(this.ButtonFiltrar_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(8, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 14);
            this.label3.TabIndex = 9;
            this.label3.Text = "Data final";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(8, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 14);
            this.label2.TabIndex = 9;
            this.label2.Text = "Data inicial";
            // 
            // DateEditFim
            // 
            this.DateEditFim.EditValue = null;
            this.DateEditFim.Location = new System.Drawing.Point(11, 84);
            this.DateEditFim.Name = "DateEditFim";
            this.DateEditFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.DateEditFim.Properties.Appearance.Options.UseFont = true;
            this.DateEditFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Size = new System.Drawing.Size(131, 26);
            this.DateEditFim.TabIndex = 1;
            this.DateEditFim.EditValueChanged += new System.EventHandler(this.DateEditFim_EditValueChanged);
            // 
            // DateEditInicio
            // 
            this.DateEditInicio.EditValue = null;
            this.DateEditInicio.Location = new System.Drawing.Point(11, 27);
            this.DateEditInicio.Name = "DateEditInicio";
            this.DateEditInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.DateEditInicio.Properties.Appearance.Options.UseFont = true;
            this.DateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Size = new System.Drawing.Size(131, 26);
            this.DateEditInicio.TabIndex = 0;
            // 
            // gridControlHistorico
            // 
            this.gridControlHistorico.Dock = System.Windows.Forms.DockStyle.Right;
            this.gridControlHistorico.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlHistorico.Location = new System.Drawing.Point(153, 0);
            this.gridControlHistorico.MainView = this.gridViewHistorico;
            this.gridControlHistorico.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlHistorico.Name = "gridControlHistorico";
            this.gridControlHistorico.Size = new System.Drawing.Size(515, 170);
            this.gridControlHistorico.TabIndex = 5;
            this.gridControlHistorico.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHistorico});
            this.gridControlHistorico.Visible = false;
            // 
            // gridViewHistorico
            // 
            this.gridViewHistorico.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewHistorico.Appearance.Row.Options.UseFont = true;
            this.gridViewHistorico.GridControl = this.gridControlHistorico;
            this.gridViewHistorico.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewHistorico.Name = "gridViewHistorico";
            this.gridViewHistorico.OptionsView.ShowGroupPanel = false;
            this.gridViewHistorico.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewHistorico_RowClick);
            // 
            // labelNenhumHistorico
            // 
            this.labelNenhumHistorico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNenhumHistorico.Font = new System.Drawing.Font("Segoe WP", 15.25F);
            this.labelNenhumHistorico.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumHistorico.Location = new System.Drawing.Point(219, 0);
            this.labelNenhumHistorico.Name = "labelNenhumHistorico";
            this.labelNenhumHistorico.Size = new System.Drawing.Size(449, 171);
            this.labelNenhumHistorico.TabIndex = 11;
            this.labelNenhumHistorico.Text = "Nada encontrado";
            this.labelNenhumHistorico.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xtraTabPageReserva
            // 
            this.xtraTabPageReserva.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageReserva.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageReserva.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabPageReserva.Controls.Add(this.gridControlVendasReservadas);
            this.xtraTabPageReserva.Controls.Add(this.labelNadaReservado);
            this.xtraTabPageReserva.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconReservaTabPage;
            this.xtraTabPageReserva.Name = "xtraTabPageReserva";
            this.xtraTabPageReserva.Size = new System.Drawing.Size(668, 170);
            this.xtraTabPageReserva.Text = " Reserva";
            // 
            // gridControlVendasReservadas
            // 
            this.gridControlVendasReservadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlVendasReservadas.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlVendasReservadas.Location = new System.Drawing.Point(0, 0);
            this.gridControlVendasReservadas.MainView = this.gridViewReservas;
            this.gridControlVendasReservadas.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlVendasReservadas.Name = "gridControlVendasReservadas";
            this.gridControlVendasReservadas.Size = new System.Drawing.Size(668, 170);
            this.gridControlVendasReservadas.TabIndex = 6;
            this.gridControlVendasReservadas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReservas});
            this.gridControlVendasReservadas.Visible = false;
            // 
            // gridViewReservas
            // 
            this.gridViewReservas.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewReservas.Appearance.Row.Options.UseFont = true;
            this.gridViewReservas.GridControl = this.gridControlVendasReservadas;
            this.gridViewReservas.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewReservas.Name = "gridViewReservas";
            this.gridViewReservas.OptionsView.ShowGroupPanel = false;
            this.gridViewReservas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewReservas_RowClick);
            // 
            // labelNadaReservado
            // 
            this.labelNadaReservado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaReservado.Font = new System.Drawing.Font("Segoe WP", 15.25F);
            this.labelNadaReservado.ForeColor = System.Drawing.Color.Gray;
            this.labelNadaReservado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaReservado.Name = "labelNadaReservado";
            this.labelNadaReservado.Size = new System.Drawing.Size(668, 170);
            this.labelNadaReservado.TabIndex = 12;
            this.labelNadaReservado.Text = "Nada reservado para este cliente";
            this.labelNadaReservado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // xtraTabPageConvenios
            // 
            this.xtraTabPageConvenios.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageConvenios.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageConvenios.Controls.Add(this.gridControlConvenios);
            this.xtraTabPageConvenios.Controls.Add(this.labelNenhumCliente);
            this.xtraTabPageConvenios.Controls.Add(this.panelCabComissao);
            this.xtraTabPageConvenios.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconConvenioGrid;
            this.xtraTabPageConvenios.Name = "xtraTabPageConvenios";
            this.xtraTabPageConvenios.Size = new System.Drawing.Size(668, 170);
            this.xtraTabPageConvenios.Text = "Convênios";
            // 
            // gridControlConvenios
            // 
            this.gridControlConvenios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlConvenios.Location = new System.Drawing.Point(0, 27);
            this.gridControlConvenios.MainView = this.gridViewConvenios;
            this.gridControlConvenios.Name = "gridControlConvenios";
            this.gridControlConvenios.Size = new System.Drawing.Size(668, 143);
            this.gridControlConvenios.TabIndex = 13;
            this.gridControlConvenios.TabStop = false;
            this.gridControlConvenios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConvenios});
            this.gridControlConvenios.Visible = false;
            // 
            // gridViewConvenios
            // 
            this.gridViewConvenios.GridControl = this.gridControlConvenios;
            this.gridViewConvenios.Name = "gridViewConvenios";
            this.gridViewConvenios.OptionsMenu.EnableColumnMenu = false;
            this.gridViewConvenios.OptionsMenu.EnableFooterMenu = false;
            this.gridViewConvenios.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewConvenios.OptionsView.ShowGroupPanel = false;
            this.gridViewConvenios.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewConvenios_RowClick);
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
            this.labelNenhumCliente.Text = "Este cliente não está em nenhum convênio";
            this.labelNenhumCliente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCabComissao
            // 
            this.panelCabComissao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.panelCabComissao.Controls.Add(this.buttonAdicionarConvenio);
            this.panelCabComissao.Controls.Add(this.label6);
            this.panelCabComissao.Controls.Add(this.pictureBoxComissao);
            this.panelCabComissao.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabComissao.Location = new System.Drawing.Point(0, 0);
            this.panelCabComissao.Name = "panelCabComissao";
            this.panelCabComissao.Size = new System.Drawing.Size(668, 27);
            this.panelCabComissao.TabIndex = 15;
            // 
            // buttonAdicionarConvenio
            // 
            this.buttonAdicionarConvenio.BackColor = System.Drawing.Color.Transparent;
            this.buttonAdicionarConvenio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAdicionarConvenio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAdicionarConvenio.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAdicionarConvenio.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAdicionarConvenio.FlatAppearance.BorderSize = 0;
            this.buttonAdicionarConvenio.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAdicionarConvenio.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAdicionarConvenio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdicionarConvenio.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.buttonAdicionarConvenio.ForeColor = System.Drawing.Color.White;
            this.buttonAdicionarConvenio.Image = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonAdicionarConvenio.Location = new System.Drawing.Point(632, 0);
            this.buttonAdicionarConvenio.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAdicionarConvenio.Name = "buttonAdicionarConvenio";
            this.buttonAdicionarConvenio.Padding = new System.Windows.Forms.Padding(10);
            this.buttonAdicionarConvenio.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonAdicionarConvenio.Size = new System.Drawing.Size(36, 27);
            this.buttonAdicionarConvenio.TabIndex = 11;
            this.buttonAdicionarConvenio.TabStop = false;
            this.buttonAdicionarConvenio.Text = " ";
            this.buttonAdicionarConvenio.UseVisualStyleBackColor = false;
            this.buttonAdicionarConvenio.Click += new System.EventHandler(this.buttonAdicionarConvenio_Click);
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Left;
            this.label6.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label6.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label6.Location = new System.Drawing.Point(39, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(114, 27);
            this.label6.TabIndex = 2;
            this.label6.Text = "Convênios";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxComissao
            // 
            this.pictureBoxComissao.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxComissao.Image = global::OBTETIX.Telas.Properties.Resources.iconConvenio;
            this.pictureBoxComissao.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxComissao.Name = "pictureBoxComissao";
            this.pictureBoxComissao.Size = new System.Drawing.Size(39, 27);
            this.pictureBoxComissao.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxComissao.TabIndex = 9;
            this.pictureBoxComissao.TabStop = false;
            // 
            // gridControlBeneficios
            // 
            this.gridControlBeneficios.Location = new System.Drawing.Point(0, 0);
            this.gridControlBeneficios.MainView = this.gridView1;
            this.gridControlBeneficios.Name = "gridControlBeneficios";
            this.gridControlBeneficios.Size = new System.Drawing.Size(400, 200);
            this.gridControlBeneficios.TabIndex = 0;
            this.gridControlBeneficios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlBeneficios;
            this.gridView1.Name = "gridView1";
            // 
            // gridViewBeneficios
            // 
            this.gridViewBeneficios.Name = "gridViewBeneficios";
            // 
            // labelSemCliente
            // 
            this.labelSemCliente.Location = new System.Drawing.Point(0, 0);
            this.labelSemCliente.Name = "labelSemCliente";
            this.labelSemCliente.Size = new System.Drawing.Size(100, 23);
            this.labelSemCliente.TabIndex = 0;
            // 
            // panelBeneficios
            // 
            this.panelBeneficios.Location = new System.Drawing.Point(0, 0);
            this.panelBeneficios.Name = "panelBeneficios";
            this.panelBeneficios.Size = new System.Drawing.Size(200, 100);
            this.panelBeneficios.TabIndex = 0;
            // 
            // buttonAdicionarBeneficio
            // 
            this.buttonAdicionarBeneficio.Location = new System.Drawing.Point(0, 0);
            this.buttonAdicionarBeneficio.Name = "buttonAdicionarBeneficio";
            this.buttonAdicionarBeneficio.Size = new System.Drawing.Size(75, 23);
            this.buttonAdicionarBeneficio.TabIndex = 0;
            // 
            // labelBeneficios
            // 
            this.labelBeneficios.Location = new System.Drawing.Point(0, 0);
            this.labelBeneficios.Name = "labelBeneficios";
            this.labelBeneficios.Size = new System.Drawing.Size(100, 23);
            this.labelBeneficios.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // xtraTabControlCrediario
            // 
            this.xtraTabControlCrediario.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlCrediario.Appearance.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.xtraTabControlCrediario.Appearance.Options.UseBackColor = true;
            this.xtraTabControlCrediario.Appearance.Options.UseFont = true;
            this.xtraTabControlCrediario.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.xtraTabControlCrediario.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.xtraTabControlCrediario.Location = new System.Drawing.Point(10, 392);
            this.xtraTabControlCrediario.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlCrediario.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.xtraTabControlCrediario.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlCrediario.Name = "xtraTabControlCrediario";
            this.xtraTabControlCrediario.PaintStyleName = "Skin";
            this.xtraTabControlCrediario.SelectedTabPage = this.xtraTabPageDetalhes;
            this.xtraTabControlCrediario.Size = new System.Drawing.Size(672, 179);
            this.xtraTabControlCrediario.TabIndex = 29;
            this.xtraTabControlCrediario.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageDetalhes,
            this.xtraTabPageCrediario});
            // 
            // xtraTabPageDetalhes
            // 
            this.xtraTabPageDetalhes.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageDetalhes.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageDetalhes.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPageDetalhes.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageDetalhes.Controls.Add(this.dateEditCadastro);
            this.xtraTabPageDetalhes.Controls.Add(this.labelCadastro);
            this.xtraTabPageDetalhes.Controls.Add(this.LabelNascimento);
            this.xtraTabPageDetalhes.Controls.Add(this.textBoxDtNascimento);
            this.xtraTabPageDetalhes.Controls.Add(this.label1);
            this.xtraTabPageDetalhes.Controls.Add(this.SwitchVendaCrediario);
            this.xtraTabPageDetalhes.Controls.Add(this.LabelOBS);
            this.xtraTabPageDetalhes.Controls.Add(this.textBoxObs);
            this.xtraTabPageDetalhes.Controls.Add(this.LabelUltimaCompra);
            this.xtraTabPageDetalhes.Controls.Add(this.textBoxDtUltCompra);
            this.xtraTabPageDetalhes.Controls.Add(this.SwitchInativo);
            this.xtraTabPageDetalhes.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconInfoAdicional;
            this.xtraTabPageDetalhes.Name = "xtraTabPageDetalhes";
            this.xtraTabPageDetalhes.Size = new System.Drawing.Size(668, 147);
            this.xtraTabPageDetalhes.Text = " Detalhes";
            // 
            // xtraTabPageCrediario
            // 
            this.xtraTabPageCrediario.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageCrediario.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageCrediario.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPageCrediario.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageCrediario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabPageCrediario.Controls.Add(this.checkBoxTolerancia);
            this.xtraTabPageCrediario.Controls.Add(this.LabelLimite);
            this.xtraTabPageCrediario.Controls.Add(this.textBoxLimiteCompra);
            this.xtraTabPageCrediario.Controls.Add(this.labelSeraUsadaJuros);
            this.xtraTabPageCrediario.Controls.Add(this.numericUpDownToleranciaJuros);
            this.xtraTabPageCrediario.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconCobranca;
            this.xtraTabPageCrediario.Name = "xtraTabPageCrediario";
            this.xtraTabPageCrediario.PageVisible = false;
            this.xtraTabPageCrediario.Size = new System.Drawing.Size(668, 147);
            this.xtraTabPageCrediario.Text = " Crediário";
            this.xtraTabPageCrediario.TooltipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            // 
            // checkBoxTolerancia
            // 
            this.checkBoxTolerancia.AutoSize = true;
            this.checkBoxTolerancia.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.checkBoxTolerancia.Location = new System.Drawing.Point(12, 66);
            this.checkBoxTolerancia.Name = "checkBoxTolerancia";
            this.checkBoxTolerancia.Size = new System.Drawing.Size(158, 21);
            this.checkBoxTolerancia.TabIndex = 8;
            this.checkBoxTolerancia.Text = "Tolerância Juros (Dias)";
            this.checkBoxTolerancia.UseVisualStyleBackColor = true;
            this.checkBoxTolerancia.CheckedChanged += new System.EventHandler(this.checkBoxTolerancia_CheckedChanged);
            // 
            // labelSeraUsadaJuros
            // 
            this.labelSeraUsadaJuros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSeraUsadaJuros.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Bold);
            this.labelSeraUsadaJuros.ForeColor = System.Drawing.Color.Black;
            this.labelSeraUsadaJuros.Location = new System.Drawing.Point(10, 90);
            this.labelSeraUsadaJuros.Name = "labelSeraUsadaJuros";
            this.labelSeraUsadaJuros.Size = new System.Drawing.Size(161, 54);
            this.labelSeraUsadaJuros.TabIndex = 9;
            this.labelSeraUsadaJuros.Text = "Será usada a tolerância da configuração";
            // 
            // numericUpDownToleranciaJuros
            // 
            this.numericUpDownToleranciaJuros.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownToleranciaJuros.Location = new System.Drawing.Point(12, 93);
            this.numericUpDownToleranciaJuros.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownToleranciaJuros.Name = "numericUpDownToleranciaJuros";
            this.numericUpDownToleranciaJuros.Size = new System.Drawing.Size(136, 29);
            this.numericUpDownToleranciaJuros.TabIndex = 7;
            this.numericUpDownToleranciaJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownToleranciaJuros.Visible = false;
            // 
            // checkBoxIsento
            // 
            this.checkBoxIsento.AutoSize = true;
            this.checkBoxIsento.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.checkBoxIsento.Location = new System.Drawing.Point(462, 5);
            this.checkBoxIsento.Name = "checkBoxIsento";
            this.checkBoxIsento.Size = new System.Drawing.Size(56, 17);
            this.checkBoxIsento.TabIndex = 9;
            this.checkBoxIsento.Text = "Isento";
            this.checkBoxIsento.UseVisualStyleBackColor = true;
            this.checkBoxIsento.CheckedChanged += new System.EventHandler(this.checkBoxIsento_CheckedChanged);
            // 
            // checkBoxProdutorRural
            // 
            this.checkBoxProdutorRural.AutoSize = true;
            this.checkBoxProdutorRural.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.checkBoxProdutorRural.Location = new System.Drawing.Point(333, 50);
            this.checkBoxProdutorRural.Name = "checkBoxProdutorRural";
            this.checkBoxProdutorRural.Size = new System.Drawing.Size(188, 17);
            this.checkBoxProdutorRural.TabIndex = 10;
            this.checkBoxProdutorRural.Text = "Inscrição Estadual Produtor Rural";
            this.checkBoxProdutorRural.UseVisualStyleBackColor = true;
            // 
            // CadastroDeCliente
            // 
            this.AccessibleName = "CAD-CLIENTE";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 634);
            this.Controls.Add(this.checkBoxProdutorRural);
            this.Controls.Add(this.checkBoxIsento);
            this.Controls.Add(this.xtraTabControlCrediario);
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
            this.Name = "CadastroDeCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Cliente";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CadastroDeCliente_FormClosing);
            this.Load += new System.EventHandler(this.CadastroDeCliente_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CadastroDeCliente_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCadastro.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCadastro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SwitchVendaCrediario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SwitchInativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLimiteCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDtNascimento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDtNascimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProdutosTotais)).EndInit();
            this.xtraTabControlProdutosTotais.ResumeLayout(false);
            this.xtraTabPageEndereco.ResumeLayout(false);
            this.xtraTabPageEndereco.PerformLayout();
            this.xtraTabPageHistorico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHistorico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistorico)).EndInit();
            this.xtraTabPageReserva.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVendasReservadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReservas)).EndInit();
            this.xtraTabPagePreco.ResumeLayout(false);
            this.xtraTabPagePreco.PerformLayout();
            this.xtraTabPageConvenios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConvenios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConvenios)).EndInit();
            this.panelCabComissao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxComissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBeneficios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBeneficios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCrediario)).EndInit();
            this.xtraTabControlCrediario.ResumeLayout(false);
            this.xtraTabPageDetalhes.ResumeLayout(false);
            this.xtraTabPageDetalhes.PerformLayout();
            this.xtraTabPageCrediario.ResumeLayout(false);
            this.xtraTabPageCrediario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToleranciaJuros)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
