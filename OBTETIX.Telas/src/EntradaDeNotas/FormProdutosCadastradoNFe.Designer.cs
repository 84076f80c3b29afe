namespace OBTETIX.Telas.EntradaDeNotas
{
    partial class FormProdutosCadastradoNFe
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProdutosCadastradoNFe));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonImprimir = new System.Windows.Forms.Button();
            this.buttonGerarGrade = new System.Windows.Forms.Button();
            this.buttonCadastroRapido = new System.Windows.Forms.Button();
            this.BtnVincularCadastros = new System.Windows.Forms.Button();
            this.BtnCadastroProduto = new System.Windows.Forms.Button();
            this.labelQtd = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridControProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolTipCadastrarProduto = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipControllerCAdastrarProdutos = new DevExpress.Utils.ToolTipController(this.components);
            this.labelControlLegendaAtalhoSelecionar = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(945, 478);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labelControlLegendaAtalhoSelecionar);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.labelQtd);
            this.panel3.Controls.Add(this.BtnSair);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 394);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(939, 81);
            this.panel3.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonImprimir);
            this.panel1.Controls.Add(this.buttonGerarGrade);
            this.panel1.Controls.Add(this.buttonCadastroRapido);
            this.panel1.Controls.Add(this.BtnVincularCadastros);
            this.panel1.Controls.Add(this.BtnCadastroProduto);
            this.panel1.Location = new System.Drawing.Point(167, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(763, 55);
            this.panel1.TabIndex = 7;
            // 
            // buttonImprimir
            // 
            this.buttonImprimir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImprimir.FlatAppearance.BorderSize = 2;
            this.buttonImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimir.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.buttonImprimir.ForeColor = System.Drawing.Color.White;
            this.buttonImprimir.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimir.Location = new System.Drawing.Point(16, 0);
            this.buttonImprimir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Size = new System.Drawing.Size(67, 55);
            this.buttonImprimir.TabIndex = 6;
            this.buttonImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipCadastrarProduto.SetToolTip(this.buttonImprimir, "Imprimir[CTRL+P]");
            this.buttonImprimir.UseVisualStyleBackColor = false;
            this.buttonImprimir.Click += new System.EventHandler(this.buttonImprimir_Click);
            // 
            // buttonGerarGrade
            // 
            this.buttonGerarGrade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(84)))), ((int)(((byte)(0)))));
            this.buttonGerarGrade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonGerarGrade.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonGerarGrade.FlatAppearance.BorderSize = 2;
            this.buttonGerarGrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGerarGrade.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.buttonGerarGrade.ForeColor = System.Drawing.Color.White;
            this.buttonGerarGrade.Image = global::OBTETIX.Telas.Properties.Resources.IconGrade;
            this.buttonGerarGrade.Location = new System.Drawing.Point(83, 0);
            this.buttonGerarGrade.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonGerarGrade.Name = "buttonGerarGrade";
            this.buttonGerarGrade.Size = new System.Drawing.Size(67, 55);
            this.buttonGerarGrade.TabIndex = 5;
            this.buttonGerarGrade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipCadastrarProduto.SetToolTip(this.buttonGerarGrade, "Gerar grade [F9]");
            this.buttonGerarGrade.UseVisualStyleBackColor = false;
            this.buttonGerarGrade.Visible = false;
            this.buttonGerarGrade.Click += new System.EventHandler(this.buttonGerarGrade_Click);
            // 
            // buttonCadastroRapido
            // 
            this.buttonCadastroRapido.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonCadastroRapido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCadastroRapido.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonCadastroRapido.FlatAppearance.BorderSize = 2;
            this.buttonCadastroRapido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCadastroRapido.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.buttonCadastroRapido.ForeColor = System.Drawing.Color.White;
            this.buttonCadastroRapido.Image = global::OBTETIX.Telas.Properties.Resources.IconCadastroRapido;
            this.buttonCadastroRapido.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCadastroRapido.Location = new System.Drawing.Point(150, 0);
            this.buttonCadastroRapido.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCadastroRapido.Name = "buttonCadastroRapido";
            this.buttonCadastroRapido.Padding = new System.Windows.Forms.Padding(10);
            this.buttonCadastroRapido.Size = new System.Drawing.Size(207, 55);
            this.buttonCadastroRapido.TabIndex = 5;
            this.buttonCadastroRapido.Text = "Cadastro Rápido [F10]";
            this.buttonCadastroRapido.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipCadastrarProduto.SetToolTip(this.buttonCadastroRapido, "O cadastro rápido, utiliza as informações do último\r\nproduto cadastrado neste tel" +
        "a, para preencher e salvar o próximo produto.");
            this.buttonCadastroRapido.UseVisualStyleBackColor = false;
            this.buttonCadastroRapido.Visible = false;
            this.buttonCadastroRapido.Click += new System.EventHandler(this.buttonCadastroRapido_Click);
            // 
            // BtnVincularCadastros
            // 
            this.BtnVincularCadastros.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnVincularCadastros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnVincularCadastros.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnVincularCadastros.FlatAppearance.BorderSize = 2;
            this.BtnVincularCadastros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnVincularCadastros.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.BtnVincularCadastros.ForeColor = System.Drawing.Color.White;
            this.BtnVincularCadastros.Image = global::OBTETIX.Telas.Properties.Resources.IconVincularCadastros;
            this.BtnVincularCadastros.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnVincularCadastros.Location = new System.Drawing.Point(357, 0);
            this.BtnVincularCadastros.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnVincularCadastros.Name = "BtnVincularCadastros";
            this.BtnVincularCadastros.Padding = new System.Windows.Forms.Padding(10);
            this.BtnVincularCadastros.Size = new System.Drawing.Size(207, 55);
            this.BtnVincularCadastros.TabIndex = 5;
            this.BtnVincularCadastros.Text = "Vincular produto [F3]";
            this.BtnVincularCadastros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipCadastrarProduto.SetToolTip(this.BtnVincularCadastros, "Vincular cadastro existente aos cadastros listados no grid");
            this.BtnVincularCadastros.UseVisualStyleBackColor = false;
            this.BtnVincularCadastros.Click += new System.EventHandler(this.BtnVincularCadastros_Click);
            // 
            // BtnCadastroProduto
            // 
            this.BtnCadastroProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnCadastroProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnCadastroProduto.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnCadastroProduto.FlatAppearance.BorderSize = 2;
            this.BtnCadastroProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCadastroProduto.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.BtnCadastroProduto.ForeColor = System.Drawing.Color.White;
            this.BtnCadastroProduto.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.BtnCadastroProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnCadastroProduto.Location = new System.Drawing.Point(564, 0);
            this.BtnCadastroProduto.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnCadastroProduto.Name = "BtnCadastroProduto";
            this.BtnCadastroProduto.Padding = new System.Windows.Forms.Padding(10);
            this.BtnCadastroProduto.Size = new System.Drawing.Size(199, 55);
            this.BtnCadastroProduto.TabIndex = 3;
            this.BtnCadastroProduto.Text = "Cadastrar produto [F4]";
            this.BtnCadastroProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipCadastrarProduto.SetToolTip(this.BtnCadastroProduto, "Criar novo cadastro para o cadastro utilizando as informações selecionadas no gri" +
        "d.");
            this.BtnCadastroProduto.UseVisualStyleBackColor = false;
            this.BtnCadastroProduto.Click += new System.EventHandler(this.BtnCadastroProduto_Click);
            // 
            // labelQtd
            // 
            this.labelQtd.AutoSize = true;
            this.labelQtd.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelQtd.ForeColor = System.Drawing.Color.Gray;
            this.labelQtd.Location = new System.Drawing.Point(119, 48);
            this.labelQtd.Name = "labelQtd";
            this.labelQtd.Size = new System.Drawing.Size(23, 27);
            this.labelQtd.TabIndex = 6;
            this.labelQtd.Text = "0";
            this.toolTipCadastrarProduto.SetToolTip(this.labelQtd, "Produtos para cadastrar");
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 15);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(104, 60);
            this.BtnSair.TabIndex = 0;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControProdutos);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(939, 385);
            this.panel2.TabIndex = 1;
            // 
            // gridControProdutos
            // 
            this.gridControProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControProdutos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControProdutos.Location = new System.Drawing.Point(0, 0);
            this.gridControProdutos.MainView = this.gridViewProdutos;
            this.gridControProdutos.Margin = new System.Windows.Forms.Padding(2);
            this.gridControProdutos.Name = "gridControProdutos";
            this.gridControProdutos.Size = new System.Drawing.Size(939, 385);
            this.gridControProdutos.TabIndex = 1;
            this.gridControProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos});
            // 
            // gridViewProdutos
            // 
            this.gridViewProdutos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewProdutos.Appearance.Row.Options.UseFont = true;
            this.gridViewProdutos.GridControl = this.gridControProdutos;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsBehavior.Editable = false;
            this.gridViewProdutos.OptionsDetail.EnableDetailToolTip = true;
            this.gridViewProdutos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewProdutos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewProdutos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewProdutos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewProdutos.OptionsMenu.ShowSplitItem = false;
            this.gridViewProdutos.OptionsSelection.MultiSelect = true;
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutos.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewProdutos_SelectionChanged);
            this.gridViewProdutos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewProdutos_KeyDown);
            this.gridViewProdutos.DoubleClick += new System.EventHandler(this.gridViewProdutos_DoubleClick);
            // 
            // labelControlLegendaAtalhoSelecionar
            // 
            this.labelControlLegendaAtalhoSelecionar.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControlLegendaAtalhoSelecionar.Appearance.Options.UseForeColor = true;
            this.labelControlLegendaAtalhoSelecionar.Location = new System.Drawing.Point(7, 1);
            this.labelControlLegendaAtalhoSelecionar.Name = "labelControlLegendaAtalhoSelecionar";
            this.labelControlLegendaAtalhoSelecionar.Size = new System.Drawing.Size(312, 13);
            this.labelControlLegendaAtalhoSelecionar.TabIndex = 8;
            this.labelControlLegendaAtalhoSelecionar.Text = "Selecionar Tudo = CTRL + A | CTRL + Shift + Click | CTRL + Click";
            this.labelControlLegendaAtalhoSelecionar.Visible = false;
            // 
            // FormProdutosCadastradoNFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(945, 478);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProdutosCadastradoNFe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Produtos não cadastrados";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProdutosCadastradoNFe_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraGrid.GridControl gridControProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutos;
        private System.Windows.Forms.Button BtnCadastroProduto;
        private System.Windows.Forms.Button BtnVincularCadastros;
        private System.Windows.Forms.ToolTip toolTipCadastrarProduto;
        private System.Windows.Forms.Button buttonCadastroRapido;
        private System.Windows.Forms.Label labelQtd;
        private System.Windows.Forms.Button buttonGerarGrade;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonImprimir;
        private DevExpress.Utils.ToolTipController toolTipControllerCAdastrarProdutos;
        private DevExpress.XtraEditors.LabelControl labelControlLegendaAtalhoSelecionar;
    }
}
