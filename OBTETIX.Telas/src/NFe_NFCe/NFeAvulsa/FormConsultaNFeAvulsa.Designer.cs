namespace OBTETIX.Telas.NFe_NFCe.NFeAvulsa
{
    partial class FormConsultaNFeAvulsa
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConsultaNFeAvulsa));
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TextBoxNumeroNota = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DateEditFim = new DevExpress.XtraEditors.DateEdit();
            this.DateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.gridControlNFe = new DevExpress.XtraGrid.GridControl();
            this.gridViewNFe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ButtonPesquisarCliente = new System.Windows.Forms.Button();
            this.TextBoxDestinatario = new System.Windows.Forms.TextBox();
            this.labelQuantidadeListada = new System.Windows.Forms.Label();
            this.groupBoxSerie = new System.Windows.Forms.GroupBox();
            this.TextBoxSerieNota = new System.Windows.Forms.NumericUpDown();
            this.groupBoxLegenda = new System.Windows.Forms.GroupBox();
            this.labelLegendaCancelada = new System.Windows.Forms.Label();
            this.labelLegendaRejeicao = new System.Windows.Forms.Label();
            this.labelLegendaDevolvidas = new System.Windows.Forms.Label();
            this.labelLegendaTodas = new System.Windows.Forms.Label();
            this.labelLegendaEmUso = new System.Windows.Forms.Label();
            this.labelLegendaPendentes = new System.Windows.Forms.Label();
            this.labelLegendaAutorizadas = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonCartaCorrecao = new DevExpress.XtraEditors.SimpleButton();
            this.buttonImprimirDANFE = new System.Windows.Forms.Button();
            this.buttonRetorno = new System.Windows.Forms.Button();
            this.BtnCancelar = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.BtnEnviar = new System.Windows.Forms.Button();
            this.buttonGerarXML = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.panelTotalizador = new System.Windows.Forms.Panel();
            this.groupBoxTotalCancelado = new System.Windows.Forms.GroupBox();
            this.labelTotalCancelado = new System.Windows.Forms.Label();
            this.groupBoxTotalSelecionado = new System.Windows.Forms.GroupBox();
            this.labelTotalSelecionado = new System.Windows.Forms.Label();
            this.groupBoxVendasSelecionadas = new System.Windows.Forms.GroupBox();
            this.labelVendasSelecionadas = new System.Windows.Forms.Label();
            this.groupBoxTotalVendas = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBoxTotalGeral = new System.Windows.Forms.GroupBox();
            this.labelTotalGeral = new System.Windows.Forms.Label();
            this.labelTotalOculto = new System.Windows.Forms.Label();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroNota)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNFe)).BeginInit();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBoxSerie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxSerieNota)).BeginInit();
            this.groupBoxLegenda.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelTotalizador.SuspendLayout();
            this.groupBoxTotalCancelado.SuspendLayout();
            this.groupBoxTotalSelecionado.SuspendLayout();
            this.groupBoxVendasSelecionadas.SuspendLayout();
            this.groupBoxTotalVendas.SuspendLayout();
            this.groupBoxTotalGeral.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonFiltrar
            // 
            this.ButtonFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonFiltrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonFiltrar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonFiltrar.FlatAppearance.BorderSize = 0;
            this.ButtonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonFiltrar.ForeColor = System.Drawing.Color.White;
            this.ButtonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroPreco;
            this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonFiltrar.Location = new System.Drawing.Point(827, 13);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonFiltrar.Size = new System.Drawing.Size(166, 43);
            this.ButtonFiltrar.TabIndex = 4;
            this.ButtonFiltrar.Text = "[F3]";
            this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFiltrar.UseVisualStyleBackColor = false;
            this.ButtonFiltrar.Click += new System.EventHandler(this.ButtonFiltrar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TextBoxNumeroNota);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox2.Location = new System.Drawing.Point(189, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(123, 55);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nota";
            // 
            // TextBoxNumeroNota
            // 
            this.TextBoxNumeroNota.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.TextBoxNumeroNota.Location = new System.Drawing.Point(16, 20);
            this.TextBoxNumeroNota.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.TextBoxNumeroNota.Name = "TextBoxNumeroNota";
            this.TextBoxNumeroNota.Size = new System.Drawing.Size(90, 27);
            this.TextBoxNumeroNota.TabIndex = 0;
            this.TextBoxNumeroNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.DateEditFim);
            this.groupBox1.Controls.Add(this.DateEditInicio);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox1.Location = new System.Drawing.Point(9, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(174, 125);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data de emissão";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label2.Location = new System.Drawing.Point(6, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 24);
            this.label2.TabIndex = 64;
            this.label2.Text = "Até:";
            // 
            // DateEditFim
            // 
            this.DateEditFim.EditValue = null;
            this.DateEditFim.Location = new System.Drawing.Point(50, 72);
            this.DateEditFim.Name = "DateEditFim";
            this.DateEditFim.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.15F);
            this.DateEditFim.Properties.Appearance.Options.UseFont = true;
            this.DateEditFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Size = new System.Drawing.Size(110, 26);
            this.DateEditFim.TabIndex = 1;
            this.DateEditFim.EditValueChanged += new System.EventHandler(this.DateEditFim_EditValueChanged);
            // 
            // DateEditInicio
            // 
            this.DateEditInicio.EditValue = null;
            this.DateEditInicio.Location = new System.Drawing.Point(50, 35);
            this.DateEditInicio.Name = "DateEditInicio";
            this.DateEditInicio.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.15F);
            this.DateEditInicio.Properties.Appearance.Options.UseFont = true;
            this.DateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Size = new System.Drawing.Size(110, 26);
            this.DateEditInicio.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label1.Location = new System.Drawing.Point(6, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 24);
            this.label1.TabIndex = 63;
            this.label1.Text = "De:";
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(1002, 479);
            this.labelNadaEncontrado.TabIndex = 2;
            this.labelNadaEncontrado.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // gridControlNFe
            // 
            this.gridControlNFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlNFe.Location = new System.Drawing.Point(0, 0);
            this.gridControlNFe.MainView = this.gridViewNFe;
            this.gridControlNFe.Name = "gridControlNFe";
            this.gridControlNFe.Size = new System.Drawing.Size(1002, 415);
            this.gridControlNFe.TabIndex = 1;
            this.gridControlNFe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNFe});
            this.gridControlNFe.VisibleChanged += new System.EventHandler(this.gridControlNFe_VisibleChanged);
            // 
            // gridViewNFe
            // 
            this.gridViewNFe.ActiveFilterEnabled = false;
            this.gridViewNFe.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewNFe.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewNFe.Appearance.Row.Options.UseFont = true;
            this.gridViewNFe.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewNFe.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewNFe.GridControl = this.gridControlNFe;
            this.gridViewNFe.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewNFe.Name = "gridViewNFe";
            this.gridViewNFe.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewNFe.OptionsMenu.EnableColumnMenu = false;
            this.gridViewNFe.OptionsMenu.EnableFooterMenu = false;
            this.gridViewNFe.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewNFe.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewNFe.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewNFe.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewNFe.OptionsMenu.ShowSplitItem = false;
            this.gridViewNFe.OptionsSelection.MultiSelect = true;
            this.gridViewNFe.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewNFe.OptionsView.ShowGroupPanel = false;
            this.gridViewNFe.OptionsView.ShowIndicator = false;
            this.gridViewNFe.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewNFe.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewNFe_RowClick);
            this.gridViewNFe.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewDevolucao_RowCellStyle);
            this.gridViewNFe.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewNFe_SelectionChanged);
            this.gridViewNFe.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewNFe_ShowingEditor);
            this.gridViewNFe.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewNFe_ValidatingEditor);
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(1008, 708);
            this.tableLayoutPanelPrincipal.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.labelQuantidadeListada);
            this.panel2.Controls.Add(this.groupBoxSerie);
            this.panel2.Controls.Add(this.groupBoxLegenda);
            this.panel2.Controls.Add(this.ButtonFiltrar);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1002, 137);
            this.panel2.TabIndex = 1;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.ButtonPesquisarCliente);
            this.groupBox4.Controls.Add(this.TextBoxDestinatario);
            this.groupBox4.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox4.Location = new System.Drawing.Point(318, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(503, 69);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Destinatário";
            // 
            // ButtonPesquisarCliente
            // 
            this.ButtonPesquisarCliente.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarCliente.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.ButtonPesquisarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarCliente.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarCliente.Location = new System.Drawing.Point(462, 31);
            this.ButtonPesquisarCliente.Name = "ButtonPesquisarCliente";
            this.ButtonPesquisarCliente.Size = new System.Drawing.Size(30, 23);
            this.ButtonPesquisarCliente.TabIndex = 6;
            this.ButtonPesquisarCliente.UseVisualStyleBackColor = false;
            this.ButtonPesquisarCliente.Click += new System.EventHandler(this.ButtonPesquisarCliente_Click);
            // 
            // TextBoxDestinatario
            // 
            this.TextBoxDestinatario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxDestinatario.Enabled = false;
            this.TextBoxDestinatario.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxDestinatario.Location = new System.Drawing.Point(15, 30);
            this.TextBoxDestinatario.Name = "TextBoxDestinatario";
            this.TextBoxDestinatario.Size = new System.Drawing.Size(478, 25);
            this.TextBoxDestinatario.TabIndex = 0;
            // 
            // labelQuantidadeListada
            // 
            this.labelQuantidadeListada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQuantidadeListada.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelQuantidadeListada.ForeColor = System.Drawing.Color.DimGray;
            this.labelQuantidadeListada.Location = new System.Drawing.Point(827, 61);
            this.labelQuantidadeListada.Name = "labelQuantidadeListada";
            this.labelQuantidadeListada.Size = new System.Drawing.Size(166, 25);
            this.labelQuantidadeListada.TabIndex = 8;
            this.labelQuantidadeListada.Text = "0";
            this.labelQuantidadeListada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxSerie
            // 
            this.groupBoxSerie.Controls.Add(this.TextBoxSerieNota);
            this.groupBoxSerie.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxSerie.Location = new System.Drawing.Point(189, 70);
            this.groupBoxSerie.Name = "groupBoxSerie";
            this.groupBoxSerie.Size = new System.Drawing.Size(123, 64);
            this.groupBoxSerie.TabIndex = 2;
            this.groupBoxSerie.TabStop = false;
            this.groupBoxSerie.Text = "Série";
            // 
            // TextBoxSerieNota
            // 
            this.TextBoxSerieNota.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.TextBoxSerieNota.Location = new System.Drawing.Point(16, 24);
            this.TextBoxSerieNota.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.TextBoxSerieNota.Name = "TextBoxSerieNota";
            this.TextBoxSerieNota.Size = new System.Drawing.Size(90, 27);
            this.TextBoxSerieNota.TabIndex = 1;
            this.TextBoxSerieNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxLegenda
            // 
            this.groupBoxLegenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxLegenda.Controls.Add(this.labelLegendaCancelada);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaRejeicao);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaDevolvidas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaTodas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaEmUso);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaPendentes);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaAutorizadas);
            this.groupBoxLegenda.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxLegenda.Location = new System.Drawing.Point(318, 79);
            this.groupBoxLegenda.Name = "groupBoxLegenda";
            this.groupBoxLegenda.Size = new System.Drawing.Size(675, 55);
            this.groupBoxLegenda.TabIndex = 9;
            this.groupBoxLegenda.TabStop = false;
            this.groupBoxLegenda.Text = "Legenda";
            // 
            // labelLegendaCancelada
            // 
            this.labelLegendaCancelada.AutoSize = true;
            this.labelLegendaCancelada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaCancelada.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLegendaCancelada.ForeColor = System.Drawing.Color.IndianRed;
            this.labelLegendaCancelada.Location = new System.Drawing.Point(241, 22);
            this.labelLegendaCancelada.Name = "labelLegendaCancelada";
            this.labelLegendaCancelada.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaCancelada.Size = new System.Drawing.Size(89, 23);
            this.labelLegendaCancelada.TabIndex = 11;
            this.labelLegendaCancelada.Text = "Cancelada(s)";
            this.labelLegendaCancelada.Click += new System.EventHandler(this.labelLegendaCancelada_Click);
            // 
            // labelLegendaRejeicao
            // 
            this.labelLegendaRejeicao.AutoSize = true;
            this.labelLegendaRejeicao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaRejeicao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLegendaRejeicao.ForeColor = System.Drawing.Color.Orange;
            this.labelLegendaRejeicao.Location = new System.Drawing.Point(336, 21);
            this.labelLegendaRejeicao.Name = "labelLegendaRejeicao";
            this.labelLegendaRejeicao.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaRejeicao.Size = new System.Drawing.Size(82, 23);
            this.labelLegendaRejeicao.TabIndex = 10;
            this.labelLegendaRejeicao.Text = "Rejeitada(s)";
            this.labelLegendaRejeicao.Click += new System.EventHandler(this.labelLegendaRejeicao_Click);
            // 
            // labelLegendaDevolvidas
            // 
            this.labelLegendaDevolvidas.AutoSize = true;
            this.labelLegendaDevolvidas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaDevolvidas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLegendaDevolvidas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelLegendaDevolvidas.Location = new System.Drawing.Point(148, 22);
            this.labelLegendaDevolvidas.Name = "labelLegendaDevolvidas";
            this.labelLegendaDevolvidas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaDevolvidas.Size = new System.Drawing.Size(87, 23);
            this.labelLegendaDevolvidas.TabIndex = 8;
            this.labelLegendaDevolvidas.Text = "Devolvida(s)";
            this.labelLegendaDevolvidas.Click += new System.EventHandler(this.labelLegendaDevolvidas_Click);
            // 
            // labelLegendaTodas
            // 
            this.labelLegendaTodas.AutoSize = true;
            this.labelLegendaTodas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaTodas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLegendaTodas.ForeColor = System.Drawing.Color.Black;
            this.labelLegendaTodas.Location = new System.Drawing.Point(587, 21);
            this.labelLegendaTodas.Name = "labelLegendaTodas";
            this.labelLegendaTodas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaTodas.Size = new System.Drawing.Size(49, 23);
            this.labelLegendaTodas.TabIndex = 9;
            this.labelLegendaTodas.Text = "Todas";
            this.labelLegendaTodas.Click += new System.EventHandler(this.labelLegendaTodas_Click);
            // 
            // labelLegendaEmUso
            // 
            this.labelLegendaEmUso.AutoSize = true;
            this.labelLegendaEmUso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaEmUso.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelLegendaEmUso.ForeColor = System.Drawing.Color.Gray;
            this.labelLegendaEmUso.Location = new System.Drawing.Point(515, 21);
            this.labelLegendaEmUso.Name = "labelLegendaEmUso";
            this.labelLegendaEmUso.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaEmUso.Size = new System.Drawing.Size(66, 23);
            this.labelLegendaEmUso.TabIndex = 8;
            this.labelLegendaEmUso.Text = "Em Uso";
            this.labelLegendaEmUso.Click += new System.EventHandler(this.labelLegendaEmUso_Click);
            // 
            // labelLegendaPendentes
            // 
            this.labelLegendaPendentes.AutoSize = true;
            this.labelLegendaPendentes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaPendentes.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLegendaPendentes.ForeColor = System.Drawing.Color.Gray;
            this.labelLegendaPendentes.Location = new System.Drawing.Point(424, 21);
            this.labelLegendaPendentes.Name = "labelLegendaPendentes";
            this.labelLegendaPendentes.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaPendentes.Size = new System.Drawing.Size(85, 23);
            this.labelLegendaPendentes.TabIndex = 8;
            this.labelLegendaPendentes.Text = "Pendente(s)";
            this.labelLegendaPendentes.Click += new System.EventHandler(this.labelLegendaPendentes_Click);
            // 
            // labelLegendaAutorizadas
            // 
            this.labelLegendaAutorizadas.AutoSize = true;
            this.labelLegendaAutorizadas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaAutorizadas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLegendaAutorizadas.ForeColor = System.Drawing.Color.Green;
            this.labelLegendaAutorizadas.Location = new System.Drawing.Point(49, 21);
            this.labelLegendaAutorizadas.Name = "labelLegendaAutorizadas";
            this.labelLegendaAutorizadas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaAutorizadas.Size = new System.Drawing.Size(93, 23);
            this.labelLegendaAutorizadas.TabIndex = 7;
            this.labelLegendaAutorizadas.Text = "Autorizada(s)";
            this.labelLegendaAutorizadas.Click += new System.EventHandler(this.labelLegendaAutorizadas_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonCartaCorrecao);
            this.panel3.Controls.Add(this.buttonImprimirDANFE);
            this.panel3.Controls.Add(this.buttonRetorno);
            this.panel3.Controls.Add(this.BtnCancelar);
            this.panel3.Controls.Add(this.LabelAdministrarAcessos);
            this.panel3.Controls.Add(this.buttonNovo);
            this.panel3.Controls.Add(this.BtnEnviar);
            this.panel3.Controls.Add(this.buttonGerarXML);
            this.panel3.Controls.Add(this.BtnSair);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 631);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1002, 74);
            this.panel3.TabIndex = 4;
            // 
            // buttonCartaCorrecao
            // 
            this.buttonCartaCorrecao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCartaCorrecao.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(126)))), ((int)(((byte)(34)))));
            this.buttonCartaCorrecao.Appearance.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonCartaCorrecao.Appearance.ForeColor = System.Drawing.Color.White;
            this.buttonCartaCorrecao.Appearance.Options.UseBackColor = true;
            this.buttonCartaCorrecao.Appearance.Options.UseFont = true;
            this.buttonCartaCorrecao.Appearance.Options.UseForeColor = true;
            this.buttonCartaCorrecao.Appearance.Options.UseTextOptions = true;
            this.buttonCartaCorrecao.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.buttonCartaCorrecao.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconCartaCorrecao;
            this.buttonCartaCorrecao.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.buttonCartaCorrecao.Location = new System.Drawing.Point(270, 7);
            this.buttonCartaCorrecao.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.buttonCartaCorrecao.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonCartaCorrecao.Margin = new System.Windows.Forms.Padding(10);
            this.buttonCartaCorrecao.Name = "buttonCartaCorrecao";
            this.buttonCartaCorrecao.Padding = new System.Windows.Forms.Padding(10);
            this.buttonCartaCorrecao.Size = new System.Drawing.Size(144, 56);
            toolTipTitleItem1.Text = "Carta de Correção";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = resources.GetString("toolTipItem2.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem2);
            this.buttonCartaCorrecao.SuperTip = superToolTip1;
            this.buttonCartaCorrecao.TabIndex = 57;
            this.buttonCartaCorrecao.Text = "Carta de correção";
            this.buttonCartaCorrecao.Click += new System.EventHandler(this.buttonCartaCorrecao_Click);
            // 
            // buttonImprimirDANFE
            // 
            this.buttonImprimirDANFE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImprimirDANFE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonImprimirDANFE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimirDANFE.Enabled = false;
            this.buttonImprimirDANFE.FlatAppearance.BorderSize = 0;
            this.buttonImprimirDANFE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimirDANFE.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonImprimirDANFE.ForeColor = System.Drawing.Color.White;
            this.buttonImprimirDANFE.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimirDANFE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimirDANFE.Location = new System.Drawing.Point(892, 7);
            this.buttonImprimirDANFE.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimirDANFE.Name = "buttonImprimirDANFE";
            this.buttonImprimirDANFE.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimirDANFE.Size = new System.Drawing.Size(105, 56);
            this.buttonImprimirDANFE.TabIndex = 56;
            this.buttonImprimirDANFE.Text = "Imprimir";
            this.buttonImprimirDANFE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonImprimirDANFE, "Imprimir");
            this.buttonImprimirDANFE.UseVisualStyleBackColor = false;
            this.buttonImprimirDANFE.Click += new System.EventHandler(this.buttonImprimirDANFE_Click);
            // 
            // buttonRetorno
            // 
            this.buttonRetorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRetorno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.buttonRetorno.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonRetorno.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonRetorno.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonRetorno.FlatAppearance.BorderSize = 0;
            this.buttonRetorno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRetorno.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonRetorno.ForeColor = System.Drawing.Color.White;
            this.buttonRetorno.Image = global::OBTETIX.Telas.Properties.Resources.IconCancelNf;
            this.buttonRetorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRetorno.Location = new System.Drawing.Point(418, 7);
            this.buttonRetorno.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonRetorno.Name = "buttonRetorno";
            this.buttonRetorno.Padding = new System.Windows.Forms.Padding(5);
            this.buttonRetorno.Size = new System.Drawing.Size(105, 56);
            this.buttonRetorno.TabIndex = 55;
            this.buttonRetorno.Text = "Retorno";
            this.buttonRetorno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRetorno.UseVisualStyleBackColor = false;
            this.buttonRetorno.Click += new System.EventHandler(this.buttonDevolucao_Click);
            // 
            // BtnCancelar
            // 
            this.BtnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnCancelar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnCancelar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnCancelar.FlatAppearance.BorderSize = 0;
            this.BtnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCancelar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnCancelar.ForeColor = System.Drawing.Color.White;
            this.BtnCancelar.Image = global::OBTETIX.Telas.Properties.Resources.IconCancelNf;
            this.BtnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnCancelar.Location = new System.Drawing.Point(527, 7);
            this.BtnCancelar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnCancelar.Name = "BtnCancelar";
            this.BtnCancelar.Padding = new System.Windows.Forms.Padding(5);
            this.BtnCancelar.Size = new System.Drawing.Size(105, 56);
            this.BtnCancelar.TabIndex = 55;
            this.BtnCancelar.Text = "Cancelar";
            this.BtnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.BtnCancelar, "Cancelar");
            this.BtnCancelar.UseVisualStyleBackColor = false;
            this.BtnCancelar.Click += new System.EventHandler(this.BtnCancelar_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(3, 53);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 16);
            this.LabelAdministrarAcessos.TabIndex = 54;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked_1);
            // 
            // buttonNovo
            // 
            this.buttonNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.buttonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovo.FlatAppearance.BorderSize = 0;
            this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonNovo.ForeColor = System.Drawing.Color.White;
            this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(119, 7);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(5);
            this.buttonNovo.Size = new System.Drawing.Size(138, 56);
            this.buttonNovo.TabIndex = 5;
            this.buttonNovo.Text = "Nova NF-e";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonNovo, "Nova NF-e");
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
            // 
            // BtnEnviar
            // 
            this.BtnEnviar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnEnviar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.BtnEnviar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnEnviar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnEnviar.FlatAppearance.BorderSize = 0;
            this.BtnEnviar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnEnviar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnEnviar.ForeColor = System.Drawing.Color.White;
            this.BtnEnviar.Image = global::OBTETIX.Telas.Properties.Resources.IconSendNfce2;
            this.BtnEnviar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnEnviar.Location = new System.Drawing.Point(638, 7);
            this.BtnEnviar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnEnviar.Name = "BtnEnviar";
            this.BtnEnviar.Padding = new System.Windows.Forms.Padding(5);
            this.BtnEnviar.Size = new System.Drawing.Size(126, 56);
            this.BtnEnviar.TabIndex = 4;
            this.BtnEnviar.Text = "Enviar";
            this.BtnEnviar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.BtnEnviar, "Enviar para a sefaz as notas selecionadas");
            this.BtnEnviar.UseVisualStyleBackColor = false;
            this.BtnEnviar.Click += new System.EventHandler(this.BtnEnviar_Click);
            // 
            // buttonGerarXML
            // 
            this.buttonGerarXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGerarXML.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonGerarXML.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonGerarXML.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonGerarXML.FlatAppearance.BorderSize = 0;
            this.buttonGerarXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGerarXML.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonGerarXML.ForeColor = System.Drawing.Color.White;
            this.buttonGerarXML.Image = global::OBTETIX.Telas.Properties.Resources.IconDownXml;
            this.buttonGerarXML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGerarXML.Location = new System.Drawing.Point(768, 7);
            this.buttonGerarXML.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonGerarXML.Name = "buttonGerarXML";
            this.buttonGerarXML.Padding = new System.Windows.Forms.Padding(5);
            this.buttonGerarXML.Size = new System.Drawing.Size(120, 56);
            this.buttonGerarXML.TabIndex = 3;
            this.buttonGerarXML.Text = "Salvar XML";
            this.buttonGerarXML.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonGerarXML, "Salvar XMLs das notas selecionadas");
            this.buttonGerarXML.UseVisualStyleBackColor = false;
            this.buttonGerarXML.Click += new System.EventHandler(this.buttonGerarXML_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(6, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(109, 45);
            this.BtnSair.TabIndex = 7;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControlNFe);
            this.panelGrid.Controls.Add(this.panelTotalizador);
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 146);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(1002, 479);
            this.panelGrid.TabIndex = 3;
            // 
            // panelTotalizador
            // 
            this.panelTotalizador.Controls.Add(this.groupBoxTotalCancelado);
            this.panelTotalizador.Controls.Add(this.groupBoxTotalSelecionado);
            this.panelTotalizador.Controls.Add(this.groupBoxVendasSelecionadas);
            this.panelTotalizador.Controls.Add(this.groupBoxTotalVendas);
            this.panelTotalizador.Controls.Add(this.groupBoxTotalGeral);
            this.panelTotalizador.Controls.Add(this.labelTotalOculto);
            this.panelTotalizador.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotalizador.Location = new System.Drawing.Point(0, 415);
            this.panelTotalizador.Name = "panelTotalizador";
            this.panelTotalizador.Size = new System.Drawing.Size(1002, 64);
            this.panelTotalizador.TabIndex = 4;
            // 
            // groupBoxTotalCancelado
            // 
            this.groupBoxTotalCancelado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTotalCancelado.Controls.Add(this.labelTotalCancelado);
            this.groupBoxTotalCancelado.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxTotalCancelado.Location = new System.Drawing.Point(435, 0);
            this.groupBoxTotalCancelado.Name = "groupBoxTotalCancelado";
            this.groupBoxTotalCancelado.Size = new System.Drawing.Size(189, 64);
            this.groupBoxTotalCancelado.TabIndex = 4;
            this.groupBoxTotalCancelado.TabStop = false;
            this.groupBoxTotalCancelado.Text = "Total Cancelado";
            // 
            // labelTotalCancelado
            // 
            this.labelTotalCancelado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalCancelado.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelTotalCancelado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.labelTotalCancelado.Location = new System.Drawing.Point(3, 21);
            this.labelTotalCancelado.Name = "labelTotalCancelado";
            this.labelTotalCancelado.Size = new System.Drawing.Size(183, 40);
            this.labelTotalCancelado.TabIndex = 1;
            this.labelTotalCancelado.Text = "R$0,00";
            this.labelTotalCancelado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxTotalSelecionado
            // 
            this.groupBoxTotalSelecionado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTotalSelecionado.Controls.Add(this.labelTotalSelecionado);
            this.groupBoxTotalSelecionado.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxTotalSelecionado.Location = new System.Drawing.Point(624, 0);
            this.groupBoxTotalSelecionado.Name = "groupBoxTotalSelecionado";
            this.groupBoxTotalSelecionado.Size = new System.Drawing.Size(189, 64);
            this.groupBoxTotalSelecionado.TabIndex = 1;
            this.groupBoxTotalSelecionado.TabStop = false;
            this.groupBoxTotalSelecionado.Text = "Total Selecionado";
            // 
            // labelTotalSelecionado
            // 
            this.labelTotalSelecionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalSelecionado.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelTotalSelecionado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.labelTotalSelecionado.Location = new System.Drawing.Point(3, 21);
            this.labelTotalSelecionado.Name = "labelTotalSelecionado";
            this.labelTotalSelecionado.Size = new System.Drawing.Size(183, 40);
            this.labelTotalSelecionado.TabIndex = 1;
            this.labelTotalSelecionado.Text = "R$0,00";
            this.labelTotalSelecionado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxVendasSelecionadas
            // 
            this.groupBoxVendasSelecionadas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxVendasSelecionadas.Controls.Add(this.labelVendasSelecionadas);
            this.groupBoxVendasSelecionadas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxVendasSelecionadas.Location = new System.Drawing.Point(119, 0);
            this.groupBoxVendasSelecionadas.Name = "groupBoxVendasSelecionadas";
            this.groupBoxVendasSelecionadas.Size = new System.Drawing.Size(119, 64);
            this.groupBoxVendasSelecionadas.TabIndex = 3;
            this.groupBoxVendasSelecionadas.TabStop = false;
            this.groupBoxVendasSelecionadas.Text = "Selecionadas";
            // 
            // labelVendasSelecionadas
            // 
            this.labelVendasSelecionadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVendasSelecionadas.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelVendasSelecionadas.ForeColor = System.Drawing.Color.Gray;
            this.labelVendasSelecionadas.Location = new System.Drawing.Point(3, 21);
            this.labelVendasSelecionadas.Name = "labelVendasSelecionadas";
            this.labelVendasSelecionadas.Size = new System.Drawing.Size(113, 40);
            this.labelVendasSelecionadas.TabIndex = 0;
            this.labelVendasSelecionadas.Text = "0";
            this.labelVendasSelecionadas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxTotalVendas
            // 
            this.groupBoxTotalVendas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxTotalVendas.Controls.Add(this.label3);
            this.groupBoxTotalVendas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxTotalVendas.Location = new System.Drawing.Point(0, 0);
            this.groupBoxTotalVendas.Name = "groupBoxTotalVendas";
            this.groupBoxTotalVendas.Size = new System.Drawing.Size(119, 64);
            this.groupBoxTotalVendas.TabIndex = 2;
            this.groupBoxTotalVendas.TabStop = false;
            this.groupBoxTotalVendas.Text = "Vendas";
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(3, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 40);
            this.label3.TabIndex = 0;
            this.label3.Text = "0";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxTotalGeral
            // 
            this.groupBoxTotalGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTotalGeral.Controls.Add(this.labelTotalGeral);
            this.groupBoxTotalGeral.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxTotalGeral.Location = new System.Drawing.Point(813, 0);
            this.groupBoxTotalGeral.Name = "groupBoxTotalGeral";
            this.groupBoxTotalGeral.Size = new System.Drawing.Size(189, 64);
            this.groupBoxTotalGeral.TabIndex = 0;
            this.groupBoxTotalGeral.TabStop = false;
            this.groupBoxTotalGeral.Text = "Total Geral";
            // 
            // labelTotalGeral
            // 
            this.labelTotalGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalGeral.Font = new System.Drawing.Font("Segoe WP", 13F, System.Drawing.FontStyle.Bold);
            this.labelTotalGeral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.labelTotalGeral.Location = new System.Drawing.Point(3, 21);
            this.labelTotalGeral.Name = "labelTotalGeral";
            this.labelTotalGeral.Size = new System.Drawing.Size(183, 40);
            this.labelTotalGeral.TabIndex = 1;
            this.labelTotalGeral.Text = "R$0,00";
            this.labelTotalGeral.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalOculto
            // 
            this.labelTotalOculto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTotalOculto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalOculto.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelTotalOculto.ForeColor = System.Drawing.Color.Gray;
            this.labelTotalOculto.Location = new System.Drawing.Point(0, 0);
            this.labelTotalOculto.Name = "labelTotalOculto";
            this.labelTotalOculto.Padding = new System.Windows.Forms.Padding(2);
            this.labelTotalOculto.Size = new System.Drawing.Size(1002, 64);
            this.labelTotalOculto.TabIndex = 7;
            this.labelTotalOculto.Text = "Mostrar totais";
            this.labelTotalOculto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTotalOculto.Visible = false;
            this.labelTotalOculto.Click += new System.EventHandler(this.labelTotalOculto_Click);
            // 
            // FormConsultaNFeAvulsa
            // 
            this.AccessibleName = "NFE-AVULSA-LISTA";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 708);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FormConsultaNFeAvulsa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista NF-e";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormConsultaNFeDevolucao_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormConsultaNFeDevolucao_KeyDown);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroNota)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNFe)).EndInit();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBoxSerie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxSerieNota)).EndInit();
            this.groupBoxLegenda.ResumeLayout(false);
            this.groupBoxLegenda.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelGrid.ResumeLayout(false);
            this.panelTotalizador.ResumeLayout(false);
            this.groupBoxTotalCancelado.ResumeLayout(false);
            this.groupBoxTotalSelecionado.ResumeLayout(false);
            this.groupBoxVendasSelecionadas.ResumeLayout(false);
            this.groupBoxTotalVendas.ResumeLayout(false);
            this.groupBoxTotalGeral.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button ButtonFiltrar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown TextBoxNumeroNota;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit DateEditFim;
        private DevExpress.XtraEditors.DateEdit DateEditInicio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private DevExpress.XtraGrid.GridControl gridControlNFe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNFe;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelQuantidadeListada;
        private System.Windows.Forms.GroupBox groupBoxSerie;
        private System.Windows.Forms.NumericUpDown TextBoxSerieNota;
        private System.Windows.Forms.GroupBox groupBoxLegenda;
        private System.Windows.Forms.Label labelLegendaTodas;
        private System.Windows.Forms.Label labelLegendaPendentes;
        private System.Windows.Forms.Label labelLegendaAutorizadas;
        public System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button buttonNovo;
        private System.Windows.Forms.Button BtnEnviar;
        private System.Windows.Forms.Button buttonGerarXML;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Label labelLegendaRejeicao;
        private System.Windows.Forms.Button BtnCancelar;
        private System.Windows.Forms.Label labelLegendaCancelada;
        private System.Windows.Forms.Button buttonImprimirDANFE;
        private DevExpress.XtraEditors.SimpleButton buttonCartaCorrecao;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button ButtonPesquisarCliente;
        private System.Windows.Forms.TextBox TextBoxDestinatario;
        private System.Windows.Forms.Panel panelTotalizador;
        private System.Windows.Forms.GroupBox groupBoxTotalCancelado;
        private System.Windows.Forms.Label labelTotalCancelado;
        private System.Windows.Forms.GroupBox groupBoxTotalSelecionado;
        private System.Windows.Forms.Label labelTotalSelecionado;
        private System.Windows.Forms.GroupBox groupBoxVendasSelecionadas;
        private System.Windows.Forms.Label labelVendasSelecionadas;
        private System.Windows.Forms.GroupBox groupBoxTotalVendas;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBoxTotalGeral;
        private System.Windows.Forms.Label labelTotalGeral;
        private System.Windows.Forms.Label labelTotalOculto;
        private System.Windows.Forms.Button buttonRetorno;
        private System.Windows.Forms.Label labelLegendaDevolvidas;
        private System.Windows.Forms.Label labelLegendaEmUso;
    }
}
