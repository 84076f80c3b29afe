namespace OBTETIX.Telas.TelasOrdemDeServico
{
    partial class FormListaOrdemDeServico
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListaOrdemDeServico));
            this.buttonFiltrar = new System.Windows.Forms.Button();
            this.panelLista = new System.Windows.Forms.Panel();
            this.gridControlOS = new DevExpress.XtraGrid.GridControl();
            this.gridViewOS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumPedido = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxDataPrevisao = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dateEditDataFim = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDataInicio = new DevExpress.XtraEditors.DateEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxProduto = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonSelecionarProduto = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.panelOpcoes = new System.Windows.Forms.Panel();
            this.buttonClearCaracteristica = new System.Windows.Forms.Button();
            this.labelCaracteristica = new System.Windows.Forms.Label();
            this.textBoxCaracteristica = new System.Windows.Forms.TextBox();
            this.groupBoxLegenda = new System.Windows.Forms.GroupBox();
            this.labelEmAndamento = new System.Windows.Forms.Label();
            this.labelFinalizadas = new System.Windows.Forms.Label();
            this.labelLegendaTodas = new System.Windows.Forms.Label();
            this.labelLegendaEmUso = new System.Windows.Forms.Label();
            this.labelLegendaCancelada = new System.Windows.Forms.Label();
            this.labelAbertas = new System.Windows.Forms.Label();
            this.labelQuantidadeOS = new System.Windows.Forms.Label();
            this.buttonSelecionarServico = new System.Windows.Forms.Button();
            this.labelOs = new System.Windows.Forms.Label();
            this.textBoxServico = new System.Windows.Forms.TextBox();
            this.buttonSelecResponsavel = new System.Windows.Forms.Button();
            this.buttonSelecionarCliente = new System.Windows.Forms.Button();
            this.labelResponsavel = new System.Windows.Forms.Label();
            this.textBoxResponsavel = new System.Windows.Forms.TextBox();
            this.labelCliente = new System.Windows.Forms.Label();
            this.textBoxCliente = new System.Windows.Forms.TextBox();
            this.numericUpDownNumeroVenda = new System.Windows.Forms.NumericUpDown();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.BtnCancelar = new System.Windows.Forms.Button();
            this.buttonImprimirLista = new System.Windows.Forms.Button();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.toolTipControllerOs = new DevExpress.Utils.ToolTipController(this.components);
            this.panelLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOS)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties)).BeginInit();
            this.panelOpcoes.SuspendLayout();
            this.groupBoxLegenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumeroVenda)).BeginInit();
            this.panelBotoes.SuspendLayout();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonFiltrar
            // 
            this.buttonFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFiltrar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonFiltrar.FlatAppearance.BorderSize = 0;
            this.buttonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonFiltrar.ForeColor = System.Drawing.Color.White;
            this.buttonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroPreco;
            this.buttonFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFiltrar.Location = new System.Drawing.Point(908, 28);
            this.buttonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonFiltrar.Name = "buttonFiltrar";
            this.buttonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonFiltrar.Size = new System.Drawing.Size(212, 61);
            this.buttonFiltrar.TabIndex = 16;
            this.buttonFiltrar.Text = "Filtrar [F3]";
            this.buttonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFiltrar.UseVisualStyleBackColor = false;
            this.buttonFiltrar.Click += new System.EventHandler(this.buttonFiltrar_Click);
            // 
            // panelLista
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelLista, 2);
            this.panelLista.Controls.Add(this.gridControlOS);
            this.panelLista.Controls.Add(this.labelNenhumPedido);
            this.panelLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLista.Location = new System.Drawing.Point(3, 179);
            this.panelLista.Name = "panelLista";
            this.panelLista.Size = new System.Drawing.Size(1128, 377);
            this.panelLista.TabIndex = 1;
            // 
            // gridControlOS
            // 
            this.gridControlOS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlOS.Location = new System.Drawing.Point(0, 0);
            this.gridControlOS.MainView = this.gridViewOS;
            this.gridControlOS.Name = "gridControlOS";
            this.gridControlOS.Size = new System.Drawing.Size(1128, 377);
            this.gridControlOS.TabIndex = 0;
            this.gridControlOS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOS});
            // 
            // gridViewOS
            // 
            this.gridViewOS.ActiveFilterEnabled = false;
            this.gridViewOS.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewOS.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewOS.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewOS.Appearance.Row.Options.UseFont = true;
            this.gridViewOS.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewOS.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewOS.GridControl = this.gridControlOS;
            this.gridViewOS.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewOS.Name = "gridViewOS";
            this.gridViewOS.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewOS.OptionsMenu.EnableColumnMenu = false;
            this.gridViewOS.OptionsMenu.EnableFooterMenu = false;
            this.gridViewOS.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewOS.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewOS.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewOS.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewOS.OptionsMenu.ShowSplitItem = false;
            this.gridViewOS.OptionsSelection.MultiSelect = true;
            this.gridViewOS.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewOS.OptionsView.ShowGroupPanel = false;
            this.gridViewOS.OptionsView.ShowIndicator = false;
            this.gridViewOS.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewOS.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewOS_RowClick);
            this.gridViewOS.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewOS_RowCellStyle);
            this.gridViewOS.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewOS_SelectionChanged);
            // 
            // labelNenhumPedido
            // 
            this.labelNenhumPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumPedido.Font = new System.Drawing.Font("Segoe WP", 23F);
            this.labelNenhumPedido.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumPedido.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumPedido.Name = "labelNenhumPedido";
            this.labelNenhumPedido.Size = new System.Drawing.Size(1128, 377);
            this.labelNenhumPedido.TabIndex = 0;
            this.labelNenhumPedido.Text = "Nenhuma O.S.";
            this.labelNenhumPedido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxDataPrevisao);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dateEditDataFim);
            this.groupBox1.Controls.Add(this.dateEditDataInicio);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox1.Location = new System.Drawing.Point(9, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(152, 103);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data";
            // 
            // checkBoxDataPrevisao
            // 
            this.checkBoxDataPrevisao.AutoSize = true;
            this.checkBoxDataPrevisao.Location = new System.Drawing.Point(70, 0);
            this.checkBoxDataPrevisao.Name = "checkBoxDataPrevisao";
            this.checkBoxDataPrevisao.Size = new System.Drawing.Size(76, 21);
            this.checkBoxDataPrevisao.TabIndex = 0;
            this.checkBoxDataPrevisao.Text = "Previsão";
            this.checkBoxDataPrevisao.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.label2.Location = new System.Drawing.Point(1, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "Até";
            // 
            // dateEditDataFim
            // 
            this.dateEditDataFim.EditValue = null;
            this.dateEditDataFim.Location = new System.Drawing.Point(38, 66);
            this.dateEditDataFim.Name = "dateEditDataFim";
            this.dateEditDataFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.15F);
            this.dateEditDataFim.Properties.Appearance.Options.UseFont = true;
            this.dateEditDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataFim.Size = new System.Drawing.Size(100, 26);
            this.dateEditDataFim.TabIndex = 4;
            // 
            // dateEditDataInicio
            // 
            this.dateEditDataInicio.EditValue = new System.DateTime(2019, 3, 26, 0, 0, 0, 0);
            this.dateEditDataInicio.Location = new System.Drawing.Point(38, 25);
            this.dateEditDataInicio.Name = "dateEditDataInicio";
            this.dateEditDataInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.15F);
            this.dateEditDataInicio.Properties.Appearance.Options.UseFont = true;
            this.dateEditDataInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataInicio.Size = new System.Drawing.Size(100, 26);
            this.dateEditDataInicio.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.label3.Location = new System.Drawing.Point(1, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 20);
            this.label3.TabIndex = 1;
            this.label3.Text = "De:";
            // 
            // textBoxProduto
            // 
            this.textBoxProduto.Enabled = false;
            this.textBoxProduto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxProduto.Location = new System.Drawing.Point(167, 81);
            this.textBoxProduto.Name = "textBoxProduto";
            this.textBoxProduto.Size = new System.Drawing.Size(345, 29);
            this.textBoxProduto.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label4.Location = new System.Drawing.Point(6, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 19);
            this.label4.TabIndex = 13;
            this.label4.Text = "Número";
            // 
            // buttonSelecionarProduto
            // 
            this.buttonSelecionarProduto.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarProduto.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarProduto.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarProduto.Location = new System.Drawing.Point(481, 82);
            this.buttonSelecionarProduto.Name = "buttonSelecionarProduto";
            this.buttonSelecionarProduto.Size = new System.Drawing.Size(30, 27);
            this.buttonSelecionarProduto.TabIndex = 9;
            this.buttonSelecionarProduto.UseVisualStyleBackColor = false;
            this.buttonSelecionarProduto.Click += new System.EventHandler(this.buttonSelecionarProduto_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label5.Location = new System.Drawing.Point(167, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 19);
            this.label5.TabIndex = 7;
            this.label5.Text = "Produto";
            // 
            // panelOpcoes
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelOpcoes, 2);
            this.panelOpcoes.Controls.Add(this.buttonClearCaracteristica);
            this.panelOpcoes.Controls.Add(this.labelCaracteristica);
            this.panelOpcoes.Controls.Add(this.textBoxCaracteristica);
            this.panelOpcoes.Controls.Add(this.groupBoxLegenda);
            this.panelOpcoes.Controls.Add(this.labelQuantidadeOS);
            this.panelOpcoes.Controls.Add(this.buttonSelecionarServico);
            this.panelOpcoes.Controls.Add(this.labelOs);
            this.panelOpcoes.Controls.Add(this.textBoxServico);
            this.panelOpcoes.Controls.Add(this.buttonSelecionarProduto);
            this.panelOpcoes.Controls.Add(this.buttonSelecResponsavel);
            this.panelOpcoes.Controls.Add(this.buttonSelecionarCliente);
            this.panelOpcoes.Controls.Add(this.labelResponsavel);
            this.panelOpcoes.Controls.Add(this.textBoxResponsavel);
            this.panelOpcoes.Controls.Add(this.labelCliente);
            this.panelOpcoes.Controls.Add(this.textBoxCliente);
            this.panelOpcoes.Controls.Add(this.label5);
            this.panelOpcoes.Controls.Add(this.textBoxProduto);
            this.panelOpcoes.Controls.Add(this.label4);
            this.panelOpcoes.Controls.Add(this.numericUpDownNumeroVenda);
            this.panelOpcoes.Controls.Add(this.groupBox1);
            this.panelOpcoes.Controls.Add(this.buttonFiltrar);
            this.panelOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOpcoes.Location = new System.Drawing.Point(3, 3);
            this.panelOpcoes.Name = "panelOpcoes";
            this.panelOpcoes.Size = new System.Drawing.Size(1128, 170);
            this.panelOpcoes.TabIndex = 0;
            // 
            // buttonClearCaracteristica
            // 
            this.buttonClearCaracteristica.BackColor = System.Drawing.Color.White;
            this.buttonClearCaracteristica.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconRemoverGridCinza;
            this.buttonClearCaracteristica.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonClearCaracteristica.FlatAppearance.BorderSize = 0;
            this.buttonClearCaracteristica.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClearCaracteristica.Location = new System.Drawing.Point(327, 136);
            this.buttonClearCaracteristica.Name = "buttonClearCaracteristica";
            this.buttonClearCaracteristica.Size = new System.Drawing.Size(30, 25);
            this.buttonClearCaracteristica.TabIndex = 20;
            this.buttonClearCaracteristica.UseVisualStyleBackColor = false;
            this.buttonClearCaracteristica.Visible = false;
            this.buttonClearCaracteristica.Click += new System.EventHandler(this.buttonClearCaracteristica_Click);
            // 
            // labelCaracteristica
            // 
            this.labelCaracteristica.AutoSize = true;
            this.labelCaracteristica.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCaracteristica.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelCaracteristica.Location = new System.Drawing.Point(167, 113);
            this.labelCaracteristica.Name = "labelCaracteristica";
            this.labelCaracteristica.Size = new System.Drawing.Size(90, 19);
            this.labelCaracteristica.TabIndex = 18;
            this.labelCaracteristica.Text = "Característica";
            // 
            // textBoxCaracteristica
            // 
            this.textBoxCaracteristica.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCaracteristica.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.textBoxCaracteristica.Location = new System.Drawing.Point(171, 135);
            this.textBoxCaracteristica.Name = "textBoxCaracteristica";
            this.textBoxCaracteristica.Size = new System.Drawing.Size(187, 27);
            this.textBoxCaracteristica.TabIndex = 19;
            this.toolTipControllerOs.SetTitle(this.textBoxCaracteristica, "Filtrar Característica");
            this.toolTipControllerOs.SetToolTip(this.textBoxCaracteristica, "Veículo, Pet, Eletrônico, Celular ou Geral");
            this.textBoxCaracteristica.TextChanged += new System.EventHandler(this.textBoxCaracteristica_TextChanged);
            // 
            // groupBoxLegenda
            // 
            this.groupBoxLegenda.Controls.Add(this.labelEmAndamento);
            this.groupBoxLegenda.Controls.Add(this.labelFinalizadas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaTodas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaEmUso);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaCancelada);
            this.groupBoxLegenda.Controls.Add(this.labelAbertas);
            this.groupBoxLegenda.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBoxLegenda.Location = new System.Drawing.Point(363, 113);
            this.groupBoxLegenda.Name = "groupBoxLegenda";
            this.groupBoxLegenda.Size = new System.Drawing.Size(533, 52);
            this.groupBoxLegenda.TabIndex = 15;
            this.groupBoxLegenda.TabStop = false;
            this.groupBoxLegenda.Text = "Status";
            // 
            // labelEmAndamento
            // 
            this.labelEmAndamento.AutoSize = true;
            this.labelEmAndamento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelEmAndamento.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelEmAndamento.ForeColor = System.Drawing.Color.FromArgb(243, 156, 18);
            this.labelEmAndamento.Location = new System.Drawing.Point(107, 20);
            this.labelEmAndamento.Name = "labelEmAndamento";
            this.labelEmAndamento.Padding = new System.Windows.Forms.Padding(2);
            this.labelEmAndamento.Size = new System.Drawing.Size(114, 21);
            this.labelEmAndamento.TabIndex = 1;
            this.labelEmAndamento.Text = "Em andamento(s)";
            this.labelEmAndamento.Click += new System.EventHandler(this.labelEmAndamento_Click);
            // 
            // labelFinalizadas
            // 
            this.labelFinalizadas.AutoSize = true;
            this.labelFinalizadas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelFinalizadas.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelFinalizadas.ForeColor = System.Drawing.Color.FromArgb(46, 204, 113);
            this.labelFinalizadas.Location = new System.Drawing.Point(226, 20);
            this.labelFinalizadas.Name = "labelFinalizadas";
            this.labelFinalizadas.Padding = new System.Windows.Forms.Padding(2);
            this.labelFinalizadas.Size = new System.Drawing.Size(83, 21);
            this.labelFinalizadas.TabIndex = 2;
            this.labelFinalizadas.Text = "Finalizada(s)";
            this.labelFinalizadas.Click += new System.EventHandler(this.labelFinalizadas_Click);
            // 
            // labelLegendaTodas
            // 
            this.labelLegendaTodas.AutoSize = true;
            this.labelLegendaTodas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaTodas.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaTodas.ForeColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.labelLegendaTodas.Location = new System.Drawing.Point(469, 20);
            this.labelLegendaTodas.Name = "labelLegendaTodas";
            this.labelLegendaTodas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaTodas.Size = new System.Drawing.Size(48, 21);
            this.labelLegendaTodas.TabIndex = 4;
            this.labelLegendaTodas.Text = "Todas";
            this.labelLegendaTodas.Click += new System.EventHandler(this.labelLegendaTodas_Click);
            // 
            // labelLegendaEmUso
            // 
            this.labelLegendaEmUso.AutoSize = true;
            this.labelLegendaEmUso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaEmUso.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaEmUso.ForeColor = System.Drawing.Color.Gray;
            this.labelLegendaEmUso.Location = new System.Drawing.Point(406, 20);
            this.labelLegendaEmUso.Name = "labelLegendaEmUso";
            this.labelLegendaEmUso.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaEmUso.Size = new System.Drawing.Size(57, 21);
            this.labelLegendaEmUso.TabIndex = 3;
            this.labelLegendaEmUso.Text = "Em Uso";
            this.labelLegendaEmUso.Click += new System.EventHandler(this.labelLegendaEmUso_Click);
            // 
            // labelLegendaCancelada
            // 
            this.labelLegendaCancelada.AutoSize = true;
            this.labelLegendaCancelada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaCancelada.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaCancelada.ForeColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.labelLegendaCancelada.Location = new System.Drawing.Point(314, 20);
            this.labelLegendaCancelada.Name = "labelLegendaCancelada";
            this.labelLegendaCancelada.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaCancelada.Size = new System.Drawing.Size(86, 21);
            this.labelLegendaCancelada.TabIndex = 3;
            this.labelLegendaCancelada.Text = "Cancelada(s)";
            this.labelLegendaCancelada.Click += new System.EventHandler(this.labelLegendaCancelada_Click);
            // 
            // labelAbertas
            // 
            this.labelAbertas.AutoSize = true;
            this.labelAbertas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAbertas.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelAbertas.ForeColor = System.Drawing.Color.FromArgb(52, 152, 219);
            this.labelAbertas.Location = new System.Drawing.Point(24, 20);
            this.labelAbertas.Name = "labelAbertas";
            this.labelAbertas.Padding = new System.Windows.Forms.Padding(2);
            this.labelAbertas.Size = new System.Drawing.Size(78, 21);
            this.labelAbertas.TabIndex = 0;
            this.labelAbertas.Text = "Editando(s)";
            this.labelAbertas.Click += new System.EventHandler(this.labelAbertas_Click);
            // 
            // labelQuantidadeOS
            // 
            this.labelQuantidadeOS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQuantidadeOS.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelQuantidadeOS.ForeColor = System.Drawing.Color.Gray;
            this.labelQuantidadeOS.Location = new System.Drawing.Point(908, 92);
            this.labelQuantidadeOS.Name = "labelQuantidadeOS";
            this.labelQuantidadeOS.Size = new System.Drawing.Size(212, 28);
            this.labelQuantidadeOS.TabIndex = 17;
            this.labelQuantidadeOS.Text = "0";
            this.labelQuantidadeOS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonSelecionarServico
            // 
            this.buttonSelecionarServico.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarServico.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarServico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarServico.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarServico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarServico.Location = new System.Drawing.Point(481, 30);
            this.buttonSelecionarServico.Name = "buttonSelecionarServico";
            this.buttonSelecionarServico.Size = new System.Drawing.Size(30, 27);
            this.buttonSelecionarServico.TabIndex = 3;
            this.buttonSelecionarServico.UseVisualStyleBackColor = false;
            this.buttonSelecionarServico.Click += new System.EventHandler(this.buttonSelecionarServico_Click);
            // 
            // labelOs
            // 
            this.labelOs.AutoSize = true;
            this.labelOs.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelOs.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelOs.Location = new System.Drawing.Point(167, 5);
            this.labelOs.Name = "labelOs";
            this.labelOs.Size = new System.Drawing.Size(52, 19);
            this.labelOs.TabIndex = 1;
            this.labelOs.Text = "Serviço";
            // 
            // textBoxServico
            // 
            this.textBoxServico.Enabled = false;
            this.textBoxServico.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxServico.Location = new System.Drawing.Point(167, 29);
            this.textBoxServico.Name = "textBoxServico";
            this.textBoxServico.Size = new System.Drawing.Size(345, 29);
            this.textBoxServico.TabIndex = 2;
            // 
            // buttonSelecResponsavel
            // 
            this.buttonSelecResponsavel.BackColor = System.Drawing.Color.White;
            this.buttonSelecResponsavel.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecResponsavel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecResponsavel.FlatAppearance.BorderSize = 0;
            this.buttonSelecResponsavel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecResponsavel.Location = new System.Drawing.Point(832, 83);
            this.buttonSelecResponsavel.Name = "buttonSelecResponsavel";
            this.buttonSelecResponsavel.Size = new System.Drawing.Size(30, 27);
            this.buttonSelecResponsavel.TabIndex = 12;
            this.buttonSelecResponsavel.UseVisualStyleBackColor = false;
            this.buttonSelecResponsavel.Click += new System.EventHandler(this.buttonSelecResponsavel_Click);
            // 
            // buttonSelecionarCliente
            // 
            this.buttonSelecionarCliente.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarCliente.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarCliente.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarCliente.Location = new System.Drawing.Point(832, 29);
            this.buttonSelecionarCliente.Name = "buttonSelecionarCliente";
            this.buttonSelecionarCliente.Size = new System.Drawing.Size(30, 27);
            this.buttonSelecionarCliente.TabIndex = 6;
            this.buttonSelecionarCliente.UseVisualStyleBackColor = false;
            this.buttonSelecionarCliente.Click += new System.EventHandler(this.buttonSelecionarCliente_Click);
            // 
            // labelResponsavel
            // 
            this.labelResponsavel.AutoSize = true;
            this.labelResponsavel.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelResponsavel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelResponsavel.Location = new System.Drawing.Point(514, 59);
            this.labelResponsavel.Name = "labelResponsavel";
            this.labelResponsavel.Size = new System.Drawing.Size(84, 19);
            this.labelResponsavel.TabIndex = 10;
            this.labelResponsavel.Text = "Responsável";
            // 
            // textBoxResponsavel
            // 
            this.textBoxResponsavel.Enabled = false;
            this.textBoxResponsavel.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxResponsavel.Location = new System.Drawing.Point(518, 82);
            this.textBoxResponsavel.Name = "textBoxResponsavel";
            this.textBoxResponsavel.Size = new System.Drawing.Size(345, 29);
            this.textBoxResponsavel.TabIndex = 11;
            // 
            // labelCliente
            // 
            this.labelCliente.AutoSize = true;
            this.labelCliente.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCliente.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelCliente.Location = new System.Drawing.Point(514, 5);
            this.labelCliente.Name = "labelCliente";
            this.labelCliente.Size = new System.Drawing.Size(51, 19);
            this.labelCliente.TabIndex = 4;
            this.labelCliente.Text = "Cliente";
            // 
            // textBoxCliente
            // 
            this.textBoxCliente.Enabled = false;
            this.textBoxCliente.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxCliente.Location = new System.Drawing.Point(518, 28);
            this.textBoxCliente.Name = "textBoxCliente";
            this.textBoxCliente.Size = new System.Drawing.Size(345, 29);
            this.textBoxCliente.TabIndex = 5;
            // 
            // numericUpDownNumeroVenda
            // 
            this.numericUpDownNumeroVenda.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownNumeroVenda.Location = new System.Drawing.Point(10, 134);
            this.numericUpDownNumeroVenda.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownNumeroVenda.Name = "numericUpDownNumeroVenda";
            this.numericUpDownNumeroVenda.Size = new System.Drawing.Size(154, 29);
            this.numericUpDownNumeroVenda.TabIndex = 14;
            this.numericUpDownNumeroVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonNovo
            // 
            this.buttonNovo.BackColor = System.Drawing.Color.FromArgb(243, 156, 18);
            this.buttonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovo.FlatAppearance.BorderSize = 0;
            this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonNovo.ForeColor = System.Drawing.Color.White;
            this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(124, 7);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(5);
            this.buttonNovo.Size = new System.Drawing.Size(133, 52);
            this.buttonNovo.TabIndex = 2;
            this.buttonNovo.Text = "Novo";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 45);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 2;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 37);
            this.BtnSair.TabIndex = 3;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelBotoes
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelBotoes, 2);
            this.panelBotoes.Controls.Add(this.BtnCancelar);
            this.panelBotoes.Controls.Add(this.buttonImprimirLista);
            this.panelBotoes.Controls.Add(this.buttonNovo);
            this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 562);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(1128, 64);
            this.panelBotoes.TabIndex = 2;
            // 
            // BtnCancelar
            // 
            this.BtnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancelar.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnCancelar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnCancelar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnCancelar.FlatAppearance.BorderSize = 0;
            this.BtnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCancelar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnCancelar.ForeColor = System.Drawing.Color.White;
            this.BtnCancelar.Image = global::OBTETIX.Telas.Properties.Resources.IconCancelNf;
            this.BtnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnCancelar.Location = new System.Drawing.Point(832, 7);
            this.BtnCancelar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnCancelar.Name = "BtnCancelar";
            this.BtnCancelar.Padding = new System.Windows.Forms.Padding(5);
            this.BtnCancelar.Size = new System.Drawing.Size(131, 52);
            this.BtnCancelar.TabIndex = 56;
            this.BtnCancelar.Text = "Cancelar";
            this.BtnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnCancelar.UseVisualStyleBackColor = false;
            this.BtnCancelar.Click += new System.EventHandler(this.BtnCancelar_Click);
            // 
            // buttonImprimirLista
            // 
            this.buttonImprimirLista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImprimirLista.BackColor = System.Drawing.Color.FromArgb(52, 152, 219);
            this.buttonImprimirLista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimirLista.Enabled = false;
            this.buttonImprimirLista.FlatAppearance.BorderSize = 0;
            this.buttonImprimirLista.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimirLista.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonImprimirLista.ForeColor = System.Drawing.Color.White;
            this.buttonImprimirLista.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimirLista.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimirLista.Location = new System.Drawing.Point(969, 7);
            this.buttonImprimirLista.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimirLista.Name = "buttonImprimirLista";
            this.buttonImprimirLista.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimirLista.Size = new System.Drawing.Size(156, 52);
            this.buttonImprimirLista.TabIndex = 1;
            this.buttonImprimirLista.Text = "Imprimir Lista";
            this.buttonImprimirLista.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImprimirLista.UseVisualStyleBackColor = false;
            this.buttonImprimirLista.Click += new System.EventHandler(this.buttonImprimirLista_Click);
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelOpcoes, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelLista, 0, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 176F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(1134, 629);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // toolTipControllerOs
            // 
            this.toolTipControllerOs.AllowHtmlText = true;
            // 
            // FormListaOrdemDeServico
            // 
            this.AccessibleName = "ORDEM-SERVICO-LISTA";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 629);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormListaOrdemDeServico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista de Ordem de Serviço";
            this.Load += new System.EventHandler(this.FormListaOrdemDeServico_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormListaOrdemDeServico_KeyDown);
            this.panelLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOS)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties)).EndInit();
            this.panelOpcoes.ResumeLayout(false);
            this.panelOpcoes.PerformLayout();
            this.groupBoxLegenda.ResumeLayout(false);
            this.groupBoxLegenda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumeroVenda)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonFiltrar;
        private System.Windows.Forms.Panel panelLista;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Button buttonNovo;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Panel panelOpcoes;
        private System.Windows.Forms.Button buttonSelecionarProduto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxProduto;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDownNumeroVenda;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit dateEditDataFim;
        private DevExpress.XtraEditors.DateEdit dateEditDataInicio;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelNenhumPedido;
        private System.Windows.Forms.Button buttonSelecionarCliente;
        private System.Windows.Forms.Label labelCliente;
        private System.Windows.Forms.TextBox textBoxCliente;
        private System.Windows.Forms.Button buttonSelecionarServico;
        private System.Windows.Forms.Label labelOs;
        private System.Windows.Forms.TextBox textBoxServico;
        private System.Windows.Forms.Label labelQuantidadeOS;
        private System.Windows.Forms.GroupBox groupBoxLegenda;
        private System.Windows.Forms.Label labelLegendaTodas;
        private System.Windows.Forms.Label labelLegendaCancelada;
        private System.Windows.Forms.Label labelAbertas;
        private System.Windows.Forms.Label labelFinalizadas;
        private DevExpress.XtraGrid.GridControl gridControlOS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOS;
        private System.Windows.Forms.Label labelEmAndamento;
        private System.Windows.Forms.CheckBox checkBoxDataPrevisao;
        private System.Windows.Forms.Button buttonImprimirLista;
        private System.Windows.Forms.Button buttonSelecResponsavel;
        private System.Windows.Forms.Label labelResponsavel;
        private System.Windows.Forms.TextBox textBoxResponsavel;
        private System.Windows.Forms.Label labelCaracteristica;
        private System.Windows.Forms.TextBox textBoxCaracteristica;
        private System.Windows.Forms.Button buttonClearCaracteristica;
        private DevExpress.Utils.ToolTipController toolTipControllerOs;
        private System.Windows.Forms.Label labelLegendaEmUso;
        private System.Windows.Forms.Button BtnCancelar;
    }
}
