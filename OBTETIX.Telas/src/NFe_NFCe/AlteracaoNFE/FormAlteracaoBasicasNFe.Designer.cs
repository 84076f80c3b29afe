namespace OBTETIX.Telas.NFe_NFCe.AlteracaoNFE
{
    partial class FormAlteracaoBasicasNFe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAlteracaoBasicasNFe));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PanelInfoFrete = new System.Windows.Forms.Panel();
            this.labelCadastrarTransportador = new System.Windows.Forms.Label();
            this.labelSelecionarTransportador = new System.Windows.Forms.Label();
            this.groupBoxVeiculo = new System.Windows.Forms.GroupBox();
            this.labelSelecionarVeiculo = new System.Windows.Forms.Label();
            this.textBoxPlacaTransportador = new System.Windows.Forms.TextBox();
            this.labelAddVolume = new System.Windows.Forms.Label();
            this.groupBoxVolumes = new System.Windows.Forms.GroupBox();
            this.gridControlVolumes = new DevExpress.XtraGrid.GridControl();
            this.gridViewVolumes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.labelNenhumVolumeIncluido = new System.Windows.Forms.Label();
            this.groupBoxTransportador = new System.Windows.Forms.GroupBox();
            this.labelIETransportador = new System.Windows.Forms.Label();
            this.textBoxIETransportador = new System.Windows.Forms.TextBox();
            this.labelLogradouroTransportador = new System.Windows.Forms.Label();
            this.textBoxLogradouroTransportador = new System.Windows.Forms.TextBox();
            this.labelMunicipioTransportador = new System.Windows.Forms.Label();
            this.textBoxMunicipioTransportador = new System.Windows.Forms.TextBox();
            this.labelUFTransportador = new System.Windows.Forms.Label();
            this.textBoxUFTransportador = new System.Windows.Forms.TextBox();
            this.LabelCNPJCPFTransportador = new System.Windows.Forms.Label();
            this.textBoxCNPJCPFTransportador = new System.Windows.Forms.TextBox();
            this.labelRazaoSocialTransportador = new System.Windows.Forms.Label();
            this.textBoxRazaoSocialTransportador = new System.Windows.Forms.TextBox();
            this.labelModFrete = new System.Windows.Forms.Label();
            this.comboBoxModFrete = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panelInfoAdicinal = new System.Windows.Forms.Panel();
            this.labelRemoverInformacoesAdicionais = new System.Windows.Forms.Label();
            this.labelQtdCaracteresInfoAdic = new System.Windows.Forms.Label();
            this.labelCadastrarInfoAdicional = new System.Windows.Forms.Label();
            this.labelEditInfoAdicional = new System.Windows.Forms.Label();
            this.textBoxInformacoesAdicionais = new System.Windows.Forms.TextBox();
            this.BtnConfirmar = new System.Windows.Forms.Button();
            this.buttonSair = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.PanelInfoFrete.SuspendLayout();
            this.groupBoxVeiculo.SuspendLayout();
            this.groupBoxVolumes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVolumes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVolumes)).BeginInit();
            this.groupBoxTransportador.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panelInfoAdicinal.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PanelInfoFrete);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(939, 199);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informações de Transporte";
            // 
            // PanelInfoFrete
            // 
            this.PanelInfoFrete.Controls.Add(this.labelCadastrarTransportador);
            this.PanelInfoFrete.Controls.Add(this.labelSelecionarTransportador);
            this.PanelInfoFrete.Controls.Add(this.groupBoxVeiculo);
            this.PanelInfoFrete.Controls.Add(this.labelAddVolume);
            this.PanelInfoFrete.Controls.Add(this.groupBoxVolumes);
            this.PanelInfoFrete.Controls.Add(this.groupBoxTransportador);
            this.PanelInfoFrete.Controls.Add(this.labelModFrete);
            this.PanelInfoFrete.Controls.Add(this.comboBoxModFrete);
            this.PanelInfoFrete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelInfoFrete.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.PanelInfoFrete.Location = new System.Drawing.Point(3, 19);
            this.PanelInfoFrete.Name = "PanelInfoFrete";
            this.PanelInfoFrete.Size = new System.Drawing.Size(933, 177);
            this.PanelInfoFrete.TabIndex = 3;
            // 
            // labelCadastrarTransportador
            // 
            this.labelCadastrarTransportador.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCadastrarTransportador.Enabled = false;
            this.labelCadastrarTransportador.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCadastrarTransportador.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelCadastrarTransportador.Image = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.labelCadastrarTransportador.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCadastrarTransportador.Location = new System.Drawing.Point(425, 105);
            this.labelCadastrarTransportador.Name = "labelCadastrarTransportador";
            this.labelCadastrarTransportador.Size = new System.Drawing.Size(177, 13);
            this.labelCadastrarTransportador.TabIndex = 30;
            this.labelCadastrarTransportador.Text = "Cadastrar Transportador";
            this.labelCadastrarTransportador.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelCadastrarTransportador.Click += new System.EventHandler(this.labelCadastrarTransportador_Click);
            // 
            // labelSelecionarTransportador
            // 
            this.labelSelecionarTransportador.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSelecionarTransportador.Enabled = false;
            this.labelSelecionarTransportador.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelecionarTransportador.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelSelecionarTransportador.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscarGrid;
            this.labelSelecionarTransportador.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSelecionarTransportador.Location = new System.Drawing.Point(760, 103);
            this.labelSelecionarTransportador.Name = "labelSelecionarTransportador";
            this.labelSelecionarTransportador.Size = new System.Drawing.Size(155, 18);
            this.labelSelecionarTransportador.TabIndex = 24;
            this.labelSelecionarTransportador.Text = "Selecionar Transportador";
            this.labelSelecionarTransportador.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelSelecionarTransportador.Click += new System.EventHandler(this.labelSelecionarTransportador_Click);
            // 
            // groupBoxVeiculo
            // 
            this.groupBoxVeiculo.Controls.Add(this.labelSelecionarVeiculo);
            this.groupBoxVeiculo.Controls.Add(this.textBoxPlacaTransportador);
            this.groupBoxVeiculo.Enabled = false;
            this.groupBoxVeiculo.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.groupBoxVeiculo.Location = new System.Drawing.Point(413, 124);
            this.groupBoxVeiculo.Name = "groupBoxVeiculo";
            this.groupBoxVeiculo.Size = new System.Drawing.Size(504, 45);
            this.groupBoxVeiculo.TabIndex = 22;
            this.groupBoxVeiculo.TabStop = false;
            this.groupBoxVeiculo.Text = "Veiculo";
            // 
            // labelSelecionarVeiculo
            // 
            this.labelSelecionarVeiculo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSelecionarVeiculo.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.labelSelecionarVeiculo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelSelecionarVeiculo.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscarGrid;
            this.labelSelecionarVeiculo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSelecionarVeiculo.Location = new System.Drawing.Point(383, 16);
            this.labelSelecionarVeiculo.Name = "labelSelecionarVeiculo";
            this.labelSelecionarVeiculo.Size = new System.Drawing.Size(115, 21);
            this.labelSelecionarVeiculo.TabIndex = 24;
            this.labelSelecionarVeiculo.Text = "Selecionar Veículo";
            this.labelSelecionarVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelSelecionarVeiculo.Click += new System.EventHandler(this.labelSelecionarVeiculo_Click);
            // 
            // textBoxPlacaTransportador
            // 
            this.textBoxPlacaTransportador.Enabled = false;
            this.textBoxPlacaTransportador.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPlacaTransportador.Location = new System.Drawing.Point(6, 16);
            this.textBoxPlacaTransportador.Name = "textBoxPlacaTransportador";
            this.textBoxPlacaTransportador.Size = new System.Drawing.Size(317, 23);
            this.textBoxPlacaTransportador.TabIndex = 0;
            // 
            // labelAddVolume
            // 
            this.labelAddVolume.AutoSize = true;
            this.labelAddVolume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAddVolume.Enabled = false;
            this.labelAddVolume.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelAddVolume.Location = new System.Drawing.Point(294, 155);
            this.labelAddVolume.Name = "labelAddVolume";
            this.labelAddVolume.Size = new System.Drawing.Size(113, 16);
            this.labelAddVolume.TabIndex = 23;
            this.labelAddVolume.Text = "+ Adicionar Volume";
            this.labelAddVolume.Click += new System.EventHandler(this.labelAddVolume_Click);
            // 
            // groupBoxVolumes
            // 
            this.groupBoxVolumes.Controls.Add(this.gridControlVolumes);
            this.groupBoxVolumes.Controls.Add(this.textBox3);
            this.groupBoxVolumes.Controls.Add(this.labelNenhumVolumeIncluido);
            this.groupBoxVolumes.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxVolumes.Location = new System.Drawing.Point(11, 53);
            this.groupBoxVolumes.Name = "groupBoxVolumes";
            this.groupBoxVolumes.Size = new System.Drawing.Size(396, 102);
            this.groupBoxVolumes.TabIndex = 21;
            this.groupBoxVolumes.TabStop = false;
            this.groupBoxVolumes.Text = "Volumes";
            // 
            // gridControlVolumes
            // 
            this.gridControlVolumes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlVolumes.Location = new System.Drawing.Point(3, 21);
            this.gridControlVolumes.MainView = this.gridViewVolumes;
            this.gridControlVolumes.Name = "gridControlVolumes";
            this.gridControlVolumes.Size = new System.Drawing.Size(390, 78);
            this.gridControlVolumes.TabIndex = 21;
            this.gridControlVolumes.TabStop = false;
            this.gridControlVolumes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVolumes});
            this.gridControlVolumes.Visible = false;
            // 
            // gridViewVolumes
            // 
            this.gridViewVolumes.GridControl = this.gridControlVolumes;
            this.gridViewVolumes.Name = "gridViewVolumes";
            this.gridViewVolumes.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewVolumes.OptionsMenu.EnableColumnMenu = false;
            this.gridViewVolumes.OptionsMenu.EnableFooterMenu = false;
            this.gridViewVolumes.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewVolumes.OptionsView.ShowGroupPanel = false;
            // 
            // textBox3
            // 
            this.textBox3.Enabled = false;
            this.textBox3.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.textBox3.Location = new System.Drawing.Point(14, 154);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(268, 22);
            this.textBox3.TabIndex = 20;
            // 
            // labelNenhumVolumeIncluido
            // 
            this.labelNenhumVolumeIncluido.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNenhumVolumeIncluido.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelNenhumVolumeIncluido.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumVolumeIncluido.Location = new System.Drawing.Point(6, 23);
            this.labelNenhumVolumeIncluido.Name = "labelNenhumVolumeIncluido";
            this.labelNenhumVolumeIncluido.Size = new System.Drawing.Size(384, 125);
            this.labelNenhumVolumeIncluido.TabIndex = 22;
            this.labelNenhumVolumeIncluido.Text = "Nenhum volume incluso";
            this.labelNenhumVolumeIncluido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxTransportador
            // 
            this.groupBoxTransportador.Controls.Add(this.labelIETransportador);
            this.groupBoxTransportador.Controls.Add(this.textBoxIETransportador);
            this.groupBoxTransportador.Controls.Add(this.labelLogradouroTransportador);
            this.groupBoxTransportador.Controls.Add(this.textBoxLogradouroTransportador);
            this.groupBoxTransportador.Controls.Add(this.labelMunicipioTransportador);
            this.groupBoxTransportador.Controls.Add(this.textBoxMunicipioTransportador);
            this.groupBoxTransportador.Controls.Add(this.labelUFTransportador);
            this.groupBoxTransportador.Controls.Add(this.textBoxUFTransportador);
            this.groupBoxTransportador.Controls.Add(this.LabelCNPJCPFTransportador);
            this.groupBoxTransportador.Controls.Add(this.textBoxCNPJCPFTransportador);
            this.groupBoxTransportador.Controls.Add(this.labelRazaoSocialTransportador);
            this.groupBoxTransportador.Controls.Add(this.textBoxRazaoSocialTransportador);
            this.groupBoxTransportador.Enabled = false;
            this.groupBoxTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.groupBoxTransportador.Location = new System.Drawing.Point(413, 5);
            this.groupBoxTransportador.Name = "groupBoxTransportador";
            this.groupBoxTransportador.Size = new System.Drawing.Size(504, 97);
            this.groupBoxTransportador.TabIndex = 20;
            this.groupBoxTransportador.TabStop = false;
            this.groupBoxTransportador.Text = "Transportador";
            // 
            // labelIETransportador
            // 
            this.labelIETransportador.AutoSize = true;
            this.labelIETransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelIETransportador.Location = new System.Drawing.Point(387, 15);
            this.labelIETransportador.Name = "labelIETransportador";
            this.labelIETransportador.Size = new System.Drawing.Size(16, 15);
            this.labelIETransportador.TabIndex = 23;
            this.labelIETransportador.Text = "IE";
            // 
            // textBoxIETransportador
            // 
            this.textBoxIETransportador.Enabled = false;
            this.textBoxIETransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.textBoxIETransportador.Location = new System.Drawing.Point(390, 31);
            this.textBoxIETransportador.Name = "textBoxIETransportador";
            this.textBoxIETransportador.Size = new System.Drawing.Size(109, 22);
            this.textBoxIETransportador.TabIndex = 22;
            // 
            // labelLogradouroTransportador
            // 
            this.labelLogradouroTransportador.AutoSize = true;
            this.labelLogradouroTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelLogradouroTransportador.Location = new System.Drawing.Point(12, 54);
            this.labelLogradouroTransportador.Name = "labelLogradouroTransportador";
            this.labelLogradouroTransportador.Size = new System.Drawing.Size(62, 15);
            this.labelLogradouroTransportador.TabIndex = 21;
            this.labelLogradouroTransportador.Text = "Logradouro";
            // 
            // textBoxLogradouroTransportador
            // 
            this.textBoxLogradouroTransportador.Enabled = false;
            this.textBoxLogradouroTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.textBoxLogradouroTransportador.Location = new System.Drawing.Point(15, 70);
            this.textBoxLogradouroTransportador.Name = "textBoxLogradouroTransportador";
            this.textBoxLogradouroTransportador.Size = new System.Drawing.Size(256, 22);
            this.textBoxLogradouroTransportador.TabIndex = 20;
            // 
            // labelMunicipioTransportador
            // 
            this.labelMunicipioTransportador.AutoSize = true;
            this.labelMunicipioTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelMunicipioTransportador.Location = new System.Drawing.Point(274, 54);
            this.labelMunicipioTransportador.Name = "labelMunicipioTransportador";
            this.labelMunicipioTransportador.Size = new System.Drawing.Size(55, 15);
            this.labelMunicipioTransportador.TabIndex = 19;
            this.labelMunicipioTransportador.Text = "Municipio";
            // 
            // textBoxMunicipioTransportador
            // 
            this.textBoxMunicipioTransportador.Enabled = false;
            this.textBoxMunicipioTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.textBoxMunicipioTransportador.Location = new System.Drawing.Point(277, 70);
            this.textBoxMunicipioTransportador.Name = "textBoxMunicipioTransportador";
            this.textBoxMunicipioTransportador.Size = new System.Drawing.Size(152, 22);
            this.textBoxMunicipioTransportador.TabIndex = 18;
            // 
            // labelUFTransportador
            // 
            this.labelUFTransportador.AutoSize = true;
            this.labelUFTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelUFTransportador.Location = new System.Drawing.Point(432, 54);
            this.labelUFTransportador.Name = "labelUFTransportador";
            this.labelUFTransportador.Size = new System.Drawing.Size(20, 15);
            this.labelUFTransportador.TabIndex = 15;
            this.labelUFTransportador.Text = "UF";
            // 
            // textBoxUFTransportador
            // 
            this.textBoxUFTransportador.Enabled = false;
            this.textBoxUFTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.textBoxUFTransportador.Location = new System.Drawing.Point(435, 70);
            this.textBoxUFTransportador.Name = "textBoxUFTransportador";
            this.textBoxUFTransportador.Size = new System.Drawing.Size(64, 22);
            this.textBoxUFTransportador.TabIndex = 14;
            // 
            // LabelCNPJCPFTransportador
            // 
            this.LabelCNPJCPFTransportador.AutoSize = true;
            this.LabelCNPJCPFTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.LabelCNPJCPFTransportador.Location = new System.Drawing.Point(274, 15);
            this.LabelCNPJCPFTransportador.Name = "LabelCNPJCPFTransportador";
            this.LabelCNPJCPFTransportador.Size = new System.Drawing.Size(60, 15);
            this.LabelCNPJCPFTransportador.TabIndex = 13;
            this.LabelCNPJCPFTransportador.Text = "CNPJ / CPF";
            // 
            // textBoxCNPJCPFTransportador
            // 
            this.textBoxCNPJCPFTransportador.Enabled = false;
            this.textBoxCNPJCPFTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.textBoxCNPJCPFTransportador.Location = new System.Drawing.Point(277, 31);
            this.textBoxCNPJCPFTransportador.Name = "textBoxCNPJCPFTransportador";
            this.textBoxCNPJCPFTransportador.Size = new System.Drawing.Size(107, 22);
            this.textBoxCNPJCPFTransportador.TabIndex = 12;
            // 
            // labelRazaoSocialTransportador
            // 
            this.labelRazaoSocialTransportador.AutoSize = true;
            this.labelRazaoSocialTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelRazaoSocialTransportador.Location = new System.Drawing.Point(12, 16);
            this.labelRazaoSocialTransportador.Name = "labelRazaoSocialTransportador";
            this.labelRazaoSocialTransportador.Size = new System.Drawing.Size(69, 15);
            this.labelRazaoSocialTransportador.TabIndex = 11;
            this.labelRazaoSocialTransportador.Text = "Razao Social";
            // 
            // textBoxRazaoSocialTransportador
            // 
            this.textBoxRazaoSocialTransportador.Enabled = false;
            this.textBoxRazaoSocialTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.textBoxRazaoSocialTransportador.Location = new System.Drawing.Point(15, 31);
            this.textBoxRazaoSocialTransportador.Name = "textBoxRazaoSocialTransportador";
            this.textBoxRazaoSocialTransportador.Size = new System.Drawing.Size(256, 22);
            this.textBoxRazaoSocialTransportador.TabIndex = 10;
            // 
            // labelModFrete
            // 
            this.labelModFrete.AutoSize = true;
            this.labelModFrete.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelModFrete.Location = new System.Drawing.Point(8, 5);
            this.labelModFrete.Name = "labelModFrete";
            this.labelModFrete.Size = new System.Drawing.Size(117, 16);
            this.labelModFrete.TabIndex = 19;
            this.labelModFrete.Text = "Modalidade do Frete";
            // 
            // comboBoxModFrete
            // 
            this.comboBoxModFrete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModFrete.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.comboBoxModFrete.FormattingEnabled = true;
            this.comboBoxModFrete.Location = new System.Drawing.Point(11, 23);
            this.comboBoxModFrete.Name = "comboBoxModFrete";
            this.comboBoxModFrete.Size = new System.Drawing.Size(396, 24);
            this.comboBoxModFrete.TabIndex = 18;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panelInfoAdicinal);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox2.Location = new System.Drawing.Point(15, 217);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(936, 198);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Informações Adicionais";
            // 
            // panelInfoAdicinal
            // 
            this.panelInfoAdicinal.Controls.Add(this.labelRemoverInformacoesAdicionais);
            this.panelInfoAdicinal.Controls.Add(this.labelQtdCaracteresInfoAdic);
            this.panelInfoAdicinal.Controls.Add(this.labelCadastrarInfoAdicional);
            this.panelInfoAdicinal.Controls.Add(this.labelEditInfoAdicional);
            this.panelInfoAdicinal.Controls.Add(this.textBoxInformacoesAdicionais);
            this.panelInfoAdicinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfoAdicinal.Location = new System.Drawing.Point(3, 21);
            this.panelInfoAdicinal.Name = "panelInfoAdicinal";
            this.panelInfoAdicinal.Size = new System.Drawing.Size(930, 174);
            this.panelInfoAdicinal.TabIndex = 1;
            // 
            // labelRemoverInformacoesAdicionais
            // 
            this.labelRemoverInformacoesAdicionais.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRemoverInformacoesAdicionais.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelRemoverInformacoesAdicionais.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelRemoverInformacoesAdicionais.ForeColor = System.Drawing.Color.Gray;
            this.labelRemoverInformacoesAdicionais.Image = global::OBTETIX.Telas.Properties.Resources.IconRemoverGridCinza;
            this.labelRemoverInformacoesAdicionais.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelRemoverInformacoesAdicionais.Location = new System.Drawing.Point(736, 148);
            this.labelRemoverInformacoesAdicionais.Name = "labelRemoverInformacoesAdicionais";
            this.labelRemoverInformacoesAdicionais.Size = new System.Drawing.Size(73, 20);
            this.labelRemoverInformacoesAdicionais.TabIndex = 32;
            this.labelRemoverInformacoesAdicionais.Text = "Limpar";
            this.labelRemoverInformacoesAdicionais.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelRemoverInformacoesAdicionais.Click += new System.EventHandler(this.labelRemoverInformacoesAdicionais_Click);
            // 
            // labelQtdCaracteresInfoAdic
            // 
            this.labelQtdCaracteresInfoAdic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQtdCaracteresInfoAdic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelQtdCaracteresInfoAdic.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelQtdCaracteresInfoAdic.ForeColor = System.Drawing.Color.Gray;
            this.labelQtdCaracteresInfoAdic.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQtdCaracteresInfoAdic.Location = new System.Drawing.Point(314, 147);
            this.labelQtdCaracteresInfoAdic.Name = "labelQtdCaracteresInfoAdic";
            this.labelQtdCaracteresInfoAdic.Size = new System.Drawing.Size(93, 20);
            this.labelQtdCaracteresInfoAdic.TabIndex = 28;
            this.labelQtdCaracteresInfoAdic.Text = "0/1000";
            this.labelQtdCaracteresInfoAdic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCadastrarInfoAdicional
            // 
            this.labelCadastrarInfoAdicional.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCadastrarInfoAdicional.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelCadastrarInfoAdicional.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelCadastrarInfoAdicional.Image = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.labelCadastrarInfoAdicional.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCadastrarInfoAdicional.Location = new System.Drawing.Point(6, 153);
            this.labelCadastrarInfoAdicional.Name = "labelCadastrarInfoAdicional";
            this.labelCadastrarInfoAdicional.Size = new System.Drawing.Size(93, 20);
            this.labelCadastrarInfoAdicional.TabIndex = 26;
            this.labelCadastrarInfoAdicional.Text = "Cadastrar";
            this.labelCadastrarInfoAdicional.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelCadastrarInfoAdicional.Click += new System.EventHandler(this.labelCadastrarInfoAdicional_Click);
            // 
            // labelEditInfoAdicional
            // 
            this.labelEditInfoAdicional.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelEditInfoAdicional.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelEditInfoAdicional.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelEditInfoAdicional.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelEditInfoAdicional.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscarGrid;
            this.labelEditInfoAdicional.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelEditInfoAdicional.Location = new System.Drawing.Point(830, 147);
            this.labelEditInfoAdicional.Name = "labelEditInfoAdicional";
            this.labelEditInfoAdicional.Size = new System.Drawing.Size(93, 20);
            this.labelEditInfoAdicional.TabIndex = 25;
            this.labelEditInfoAdicional.Text = "Adicionar";
            this.labelEditInfoAdicional.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEditInfoAdicional.Click += new System.EventHandler(this.labelEditInfoAdicional_Click);
            // 
            // textBoxInformacoesAdicionais
            // 
            this.textBoxInformacoesAdicionais.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInformacoesAdicionais.Location = new System.Drawing.Point(7, 9);
            this.textBoxInformacoesAdicionais.MaxLength = 1000;
            this.textBoxInformacoesAdicionais.Multiline = true;
            this.textBoxInformacoesAdicionais.Name = "textBoxInformacoesAdicionais";
            this.textBoxInformacoesAdicionais.Size = new System.Drawing.Size(916, 131);
            this.textBoxInformacoesAdicionais.TabIndex = 0;
            this.textBoxInformacoesAdicionais.TextChanged += new System.EventHandler(this.textBoxInformacoesAdicionais_TextChanged);
            // 
            // BtnConfirmar
            // 
            this.BtnConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnConfirmar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.BtnConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnConfirmar.FlatAppearance.BorderSize = 0;
            this.BtnConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnConfirmar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnConfirmar.ForeColor = System.Drawing.Color.White;
            this.BtnConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconSendNfce2;
            this.BtnConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnConfirmar.Location = new System.Drawing.Point(791, 427);
            this.BtnConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnConfirmar.Name = "BtnConfirmar";
            this.BtnConfirmar.Padding = new System.Windows.Forms.Padding(5);
            this.BtnConfirmar.Size = new System.Drawing.Size(157, 49);
            this.BtnConfirmar.TabIndex = 10;
            this.BtnConfirmar.Text = "Confirmar [F5]";
            this.BtnConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnConfirmar.UseVisualStyleBackColor = false;
            this.BtnConfirmar.Click += new System.EventHandler(this.BtnConfirmar_Click);
            // 
            // buttonSair
            // 
            this.buttonSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSair.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(12, 427);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.buttonSair.Size = new System.Drawing.Size(121, 49);
            this.buttonSair.TabIndex = 11;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // FormAlteracaoBasicasNFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 481);
            this.Controls.Add(this.BtnConfirmar);
            this.Controls.Add(this.buttonSair);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAlteracaoBasicasNFe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alterações Básicas de NFe";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAlteracaoBasicasNFe_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.PanelInfoFrete.ResumeLayout(false);
            this.PanelInfoFrete.PerformLayout();
            this.groupBoxVeiculo.ResumeLayout(false);
            this.groupBoxVeiculo.PerformLayout();
            this.groupBoxVolumes.ResumeLayout(false);
            this.groupBoxVolumes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVolumes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVolumes)).EndInit();
            this.groupBoxTransportador.ResumeLayout(false);
            this.groupBoxTransportador.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panelInfoAdicinal.ResumeLayout(false);
            this.panelInfoAdicinal.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel PanelInfoFrete;
        private System.Windows.Forms.Label labelCadastrarTransportador;
        private System.Windows.Forms.Label labelSelecionarTransportador;
        private System.Windows.Forms.GroupBox groupBoxVeiculo;
        private System.Windows.Forms.Label labelSelecionarVeiculo;
        private System.Windows.Forms.TextBox textBoxPlacaTransportador;
        private System.Windows.Forms.Label labelAddVolume;
        private System.Windows.Forms.GroupBox groupBoxVolumes;
        private DevExpress.XtraGrid.GridControl gridControlVolumes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVolumes;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label labelNenhumVolumeIncluido;
        private System.Windows.Forms.GroupBox groupBoxTransportador;
        private System.Windows.Forms.Label labelIETransportador;
        private System.Windows.Forms.TextBox textBoxIETransportador;
        private System.Windows.Forms.Label labelLogradouroTransportador;
        private System.Windows.Forms.TextBox textBoxLogradouroTransportador;
        private System.Windows.Forms.Label labelMunicipioTransportador;
        private System.Windows.Forms.TextBox textBoxMunicipioTransportador;
        private System.Windows.Forms.Label labelUFTransportador;
        private System.Windows.Forms.TextBox textBoxUFTransportador;
        private System.Windows.Forms.Label LabelCNPJCPFTransportador;
        private System.Windows.Forms.TextBox textBoxCNPJCPFTransportador;
        private System.Windows.Forms.Label labelRazaoSocialTransportador;
        private System.Windows.Forms.TextBox textBoxRazaoSocialTransportador;
        private System.Windows.Forms.Label labelModFrete;
        private System.Windows.Forms.ComboBox comboBoxModFrete;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panelInfoAdicinal;
        private System.Windows.Forms.Label labelRemoverInformacoesAdicionais;
        private System.Windows.Forms.Label labelQtdCaracteresInfoAdic;
        private System.Windows.Forms.Label labelCadastrarInfoAdicional;
        private System.Windows.Forms.Label labelEditInfoAdicional;
        private System.Windows.Forms.TextBox textBoxInformacoesAdicionais;
        private System.Windows.Forms.Button BtnConfirmar;
        private System.Windows.Forms.Button buttonSair;
    }
}
