namespace OBTETIX.Telas.Informativas.Historicos
{
    partial class TelaHistoricoProduto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelaHistoricoProduto));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.LabelQtdMovimentacoes = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TextBoxDataFim = new DevExpress.XtraEditors.DateEdit();
            this.TextBoxDataInicio = new DevExpress.XtraEditors.DateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.RadioButtonAmbos = new System.Windows.Forms.RadioButton();
            this.RadioButtonSaidas = new System.Windows.Forms.RadioButton();
            this.RadioButtonEntrada = new System.Windows.Forms.RadioButton();
            this.PanelInfo = new System.Windows.Forms.Panel();
            this.LabelEmpresaReferente = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.LabelDataCadastroProduto = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LabelNomeProduto = new System.Windows.Forms.Label();
            this.PanelGrid = new System.Windows.Forms.Panel();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.GridControlHistorico = new DevExpress.XtraGrid.GridControl();
            this.GridViewHistorico = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageEstoque = new System.Windows.Forms.TabPage();
            this.tabPagePreco = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelPreco = new System.Windows.Forms.TableLayoutPanel();
            this.panelRodapePreco = new System.Windows.Forms.Panel();
            this.labelQtdAlteracoes = new System.Windows.Forms.Label();
            this.linkLabelAdministrarAcessosP = new System.Windows.Forms.LinkLabel();
            this.BtnSairPreco = new System.Windows.Forms.Button();
            this.panelFiltroDataPreco = new System.Windows.Forms.Panel();
            this.btnFiltrarPreco = new System.Windows.Forms.Button();
            this.groupBoxDataPreco = new System.Windows.Forms.GroupBox();
            this.AtePreco = new System.Windows.Forms.Label();
            this.dateEditDataFimPreco = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDataInicioPreco = new DevExpress.XtraEditors.DateEdit();
            this.DePreco = new System.Windows.Forms.Label();
            this.panelInfoPreco = new System.Windows.Forms.Panel();
            this.labelEmpresaRefPreco = new System.Windows.Forms.Label();
            this.groupBoxDataCadPreco = new System.Windows.Forms.GroupBox();
            this.labelDataCadProdPrec = new System.Windows.Forms.Label();
            this.groupBoxProdutoHistPreco = new System.Windows.Forms.GroupBox();
            this.labelNomeProdPreco = new System.Windows.Forms.Label();
            this.panelGridPreco = new System.Windows.Forms.Panel();
            this.labelNadaEncontradoHPrec = new System.Windows.Forms.Label();
            this.gridControlHistPrec = new DevExpress.XtraGrid.GridControl();
            this.gridViewHistPreco = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataInicio.Properties)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.PanelInfo.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlHistorico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewHistorico)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageEstoque.SuspendLayout();
            this.tabPagePreco.SuspendLayout();
            this.tableLayoutPanelPreco.SuspendLayout();
            this.panelRodapePreco.SuspendLayout();
            this.panelFiltroDataPreco.SuspendLayout();
            this.groupBoxDataPreco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFimPreco.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFimPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicioPreco.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicioPreco.Properties)).BeginInit();
            this.panelInfoPreco.SuspendLayout();
            this.groupBoxDataCadPreco.SuspendLayout();
            this.groupBoxProdutoHistPreco.SuspendLayout();
            this.panelGridPreco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHistPrec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistPreco)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel2, 0, 3);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.PanelInfo, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.PanelGrid, 0, 2);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelPrincipal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 4;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(1094, 613);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.LabelAdministrarAcessos);
            this.panel2.Controls.Add(this.LabelQtdMovimentacoes);
            this.panel2.Controls.Add(this.BtnSair);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 536);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1088, 74);
            this.panel2.TabIndex = 3;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(3, 55);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 16);
            this.LabelAdministrarAcessos.TabIndex = 53;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // LabelQtdMovimentacoes
            // 
            this.LabelQtdMovimentacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelQtdMovimentacoes.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.LabelQtdMovimentacoes.ForeColor = System.Drawing.Color.Gray;
            this.LabelQtdMovimentacoes.Location = new System.Drawing.Point(596, 0);
            this.LabelQtdMovimentacoes.Name = "LabelQtdMovimentacoes";
            this.LabelQtdMovimentacoes.Size = new System.Drawing.Size(489, 74);
            this.LabelQtdMovimentacoes.TabIndex = 3;
            this.LabelQtdMovimentacoes.Text = "28 movimentações";
            this.LabelQtdMovimentacoes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelQtdMovimentacoes.Visible = false;
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(6, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(97, 45);
            this.BtnSair.TabIndex = 2;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ButtonFiltrar);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1088, 84);
            this.panel1.TabIndex = 2;
            // 
            // ButtonFiltrar
            // 
            this.ButtonFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonFiltrar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.ButtonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonFiltrar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonFiltrar.FlatAppearance.BorderSize = 0;
            this.ButtonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonFiltrar.ForeColor = System.Drawing.Color.White;
            this.ButtonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroPreco;
            this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonFiltrar.Location = new System.Drawing.Point(964, 16);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonFiltrar.Size = new System.Drawing.Size(115, 58);
            this.ButtonFiltrar.TabIndex = 6;
            this.ButtonFiltrar.Text = "[F3]";
            this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFiltrar.UseVisualStyleBackColor = false;
            this.ButtonFiltrar.Click += new System.EventHandler(this.ButtonFiltrar_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.TextBoxDataFim);
            this.groupBox3.Controls.Add(this.TextBoxDataInicio);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox3.Location = new System.Drawing.Point(9, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(446, 66);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Período de Movimentação";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label3.Location = new System.Drawing.Point(209, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 24);
            this.label3.TabIndex = 64;
            this.label3.Text = "até:";
            // 
            // TextBoxDataFim
            // 
            this.TextBoxDataFim.EditValue = null;
            this.TextBoxDataFim.Location = new System.Drawing.Point(254, 25);
            this.TextBoxDataFim.Name = "TextBoxDataFim";
            this.TextBoxDataFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.15F);
            this.TextBoxDataFim.Properties.Appearance.Options.UseFont = true;
            this.TextBoxDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TextBoxDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TextBoxDataFim.Size = new System.Drawing.Size(112, 26);
            this.TextBoxDataFim.TabIndex = 1;
            this.TextBoxDataFim.EditValueChanged += new System.EventHandler(this.TextBoxDataFim_EditValueChanged);
            // 
            // TextBoxDataInicio
            // 
            this.TextBoxDataInicio.EditValue = null;
            this.TextBoxDataInicio.Location = new System.Drawing.Point(91, 25);
            this.TextBoxDataInicio.Name = "TextBoxDataInicio";
            this.TextBoxDataInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.15F);
            this.TextBoxDataInicio.Properties.Appearance.Options.UseFont = true;
            this.TextBoxDataInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TextBoxDataInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TextBoxDataInicio.Size = new System.Drawing.Size(112, 26);
            this.TextBoxDataInicio.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.SystemColors.Control;
            this.label4.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label4.Location = new System.Drawing.Point(47, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 24);
            this.label4.TabIndex = 63;
            this.label4.Text = "De:";
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.RadioButtonAmbos);
            this.groupBox6.Controls.Add(this.RadioButtonSaidas);
            this.groupBox6.Controls.Add(this.RadioButtonEntrada);
            this.groupBox6.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox6.Location = new System.Drawing.Point(753, 9);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(205, 66);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Tipo";
            // 
            // RadioButtonAmbos
            // 
            this.RadioButtonAmbos.AutoSize = true;
            this.RadioButtonAmbos.Checked = true;
            this.RadioButtonAmbos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.RadioButtonAmbos.Location = new System.Drawing.Point(136, 29);
            this.RadioButtonAmbos.Name = "RadioButtonAmbos";
            this.RadioButtonAmbos.Size = new System.Drawing.Size(62, 20);
            this.RadioButtonAmbos.TabIndex = 2;
            this.RadioButtonAmbos.TabStop = true;
            this.RadioButtonAmbos.Text = "Ambos";
            this.RadioButtonAmbos.UseVisualStyleBackColor = true;
            // 
            // RadioButtonSaidas
            // 
            this.RadioButtonSaidas.AutoSize = true;
            this.RadioButtonSaidas.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.RadioButtonSaidas.Location = new System.Drawing.Point(77, 29);
            this.RadioButtonSaidas.Name = "RadioButtonSaidas";
            this.RadioButtonSaidas.Size = new System.Drawing.Size(53, 20);
            this.RadioButtonSaidas.TabIndex = 1;
            this.RadioButtonSaidas.Text = "Saída";
            this.RadioButtonSaidas.UseVisualStyleBackColor = true;
            // 
            // RadioButtonEntrada
            // 
            this.RadioButtonEntrada.AutoSize = true;
            this.RadioButtonEntrada.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.RadioButtonEntrada.Location = new System.Drawing.Point(6, 29);
            this.RadioButtonEntrada.Name = "RadioButtonEntrada";
            this.RadioButtonEntrada.Size = new System.Drawing.Size(65, 20);
            this.RadioButtonEntrada.TabIndex = 0;
            this.RadioButtonEntrada.Text = "Entrada";
            this.RadioButtonEntrada.UseVisualStyleBackColor = true;
            // 
            // PanelInfo
            // 
            this.PanelInfo.Controls.Add(this.LabelEmpresaReferente);
            this.PanelInfo.Controls.Add(this.groupBox2);
            this.PanelInfo.Controls.Add(this.groupBox1);
            this.PanelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelInfo.Location = new System.Drawing.Point(3, 93);
            this.PanelInfo.Name = "PanelInfo";
            this.PanelInfo.Size = new System.Drawing.Size(1088, 86);
            this.PanelInfo.TabIndex = 0;
            // 
            // LabelEmpresaReferente
            // 
            this.LabelEmpresaReferente.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LabelEmpresaReferente.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelEmpresaReferente.ForeColor = System.Drawing.Color.Gray;
            this.LabelEmpresaReferente.Location = new System.Drawing.Point(0, 69);
            this.LabelEmpresaReferente.Name = "LabelEmpresaReferente";
            this.LabelEmpresaReferente.Size = new System.Drawing.Size(1088, 17);
            this.LabelEmpresaReferente.TabIndex = 4;
            this.LabelEmpresaReferente.Text = "AS INFORMAÇÕES ABAIXO SÃO REFERENTES À EMPRESA EXEMPLO LTDA";
            this.LabelEmpresaReferente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.LabelDataCadastroProduto);
            this.groupBox2.Location = new System.Drawing.Point(870, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(209, 64);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Data de cadastro";
            // 
            // LabelDataCadastroProduto
            // 
            this.LabelDataCadastroProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelDataCadastroProduto.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.LabelDataCadastroProduto.Location = new System.Drawing.Point(3, 21);
            this.LabelDataCadastroProduto.Name = "LabelDataCadastroProduto";
            this.LabelDataCadastroProduto.Size = new System.Drawing.Size(203, 40);
            this.LabelDataCadastroProduto.TabIndex = 0;
            this.LabelDataCadastroProduto.Text = "24/04/2018";
            this.LabelDataCadastroProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.LabelNomeProduto);
            this.groupBox1.Location = new System.Drawing.Point(9, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(855, 64);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Produto";
            // 
            // LabelNomeProduto
            // 
            this.LabelNomeProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelNomeProduto.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.LabelNomeProduto.Location = new System.Drawing.Point(3, 21);
            this.LabelNomeProduto.Name = "LabelNomeProduto";
            this.LabelNomeProduto.Size = new System.Drawing.Size(849, 40);
            this.LabelNomeProduto.TabIndex = 0;
            this.LabelNomeProduto.Text = "1 - LIXA DE UNHA";
            this.LabelNomeProduto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PanelGrid
            // 
            this.PanelGrid.Controls.Add(this.GridControlHistorico);
            this.PanelGrid.Controls.Add(this.labelNadaEncontrado);
            this.PanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelGrid.Location = new System.Drawing.Point(3, 185);
            this.PanelGrid.Name = "PanelGrid";
            this.PanelGrid.Size = new System.Drawing.Size(1088, 345);
            this.PanelGrid.TabIndex = 1;
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(1088, 345);
            this.labelNadaEncontrado.TabIndex = 9;
            this.labelNadaEncontrado.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // GridControlHistorico
            // 
            this.GridControlHistorico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControlHistorico.Location = new System.Drawing.Point(0, 0);
            this.GridControlHistorico.MainView = this.GridViewHistorico;
            this.GridControlHistorico.Name = "GridControlHistorico";
            this.GridControlHistorico.Size = new System.Drawing.Size(1088, 345);
            this.GridControlHistorico.TabIndex = 8;
            this.GridControlHistorico.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewHistorico});
            // 
            // GridViewHistorico
            // 
            this.GridViewHistorico.ActiveFilterEnabled = false;
            this.GridViewHistorico.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.GridViewHistorico.Appearance.Empty.Options.UseBackColor = true;
            this.GridViewHistorico.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.GridViewHistorico.Appearance.Row.Options.UseFont = true;
            this.GridViewHistorico.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.GridViewHistorico.Appearance.ViewCaption.Options.UseFont = true;
            this.GridViewHistorico.GridControl = this.GridControlHistorico;
            this.GridViewHistorico.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.GridViewHistorico.Name = "GridViewHistorico";
            this.GridViewHistorico.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.GridViewHistorico.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.GridViewHistorico.OptionsMenu.EnableColumnMenu = false;
            this.GridViewHistorico.OptionsMenu.EnableFooterMenu = false;
            this.GridViewHistorico.OptionsMenu.EnableGroupPanelMenu = false;
            this.GridViewHistorico.OptionsMenu.ShowAutoFilterRowItem = false;
            this.GridViewHistorico.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.GridViewHistorico.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.GridViewHistorico.OptionsMenu.ShowSplitItem = false;
            this.GridViewHistorico.OptionsView.ShowGroupPanel = false;
            this.GridViewHistorico.OptionsView.ShowIndicator = false;
            this.GridViewHistorico.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.GridViewHistorico.DoubleClick += new System.EventHandler(this.GridViewHistorico_DoubleClick);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageEstoque);
            this.tabControl.Controls.Add(this.tabPagePreco);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1108, 649);
            this.tabControl.TabIndex = 1;
            // 
            // tabPageEstoque
            // 
            this.tabPageEstoque.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageEstoque.Controls.Add(this.tableLayoutPanelPrincipal);
            this.tabPageEstoque.Location = new System.Drawing.Point(4, 26);
            this.tabPageEstoque.Name = "tabPageEstoque";
            this.tabPageEstoque.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEstoque.Size = new System.Drawing.Size(1100, 619);
            this.tabPageEstoque.TabIndex = 0;
            this.tabPageEstoque.Text = "Movimentações";
            // 
            // tabPagePreco
            // 
            this.tabPagePreco.BackColor = System.Drawing.SystemColors.Control;
            this.tabPagePreco.Controls.Add(this.tableLayoutPanelPreco);
            this.tabPagePreco.Location = new System.Drawing.Point(4, 26);
            this.tabPagePreco.Name = "tabPagePreco";
            this.tabPagePreco.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePreco.Size = new System.Drawing.Size(1100, 619);
            this.tabPagePreco.TabIndex = 1;
            this.tabPagePreco.Text = "Alteração de Preço";
            // 
            // tableLayoutPanelPreco
            // 
            this.tableLayoutPanelPreco.ColumnCount = 1;
            this.tableLayoutPanelPreco.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPreco.Controls.Add(this.panelRodapePreco, 0, 3);
            this.tableLayoutPanelPreco.Controls.Add(this.panelFiltroDataPreco, 0, 0);
            this.tableLayoutPanelPreco.Controls.Add(this.panelInfoPreco, 0, 1);
            this.tableLayoutPanelPreco.Controls.Add(this.panelGridPreco, 0, 2);
            this.tableLayoutPanelPreco.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelPreco.Name = "tableLayoutPanelPreco";
            this.tableLayoutPanelPreco.RowCount = 4;
            this.tableLayoutPanelPreco.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanelPreco.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutPanelPreco.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPreco.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPreco.Size = new System.Drawing.Size(1094, 613);
            this.tableLayoutPanelPreco.TabIndex = 0;
            // 
            // panelRodapePreco
            // 
            this.panelRodapePreco.Controls.Add(this.labelQtdAlteracoes);
            this.panelRodapePreco.Controls.Add(this.linkLabelAdministrarAcessosP);
            this.panelRodapePreco.Controls.Add(this.BtnSairPreco);
            this.panelRodapePreco.Location = new System.Drawing.Point(3, 536);
            this.panelRodapePreco.Name = "panelRodapePreco";
            this.panelRodapePreco.Size = new System.Drawing.Size(1088, 74);
            this.panelRodapePreco.TabIndex = 0;
            // 
            // labelQtdAlteracoes
            // 
            this.labelQtdAlteracoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQtdAlteracoes.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelQtdAlteracoes.ForeColor = System.Drawing.Color.Gray;
            this.labelQtdAlteracoes.Location = new System.Drawing.Point(596, -1);
            this.labelQtdAlteracoes.Name = "labelQtdAlteracoes";
            this.labelQtdAlteracoes.Size = new System.Drawing.Size(489, 74);
            this.labelQtdAlteracoes.TabIndex = 56;
            this.labelQtdAlteracoes.Text = "28 Alterações";
            this.labelQtdAlteracoes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelQtdAlteracoes.Visible = false;
            // 
            // linkLabelAdministrarAcessosP
            // 
            this.linkLabelAdministrarAcessosP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkLabelAdministrarAcessosP.AutoSize = true;
            this.linkLabelAdministrarAcessosP.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.linkLabelAdministrarAcessosP.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.linkLabelAdministrarAcessosP.Location = new System.Drawing.Point(0, 57);
            this.linkLabelAdministrarAcessosP.Name = "linkLabelAdministrarAcessosP";
            this.linkLabelAdministrarAcessosP.Size = new System.Drawing.Size(111, 16);
            this.linkLabelAdministrarAcessosP.TabIndex = 55;
            this.linkLabelAdministrarAcessosP.TabStop = true;
            this.linkLabelAdministrarAcessosP.Text = "Administrar acessos";
            // 
            // BtnSairPreco
            // 
            this.BtnSairPreco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSairPreco.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSairPreco.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSairPreco.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSairPreco.FlatAppearance.BorderSize = 0;
            this.BtnSairPreco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSairPreco.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSairPreco.ForeColor = System.Drawing.Color.White;
            this.BtnSairPreco.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSairPreco.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSairPreco.Location = new System.Drawing.Point(3, 9);
            this.BtnSairPreco.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSairPreco.Name = "BtnSairPreco";
            this.BtnSairPreco.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSairPreco.Size = new System.Drawing.Size(97, 45);
            this.BtnSairPreco.TabIndex = 54;
            this.BtnSairPreco.Text = "Sair";
            this.BtnSairPreco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSairPreco.UseVisualStyleBackColor = false;
            this.BtnSairPreco.Click += new System.EventHandler(this.BtnSairPreco_Click);
            // 
            // panelFiltroDataPreco
            // 
            this.panelFiltroDataPreco.Controls.Add(this.btnFiltrarPreco);
            this.panelFiltroDataPreco.Controls.Add(this.groupBoxDataPreco);
            this.panelFiltroDataPreco.Location = new System.Drawing.Point(3, 3);
            this.panelFiltroDataPreco.Name = "panelFiltroDataPreco";
            this.panelFiltroDataPreco.Size = new System.Drawing.Size(1088, 84);
            this.panelFiltroDataPreco.TabIndex = 1;
            // 
            // btnFiltrarPreco
            // 
            this.btnFiltrarPreco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrarPreco.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.btnFiltrarPreco.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFiltrarPreco.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFiltrarPreco.FlatAppearance.BorderSize = 0;
            this.btnFiltrarPreco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFiltrarPreco.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.btnFiltrarPreco.ForeColor = System.Drawing.Color.White;
            this.btnFiltrarPreco.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroPreco;
            this.btnFiltrarPreco.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiltrarPreco.Location = new System.Drawing.Point(964, 16);
            this.btnFiltrarPreco.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.btnFiltrarPreco.Name = "btnFiltrarPreco";
            this.btnFiltrarPreco.Padding = new System.Windows.Forms.Padding(5);
            this.btnFiltrarPreco.Size = new System.Drawing.Size(115, 58);
            this.btnFiltrarPreco.TabIndex = 7;
            this.btnFiltrarPreco.Text = "[F3]";
            this.btnFiltrarPreco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFiltrarPreco.UseVisualStyleBackColor = false;
            this.btnFiltrarPreco.Click += new System.EventHandler(this.btnFiltrarPreco_Click);
            // 
            // groupBoxDataPreco
            // 
            this.groupBoxDataPreco.Controls.Add(this.AtePreco);
            this.groupBoxDataPreco.Controls.Add(this.dateEditDataFimPreco);
            this.groupBoxDataPreco.Controls.Add(this.dateEditDataInicioPreco);
            this.groupBoxDataPreco.Controls.Add(this.DePreco);
            this.groupBoxDataPreco.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxDataPreco.Location = new System.Drawing.Point(9, 8);
            this.groupBoxDataPreco.Name = "groupBoxDataPreco";
            this.groupBoxDataPreco.Size = new System.Drawing.Size(446, 66);
            this.groupBoxDataPreco.TabIndex = 5;
            this.groupBoxDataPreco.TabStop = false;
            this.groupBoxDataPreco.Text = "Período de Alteração";
            // 
            // AtePreco
            // 
            this.AtePreco.AutoSize = true;
            this.AtePreco.BackColor = System.Drawing.SystemColors.Control;
            this.AtePreco.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.AtePreco.Location = new System.Drawing.Point(209, 25);
            this.AtePreco.Name = "AtePreco";
            this.AtePreco.Size = new System.Drawing.Size(38, 24);
            this.AtePreco.TabIndex = 64;
            this.AtePreco.Text = "até:";
            // 
            // dateEditDataFimPreco
            // 
            this.dateEditDataFimPreco.EditValue = null;
            this.dateEditDataFimPreco.Location = new System.Drawing.Point(254, 25);
            this.dateEditDataFimPreco.Name = "dateEditDataFimPreco";
            this.dateEditDataFimPreco.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.15F);
            this.dateEditDataFimPreco.Properties.Appearance.Options.UseFont = true;
            this.dateEditDataFimPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataFimPreco.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataFimPreco.Size = new System.Drawing.Size(112, 26);
            this.dateEditDataFimPreco.TabIndex = 1;
            // 
            // dateEditDataInicioPreco
            // 
            this.dateEditDataInicioPreco.EditValue = null;
            this.dateEditDataInicioPreco.Location = new System.Drawing.Point(91, 25);
            this.dateEditDataInicioPreco.Name = "dateEditDataInicioPreco";
            this.dateEditDataInicioPreco.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.15F);
            this.dateEditDataInicioPreco.Properties.Appearance.Options.UseFont = true;
            this.dateEditDataInicioPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataInicioPreco.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataInicioPreco.Size = new System.Drawing.Size(112, 26);
            this.dateEditDataInicioPreco.TabIndex = 0;
            // 
            // DePreco
            // 
            this.DePreco.AutoSize = true;
            this.DePreco.BackColor = System.Drawing.SystemColors.Control;
            this.DePreco.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.DePreco.Location = new System.Drawing.Point(47, 27);
            this.DePreco.Name = "DePreco";
            this.DePreco.Size = new System.Drawing.Size(36, 24);
            this.DePreco.TabIndex = 63;
            this.DePreco.Text = "De:";
            // 
            // panelInfoPreco
            // 
            this.panelInfoPreco.Controls.Add(this.labelEmpresaRefPreco);
            this.panelInfoPreco.Controls.Add(this.groupBoxDataCadPreco);
            this.panelInfoPreco.Controls.Add(this.groupBoxProdutoHistPreco);
            this.panelInfoPreco.Location = new System.Drawing.Point(3, 93);
            this.panelInfoPreco.Name = "panelInfoPreco";
            this.panelInfoPreco.Size = new System.Drawing.Size(1085, 86);
            this.panelInfoPreco.TabIndex = 2;
            // 
            // labelEmpresaRefPreco
            // 
            this.labelEmpresaRefPreco.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelEmpresaRefPreco.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelEmpresaRefPreco.ForeColor = System.Drawing.Color.Gray;
            this.labelEmpresaRefPreco.Location = new System.Drawing.Point(0, 69);
            this.labelEmpresaRefPreco.Name = "labelEmpresaRefPreco";
            this.labelEmpresaRefPreco.Size = new System.Drawing.Size(1085, 17);
            this.labelEmpresaRefPreco.TabIndex = 7;
            this.labelEmpresaRefPreco.Text = "AS INFORMAÇÕES ABAIXO SÃO REFERENTES À EMPRESA EXEMPLO LTDA";
            this.labelEmpresaRefPreco.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxDataCadPreco
            // 
            this.groupBoxDataCadPreco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDataCadPreco.Controls.Add(this.labelDataCadProdPrec);
            this.groupBoxDataCadPreco.Location = new System.Drawing.Point(870, 1);
            this.groupBoxDataCadPreco.Name = "groupBoxDataCadPreco";
            this.groupBoxDataCadPreco.Size = new System.Drawing.Size(209, 64);
            this.groupBoxDataCadPreco.TabIndex = 6;
            this.groupBoxDataCadPreco.TabStop = false;
            this.groupBoxDataCadPreco.Text = "Data de cadastro";
            // 
            // labelDataCadProdPrec
            // 
            this.labelDataCadProdPrec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDataCadProdPrec.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelDataCadProdPrec.Location = new System.Drawing.Point(3, 21);
            this.labelDataCadProdPrec.Name = "labelDataCadProdPrec";
            this.labelDataCadProdPrec.Size = new System.Drawing.Size(203, 40);
            this.labelDataCadProdPrec.TabIndex = 0;
            this.labelDataCadProdPrec.Text = "24/04/2018";
            this.labelDataCadProdPrec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxProdutoHistPreco
            // 
            this.groupBoxProdutoHistPreco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxProdutoHistPreco.Controls.Add(this.labelNomeProdPreco);
            this.groupBoxProdutoHistPreco.Location = new System.Drawing.Point(9, 1);
            this.groupBoxProdutoHistPreco.Name = "groupBoxProdutoHistPreco";
            this.groupBoxProdutoHistPreco.Size = new System.Drawing.Size(855, 64);
            this.groupBoxProdutoHistPreco.TabIndex = 5;
            this.groupBoxProdutoHistPreco.TabStop = false;
            this.groupBoxProdutoHistPreco.Text = "Produto";
            // 
            // labelNomeProdPreco
            // 
            this.labelNomeProdPreco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNomeProdPreco.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelNomeProdPreco.Location = new System.Drawing.Point(3, 21);
            this.labelNomeProdPreco.Name = "labelNomeProdPreco";
            this.labelNomeProdPreco.Size = new System.Drawing.Size(849, 40);
            this.labelNomeProdPreco.TabIndex = 0;
            this.labelNomeProdPreco.Text = "1 - LIXA DE UNHA";
            this.labelNomeProdPreco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelGridPreco
            // 
            this.panelGridPreco.Controls.Add(this.labelNadaEncontradoHPrec);
            this.panelGridPreco.Controls.Add(this.gridControlHistPrec);
            this.panelGridPreco.Location = new System.Drawing.Point(3, 185);
            this.panelGridPreco.Name = "panelGridPreco";
            this.panelGridPreco.Size = new System.Drawing.Size(1088, 345);
            this.panelGridPreco.TabIndex = 3;
            // 
            // labelNadaEncontradoHPrec
            // 
            this.labelNadaEncontradoHPrec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontradoHPrec.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNadaEncontradoHPrec.ForeColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.labelNadaEncontradoHPrec.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontradoHPrec.Name = "labelNadaEncontradoHPrec";
            this.labelNadaEncontradoHPrec.Size = new System.Drawing.Size(1088, 345);
            this.labelNadaEncontradoHPrec.TabIndex = 10;
            this.labelNadaEncontradoHPrec.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontradoHPrec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontradoHPrec.Visible = false;
            // 
            // gridControlHistPrec
            // 
            this.gridControlHistPrec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlHistPrec.Location = new System.Drawing.Point(0, 0);
            this.gridControlHistPrec.MainView = this.gridViewHistPreco;
            this.gridControlHistPrec.Name = "gridControlHistPrec";
            this.gridControlHistPrec.Size = new System.Drawing.Size(1088, 345);
            this.gridControlHistPrec.TabIndex = 11;
            this.gridControlHistPrec.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHistPreco});
            // 
            // gridViewHistPreco
            // 
            this.gridViewHistPreco.ActiveFilterEnabled = false;
            this.gridViewHistPreco.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewHistPreco.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewHistPreco.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewHistPreco.Appearance.Row.Options.UseFont = true;
            this.gridViewHistPreco.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewHistPreco.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewHistPreco.GridControl = this.gridControlHistPrec;
            this.gridViewHistPreco.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewHistPreco.Name = "gridViewHistPreco";
            this.gridViewHistPreco.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridViewHistPreco.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewHistPreco.OptionsMenu.EnableColumnMenu = false;
            this.gridViewHistPreco.OptionsMenu.EnableFooterMenu = false;
            this.gridViewHistPreco.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewHistPreco.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewHistPreco.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewHistPreco.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewHistPreco.OptionsMenu.ShowSplitItem = false;
            this.gridViewHistPreco.OptionsView.ShowGroupPanel = false;
            this.gridViewHistPreco.OptionsView.ShowIndicator = false;
            this.gridViewHistPreco.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // TelaHistoricoProduto
            // 
            this.AccessibleName = "HIS-PRODU";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1108, 649);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TelaHistoricoProduto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Histórico de Produto";
            this.Load += new System.EventHandler(this.TelaHistoricoProduto_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TelaHistoricoProduto_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDataInicio.Properties)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.PanelInfo.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.PanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridControlHistorico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewHistorico)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageEstoque.ResumeLayout(false);
            this.tabPagePreco.ResumeLayout(false);
            this.tableLayoutPanelPreco.ResumeLayout(false);
            this.panelRodapePreco.ResumeLayout(false);
            this.panelRodapePreco.PerformLayout();
            this.panelFiltroDataPreco.ResumeLayout(false);
            this.groupBoxDataPreco.ResumeLayout(false);
            this.groupBoxDataPreco.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFimPreco.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFimPreco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicioPreco.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicioPreco.Properties)).EndInit();
            this.panelInfoPreco.ResumeLayout(false);
            this.groupBoxDataCadPreco.ResumeLayout(false);
            this.groupBoxProdutoHistPreco.ResumeLayout(false);
            this.panelGridPreco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHistPrec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistPreco)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel PanelInfo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label LabelDataCadastroProduto;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label LabelNomeProduto;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel PanelGrid;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.DateEdit TextBoxDataFim;
        private DevExpress.XtraEditors.DateEdit TextBoxDataInicio;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton RadioButtonAmbos;
        private System.Windows.Forms.RadioButton RadioButtonSaidas;
        private System.Windows.Forms.RadioButton RadioButtonEntrada;
        private System.Windows.Forms.Button ButtonFiltrar;
        private DevExpress.XtraGrid.GridControl GridControlHistorico;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewHistorico;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Label LabelQtdMovimentacoes;
        private System.Windows.Forms.Label LabelEmpresaReferente;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageEstoque;
        private System.Windows.Forms.TabPage tabPagePreco;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPreco;
        private System.Windows.Forms.Panel panelRodapePreco;
        private System.Windows.Forms.Label labelQtdAlteracoes;
        private System.Windows.Forms.LinkLabel linkLabelAdministrarAcessosP;
        private System.Windows.Forms.Button BtnSairPreco;
        private System.Windows.Forms.Panel panelFiltroDataPreco;
        private System.Windows.Forms.Button btnFiltrarPreco;
        private System.Windows.Forms.GroupBox groupBoxDataPreco;
        private System.Windows.Forms.Label AtePreco;
        private DevExpress.XtraEditors.DateEdit dateEditDataFimPreco;
        private DevExpress.XtraEditors.DateEdit dateEditDataInicioPreco;
        private System.Windows.Forms.Label DePreco;
        private System.Windows.Forms.Panel panelInfoPreco;
        private System.Windows.Forms.Label labelEmpresaRefPreco;
        private System.Windows.Forms.GroupBox groupBoxDataCadPreco;
        private System.Windows.Forms.Label labelDataCadProdPrec;
        private System.Windows.Forms.GroupBox groupBoxProdutoHistPreco;
        private System.Windows.Forms.Label labelNomeProdPreco;
        private System.Windows.Forms.Panel panelGridPreco;
        private System.Windows.Forms.Label labelNadaEncontradoHPrec;
        private DevExpress.XtraGrid.GridControl gridControlHistPrec;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHistPreco;
    }
}
