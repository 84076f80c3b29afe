namespace OBTETIX.Telas.Cadastros.CadContaCorrente
{
    partial class FormContaMovimento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormContaMovimento));
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonExcluir = new System.Windows.Forms.Button();
            this.buttonEstornar = new System.Windows.Forms.Button();
            this.buttonConciliar = new System.Windows.Forms.Button();
            this.ButtonNovo = new System.Windows.Forms.Button();
            this.buttonTransferencia = new System.Windows.Forms.Button();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelFiltros = new System.Windows.Forms.Panel();
            this.buttonExportar = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBoxOrigem = new System.Windows.Forms.ComboBox();
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.groupBoxConsolidados = new System.Windows.Forms.GroupBox();
            this.comboBoxConciliados = new System.Windows.Forms.ComboBox();
            this.groupBoxEmpresa = new System.Windows.Forms.GroupBox();
            this.buttonSelecionarEmpresa = new System.Windows.Forms.Button();
            this.textBoxEmpresa = new System.Windows.Forms.TextBox();
            this.groupBoxConta = new System.Windows.Forms.GroupBox();
            this.buttonSelecionarConta = new System.Windows.Forms.Button();
            this.textBoxConta = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DateEditFim = new DevExpress.XtraEditors.DateEdit();
            this.DateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.gridMovimentacao = new DevExpress.XtraGrid.GridControl();
            this.gridViewMovimentacao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTotalizador = new System.Windows.Forms.Panel();
            this.groupBoxSaldoInicial = new System.Windows.Forms.GroupBox();
            this.labelSaldoInicial = new System.Windows.Forms.Label();
            this.groupBoxTotalSelecionado = new System.Windows.Forms.GroupBox();
            this.labelSaldoAtualBanco = new System.Windows.Forms.Label();
            this.groupBoxSaldoAtual = new System.Windows.Forms.GroupBox();
            this.labelSaldoAtual = new System.Windows.Forms.Label();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.toolTipListaMovimentacao = new System.Windows.Forms.ToolTip(this.components);
            this.panel3.SuspendLayout();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxConsolidados.SuspendLayout();
            this.groupBoxEmpresa.SuspendLayout();
            this.groupBoxConta.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMovimentacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMovimentacao)).BeginInit();
            this.panelTotalizador.SuspendLayout();
            this.groupBoxSaldoInicial.SuspendLayout();
            this.groupBoxTotalSelecionado.SuspendLayout();
            this.groupBoxSaldoAtual.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 56);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 16);
            this.LabelAdministrarAcessos.TabIndex = 7;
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
            this.BtnSair.TabIndex = 6;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonExcluir);
            this.panel3.Controls.Add(this.buttonEstornar);
            this.panel3.Controls.Add(this.buttonConciliar);
            this.panel3.Controls.Add(this.ButtonNovo);
            this.panel3.Controls.Add(this.buttonTransferencia);
            this.panel3.Controls.Add(this.LabelAdministrarAcessos);
            this.panel3.Controls.Add(this.BtnSair);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 547);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1135, 74);
            this.panel3.TabIndex = 4;
            // 
            // buttonExcluir
            // 
            this.buttonExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExcluir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonExcluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonExcluir.Enabled = false;
            this.buttonExcluir.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonExcluir.FlatAppearance.BorderSize = 0;
            this.buttonExcluir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExcluir.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonExcluir.ForeColor = System.Drawing.Color.White;
            this.buttonExcluir.Image = global::OBTETIX.Telas.Properties.Resources.iconTrash;
            this.buttonExcluir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExcluir.Location = new System.Drawing.Point(169, 8);
            this.buttonExcluir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonExcluir.Name = "buttonExcluir";
            this.buttonExcluir.Padding = new System.Windows.Forms.Padding(5);
            this.buttonExcluir.Size = new System.Drawing.Size(186, 56);
            this.buttonExcluir.TabIndex = 12;
            this.buttonExcluir.Text = "Excluir";
            this.buttonExcluir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExcluir.UseVisualStyleBackColor = false;
            this.buttonExcluir.Click += new System.EventHandler(this.buttonExcluir_Click);
            // 
            // buttonEstornar
            // 
            this.buttonEstornar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEstornar.BackColor = System.Drawing.Color.Goldenrod;
            this.buttonEstornar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEstornar.Enabled = false;
            this.buttonEstornar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonEstornar.FlatAppearance.BorderSize = 0;
            this.buttonEstornar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEstornar.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonEstornar.ForeColor = System.Drawing.Color.White;
            this.buttonEstornar.Image = global::OBTETIX.Telas.Properties.Resources.IconEstorno;
            this.buttonEstornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEstornar.Location = new System.Drawing.Point(361, 8);
            this.buttonEstornar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEstornar.Name = "buttonEstornar";
            this.buttonEstornar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonEstornar.Size = new System.Drawing.Size(186, 56);
            this.buttonEstornar.TabIndex = 11;
            this.buttonEstornar.Text = "Estornar";
            this.buttonEstornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEstornar.UseVisualStyleBackColor = false;
            this.buttonEstornar.Click += new System.EventHandler(this.buttonEstornar_Click);
            // 
            // buttonConciliar
            // 
            this.buttonConciliar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonConciliar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonConciliar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonConciliar.Enabled = false;
            this.buttonConciliar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonConciliar.FlatAppearance.BorderSize = 0;
            this.buttonConciliar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConciliar.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonConciliar.ForeColor = System.Drawing.Color.White;
            this.buttonConciliar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.buttonConciliar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonConciliar.Location = new System.Drawing.Point(937, 8);
            this.buttonConciliar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonConciliar.Name = "buttonConciliar";
            this.buttonConciliar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonConciliar.Size = new System.Drawing.Size(186, 56);
            this.buttonConciliar.TabIndex = 10;
            this.buttonConciliar.Text = "Conciliar/Desfazer";
            this.buttonConciliar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonConciliar.UseVisualStyleBackColor = false;
            this.buttonConciliar.Click += new System.EventHandler(this.buttonConciliar_Click);
            // 
            // ButtonNovo
            // 
            this.ButtonNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.ButtonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonNovo.Enabled = false;
            this.ButtonNovo.FlatAppearance.BorderSize = 0;
            this.ButtonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonNovo.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.ButtonNovo.ForeColor = System.Drawing.Color.White;
            this.ButtonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.ButtonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonNovo.Location = new System.Drawing.Point(553, 7);
            this.ButtonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonNovo.Name = "ButtonNovo";
            this.ButtonNovo.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonNovo.Size = new System.Drawing.Size(186, 56);
            this.ButtonNovo.TabIndex = 8;
            this.ButtonNovo.TabStop = false;
            this.ButtonNovo.Text = "Novo [F3]";
            this.ButtonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonNovo.UseVisualStyleBackColor = false;
            this.ButtonNovo.Click += new System.EventHandler(this.ButtonNovo_Click);
            // 
            // buttonTransferencia
            // 
            this.buttonTransferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTransferencia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(68)))), ((int)(((byte)(173)))));
            this.buttonTransferencia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonTransferencia.Enabled = false;
            this.buttonTransferencia.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonTransferencia.FlatAppearance.BorderSize = 0;
            this.buttonTransferencia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTransferencia.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonTransferencia.ForeColor = System.Drawing.Color.White;
            this.buttonTransferencia.Image = global::OBTETIX.Telas.Properties.Resources.IconEstorno;
            this.buttonTransferencia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTransferencia.Location = new System.Drawing.Point(745, 7);
            this.buttonTransferencia.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonTransferencia.Name = "buttonTransferencia";
            this.buttonTransferencia.Padding = new System.Windows.Forms.Padding(5);
            this.buttonTransferencia.Size = new System.Drawing.Size(186, 56);
            this.buttonTransferencia.TabIndex = 9;
            this.buttonTransferencia.Text = "Transferência ";
            this.buttonTransferencia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTransferencia.UseVisualStyleBackColor = false;
            this.buttonTransferencia.Click += new System.EventHandler(this.buttonTransferencia_Click);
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
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 154F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(1141, 624);
            this.tableLayoutPanelPrincipal.TabIndex = 5;
            // 
            // panelFiltros
            // 
            this.panelFiltros.Controls.Add(this.buttonExportar);
            this.panelFiltros.Controls.Add(this.groupBox2);
            this.panelFiltros.Controls.Add(this.ButtonFiltrar);
            this.panelFiltros.Controls.Add(this.groupBoxConsolidados);
            this.panelFiltros.Controls.Add(this.groupBoxEmpresa);
            this.panelFiltros.Controls.Add(this.groupBoxConta);
            this.panelFiltros.Controls.Add(this.groupBox1);
            this.panelFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFiltros.Location = new System.Drawing.Point(3, 3);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Size = new System.Drawing.Size(1135, 148);
            this.panelFiltros.TabIndex = 1;
            // 
            // buttonExportar
            // 
            this.buttonExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportar.BackColor = System.Drawing.Color.ForestGreen;
            this.buttonExportar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonExportar.FlatAppearance.BorderSize = 0;
            this.buttonExportar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExportar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonExportar.ForeColor = System.Drawing.Color.White;
            this.buttonExportar.Image = global::OBTETIX.Telas.Properties.Resources.IconExcel;
            this.buttonExportar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExportar.Location = new System.Drawing.Point(969, 82);
            this.buttonExportar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonExportar.Name = "buttonExportar";
            this.buttonExportar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonExportar.Size = new System.Drawing.Size(154, 59);
            this.buttonExportar.TabIndex = 8;
            this.buttonExportar.Text = "Exportar [F4]";
            this.buttonExportar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExportar.UseVisualStyleBackColor = false;
            this.buttonExportar.Click += new System.EventHandler(this.buttonExportar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBoxOrigem);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBox2.Location = new System.Drawing.Point(591, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(286, 64);
            this.groupBox2.TabIndex = 41;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Origem do lançamento";
            // 
            // comboBoxOrigem
            // 
            this.comboBoxOrigem.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBoxOrigem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOrigem.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.comboBoxOrigem.FormattingEnabled = true;
            this.comboBoxOrigem.Items.AddRange(new object[] {
            "Todos",
            "Manual",
            "Transferência",
            "Estorno ",
            "Venda ",
            "Cancelamento de Venda",
            "Devolução de Venda",
            "Sangria/Suprimento",
            "Crediário",
            "Estorno de Crediario",
            "Cheque",
            "Contas a Pagar",
            "Estorno de Contas a Pagar",
            "Estorno de Cheque",
            "Estornada",
            "Cartao"});
            this.comboBoxOrigem.Location = new System.Drawing.Point(6, 26);
            this.comboBoxOrigem.Name = "comboBoxOrigem";
            this.comboBoxOrigem.Size = new System.Drawing.Size(263, 24);
            this.comboBoxOrigem.TabIndex = 5;
            this.comboBoxOrigem.TabStop = false;
            // 
            // ButtonFiltrar
            // 
            this.ButtonFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonFiltrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonFiltrar.FlatAppearance.BorderSize = 0;
            this.ButtonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonFiltrar.ForeColor = System.Drawing.Color.White;
            this.ButtonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroPreco;
            this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonFiltrar.Location = new System.Drawing.Point(969, 11);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonFiltrar.Size = new System.Drawing.Size(154, 59);
            this.ButtonFiltrar.TabIndex = 7;
            this.ButtonFiltrar.Text = "Filtrar [F2]";
            this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFiltrar.UseVisualStyleBackColor = false;
            this.ButtonFiltrar.Click += new System.EventHandler(this.ButtonFiltrar_Click);
            // 
            // groupBoxConsolidados
            // 
            this.groupBoxConsolidados.Controls.Add(this.comboBoxConciliados);
            this.groupBoxConsolidados.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxConsolidados.Location = new System.Drawing.Point(591, 74);
            this.groupBoxConsolidados.Name = "groupBoxConsolidados";
            this.groupBoxConsolidados.Size = new System.Drawing.Size(286, 64);
            this.groupBoxConsolidados.TabIndex = 5;
            this.groupBoxConsolidados.TabStop = false;
            this.groupBoxConsolidados.Text = "Conciliados";
            // 
            // comboBoxConciliados
            // 
            this.comboBoxConciliados.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBoxConciliados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConciliados.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.comboBoxConciliados.FormattingEnabled = true;
            this.comboBoxConciliados.Items.AddRange(new object[] {
            "Todos",
            "Não conciliados",
            "Conciliados"});
            this.comboBoxConciliados.Location = new System.Drawing.Point(6, 21);
            this.comboBoxConciliados.Name = "comboBoxConciliados";
            this.comboBoxConciliados.Size = new System.Drawing.Size(263, 24);
            this.comboBoxConciliados.TabIndex = 6;
            this.comboBoxConciliados.TabStop = false;
            // 
            // groupBoxEmpresa
            // 
            this.groupBoxEmpresa.Controls.Add(this.buttonSelecionarEmpresa);
            this.groupBoxEmpresa.Controls.Add(this.textBoxEmpresa);
            this.groupBoxEmpresa.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxEmpresa.Location = new System.Drawing.Point(204, 74);
            this.groupBoxEmpresa.Name = "groupBoxEmpresa";
            this.groupBoxEmpresa.Size = new System.Drawing.Size(381, 64);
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
            this.textBoxEmpresa.TabIndex = 4;
            // 
            // groupBoxConta
            // 
            this.groupBoxConta.Controls.Add(this.buttonSelecionarConta);
            this.groupBoxConta.Controls.Add(this.textBoxConta);
            this.groupBoxConta.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxConta.Location = new System.Drawing.Point(204, 9);
            this.groupBoxConta.Name = "groupBoxConta";
            this.groupBoxConta.Size = new System.Drawing.Size(381, 59);
            this.groupBoxConta.TabIndex = 7;
            this.groupBoxConta.TabStop = false;
            this.groupBoxConta.Text = "Número da Conta";
            // 
            // buttonSelecionarConta
            // 
            this.buttonSelecionarConta.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarConta.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarConta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarConta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSelecionarConta.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarConta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarConta.Location = new System.Drawing.Point(334, 29);
            this.buttonSelecionarConta.Name = "buttonSelecionarConta";
            this.buttonSelecionarConta.Size = new System.Drawing.Size(29, 22);
            this.buttonSelecionarConta.TabIndex = 39;
            this.buttonSelecionarConta.UseVisualStyleBackColor = false;
            this.buttonSelecionarConta.Click += new System.EventHandler(this.buttonSelecionarConta_Click);
            // 
            // textBoxConta
            // 
            this.textBoxConta.AccessibleName = "IGNORE";
            this.textBoxConta.Enabled = false;
            this.textBoxConta.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.textBoxConta.Location = new System.Drawing.Point(6, 26);
            this.textBoxConta.Name = "textBoxConta";
            this.textBoxConta.Size = new System.Drawing.Size(359, 27);
            this.textBoxConta.TabIndex = 3;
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
            this.groupBox1.Size = new System.Drawing.Size(189, 129);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data da Movimentação";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label2.Location = new System.Drawing.Point(6, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 24);
            this.label2.TabIndex = 64;
            this.label2.Text = "Até";
            // 
            // DateEditFim
            // 
            this.DateEditFim.EditValue = null;
            this.DateEditFim.Location = new System.Drawing.Point(50, 86);
            this.DateEditFim.Name = "DateEditFim";
            this.DateEditFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.DateEditFim.Properties.Appearance.Options.UseFont = true;
            this.DateEditFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Size = new System.Drawing.Size(110, 26);
            this.DateEditFim.TabIndex = 2;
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
            this.DateEditInicio.TabIndex = 1;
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
            this.panelGrid.Controls.Add(this.gridMovimentacao);
            this.panelGrid.Controls.Add(this.panelTotalizador);
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 157);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(1135, 384);
            this.panelGrid.TabIndex = 3;
            // 
            // gridMovimentacao
            // 
            this.gridMovimentacao.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.False;
            this.gridMovimentacao.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridMovimentacao.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridMovimentacao.Location = new System.Drawing.Point(0, 0);
            this.gridMovimentacao.MainView = this.gridViewMovimentacao;
            this.gridMovimentacao.Name = "gridMovimentacao";
            this.gridMovimentacao.Size = new System.Drawing.Size(1135, 325);
            this.gridMovimentacao.TabIndex = 11;
            this.gridMovimentacao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMovimentacao});
            // 
            // gridViewMovimentacao
            // 
            this.gridViewMovimentacao.ActiveFilterEnabled = false;
            this.gridViewMovimentacao.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewMovimentacao.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewMovimentacao.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewMovimentacao.Appearance.Row.Options.UseFont = true;
            this.gridViewMovimentacao.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewMovimentacao.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewMovimentacao.GridControl = this.gridMovimentacao;
            this.gridViewMovimentacao.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewMovimentacao.Name = "gridViewMovimentacao";
            this.gridViewMovimentacao.OptionsEditForm.BindingMode = DevExpress.XtraGrid.Views.Grid.EditFormBindingMode.Cached;
            this.gridViewMovimentacao.OptionsEditForm.EditFormColumnCount = 1;
            this.gridViewMovimentacao.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewMovimentacao.OptionsMenu.EnableColumnMenu = false;
            this.gridViewMovimentacao.OptionsMenu.EnableFooterMenu = false;
            this.gridViewMovimentacao.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewMovimentacao.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewMovimentacao.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewMovimentacao.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewMovimentacao.OptionsMenu.ShowSplitItem = false;
            this.gridViewMovimentacao.OptionsScrollAnnotations.ShowSelectedRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewMovimentacao.OptionsSelection.MultiSelect = true;
            this.gridViewMovimentacao.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewMovimentacao.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewMovimentacao.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewMovimentacao.OptionsView.ColumnAutoWidth = false;
            this.gridViewMovimentacao.OptionsView.ShowGroupPanel = false;
            this.gridViewMovimentacao.OptionsView.ShowIndicator = false;
            this.gridViewMovimentacao.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewMovimentacao.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewMovimentacao_RowCellStyle);
            // 
            // panelTotalizador
            // 
            this.panelTotalizador.Controls.Add(this.groupBoxSaldoInicial);
            this.panelTotalizador.Controls.Add(this.groupBoxTotalSelecionado);
            this.panelTotalizador.Controls.Add(this.groupBoxSaldoAtual);
            this.panelTotalizador.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotalizador.Location = new System.Drawing.Point(0, 325);
            this.panelTotalizador.Name = "panelTotalizador";
            this.panelTotalizador.Size = new System.Drawing.Size(1135, 59);
            this.panelTotalizador.TabIndex = 3;
            // 
            // groupBoxSaldoInicial
            // 
            this.groupBoxSaldoInicial.Controls.Add(this.labelSaldoInicial);
            this.groupBoxSaldoInicial.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxSaldoInicial.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxSaldoInicial.Location = new System.Drawing.Point(712, 0);
            this.groupBoxSaldoInicial.Name = "groupBoxSaldoInicial";
            this.groupBoxSaldoInicial.Size = new System.Drawing.Size(148, 59);
            this.groupBoxSaldoInicial.TabIndex = 2;
            this.groupBoxSaldoInicial.TabStop = false;
            this.groupBoxSaldoInicial.Text = "Saldo Inicial no banco";
            // 
            // labelSaldoInicial
            // 
            this.labelSaldoInicial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSaldoInicial.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelSaldoInicial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.labelSaldoInicial.Location = new System.Drawing.Point(3, 19);
            this.labelSaldoInicial.Name = "labelSaldoInicial";
            this.labelSaldoInicial.Size = new System.Drawing.Size(142, 37);
            this.labelSaldoInicial.TabIndex = 1;
            this.labelSaldoInicial.Text = "R$0,00";
            this.labelSaldoInicial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxTotalSelecionado
            // 
            this.groupBoxTotalSelecionado.Controls.Add(this.labelSaldoAtualBanco);
            this.groupBoxTotalSelecionado.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxTotalSelecionado.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxTotalSelecionado.Location = new System.Drawing.Point(860, 0);
            this.groupBoxTotalSelecionado.Name = "groupBoxTotalSelecionado";
            this.groupBoxTotalSelecionado.Size = new System.Drawing.Size(154, 59);
            this.groupBoxTotalSelecionado.TabIndex = 1;
            this.groupBoxTotalSelecionado.TabStop = false;
            this.groupBoxTotalSelecionado.Text = "Saldo atual  no Banco";
            // 
            // labelSaldoAtualBanco
            // 
            this.labelSaldoAtualBanco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSaldoAtualBanco.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelSaldoAtualBanco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.labelSaldoAtualBanco.Location = new System.Drawing.Point(3, 19);
            this.labelSaldoAtualBanco.Name = "labelSaldoAtualBanco";
            this.labelSaldoAtualBanco.Size = new System.Drawing.Size(148, 37);
            this.labelSaldoAtualBanco.TabIndex = 1;
            this.labelSaldoAtualBanco.Text = "R$0,00";
            this.labelSaldoAtualBanco.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxSaldoAtual
            // 
            this.groupBoxSaldoAtual.Controls.Add(this.labelSaldoAtual);
            this.groupBoxSaldoAtual.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxSaldoAtual.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxSaldoAtual.Location = new System.Drawing.Point(1014, 0);
            this.groupBoxSaldoAtual.Name = "groupBoxSaldoAtual";
            this.groupBoxSaldoAtual.Size = new System.Drawing.Size(121, 59);
            this.groupBoxSaldoAtual.TabIndex = 0;
            this.groupBoxSaldoAtual.TabStop = false;
            this.groupBoxSaldoAtual.Text = "Saldo Atual";
            // 
            // labelSaldoAtual
            // 
            this.labelSaldoAtual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSaldoAtual.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelSaldoAtual.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.labelSaldoAtual.Location = new System.Drawing.Point(3, 19);
            this.labelSaldoAtual.Name = "labelSaldoAtual";
            this.labelSaldoAtual.Size = new System.Drawing.Size(115, 37);
            this.labelSaldoAtual.TabIndex = 1;
            this.labelSaldoAtual.Text = "R$0,00";
            this.labelSaldoAtual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 23.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.Gray;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(1135, 384);
            this.labelNadaEncontrado.TabIndex = 2;
            this.labelNadaEncontrado.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // FormContaMovimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1141, 624);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormContaMovimento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Conciliação bancária";
            this.Load += new System.EventHandler(this.FormContaMovimento_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormContaMovimento_KeyDown);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelFiltros.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBoxConsolidados.ResumeLayout(false);
            this.groupBoxEmpresa.ResumeLayout(false);
            this.groupBoxEmpresa.PerformLayout();
            this.groupBoxConta.ResumeLayout(false);
            this.groupBoxConta.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMovimentacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMovimentacao)).EndInit();
            this.panelTotalizador.ResumeLayout(false);
            this.groupBoxSaldoInicial.ResumeLayout(false);
            this.groupBoxTotalSelecionado.ResumeLayout(false);
            this.groupBoxSaldoAtual.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button buttonTransferencia;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelFiltros;
        private System.Windows.Forms.GroupBox groupBoxEmpresa;
        private System.Windows.Forms.Button buttonSelecionarEmpresa;
        private System.Windows.Forms.TextBox textBoxEmpresa;
        private System.Windows.Forms.GroupBox groupBoxConta;
        private System.Windows.Forms.Button ButtonFiltrar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit DateEditFim;
        private DevExpress.XtraEditors.DateEdit DateEditInicio;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Panel panelGrid;
        private DevExpress.XtraGrid.GridControl gridMovimentacao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMovimentacao;
        private System.Windows.Forms.Panel panelTotalizador;
        private System.Windows.Forms.GroupBox groupBoxTotalSelecionado;
        private System.Windows.Forms.Label labelSaldoAtualBanco;
        private System.Windows.Forms.GroupBox groupBoxSaldoAtual;
        private System.Windows.Forms.Label labelSaldoAtual;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.Button buttonSelecionarConta;
        private System.Windows.Forms.TextBox textBoxConta;
        private System.Windows.Forms.Button ButtonNovo;
        private System.Windows.Forms.GroupBox groupBoxSaldoInicial;
        private System.Windows.Forms.Label labelSaldoInicial;
        private System.Windows.Forms.GroupBox groupBoxConsolidados;
        private System.Windows.Forms.ComboBox comboBoxConciliados;
        private System.Windows.Forms.Button buttonConciliar;
        private System.Windows.Forms.Button buttonEstornar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBoxOrigem;
        private System.Windows.Forms.Button buttonExcluir;
        private System.Windows.Forms.ToolTip toolTipListaMovimentacao;
        private System.Windows.Forms.Button buttonExportar;
    }
}
