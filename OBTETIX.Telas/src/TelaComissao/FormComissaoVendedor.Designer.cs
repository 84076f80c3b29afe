namespace OBTETIX.Telas.TelaComissao
{
    partial class FormComissaoVendedor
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormComissaoVendedor));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonExportarPDF = new System.Windows.Forms.Button();
            this.buttonExportarExcel = new System.Windows.Forms.Button();
            this.buttonImprimir = new System.Windows.Forms.Button();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.gridControlComissao = new DevExpress.XtraGrid.GridControl();
            this.gridViewComissao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCabProdutos = new System.Windows.Forms.Panel();
            this.labelQtdProdutos = new System.Windows.Forms.Label();
            this.labelProdutos = new System.Windows.Forms.Label();
            this.labelImgProd = new System.Windows.Forms.Label();
            this.panelDetalhesProdutos = new System.Windows.Forms.Panel();
            this.labelInfoDetalhes = new System.Windows.Forms.Label();
            this.gridControlPagamentos = new DevExpress.XtraGrid.GridControl();
            this.gridViewPagamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCabPagamentos = new System.Windows.Forms.Panel();
            this.labelPromocao = new System.Windows.Forms.Label();
            this.labelQtdPagamentos = new System.Windows.Forms.Label();
            this.labelDetalhes = new System.Windows.Forms.Label();
            this.pictureBoxFormaPagamento = new System.Windows.Forms.PictureBox();
            this.panelPerfil = new System.Windows.Forms.Panel();
            this.labelPerfil = new DevExpress.XtraEditors.LabelControl();
            this.panelVendedor = new System.Windows.Forms.Panel();
            this.groupBoxRanking = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanelTop5Produtos = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelTotalLiquido = new System.Windows.Forms.Label();
            this.groupBoxBruto = new System.Windows.Forms.GroupBox();
            this.labelTotalBruto = new System.Windows.Forms.Label();
            this.groupBoxDesconto = new System.Windows.Forms.GroupBox();
            this.labelTotalDesconto = new System.Windows.Forms.Label();
            this.groupBoxPendente = new System.Windows.Forms.GroupBox();
            this.labelTotalPendente = new System.Windows.Forms.Label();
            this.groupBoxTotalLiquido = new System.Windows.Forms.GroupBox();
            this.labelTotalComissao = new System.Windows.Forms.Label();
            this.labelVendedor = new System.Windows.Forms.Label();
            this.pictureBoxVendedor = new System.Windows.Forms.PictureBox();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlComissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComissao)).BeginInit();
            this.panelCabProdutos.SuspendLayout();
            this.panelDetalhesProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagamentos)).BeginInit();
            this.panelCabPagamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFormaPagamento)).BeginInit();
            this.panelPerfil.SuspendLayout();
            this.panelVendedor.SuspendLayout();
            this.groupBoxRanking.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxBruto.SuspendLayout();
            this.groupBoxDesconto.SuspendLayout();
            this.groupBoxPendente.SuspendLayout();
            this.groupBoxTotalLiquido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVendedor)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelVendedor, 0, 0);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 189F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(934, 551);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Controls.Add(this.buttonExportarPDF);
            this.panelBotoes.Controls.Add(this.buttonExportarExcel);
            this.panelBotoes.Controls.Add(this.buttonImprimir);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 474);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(928, 74);
            this.panelBotoes.TabIndex = 2;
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
            this.BtnSair.Size = new System.Drawing.Size(109, 56);
            this.BtnSair.TabIndex = 18;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonExportarPDF
            // 
            this.buttonExportarPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportarPDF.BackColor = System.Drawing.Color.FromArgb(214, 31, 36);
            this.buttonExportarPDF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonExportarPDF.FlatAppearance.BorderSize = 0;
            this.buttonExportarPDF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExportarPDF.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonExportarPDF.ForeColor = System.Drawing.Color.White;
            this.buttonExportarPDF.Image = global::OBTETIX.Telas.Properties.Resources.iconPdf;
            this.buttonExportarPDF.Location = new System.Drawing.Point(708, 7);
            this.buttonExportarPDF.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonExportarPDF.Name = "buttonExportarPDF";
            this.buttonExportarPDF.Padding = new System.Windows.Forms.Padding(5);
            this.buttonExportarPDF.Size = new System.Drawing.Size(61, 56);
            this.buttonExportarPDF.TabIndex = 16;
            this.buttonExportarPDF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExportarPDF.UseVisualStyleBackColor = false;
            this.buttonExportarPDF.Click += new System.EventHandler(this.buttonExportarPDF_Click);
            // 
            // buttonExportarExcel
            // 
            this.buttonExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportarExcel.BackColor = System.Drawing.Color.FromArgb(34, 117, 71);
            this.buttonExportarExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonExportarExcel.FlatAppearance.BorderSize = 0;
            this.buttonExportarExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExportarExcel.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonExportarExcel.ForeColor = System.Drawing.Color.White;
            this.buttonExportarExcel.Image = global::OBTETIX.Telas.Properties.Resources.iconBtnExcel;
            this.buttonExportarExcel.Location = new System.Drawing.Point(641, 7);
            this.buttonExportarExcel.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonExportarExcel.Name = "buttonExportarExcel";
            this.buttonExportarExcel.Padding = new System.Windows.Forms.Padding(5);
            this.buttonExportarExcel.Size = new System.Drawing.Size(61, 56);
            this.buttonExportarExcel.TabIndex = 17;
            this.buttonExportarExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExportarExcel.UseVisualStyleBackColor = false;
            this.buttonExportarExcel.Click += new System.EventHandler(this.buttonExportarExcel_Click);
            // 
            // buttonImprimir
            // 
            this.buttonImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImprimir.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimir.FlatAppearance.BorderSize = 0;
            this.buttonImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimir.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonImprimir.ForeColor = System.Drawing.Color.White;
            this.buttonImprimir.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimir.Location = new System.Drawing.Point(775, 7);
            this.buttonImprimir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimir.Size = new System.Drawing.Size(141, 56);
            this.buttonImprimir.TabIndex = 15;
            this.buttonImprimir.Text = "Imprimir";
            this.buttonImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImprimir.UseVisualStyleBackColor = false;
            this.buttonImprimir.Click += new System.EventHandler(this.buttonImprimir_Click);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControlComissao);
            this.panelGrid.Controls.Add(this.panelCabProdutos);
            this.panelGrid.Controls.Add(this.panelDetalhesProdutos);
            this.panelGrid.Controls.Add(this.panelPerfil);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 189);
            this.panelGrid.Margin = new System.Windows.Forms.Padding(0);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(934, 282);
            this.panelGrid.TabIndex = 1;
            // 
            // gridControlComissao
            // 
            this.gridControlComissao.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.RelationName = "Level2";
            this.gridControlComissao.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gridControlComissao.Location = new System.Drawing.Point(0, 30);
            this.gridControlComissao.MainView = this.gridViewComissao;
            this.gridControlComissao.Name = "gridControlComissao";
            this.gridControlComissao.Size = new System.Drawing.Size(697, 222);
            this.gridControlComissao.TabIndex = 11;
            this.gridControlComissao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewComissao});
            // 
            // gridViewComissao
            // 
            this.gridViewComissao.ActiveFilterEnabled = false;
            this.gridViewComissao.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewComissao.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewComissao.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewComissao.Appearance.Row.Options.UseFont = true;
            this.gridViewComissao.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewComissao.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewComissao.GridControl = this.gridControlComissao;
            this.gridViewComissao.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewComissao.Name = "gridViewComissao";
            this.gridViewComissao.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewComissao.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewComissao.OptionsMenu.EnableColumnMenu = false;
            this.gridViewComissao.OptionsMenu.EnableFooterMenu = false;
            this.gridViewComissao.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewComissao.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewComissao.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewComissao.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewComissao.OptionsMenu.ShowSplitItem = false;
            this.gridViewComissao.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewComissao.OptionsView.ShowDetailButtons = false;
            this.gridViewComissao.OptionsView.ShowGroupPanel = false;
            this.gridViewComissao.OptionsView.ShowIndicator = false;
            this.gridViewComissao.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewComissao.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewComissao_RowCellStyle);
            this.gridViewComissao.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewComissao_FocusedRowObjectChanged);
            // 
            // panelCabProdutos
            // 
            this.panelCabProdutos.BackColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.panelCabProdutos.Controls.Add(this.labelQtdProdutos);
            this.panelCabProdutos.Controls.Add(this.labelProdutos);
            this.panelCabProdutos.Controls.Add(this.labelImgProd);
            this.panelCabProdutos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabProdutos.Location = new System.Drawing.Point(0, 0);
            this.panelCabProdutos.Name = "panelCabProdutos";
            this.panelCabProdutos.Size = new System.Drawing.Size(697, 30);
            this.panelCabProdutos.TabIndex = 13;
            // 
            // labelQtdProdutos
            // 
            this.labelQtdProdutos.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelQtdProdutos.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelQtdProdutos.ForeColor = System.Drawing.Color.White;
            this.labelQtdProdutos.Location = new System.Drawing.Point(576, 0);
            this.labelQtdProdutos.Name = "labelQtdProdutos";
            this.labelQtdProdutos.Size = new System.Drawing.Size(121, 30);
            this.labelQtdProdutos.TabIndex = 9;
            this.labelQtdProdutos.Text = "0";
            this.labelQtdProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelProdutos
            // 
            this.labelProdutos.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelProdutos.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelProdutos.ForeColor = System.Drawing.Color.White;
            this.labelProdutos.Location = new System.Drawing.Point(34, 0);
            this.labelProdutos.Name = "labelProdutos";
            this.labelProdutos.Size = new System.Drawing.Size(121, 30);
            this.labelProdutos.TabIndex = 2;
            this.labelProdutos.Text = "Produtos";
            this.labelProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelImgProd
            // 
            this.labelImgProd.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelImgProd.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelImgProd.ForeColor = System.Drawing.Color.White;
            this.labelImgProd.Image = global::OBTETIX.Telas.Properties.Resources.IconProdutoIco;
            this.labelImgProd.Location = new System.Drawing.Point(0, 0);
            this.labelImgProd.Name = "labelImgProd";
            this.labelImgProd.Size = new System.Drawing.Size(34, 30);
            this.labelImgProd.TabIndex = 8;
            this.labelImgProd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelDetalhesProdutos
            // 
            this.panelDetalhesProdutos.Controls.Add(this.labelInfoDetalhes);
            this.panelDetalhesProdutos.Controls.Add(this.gridControlPagamentos);
            this.panelDetalhesProdutos.Controls.Add(this.panelCabPagamentos);
            this.panelDetalhesProdutos.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelDetalhesProdutos.Location = new System.Drawing.Point(697, 0);
            this.panelDetalhesProdutos.Name = "panelDetalhesProdutos";
            this.panelDetalhesProdutos.Size = new System.Drawing.Size(237, 252);
            this.panelDetalhesProdutos.TabIndex = 12;
            // 
            // labelInfoDetalhes
            // 
            this.labelInfoDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInfoDetalhes.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelInfoDetalhes.ForeColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.labelInfoDetalhes.Image = global::OBTETIX.Telas.Properties.Resources.iconVendaCancelada;
            this.labelInfoDetalhes.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelInfoDetalhes.Location = new System.Drawing.Point(0, 30);
            this.labelInfoDetalhes.Name = "labelInfoDetalhes";
            this.labelInfoDetalhes.Padding = new System.Windows.Forms.Padding(50);
            this.labelInfoDetalhes.Size = new System.Drawing.Size(237, 222);
            this.labelInfoDetalhes.TabIndex = 15;
            this.labelInfoDetalhes.Text = "Venda Cancelada";
            this.labelInfoDetalhes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlPagamentos
            // 
            this.gridControlPagamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode3.RelationName = "Level1";
            gridLevelNode4.RelationName = "Level2";
            this.gridControlPagamentos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3,
            gridLevelNode4});
            this.gridControlPagamentos.Location = new System.Drawing.Point(0, 30);
            this.gridControlPagamentos.MainView = this.gridViewPagamentos;
            this.gridControlPagamentos.Name = "gridControlPagamentos";
            this.gridControlPagamentos.Size = new System.Drawing.Size(237, 222);
            this.gridControlPagamentos.TabIndex = 12;
            this.gridControlPagamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPagamentos});
            // 
            // gridViewPagamentos
            // 
            this.gridViewPagamentos.ActiveFilterEnabled = false;
            this.gridViewPagamentos.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewPagamentos.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewPagamentos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewPagamentos.Appearance.Row.Options.UseFont = true;
            this.gridViewPagamentos.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewPagamentos.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewPagamentos.GridControl = this.gridControlPagamentos;
            this.gridViewPagamentos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewPagamentos.Name = "gridViewPagamentos";
            this.gridViewPagamentos.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewPagamentos.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewPagamentos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPagamentos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPagamentos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPagamentos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewPagamentos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewPagamentos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewPagamentos.OptionsMenu.ShowSplitItem = false;
            this.gridViewPagamentos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewPagamentos.OptionsView.ShowDetailButtons = false;
            this.gridViewPagamentos.OptionsView.ShowGroupPanel = false;
            this.gridViewPagamentos.OptionsView.ShowIndicator = false;
            this.gridViewPagamentos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewPagamentos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewPagamentos_RowClick);
            this.gridViewPagamentos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewPagamentos_RowCellStyle);
            // 
            // panelCabPagamentos
            // 
            this.panelCabPagamentos.BackColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.panelCabPagamentos.Controls.Add(this.labelPromocao);
            this.panelCabPagamentos.Controls.Add(this.labelQtdPagamentos);
            this.panelCabPagamentos.Controls.Add(this.labelDetalhes);
            this.panelCabPagamentos.Controls.Add(this.pictureBoxFormaPagamento);
            this.panelCabPagamentos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabPagamentos.Location = new System.Drawing.Point(0, 0);
            this.panelCabPagamentos.Name = "panelCabPagamentos";
            this.panelCabPagamentos.Size = new System.Drawing.Size(237, 30);
            this.panelCabPagamentos.TabIndex = 14;
            // 
            // labelPromocao
            // 
            this.labelPromocao.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelPromocao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelPromocao.ForeColor = System.Drawing.Color.White;
            this.labelPromocao.Image = global::OBTETIX.Telas.Properties.Resources.IconPromocaoBranco;
            this.labelPromocao.Location = new System.Drawing.Point(142, 0);
            this.labelPromocao.Name = "labelPromocao";
            this.labelPromocao.Size = new System.Drawing.Size(44, 30);
            this.labelPromocao.TabIndex = 16;
            this.labelPromocao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQtdPagamentos
            // 
            this.labelQtdPagamentos.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelQtdPagamentos.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelQtdPagamentos.ForeColor = System.Drawing.Color.White;
            this.labelQtdPagamentos.Location = new System.Drawing.Point(186, 0);
            this.labelQtdPagamentos.Name = "labelQtdPagamentos";
            this.labelQtdPagamentos.Size = new System.Drawing.Size(51, 30);
            this.labelQtdPagamentos.TabIndex = 15;
            this.labelQtdPagamentos.Text = "0";
            this.labelQtdPagamentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDetalhes
            // 
            this.labelDetalhes.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDetalhes.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelDetalhes.ForeColor = System.Drawing.Color.White;
            this.labelDetalhes.Location = new System.Drawing.Point(31, 0);
            this.labelDetalhes.Name = "labelDetalhes";
            this.labelDetalhes.Size = new System.Drawing.Size(105, 30);
            this.labelDetalhes.TabIndex = 9;
            this.labelDetalhes.Text = "Detalhes";
            this.labelDetalhes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxFormaPagamento
            // 
            this.pictureBoxFormaPagamento.AccessibleName = "IGNORE";
            this.pictureBoxFormaPagamento.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxFormaPagamento.Image = global::OBTETIX.Telas.Properties.Resources.iconDetalhes;
            this.pictureBoxFormaPagamento.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxFormaPagamento.Name = "pictureBoxFormaPagamento";
            this.pictureBoxFormaPagamento.Size = new System.Drawing.Size(31, 30);
            this.pictureBoxFormaPagamento.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxFormaPagamento.TabIndex = 14;
            this.pictureBoxFormaPagamento.TabStop = false;
            // 
            // panelPerfil
            // 
            this.panelPerfil.Controls.Add(this.labelPerfil);
            this.panelPerfil.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPerfil.Location = new System.Drawing.Point(0, 252);
            this.panelPerfil.Name = "panelPerfil";
            this.panelPerfil.Size = new System.Drawing.Size(934, 30);
            this.panelPerfil.TabIndex = 14;
            // 
            // labelPerfil
            // 
            this.labelPerfil.AllowHtmlString = true;
            this.labelPerfil.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.labelPerfil.Appearance.BackColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.labelPerfil.Appearance.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelPerfil.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelPerfil.Appearance.Image = global::OBTETIX.Telas.Properties.Resources.iconPerfilComissao20px;
            this.labelPerfil.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPerfil.Appearance.Options.UseBackColor = true;
            this.labelPerfil.Appearance.Options.UseFont = true;
            this.labelPerfil.Appearance.Options.UseForeColor = true;
            this.labelPerfil.Appearance.Options.UseImage = true;
            this.labelPerfil.Appearance.Options.UseImageAlign = true;
            this.labelPerfil.Appearance.Options.UseTextOptions = true;
            this.labelPerfil.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelPerfil.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPerfil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPerfil.Location = new System.Drawing.Point(0, 0);
            this.labelPerfil.Name = "labelPerfil";
            this.labelPerfil.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelPerfil.Size = new System.Drawing.Size(934, 30);
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem1.Text = "PERFIL | Venda a prazo | Faixa de desconto do produto | <B>Comissao(%)</B> | Promoção";
            superToolTip1.Items.Add(toolTipItem1);
            this.labelPerfil.SuperTip = superToolTip1;
            this.labelPerfil.TabIndex = 4;
            this.labelPerfil.Text = "PERFIL | Na venda | 0,00~10,00% | <B>10,00%</B> | Paga promoção";
            // 
            // panelVendedor
            // 
            this.panelVendedor.BackColor = System.Drawing.SystemColors.Control;
            this.panelVendedor.Controls.Add(this.groupBoxRanking);
            this.panelVendedor.Controls.Add(this.groupBox1);
            this.panelVendedor.Controls.Add(this.groupBoxBruto);
            this.panelVendedor.Controls.Add(this.groupBoxDesconto);
            this.panelVendedor.Controls.Add(this.groupBoxPendente);
            this.panelVendedor.Controls.Add(this.groupBoxTotalLiquido);
            this.panelVendedor.Controls.Add(this.labelVendedor);
            this.panelVendedor.Controls.Add(this.pictureBoxVendedor);
            this.panelVendedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelVendedor.Location = new System.Drawing.Point(0, 0);
            this.panelVendedor.Margin = new System.Windows.Forms.Padding(0);
            this.panelVendedor.Name = "panelVendedor";
            this.panelVendedor.Size = new System.Drawing.Size(934, 189);
            this.panelVendedor.TabIndex = 0;
            // 
            // groupBoxRanking
            // 
            this.groupBoxRanking.Controls.Add(this.flowLayoutPanelTop5Produtos);
            this.groupBoxRanking.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.groupBoxRanking.ForeColor = System.Drawing.Color.FromArgb(230, 126, 34);
            this.groupBoxRanking.Location = new System.Drawing.Point(155, 45);
            this.groupBoxRanking.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.groupBoxRanking.Name = "groupBoxRanking";
            this.groupBoxRanking.Size = new System.Drawing.Size(767, 74);
            this.groupBoxRanking.TabIndex = 72;
            this.groupBoxRanking.TabStop = false;
            this.groupBoxRanking.Text = "5 Produtos de maior valor";
            // 
            // flowLayoutPanelTop5Produtos
            // 
            this.flowLayoutPanelTop5Produtos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelTop5Produtos.Location = new System.Drawing.Point(3, 23);
            this.flowLayoutPanelTop5Produtos.Name = "flowLayoutPanelTop5Produtos";
            this.flowLayoutPanelTop5Produtos.Size = new System.Drawing.Size(761, 48);
            this.flowLayoutPanelTop5Produtos.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelTotalLiquido);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.groupBox1.Location = new System.Drawing.Point(376, 125);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(169, 58);
            this.groupBox1.TabIndex = 71;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Total Líquido";
            // 
            // labelTotalLiquido
            // 
            this.labelTotalLiquido.BackColor = System.Drawing.Color.Transparent;
            this.labelTotalLiquido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalLiquido.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelTotalLiquido.ForeColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.labelTotalLiquido.Location = new System.Drawing.Point(3, 21);
            this.labelTotalLiquido.Name = "labelTotalLiquido";
            this.labelTotalLiquido.Size = new System.Drawing.Size(163, 34);
            this.labelTotalLiquido.TabIndex = 69;
            this.labelTotalLiquido.Text = "0,00";
            this.labelTotalLiquido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxBruto
            // 
            this.groupBoxBruto.Controls.Add(this.labelTotalBruto);
            this.groupBoxBruto.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxBruto.ForeColor = System.Drawing.Color.FromArgb(52, 152, 219);
            this.groupBoxBruto.Location = new System.Drawing.Point(12, 125);
            this.groupBoxBruto.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.groupBoxBruto.Name = "groupBoxBruto";
            this.groupBoxBruto.Size = new System.Drawing.Size(169, 58);
            this.groupBoxBruto.TabIndex = 71;
            this.groupBoxBruto.TabStop = false;
            this.groupBoxBruto.Text = "Total Bruto";
            // 
            // labelTotalBruto
            // 
            this.labelTotalBruto.BackColor = System.Drawing.Color.Transparent;
            this.labelTotalBruto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalBruto.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelTotalBruto.ForeColor = System.Drawing.Color.FromArgb(52, 152, 219);
            this.labelTotalBruto.Location = new System.Drawing.Point(3, 21);
            this.labelTotalBruto.Name = "labelTotalBruto";
            this.labelTotalBruto.Size = new System.Drawing.Size(163, 34);
            this.labelTotalBruto.TabIndex = 69;
            this.labelTotalBruto.Text = "0,00";
            this.labelTotalBruto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxDesconto
            // 
            this.groupBoxDesconto.Controls.Add(this.labelTotalDesconto);
            this.groupBoxDesconto.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxDesconto.ForeColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.groupBoxDesconto.Location = new System.Drawing.Point(194, 125);
            this.groupBoxDesconto.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.groupBoxDesconto.Name = "groupBoxDesconto";
            this.groupBoxDesconto.Size = new System.Drawing.Size(169, 58);
            this.groupBoxDesconto.TabIndex = 70;
            this.groupBoxDesconto.TabStop = false;
            this.groupBoxDesconto.Text = "Total Desconto";
            // 
            // labelTotalDesconto
            // 
            this.labelTotalDesconto.BackColor = System.Drawing.Color.Transparent;
            this.labelTotalDesconto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalDesconto.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelTotalDesconto.ForeColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.labelTotalDesconto.Location = new System.Drawing.Point(3, 21);
            this.labelTotalDesconto.Name = "labelTotalDesconto";
            this.labelTotalDesconto.Size = new System.Drawing.Size(163, 34);
            this.labelTotalDesconto.TabIndex = 69;
            this.labelTotalDesconto.Text = "0,00";
            this.labelTotalDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxPendente
            // 
            this.groupBoxPendente.Controls.Add(this.labelTotalPendente);
            this.groupBoxPendente.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxPendente.ForeColor = System.Drawing.Color.FromArgb(127, 140, 141);
            this.groupBoxPendente.Location = new System.Drawing.Point(558, 125);
            this.groupBoxPendente.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.groupBoxPendente.Name = "groupBoxPendente";
            this.groupBoxPendente.Size = new System.Drawing.Size(169, 58);
            this.groupBoxPendente.TabIndex = 2;
            this.groupBoxPendente.TabStop = false;
            this.groupBoxPendente.Text = "Comissão Pendente";
            // 
            // labelTotalPendente
            // 
            this.labelTotalPendente.BackColor = System.Drawing.Color.Transparent;
            this.labelTotalPendente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalPendente.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelTotalPendente.Location = new System.Drawing.Point(3, 21);
            this.labelTotalPendente.Name = "labelTotalPendente";
            this.labelTotalPendente.Size = new System.Drawing.Size(163, 34);
            this.labelTotalPendente.TabIndex = 69;
            this.labelTotalPendente.Text = "0,00";
            this.labelTotalPendente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxTotalLiquido
            // 
            this.groupBoxTotalLiquido.Controls.Add(this.labelTotalComissao);
            this.groupBoxTotalLiquido.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxTotalLiquido.ForeColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.groupBoxTotalLiquido.Location = new System.Drawing.Point(750, 125);
            this.groupBoxTotalLiquido.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.groupBoxTotalLiquido.Name = "groupBoxTotalLiquido";
            this.groupBoxTotalLiquido.Size = new System.Drawing.Size(169, 58);
            this.groupBoxTotalLiquido.TabIndex = 3;
            this.groupBoxTotalLiquido.TabStop = false;
            this.groupBoxTotalLiquido.Text = "Comissão a Pagar";
            // 
            // labelTotalComissao
            // 
            this.labelTotalComissao.BackColor = System.Drawing.Color.Transparent;
            this.labelTotalComissao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalComissao.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelTotalComissao.Location = new System.Drawing.Point(3, 21);
            this.labelTotalComissao.Name = "labelTotalComissao";
            this.labelTotalComissao.Size = new System.Drawing.Size(163, 34);
            this.labelTotalComissao.TabIndex = 69;
            this.labelTotalComissao.Text = "0,00";
            this.labelTotalComissao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelVendedor
            // 
            this.labelVendedor.AutoSize = true;
            this.labelVendedor.Font = new System.Drawing.Font("Segoe WP", 16F);
            this.labelVendedor.ForeColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.labelVendedor.Location = new System.Drawing.Point(150, 12);
            this.labelVendedor.Name = "labelVendedor";
            this.labelVendedor.Size = new System.Drawing.Size(208, 30);
            this.labelVendedor.TabIndex = 1;
            this.labelVendedor.Text = "Nome do Vendedor";
            // 
            // pictureBoxVendedor
            // 
            this.pictureBoxVendedor.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBoxVendedor.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxVendedor.Name = "pictureBoxVendedor";
            this.pictureBoxVendedor.Size = new System.Drawing.Size(132, 107);
            this.pictureBoxVendedor.TabIndex = 0;
            this.pictureBoxVendedor.TabStop = false;
            // 
            // FormComissaoVendedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 551);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormComissaoVendedor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Comissao Vendedor";
            this.Load += new System.EventHandler(this.FormComissaoVendedor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormComissaoVendedor_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlComissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComissao)).EndInit();
            this.panelCabProdutos.ResumeLayout(false);
            this.panelDetalhesProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagamentos)).EndInit();
            this.panelCabPagamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFormaPagamento)).EndInit();
            this.panelPerfil.ResumeLayout(false);
            this.panelVendedor.ResumeLayout(false);
            this.panelVendedor.PerformLayout();
            this.groupBoxRanking.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBoxBruto.ResumeLayout(false);
            this.groupBoxDesconto.ResumeLayout(false);
            this.groupBoxPendente.ResumeLayout(false);
            this.groupBoxTotalLiquido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVendedor)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Panel panelVendedor;
        private DevExpress.XtraGrid.GridControl gridControlComissao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewComissao;
        private System.Windows.Forms.Panel panelDetalhesProdutos;
        private DevExpress.XtraGrid.GridControl gridControlPagamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPagamentos;
        private System.Windows.Forms.PictureBox pictureBoxVendedor;
        private System.Windows.Forms.Label labelVendedor;
        private System.Windows.Forms.GroupBox groupBoxPendente;
        private System.Windows.Forms.Label labelTotalPendente;
        private System.Windows.Forms.GroupBox groupBoxTotalLiquido;
        private System.Windows.Forms.Label labelTotalComissao;
        private System.Windows.Forms.GroupBox groupBoxDesconto;
        private System.Windows.Forms.Label labelTotalDesconto;
        private System.Windows.Forms.GroupBox groupBoxBruto;
        private System.Windows.Forms.Label labelTotalBruto;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelTotalLiquido;
        private System.Windows.Forms.GroupBox groupBoxRanking;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelTop5Produtos;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.Button buttonExportarPDF;
        private System.Windows.Forms.Button buttonExportarExcel;
        private System.Windows.Forms.Button buttonImprimir;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Panel panelCabProdutos;
        private System.Windows.Forms.Panel panelCabPagamentos;
        private System.Windows.Forms.Label labelProdutos;
        private System.Windows.Forms.Label labelImgProd;
        private System.Windows.Forms.Label labelDetalhes;
        private System.Windows.Forms.PictureBox pictureBoxFormaPagamento;
        private System.Windows.Forms.Label labelQtdProdutos;
        private System.Windows.Forms.Label labelQtdPagamentos;
        private System.Windows.Forms.Label labelInfoDetalhes;
        private System.Windows.Forms.Label labelPromocao;
        private System.Windows.Forms.Panel panelPerfil;
        private DevExpress.XtraEditors.LabelControl labelPerfil;
    }
}
