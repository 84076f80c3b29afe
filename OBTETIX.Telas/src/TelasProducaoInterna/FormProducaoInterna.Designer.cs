namespace OBTETIX.Telas.TelasProducaoInterna
{
    partial class FormProducaoInterna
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProducaoInterna));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonCadastroStatus = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelOpcoes = new System.Windows.Forms.Panel();
            this.buttonSelecionarProduto = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxProduto = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownNumeroVenda = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TextBoxDataFim = new DevExpress.XtraEditors.DateEdit();
            this.TextBoxDataInicio = new DevExpress.XtraEditors.DateEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonPesquisarStatus = new System.Windows.Forms.Button();
            this.labelFornecedor = new System.Windows.Forms.Label();
            this.textBoxStatus = new System.Windows.Forms.TextBox();
            this.groupBoxFiltrados = new System.Windows.Forms.GroupBox();
            this.labelPedidosFiltrados = new System.Windows.Forms.Label();
            this.groupBoxPedidos = new System.Windows.Forms.GroupBox();
            this.labelQtdPedidos = new System.Windows.Forms.Label();
            this.buttonFiltrar = new System.Windows.Forms.Button();
            this.panelTileControl = new System.Windows.Forms.Panel();
            this.flowLayoutPanelPedidos = new System.Windows.Forms.FlowLayoutPanel();
            this.labelNenhumPedido = new System.Windows.Forms.Label();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumeroVenda)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataInicio.Properties)).BeginInit();
            this.groupBoxFiltrados.SuspendLayout();
            this.groupBoxPedidos.SuspendLayout();
            this.panelTileControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelOpcoes, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelTileControl, 0, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(960, 591);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelBotoes, 2);
            this.panelBotoes.Controls.Add(this.buttonCadastroStatus);
            this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 524);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(954, 64);
            this.panelBotoes.TabIndex = 2;
            // 
            // buttonCadastroStatus
            // 
            this.buttonCadastroStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.buttonCadastroStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCadastroStatus.FlatAppearance.BorderSize = 0;
            this.buttonCadastroStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCadastroStatus.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonCadastroStatus.ForeColor = System.Drawing.Color.White;
            this.buttonCadastroStatus.Image = global::OBTETIX.Telas.Properties.Resources.IconCadStatus;
            this.buttonCadastroStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCadastroStatus.Location = new System.Drawing.Point(124, 7);
            this.buttonCadastroStatus.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCadastroStatus.Name = "buttonCadastroStatus";
            this.buttonCadastroStatus.Padding = new System.Windows.Forms.Padding(5);
            this.buttonCadastroStatus.Size = new System.Drawing.Size(149, 53);
            this.buttonCadastroStatus.TabIndex = 14;
            this.buttonCadastroStatus.Text = "Tipo de Status";
            this.buttonCadastroStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCadastroStatus.UseVisualStyleBackColor = false;
            this.buttonCadastroStatus.Click += new System.EventHandler(this.buttonCadastroStatus_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 45);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 13;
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
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 37);
            this.BtnSair.TabIndex = 12;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelOpcoes
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelOpcoes, 2);
            this.panelOpcoes.Controls.Add(this.buttonSelecionarProduto);
            this.panelOpcoes.Controls.Add(this.label5);
            this.panelOpcoes.Controls.Add(this.textBoxProduto);
            this.panelOpcoes.Controls.Add(this.label4);
            this.panelOpcoes.Controls.Add(this.numericUpDownNumeroVenda);
            this.panelOpcoes.Controls.Add(this.groupBox1);
            this.panelOpcoes.Controls.Add(this.buttonPesquisarStatus);
            this.panelOpcoes.Controls.Add(this.labelFornecedor);
            this.panelOpcoes.Controls.Add(this.textBoxStatus);
            this.panelOpcoes.Controls.Add(this.groupBoxFiltrados);
            this.panelOpcoes.Controls.Add(this.groupBoxPedidos);
            this.panelOpcoes.Controls.Add(this.buttonFiltrar);
            this.panelOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOpcoes.Location = new System.Drawing.Point(3, 3);
            this.panelOpcoes.Name = "panelOpcoes";
            this.panelOpcoes.Size = new System.Drawing.Size(954, 124);
            this.panelOpcoes.TabIndex = 0;
            // 
            // buttonSelecionarProduto
            // 
            this.buttonSelecionarProduto.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarProduto.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarProduto.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarProduto.Location = new System.Drawing.Point(515, 29);
            this.buttonSelecionarProduto.Name = "buttonSelecionarProduto";
            this.buttonSelecionarProduto.Size = new System.Drawing.Size(30, 27);
            this.buttonSelecionarProduto.TabIndex = 27;
            this.buttonSelecionarProduto.UseVisualStyleBackColor = false;
            this.buttonSelecionarProduto.Click += new System.EventHandler(this.buttonSelecionarProduto_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label5.Location = new System.Drawing.Point(195, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 20);
            this.label5.TabIndex = 25;
            this.label5.Text = "Produto";
            // 
            // textBoxProduto
            // 
            this.textBoxProduto.Enabled = false;
            this.textBoxProduto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxProduto.Location = new System.Drawing.Point(199, 28);
            this.textBoxProduto.Name = "textBoxProduto";
            this.textBoxProduto.Size = new System.Drawing.Size(347, 29);
            this.textBoxProduto.TabIndex = 26;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label4.Location = new System.Drawing.Point(454, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 20);
            this.label4.TabIndex = 24;
            this.label4.Text = "Venda";
            // 
            // numericUpDownNumeroVenda
            // 
            this.numericUpDownNumeroVenda.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownNumeroVenda.Location = new System.Drawing.Point(458, 82);
            this.numericUpDownNumeroVenda.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownNumeroVenda.Name = "numericUpDownNumeroVenda";
            this.numericUpDownNumeroVenda.Size = new System.Drawing.Size(88, 29);
            this.numericUpDownNumeroVenda.TabIndex = 23;
            this.numericUpDownNumeroVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.TextBoxDataFim);
            this.groupBox1.Controls.Add(this.TextBoxDataInicio);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox1.Location = new System.Drawing.Point(9, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(185, 108);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data do Pedido";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.label2.Location = new System.Drawing.Point(1, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 20);
            this.label2.TabIndex = 64;
            this.label2.Text = "Até";
            // 
            // TextBoxDataFim
            // 
            this.TextBoxDataFim.EditValue = null;
            this.TextBoxDataFim.Location = new System.Drawing.Point(38, 66);
            this.TextBoxDataFim.Name = "TextBoxDataFim";
            this.TextBoxDataFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.15F);
            this.TextBoxDataFim.Properties.Appearance.Options.UseFont = true;
            this.TextBoxDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TextBoxDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TextBoxDataFim.Size = new System.Drawing.Size(138, 26);
            this.TextBoxDataFim.TabIndex = 1;
            this.TextBoxDataFim.EditValueChanged += new System.EventHandler(this.TextBoxDataFim_EditValueChanged);
            // 
            // TextBoxDataInicio
            // 
            this.TextBoxDataInicio.EditValue = null;
            this.TextBoxDataInicio.Location = new System.Drawing.Point(38, 25);
            this.TextBoxDataInicio.Name = "TextBoxDataInicio";
            this.TextBoxDataInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.15F);
            this.TextBoxDataInicio.Properties.Appearance.Options.UseFont = true;
            this.TextBoxDataInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TextBoxDataInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TextBoxDataInicio.Size = new System.Drawing.Size(138, 26);
            this.TextBoxDataInicio.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.label3.Location = new System.Drawing.Point(1, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 20);
            this.label3.TabIndex = 63;
            this.label3.Text = "De:";
            // 
            // buttonPesquisarStatus
            // 
            this.buttonPesquisarStatus.BackColor = System.Drawing.Color.White;
            this.buttonPesquisarStatus.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonPesquisarStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonPesquisarStatus.FlatAppearance.BorderSize = 0;
            this.buttonPesquisarStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPesquisarStatus.Location = new System.Drawing.Point(419, 83);
            this.buttonPesquisarStatus.Name = "buttonPesquisarStatus";
            this.buttonPesquisarStatus.Size = new System.Drawing.Size(29, 27);
            this.buttonPesquisarStatus.TabIndex = 21;
            this.buttonPesquisarStatus.UseVisualStyleBackColor = false;
            this.buttonPesquisarStatus.Click += new System.EventHandler(this.buttonPesquisarFornecedor_Click);
            // 
            // labelFornecedor
            // 
            this.labelFornecedor.AutoSize = true;
            this.labelFornecedor.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelFornecedor.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelFornecedor.Location = new System.Drawing.Point(196, 59);
            this.labelFornecedor.Name = "labelFornecedor";
            this.labelFornecedor.Size = new System.Drawing.Size(49, 20);
            this.labelFornecedor.TabIndex = 19;
            this.labelFornecedor.Text = "Status";
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.Enabled = false;
            this.textBoxStatus.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxStatus.Location = new System.Drawing.Point(200, 82);
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.Size = new System.Drawing.Size(250, 29);
            this.textBoxStatus.TabIndex = 20;
            // 
            // groupBoxFiltrados
            // 
            this.groupBoxFiltrados.Controls.Add(this.labelPedidosFiltrados);
            this.groupBoxFiltrados.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.groupBoxFiltrados.ForeColor = System.Drawing.Color.Black;
            this.groupBoxFiltrados.Location = new System.Drawing.Point(552, 7);
            this.groupBoxFiltrados.Name = "groupBoxFiltrados";
            this.groupBoxFiltrados.Size = new System.Drawing.Size(141, 108);
            this.groupBoxFiltrados.TabIndex = 18;
            this.groupBoxFiltrados.TabStop = false;
            this.groupBoxFiltrados.Text = "Pedidos Filtrados";
            // 
            // labelPedidosFiltrados
            // 
            this.labelPedidosFiltrados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPedidosFiltrados.Font = new System.Drawing.Font("Segoe WP", 17.25F);
            this.labelPedidosFiltrados.ForeColor = System.Drawing.Color.Gray;
            this.labelPedidosFiltrados.Location = new System.Drawing.Point(3, 23);
            this.labelPedidosFiltrados.Name = "labelPedidosFiltrados";
            this.labelPedidosFiltrados.Size = new System.Drawing.Size(135, 82);
            this.labelPedidosFiltrados.TabIndex = 0;
            this.labelPedidosFiltrados.Text = "0";
            this.labelPedidosFiltrados.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxPedidos
            // 
            this.groupBoxPedidos.Controls.Add(this.labelQtdPedidos);
            this.groupBoxPedidos.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.groupBoxPedidos.ForeColor = System.Drawing.Color.Black;
            this.groupBoxPedidos.Location = new System.Drawing.Point(699, 7);
            this.groupBoxPedidos.Name = "groupBoxPedidos";
            this.groupBoxPedidos.Size = new System.Drawing.Size(109, 108);
            this.groupBoxPedidos.TabIndex = 17;
            this.groupBoxPedidos.TabStop = false;
            this.groupBoxPedidos.Text = "Pedidos";
            // 
            // labelQtdPedidos
            // 
            this.labelQtdPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelQtdPedidos.Font = new System.Drawing.Font("Segoe WP", 17.25F);
            this.labelQtdPedidos.ForeColor = System.Drawing.Color.Gray;
            this.labelQtdPedidos.Location = new System.Drawing.Point(3, 23);
            this.labelQtdPedidos.Name = "labelQtdPedidos";
            this.labelQtdPedidos.Size = new System.Drawing.Size(103, 82);
            this.labelQtdPedidos.TabIndex = 0;
            this.labelQtdPedidos.Text = "0";
            this.labelQtdPedidos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonFiltrar
            // 
            this.buttonFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFiltrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonFiltrar.FlatAppearance.BorderSize = 0;
            this.buttonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonFiltrar.ForeColor = System.Drawing.Color.White;
            this.buttonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroPreco;
            this.buttonFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFiltrar.Location = new System.Drawing.Point(814, 16);
            this.buttonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonFiltrar.Name = "buttonFiltrar";
            this.buttonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonFiltrar.Size = new System.Drawing.Size(131, 56);
            this.buttonFiltrar.TabIndex = 16;
            this.buttonFiltrar.Text = "Filtrar [F3]";
            this.buttonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFiltrar.UseVisualStyleBackColor = false;
            this.buttonFiltrar.Click += new System.EventHandler(this.buttonFiltrar_Click);
            // 
            // panelTileControl
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelTileControl, 2);
            this.panelTileControl.Controls.Add(this.flowLayoutPanelPedidos);
            this.panelTileControl.Controls.Add(this.labelNenhumPedido);
            this.panelTileControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTileControl.Location = new System.Drawing.Point(3, 133);
            this.panelTileControl.Name = "panelTileControl";
            this.panelTileControl.Size = new System.Drawing.Size(954, 385);
            this.panelTileControl.TabIndex = 1;
            // 
            // flowLayoutPanelPedidos
            // 
            this.flowLayoutPanelPedidos.AutoScroll = true;
            this.flowLayoutPanelPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelPedidos.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelPedidos.Name = "flowLayoutPanelPedidos";
            this.flowLayoutPanelPedidos.Size = new System.Drawing.Size(954, 385);
            this.flowLayoutPanelPedidos.TabIndex = 0;
            // 
            // labelNenhumPedido
            // 
            this.labelNenhumPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumPedido.Font = new System.Drawing.Font("Segoe WP", 23F);
            this.labelNenhumPedido.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumPedido.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumPedido.Name = "labelNenhumPedido";
            this.labelNenhumPedido.Size = new System.Drawing.Size(954, 385);
            this.labelNenhumPedido.TabIndex = 0;
            this.labelNenhumPedido.Text = "Nenhum pedido";
            this.labelNenhumPedido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormProducaoInterna
            // 
            this.AccessibleName = "ADM-PROD-INTERNO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 591);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FormProducaoInterna";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Produção Interna - Administração";
            this.Load += new System.EventHandler(this.FormProducaoInterna_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormProducaoInterna_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.panelOpcoes.ResumeLayout(false);
            this.panelOpcoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumeroVenda)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataInicio.Properties)).EndInit();
            this.groupBoxFiltrados.ResumeLayout(false);
            this.groupBoxPedidos.ResumeLayout(false);
            this.panelTileControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelOpcoes;
        private System.Windows.Forms.Panel panelTileControl;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelPedidos;
        private System.Windows.Forms.Button buttonCadastroStatus;
        private System.Windows.Forms.Label labelNenhumPedido;
        private System.Windows.Forms.Button buttonFiltrar;
        private System.Windows.Forms.GroupBox groupBoxPedidos;
        private System.Windows.Forms.Label labelQtdPedidos;
        private System.Windows.Forms.GroupBox groupBoxFiltrados;
        private System.Windows.Forms.Label labelPedidosFiltrados;
        private System.Windows.Forms.Button buttonPesquisarStatus;
        private System.Windows.Forms.Label labelFornecedor;
        private System.Windows.Forms.TextBox textBoxStatus;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit TextBoxDataFim;
        private DevExpress.XtraEditors.DateEdit TextBoxDataInicio;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDownNumeroVenda;
        private System.Windows.Forms.Button buttonSelecionarProduto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxProduto;
    }
}
