namespace OBTETIX.Telas.Informativas.EntradaDeNotas
{
    partial class InformacoesEntradaDeNF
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InformacoesEntradaDeNF));
            this.BtnSair = new System.Windows.Forms.Button();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.buttonGerarXML = new System.Windows.Forms.Button();
            this.buttonImprimirDANFE = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.PanelPrincipal = new System.Windows.Forms.Panel();
            this.PanelNota = new System.Windows.Forms.Panel();
            this.gridControlProdutosNotas = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutosNotas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelOutrasDespesas = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelQuantidade = new System.Windows.Forms.Label();
            this.labelNotalAtualSelecionada = new System.Windows.Forms.Label();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.labelTotalDaNota = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelTotalDosProdutos = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelTotalDeDesconto = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelValorDoFrete = new System.Windows.Forms.Label();
            this.PanelProdutoSelecionado = new System.Windows.Forms.Panel();
            this.chartEstoqueFilial = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.gridControlQtdProdutoSelecionado = new DevExpress.XtraGrid.GridControl();
            this.gridViewQtdProdutoSelecionado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LabelProdutoAtualSelecionado = new System.Windows.Forms.Label();
            this.LabelSelecionarUmaNota = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.buttonEtiquetas = new System.Windows.Forms.Button();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.PanelPrincipal.SuspendLayout();
            this.PanelNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutosNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutosNotas)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.PanelProdutoSelecionado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartEstoqueFilial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQtdProdutoSelecionado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQtdProdutoSelecionado)).BeginInit();
            this.SuspendLayout();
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
            this.BtnSair.Location = new System.Drawing.Point(10, 14);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 39);
            this.BtnSair.TabIndex = 0;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 2;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(963, 701);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.buttonEtiquetas);
            this.panel3.Controls.Add(this.LabelAdministrarAcessos);
            this.panel3.Controls.Add(this.buttonGerarXML);
            this.panel3.Controls.Add(this.buttonImprimirDANFE);
            this.panel3.Controls.Add(this.BtnSair);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(2, 622);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(959, 77);
            this.panel3.TabIndex = 0;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(9, 57);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 53;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // buttonGerarXML
            // 
            this.buttonGerarXML.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonGerarXML.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonGerarXML.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonGerarXML.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonGerarXML.Enabled = false;
            this.buttonGerarXML.FlatAppearance.BorderSize = 0;
            this.buttonGerarXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGerarXML.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonGerarXML.ForeColor = System.Drawing.Color.White;
            this.buttonGerarXML.Image = global::OBTETIX.Telas.Properties.Resources.IconDownXml;
            this.buttonGerarXML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGerarXML.Location = new System.Drawing.Point(654, 12);
            this.buttonGerarXML.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonGerarXML.Name = "buttonGerarXML";
            this.buttonGerarXML.Padding = new System.Windows.Forms.Padding(5);
            this.buttonGerarXML.Size = new System.Drawing.Size(140, 55);
            this.buttonGerarXML.TabIndex = 8;
            this.buttonGerarXML.Text = "Salvar XML";
            this.buttonGerarXML.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonGerarXML.UseVisualStyleBackColor = false;
            this.buttonGerarXML.Click += new System.EventHandler(this.buttonGerarXML_Click);
            // 
            // buttonImprimirDANFE
            // 
            this.buttonImprimirDANFE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonImprimirDANFE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonImprimirDANFE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimirDANFE.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonImprimirDANFE.Enabled = false;
            this.buttonImprimirDANFE.FlatAppearance.BorderSize = 0;
            this.buttonImprimirDANFE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimirDANFE.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonImprimirDANFE.ForeColor = System.Drawing.Color.White;
            this.buttonImprimirDANFE.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimirDANFE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimirDANFE.Location = new System.Drawing.Point(800, 12);
            this.buttonImprimirDANFE.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimirDANFE.Name = "buttonImprimirDANFE";
            this.buttonImprimirDANFE.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimirDANFE.Size = new System.Drawing.Size(145, 55);
            this.buttonImprimirDANFE.TabIndex = 3;
            this.buttonImprimirDANFE.Text = "Imprimir";
            this.buttonImprimirDANFE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImprimirDANFE.UseVisualStyleBackColor = false;
            this.buttonImprimirDANFE.Click += new System.EventHandler(this.buttonImprimirDANFE_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tableLayoutPanel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(2, 2);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(959, 616);
            this.panel2.TabIndex = 3;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.Controls.Add(this.PanelPrincipal, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 62.5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(959, 616);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // PanelPrincipal
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.PanelPrincipal, 2);
            this.PanelPrincipal.Controls.Add(this.PanelNota);
            this.PanelPrincipal.Controls.Add(this.PanelProdutoSelecionado);
            this.PanelPrincipal.Controls.Add(this.LabelSelecionarUmaNota);
            this.PanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelPrincipal.Location = new System.Drawing.Point(3, 3);
            this.PanelPrincipal.Name = "PanelPrincipal";
            this.tableLayoutPanel2.SetRowSpan(this.PanelPrincipal, 2);
            this.PanelPrincipal.Size = new System.Drawing.Size(953, 610);
            this.PanelPrincipal.TabIndex = 1;
            // 
            // PanelNota
            // 
            this.PanelNota.Controls.Add(this.gridControlProdutosNotas);
            this.PanelNota.Controls.Add(this.groupBox4);
            this.PanelNota.Controls.Add(this.groupBox5);
            this.PanelNota.Controls.Add(this.labelNotalAtualSelecionada);
            this.PanelNota.Controls.Add(this.groupBox);
            this.PanelNota.Controls.Add(this.groupBox1);
            this.PanelNota.Controls.Add(this.groupBox2);
            this.PanelNota.Controls.Add(this.groupBox3);
            this.PanelNota.Location = new System.Drawing.Point(0, 0);
            this.PanelNota.Name = "PanelNota";
            this.PanelNota.Size = new System.Drawing.Size(946, 408);
            this.PanelNota.TabIndex = 8;
            this.PanelNota.Visible = false;
            // 
            // gridControlProdutosNotas
            // 
            this.gridControlProdutosNotas.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControlProdutosNotas.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            gridLevelNode1.RelationName = "Level1";
            this.gridControlProdutosNotas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlProdutosNotas.Location = new System.Drawing.Point(0, 46);
            this.gridControlProdutosNotas.MainView = this.gridViewProdutosNotas;
            this.gridControlProdutosNotas.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlProdutosNotas.Name = "gridControlProdutosNotas";
            this.gridControlProdutosNotas.Size = new System.Drawing.Size(595, 362);
            this.gridControlProdutosNotas.TabIndex = 1;
            this.gridControlProdutosNotas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutosNotas});
            // 
            // gridViewProdutosNotas
            // 
            this.gridViewProdutosNotas.GridControl = this.gridControlProdutosNotas;
            this.gridViewProdutosNotas.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewProdutosNotas.Name = "gridViewProdutosNotas";
            this.gridViewProdutosNotas.OptionsBehavior.Editable = false;
            this.gridViewProdutosNotas.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutosNotas.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewProdutosNotas_FocusedRowObjectChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelOutrasDespesas);
            this.groupBox4.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox4.Location = new System.Drawing.Point(600, 284);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(342, 52);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Outras Despesas";
            // 
            // labelOutrasDespesas
            // 
            this.labelOutrasDespesas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelOutrasDespesas.AutoSize = true;
            this.labelOutrasDespesas.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelOutrasDespesas.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelOutrasDespesas.Location = new System.Drawing.Point(6, 17);
            this.labelOutrasDespesas.Name = "labelOutrasDespesas";
            this.labelOutrasDespesas.Size = new System.Drawing.Size(155, 27);
            this.labelOutrasDespesas.TabIndex = 0;
            this.labelOutrasDespesas.Text = "Outras Despesas";
            this.labelOutrasDespesas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelQuantidade);
            this.groupBox5.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox5.Location = new System.Drawing.Point(600, 342);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(343, 52);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Quantidade";
            // 
            // labelQuantidade
            // 
            this.labelQuantidade.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQuantidade.AutoSize = true;
            this.labelQuantidade.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelQuantidade.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelQuantidade.Location = new System.Drawing.Point(6, 17);
            this.labelQuantidade.Name = "labelQuantidade";
            this.labelQuantidade.Size = new System.Drawing.Size(115, 27);
            this.labelQuantidade.TabIndex = 0;
            this.labelQuantidade.Text = "Quantidade";
            this.labelQuantidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNotalAtualSelecionada
            // 
            this.labelNotalAtualSelecionada.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelNotalAtualSelecionada.Font = new System.Drawing.Font("Segoe WP", 15.25F);
            this.labelNotalAtualSelecionada.Location = new System.Drawing.Point(0, 0);
            this.labelNotalAtualSelecionada.Name = "labelNotalAtualSelecionada";
            this.labelNotalAtualSelecionada.Size = new System.Drawing.Size(946, 46);
            this.labelNotalAtualSelecionada.TabIndex = 6;
            this.labelNotalAtualSelecionada.Text = "Nota Selecionada";
            this.labelNotalAtualSelecionada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.labelTotalDaNota);
            this.groupBox.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox.Location = new System.Drawing.Point(600, 52);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(343, 52);
            this.groupBox.TabIndex = 2;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "Total da Nota";
            // 
            // labelTotalDaNota
            // 
            this.labelTotalDaNota.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotalDaNota.AutoSize = true;
            this.labelTotalDaNota.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelTotalDaNota.ForeColor = System.Drawing.Color.Black;
            this.labelTotalDaNota.Location = new System.Drawing.Point(6, 17);
            this.labelTotalDaNota.Name = "labelTotalDaNota";
            this.labelTotalDaNota.Size = new System.Drawing.Size(134, 27);
            this.labelTotalDaNota.TabIndex = 0;
            this.labelTotalDaNota.Text = "Valor da Nota";
            this.labelTotalDaNota.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelTotalDosProdutos);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox1.Location = new System.Drawing.Point(600, 110);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(341, 52);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Total dos Produtos";
            // 
            // labelTotalDosProdutos
            // 
            this.labelTotalDosProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotalDosProdutos.AutoSize = true;
            this.labelTotalDosProdutos.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelTotalDosProdutos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelTotalDosProdutos.Location = new System.Drawing.Point(6, 17);
            this.labelTotalDosProdutos.Name = "labelTotalDosProdutos";
            this.labelTotalDosProdutos.Size = new System.Drawing.Size(180, 27);
            this.labelTotalDosProdutos.TabIndex = 0;
            this.labelTotalDosProdutos.Text = "Valor dos Produtos";
            this.labelTotalDosProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelTotalDeDesconto);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox2.Location = new System.Drawing.Point(600, 168);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(342, 52);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Valor Desconto";
            // 
            // labelTotalDeDesconto
            // 
            this.labelTotalDeDesconto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotalDeDesconto.AutoSize = true;
            this.labelTotalDeDesconto.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelTotalDeDesconto.ForeColor = System.Drawing.Color.Green;
            this.labelTotalDeDesconto.Location = new System.Drawing.Point(6, 17);
            this.labelTotalDeDesconto.Name = "labelTotalDeDesconto";
            this.labelTotalDeDesconto.Size = new System.Drawing.Size(175, 27);
            this.labelTotalDeDesconto.TabIndex = 0;
            this.labelTotalDeDesconto.Text = "Valor do Desconto";
            this.labelTotalDeDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelValorDoFrete);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox3.Location = new System.Drawing.Point(600, 226);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(342, 52);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Valor Frete";
            // 
            // labelValorDoFrete
            // 
            this.labelValorDoFrete.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelValorDoFrete.AutoSize = true;
            this.labelValorDoFrete.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelValorDoFrete.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelValorDoFrete.Location = new System.Drawing.Point(6, 17);
            this.labelValorDoFrete.Name = "labelValorDoFrete";
            this.labelValorDoFrete.Size = new System.Drawing.Size(136, 27);
            this.labelValorDoFrete.TabIndex = 0;
            this.labelValorDoFrete.Text = "Valor do Frete";
            this.labelValorDoFrete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PanelProdutoSelecionado
            // 
            this.PanelProdutoSelecionado.Controls.Add(this.chartEstoqueFilial);
            this.PanelProdutoSelecionado.Controls.Add(this.gridControlQtdProdutoSelecionado);
            this.PanelProdutoSelecionado.Controls.Add(this.LabelProdutoAtualSelecionado);
            this.PanelProdutoSelecionado.Location = new System.Drawing.Point(0, 408);
            this.PanelProdutoSelecionado.Name = "PanelProdutoSelecionado";
            this.PanelProdutoSelecionado.Size = new System.Drawing.Size(946, 210);
            this.PanelProdutoSelecionado.TabIndex = 0;
            this.PanelProdutoSelecionado.Visible = false;
            // 
            // chartEstoqueFilial
            // 
            this.chartEstoqueFilial.BackColor = System.Drawing.SystemColors.Control;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 88F;
            chartArea1.Position.Width = 94F;
            chartArea1.Position.X = 3F;
            chartArea1.Position.Y = 12F;
            this.chartEstoqueFilial.ChartAreas.Add(chartArea1);
            this.chartEstoqueFilial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartEstoqueFilial.Location = new System.Drawing.Point(468, 25);
            this.chartEstoqueFilial.Margin = new System.Windows.Forms.Padding(2);
            this.chartEstoqueFilial.Name = "chartEstoqueFilial";
            this.chartEstoqueFilial.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.SeaGreen;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bar;
            series1.Name = "Series2";
            this.chartEstoqueFilial.Series.Add(series1);
            this.chartEstoqueFilial.Size = new System.Drawing.Size(478, 185);
            this.chartEstoqueFilial.TabIndex = 0;
            this.chartEstoqueFilial.Text = "chart2";
            this.chartEstoqueFilial.TextAntiAliasingQuality = System.Windows.Forms.DataVisualization.Charting.TextAntiAliasingQuality.Normal;
            title1.Font = new System.Drawing.Font("Segoe WP", 10F);
            title1.Name = "Title1";
            title1.Position.Auto = false;
            title1.Position.Height = 7F;
            title1.Position.Width = 50F;
            title1.Position.X = 1F;
            title1.Position.Y = 3F;
            title1.Text = "Quantidade por filial";
            this.chartEstoqueFilial.Titles.Add(title1);
            // 
            // gridControlQtdProdutoSelecionado
            // 
            this.gridControlQtdProdutoSelecionado.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControlQtdProdutoSelecionado.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlQtdProdutoSelecionado.Location = new System.Drawing.Point(0, 25);
            this.gridControlQtdProdutoSelecionado.MainView = this.gridViewQtdProdutoSelecionado;
            this.gridControlQtdProdutoSelecionado.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlQtdProdutoSelecionado.Name = "gridControlQtdProdutoSelecionado";
            this.gridControlQtdProdutoSelecionado.Size = new System.Drawing.Size(468, 185);
            this.gridControlQtdProdutoSelecionado.TabIndex = 2;
            this.gridControlQtdProdutoSelecionado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewQtdProdutoSelecionado});
            // 
            // gridViewQtdProdutoSelecionado
            // 
            this.gridViewQtdProdutoSelecionado.GridControl = this.gridControlQtdProdutoSelecionado;
            this.gridViewQtdProdutoSelecionado.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewQtdProdutoSelecionado.Name = "gridViewQtdProdutoSelecionado";
            this.gridViewQtdProdutoSelecionado.OptionsBehavior.Editable = false;
            this.gridViewQtdProdutoSelecionado.OptionsView.ShowGroupPanel = false;
            // 
            // LabelProdutoAtualSelecionado
            // 
            this.LabelProdutoAtualSelecionado.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelProdutoAtualSelecionado.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.LabelProdutoAtualSelecionado.Location = new System.Drawing.Point(0, 0);
            this.LabelProdutoAtualSelecionado.Name = "LabelProdutoAtualSelecionado";
            this.LabelProdutoAtualSelecionado.Size = new System.Drawing.Size(946, 25);
            this.LabelProdutoAtualSelecionado.TabIndex = 1;
            this.LabelProdutoAtualSelecionado.Text = "Produto selecionado";
            this.LabelProdutoAtualSelecionado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelSelecionarUmaNota
            // 
            this.LabelSelecionarUmaNota.Font = new System.Drawing.Font("Segoe WP", 40.25F);
            this.LabelSelecionarUmaNota.ForeColor = System.Drawing.Color.Gray;
            this.LabelSelecionarUmaNota.Location = new System.Drawing.Point(5, 236);
            this.LabelSelecionarUmaNota.Name = "LabelSelecionarUmaNota";
            this.LabelSelecionarUmaNota.Size = new System.Drawing.Size(791, 126);
            this.LabelSelecionarUmaNota.TabIndex = 2;
            this.LabelSelecionarUmaNota.Text = "Selecione uma nota";
            this.LabelSelecionarUmaNota.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonEtiquetas
            // 
            this.buttonEtiquetas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEtiquetas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonEtiquetas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEtiquetas.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonEtiquetas.Enabled = false;
            this.buttonEtiquetas.FlatAppearance.BorderSize = 0;
            this.buttonEtiquetas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEtiquetas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonEtiquetas.ForeColor = System.Drawing.Color.White;
            this.buttonEtiquetas.Image = global::OBTETIX.Telas.Properties.Resources.IconPrecoImagem;
            this.buttonEtiquetas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEtiquetas.Location = new System.Drawing.Point(508, 12);
            this.buttonEtiquetas.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEtiquetas.Name = "buttonEtiquetas";
            this.buttonEtiquetas.Padding = new System.Windows.Forms.Padding(5);
            this.buttonEtiquetas.Size = new System.Drawing.Size(140, 55);
            this.buttonEtiquetas.TabIndex = 54;
            this.buttonEtiquetas.Text = "Etiquetas";
            this.buttonEtiquetas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEtiquetas.UseVisualStyleBackColor = false;
            this.buttonEtiquetas.Click += new System.EventHandler(this.buttonEtiquetas_Click);
            // 
            // InformacoesEntradaDeNF
            // 
            this.AccessibleName = "ENT-INFO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(963, 701);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InformacoesEntradaDeNF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Informações de Entrada";
            this.toolTip1.SetToolTip(this, "Fechar janela");
            this.Load += new System.EventHandler(this.InformacoesEntradaDeNF_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InformacoesEntradaDeNF_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.PanelPrincipal.ResumeLayout(false);
            this.PanelNota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutosNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutosNotas)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.PanelProdutoSelecionado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartEstoqueFilial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQtdProdutoSelecionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQtdProdutoSelecionado)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl gridControlProdutosNotas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutosNotas;
        private DevExpress.XtraGrid.GridControl gridControlQtdProdutoSelecionado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewQtdProdutoSelecionado;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartEstoqueFilial;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label LabelProdutoAtualSelecionado;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel PanelProdutoSelecionado;
        private System.Windows.Forms.Panel PanelPrincipal;
        private System.Windows.Forms.Label LabelSelecionarUmaNota;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label labelQuantidade;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label labelOutrasDespesas;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelValorDoFrete;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelTotalDeDesconto;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelTotalDosProdutos;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Label labelTotalDaNota;
        private System.Windows.Forms.Panel PanelNota;
        private System.Windows.Forms.Label labelNotalAtualSelecionada;
        private System.Windows.Forms.Button buttonImprimirDANFE;
        private System.Windows.Forms.Button buttonGerarXML;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button buttonEtiquetas;
    }
}
