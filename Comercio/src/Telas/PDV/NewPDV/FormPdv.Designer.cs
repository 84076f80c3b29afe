namespace Comercio.Telas.PDV.NewPDV
{
    partial class FormPdv
    {
        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.tableLayoutPanelPDV = new System.Windows.Forms.TableLayoutPanel();
            this.panelTextPesquisa = new System.Windows.Forms.Panel();
            this.textBoxProdutoIncluir = new System.Windows.Forms.TextBox();
            this.BtnBuscarProduto = new System.Windows.Forms.Button();
            this.ButtonInserirProduto = new System.Windows.Forms.Button();
            this.panelQtdIten = new System.Windows.Forms.Panel();
            this.panelQuantidade = new System.Windows.Forms.Panel();
            this.numericUpDownQtdIncluir = new System.Windows.Forms.NumericUpDown();
            this.panelAlterarPreco = new System.Windows.Forms.Panel();
            this.numericUpDownPrUnitario = new System.Windows.Forms.NumericUpDown();
            this.panelDesconto = new System.Windows.Forms.Panel();
            this.textBoxDesconto = new System.Windows.Forms.NumericUpDown();
            this.LabelPedirQuantidadeF8 = new System.Windows.Forms.Label();
            this.labelLocalizacaoProduto = new System.Windows.Forms.Label();
            this.PanelLogoPDV = new System.Windows.Forms.Panel();
            this.PictureLogoEmpresa = new System.Windows.Forms.PictureBox();
            this.PanelGridPrincipal = new System.Windows.Forms.Panel();
            this.gridControlProdutosVenda = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutosVenda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolTipControllerGrid = new DevExpress.Utils.ToolTipController(this.components);
            this.tableLayoutPanelSubGrid = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxSubGrid = new System.Windows.Forms.PictureBox();
            this.panelPropaganda = new System.Windows.Forms.Panel();
            this.imageSliderPropaganda = new DevExpress.XtraEditors.Controls.ImageSlider();
            this.PanelInfoVenda = new System.Windows.Forms.Panel();
            this.LabelInfoSuperior = new System.Windows.Forms.Label();
            this.labelDescricaoProduto = new System.Windows.Forms.Label();
            this.labelUltimoProduto = new System.Windows.Forms.Label();
            this.labelQtdUltProd = new System.Windows.Forms.Label();
            this.labelUnidadeProduto = new System.Windows.Forms.Label();
            this.labelPrecoUnitario = new System.Windows.Forms.Label();
            this.labelPrecoTotal = new System.Windows.Forms.Label();
            this.labelClienteSelecionado = new System.Windows.Forms.Label();
            this.buttonSelecionarCliente = new System.Windows.Forms.Button();
            this.BtnRemoverClienteVenda = new System.Windows.Forms.Button();
            this.pictureBoxCaminhaoEntrega = new System.Windows.Forms.PictureBox();
            this.labelConvenioSelecionado = new System.Windows.Forms.Label();
            this.labelVendedor = new System.Windows.Forms.Label();
            this.labelImgVendedor = new System.Windows.Forms.Label();
            this.labelVales = new System.Windows.Forms.Label();
            this.radioButtonNFce = new System.Windows.Forms.RadioButton();
            this.pictureBoxNFCe = new System.Windows.Forms.PictureBox();
            this.radioButtonNFe = new System.Windows.Forms.RadioButton();
            this.pictureBoxNFe = new System.Windows.Forms.PictureBox();
            this.labelQtdItens = new System.Windows.Forms.Label();
            this.labelTotalItens = new System.Windows.Forms.Label();
            this.labelDescTotalVenda = new System.Windows.Forms.Label();
            this.LabelTotalVenda = new DevExpress.XtraEditors.LabelControl();
            this.labelInfoInferior = new System.Windows.Forms.Label();
            this.tableLayoutPanelBotoes = new System.Windows.Forms.TableLayoutPanel();
            this.BtnConcluirVenda = new System.Windows.Forms.Button();
            this.buttonPagamentoParcial = new System.Windows.Forms.Button();
            this.BtnCancelVenda = new System.Windows.Forms.Button();
            this.buttonOrcamento = new System.Windows.Forms.Button();
            this.buttonCondicional = new System.Windows.Forms.Button();
            this.ButtonBuscarPreVenda = new System.Windows.Forms.Button();
            this.ButtonListarVendas = new System.Windows.Forms.Button();
            this.ButtonSangriaSuprimento = new System.Windows.Forms.Button();
            this.ButtonRecebimentoCrediario = new System.Windows.Forms.Button();
            this.ButtonEncerrarCaixa = new System.Windows.Forms.Button();
            this.ButtonMenu = new System.Windows.Forms.Button();
            this.buttonAbrirMenuRapido = new System.Windows.Forms.Button();
            this.BtnTrocarUsuario = new System.Windows.Forms.Button();
            this.ButtonSair = new System.Windows.Forms.Button();
            this.pictureBoxGif = new System.Windows.Forms.PictureBox();
            this.panelRodape = new System.Windows.Forms.Panel();
            this.LblVersionInfo = new System.Windows.Forms.Label();
            this.LabelIdComputador = new System.Windows.Forms.Label();
            this.labelOperador = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelNumeroCaixa = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.labelDataAbertura = new System.Windows.Forms.Label();
            this.labelAmbiente = new System.Windows.Forms.Label();
            this.LabelValidadeCertificado = new System.Windows.Forms.Label();
            this.labelAvisoNotasPendentesDeEnvio = new System.Windows.Forms.Label();
            this.ImagemFalhaNaConexao = new System.Windows.Forms.PictureBox();
            this.pictureBoxAviso = new System.Windows.Forms.PictureBox();
            this.pictureBoxChat = new System.Windows.Forms.PictureBox();
            this.pictureBoxWhatsapp = new System.Windows.Forms.PictureBox();
            this.labelAjuda = new System.Windows.Forms.Label();
            this.panelMenuRapido = new System.Windows.Forms.Panel();
            this.tileControlMenuRapido = new DevExpress.XtraEditors.TileControl();
            this.tileGroupMenuRapido = new DevExpress.XtraEditors.TileGroup();
            this.tileItemValePresente = new DevExpress.XtraEditors.TileItem();
            this.tileItemRecarga = new DevExpress.XtraEditors.TileItem();
            this.tileItemOs = new DevExpress.XtraEditors.TileItem();
            this.tileItemOrcamentos = new DevExpress.XtraEditors.TileItem();
            this.tileItemADMEntregas = new DevExpress.XtraEditors.TileItem();
            this.tileItemBuscaPreco = new DevExpress.XtraEditors.TileItem();
            this.tileItemTroca = new DevExpress.XtraEditors.TileItem();
            this.tileItemWooCommerce = new DevExpress.XtraEditors.TileItem();
            this.buttonFecharMenu = new System.Windows.Forms.Button();
            this.pictureBoxLogoMenu = new System.Windows.Forms.PictureBox();
            this.toolTipPDV = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipLabelCleinte = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipControllerPDV = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdIncluir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrUnitario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutosVenda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageSliderPropaganda)).BeginInit();
            this.panelPrincipal.SuspendLayout();
            this.tableLayoutPanelPDV.SuspendLayout();
            this.panelTextPesquisa.SuspendLayout();
            this.PanelGridPrincipal.SuspendLayout();
            this.PanelInfoVenda.SuspendLayout();
            this.tableLayoutPanelBotoes.SuspendLayout();
            this.panelRodape.SuspendLayout();
            this.panelMenuRapido.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.tableLayoutPanelPDV);
            this.panelPrincipal.Controls.Add(this.pictureBoxGif);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Name = "panelPrincipal";
            // 
            // tableLayoutPanelPDV
            // 
            this.tableLayoutPanelPDV.ColumnCount = 2;
            this.tableLayoutPanelPDV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68F));
            this.tableLayoutPanelPDV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanelPDV.RowCount = 3;
            this.tableLayoutPanelPDV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanelPDV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPDV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelPDV.Controls.Add(this.panelTextPesquisa, 0, 0);
            this.tableLayoutPanelPDV.Controls.Add(this.PanelLogoPDV, 1, 0);
            this.tableLayoutPanelPDV.Controls.Add(this.PanelGridPrincipal, 0, 1);
            this.tableLayoutPanelPDV.Controls.Add(this.PanelInfoVenda, 1, 1);
            this.tableLayoutPanelPDV.Controls.Add(this.tableLayoutPanelBotoes, 0, 2);
            this.tableLayoutPanelPDV.SetColumnSpan(this.tableLayoutPanelBotoes, 2);
            this.tableLayoutPanelPDV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPDV.Name = "tableLayoutPanelPDV";
            this.tableLayoutPanelPDV.Visible = false;
            // 
            // panelTextPesquisa
            // 
            this.panelTextPesquisa.Controls.Add(this.textBoxProdutoIncluir);
            this.panelTextPesquisa.Controls.Add(this.BtnBuscarProduto);
            this.panelTextPesquisa.Controls.Add(this.ButtonInserirProduto);
            this.panelTextPesquisa.Controls.Add(this.panelQtdIten);
            this.panelTextPesquisa.Controls.Add(this.LabelPedirQuantidadeF8);
            this.panelTextPesquisa.Controls.Add(this.labelLocalizacaoProduto);
            this.panelTextPesquisa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTextPesquisa.Name = "panelTextPesquisa";
            // 
            // textBoxProdutoIncluir
            // 
            this.textBoxProdutoIncluir.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxProdutoIncluir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxProdutoIncluir.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.textBoxProdutoIncluir.Name = "textBoxProdutoIncluir";
            this.textBoxProdutoIncluir.TabIndex = 0;
            this.textBoxProdutoIncluir.Enter += new System.EventHandler(this.textBoxProdutoIncluir_Enter);
            this.textBoxProdutoIncluir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxProdutoIncluir_KeyDown);
            // 
            // BtnBuscarProduto
            // 
            this.BtnBuscarProduto.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnBuscarProduto.Name = "BtnBuscarProduto";
            this.BtnBuscarProduto.Size = new System.Drawing.Size(90, 44);
            this.BtnBuscarProduto.Text = "Buscar (F2)";
            this.BtnBuscarProduto.Click += new System.EventHandler(this.BtnBuscarProduto_Click);
            // 
            // ButtonInserirProduto
            // 
            this.ButtonInserirProduto.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonInserirProduto.Name = "ButtonInserirProduto";
            this.ButtonInserirProduto.Size = new System.Drawing.Size(70, 44);
            this.ButtonInserirProduto.Text = "Incluir";
            this.ButtonInserirProduto.Click += new System.EventHandler(this.ButtonInserirProduto_click);
            // 
            // panelQtdIten
            // 
            this.panelQtdIten.Controls.Add(this.panelQuantidade);
            this.panelQtdIten.Controls.Add(this.panelAlterarPreco);
            this.panelQtdIten.Controls.Add(this.panelDesconto);
            this.panelQtdIten.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelQtdIten.Name = "panelQtdIten";
            this.panelQtdIten.Size = new System.Drawing.Size(330, 44);
            this.panelQtdIten.Visible = false;
            // 
            // panelQuantidade
            // 
            this.panelQuantidade.Controls.Add(this.numericUpDownQtdIncluir);
            this.panelQuantidade.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelQuantidade.Name = "panelQuantidade";
            this.panelQuantidade.Size = new System.Drawing.Size(110, 44);
            // 
            // numericUpDownQtdIncluir
            // 
            this.numericUpDownQtdIncluir.DecimalPlaces = 1;
            this.numericUpDownQtdIncluir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownQtdIncluir.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.numericUpDownQtdIncluir.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDownQtdIncluir.Name = "numericUpDownQtdIncluir";
            this.numericUpDownQtdIncluir.TabIndex = 1;
            this.numericUpDownQtdIncluir.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownQtdIncluir.Enter += new System.EventHandler(this.textBoxQtdIncluir_Enter);
            this.numericUpDownQtdIncluir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxQtdIncluir_KeyDown);
            // 
            // panelAlterarPreco
            // 
            this.panelAlterarPreco.Controls.Add(this.numericUpDownPrUnitario);
            this.panelAlterarPreco.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelAlterarPreco.Name = "panelAlterarPreco";
            this.panelAlterarPreco.Size = new System.Drawing.Size(110, 44);
            this.panelAlterarPreco.Visible = false;
            // 
            // numericUpDownPrUnitario
            // 
            this.numericUpDownPrUnitario.DecimalPlaces = 2;
            this.numericUpDownPrUnitario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownPrUnitario.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.numericUpDownPrUnitario.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.numericUpDownPrUnitario.Name = "numericUpDownPrUnitario";
            this.numericUpDownPrUnitario.TabIndex = 2;
            this.numericUpDownPrUnitario.Enter += new System.EventHandler(this.numericUpDownPrUnitario_Enter);
            this.numericUpDownPrUnitario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDownPrUnitario_KeyDown);
            // 
            // panelDesconto
            // 
            this.panelDesconto.Controls.Add(this.textBoxDesconto);
            this.panelDesconto.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelDesconto.Name = "panelDesconto";
            this.panelDesconto.Size = new System.Drawing.Size(110, 44);
            // 
            // textBoxDesconto
            // 
            this.textBoxDesconto.DecimalPlaces = 2;
            this.textBoxDesconto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDesconto.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.textBoxDesconto.Name = "textBoxDesconto";
            this.textBoxDesconto.TabIndex = 3;
            this.textBoxDesconto.Enter += new System.EventHandler(this.textBoxDesconto_Enter);
            this.textBoxDesconto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDesconto_KeyDown);
            // 
            // LabelPedirQuantidadeF8
            // 
            this.LabelPedirQuantidadeF8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LabelPedirQuantidadeF8.Name = "LabelPedirQuantidadeF8";
            this.LabelPedirQuantidadeF8.Size = new System.Drawing.Size(300, 20);
            this.LabelPedirQuantidadeF8.Text = "F8 - Pedir quantidade";
            this.LabelPedirQuantidadeF8.Click += new System.EventHandler(this.LabelPedirQuantidadeF8_Click);
            // 
            // labelLocalizacaoProduto
            // 
            this.labelLocalizacaoProduto.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLocalizacaoProduto.Name = "labelLocalizacaoProduto";
            this.labelLocalizacaoProduto.Size = new System.Drawing.Size(300, 20);
            // 
            // PanelLogoPDV
            // 
            this.PanelLogoPDV.Controls.Add(this.PictureLogoEmpresa);
            this.PanelLogoPDV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelLogoPDV.Name = "PanelLogoPDV";
            // 
            // PictureLogoEmpresa
            // 
            this.PictureLogoEmpresa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureLogoEmpresa.Name = "PictureLogoEmpresa";
            this.PictureLogoEmpresa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // PanelGridPrincipal
            // 
            this.PanelGridPrincipal.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.PanelGridPrincipal.Controls.Add(this.gridControlProdutosVenda);
            this.PanelGridPrincipal.Controls.Add(this.tableLayoutPanelSubGrid);
            this.PanelGridPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelGridPrincipal.Name = "PanelGridPrincipal";
            this.PanelGridPrincipal.Padding = new System.Windows.Forms.Padding(3);
            // 
            // gridControlProdutosVenda
            // 
            this.gridControlProdutosVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlProdutosVenda.MainView = this.gridViewProdutosVenda;
            this.gridControlProdutosVenda.Name = "gridControlProdutosVenda";
            this.gridControlProdutosVenda.ToolTipController = this.toolTipControllerGrid;
            this.gridControlProdutosVenda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewProdutosVenda });
            this.gridControlProdutosVenda.VisibleChanged += new System.EventHandler(this.gridControlProdutosVenda_VisibleChanged);
            // 
            // gridViewProdutosVenda
            // 
            this.gridViewProdutosVenda.GridControl = this.gridControlProdutosVenda;
            this.gridViewProdutosVenda.Name = "gridViewProdutosVenda";
            this.gridViewProdutosVenda.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewProdutosVenda_RowClick);
            this.gridViewProdutosVenda.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewProdutosVenda_CustomDrawCell);
            this.gridViewProdutosVenda.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewProdutosVenda_RowCellStyle);
            this.gridViewProdutosVenda.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewProdutosVenda_ShowingEditor);
            this.gridViewProdutosVenda.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProdutosVenda_CellValueChanged);
            this.gridViewProdutosVenda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewProdutosVenda_KeyDown);
            this.gridViewProdutosVenda.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridViewProdutosVenda_KeyPress);
            this.gridViewProdutosVenda.LostFocus += new System.EventHandler(this.gridViewProdutosVenda_LostFocus);
            // 
            // tableLayoutPanelSubGrid
            // 
            this.tableLayoutPanelSubGrid.ColumnCount = 1;
            this.tableLayoutPanelSubGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSubGrid.RowCount = 2;
            this.tableLayoutPanelSubGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSubGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelSubGrid.Controls.Add(this.pictureBoxSubGrid, 0, 0);
            this.tableLayoutPanelSubGrid.Controls.Add(this.panelPropaganda, 0, 1);
            this.tableLayoutPanelSubGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSubGrid.Name = "tableLayoutPanelSubGrid";
            this.tableLayoutPanelSubGrid.Visible = false;
            // 
            // pictureBoxSubGrid
            // 
            this.pictureBoxSubGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxSubGrid.Name = "pictureBoxSubGrid";
            this.pictureBoxSubGrid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxSubGrid.SizeChanged += new System.EventHandler(this.pictureBoxSubGrid_SizeChanged);
            // 
            // panelPropaganda
            // 
            this.panelPropaganda.Controls.Add(this.imageSliderPropaganda);
            this.panelPropaganda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPropaganda.Name = "panelPropaganda";
            this.panelPropaganda.Visible = false;
            // 
            // imageSliderPropaganda
            // 
            this.imageSliderPropaganda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageSliderPropaganda.Name = "imageSliderPropaganda";
            this.imageSliderPropaganda.ImageChanged += new System.EventHandler<DevExpress.XtraEditors.Controls.ImageChangedEventArgs>(this.imageSliderPropaganda_ImageChanged);
            this.imageSliderPropaganda.Click += new System.EventHandler(this.imageSliderPropaganda_Click);
            this.imageSliderPropaganda.DoubleClick += new System.EventHandler(this.imageSliderPropaganda_DoubleClick);
            // 
            // PanelInfoVenda
            // 
            this.PanelInfoVenda.AutoScroll = true;
            this.PanelInfoVenda.Controls.Add(this.labelDescTotalVenda);
            this.PanelInfoVenda.Controls.Add(this.LabelTotalVenda);
            this.PanelInfoVenda.Controls.Add(this.labelInfoInferior);
            this.PanelInfoVenda.Controls.Add(this.labelTotalItens);
            this.PanelInfoVenda.Controls.Add(this.labelQtdItens);
            this.PanelInfoVenda.Controls.Add(this.pictureBoxNFe);
            this.PanelInfoVenda.Controls.Add(this.radioButtonNFe);
            this.PanelInfoVenda.Controls.Add(this.pictureBoxNFCe);
            this.PanelInfoVenda.Controls.Add(this.radioButtonNFce);
            this.PanelInfoVenda.Controls.Add(this.labelVales);
            this.PanelInfoVenda.Controls.Add(this.labelImgVendedor);
            this.PanelInfoVenda.Controls.Add(this.labelVendedor);
            this.PanelInfoVenda.Controls.Add(this.labelConvenioSelecionado);
            this.PanelInfoVenda.Controls.Add(this.pictureBoxCaminhaoEntrega);
            this.PanelInfoVenda.Controls.Add(this.BtnRemoverClienteVenda);
            this.PanelInfoVenda.Controls.Add(this.buttonSelecionarCliente);
            this.PanelInfoVenda.Controls.Add(this.labelClienteSelecionado);
            this.PanelInfoVenda.Controls.Add(this.labelPrecoTotal);
            this.PanelInfoVenda.Controls.Add(this.labelPrecoUnitario);
            this.PanelInfoVenda.Controls.Add(this.labelUnidadeProduto);
            this.PanelInfoVenda.Controls.Add(this.labelQtdUltProd);
            this.PanelInfoVenda.Controls.Add(this.labelUltimoProduto);
            this.PanelInfoVenda.Controls.Add(this.labelDescricaoProduto);
            this.PanelInfoVenda.Controls.Add(this.LabelInfoSuperior);
            this.PanelInfoVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelInfoVenda.Name = "PanelInfoVenda";
            // 
            // LabelInfoSuperior
            // 
            this.LabelInfoSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelInfoSuperior.Name = "LabelInfoSuperior";
            this.LabelInfoSuperior.Size = new System.Drawing.Size(300, 22);
            // 
            // labelDescricaoProduto
            // 
            this.labelDescricaoProduto.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDescricaoProduto.Font = new System.Drawing.Font("Segoe WP", 16F, System.Drawing.FontStyle.Bold);
            this.labelDescricaoProduto.Name = "labelDescricaoProduto";
            this.labelDescricaoProduto.Size = new System.Drawing.Size(300, 34);
            // 
            // labelUltimoProduto
            // 
            this.labelUltimoProduto.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelUltimoProduto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelUltimoProduto.Name = "labelUltimoProduto";
            this.labelUltimoProduto.Size = new System.Drawing.Size(300, 24);
            // 
            // labelQtdUltProd
            // 
            this.labelQtdUltProd.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelQtdUltProd.Name = "labelQtdUltProd";
            this.labelQtdUltProd.Size = new System.Drawing.Size(300, 20);
            // 
            // labelUnidadeProduto
            // 
            this.labelUnidadeProduto.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelUnidadeProduto.Name = "labelUnidadeProduto";
            this.labelUnidadeProduto.Size = new System.Drawing.Size(300, 20);
            // 
            // labelPrecoUnitario
            // 
            this.labelPrecoUnitario.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelPrecoUnitario.Name = "labelPrecoUnitario";
            this.labelPrecoUnitario.Size = new System.Drawing.Size(300, 20);
            // 
            // labelPrecoTotal
            // 
            this.labelPrecoTotal.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelPrecoTotal.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelPrecoTotal.Name = "labelPrecoTotal";
            this.labelPrecoTotal.Size = new System.Drawing.Size(300, 24);
            // 
            // labelClienteSelecionado
            // 
            this.labelClienteSelecionado.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelClienteSelecionado.Name = "labelClienteSelecionado";
            this.labelClienteSelecionado.Size = new System.Drawing.Size(300, 22);
            this.labelClienteSelecionado.Text = "Cliente: ";
            this.labelClienteSelecionado.Click += new System.EventHandler(this.labelClienteSelecionado_Click);
            // 
            // buttonSelecionarCliente
            // 
            this.buttonSelecionarCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonSelecionarCliente.Name = "buttonSelecionarCliente";
            this.buttonSelecionarCliente.Size = new System.Drawing.Size(300, 30);
            this.buttonSelecionarCliente.Text = "Selecionar cliente (F12)";
            this.buttonSelecionarCliente.Click += new System.EventHandler(this.buttonSelecionarCliente_Click);
            // 
            // BtnRemoverClienteVenda
            // 
            this.BtnRemoverClienteVenda.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnRemoverClienteVenda.Name = "BtnRemoverClienteVenda";
            this.BtnRemoverClienteVenda.Size = new System.Drawing.Size(300, 30);
            this.BtnRemoverClienteVenda.Text = "Remover cliente";
            this.BtnRemoverClienteVenda.Visible = false;
            this.BtnRemoverClienteVenda.Click += new System.EventHandler(this.BtnRemoverClienteVenda_Click);
            // 
            // pictureBoxCaminhaoEntrega
            // 
            this.pictureBoxCaminhaoEntrega.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxCaminhaoEntrega.Name = "pictureBoxCaminhaoEntrega";
            this.pictureBoxCaminhaoEntrega.Size = new System.Drawing.Size(300, 24);
            this.pictureBoxCaminhaoEntrega.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxCaminhaoEntrega.Visible = false;
            // 
            // labelConvenioSelecionado
            // 
            this.labelConvenioSelecionado.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelConvenioSelecionado.Name = "labelConvenioSelecionado";
            this.labelConvenioSelecionado.Size = new System.Drawing.Size(300, 20);
            // 
            // labelVendedor
            // 
            this.labelVendedor.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelVendedor.Name = "labelVendedor";
            this.labelVendedor.Size = new System.Drawing.Size(300, 20);
            this.labelVendedor.Text = "Vendedor: ";
            this.labelVendedor.Click += new System.EventHandler(this.labelVendedor_Click);
            // 
            // labelImgVendedor
            // 
            this.labelImgVendedor.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelImgVendedor.Name = "labelImgVendedor";
            this.labelImgVendedor.Size = new System.Drawing.Size(300, 20);
            // 
            // labelVales
            // 
            this.labelVales.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelVales.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelVales.Name = "labelVales";
            this.labelVales.Size = new System.Drawing.Size(300, 22);
            this.labelVales.Click += new System.EventHandler(this.labelValesPresentes_Click);
            // 
            // radioButtonNFce
            // 
            this.radioButtonNFce.Checked = true;
            this.radioButtonNFce.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioButtonNFce.Name = "radioButtonNFce";
            this.radioButtonNFce.Size = new System.Drawing.Size(300, 22);
            this.radioButtonNFce.TabStop = true;
            this.radioButtonNFce.Text = "NFC-e";
            this.radioButtonNFce.CheckedChanged += new System.EventHandler(this.radioButtonNFce_CheckedChanged);
            // 
            // pictureBoxNFCe
            // 
            this.pictureBoxNFCe.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxNFCe.Name = "pictureBoxNFCe";
            this.pictureBoxNFCe.Size = new System.Drawing.Size(300, 2);
            // 
            // radioButtonNFe
            // 
            this.radioButtonNFe.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioButtonNFe.Name = "radioButtonNFe";
            this.radioButtonNFe.Size = new System.Drawing.Size(300, 22);
            this.radioButtonNFe.Text = "NF-e";
            // 
            // pictureBoxNFe
            // 
            this.pictureBoxNFe.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxNFe.Name = "pictureBoxNFe";
            this.pictureBoxNFe.Size = new System.Drawing.Size(300, 2);
            // 
            // labelQtdItens
            // 
            this.labelQtdItens.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelQtdItens.Name = "labelQtdItens";
            this.labelQtdItens.Size = new System.Drawing.Size(300, 20);
            this.labelQtdItens.Text = "Itens:";
            // 
            // labelTotalItens
            // 
            this.labelTotalItens.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTotalItens.Name = "labelTotalItens";
            this.labelTotalItens.Size = new System.Drawing.Size(300, 20);
            // 
            // labelInfoInferior
            // 
            this.labelInfoInferior.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelInfoInferior.Name = "labelInfoInferior";
            this.labelInfoInferior.Size = new System.Drawing.Size(300, 22);
            // 
            // labelDescTotalVenda
            // 
            this.labelDescTotalVenda.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelDescTotalVenda.Name = "labelDescTotalVenda";
            this.labelDescTotalVenda.Size = new System.Drawing.Size(300, 22);
            this.labelDescTotalVenda.Text = "Total da venda";
            // 
            // LabelTotalVenda
            // 
            this.LabelTotalVenda.Appearance.Font = new System.Drawing.Font("Segoe WP", 32F, System.Drawing.FontStyle.Bold);
            this.LabelTotalVenda.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            this.LabelTotalVenda.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LabelTotalVenda.Name = "LabelTotalVenda";
            this.LabelTotalVenda.Text = "R$ 0,00";
            // 
            // tableLayoutPanelBotoes
            // 
            this.tableLayoutPanelBotoes.ColumnCount = 14;
            for (int coluna = 0; coluna < 14; coluna++)
                this.tableLayoutPanelBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F / 14));
            this.tableLayoutPanelBotoes.RowCount = 1;
            this.tableLayoutPanelBotoes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBotoes.Controls.Add(this.BtnConcluirVenda, 0, 0);
            this.tableLayoutPanelBotoes.Controls.Add(this.buttonPagamentoParcial, 1, 0);
            this.tableLayoutPanelBotoes.Controls.Add(this.BtnCancelVenda, 2, 0);
            this.tableLayoutPanelBotoes.Controls.Add(this.buttonOrcamento, 3, 0);
            this.tableLayoutPanelBotoes.Controls.Add(this.buttonCondicional, 4, 0);
            this.tableLayoutPanelBotoes.Controls.Add(this.ButtonBuscarPreVenda, 5, 0);
            this.tableLayoutPanelBotoes.Controls.Add(this.ButtonListarVendas, 6, 0);
            this.tableLayoutPanelBotoes.Controls.Add(this.ButtonSangriaSuprimento, 7, 0);
            this.tableLayoutPanelBotoes.Controls.Add(this.ButtonRecebimentoCrediario, 8, 0);
            this.tableLayoutPanelBotoes.Controls.Add(this.ButtonEncerrarCaixa, 9, 0);
            this.tableLayoutPanelBotoes.Controls.Add(this.ButtonMenu, 10, 0);
            this.tableLayoutPanelBotoes.Controls.Add(this.buttonAbrirMenuRapido, 11, 0);
            this.tableLayoutPanelBotoes.Controls.Add(this.BtnTrocarUsuario, 12, 0);
            this.tableLayoutPanelBotoes.Controls.Add(this.ButtonSair, 13, 0);
            this.tableLayoutPanelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBotoes.Name = "tableLayoutPanelBotoes";
            // 
            // BtnConcluirVenda
            // 
            this.BtnConcluirVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnConcluirVenda.Name = "BtnConcluirVenda";
            this.BtnConcluirVenda.Text = "Finalizar (F5)";
            this.BtnConcluirVenda.Click += new System.EventHandler(this.BtnFinalizarVenda_Click);
            // 
            // buttonPagamentoParcial
            // 
            this.buttonPagamentoParcial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPagamentoParcial.Name = "buttonPagamentoParcial";
            this.buttonPagamentoParcial.Text = "Pagamento parcial";
            this.buttonPagamentoParcial.Click += new System.EventHandler(this.BtnFinalizarParcial_Click);
            // 
            // BtnCancelVenda
            // 
            this.BtnCancelVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnCancelVenda.Name = "BtnCancelVenda";
            this.BtnCancelVenda.Text = "Cancelar venda";
            this.BtnCancelVenda.Click += new System.EventHandler(this.BtnCancelVenda_Click);
            // 
            // buttonOrcamento
            // 
            this.buttonOrcamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonOrcamento.Name = "buttonOrcamento";
            this.buttonOrcamento.Text = "Orçamento";
            this.buttonOrcamento.Click += new System.EventHandler(this.buttonOrcamento_Click);
            // 
            // buttonCondicional
            // 
            this.buttonCondicional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonCondicional.Name = "buttonCondicional";
            this.buttonCondicional.Text = "Condicional";
            this.buttonCondicional.Click += new System.EventHandler(this.buttonCondicional_Click);
            // 
            // ButtonBuscarPreVenda
            // 
            this.ButtonBuscarPreVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonBuscarPreVenda.Name = "ButtonBuscarPreVenda";
            this.ButtonBuscarPreVenda.Text = "Pré-venda";
            this.ButtonBuscarPreVenda.Click += new System.EventHandler(this.buttonBuscarPreVenda_Click);
            // 
            // ButtonListarVendas
            // 
            this.ButtonListarVendas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonListarVendas.Name = "ButtonListarVendas";
            this.ButtonListarVendas.Text = "Vendas";
            this.ButtonListarVendas.Click += new System.EventHandler(this.BtnNfeNfce_Click);
            // 
            // ButtonSangriaSuprimento
            // 
            this.ButtonSangriaSuprimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonSangriaSuprimento.Name = "ButtonSangriaSuprimento";
            this.ButtonSangriaSuprimento.Text = "Sangria / Suprimento";
            this.ButtonSangriaSuprimento.Click += new System.EventHandler(this.BtnSangriaSuprimento_Click);
            // 
            // ButtonRecebimentoCrediario
            // 
            this.ButtonRecebimentoCrediario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonRecebimentoCrediario.Name = "ButtonRecebimentoCrediario";
            this.ButtonRecebimentoCrediario.Text = "Crediário";
            this.ButtonRecebimentoCrediario.Click += new System.EventHandler(this.ButtonRecebimentoCrediario_Click);
            // 
            // ButtonEncerrarCaixa
            // 
            this.ButtonEncerrarCaixa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonEncerrarCaixa.Name = "ButtonEncerrarCaixa";
            this.ButtonEncerrarCaixa.Text = "Encerrar caixa";
            this.ButtonEncerrarCaixa.Click += new System.EventHandler(this.BtnEncerrarCaixa_Click);
            // 
            // ButtonMenu
            // 
            this.ButtonMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonMenu.Name = "ButtonMenu";
            this.ButtonMenu.Text = "Menu";
            this.ButtonMenu.Click += new System.EventHandler(this.BtnCadastros_Click);
            // 
            // buttonAbrirMenuRapido
            // 
            this.buttonAbrirMenuRapido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonAbrirMenuRapido.Name = "buttonAbrirMenuRapido";
            this.buttonAbrirMenuRapido.Text = "Atalhos";
            this.buttonAbrirMenuRapido.Click += new System.EventHandler(this.buttonAbrirMenuRapido_Click);
            // 
            // BtnTrocarUsuario
            // 
            this.BtnTrocarUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnTrocarUsuario.Name = "BtnTrocarUsuario";
            this.BtnTrocarUsuario.Text = "Trocar operador";
            this.BtnTrocarUsuario.Click += new System.EventHandler(this.BtnTrocarUsuario_Click);
            // 
            // ButtonSair
            // 
            this.ButtonSair.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonSair.Name = "ButtonSair";
            this.ButtonSair.Text = "Sair";
            this.ButtonSair.Click += new System.EventHandler(this.ButtonSair_Click);
            // 
            // pictureBoxGif
            // 
            this.pictureBoxGif.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBoxGif.Location = new System.Drawing.Point(440, 200);
            this.pictureBoxGif.MaximumSize = new System.Drawing.Size(400, 300);
            this.pictureBoxGif.Name = "pictureBoxGif";
            this.pictureBoxGif.Size = new System.Drawing.Size(400, 300);
            this.pictureBoxGif.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // panelRodape
            // 
            this.panelRodape.Controls.Add(this.labelAjuda);
            this.panelRodape.Controls.Add(this.pictureBoxWhatsapp);
            this.panelRodape.Controls.Add(this.pictureBoxChat);
            this.panelRodape.Controls.Add(this.pictureBoxAviso);
            this.panelRodape.Controls.Add(this.ImagemFalhaNaConexao);
            this.panelRodape.Controls.Add(this.labelAvisoNotasPendentesDeEnvio);
            this.panelRodape.Controls.Add(this.LabelValidadeCertificado);
            this.panelRodape.Controls.Add(this.labelAmbiente);
            this.panelRodape.Controls.Add(this.labelDataAbertura);
            this.panelRodape.Controls.Add(this.pictureBox3);
            this.panelRodape.Controls.Add(this.labelNumeroCaixa);
            this.panelRodape.Controls.Add(this.pictureBox2);
            this.panelRodape.Controls.Add(this.labelOperador);
            this.panelRodape.Controls.Add(this.LabelIdComputador);
            this.panelRodape.Controls.Add(this.LblVersionInfo);
            this.panelRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRodape.Name = "panelRodape";
            this.panelRodape.Size = new System.Drawing.Size(1280, 26);
            // 
            // LblVersionInfo
            // 
            this.LblVersionInfo.AutoSize = true;
            this.LblVersionInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblVersionInfo.Name = "LblVersionInfo";
            this.LblVersionInfo.Padding = new System.Windows.Forms.Padding(4);
            this.LblVersionInfo.Click += new System.EventHandler(this.LblVersionInfo_Click);
            // 
            // LabelIdComputador
            // 
            this.LabelIdComputador.AutoSize = true;
            this.LabelIdComputador.Dock = System.Windows.Forms.DockStyle.Left;
            this.LabelIdComputador.Name = "LabelIdComputador";
            this.LabelIdComputador.Padding = new System.Windows.Forms.Padding(4);
            this.LabelIdComputador.Visible = false;
            this.LabelIdComputador.Click += new System.EventHandler(this.LabelIdComputador_Click);
            // 
            // labelOperador
            // 
            this.labelOperador.AutoSize = true;
            this.labelOperador.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelOperador.Name = "labelOperador";
            this.labelOperador.Padding = new System.Windows.Forms.Padding(4);
            this.labelOperador.Text = "Operador: ";
            this.labelOperador.Click += new System.EventHandler(this.labelOperador_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(8, 26);
            // 
            // labelNumeroCaixa
            // 
            this.labelNumeroCaixa.AutoSize = true;
            this.labelNumeroCaixa.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelNumeroCaixa.Name = "labelNumeroCaixa";
            this.labelNumeroCaixa.Padding = new System.Windows.Forms.Padding(4);
            this.labelNumeroCaixa.Text = "Número do Caixa: ";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(8, 26);
            // 
            // labelDataAbertura
            // 
            this.labelDataAbertura.AutoSize = true;
            this.labelDataAbertura.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDataAbertura.Name = "labelDataAbertura";
            this.labelDataAbertura.Padding = new System.Windows.Forms.Padding(4);
            this.labelDataAbertura.Text = "Data de Abertura: ";
            // 
            // labelAmbiente
            // 
            this.labelAmbiente.AutoSize = true;
            this.labelAmbiente.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelAmbiente.ForeColor = System.Drawing.Color.DarkRed;
            this.labelAmbiente.Name = "labelAmbiente";
            this.labelAmbiente.Padding = new System.Windows.Forms.Padding(4);
            // 
            // LabelValidadeCertificado
            // 
            this.LabelValidadeCertificado.AutoSize = true;
            this.LabelValidadeCertificado.Dock = System.Windows.Forms.DockStyle.Left;
            this.LabelValidadeCertificado.Name = "LabelValidadeCertificado";
            this.LabelValidadeCertificado.Padding = new System.Windows.Forms.Padding(4);
            this.LabelValidadeCertificado.Click += new System.EventHandler(this.LabelValidadeCertificado_Click);
            // 
            // labelAvisoNotasPendentesDeEnvio
            // 
            this.labelAvisoNotasPendentesDeEnvio.AutoSize = true;
            this.labelAvisoNotasPendentesDeEnvio.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelAvisoNotasPendentesDeEnvio.ForeColor = System.Drawing.Color.DarkRed;
            this.labelAvisoNotasPendentesDeEnvio.Name = "labelAvisoNotasPendentesDeEnvio";
            this.labelAvisoNotasPendentesDeEnvio.Padding = new System.Windows.Forms.Padding(4);
            this.labelAvisoNotasPendentesDeEnvio.Visible = false;
            this.labelAvisoNotasPendentesDeEnvio.Click += new System.EventHandler(this.labelAvisoNotasPendentesDeEnvio_Click);
            // 
            // ImagemFalhaNaConexao
            // 
            this.ImagemFalhaNaConexao.Dock = System.Windows.Forms.DockStyle.Right;
            this.ImagemFalhaNaConexao.IsAccessible = true;
            this.ImagemFalhaNaConexao.Name = "ImagemFalhaNaConexao";
            this.ImagemFalhaNaConexao.Size = new System.Drawing.Size(26, 26);
            this.ImagemFalhaNaConexao.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ImagemFalhaNaConexao.Visible = false;
            // 
            // pictureBoxAviso
            // 
            this.pictureBoxAviso.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxAviso.Name = "pictureBoxAviso";
            this.pictureBoxAviso.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxAviso.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxAviso.Visible = false;
            this.pictureBoxAviso.Click += new System.EventHandler(this.pictureBoxAviso_Click);
            // 
            // pictureBoxChat
            // 
            this.pictureBoxChat.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxChat.Name = "pictureBoxChat";
            this.pictureBoxChat.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxChat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxChat.Click += new System.EventHandler(this.pictureBoxChat_Click);
            // 
            // pictureBoxWhatsapp
            // 
            this.pictureBoxWhatsapp.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxWhatsapp.Name = "pictureBoxWhatsapp";
            this.pictureBoxWhatsapp.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxWhatsapp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxWhatsapp.Click += new System.EventHandler(this.pictureBoxWhatsapp_Click);
            // 
            // labelAjuda
            // 
            this.labelAjuda.AutoSize = true;
            this.labelAjuda.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelAjuda.Name = "labelAjuda";
            this.labelAjuda.Padding = new System.Windows.Forms.Padding(4);
            this.labelAjuda.Text = "Ajuda (F1)";
            this.labelAjuda.Click += new System.EventHandler(this.labelAjuda_Click);
            // 
            // panelMenuRapido
            // 
            this.panelMenuRapido.Controls.Add(this.tileControlMenuRapido);
            this.panelMenuRapido.Controls.Add(this.buttonFecharMenu);
            this.panelMenuRapido.Controls.Add(this.pictureBoxLogoMenu);
            this.panelMenuRapido.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelMenuRapido.Name = "panelMenuRapido";
            this.panelMenuRapido.Size = new System.Drawing.Size(293, 700);
            this.panelMenuRapido.Visible = false;
            // 
            // tileControlMenuRapido
            // 
            this.tileControlMenuRapido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlMenuRapido.Groups.Add(this.tileGroupMenuRapido);
            this.tileControlMenuRapido.Name = "tileControlMenuRapido";
            this.tileControlMenuRapido.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // tileGroupMenuRapido
            // 
            this.tileGroupMenuRapido.Items.Add(this.tileItemValePresente);
            this.tileGroupMenuRapido.Items.Add(this.tileItemRecarga);
            this.tileGroupMenuRapido.Items.Add(this.tileItemOs);
            this.tileGroupMenuRapido.Items.Add(this.tileItemOrcamentos);
            this.tileGroupMenuRapido.Items.Add(this.tileItemADMEntregas);
            this.tileGroupMenuRapido.Items.Add(this.tileItemBuscaPreco);
            this.tileGroupMenuRapido.Items.Add(this.tileItemTroca);
            this.tileGroupMenuRapido.Items.Add(this.tileItemWooCommerce);
            this.tileGroupMenuRapido.Name = "tileGroupMenuRapido";
            // 
            // tileItemValePresente
            // 
            this.tileItemValePresente.Name = "tileItemValePresente";
            this.tileItemValePresente.Text = "Vale presente";
            this.tileItemValePresente.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemValePresente_ItemClick);
            // 
            // tileItemRecarga
            // 
            this.tileItemRecarga.Name = "tileItemRecarga";
            this.tileItemRecarga.Text = "Recarga";
            this.tileItemRecarga.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemRecarga_ItemClick);
            // 
            // tileItemOs
            // 
            this.tileItemOs.Name = "tileItemOs";
            this.tileItemOs.Text = "Ordem de serviço";
            this.tileItemOs.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemOs_ItemClick);
            // 
            // tileItemOrcamentos
            // 
            this.tileItemOrcamentos.Name = "tileItemOrcamentos";
            this.tileItemOrcamentos.Text = "Orçamentos";
            this.tileItemOrcamentos.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemOrcamentos_ItemClick);
            // 
            // tileItemADMEntregas
            // 
            this.tileItemADMEntregas.Name = "tileItemADMEntregas";
            this.tileItemADMEntregas.Text = "Entregas";
            this.tileItemADMEntregas.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemADMEntregas_ItemClick);
            // 
            // tileItemBuscaPreco
            // 
            this.tileItemBuscaPreco.Name = "tileItemBuscaPreco";
            this.tileItemBuscaPreco.Text = "Busca preço";
            this.tileItemBuscaPreco.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemBuscaPreco_ItemClick);
            // 
            // tileItemTroca
            // 
            this.tileItemTroca.Name = "tileItemTroca";
            this.tileItemTroca.Text = "Troca";
            this.tileItemTroca.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemTroca_ItemClick);
            // 
            // tileItemWooCommerce
            // 
            this.tileItemWooCommerce.Name = "tileItemWooCommerce";
            this.tileItemWooCommerce.Text = "E-commerce";
            this.tileItemWooCommerce.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemWooCommerce_ItemClick);
            // 
            // buttonFecharMenu
            // 
            this.buttonFecharMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonFecharMenu.Name = "buttonFecharMenu";
            this.buttonFecharMenu.Size = new System.Drawing.Size(293, 30);
            this.buttonFecharMenu.Text = "Fechar";
            this.buttonFecharMenu.Click += new System.EventHandler(this.buttonFecharMenu_Click);
            // 
            // pictureBoxLogoMenu
            // 
            this.pictureBoxLogoMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxLogoMenu.Name = "pictureBoxLogoMenu";
            this.pictureBoxLogoMenu.Size = new System.Drawing.Size(293, 80);
            this.pictureBoxLogoMenu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogoMenu.Click += new System.EventHandler(this.pictureBoxLogoMenu_Click);
            // 
            // FormPdv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Controls.Add(this.panelPrincipal);
            this.Controls.Add(this.panelMenuRapido);
            this.Controls.Add(this.panelRodape);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.Name = "FormPdv";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IXBETIA PDV";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FormPdv_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPDV_FormClosing);
            this.Load += new System.EventHandler(this.FormPDV_Load);
            this.LocationChanged += new System.EventHandler(this.FormPdv_LocationChanged);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FormPdv_HelpRequested);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPDV_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdIncluir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrUnitario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutosVenda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageSliderPropaganda)).EndInit();
            this.panelPrincipal.ResumeLayout(false);
            this.tableLayoutPanelPDV.ResumeLayout(false);
            this.panelTextPesquisa.ResumeLayout(false);
            this.panelTextPesquisa.PerformLayout();
            this.PanelGridPrincipal.ResumeLayout(false);
            this.PanelInfoVenda.ResumeLayout(false);
            this.tableLayoutPanelBotoes.ResumeLayout(false);
            this.panelRodape.ResumeLayout(false);
            this.panelRodape.PerformLayout();
            this.panelMenuRapido.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
