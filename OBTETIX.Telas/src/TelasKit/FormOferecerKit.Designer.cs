namespace OBTETIX.Telas.TelasKit
{
    partial class FormOferecerKit
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOferecerKit));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelRodape = new System.Windows.Forms.Panel();
            this.labelFala = new System.Windows.Forms.Label();
            this.BtnCancelVenda = new System.Windows.Forms.Button();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.gridControlKits = new DevExpress.XtraGrid.GridControl();
            this.gridViewKits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelItens = new System.Windows.Forms.Panel();
            this.gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelGridIncluir = new System.Windows.Forms.Label();
            this.panelTotalKit = new System.Windows.Forms.Panel();
            this.groupBoxEconomia = new System.Windows.Forms.GroupBox();
            this.labelEconomia = new System.Windows.Forms.Label();
            this.groupBoxValorkIT = new System.Windows.Forms.GroupBox();
            this.labelValor = new System.Windows.Forms.Label();
            this.panelCab = new System.Windows.Forms.Panel();
            this.labelInfo2 = new System.Windows.Forms.Label();
            this.labelInfoCab = new System.Windows.Forms.Label();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelRodape.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKits)).BeginInit();
            this.panelItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.panelTotalKit.SuspendLayout();
            this.groupBoxEconomia.SuspendLayout();
            this.groupBoxValorkIT.SuspendLayout();
            this.panelCab.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelRodape, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelCab, 0, 0);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(951, 475);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelRodape
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelRodape, 2);
            this.panelRodape.Controls.Add(this.labelFala);
            this.panelRodape.Controls.Add(this.BtnCancelVenda);
            this.panelRodape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRodape.Location = new System.Drawing.Point(3, 398);
            this.panelRodape.Name = "panelRodape";
            this.panelRodape.Size = new System.Drawing.Size(945, 74);
            this.panelRodape.TabIndex = 2;
            // 
            // labelFala
            // 
            this.labelFala.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelFala.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelFala.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelFala.Location = new System.Drawing.Point(142, 0);
            this.labelFala.Name = "labelFala";
            this.labelFala.Size = new System.Drawing.Size(803, 74);
            this.labelFala.TabIndex = 3;
            this.labelFala.Text = "Levando o {produto} mais {diferenca} o cliente pode adiquirir o kit {Kit}";
            this.labelFala.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnCancelVenda
            // 
            this.BtnCancelVenda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.BtnCancelVenda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnCancelVenda.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnCancelVenda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCancelVenda.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnCancelVenda.ForeColor = System.Drawing.Color.White;
            this.BtnCancelVenda.Image = ((System.Drawing.Image)(resources.GetObject("BtnCancelVenda.Image")));
            this.BtnCancelVenda.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnCancelVenda.Location = new System.Drawing.Point(6, 10);
            this.BtnCancelVenda.Margin = new System.Windows.Forms.Padding(0);
            this.BtnCancelVenda.Name = "BtnCancelVenda";
            this.BtnCancelVenda.Padding = new System.Windows.Forms.Padding(3);
            this.BtnCancelVenda.Size = new System.Drawing.Size(118, 58);
            this.BtnCancelVenda.TabIndex = 1;
            this.BtnCancelVenda.Text = "Dispensar";
            this.BtnCancelVenda.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnCancelVenda.UseVisualStyleBackColor = false;
            this.BtnCancelVenda.Click += new System.EventHandler(this.BtnCancelVenda_Click);
            // 
            // panelGrid
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelGrid, 2);
            this.panelGrid.Controls.Add(this.gridControlKits);
            this.panelGrid.Controls.Add(this.panelItens);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 100);
            this.panelGrid.Margin = new System.Windows.Forms.Padding(0);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(951, 295);
            this.panelGrid.TabIndex = 1;
            // 
            // gridControlKits
            // 
            this.gridControlKits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlKits.EmbeddedNavigator.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            toolTipTitleItem1.Text = "Legenda";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Estoque Negativo\r\nPromoção\r\nVale Troca\r\n\r\nClique duas vezes para editar o produ" +
    "to.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.gridControlKits.EmbeddedNavigator.SuperTip = superToolTip1;
            this.gridControlKits.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            gridLevelNode1.RelationName = "Level1";
            this.gridControlKits.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlKits.Location = new System.Drawing.Point(0, 0);
            this.gridControlKits.LookAndFeel.SkinName = "The Bezier";
            this.gridControlKits.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlKits.MainView = this.gridViewKits;
            this.gridControlKits.Name = "gridControlKits";
            this.gridControlKits.Size = new System.Drawing.Size(485, 295);
            this.gridControlKits.TabIndex = 1;
            this.gridControlKits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKits});
            this.gridControlKits.Visible = false;
            // 
            // gridViewKits
            // 
            this.gridViewKits.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewKits.Appearance.Row.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.gridViewKits.Appearance.Row.Options.UseFont = true;
            this.gridViewKits.Appearance.Row.Options.UseForeColor = true;
            this.gridViewKits.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.gridViewKits.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewKits.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewKits.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewKits.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewKits.GridControl = this.gridControlKits;
            this.gridViewKits.Name = "gridViewKits";
            this.gridViewKits.OptionsBehavior.AllowSortAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewKits.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.gridViewKits.OptionsCustomization.AllowSort = false;
            this.gridViewKits.OptionsFind.AllowFindPanel = false;
            this.gridViewKits.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewKits.OptionsSelection.MultiSelect = true;
            this.gridViewKits.OptionsView.ShowDetailButtons = false;
            this.gridViewKits.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewKits.OptionsView.ShowGroupPanel = false;
            this.gridViewKits.OptionsView.ShowIndicator = false;
            this.gridViewKits.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewKits_RowClick);
            this.gridViewKits.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewKits_FocusedRowObjectChanged);
            this.gridViewKits.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewKits_KeyDown);
            // 
            // panelItens
            // 
            this.panelItens.Controls.Add(this.gridControlProdutos);
            this.panelItens.Controls.Add(this.labelGridIncluir);
            this.panelItens.Controls.Add(this.panelTotalKit);
            this.panelItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelItens.Location = new System.Drawing.Point(485, 0);
            this.panelItens.Margin = new System.Windows.Forms.Padding(0);
            this.panelItens.Name = "panelItens";
            this.panelItens.Size = new System.Drawing.Size(466, 295);
            this.panelItens.TabIndex = 3;
            // 
            // gridControlProdutos
            // 
            this.gridControlProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlProdutos.EmbeddedNavigator.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            superToolTip2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            toolTipTitleItem2.Text = "Legenda";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Estoque Negativo\r\nPromoção\r\nVale Troca\r\n\r\nClique duas vezes para editar o produ" +
    "to.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.gridControlProdutos.EmbeddedNavigator.SuperTip = superToolTip2;
            this.gridControlProdutos.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            gridLevelNode2.RelationName = "Level1";
            this.gridControlProdutos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControlProdutos.Location = new System.Drawing.Point(0, 29);
            this.gridControlProdutos.LookAndFeel.SkinName = "The Bezier";
            this.gridControlProdutos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlProdutos.MainView = this.gridViewProdutos;
            this.gridControlProdutos.Name = "gridControlProdutos";
            this.gridControlProdutos.Size = new System.Drawing.Size(466, 196);
            this.gridControlProdutos.TabIndex = 2;
            this.gridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos});
            this.gridControlProdutos.Visible = false;
            // 
            // gridViewProdutos
            // 
            this.gridViewProdutos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewProdutos.Appearance.Row.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.gridViewProdutos.Appearance.Row.Options.UseFont = true;
            this.gridViewProdutos.Appearance.Row.Options.UseForeColor = true;
            this.gridViewProdutos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.gridViewProdutos.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewProdutos.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewProdutos.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewProdutos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewProdutos.GridControl = this.gridControlProdutos;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsBehavior.AllowSortAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewProdutos.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.gridViewProdutos.OptionsCustomization.AllowSort = false;
            this.gridViewProdutos.OptionsFind.AllowFindPanel = false;
            this.gridViewProdutos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewProdutos.OptionsSelection.MultiSelect = true;
            this.gridViewProdutos.OptionsView.ShowDetailButtons = false;
            this.gridViewProdutos.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutos.OptionsView.ShowIndicator = false;
            this.gridViewProdutos.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewProdutos_CustomDrawCell);
            // 
            // labelGridIncluir
            // 
            this.labelGridIncluir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(84)))), ((int)(((byte)(0)))));
            this.labelGridIncluir.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelGridIncluir.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelGridIncluir.ForeColor = System.Drawing.Color.White;
            this.labelGridIncluir.Location = new System.Drawing.Point(0, 0);
            this.labelGridIncluir.Name = "labelGridIncluir";
            this.labelGridIncluir.Size = new System.Drawing.Size(466, 29);
            this.labelGridIncluir.TabIndex = 2;
            this.labelGridIncluir.Text = "Este kit inclui:";
            this.labelGridIncluir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelTotalKit
            // 
            this.panelTotalKit.Controls.Add(this.groupBoxEconomia);
            this.panelTotalKit.Controls.Add(this.groupBoxValorkIT);
            this.panelTotalKit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotalKit.Location = new System.Drawing.Point(0, 225);
            this.panelTotalKit.Name = "panelTotalKit";
            this.panelTotalKit.Size = new System.Drawing.Size(466, 70);
            this.panelTotalKit.TabIndex = 3;
            // 
            // groupBoxEconomia
            // 
            this.groupBoxEconomia.Controls.Add(this.labelEconomia);
            this.groupBoxEconomia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxEconomia.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxEconomia.Location = new System.Drawing.Point(0, 0);
            this.groupBoxEconomia.Name = "groupBoxEconomia";
            this.groupBoxEconomia.Size = new System.Drawing.Size(226, 70);
            this.groupBoxEconomia.TabIndex = 1;
            this.groupBoxEconomia.TabStop = false;
            this.groupBoxEconomia.Text = "Economia";
            // 
            // labelEconomia
            // 
            this.labelEconomia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEconomia.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelEconomia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelEconomia.Location = new System.Drawing.Point(3, 21);
            this.labelEconomia.Name = "labelEconomia";
            this.labelEconomia.Size = new System.Drawing.Size(220, 46);
            this.labelEconomia.TabIndex = 2;
            this.labelEconomia.Text = "0,00";
            this.labelEconomia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxValorkIT
            // 
            this.groupBoxValorkIT.Controls.Add(this.labelValor);
            this.groupBoxValorkIT.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxValorkIT.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxValorkIT.Location = new System.Drawing.Point(226, 0);
            this.groupBoxValorkIT.Name = "groupBoxValorkIT";
            this.groupBoxValorkIT.Size = new System.Drawing.Size(240, 70);
            this.groupBoxValorkIT.TabIndex = 0;
            this.groupBoxValorkIT.TabStop = false;
            this.groupBoxValorkIT.Text = "Valor total";
            // 
            // labelValor
            // 
            this.labelValor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValor.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelValor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelValor.Location = new System.Drawing.Point(3, 21);
            this.labelValor.Name = "labelValor";
            this.labelValor.Size = new System.Drawing.Size(234, 46);
            this.labelValor.TabIndex = 2;
            this.labelValor.Text = "0,00";
            this.labelValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCab
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelCab, 2);
            this.panelCab.Controls.Add(this.labelInfo2);
            this.panelCab.Controls.Add(this.labelInfoCab);
            this.panelCab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCab.Location = new System.Drawing.Point(0, 0);
            this.panelCab.Margin = new System.Windows.Forms.Padding(0);
            this.panelCab.Name = "panelCab";
            this.panelCab.Size = new System.Drawing.Size(951, 100);
            this.panelCab.TabIndex = 0;
            // 
            // labelInfo2
            // 
            this.labelInfo2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.labelInfo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInfo2.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelInfo2.ForeColor = System.Drawing.Color.White;
            this.labelInfo2.Location = new System.Drawing.Point(0, 61);
            this.labelInfo2.Name = "labelInfo2";
            this.labelInfo2.Size = new System.Drawing.Size(951, 39);
            this.labelInfo2.TabIndex = 1;
            this.labelInfo2.Text = "Gostaria de incluir algum deles na venda?";
            this.labelInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInfoCab
            // 
            this.labelInfoCab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelInfoCab.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelInfoCab.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelInfoCab.ForeColor = System.Drawing.Color.White;
            this.labelInfoCab.Location = new System.Drawing.Point(0, 0);
            this.labelInfoCab.Name = "labelInfoCab";
            this.labelInfoCab.Size = new System.Drawing.Size(951, 61);
            this.labelInfoCab.TabIndex = 0;
            this.labelInfoCab.Text = "Existem alguns Kits com este produto!";
            this.labelInfoCab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormOferecerKit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(951, 475);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOferecerKit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Oferecer Kit";
            this.Load += new System.EventHandler(this.FormOferecerKit_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormOferecerKit_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelRodape.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKits)).EndInit();
            this.panelItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.panelTotalKit.ResumeLayout(false);
            this.groupBoxEconomia.ResumeLayout(false);
            this.groupBoxValorkIT.ResumeLayout(false);
            this.panelCab.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelRodape;
        private System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Panel panelCab;
        private System.Windows.Forms.Label labelInfo2;
        private System.Windows.Forms.Label labelInfoCab;
        private DevExpress.XtraGrid.GridControl gridControlKits;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKits;
        private System.Windows.Forms.Button BtnCancelVenda;
        private DevExpress.XtraGrid.GridControl gridControlProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutos;
        private System.Windows.Forms.Label labelGridIncluir;
        private System.Windows.Forms.Panel panelItens;
        private System.Windows.Forms.Panel panelTotalKit;
        private System.Windows.Forms.GroupBox groupBoxValorkIT;
        private System.Windows.Forms.GroupBox groupBoxEconomia;
        private System.Windows.Forms.Label labelEconomia;
        private System.Windows.Forms.Label labelValor;
        private System.Windows.Forms.Label labelFala;
    }
}
