namespace OBTETIX.Telas.AlteracaoDePreco
{
    partial class FormAlteracaoPrecosNFe
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAlteracaoPrecosNFe));
            this.gridControProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelPrecos = new System.Windows.Forms.TableLayoutPanel();
            this.panelRodape = new System.Windows.Forms.Panel();
            this.ButtonSalvarAlteracoes = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.groupBoxitensSelecionados = new System.Windows.Forms.GroupBox();
            this.labelQtdItens = new System.Windows.Forms.Label();
            this.panelInfoProdudos = new System.Windows.Forms.Panel();
            this.gridControlInfoProduto = new DevExpress.XtraGrid.GridControl();
            this.gridViewInfoProduto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelDescriProd = new System.Windows.Forms.Panel();
            this.labelinfoEstoProd = new System.Windows.Forms.Label();
            this.PanelOpcoesRepasse = new System.Windows.Forms.Panel();
            this.groupBoxMargem = new System.Windows.Forms.GroupBox();
            this.toggleSwitchUsarCompraCusto = new DevExpress.XtraEditors.ToggleSwitch();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxRecalcularMargem = new System.Windows.Forms.CheckBox();
            this.checkBoxRatear = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelVipi = new System.Windows.Forms.Label();
            this.numericUpDownVIpi = new System.Windows.Forms.NumericUpDown();
            this.toggleSwitchIPI = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleSwitchST = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelIcmsSt = new System.Windows.Forms.Label();
            this.numericUpDownIcmsSt = new System.Windows.Forms.NumericUpDown();
            this.toggleSwitchOutros = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelVOutros = new System.Windows.Forms.Label();
            this.numericUpDownVOutros = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchDesconto = new DevExpress.XtraEditors.ToggleSwitch();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownDesconto = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchFreteManual = new DevExpress.XtraEditors.ToggleSwitch();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownFreteManual = new System.Windows.Forms.NumericUpDown();
            this.toggleSwitchFreteNFe = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelFrete = new System.Windows.Forms.Label();
            this.numericUpDownFreteNFe = new System.Windows.Forms.NumericUpDown();
            this.groupBoxRepasse = new System.Windows.Forms.GroupBox();
            this.toggleSwitchCustoBase = new DevExpress.XtraEditors.ToggleSwitch();
            this.buttonRepassarMargem = new System.Windows.Forms.Button();
            this.numericUpDownMargem = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.tableLayoutPanelPrecos.SuspendLayout();
            this.panelRodape.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelInfo.SuspendLayout();
            this.groupBoxitensSelecionados.SuspendLayout();
            this.panelInfoProdudos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfoProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfoProduto)).BeginInit();
            this.panelDescriProd.SuspendLayout();
            this.PanelOpcoesRepasse.SuspendLayout();
            this.groupBoxMargem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchUsarCompraCusto.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVIpi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIcmsSt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchOutros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVOutros)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDesconto)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchFreteManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFreteManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchFreteNFe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFreteNFe)).BeginInit();
            this.groupBoxRepasse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchCustoBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargem)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControProdutos
            // 
            this.gridControProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControProdutos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControProdutos.Location = new System.Drawing.Point(0, 0);
            this.gridControProdutos.MainView = this.gridViewProdutos;
            this.gridControProdutos.Margin = new System.Windows.Forms.Padding(2);
            this.gridControProdutos.Name = "gridControProdutos";
            this.gridControProdutos.Size = new System.Drawing.Size(955, 214);
            this.gridControProdutos.TabIndex = 1;
            this.gridControProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos});
            // 
            // gridViewProdutos
            // 
            this.gridViewProdutos.Appearance.Row.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewProdutos.Appearance.Row.Options.UseFont = true;
            this.gridViewProdutos.GridControl = this.gridControProdutos;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsNavigation.UseTabKey = false;
            this.gridViewProdutos.OptionsSelection.MultiSelect = true;
            this.gridViewProdutos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewProdutos_RowCellStyle);
            this.gridViewProdutos.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewProdutos_MasterRowExpanded);
            this.gridViewProdutos.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewProdutos_SelectionChanged);
            this.gridViewProdutos.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewProdutos_FocusedRowObjectChanged);
            this.gridViewProdutos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProdutos_CellValueChanged);
            this.gridViewProdutos.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewProdutos_ValidatingEditor);
            // 
            // tableLayoutPanelPrecos
            // 
            this.tableLayoutPanelPrecos.ColumnCount = 1;
            this.tableLayoutPanelPrecos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrecos.Controls.Add(this.panelRodape, 0, 2);
            this.tableLayoutPanelPrecos.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanelPrecos.Controls.Add(this.PanelOpcoesRepasse, 0, 0);
            this.tableLayoutPanelPrecos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrecos.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrecos.Name = "tableLayoutPanelPrecos";
            this.tableLayoutPanelPrecos.RowCount = 3;
            this.tableLayoutPanelPrecos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 167F));
            this.tableLayoutPanelPrecos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrecos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrecos.Size = new System.Drawing.Size(961, 675);
            this.tableLayoutPanelPrecos.TabIndex = 0;
            // 
            // panelRodape
            // 
            this.panelRodape.Controls.Add(this.ButtonSalvarAlteracoes);
            this.panelRodape.Controls.Add(this.BtnSair);
            this.panelRodape.Controls.Add(this.LabelAdministrarAcessos);
            this.panelRodape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRodape.Location = new System.Drawing.Point(3, 598);
            this.panelRodape.Name = "panelRodape";
            this.panelRodape.Size = new System.Drawing.Size(955, 74);
            this.panelRodape.TabIndex = 1;
            // 
            // ButtonSalvarAlteracoes
            // 
            this.ButtonSalvarAlteracoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonSalvarAlteracoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonSalvarAlteracoes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonSalvarAlteracoes.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonSalvarAlteracoes.FlatAppearance.BorderSize = 0;
            this.ButtonSalvarAlteracoes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSalvarAlteracoes.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.ButtonSalvarAlteracoes.ForeColor = System.Drawing.Color.White;
            this.ButtonSalvarAlteracoes.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.ButtonSalvarAlteracoes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonSalvarAlteracoes.Location = new System.Drawing.Point(761, 7);
            this.ButtonSalvarAlteracoes.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonSalvarAlteracoes.Name = "ButtonSalvarAlteracoes";
            this.ButtonSalvarAlteracoes.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonSalvarAlteracoes.Size = new System.Drawing.Size(185, 59);
            this.ButtonSalvarAlteracoes.TabIndex = 0;
            this.ButtonSalvarAlteracoes.Text = "Salvar Alterações [F5]";
            this.ButtonSalvarAlteracoes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonSalvarAlteracoes.UseVisualStyleBackColor = false;
            this.ButtonSalvarAlteracoes.Click += (sender, e) => this.bbtnSalvarAlteracao_ItemClick(sender, null);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(11, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(7, 2, 7, 2);
            this.BtnSair.Size = new System.Drawing.Size(96, 47);
            this.BtnSair.TabIndex = 1;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(8, 53);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 2;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControProdutos);
            this.panelGrid.Controls.Add(this.panelInfo);
            this.panelGrid.Controls.Add(this.panelInfoProdudos);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 170);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(955, 422);
            this.panelGrid.TabIndex = 0;
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.Add(this.groupBoxitensSelecionados);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelInfo.Location = new System.Drawing.Point(0, 214);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(955, 42);
            this.panelInfo.TabIndex = 5;
            // 
            // groupBoxitensSelecionados
            // 
            this.groupBoxitensSelecionados.Controls.Add(this.labelQtdItens);
            this.groupBoxitensSelecionados.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxitensSelecionados.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxitensSelecionados.Location = new System.Drawing.Point(815, 0);
            this.groupBoxitensSelecionados.Name = "groupBoxitensSelecionados";
            this.groupBoxitensSelecionados.Size = new System.Drawing.Size(140, 42);
            this.groupBoxitensSelecionados.TabIndex = 4;
            this.groupBoxitensSelecionados.TabStop = false;
            this.groupBoxitensSelecionados.Text = "Itens Selecionados";
            // 
            // labelQtdItens
            // 
            this.labelQtdItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelQtdItens.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelQtdItens.ForeColor = System.Drawing.Color.Gray;
            this.labelQtdItens.Location = new System.Drawing.Point(3, 21);
            this.labelQtdItens.Name = "labelQtdItens";
            this.labelQtdItens.Size = new System.Drawing.Size(134, 18);
            this.labelQtdItens.TabIndex = 0;
            this.labelQtdItens.Text = "0";
            this.labelQtdItens.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelInfoProdudos
            // 
            this.panelInfoProdudos.Controls.Add(this.gridControlInfoProduto);
            this.panelInfoProdudos.Controls.Add(this.panelDescriProd);
            this.panelInfoProdudos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelInfoProdudos.Location = new System.Drawing.Point(0, 256);
            this.panelInfoProdudos.Name = "panelInfoProdudos";
            this.panelInfoProdudos.Size = new System.Drawing.Size(955, 166);
            this.panelInfoProdudos.TabIndex = 2;
            this.panelInfoProdudos.Visible = false;
            // 
            // gridControlInfoProduto
            // 
            this.gridControlInfoProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInfoProduto.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlInfoProduto.Location = new System.Drawing.Point(0, 21);
            this.gridControlInfoProduto.MainView = this.gridViewInfoProduto;
            this.gridControlInfoProduto.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlInfoProduto.Name = "gridControlInfoProduto";
            this.gridControlInfoProduto.Size = new System.Drawing.Size(955, 145);
            this.gridControlInfoProduto.TabIndex = 2;
            this.gridControlInfoProduto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInfoProduto});
            // 
            // gridViewInfoProduto
            // 
            this.gridViewInfoProduto.Appearance.Row.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewInfoProduto.Appearance.Row.Options.UseFont = true;
            this.gridViewInfoProduto.GridControl = this.gridControlInfoProduto;
            this.gridViewInfoProduto.Name = "gridViewInfoProduto";
            this.gridViewInfoProduto.OptionsNavigation.UseTabKey = false;
            this.gridViewInfoProduto.OptionsView.ShowGroupPanel = false;
            this.gridViewInfoProduto.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewInfoProduto_RowCellStyle);
            // 
            // panelDescriProd
            // 
            this.panelDescriProd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panelDescriProd.Controls.Add(this.labelinfoEstoProd);
            this.panelDescriProd.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDescriProd.Location = new System.Drawing.Point(0, 0);
            this.panelDescriProd.Name = "panelDescriProd";
            this.panelDescriProd.Size = new System.Drawing.Size(955, 21);
            this.panelDescriProd.TabIndex = 0;
            // 
            // labelinfoEstoProd
            // 
            this.labelinfoEstoProd.AutoSize = true;
            this.labelinfoEstoProd.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelinfoEstoProd.ForeColor = System.Drawing.Color.White;
            this.labelinfoEstoProd.Location = new System.Drawing.Point(9, 3);
            this.labelinfoEstoProd.Name = "labelinfoEstoProd";
            this.labelinfoEstoProd.Size = new System.Drawing.Size(84, 16);
            this.labelinfoEstoProd.TabIndex = 0;
            this.labelinfoEstoProd.Text = "Estoque Atual:";
            // 
            // PanelOpcoesRepasse
            // 
            this.PanelOpcoesRepasse.Controls.Add(this.groupBoxMargem);
            this.PanelOpcoesRepasse.Controls.Add(this.checkBoxRecalcularMargem);
            this.PanelOpcoesRepasse.Controls.Add(this.checkBoxRatear);
            this.PanelOpcoesRepasse.Controls.Add(this.groupBox2);
            this.PanelOpcoesRepasse.Controls.Add(this.groupBox3);
            this.PanelOpcoesRepasse.Controls.Add(this.groupBox1);
            this.PanelOpcoesRepasse.Controls.Add(this.groupBoxRepasse);
            this.PanelOpcoesRepasse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelOpcoesRepasse.Location = new System.Drawing.Point(3, 3);
            this.PanelOpcoesRepasse.Name = "PanelOpcoesRepasse";
            this.PanelOpcoesRepasse.Size = new System.Drawing.Size(955, 161);
            this.PanelOpcoesRepasse.TabIndex = 0;
            // 
            // groupBoxMargem
            // 
            this.groupBoxMargem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMargem.Controls.Add(this.toggleSwitchUsarCompraCusto);
            this.groupBoxMargem.Controls.Add(this.label1);
            this.groupBoxMargem.Font = new System.Drawing.Font("Segoe WP", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxMargem.Location = new System.Drawing.Point(3, 3);
            this.groupBoxMargem.Name = "groupBoxMargem";
            this.groupBoxMargem.Size = new System.Drawing.Size(132, 119);
            this.groupBoxMargem.TabIndex = 21;
            this.groupBoxMargem.TabStop = false;
            this.groupBoxMargem.Text = "Custo";
            // 
            // toggleSwitchUsarCompraCusto
            // 
            this.toggleSwitchUsarCompraCusto.Location = new System.Drawing.Point(9, 23);
            this.toggleSwitchUsarCompraCusto.Name = "toggleSwitchUsarCompraCusto";
            this.toggleSwitchUsarCompraCusto.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.toggleSwitchUsarCompraCusto.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchUsarCompraCusto.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchUsarCompraCusto.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchUsarCompraCusto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.toggleSwitchUsarCompraCusto.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchUsarCompraCusto.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchUsarCompraCusto.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchUsarCompraCusto.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchUsarCompraCusto.Properties.OffText = "";
            this.toggleSwitchUsarCompraCusto.Properties.OnText = "";
            this.toggleSwitchUsarCompraCusto.Size = new System.Drawing.Size(108, 29);
            this.toggleSwitchUsarCompraCusto.TabIndex = 0;
            this.toggleSwitchUsarCompraCusto.TabStop = false;
            this.toggleSwitchUsarCompraCusto.Toggled += new System.EventHandler(this.toggleSwitchUsarCompraCusto_Toggled);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label1.Location = new System.Drawing.Point(7, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 61);
            this.label1.TabIndex = 1;
            this.label1.Text = "Atualizar com preço de compra.";
            // 
            // checkBoxRecalcularMargem
            // 
            this.checkBoxRecalcularMargem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxRecalcularMargem.AutoSize = true;
            this.checkBoxRecalcularMargem.Font = new System.Drawing.Font("Segoe WP", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxRecalcularMargem.Location = new System.Drawing.Point(542, 128);
            this.checkBoxRecalcularMargem.Name = "checkBoxRecalcularMargem";
            this.checkBoxRecalcularMargem.Size = new System.Drawing.Size(257, 21);
            this.checkBoxRecalcularMargem.TabIndex = 9;
            this.checkBoxRecalcularMargem.Text = "Calcular margem real ao alterar preços";
            this.toolTip1.SetToolTip(this.checkBoxRecalcularMargem, "A margem será recalculada ao editar \r\no Custo,Venda, Compra ou Margem do produto.");
            this.checkBoxRecalcularMargem.UseVisualStyleBackColor = true;
            // 
            // checkBoxRatear
            // 
            this.checkBoxRatear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxRatear.AutoSize = true;
            this.checkBoxRatear.Enabled = false;
            this.checkBoxRatear.Font = new System.Drawing.Font("Segoe WP", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxRatear.Location = new System.Drawing.Point(291, 128);
            this.checkBoxRatear.Name = "checkBoxRatear";
            this.checkBoxRatear.Size = new System.Drawing.Size(98, 21);
            this.checkBoxRatear.TabIndex = 8;
            this.checkBoxRatear.Text = "Ratear Frete";
            this.toolTip1.SetToolTip(this.checkBoxRatear, "Caso o frete esteja desproporcional ao preço do produto está opção rateia o frete" +
        " proporcionalmente");
            this.checkBoxRatear.UseVisualStyleBackColor = true;
            this.checkBoxRatear.CheckedChanged += new System.EventHandler(this.checkBoxRatear_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.labelVipi);
            this.groupBox2.Controls.Add(this.numericUpDownVIpi);
            this.groupBox2.Controls.Add(this.toggleSwitchIPI);
            this.groupBox2.Controls.Add(this.toggleSwitchST);
            this.groupBox2.Controls.Add(this.labelIcmsSt);
            this.groupBox2.Controls.Add(this.numericUpDownIcmsSt);
            this.groupBox2.Controls.Add(this.toggleSwitchOutros);
            this.groupBox2.Controls.Add(this.labelVOutros);
            this.groupBox2.Controls.Add(this.numericUpDownVOutros);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(519, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(280, 119);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Impostos";
            // 
            // labelVipi
            // 
            this.labelVipi.AutoSize = true;
            this.labelVipi.BackColor = System.Drawing.Color.Transparent;
            this.labelVipi.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelVipi.ForeColor = System.Drawing.Color.Black;
            this.labelVipi.Location = new System.Drawing.Point(188, 59);
            this.labelVipi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelVipi.Name = "labelVipi";
            this.labelVipi.Size = new System.Drawing.Size(21, 17);
            this.labelVipi.TabIndex = 16;
            this.labelVipi.Text = "IPI";
            // 
            // numericUpDownVIpi
            // 
            this.numericUpDownVIpi.DecimalPlaces = 2;
            this.numericUpDownVIpi.Enabled = false;
            this.numericUpDownVIpi.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.numericUpDownVIpi.Location = new System.Drawing.Point(191, 78);
            this.numericUpDownVIpi.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.numericUpDownVIpi.Name = "numericUpDownVIpi";
            this.numericUpDownVIpi.Size = new System.Drawing.Size(78, 29);
            this.numericUpDownVIpi.TabIndex = 17;
            this.numericUpDownVIpi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toggleSwitchIPI
            // 
            this.toggleSwitchIPI.Location = new System.Drawing.Point(189, 23);
            this.toggleSwitchIPI.Name = "toggleSwitchIPI";
            this.toggleSwitchIPI.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.toggleSwitchIPI.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchIPI.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchIPI.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchIPI.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.toggleSwitchIPI.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchIPI.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchIPI.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchIPI.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchIPI.Properties.OffText = "";
            this.toggleSwitchIPI.Properties.OnText = "";
            this.toggleSwitchIPI.Size = new System.Drawing.Size(80, 29);
            this.toggleSwitchIPI.TabIndex = 15;
            this.toggleSwitchIPI.TabStop = false;
            this.toolTip1.SetToolTip(this.toggleSwitchIPI, "Usar IPI da NF-e para calcular o preço de compra");
            this.toggleSwitchIPI.Toggled += new System.EventHandler(this.toggle_Toggled);
            // 
            // toggleSwitchST
            // 
            this.toggleSwitchST.Location = new System.Drawing.Point(10, 23);
            this.toggleSwitchST.Name = "toggleSwitchST";
            this.toggleSwitchST.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.toggleSwitchST.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchST.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchST.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchST.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.toggleSwitchST.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchST.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchST.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchST.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchST.Properties.OffText = "";
            this.toggleSwitchST.Properties.OnText = "";
            this.toggleSwitchST.Size = new System.Drawing.Size(80, 29);
            this.toggleSwitchST.TabIndex = 9;
            this.toggleSwitchST.TabStop = false;
            this.toolTip1.SetToolTip(this.toggleSwitchST, "Usar ICMS ST da NF-e para calcular o preço de compra");
            this.toggleSwitchST.Toggled += new System.EventHandler(this.toggle_Toggled);
            // 
            // labelIcmsSt
            // 
            this.labelIcmsSt.AutoSize = true;
            this.labelIcmsSt.BackColor = System.Drawing.Color.Transparent;
            this.labelIcmsSt.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelIcmsSt.ForeColor = System.Drawing.Color.Black;
            this.labelIcmsSt.Location = new System.Drawing.Point(9, 59);
            this.labelIcmsSt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelIcmsSt.Name = "labelIcmsSt";
            this.labelIcmsSt.Size = new System.Drawing.Size(56, 17);
            this.labelIcmsSt.TabIndex = 10;
            this.labelIcmsSt.Text = "ICMS ST";
            // 
            // numericUpDownIcmsSt
            // 
            this.numericUpDownIcmsSt.DecimalPlaces = 2;
            this.numericUpDownIcmsSt.Enabled = false;
            this.numericUpDownIcmsSt.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.numericUpDownIcmsSt.Location = new System.Drawing.Point(12, 78);
            this.numericUpDownIcmsSt.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.numericUpDownIcmsSt.Name = "numericUpDownIcmsSt";
            this.numericUpDownIcmsSt.Size = new System.Drawing.Size(78, 29);
            this.numericUpDownIcmsSt.TabIndex = 11;
            this.numericUpDownIcmsSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // toggleSwitchOutros
            // 
            this.toggleSwitchOutros.Location = new System.Drawing.Point(101, 23);
            this.toggleSwitchOutros.Name = "toggleSwitchOutros";
            this.toggleSwitchOutros.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.toggleSwitchOutros.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchOutros.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchOutros.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchOutros.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.toggleSwitchOutros.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchOutros.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchOutros.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchOutros.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchOutros.Properties.OffText = "";
            this.toggleSwitchOutros.Properties.OnText = "";
            this.toggleSwitchOutros.Size = new System.Drawing.Size(80, 29);
            this.toggleSwitchOutros.TabIndex = 12;
            this.toggleSwitchOutros.TabStop = false;
            this.toolTip1.SetToolTip(this.toggleSwitchOutros, "Usar Outras Despesas da NF-e para calcular o preço de compra");
            this.toggleSwitchOutros.Toggled += new System.EventHandler(this.toggle_Toggled);
            // 
            // labelVOutros
            // 
            this.labelVOutros.AutoSize = true;
            this.labelVOutros.BackColor = System.Drawing.Color.Transparent;
            this.labelVOutros.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelVOutros.ForeColor = System.Drawing.Color.Black;
            this.labelVOutros.Location = new System.Drawing.Point(100, 59);
            this.labelVOutros.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelVOutros.Name = "labelVOutros";
            this.labelVOutros.Size = new System.Drawing.Size(47, 17);
            this.labelVOutros.TabIndex = 13;
            this.labelVOutros.Text = "Outras";
            // 
            // numericUpDownVOutros
            // 
            this.numericUpDownVOutros.DecimalPlaces = 2;
            this.numericUpDownVOutros.Enabled = false;
            this.numericUpDownVOutros.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.numericUpDownVOutros.Location = new System.Drawing.Point(100, 78);
            this.numericUpDownVOutros.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.numericUpDownVOutros.Name = "numericUpDownVOutros";
            this.numericUpDownVOutros.Size = new System.Drawing.Size(81, 29);
            this.numericUpDownVOutros.TabIndex = 14;
            this.numericUpDownVOutros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.toggleSwitchDesconto);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.numericUpDownDesconto);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(152, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(133, 119);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Descontos";
            // 
            // toggleSwitchDesconto
            // 
            this.toggleSwitchDesconto.Location = new System.Drawing.Point(6, 23);
            this.toggleSwitchDesconto.Name = "toggleSwitchDesconto";
            this.toggleSwitchDesconto.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.toggleSwitchDesconto.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchDesconto.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchDesconto.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchDesconto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.toggleSwitchDesconto.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchDesconto.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchDesconto.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchDesconto.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchDesconto.Properties.OffText = "";
            this.toggleSwitchDesconto.Properties.OnText = "";
            this.toggleSwitchDesconto.Size = new System.Drawing.Size(107, 29);
            this.toggleSwitchDesconto.TabIndex = 2;
            this.toggleSwitchDesconto.TabStop = false;
            this.toggleSwitchDesconto.Toggled += new System.EventHandler(this.toggleSwitchDesconto_Toggled);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(6, 57);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "Desconto Manual";
            // 
            // numericUpDownDesconto
            // 
            this.numericUpDownDesconto.DecimalPlaces = 2;
            this.numericUpDownDesconto.Enabled = false;
            this.numericUpDownDesconto.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.numericUpDownDesconto.Location = new System.Drawing.Point(6, 77);
            this.numericUpDownDesconto.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.numericUpDownDesconto.Name = "numericUpDownDesconto";
            this.numericUpDownDesconto.Size = new System.Drawing.Size(107, 29);
            this.numericUpDownDesconto.TabIndex = 4;
            this.numericUpDownDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownDesconto.ValueChanged += new System.EventHandler(this.numericUpDownDesconto_ValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.toggleSwitchFreteManual);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.numericUpDownFreteManual);
            this.groupBox1.Controls.Add(this.toggleSwitchFreteNFe);
            this.groupBox1.Controls.Add(this.labelFrete);
            this.groupBox1.Controls.Add(this.numericUpDownFreteNFe);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(291, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(222, 119);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Frete";
            // 
            // toggleSwitchFreteManual
            // 
            this.toggleSwitchFreteManual.Location = new System.Drawing.Point(17, 23);
            this.toggleSwitchFreteManual.Name = "toggleSwitchFreteManual";
            this.toggleSwitchFreteManual.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.toggleSwitchFreteManual.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchFreteManual.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchFreteManual.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchFreteManual.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.toggleSwitchFreteManual.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchFreteManual.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchFreteManual.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchFreteManual.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchFreteManual.Properties.OffText = "";
            this.toggleSwitchFreteManual.Properties.OnText = "";
            this.toggleSwitchFreteManual.Size = new System.Drawing.Size(90, 29);
            this.toggleSwitchFreteManual.TabIndex = 2;
            this.toggleSwitchFreteManual.TabStop = false;
            this.toolTip1.SetToolTip(this.toggleSwitchFreteManual, "Adicionar frete manualmente a esta nota e usá-lo para calcular o preço de custo");
            this.toggleSwitchFreteManual.Toggled += new System.EventHandler(this.toggleSwitchFreteManual_Toggled);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(16, 59);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "Frete Manual";
            // 
            // numericUpDownFreteManual
            // 
            this.numericUpDownFreteManual.DecimalPlaces = 2;
            this.numericUpDownFreteManual.Enabled = false;
            this.numericUpDownFreteManual.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.numericUpDownFreteManual.Location = new System.Drawing.Point(19, 78);
            this.numericUpDownFreteManual.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.numericUpDownFreteManual.Name = "numericUpDownFreteManual";
            this.numericUpDownFreteManual.Size = new System.Drawing.Size(88, 29);
            this.numericUpDownFreteManual.TabIndex = 4;
            this.numericUpDownFreteManual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownFreteManual.ValueChanged += new System.EventHandler(this.numericUpDownFreteManual_ValueChanged);
            // 
            // toggleSwitchFreteNFe
            // 
            this.toggleSwitchFreteNFe.Location = new System.Drawing.Point(120, 23);
            this.toggleSwitchFreteNFe.Name = "toggleSwitchFreteNFe";
            this.toggleSwitchFreteNFe.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.toggleSwitchFreteNFe.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchFreteNFe.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchFreteNFe.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchFreteNFe.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.toggleSwitchFreteNFe.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchFreteNFe.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchFreteNFe.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchFreteNFe.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchFreteNFe.Properties.OffText = "";
            this.toggleSwitchFreteNFe.Properties.OnText = "";
            this.toggleSwitchFreteNFe.Size = new System.Drawing.Size(90, 29);
            this.toggleSwitchFreteNFe.TabIndex = 5;
            this.toggleSwitchFreteNFe.TabStop = false;
            this.toolTip1.SetToolTip(this.toggleSwitchFreteNFe, "Usar frete da NF-e para calcular o preço de compra");
            this.toggleSwitchFreteNFe.Toggled += new System.EventHandler(this.toggleSwitchFreteNFe_Toggled);
            // 
            // labelFrete
            // 
            this.labelFrete.AutoSize = true;
            this.labelFrete.BackColor = System.Drawing.Color.Transparent;
            this.labelFrete.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelFrete.ForeColor = System.Drawing.Color.Black;
            this.labelFrete.Location = new System.Drawing.Point(119, 60);
            this.labelFrete.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFrete.Name = "labelFrete";
            this.labelFrete.Size = new System.Drawing.Size(77, 17);
            this.labelFrete.TabIndex = 6;
            this.labelFrete.Text = "Frete (NF-e)";
            // 
            // numericUpDownFreteNFe
            // 
            this.numericUpDownFreteNFe.DecimalPlaces = 2;
            this.numericUpDownFreteNFe.Enabled = false;
            this.numericUpDownFreteNFe.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.numericUpDownFreteNFe.Location = new System.Drawing.Point(122, 78);
            this.numericUpDownFreteNFe.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.numericUpDownFreteNFe.Name = "numericUpDownFreteNFe";
            this.numericUpDownFreteNFe.Size = new System.Drawing.Size(88, 29);
            this.numericUpDownFreteNFe.TabIndex = 7;
            this.numericUpDownFreteNFe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownFreteNFe.Value = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            // 
            // groupBoxRepasse
            // 
            this.groupBoxRepasse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxRepasse.Controls.Add(this.toggleSwitchCustoBase);
            this.groupBoxRepasse.Controls.Add(this.buttonRepassarMargem);
            this.groupBoxRepasse.Controls.Add(this.numericUpDownMargem);
            this.groupBoxRepasse.Controls.Add(this.label3);
            this.groupBoxRepasse.Font = new System.Drawing.Font("Segoe WP", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxRepasse.Location = new System.Drawing.Point(805, 3);
            this.groupBoxRepasse.Name = "groupBoxRepasse";
            this.groupBoxRepasse.Size = new System.Drawing.Size(147, 155);
            this.groupBoxRepasse.TabIndex = 18;
            this.groupBoxRepasse.TabStop = false;
            this.groupBoxRepasse.Text = "Repasse";
            // 
            // toggleSwitchCustoBase
            // 
            this.toggleSwitchCustoBase.Location = new System.Drawing.Point(6, 23);
            this.toggleSwitchCustoBase.Name = "toggleSwitchCustoBase";
            this.toggleSwitchCustoBase.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.toggleSwitchCustoBase.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchCustoBase.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchCustoBase.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchCustoBase.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.toggleSwitchCustoBase.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchCustoBase.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchCustoBase.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchCustoBase.Properties.OffText = "Pr. Compra";
            this.toggleSwitchCustoBase.Properties.OnText = "Pr. Custo";
            this.toggleSwitchCustoBase.Size = new System.Drawing.Size(133, 29);
            this.toggleSwitchCustoBase.TabIndex = 3;
            this.toggleSwitchCustoBase.TabStop = false;
            this.toggleSwitchCustoBase.Toggled += new System.EventHandler(this.toggleSwitchCustoBase_Toggled);
            // 
            // buttonRepassarMargem
            // 
            this.buttonRepassarMargem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonRepassarMargem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonRepassarMargem.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonRepassarMargem.FlatAppearance.BorderSize = 0;
            this.buttonRepassarMargem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRepassarMargem.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonRepassarMargem.ForeColor = System.Drawing.Color.White;
            this.buttonRepassarMargem.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.buttonRepassarMargem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRepassarMargem.Location = new System.Drawing.Point(8, 115);
            this.buttonRepassarMargem.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonRepassarMargem.Name = "buttonRepassarMargem";
            this.buttonRepassarMargem.Padding = new System.Windows.Forms.Padding(3);
            this.buttonRepassarMargem.Size = new System.Drawing.Size(131, 30);
            this.buttonRepassarMargem.TabIndex = 2;
            this.buttonRepassarMargem.Text = "Aplicar";
            this.buttonRepassarMargem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonRepassarMargem, "Repasse no preço de venda pela margem baseado no preço SELECIONADO");
            this.buttonRepassarMargem.UseVisualStyleBackColor = false;
            this.buttonRepassarMargem.Click += new System.EventHandler(this.buttonRepassarMargem_Click);
            // 
            // numericUpDownMargem
            // 
            this.numericUpDownMargem.DecimalPlaces = 2;
            this.numericUpDownMargem.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.numericUpDownMargem.Location = new System.Drawing.Point(8, 79);
            this.numericUpDownMargem.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.numericUpDownMargem.Name = "numericUpDownMargem";
            this.numericUpDownMargem.Size = new System.Drawing.Size(131, 29);
            this.numericUpDownMargem.TabIndex = 1;
            this.numericUpDownMargem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownMargem.ValueChanged += new System.EventHandler(this.numericUpDownMargem_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(5, 59);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "Margem(%)";
            // 
            // FormAlteracaoPrecosNFe
            // 
            this.AccessibleName = "ALT-PREC";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(961, 675);
            this.Controls.Add(this.tableLayoutPanelPrecos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimizeBox = false;
            this.Name = "FormAlteracaoPrecosNFe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alteração de preços";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlteracaoPreco_FormClosing);
            this.Load += new System.EventHandler(this.AlteracaoPreco_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AlteracaoPreco_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.tableLayoutPanelPrecos.ResumeLayout(false);
            this.panelRodape.ResumeLayout(false);
            this.panelRodape.PerformLayout();
            this.panelGrid.ResumeLayout(false);
            this.panelInfo.ResumeLayout(false);
            this.groupBoxitensSelecionados.ResumeLayout(false);
            this.panelInfoProdudos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfoProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfoProduto)).EndInit();
            this.panelDescriProd.ResumeLayout(false);
            this.panelDescriProd.PerformLayout();
            this.PanelOpcoesRepasse.ResumeLayout(false);
            this.PanelOpcoesRepasse.PerformLayout();
            this.groupBoxMargem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchUsarCompraCusto.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVIpi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIcmsSt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchOutros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVOutros)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDesconto)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchFreteManual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFreteManual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchFreteNFe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFreteNFe)).EndInit();
            this.groupBoxRepasse.ResumeLayout(false);
            this.groupBoxRepasse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchCustoBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargem)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
