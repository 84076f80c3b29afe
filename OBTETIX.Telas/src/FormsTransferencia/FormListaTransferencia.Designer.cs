namespace OBTETIX.Telas.FormsTransferencia
{
    partial class FormListaTransferencia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListaTransferencia));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelRemoverFiltro = new System.Windows.Forms.Label();
            this.labelQuantidadeListada = new System.Windows.Forms.Label();
            this.groupBoxLegenda = new System.Windows.Forms.GroupBox();
            this.labelTodos = new System.Windows.Forms.Label();
            this.labelEditando = new System.Windows.Forms.Label();
            this.labelPendentes = new System.Windows.Forms.Label();
            this.labelCancelados = new System.Windows.Forms.Label();
            this.labelRejeitadas = new System.Windows.Forms.Label();
            this.labelFinalizadas = new System.Windows.Forms.Label();
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textEditNumero = new DevExpress.XtraEditors.TextEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonSelecionarDestino = new System.Windows.Forms.Button();
            this.textEditDestino = new DevExpress.XtraEditors.TextEdit();
            this.groupBoxOrigem = new System.Windows.Forms.GroupBox();
            this.buttonSelecionarOrigem = new System.Windows.Forms.Button();
            this.textEditOrigem = new DevExpress.XtraEditors.TextEdit();
            this.groupBoxData = new System.Windows.Forms.GroupBox();
            this.labelDataFim = new System.Windows.Forms.Label();
            this.DateEditFim = new DevExpress.XtraEditors.DateEdit();
            this.DateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.labelDataInicio = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonNFe = new System.Windows.Forms.Button();
            this.buttonImprimir = new System.Windows.Forms.Button();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.gridControlTransferencias = new DevExpress.XtraGrid.GridControl();
            this.gridViewTransferencias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBoxLegenda.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumero.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDestino.Properties)).BeginInit();
            this.groupBoxOrigem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrigem.Properties)).BeginInit();
            this.groupBoxData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTransferencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTransferencias)).BeginInit();
            this.SuspendLayout();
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
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 222F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 82F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(1005, 576);
            this.tableLayoutPanelPrincipal.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelRemoverFiltro);
            this.panel2.Controls.Add(this.labelQuantidadeListada);
            this.panel2.Controls.Add(this.groupBoxLegenda);
            this.panel2.Controls.Add(this.ButtonFiltrar);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBoxOrigem);
            this.panel2.Controls.Add(this.groupBoxData);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(999, 216);
            this.panel2.TabIndex = 0;
            // 
            // labelRemoverFiltro
            // 
            this.labelRemoverFiltro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRemoverFiltro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelRemoverFiltro.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.labelRemoverFiltro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.labelRemoverFiltro.Image = global::OBTETIX.Telas.Properties.Resources.iconRemoverFiltro;
            this.labelRemoverFiltro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelRemoverFiltro.Location = new System.Drawing.Point(860, 82);
            this.labelRemoverFiltro.Name = "labelRemoverFiltro";
            this.labelRemoverFiltro.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.labelRemoverFiltro.Size = new System.Drawing.Size(133, 27);
            this.labelRemoverFiltro.TabIndex = 0;
            this.labelRemoverFiltro.Text = "Limpar filtros";
            this.labelRemoverFiltro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelRemoverFiltro.Visible = false;
            this.labelRemoverFiltro.Click += new System.EventHandler(this.labelRemoverFiltro_Click);
            // 
            // labelQuantidadeListada
            // 
            this.labelQuantidadeListada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQuantidadeListada.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelQuantidadeListada.ForeColor = System.Drawing.Color.DimGray;
            this.labelQuantidadeListada.Location = new System.Drawing.Point(860, 109);
            this.labelQuantidadeListada.Name = "labelQuantidadeListada";
            this.labelQuantidadeListada.Size = new System.Drawing.Size(133, 99);
            this.labelQuantidadeListada.TabIndex = 8;
            this.labelQuantidadeListada.Text = "0";
            this.labelQuantidadeListada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxLegenda
            // 
            this.groupBoxLegenda.Controls.Add(this.labelTodos);
            this.groupBoxLegenda.Controls.Add(this.labelEditando);
            this.groupBoxLegenda.Controls.Add(this.labelPendentes);
            this.groupBoxLegenda.Controls.Add(this.labelCancelados);
            this.groupBoxLegenda.Controls.Add(this.labelRejeitadas);
            this.groupBoxLegenda.Controls.Add(this.labelFinalizadas);
            this.groupBoxLegenda.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBoxLegenda.Location = new System.Drawing.Point(300, 144);
            this.groupBoxLegenda.Name = "groupBoxLegenda";
            this.groupBoxLegenda.Size = new System.Drawing.Size(554, 64);
            this.groupBoxLegenda.TabIndex = 9;
            this.groupBoxLegenda.TabStop = false;
            this.groupBoxLegenda.Text = "Status";
            // 
            // labelTodos
            // 
            this.labelTodos.AutoSize = true;
            this.labelTodos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTodos.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.labelTodos.ForeColor = System.Drawing.Color.Black;
            this.labelTodos.Location = new System.Drawing.Point(454, 27);
            this.labelTodos.Name = "labelTodos";
            this.labelTodos.Padding = new System.Windows.Forms.Padding(2);
            this.labelTodos.Size = new System.Drawing.Size(50, 23);
            this.labelTodos.TabIndex = 5;
            this.labelTodos.Text = "Todos";
            this.labelTodos.Click += new System.EventHandler(this.labelAbertos_Click);
            // 
            // labelEditando
            // 
            this.labelEditando.AutoSize = true;
            this.labelEditando.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelEditando.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.labelEditando.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelEditando.Location = new System.Drawing.Point(47, 27);
            this.labelEditando.Name = "labelEditando";
            this.labelEditando.Padding = new System.Windows.Forms.Padding(2);
            this.labelEditando.Size = new System.Drawing.Size(67, 23);
            this.labelEditando.TabIndex = 0;
            this.labelEditando.Text = "Editando";
            this.labelEditando.Click += new System.EventHandler(this.labelAbertos_Click);
            // 
            // labelPendentes
            // 
            this.labelPendentes.AutoSize = true;
            this.labelPendentes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPendentes.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.labelPendentes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(126)))), ((int)(((byte)(34)))));
            this.labelPendentes.Location = new System.Drawing.Point(120, 27);
            this.labelPendentes.Name = "labelPendentes";
            this.labelPendentes.Padding = new System.Windows.Forms.Padding(2);
            this.labelPendentes.Size = new System.Drawing.Size(77, 23);
            this.labelPendentes.TabIndex = 4;
            this.labelPendentes.Text = "Pendentes";
            this.labelPendentes.Click += new System.EventHandler(this.labelAbertos_Click);
            // 
            // labelCancelados
            // 
            this.labelCancelados.AutoSize = true;
            this.labelCancelados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCancelados.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.labelCancelados.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.labelCancelados.Location = new System.Drawing.Point(367, 27);
            this.labelCancelados.Name = "labelCancelados";
            this.labelCancelados.Padding = new System.Windows.Forms.Padding(2);
            this.labelCancelados.Size = new System.Drawing.Size(81, 23);
            this.labelCancelados.TabIndex = 2;
            this.labelCancelados.Text = "Canceladas";
            this.labelCancelados.Click += new System.EventHandler(this.labelAbertos_Click);
            // 
            // labelRejeitadas
            // 
            this.labelRejeitadas.AutoSize = true;
            this.labelRejeitadas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelRejeitadas.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.labelRejeitadas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(68)))), ((int)(((byte)(173)))));
            this.labelRejeitadas.Location = new System.Drawing.Point(203, 27);
            this.labelRejeitadas.Name = "labelRejeitadas";
            this.labelRejeitadas.Padding = new System.Windows.Forms.Padding(2);
            this.labelRejeitadas.Size = new System.Drawing.Size(74, 23);
            this.labelRejeitadas.TabIndex = 1;
            this.labelRejeitadas.Text = "Rejeitadas";
            this.labelRejeitadas.Click += new System.EventHandler(this.labelAbertos_Click);
            // 
            // labelFinalizadas
            // 
            this.labelFinalizadas.AutoSize = true;
            this.labelFinalizadas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelFinalizadas.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.labelFinalizadas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.labelFinalizadas.Location = new System.Drawing.Point(283, 27);
            this.labelFinalizadas.Name = "labelFinalizadas";
            this.labelFinalizadas.Padding = new System.Windows.Forms.Padding(2);
            this.labelFinalizadas.Size = new System.Drawing.Size(78, 23);
            this.labelFinalizadas.TabIndex = 1;
            this.labelFinalizadas.Text = "Finalizadas";
            this.labelFinalizadas.Click += new System.EventHandler(this.labelAbertos_Click);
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
            this.ButtonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroBranco;
            this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.ButtonFiltrar.Location = new System.Drawing.Point(860, 11);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonFiltrar.Size = new System.Drawing.Size(133, 66);
            this.ButtonFiltrar.TabIndex = 7;
            this.ButtonFiltrar.Text = "[F3]";
            this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFiltrar.UseVisualStyleBackColor = false;
            this.ButtonFiltrar.Click += new System.EventHandler(this.ButtonFiltrar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textEditNumero);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox1.Location = new System.Drawing.Point(9, 144);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(285, 64);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Número";
            // 
            // textEditNumero
            // 
            this.textEditNumero.CausesValidation = false;
            this.textEditNumero.EditValue = "";
            this.textEditNumero.Location = new System.Drawing.Point(10, 24);
            this.textEditNumero.Name = "textEditNumero";
            this.textEditNumero.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditNumero.Properties.Appearance.Options.UseFont = true;
            this.textEditNumero.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditNumero.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditNumero.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditNumero.Properties.Mask.EditMask = "[0-9]{12}";
            this.textEditNumero.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditNumero.Properties.Mask.ShowPlaceHolders = false;
            this.textEditNumero.Size = new System.Drawing.Size(265, 28);
            this.textEditNumero.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonSelecionarDestino);
            this.groupBox2.Controls.Add(this.textEditDestino);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox2.Location = new System.Drawing.Point(300, 77);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(554, 62);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Destino";
            // 
            // buttonSelecionarDestino
            // 
            this.buttonSelecionarDestino.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarDestino.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarDestino.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarDestino.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarDestino.Location = new System.Drawing.Point(519, 24);
            this.buttonSelecionarDestino.Name = "buttonSelecionarDestino";
            this.buttonSelecionarDestino.Size = new System.Drawing.Size(28, 26);
            this.buttonSelecionarDestino.TabIndex = 1;
            this.buttonSelecionarDestino.UseVisualStyleBackColor = false;
            this.buttonSelecionarDestino.Click += new System.EventHandler(this.buttonSelecionarDestino_Click);
            // 
            // textEditDestino
            // 
            this.textEditDestino.CausesValidation = false;
            this.textEditDestino.Enabled = false;
            this.textEditDestino.Location = new System.Drawing.Point(9, 23);
            this.textEditDestino.Name = "textEditDestino";
            this.textEditDestino.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditDestino.Properties.Appearance.Options.UseFont = true;
            this.textEditDestino.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditDestino.Properties.Mask.ShowPlaceHolders = false;
            this.textEditDestino.Size = new System.Drawing.Size(539, 28);
            this.textEditDestino.TabIndex = 0;
            // 
            // groupBoxOrigem
            // 
            this.groupBoxOrigem.Controls.Add(this.buttonSelecionarOrigem);
            this.groupBoxOrigem.Controls.Add(this.textEditOrigem);
            this.groupBoxOrigem.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxOrigem.Location = new System.Drawing.Point(300, 9);
            this.groupBoxOrigem.Name = "groupBoxOrigem";
            this.groupBoxOrigem.Size = new System.Drawing.Size(554, 62);
            this.groupBoxOrigem.TabIndex = 3;
            this.groupBoxOrigem.TabStop = false;
            this.groupBoxOrigem.Text = "Origem";
            // 
            // buttonSelecionarOrigem
            // 
            this.buttonSelecionarOrigem.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarOrigem.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarOrigem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarOrigem.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarOrigem.Location = new System.Drawing.Point(519, 24);
            this.buttonSelecionarOrigem.Name = "buttonSelecionarOrigem";
            this.buttonSelecionarOrigem.Size = new System.Drawing.Size(28, 26);
            this.buttonSelecionarOrigem.TabIndex = 1;
            this.buttonSelecionarOrigem.UseVisualStyleBackColor = false;
            this.buttonSelecionarOrigem.Click += new System.EventHandler(this.buttonSelecionarOrigem_Click);
            // 
            // textEditOrigem
            // 
            this.textEditOrigem.CausesValidation = false;
            this.textEditOrigem.Enabled = false;
            this.textEditOrigem.Location = new System.Drawing.Point(9, 23);
            this.textEditOrigem.Name = "textEditOrigem";
            this.textEditOrigem.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditOrigem.Properties.Appearance.Options.UseFont = true;
            this.textEditOrigem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditOrigem.Properties.Mask.ShowPlaceHolders = false;
            this.textEditOrigem.Size = new System.Drawing.Size(539, 28);
            this.textEditOrigem.TabIndex = 0;
            // 
            // groupBoxData
            // 
            this.groupBoxData.Controls.Add(this.labelDataFim);
            this.groupBoxData.Controls.Add(this.DateEditFim);
            this.groupBoxData.Controls.Add(this.DateEditInicio);
            this.groupBoxData.Controls.Add(this.labelDataInicio);
            this.groupBoxData.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxData.Location = new System.Drawing.Point(9, 9);
            this.groupBoxData.Name = "groupBoxData";
            this.groupBoxData.Size = new System.Drawing.Size(285, 125);
            this.groupBoxData.TabIndex = 0;
            this.groupBoxData.TabStop = false;
            this.groupBoxData.Text = "Data";
            // 
            // labelDataFim
            // 
            this.labelDataFim.AutoSize = true;
            this.labelDataFim.BackColor = System.Drawing.SystemColors.Control;
            this.labelDataFim.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelDataFim.Location = new System.Drawing.Point(5, 74);
            this.labelDataFim.Name = "labelDataFim";
            this.labelDataFim.Size = new System.Drawing.Size(41, 24);
            this.labelDataFim.TabIndex = 4;
            this.labelDataFim.Text = "Até:";
            // 
            // DateEditFim
            // 
            this.DateEditFim.EditValue = null;
            this.DateEditFim.Location = new System.Drawing.Point(47, 72);
            this.DateEditFim.Name = "DateEditFim";
            this.DateEditFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.DateEditFim.Properties.Appearance.Options.UseFont = true;
            this.DateEditFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Size = new System.Drawing.Size(218, 28);
            this.DateEditFim.TabIndex = 5;
            this.DateEditFim.EditValueChanged += new System.EventHandler(this.DateEditFim_EditValueChanged);
            // 
            // DateEditInicio
            // 
            this.DateEditInicio.EditValue = new System.DateTime(2019, 2, 26, 7, 31, 41, 0);
            this.DateEditInicio.Location = new System.Drawing.Point(47, 35);
            this.DateEditInicio.Name = "DateEditInicio";
            this.DateEditInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.DateEditInicio.Properties.Appearance.Options.UseFont = true;
            this.DateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Size = new System.Drawing.Size(218, 28);
            this.DateEditInicio.TabIndex = 1;
            this.DateEditInicio.EditValueChanged += new System.EventHandler(this.DateEditInicio_EditValueChanged);
            // 
            // labelDataInicio
            // 
            this.labelDataInicio.AutoSize = true;
            this.labelDataInicio.BackColor = System.Drawing.SystemColors.Control;
            this.labelDataInicio.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelDataInicio.Location = new System.Drawing.Point(5, 37);
            this.labelDataInicio.Name = "labelDataInicio";
            this.labelDataInicio.Size = new System.Drawing.Size(36, 24);
            this.labelDataInicio.TabIndex = 0;
            this.labelDataInicio.Text = "De:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonNFe);
            this.panel3.Controls.Add(this.buttonImprimir);
            this.panel3.Controls.Add(this.buttonNovo);
            this.panel3.Controls.Add(this.LabelAdministrarAcessos);
            this.panel3.Controls.Add(this.BtnSair);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 497);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(999, 76);
            this.panel3.TabIndex = 4;
            // 
            // buttonNFe
            // 
            this.buttonNFe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNFe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonNFe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNFe.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNFe.FlatAppearance.BorderSize = 0;
            this.buttonNFe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNFe.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNFe.ForeColor = System.Drawing.Color.White;
            this.buttonNFe.Image = global::OBTETIX.Telas.Properties.Resources.NfeNfce;
            this.buttonNFe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNFe.Location = new System.Drawing.Point(724, 10);
            this.buttonNFe.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNFe.Name = "buttonNFe";
            this.buttonNFe.Padding = new System.Windows.Forms.Padding(5);
            this.buttonNFe.Size = new System.Drawing.Size(130, 58);
            this.buttonNFe.TabIndex = 57;
            this.buttonNFe.Text = "Gerar NFe";
            this.buttonNFe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNFe.UseVisualStyleBackColor = false;
            this.buttonNFe.Click += new System.EventHandler(this.buttonNFe_Click);
            // 
            // buttonImprimir
            // 
            this.buttonImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonImprimir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimir.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonImprimir.FlatAppearance.BorderSize = 0;
            this.buttonImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimir.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonImprimir.ForeColor = System.Drawing.Color.White;
            this.buttonImprimir.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimir.Location = new System.Drawing.Point(860, 10);
            this.buttonImprimir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimir.Size = new System.Drawing.Size(130, 58);
            this.buttonImprimir.TabIndex = 57;
            this.buttonImprimir.Text = "Imprimir";
            this.buttonImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImprimir.UseVisualStyleBackColor = false;
            this.buttonImprimir.Click += new System.EventHandler(this.buttonImprimir_Click);
            // 
            // buttonNovo
            // 
            this.buttonNovo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.buttonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovo.FlatAppearance.BorderSize = 0;
            this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNovo.ForeColor = System.Drawing.Color.White;
            this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(124, 10);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(5);
            this.buttonNovo.Size = new System.Drawing.Size(125, 58);
            this.buttonNovo.TabIndex = 57;
            this.buttonNovo.Text = "Novo";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 56);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 54;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 10);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 42);
            this.BtnSair.TabIndex = 7;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControlTransferencias);
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Location = new System.Drawing.Point(3, 225);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(999, 266);
            this.panelGrid.TabIndex = 3;
            // 
            // gridControlTransferencias
            // 
            this.gridControlTransferencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTransferencias.Location = new System.Drawing.Point(0, 0);
            this.gridControlTransferencias.MainView = this.gridViewTransferencias;
            this.gridControlTransferencias.Name = "gridControlTransferencias";
            this.gridControlTransferencias.Size = new System.Drawing.Size(999, 266);
            this.gridControlTransferencias.TabIndex = 1;
            this.gridControlTransferencias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTransferencias});
            // 
            // gridViewTransferencias
            // 
            this.gridViewTransferencias.ActiveFilterEnabled = false;
            this.gridViewTransferencias.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewTransferencias.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewTransferencias.Appearance.Row.Options.UseFont = true;
            this.gridViewTransferencias.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewTransferencias.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewTransferencias.GridControl = this.gridControlTransferencias;
            this.gridViewTransferencias.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewTransferencias.Name = "gridViewTransferencias";
            this.gridViewTransferencias.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewTransferencias.OptionsMenu.EnableColumnMenu = false;
            this.gridViewTransferencias.OptionsMenu.EnableFooterMenu = false;
            this.gridViewTransferencias.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewTransferencias.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewTransferencias.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewTransferencias.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewTransferencias.OptionsMenu.ShowSplitItem = false;
            this.gridViewTransferencias.OptionsSelection.MultiSelect = true;
            this.gridViewTransferencias.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewTransferencias.OptionsView.ShowGroupPanel = false;
            this.gridViewTransferencias.OptionsView.ShowIndicator = false;
            this.gridViewTransferencias.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewTransferencias.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewConsultaCheque_RowClick);
            this.gridViewTransferencias.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewConsultaCheque_RowCellStyle);
            this.gridViewTransferencias.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewTransferencias_SelectionChanged);
            this.gridViewTransferencias.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewTransferencias_KeyDown);
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(999, 266);
            this.labelNadaEncontrado.TabIndex = 2;
            this.labelNadaEncontrado.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // FormListaTransferencia
            // 
            this.AccessibleName = "TRANSF-LISTA";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1005, 576);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormListaTransferencia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista de Transferências";
            this.Load += new System.EventHandler(this.FormListaTransferencia_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormListaTransferencia_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBoxLegenda.ResumeLayout(false);
            this.groupBoxLegenda.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumero.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditDestino.Properties)).EndInit();
            this.groupBoxOrigem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrigem.Properties)).EndInit();
            this.groupBoxData.ResumeLayout(false);
            this.groupBoxData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTransferencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTransferencias)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelRemoverFiltro;
        private System.Windows.Forms.Label labelQuantidadeListada;
        private System.Windows.Forms.GroupBox groupBoxLegenda;
        private System.Windows.Forms.Label labelTodos;
        private System.Windows.Forms.Label labelEditando;
        private System.Windows.Forms.Label labelPendentes;
        private System.Windows.Forms.Label labelCancelados;
        private System.Windows.Forms.Label labelFinalizadas;
        private System.Windows.Forms.Button ButtonFiltrar;
        private System.Windows.Forms.GroupBox groupBoxOrigem;
        private System.Windows.Forms.Button buttonSelecionarOrigem;
        private DevExpress.XtraEditors.TextEdit textEditOrigem;
        private System.Windows.Forms.GroupBox groupBoxData;
        private System.Windows.Forms.Label labelDataFim;
        private DevExpress.XtraEditors.DateEdit DateEditFim;
        private DevExpress.XtraEditors.DateEdit DateEditInicio;
        private System.Windows.Forms.Label labelDataInicio;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button buttonNovo;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button BtnSair;
        public System.Windows.Forms.Panel panelGrid;
        private DevExpress.XtraGrid.GridControl gridControlTransferencias;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTransferencias;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonSelecionarDestino;
        private DevExpress.XtraEditors.TextEdit textEditDestino;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit textEditNumero;
        private System.Windows.Forms.Label labelRejeitadas;
        private System.Windows.Forms.Button buttonImprimir;
        private System.Windows.Forms.Button buttonNFe;
    }
}
