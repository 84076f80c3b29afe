namespace OBTETIX.Telas.TelaSugestaoDeCompra
{
    partial class FormSugestaoDeCompra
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSugestaoDeCompra));
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonImprimir = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.xtraTabControlImposto = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageSugestaoCompra = new DevExpress.XtraTab.XtraTabPage();
            this.panelLista = new System.Windows.Forms.Panel();
            this.labelNenhumProduto = new System.Windows.Forms.Label();
            this.gridControlSugestao = new DevExpress.XtraGrid.GridControl();
            this.gridViewSugestao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PanelIncluirProduto = new System.Windows.Forms.Panel();
            this.tableLayoutPanelIncluirProduto = new System.Windows.Forms.TableLayoutPanel();
            this.panelIncluir = new System.Windows.Forms.Panel();
            this.labelIncuirProduto = new System.Windows.Forms.Label();
            this.buttonBuscarProduto = new System.Windows.Forms.Button();
            this.textBoxProdutoIncluir = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelPesquisa = new System.Windows.Forms.Panel();
            this.buttonLimparBusca = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxBuscarProduto = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panelZerados = new System.Windows.Forms.Panel();
            this.buttonZerados = new System.Windows.Forms.Button();
            this.xtraTabPageRemanejamentos = new DevExpress.XtraTab.XtraTabPage();
            this.panelDadosSugestao = new System.Windows.Forms.Panel();
            this.groupBoxItens = new System.Windows.Forms.GroupBox();
            this.labelItens = new System.Windows.Forms.Label();
            this.groupBoxQuantidadeTotal = new System.Windows.Forms.GroupBox();
            this.labelQuantidadeTotal = new System.Windows.Forms.Label();
            this.labelDescricaoSugestao = new System.Windows.Forms.Label();
            this.textBoxSugestao = new System.Windows.Forms.TextBox();
            this.groupBoxTotal = new System.Windows.Forms.GroupBox();
            this.labelValorTotal = new System.Windows.Forms.Label();
            this.panelDadosProduto = new System.Windows.Forms.Panel();
            this.panelGraficoEstoque = new System.Windows.Forms.Panel();
            this.tableLayoutPanelDadosProduto = new System.Windows.Forms.TableLayoutPanel();
            this.panelEstoqueFilial = new System.Windows.Forms.Panel();
            this.gridControlPrecos = new DevExpress.XtraGrid.GridControl();
            this.gridViewPrecos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCabEstoque = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBoxQtd = new System.Windows.Forms.PictureBox();
            this.panelProdutoFocado = new System.Windows.Forms.Panel();
            this.labelFilialFocada = new System.Windows.Forms.Label();
            this.labelProdutoFocado = new System.Windows.Forms.Label();
            this.panelGrafico = new System.Windows.Forms.Panel();
            this.dashboardViewerPrincipal = new DevExpress.DashboardWin.DashboardViewer();
            this.labelNenhumProdutoInformado = new System.Windows.Forms.Label();
            this.toolTipControllerSugestao = new DevExpress.Utils.ToolTipController();
            this.labelInfoPrincipal = new System.Windows.Forms.Label();
            this.panelBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlImposto)).BeginInit();
            this.xtraTabControlImposto.SuspendLayout();
            this.xtraTabPageSugestaoCompra.SuspendLayout();
            this.panelLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSugestao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSugestao)).BeginInit();
            this.PanelIncluirProduto.SuspendLayout();
            this.tableLayoutPanelIncluirProduto.SuspendLayout();
            this.panelIncluir.SuspendLayout();
            this.panelPesquisa.SuspendLayout();
            this.panelZerados.SuspendLayout();
            this.panelDadosSugestao.SuspendLayout();
            this.groupBoxItens.SuspendLayout();
            this.groupBoxQuantidadeTotal.SuspendLayout();
            this.groupBoxTotal.SuspendLayout();
            this.panelDadosProduto.SuspendLayout();
            this.panelGraficoEstoque.SuspendLayout();
            this.tableLayoutPanelDadosProduto.SuspendLayout();
            this.panelEstoqueFilial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPrecos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrecos)).BeginInit();
            this.panelCabEstoque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQtd)).BeginInit();
            this.panelProdutoFocado.SuspendLayout();
            this.panelGrafico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardViewerPrincipal)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBotoes
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelBotoes, 2);
            this.panelBotoes.Controls.Add(this.buttonImprimir);
            this.panelBotoes.Controls.Add(this.buttonSalvar);
            this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 483);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(978, 75);
            this.panelBotoes.TabIndex = 2;
            // 
            // buttonImprimir
            // 
            this.buttonImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonImprimir.Appearance.BackColor2 = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonImprimir.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.buttonImprimir.Appearance.Options.UseBackColor = true;
            this.buttonImprimir.Appearance.Options.UseFont = true;
            this.buttonImprimir.Appearance.Options.UseForeColor = true;
            this.buttonImprimir.Appearance.Options.UseTextOptions = true;
            this.buttonImprimir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.buttonImprimir.DropDownButtonPadding = new System.Windows.Forms.Padding(3);
            this.buttonImprimir.DropDownControl = this.popupMenu1;
            this.buttonImprimir.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconPrintNfe;
            this.buttonImprimir.Location = new System.Drawing.Point(125, 9);
            this.buttonImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.buttonImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Padding = new System.Windows.Forms.Padding(3);
            this.buttonImprimir.Size = new System.Drawing.Size(154, 56);
            this.buttonImprimir.TabIndex = 59;
            this.buttonImprimir.Text = "Imprimir";
            this.buttonImprimir.Click += new System.EventHandler(this.buttonImprimir_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption | DevExpress.XtraBars.BarLinkUserDefines.Width, this.barButtonItem1, "Exportar", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.barButtonItem1.Caption = "Exportar";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconConverirEstoque;
            this.barButtonItem1.ItemAppearance.Hovered.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.barButtonItem1.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.barButtonItem1.ItemAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.barButtonItem1.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barButtonItem1.ItemAppearance.Normal.Options.UseBorderColor = true;
            this.barButtonItem1.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barButtonItem1.ItemAppearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.barButtonItem1.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barButtonItem1.ItemInMenuAppearance.Hovered.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.barButtonItem1.ItemInMenuAppearance.Hovered.Options.UseBackColor = true;
            this.barButtonItem1.ItemInMenuAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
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
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportar_ItemClick);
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
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 561);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 561);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(984, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 561);
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSalvar.BackColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.buttonSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSalvar.FlatAppearance.BorderSize = 0;
            this.buttonSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSalvar.ForeColor = System.Drawing.Color.White;
            this.buttonSalvar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(799, 10);
            this.buttonSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSalvar.Size = new System.Drawing.Size(170, 54);
            this.buttonSalvar.TabIndex = 11;
            this.buttonSalvar.Text = "Salvar [F5]";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSalvar.UseVisualStyleBackColor = false;
            this.buttonSalvar.Click += new System.EventHandler(this.buttonSalvar_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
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
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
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
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 3);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelPrincipal, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelDadosSugestao, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelDadosProduto, 0, 2);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 4;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 53.57143F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46.42857F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(984, 561);
            this.tableLayoutPanelPrincipal.TabIndex = 2;
            this.tableLayoutPanelPrincipal.Visible = false;
            // 
            // panelPrincipal
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelPrincipal, 2);
            this.panelPrincipal.Controls.Add(this.xtraTabControlImposto);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(3, 91);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(978, 204);
            this.panelPrincipal.TabIndex = 3;
            // 
            // xtraTabControlImposto
            // 
            this.xtraTabControlImposto.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlImposto.Appearance.Options.UseBackColor = true;
            this.xtraTabControlImposto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.xtraTabControlImposto.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.xtraTabControlImposto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlImposto.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlImposto.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlImposto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.xtraTabControlImposto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlImposto.Name = "xtraTabControlImposto";
            this.xtraTabControlImposto.PaintStyleName = "Skin";
            this.xtraTabControlImposto.SelectedTabPage = this.xtraTabPageSugestaoCompra;
            this.xtraTabControlImposto.Size = new System.Drawing.Size(978, 204);
            this.xtraTabControlImposto.TabIndex = 72;
            this.xtraTabControlImposto.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageSugestaoCompra,
            this.xtraTabPageRemanejamentos});
            // 
            // xtraTabPageSugestaoCompra
            // 
            this.xtraTabPageSugestaoCompra.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageSugestaoCompra.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageSugestaoCompra.Controls.Add(this.panelLista);
            this.xtraTabPageSugestaoCompra.Name = "xtraTabPageSugestaoCompra";
            this.xtraTabPageSugestaoCompra.Size = new System.Drawing.Size(974, 173);
            this.xtraTabPageSugestaoCompra.Text = "Sugestão de Compra";
            // 
            // panelLista
            // 
            this.panelLista.Controls.Add(this.labelNenhumProduto);
            this.panelLista.Controls.Add(this.gridControlSugestao);
            this.panelLista.Controls.Add(this.PanelIncluirProduto);
            this.panelLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLista.Location = new System.Drawing.Point(0, 0);
            this.panelLista.Margin = new System.Windows.Forms.Padding(0);
            this.panelLista.Name = "panelLista";
            this.panelLista.Size = new System.Drawing.Size(974, 173);
            this.panelLista.TabIndex = 2;
            // 
            // labelNenhumProduto
            // 
            this.labelNenhumProduto.BackColor = System.Drawing.SystemColors.Control;
            this.labelNenhumProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumProduto.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelNenhumProduto.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumProduto.Location = new System.Drawing.Point(0, 35);
            this.labelNenhumProduto.Name = "labelNenhumProduto";
            this.labelNenhumProduto.Size = new System.Drawing.Size(974, 138);
            this.labelNenhumProduto.TabIndex = 69;
            this.labelNenhumProduto.Text = "Nenhum produto incluso";
            this.labelNenhumProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlSugestao
            // 
            this.gridControlSugestao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSugestao.Location = new System.Drawing.Point(0, 35);
            this.gridControlSugestao.LookAndFeel.SkinName = "The Bezier";
            this.gridControlSugestao.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlSugestao.MainView = this.gridViewSugestao;
            this.gridControlSugestao.Name = "gridControlSugestao";
            this.gridControlSugestao.Size = new System.Drawing.Size(974, 138);
            this.gridControlSugestao.TabIndex = 10;
            this.gridControlSugestao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSugestao});
            // 
            // gridViewSugestao
            // 
            this.gridViewSugestao.ActiveFilterEnabled = false;
            this.gridViewSugestao.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewSugestao.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewSugestao.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewSugestao.Appearance.Row.Options.UseFont = true;
            this.gridViewSugestao.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewSugestao.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewSugestao.GridControl = this.gridControlSugestao;
            this.gridViewSugestao.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewSugestao.Name = "gridViewSugestao";
            this.gridViewSugestao.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewSugestao.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewSugestao.OptionsMenu.EnableColumnMenu = false;
            this.gridViewSugestao.OptionsMenu.EnableFooterMenu = false;
            this.gridViewSugestao.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewSugestao.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewSugestao.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewSugestao.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewSugestao.OptionsMenu.ShowSplitItem = false;
            this.gridViewSugestao.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewSugestao.OptionsView.ShowDetailButtons = false;
            this.gridViewSugestao.OptionsView.ShowGroupPanel = false;
            this.gridViewSugestao.OptionsView.ShowIndicator = false;
            this.gridViewSugestao.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewSugestao.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewSugestao_RowClick);
            this.gridViewSugestao.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewSugestao_CustomDrawCell);
            this.gridViewSugestao.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewSugestao_RowCellStyle);
            this.gridViewSugestao.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewSugestao_ShowingEditor);
            this.gridViewSugestao.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewSugestao_FocusedRowObjectChanged);
            this.gridViewSugestao.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridViewSugestao_FocusedColumnChanged);
            this.gridViewSugestao.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewSugestao_CustomUnboundColumnData);
            this.gridViewSugestao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewSugestao_KeyDown);
            this.gridViewSugestao.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewSugestao_ValidatingEditor);
            // 
            // PanelIncluirProduto
            // 
            this.PanelIncluirProduto.Controls.Add(this.tableLayoutPanelIncluirProduto);
            this.PanelIncluirProduto.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelIncluirProduto.Location = new System.Drawing.Point(0, 0);
            this.PanelIncluirProduto.Margin = new System.Windows.Forms.Padding(0);
            this.PanelIncluirProduto.Name = "PanelIncluirProduto";
            this.PanelIncluirProduto.Size = new System.Drawing.Size(974, 35);
            this.PanelIncluirProduto.TabIndex = 71;
            // 
            // tableLayoutPanelIncluirProduto
            // 
            this.tableLayoutPanelIncluirProduto.ColumnCount = 3;
            this.tableLayoutPanelIncluirProduto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelIncluirProduto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelIncluirProduto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelIncluirProduto.Controls.Add(this.panelIncluir, 1, 0);
            this.tableLayoutPanelIncluirProduto.Controls.Add(this.panelPesquisa, 0, 0);
            this.tableLayoutPanelIncluirProduto.Controls.Add(this.panelZerados, 2, 0);
            this.tableLayoutPanelIncluirProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelIncluirProduto.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelIncluirProduto.Name = "tableLayoutPanelIncluirProduto";
            this.tableLayoutPanelIncluirProduto.RowCount = 1;
            this.tableLayoutPanelIncluirProduto.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelIncluirProduto.Size = new System.Drawing.Size(974, 35);
            this.tableLayoutPanelIncluirProduto.TabIndex = 22;
            // 
            // panelIncluir
            // 
            this.panelIncluir.Controls.Add(this.labelIncuirProduto);
            this.panelIncluir.Controls.Add(this.buttonBuscarProduto);
            this.panelIncluir.Controls.Add(this.textBoxProdutoIncluir);
            this.panelIncluir.Controls.Add(this.label1);
            this.panelIncluir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIncluir.Location = new System.Drawing.Point(415, 3);
            this.panelIncluir.Name = "panelIncluir";
            this.panelIncluir.Size = new System.Drawing.Size(406, 29);
            this.panelIncluir.TabIndex = 1;
            // 
            // labelIncuirProduto
            // 
            this.labelIncuirProduto.BackColor = System.Drawing.Color.White;
            this.labelIncuirProduto.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelIncuirProduto.Location = new System.Drawing.Point(2, 1);
            this.labelIncuirProduto.Name = "labelIncuirProduto";
            this.labelIncuirProduto.Size = new System.Drawing.Size(105, 27);
            this.labelIncuirProduto.TabIndex = 1;
            this.labelIncuirProduto.Text = "Incluir Produto";
            this.labelIncuirProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonBuscarProduto
            // 
            this.buttonBuscarProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBuscarProduto.BackColor = System.Drawing.Color.White;
            this.buttonBuscarProduto.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.buttonBuscarProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonBuscarProduto.FlatAppearance.BorderSize = 0;
            this.buttonBuscarProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBuscarProduto.Location = new System.Drawing.Point(364, 1);
            this.buttonBuscarProduto.Name = "buttonBuscarProduto";
            this.buttonBuscarProduto.Size = new System.Drawing.Size(41, 27);
            this.buttonBuscarProduto.TabIndex = 16;
            this.buttonBuscarProduto.UseVisualStyleBackColor = false;
            this.buttonBuscarProduto.Click += new System.EventHandler(this.buttonBuscarProduto_Click);
            // 
            // textBoxProdutoIncluir
            // 
            this.textBoxProdutoIncluir.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.textBoxProdutoIncluir.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBoxProdutoIncluir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxProdutoIncluir.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxProdutoIncluir.Location = new System.Drawing.Point(106, 0);
            this.textBoxProdutoIncluir.Name = "textBoxProdutoIncluir";
            this.textBoxProdutoIncluir.Size = new System.Drawing.Size(300, 29);
            this.textBoxProdutoIncluir.TabIndex = 0;
            this.textBoxProdutoIncluir.Enter += new System.EventHandler(this.textBoxProdutoIncluir_Enter);
            this.textBoxProdutoIncluir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxIncluirProduto_KeyDown);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 29);
            this.label1.TabIndex = 17;
            this.label1.Text = "Incluir Produto";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelPesquisa
            // 
            this.panelPesquisa.Controls.Add(this.buttonLimparBusca);
            this.panelPesquisa.Controls.Add(this.label2);
            this.panelPesquisa.Controls.Add(this.textBoxBuscarProduto);
            this.panelPesquisa.Controls.Add(this.label4);
            this.panelPesquisa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPesquisa.Location = new System.Drawing.Point(3, 3);
            this.panelPesquisa.Name = "panelPesquisa";
            this.panelPesquisa.Size = new System.Drawing.Size(406, 29);
            this.panelPesquisa.TabIndex = 0;
            // 
            // buttonLimparBusca
            // 
            this.buttonLimparBusca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLimparBusca.BackColor = System.Drawing.Color.White;
            this.buttonLimparBusca.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconRemoverGridCinza;
            this.buttonLimparBusca.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonLimparBusca.FlatAppearance.BorderSize = 0;
            this.buttonLimparBusca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLimparBusca.Location = new System.Drawing.Point(375, 1);
            this.buttonLimparBusca.Name = "buttonLimparBusca";
            this.buttonLimparBusca.Size = new System.Drawing.Size(30, 27);
            this.buttonLimparBusca.TabIndex = 22;
            this.buttonLimparBusca.UseVisualStyleBackColor = false;
            this.buttonLimparBusca.Visible = false;
            this.buttonLimparBusca.Click += new System.EventHandler(this.buttonLimparBusca_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label2.Location = new System.Drawing.Point(1, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 27);
            this.label2.TabIndex = 19;
            this.label2.Text = "Pesquisar";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxBuscarProduto
            // 
            this.textBoxBuscarProduto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.textBoxBuscarProduto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBoxBuscarProduto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxBuscarProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxBuscarProduto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxBuscarProduto.Location = new System.Drawing.Point(72, 0);
            this.textBoxBuscarProduto.Name = "textBoxBuscarProduto";
            this.textBoxBuscarProduto.Size = new System.Drawing.Size(334, 29);
            this.textBoxBuscarProduto.TabIndex = 18;
            this.textBoxBuscarProduto.TextChanged += new System.EventHandler(this.textBoxBuscarProduto_TextChanged);
            this.textBoxBuscarProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxBuscarProduto_KeyDown);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 29);
            this.label4.TabIndex = 21;
            this.label4.Text = "Incluir Produto";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelZerados
            // 
            this.panelZerados.Controls.Add(this.buttonZerados);
            this.panelZerados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelZerados.Location = new System.Drawing.Point(827, 3);
            this.panelZerados.Name = "panelZerados";
            this.panelZerados.Size = new System.Drawing.Size(144, 29);
            this.panelZerados.TabIndex = 2;
            // 
            // buttonZerados
            // 
            this.buttonZerados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonZerados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonZerados.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonZerados.Image = global::OBTETIX.Telas.Properties.Resources.iconVer;
            this.buttonZerados.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonZerados.Location = new System.Drawing.Point(0, 0);
            this.buttonZerados.Name = "buttonZerados";
            this.buttonZerados.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.buttonZerados.Size = new System.Drawing.Size(144, 29);
            this.buttonZerados.TabIndex = 0;
            this.buttonZerados.Text = "Zerados";
            this.buttonZerados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipControllerSugestao.SetTitle(this.buttonZerados, "Ocultar zerados");
            this.buttonZerados.UseVisualStyleBackColor = true;
            this.buttonZerados.Click += new System.EventHandler(this.buttonZerados_Click);
            // 
            // xtraTabPageRemanejamentos
            // 
            this.xtraTabPageRemanejamentos.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageRemanejamentos.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageRemanejamentos.Appearance.PageClient.BackColor = System.Drawing.Color.Red;
            this.xtraTabPageRemanejamentos.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageRemanejamentos.Name = "xtraTabPageRemanejamentos";
            this.xtraTabPageRemanejamentos.PageVisible = false;
            this.xtraTabPageRemanejamentos.Size = new System.Drawing.Size(974, 173);
            this.xtraTabPageRemanejamentos.Text = "Remanejamentos";
            // 
            // panelDadosSugestao
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelDadosSugestao, 2);
            this.panelDadosSugestao.Controls.Add(this.groupBoxItens);
            this.panelDadosSugestao.Controls.Add(this.groupBoxQuantidadeTotal);
            this.panelDadosSugestao.Controls.Add(this.labelDescricaoSugestao);
            this.panelDadosSugestao.Controls.Add(this.textBoxSugestao);
            this.panelDadosSugestao.Controls.Add(this.groupBoxTotal);
            this.panelDadosSugestao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDadosSugestao.Location = new System.Drawing.Point(0, 0);
            this.panelDadosSugestao.Margin = new System.Windows.Forms.Padding(0);
            this.panelDadosSugestao.Name = "panelDadosSugestao";
            this.panelDadosSugestao.Size = new System.Drawing.Size(984, 88);
            this.panelDadosSugestao.TabIndex = 70;
            // 
            // groupBoxItens
            // 
            this.groupBoxItens.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxItens.Controls.Add(this.labelItens);
            this.groupBoxItens.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.groupBoxItens.ForeColor = System.Drawing.Color.FromArgb(211, 84, 0);
            this.groupBoxItens.Location = new System.Drawing.Point(260, 3);
            this.groupBoxItens.Name = "groupBoxItens";
            this.groupBoxItens.Size = new System.Drawing.Size(229, 78);
            this.groupBoxItens.TabIndex = 6;
            this.groupBoxItens.TabStop = false;
            this.groupBoxItens.Text = "Itens";
            // 
            // labelItens
            // 
            this.labelItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelItens.Font = new System.Drawing.Font("Segoe WP", 20F, System.Drawing.FontStyle.Bold);
            this.labelItens.Location = new System.Drawing.Point(3, 25);
            this.labelItens.Name = "labelItens";
            this.labelItens.Size = new System.Drawing.Size(223, 50);
            this.labelItens.TabIndex = 2;
            this.labelItens.Text = "0";
            this.labelItens.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxQuantidadeTotal
            // 
            this.groupBoxQuantidadeTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxQuantidadeTotal.Controls.Add(this.labelQuantidadeTotal);
            this.groupBoxQuantidadeTotal.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.groupBoxQuantidadeTotal.ForeColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.groupBoxQuantidadeTotal.Location = new System.Drawing.Point(495, 3);
            this.groupBoxQuantidadeTotal.Name = "groupBoxQuantidadeTotal";
            this.groupBoxQuantidadeTotal.Size = new System.Drawing.Size(229, 78);
            this.groupBoxQuantidadeTotal.TabIndex = 5;
            this.groupBoxQuantidadeTotal.TabStop = false;
            this.groupBoxQuantidadeTotal.Text = "Quantidade total";
            // 
            // labelQuantidadeTotal
            // 
            this.labelQuantidadeTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelQuantidadeTotal.Font = new System.Drawing.Font("Segoe WP", 20F, System.Drawing.FontStyle.Bold);
            this.labelQuantidadeTotal.Location = new System.Drawing.Point(3, 25);
            this.labelQuantidadeTotal.Name = "labelQuantidadeTotal";
            this.labelQuantidadeTotal.Size = new System.Drawing.Size(223, 50);
            this.labelQuantidadeTotal.TabIndex = 2;
            this.labelQuantidadeTotal.Text = "0,00";
            this.labelQuantidadeTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDescricaoSugestao
            // 
            this.labelDescricaoSugestao.AutoSize = true;
            this.labelDescricaoSugestao.BackColor = System.Drawing.SystemColors.Control;
            this.labelDescricaoSugestao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelDescricaoSugestao.Location = new System.Drawing.Point(12, 9);
            this.labelDescricaoSugestao.Name = "labelDescricaoSugestao";
            this.labelDescricaoSugestao.Size = new System.Drawing.Size(145, 19);
            this.labelDescricaoSugestao.TabIndex = 4;
            this.labelDescricaoSugestao.Text = "Descrição da sugestão";
            this.labelDescricaoSugestao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxSugestao
            // 
            this.textBoxSugestao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSugestao.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.textBoxSugestao.Location = new System.Drawing.Point(16, 31);
            this.textBoxSugestao.Name = "textBoxSugestao";
            this.textBoxSugestao.Size = new System.Drawing.Size(238, 31);
            this.textBoxSugestao.TabIndex = 3;
            // 
            // groupBoxTotal
            // 
            this.groupBoxTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTotal.Controls.Add(this.labelValorTotal);
            this.groupBoxTotal.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.groupBoxTotal.ForeColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.groupBoxTotal.Location = new System.Drawing.Point(730, 3);
            this.groupBoxTotal.Name = "groupBoxTotal";
            this.groupBoxTotal.Size = new System.Drawing.Size(242, 78);
            this.groupBoxTotal.TabIndex = 2;
            this.groupBoxTotal.TabStop = false;
            this.groupBoxTotal.Text = "Valor total";
            // 
            // labelValorTotal
            // 
            this.labelValorTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorTotal.Font = new System.Drawing.Font("Segoe WP", 20F, System.Drawing.FontStyle.Bold);
            this.labelValorTotal.Location = new System.Drawing.Point(3, 25);
            this.labelValorTotal.Name = "labelValorTotal";
            this.labelValorTotal.Size = new System.Drawing.Size(236, 50);
            this.labelValorTotal.TabIndex = 2;
            this.labelValorTotal.Text = "0,00";
            this.labelValorTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelDadosProduto
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelDadosProduto, 2);
            this.panelDadosProduto.Controls.Add(this.panelGraficoEstoque);
            this.panelDadosProduto.Controls.Add(this.labelNenhumProdutoInformado);
            this.panelDadosProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDadosProduto.Location = new System.Drawing.Point(3, 301);
            this.panelDadosProduto.Name = "panelDadosProduto";
            this.panelDadosProduto.Size = new System.Drawing.Size(978, 176);
            this.panelDadosProduto.TabIndex = 4;
            // 
            // panelGraficoEstoque
            // 
            this.panelGraficoEstoque.Controls.Add(this.tableLayoutPanelDadosProduto);
            this.panelGraficoEstoque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGraficoEstoque.Location = new System.Drawing.Point(0, 0);
            this.panelGraficoEstoque.Margin = new System.Windows.Forms.Padding(0);
            this.panelGraficoEstoque.Name = "panelGraficoEstoque";
            this.panelGraficoEstoque.Size = new System.Drawing.Size(978, 176);
            this.panelGraficoEstoque.TabIndex = 71;
            this.panelGraficoEstoque.Visible = false;
            // 
            // tableLayoutPanelDadosProduto
            // 
            this.tableLayoutPanelDadosProduto.ColumnCount = 2;
            this.tableLayoutPanelDadosProduto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.5F));
            this.tableLayoutPanelDadosProduto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            this.tableLayoutPanelDadosProduto.Controls.Add(this.panelEstoqueFilial, 1, 1);
            this.tableLayoutPanelDadosProduto.Controls.Add(this.panelProdutoFocado, 0, 0);
            this.tableLayoutPanelDadosProduto.Controls.Add(this.panelGrafico, 0, 1);
            this.tableLayoutPanelDadosProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDadosProduto.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelDadosProduto.Name = "tableLayoutPanelDadosProduto";
            this.tableLayoutPanelDadosProduto.RowCount = 2;
            this.tableLayoutPanelDadosProduto.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelDadosProduto.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDadosProduto.Size = new System.Drawing.Size(978, 176);
            this.tableLayoutPanelDadosProduto.TabIndex = 72;
            // 
            // panelEstoqueFilial
            // 
            this.panelEstoqueFilial.Controls.Add(this.gridControlPrecos);
            this.panelEstoqueFilial.Controls.Add(this.panelCabEstoque);
            this.panelEstoqueFilial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEstoqueFilial.Location = new System.Drawing.Point(611, 32);
            this.panelEstoqueFilial.Margin = new System.Windows.Forms.Padding(0);
            this.panelEstoqueFilial.Name = "panelEstoqueFilial";
            this.panelEstoqueFilial.Size = new System.Drawing.Size(367, 144);
            this.panelEstoqueFilial.TabIndex = 0;
            // 
            // gridControlPrecos
            // 
            this.gridControlPrecos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPrecos.Location = new System.Drawing.Point(0, 27);
            this.gridControlPrecos.MainView = this.gridViewPrecos;
            this.gridControlPrecos.Name = "gridControlPrecos";
            this.gridControlPrecos.Size = new System.Drawing.Size(367, 117);
            this.gridControlPrecos.TabIndex = 2;
            this.gridControlPrecos.TabStop = false;
            this.gridControlPrecos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPrecos});
            // 
            // gridViewPrecos
            // 
            this.gridViewPrecos.GridControl = this.gridControlPrecos;
            this.gridViewPrecos.Name = "gridViewPrecos";
            this.gridViewPrecos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPrecos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPrecos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPrecos.OptionsView.ShowGroupPanel = false;
            this.gridViewPrecos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewPrecos_RowCellStyle);
            // 
            // panelCabEstoque
            // 
            this.panelCabEstoque.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.panelCabEstoque.Controls.Add(this.label3);
            this.panelCabEstoque.Controls.Add(this.pictureBoxQtd);
            this.panelCabEstoque.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabEstoque.Location = new System.Drawing.Point(0, 0);
            this.panelCabEstoque.Name = "panelCabEstoque";
            this.panelCabEstoque.Size = new System.Drawing.Size(367, 27);
            this.panelCabEstoque.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(36, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(168, 27);
            this.label3.TabIndex = 6;
            this.label3.Text = "Dados por Empresa";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxQtd
            // 
            this.pictureBoxQtd.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxQtd.Image = global::OBTETIX.Telas.Properties.Resources.IconQuantidadeEstoque21;
            this.pictureBoxQtd.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxQtd.Name = "pictureBoxQtd";
            this.pictureBoxQtd.Size = new System.Drawing.Size(36, 27);
            this.pictureBoxQtd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxQtd.TabIndex = 10;
            this.pictureBoxQtd.TabStop = false;
            // 
            // panelProdutoFocado
            // 
            this.panelProdutoFocado.BackColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.tableLayoutPanelDadosProduto.SetColumnSpan(this.panelProdutoFocado, 2);
            this.panelProdutoFocado.Controls.Add(this.labelFilialFocada);
            this.panelProdutoFocado.Controls.Add(this.labelProdutoFocado);
            this.panelProdutoFocado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProdutoFocado.Location = new System.Drawing.Point(0, 0);
            this.panelProdutoFocado.Margin = new System.Windows.Forms.Padding(0);
            this.panelProdutoFocado.Name = "panelProdutoFocado";
            this.panelProdutoFocado.Size = new System.Drawing.Size(978, 32);
            this.panelProdutoFocado.TabIndex = 8;
            // 
            // labelFilialFocada
            // 
            this.labelFilialFocada.BackColor = System.Drawing.Color.FromArgb(52, 73, 94);
            this.labelFilialFocada.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelFilialFocada.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelFilialFocada.ForeColor = System.Drawing.Color.White;
            this.labelFilialFocada.Location = new System.Drawing.Point(821, 0);
            this.labelFilialFocada.Name = "labelFilialFocada";
            this.labelFilialFocada.Size = new System.Drawing.Size(157, 32);
            this.labelFilialFocada.TabIndex = 71;
            this.labelFilialFocada.Text = "FILIAL 001";
            this.labelFilialFocada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelProdutoFocado
            // 
            this.labelProdutoFocado.BackColor = System.Drawing.Color.Transparent;
            this.labelProdutoFocado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProdutoFocado.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelProdutoFocado.ForeColor = System.Drawing.Color.White;
            this.labelProdutoFocado.Location = new System.Drawing.Point(0, 0);
            this.labelProdutoFocado.Name = "labelProdutoFocado";
            this.labelProdutoFocado.Size = new System.Drawing.Size(978, 32);
            this.labelProdutoFocado.TabIndex = 70;
            this.labelProdutoFocado.Text = "000000 - DESCRIÇÃO DO PRODUTO";
            this.labelProdutoFocado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelGrafico
            // 
            this.panelGrafico.Controls.Add(this.dashboardViewerPrincipal);
            this.panelGrafico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrafico.Location = new System.Drawing.Point(3, 35);
            this.panelGrafico.Name = "panelGrafico";
            this.panelGrafico.Size = new System.Drawing.Size(605, 138);
            this.panelGrafico.TabIndex = 1;
            // 
            // dashboardViewerPrincipal
            // 
            this.dashboardViewerPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboardViewerPrincipal.Location = new System.Drawing.Point(0, 0);
            this.dashboardViewerPrincipal.Name = "dashboardViewerPrincipal";
            this.dashboardViewerPrincipal.Size = new System.Drawing.Size(605, 138);
            this.dashboardViewerPrincipal.TabIndex = 1;
            // 
            // labelNenhumProdutoInformado
            // 
            this.labelNenhumProdutoInformado.BackColor = System.Drawing.SystemColors.Control;
            this.labelNenhumProdutoInformado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumProdutoInformado.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelNenhumProdutoInformado.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumProdutoInformado.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumProdutoInformado.Name = "labelNenhumProdutoInformado";
            this.labelNenhumProdutoInformado.Size = new System.Drawing.Size(978, 176);
            this.labelNenhumProdutoInformado.TabIndex = 70;
            this.labelNenhumProdutoInformado.Text = "Nenhum produto incluso";
            this.labelNenhumProdutoInformado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInfoPrincipal
            // 
            this.labelInfoPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInfoPrincipal.Font = new System.Drawing.Font("Segoe WP", 25F);
            this.labelInfoPrincipal.ForeColor = System.Drawing.Color.Gray;
            this.labelInfoPrincipal.Location = new System.Drawing.Point(0, 0);
            this.labelInfoPrincipal.Name = "labelInfoPrincipal";
            this.labelInfoPrincipal.Padding = new System.Windows.Forms.Padding(50);
            this.labelInfoPrincipal.Size = new System.Drawing.Size(984, 561);
            this.labelInfoPrincipal.TabIndex = 6;
            this.labelInfoPrincipal.Text = "Aguarde...\r\nCarregando informações...";
            this.labelInfoPrincipal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FormSugestaoDeCompra
            // 
            this.AccessibleName = "SUGESTAO-COMPRA";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Controls.Add(this.labelInfoPrincipal);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = "FormSugestaoDeCompra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sugestão de Compra";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSugestaoDeCompra_FormClosing);
            this.Load += new System.EventHandler(this.FormSugestaoDeCompra_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSugestaoDeCompra_KeyDown);
            this.Resize += new System.EventHandler(this.FormSugestaoDeCompra_Resize);
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlImposto)).EndInit();
            this.xtraTabControlImposto.ResumeLayout(false);
            this.xtraTabPageSugestaoCompra.ResumeLayout(false);
            this.panelLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSugestao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSugestao)).EndInit();
            this.PanelIncluirProduto.ResumeLayout(false);
            this.tableLayoutPanelIncluirProduto.ResumeLayout(false);
            this.panelIncluir.ResumeLayout(false);
            this.panelIncluir.PerformLayout();
            this.panelPesquisa.ResumeLayout(false);
            this.panelPesquisa.PerformLayout();
            this.panelZerados.ResumeLayout(false);
            this.panelDadosSugestao.ResumeLayout(false);
            this.panelDadosSugestao.PerformLayout();
            this.groupBoxItens.ResumeLayout(false);
            this.groupBoxQuantidadeTotal.ResumeLayout(false);
            this.groupBoxTotal.ResumeLayout(false);
            this.panelDadosProduto.ResumeLayout(false);
            this.panelGraficoEstoque.ResumeLayout(false);
            this.tableLayoutPanelDadosProduto.ResumeLayout(false);
            this.panelEstoqueFilial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPrecos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrecos)).EndInit();
            this.panelCabEstoque.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQtd)).EndInit();
            this.panelProdutoFocado.ResumeLayout(false);
            this.panelGrafico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dashboardViewerPrincipal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Panel panelPrincipal;
        private System.Windows.Forms.Panel panelLista;
        private DevExpress.XtraGrid.GridControl gridControlSugestao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSugestao;
        private System.Windows.Forms.Label labelNenhumProduto;
        private System.Windows.Forms.Panel panelDadosSugestao;
        private System.Windows.Forms.TextBox textBoxProdutoIncluir;
        private System.Windows.Forms.Label labelIncuirProduto;
        private System.Windows.Forms.Panel panelDadosProduto;
        private System.Windows.Forms.GroupBox groupBoxTotal;
        private System.Windows.Forms.Label labelValorTotal;
        private System.Windows.Forms.Button buttonBuscarProduto;
        private System.Windows.Forms.Panel PanelIncluirProduto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelDescricaoSugestao;
        private System.Windows.Forms.TextBox textBoxSugestao;
        private System.Windows.Forms.Button buttonSalvar;
        private System.Windows.Forms.Label labelNenhumProdutoInformado;
        private System.Windows.Forms.Panel panelGraficoEstoque;
        private System.Windows.Forms.Panel panelEstoqueFilial;
        private System.Windows.Forms.Panel panelCabEstoque;
        private System.Windows.Forms.Panel panelGrafico;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBoxQtd;
        private DevExpress.XtraGrid.GridControl gridControlPrecos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPrecos;
        private System.Windows.Forms.Panel panelProdutoFocado;
        private System.Windows.Forms.Label labelProdutoFocado;
        private DevExpress.DashboardWin.DashboardViewer dashboardViewerPrincipal;
        private System.Windows.Forms.Label labelFilialFocada;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxBuscarProduto;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelIncluirProduto;
        private System.Windows.Forms.Panel panelIncluir;
        private System.Windows.Forms.Panel panelPesquisa;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBoxQuantidadeTotal;
        private System.Windows.Forms.Label labelQuantidadeTotal;
        private DevExpress.Utils.ToolTipController toolTipControllerSugestao;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlImposto;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSugestaoCompra;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRemanejamentos;
        private System.Windows.Forms.Panel panelZerados;
        private System.Windows.Forms.Button buttonZerados;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDadosProduto;
        private System.Windows.Forms.Label labelInfoPrincipal;
        private DevExpress.XtraEditors.DropDownButton buttonImprimir;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.Button buttonLimparBusca;
        private System.Windows.Forms.GroupBox groupBoxItens;
        private System.Windows.Forms.Label labelItens;
    }
}
