namespace OBTETIX.Telas.TelaSugestaoDeCompra
{
    partial class FormFiltroSugestaoCompra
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFiltroSugestaoCompra));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode5 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode6 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode7 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode8 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode9 = new DevExpress.XtraGrid.GridLevelNode();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.xtraTabControlImposto = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageSugestaoCompra = new DevExpress.XtraTab.XtraTabPage();
            this.panelDadosProduto = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownPercentFracao = new System.Windows.Forms.NumericUpDown();
            this.groupBoxEmpresa = new System.Windows.Forms.GroupBox();
            this.checkedComboBoxEditEmpresas = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.groupBoxPeriodo = new System.Windows.Forms.GroupBox();
            this.checkBoxDataHora = new System.Windows.Forms.CheckBox();
            this.checkBoxFiltrarPeriodo = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.DateEditFim = new DevExpress.XtraEditors.DateEdit();
            this.DateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBoxPromocao = new System.Windows.Forms.GroupBox();
            this.radioButtonMedia = new System.Windows.Forms.RadioButton();
            this.labelInfoTipoSugestao = new System.Windows.Forms.Label();
            this.radioButtonVendaNoPeriodo = new System.Windows.Forms.RadioButton();
            this.radioButtonMaximo = new System.Windows.Forms.RadioButton();
            this.radioButtonEstoqueMinimo = new System.Windows.Forms.RadioButton();
            this.groupBoxDiasVenda = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownDias = new System.Windows.Forms.NumericUpDown();
            this.xtraTabPageRemanejamentos = new DevExpress.XtraTab.XtraTabPage();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonSugestaoVazia = new System.Windows.Forms.Button();
            this.buttonConfirmar = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.panelFornecedor = new System.Windows.Forms.Panel();
            this.gridControlFornecedor = new DevExpress.XtraGrid.GridControl();
            this.gridViewFornecedor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumFornecedor = new System.Windows.Forms.Label();
            this.panelCabFornecedor = new System.Windows.Forms.Panel();
            this.buttonAddFornecedor = new System.Windows.Forms.Button();
            this.labelFornecedor = new System.Windows.Forms.Label();
            this.labelRemoverFornecedores = new System.Windows.Forms.Label();
            this.panelFabricante = new System.Windows.Forms.Panel();
            this.gridControlFabricante = new DevExpress.XtraGrid.GridControl();
            this.gridViewFabricante = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumFabricante = new System.Windows.Forms.Label();
            this.panelCabFabricante = new System.Windows.Forms.Panel();
            this.buttonAddFabricante = new System.Windows.Forms.Button();
            this.labelFabricante = new System.Windows.Forms.Label();
            this.labelRemoverFabricantes = new System.Windows.Forms.Label();
            this.panelSubGrupo = new System.Windows.Forms.Panel();
            this.gridControlSubGrupo = new DevExpress.XtraGrid.GridControl();
            this.gridViewSubGrupo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumSubGrupo = new System.Windows.Forms.Label();
            this.panelCabSubGrupo = new System.Windows.Forms.Panel();
            this.buttonAddSubGrupo = new System.Windows.Forms.Button();
            this.labelSubGrupo = new System.Windows.Forms.Label();
            this.labelRemoverSubGrupos = new System.Windows.Forms.Label();
            this.panelGrupo = new System.Windows.Forms.Panel();
            this.gridControlGrupo = new DevExpress.XtraGrid.GridControl();
            this.gridViewGrupo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumGrupo = new System.Windows.Forms.Label();
            this.panelCabGrupo = new System.Windows.Forms.Panel();
            this.buttonAddGrupo = new System.Windows.Forms.Button();
            this.labelGrupo = new System.Windows.Forms.Label();
            this.labelRemoverGrupo = new System.Windows.Forms.Label();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlImposto)).BeginInit();
            this.xtraTabControlImposto.SuspendLayout();
            this.xtraTabPageSugestaoCompra.SuspendLayout();
            this.panelDadosProduto.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPercentFracao)).BeginInit();
            this.groupBoxEmpresa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditEmpresas.Properties)).BeginInit();
            this.groupBoxPeriodo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).BeginInit();
            this.groupBoxPromocao.SuspendLayout();
            this.groupBoxDiasVenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDias)).BeginInit();
            this.panelBotoes.SuspendLayout();
            this.panelPrincipal.SuspendLayout();
            this.panelFornecedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFornecedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFornecedor)).BeginInit();
            this.panelCabFornecedor.SuspendLayout();
            this.panelFabricante.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFabricante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFabricante)).BeginInit();
            this.panelCabFabricante.SuspendLayout();
            this.panelSubGrupo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSubGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSubGrupo)).BeginInit();
            this.panelCabSubGrupo.SuspendLayout();
            this.panelGrupo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGrupo)).BeginInit();
            this.panelCabGrupo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.xtraTabControlImposto, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelPrincipal, 0, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 203F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(987, 532);
            this.tableLayoutPanelPrincipal.TabIndex = 3;
            // 
            // xtraTabControlImposto
            // 
            this.xtraTabControlImposto.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlImposto.Appearance.Options.UseBackColor = true;
            this.xtraTabControlImposto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.xtraTabControlImposto.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.xtraTabControlImposto, 2);
            this.xtraTabControlImposto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlImposto.Location = new System.Drawing.Point(3, 3);
            this.xtraTabControlImposto.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlImposto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.xtraTabControlImposto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlImposto.Name = "xtraTabControlImposto";
            this.xtraTabControlImposto.PaintStyleName = "Skin";
            this.xtraTabControlImposto.SelectedTabPage = this.xtraTabPageSugestaoCompra;
            this.xtraTabControlImposto.Size = new System.Drawing.Size(981, 197);
            this.xtraTabControlImposto.TabIndex = 73;
            this.xtraTabControlImposto.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageSugestaoCompra,
            this.xtraTabPageRemanejamentos});
            // 
            // xtraTabPageSugestaoCompra
            // 
            this.xtraTabPageSugestaoCompra.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageSugestaoCompra.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageSugestaoCompra.Controls.Add(this.panelDadosProduto);
            this.xtraTabPageSugestaoCompra.Name = "xtraTabPageSugestaoCompra";
            this.xtraTabPageSugestaoCompra.Size = new System.Drawing.Size(977, 166);
            this.xtraTabPageSugestaoCompra.Text = "Sugestão de Compra";
            // 
            // panelDadosProduto
            // 
            this.panelDadosProduto.Controls.Add(this.groupBox1);
            this.panelDadosProduto.Controls.Add(this.groupBoxEmpresa);
            this.panelDadosProduto.Controls.Add(this.groupBoxPeriodo);
            this.panelDadosProduto.Controls.Add(this.groupBoxPromocao);
            this.panelDadosProduto.Controls.Add(this.groupBoxDiasVenda);
            this.panelDadosProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDadosProduto.Location = new System.Drawing.Point(0, 0);
            this.panelDadosProduto.Name = "panelDadosProduto";
            this.panelDadosProduto.Size = new System.Drawing.Size(977, 166);
            this.panelDadosProduto.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.numericUpDownPercentFracao);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox1.Location = new System.Drawing.Point(334, 80);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(223, 77);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fração";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label3.Location = new System.Drawing.Point(8, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 19);
            this.label3.TabIndex = 70;
            this.label3.Text = "Sugerir ao atingir";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label6.Location = new System.Drawing.Point(194, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 19);
            this.label6.TabIndex = 69;
            this.label6.Text = "%";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownPercentFracao
            // 
            this.numericUpDownPercentFracao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownPercentFracao.Location = new System.Drawing.Point(128, 30);
            this.numericUpDownPercentFracao.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPercentFracao.Name = "numericUpDownPercentFracao";
            this.numericUpDownPercentFracao.Size = new System.Drawing.Size(60, 29);
            this.numericUpDownPercentFracao.TabIndex = 0;
            this.numericUpDownPercentFracao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTipController1.SetTitle(this.numericUpDownPercentFracao, "O produto só será sugerido ao atingir este percentual de fração");
            this.numericUpDownPercentFracao.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            // 
            // groupBoxEmpresa
            // 
            this.groupBoxEmpresa.Controls.Add(this.checkedComboBoxEditEmpresas);
            this.groupBoxEmpresa.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxEmpresa.Location = new System.Drawing.Point(562, 4);
            this.groupBoxEmpresa.Name = "groupBoxEmpresa";
            this.groupBoxEmpresa.Size = new System.Drawing.Size(408, 70);
            this.groupBoxEmpresa.TabIndex = 12;
            this.groupBoxEmpresa.TabStop = false;
            this.groupBoxEmpresa.Text = "Empresas";
            // 
            // checkedComboBoxEditEmpresas
            // 
            this.checkedComboBoxEditEmpresas.Location = new System.Drawing.Point(15, 27);
            this.checkedComboBoxEditEmpresas.Name = "checkedComboBoxEditEmpresas";
            this.checkedComboBoxEditEmpresas.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.checkedComboBoxEditEmpresas.Properties.Appearance.Options.UseFont = true;
            this.checkedComboBoxEditEmpresas.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.checkedComboBoxEditEmpresas.Properties.AppearanceDropDown.Options.UseFont = true;
            this.checkedComboBoxEditEmpresas.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.checkedComboBoxEditEmpresas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditEmpresas.Properties.LookAndFeel.SkinName = "The Bezier";
            this.checkedComboBoxEditEmpresas.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkedComboBoxEditEmpresas.Size = new System.Drawing.Size(379, 28);
            this.checkedComboBoxEditEmpresas.TabIndex = 7;
            // 
            // groupBoxPeriodo
            // 
            this.groupBoxPeriodo.Controls.Add(this.checkBoxDataHora);
            this.groupBoxPeriodo.Controls.Add(this.checkBoxFiltrarPeriodo);
            this.groupBoxPeriodo.Controls.Add(this.label4);
            this.groupBoxPeriodo.Controls.Add(this.DateEditFim);
            this.groupBoxPeriodo.Controls.Add(this.DateEditInicio);
            this.groupBoxPeriodo.Controls.Add(this.label5);
            this.groupBoxPeriodo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxPeriodo.Location = new System.Drawing.Point(562, 80);
            this.groupBoxPeriodo.Name = "groupBoxPeriodo";
            this.groupBoxPeriodo.Size = new System.Drawing.Size(408, 77);
            this.groupBoxPeriodo.TabIndex = 11;
            this.groupBoxPeriodo.TabStop = false;
            // 
            // checkBoxFiltrarPeriodo
            // 
            this.checkBoxFiltrarPeriodo.AutoSize = true;
            this.checkBoxFiltrarPeriodo.BackColor = System.Drawing.Color.White;
            this.checkBoxFiltrarPeriodo.Location = new System.Drawing.Point(6, -2);
            this.checkBoxFiltrarPeriodo.Name = "checkBoxFiltrarPeriodo";
            this.checkBoxFiltrarPeriodo.Size = new System.Drawing.Size(189, 23);
            this.checkBoxFiltrarPeriodo.TabIndex = 0;
            this.checkBoxFiltrarPeriodo.Text = "Periodo de Movimentação";
            this.checkBoxFiltrarPeriodo.UseVisualStyleBackColor = false;
            this.checkBoxFiltrarPeriodo.CheckedChanged += new System.EventHandler(this.checkBoxFiltrarPeriodo_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.label4.Location = new System.Drawing.Point(206, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 20);
            this.label4.TabIndex = 68;
            this.label4.Text = "até";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DateEditFim
            // 
            this.DateEditFim.EditValue = null;
            this.DateEditFim.Location = new System.Drawing.Point(243, 33);
            this.DateEditFim.Name = "DateEditFim";
            this.DateEditFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.DateEditFim.Properties.Appearance.Options.UseFont = true;
            this.DateEditFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.DateEditFim.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DateEditFim.Size = new System.Drawing.Size(145, 26);
            this.DateEditFim.TabIndex = 66;
            // 
            // DateEditInicio
            // 
            this.DateEditInicio.AllowDrop = true;
            this.DateEditInicio.EditValue = new System.DateTime(2019, 2, 26, 9, 33, 17, 0);
            this.DateEditInicio.Location = new System.Drawing.Point(55, 33);
            this.DateEditInicio.Name = "DateEditInicio";
            this.DateEditInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.DateEditInicio.Properties.Appearance.Options.UseFont = true;
            this.DateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.DateEditInicio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DateEditInicio.Size = new System.Drawing.Size(145, 26);
            this.DateEditInicio.TabIndex = 65;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.label5.Location = new System.Drawing.Point(22, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 20);
            this.label5.TabIndex = 67;
            this.label5.Text = "De:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxPromocao
            // 
            this.groupBoxPromocao.Controls.Add(this.radioButtonMedia);
            this.groupBoxPromocao.Controls.Add(this.labelInfoTipoSugestao);
            this.groupBoxPromocao.Controls.Add(this.radioButtonVendaNoPeriodo);
            this.groupBoxPromocao.Controls.Add(this.radioButtonMaximo);
            this.groupBoxPromocao.Controls.Add(this.radioButtonEstoqueMinimo);
            this.groupBoxPromocao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxPromocao.Location = new System.Drawing.Point(8, 4);
            this.groupBoxPromocao.Name = "groupBoxPromocao";
            this.groupBoxPromocao.Size = new System.Drawing.Size(320, 153);
            this.groupBoxPromocao.TabIndex = 10;
            this.groupBoxPromocao.TabStop = false;
            this.groupBoxPromocao.Text = "Tipo de Sugestão";
            // 
            // radioButtonMedia
            // 
            this.radioButtonMedia.AutoSize = true;
            this.radioButtonMedia.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.radioButtonMedia.Location = new System.Drawing.Point(6, 117);
            this.radioButtonMedia.Name = "radioButtonMedia";
            this.radioButtonMedia.Size = new System.Drawing.Size(127, 23);
            this.radioButtonMedia.TabIndex = 4;
            this.radioButtonMedia.Text = "Média de Venda";
            this.radioButtonMedia.UseVisualStyleBackColor = true;
            this.radioButtonMedia.CheckedChanged += new System.EventHandler(this.radioButtonMedia_CheckedChanged);
            // 
            // labelInfoTipoSugestao
            // 
            this.labelInfoTipoSugestao.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelInfoTipoSugestao.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelInfoTipoSugestao.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelInfoTipoSugestao.Location = new System.Drawing.Point(161, 21);
            this.labelInfoTipoSugestao.Name = "labelInfoTipoSugestao";
            this.labelInfoTipoSugestao.Size = new System.Drawing.Size(156, 129);
            this.labelInfoTipoSugestao.TabIndex = 3;
            this.labelInfoTipoSugestao.Text = "Busca todos os produtos que estejam abaixo do estoque mínimo e sugere a diferença" +
    ".";
            this.labelInfoTipoSugestao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioButtonVendaNoPeriodo
            // 
            this.radioButtonVendaNoPeriodo.AutoSize = true;
            this.radioButtonVendaNoPeriodo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.radioButtonVendaNoPeriodo.Location = new System.Drawing.Point(6, 88);
            this.radioButtonVendaNoPeriodo.Name = "radioButtonVendaNoPeriodo";
            this.radioButtonVendaNoPeriodo.Size = new System.Drawing.Size(137, 23);
            this.radioButtonVendaNoPeriodo.TabIndex = 2;
            this.radioButtonVendaNoPeriodo.Text = "Venda no Periodo";
            this.radioButtonVendaNoPeriodo.UseVisualStyleBackColor = true;
            this.radioButtonVendaNoPeriodo.CheckedChanged += new System.EventHandler(this.radioButtonVendaNoPeriodo_CheckedChanged);
            // 
            // radioButtonMaximo
            // 
            this.radioButtonMaximo.AutoSize = true;
            this.radioButtonMaximo.Location = new System.Drawing.Point(6, 59);
            this.radioButtonMaximo.Name = "radioButtonMaximo";
            this.radioButtonMaximo.Size = new System.Drawing.Size(76, 23);
            this.radioButtonMaximo.TabIndex = 1;
            this.radioButtonMaximo.Text = "Máximo";
            this.radioButtonMaximo.UseVisualStyleBackColor = true;
            this.radioButtonMaximo.CheckedChanged += new System.EventHandler(this.radioButtonMaximo_CheckedChanged);
            // 
            // radioButtonEstoqueMinimo
            // 
            this.radioButtonEstoqueMinimo.AutoSize = true;
            this.radioButtonEstoqueMinimo.Checked = true;
            this.radioButtonEstoqueMinimo.Location = new System.Drawing.Point(6, 30);
            this.radioButtonEstoqueMinimo.Name = "radioButtonEstoqueMinimo";
            this.radioButtonEstoqueMinimo.Size = new System.Drawing.Size(74, 23);
            this.radioButtonEstoqueMinimo.TabIndex = 0;
            this.radioButtonEstoqueMinimo.TabStop = true;
            this.radioButtonEstoqueMinimo.Text = "Mínimo";
            this.radioButtonEstoqueMinimo.UseVisualStyleBackColor = true;
            this.radioButtonEstoqueMinimo.CheckedChanged += new System.EventHandler(this.radioButtonEstoqueMinimo_CheckedChanged);
            // 
            // groupBoxDiasVenda
            // 
            this.groupBoxDiasVenda.Controls.Add(this.label2);
            this.groupBoxDiasVenda.Controls.Add(this.label1);
            this.groupBoxDiasVenda.Controls.Add(this.numericUpDownDias);
            this.groupBoxDiasVenda.Enabled = false;
            this.groupBoxDiasVenda.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxDiasVenda.Location = new System.Drawing.Point(334, 4);
            this.groupBoxDiasVenda.Name = "groupBoxDiasVenda";
            this.groupBoxDiasVenda.Size = new System.Drawing.Size(223, 70);
            this.groupBoxDiasVenda.TabIndex = 13;
            this.groupBoxDiasVenda.TabStop = false;
            this.groupBoxDiasVenda.Text = "Média de Venda";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label2.Location = new System.Drawing.Point(8, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 19);
            this.label2.TabIndex = 70;
            this.label2.Text = "Compra para";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label1.Location = new System.Drawing.Point(181, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 19);
            this.label1.TabIndex = 69;
            this.label1.Text = "dias";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownDias
            // 
            this.numericUpDownDias.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownDias.Location = new System.Drawing.Point(103, 30);
            this.numericUpDownDias.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownDias.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownDias.Name = "numericUpDownDias";
            this.numericUpDownDias.Size = new System.Drawing.Size(72, 29);
            this.numericUpDownDias.TabIndex = 0;
            this.numericUpDownDias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownDias.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // xtraTabPageRemanejamentos
            // 
            this.xtraTabPageRemanejamentos.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageRemanejamentos.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageRemanejamentos.Appearance.PageClient.BackColor = System.Drawing.Color.Red;
            this.xtraTabPageRemanejamentos.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageRemanejamentos.Name = "xtraTabPageRemanejamentos";
            this.xtraTabPageRemanejamentos.PageVisible = false;
            this.xtraTabPageRemanejamentos.Size = new System.Drawing.Size(977, 166);
            this.xtraTabPageRemanejamentos.Text = "Remanejamentos";
            // 
            // panelBotoes
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelBotoes, 2);
            this.panelBotoes.Controls.Add(this.buttonSugestaoVazia);
            this.panelBotoes.Controls.Add(this.buttonConfirmar);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 455);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(981, 74);
            this.panelBotoes.TabIndex = 2;
            // 
            // buttonSugestaoVazia
            // 
            this.buttonSugestaoVazia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.buttonSugestaoVazia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSugestaoVazia.FlatAppearance.BorderSize = 0;
            this.buttonSugestaoVazia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSugestaoVazia.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonSugestaoVazia.ForeColor = System.Drawing.Color.White;
            this.buttonSugestaoVazia.Image = global::OBTETIX.Telas.Properties.Resources.iconSugestaoVazia;
            this.buttonSugestaoVazia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSugestaoVazia.Location = new System.Drawing.Point(627, 9);
            this.buttonSugestaoVazia.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSugestaoVazia.Name = "buttonSugestaoVazia";
            this.buttonSugestaoVazia.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSugestaoVazia.Size = new System.Drawing.Size(169, 54);
            this.buttonSugestaoVazia.TabIndex = 10;
            this.buttonSugestaoVazia.Text = "Sugestão vazia [F4]";
            this.buttonSugestaoVazia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSugestaoVazia.UseVisualStyleBackColor = false;
            this.buttonSugestaoVazia.Click += new System.EventHandler(this.buttonSugestaoVazia_Click);
            // 
            // buttonConfirmar
            // 
            this.buttonConfirmar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonConfirmar.FlatAppearance.BorderSize = 0;
            this.buttonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfirmar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonConfirmar.ForeColor = System.Drawing.Color.White;
            this.buttonConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonConfirmar.Location = new System.Drawing.Point(802, 9);
            this.buttonConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonConfirmar.Name = "buttonConfirmar";
            this.buttonConfirmar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonConfirmar.Size = new System.Drawing.Size(170, 54);
            this.buttonConfirmar.TabIndex = 10;
            this.buttonConfirmar.Text = "Confirmar [F5]";
            this.buttonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonConfirmar.UseVisualStyleBackColor = false;
            this.buttonConfirmar.Click += new System.EventHandler(this.buttonConfirmar_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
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
            this.BtnSair.Size = new System.Drawing.Size(109, 54);
            this.BtnSair.TabIndex = 9;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelPrincipal
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelPrincipal, 2);
            this.panelPrincipal.Controls.Add(this.panelFornecedor);
            this.panelPrincipal.Controls.Add(this.panelFabricante);
            this.panelPrincipal.Controls.Add(this.panelSubGrupo);
            this.panelPrincipal.Controls.Add(this.panelGrupo);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(0, 203);
            this.panelPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(987, 249);
            this.panelPrincipal.TabIndex = 3;
            // 
            // panelFornecedor
            // 
            this.panelFornecedor.Controls.Add(this.gridControlFornecedor);
            this.panelFornecedor.Controls.Add(this.labelNenhumFornecedor);
            this.panelFornecedor.Controls.Add(this.panelCabFornecedor);
            this.panelFornecedor.Controls.Add(this.labelRemoverFornecedores);
            this.panelFornecedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFornecedor.Location = new System.Drawing.Point(653, 0);
            this.panelFornecedor.Margin = new System.Windows.Forms.Padding(0);
            this.panelFornecedor.Name = "panelFornecedor";
            this.panelFornecedor.Size = new System.Drawing.Size(334, 249);
            this.panelFornecedor.TabIndex = 73;
            // 
            // gridControlFornecedor
            // 
            this.gridControlFornecedor.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.RelationName = "Level2";
            this.gridControlFornecedor.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gridControlFornecedor.Location = new System.Drawing.Point(0, 30);
            this.gridControlFornecedor.LookAndFeel.SkinName = "The Bezier";
            this.gridControlFornecedor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlFornecedor.MainView = this.gridViewFornecedor;
            this.gridControlFornecedor.Name = "gridControlFornecedor";
            this.gridControlFornecedor.Size = new System.Drawing.Size(334, 185);
            this.gridControlFornecedor.TabIndex = 10;
            this.gridControlFornecedor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFornecedor});
            this.gridControlFornecedor.Visible = false;
            this.gridControlFornecedor.VisibleChanged += new System.EventHandler(this.gridControlFornecedor_VisibleChanged);
            // 
            // gridViewFornecedor
            // 
            this.gridViewFornecedor.ActiveFilterEnabled = false;
            this.gridViewFornecedor.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewFornecedor.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewFornecedor.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewFornecedor.Appearance.Row.Options.UseFont = true;
            this.gridViewFornecedor.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewFornecedor.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewFornecedor.GridControl = this.gridControlFornecedor;
            this.gridViewFornecedor.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewFornecedor.Name = "gridViewFornecedor";
            this.gridViewFornecedor.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewFornecedor.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewFornecedor.OptionsMenu.EnableColumnMenu = false;
            this.gridViewFornecedor.OptionsMenu.EnableFooterMenu = false;
            this.gridViewFornecedor.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewFornecedor.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewFornecedor.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewFornecedor.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewFornecedor.OptionsMenu.ShowSplitItem = false;
            this.gridViewFornecedor.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewFornecedor.OptionsView.ShowDetailButtons = false;
            this.gridViewFornecedor.OptionsView.ShowGroupPanel = false;
            this.gridViewFornecedor.OptionsView.ShowIndicator = false;
            this.gridViewFornecedor.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewFornecedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewFornecedor_KeyDown);
            // 
            // labelNenhumFornecedor
            // 
            this.labelNenhumFornecedor.BackColor = System.Drawing.SystemColors.Control;
            this.labelNenhumFornecedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumFornecedor.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.labelNenhumFornecedor.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumFornecedor.Location = new System.Drawing.Point(0, 30);
            this.labelNenhumFornecedor.Name = "labelNenhumFornecedor";
            this.labelNenhumFornecedor.Size = new System.Drawing.Size(334, 185);
            this.labelNenhumFornecedor.TabIndex = 69;
            this.labelNenhumFornecedor.Text = "Nenhum Fornecedor adicionado";
            this.labelNenhumFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCabFornecedor
            // 
            this.panelCabFornecedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(126)))), ((int)(((byte)(34)))));
            this.panelCabFornecedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCabFornecedor.Controls.Add(this.buttonAddFornecedor);
            this.panelCabFornecedor.Controls.Add(this.labelFornecedor);
            this.panelCabFornecedor.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabFornecedor.Location = new System.Drawing.Point(0, 0);
            this.panelCabFornecedor.Name = "panelCabFornecedor";
            this.panelCabFornecedor.Size = new System.Drawing.Size(334, 30);
            this.panelCabFornecedor.TabIndex = 71;
            // 
            // buttonAddFornecedor
            // 
            this.buttonAddFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.buttonAddFornecedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddFornecedor.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAddFornecedor.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddFornecedor.FlatAppearance.BorderSize = 0;
            this.buttonAddFornecedor.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddFornecedor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddFornecedor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddFornecedor.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddFornecedor.Image")));
            this.buttonAddFornecedor.Location = new System.Drawing.Point(295, 0);
            this.buttonAddFornecedor.Name = "buttonAddFornecedor";
            this.buttonAddFornecedor.Size = new System.Drawing.Size(37, 28);
            this.buttonAddFornecedor.TabIndex = 9;
            this.buttonAddFornecedor.UseVisualStyleBackColor = false;
            this.buttonAddFornecedor.Click += new System.EventHandler(this.buttonAddFornecedor_Click);
            // 
            // labelFornecedor
            // 
            this.labelFornecedor.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelFornecedor.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelFornecedor.ForeColor = System.Drawing.Color.White;
            this.labelFornecedor.Location = new System.Drawing.Point(0, 0);
            this.labelFornecedor.Name = "labelFornecedor";
            this.labelFornecedor.Size = new System.Drawing.Size(130, 28);
            this.labelFornecedor.TabIndex = 1;
            this.labelFornecedor.Text = "Fornecedor";
            this.labelFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRemoverFornecedores
            // 
            this.labelRemoverFornecedores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelRemoverFornecedores.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelRemoverFornecedores.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelRemoverFornecedores.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.labelRemoverFornecedores.Image = ((System.Drawing.Image)(resources.GetObject("labelRemoverFornecedores.Image")));
            this.labelRemoverFornecedores.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelRemoverFornecedores.Location = new System.Drawing.Point(0, 215);
            this.labelRemoverFornecedores.Name = "labelRemoverFornecedores";
            this.labelRemoverFornecedores.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.labelRemoverFornecedores.Size = new System.Drawing.Size(334, 34);
            this.labelRemoverFornecedores.TabIndex = 72;
            this.labelRemoverFornecedores.Text = "Remover todos";
            this.labelRemoverFornecedores.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelRemoverFornecedores.Visible = false;
            this.labelRemoverFornecedores.Click += new System.EventHandler(this.labelRemoverFornecedores_Click);
            // 
            // panelFabricante
            // 
            this.panelFabricante.Controls.Add(this.gridControlFabricante);
            this.panelFabricante.Controls.Add(this.labelNenhumFabricante);
            this.panelFabricante.Controls.Add(this.panelCabFabricante);
            this.panelFabricante.Controls.Add(this.labelRemoverFabricantes);
            this.panelFabricante.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelFabricante.Location = new System.Drawing.Point(430, 0);
            this.panelFabricante.Margin = new System.Windows.Forms.Padding(0);
            this.panelFabricante.Name = "panelFabricante";
            this.panelFabricante.Size = new System.Drawing.Size(223, 249);
            this.panelFabricante.TabIndex = 72;
            // 
            // gridControlFabricante
            // 
            this.gridControlFabricante.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode3.RelationName = "Level1";
            gridLevelNode4.RelationName = "Level2";
            this.gridControlFabricante.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3,
            gridLevelNode4});
            this.gridControlFabricante.Location = new System.Drawing.Point(0, 30);
            this.gridControlFabricante.LookAndFeel.SkinName = "The Bezier";
            this.gridControlFabricante.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlFabricante.MainView = this.gridViewFabricante;
            this.gridControlFabricante.Name = "gridControlFabricante";
            this.gridControlFabricante.Size = new System.Drawing.Size(223, 185);
            this.gridControlFabricante.TabIndex = 10;
            this.gridControlFabricante.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFabricante});
            this.gridControlFabricante.Visible = false;
            this.gridControlFabricante.VisibleChanged += new System.EventHandler(this.gridControlFabricante_VisibleChanged);
            // 
            // gridViewFabricante
            // 
            this.gridViewFabricante.ActiveFilterEnabled = false;
            this.gridViewFabricante.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewFabricante.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewFabricante.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewFabricante.Appearance.Row.Options.UseFont = true;
            this.gridViewFabricante.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewFabricante.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewFabricante.GridControl = this.gridControlFabricante;
            this.gridViewFabricante.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewFabricante.Name = "gridViewFabricante";
            this.gridViewFabricante.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewFabricante.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewFabricante.OptionsMenu.EnableColumnMenu = false;
            this.gridViewFabricante.OptionsMenu.EnableFooterMenu = false;
            this.gridViewFabricante.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewFabricante.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewFabricante.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewFabricante.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewFabricante.OptionsMenu.ShowSplitItem = false;
            this.gridViewFabricante.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewFabricante.OptionsView.ShowDetailButtons = false;
            this.gridViewFabricante.OptionsView.ShowGroupPanel = false;
            this.gridViewFabricante.OptionsView.ShowIndicator = false;
            this.gridViewFabricante.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewFabricante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewFabricante_KeyDown);
            // 
            // labelNenhumFabricante
            // 
            this.labelNenhumFabricante.BackColor = System.Drawing.SystemColors.Control;
            this.labelNenhumFabricante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumFabricante.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.labelNenhumFabricante.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumFabricante.Location = new System.Drawing.Point(0, 30);
            this.labelNenhumFabricante.Name = "labelNenhumFabricante";
            this.labelNenhumFabricante.Size = new System.Drawing.Size(223, 185);
            this.labelNenhumFabricante.TabIndex = 69;
            this.labelNenhumFabricante.Text = "Nenhum Fabricante adicionado";
            this.labelNenhumFabricante.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCabFabricante
            // 
            this.panelCabFabricante.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(126)))), ((int)(((byte)(34)))));
            this.panelCabFabricante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCabFabricante.Controls.Add(this.buttonAddFabricante);
            this.panelCabFabricante.Controls.Add(this.labelFabricante);
            this.panelCabFabricante.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabFabricante.Location = new System.Drawing.Point(0, 0);
            this.panelCabFabricante.Name = "panelCabFabricante";
            this.panelCabFabricante.Size = new System.Drawing.Size(223, 30);
            this.panelCabFabricante.TabIndex = 71;
            // 
            // buttonAddFabricante
            // 
            this.buttonAddFabricante.BackColor = System.Drawing.Color.Transparent;
            this.buttonAddFabricante.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddFabricante.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAddFabricante.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddFabricante.FlatAppearance.BorderSize = 0;
            this.buttonAddFabricante.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddFabricante.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddFabricante.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddFabricante.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddFabricante.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddFabricante.Image")));
            this.buttonAddFabricante.Location = new System.Drawing.Point(184, 0);
            this.buttonAddFabricante.Name = "buttonAddFabricante";
            this.buttonAddFabricante.Size = new System.Drawing.Size(37, 28);
            this.buttonAddFabricante.TabIndex = 9;
            this.buttonAddFabricante.UseVisualStyleBackColor = false;
            this.buttonAddFabricante.Click += new System.EventHandler(this.buttonAddFabricante_Click);
            // 
            // labelFabricante
            // 
            this.labelFabricante.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelFabricante.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelFabricante.ForeColor = System.Drawing.Color.White;
            this.labelFabricante.Location = new System.Drawing.Point(0, 0);
            this.labelFabricante.Name = "labelFabricante";
            this.labelFabricante.Size = new System.Drawing.Size(130, 28);
            this.labelFabricante.TabIndex = 1;
            this.labelFabricante.Text = "Fabricante";
            this.labelFabricante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRemoverFabricantes
            // 
            this.labelRemoverFabricantes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelRemoverFabricantes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelRemoverFabricantes.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelRemoverFabricantes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.labelRemoverFabricantes.Image = ((System.Drawing.Image)(resources.GetObject("labelRemoverFabricantes.Image")));
            this.labelRemoverFabricantes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelRemoverFabricantes.Location = new System.Drawing.Point(0, 215);
            this.labelRemoverFabricantes.Name = "labelRemoverFabricantes";
            this.labelRemoverFabricantes.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.labelRemoverFabricantes.Size = new System.Drawing.Size(223, 34);
            this.labelRemoverFabricantes.TabIndex = 72;
            this.labelRemoverFabricantes.Text = "Remover todos";
            this.labelRemoverFabricantes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelRemoverFabricantes.Visible = false;
            this.labelRemoverFabricantes.Click += new System.EventHandler(this.labelRemoverFabricantes_Click);
            // 
            // panelSubGrupo
            // 
            this.panelSubGrupo.Controls.Add(this.gridControlSubGrupo);
            this.panelSubGrupo.Controls.Add(this.labelNenhumSubGrupo);
            this.panelSubGrupo.Controls.Add(this.panelCabSubGrupo);
            this.panelSubGrupo.Controls.Add(this.labelRemoverSubGrupos);
            this.panelSubGrupo.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSubGrupo.Location = new System.Drawing.Point(215, 0);
            this.panelSubGrupo.Margin = new System.Windows.Forms.Padding(0);
            this.panelSubGrupo.Name = "panelSubGrupo";
            this.panelSubGrupo.Size = new System.Drawing.Size(215, 249);
            this.panelSubGrupo.TabIndex = 71;
            // 
            // gridControlSubGrupo
            // 
            this.gridControlSubGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode5.RelationName = "Level1";
            gridLevelNode6.RelationName = "Level2";
            this.gridControlSubGrupo.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode5,
            gridLevelNode6});
            this.gridControlSubGrupo.Location = new System.Drawing.Point(0, 30);
            this.gridControlSubGrupo.LookAndFeel.SkinName = "The Bezier";
            this.gridControlSubGrupo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlSubGrupo.MainView = this.gridViewSubGrupo;
            this.gridControlSubGrupo.Name = "gridControlSubGrupo";
            this.gridControlSubGrupo.Size = new System.Drawing.Size(215, 185);
            this.gridControlSubGrupo.TabIndex = 10;
            this.gridControlSubGrupo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSubGrupo});
            this.gridControlSubGrupo.Visible = false;
            this.gridControlSubGrupo.VisibleChanged += new System.EventHandler(this.gridControlSubGrupo_VisibleChanged);
            // 
            // gridViewSubGrupo
            // 
            this.gridViewSubGrupo.ActiveFilterEnabled = false;
            this.gridViewSubGrupo.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewSubGrupo.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewSubGrupo.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewSubGrupo.Appearance.Row.Options.UseFont = true;
            this.gridViewSubGrupo.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewSubGrupo.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewSubGrupo.GridControl = this.gridControlSubGrupo;
            this.gridViewSubGrupo.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewSubGrupo.Name = "gridViewSubGrupo";
            this.gridViewSubGrupo.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewSubGrupo.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewSubGrupo.OptionsMenu.EnableColumnMenu = false;
            this.gridViewSubGrupo.OptionsMenu.EnableFooterMenu = false;
            this.gridViewSubGrupo.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewSubGrupo.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewSubGrupo.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewSubGrupo.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewSubGrupo.OptionsMenu.ShowSplitItem = false;
            this.gridViewSubGrupo.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewSubGrupo.OptionsView.ShowDetailButtons = false;
            this.gridViewSubGrupo.OptionsView.ShowGroupPanel = false;
            this.gridViewSubGrupo.OptionsView.ShowIndicator = false;
            this.gridViewSubGrupo.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewSubGrupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewSubGrupo_KeyDown);
            // 
            // labelNenhumSubGrupo
            // 
            this.labelNenhumSubGrupo.BackColor = System.Drawing.SystemColors.Control;
            this.labelNenhumSubGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumSubGrupo.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.labelNenhumSubGrupo.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumSubGrupo.Location = new System.Drawing.Point(0, 30);
            this.labelNenhumSubGrupo.Name = "labelNenhumSubGrupo";
            this.labelNenhumSubGrupo.Size = new System.Drawing.Size(215, 185);
            this.labelNenhumSubGrupo.TabIndex = 69;
            this.labelNenhumSubGrupo.Text = "Nenhum Subgrupo adicionado";
            this.labelNenhumSubGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCabSubGrupo
            // 
            this.panelCabSubGrupo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(126)))), ((int)(((byte)(34)))));
            this.panelCabSubGrupo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCabSubGrupo.Controls.Add(this.buttonAddSubGrupo);
            this.panelCabSubGrupo.Controls.Add(this.labelSubGrupo);
            this.panelCabSubGrupo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabSubGrupo.Location = new System.Drawing.Point(0, 0);
            this.panelCabSubGrupo.Name = "panelCabSubGrupo";
            this.panelCabSubGrupo.Size = new System.Drawing.Size(215, 30);
            this.panelCabSubGrupo.TabIndex = 71;
            // 
            // buttonAddSubGrupo
            // 
            this.buttonAddSubGrupo.BackColor = System.Drawing.Color.Transparent;
            this.buttonAddSubGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddSubGrupo.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAddSubGrupo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddSubGrupo.FlatAppearance.BorderSize = 0;
            this.buttonAddSubGrupo.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddSubGrupo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddSubGrupo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddSubGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddSubGrupo.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddSubGrupo.Image")));
            this.buttonAddSubGrupo.Location = new System.Drawing.Point(176, 0);
            this.buttonAddSubGrupo.Name = "buttonAddSubGrupo";
            this.buttonAddSubGrupo.Size = new System.Drawing.Size(37, 28);
            this.buttonAddSubGrupo.TabIndex = 9;
            this.buttonAddSubGrupo.UseVisualStyleBackColor = false;
            this.buttonAddSubGrupo.Click += new System.EventHandler(this.buttonAddSubGrupo_Click);
            // 
            // labelSubGrupo
            // 
            this.labelSubGrupo.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSubGrupo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelSubGrupo.ForeColor = System.Drawing.Color.White;
            this.labelSubGrupo.Location = new System.Drawing.Point(0, 0);
            this.labelSubGrupo.Name = "labelSubGrupo";
            this.labelSubGrupo.Size = new System.Drawing.Size(130, 28);
            this.labelSubGrupo.TabIndex = 1;
            this.labelSubGrupo.Text = "Subgrupo";
            this.labelSubGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRemoverSubGrupos
            // 
            this.labelRemoverSubGrupos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelRemoverSubGrupos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelRemoverSubGrupos.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelRemoverSubGrupos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.labelRemoverSubGrupos.Image = ((System.Drawing.Image)(resources.GetObject("labelRemoverSubGrupos.Image")));
            this.labelRemoverSubGrupos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelRemoverSubGrupos.Location = new System.Drawing.Point(0, 215);
            this.labelRemoverSubGrupos.Name = "labelRemoverSubGrupos";
            this.labelRemoverSubGrupos.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.labelRemoverSubGrupos.Size = new System.Drawing.Size(215, 34);
            this.labelRemoverSubGrupos.TabIndex = 72;
            this.labelRemoverSubGrupos.Text = "Remover todos";
            this.labelRemoverSubGrupos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelRemoverSubGrupos.Visible = false;
            this.labelRemoverSubGrupos.Click += new System.EventHandler(this.labelRemoverSubGrupos_Click);
            // 
            // panelGrupo
            // 
            this.panelGrupo.Controls.Add(this.gridControlGrupo);
            this.panelGrupo.Controls.Add(this.labelNenhumGrupo);
            this.panelGrupo.Controls.Add(this.panelCabGrupo);
            this.panelGrupo.Controls.Add(this.labelRemoverGrupo);
            this.panelGrupo.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelGrupo.Location = new System.Drawing.Point(0, 0);
            this.panelGrupo.Margin = new System.Windows.Forms.Padding(0);
            this.panelGrupo.Name = "panelGrupo";
            this.panelGrupo.Size = new System.Drawing.Size(215, 249);
            this.panelGrupo.TabIndex = 70;
            // 
            // gridControlGrupo
            // 
            this.gridControlGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode7.RelationName = "Level1";
            gridLevelNode8.RelationName = "Level2";
            gridLevelNode9.RelationName = "Level3";
            this.gridControlGrupo.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode7,
            gridLevelNode8,
            gridLevelNode9});
            this.gridControlGrupo.Location = new System.Drawing.Point(0, 30);
            this.gridControlGrupo.LookAndFeel.SkinName = "The Bezier";
            this.gridControlGrupo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlGrupo.MainView = this.gridViewGrupo;
            this.gridControlGrupo.Name = "gridControlGrupo";
            this.gridControlGrupo.Size = new System.Drawing.Size(215, 185);
            this.gridControlGrupo.TabIndex = 10;
            this.gridControlGrupo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGrupo});
            this.gridControlGrupo.Visible = false;
            this.gridControlGrupo.VisibleChanged += new System.EventHandler(this.gridControlGrupo_VisibleChanged);
            // 
            // gridViewGrupo
            // 
            this.gridViewGrupo.ActiveFilterEnabled = false;
            this.gridViewGrupo.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewGrupo.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewGrupo.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewGrupo.Appearance.Row.Options.UseFont = true;
            this.gridViewGrupo.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewGrupo.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewGrupo.GridControl = this.gridControlGrupo;
            this.gridViewGrupo.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewGrupo.Name = "gridViewGrupo";
            this.gridViewGrupo.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewGrupo.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewGrupo.OptionsMenu.EnableColumnMenu = false;
            this.gridViewGrupo.OptionsMenu.EnableFooterMenu = false;
            this.gridViewGrupo.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewGrupo.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewGrupo.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewGrupo.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewGrupo.OptionsMenu.ShowSplitItem = false;
            this.gridViewGrupo.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewGrupo.OptionsView.ShowDetailButtons = false;
            this.gridViewGrupo.OptionsView.ShowGroupPanel = false;
            this.gridViewGrupo.OptionsView.ShowIndicator = false;
            this.gridViewGrupo.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewGrupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewGrupo_KeyDown);
            // 
            // labelNenhumGrupo
            // 
            this.labelNenhumGrupo.BackColor = System.Drawing.SystemColors.Control;
            this.labelNenhumGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumGrupo.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.labelNenhumGrupo.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumGrupo.Location = new System.Drawing.Point(0, 30);
            this.labelNenhumGrupo.Name = "labelNenhumGrupo";
            this.labelNenhumGrupo.Size = new System.Drawing.Size(215, 185);
            this.labelNenhumGrupo.TabIndex = 69;
            this.labelNenhumGrupo.Text = "Nenhum Grupo adicionado";
            this.labelNenhumGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCabGrupo
            // 
            this.panelCabGrupo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(126)))), ((int)(((byte)(34)))));
            this.panelCabGrupo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCabGrupo.Controls.Add(this.buttonAddGrupo);
            this.panelCabGrupo.Controls.Add(this.labelGrupo);
            this.panelCabGrupo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabGrupo.Location = new System.Drawing.Point(0, 0);
            this.panelCabGrupo.Name = "panelCabGrupo";
            this.panelCabGrupo.Size = new System.Drawing.Size(215, 30);
            this.panelCabGrupo.TabIndex = 70;
            // 
            // buttonAddGrupo
            // 
            this.buttonAddGrupo.BackColor = System.Drawing.Color.Transparent;
            this.buttonAddGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddGrupo.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAddGrupo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddGrupo.FlatAppearance.BorderSize = 0;
            this.buttonAddGrupo.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddGrupo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddGrupo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddGrupo.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddGrupo.Image")));
            this.buttonAddGrupo.Location = new System.Drawing.Point(176, 0);
            this.buttonAddGrupo.Name = "buttonAddGrupo";
            this.buttonAddGrupo.Size = new System.Drawing.Size(37, 28);
            this.buttonAddGrupo.TabIndex = 9;
            this.buttonAddGrupo.UseVisualStyleBackColor = false;
            this.buttonAddGrupo.Click += new System.EventHandler(this.buttonAddGrupo_Click);
            // 
            // labelGrupo
            // 
            this.labelGrupo.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelGrupo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelGrupo.ForeColor = System.Drawing.Color.White;
            this.labelGrupo.Location = new System.Drawing.Point(0, 0);
            this.labelGrupo.Name = "labelGrupo";
            this.labelGrupo.Size = new System.Drawing.Size(130, 28);
            this.labelGrupo.TabIndex = 0;
            this.labelGrupo.Text = "Grupo";
            this.labelGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRemoverGrupo
            // 
            this.labelRemoverGrupo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelRemoverGrupo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelRemoverGrupo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelRemoverGrupo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.labelRemoverGrupo.Image = ((System.Drawing.Image)(resources.GetObject("labelRemoverGrupo.Image")));
            this.labelRemoverGrupo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelRemoverGrupo.Location = new System.Drawing.Point(0, 215);
            this.labelRemoverGrupo.Name = "labelRemoverGrupo";
            this.labelRemoverGrupo.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.labelRemoverGrupo.Size = new System.Drawing.Size(215, 34);
            this.labelRemoverGrupo.TabIndex = 71;
            this.labelRemoverGrupo.Text = "Remover todos";
            this.labelRemoverGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelRemoverGrupo.Visible = false;
            this.labelRemoverGrupo.Click += new System.EventHandler(this.labelRemoverGrupo_Click);
            // 
            // checkBoxDataHora
            // 
            this.checkBoxDataHora.BackColor = System.Drawing.Color.White;
            this.checkBoxDataHora.Checked = true;
            this.checkBoxDataHora.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDataHora.Enabled = false;
            this.checkBoxDataHora.Location = new System.Drawing.Point(300, -1);
            this.checkBoxDataHora.Name = "checkBoxDataHora";
            this.checkBoxDataHora.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxDataHora.Size = new System.Drawing.Size(102, 23);
            this.checkBoxDataHora.TabIndex = 69;
            this.checkBoxDataHora.Text = "Data e Hora";
            this.checkBoxDataHora.UseVisualStyleBackColor = false;
            this.checkBoxDataHora.CheckedChanged += new System.EventHandler(this.checkBoxDataHora_CheckedChanged);
            // 
            // FormFiltroSugestaoCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 532);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFiltroSugestaoCompra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sugestão de Compra - Filtro";
            this.Load += new System.EventHandler(this.FormFiltroSugestaoCompra_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFiltroSugestaoCompra_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlImposto)).EndInit();
            this.xtraTabControlImposto.ResumeLayout(false);
            this.xtraTabPageSugestaoCompra.ResumeLayout(false);
            this.panelDadosProduto.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPercentFracao)).EndInit();
            this.groupBoxEmpresa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditEmpresas.Properties)).EndInit();
            this.groupBoxPeriodo.ResumeLayout(false);
            this.groupBoxPeriodo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).EndInit();
            this.groupBoxPromocao.ResumeLayout(false);
            this.groupBoxPromocao.PerformLayout();
            this.groupBoxDiasVenda.ResumeLayout(false);
            this.groupBoxDiasVenda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDias)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.panelPrincipal.ResumeLayout(false);
            this.panelFornecedor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFornecedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFornecedor)).EndInit();
            this.panelCabFornecedor.ResumeLayout(false);
            this.panelFabricante.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFabricante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFabricante)).EndInit();
            this.panelCabFabricante.ResumeLayout(false);
            this.panelSubGrupo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSubGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSubGrupo)).EndInit();
            this.panelCabSubGrupo.ResumeLayout(false);
            this.panelGrupo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGrupo)).EndInit();
            this.panelCabGrupo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Panel panelPrincipal;
        private System.Windows.Forms.Panel panelDadosProduto;
        private System.Windows.Forms.Panel panelSubGrupo;
        private DevExpress.XtraGrid.GridControl gridControlSubGrupo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSubGrupo;
        private System.Windows.Forms.Label labelNenhumSubGrupo;
        private System.Windows.Forms.Panel panelGrupo;
        private DevExpress.XtraGrid.GridControl gridControlGrupo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGrupo;
        private System.Windows.Forms.Label labelNenhumGrupo;
        private System.Windows.Forms.Panel panelFabricante;
        private DevExpress.XtraGrid.GridControl gridControlFabricante;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFabricante;
        private System.Windows.Forms.Label labelNenhumFabricante;
        private System.Windows.Forms.Panel panelFornecedor;
        private DevExpress.XtraGrid.GridControl gridControlFornecedor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFornecedor;
        private System.Windows.Forms.Label labelNenhumFornecedor;
        private System.Windows.Forms.Panel panelCabFornecedor;
        private System.Windows.Forms.Panel panelCabFabricante;
        private System.Windows.Forms.Panel panelCabSubGrupo;
        private System.Windows.Forms.Panel panelCabGrupo;
        private System.Windows.Forms.Button buttonConfirmar;
        private System.Windows.Forms.Button buttonSugestaoVazia;
        private System.Windows.Forms.Label labelGrupo;
        private System.Windows.Forms.Label labelFornecedor;
        private System.Windows.Forms.Label labelFabricante;
        private System.Windows.Forms.Label labelSubGrupo;
        private System.Windows.Forms.Button buttonAddFornecedor;
        private System.Windows.Forms.Button buttonAddFabricante;
        private System.Windows.Forms.Button buttonAddSubGrupo;
        private System.Windows.Forms.Button buttonAddGrupo;
        private System.Windows.Forms.GroupBox groupBoxPromocao;
        private System.Windows.Forms.RadioButton radioButtonVendaNoPeriodo;
        private System.Windows.Forms.RadioButton radioButtonMaximo;
        private System.Windows.Forms.RadioButton radioButtonEstoqueMinimo;
        private System.Windows.Forms.GroupBox groupBoxPeriodo;
        private System.Windows.Forms.Label labelInfoTipoSugestao;
        private System.Windows.Forms.CheckBox checkBoxFiltrarPeriodo;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.DateEdit DateEditFim;
        private DevExpress.XtraEditors.DateEdit DateEditInicio;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBoxEmpresa;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditEmpresas;
        private System.Windows.Forms.Label labelRemoverGrupo;
        private System.Windows.Forms.Label labelRemoverFornecedores;
        private System.Windows.Forms.Label labelRemoverFabricantes;
        private System.Windows.Forms.Label labelRemoverSubGrupos;
        private System.Windows.Forms.RadioButton radioButtonMedia;
        private System.Windows.Forms.GroupBox groupBoxDiasVenda;
        private System.Windows.Forms.NumericUpDown numericUpDownDias;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDownPercentFracao;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlImposto;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSugestaoCompra;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRemanejamentos;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.CheckBox checkBoxDataHora;
    }
}
