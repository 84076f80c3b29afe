namespace OBTETIX.Telas.AdmTef
{
    partial class FormAdmTef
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdmTef));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelFiltros = new System.Windows.Forms.Panel();
            this.groupBoxEmpresa = new System.Windows.Forms.GroupBox();
            this.buttonSelecionarEmpresa = new System.Windows.Forms.Button();
            this.textBoxEmpresa = new System.Windows.Forms.TextBox();
            this.groupBoxOutros = new System.Windows.Forms.GroupBox();
            this.textEditFiltro = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxTipoFiltro = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonSelecionarTerminal = new System.Windows.Forms.Button();
            this.labelTerminalSelecionado = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.buttonSelecionarTipo = new System.Windows.Forms.Button();
            this.labelTipoSelecionado = new System.Windows.Forms.Label();
            this.groupBoxStatus = new System.Windows.Forms.GroupBox();
            this.labelPendentes = new System.Windows.Forms.Label();
            this.labelTodos = new System.Windows.Forms.Label();
            this.labelAtivos = new System.Windows.Forms.Label();
            this.labelCancelado = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonSelecionarBandeira = new System.Windows.Forms.Button();
            this.labelBandeira = new System.Windows.Forms.Label();
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DateEditFim = new DevExpress.XtraEditors.DateEdit();
            this.DateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.gridVendas = new DevExpress.XtraGrid.GridControl();
            this.gridViewVendas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTotalizador = new System.Windows.Forms.Panel();
            this.groupBoxTotalVendas = new System.Windows.Forms.GroupBox();
            this.labelQuantidadeListada = new System.Windows.Forms.Label();
            this.groupBoxTotalSelecionado = new System.Windows.Forms.GroupBox();
            this.labelTotalSelecionado = new System.Windows.Forms.Label();
            this.groupBoxTotalGeral = new System.Windows.Forms.GroupBox();
            this.labelTotalGeral = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelVendasSelecionadas = new System.Windows.Forms.Label();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonImprimir = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.buttonCupons = new System.Windows.Forms.Button();
            this.buttonCancelarTransacao = new System.Windows.Forms.Button();
            this.buttonTef = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.groupBoxEmpresa.SuspendLayout();
            this.groupBoxOutros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFiltro.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBoxStatus.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendas)).BeginInit();
            this.panelTotalizador.SuspendLayout();
            this.groupBoxTotalVendas.SuspendLayout();
            this.groupBoxTotalSelecionado.SuspendLayout();
            this.groupBoxTotalGeral.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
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
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 205F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(984, 624);
            this.tableLayoutPanelPrincipal.TabIndex = 4;
            // 
            // panelFiltros
            // 
            this.panelFiltros.Controls.Add(this.groupBoxEmpresa);
            this.panelFiltros.Controls.Add(this.groupBoxOutros);
            this.panelFiltros.Controls.Add(this.groupBox4);
            this.panelFiltros.Controls.Add(this.groupBox6);
            this.panelFiltros.Controls.Add(this.groupBoxStatus);
            this.panelFiltros.Controls.Add(this.groupBox5);
            this.panelFiltros.Controls.Add(this.ButtonFiltrar);
            this.panelFiltros.Controls.Add(this.groupBox1);
            this.panelFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFiltros.Location = new System.Drawing.Point(3, 3);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Size = new System.Drawing.Size(978, 199);
            this.panelFiltros.TabIndex = 1;
            // 
            // groupBoxEmpresa
            // 
            this.groupBoxEmpresa.Controls.Add(this.buttonSelecionarEmpresa);
            this.groupBoxEmpresa.Controls.Add(this.textBoxEmpresa);
            this.groupBoxEmpresa.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxEmpresa.Location = new System.Drawing.Point(597, 9);
            this.groupBoxEmpresa.Name = "groupBoxEmpresa";
            this.groupBoxEmpresa.Size = new System.Drawing.Size(371, 64);
            this.groupBoxEmpresa.TabIndex = 40;
            this.groupBoxEmpresa.TabStop = false;
            this.groupBoxEmpresa.Text = "Empresa";
            // 
            // buttonSelecionarEmpresa
            // 
            this.buttonSelecionarEmpresa.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarEmpresa.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarEmpresa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarEmpresa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSelecionarEmpresa.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarEmpresa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarEmpresa.Location = new System.Drawing.Point(334, 21);
            this.buttonSelecionarEmpresa.Name = "buttonSelecionarEmpresa";
            this.buttonSelecionarEmpresa.Size = new System.Drawing.Size(30, 24);
            this.buttonSelecionarEmpresa.TabIndex = 36;
            this.buttonSelecionarEmpresa.UseVisualStyleBackColor = false;
            this.buttonSelecionarEmpresa.Visible = false;
            this.buttonSelecionarEmpresa.Click += new System.EventHandler(this.buttonSelecionarEmpresa_Click);
            // 
            // textBoxEmpresa
            // 
            this.textBoxEmpresa.AccessibleName = "IGNORE";
            this.textBoxEmpresa.Enabled = false;
            this.textBoxEmpresa.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.textBoxEmpresa.Location = new System.Drawing.Point(6, 20);
            this.textBoxEmpresa.Name = "textBoxEmpresa";
            this.textBoxEmpresa.Size = new System.Drawing.Size(359, 27);
            this.textBoxEmpresa.TabIndex = 37;
            // 
            // groupBoxOutros
            // 
            this.groupBoxOutros.Controls.Add(this.textEditFiltro);
            this.groupBoxOutros.Controls.Add(this.comboBoxTipoFiltro);
            this.groupBoxOutros.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxOutros.Location = new System.Drawing.Point(185, 75);
            this.groupBoxOutros.Name = "groupBoxOutros";
            this.groupBoxOutros.Size = new System.Drawing.Size(406, 59);
            this.groupBoxOutros.TabIndex = 39;
            this.groupBoxOutros.TabStop = false;
            this.groupBoxOutros.Text = "Outros filtros";
            // 
            // textEditFiltro
            // 
            this.textEditFiltro.Location = new System.Drawing.Point(186, 22);
            this.textEditFiltro.Name = "textEditFiltro";
            this.textEditFiltro.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 13.1F);
            this.textEditFiltro.Properties.Appearance.Options.UseFont = true;
            this.textEditFiltro.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditFiltro.Properties.Mask.ShowPlaceHolders = false;
            this.textEditFiltro.Size = new System.Drawing.Size(211, 28);
            this.textEditFiltro.TabIndex = 3;
            this.textEditFiltro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditFiltro_KeyDown);
            // 
            // comboBoxTipoFiltro
            // 
            this.comboBoxTipoFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoFiltro.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.comboBoxTipoFiltro.FormattingEnabled = true;
            this.comboBoxTipoFiltro.Items.AddRange(new object[] {
            "NSU",
            "Bin/Embosso",
            "Nome Portador"});
            this.comboBoxTipoFiltro.Location = new System.Drawing.Point(14, 22);
            this.comboBoxTipoFiltro.Name = "comboBoxTipoFiltro";
            this.comboBoxTipoFiltro.Size = new System.Drawing.Size(166, 28);
            this.comboBoxTipoFiltro.TabIndex = 4;
            this.comboBoxTipoFiltro.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipoFiltro_SelectedIndexChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonSelecionarTerminal);
            this.groupBox4.Controls.Add(this.labelTerminalSelecionado);
            this.groupBox4.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBox4.Location = new System.Drawing.Point(391, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(200, 64);
            this.groupBox4.TabIndex = 13;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Terminal";
            // 
            // buttonSelecionarTerminal
            // 
            this.buttonSelecionarTerminal.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarTerminal.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarTerminal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarTerminal.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarTerminal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarTerminal.Location = new System.Drawing.Point(164, 26);
            this.buttonSelecionarTerminal.Name = "buttonSelecionarTerminal";
            this.buttonSelecionarTerminal.Size = new System.Drawing.Size(27, 24);
            this.buttonSelecionarTerminal.TabIndex = 6;
            this.buttonSelecionarTerminal.UseVisualStyleBackColor = false;
            this.buttonSelecionarTerminal.Click += new System.EventHandler(this.buttonSelecionarTerminal_Click);
            // 
            // labelTerminalSelecionado
            // 
            this.labelTerminalSelecionado.BackColor = System.Drawing.SystemColors.Control;
            this.labelTerminalSelecionado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTerminalSelecionado.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelTerminalSelecionado.ForeColor = System.Drawing.Color.Gray;
            this.labelTerminalSelecionado.Location = new System.Drawing.Point(6, 24);
            this.labelTerminalSelecionado.Name = "labelTerminalSelecionado";
            this.labelTerminalSelecionado.Size = new System.Drawing.Size(186, 27);
            this.labelTerminalSelecionado.TabIndex = 7;
            this.labelTerminalSelecionado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.buttonSelecionarTipo);
            this.groupBox6.Controls.Add(this.labelTipoSelecionado);
            this.groupBox6.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBox6.Location = new System.Drawing.Point(597, 75);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(200, 59);
            this.groupBox6.TabIndex = 11;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Tipo movimentação";
            // 
            // buttonSelecionarTipo
            // 
            this.buttonSelecionarTipo.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarTipo.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarTipo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarTipo.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarTipo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarTipo.Location = new System.Drawing.Point(163, 25);
            this.buttonSelecionarTipo.Name = "buttonSelecionarTipo";
            this.buttonSelecionarTipo.Size = new System.Drawing.Size(27, 24);
            this.buttonSelecionarTipo.TabIndex = 6;
            this.buttonSelecionarTipo.UseVisualStyleBackColor = false;
            this.buttonSelecionarTipo.Click += new System.EventHandler(this.buttonSelecionarTipo_Click);
            // 
            // labelTipoSelecionado
            // 
            this.labelTipoSelecionado.BackColor = System.Drawing.SystemColors.Control;
            this.labelTipoSelecionado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTipoSelecionado.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelTipoSelecionado.ForeColor = System.Drawing.Color.Gray;
            this.labelTipoSelecionado.Location = new System.Drawing.Point(6, 23);
            this.labelTipoSelecionado.Name = "labelTipoSelecionado";
            this.labelTipoSelecionado.Size = new System.Drawing.Size(186, 27);
            this.labelTipoSelecionado.TabIndex = 7;
            this.labelTipoSelecionado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxStatus
            // 
            this.groupBoxStatus.Controls.Add(this.labelPendentes);
            this.groupBoxStatus.Controls.Add(this.labelTodos);
            this.groupBoxStatus.Controls.Add(this.labelAtivos);
            this.groupBoxStatus.Controls.Add(this.labelCancelado);
            this.groupBoxStatus.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxStatus.Location = new System.Drawing.Point(9, 141);
            this.groupBoxStatus.Name = "groupBoxStatus";
            this.groupBoxStatus.Size = new System.Drawing.Size(788, 49);
            this.groupBoxStatus.TabIndex = 9;
            this.groupBoxStatus.TabStop = false;
            this.groupBoxStatus.Text = "Status";
            // 
            // labelPendentes
            // 
            this.labelPendentes.AutoSize = true;
            this.labelPendentes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPendentes.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelPendentes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.labelPendentes.Location = new System.Drawing.Point(75, 20);
            this.labelPendentes.Name = "labelPendentes";
            this.labelPendentes.Padding = new System.Windows.Forms.Padding(2);
            this.labelPendentes.Size = new System.Drawing.Size(75, 20);
            this.labelPendentes.TabIndex = 11;
            this.labelPendentes.Text = "Pendente(s)";
            this.toolTipController1.SetTitle(this.labelPendentes, "Transações iniciadas e não concluídas");
            this.labelPendentes.Click += new System.EventHandler(this.labelTodos_Click);
            // 
            // labelTodos
            // 
            this.labelTodos.AutoSize = true;
            this.labelTodos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTodos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelTodos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.labelTodos.Location = new System.Drawing.Point(262, 20);
            this.labelTodos.Name = "labelTodos";
            this.labelTodos.Padding = new System.Windows.Forms.Padding(2);
            this.labelTodos.Size = new System.Drawing.Size(44, 20);
            this.labelTodos.TabIndex = 10;
            this.labelTodos.Text = "Todos";
            this.toolTipController1.SetTitle(this.labelTodos, "Todas as transações");
            this.labelTodos.Click += new System.EventHandler(this.labelTodos_Click);
            // 
            // labelAtivos
            // 
            this.labelAtivos.AutoSize = true;
            this.labelAtivos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAtivos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelAtivos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelAtivos.Location = new System.Drawing.Point(10, 20);
            this.labelAtivos.Name = "labelAtivos";
            this.labelAtivos.Padding = new System.Windows.Forms.Padding(2);
            this.labelAtivos.Size = new System.Drawing.Size(53, 20);
            this.labelAtivos.TabIndex = 8;
            this.labelAtivos.Text = "Ativo(s)";
            this.toolTipController1.SetTitle(this.labelAtivos, "Transações concluídas e não canceladas");
            this.labelAtivos.Click += new System.EventHandler(this.labelTodos_Click);
            // 
            // labelCancelado
            // 
            this.labelCancelado.AutoSize = true;
            this.labelCancelado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCancelado.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelCancelado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.labelCancelado.Location = new System.Drawing.Point(166, 20);
            this.labelCancelado.Name = "labelCancelado";
            this.labelCancelado.Padding = new System.Windows.Forms.Padding(2);
            this.labelCancelado.Size = new System.Drawing.Size(80, 20);
            this.labelCancelado.TabIndex = 9;
            this.labelCancelado.Text = "Cancelado(s)";
            this.toolTipController1.SetTitle(this.labelCancelado, "Transações canceladas");
            this.labelCancelado.Click += new System.EventHandler(this.labelTodos_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonSelecionarBandeira);
            this.groupBox5.Controls.Add(this.labelBandeira);
            this.groupBox5.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBox5.Location = new System.Drawing.Point(185, 9);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(200, 64);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Modalidade Transação";
            // 
            // buttonSelecionarBandeira
            // 
            this.buttonSelecionarBandeira.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarBandeira.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarBandeira.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarBandeira.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarBandeira.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarBandeira.Location = new System.Drawing.Point(163, 25);
            this.buttonSelecionarBandeira.Name = "buttonSelecionarBandeira";
            this.buttonSelecionarBandeira.Size = new System.Drawing.Size(27, 24);
            this.buttonSelecionarBandeira.TabIndex = 6;
            this.buttonSelecionarBandeira.UseVisualStyleBackColor = false;
            this.buttonSelecionarBandeira.Click += new System.EventHandler(this.buttonSelecionarBandeira_Click);
            // 
            // labelBandeira
            // 
            this.labelBandeira.BackColor = System.Drawing.SystemColors.Control;
            this.labelBandeira.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelBandeira.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelBandeira.ForeColor = System.Drawing.Color.Gray;
            this.labelBandeira.Location = new System.Drawing.Point(6, 23);
            this.labelBandeira.Name = "labelBandeira";
            this.labelBandeira.Size = new System.Drawing.Size(186, 27);
            this.labelBandeira.TabIndex = 7;
            this.labelBandeira.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ButtonFiltrar
            // 
            this.ButtonFiltrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonFiltrar.FlatAppearance.BorderSize = 0;
            this.ButtonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonFiltrar.ForeColor = System.Drawing.Color.White;
            this.ButtonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroPreco;
            this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonFiltrar.Location = new System.Drawing.Point(803, 75);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonFiltrar.Size = new System.Drawing.Size(165, 59);
            this.ButtonFiltrar.TabIndex = 4;
            this.ButtonFiltrar.Text = "[F3]";
            this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFiltrar.UseVisualStyleBackColor = false;
            this.ButtonFiltrar.Click += new System.EventHandler(this.ButtonFiltrar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.DateEditFim);
            this.groupBox1.Controls.Add(this.DateEditInicio);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBox1.Location = new System.Drawing.Point(9, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(170, 125);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data da Venda";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label2.Location = new System.Drawing.Point(6, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 24);
            this.label2.TabIndex = 64;
            this.label2.Text = "Até";
            // 
            // DateEditFim
            // 
            this.DateEditFim.EditValue = null;
            this.DateEditFim.Location = new System.Drawing.Point(50, 72);
            this.DateEditFim.Name = "DateEditFim";
            this.DateEditFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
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
            this.DateEditInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.DateEditInicio.Properties.Appearance.Options.UseFont = true;
            this.DateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Size = new System.Drawing.Size(110, 26);
            this.DateEditInicio.TabIndex = 0;
            this.DateEditInicio.EditValueChanged += new System.EventHandler(this.DateEditInicio_EditValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label1.Location = new System.Drawing.Point(6, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 24);
            this.label1.TabIndex = 63;
            this.label1.Text = "De:";
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridVendas);
            this.panelGrid.Controls.Add(this.panelTotalizador);
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 208);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(978, 333);
            this.panelGrid.TabIndex = 3;
            // 
            // gridVendas
            // 
            this.gridVendas.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridVendas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridVendas.Location = new System.Drawing.Point(0, 0);
            this.gridVendas.MainView = this.gridViewVendas;
            this.gridVendas.Name = "gridVendas";
            this.gridVendas.Size = new System.Drawing.Size(978, 274);
            this.gridVendas.TabIndex = 1;
            this.gridVendas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVendas});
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
            this.gridViewVendas.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewVendas_RowCellStyle);
            this.gridViewVendas.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewVendas_SelectionChanged);
            // 
            // panelTotalizador
            // 
            this.panelTotalizador.Controls.Add(this.groupBoxTotalVendas);
            this.panelTotalizador.Controls.Add(this.groupBoxTotalSelecionado);
            this.panelTotalizador.Controls.Add(this.groupBoxTotalGeral);
            this.panelTotalizador.Controls.Add(this.groupBox3);
            this.panelTotalizador.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotalizador.Location = new System.Drawing.Point(0, 274);
            this.panelTotalizador.Name = "panelTotalizador";
            this.panelTotalizador.Size = new System.Drawing.Size(978, 59);
            this.panelTotalizador.TabIndex = 3;
            // 
            // groupBoxTotalVendas
            // 
            this.groupBoxTotalVendas.Controls.Add(this.labelQuantidadeListada);
            this.groupBoxTotalVendas.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBoxTotalVendas.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxTotalVendas.Location = new System.Drawing.Point(114, 0);
            this.groupBoxTotalVendas.Name = "groupBoxTotalVendas";
            this.groupBoxTotalVendas.Size = new System.Drawing.Size(108, 59);
            this.groupBoxTotalVendas.TabIndex = 2;
            this.groupBoxTotalVendas.TabStop = false;
            this.groupBoxTotalVendas.Text = "Transações";
            // 
            // labelQuantidadeListada
            // 
            this.labelQuantidadeListada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelQuantidadeListada.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelQuantidadeListada.ForeColor = System.Drawing.Color.Gray;
            this.labelQuantidadeListada.Location = new System.Drawing.Point(3, 19);
            this.labelQuantidadeListada.Name = "labelQuantidadeListada";
            this.labelQuantidadeListada.Size = new System.Drawing.Size(102, 37);
            this.labelQuantidadeListada.TabIndex = 0;
            this.labelQuantidadeListada.Text = "0";
            this.labelQuantidadeListada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxTotalSelecionado
            // 
            this.groupBoxTotalSelecionado.Controls.Add(this.labelTotalSelecionado);
            this.groupBoxTotalSelecionado.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxTotalSelecionado.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxTotalSelecionado.Location = new System.Drawing.Point(715, 0);
            this.groupBoxTotalSelecionado.Name = "groupBoxTotalSelecionado";
            this.groupBoxTotalSelecionado.Size = new System.Drawing.Size(142, 59);
            this.groupBoxTotalSelecionado.TabIndex = 1;
            this.groupBoxTotalSelecionado.TabStop = false;
            this.groupBoxTotalSelecionado.Text = "Total Selecionado";
            // 
            // labelTotalSelecionado
            // 
            this.labelTotalSelecionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalSelecionado.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTotalSelecionado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.labelTotalSelecionado.Location = new System.Drawing.Point(3, 19);
            this.labelTotalSelecionado.Name = "labelTotalSelecionado";
            this.labelTotalSelecionado.Size = new System.Drawing.Size(136, 37);
            this.labelTotalSelecionado.TabIndex = 1;
            this.labelTotalSelecionado.Text = "R$0,00";
            this.labelTotalSelecionado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxTotalGeral
            // 
            this.groupBoxTotalGeral.Controls.Add(this.labelTotalGeral);
            this.groupBoxTotalGeral.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxTotalGeral.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxTotalGeral.Location = new System.Drawing.Point(857, 0);
            this.groupBoxTotalGeral.Name = "groupBoxTotalGeral";
            this.groupBoxTotalGeral.Size = new System.Drawing.Size(121, 59);
            this.groupBoxTotalGeral.TabIndex = 0;
            this.groupBoxTotalGeral.TabStop = false;
            this.groupBoxTotalGeral.Text = "Total";
            // 
            // labelTotalGeral
            // 
            this.labelTotalGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalGeral.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTotalGeral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.labelTotalGeral.Location = new System.Drawing.Point(3, 19);
            this.labelTotalGeral.Name = "labelTotalGeral";
            this.labelTotalGeral.Size = new System.Drawing.Size(115, 37);
            this.labelTotalGeral.TabIndex = 1;
            this.labelTotalGeral.Text = "R$0,00";
            this.labelTotalGeral.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelVendasSelecionadas);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(114, 59);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Selecionadas";
            // 
            // labelVendasSelecionadas
            // 
            this.labelVendasSelecionadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVendasSelecionadas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelVendasSelecionadas.ForeColor = System.Drawing.Color.Gray;
            this.labelVendasSelecionadas.Location = new System.Drawing.Point(3, 19);
            this.labelVendasSelecionadas.Name = "labelVendasSelecionadas";
            this.labelVendasSelecionadas.Size = new System.Drawing.Size(108, 37);
            this.labelVendasSelecionadas.TabIndex = 0;
            this.labelVendasSelecionadas.Text = "0";
            this.labelVendasSelecionadas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 23.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.Gray;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(978, 333);
            this.labelNadaEncontrado.TabIndex = 2;
            this.labelNadaEncontrado.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonImprimir);
            this.panel3.Controls.Add(this.buttonCupons);
            this.panel3.Controls.Add(this.buttonCancelarTransacao);
            this.panel3.Controls.Add(this.buttonTef);
            this.panel3.Controls.Add(this.LabelAdministrarAcessos);
            this.panel3.Controls.Add(this.BtnSair);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 547);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(978, 74);
            this.panel3.TabIndex = 4;
            // 
            // buttonImprimir
            // 
            this.buttonImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonImprimir.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonImprimir.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.buttonImprimir.Appearance.Options.UseBackColor = true;
            this.buttonImprimir.Appearance.Options.UseFont = true;
            this.buttonImprimir.Appearance.Options.UseForeColor = true;
            this.buttonImprimir.Appearance.Options.UseTextOptions = true;
            this.buttonImprimir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.buttonImprimir.DropDownButtonPadding = new System.Windows.Forms.Padding(3);
            this.buttonImprimir.DropDownControl = this.popupMenu1;
            this.buttonImprimir.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimir.Location = new System.Drawing.Point(814, 9);
            this.buttonImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.buttonImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Padding = new System.Windows.Forms.Padding(3);
            this.buttonImprimir.Size = new System.Drawing.Size(154, 56);
            this.buttonImprimir.TabIndex = 58;
            this.buttonImprimir.Text = "Imprimir";
            this.buttonImprimir.Click += new System.EventHandler(this.buttonImprimir_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.Caption | DevExpress.XtraBars.BarLinkUserDefines.PaintStyle))), this.barButtonItem1, "Exportar", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.barButtonItem1.Caption = "Exportar";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconExcel;
            this.barButtonItem1.ItemAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(66)))), ((int)(((byte)(52)))));
            this.barButtonItem1.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barButtonItem1.ItemAppearance.Normal.Options.UseBorderColor = true;
            this.barButtonItem1.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barButtonItem1.ItemAppearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.barButtonItem1.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barButtonItem1.ItemInMenuAppearance.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(130)))), ((int)(((byte)(55)))));
            this.barButtonItem1.ItemInMenuAppearance.Hovered.Options.UseBackColor = true;
            this.barButtonItem1.ItemInMenuAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(130)))), ((int)(((byte)(55)))));
            this.barButtonItem1.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.barButtonItem1.ItemInMenuAppearance.Normal.ForeColor = System.Drawing.Color.White;
            this.barButtonItem1.ItemInMenuAppearance.Normal.Options.UseBackColor = true;
            this.barButtonItem1.ItemInMenuAppearance.Normal.Options.UseBorderColor = true;
            this.barButtonItem1.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.barButtonItem1.ItemInMenuAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barButtonItem1.ItemInMenuAppearance.Normal.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.barButtonItem1.ItemInMenuAppearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.barButtonItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Size = new System.Drawing.Size(154, 56);
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1});
            this.barManager1.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 624);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 624);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(984, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 624);
            // 
            // buttonCupons
            // 
            this.buttonCupons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(126)))), ((int)(((byte)(34)))));
            this.buttonCupons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCupons.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonCupons.FlatAppearance.BorderSize = 0;
            this.buttonCupons.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCupons.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonCupons.ForeColor = System.Drawing.Color.White;
            this.buttonCupons.Image = global::OBTETIX.Telas.Properties.Resources.IconNFCEBranco;
            this.buttonCupons.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCupons.Location = new System.Drawing.Point(660, 9);
            this.buttonCupons.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCupons.Name = "buttonCupons";
            this.buttonCupons.Padding = new System.Windows.Forms.Padding(5);
            this.buttonCupons.Size = new System.Drawing.Size(148, 56);
            this.buttonCupons.TabIndex = 57;
            this.buttonCupons.Text = "Cupons";
            this.buttonCupons.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCupons.UseVisualStyleBackColor = false;
            this.buttonCupons.Click += new System.EventHandler(this.buttonCupons_Click);
            // 
            // buttonCancelarTransacao
            // 
            this.buttonCancelarTransacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.buttonCancelarTransacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCancelarTransacao.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonCancelarTransacao.FlatAppearance.BorderSize = 0;
            this.buttonCancelarTransacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancelarTransacao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonCancelarTransacao.ForeColor = System.Drawing.Color.White;
            this.buttonCancelarTransacao.Image = global::OBTETIX.Telas.Properties.Resources.IconCancelNf1;
            this.buttonCancelarTransacao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancelarTransacao.Location = new System.Drawing.Point(506, 9);
            this.buttonCancelarTransacao.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCancelarTransacao.Name = "buttonCancelarTransacao";
            this.buttonCancelarTransacao.Padding = new System.Windows.Forms.Padding(5);
            this.buttonCancelarTransacao.Size = new System.Drawing.Size(148, 56);
            this.buttonCancelarTransacao.TabIndex = 57;
            this.buttonCancelarTransacao.Text = "Cancelar";
            this.buttonCancelarTransacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancelarTransacao.UseVisualStyleBackColor = false;
            this.buttonCancelarTransacao.Click += new System.EventHandler(this.buttonCancelarTransacao_Click);
            // 
            // buttonTef
            // 
            this.buttonTef.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.buttonTef.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonTef.FlatAppearance.BorderSize = 0;
            this.buttonTef.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTef.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonTef.ForeColor = System.Drawing.Color.White;
            this.buttonTef.Image = global::OBTETIX.Telas.Properties.Resources.iconTef;
            this.buttonTef.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTef.Location = new System.Drawing.Point(124, 7);
            this.buttonTef.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonTef.Name = "buttonTef";
            this.buttonTef.Padding = new System.Windows.Forms.Padding(5);
            this.buttonTef.Size = new System.Drawing.Size(150, 56);
            this.buttonTef.TabIndex = 56;
            this.buttonTef.Text = "Adm TEF [F2]";
            this.buttonTef.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTef.UseVisualStyleBackColor = false;
            this.buttonTef.Click += new System.EventHandler(this.buttonTef_Click);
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
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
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
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(109, 45);
            this.BtnSair.TabIndex = 7;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // FormAdmTef
            // 
            this.AccessibleName = "TEF-TRANSACOES";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 624);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdmTef";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transações Tef";
            this.Load += new System.EventHandler(this.FormAdmCartao_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAdmCartao_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelFiltros.ResumeLayout(false);
            this.groupBoxEmpresa.ResumeLayout(false);
            this.groupBoxEmpresa.PerformLayout();
            this.groupBoxOutros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditFiltro.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBoxStatus.ResumeLayout(false);
            this.groupBoxStatus.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridVendas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendas)).EndInit();
            this.panelTotalizador.ResumeLayout(false);
            this.groupBoxTotalVendas.ResumeLayout(false);
            this.groupBoxTotalSelecionado.ResumeLayout(false);
            this.groupBoxTotalGeral.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelFiltros;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button buttonSelecionarBandeira;
        private System.Windows.Forms.Label labelBandeira;
        private System.Windows.Forms.Button ButtonFiltrar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit DateEditFim;
        private DevExpress.XtraEditors.DateEdit DateEditInicio;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Panel panelTotalizador;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelVendasSelecionadas;
        private System.Windows.Forms.GroupBox groupBoxTotalVendas;
        private System.Windows.Forms.Label labelQuantidadeListada;
        private System.Windows.Forms.GroupBox groupBoxTotalSelecionado;
        private System.Windows.Forms.Label labelTotalSelecionado;
        private System.Windows.Forms.GroupBox groupBoxTotalGeral;
        private System.Windows.Forms.Label labelTotalGeral;
        private DevExpress.XtraGrid.GridControl gridVendas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVendas;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.GroupBox groupBoxStatus;
        private System.Windows.Forms.Label labelAtivos;
        private System.Windows.Forms.Label labelCancelado;
        private System.Windows.Forms.Label labelTodos;
        private System.Windows.Forms.Button buttonTef;
        private System.Windows.Forms.Button buttonCancelarTransacao;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button buttonSelecionarTipo;
        private System.Windows.Forms.Label labelTipoSelecionado;
        private System.Windows.Forms.Label labelPendentes;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.TextEdit textEditFiltro;
        private System.Windows.Forms.ComboBox comboBoxTipoFiltro;
        private System.Windows.Forms.Button buttonCupons;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.DropDownButton buttonImprimir;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button buttonSelecionarTerminal;
        private System.Windows.Forms.Label labelTerminalSelecionado;
        private System.Windows.Forms.Button buttonSelecionarEmpresa;
        private System.Windows.Forms.TextBox textBoxEmpresa;
        private System.Windows.Forms.GroupBox groupBoxEmpresa;
        private System.Windows.Forms.GroupBox groupBoxOutros;
    }
}
