namespace OBTETIX.Telas.TelaBalanca
{
    partial class FormGestaoProdutoBalanca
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGestaoProdutoBalanca));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonImprimirEtiqueta = new System.Windows.Forms.Button();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.buttonGerarTXT = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.labelNenhumProduto = new System.Windows.Forms.Label();
            this.gridControlBalanca = new DevExpress.XtraGrid.GridControl();
            this.gridViewBalanca = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelFiltro = new System.Windows.Forms.Panel();
            this.groupBoxPrecoProduto = new System.Windows.Forms.GroupBox();
            this.toggleSwitchStatusProduto = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxQtdProduto = new System.Windows.Forms.GroupBox();
            this.labelTotalProduto = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBalanca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBalanca)).BeginInit();
            this.panelFiltro.SuspendLayout();
            this.groupBoxPrecoProduto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchStatusProduto.Properties)).BeginInit();
            this.groupBoxQtdProduto.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panelFiltro, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1333, 618);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.buttonImprimirEtiqueta);
            this.panelBotoes.Controls.Add(this.buttonNovo);
            this.panelBotoes.Controls.Add(this.buttonGerarTXT);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(4, 537);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(1325, 77);
            this.panelBotoes.TabIndex = 7;
            // 
            // buttonImprimirEtiqueta
            // 
            this.buttonImprimirEtiqueta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImprimirEtiqueta.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonImprimirEtiqueta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimirEtiqueta.FlatAppearance.BorderSize = 0;
            this.buttonImprimirEtiqueta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimirEtiqueta.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonImprimirEtiqueta.ForeColor = System.Drawing.Color.White;
            this.buttonImprimirEtiqueta.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimirEtiqueta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimirEtiqueta.Location = new System.Drawing.Point(889, 4);
            this.buttonImprimirEtiqueta.Margin = new System.Windows.Forms.Padding(4, 9, 4, 6);
            this.buttonImprimirEtiqueta.Name = "buttonImprimirEtiqueta";
            this.buttonImprimirEtiqueta.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.buttonImprimirEtiqueta.Size = new System.Drawing.Size(208, 66);
            this.buttonImprimirEtiqueta.TabIndex = 59;
            this.buttonImprimirEtiqueta.Text = "Etiquetas";
            this.buttonImprimirEtiqueta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImprimirEtiqueta.UseVisualStyleBackColor = false;
            this.buttonImprimirEtiqueta.Click += new System.EventHandler(this.buttonImprimirEtiqueta_Click);
            // 
            // buttonNovo
            // 
            this.buttonNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNovo.BackColor = System.Drawing.Color.FromArgb(243, 156, 18);
            this.buttonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovo.FlatAppearance.BorderSize = 0;
            this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNovo.ForeColor = System.Drawing.Color.White;
            this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(700, 4);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(4, 9, 4, 6);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.buttonNovo.Size = new System.Drawing.Size(181, 66);
            this.buttonNovo.TabIndex = 58;
            this.buttonNovo.Text = "&Novo";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
            // 
            // buttonGerarTXT
            // 
            this.buttonGerarTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGerarTXT.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonGerarTXT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonGerarTXT.FlatAppearance.BorderSize = 0;
            this.buttonGerarTXT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGerarTXT.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonGerarTXT.ForeColor = System.Drawing.Color.White;
            this.buttonGerarTXT.Image = global::OBTETIX.Telas.Properties.Resources.IconGerarTXT;
            this.buttonGerarTXT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGerarTXT.Location = new System.Drawing.Point(1105, 4);
            this.buttonGerarTXT.Margin = new System.Windows.Forms.Padding(4, 9, 4, 6);
            this.buttonGerarTXT.Name = "buttonGerarTXT";
            this.buttonGerarTXT.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.buttonGerarTXT.Size = new System.Drawing.Size(208, 66);
            this.buttonGerarTXT.TabIndex = 7;
            this.buttonGerarTXT.Text = "&Gerar TXT";
            this.buttonGerarTXT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonGerarTXT.UseVisualStyleBackColor = false;
            this.buttonGerarTXT.Click += new System.EventHandler(this.buttonGerarTXT_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(12, 6);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(4, 9, 4, 6);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.BtnSair.Size = new System.Drawing.Size(164, 66);
            this.BtnSair.TabIndex = 6;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.labelNenhumProduto);
            this.panelGrid.Controls.Add(this.gridControlBalanca);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(4, 99);
            this.panelGrid.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(1325, 430);
            this.panelGrid.TabIndex = 8;
            // 
            // labelNenhumProduto
            // 
            this.labelNenhumProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumProduto.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelNenhumProduto.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumProduto.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumProduto.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelNenhumProduto.Name = "labelNenhumProduto";
            this.labelNenhumProduto.Size = new System.Drawing.Size(1325, 430);
            this.labelNenhumProduto.TabIndex = 2;
            this.labelNenhumProduto.Text = "Nenhum produto de balança";
            this.labelNenhumProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlBalanca
            // 
            this.gridControlBalanca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBalanca.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlBalanca.Location = new System.Drawing.Point(0, 0);
            this.gridControlBalanca.MainView = this.gridViewBalanca;
            this.gridControlBalanca.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlBalanca.Name = "gridControlBalanca";
            this.gridControlBalanca.Size = new System.Drawing.Size(1325, 430);
            this.gridControlBalanca.TabIndex = 1;
            this.gridControlBalanca.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBalanca});
            this.gridControlBalanca.Visible = false;
            // 
            // gridViewBalanca
            // 
            this.gridViewBalanca.ActiveFilterEnabled = false;
            this.gridViewBalanca.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewBalanca.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewBalanca.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewBalanca.Appearance.Row.Options.UseFont = true;
            this.gridViewBalanca.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewBalanca.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewBalanca.DetailHeight = 431;
            this.gridViewBalanca.GridControl = this.gridControlBalanca;
            this.gridViewBalanca.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewBalanca.Name = "gridViewBalanca";
            this.gridViewBalanca.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewBalanca.OptionsMenu.EnableColumnMenu = false;
            this.gridViewBalanca.OptionsMenu.EnableFooterMenu = false;
            this.gridViewBalanca.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewBalanca.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewBalanca.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewBalanca.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewBalanca.OptionsMenu.ShowSplitItem = false;
            this.gridViewBalanca.OptionsView.ShowGroupPanel = false;
            this.gridViewBalanca.OptionsView.ShowIndicator = false;
            this.gridViewBalanca.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewBalanca.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewBalanca_RowCellStyle);
            this.gridViewBalanca.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewBalanca_CellValueChanged);
            // 
            // panelFiltro
            // 
            this.panelFiltro.Controls.Add(this.groupBoxPrecoProduto);
            this.panelFiltro.Controls.Add(this.groupBoxQtdProduto);
            this.panelFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFiltro.Location = new System.Drawing.Point(4, 4);
            this.panelFiltro.Margin = new System.Windows.Forms.Padding(4);
            this.panelFiltro.Name = "panelFiltro";
            this.panelFiltro.Size = new System.Drawing.Size(1325, 87);
            this.panelFiltro.TabIndex = 9;
            // 
            // groupBoxPrecoProduto
            // 
            this.groupBoxPrecoProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxPrecoProduto.Controls.Add(this.toggleSwitchStatusProduto);
            this.groupBoxPrecoProduto.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBoxPrecoProduto.Location = new System.Drawing.Point(229, 7);
            this.groupBoxPrecoProduto.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxPrecoProduto.Name = "groupBoxPrecoProduto";
            this.groupBoxPrecoProduto.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxPrecoProduto.Size = new System.Drawing.Size(257, 66);
            this.groupBoxPrecoProduto.TabIndex = 58;
            this.groupBoxPrecoProduto.TabStop = false;
            this.groupBoxPrecoProduto.Text = "Parcelar";
            // 
            // toggleSwitchStatusProduto
            // 
            this.toggleSwitchStatusProduto.Location = new System.Drawing.Point(31, 25);
            this.toggleSwitchStatusProduto.Margin = new System.Windows.Forms.Padding(4);
            this.toggleSwitchStatusProduto.Name = "toggleSwitchStatusProduto";
            this.toggleSwitchStatusProduto.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchStatusProduto.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchStatusProduto.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchStatusProduto.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchStatusProduto.Properties.OffText = "Pr.Venda";
            this.toggleSwitchStatusProduto.Properties.OnText = "Pr.Promoção";
            this.toggleSwitchStatusProduto.ShowToolTips = false;
            this.toggleSwitchStatusProduto.Size = new System.Drawing.Size(221, 35);
            this.toggleSwitchStatusProduto.TabIndex = 49;
            this.toggleSwitchStatusProduto.TabStop = false;
            // 
            // groupBoxQtdProduto
            // 
            this.groupBoxQtdProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxQtdProduto.Controls.Add(this.labelTotalProduto);
            this.groupBoxQtdProduto.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBoxQtdProduto.Location = new System.Drawing.Point(12, 7);
            this.groupBoxQtdProduto.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxQtdProduto.Name = "groupBoxQtdProduto";
            this.groupBoxQtdProduto.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxQtdProduto.Size = new System.Drawing.Size(201, 66);
            this.groupBoxQtdProduto.TabIndex = 57;
            this.groupBoxQtdProduto.TabStop = false;
            this.groupBoxQtdProduto.Text = "Qtd. Produto";
            // 
            // labelTotalProduto
            // 
            this.labelTotalProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalProduto.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelTotalProduto.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelTotalProduto.Location = new System.Drawing.Point(3, 23);
            this.labelTotalProduto.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTotalProduto.Name = "labelTotalProduto";
            this.labelTotalProduto.Size = new System.Drawing.Size(195, 41);
            this.labelTotalProduto.TabIndex = 59;
            this.labelTotalProduto.Text = "0";
            this.labelTotalProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormGestaoProdutoBalanca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1333, 618);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MinimumSize = new System.Drawing.Size(1349, 655);
            this.Name = "FormGestaoProdutoBalanca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Produtos de Balança";
            this.Load += new System.EventHandler(this.FormGestaoProdutoBalanca_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBalanca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBalanca)).EndInit();
            this.panelFiltro.ResumeLayout(false);
            this.groupBoxPrecoProduto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchStatusProduto.Properties)).EndInit();
            this.groupBoxQtdProduto.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Button buttonNovo;
        private System.Windows.Forms.Button buttonGerarTXT;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Panel panelGrid;
        private DevExpress.XtraGrid.GridControl gridControlBalanca;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBalanca;
        private System.Windows.Forms.Label labelNenhumProduto;
        private System.Windows.Forms.Button buttonImprimirEtiqueta;
        private System.Windows.Forms.Panel panelFiltro;
        private System.Windows.Forms.GroupBox groupBoxPrecoProduto;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchStatusProduto;
        private System.Windows.Forms.GroupBox groupBoxQtdProduto;
        private System.Windows.Forms.Label labelTotalProduto;
    }
}
