namespace OBTETIX.Telas.TelaComissao
{
    partial class FormVisualizarComissao
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.AreaSeriesView areaSeriesView1 = new DevExpress.XtraCharts.AreaSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVisualizarComissao));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelFiltro = new System.Windows.Forms.Panel();
            this.groupBoxUsuario = new System.Windows.Forms.GroupBox();
            this.labelVendedor = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelEmpresa = new System.Windows.Forms.Label();
            this.groupBoxVendasAte = new System.Windows.Forms.GroupBox();
            this.labelDataAte = new System.Windows.Forms.Label();
            this.groupBoxDetalhado = new System.Windows.Forms.GroupBox();
            this.toggleSwitchPorVendedor = new DevExpress.XtraEditors.ToggleSwitch();
            this.panelLista = new System.Windows.Forms.Panel();
            this.xtraTabControlDados = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageLista = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlComissao = new DevExpress.XtraGrid.GridControl();
            this.gridViewComissao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageGrafico = new DevExpress.XtraTab.XtraTabPage();
            this.chartControlRetaguarda = new DevExpress.XtraCharts.ChartControl();
            this.panelTotais = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelDescontado = new System.Windows.Forms.Label();
            this.groupBoxTotalLiquido = new System.Windows.Forms.GroupBox();
            this.labelTotalComissao = new System.Windows.Forms.Label();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonEstornar = new System.Windows.Forms.Button();
            this.buttonExportarPDF = new System.Windows.Forms.Button();
            this.buttonExportarExcel = new System.Windows.Forms.Button();
            this.buttonImprimir = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.toolTipControllerComissao = new DevExpress.Utils.ToolTipController(this.components);
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelFiltro.SuspendLayout();
            this.groupBoxUsuario.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxVendasAte.SuspendLayout();
            this.groupBoxDetalhado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPorVendedor.Properties)).BeginInit();
            this.panelLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlDados)).BeginInit();
            this.xtraTabControlDados.SuspendLayout();
            this.xtraTabPageLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlComissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComissao)).BeginInit();
            this.xtraTabPageGrafico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlRetaguarda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView1)).BeginInit();
            this.panelTotais.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxTotalLiquido.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelFiltro, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelLista, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 154F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(984, 609);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelFiltro
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelFiltro, 2);
            this.panelFiltro.Controls.Add(this.groupBoxUsuario);
            this.panelFiltro.Controls.Add(this.groupBox3);
            this.panelFiltro.Controls.Add(this.groupBoxVendasAte);
            this.panelFiltro.Controls.Add(this.groupBoxDetalhado);
            this.panelFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFiltro.Location = new System.Drawing.Point(0, 0);
            this.panelFiltro.Margin = new System.Windows.Forms.Padding(0);
            this.panelFiltro.Name = "panelFiltro";
            this.panelFiltro.Size = new System.Drawing.Size(984, 154);
            this.panelFiltro.TabIndex = 0;
            // 
            // groupBoxUsuario
            // 
            this.groupBoxUsuario.Controls.Add(this.labelVendedor);
            this.groupBoxUsuario.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxUsuario.ForeColor = System.Drawing.Color.Black;
            this.groupBoxUsuario.Location = new System.Drawing.Point(228, 77);
            this.groupBoxUsuario.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.groupBoxUsuario.Name = "groupBoxUsuario";
            this.groupBoxUsuario.Size = new System.Drawing.Size(744, 64);
            this.groupBoxUsuario.TabIndex = 76;
            this.groupBoxUsuario.TabStop = false;
            this.groupBoxUsuario.Text = "Usuário";
            // 
            // labelVendedor
            // 
            this.labelVendedor.BackColor = System.Drawing.SystemColors.Control;
            this.labelVendedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVendedor.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelVendedor.Location = new System.Drawing.Point(3, 21);
            this.labelVendedor.Name = "labelVendedor";
            this.labelVendedor.Size = new System.Drawing.Size(738, 40);
            this.labelVendedor.TabIndex = 69;
            this.labelVendedor.Text = "ADM";
            this.labelVendedor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelEmpresa);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(228, 12);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(744, 65);
            this.groupBox3.TabIndex = 75;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Empresa";
            // 
            // labelEmpresa
            // 
            this.labelEmpresa.BackColor = System.Drawing.SystemColors.Control;
            this.labelEmpresa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEmpresa.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelEmpresa.Location = new System.Drawing.Point(3, 21);
            this.labelEmpresa.Name = "labelEmpresa";
            this.labelEmpresa.Size = new System.Drawing.Size(738, 41);
            this.labelEmpresa.TabIndex = 69;
            this.labelEmpresa.Text = "001 - EMPRESA EXEMPLO LTDA";
            this.labelEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxVendasAte
            // 
            this.groupBoxVendasAte.Controls.Add(this.labelDataAte);
            this.groupBoxVendasAte.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxVendasAte.ForeColor = System.Drawing.Color.Black;
            this.groupBoxVendasAte.Location = new System.Drawing.Point(19, 12);
            this.groupBoxVendasAte.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.groupBoxVendasAte.Name = "groupBoxVendasAte";
            this.groupBoxVendasAte.Size = new System.Drawing.Size(203, 65);
            this.groupBoxVendasAte.TabIndex = 74;
            this.groupBoxVendasAte.TabStop = false;
            this.groupBoxVendasAte.Text = "Vendas até:";
            // 
            // labelDataAte
            // 
            this.labelDataAte.BackColor = System.Drawing.SystemColors.Control;
            this.labelDataAte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDataAte.Font = new System.Drawing.Font("Segoe WP", 14F, System.Drawing.FontStyle.Bold);
            this.labelDataAte.Location = new System.Drawing.Point(3, 21);
            this.labelDataAte.Name = "labelDataAte";
            this.labelDataAte.Size = new System.Drawing.Size(197, 41);
            this.labelDataAte.TabIndex = 69;
            this.labelDataAte.Text = "23/07/2019";
            this.labelDataAte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxDetalhado
            // 
            this.groupBoxDetalhado.Controls.Add(this.toggleSwitchPorVendedor);
            this.groupBoxDetalhado.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxDetalhado.Location = new System.Drawing.Point(19, 77);
            this.groupBoxDetalhado.Name = "groupBoxDetalhado";
            this.groupBoxDetalhado.Size = new System.Drawing.Size(203, 64);
            this.groupBoxDetalhado.TabIndex = 73;
            this.groupBoxDetalhado.TabStop = false;
            this.groupBoxDetalhado.Text = "Vizualização";
            // 
            // toggleSwitchPorVendedor
            // 
            this.toggleSwitchPorVendedor.EditValue = true;
            this.toggleSwitchPorVendedor.Location = new System.Drawing.Point(15, 29);
            this.toggleSwitchPorVendedor.Name = "toggleSwitchPorVendedor";
            this.toggleSwitchPorVendedor.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.toggleSwitchPorVendedor.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchPorVendedor.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchPorVendedor.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchPorVendedor.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchPorVendedor.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchPorVendedor.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchPorVendedor.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchPorVendedor.Properties.OffText = "Por Produto";
            this.toggleSwitchPorVendedor.Properties.OnText = "Por Vendedor";
            this.toggleSwitchPorVendedor.Size = new System.Drawing.Size(166, 26);
            this.toggleSwitchPorVendedor.TabIndex = 72;
            this.toggleSwitchPorVendedor.TabStop = false;
            this.toggleSwitchPorVendedor.Toggled += new System.EventHandler(this.toggleSwitchResumido_Toggled);
            // 
            // panelLista
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelLista, 2);
            this.panelLista.Controls.Add(this.xtraTabControlDados);
            this.panelLista.Controls.Add(this.panelTotais);
            this.panelLista.Controls.Add(this.labelNadaEncontrado);
            this.panelLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLista.Location = new System.Drawing.Point(3, 157);
            this.panelLista.Name = "panelLista";
            this.panelLista.Size = new System.Drawing.Size(978, 369);
            this.panelLista.TabIndex = 1;
            // 
            // xtraTabControlDados
            // 
            this.xtraTabControlDados.AppearancePage.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabControlDados.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControlDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlDados.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlDados.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlDados.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlDados.Name = "xtraTabControlDados";
            this.xtraTabControlDados.SelectedTabPage = this.xtraTabPageLista;
            this.xtraTabControlDados.Size = new System.Drawing.Size(978, 298);
            this.xtraTabControlDados.TabIndex = 13;
            this.xtraTabControlDados.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageLista,
            this.xtraTabPageGrafico});
            this.xtraTabControlDados.Visible = false;
            // 
            // xtraTabPageLista
            // 
            this.xtraTabPageLista.Controls.Add(this.gridControlComissao);
            this.xtraTabPageLista.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconListaTabControl;
            this.xtraTabPageLista.Name = "xtraTabPageLista";
            this.xtraTabPageLista.Size = new System.Drawing.Size(976, 269);
            this.xtraTabPageLista.Text = "Lista";
            // 
            // gridControlComissao
            // 
            this.gridControlComissao.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.RelationName = "Level2";
            this.gridControlComissao.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gridControlComissao.Location = new System.Drawing.Point(0, 0);
            this.gridControlComissao.MainView = this.gridViewComissao;
            this.gridControlComissao.Name = "gridControlComissao";
            this.gridControlComissao.Size = new System.Drawing.Size(976, 269);
            this.gridControlComissao.TabIndex = 10;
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
            this.gridViewComissao.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewComissao_CustomDrawCell);
            this.gridViewComissao.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewComissao_RowCellStyle);
            // 
            // xtraTabPageGrafico
            // 
            this.xtraTabPageGrafico.Controls.Add(this.chartControlRetaguarda);
            this.xtraTabPageGrafico.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconGraficosTabControl;
            this.xtraTabPageGrafico.Name = "xtraTabPageGrafico";
            this.xtraTabPageGrafico.Size = new System.Drawing.Size(976, 269);
            this.xtraTabPageGrafico.Text = "Gráfico";
            // 
            // chartControlRetaguarda
            // 
            this.chartControlRetaguarda.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            this.chartControlRetaguarda.BackColor = System.Drawing.SystemColors.Control;
            this.chartControlRetaguarda.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.AxisX.Alignment = DevExpress.XtraCharts.AxisAlignment.Zero;
            xyDiagram1.AxisX.GridLines.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.DashDot;
            xyDiagram1.AxisX.GridLines.LineStyle.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;
            xyDiagram1.AxisX.GridLines.MinorLineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.DashDotDot;
            xyDiagram1.AxisX.GridLines.MinorLineStyle.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisX.VisualRange.Auto = false;
            xyDiagram1.AxisX.VisualRange.AutoSideMargins = false;
            xyDiagram1.AxisX.VisualRange.MaxValueSerializable = "9";
            xyDiagram1.AxisX.VisualRange.MinValueSerializable = "0";
            xyDiagram1.AxisX.VisualRange.SideMarginsValue = 0D;
            xyDiagram1.AxisX.WholeRange.AutoSideMargins = false;
            xyDiagram1.AxisX.WholeRange.SideMarginsValue = 0D;
            xyDiagram1.AxisY.GridLines.Visible = false;
            xyDiagram1.AxisY.InterlacedColor = System.Drawing.Color.Transparent;
            xyDiagram1.AxisY.Label.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            xyDiagram1.AxisY.Label.TextPattern = "R${v:N2}";
            xyDiagram1.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.DefaultPane.BackColor = System.Drawing.SystemColors.Control;
            xyDiagram1.DefaultPane.BorderColor = System.Drawing.SystemColors.Control;
            this.chartControlRetaguarda.Diagram = xyDiagram1;
            this.chartControlRetaguarda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlRetaguarda.Legend.BackColor = System.Drawing.SystemColors.Control;
            this.chartControlRetaguarda.Legend.Border.Color = System.Drawing.Color.Transparent;
            this.chartControlRetaguarda.Legend.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.chartControlRetaguarda.Legend.Name = "Default Legend";
            this.chartControlRetaguarda.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlRetaguarda.Location = new System.Drawing.Point(0, 0);
            this.chartControlRetaguarda.Name = "chartControlRetaguarda";
            series1.Name = "Comissão";
            areaSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(145)))), ((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            areaSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            areaSeriesView1.Transparency = ((byte)(110));
            series1.View = areaSeriesView1;
            this.chartControlRetaguarda.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.chartControlRetaguarda.Size = new System.Drawing.Size(976, 269);
            this.chartControlRetaguarda.TabIndex = 6;
            chartTitle1.Font = new System.Drawing.Font("Segoe WP", 17F);
            chartTitle1.Text = "Comissão por Vendedor";
            this.chartControlRetaguarda.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // panelTotais
            // 
            this.panelTotais.Controls.Add(this.groupBox2);
            this.panelTotais.Controls.Add(this.groupBoxTotalLiquido);
            this.panelTotais.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotais.Location = new System.Drawing.Point(0, 298);
            this.panelTotais.Name = "panelTotais";
            this.panelTotais.Padding = new System.Windows.Forms.Padding(3);
            this.panelTotais.Size = new System.Drawing.Size(978, 71);
            this.panelTotais.TabIndex = 12;
            this.panelTotais.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelDescontado);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.groupBox2.Location = new System.Drawing.Point(607, 3);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(180, 65);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Total Descontado";
            // 
            // labelDescontado
            // 
            this.labelDescontado.BackColor = System.Drawing.SystemColors.Control;
            this.labelDescontado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDescontado.Font = new System.Drawing.Font("Segoe WP", 14F, System.Drawing.FontStyle.Bold);
            this.labelDescontado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.labelDescontado.Location = new System.Drawing.Point(3, 21);
            this.labelDescontado.Name = "labelDescontado";
            this.labelDescontado.Size = new System.Drawing.Size(174, 41);
            this.labelDescontado.TabIndex = 69;
            this.labelDescontado.Text = "0,00";
            this.labelDescontado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipControllerComissao.SetTitle(this.labelDescontado, "Total descontado");
            this.toolTipControllerComissao.SetToolTip(this.labelDescontado, "Valor que será descontado desta comissão, pois ouve alguma devolução ou cancelame" +
        "nto de vendas referentes a ultima comissão paga.");
            // 
            // groupBoxTotalLiquido
            // 
            this.groupBoxTotalLiquido.Controls.Add(this.labelTotalComissao);
            this.groupBoxTotalLiquido.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxTotalLiquido.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxTotalLiquido.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.groupBoxTotalLiquido.Location = new System.Drawing.Point(787, 3);
            this.groupBoxTotalLiquido.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.groupBoxTotalLiquido.Name = "groupBoxTotalLiquido";
            this.groupBoxTotalLiquido.Size = new System.Drawing.Size(188, 65);
            this.groupBoxTotalLiquido.TabIndex = 0;
            this.groupBoxTotalLiquido.TabStop = false;
            this.groupBoxTotalLiquido.Text = "Total Pago";
            // 
            // labelTotalComissao
            // 
            this.labelTotalComissao.BackColor = System.Drawing.SystemColors.Control;
            this.labelTotalComissao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalComissao.Font = new System.Drawing.Font("Segoe WP", 14F, System.Drawing.FontStyle.Bold);
            this.labelTotalComissao.Location = new System.Drawing.Point(3, 21);
            this.labelTotalComissao.Name = "labelTotalComissao";
            this.labelTotalComissao.Size = new System.Drawing.Size(182, 41);
            this.labelTotalComissao.TabIndex = 69;
            this.labelTotalComissao.Text = "0,00";
            this.labelTotalComissao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipControllerComissao.SetTitle(this.labelTotalComissao, "Total a pagar");
            this.toolTipControllerComissao.SetToolTip(this.labelTotalComissao, "Valor de comissão que respeitam todos os parametros de seus perfis e estão aptos " +
        "a serem repassados ao vendedor.");
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.Gray;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(978, 369);
            this.labelNadaEncontrado.TabIndex = 11;
            this.labelNadaEncontrado.Text = "Nenhuma informação encontrada...";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelBotoes
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelBotoes, 2);
            this.panelBotoes.Controls.Add(this.buttonEstornar);
            this.panelBotoes.Controls.Add(this.buttonExportarPDF);
            this.panelBotoes.Controls.Add(this.buttonExportarExcel);
            this.panelBotoes.Controls.Add(this.buttonImprimir);
            this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 532);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(978, 74);
            this.panelBotoes.TabIndex = 2;
            // 
            // buttonEstornar
            // 
            this.buttonEstornar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEstornar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(84)))), ((int)(((byte)(0)))));
            this.buttonEstornar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEstornar.FlatAppearance.BorderSize = 0;
            this.buttonEstornar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEstornar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonEstornar.ForeColor = System.Drawing.Color.White;
            this.buttonEstornar.Image = global::OBTETIX.Telas.Properties.Resources.IconEstorno;
            this.buttonEstornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEstornar.Location = new System.Drawing.Point(777, 9);
            this.buttonEstornar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEstornar.Name = "buttonEstornar";
            this.buttonEstornar.Padding = new System.Windows.Forms.Padding(10, 5, 5, 5);
            this.buttonEstornar.Size = new System.Drawing.Size(192, 56);
            this.buttonEstornar.TabIndex = 15;
            this.buttonEstornar.Text = "Estornar";
            this.buttonEstornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEstornar.UseVisualStyleBackColor = false;
            this.buttonEstornar.Click += new System.EventHandler(this.buttonPagar_Click);
            // 
            // buttonExportarPDF
            // 
            this.buttonExportarPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportarPDF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(31)))), ((int)(((byte)(36)))));
            this.buttonExportarPDF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonExportarPDF.FlatAppearance.BorderSize = 0;
            this.buttonExportarPDF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExportarPDF.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonExportarPDF.ForeColor = System.Drawing.Color.White;
            this.buttonExportarPDF.Image = global::OBTETIX.Telas.Properties.Resources.iconPdf;
            this.buttonExportarPDF.Location = new System.Drawing.Point(563, 9);
            this.buttonExportarPDF.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonExportarPDF.Name = "buttonExportarPDF";
            this.buttonExportarPDF.Padding = new System.Windows.Forms.Padding(5);
            this.buttonExportarPDF.Size = new System.Drawing.Size(61, 56);
            this.buttonExportarPDF.TabIndex = 13;
            this.buttonExportarPDF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExportarPDF.UseVisualStyleBackColor = false;
            this.buttonExportarPDF.Visible = false;
            this.buttonExportarPDF.Click += new System.EventHandler(this.buttonExportarPDF_Click);
            // 
            // buttonExportarExcel
            // 
            this.buttonExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportarExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(117)))), ((int)(((byte)(71)))));
            this.buttonExportarExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonExportarExcel.FlatAppearance.BorderSize = 0;
            this.buttonExportarExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExportarExcel.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonExportarExcel.ForeColor = System.Drawing.Color.White;
            this.buttonExportarExcel.Image = global::OBTETIX.Telas.Properties.Resources.iconBtnExcel;
            this.buttonExportarExcel.Location = new System.Drawing.Point(496, 9);
            this.buttonExportarExcel.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonExportarExcel.Name = "buttonExportarExcel";
            this.buttonExportarExcel.Padding = new System.Windows.Forms.Padding(5);
            this.buttonExportarExcel.Size = new System.Drawing.Size(61, 56);
            this.buttonExportarExcel.TabIndex = 14;
            this.buttonExportarExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExportarExcel.UseVisualStyleBackColor = false;
            this.buttonExportarExcel.Visible = false;
            this.buttonExportarExcel.Click += new System.EventHandler(this.buttonExportarExcel_Click);
            // 
            // buttonImprimir
            // 
            this.buttonImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImprimir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimir.FlatAppearance.BorderSize = 0;
            this.buttonImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimir.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonImprimir.ForeColor = System.Drawing.Color.White;
            this.buttonImprimir.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimir.Location = new System.Drawing.Point(630, 9);
            this.buttonImprimir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimir.Size = new System.Drawing.Size(141, 56);
            this.buttonImprimir.TabIndex = 12;
            this.buttonImprimir.Text = "Imprimir";
            this.buttonImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImprimir.UseVisualStyleBackColor = false;
            this.buttonImprimir.Visible = false;
            this.buttonImprimir.Click += new System.EventHandler(this.buttonImprimir_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 47);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 10;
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
            this.BtnSair.Location = new System.Drawing.Point(9, 9);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 37);
            this.BtnSair.TabIndex = 9;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // FormVisualizarComissao
            // 
            this.AccessibleName = "COMISSAO-VISUALIZAR";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 609);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVisualizarComissao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Comissão - Visualizar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormVisualizarComissao_FormClosing);
            this.Load += new System.EventHandler(this.FormComissao_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormListaComissao_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelFiltro.ResumeLayout(false);
            this.groupBoxUsuario.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBoxVendasAte.ResumeLayout(false);
            this.groupBoxDetalhado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPorVendedor.Properties)).EndInit();
            this.panelLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlDados)).EndInit();
            this.xtraTabControlDados.ResumeLayout(false);
            this.xtraTabPageLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlComissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComissao)).EndInit();
            this.xtraTabPageGrafico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlRetaguarda)).EndInit();
            this.panelTotais.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBoxTotalLiquido.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelFiltro;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button BtnSair;
        private DevExpress.XtraGrid.GridControl gridControlComissao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewComissao;
        private System.Windows.Forms.Panel panelLista;
        private System.Windows.Forms.Button buttonImprimir;
        private System.Windows.Forms.Button buttonExportarPDF;
        private System.Windows.Forms.Button buttonExportarExcel;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.Button buttonEstornar;
        private System.Windows.Forms.Panel panelTotais;
        private DevExpress.Utils.ToolTipController toolTipControllerComissao;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchPorVendedor;
        private System.Windows.Forms.GroupBox groupBoxDetalhado;
        private System.Windows.Forms.GroupBox groupBoxTotalLiquido;
        private System.Windows.Forms.Label labelTotalComissao;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlDados;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageLista;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGrafico;
        private DevExpress.XtraCharts.ChartControl chartControlRetaguarda;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelDescontado;
        private System.Windows.Forms.GroupBox groupBoxVendasAte;
        private System.Windows.Forms.Label labelDataAte;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelEmpresa;
        private System.Windows.Forms.GroupBox groupBoxUsuario;
        private System.Windows.Forms.Label labelVendedor;
    }
}
