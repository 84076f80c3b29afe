namespace OBTETIX.Telas.Cadastros.CadCliente.Repasse
{
    partial class FormRepasseClienteLayout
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRepasseClienteLayout));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.labelInfoArquivo = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonEfetuarRepasse = new System.Windows.Forms.Button();
            this.panelCadastro = new System.Windows.Forms.Panel();
            this.groupBoxValorPadrao = new System.Windows.Forms.GroupBox();
            this.textBoxHistoricoCrediario = new System.Windows.Forms.TextBox();
            this.labelHistoricoPadrao = new System.Windows.Forms.Label();
            this.labelInfoConvenio = new System.Windows.Forms.Label();
            this.textBoxLimiteCompra = new System.Windows.Forms.NumericUpDown();
            this.LabelLimite = new System.Windows.Forms.Label();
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
            this.panelErros = new System.Windows.Forms.Panel();
            this.labelNenhumErro = new System.Windows.Forms.Label();
            this.buttonAnalizar = new System.Windows.Forms.Button();
            this.gridControlErros = new DevExpress.XtraGrid.GridControl();
            this.gridViewErros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelErros = new System.Windows.Forms.Label();
            this.tableLayoutPanelLista = new System.Windows.Forms.TableLayoutPanel();
            this.panelLista = new System.Windows.Forms.Panel();
            this.gridControlClientes = new DevExpress.XtraGrid.GridControl();
            this.gridViewClientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumProduto = new System.Windows.Forms.Label();
            this.panelInfoGrid = new System.Windows.Forms.Panel();
            this.buttonExportarResultado = new System.Windows.Forms.Button();
            this.buttonRemoverFiltro = new System.Windows.Forms.Button();
            this.labelLinhasFiltradas = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelCadastro.SuspendLayout();
            this.groupBoxValorPadrao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLimiteCompra)).BeginInit();
            this.panelErros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlErros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewErros)).BeginInit();
            this.tableLayoutPanelLista.SuspendLayout();
            this.panelLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewClientes)).BeginInit();
            this.panelInfoGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.6965F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.3035F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelCadastro, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelErros, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.tableLayoutPanelLista, 1, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 187F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(1028, 652);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelBotoes, 2);
            this.panelBotoes.Controls.Add(this.labelInfoArquivo);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Controls.Add(this.buttonEfetuarRepasse);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 575);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(1022, 74);
            this.panelBotoes.TabIndex = 1;
            // 
            // labelInfoArquivo
            // 
            this.labelInfoArquivo.AllowDrop = true;
            this.labelInfoArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInfoArquivo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelInfoArquivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelInfoArquivo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelInfoArquivo.ForeColor = System.Drawing.Color.Gray;
            this.labelInfoArquivo.Location = new System.Drawing.Point(124, 11);
            this.labelInfoArquivo.Name = "labelInfoArquivo";
            this.labelInfoArquivo.Size = new System.Drawing.Size(701, 52);
            this.labelInfoArquivo.TabIndex = 1;
            this.labelInfoArquivo.Text = "Selecionar arquivo [F2]";
            this.labelInfoArquivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelInfoArquivo.Click += new System.EventHandler(this.labelInfoArquivo_Click);
            this.labelInfoArquivo.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelInfoArquivo_DragDrop);
            this.labelInfoArquivo.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelInfoArquivo_DragEnter);
            this.labelInfoArquivo.DragOver += new System.Windows.Forms.DragEventHandler(this.labelInfoArquivo_DragOver);
            this.labelInfoArquivo.DragLeave += new System.EventHandler(this.labelInfoArquivo_DragLeave);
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
            this.BtnSair.Location = new System.Drawing.Point(9, 11);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(109, 52);
            this.BtnSair.TabIndex = 2;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonEfetuarRepasse
            // 
            this.buttonEfetuarRepasse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEfetuarRepasse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonEfetuarRepasse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEfetuarRepasse.FlatAppearance.BorderSize = 0;
            this.buttonEfetuarRepasse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEfetuarRepasse.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonEfetuarRepasse.ForeColor = System.Drawing.Color.White;
            this.buttonEfetuarRepasse.Image = global::OBTETIX.Telas.Properties.Resources.IconRepasse;
            this.buttonEfetuarRepasse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEfetuarRepasse.Location = new System.Drawing.Point(831, 11);
            this.buttonEfetuarRepasse.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEfetuarRepasse.Name = "buttonEfetuarRepasse";
            this.buttonEfetuarRepasse.Padding = new System.Windows.Forms.Padding(10);
            this.buttonEfetuarRepasse.Size = new System.Drawing.Size(182, 52);
            this.buttonEfetuarRepasse.TabIndex = 0;
            this.buttonEfetuarRepasse.Text = "Iniciar Repasse [F5]";
            this.buttonEfetuarRepasse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEfetuarRepasse.UseVisualStyleBackColor = false;
            this.buttonEfetuarRepasse.Click += new System.EventHandler(this.buttonEfetuarRepasse_Click);
            // 
            // panelCadastro
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelCadastro, 2);
            this.panelCadastro.Controls.Add(this.groupBoxValorPadrao);
            this.panelCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCadastro.Location = new System.Drawing.Point(3, 3);
            this.panelCadastro.Name = "panelCadastro";
            this.panelCadastro.Size = new System.Drawing.Size(1022, 181);
            this.panelCadastro.TabIndex = 0;
            // 
            // groupBoxValorPadrao
            // 
            this.groupBoxValorPadrao.Controls.Add(this.textBoxHistoricoCrediario);
            this.groupBoxValorPadrao.Controls.Add(this.labelHistoricoPadrao);
            this.groupBoxValorPadrao.Controls.Add(this.labelInfoConvenio);
            this.groupBoxValorPadrao.Controls.Add(this.textBoxLimiteCompra);
            this.groupBoxValorPadrao.Controls.Add(this.LabelLimite);
            this.groupBoxValorPadrao.Controls.Add(this.textBoxNumero);
            this.groupBoxValorPadrao.Controls.Add(this.ButtonPesquisarMunicipio);
            this.groupBoxValorPadrao.Controls.Add(this.textBoxUf);
            this.groupBoxValorPadrao.Controls.Add(this.textBoxMunicipios);
            this.groupBoxValorPadrao.Controls.Add(this.textBoxLogradouro);
            this.groupBoxValorPadrao.Controls.Add(this.textBoxBairro);
            this.groupBoxValorPadrao.Controls.Add(this.maskedTextBoxCEP);
            this.groupBoxValorPadrao.Controls.Add(this.LabelCEP);
            this.groupBoxValorPadrao.Controls.Add(this.LabelUf);
            this.groupBoxValorPadrao.Controls.Add(this.LabelCidade);
            this.groupBoxValorPadrao.Controls.Add(this.LabelBairro);
            this.groupBoxValorPadrao.Controls.Add(this.LabelNumero);
            this.groupBoxValorPadrao.Controls.Add(this.LabelLogradouro);
            this.groupBoxValorPadrao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxValorPadrao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxValorPadrao.Location = new System.Drawing.Point(0, 0);
            this.groupBoxValorPadrao.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxValorPadrao.Name = "groupBoxValorPadrao";
            this.groupBoxValorPadrao.Padding = new System.Windows.Forms.Padding(0);
            this.groupBoxValorPadrao.Size = new System.Drawing.Size(1022, 181);
            this.groupBoxValorPadrao.TabIndex = 0;
            this.groupBoxValorPadrao.TabStop = false;
            this.groupBoxValorPadrao.Text = "Dados padrão";
            // 
            // textBoxHistoricoCrediario
            // 
            this.textBoxHistoricoCrediario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxHistoricoCrediario.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxHistoricoCrediario.Location = new System.Drawing.Point(37, 135);
            this.textBoxHistoricoCrediario.Name = "textBoxHistoricoCrediario";
            this.textBoxHistoricoCrediario.Size = new System.Drawing.Size(426, 24);
            this.textBoxHistoricoCrediario.TabIndex = 20;
            // 
            // labelHistoricoPadrao
            // 
            this.labelHistoricoPadrao.AutoSize = true;
            this.labelHistoricoPadrao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelHistoricoPadrao.ForeColor = System.Drawing.Color.Black;
            this.labelHistoricoPadrao.Location = new System.Drawing.Point(34, 115);
            this.labelHistoricoPadrao.Name = "labelHistoricoPadrao";
            this.labelHistoricoPadrao.Size = new System.Drawing.Size(137, 17);
            this.labelHistoricoPadrao.TabIndex = 19;
            this.labelHistoricoPadrao.Text = "Histórico de Crediario";
            // 
            // labelInfoConvenio
            // 
            this.labelInfoConvenio.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelInfoConvenio.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Bold);
            this.labelInfoConvenio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.labelInfoConvenio.Location = new System.Drawing.Point(0, 162);
            this.labelInfoConvenio.Name = "labelInfoConvenio";
            this.labelInfoConvenio.Size = new System.Drawing.Size(1022, 19);
            this.labelInfoConvenio.TabIndex = 17;
            this.labelInfoConvenio.Text = "O código do cliente será gravado como cartão no cadastro de convênio desta empresa.";
            this.labelInfoConvenio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxLimiteCompra
            // 
            this.textBoxLimiteCompra.DecimalPlaces = 2;
            this.textBoxLimiteCompra.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.textBoxLimiteCompra.Location = new System.Drawing.Point(592, 87);
            this.textBoxLimiteCompra.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxLimiteCompra.Name = "textBoxLimiteCompra";
            this.textBoxLimiteCompra.Size = new System.Drawing.Size(120, 27);
            this.textBoxLimiteCompra.TabIndex = 14;
            this.textBoxLimiteCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelLimite
            // 
            this.LabelLimite.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelLimite.ForeColor = System.Drawing.Color.Black;
            this.LabelLimite.Location = new System.Drawing.Point(589, 69);
            this.LabelLimite.Name = "LabelLimite";
            this.LabelLimite.Size = new System.Drawing.Size(132, 15);
            this.LabelLimite.TabIndex = 13;
            this.LabelLimite.Text = "Limite de Compra";
            // 
            // textBoxNumero
            // 
            this.textBoxNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxNumero.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxNumero.Location = new System.Drawing.Point(469, 44);
            this.textBoxNumero.Name = "textBoxNumero";
            this.textBoxNumero.Size = new System.Drawing.Size(117, 23);
            this.textBoxNumero.TabIndex = 3;
            // 
            // ButtonPesquisarMunicipio
            // 
            this.ButtonPesquisarMunicipio.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarMunicipio.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.ButtonPesquisarMunicipio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarMunicipio.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarMunicipio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarMunicipio.Location = new System.Drawing.Point(434, 89);
            this.ButtonPesquisarMunicipio.Name = "ButtonPesquisarMunicipio";
            this.ButtonPesquisarMunicipio.Size = new System.Drawing.Size(28, 22);
            this.ButtonPesquisarMunicipio.TabIndex = 10;
            this.ButtonPesquisarMunicipio.UseVisualStyleBackColor = false;
            this.ButtonPesquisarMunicipio.Click += new System.EventHandler(this.ButtonPesquisarMunicipio_Click);
            // 
            // textBoxUf
            // 
            this.textBoxUf.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxUf.Enabled = false;
            this.textBoxUf.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxUf.Location = new System.Drawing.Point(469, 88);
            this.textBoxUf.Name = "textBoxUf";
            this.textBoxUf.Size = new System.Drawing.Size(117, 24);
            this.textBoxUf.TabIndex = 12;
            this.textBoxUf.TabStop = false;
            // 
            // textBoxMunicipios
            // 
            this.textBoxMunicipios.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxMunicipios.Enabled = false;
            this.textBoxMunicipios.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxMunicipios.Location = new System.Drawing.Point(37, 88);
            this.textBoxMunicipios.Name = "textBoxMunicipios";
            this.textBoxMunicipios.Size = new System.Drawing.Size(426, 24);
            this.textBoxMunicipios.TabIndex = 9;
            this.textBoxMunicipios.TabStop = false;
            // 
            // textBoxLogradouro
            // 
            this.textBoxLogradouro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxLogradouro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxLogradouro.Location = new System.Drawing.Point(37, 43);
            this.textBoxLogradouro.MaxLength = 100;
            this.textBoxLogradouro.Name = "textBoxLogradouro";
            this.textBoxLogradouro.Size = new System.Drawing.Size(426, 24);
            this.textBoxLogradouro.TabIndex = 1;
            // 
            // textBoxBairro
            // 
            this.textBoxBairro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxBairro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxBairro.Location = new System.Drawing.Point(592, 44);
            this.textBoxBairro.Name = "textBoxBairro";
            this.textBoxBairro.Size = new System.Drawing.Size(283, 24);
            this.textBoxBairro.TabIndex = 5;
            // 
            // maskedTextBoxCEP
            // 
            this.maskedTextBoxCEP.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.maskedTextBoxCEP.Location = new System.Drawing.Point(881, 44);
            this.maskedTextBoxCEP.Mask = "00000-000";
            this.maskedTextBoxCEP.Name = "maskedTextBoxCEP";
            this.maskedTextBoxCEP.ResetOnSpace = false;
            this.maskedTextBoxCEP.Size = new System.Drawing.Size(110, 24);
            this.maskedTextBoxCEP.TabIndex = 7;
            // 
            // LabelCEP
            // 
            this.LabelCEP.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCEP.ForeColor = System.Drawing.Color.Black;
            this.LabelCEP.Location = new System.Drawing.Point(878, 23);
            this.LabelCEP.Name = "LabelCEP";
            this.LabelCEP.Size = new System.Drawing.Size(35, 17);
            this.LabelCEP.TabIndex = 6;
            this.LabelCEP.Text = "CEP";
            // 
            // LabelUf
            // 
            this.LabelUf.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelUf.ForeColor = System.Drawing.Color.Black;
            this.LabelUf.Location = new System.Drawing.Point(465, 72);
            this.LabelUf.Name = "LabelUf";
            this.LabelUf.Size = new System.Drawing.Size(26, 14);
            this.LabelUf.TabIndex = 11;
            this.LabelUf.Text = "UF";
            // 
            // LabelCidade
            // 
            this.LabelCidade.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCidade.ForeColor = System.Drawing.Color.Black;
            this.LabelCidade.Location = new System.Drawing.Point(34, 70);
            this.LabelCidade.Name = "LabelCidade";
            this.LabelCidade.Size = new System.Drawing.Size(52, 15);
            this.LabelCidade.TabIndex = 8;
            this.LabelCidade.Text = "Cidade";
            // 
            // LabelBairro
            // 
            this.LabelBairro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelBairro.ForeColor = System.Drawing.Color.Black;
            this.LabelBairro.Location = new System.Drawing.Point(590, 24);
            this.LabelBairro.Name = "LabelBairro";
            this.LabelBairro.Size = new System.Drawing.Size(46, 15);
            this.LabelBairro.TabIndex = 4;
            this.LabelBairro.Text = "Bairro";
            // 
            // LabelNumero
            // 
            this.LabelNumero.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelNumero.ForeColor = System.Drawing.Color.Black;
            this.LabelNumero.Location = new System.Drawing.Point(466, 24);
            this.LabelNumero.Name = "LabelNumero";
            this.LabelNumero.Size = new System.Drawing.Size(58, 15);
            this.LabelNumero.TabIndex = 2;
            this.LabelNumero.Text = "Número";
            // 
            // LabelLogradouro
            // 
            this.LabelLogradouro.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelLogradouro.ForeColor = System.Drawing.Color.Black;
            this.LabelLogradouro.Location = new System.Drawing.Point(34, 23);
            this.LabelLogradouro.Name = "LabelLogradouro";
            this.LabelLogradouro.Size = new System.Drawing.Size(82, 17);
            this.LabelLogradouro.TabIndex = 0;
            this.LabelLogradouro.Text = "Logradouro";
            // 
            // panelErros
            // 
            this.panelErros.Controls.Add(this.labelNenhumErro);
            this.panelErros.Controls.Add(this.buttonAnalizar);
            this.panelErros.Controls.Add(this.gridControlErros);
            this.panelErros.Controls.Add(this.labelErros);
            this.panelErros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelErros.Location = new System.Drawing.Point(3, 190);
            this.panelErros.Name = "panelErros";
            this.panelErros.Size = new System.Drawing.Size(289, 379);
            this.panelErros.TabIndex = 3;
            // 
            // labelNenhumErro
            // 
            this.labelNenhumErro.AllowDrop = true;
            this.labelNenhumErro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNenhumErro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumErro.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNenhumErro.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumErro.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumErro.Name = "labelNenhumErro";
            this.labelNenhumErro.Size = new System.Drawing.Size(289, 379);
            this.labelNenhumErro.TabIndex = 1;
            this.labelNenhumErro.Text = "Nada analisado...";
            this.labelNenhumErro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonAnalizar
            // 
            this.buttonAnalizar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAnalizar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonAnalizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAnalizar.FlatAppearance.BorderSize = 0;
            this.buttonAnalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAnalizar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonAnalizar.ForeColor = System.Drawing.Color.White;
            this.buttonAnalizar.Image = global::OBTETIX.Telas.Properties.Resources.IconAnalizar;
            this.buttonAnalizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAnalizar.Location = new System.Drawing.Point(0, 333);
            this.buttonAnalizar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAnalizar.Name = "buttonAnalizar";
            this.buttonAnalizar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonAnalizar.Size = new System.Drawing.Size(292, 46);
            this.buttonAnalizar.TabIndex = 53;
            this.buttonAnalizar.Text = "Analisar [F3]";
            this.buttonAnalizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAnalizar.UseVisualStyleBackColor = false;
            this.buttonAnalizar.Click += new System.EventHandler(this.buttonAnalizar_Click);
            // 
            // gridControlErros
            // 
            this.gridControlErros.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControlErros.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlErros.Location = new System.Drawing.Point(0, 53);
            this.gridControlErros.MainView = this.gridViewErros;
            this.gridControlErros.Name = "gridControlErros";
            this.gridControlErros.Size = new System.Drawing.Size(292, 280);
            this.gridControlErros.TabIndex = 52;
            this.toolTip1.SetToolTip(this.gridControlErros, "Clique duas vezes para vizualizar os erros");
            this.gridControlErros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewErros});
            // 
            // gridViewErros
            // 
            this.gridViewErros.Appearance.Row.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.gridViewErros.Appearance.Row.Options.UseFont = true;
            this.gridViewErros.GridControl = this.gridControlErros;
            this.gridViewErros.Name = "gridViewErros";
            this.gridViewErros.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewErros.OptionsBehavior.Editable = false;
            this.gridViewErros.OptionsFilter.AllowFilterEditor = false;
            this.gridViewErros.OptionsMenu.EnableColumnMenu = false;
            this.gridViewErros.OptionsMenu.EnableFooterMenu = false;
            this.gridViewErros.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewErros.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewErros.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewErros.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewErros.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridViewErros.OptionsMenu.ShowSplitItem = false;
            this.gridViewErros.OptionsView.ShowGroupPanel = false;
            this.gridViewErros.DoubleClick += new System.EventHandler(this.gridViewErros_DoubleClick);
            // 
            // labelErros
            // 
            this.labelErros.AllowDrop = true;
            this.labelErros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelErros.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelErros.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelErros.ForeColor = System.Drawing.Color.Gray;
            this.labelErros.Location = new System.Drawing.Point(0, 0);
            this.labelErros.Name = "labelErros";
            this.labelErros.Size = new System.Drawing.Size(292, 53);
            this.labelErros.TabIndex = 51;
            this.labelErros.Text = "Erros : 0";
            this.labelErros.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanelLista
            // 
            this.tableLayoutPanelLista.ColumnCount = 1;
            this.tableLayoutPanelLista.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLista.Controls.Add(this.panelLista, 0, 0);
            this.tableLayoutPanelLista.Controls.Add(this.panelInfoGrid, 0, 1);
            this.tableLayoutPanelLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelLista.Location = new System.Drawing.Point(298, 190);
            this.tableLayoutPanelLista.Name = "tableLayoutPanelLista";
            this.tableLayoutPanelLista.RowCount = 2;
            this.tableLayoutPanelLista.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLista.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelLista.Size = new System.Drawing.Size(727, 379);
            this.tableLayoutPanelLista.TabIndex = 0;
            // 
            // panelLista
            // 
            this.panelLista.Controls.Add(this.gridControlClientes);
            this.panelLista.Controls.Add(this.labelNenhumProduto);
            this.panelLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLista.Location = new System.Drawing.Point(3, 3);
            this.panelLista.Name = "panelLista";
            this.panelLista.Size = new System.Drawing.Size(721, 333);
            this.panelLista.TabIndex = 2;
            // 
            // gridControlClientes
            // 
            this.gridControlClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlClientes.Location = new System.Drawing.Point(0, 0);
            this.gridControlClientes.MainView = this.gridViewClientes;
            this.gridControlClientes.Name = "gridControlClientes";
            this.gridControlClientes.Size = new System.Drawing.Size(721, 333);
            this.gridControlClientes.TabIndex = 0;
            this.gridControlClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewClientes});
            this.gridControlClientes.Visible = false;
            // 
            // gridViewClientes
            // 
            this.gridViewClientes.Appearance.Row.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.gridViewClientes.Appearance.Row.Options.UseFont = true;
            this.gridViewClientes.GridControl = this.gridControlClientes;
            this.gridViewClientes.Name = "gridViewClientes";
            this.gridViewClientes.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewClientes.OptionsFilter.AllowFilterEditor = false;
            this.gridViewClientes.OptionsMenu.EnableColumnMenu = false;
            this.gridViewClientes.OptionsMenu.EnableFooterMenu = false;
            this.gridViewClientes.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewClientes.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewClientes.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewClientes.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewClientes.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridViewClientes.OptionsMenu.ShowSplitItem = false;
            this.gridViewClientes.OptionsView.ShowGroupPanel = false;
            // 
            // labelNenhumProduto
            // 
            this.labelNenhumProduto.AllowDrop = true;
            this.labelNenhumProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNenhumProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumProduto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNenhumProduto.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumProduto.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumProduto.Name = "labelNenhumProduto";
            this.labelNenhumProduto.Size = new System.Drawing.Size(721, 333);
            this.labelNenhumProduto.TabIndex = 51;
            this.labelNenhumProduto.Text = "Nenhum produto importado";
            this.labelNenhumProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelInfoGrid
            // 
            this.panelInfoGrid.Controls.Add(this.buttonExportarResultado);
            this.panelInfoGrid.Controls.Add(this.buttonRemoverFiltro);
            this.panelInfoGrid.Controls.Add(this.labelLinhasFiltradas);
            this.panelInfoGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfoGrid.Location = new System.Drawing.Point(3, 342);
            this.panelInfoGrid.Name = "panelInfoGrid";
            this.panelInfoGrid.Size = new System.Drawing.Size(721, 34);
            this.panelInfoGrid.TabIndex = 3;
            this.panelInfoGrid.Visible = false;
            // 
            // buttonExportarResultado
            // 
            this.buttonExportarResultado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(103)))), ((int)(((byte)(64)))));
            this.buttonExportarResultado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonExportarResultado.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonExportarResultado.FlatAppearance.BorderSize = 0;
            this.buttonExportarResultado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExportarResultado.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonExportarResultado.ForeColor = System.Drawing.Color.White;
            this.buttonExportarResultado.Image = global::OBTETIX.Telas.Properties.Resources.IconExcel;
            this.buttonExportarResultado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExportarResultado.Location = new System.Drawing.Point(131, 0);
            this.buttonExportarResultado.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonExportarResultado.Name = "buttonExportarResultado";
            this.buttonExportarResultado.Padding = new System.Windows.Forms.Padding(3);
            this.buttonExportarResultado.Size = new System.Drawing.Size(123, 34);
            this.buttonExportarResultado.TabIndex = 53;
            this.buttonExportarResultado.Text = "Exportar";
            this.buttonExportarResultado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExportarResultado.UseVisualStyleBackColor = false;
            this.buttonExportarResultado.Click += new System.EventHandler(this.buttonExportarResultado_Click);
            // 
            // buttonRemoverFiltro
            // 
            this.buttonRemoverFiltro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(126)))), ((int)(((byte)(34)))));
            this.buttonRemoverFiltro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonRemoverFiltro.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonRemoverFiltro.FlatAppearance.BorderSize = 0;
            this.buttonRemoverFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoverFiltro.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonRemoverFiltro.ForeColor = System.Drawing.Color.White;
            this.buttonRemoverFiltro.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonRemoverFiltro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRemoverFiltro.Location = new System.Drawing.Point(0, 0);
            this.buttonRemoverFiltro.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonRemoverFiltro.Name = "buttonRemoverFiltro";
            this.buttonRemoverFiltro.Padding = new System.Windows.Forms.Padding(3);
            this.buttonRemoverFiltro.Size = new System.Drawing.Size(131, 34);
            this.buttonRemoverFiltro.TabIndex = 0;
            this.buttonRemoverFiltro.Text = "Mostar tudo";
            this.buttonRemoverFiltro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRemoverFiltro.UseVisualStyleBackColor = false;
            this.buttonRemoverFiltro.Click += new System.EventHandler(this.buttonRemoverFiltro_Click);
            // 
            // labelLinhasFiltradas
            // 
            this.labelLinhasFiltradas.AllowDrop = true;
            this.labelLinhasFiltradas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLinhasFiltradas.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelLinhasFiltradas.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelLinhasFiltradas.ForeColor = System.Drawing.Color.Gray;
            this.labelLinhasFiltradas.Location = new System.Drawing.Point(349, 0);
            this.labelLinhasFiltradas.Name = "labelLinhasFiltradas";
            this.labelLinhasFiltradas.Size = new System.Drawing.Size(372, 34);
            this.labelLinhasFiltradas.TabIndex = 52;
            this.labelLinhasFiltradas.Text = "0";
            this.labelLinhasFiltradas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormRepasseClienteLayout
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 652);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1044, 691);
            this.Name = "FormRepasseClienteLayout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Repasse de Cadastro de Cliente";
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FormRepasseProdutoLayout_DragEnter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormRepasseProdutoLayout_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelCadastro.ResumeLayout(false);
            this.groupBoxValorPadrao.ResumeLayout(false);
            this.groupBoxValorPadrao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLimiteCompra)).EndInit();
            this.panelErros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlErros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewErros)).EndInit();
            this.tableLayoutPanelLista.ResumeLayout(false);
            this.panelLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewClientes)).EndInit();
            this.panelInfoGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Panel panelCadastro;
        private System.Windows.Forms.Panel panelErros;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonEfetuarRepasse;
        private System.Windows.Forms.Label labelErros;
        private DevExpress.XtraGrid.GridControl gridControlErros;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewErros;
        private System.Windows.Forms.Button buttonAnalizar;
        private System.Windows.Forms.Label labelNenhumErro;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLista;
        private System.Windows.Forms.Panel panelLista;
        private DevExpress.XtraGrid.GridControl gridControlClientes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewClientes;
        private System.Windows.Forms.Label labelNenhumProduto;
        private System.Windows.Forms.Panel panelInfoGrid;
        private System.Windows.Forms.Label labelLinhasFiltradas;
        private System.Windows.Forms.Button buttonRemoverFiltro;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBoxValorPadrao;
        private System.Windows.Forms.Label labelInfoArquivo;
        private System.Windows.Forms.NumericUpDown textBoxLimiteCompra;
        private System.Windows.Forms.Label LabelLimite;
        private System.Windows.Forms.TextBox textBoxNumero;
        private System.Windows.Forms.Button ButtonPesquisarMunicipio;
        private System.Windows.Forms.TextBox textBoxUf;
        private System.Windows.Forms.TextBox textBoxMunicipios;
        private System.Windows.Forms.TextBox textBoxLogradouro;
        private System.Windows.Forms.TextBox textBoxBairro;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxCEP;
        private System.Windows.Forms.Label LabelCEP;
        private System.Windows.Forms.Label LabelUf;
        private System.Windows.Forms.Label LabelCidade;
        private System.Windows.Forms.Label LabelBairro;
        private System.Windows.Forms.Label LabelNumero;
        private System.Windows.Forms.Label LabelLogradouro;
        private System.Windows.Forms.Label labelInfoConvenio;
        private System.Windows.Forms.Button buttonExportarResultado;
        private System.Windows.Forms.TextBox textBoxHistoricoCrediario;
        private System.Windows.Forms.Label labelHistoricoPadrao;
    }
}
