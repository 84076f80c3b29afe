namespace OBTETIX.Telas.FormsTransferencia
{
    partial class FormTransferencia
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTransferencia));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelProdutos = new System.Windows.Forms.Panel();
            this.gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelAdicionar = new System.Windows.Forms.Panel();
            this.labelNotasLancadas = new System.Windows.Forms.Label();
            this.buttonPesquisarProduto = new System.Windows.Forms.Button();
            this.buttonIncluir = new System.Windows.Forms.Button();
            this.numericUpDownQtdIncluir = new System.Windows.Forms.NumericUpDown();
            this.textBoxPesquisa = new System.Windows.Forms.TextBox();
            this.labelBuscarProduto = new System.Windows.Forms.Label();
            this.labelQtd = new System.Windows.Forms.Label();
            this.panelCabProdutos = new System.Windows.Forms.Panel();
            this.labelInfoProdutos = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelNenhumProduto = new System.Windows.Forms.Label();
            this.panelBotoesTransferencia = new System.Windows.Forms.Panel();
            this.buttonImprimir = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.buttonFinalizar = new System.Windows.Forms.Button();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.buttonInverter = new System.Windows.Forms.Button();
            this.buttonSelecionarOrigem = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelNumeroTransferencia = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelQtdProd = new System.Windows.Forms.Label();
            this.groupBoxValor = new System.Windows.Forms.GroupBox();
            this.labelValorTotal = new System.Windows.Forms.Label();
            this.paneCabInfo = new System.Windows.Forms.Panel();
            this.labelInfoCab = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelDestino = new System.Windows.Forms.Label();
            this.labelOrigem = new System.Windows.Forms.Label();
            this.buttonSelecionarDestino = new System.Windows.Forms.Button();
            this.textBoxOrigem = new System.Windows.Forms.TextBox();
            this.textBoxDestino = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.panelAdicionar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdIncluir)).BeginInit();
            this.panelCabProdutos.SuspendLayout();
            this.panelBotoesTransferencia.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelInfo.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxValor.SuspendLayout();
            this.paneCabInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.70325F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.29675F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.tableLayoutPanel1, 1, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelInfo, 0, 0);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 2;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(984, 575);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panelProdutos, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelBotoesTransferencia, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(371, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanelPrincipal.SetRowSpan(this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 87.07071F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.92929F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(613, 575);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panelProdutos
            // 
            this.panelProdutos.Controls.Add(this.gridControlProdutos);
            this.panelProdutos.Controls.Add(this.panelAdicionar);
            this.panelProdutos.Controls.Add(this.panelCabProdutos);
            this.panelProdutos.Controls.Add(this.labelNenhumProduto);
            this.panelProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProdutos.Location = new System.Drawing.Point(0, 0);
            this.panelProdutos.Margin = new System.Windows.Forms.Padding(0);
            this.panelProdutos.Name = "panelProdutos";
            this.panelProdutos.Size = new System.Drawing.Size(613, 500);
            this.panelProdutos.TabIndex = 2;
            // 
            // gridControlProdutos
            // 
            this.gridControlProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlProdutos.Location = new System.Drawing.Point(0, 106);
            this.gridControlProdutos.MainView = this.gridViewProdutos;
            this.gridControlProdutos.Name = "gridControlProdutos";
            this.gridControlProdutos.Size = new System.Drawing.Size(613, 394);
            this.gridControlProdutos.TabIndex = 2;
            this.gridControlProdutos.TabStop = false;
            this.gridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos});
            this.gridControlProdutos.Visible = false;
            // 
            // gridViewProdutos
            // 
            this.gridViewProdutos.ActiveFilterEnabled = false;
            this.gridViewProdutos.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewProdutos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewProdutos.Appearance.Row.Options.UseFont = true;
            this.gridViewProdutos.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewProdutos.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewProdutos.GridControl = this.gridControlProdutos;
            this.gridViewProdutos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewProdutos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewProdutos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewProdutos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewProdutos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewProdutos.OptionsMenu.ShowSplitItem = false;
            this.gridViewProdutos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutos.OptionsView.ShowIndicator = false;
            this.gridViewProdutos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewProdutos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewProdutos_RowClick);
            this.gridViewProdutos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewProdutos_KeyDown);
            // 
            // panelAdicionar
            // 
            this.panelAdicionar.Controls.Add(this.labelNotasLancadas);
            this.panelAdicionar.Controls.Add(this.buttonPesquisarProduto);
            this.panelAdicionar.Controls.Add(this.buttonIncluir);
            this.panelAdicionar.Controls.Add(this.numericUpDownQtdIncluir);
            this.panelAdicionar.Controls.Add(this.textBoxPesquisa);
            this.panelAdicionar.Controls.Add(this.labelBuscarProduto);
            this.panelAdicionar.Controls.Add(this.labelQtd);
            this.panelAdicionar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAdicionar.Location = new System.Drawing.Point(0, 30);
            this.panelAdicionar.Name = "panelAdicionar";
            this.panelAdicionar.Size = new System.Drawing.Size(613, 76);
            this.panelAdicionar.TabIndex = 0;
            // 
            // labelNotasLancadas
            // 
            this.labelNotasLancadas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNotasLancadas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNotasLancadas.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelNotasLancadas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(68)))), ((int)(((byte)(173)))));
            this.labelNotasLancadas.Image = ((System.Drawing.Image)(resources.GetObject("labelNotasLancadas.Image")));
            this.labelNotasLancadas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelNotasLancadas.Location = new System.Drawing.Point(246, 4);
            this.labelNotasLancadas.Name = "labelNotasLancadas";
            this.labelNotasLancadas.Size = new System.Drawing.Size(135, 26);
            this.labelNotasLancadas.TabIndex = 6;
            this.labelNotasLancadas.Text = "No&tas Lançadas";
            this.labelNotasLancadas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelNotasLancadas.Click += new System.EventHandler(this.labelNotasLancadas_Click);
            // 
            // buttonPesquisarProduto
            // 
            this.buttonPesquisarProduto.BackColor = System.Drawing.Color.White;
            this.buttonPesquisarProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonPesquisarProduto.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonPesquisarProduto.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.buttonPesquisarProduto.FlatAppearance.BorderSize = 0;
            this.buttonPesquisarProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPesquisarProduto.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonPesquisarProduto.ForeColor = System.Drawing.Color.White;
            this.buttonPesquisarProduto.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscaTextBox;
            this.buttonPesquisarProduto.Location = new System.Drawing.Point(346, 31);
            this.buttonPesquisarProduto.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonPesquisarProduto.Name = "buttonPesquisarProduto";
            this.buttonPesquisarProduto.Padding = new System.Windows.Forms.Padding(5);
            this.buttonPesquisarProduto.Size = new System.Drawing.Size(35, 29);
            this.buttonPesquisarProduto.TabIndex = 2;
            this.buttonPesquisarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPesquisarProduto.UseVisualStyleBackColor = false;
            this.buttonPesquisarProduto.Click += new System.EventHandler(this.buttonPesuisarProduto_Click);
            // 
            // buttonIncluir
            // 
            this.buttonIncluir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(68)))), ((int)(((byte)(173)))));
            this.buttonIncluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonIncluir.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonIncluir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.buttonIncluir.FlatAppearance.BorderSize = 0;
            this.buttonIncluir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIncluir.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonIncluir.ForeColor = System.Drawing.Color.White;
            this.buttonIncluir.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonIncluir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonIncluir.Location = new System.Drawing.Point(519, 30);
            this.buttonIncluir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonIncluir.Name = "buttonIncluir";
            this.buttonIncluir.Padding = new System.Windows.Forms.Padding(2);
            this.buttonIncluir.Size = new System.Drawing.Size(85, 32);
            this.buttonIncluir.TabIndex = 5;
            this.buttonIncluir.Text = "Incluir";
            this.buttonIncluir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonIncluir.UseVisualStyleBackColor = false;
            this.buttonIncluir.Click += new System.EventHandler(this.buttonIncluir_Click);
            // 
            // numericUpDownQtdIncluir
            // 
            this.numericUpDownQtdIncluir.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownQtdIncluir.Location = new System.Drawing.Point(387, 31);
            this.numericUpDownQtdIncluir.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownQtdIncluir.Name = "numericUpDownQtdIncluir";
            this.numericUpDownQtdIncluir.Size = new System.Drawing.Size(125, 31);
            this.numericUpDownQtdIncluir.TabIndex = 4;
            this.numericUpDownQtdIncluir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownQtdIncluir.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownQtdIncluir.Enter += new System.EventHandler(this.numericUpDownQtdIncluir_Enter);
            this.numericUpDownQtdIncluir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDownQtdIncluir_KeyDown);
            // 
            // textBoxPesquisa
            // 
            this.textBoxPesquisa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBoxPesquisa.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.textBoxPesquisa.Location = new System.Drawing.Point(9, 30);
            this.textBoxPesquisa.Name = "textBoxPesquisa";
            this.textBoxPesquisa.Size = new System.Drawing.Size(373, 31);
            this.textBoxPesquisa.TabIndex = 1;
            this.textBoxPesquisa.Enter += new System.EventHandler(this.textBoxProdutoIncluir_Enter);
            this.textBoxPesquisa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxPesquisa_KeyDown);
            // 
            // labelBuscarProduto
            // 
            this.labelBuscarProduto.AutoSize = true;
            this.labelBuscarProduto.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelBuscarProduto.Location = new System.Drawing.Point(8, 8);
            this.labelBuscarProduto.Name = "labelBuscarProduto";
            this.labelBuscarProduto.Size = new System.Drawing.Size(130, 19);
            this.labelBuscarProduto.TabIndex = 0;
            this.labelBuscarProduto.Text = "Buscar produto [F2]";
            // 
            // labelQtd
            // 
            this.labelQtd.AutoSize = true;
            this.labelQtd.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelQtd.Location = new System.Drawing.Point(383, 8);
            this.labelQtd.Name = "labelQtd";
            this.labelQtd.Size = new System.Drawing.Size(36, 19);
            this.labelQtd.TabIndex = 3;
            this.labelQtd.Text = "Qtd.";
            // 
            // panelCabProdutos
            // 
            this.panelCabProdutos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(68)))), ((int)(((byte)(173)))));
            this.panelCabProdutos.Controls.Add(this.labelInfoProdutos);
            this.panelCabProdutos.Controls.Add(this.label3);
            this.panelCabProdutos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabProdutos.Location = new System.Drawing.Point(0, 0);
            this.panelCabProdutos.Name = "panelCabProdutos";
            this.panelCabProdutos.Size = new System.Drawing.Size(613, 30);
            this.panelCabProdutos.TabIndex = 0;
            // 
            // labelInfoProdutos
            // 
            this.labelInfoProdutos.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelInfoProdutos.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelInfoProdutos.ForeColor = System.Drawing.Color.White;
            this.labelInfoProdutos.Location = new System.Drawing.Point(43, 0);
            this.labelInfoProdutos.Name = "labelInfoProdutos";
            this.labelInfoProdutos.Size = new System.Drawing.Size(172, 30);
            this.labelInfoProdutos.TabIndex = 1;
            this.labelInfoProdutos.Text = "Produtos da Transferência";
            this.labelInfoProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Image = global::OBTETIX.Telas.Properties.Resources.IconProdutoIco;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 30);
            this.label3.TabIndex = 0;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNenhumProduto
            // 
            this.labelNenhumProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumProduto.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.labelNenhumProduto.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumProduto.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumProduto.Name = "labelNenhumProduto";
            this.labelNenhumProduto.Size = new System.Drawing.Size(613, 500);
            this.labelNenhumProduto.TabIndex = 7;
            this.labelNenhumProduto.Text = "Nenhum produto adicionado";
            this.labelNenhumProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelBotoesTransferencia
            // 
            this.panelBotoesTransferencia.Controls.Add(this.buttonImprimir);
            this.panelBotoesTransferencia.Controls.Add(this.buttonCancelar);
            this.panelBotoesTransferencia.Controls.Add(this.buttonFinalizar);
            this.panelBotoesTransferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoesTransferencia.Location = new System.Drawing.Point(3, 503);
            this.panelBotoesTransferencia.Name = "panelBotoesTransferencia";
            this.panelBotoesTransferencia.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.panelBotoesTransferencia.Size = new System.Drawing.Size(607, 69);
            this.panelBotoesTransferencia.TabIndex = 0;
            this.panelBotoesTransferencia.Visible = false;
            // 
            // buttonImprimir
            // 
            this.buttonImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonImprimir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimir.FlatAppearance.BorderSize = 0;
            this.buttonImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimir.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonImprimir.ForeColor = System.Drawing.Color.White;
            this.buttonImprimir.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimir.Location = new System.Drawing.Point(9, 9);
            this.buttonImprimir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimir.Size = new System.Drawing.Size(137, 51);
            this.buttonImprimir.TabIndex = 2;
            this.buttonImprimir.Text = "Imprimir";
            this.buttonImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonImprimir, "[CTRL + P]");
            this.buttonImprimir.UseVisualStyleBackColor = false;
            this.buttonImprimir.Click += new System.EventHandler(this.buttonImprimir_Click);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.buttonCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonCancelar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonCancelar.FlatAppearance.BorderSize = 2;
            this.buttonCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancelar.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancelar.ForeColor = System.Drawing.Color.White;
            this.buttonCancelar.Image = global::OBTETIX.Telas.Properties.Resources.IconCancelarNota;
            this.buttonCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancelar.Location = new System.Drawing.Point(317, 5);
            this.buttonCancelar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonCancelar.Size = new System.Drawing.Size(130, 59);
            this.buttonCancelar.TabIndex = 1;
            this.buttonCancelar.Text = "Cancelar [F4]";
            this.buttonCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancelar.UseVisualStyleBackColor = false;
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // buttonFinalizar
            // 
            this.buttonFinalizar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonFinalizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonFinalizar.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonFinalizar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonFinalizar.FlatAppearance.BorderSize = 2;
            this.buttonFinalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFinalizar.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFinalizar.ForeColor = System.Drawing.Color.White;
            this.buttonFinalizar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonFinalizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFinalizar.Location = new System.Drawing.Point(447, 5);
            this.buttonFinalizar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonFinalizar.Name = "buttonFinalizar";
            this.buttonFinalizar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonFinalizar.Size = new System.Drawing.Size(160, 59);
            this.buttonFinalizar.TabIndex = 0;
            this.buttonFinalizar.Text = "Finalizar [F5]";
            this.buttonFinalizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFinalizar.UseVisualStyleBackColor = false;
            this.buttonFinalizar.Click += new System.EventHandler(this.buttonFinalizar_Click);
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.buttonSalvar);
            this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 503);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(365, 69);
            this.panelBotoes.TabIndex = 1;
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSalvar.FlatAppearance.BorderSize = 0;
            this.buttonSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSalvar.ForeColor = System.Drawing.Color.White;
            this.buttonSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(220, 9);
            this.buttonSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSalvar.Size = new System.Drawing.Size(137, 49);
            this.buttonSalvar.TabIndex = 0;
            this.buttonSalvar.Text = "Salvar [F3]";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSalvar.UseVisualStyleBackColor = false;
            this.buttonSalvar.Click += new System.EventHandler(this.buttonSalvar_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 53);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 16);
            this.LabelAdministrarAcessos.TabIndex = 2;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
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
            this.BtnSair.Size = new System.Drawing.Size(109, 42);
            this.BtnSair.TabIndex = 1;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.Add(this.buttonInverter);
            this.panelInfo.Controls.Add(this.buttonSelecionarOrigem);
            this.panelInfo.Controls.Add(this.groupBox2);
            this.panelInfo.Controls.Add(this.groupBox1);
            this.panelInfo.Controls.Add(this.groupBoxValor);
            this.panelInfo.Controls.Add(this.paneCabInfo);
            this.panelInfo.Controls.Add(this.labelDestino);
            this.panelInfo.Controls.Add(this.labelOrigem);
            this.panelInfo.Controls.Add(this.buttonSelecionarDestino);
            this.panelInfo.Controls.Add(this.textBoxOrigem);
            this.panelInfo.Controls.Add(this.textBoxDestino);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfo.Location = new System.Drawing.Point(0, 0);
            this.panelInfo.Margin = new System.Windows.Forms.Padding(0);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(371, 500);
            this.panelInfo.TabIndex = 0;
            // 
            // buttonInverter
            // 
            this.buttonInverter.BackColor = System.Drawing.SystemColors.Control;
            this.buttonInverter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonInverter.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonInverter.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.buttonInverter.FlatAppearance.BorderSize = 0;
            this.buttonInverter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInverter.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonInverter.ForeColor = System.Drawing.Color.White;
            this.buttonInverter.Image = global::OBTETIX.Telas.Properties.Resources.iconInverter;
            this.buttonInverter.Location = new System.Drawing.Point(314, 105);
            this.buttonInverter.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonInverter.Name = "buttonInverter";
            this.buttonInverter.Padding = new System.Windows.Forms.Padding(5);
            this.buttonInverter.Size = new System.Drawing.Size(36, 36);
            this.buttonInverter.TabIndex = 17;
            this.buttonInverter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonInverter.UseVisualStyleBackColor = false;
            this.buttonInverter.Click += new System.EventHandler(this.buttonInverter_Click);
            // 
            // buttonSelecionarOrigem
            // 
            this.buttonSelecionarOrigem.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSelecionarOrigem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSelecionarOrigem.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSelecionarOrigem.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.buttonSelecionarOrigem.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarOrigem.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSelecionarOrigem.ForeColor = System.Drawing.Color.White;
            this.buttonSelecionarOrigem.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscaTextBox;
            this.buttonSelecionarOrigem.Location = new System.Drawing.Point(314, 64);
            this.buttonSelecionarOrigem.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSelecionarOrigem.Name = "buttonSelecionarOrigem";
            this.buttonSelecionarOrigem.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSelecionarOrigem.Size = new System.Drawing.Size(34, 29);
            this.buttonSelecionarOrigem.TabIndex = 16;
            this.buttonSelecionarOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSelecionarOrigem.UseVisualStyleBackColor = false;
            this.buttonSelecionarOrigem.Click += new System.EventHandler(this.buttonSelecionarOrigem_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelNumeroTransferencia);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.groupBox2.Location = new System.Drawing.Point(0, 234);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(371, 84);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Número";
            // 
            // labelNumeroTransferencia
            // 
            this.labelNumeroTransferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNumeroTransferencia.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.labelNumeroTransferencia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.labelNumeroTransferencia.Location = new System.Drawing.Point(3, 27);
            this.labelNumeroTransferencia.Name = "labelNumeroTransferencia";
            this.labelNumeroTransferencia.Size = new System.Drawing.Size(365, 54);
            this.labelNumeroTransferencia.TabIndex = 0;
            this.labelNumeroTransferencia.Text = "0";
            this.labelNumeroTransferencia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelQtdProd);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.groupBox1.Location = new System.Drawing.Point(0, 318);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(371, 84);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Itens/Quantidade";
            // 
            // labelQtdProd
            // 
            this.labelQtdProd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelQtdProd.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.labelQtdProd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(68)))), ((int)(((byte)(173)))));
            this.labelQtdProd.Location = new System.Drawing.Point(3, 27);
            this.labelQtdProd.Name = "labelQtdProd";
            this.labelQtdProd.Size = new System.Drawing.Size(365, 54);
            this.labelQtdProd.TabIndex = 0;
            this.labelQtdProd.Text = "0/0";
            this.labelQtdProd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxValor
            // 
            this.groupBoxValor.Controls.Add(this.labelValorTotal);
            this.groupBoxValor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxValor.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.groupBoxValor.Location = new System.Drawing.Point(0, 402);
            this.groupBoxValor.Name = "groupBoxValor";
            this.groupBoxValor.Size = new System.Drawing.Size(371, 98);
            this.groupBoxValor.TabIndex = 9;
            this.groupBoxValor.TabStop = false;
            this.groupBoxValor.Text = "Valor total";
            // 
            // labelValorTotal
            // 
            this.labelValorTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorTotal.Font = new System.Drawing.Font("Segoe WP", 25F);
            this.labelValorTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.labelValorTotal.Location = new System.Drawing.Point(3, 27);
            this.labelValorTotal.Name = "labelValorTotal";
            this.labelValorTotal.Size = new System.Drawing.Size(365, 68);
            this.labelValorTotal.TabIndex = 0;
            this.labelValorTotal.Text = "0,00";
            this.labelValorTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelValorTotal, "É utilizado o preço de Compra, no caso do preço de compra zerado é utilizado o preço de custo.");
            // 
            // paneCabInfo
            // 
            this.paneCabInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(89)))), ((int)(((byte)(182)))));
            this.paneCabInfo.Controls.Add(this.labelInfoCab);
            this.paneCabInfo.Controls.Add(this.label1);
            this.paneCabInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneCabInfo.Location = new System.Drawing.Point(0, 0);
            this.paneCabInfo.Name = "paneCabInfo";
            this.paneCabInfo.Size = new System.Drawing.Size(371, 30);
            this.paneCabInfo.TabIndex = 15;
            // 
            // labelInfoCab
            // 
            this.labelInfoCab.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelInfoCab.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelInfoCab.ForeColor = System.Drawing.Color.White;
            this.labelInfoCab.Location = new System.Drawing.Point(43, 0);
            this.labelInfoCab.Name = "labelInfoCab";
            this.labelInfoCab.Size = new System.Drawing.Size(172, 30);
            this.labelInfoCab.TabIndex = 0;
            this.labelInfoCab.Text = "Dados da transferência";
            this.labelInfoCab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Image = global::OBTETIX.Telas.Properties.Resources.iconInfoTransferencia;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 30);
            this.label1.TabIndex = 1;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDestino
            // 
            this.labelDestino.AutoSize = true;
            this.labelDestino.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelDestino.Location = new System.Drawing.Point(8, 131);
            this.labelDestino.Name = "labelDestino";
            this.labelDestino.Size = new System.Drawing.Size(56, 19);
            this.labelDestino.TabIndex = 4;
            this.labelDestino.Text = "Destino";
            // 
            // labelOrigem
            // 
            this.labelOrigem.AutoSize = true;
            this.labelOrigem.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelOrigem.Location = new System.Drawing.Point(9, 41);
            this.labelOrigem.Name = "labelOrigem";
            this.labelOrigem.Size = new System.Drawing.Size(55, 19);
            this.labelOrigem.TabIndex = 0;
            this.labelOrigem.Text = "Origem";
            // 
            // buttonSelecionarDestino
            // 
            this.buttonSelecionarDestino.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSelecionarDestino.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSelecionarDestino.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSelecionarDestino.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.buttonSelecionarDestino.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarDestino.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSelecionarDestino.ForeColor = System.Drawing.Color.White;
            this.buttonSelecionarDestino.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscaTextBox;
            this.buttonSelecionarDestino.Location = new System.Drawing.Point(314, 154);
            this.buttonSelecionarDestino.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSelecionarDestino.Name = "buttonSelecionarDestino";
            this.buttonSelecionarDestino.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSelecionarDestino.Size = new System.Drawing.Size(34, 29);
            this.buttonSelecionarDestino.TabIndex = 6;
            this.buttonSelecionarDestino.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSelecionarDestino.UseVisualStyleBackColor = false;
            this.buttonSelecionarDestino.Click += new System.EventHandler(this.buttonSelecionarDestino_Click);
            // 
            // textBoxOrigem
            // 
            this.textBoxOrigem.Enabled = false;
            this.textBoxOrigem.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.textBoxOrigem.Location = new System.Drawing.Point(14, 63);
            this.textBoxOrigem.Name = "textBoxOrigem";
            this.textBoxOrigem.Size = new System.Drawing.Size(336, 31);
            this.textBoxOrigem.TabIndex = 1;
            // 
            // textBoxDestino
            // 
            this.textBoxDestino.Enabled = false;
            this.textBoxDestino.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.textBoxDestino.Location = new System.Drawing.Point(13, 153);
            this.textBoxDestino.Name = "textBoxDestino";
            this.textBoxDestino.Size = new System.Drawing.Size(337, 31);
            this.textBoxDestino.TabIndex = 5;
            // 
            // FormTransferencia
            // 
            this.AccessibleName = "TRANSF-EDITAR";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 575);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTransferencia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transferência";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTransferencia_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormTransferencia_FormClosed);
            this.Load += new System.EventHandler(this.FormTransferencia_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormTransferencia_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.panelAdicionar.ResumeLayout(false);
            this.panelAdicionar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdIncluir)).EndInit();
            this.panelCabProdutos.ResumeLayout(false);
            this.panelBotoesTransferencia.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBoxValor.ResumeLayout(false);
            this.paneCabInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Button buttonSalvar;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Label labelDestino;
        private System.Windows.Forms.Label labelOrigem;
        private System.Windows.Forms.Button buttonSelecionarDestino;
        private System.Windows.Forms.TextBox textBoxOrigem;
        private System.Windows.Forms.TextBox textBoxDestino;
        private System.Windows.Forms.Panel paneCabInfo;
        private System.Windows.Forms.Label labelInfoCab;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelProdutos;
        private System.Windows.Forms.Panel panelCabProdutos;
        private System.Windows.Forms.Label labelInfoProdutos;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonPesquisarProduto;
        private System.Windows.Forms.Label labelBuscarProduto;
        private System.Windows.Forms.TextBox textBoxPesquisa;
        private DevExpress.XtraGrid.GridControl gridControlProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutos;
        private System.Windows.Forms.Label labelNenhumProduto;
        private System.Windows.Forms.GroupBox groupBoxValor;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelQtdProd;
        private System.Windows.Forms.NumericUpDown numericUpDownQtdIncluir;
        private System.Windows.Forms.Label labelQtd;
        private System.Windows.Forms.Panel panelBotoesTransferencia;
        private System.Windows.Forms.Button buttonIncluir;
        private System.Windows.Forms.Button buttonFinalizar;
        private System.Windows.Forms.Panel panelAdicionar;
        private System.Windows.Forms.Button buttonCancelar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelNumeroTransferencia;
        private System.Windows.Forms.Button buttonImprimir;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelValorTotal;
        private System.Windows.Forms.Button buttonSelecionarOrigem;
        private System.Windows.Forms.Button buttonInverter;
        private System.Windows.Forms.Label labelNotasLancadas;
    }
}
