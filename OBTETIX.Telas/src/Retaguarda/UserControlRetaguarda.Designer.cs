using DevExpress.XtraEditors;
using OBTETIX.Telas.Properties;
using System;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace OBTETIX.Telas.Retaguarda
{
    partial class UserControlRetaguarda
    {
        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.AreaSeriesView areaSeriesView1 = new DevExpress.XtraCharts.AreaSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.AreaSeriesView areaSeriesView2 = new DevExpress.XtraCharts.AreaSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement17 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement19 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement20 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement21 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement22 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement23 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement24 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement25 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement26 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement27 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement28 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement29 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement30 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement31 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement32 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement33 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement34 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement35 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement36 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement37 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement38 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement39 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement40 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement41 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement42 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement43 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement44 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement45 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement46 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement47 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement48 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement49 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement50 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement51 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement52 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement53 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement54 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement55 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement56 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement57 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement58 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement59 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement60 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement61 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement62 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement63 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement64 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement65 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement66 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement67 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement68 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement69 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement70 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement71 = new DevExpress.XtraEditors.TileItemElement();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelMenu = new System.Windows.Forms.Panel();
            this.panelBordaUsuarioLogado = new System.Windows.Forms.Panel();
            this.dropDownButtonUsuario = new DevExpress.XtraEditors.DropDownButton();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.labelSiteIXBETIA = new System.Windows.Forms.Label();
            this.buttonConfiguracao = new System.Windows.Forms.Button();
            this.tabPanelMenu = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationInicio = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tableLayoutPanelGraficoPropaganda = new System.Windows.Forms.TableLayoutPanel();
            this.panelGrafico = new System.Windows.Forms.Panel();
            this.chartControlRetaguarda = new DevExpress.XtraCharts.ChartControl();
            this.labelCarregandoGrafico = new System.Windows.Forms.Label();
            this.panelPropaganda = new System.Windows.Forms.Panel();
            this.imageSliderPropaganda = new DevExpress.XtraEditors.Controls.ImageSlider();
            this.tileControlInicio = new DevExpress.XtraEditors.TileControl();
            this.tileGroup14 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemVendasDeHoje = new DevExpress.XtraEditors.TileItem();
            this.tileItemVendasDesteMes = new DevExpress.XtraEditors.TileItem();
            this.tileItemTicketMedio = new DevExpress.XtraEditors.TileItem();
            this.tileItemProdutoMaisVendido = new DevExpress.XtraEditors.TileItem();
            this.tabNavigationPageNFe = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tileControlNFeRetaguarda = new DevExpress.XtraEditors.TileControl();
            this.tileGroup5 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemInutilizar = new DevExpress.XtraEditors.TileItem();
            this.tileItemListarNotas = new DevExpress.XtraEditors.TileItem();
            this.tileItemXmlEmail = new DevExpress.XtraEditors.TileItem();
            this.tileGroup3 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemDevolucao = new DevExpress.XtraEditors.TileItem();
            this.tileItemDevolucaoCliente = new DevExpress.XtraEditors.TileItem();
            this.tileItemCTe = new DevExpress.XtraEditors.TileItem();
            this.tileItemMDFe = new DevExpress.XtraEditors.TileItem();
            this.tileItemNFeAvulsa = new DevExpress.XtraEditors.TileItem();
            this.tileGroup6 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemCadInfoAdicional = new DevExpress.XtraEditors.TileItem();
            this.tabNavigationPageEstoque = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tileControlEstoqueRetaguarda = new DevExpress.XtraEditors.TileControl();
            this.tileGroup7 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemEntrada = new DevExpress.XtraEditors.TileItem();
            this.tileItemListaNotasEntrada = new DevExpress.XtraEditors.TileItem();
            this.tileItemTransferencia = new DevExpress.XtraEditors.TileItem();
            this.tileItemDevolucaoFornecedor = new DevExpress.XtraEditors.TileItem();
            this.tileItemDevolucaoVenda = new DevExpress.XtraEditors.TileItem();
            this.tileItemAlteracaoPreco = new DevExpress.XtraEditors.TileItem();
            this.tileGroup8 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemCadProduto = new DevExpress.XtraEditors.TileItem();
            this.tileItemProdutoBalanca = new DevExpress.XtraEditors.TileItem();
            this.tileItemEtiquetaProduto = new DevExpress.XtraEditors.TileItem();
            this.tileItemContagem = new DevExpress.XtraEditors.TileItem();
            this.tileItemPromocao = new DevExpress.XtraEditors.TileItem();
            this.tileItemSugestaoDeCompra = new DevExpress.XtraEditors.TileItem();
            this.tileGroup9 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemImendes = new DevExpress.XtraEditors.TileItem();
            this.tileItemAcertoFiscal = new DevExpress.XtraEditors.TileItem();
            this.tileItemAudittar = new DevExpress.XtraEditors.TileItem();
            this.tabNavigationPageCadastros = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tileControlCadastroRetaguarda = new DevExpress.XtraEditors.TileControl();
            this.tileGroup = new DevExpress.XtraEditors.TileGroup();
            this.tileItemProduto = new DevExpress.XtraEditors.TileItem();
            this.tileItemFabricante = new DevExpress.XtraEditors.TileItem();
            this.tileItemImposto = new DevExpress.XtraEditors.TileItem();
            this.tileItemKit = new DevExpress.XtraEditors.TileItem();
            this.tileGroup4 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemEmpresa = new DevExpress.XtraEditors.TileItem();
            this.tileItemUsuario = new DevExpress.XtraEditors.TileItem();
            this.tileItemCliente = new DevExpress.XtraEditors.TileItem();
            this.tileItemFornecedor = new DevExpress.XtraEditors.TileItem();
            this.tileItemTransportador = new DevExpress.XtraEditors.TileItem();
            this.tileGroupPagamento = new DevExpress.XtraEditors.TileGroup();
            this.tileItemFormaDePagamento = new DevExpress.XtraEditors.TileItem();
            this.tileItembandeiraCartao = new DevExpress.XtraEditors.TileItem();
            this.tabNavigationPageFinanceiro = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tileControlFinanceiroRetaguarda = new DevExpress.XtraEditors.TileControl();
            this.tileGroup10 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemContasPagar = new DevExpress.XtraEditors.TileItem();
            this.tileItemPlanoDeContas = new DevExpress.XtraEditors.TileItem();
            this.tileGroup15 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemAdmBandeira = new DevExpress.XtraEditors.TileItem();
            this.tileItemAdmCheque = new DevExpress.XtraEditors.TileItem();
            this.tileItemTef = new DevExpress.XtraEditors.TileItem();
            this.tileItemPicPay = new DevExpress.XtraEditors.TileItem();
            this.tileGroup16 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemConferenciaCaixa = new DevExpress.XtraEditors.TileItem();
            this.tileItemComissao = new DevExpress.XtraEditors.TileItem();
            this.tabNavigationPageAdm = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tileControlADMRetaguarda = new DevExpress.XtraEditors.TileControl();
            this.tileGroup12 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemAdmPerfil = new DevExpress.XtraEditors.TileItem();
            this.tileItemHistoricoAcesso = new DevExpress.XtraEditors.TileItem();
            this.tileGroupEspecial1 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemValePresente = new DevExpress.XtraEditors.TileItem();
            this.tileItemValeTroca = new DevExpress.XtraEditors.TileItem();
            this.tileItemWooCommerce = new DevExpress.XtraEditors.TileItem();
            this.tileGroupEspecial2 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemCondicional = new DevExpress.XtraEditors.TileItem();
            this.tileItemProducaoInterna = new DevExpress.XtraEditors.TileItem();
            this.tileItemOrcamento = new DevExpress.XtraEditors.TileItem();
            this.tileItemADMEntregas = new DevExpress.XtraEditors.TileItem();
            this.tileItemCredito = new DevExpress.XtraEditors.TileItem();
            this.tileItemOrdemDeServico = new DevExpress.XtraEditors.TileItem();
            this.tabNavigationPageRelatorios = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tileControlRelatorios = new DevExpress.XtraEditors.TileControl();
            this.tileGroupRelatorios = new DevExpress.XtraEditors.TileGroup();
            this.tileItemConsultarRelatorio = new DevExpress.XtraEditors.TileItem();
            this.tileGroupDashBoards = new DevExpress.XtraEditors.TileGroup();
            this.tileItemDashVenda = new DevExpress.XtraEditors.TileItem();
            this.tileItemDashFinanceiro = new DevExpress.XtraEditors.TileItem();
            this.tileItemDashEstoque = new DevExpress.XtraEditors.TileItem();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileItem3 = new DevExpress.XtraEditors.TileItem();
            this.tileItem4 = new DevExpress.XtraEditors.TileItem();
            this.tileItem13 = new DevExpress.XtraEditors.TileItem();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tileControl2 = new DevExpress.XtraEditors.TileControl();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tileItemTransportadora = new DevExpress.XtraEditors.TileItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelMenu.SuspendLayout();
            this.panelBordaUsuarioLogado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPanelMenu)).BeginInit();
            this.tabPanelMenu.SuspendLayout();
            this.tabNavigationInicio.SuspendLayout();
            this.tableLayoutPanelGraficoPropaganda.SuspendLayout();
            this.panelGrafico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlRetaguarda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView2)).BeginInit();
            this.panelPropaganda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageSliderPropaganda)).BeginInit();
            this.tabNavigationPageNFe.SuspendLayout();
            this.tabNavigationPageEstoque.SuspendLayout();
            this.tabNavigationPageCadastros.SuspendLayout();
            this.tabNavigationPageFinanceiro.SuspendLayout();
            this.tabNavigationPageAdm.SuspendLayout();
            this.tabNavigationPageRelatorios.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelMenu, 0, 0);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 2;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(1024, 726);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelMenu
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelMenu, 2);
            this.panelMenu.Controls.Add(this.panelBordaUsuarioLogado);
            this.panelMenu.Controls.Add(this.pictureBoxLogo);
            this.panelMenu.Controls.Add(this.labelSiteIXBETIA);
            this.panelMenu.Controls.Add(this.buttonConfiguracao);
            this.panelMenu.Controls.Add(this.tabPanelMenu);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMenu.Location = new System.Drawing.Point(1, 1);
            this.panelMenu.Margin = new System.Windows.Forms.Padding(1);
            this.panelMenu.Name = "panelMenu";
            this.tableLayoutPanelPrincipal.SetRowSpan(this.panelMenu, 2);
            this.panelMenu.Size = new System.Drawing.Size(1022, 724);
            this.panelMenu.TabIndex = 2;
            // 
            // panelBordaUsuarioLogado
            // 
            this.panelBordaUsuarioLogado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBordaUsuarioLogado.BackColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.panelBordaUsuarioLogado.Controls.Add(this.dropDownButtonUsuario);
            this.panelBordaUsuarioLogado.Location = new System.Drawing.Point(835, 1);
            this.panelBordaUsuarioLogado.Name = "panelBordaUsuarioLogado";
            this.panelBordaUsuarioLogado.Padding = new System.Windows.Forms.Padding(1);
            this.panelBordaUsuarioLogado.Size = new System.Drawing.Size(96, 84);
            this.panelBordaUsuarioLogado.TabIndex = 8;
            // 
            // dropDownButtonUsuario
            // 
            this.dropDownButtonUsuario.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.dropDownButtonUsuario.Appearance.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.dropDownButtonUsuario.Appearance.ForeColor = System.Drawing.Color.White;
            this.dropDownButtonUsuario.Appearance.Options.UseBackColor = true;
            this.dropDownButtonUsuario.Appearance.Options.UseBorderColor = true;
            this.dropDownButtonUsuario.Appearance.Options.UseFont = true;
            this.dropDownButtonUsuario.Appearance.Options.UseForeColor = true;
            this.dropDownButtonUsuario.AppearanceDropDownHovered.BackColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.dropDownButtonUsuario.AppearanceDropDownHovered.BackColor2 = System.Drawing.Color.FromArgb(15, 15, 15);
            this.dropDownButtonUsuario.AppearanceDropDownHovered.BorderColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.dropDownButtonUsuario.AppearanceDropDownHovered.Options.UseBackColor = true;
            this.dropDownButtonUsuario.AppearanceDropDownHovered.Options.UseBorderColor = true;
            this.dropDownButtonUsuario.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.dropDownButtonUsuario.AppearanceHovered.BackColor2 = System.Drawing.Color.FromArgb(15, 15, 15);
            this.dropDownButtonUsuario.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.dropDownButtonUsuario.AppearanceHovered.Options.UseBackColor = true;
            this.dropDownButtonUsuario.AppearanceHovered.Options.UseBorderColor = true;
            this.dropDownButtonUsuario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.dropDownButtonUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dropDownButtonUsuario.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.dropDownButtonUsuario.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Cliente;
            this.dropDownButtonUsuario.ImageOptions.ImageIndex = 0;
            this.dropDownButtonUsuario.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.dropDownButtonUsuario.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dropDownButtonUsuario.Location = new System.Drawing.Point(1, 1);
            this.dropDownButtonUsuario.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.dropDownButtonUsuario.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dropDownButtonUsuario.Name = "dropDownButtonUsuario";
            this.dropDownButtonUsuario.Size = new System.Drawing.Size(94, 82);
            this.dropDownButtonUsuario.TabIndex = 1;
            this.dropDownButtonUsuario.TabStop = false;
            this.dropDownButtonUsuario.Text = "USUARIO";
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxLogo.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.LogoNova;
            this.pictureBoxLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxLogo.Location = new System.Drawing.Point(815, 544);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(186, 160);
            this.pictureBoxLogo.TabIndex = 3;
            this.pictureBoxLogo.TabStop = false;
            // 
            // labelSiteIXBETIA
            // 
            this.labelSiteIXBETIA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelSiteIXBETIA.AutoSize = true;
            this.labelSiteIXBETIA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSiteIXBETIA.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelSiteIXBETIA.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.labelSiteIXBETIA.Location = new System.Drawing.Point(15, 682);
            this.labelSiteIXBETIA.Name = "labelSiteIXBETIA";
            this.labelSiteIXBETIA.Size = new System.Drawing.Size(265, 31);
            this.labelSiteIXBETIA.TabIndex = 6;
            this.labelSiteIXBETIA.Text = "www.empresa.example";
            this.labelSiteIXBETIA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelSiteIXBETIA.Click += new System.EventHandler(this.labelSiteIXBETIA_Click);
            // 
            // buttonConfiguracao
            // 
            this.buttonConfiguracao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonConfiguracao.BackColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.buttonConfiguracao.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconeConfiguracao;
            this.buttonConfiguracao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonConfiguracao.FlatAppearance.BorderSize = 0;
            this.buttonConfiguracao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfiguracao.Location = new System.Drawing.Point(934, 1);
            this.buttonConfiguracao.Name = "buttonConfiguracao";
            this.buttonConfiguracao.Size = new System.Drawing.Size(85, 85);
            this.buttonConfiguracao.TabIndex = 4;
            this.buttonConfiguracao.TabStop = false;
            this.buttonConfiguracao.UseVisualStyleBackColor = false;
            this.buttonConfiguracao.Click += new System.EventHandler(this.buttonConfiguracao_Click);
            // 
            // tabPanelMenu
            // 
            this.tabPanelMenu.Controls.Add(this.tabNavigationInicio);
            this.tabPanelMenu.Controls.Add(this.tabNavigationPageNFe);
            this.tabPanelMenu.Controls.Add(this.tabNavigationPageEstoque);
            this.tabPanelMenu.Controls.Add(this.tabNavigationPageCadastros);
            this.tabPanelMenu.Controls.Add(this.tabNavigationPageFinanceiro);
            this.tabPanelMenu.Controls.Add(this.tabNavigationPageAdm);
            this.tabPanelMenu.Controls.Add(this.tabNavigationPageRelatorios);
            this.tabPanelMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanelMenu.Location = new System.Drawing.Point(0, 0);
            this.tabPanelMenu.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tabPanelMenu.LookAndFeel.SkinName = "VS2010";
            this.tabPanelMenu.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.tabPanelMenu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabPanelMenu.Margin = new System.Windows.Forms.Padding(0);
            this.tabPanelMenu.Name = "tabPanelMenu";
            this.tabPanelMenu.PageProperties.AppearanceCaption.Options.UseTextOptions = true;
            this.tabPanelMenu.PageProperties.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tabPanelMenu.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationInicio,
            this.tabNavigationPageCadastros,
            this.tabNavigationPageNFe,
            this.tabNavigationPageEstoque,
            this.tabNavigationPageFinanceiro,
            this.tabNavigationPageRelatorios,
            this.tabNavigationPageAdm});
            this.tabPanelMenu.RegularSize = new System.Drawing.Size(1022, 724);
            this.tabPanelMenu.SelectedPage = this.tabNavigationInicio;
            this.tabPanelMenu.Size = new System.Drawing.Size(1022, 724);
            this.tabPanelMenu.TabIndex = 0;
            this.tabPanelMenu.Text = "tabPanePrincipal";
            this.tabPanelMenu.TransitionType = DevExpress.Utils.Animation.Transitions.Push;
            // 
            // tabNavigationInicio
            // 
            this.tabNavigationInicio.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.tabNavigationInicio.Caption = "Inicio";
            this.tabNavigationInicio.Controls.Add(this.tableLayoutPanelGraficoPropaganda);
            this.tabNavigationInicio.Controls.Add(this.tileControlInicio);
            this.tabNavigationInicio.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeInicio;
            this.tabNavigationInicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tabNavigationInicio.LookAndFeel.TouchScaleFactor = 5F;
            this.tabNavigationInicio.LookAndFeel.TouchUIMode = DevExpress.Utils.DefaultBoolean.False;
            this.tabNavigationInicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabNavigationInicio.LookAndFeel.UseWindowsXPTheme = true;
            this.tabNavigationInicio.Name = "tabNavigationInicio";
            this.tabNavigationInicio.Properties.AppearanceCaption.Options.UseBackColor = true;
            this.tabNavigationInicio.Properties.AppearanceCaption.Options.UseForeColor = true;
            this.tabNavigationInicio.Size = new System.Drawing.Size(1022, 639);
            // 
            // tableLayoutPanelGraficoPropaganda
            // 
            this.tableLayoutPanelGraficoPropaganda.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelGraficoPropaganda.ColumnCount = 2;
            this.tableLayoutPanelGraficoPropaganda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGraficoPropaganda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGraficoPropaganda.Controls.Add(this.panelGrafico, 0, 0);
            this.tableLayoutPanelGraficoPropaganda.Controls.Add(this.panelPropaganda, 0, 1);
            this.tableLayoutPanelGraficoPropaganda.Location = new System.Drawing.Point(273, 15);
            this.tableLayoutPanelGraficoPropaganda.Name = "tableLayoutPanelGraficoPropaganda";
            this.tableLayoutPanelGraficoPropaganda.RowCount = 2;
            this.tableLayoutPanelGraficoPropaganda.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGraficoPropaganda.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelGraficoPropaganda.Size = new System.Drawing.Size(727, 436);
            this.tableLayoutPanelGraficoPropaganda.TabIndex = 5;
            // 
            // panelGrafico
            // 
            this.tableLayoutPanelGraficoPropaganda.SetColumnSpan(this.panelGrafico, 2);
            this.panelGrafico.Controls.Add(this.chartControlRetaguarda);
            this.panelGrafico.Controls.Add(this.labelCarregandoGrafico);
            this.panelGrafico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrafico.Location = new System.Drawing.Point(0, 0);
            this.panelGrafico.Margin = new System.Windows.Forms.Padding(0);
            this.panelGrafico.Name = "panelGrafico";
            this.panelGrafico.Padding = new System.Windows.Forms.Padding(10);
            this.panelGrafico.Size = new System.Drawing.Size(727, 218);
            this.panelGrafico.TabIndex = 0;
            // 
            // chartControlRetaguarda
            // 
            this.chartControlRetaguarda.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnLoading;
            this.chartControlRetaguarda.BackColor = System.Drawing.SystemColors.Control;
            this.chartControlRetaguarda.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControlRetaguarda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlRetaguarda.Legend.BackColor = System.Drawing.SystemColors.Control;
            this.chartControlRetaguarda.Legend.Border.Color = System.Drawing.Color.Transparent;
            this.chartControlRetaguarda.Legend.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.chartControlRetaguarda.Legend.Name = "Default Legend";
            this.chartControlRetaguarda.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlRetaguarda.Location = new System.Drawing.Point(10, 10);
            this.chartControlRetaguarda.Name = "chartControlRetaguarda";
            series1.Name = "Mês Atual";
            areaSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(145)))), ((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            areaSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            areaSeriesView1.Transparency = ((byte)(110));
            series1.View = areaSeriesView1;
            series2.Name = "Mês Anterior";
            areaSeriesView2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            areaSeriesView2.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            areaSeriesView2.Transparency = ((byte)(100));
            series2.View = areaSeriesView2;
            this.chartControlRetaguarda.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2};
            this.chartControlRetaguarda.Size = new System.Drawing.Size(707, 198);
            this.chartControlRetaguarda.TabIndex = 5;
            chartTitle1.Font = new System.Drawing.Font("Segoe WP", 17F);
            chartTitle1.Text = "Vendas por Dia";
            this.chartControlRetaguarda.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
        chartTitle1});
            xyDiagram1.AxisX.Alignment = DevExpress.XtraCharts.AxisAlignment.Far;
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
            // 
            // labelCarregandoGrafico
            // 
            this.labelCarregandoGrafico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCarregandoGrafico.Font = new System.Drawing.Font("Segoe WP", 35F);
            this.labelCarregandoGrafico.ForeColor = System.Drawing.Color.Gray;
            this.labelCarregandoGrafico.Location = new System.Drawing.Point(10, 10);
            this.labelCarregandoGrafico.Name = "labelCarregandoGrafico";
            this.labelCarregandoGrafico.Size = new System.Drawing.Size(707, 198);
            this.labelCarregandoGrafico.TabIndex = 6;
            this.labelCarregandoGrafico.Text = "Carregando...";
            this.labelCarregandoGrafico.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelPropaganda
            // 
            this.tableLayoutPanelGraficoPropaganda.SetColumnSpan(this.panelPropaganda, 2);
            this.panelPropaganda.Controls.Add(this.imageSliderPropaganda);
            this.panelPropaganda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPropaganda.Location = new System.Drawing.Point(0, 218);
            this.panelPropaganda.Margin = new System.Windows.Forms.Padding(0);
            this.panelPropaganda.Name = "panelPropaganda";
            this.panelPropaganda.Padding = new System.Windows.Forms.Padding(10);
            this.panelPropaganda.Size = new System.Drawing.Size(727, 218);
            this.panelPropaganda.TabIndex = 2;
            this.panelPropaganda.Visible = false;
            // 
            // imageSliderPropaganda
            // 
            this.imageSliderPropaganda.AllowLooping = true;
            this.imageSliderPropaganda.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.imageSliderPropaganda.Appearance.Options.UseBackColor = true;
            this.imageSliderPropaganda.AutoSlideInterval = 5000;
            this.imageSliderPropaganda.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imageSliderPropaganda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageSliderPropaganda.LayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
            this.imageSliderPropaganda.Location = new System.Drawing.Point(10, 10);
            this.imageSliderPropaganda.Name = "imageSliderPropaganda";
            this.imageSliderPropaganda.Size = new System.Drawing.Size(707, 198);
            this.imageSliderPropaganda.TabIndex = 0;
            this.imageSliderPropaganda.Text = "imageSlider1";
            this.imageSliderPropaganda.CanGetNextPrevImage += new System.EventHandler<DevExpress.XtraEditors.Controls.CanGetNextPrevImageEventArgs>(this.imageSliderPropaganda_CanGetNextPrevImage);
            this.imageSliderPropaganda.ImageChanged += new System.EventHandler<DevExpress.XtraEditors.Controls.ImageChangedEventArgs>(this.imageSliderPropaganda_ImageChanged);
            this.imageSliderPropaganda.DoubleClick += new System.EventHandler(this.imageSliderPropaganda_Click);
            // 
            // tileControlInicio
            // 
            this.tileControlInicio.AllowDrag = false;
            this.tileControlInicio.AllowDragTilesBetweenGroups = false;
            this.tileControlInicio.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlInicio.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(52, 152, 219);
            this.tileControlInicio.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.tileControlInicio.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(52, 152, 219);
            this.tileControlInicio.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlInicio.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlInicio.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlInicio.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlInicio.BackColor = System.Drawing.SystemColors.Control;
            this.tileControlInicio.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControlInicio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlInicio.Groups.Add(this.tileGroup14);
            this.tileControlInicio.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlInicio.Location = new System.Drawing.Point(0, 0);
            this.tileControlInicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tileControlInicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileControlInicio.LookAndFeel.UseWindowsXPTheme = true;
            this.tileControlInicio.MaxId = 38;
            this.tileControlInicio.Name = "tileControlInicio";
            this.tileControlInicio.SelectionColor = System.Drawing.Color.Empty;
            this.tileControlInicio.Size = new System.Drawing.Size(1022, 639);
            this.tileControlInicio.TabIndex = 4;
            this.tileControlInicio.Text = "tileControl5";
            this.tileControlInicio.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup14
            // 
            this.tileGroup14.Items.Add(this.tileItemVendasDeHoje);
            this.tileGroup14.Items.Add(this.tileItemVendasDesteMes);
            this.tileGroup14.Items.Add(this.tileItemTicketMedio);
            this.tileGroup14.Items.Add(this.tileItemProdutoMaisVendido);
            this.tileGroup14.Name = "tileGroup14";
            this.tileGroup14.Text = "Vendas";

            this.tileItemVendasDeHoje.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.tileItemVendasDeHoje.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.tileItemVendasDeHoje.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileItemVendasDeHoje.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement1.Text = "Vendas de Hoje";
            tileItemElement2.Appearance.Normal.Font = new System.Drawing.Font("Segoe WP", 20F);
            tileItemElement2.Appearance.Normal.Options.UseFont = true;
            tileItemElement2.Text = "Carregando...";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            this.tileItemVendasDeHoje.Elements.Add(tileItemElement1);
            this.tileItemVendasDeHoje.Elements.Add(tileItemElement2);
            this.tileItemVendasDeHoje.Id = 32;
            this.tileItemVendasDeHoje.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemVendasDeHoje.Name = "tileItemVendasDeHoje";

            tileItemElement3.Text = "Vendas deste Mês";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            tileItemElement4.Appearance.Normal.Font = new System.Drawing.Font("Segoe WP", 20F);
            tileItemElement4.Appearance.Normal.Options.UseFont = true;
            tileItemElement4.Text = "Carregando...";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            this.tileItemVendasDesteMes.Elements.Add(tileItemElement3);
            this.tileItemVendasDesteMes.Elements.Add(tileItemElement4);
            this.tileItemVendasDesteMes.Id = 31;
            this.tileItemVendasDesteMes.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemVendasDesteMes.Name = "tileItemVendasDesteMes";

            this.tileItemTicketMedio.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(155, 89, 182);
            this.tileItemTicketMedio.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(155, 89, 182);
            this.tileItemTicketMedio.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileItemTicketMedio.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement5.Text = "Ticket Médio";
            tileItemElement6.Appearance.Normal.Font = new System.Drawing.Font("Segoe WP", 20F);
            tileItemElement6.Appearance.Normal.Options.UseFont = true;
            tileItemElement6.Text = "Carregando...";
            tileItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            this.tileItemTicketMedio.Elements.Add(tileItemElement5);
            this.tileItemTicketMedio.Elements.Add(tileItemElement6);
            this.tileItemTicketMedio.Id = 34;
            this.tileItemTicketMedio.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemTicketMedio.Name = "tileItemTicketMedio";

            this.tileItemProdutoMaisVendido.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(243, 156, 18);
            this.tileItemProdutoMaisVendido.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(243, 156, 18);
            this.tileItemProdutoMaisVendido.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileItemProdutoMaisVendido.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement7.Text = "Produto mais vendido";
            tileItemElement8.Text = "Carregando...";
            tileItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement9.Appearance.Normal.Font = new System.Drawing.Font("Segoe WP", 9F);
            tileItemElement9.Appearance.Normal.Options.UseFont = true;
            tileItemElement9.Text = "Carregando...";
            tileItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItemProdutoMaisVendido.Elements.Add(tileItemElement7);
            this.tileItemProdutoMaisVendido.Elements.Add(tileItemElement8);
            this.tileItemProdutoMaisVendido.Elements.Add(tileItemElement9);
            this.tileItemProdutoMaisVendido.Id = 37;
            this.tileItemProdutoMaisVendido.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemProdutoMaisVendido.Name = "tileItemProdutoMaisVendido";
            this.tileItemProdutoMaisVendido.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemProdutoMaisVendido_ItemClick);
            // 
            // tabNavigationPageNFe
            // 
            this.tabNavigationPageNFe.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.tabNavigationPageNFe.Caption = "tabNavigationPageNFe";
            this.tabNavigationPageNFe.Controls.Add(this.tileControlNFeRetaguarda);
            this.tabNavigationPageNFe.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeMenuSefaz;
            this.tabNavigationPageNFe.Name = "tabNavigationPageNFe";
            this.tabNavigationPageNFe.Size = new System.Drawing.Size(1022, 639);
            // 
            // tileControlNFeRetaguarda
            // 
            this.tileControlNFeRetaguarda.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlNFeRetaguarda.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tileControlNFeRetaguarda.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileControlNFeRetaguarda.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tileControlNFeRetaguarda.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlNFeRetaguarda.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlNFeRetaguarda.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlNFeRetaguarda.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlNFeRetaguarda.BackColor = System.Drawing.SystemColors.Control;
            this.tileControlNFeRetaguarda.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControlNFeRetaguarda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlNFeRetaguarda.Groups.Add(this.tileGroup5);
            this.tileControlNFeRetaguarda.Groups.Add(this.tileGroup3);
            this.tileControlNFeRetaguarda.Groups.Add(this.tileGroup6);
            this.tileControlNFeRetaguarda.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlNFeRetaguarda.Location = new System.Drawing.Point(0, 0);
            this.tileControlNFeRetaguarda.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.tileControlNFeRetaguarda.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tileControlNFeRetaguarda.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileControlNFeRetaguarda.MaxId = 31;
            this.tileControlNFeRetaguarda.Name = "tileControlNFeRetaguarda";
            this.tileControlNFeRetaguarda.SelectionColor = System.Drawing.Color.Empty;
            this.tileControlNFeRetaguarda.Size = new System.Drawing.Size(1022, 639);
            this.tileControlNFeRetaguarda.TabIndex = 1;
            this.tileControlNFeRetaguarda.Text = "tileControl1";
            this.tileControlNFeRetaguarda.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileControlNFeRetaguarda.ItemDropped += new DevExpress.XtraEditors.TileItemDropEventHandler(this.tileControlNFe_ItemDropped);
            // 
            // tileGroup5
            // 
            this.tileGroup5.Items.Add(this.tileItemInutilizar);
            this.tileGroup5.Items.Add(this.tileItemListarNotas);
            this.tileGroup5.Items.Add(this.tileItemXmlEmail);
            this.tileGroup5.Name = "tileGroup5";

            tileItemElement10.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Inutilizar21;
            tileItemElement10.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement10.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement10.Text = "Inutilizar numeração";
            this.tileItemInutilizar.Elements.Add(tileItemElement10);
            this.tileItemInutilizar.Id = 22;
            this.tileItemInutilizar.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemInutilizar.Name = "tileItemInutilizar";
            this.tileItemInutilizar.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemInutilizar_ItemClick);

            tileItemElement11.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.ListaNfeNfceMenu;
            tileItemElement11.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement11.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement11.Text = "Listar Notas";
            this.tileItemListarNotas.Elements.Add(tileItemElement11);
            this.tileItemListarNotas.Id = 23;
            this.tileItemListarNotas.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemListarNotas.Name = "tileItemListarNotas";
            this.tileItemListarNotas.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemListarNotas_ItemClick);

            tileItemElement12.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconMailXml;
            tileItemElement12.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement12.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement12.Text = "Enviar XML";
            this.tileItemXmlEmail.Elements.Add(tileItemElement12);
            this.tileItemXmlEmail.Id = 28;
            this.tileItemXmlEmail.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemXmlEmail.Name = "tileItemXmlEmail";
            this.tileItemXmlEmail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemXmlEmail_ItemClick);
            // 
            // tileGroup3
            // 
            this.tileGroup3.Items.Add(this.tileItemDevolucao);
            this.tileGroup3.Items.Add(this.tileItemDevolucaoCliente);
            this.tileGroup3.Items.Add(this.tileItemCTe);
            this.tileGroup3.Items.Add(this.tileItemMDFe);
            this.tileGroup3.Items.Add(this.tileItemNFeAvulsa);
            this.tileGroup3.Name = "tileGroup3";

            tileItemElement13.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconDevolucaoDeNota;
            tileItemElement13.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement13.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement13.Text = "Devolução Fonecedor";
            this.tileItemDevolucao.Elements.Add(tileItemElement13);
            this.tileItemDevolucao.Id = 26;
            this.tileItemDevolucao.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemDevolucao.Name = "tileItemDevolucao";
            this.tileItemDevolucao.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemDevolucao_ItemClick);

            tileItemElement14.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconDevolucaoVenda;
            tileItemElement14.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement14.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement14.Text = "Devolução Cliente";
            this.tileItemDevolucaoCliente.Elements.Add(tileItemElement14);
            this.tileItemDevolucaoCliente.Id = 28;
            this.tileItemDevolucaoCliente.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemDevolucaoCliente.Name = "tileItemDevolucaoCliente";
            this.tileItemDevolucaoCliente.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemDevolucaoVenda_ItemClick);

            tileItemElement15.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconCte;
            tileItemElement15.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement15.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement15.Text = "CT-e";
            this.tileItemCTe.Elements.Add(tileItemElement15);
            this.tileItemCTe.Id = 29;
            this.tileItemCTe.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemCTe.Name = "tileItemCTe";
            this.tileItemCTe.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemCTe_ItemClick);

            tileItemElement16.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconMDFe;
            tileItemElement16.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement16.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement16.Text = "MDF-e";
            this.tileItemMDFe.Elements.Add(tileItemElement16);
            this.tileItemMDFe.Id = 30;
            this.tileItemMDFe.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemMDFe.Name = "tileItemMDFe";
            this.tileItemMDFe.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemMDFe_ItemClick);

            tileItemElement17.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Cadastros;
            tileItemElement17.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement17.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement17.Text = "Criação NF-e";
            this.tileItemNFeAvulsa.Elements.Add(tileItemElement17);
            this.tileItemNFeAvulsa.Id = 28;
            this.tileItemNFeAvulsa.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemNFeAvulsa.Name = "tileItemNFeAvulsa";
            this.tileItemNFeAvulsa.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemNFeAvulsa_ItemClick);
            // 
            // tileGroup6
            // 
            this.tileGroup6.Items.Add(this.tileItemCadInfoAdicional);
            this.tileGroup6.Name = "tileGroup6";
            // 
            // tileItemCadInfoAdicional
            // 
            tileItemElement18.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconCadInfoAdicional;
            tileItemElement18.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement18.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement18.Text = "Informações Adicionais";
            this.tileItemCadInfoAdicional.Elements.Add(tileItemElement18);
            this.tileItemCadInfoAdicional.Id = 21;
            this.tileItemCadInfoAdicional.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemCadInfoAdicional.Name = "tileItemCadInfoAdicional";
            this.tileItemCadInfoAdicional.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemCadInfoAdicional_ItemClick);
            // 
            // tabNavigationPageEstoque
            // 
            this.tabNavigationPageEstoque.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.tabNavigationPageEstoque.Caption = "tabNavigationPageEstoque";
            this.tabNavigationPageEstoque.Controls.Add(this.tileControlEstoqueRetaguarda);
            this.tabNavigationPageEstoque.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeEstoque;
            this.tabNavigationPageEstoque.Name = "tabNavigationPageEstoque";
            this.tabNavigationPageEstoque.Size = new System.Drawing.Size(1022, 639);
            // 
            // tileControlEstoqueRetaguarda
            // 
            this.tileControlEstoqueRetaguarda.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlEstoqueRetaguarda.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tileControlEstoqueRetaguarda.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileControlEstoqueRetaguarda.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tileControlEstoqueRetaguarda.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlEstoqueRetaguarda.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlEstoqueRetaguarda.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlEstoqueRetaguarda.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlEstoqueRetaguarda.BackColor = System.Drawing.SystemColors.Control;
            this.tileControlEstoqueRetaguarda.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControlEstoqueRetaguarda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlEstoqueRetaguarda.Groups.Add(this.tileGroup7);
            this.tileControlEstoqueRetaguarda.Groups.Add(this.tileGroup8);
            this.tileControlEstoqueRetaguarda.Groups.Add(this.tileGroup9);
            this.tileControlEstoqueRetaguarda.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlEstoqueRetaguarda.Location = new System.Drawing.Point(0, 0);
            this.tileControlEstoqueRetaguarda.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.tileControlEstoqueRetaguarda.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tileControlEstoqueRetaguarda.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileControlEstoqueRetaguarda.MaxId = 30;
            this.tileControlEstoqueRetaguarda.Name = "tileControlEstoqueRetaguarda";
            this.tileControlEstoqueRetaguarda.SelectionColor = System.Drawing.Color.Empty;
            this.tileControlEstoqueRetaguarda.Size = new System.Drawing.Size(1022, 639);
            this.tileControlEstoqueRetaguarda.TabIndex = 2;
            this.tileControlEstoqueRetaguarda.Text = "tileControl2";
            this.tileControlEstoqueRetaguarda.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileControlEstoqueRetaguarda.ItemDropped += new DevExpress.XtraEditors.TileItemDropEventHandler(this.tileControlEstoque_ItemDropped);
            // 
            // tileGroup7
            // 
            this.tileGroup7.Items.Add(this.tileItemEntrada);
            this.tileGroup7.Items.Add(this.tileItemListaNotasEntrada);
            this.tileGroup7.Items.Add(this.tileItemTransferencia);
            this.tileGroup7.Items.Add(this.tileItemDevolucaoFornecedor);
            this.tileGroup7.Items.Add(this.tileItemDevolucaoVenda);
            this.tileGroup7.Items.Add(this.tileItemAlteracaoPreco);
            this.tileGroup7.Name = "tileGroup7";

            tileItemElement19.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconEntradasNfe2;
            tileItemElement19.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement19.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement19.Text = "Entrada";
            this.tileItemEntrada.Elements.Add(tileItemElement19);
            this.tileItemEntrada.Id = 22;
            this.tileItemEntrada.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemEntrada.Name = "tileItemEntrada";
            this.tileItemEntrada.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemEntrada_ItemClick);

            tileItemElement20.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconInformacoesEntrada;
            tileItemElement20.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement20.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement20.Text = "Lista entrada";
            this.tileItemListaNotasEntrada.Elements.Add(tileItemElement20);
            this.tileItemListaNotasEntrada.Id = 36;
            this.tileItemListaNotasEntrada.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemListaNotasEntrada.Name = "tileItemListaNotasEntrada";
            this.tileItemListaNotasEntrada.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemListaNotasEntrada_ItemClick);

            tileItemElement21.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconeTransferencia;
            tileItemElement21.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement21.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.None;
            tileItemElement21.Text = "Transferência";
            tileItemElement21.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemTransferencia.Elements.Add(tileItemElement21);
            this.tileItemTransferencia.Id = 35;
            this.tileItemTransferencia.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemTransferencia.Name = "tileItemTransferencia";
            this.tileItemTransferencia.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemTransferencia_ItemClick);

            tileItemElement22.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconDevolucaoDeNota;
            tileItemElement22.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement22.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement22.Text = "Devolução Fornecedor";
            this.tileItemDevolucaoFornecedor.Elements.Add(tileItemElement22);
            this.tileItemDevolucaoFornecedor.Id = 26;
            this.tileItemDevolucaoFornecedor.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemDevolucaoFornecedor.Name = "tileItemDevolucaoFornecedor";
            this.tileItemDevolucaoFornecedor.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemDevolucao_ItemClick);

            tileItemElement23.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeDevolucaoVenda;
            tileItemElement23.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement23.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement23.Text = "Devolução Cliente";
            this.tileItemDevolucaoVenda.Elements.Add(tileItemElement23);
            this.tileItemDevolucaoVenda.Id = 28;
            this.tileItemDevolucaoVenda.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemDevolucaoVenda.Name = "tileItemDevolucaoVenda";
            this.tileItemDevolucaoVenda.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemDevolucaoVenda_ItemClick);

            tileItemElement24.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconAjustarPreco2;
            tileItemElement24.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement24.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement24.Text = "Alteração de Preço";
            this.tileItemAlteracaoPreco.Elements.Add(tileItemElement24);
            this.tileItemAlteracaoPreco.Id = 21;
            this.tileItemAlteracaoPreco.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemAlteracaoPreco.Name = "tileItemAlteracaoPreco";
            this.tileItemAlteracaoPreco.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemAlteracaoPreco_ItemClick);
            // 
            // tileGroup8
            // 
            this.tileGroup8.Items.Add(this.tileItemCadProduto);
            this.tileGroup8.Items.Add(this.tileItemProdutoBalanca);
            this.tileGroup8.Items.Add(this.tileItemEtiquetaProduto);
            this.tileGroup8.Items.Add(this.tileItemContagem);
            this.tileGroup8.Items.Add(this.tileItemPromocao);
            this.tileGroup8.Items.Add(this.tileItemSugestaoDeCompra);
            this.tileGroup8.Name = "tileGroup8";

            tileItemElement25.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Produto;
            tileItemElement25.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement25.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement25.Text = "Produto";
            this.tileItemCadProduto.Elements.Add(tileItemElement25);
            this.tileItemCadProduto.Id = 27;
            this.tileItemCadProduto.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemCadProduto.Name = "tileItemCadProduto";
            this.tileItemCadProduto.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemProduto_ItemClick);

            tileItemElement26.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconBalanca1;
            tileItemElement26.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement26.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.None;
            tileItemElement26.Text = "Produtos de Balança";
            tileItemElement26.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemProdutoBalanca.Elements.Add(tileItemElement26);
            this.tileItemProdutoBalanca.Id = 35;
            this.tileItemProdutoBalanca.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemProdutoBalanca.Name = "tileItemProdutoBalanca";
            this.tileItemProdutoBalanca.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemProdutoBalanca_ItemClick);

            tileItemElement27.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconEtiqueta;
            tileItemElement27.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement27.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement27.Text = "Etiqueta";
            tileItemElement27.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemEtiquetaProduto.Elements.Add(tileItemElement27);
            this.tileItemEtiquetaProduto.Id = 35;
            this.tileItemEtiquetaProduto.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemEtiquetaProduto.Name = "tileItemEtiquetaProduto";
            this.tileItemEtiquetaProduto.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemEtiquetaProduto_ItemClick);

            tileItemElement28.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconContagem;
            tileItemElement28.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement28.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.None;
            tileItemElement28.Text = "Contagem";
            tileItemElement28.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemContagem.Elements.Add(tileItemElement28);
            this.tileItemContagem.Id = 35;
            this.tileItemContagem.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemContagem.Name = "tileItemContagem";
            this.tileItemContagem.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemContagem_ItemClick);

            tileItemElement29.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconPromocao;
            tileItemElement29.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement29.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.None;
            tileItemElement29.Text = "Promoção";
            tileItemElement29.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemPromocao.Elements.Add(tileItemElement29);
            this.tileItemPromocao.Id = 35;
            this.tileItemPromocao.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemPromocao.Name = "tileItemPromocao";
            this.tileItemPromocao.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemPromocao_ItemClick);

            tileItemElement30.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconSugestaoDeCompra;
            tileItemElement30.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement30.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.None;
            tileItemElement30.Text = "Sugestão de Compra";
            tileItemElement30.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemSugestaoDeCompra.Elements.Add(tileItemElement30);
            this.tileItemSugestaoDeCompra.Id = 35;
            this.tileItemSugestaoDeCompra.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemSugestaoDeCompra.Name = "tileItemSugestaoDeCompra";
            this.tileItemSugestaoDeCompra.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemSugestaoDeCompra_ItemClick);
            // 
            // tileGroup9
            // 
            this.tileGroup9.Items.Add(this.tileItemImendes);
            this.tileGroup9.Items.Add(this.tileItemAcertoFiscal);
            this.tileGroup9.Items.Add(this.tileItemAudittar);
            this.tileGroup9.Name = "tileGroup9";

            tileItemElement31.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeImendes;
            tileItemElement31.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement31.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement31.Text = "Imendes";
            this.tileItemImendes.Elements.Add(tileItemElement31);
            this.tileItemImendes.Id = 29;
            this.tileItemImendes.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemImendes.Name = "tileItemImendes";
            this.tileItemImendes.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemImendes_ItemClick);

            tileItemElement32.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconAcertoFiscal;
            tileItemElement32.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement32.Text = "Acerto Fiscal";
            tileItemElement32.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemAcertoFiscal.Elements.Add(tileItemElement32);
            this.tileItemAcertoFiscal.Id = 31;
            this.tileItemAcertoFiscal.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemAcertoFiscal.Name = "tileItemAcertoFiscal";
            this.tileItemAcertoFiscal.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemAcertoFiscal_ItemClick);

            tileItemElement33.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconAudittarTile;
            tileItemElement33.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement33.Text = "Audittar";
            tileItemElement33.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemAudittar.Elements.Add(tileItemElement33);
            this.tileItemAudittar.Id = 31;
            this.tileItemAudittar.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemAudittar.Name = "tileItemAudittar";
            this.tileItemAudittar.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemAudittar_ItemClick);
            // 
            // tabNavigationPageCadastros
            // 
            this.tabNavigationPageCadastros.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.tabNavigationPageCadastros.Caption = "tabNavigationPage1";
            this.tabNavigationPageCadastros.Controls.Add(this.tileControlCadastroRetaguarda);
            this.tabNavigationPageCadastros.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeCadastros;
            this.tabNavigationPageCadastros.Name = "tabNavigationPageCadastros";
            this.tabNavigationPageCadastros.Size = new System.Drawing.Size(1022, 639);
            // 
            // tileControlCadastroRetaguarda
            // 
            this.tileControlCadastroRetaguarda.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlCadastroRetaguarda.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tileControlCadastroRetaguarda.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileControlCadastroRetaguarda.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tileControlCadastroRetaguarda.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlCadastroRetaguarda.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlCadastroRetaguarda.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlCadastroRetaguarda.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlCadastroRetaguarda.BackColor = System.Drawing.SystemColors.Control;
            this.tileControlCadastroRetaguarda.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControlCadastroRetaguarda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlCadastroRetaguarda.Groups.Add(this.tileGroup);
            this.tileControlCadastroRetaguarda.Groups.Add(this.tileGroup4);
            this.tileControlCadastroRetaguarda.Groups.Add(this.tileGroupPagamento);
            this.tileControlCadastroRetaguarda.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlCadastroRetaguarda.Location = new System.Drawing.Point(0, 0);
            this.tileControlCadastroRetaguarda.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.tileControlCadastroRetaguarda.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tileControlCadastroRetaguarda.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileControlCadastroRetaguarda.MaxId = 27;
            this.tileControlCadastroRetaguarda.Name = "tileControlCadastroRetaguarda";
            this.tileControlCadastroRetaguarda.SelectionColor = System.Drawing.Color.Empty;
            this.tileControlCadastroRetaguarda.Size = new System.Drawing.Size(1022, 639);
            this.tileControlCadastroRetaguarda.TabIndex = 0;
            this.tileControlCadastroRetaguarda.Text = "tileControl1";
            this.tileControlCadastroRetaguarda.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileControlCadastroRetaguarda.ItemDropped += new DevExpress.XtraEditors.TileItemDropEventHandler(this.tileControlCadastros_ItemDropped);
            // 
            // tileGroup
            // 
            this.tileGroup.Items.Add(this.tileItemProduto);
            this.tileGroup.Items.Add(this.tileItemFabricante);
            this.tileGroup.Items.Add(this.tileItemImposto);
            this.tileGroup.Items.Add(this.tileItemKit);
            this.tileGroup.Name = "tileGroup";

            tileItemElement34.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Produto;
            tileItemElement34.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement34.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement34.Text = "Produto";
            this.tileItemProduto.Elements.Add(tileItemElement34);
            this.tileItemProduto.Id = 16;
            this.tileItemProduto.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemProduto.Name = "tileItemProduto";
            this.tileItemProduto.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemProduto_ItemClick);

            tileItemElement35.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Fabricante;
            tileItemElement35.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement35.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement35.Text = "Fabricante";
            this.tileItemFabricante.Elements.Add(tileItemElement35);
            this.tileItemFabricante.Id = 15;
            this.tileItemFabricante.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemFabricante.Name = "tileItemFabricante";
            this.tileItemFabricante.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemFabricante_ItemClick);

            tileItemElement36.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Imposto;
            tileItemElement36.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement36.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement36.Text = "Imposto";
            this.tileItemImposto.Elements.Add(tileItemElement36);
            this.tileItemImposto.Id = 20;
            this.tileItemImposto.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemImposto.Name = "tileItemImposto";
            this.tileItemImposto.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemImposto_ItemClick);

            tileItemElement37.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconKitMenu;
            tileItemElement37.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement37.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement37.Text = "Kit";
            tileItemElement37.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemKit.Elements.Add(tileItemElement37);
            this.tileItemKit.Id = 32;
            this.tileItemKit.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemKit.Name = "tileItemKit";
            this.tileItemKit.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemKit_ItemClick);
            // 
            // tileGroup4
            // 
            this.tileGroup4.Items.Add(this.tileItemEmpresa);
            this.tileGroup4.Items.Add(this.tileItemUsuario);
            this.tileGroup4.Items.Add(this.tileItemCliente);
            this.tileGroup4.Items.Add(this.tileItemFornecedor);
            this.tileGroup4.Items.Add(this.tileItemTransportador);
            this.tileGroup4.Name = "tileGroup4";

            tileItemElement38.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Empresa;
            tileItemElement38.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement38.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement38.Text = "Empresa";
            this.tileItemEmpresa.Elements.Add(tileItemElement38);
            this.tileItemEmpresa.Id = 22;
            this.tileItemEmpresa.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemEmpresa.Name = "tileItemEmpresa";
            this.tileItemEmpresa.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemEmpresa_ItemClick);

            tileItemElement39.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Funcionario;
            tileItemElement39.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement39.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement39.Text = "Usuário";
            this.tileItemUsuario.Elements.Add(tileItemElement39);
            this.tileItemUsuario.Id = 23;
            this.tileItemUsuario.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemUsuario.Name = "tileItemUsuario";
            this.tileItemUsuario.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemUsuario_ItemClick);

            tileItemElement40.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Cliente;
            tileItemElement40.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement40.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement40.Text = "Cliente";
            this.tileItemCliente.Elements.Add(tileItemElement40);
            this.tileItemCliente.Id = 21;
            this.tileItemCliente.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemCliente.Name = "tileItemCliente";
            this.tileItemCliente.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemCliente_ItemClick);

            tileItemElement41.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconCadFabricante;
            tileItemElement41.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement41.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement41.Text = "Fornecedor";
            this.tileItemFornecedor.Elements.Add(tileItemElement41);
            this.tileItemFornecedor.Id = 24;
            this.tileItemFornecedor.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemFornecedor.Name = "tileItemFornecedor";
            this.tileItemFornecedor.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemFornecedor_ItemClick);

            this.tileItemTransportador.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 10.85F);
            this.tileItemTransportador.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement42.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeTransportador;
            tileItemElement42.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement42.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement42.Text = "Transportadora";
            this.tileItemTransportador.Elements.Add(tileItemElement42);
            this.tileItemTransportador.Id = 26;
            this.tileItemTransportador.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemTransportador.Name = "tileItemTransportador";
            this.tileItemTransportador.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemTransportador_ItemClick);
            // 
            // tileGroupPagamento
            // 
            this.tileGroupPagamento.Items.Add(this.tileItemFormaDePagamento);
            this.tileGroupPagamento.Items.Add(this.tileItembandeiraCartao);
            this.tileGroupPagamento.Name = "tileGroupPagamento";

            tileItemElement43.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconCadFormaPagamento;
            tileItemElement43.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement43.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement43.Text = "F. de Pagamento";
            this.tileItemFormaDePagamento.Elements.Add(tileItemElement43);
            this.tileItemFormaDePagamento.Id = 25;
            this.tileItemFormaDePagamento.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemFormaDePagamento.Name = "tileItemFormaDePagamento";
            this.tileItemFormaDePagamento.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemFormaDePagamento_ItemClick);

            tileItemElement44.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconBandeiraCartao;
            tileItemElement44.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement44.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement44.Text = "Bandeira de Cartão";
            this.tileItembandeiraCartao.Elements.Add(tileItemElement44);
            this.tileItembandeiraCartao.Id = 25;
            this.tileItembandeiraCartao.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItembandeiraCartao.Name = "tileItembandeiraCartao";
            this.tileItembandeiraCartao.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItembandeiraCartao_ItemClick);
            // 
            // tabNavigationPageFinanceiro
            // 
            this.tabNavigationPageFinanceiro.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.tabNavigationPageFinanceiro.Caption = "tabNavigationPageFinanceiro";
            this.tabNavigationPageFinanceiro.Controls.Add(this.tileControlFinanceiroRetaguarda);
            this.tabNavigationPageFinanceiro.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeFinanceiro;
            this.tabNavigationPageFinanceiro.Name = "tabNavigationPageFinanceiro";
            this.tabNavigationPageFinanceiro.Size = new System.Drawing.Size(1022, 639);
            // 
            // tileControlFinanceiroRetaguarda
            // 
            this.tileControlFinanceiroRetaguarda.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlFinanceiroRetaguarda.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tileControlFinanceiroRetaguarda.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileControlFinanceiroRetaguarda.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tileControlFinanceiroRetaguarda.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlFinanceiroRetaguarda.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlFinanceiroRetaguarda.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlFinanceiroRetaguarda.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlFinanceiroRetaguarda.BackColor = System.Drawing.SystemColors.Control;
            this.tileControlFinanceiroRetaguarda.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControlFinanceiroRetaguarda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlFinanceiroRetaguarda.Groups.Add(this.tileGroup10);
            this.tileControlFinanceiroRetaguarda.Groups.Add(this.tileGroup15);
            this.tileControlFinanceiroRetaguarda.Groups.Add(this.tileGroup16);
            this.tileControlFinanceiroRetaguarda.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlFinanceiroRetaguarda.Location = new System.Drawing.Point(0, 0);
            this.tileControlFinanceiroRetaguarda.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.tileControlFinanceiroRetaguarda.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tileControlFinanceiroRetaguarda.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileControlFinanceiroRetaguarda.MaxId = 28;
            this.tileControlFinanceiroRetaguarda.Name = "tileControlFinanceiroRetaguarda";
            this.tileControlFinanceiroRetaguarda.SelectionColor = System.Drawing.Color.Empty;
            this.tileControlFinanceiroRetaguarda.Size = new System.Drawing.Size(1022, 639);
            this.tileControlFinanceiroRetaguarda.TabIndex = 3;
            this.tileControlFinanceiroRetaguarda.Text = "tileControl3";
            this.tileControlFinanceiroRetaguarda.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileControlFinanceiroRetaguarda.ItemDropped += new DevExpress.XtraEditors.TileItemDropEventHandler(this.tileControlFinanceiro_ItemDropped);
            // 
            // tileGroup10
            // 
            this.tileGroup10.Items.Add(this.tileItemContasPagar);
            this.tileGroup10.Items.Add(this.tileItemPlanoDeContas);
            this.tileGroup10.Name = "tileGroup10";

            tileItemElement45.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconMenuContasAPagar;
            tileItemElement45.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement45.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement45.Text = "Contas a Pagar";
            this.tileItemContasPagar.Elements.Add(tileItemElement45);
            this.tileItemContasPagar.Id = 22;
            this.tileItemContasPagar.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemContasPagar.Name = "tileItemContasPagar";
            this.tileItemContasPagar.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemContasPagar_ItemClick);

            tileItemElement46.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconPlanoDeContas;
            tileItemElement46.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement46.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement46.Text = "Plano de Contas";
            this.tileItemPlanoDeContas.Elements.Add(tileItemElement46);
            this.tileItemPlanoDeContas.Id = 23;
            this.tileItemPlanoDeContas.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemPlanoDeContas.Name = "tileItemPlanoDeContas";
            this.tileItemPlanoDeContas.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemPlanoDeContas_ItemClick);
            // 
            // tileGroup15
            // 
            this.tileGroup15.Items.Add(this.tileItemAdmBandeira);
            this.tileGroup15.Items.Add(this.tileItemAdmCheque);
            this.tileGroup15.Items.Add(this.tileItemTef);
            this.tileGroup15.Items.Add(this.tileItemPicPay);
            this.tileGroup15.Name = "tileGroup15";

            tileItemElement47.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconVendaCartao;
            tileItemElement47.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement47.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement47.Text = "Vendas em Cartão";
            this.tileItemAdmBandeira.Elements.Add(tileItemElement47);
            this.tileItemAdmBandeira.Id = 25;
            this.tileItemAdmBandeira.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemAdmBandeira.Name = "tileItemAdmBandeira";
            this.tileItemAdmBandeira.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemAdmBandeira_ItemClick);

            tileItemElement48.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconCheque;
            tileItemElement48.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement48.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement48.Text = "Vendas em Cheque";
            this.tileItemAdmCheque.Elements.Add(tileItemElement48);
            this.tileItemAdmCheque.Id = 25;
            this.tileItemAdmCheque.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemAdmCheque.Name = "tileItemAdmCheque";
            this.tileItemAdmCheque.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemAdmCheque_ItemClick);

            tileItemElement49.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconTileTef1;
            tileItemElement49.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement49.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement49.Text = "Transações Tef";
            this.tileItemTef.Elements.Add(tileItemElement49);
            this.tileItemTef.Id = 25;
            this.tileItemTef.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemTef.Name = "tileItemTef";
            this.tileItemTef.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemTef_ItemClick);

            tileItemElement50.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconPicPayMenu;
            tileItemElement50.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement50.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement50.Text = "PicPay";
            this.tileItemPicPay.Elements.Add(tileItemElement50);
            this.tileItemPicPay.Id = 29;
            this.tileItemPicPay.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemPicPay.Name = "tileItemPicPay";
            this.tileItemPicPay.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemPicPay_ItemClick);
            // 
            // tileGroup16
            // 
            this.tileGroup16.Items.Add(this.tileItemConferenciaCaixa);
            this.tileGroup16.Items.Add(this.tileItemComissao);
            this.tileGroup16.Name = "tileGroup16";

            tileItemElement51.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconBtnEncerrarCaixa1;
            tileItemElement51.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement51.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement51.Text = "Caixa";
            this.tileItemConferenciaCaixa.Elements.Add(tileItemElement51);
            this.tileItemConferenciaCaixa.Id = 25;
            this.tileItemConferenciaCaixa.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemConferenciaCaixa.Name = "tileItemConferenciaCaixa";
            this.tileItemConferenciaCaixa.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemConferenciaCaixa_ItemClick);

            tileItemElement52.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconComissao;
            tileItemElement52.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement52.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement52.Text = "Comissão";
            this.tileItemComissao.Elements.Add(tileItemElement52);
            this.tileItemComissao.Id = 25;
            this.tileItemComissao.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemComissao.Name = "tileItemComissao";
            this.tileItemComissao.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemComissao_ItemClick);
            // 
            // tabNavigationPageAdm
            // 
            this.tabNavigationPageAdm.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.tabNavigationPageAdm.Caption = "tabNavigationPageAdm";
            this.tabNavigationPageAdm.Controls.Add(this.tileControlADMRetaguarda);
            this.tabNavigationPageAdm.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeAdm;
            this.tabNavigationPageAdm.Name = "tabNavigationPageAdm";
            this.tabNavigationPageAdm.Size = new System.Drawing.Size(1022, 639);
            // 
            // tileControlADMRetaguarda
            // 
            this.tileControlADMRetaguarda.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlADMRetaguarda.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tileControlADMRetaguarda.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileControlADMRetaguarda.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tileControlADMRetaguarda.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlADMRetaguarda.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlADMRetaguarda.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlADMRetaguarda.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlADMRetaguarda.BackColor = System.Drawing.SystemColors.Control;
            this.tileControlADMRetaguarda.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControlADMRetaguarda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlADMRetaguarda.Groups.Add(this.tileGroup12);
            this.tileControlADMRetaguarda.Groups.Add(this.tileGroupEspecial1);
            this.tileControlADMRetaguarda.Groups.Add(this.tileGroupEspecial2);
            this.tileControlADMRetaguarda.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlADMRetaguarda.Location = new System.Drawing.Point(0, 0);
            this.tileControlADMRetaguarda.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.tileControlADMRetaguarda.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tileControlADMRetaguarda.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileControlADMRetaguarda.MaxId = 27;
            this.tileControlADMRetaguarda.Name = "tileControlADMRetaguarda";
            this.tileControlADMRetaguarda.SelectionColor = System.Drawing.Color.Empty;
            this.tileControlADMRetaguarda.Size = new System.Drawing.Size(1022, 639);
            this.tileControlADMRetaguarda.TabIndex = 3;
            this.tileControlADMRetaguarda.Text = "tileControl";
            this.tileControlADMRetaguarda.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileControlADMRetaguarda.ItemDropped += new DevExpress.XtraEditors.TileItemDropEventHandler(this.tileControlADM_ItemDropped);
            // 
            // tileGroup12
            // 
            this.tileGroup12.Items.Add(this.tileItemAdmPerfil);
            this.tileGroup12.Items.Add(this.tileItemHistoricoAcesso);
            this.tileGroup12.Name = "tileGroup12";

            tileItemElement53.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconAdminitrarPerfil;
            tileItemElement53.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement53.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement53.Text = "Adminitrar Perfis";
            this.tileItemAdmPerfil.Elements.Add(tileItemElement53);
            this.tileItemAdmPerfil.Id = 22;
            this.tileItemAdmPerfil.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemAdmPerfil.Name = "tileItemAdmPerfil";
            this.tileItemAdmPerfil.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemAdmPerfil_ItemClick);

            tileItemElement54.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconHistoricoAcessos;
            tileItemElement54.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement54.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement54.Text = "Histórico de Acessos";
            this.tileItemHistoricoAcesso.Elements.Add(tileItemElement54);
            this.tileItemHistoricoAcesso.Id = 23;
            this.tileItemHistoricoAcesso.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemHistoricoAcesso.Name = "tileItemHistoricoAcesso";
            this.tileItemHistoricoAcesso.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemHistoricoAcesso_ItemClick);
            // 
            // tileGroupEspecial1
            // 
            this.tileGroupEspecial1.Items.Add(this.tileItemValePresente);
            this.tileGroupEspecial1.Items.Add(this.tileItemValeTroca);
            this.tileGroupEspecial1.Items.Add(this.tileItemWooCommerce);
            this.tileGroupEspecial1.Name = "tileGroupEspecial1";

            tileItemElement55.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconValePresenteXTRA;
            tileItemElement55.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement55.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement55.Text = "Vale Presente";
            this.tileItemValePresente.Elements.Add(tileItemElement55);
            this.tileItemValePresente.Id = 22;
            this.tileItemValePresente.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemValePresente.Name = "tileItemValePresente";
            this.tileItemValePresente.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemValePresente_ItemClick);

            tileItemElement56.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconValeTrocaXTRA;
            tileItemElement56.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement56.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement56.Text = "Vale Troca";
            this.tileItemValeTroca.Elements.Add(tileItemElement56);
            this.tileItemValeTroca.Id = 23;
            this.tileItemValeTroca.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemValeTroca.Name = "tileItemValeTroca";
            this.tileItemValeTroca.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemValeTroca_ItemClick);

            this.tileItemWooCommerce.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.tileItemWooCommerce.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement57.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Logo_WooCommerce1;
            tileItemElement57.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement57.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement57.ImageOptions.ImageToTextIndent = 24;
            tileItemElement57.Text = "WooCommerce";
            tileItemElement57.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemWooCommerce.Elements.Add(tileItemElement57);
            this.tileItemWooCommerce.Id = 37;
            this.tileItemWooCommerce.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemWooCommerce.Name = "tileItemWooCommerce";
            this.tileItemWooCommerce.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemWooCommerce_ItemClick);
            // 
            // tileGroupEspecial2
            // 
            this.tileGroupEspecial2.Items.Add(this.tileItemCondicional);
            this.tileGroupEspecial2.Items.Add(this.tileItemProducaoInterna);
            this.tileGroupEspecial2.Items.Add(this.tileItemOrcamento);
            this.tileGroupEspecial2.Items.Add(this.tileItemADMEntregas);
            this.tileGroupEspecial2.Items.Add(this.tileItemCredito);
            this.tileGroupEspecial2.Items.Add(this.tileItemOrdemDeServico);
            this.tileGroupEspecial2.Name = "tileGroupEspecial2";

            tileItemElement58.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconCondicionalXTRA;
            tileItemElement58.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement58.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement58.Text = "Condicional";
            this.tileItemCondicional.Elements.Add(tileItemElement58);
            this.tileItemCondicional.Id = 26;
            this.tileItemCondicional.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemCondicional.Name = "tileItemCondicional";
            this.tileItemCondicional.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemCondicional_ItemClick);

            this.tileItemProducaoInterna.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileItemProducaoInterna.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement59.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconProducaoInterna;
            tileItemElement59.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement59.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement59.Text = "Produção Interna";
            this.tileItemProducaoInterna.Elements.Add(tileItemElement59);
            this.tileItemProducaoInterna.Id = 29;
            this.tileItemProducaoInterna.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemProducaoInterna.Name = "tileItemProducaoInterna";
            this.tileItemProducaoInterna.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemProducaoInterna_ItemClick);

            tileItemElement60.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconOrcamento;
            tileItemElement60.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement60.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement60.Text = "Orçamento";
            this.tileItemOrcamento.Elements.Add(tileItemElement60);
            this.tileItemOrcamento.Id = 29;
            this.tileItemOrcamento.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemOrcamento.Name = "tileItemOrcamento";
            this.tileItemOrcamento.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemOrcamento_ItemClick);

            tileItemElement61.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconEntregaMenu;
            tileItemElement61.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement61.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement61.Text = "Entregas";
            tileItemElement61.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemADMEntregas.Elements.Add(tileItemElement61);
            this.tileItemADMEntregas.Id = 32;
            this.tileItemADMEntregas.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemADMEntregas.Name = "tileItemADMEntregas";
            this.tileItemADMEntregas.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemADMEntregas_ItemClick);

            tileItemElement62.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconCreditoCliente;
            tileItemElement62.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement62.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement62.Text = "Créditos Cliente";
            this.tileItemCredito.Elements.Add(tileItemElement62);
            this.tileItemCredito.Id = 30;
            this.tileItemCredito.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemCredito.Name = "tileItemCredito";
            this.tileItemCredito.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemCredito_ItemClick);

            tileItemElement63.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconeOrdemDeServico;
            tileItemElement63.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement63.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement63.Text = "O.S.";
            this.tileItemOrdemDeServico.Elements.Add(tileItemElement63);
            this.tileItemOrdemDeServico.Id = 29;
            this.tileItemOrdemDeServico.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemOrdemDeServico.Name = "tileItemOrdemDeServico";
            this.tileItemOrdemDeServico.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemOrdemDeServico_ItemClick);
            // 
            // tabNavigationPageRelatorios
            // 
            this.tabNavigationPageRelatorios.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.tabNavigationPageRelatorios.Caption = "tabNavigationPageRelatorios";
            this.tabNavigationPageRelatorios.Controls.Add(this.tileControlRelatorios);
            this.tabNavigationPageRelatorios.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeRelatorio;
            this.tabNavigationPageRelatorios.Name = "tabNavigationPageRelatorios";
            this.tabNavigationPageRelatorios.Size = new System.Drawing.Size(1022, 639);
            // 
            // tileControlRelatorios
            // 
            this.tileControlRelatorios.AllowDrag = false;
            this.tileControlRelatorios.AllowDragTilesBetweenGroups = false;
            this.tileControlRelatorios.AppearanceGroupText.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.tileControlRelatorios.AppearanceGroupText.ForeColor = System.Drawing.Color.Black;
            this.tileControlRelatorios.AppearanceGroupText.Options.UseFont = true;
            this.tileControlRelatorios.AppearanceGroupText.Options.UseForeColor = true;
            this.tileControlRelatorios.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlRelatorios.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tileControlRelatorios.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileControlRelatorios.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tileControlRelatorios.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlRelatorios.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlRelatorios.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlRelatorios.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlRelatorios.BackColor = System.Drawing.SystemColors.Control;
            this.tileControlRelatorios.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControlRelatorios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlRelatorios.Groups.Add(this.tileGroupRelatorios);
            this.tileControlRelatorios.Groups.Add(this.tileGroupDashBoards);
            this.tileControlRelatorios.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlRelatorios.Location = new System.Drawing.Point(0, 0);
            this.tileControlRelatorios.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.tileControlRelatorios.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tileControlRelatorios.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileControlRelatorios.MaxId = 27;
            this.tileControlRelatorios.Name = "tileControlRelatorios";
            this.tileControlRelatorios.SelectionColor = System.Drawing.Color.Empty;
            this.tileControlRelatorios.ShowGroupText = true;
            this.tileControlRelatorios.Size = new System.Drawing.Size(1022, 639);
            this.tileControlRelatorios.TabIndex = 4;
            this.tileControlRelatorios.Text = "tileControl";
            this.tileControlRelatorios.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroupRelatorios
            // 
            this.tileGroupRelatorios.Items.Add(this.tileItemConsultarRelatorio);
            this.tileGroupRelatorios.Name = "tileGroupRelatorios";
            this.tileGroupRelatorios.Text = "Relatórios";

            tileItemElement64.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconConsultaRelatorio;
            tileItemElement64.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement64.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement64.Text = "Consultar";
            this.tileItemConsultarRelatorio.Elements.Add(tileItemElement64);
            this.tileItemConsultarRelatorio.Id = 22;
            this.tileItemConsultarRelatorio.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemConsultarRelatorio.Name = "tileItemConsultarRelatorio";
            this.tileItemConsultarRelatorio.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemConsultar_ItemClick);
            // 
            // tileGroupDashBoards
            // 
            this.tileGroupDashBoards.Items.Add(this.tileItemDashVenda);
            this.tileGroupDashBoards.Items.Add(this.tileItemDashFinanceiro);
            this.tileGroupDashBoards.Items.Add(this.tileItemDashEstoque);
            this.tileGroupDashBoards.Name = "tileGroupDashBoards";
            this.tileGroupDashBoards.Text = "Dashboard";

            tileItemElement65.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconDashboardVenda;
            tileItemElement65.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement65.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement65.Text = "Venda";
            this.tileItemDashVenda.Elements.Add(tileItemElement65);
            this.tileItemDashVenda.Id = 22;
            this.tileItemDashVenda.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemDashVenda.Name = "tileItemDashVenda";
            this.tileItemDashVenda.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemDashVenda_ItemClick);

            tileItemElement66.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconDashboardFinanceiro;
            tileItemElement66.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement66.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement66.Text = "Financeiro";
            this.tileItemDashFinanceiro.Elements.Add(tileItemElement66);
            this.tileItemDashFinanceiro.Id = 22;
            this.tileItemDashFinanceiro.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemDashFinanceiro.Name = "tileItemDashFinanceiro";
            this.tileItemDashFinanceiro.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemDashFinanceiro_ItemClick);

            tileItemElement67.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconDashboardEstoque;
            tileItemElement67.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement67.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement67.Text = "Estoque";
            this.tileItemDashEstoque.Elements.Add(tileItemElement67);
            this.tileItemDashEstoque.Id = 22;
            this.tileItemDashEstoque.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemDashEstoque.Name = "tileItemDashEstoque";
            this.tileItemDashEstoque.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemDashEstoque_ItemClick);
            // 
            // tileGroup1
            // 
            this.tileGroup1.Name = "tileGroup1";
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileItem3);
            this.tileGroup2.Items.Add(this.tileItem4);
            this.tileGroup2.Items.Add(this.tileItem13);
            this.tileGroup2.Name = "tileGroup2";

            tileItemElement68.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Produto;
            tileItemElement68.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement68.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement68.Text = "Produto";
            this.tileItem3.Elements.Add(tileItemElement68);
            this.tileItem3.Id = 16;
            this.tileItem3.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem3.Name = "tileItem3";

            tileItemElement69.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Imposto;
            tileItemElement69.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement69.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement69.Text = "Imposto";
            this.tileItem4.Elements.Add(tileItemElement69);
            this.tileItem4.Id = 20;
            this.tileItem4.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem4.Name = "tileItem4";

            tileItemElement70.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.Fabricante;
            tileItemElement70.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement70.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement70.Text = "Fabricante";
            this.tileItem13.Elements.Add(tileItemElement70);
            this.tileItem13.Id = 15;
            this.tileItem13.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem13.Name = "tileItem13";
            // 
            // tileControl1
            // 
            this.tileControl1.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControl1.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tileControl1.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileControl1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl1.BackColor = System.Drawing.SystemColors.Control;
            this.tileControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl1.Location = new System.Drawing.Point(0, 0);
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Size = new System.Drawing.Size(240, 150);
            this.tileControl1.TabIndex = 0;
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.tabNavigationPage1.Caption = "tabNavigationPageRelatorios";
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(200, 100);
            // 
            // tileControl2
            // 
            this.tileControl2.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControl2.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tileControl2.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileControl2.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tileControl2.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl2.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControl2.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControl2.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl2.BackColor = System.Drawing.SystemColors.Control;
            this.tileControl2.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl2.Location = new System.Drawing.Point(0, 0);
            this.tileControl2.Name = "tileControl2";
            this.tileControl2.Size = new System.Drawing.Size(240, 150);
            this.tileControl2.TabIndex = 0;
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.tabNavigationPage2.Caption = "tabNavigationPageRelatorios";
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(200, 100);

            this.tileItemTransportadora.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 10.8F);
            this.tileItemTransportadora.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement71.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconeTransportador;
            tileItemElement71.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement71.Text = "Transportadora";
            this.tileItemTransportadora.Elements.Add(tileItemElement71);
            this.tileItemTransportadora.Id = 26;
            this.tileItemTransportadora.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemTransportadora.Name = "tileItemTransportadora";
            // 
            // UserControlRetaguarda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Name = "UserControlRetaguarda";
            this.Size = new System.Drawing.Size(1024, 726);
            this.Load += new System.EventHandler(this.UserControlRetaguarda_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Atalhos);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelMenu.ResumeLayout(false);
            this.panelMenu.PerformLayout();
            this.panelBordaUsuarioLogado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPanelMenu)).EndInit();
            this.tabPanelMenu.ResumeLayout(false);
            this.tabNavigationInicio.ResumeLayout(false);
            this.tableLayoutPanelGraficoPropaganda.ResumeLayout(false);
            this.panelGrafico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlRetaguarda)).EndInit();
            this.panelPropaganda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageSliderPropaganda)).EndInit();
            this.tabNavigationPageNFe.ResumeLayout(false);
            this.tabNavigationPageEstoque.ResumeLayout(false);
            this.tabNavigationPageCadastros.ResumeLayout(false);
            this.tabNavigationPageFinanceiro.ResumeLayout(false);
            this.tabNavigationPageAdm.ResumeLayout(false);
            this.tabNavigationPageRelatorios.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
