namespace OBTETIX.Telas.Relatorios
{
    partial class FormPesquisarRelatorio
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
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesquisarRelatorio));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelGrupos = new System.Windows.Forms.TableLayoutPanel();
            this.panelGrupo = new System.Windows.Forms.Panel();
            this.tileControlCadastrosMenu = new DevExpress.XtraEditors.TileControl();
            this.tileGroup = new DevExpress.XtraEditors.TileGroup();
            this.tileItemGrupoVenda = new DevExpress.XtraEditors.TileItem();
            this.tileItemGrupoProduto = new DevExpress.XtraEditors.TileItem();
            this.tileItemGrupoCliente = new DevExpress.XtraEditors.TileItem();
            this.tileItemGrupoEntrada = new DevExpress.XtraEditors.TileItem();
            this.tileItemGrupoFinanceiro = new DevExpress.XtraEditors.TileItem();
            this.tileItemGrupoCrediario = new DevExpress.XtraEditors.TileItem();
            this.buttonImportar = new System.Windows.Forms.Button();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.gridControlRelatoriosDetalhados = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetalhado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelRelatorios = new System.Windows.Forms.Panel();
            this.panelRelatoriosResumidos = new System.Windows.Forms.Panel();
            this.labelNenhumRelatorioResumido = new System.Windows.Forms.Label();
            this.gridControlRelatoriosResumidos = new DevExpress.XtraGrid.GridControl();
            this.gridViewRelatoriosResumidos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCabResumidos = new System.Windows.Forms.Panel();
            this.labelQtdResumidos = new System.Windows.Forms.Label();
            this.labelCabResumido = new System.Windows.Forms.Label();
            this.labelImgCabResumido = new System.Windows.Forms.Label();
            this.panelResumidos = new System.Windows.Forms.Panel();
            this.labelNenhumRelatorioDetalhado = new System.Windows.Forms.Label();
            this.panelCabResumido = new System.Windows.Forms.Panel();
            this.labelQtdDetalhado = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelRelatoriosDetalhados = new System.Windows.Forms.Label();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelGrupos.SuspendLayout();
            this.panelGrupo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRelatoriosDetalhados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetalhado)).BeginInit();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelRelatorios.SuspendLayout();
            this.panelRelatoriosResumidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRelatoriosResumidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRelatoriosResumidos)).BeginInit();
            this.panelCabResumidos.SuspendLayout();
            this.panelResumidos.SuspendLayout();
            this.panelCabResumido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelGrupos
            // 
            this.tableLayoutPanelGrupos.ColumnCount = 1;
            this.tableLayoutPanelGrupos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGrupos.Controls.Add(this.panelGrupo, 0, 0);
            this.tableLayoutPanelGrupos.Controls.Add(this.buttonImportar, 0, 2);
            this.tableLayoutPanelGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGrupos.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelGrupos.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelGrupos.Name = "tableLayoutPanelGrupos";
            this.tableLayoutPanelGrupos.RowCount = 3;
            this.tableLayoutPanelPrincipal.SetRowSpan(this.tableLayoutPanelGrupos, 2);
            this.tableLayoutPanelGrupos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGrupos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGrupos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelGrupos.Size = new System.Drawing.Size(288, 555);
            this.tableLayoutPanelGrupos.TabIndex = 3;
            // 
            // panelGrupo
            // 
            this.panelGrupo.Controls.Add(this.tileControlCadastrosMenu);
            this.panelGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrupo.Location = new System.Drawing.Point(0, 0);
            this.panelGrupo.Margin = new System.Windows.Forms.Padding(0);
            this.panelGrupo.Name = "panelGrupo";
            this.tableLayoutPanelGrupos.SetRowSpan(this.panelGrupo, 2);
            this.panelGrupo.Size = new System.Drawing.Size(288, 510);
            this.panelGrupo.TabIndex = 0;
            // 
            // tileControlCadastrosMenu
            // 
            this.tileControlCadastrosMenu.AllowDrag = false;
            this.tileControlCadastrosMenu.AllowDragTilesBetweenGroups = false;
            this.tileControlCadastrosMenu.AllowDrop = true;
            this.tileControlCadastrosMenu.AllowSelectedItem = true;
            this.tileControlCadastrosMenu.AppearanceGroupText.Font = new System.Drawing.Font("Segoe WP", 16F);
            this.tileControlCadastrosMenu.AppearanceGroupText.Options.UseFont = true;
            this.tileControlCadastrosMenu.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlCadastrosMenu.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.tileControlCadastrosMenu.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileControlCadastrosMenu.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tileControlCadastrosMenu.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlCadastrosMenu.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlCadastrosMenu.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlCadastrosMenu.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlCadastrosMenu.AppearanceItem.Normal.Options.UseTextOptions = true;
            this.tileControlCadastrosMenu.AppearanceItem.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.tileControlCadastrosMenu.AppearanceText.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.tileControlCadastrosMenu.AppearanceText.Options.UseFont = true;
            this.tileControlCadastrosMenu.BackColor = System.Drawing.Color.FromArgb(52, 73, 94);
            this.tileControlCadastrosMenu.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tileControlCadastrosMenu.ColumnCount = 3;
            this.tileControlCadastrosMenu.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControlCadastrosMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlCadastrosMenu.Groups.Add(this.tileGroup);
            this.tileControlCadastrosMenu.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlCadastrosMenu.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.Single;
            this.tileControlCadastrosMenu.ItemSize = 85;
            this.tileControlCadastrosMenu.Location = new System.Drawing.Point(0, 0);
            this.tileControlCadastrosMenu.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.tileControlCadastrosMenu.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tileControlCadastrosMenu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileControlCadastrosMenu.MaxId = 46;
            this.tileControlCadastrosMenu.Name = "tileControlCadastrosMenu";
            this.tileControlCadastrosMenu.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlCadastrosMenu.Padding = new System.Windows.Forms.Padding(8);
            this.tileControlCadastrosMenu.SelectionColor = System.Drawing.Color.Empty;
            this.tileControlCadastrosMenu.Size = new System.Drawing.Size(288, 510);
            this.tileControlCadastrosMenu.TabIndex = 2;
            this.tileControlCadastrosMenu.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup
            // 
            this.tileGroup.Items.Add(this.tileItemGrupoVenda);
            this.tileGroup.Items.Add(this.tileItemGrupoProduto);
            this.tileGroup.Items.Add(this.tileItemGrupoCliente);
            this.tileGroup.Items.Add(this.tileItemGrupoEntrada);
            this.tileGroup.Items.Add(this.tileItemGrupoFinanceiro);
            this.tileGroup.Items.Add(this.tileItemGrupoCrediario);
            this.tileGroup.Name = "tileGroup";
            this.tileGroup.Text = "Grupos";
            // 
            // tileItemGrupoVenda
            // 
            this.tileItemGrupoVenda.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.tileItemGrupoVenda.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.tileItemGrupoVenda.AppearanceItem.Normal.Options.UseFont = true;
            this.tileItemGrupoVenda.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement1.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconGrupoVenda;
            tileItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement1.Text = "Venda";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemGrupoVenda.Elements.Add(tileItemElement1);
            this.tileItemGrupoVenda.Id = 30;
            this.tileItemGrupoVenda.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemGrupoVenda.Name = "tileItemGrupoVenda";
            this.tileItemGrupoVenda.Padding = new System.Windows.Forms.Padding(10, 15, 10, 10);
            this.tileItemGrupoVenda.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemGrupoVenda_ItemClick);
            // 
            // tileItemGrupoProduto
            // 
            this.tileItemGrupoProduto.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.tileItemGrupoProduto.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.tileItemGrupoProduto.AppearanceItem.Normal.Options.UseFont = true;
            this.tileItemGrupoProduto.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement2.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconGrupoProduto;
            tileItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement2.Text = "Produto";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemGrupoProduto.Elements.Add(tileItemElement2);
            this.tileItemGrupoProduto.Id = 37;
            this.tileItemGrupoProduto.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemGrupoProduto.Name = "tileItemGrupoProduto";
            this.tileItemGrupoProduto.Padding = new System.Windows.Forms.Padding(10, 15, 10, 10);
            this.tileItemGrupoProduto.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemGrupoVenda_ItemClick);
            // 
            // tileItemGrupoCliente
            // 
            this.tileItemGrupoCliente.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.tileItemGrupoCliente.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.tileItemGrupoCliente.AppearanceItem.Normal.Options.UseFont = true;
            this.tileItemGrupoCliente.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement3.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconGrupoCliente;
            tileItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement3.Text = "Cliente";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemGrupoCliente.Elements.Add(tileItemElement3);
            this.tileItemGrupoCliente.Id = 38;
            this.tileItemGrupoCliente.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemGrupoCliente.Name = "tileItemGrupoCliente";
            this.tileItemGrupoCliente.Padding = new System.Windows.Forms.Padding(10, 15, 10, 10);
            this.tileItemGrupoCliente.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemGrupoVenda_ItemClick);
            // 
            // tileItemGrupoEntrada
            // 
            this.tileItemGrupoEntrada.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.tileItemGrupoEntrada.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.tileItemGrupoEntrada.AppearanceItem.Normal.Options.UseFont = true;
            this.tileItemGrupoEntrada.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement4.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconGrupoEntrada;
            tileItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement4.Text = "Entrada";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemGrupoEntrada.Elements.Add(tileItemElement4);
            this.tileItemGrupoEntrada.Id = 39;
            this.tileItemGrupoEntrada.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemGrupoEntrada.Name = "tileItemGrupoEntrada";
            this.tileItemGrupoEntrada.Padding = new System.Windows.Forms.Padding(10, 15, 10, 10);
            this.tileItemGrupoEntrada.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemGrupoVenda_ItemClick);
            // 
            // tileItemGrupoFinanceiro
            // 
            this.tileItemGrupoFinanceiro.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.tileItemGrupoFinanceiro.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.tileItemGrupoFinanceiro.AppearanceItem.Normal.Options.UseFont = true;
            this.tileItemGrupoFinanceiro.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement5.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconGrupoFinanceiro;
            tileItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement5.Text = "Financeiro";
            tileItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemGrupoFinanceiro.Elements.Add(tileItemElement5);
            this.tileItemGrupoFinanceiro.Id = 40;
            this.tileItemGrupoFinanceiro.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemGrupoFinanceiro.Name = "tileItemGrupoFinanceiro";
            this.tileItemGrupoFinanceiro.Padding = new System.Windows.Forms.Padding(10, 15, 10, 10);
            this.tileItemGrupoFinanceiro.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemGrupoVenda_ItemClick);
            // 
            // tileItemGrupoCrediario
            // 
            this.tileItemGrupoCrediario.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.tileItemGrupoCrediario.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.tileItemGrupoCrediario.AppearanceItem.Normal.Options.UseFont = true;
            this.tileItemGrupoCrediario.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement6.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconGrupoCrediario;
            tileItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement6.Text = "Crediário";
            tileItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileItemGrupoCrediario.Elements.Add(tileItemElement6);
            this.tileItemGrupoCrediario.Id = 41;
            this.tileItemGrupoCrediario.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemGrupoCrediario.Name = "tileItemGrupoCrediario";
            this.tileItemGrupoCrediario.Padding = new System.Windows.Forms.Padding(10, 15, 10, 10);
            this.tileItemGrupoCrediario.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemGrupoVenda_ItemClick);
            // 
            // buttonImportar
            // 
            this.buttonImportar.BackColor = System.Drawing.Color.FromArgb(52, 152, 219);
            this.buttonImportar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImportar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonImportar.FlatAppearance.BorderSize = 0;
            this.buttonImportar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImportar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonImportar.ForeColor = System.Drawing.Color.White;
            this.buttonImportar.Image = global::OBTETIX.Telas.Properties.Resources.IconImportar1;
            this.buttonImportar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImportar.Location = new System.Drawing.Point(0, 510);
            this.buttonImportar.Margin = new System.Windows.Forms.Padding(0);
            this.buttonImportar.Name = "buttonImportar";
            this.buttonImportar.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.buttonImportar.Size = new System.Drawing.Size(288, 45);
            this.buttonImportar.TabIndex = 2;
            this.buttonImportar.Text = "Importar relatórios";
            this.buttonImportar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImportar.UseVisualStyleBackColor = false;
            this.buttonImportar.Click += new System.EventHandler(this.buttonImportar_Click);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // panel4
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panel4, 2);
            this.panel4.Controls.Add(this.labelNadaEncontrado);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.textBoxDescricao);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(290, 2);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(517, 94);
            this.panel4.TabIndex = 0;
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 60);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(517, 34);
            this.labelNadaEncontrado.TabIndex = 2;
            this.labelNadaEncontrado.Text = "Nada encontrado para:";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelNadaEncontrado.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(6, 1);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 19);
            this.label14.TabIndex = 0;
            this.label14.Text = "Pesquisar ";
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.textBoxDescricao.Location = new System.Drawing.Point(10, 23);
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.Size = new System.Drawing.Size(497, 34);
            this.textBoxDescricao.TabIndex = 1;
            this.textBoxDescricao.TextChanged += new System.EventHandler(this.TxtBoxDescricao_TextChanged);
            this.textBoxDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxDescricao_KeyDown);
            // 
            // gridControlRelatoriosDetalhados
            // 
            this.gridControlRelatoriosDetalhados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRelatoriosDetalhados.Location = new System.Drawing.Point(0, 35);
            this.gridControlRelatoriosDetalhados.MainView = this.gridViewDetalhado;
            this.gridControlRelatoriosDetalhados.Name = "gridControlRelatoriosDetalhados";
            this.gridControlRelatoriosDetalhados.Size = new System.Drawing.Size(521, 184);
            this.gridControlRelatoriosDetalhados.TabIndex = 1;
            this.gridControlRelatoriosDetalhados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetalhado});
            // 
            // gridViewDetalhado
            // 
            this.gridViewDetalhado.ActiveFilterEnabled = false;
            this.gridViewDetalhado.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewDetalhado.Appearance.Row.Options.UseFont = true;
            this.gridViewDetalhado.GridControl = this.gridControlRelatoriosDetalhados;
            this.gridViewDetalhado.Name = "gridViewDetalhado";
            this.gridViewDetalhado.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewDetalhado.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDetalhado.OptionsMenu.EnableFooterMenu = false;
            this.gridViewDetalhado.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewDetalhado.OptionsView.ShowGroupPanel = false;
            this.gridViewDetalhado.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewRelatorios_RowClick);
            this.gridViewDetalhado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewGrupos_KeyDown);
            this.gridViewDetalhado.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridViewGrupos_KeyPress);
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 3;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 288F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 301F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel4, 1, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.tableLayoutPanelGrupos, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelRelatorios, 1, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 2;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(809, 555);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelRelatorios
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelRelatorios, 2);
            this.panelRelatorios.Controls.Add(this.panelRelatoriosResumidos);
            this.panelRelatorios.Controls.Add(this.panelResumidos);
            this.panelRelatorios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRelatorios.Location = new System.Drawing.Point(288, 98);
            this.panelRelatorios.Margin = new System.Windows.Forms.Padding(0);
            this.panelRelatorios.Name = "panelRelatorios";
            this.panelRelatorios.Size = new System.Drawing.Size(521, 457);
            this.panelRelatorios.TabIndex = 4;
            // 
            // panelRelatoriosResumidos
            // 
            this.panelRelatoriosResumidos.Controls.Add(this.labelNenhumRelatorioResumido);
            this.panelRelatoriosResumidos.Controls.Add(this.gridControlRelatoriosResumidos);
            this.panelRelatoriosResumidos.Controls.Add(this.panelCabResumidos);
            this.panelRelatoriosResumidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRelatoriosResumidos.Location = new System.Drawing.Point(0, 219);
            this.panelRelatoriosResumidos.Margin = new System.Windows.Forms.Padding(0);
            this.panelRelatoriosResumidos.Name = "panelRelatoriosResumidos";
            this.panelRelatoriosResumidos.Size = new System.Drawing.Size(521, 238);
            this.panelRelatoriosResumidos.TabIndex = 1;
            // 
            // labelNenhumRelatorioResumido
            // 
            this.labelNenhumRelatorioResumido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumRelatorioResumido.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelNenhumRelatorioResumido.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumRelatorioResumido.Location = new System.Drawing.Point(0, 35);
            this.labelNenhumRelatorioResumido.Name = "labelNenhumRelatorioResumido";
            this.labelNenhumRelatorioResumido.Size = new System.Drawing.Size(521, 203);
            this.labelNenhumRelatorioResumido.TabIndex = 2;
            this.labelNenhumRelatorioResumido.Text = "Nenhum relatório resumido";
            this.labelNenhumRelatorioResumido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlRelatoriosResumidos
            // 
            this.gridControlRelatoriosResumidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRelatoriosResumidos.Location = new System.Drawing.Point(0, 35);
            this.gridControlRelatoriosResumidos.MainView = this.gridViewRelatoriosResumidos;
            this.gridControlRelatoriosResumidos.Name = "gridControlRelatoriosResumidos";
            this.gridControlRelatoriosResumidos.Size = new System.Drawing.Size(521, 203);
            this.gridControlRelatoriosResumidos.TabIndex = 3;
            this.gridControlRelatoriosResumidos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRelatoriosResumidos});
            // 
            // gridViewRelatoriosResumidos
            // 
            this.gridViewRelatoriosResumidos.ActiveFilterEnabled = false;
            this.gridViewRelatoriosResumidos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewRelatoriosResumidos.Appearance.Row.Options.UseFont = true;
            this.gridViewRelatoriosResumidos.GridControl = this.gridControlRelatoriosResumidos;
            this.gridViewRelatoriosResumidos.Name = "gridViewRelatoriosResumidos";
            this.gridViewRelatoriosResumidos.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewRelatoriosResumidos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewRelatoriosResumidos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewRelatoriosResumidos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewRelatoriosResumidos.OptionsView.ShowGroupPanel = false;
            this.gridViewRelatoriosResumidos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewRelatorios_RowClick);
            this.gridViewRelatoriosResumidos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewGrupos_KeyDown);
            this.gridViewRelatoriosResumidos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridViewGrupos_KeyPress);
            // 
            // panelCabResumidos
            // 
            this.panelCabResumidos.BackColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.panelCabResumidos.Controls.Add(this.labelQtdResumidos);
            this.panelCabResumidos.Controls.Add(this.labelCabResumido);
            this.panelCabResumidos.Controls.Add(this.labelImgCabResumido);
            this.panelCabResumidos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabResumidos.Location = new System.Drawing.Point(0, 0);
            this.panelCabResumidos.Margin = new System.Windows.Forms.Padding(0);
            this.panelCabResumidos.Name = "panelCabResumidos";
            this.panelCabResumidos.Size = new System.Drawing.Size(521, 35);
            this.panelCabResumidos.TabIndex = 1;
            // 
            // labelQtdResumidos
            // 
            this.labelQtdResumidos.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelQtdResumidos.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelQtdResumidos.ForeColor = System.Drawing.Color.White;
            this.labelQtdResumidos.Location = new System.Drawing.Point(423, 0);
            this.labelQtdResumidos.Name = "labelQtdResumidos";
            this.labelQtdResumidos.Size = new System.Drawing.Size(98, 35);
            this.labelQtdResumidos.TabIndex = 4;
            this.labelQtdResumidos.Text = "0";
            this.labelQtdResumidos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCabResumido
            // 
            this.labelCabResumido.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCabResumido.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelCabResumido.ForeColor = System.Drawing.Color.White;
            this.labelCabResumido.Location = new System.Drawing.Point(40, 0);
            this.labelCabResumido.Name = "labelCabResumido";
            this.labelCabResumido.Size = new System.Drawing.Size(98, 35);
            this.labelCabResumido.TabIndex = 1;
            this.labelCabResumido.Text = "Resumido";
            this.labelCabResumido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelImgCabResumido
            // 
            this.labelImgCabResumido.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelImgCabResumido.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelImgCabResumido.ForeColor = System.Drawing.Color.White;
            this.labelImgCabResumido.Image = global::OBTETIX.Telas.Properties.Resources.iconCabResumo;
            this.labelImgCabResumido.Location = new System.Drawing.Point(0, 0);
            this.labelImgCabResumido.Name = "labelImgCabResumido";
            this.labelImgCabResumido.Size = new System.Drawing.Size(40, 35);
            this.labelImgCabResumido.TabIndex = 2;
            this.labelImgCabResumido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelResumidos
            // 
            this.panelResumidos.Controls.Add(this.labelNenhumRelatorioDetalhado);
            this.panelResumidos.Controls.Add(this.gridControlRelatoriosDetalhados);
            this.panelResumidos.Controls.Add(this.panelCabResumido);
            this.panelResumidos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelResumidos.Location = new System.Drawing.Point(0, 0);
            this.panelResumidos.Margin = new System.Windows.Forms.Padding(0);
            this.panelResumidos.Name = "panelResumidos";
            this.panelResumidos.Size = new System.Drawing.Size(521, 219);
            this.panelResumidos.TabIndex = 0;
            // 
            // labelNenhumRelatorioDetalhado
            // 
            this.labelNenhumRelatorioDetalhado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumRelatorioDetalhado.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelNenhumRelatorioDetalhado.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumRelatorioDetalhado.Location = new System.Drawing.Point(0, 35);
            this.labelNenhumRelatorioDetalhado.Name = "labelNenhumRelatorioDetalhado";
            this.labelNenhumRelatorioDetalhado.Size = new System.Drawing.Size(521, 184);
            this.labelNenhumRelatorioDetalhado.TabIndex = 2;
            this.labelNenhumRelatorioDetalhado.Text = "Nenhum relatório detalhado";
            this.labelNenhumRelatorioDetalhado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCabResumido
            // 
            this.panelCabResumido.BackColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.panelCabResumido.Controls.Add(this.labelQtdDetalhado);
            this.panelCabResumido.Controls.Add(this.label2);
            this.panelCabResumido.Controls.Add(this.labelRelatoriosDetalhados);
            this.panelCabResumido.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabResumido.Location = new System.Drawing.Point(0, 0);
            this.panelCabResumido.Margin = new System.Windows.Forms.Padding(0);
            this.panelCabResumido.Name = "panelCabResumido";
            this.panelCabResumido.Size = new System.Drawing.Size(521, 35);
            this.panelCabResumido.TabIndex = 1;
            // 
            // labelQtdDetalhado
            // 
            this.labelQtdDetalhado.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelQtdDetalhado.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelQtdDetalhado.ForeColor = System.Drawing.Color.White;
            this.labelQtdDetalhado.Location = new System.Drawing.Point(423, 0);
            this.labelQtdDetalhado.Name = "labelQtdDetalhado";
            this.labelQtdDetalhado.Size = new System.Drawing.Size(98, 35);
            this.labelQtdDetalhado.TabIndex = 3;
            this.labelQtdDetalhado.Text = "0";
            this.labelQtdDetalhado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(40, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 35);
            this.label2.TabIndex = 2;
            this.label2.Text = "Detalhado";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRelatoriosDetalhados
            // 
            this.labelRelatoriosDetalhados.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelRelatoriosDetalhados.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelRelatoriosDetalhados.ForeColor = System.Drawing.Color.White;
            this.labelRelatoriosDetalhados.Image = global::OBTETIX.Telas.Properties.Resources.iconCabDetalhado;
            this.labelRelatoriosDetalhados.Location = new System.Drawing.Point(0, 0);
            this.labelRelatoriosDetalhados.Name = "labelRelatoriosDetalhados";
            this.labelRelatoriosDetalhados.Size = new System.Drawing.Size(40, 35);
            this.labelRelatoriosDetalhados.TabIndex = 1;
            this.labelRelatoriosDetalhados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            // 
            // FormPesquisarRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 555);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPesquisarRelatorio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pesquisar Relatorio";
            this.Load += new System.EventHandler(this.FormPesquisarGrupo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPesquisarGrupo_KeyDown);
            this.tableLayoutPanelGrupos.ResumeLayout(false);
            this.panelGrupo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRelatoriosDetalhados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetalhado)).EndInit();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelRelatorios.ResumeLayout(false);
            this.panelRelatoriosResumidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRelatoriosResumidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRelatoriosResumidos)).EndInit();
            this.panelCabResumidos.ResumeLayout(false);
            this.panelResumidos.ResumeLayout(false);
            this.panelCabResumido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGrupos;
        private System.Windows.Forms.Panel panelGrupo;
        private DevExpress.XtraEditors.TileControl tileControlCadastrosMenu;
        private DevExpress.XtraEditors.TileItem tileItemGrupoVenda;
        private System.Windows.Forms.Button buttonImportar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private DevExpress.XtraGrid.GridControl gridControlRelatoriosDetalhados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetalhado;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.TileItem tileItemGrupoProduto;
        private DevExpress.XtraEditors.TileItem tileItemGrupoCliente;
        private DevExpress.XtraEditors.TileItem tileItemGrupoEntrada;
        private DevExpress.XtraEditors.TileItem tileItemGrupoFinanceiro;
        private DevExpress.XtraEditors.TileItem tileItemGrupoCrediario;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.Panel panelRelatorios;
        private System.Windows.Forms.Panel panelResumidos;
        private System.Windows.Forms.Panel panelCabResumido;
        private System.Windows.Forms.Label labelRelatoriosDetalhados;
        private System.Windows.Forms.Label labelNenhumRelatorioDetalhado;
        private System.Windows.Forms.Panel panelRelatoriosResumidos;
        private System.Windows.Forms.Label labelNenhumRelatorioResumido;
        private System.Windows.Forms.Panel panelCabResumidos;
        private System.Windows.Forms.Label labelCabResumido;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelImgCabResumido;
        private System.Windows.Forms.Label labelQtdResumidos;
        private System.Windows.Forms.Label labelQtdDetalhado;
        private DevExpress.XtraGrid.GridControl gridControlRelatoriosResumidos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRelatoriosResumidos;
        private DevExpress.XtraEditors.TileGroup tileGroup;
    }
}
