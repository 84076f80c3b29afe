namespace OBTETIX.Telas.NFe_NFCe.FormNFeNFCe
{
    partial class FormConsultaNfeNfCe
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConsultaNfeNfCe));
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnEnviar = new System.Windows.Forms.Button();
            this.panelFiltros = new System.Windows.Forms.Panel();
            this.labelAtalhoGrid = new System.Windows.Forms.Label();
            this.groupBoxVenda = new System.Windows.Forms.GroupBox();
            this.numericUpDownVenda = new System.Windows.Forms.NumericUpDown();
            this.groupBoxChave = new System.Windows.Forms.GroupBox();
            this.textBoxChaveNFe = new DevExpress.XtraEditors.TextEdit();
            this.checkBoxDataEnvio = new System.Windows.Forms.CheckBox();
            this.groupBoxFormaPagamento = new System.Windows.Forms.GroupBox();
            this.buttonSelecionarFormaPagamento = new System.Windows.Forms.Button();
            this.labelFormaPagamento = new System.Windows.Forms.Label();
            this.checkBoxCaixaAtual = new System.Windows.Forms.CheckBox();
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.groupBoxSerie = new System.Windows.Forms.GroupBox();
            this.TextBoxSerieNota = new System.Windows.Forms.NumericUpDown();
            this.groupBoxmODELO = new System.Windows.Forms.GroupBox();
            this.pictureBoxAmbosModelos = new System.Windows.Forms.PictureBox();
            this.pictureBoxNFe = new System.Windows.Forms.PictureBox();
            this.pictureBoxNFCe = new System.Windows.Forms.PictureBox();
            this.radioButtonAmbosModelos = new System.Windows.Forms.RadioButton();
            this.radioButtonNFe = new System.Windows.Forms.RadioButton();
            this.radioButtonNFce = new System.Windows.Forms.RadioButton();
            this.groupBoxLegenda = new System.Windows.Forms.GroupBox();
            this.labelLegendaTodas = new System.Windows.Forms.Label();
            this.labelLegendaRejeicao = new System.Windows.Forms.Label();
            this.labelLegendaDevolvidas = new System.Windows.Forms.Label();
            this.labelLegendaCancelada = new System.Windows.Forms.Label();
            this.labelLegendaOffline = new System.Windows.Forms.Label();
            this.labelLegendaNormal = new System.Windows.Forms.Label();
            this.groupBoxDestinatario = new System.Windows.Forms.GroupBox();
            this.ButtonPesquisarCliente = new System.Windows.Forms.Button();
            this.TextBoxDestinatario = new System.Windows.Forms.TextBox();
            this.groupBoxNota = new System.Windows.Forms.GroupBox();
            this.TextBoxNumeroNota = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DateEditFim = new DevExpress.XtraEditors.DateEdit();
            this.DateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.gridVendas = new DevExpress.XtraGrid.GridControl();
            this.gridViewVendas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.panelTotalizador = new System.Windows.Forms.Panel();
            this.groupBoxTotalSelecionado = new System.Windows.Forms.GroupBox();
            this.labelTotalSelecionado = new System.Windows.Forms.Label();
            this.groupBoxTotalDevolvido = new System.Windows.Forms.GroupBox();
            this.labelTotalDevolvido = new System.Windows.Forms.Label();
            this.groupBoxTotalCancelado = new System.Windows.Forms.GroupBox();
            this.labelTotalCancelado = new System.Windows.Forms.Label();
            this.groupBoxVendasSelecionadas = new System.Windows.Forms.GroupBox();
            this.labelVendasSelecionadas = new System.Windows.Forms.Label();
            this.groupBoxTotalVendas = new System.Windows.Forms.GroupBox();
            this.labelQuantidadeListada = new System.Windows.Forms.Label();
            this.groupBoxTotalGeral = new System.Windows.Forms.GroupBox();
            this.labelTotalGeral = new System.Windows.Forms.Label();
            this.labelTotalOculto = new System.Windows.Forms.Label();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonAgrupar = new System.Windows.Forms.Button();
            this.buttonDevolver = new System.Windows.Forms.Button();
            this.buttonCancelarNFe = new System.Windows.Forms.Button();
            this.buttonEnviarEmail = new System.Windows.Forms.Button();
            this.buttonGerarXML = new System.Windows.Forms.Button();
            this.buttonImprimirDANFE = new System.Windows.Forms.Button();
            this.linkLabelConfiguracao = new System.Windows.Forms.LinkLabel();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.toolTipListaNF = new System.Windows.Forms.ToolTip(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.panelFiltros.SuspendLayout();
            this.groupBoxVenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVenda)).BeginInit();
            this.groupBoxChave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxChaveNFe.Properties)).BeginInit();
            this.groupBoxFormaPagamento.SuspendLayout();
            this.groupBoxSerie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxSerieNota)).BeginInit();
            this.groupBoxmODELO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAmbosModelos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNFCe)).BeginInit();
            this.groupBoxLegenda.SuspendLayout();
            this.groupBoxDestinatario.SuspendLayout();
            this.groupBoxNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroNota)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendas)).BeginInit();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelTotalizador.SuspendLayout();
            this.groupBoxTotalSelecionado.SuspendLayout();
            this.groupBoxTotalDevolvido.SuspendLayout();
            this.groupBoxTotalCancelado.SuspendLayout();
            this.groupBoxVendasSelecionadas.SuspendLayout();
            this.groupBoxTotalVendas.SuspendLayout();
            this.groupBoxTotalGeral.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 11);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(109, 45);
            this.BtnSair.TabIndex = 0;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnEnviar
            // 
            this.BtnEnviar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.BtnEnviar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnEnviar.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnEnviar.Enabled = false;
            this.BtnEnviar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnEnviar.FlatAppearance.BorderSize = 2;
            this.BtnEnviar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnEnviar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnEnviar.ForeColor = System.Drawing.Color.White;
            this.BtnEnviar.Image = global::OBTETIX.Telas.Properties.Resources.IconSendNfce2;
            this.BtnEnviar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnEnviar.Location = new System.Drawing.Point(467, 0);
            this.BtnEnviar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnEnviar.Name = "BtnEnviar";
            this.BtnEnviar.Padding = new System.Windows.Forms.Padding(5);
            this.BtnEnviar.Size = new System.Drawing.Size(140, 59);
            this.BtnEnviar.TabIndex = 4;
            this.BtnEnviar.Text = "Enviar Sefaz";
            this.BtnEnviar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnEnviar.UseVisualStyleBackColor = false;
            this.BtnEnviar.Click += new System.EventHandler(this.BtnEnviar_Click);
            // 
            // panelFiltros
            // 
            this.panelFiltros.Controls.Add(this.labelAtalhoGrid);
            this.panelFiltros.Controls.Add(this.groupBoxVenda);
            this.panelFiltros.Controls.Add(this.groupBoxChave);
            this.panelFiltros.Controls.Add(this.checkBoxDataEnvio);
            this.panelFiltros.Controls.Add(this.groupBoxFormaPagamento);
            this.panelFiltros.Controls.Add(this.checkBoxCaixaAtual);
            this.panelFiltros.Controls.Add(this.ButtonFiltrar);
            this.panelFiltros.Controls.Add(this.groupBoxSerie);
            this.panelFiltros.Controls.Add(this.groupBoxmODELO);
            this.panelFiltros.Controls.Add(this.groupBoxLegenda);
            this.panelFiltros.Controls.Add(this.groupBoxDestinatario);
            this.panelFiltros.Controls.Add(this.groupBoxNota);
            this.panelFiltros.Controls.Add(this.groupBox1);
            this.panelFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFiltros.Location = new System.Drawing.Point(3, 3);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Size = new System.Drawing.Size(1066, 214);
            this.panelFiltros.TabIndex = 0;
            // 
            // labelAtalhoGrid
            // 
            this.labelAtalhoGrid.AutoSize = true;
            this.labelAtalhoGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.labelAtalhoGrid.ForeColor = System.Drawing.Color.FromArgb(149, 165, 166);
            this.labelAtalhoGrid.Location = new System.Drawing.Point(13, 194);
            this.labelAtalhoGrid.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAtalhoGrid.Name = "labelAtalhoGrid";
            this.labelAtalhoGrid.Size = new System.Drawing.Size(220, 17);
            this.labelAtalhoGrid.TabIndex = 1;
            this.labelAtalhoGrid.Text = "Aperte [F5] para selecionar o grid";
            // 
            // groupBoxVenda
            // 
            this.groupBoxVenda.Controls.Add(this.numericUpDownVenda);
            this.groupBoxVenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.15F);
            this.groupBoxVenda.Location = new System.Drawing.Point(320, 10);
            this.groupBoxVenda.Name = "groupBoxVenda";
            this.groupBoxVenda.Size = new System.Drawing.Size(117, 69);
            this.groupBoxVenda.TabIndex = 4;
            this.groupBoxVenda.TabStop = false;
            this.groupBoxVenda.Text = "Venda";
            // 
            // numericUpDownVenda
            // 
            this.numericUpDownVenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.numericUpDownVenda.Location = new System.Drawing.Point(10, 27);
            this.numericUpDownVenda.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.numericUpDownVenda.Name = "numericUpDownVenda";
            this.numericUpDownVenda.Size = new System.Drawing.Size(98, 24);
            this.numericUpDownVenda.TabIndex = 0;
            this.numericUpDownVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxChave
            // 
            this.groupBoxChave.Controls.Add(this.textBoxChaveNFe);
            this.groupBoxChave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.15F);
            this.groupBoxChave.Location = new System.Drawing.Point(9, 140);
            this.groupBoxChave.Name = "groupBoxChave";
            this.groupBoxChave.Size = new System.Drawing.Size(413, 51);
            this.groupBoxChave.TabIndex = 0;
            this.groupBoxChave.TabStop = false;
            this.groupBoxChave.Text = "Chave";
            // 
            // textBoxChaveNFe
            // 
            this.textBoxChaveNFe.Location = new System.Drawing.Point(7, 21);
            this.textBoxChaveNFe.Name = "textBoxChaveNFe";
            this.textBoxChaveNFe.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.textBoxChaveNFe.Properties.Appearance.Options.UseFont = true;
            this.textBoxChaveNFe.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textBoxChaveNFe.Properties.Mask.EditMask = "[0-9]{0,44}";
            this.textBoxChaveNFe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textBoxChaveNFe.Properties.Mask.ShowPlaceHolders = false;
            this.textBoxChaveNFe.Size = new System.Drawing.Size(400, 22);
            this.textBoxChaveNFe.TabIndex = 0;
            // 
            // checkBoxDataEnvio
            // 
            this.checkBoxDataEnvio.AutoSize = true;
            this.checkBoxDataEnvio.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.checkBoxDataEnvio.Location = new System.Drawing.Point(95, 36);
            this.checkBoxDataEnvio.Name = "checkBoxDataEnvio";
            this.checkBoxDataEnvio.Size = new System.Drawing.Size(78, 21);
            this.checkBoxDataEnvio.TabIndex = 2;
            this.checkBoxDataEnvio.Text = "Enviado";
            this.toolTipListaNF.SetToolTip(this.checkBoxDataEnvio, "Filtar apenas as  notas autorizadas no periodo informado.");
            this.checkBoxDataEnvio.UseVisualStyleBackColor = true;
            // 
            // groupBoxFormaPagamento
            // 
            this.groupBoxFormaPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxFormaPagamento.Controls.Add(this.buttonSelecionarFormaPagamento);
            this.groupBoxFormaPagamento.Controls.Add(this.labelFormaPagamento);
            this.groupBoxFormaPagamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.15F);
            this.groupBoxFormaPagamento.Location = new System.Drawing.Point(815, 79);
            this.groupBoxFormaPagamento.Name = "groupBoxFormaPagamento";
            this.groupBoxFormaPagamento.Size = new System.Drawing.Size(230, 56);
            this.groupBoxFormaPagamento.TabIndex = 12;
            this.groupBoxFormaPagamento.TabStop = false;
            this.groupBoxFormaPagamento.Text = "Forma de Pagamento";
            // 
            // buttonSelecionarFormaPagamento
            // 
            this.buttonSelecionarFormaPagamento.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarFormaPagamento.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarFormaPagamento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarFormaPagamento.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarFormaPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarFormaPagamento.Location = new System.Drawing.Point(196, 21);
            this.buttonSelecionarFormaPagamento.Name = "buttonSelecionarFormaPagamento";
            this.buttonSelecionarFormaPagamento.Size = new System.Drawing.Size(27, 24);
            this.buttonSelecionarFormaPagamento.TabIndex = 1;
            this.buttonSelecionarFormaPagamento.UseVisualStyleBackColor = false;
            this.buttonSelecionarFormaPagamento.Click += new System.EventHandler(this.buttonSelecionarFormaPagamento_Click);
            // 
            // labelFormaPagamento
            // 
            this.labelFormaPagamento.BackColor = System.Drawing.SystemColors.Control;
            this.labelFormaPagamento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelFormaPagamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFormaPagamento.ForeColor = System.Drawing.Color.Gray;
            this.labelFormaPagamento.Location = new System.Drawing.Point(6, 20);
            this.labelFormaPagamento.Name = "labelFormaPagamento";
            this.labelFormaPagamento.Size = new System.Drawing.Size(218, 27);
            this.labelFormaPagamento.TabIndex = 0;
            this.labelFormaPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxCaixaAtual
            // 
            this.checkBoxCaixaAtual.AutoSize = true;
            this.checkBoxCaixaAtual.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.checkBoxCaixaAtual.Location = new System.Drawing.Point(7, 10);
            this.checkBoxCaixaAtual.Name = "checkBoxCaixaAtual";
            this.checkBoxCaixaAtual.Size = new System.Drawing.Size(146, 21);
            this.checkBoxCaixaAtual.TabIndex = 0;
            this.checkBoxCaixaAtual.Text = "Apenas caixa atual";
            this.checkBoxCaixaAtual.UseVisualStyleBackColor = true;
            this.checkBoxCaixaAtual.CheckedChanged += new System.EventHandler(this.checkBoxCaixaAtual_CheckedChanged);
            // 
            // ButtonFiltrar
            // 
            this.ButtonFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonFiltrar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.ButtonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonFiltrar.FlatAppearance.BorderSize = 0;
            this.ButtonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFiltrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.ButtonFiltrar.ForeColor = System.Drawing.Color.White;
            this.ButtonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroPreco;
            this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonFiltrar.Location = new System.Drawing.Point(815, 145);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonFiltrar.Size = new System.Drawing.Size(230, 46);
            this.ButtonFiltrar.TabIndex = 2;
            this.ButtonFiltrar.Text = "Filtrar [F3]";
            this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFiltrar.UseVisualStyleBackColor = false;
            this.ButtonFiltrar.Click += new System.EventHandler(this.ButtonFiltrar_Click);
            // 
            // groupBoxSerie
            // 
            this.groupBoxSerie.Controls.Add(this.TextBoxSerieNota);
            this.groupBoxSerie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.15F);
            this.groupBoxSerie.Location = new System.Drawing.Point(443, 10);
            this.groupBoxSerie.Name = "groupBoxSerie";
            this.groupBoxSerie.Size = new System.Drawing.Size(117, 69);
            this.groupBoxSerie.TabIndex = 5;
            this.groupBoxSerie.TabStop = false;
            this.groupBoxSerie.Text = "Série";
            // 
            // TextBoxSerieNota
            // 
            this.TextBoxSerieNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.TextBoxSerieNota.Location = new System.Drawing.Point(10, 27);
            this.TextBoxSerieNota.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.TextBoxSerieNota.Name = "TextBoxSerieNota";
            this.TextBoxSerieNota.Size = new System.Drawing.Size(98, 24);
            this.TextBoxSerieNota.TabIndex = 0;
            this.TextBoxSerieNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxmODELO
            // 
            this.groupBoxmODELO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxmODELO.Controls.Add(this.pictureBoxAmbosModelos);
            this.groupBoxmODELO.Controls.Add(this.pictureBoxNFe);
            this.groupBoxmODELO.Controls.Add(this.pictureBoxNFCe);
            this.groupBoxmODELO.Controls.Add(this.radioButtonAmbosModelos);
            this.groupBoxmODELO.Controls.Add(this.radioButtonNFe);
            this.groupBoxmODELO.Controls.Add(this.radioButtonNFce);
            this.groupBoxmODELO.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.groupBoxmODELO.Location = new System.Drawing.Point(815, 7);
            this.groupBoxmODELO.Name = "groupBoxmODELO";
            this.groupBoxmODELO.Size = new System.Drawing.Size(230, 71);
            this.groupBoxmODELO.TabIndex = 10;
            this.groupBoxmODELO.TabStop = false;
            this.groupBoxmODELO.Text = "Modelo";
            // 
            // pictureBoxAmbosModelos
            // 
            this.pictureBoxAmbosModelos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxAmbosModelos.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.iconAmbos;
            this.pictureBoxAmbosModelos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxAmbosModelos.Location = new System.Drawing.Point(174, 17);
            this.pictureBoxAmbosModelos.Name = "pictureBoxAmbosModelos";
            this.pictureBoxAmbosModelos.Padding = new System.Windows.Forms.Padding(2);
            this.pictureBoxAmbosModelos.Size = new System.Drawing.Size(25, 26);
            this.pictureBoxAmbosModelos.TabIndex = 24;
            this.pictureBoxAmbosModelos.TabStop = false;
            this.pictureBoxAmbosModelos.Click += new System.EventHandler(this.pictureBoxAmbosModelos_Click);
            // 
            // pictureBoxNFe
            // 
            this.pictureBoxNFe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxNFe.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconNfeCaixa;
            this.pictureBoxNFe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxNFe.Location = new System.Drawing.Point(94, 17);
            this.pictureBoxNFe.Name = "pictureBoxNFe";
            this.pictureBoxNFe.Padding = new System.Windows.Forms.Padding(2);
            this.pictureBoxNFe.Size = new System.Drawing.Size(25, 26);
            this.pictureBoxNFe.TabIndex = 23;
            this.pictureBoxNFe.TabStop = false;
            this.pictureBoxNFe.Click += new System.EventHandler(this.pictureBoxNFe_Click);
            // 
            // pictureBoxNFCe
            // 
            this.pictureBoxNFCe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxNFCe.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconNfceCaixa;
            this.pictureBoxNFCe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxNFCe.Location = new System.Drawing.Point(22, 17);
            this.pictureBoxNFCe.Name = "pictureBoxNFCe";
            this.pictureBoxNFCe.Padding = new System.Windows.Forms.Padding(2);
            this.pictureBoxNFCe.Size = new System.Drawing.Size(25, 26);
            this.pictureBoxNFCe.TabIndex = 22;
            this.pictureBoxNFCe.TabStop = false;
            this.pictureBoxNFCe.Click += new System.EventHandler(this.pictureBoxNFCe_Click);
            // 
            // radioButtonAmbosModelos
            // 
            this.radioButtonAmbosModelos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonAmbosModelos.AutoSize = true;
            this.radioButtonAmbosModelos.Checked = true;
            this.radioButtonAmbosModelos.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.radioButtonAmbosModelos.Location = new System.Drawing.Point(155, 42);
            this.radioButtonAmbosModelos.Name = "radioButtonAmbosModelos";
            this.radioButtonAmbosModelos.Size = new System.Drawing.Size(69, 21);
            this.radioButtonAmbosModelos.TabIndex = 3;
            this.radioButtonAmbosModelos.TabStop = true;
            this.radioButtonAmbosModelos.Text = "Ambos";
            this.radioButtonAmbosModelos.UseVisualStyleBackColor = true;
            this.radioButtonAmbosModelos.CheckedChanged += new System.EventHandler(this.radioButtonAmbosTipos_CheckedChanged);
            // 
            // radioButtonNFe
            // 
            this.radioButtonNFe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonNFe.AutoSize = true;
            this.radioButtonNFe.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.radioButtonNFe.Location = new System.Drawing.Point(91, 42);
            this.radioButtonNFe.Name = "radioButtonNFe";
            this.radioButtonNFe.Size = new System.Drawing.Size(57, 21);
            this.radioButtonNFe.TabIndex = 2;
            this.radioButtonNFe.Text = "NF-e";
            this.radioButtonNFe.UseVisualStyleBackColor = true;
            this.radioButtonNFe.CheckedChanged += new System.EventHandler(this.radioButtonNFe_CheckedChanged);
            // 
            // radioButtonNFce
            // 
            this.radioButtonNFce.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonNFce.AutoSize = true;
            this.radioButtonNFce.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.radioButtonNFce.Location = new System.Drawing.Point(19, 43);
            this.radioButtonNFce.Name = "radioButtonNFce";
            this.radioButtonNFce.Size = new System.Drawing.Size(66, 21);
            this.radioButtonNFce.TabIndex = 1;
            this.radioButtonNFce.Text = "NFC-e";
            this.radioButtonNFce.UseVisualStyleBackColor = true;
            this.radioButtonNFce.CheckedChanged += new System.EventHandler(this.radioButtonNFce_CheckedChanged);
            // 
            // groupBoxLegenda
            // 
            this.groupBoxLegenda.Controls.Add(this.labelLegendaTodas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaRejeicao);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaDevolvidas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaCancelada);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaOffline);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaNormal);
            this.groupBoxLegenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.groupBoxLegenda.Location = new System.Drawing.Point(192, 80);
            this.groupBoxLegenda.Name = "groupBoxLegenda";
            this.groupBoxLegenda.Size = new System.Drawing.Size(562, 55);
            this.groupBoxLegenda.TabIndex = 11;
            this.groupBoxLegenda.TabStop = false;
            this.groupBoxLegenda.Text = "Status";
            // 
            // labelLegendaTodas
            // 
            this.labelLegendaTodas.AutoSize = true;
            this.labelLegendaTodas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaTodas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.labelLegendaTodas.ForeColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.labelLegendaTodas.Location = new System.Drawing.Point(499, 25);
            this.labelLegendaTodas.Name = "labelLegendaTodas";
            this.labelLegendaTodas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaTodas.Size = new System.Drawing.Size(45, 19);
            this.labelLegendaTodas.TabIndex = 5;
            this.labelLegendaTodas.Text = "Todas";
            this.labelLegendaTodas.Click += new System.EventHandler(this.labelLegendaTodas_Click);
            // 
            // labelLegendaRejeicao
            // 
            this.labelLegendaRejeicao.AutoSize = true;
            this.labelLegendaRejeicao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaRejeicao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.labelLegendaRejeicao.ForeColor = System.Drawing.Color.FromArgb(243, 156, 18);
            this.labelLegendaRejeicao.Location = new System.Drawing.Point(396, 24);
            this.labelLegendaRejeicao.Name = "labelLegendaRejeicao";
            this.labelLegendaRejeicao.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaRejeicao.Size = new System.Drawing.Size(97, 19);
            this.labelLegendaRejeicao.TabIndex = 4;
            this.labelLegendaRejeicao.Text = "Contingência(s)";
            this.labelLegendaRejeicao.Click += new System.EventHandler(this.labelLegendaRejeicao_Click);
            // 
            // labelLegendaDevolvidas
            // 
            this.labelLegendaDevolvidas.AutoSize = true;
            this.labelLegendaDevolvidas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaDevolvidas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.labelLegendaDevolvidas.ForeColor = System.Drawing.Color.FromArgb(155, 89, 182);
            this.labelLegendaDevolvidas.Location = new System.Drawing.Point(230, 24);
            this.labelLegendaDevolvidas.Name = "labelLegendaDevolvidas";
            this.labelLegendaDevolvidas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaDevolvidas.Size = new System.Drawing.Size(78, 19);
            this.labelLegendaDevolvidas.TabIndex = 2;
            this.labelLegendaDevolvidas.Text = "Devolvida(s)";
            this.labelLegendaDevolvidas.Click += new System.EventHandler(this.labelLegendaDevolvidas_Click);
            // 
            // labelLegendaCancelada
            // 
            this.labelLegendaCancelada.AutoSize = true;
            this.labelLegendaCancelada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaCancelada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.labelLegendaCancelada.ForeColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.labelLegendaCancelada.Location = new System.Drawing.Point(146, 24);
            this.labelLegendaCancelada.Name = "labelLegendaCancelada";
            this.labelLegendaCancelada.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaCancelada.Size = new System.Drawing.Size(84, 19);
            this.labelLegendaCancelada.TabIndex = 1;
            this.labelLegendaCancelada.Text = "Cancelada(s)";
            this.labelLegendaCancelada.Click += new System.EventHandler(this.labelLegendaCancelada_Click);
            // 
            // labelLegendaOffline
            // 
            this.labelLegendaOffline.AutoSize = true;
            this.labelLegendaOffline.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaOffline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.labelLegendaOffline.ForeColor = System.Drawing.Color.FromArgb(149, 165, 166);
            this.labelLegendaOffline.Location = new System.Drawing.Point(312, 24);
            this.labelLegendaOffline.Name = "labelLegendaOffline";
            this.labelLegendaOffline.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaOffline.Size = new System.Drawing.Size(78, 19);
            this.labelLegendaOffline.TabIndex = 3;
            this.labelLegendaOffline.Text = "Pendente(s)";
            this.labelLegendaOffline.Click += new System.EventHandler(this.labelLegendaOfline_Click);
            // 
            // labelLegendaNormal
            // 
            this.labelLegendaNormal.AutoSize = true;
            this.labelLegendaNormal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.labelLegendaNormal.ForeColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.labelLegendaNormal.Location = new System.Drawing.Point(59, 24);
            this.labelLegendaNormal.Name = "labelLegendaNormal";
            this.labelLegendaNormal.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaNormal.Size = new System.Drawing.Size(83, 19);
            this.labelLegendaNormal.TabIndex = 0;
            this.labelLegendaNormal.Text = "Autorizada(s)";
            this.labelLegendaNormal.Click += new System.EventHandler(this.labelLegendaNormal_Click);
            // 
            // groupBoxDestinatario
            // 
            this.groupBoxDestinatario.Controls.Add(this.ButtonPesquisarCliente);
            this.groupBoxDestinatario.Controls.Add(this.TextBoxDestinatario);
            this.groupBoxDestinatario.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.15F);
            this.groupBoxDestinatario.Location = new System.Drawing.Point(566, 10);
            this.groupBoxDestinatario.Name = "groupBoxDestinatario";
            this.groupBoxDestinatario.Size = new System.Drawing.Size(188, 69);
            this.groupBoxDestinatario.TabIndex = 6;
            this.groupBoxDestinatario.TabStop = false;
            this.groupBoxDestinatario.Text = "Destinatário";
            // 
            // ButtonPesquisarCliente
            // 
            this.ButtonPesquisarCliente.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarCliente.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.ButtonPesquisarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarCliente.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarCliente.Location = new System.Drawing.Point(150, 31);
            this.ButtonPesquisarCliente.Name = "ButtonPesquisarCliente";
            this.ButtonPesquisarCliente.Size = new System.Drawing.Size(30, 20);
            this.ButtonPesquisarCliente.TabIndex = 1;
            this.ButtonPesquisarCliente.UseVisualStyleBackColor = false;
            this.ButtonPesquisarCliente.Click += new System.EventHandler(this.ButtonPesquisarCliente_Click);
            // 
            // TextBoxDestinatario
            // 
            this.TextBoxDestinatario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxDestinatario.Enabled = false;
            this.TextBoxDestinatario.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxDestinatario.Location = new System.Drawing.Point(6, 30);
            this.TextBoxDestinatario.Name = "TextBoxDestinatario";
            this.TextBoxDestinatario.Size = new System.Drawing.Size(176, 22);
            this.TextBoxDestinatario.TabIndex = 0;
            // 
            // groupBoxNota
            // 
            this.groupBoxNota.Controls.Add(this.TextBoxNumeroNota);
            this.groupBoxNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.15F);
            this.groupBoxNota.Location = new System.Drawing.Point(192, 10);
            this.groupBoxNota.Name = "groupBoxNota";
            this.groupBoxNota.Size = new System.Drawing.Size(122, 69);
            this.groupBoxNota.TabIndex = 3;
            this.groupBoxNota.TabStop = false;
            this.groupBoxNota.Text = "Número";
            // 
            // TextBoxNumeroNota
            // 
            this.TextBoxNumeroNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.TextBoxNumeroNota.Location = new System.Drawing.Point(6, 27);
            this.TextBoxNumeroNota.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.TextBoxNumeroNota.Name = "TextBoxNumeroNota";
            this.TextBoxNumeroNota.Size = new System.Drawing.Size(110, 24);
            this.TextBoxNumeroNota.TabIndex = 0;
            this.TextBoxNumeroNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxNumeroNota.Enter += new System.EventHandler(this.TextBoxNumeroNota_Enter);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.DateEditFim);
            this.groupBox1.Controls.Add(this.DateEditInicio);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.15F);
            this.groupBox1.Location = new System.Drawing.Point(9, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(177, 95);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Emissão";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Até:";
            // 
            // DateEditFim
            // 
            this.DateEditFim.EditValue = null;
            this.DateEditFim.Location = new System.Drawing.Point(44, 60);
            this.DateEditFim.Name = "DateEditFim";
            this.DateEditFim.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.DateEditFim.Properties.Appearance.Options.UseFont = true;
            this.DateEditFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Size = new System.Drawing.Size(120, 24);
            this.DateEditFim.TabIndex = 3;
            this.DateEditFim.EditValueChanged += new System.EventHandler(this.DateEditFim_EditValueChanged);
            // 
            // DateEditInicio
            // 
            this.DateEditInicio.AllowDrop = true;
            this.DateEditInicio.EditValue = new System.DateTime(2019, 2, 26, 9, 33, 17, 0);
            this.DateEditInicio.Location = new System.Drawing.Point(44, 21);
            this.DateEditInicio.Name = "DateEditInicio";
            this.DateEditInicio.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.DateEditInicio.Properties.Appearance.Options.UseFont = true;
            this.DateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Size = new System.Drawing.Size(120, 24);
            this.DateEditInicio.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(11, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "De:";
            // 
            // gridVendas
            // 
            this.gridVendas.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridVendas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridVendas.Location = new System.Drawing.Point(3, 3);
            this.gridVendas.MainView = this.gridViewVendas;
            this.gridVendas.Name = "gridVendas";
            this.gridVendas.Size = new System.Drawing.Size(1060, 353);
            this.gridVendas.TabIndex = 1;
            this.gridVendas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVendas});
            this.gridVendas.VisibleChanged += new System.EventHandler(this.gridVendas_VisibleChanged);
            this.gridVendas.Click += new System.EventHandler(this.gridVendas_Click);
            // 
            // gridViewVendas
            // 
            this.gridViewVendas.ActiveFilterEnabled = false;
            this.gridViewVendas.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewVendas.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewVendas.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewVendas.Appearance.Row.Options.UseFont = true;
            this.gridViewVendas.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewVendas.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewVendas.FixedLineWidth = 3;
            this.gridViewVendas.GridControl = this.gridVendas;
            this.gridViewVendas.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewVendas.Name = "gridViewVendas";
            this.gridViewVendas.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewVendas.OptionsMenu.EnableColumnMenu = false;
            this.gridViewVendas.OptionsMenu.EnableFooterMenu = false;
            this.gridViewVendas.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewVendas.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewVendas.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewVendas.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewVendas.OptionsMenu.ShowSplitItem = false;
            this.gridViewVendas.OptionsSelection.MultiSelect = true;
            this.gridViewVendas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewVendas.OptionsView.ShowGroupPanel = false;
            this.gridViewVendas.OptionsView.ShowIndicator = false;
            this.gridViewVendas.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewVendas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewVendas_RowClick);
            this.gridViewVendas.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewVendas_CustomDrawCell);
            this.gridViewVendas.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewVendas_RowCellStyle);
            this.gridViewVendas.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewVendas_SelectionChanged);
            this.gridViewVendas.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewVendas_ShowingEditor);
            this.gridViewVendas.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewVendas_ValidatingEditor);
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelFiltros, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(1072, 729);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            this.tableLayoutPanelPrincipal.Visible = false;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridVendas);
            this.panelGrid.Controls.Add(this.panelTotalizador);
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 223);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Padding = new System.Windows.Forms.Padding(3);
            this.panelGrid.Size = new System.Drawing.Size(1066, 423);
            this.panelGrid.TabIndex = 1;
            // 
            // panelTotalizador
            // 
            this.panelTotalizador.Controls.Add(this.groupBoxTotalSelecionado);
            this.panelTotalizador.Controls.Add(this.groupBoxTotalDevolvido);
            this.panelTotalizador.Controls.Add(this.groupBoxTotalCancelado);
            this.panelTotalizador.Controls.Add(this.groupBoxVendasSelecionadas);
            this.panelTotalizador.Controls.Add(this.groupBoxTotalVendas);
            this.panelTotalizador.Controls.Add(this.groupBoxTotalGeral);
            this.panelTotalizador.Controls.Add(this.labelTotalOculto);
            this.panelTotalizador.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotalizador.Location = new System.Drawing.Point(3, 356);
            this.panelTotalizador.Name = "panelTotalizador";
            this.panelTotalizador.Size = new System.Drawing.Size(1060, 64);
            this.panelTotalizador.TabIndex = 3;
            // 
            // groupBoxTotalSelecionado
            // 
            this.groupBoxTotalSelecionado.Controls.Add(this.labelTotalSelecionado);
            this.groupBoxTotalSelecionado.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxTotalSelecionado.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.groupBoxTotalSelecionado.Location = new System.Drawing.Point(340, 0);
            this.groupBoxTotalSelecionado.Name = "groupBoxTotalSelecionado";
            this.groupBoxTotalSelecionado.Size = new System.Drawing.Size(180, 64);
            this.groupBoxTotalSelecionado.TabIndex = 2;
            this.groupBoxTotalSelecionado.TabStop = false;
            this.groupBoxTotalSelecionado.Text = "Total Selecionado";
            // 
            // labelTotalSelecionado
            // 
            this.labelTotalSelecionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalSelecionado.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.labelTotalSelecionado.ForeColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.labelTotalSelecionado.Location = new System.Drawing.Point(3, 19);
            this.labelTotalSelecionado.Name = "labelTotalSelecionado";
            this.labelTotalSelecionado.Size = new System.Drawing.Size(174, 42);
            this.labelTotalSelecionado.TabIndex = 0;
            this.labelTotalSelecionado.Text = "R$0,00";
            this.labelTotalSelecionado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxTotalDevolvido
            // 
            this.groupBoxTotalDevolvido.Controls.Add(this.labelTotalDevolvido);
            this.groupBoxTotalDevolvido.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxTotalDevolvido.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.groupBoxTotalDevolvido.Location = new System.Drawing.Point(520, 0);
            this.groupBoxTotalDevolvido.Name = "groupBoxTotalDevolvido";
            this.groupBoxTotalDevolvido.Size = new System.Drawing.Size(180, 64);
            this.groupBoxTotalDevolvido.TabIndex = 3;
            this.groupBoxTotalDevolvido.TabStop = false;
            this.groupBoxTotalDevolvido.Text = "Total Devolvido";
            // 
            // labelTotalDevolvido
            // 
            this.labelTotalDevolvido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalDevolvido.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.labelTotalDevolvido.ForeColor = System.Drawing.Color.FromArgb(142, 68, 173);
            this.labelTotalDevolvido.Location = new System.Drawing.Point(3, 19);
            this.labelTotalDevolvido.Name = "labelTotalDevolvido";
            this.labelTotalDevolvido.Size = new System.Drawing.Size(174, 42);
            this.labelTotalDevolvido.TabIndex = 0;
            this.labelTotalDevolvido.Text = "R$0,00";
            this.labelTotalDevolvido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxTotalCancelado
            // 
            this.groupBoxTotalCancelado.Controls.Add(this.labelTotalCancelado);
            this.groupBoxTotalCancelado.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxTotalCancelado.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.groupBoxTotalCancelado.Location = new System.Drawing.Point(700, 0);
            this.groupBoxTotalCancelado.Name = "groupBoxTotalCancelado";
            this.groupBoxTotalCancelado.Size = new System.Drawing.Size(180, 64);
            this.groupBoxTotalCancelado.TabIndex = 4;
            this.groupBoxTotalCancelado.TabStop = false;
            this.groupBoxTotalCancelado.Text = "Total Cancelado";
            // 
            // labelTotalCancelado
            // 
            this.labelTotalCancelado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalCancelado.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.labelTotalCancelado.ForeColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.labelTotalCancelado.Location = new System.Drawing.Point(3, 19);
            this.labelTotalCancelado.Name = "labelTotalCancelado";
            this.labelTotalCancelado.Size = new System.Drawing.Size(174, 42);
            this.labelTotalCancelado.TabIndex = 0;
            this.labelTotalCancelado.Text = "R$0,00";
            this.labelTotalCancelado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxVendasSelecionadas
            // 
            this.groupBoxVendasSelecionadas.Controls.Add(this.labelVendasSelecionadas);
            this.groupBoxVendasSelecionadas.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBoxVendasSelecionadas.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.groupBoxVendasSelecionadas.Location = new System.Drawing.Point(119, 0);
            this.groupBoxVendasSelecionadas.Name = "groupBoxVendasSelecionadas";
            this.groupBoxVendasSelecionadas.Size = new System.Drawing.Size(119, 64);
            this.groupBoxVendasSelecionadas.TabIndex = 1;
            this.groupBoxVendasSelecionadas.TabStop = false;
            this.groupBoxVendasSelecionadas.Text = "Selecionadas";
            // 
            // labelVendasSelecionadas
            // 
            this.labelVendasSelecionadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVendasSelecionadas.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.labelVendasSelecionadas.ForeColor = System.Drawing.Color.Gray;
            this.labelVendasSelecionadas.Location = new System.Drawing.Point(3, 19);
            this.labelVendasSelecionadas.Name = "labelVendasSelecionadas";
            this.labelVendasSelecionadas.Size = new System.Drawing.Size(113, 42);
            this.labelVendasSelecionadas.TabIndex = 0;
            this.labelVendasSelecionadas.Text = "0";
            this.labelVendasSelecionadas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxTotalVendas
            // 
            this.groupBoxTotalVendas.Controls.Add(this.labelQuantidadeListada);
            this.groupBoxTotalVendas.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBoxTotalVendas.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.groupBoxTotalVendas.Location = new System.Drawing.Point(0, 0);
            this.groupBoxTotalVendas.Name = "groupBoxTotalVendas";
            this.groupBoxTotalVendas.Size = new System.Drawing.Size(119, 64);
            this.groupBoxTotalVendas.TabIndex = 0;
            this.groupBoxTotalVendas.TabStop = false;
            this.groupBoxTotalVendas.Text = "Vendas";
            // 
            // labelQuantidadeListada
            // 
            this.labelQuantidadeListada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelQuantidadeListada.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.labelQuantidadeListada.ForeColor = System.Drawing.Color.Gray;
            this.labelQuantidadeListada.Location = new System.Drawing.Point(3, 19);
            this.labelQuantidadeListada.Name = "labelQuantidadeListada";
            this.labelQuantidadeListada.Size = new System.Drawing.Size(113, 42);
            this.labelQuantidadeListada.TabIndex = 0;
            this.labelQuantidadeListada.Text = "0";
            this.labelQuantidadeListada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxTotalGeral
            // 
            this.groupBoxTotalGeral.Controls.Add(this.labelTotalGeral);
            this.groupBoxTotalGeral.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxTotalGeral.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.groupBoxTotalGeral.Location = new System.Drawing.Point(880, 0);
            this.groupBoxTotalGeral.Name = "groupBoxTotalGeral";
            this.groupBoxTotalGeral.Size = new System.Drawing.Size(180, 64);
            this.groupBoxTotalGeral.TabIndex = 5;
            this.groupBoxTotalGeral.TabStop = false;
            this.groupBoxTotalGeral.Text = "Total Geral";
            // 
            // labelTotalGeral
            // 
            this.labelTotalGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalGeral.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.labelTotalGeral.ForeColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.labelTotalGeral.Location = new System.Drawing.Point(3, 19);
            this.labelTotalGeral.Name = "labelTotalGeral";
            this.labelTotalGeral.Size = new System.Drawing.Size(174, 42);
            this.labelTotalGeral.TabIndex = 0;
            this.labelTotalGeral.Text = "R$0,00";
            this.labelTotalGeral.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalOculto
            // 
            this.labelTotalOculto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTotalOculto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalOculto.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.labelTotalOculto.ForeColor = System.Drawing.Color.Gray;
            this.labelTotalOculto.Location = new System.Drawing.Point(0, 0);
            this.labelTotalOculto.Name = "labelTotalOculto";
            this.labelTotalOculto.Padding = new System.Windows.Forms.Padding(2);
            this.labelTotalOculto.Size = new System.Drawing.Size(1060, 64);
            this.labelTotalOculto.TabIndex = 7;
            this.labelTotalOculto.Text = "Mostrar totais";
            this.labelTotalOculto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipListaNF.SetToolTip(this.labelTotalOculto, "Clique para exibir os totais");
            this.labelTotalOculto.Click += new System.EventHandler(this.labelTotalOculto_Click);
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Microsoft Sans Serif", 23.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.Gray;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(3, 3);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(1060, 417);
            this.labelNadaEncontrado.TabIndex = 0;
            this.labelNadaEncontrado.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panelBotoes);
            this.panel3.Controls.Add(this.linkLabelConfiguracao);
            this.panel3.Controls.Add(this.LabelAdministrarAcessos);
            this.panel3.Controls.Add(this.BtnSair);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 652);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1066, 74);
            this.panel3.TabIndex = 2;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.buttonAgrupar);
            this.panelBotoes.Controls.Add(this.buttonDevolver);
            this.panelBotoes.Controls.Add(this.buttonCancelarNFe);
            this.panelBotoes.Controls.Add(this.buttonEnviarEmail);
            this.panelBotoes.Controls.Add(this.BtnEnviar);
            this.panelBotoes.Controls.Add(this.buttonGerarXML);
            this.panelBotoes.Controls.Add(this.buttonImprimirDANFE);
            this.panelBotoes.Location = new System.Drawing.Point(213, 11);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(847, 59);
            this.panelBotoes.TabIndex = 3;
            // 
            // buttonAgrupar
            // 
            this.buttonAgrupar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonAgrupar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAgrupar.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAgrupar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonAgrupar.FlatAppearance.BorderSize = 2;
            this.buttonAgrupar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAgrupar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAgrupar.ForeColor = System.Drawing.Color.White;
            this.buttonAgrupar.Image = ((System.Drawing.Image)(resources.GetObject("buttonAgrupar.Image")));
            this.buttonAgrupar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAgrupar.Location = new System.Drawing.Point(24, 0);
            this.buttonAgrupar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAgrupar.Name = "buttonAgrupar";
            this.buttonAgrupar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonAgrupar.Size = new System.Drawing.Size(100, 59);
            this.buttonAgrupar.TabIndex = 0;
            this.buttonAgrupar.Text = "Agrupar";
            this.buttonAgrupar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipListaNF.SetToolTip(this.buttonAgrupar, "Agrupa vendas e gera NFe");
            this.buttonAgrupar.UseVisualStyleBackColor = false;
            this.buttonAgrupar.Click += new System.EventHandler(this.buttonAgrupar_Click);
            // 
            // buttonDevolver
            // 
            this.buttonDevolver.BackColor = System.Drawing.Color.FromArgb(243, 156, 18);
            this.buttonDevolver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonDevolver.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonDevolver.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonDevolver.FlatAppearance.BorderSize = 2;
            this.buttonDevolver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDevolver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDevolver.ForeColor = System.Drawing.Color.White;
            this.buttonDevolver.Image = global::OBTETIX.Telas.Properties.Resources.IconReabrirPreVenda;
            this.buttonDevolver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDevolver.Location = new System.Drawing.Point(124, 0);
            this.buttonDevolver.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonDevolver.Name = "buttonDevolver";
            this.buttonDevolver.Padding = new System.Windows.Forms.Padding(5);
            this.buttonDevolver.Size = new System.Drawing.Size(110, 59);
            this.buttonDevolver.TabIndex = 1;
            this.buttonDevolver.Text = "Devolver";
            this.buttonDevolver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDevolver.UseVisualStyleBackColor = false;
            this.buttonDevolver.Click += new System.EventHandler(this.buttonDevolver_Click);
            // 
            // buttonCancelarNFe
            // 
            this.buttonCancelarNFe.BackColor = System.Drawing.Color.IndianRed;
            this.buttonCancelarNFe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCancelarNFe.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonCancelarNFe.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonCancelarNFe.FlatAppearance.BorderSize = 2;
            this.buttonCancelarNFe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancelarNFe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancelarNFe.ForeColor = System.Drawing.Color.White;
            this.buttonCancelarNFe.Image = global::OBTETIX.Telas.Properties.Resources.IconCancelNf1;
            this.buttonCancelarNFe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancelarNFe.Location = new System.Drawing.Point(234, 0);
            this.buttonCancelarNFe.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCancelarNFe.Name = "buttonCancelarNFe";
            this.buttonCancelarNFe.Padding = new System.Windows.Forms.Padding(5);
            this.buttonCancelarNFe.Size = new System.Drawing.Size(123, 59);
            this.buttonCancelarNFe.TabIndex = 2;
            this.buttonCancelarNFe.Text = "Cancelar";
            this.buttonCancelarNFe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancelarNFe.UseVisualStyleBackColor = false;
            this.buttonCancelarNFe.Click += new System.EventHandler(this.buttonCancelarNFe_Click);
            // 
            // buttonEnviarEmail
            // 
            this.buttonEnviarEmail.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonEnviarEmail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEnviarEmail.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonEnviarEmail.Enabled = false;
            this.buttonEnviarEmail.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonEnviarEmail.FlatAppearance.BorderSize = 2;
            this.buttonEnviarEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEnviarEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEnviarEmail.ForeColor = System.Drawing.Color.White;
            this.buttonEnviarEmail.Image = ((System.Drawing.Image)(resources.GetObject("buttonEnviarEmail.Image")));
            this.buttonEnviarEmail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEnviarEmail.Location = new System.Drawing.Point(357, 0);
            this.buttonEnviarEmail.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEnviarEmail.Name = "buttonEnviarEmail";
            this.buttonEnviarEmail.Padding = new System.Windows.Forms.Padding(5);
            this.buttonEnviarEmail.Size = new System.Drawing.Size(110, 59);
            this.buttonEnviarEmail.TabIndex = 3;
            this.buttonEnviarEmail.Text = "Email";
            this.buttonEnviarEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEnviarEmail.UseVisualStyleBackColor = false;
            this.buttonEnviarEmail.Click += new System.EventHandler(this.buttonEnviarEmail_Click);
            // 
            // buttonGerarXML
            // 
            this.buttonGerarXML.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonGerarXML.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonGerarXML.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonGerarXML.Enabled = false;
            this.buttonGerarXML.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonGerarXML.FlatAppearance.BorderSize = 2;
            this.buttonGerarXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGerarXML.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGerarXML.ForeColor = System.Drawing.Color.White;
            this.buttonGerarXML.Image = global::OBTETIX.Telas.Properties.Resources.IconDownXml;
            this.buttonGerarXML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGerarXML.Location = new System.Drawing.Point(607, 0);
            this.buttonGerarXML.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonGerarXML.Name = "buttonGerarXML";
            this.buttonGerarXML.Padding = new System.Windows.Forms.Padding(5);
            this.buttonGerarXML.Size = new System.Drawing.Size(127, 59);
            this.buttonGerarXML.TabIndex = 5;
            this.buttonGerarXML.Text = "Salvar XML";
            this.buttonGerarXML.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonGerarXML.UseVisualStyleBackColor = false;
            this.buttonGerarXML.Click += new System.EventHandler(this.buttonGerarXML_Click);
            // 
            // buttonImprimirDANFE
            // 
            this.buttonImprimirDANFE.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonImprimirDANFE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimirDANFE.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImprimirDANFE.Enabled = false;
            this.buttonImprimirDANFE.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonImprimirDANFE.FlatAppearance.BorderSize = 2;
            this.buttonImprimirDANFE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimirDANFE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonImprimirDANFE.ForeColor = System.Drawing.Color.White;
            this.buttonImprimirDANFE.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimirDANFE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimirDANFE.Location = new System.Drawing.Point(734, 0);
            this.buttonImprimirDANFE.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimirDANFE.Name = "buttonImprimirDANFE";
            this.buttonImprimirDANFE.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimirDANFE.Size = new System.Drawing.Size(113, 59);
            this.buttonImprimirDANFE.TabIndex = 6;
            this.buttonImprimirDANFE.Text = "[F2]\r\nImprimir";
            this.buttonImprimirDANFE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImprimirDANFE.UseVisualStyleBackColor = false;
            this.buttonImprimirDANFE.Click += new System.EventHandler(this.buttonImprimirDANFE_Click);
            // 
            // linkLabelConfiguracao
            // 
            this.linkLabelConfiguracao.AutoSize = true;
            this.linkLabelConfiguracao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.linkLabelConfiguracao.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.linkLabelConfiguracao.Location = new System.Drawing.Point(124, 56);
            this.linkLabelConfiguracao.Name = "linkLabelConfiguracao";
            this.linkLabelConfiguracao.Size = new System.Drawing.Size(80, 15);
            this.linkLabelConfiguracao.TabIndex = 2;
            this.linkLabelConfiguracao.TabStop = true;
            this.linkLabelConfiguracao.Text = "Configuração";
            this.linkLabelConfiguracao.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelConfiguracao_LinkClicked);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 56);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(117, 15);
            this.LabelAdministrarAcessos.TabIndex = 1;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // toolTipListaNF
            // 
            this.toolTipListaNF.AutoPopDelay = 5000;
            this.toolTipListaNF.InitialDelay = 50;
            this.toolTipListaNF.ReshowDelay = 50;
            this.toolTipListaNF.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(230, 7);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.button1.Name = "button1";
            this.button1.Padding = new System.Windows.Forms.Padding(5);
            this.button1.Size = new System.Drawing.Size(181, 56);
            this.button1.TabIndex = 55;
            this.button1.Text = "Alteracao NF";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = false;
            // 
            // FormConsultaNfeNfCe
            // 
            this.AccessibleName = "NFE-LIST";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1072, 729);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimizeBox = false;
            this.Name = "FormConsultaNfeNfCe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista de Vendas";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormConsultaNFeNFCe_FormClosing);
            this.Load += new System.EventHandler(this.FormConsultaNFeNFCe_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormConsultaNFeNFCe_KeyDown);
            this.panelFiltros.ResumeLayout(false);
            this.panelFiltros.PerformLayout();
            this.groupBoxVenda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVenda)).EndInit();
            this.groupBoxChave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxChaveNFe.Properties)).EndInit();
            this.groupBoxFormaPagamento.ResumeLayout(false);
            this.groupBoxSerie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxSerieNota)).EndInit();
            this.groupBoxmODELO.ResumeLayout(false);
            this.groupBoxmODELO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAmbosModelos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNFCe)).EndInit();
            this.groupBoxLegenda.ResumeLayout(false);
            this.groupBoxLegenda.PerformLayout();
            this.groupBoxDestinatario.ResumeLayout(false);
            this.groupBoxDestinatario.PerformLayout();
            this.groupBoxNota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroNota)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendas)).EndInit();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelTotalizador.ResumeLayout(false);
            this.groupBoxTotalSelecionado.ResumeLayout(false);
            this.groupBoxTotalDevolvido.ResumeLayout(false);
            this.groupBoxTotalCancelado.ResumeLayout(false);
            this.groupBoxVendasSelecionadas.ResumeLayout(false);
            this.groupBoxTotalVendas.ResumeLayout(false);
            this.groupBoxTotalGeral.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelAguardando;
    }
}
