namespace OBTETIX.Telas.Financeiro
{
    partial class FormConsultaContasAPagar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConsultaContasAPagar));
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBoxPagamentos = new System.Windows.Forms.GroupBox();
            this.buttonFormaPagamento = new System.Windows.Forms.Button();
            this.textBoxFormaPagamento = new System.Windows.Forms.TextBox();
            this.groupBoxEmpresas = new System.Windows.Forms.GroupBox();
            this.checkedComboBoxEditEmpresas = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonBuscaFornecedor = new System.Windows.Forms.Button();
            this.textBoxFornecedor = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonBuscaPlanoDeContas = new System.Windows.Forms.Button();
            this.textBoxPlanoDeContas = new System.Windows.Forms.TextBox();
            this.labelQuantidadeListada = new System.Windows.Forms.Label();
            this.groupBoxLegenda = new System.Windows.Forms.GroupBox();
            this.labelEstornados = new System.Windows.Forms.Label();
            this.labelLegendaAberto = new System.Windows.Forms.Label();
            this.labelLegendaTodas = new System.Windows.Forms.Label();
            this.labelLegendaVencidas = new System.Windows.Forms.Label();
            this.labelLegendaBaixadas = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.TextBoxNumDoc = new System.Windows.Forms.TextBox();
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dateTimePickerDataFinal = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerDataIncio = new System.Windows.Forms.DateTimePicker();
            this.radioButtonEmissao = new System.Windows.Forms.RadioButton();
            this.radioButtonPagamento = new System.Windows.Forms.RadioButton();
            this.radioButtonVencimento = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gridControlContasAPagar = new DevExpress.XtraGrid.GridControl();
            this.gridViewContasAPagar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonImprimir = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.buttonEstornar = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.buttonBaixar = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.panelTotais = new System.Windows.Forms.Panel();
            this.labelTotalTitulosEstornados = new System.Windows.Forms.Label();
            this.labelValorTotalEstornado = new System.Windows.Forms.Label();
            this.labelTotalEstornado = new System.Windows.Forms.Label();
            this.labelTitulosSelecionados = new System.Windows.Forms.Label();
            this.labelValorTotalSelecionado = new System.Windows.Forms.Label();
            this.labelTotalSelecionado = new System.Windows.Forms.Label();
            this.labelTotalTitulos = new System.Windows.Forms.Label();
            this.labelValorTotal = new System.Windows.Forms.Label();
            this.labelTotal = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel2.SuspendLayout();
            this.groupBoxPagamentos.SuspendLayout();
            this.groupBoxEmpresas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditEmpresas.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxLegenda.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContasAPagar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContasAPagar)).BeginInit();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.panelGrid.SuspendLayout();
            this.panelTotais.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBoxPagamentos);
            this.panel2.Controls.Add(this.groupBoxEmpresas);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.labelQuantidadeListada);
            this.panel2.Controls.Add(this.groupBoxLegenda);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.ButtonFiltrar);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(959, 211);
            this.panel2.TabIndex = 0;
            // 
            // groupBoxPagamentos
            // 
            this.groupBoxPagamentos.Controls.Add(this.buttonFormaPagamento);
            this.groupBoxPagamentos.Controls.Add(this.textBoxFormaPagamento);
            this.groupBoxPagamentos.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.groupBoxPagamentos.Location = new System.Drawing.Point(10, 140);
            this.groupBoxPagamentos.Name = "groupBoxPagamentos";
            this.groupBoxPagamentos.Size = new System.Drawing.Size(300, 60);
            this.groupBoxPagamentos.TabIndex = 7;
            this.groupBoxPagamentos.TabStop = false;
            this.groupBoxPagamentos.Text = "Forma de Pagamento";
            // 
            // buttonFormaPagamento
            // 
            this.buttonFormaPagamento.BackColor = System.Drawing.Color.White;
            this.buttonFormaPagamento.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonFormaPagamento.BackgroundImage")));
            this.buttonFormaPagamento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonFormaPagamento.FlatAppearance.BorderSize = 0;
            this.buttonFormaPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFormaPagamento.Location = new System.Drawing.Point(274, 24);
            this.buttonFormaPagamento.Name = "buttonFormaPagamento";
            this.buttonFormaPagamento.Size = new System.Drawing.Size(21, 22);
            this.buttonFormaPagamento.TabIndex = 2;
            this.buttonFormaPagamento.UseVisualStyleBackColor = false;
            this.buttonFormaPagamento.Click += new System.EventHandler(this.buttonFormaPagamento_Click);
            // 
            // textBoxFormaPagamento
            // 
            this.textBoxFormaPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxFormaPagamento.Enabled = false;
            this.textBoxFormaPagamento.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxFormaPagamento.Location = new System.Drawing.Point(3, 23);
            this.textBoxFormaPagamento.Name = "textBoxFormaPagamento";
            this.textBoxFormaPagamento.Size = new System.Drawing.Size(294, 24);
            this.textBoxFormaPagamento.TabIndex = 0;
            // 
            // groupBoxEmpresas
            // 
            this.groupBoxEmpresas.Controls.Add(this.checkedComboBoxEditEmpresas);
            this.groupBoxEmpresas.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.groupBoxEmpresas.Location = new System.Drawing.Point(650, 140);
            this.groupBoxEmpresas.Name = "groupBoxEmpresas";
            this.groupBoxEmpresas.Size = new System.Drawing.Size(300, 60);
            this.groupBoxEmpresas.TabIndex = 4;
            this.groupBoxEmpresas.TabStop = false;
            this.groupBoxEmpresas.Text = "Empresa(s)";
            // 
            // checkedComboBoxEditEmpresas
            // 
            this.checkedComboBoxEditEmpresas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedComboBoxEditEmpresas.Location = new System.Drawing.Point(3, 23);
            this.checkedComboBoxEditEmpresas.Name = "checkedComboBoxEditEmpresas";
            this.checkedComboBoxEditEmpresas.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.checkedComboBoxEditEmpresas.Properties.Appearance.Options.UseFont = true;
            this.checkedComboBoxEditEmpresas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditEmpresas.Size = new System.Drawing.Size(294, 24);
            this.checkedComboBoxEditEmpresas.TabIndex = 8;
            this.checkedComboBoxEditEmpresas.EditValueChanged += new System.EventHandler(this.checkedComboBoxEditEmpresas_EditValueChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonBuscaFornecedor);
            this.groupBox3.Controls.Add(this.textBoxFornecedor);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.groupBox3.Location = new System.Drawing.Point(330, 140);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(300, 60);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Fornecedor";
            // 
            // buttonBuscaFornecedor
            // 
            this.buttonBuscaFornecedor.BackColor = System.Drawing.Color.White;
            this.buttonBuscaFornecedor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonBuscaFornecedor.BackgroundImage")));
            this.buttonBuscaFornecedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonBuscaFornecedor.FlatAppearance.BorderSize = 0;
            this.buttonBuscaFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBuscaFornecedor.Location = new System.Drawing.Point(274, 24);
            this.buttonBuscaFornecedor.Name = "buttonBuscaFornecedor";
            this.buttonBuscaFornecedor.Size = new System.Drawing.Size(21, 22);
            this.buttonBuscaFornecedor.TabIndex = 2;
            this.buttonBuscaFornecedor.UseVisualStyleBackColor = false;
            this.buttonBuscaFornecedor.Click += new System.EventHandler(this.buttonBuscaFornecedor_Click);
            // 
            // textBoxFornecedor
            // 
            this.textBoxFornecedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxFornecedor.Enabled = false;
            this.textBoxFornecedor.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxFornecedor.Location = new System.Drawing.Point(3, 23);
            this.textBoxFornecedor.Name = "textBoxFornecedor";
            this.textBoxFornecedor.Size = new System.Drawing.Size(294, 24);
            this.textBoxFornecedor.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonBuscaPlanoDeContas);
            this.groupBox2.Controls.Add(this.textBoxPlanoDeContas);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.groupBox2.Location = new System.Drawing.Point(581, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(213, 55);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Plano de Contas";
            // 
            // buttonBuscaPlanoDeContas
            // 
            this.buttonBuscaPlanoDeContas.BackColor = System.Drawing.Color.White;
            this.buttonBuscaPlanoDeContas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonBuscaPlanoDeContas.BackgroundImage")));
            this.buttonBuscaPlanoDeContas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonBuscaPlanoDeContas.FlatAppearance.BorderSize = 0;
            this.buttonBuscaPlanoDeContas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBuscaPlanoDeContas.Location = new System.Drawing.Point(189, 24);
            this.buttonBuscaPlanoDeContas.Name = "buttonBuscaPlanoDeContas";
            this.buttonBuscaPlanoDeContas.Size = new System.Drawing.Size(20, 22);
            this.buttonBuscaPlanoDeContas.TabIndex = 2;
            this.buttonBuscaPlanoDeContas.UseVisualStyleBackColor = false;
            this.buttonBuscaPlanoDeContas.Click += new System.EventHandler(this.buttonBuscaPlanoDeContas_Click);
            // 
            // textBoxPlanoDeContas
            // 
            this.textBoxPlanoDeContas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPlanoDeContas.Enabled = false;
            this.textBoxPlanoDeContas.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxPlanoDeContas.Location = new System.Drawing.Point(3, 23);
            this.textBoxPlanoDeContas.Name = "textBoxPlanoDeContas";
            this.textBoxPlanoDeContas.Size = new System.Drawing.Size(207, 24);
            this.textBoxPlanoDeContas.TabIndex = 0;
            // 
            // labelQuantidadeListada
            // 
            this.labelQuantidadeListada.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelQuantidadeListada.ForeColor = System.Drawing.Color.DimGray;
            this.labelQuantidadeListada.Location = new System.Drawing.Point(816, 97);
            this.labelQuantidadeListada.Name = "labelQuantidadeListada";
            this.labelQuantidadeListada.Size = new System.Drawing.Size(130, 27);
            this.labelQuantidadeListada.TabIndex = 6;
            this.labelQuantidadeListada.Text = "99999";
            this.labelQuantidadeListada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelQuantidadeListada.Visible = false;
            // 
            // groupBoxLegenda
            // 
            this.groupBoxLegenda.Controls.Add(this.labelEstornados);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaAberto);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaTodas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaVencidas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaBaixadas);
            this.groupBoxLegenda.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxLegenda.Location = new System.Drawing.Point(373, 70);
            this.groupBoxLegenda.Name = "groupBoxLegenda";
            this.groupBoxLegenda.Size = new System.Drawing.Size(421, 64);
            this.groupBoxLegenda.TabIndex = 3;
            this.groupBoxLegenda.TabStop = false;
            this.groupBoxLegenda.Text = "Legenda";
            // 
            // labelEstornados
            // 
            this.labelEstornados.AutoSize = true;
            this.labelEstornados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelEstornados.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelEstornados.ForeColor = System.Drawing.Color.FromArgb(155, 89, 182);
            this.labelEstornados.Location = new System.Drawing.Point(107, 24);
            this.labelEstornados.Name = "labelEstornados";
            this.labelEstornados.Padding = new System.Windows.Forms.Padding(2);
            this.labelEstornados.Size = new System.Drawing.Size(88, 23);
            this.labelEstornados.TabIndex = 4;
            this.labelEstornados.Text = "Estornada(s)";
            this.labelEstornados.Click += new System.EventHandler(this.labelEstornados_Click);
            // 
            // labelLegendaAberto
            // 
            this.labelLegendaAberto.AutoSize = true;
            this.labelLegendaAberto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaAberto.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLegendaAberto.ForeColor = System.Drawing.Color.Black;
            this.labelLegendaAberto.Location = new System.Drawing.Point(273, 24);
            this.labelLegendaAberto.Name = "labelLegendaAberto";
            this.labelLegendaAberto.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaAberto.Size = new System.Drawing.Size(69, 23);
            this.labelLegendaAberto.TabIndex = 3;
            this.labelLegendaAberto.Text = "Aberto(s)";
            this.labelLegendaAberto.Click += new System.EventHandler(this.labelStatus_Click);
            // 
            // labelLegendaTodas
            // 
            this.labelLegendaTodas.AutoSize = true;
            this.labelLegendaTodas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaTodas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLegendaTodas.ForeColor = System.Drawing.Color.Black;
            this.labelLegendaTodas.Location = new System.Drawing.Point(348, 24);
            this.labelLegendaTodas.Name = "labelLegendaTodas";
            this.labelLegendaTodas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaTodas.Size = new System.Drawing.Size(49, 23);
            this.labelLegendaTodas.TabIndex = 2;
            this.labelLegendaTodas.Text = "Todas";
            this.labelLegendaTodas.Click += new System.EventHandler(this.labelStatus_Click);
            // 
            // labelLegendaVencidas
            // 
            this.labelLegendaVencidas.AutoSize = true;
            this.labelLegendaVencidas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaVencidas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLegendaVencidas.ForeColor = System.Drawing.Color.IndianRed;
            this.labelLegendaVencidas.Location = new System.Drawing.Point(192, 24);
            this.labelLegendaVencidas.Name = "labelLegendaVencidas";
            this.labelLegendaVencidas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaVencidas.Size = new System.Drawing.Size(75, 23);
            this.labelLegendaVencidas.TabIndex = 1;
            this.labelLegendaVencidas.Text = "Vencida(s)";
            this.labelLegendaVencidas.Click += new System.EventHandler(this.labelStatus_Click);
            // 
            // labelLegendaBaixadas
            // 
            this.labelLegendaBaixadas.AutoSize = true;
            this.labelLegendaBaixadas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaBaixadas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLegendaBaixadas.ForeColor = System.Drawing.Color.Green;
            this.labelLegendaBaixadas.Location = new System.Drawing.Point(31, 24);
            this.labelLegendaBaixadas.Name = "labelLegendaBaixadas";
            this.labelLegendaBaixadas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaBaixadas.Size = new System.Drawing.Size(73, 23);
            this.labelLegendaBaixadas.TabIndex = 0;
            this.labelLegendaBaixadas.Text = "Baixada(s)";
            this.labelLegendaBaixadas.Click += new System.EventHandler(this.labelStatus_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.TextBoxNumDoc);
            this.groupBox4.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.groupBox4.Location = new System.Drawing.Point(373, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(202, 55);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Número Documento";
            // 
            // TextBoxNumDoc
            // 
            this.TextBoxNumDoc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxNumDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBoxNumDoc.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.TextBoxNumDoc.Location = new System.Drawing.Point(3, 23);
            this.TextBoxNumDoc.Name = "TextBoxNumDoc";
            this.TextBoxNumDoc.Size = new System.Drawing.Size(196, 24);
            this.TextBoxNumDoc.TabIndex = 0;
            // 
            // ButtonFiltrar
            // 
            this.ButtonFiltrar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.ButtonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonFiltrar.FlatAppearance.BorderSize = 0;
            this.ButtonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonFiltrar.ForeColor = System.Drawing.Color.White;
            this.ButtonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroBranco;
            this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.ButtonFiltrar.Location = new System.Drawing.Point(804, 19);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonFiltrar.Size = new System.Drawing.Size(146, 66);
            this.ButtonFiltrar.TabIndex = 5;
            this.ButtonFiltrar.Text = "[F3]";
            this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFiltrar.UseVisualStyleBackColor = false;
            this.ButtonFiltrar.Click += new System.EventHandler(this.ButtonFiltrar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dateTimePickerDataFinal);
            this.groupBox1.Controls.Add(this.dateTimePickerDataIncio);
            this.groupBox1.Controls.Add(this.radioButtonEmissao);
            this.groupBox1.Controls.Add(this.radioButtonPagamento);
            this.groupBox1.Controls.Add(this.radioButtonVencimento);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox1.Location = new System.Drawing.Point(9, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(358, 125);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Período";
            // 
            // dateTimePickerDataFinal
            // 
            this.dateTimePickerDataFinal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dateTimePickerDataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDataFinal.Location = new System.Drawing.Point(49, 85);
            this.dateTimePickerDataFinal.Name = "dateTimePickerDataFinal";
            this.dateTimePickerDataFinal.ShowCheckBox = true;
            this.dateTimePickerDataFinal.Size = new System.Drawing.Size(164, 25);
            this.dateTimePickerDataFinal.TabIndex = 3;
            this.dateTimePickerDataFinal.ValueChanged += new System.EventHandler(this.dateTimePickerDataFinal_ValueChanged);
            // 
            // dateTimePickerDataIncio
            // 
            this.dateTimePickerDataIncio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dateTimePickerDataIncio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDataIncio.Location = new System.Drawing.Point(49, 28);
            this.dateTimePickerDataIncio.Name = "dateTimePickerDataIncio";
            this.dateTimePickerDataIncio.ShowCheckBox = true;
            this.dateTimePickerDataIncio.Size = new System.Drawing.Size(164, 25);
            this.dateTimePickerDataIncio.TabIndex = 1;
            this.dateTimePickerDataIncio.ValueChanged += new System.EventHandler(this.dateTimePickerDataIncio_ValueChanged);
            // 
            // radioButtonEmissao
            // 
            this.radioButtonEmissao.AutoSize = true;
            this.radioButtonEmissao.Checked = true;
            this.radioButtonEmissao.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.radioButtonEmissao.Location = new System.Drawing.Point(233, 21);
            this.radioButtonEmissao.Name = "radioButtonEmissao";
            this.radioButtonEmissao.Size = new System.Drawing.Size(81, 24);
            this.radioButtonEmissao.TabIndex = 4;
            this.radioButtonEmissao.TabStop = true;
            this.radioButtonEmissao.Text = "Emissão";
            this.radioButtonEmissao.UseVisualStyleBackColor = true;
            // 
            // radioButtonPagamento
            // 
            this.radioButtonPagamento.AutoSize = true;
            this.radioButtonPagamento.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.radioButtonPagamento.Location = new System.Drawing.Point(233, 83);
            this.radioButtonPagamento.Name = "radioButtonPagamento";
            this.radioButtonPagamento.Size = new System.Drawing.Size(103, 24);
            this.radioButtonPagamento.TabIndex = 6;
            this.radioButtonPagamento.Text = "Pagamento";
            this.radioButtonPagamento.UseVisualStyleBackColor = true;
            // 
            // radioButtonVencimento
            // 
            this.radioButtonVencimento.AutoSize = true;
            this.radioButtonVencimento.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.radioButtonVencimento.Location = new System.Drawing.Point(233, 52);
            this.radioButtonVencimento.Name = "radioButtonVencimento";
            this.radioButtonVencimento.Size = new System.Drawing.Size(106, 24);
            this.radioButtonVencimento.TabIndex = 5;
            this.radioButtonVencimento.Text = "Vencimento";
            this.radioButtonVencimento.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label2.Location = new System.Drawing.Point(12, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "Até";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label1.Location = new System.Drawing.Point(12, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "De:";
            // 
            // gridControlContasAPagar
            // 
            this.gridControlContasAPagar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlContasAPagar.Location = new System.Drawing.Point(0, 0);
            this.gridControlContasAPagar.MainView = this.gridViewContasAPagar;
            this.gridControlContasAPagar.Name = "gridControlContasAPagar";
            this.gridControlContasAPagar.Size = new System.Drawing.Size(959, 294);
            this.gridControlContasAPagar.TabIndex = 1;
            this.toolTip1.SetToolTip(this.gridControlContasAPagar, "[Ctrl + A]  - Selecionar Todos\r\n[Ctrl + Shift + A] - Remover Seleção");
            this.gridControlContasAPagar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewContasAPagar});
            // 
            // gridViewContasAPagar
            // 
            this.gridViewContasAPagar.ActiveFilterEnabled = false;
            this.gridViewContasAPagar.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewContasAPagar.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.gridViewContasAPagar.Appearance.Row.Options.UseFont = true;
            this.gridViewContasAPagar.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewContasAPagar.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewContasAPagar.GridControl = this.gridControlContasAPagar;
            this.gridViewContasAPagar.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewContasAPagar.Name = "gridViewContasAPagar";
            this.gridViewContasAPagar.OptionsBehavior.Editable = false;
            this.gridViewContasAPagar.OptionsDetail.EnableDetailToolTip = true;
            this.gridViewContasAPagar.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewContasAPagar.OptionsMenu.EnableColumnMenu = false;
            this.gridViewContasAPagar.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewContasAPagar.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewContasAPagar.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewContasAPagar.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewContasAPagar.OptionsMenu.ShowSplitItem = false;
            this.gridViewContasAPagar.OptionsNavigation.UseTabKey = false;
            this.gridViewContasAPagar.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gridViewContasAPagar.OptionsSelection.MultiSelect = true;
            this.gridViewContasAPagar.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewContasAPagar.OptionsView.ShowGroupPanel = false;
            this.gridViewContasAPagar.OptionsView.ShowIndicator = false;
            this.gridViewContasAPagar.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewContasAPagar.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewContasAPagar_RowClick);
            this.gridViewContasAPagar.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewContasAPagar_RowStyle);
            this.gridViewContasAPagar.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewContasAPagar_SelectionChanged);
            this.gridViewContasAPagar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewContasAPagar_KeyDown);
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel3, 0, 3);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelTotais, 0, 2);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 4;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 217F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(965, 665);
            this.tableLayoutPanelPrincipal.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonImprimir);
            this.panel3.Controls.Add(this.buttonEstornar);
            this.panel3.Controls.Add(this.buttonCancelar);
            this.panel3.Controls.Add(this.buttonNovo);
            this.panel3.Controls.Add(this.LabelAdministrarAcessos);
            this.panel3.Controls.Add(this.buttonBaixar);
            this.panel3.Controls.Add(this.BtnSair);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 588);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(959, 74);
            this.panel3.TabIndex = 2;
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
            this.buttonImprimir.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimir.Location = new System.Drawing.Point(248, 7);
            this.buttonImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.buttonImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Padding = new System.Windows.Forms.Padding(3);
            this.buttonImprimir.Size = new System.Drawing.Size(154, 56);
            this.buttonImprimir.TabIndex = 56;
            this.buttonImprimir.Text = "Imprimir";
            this.buttonImprimir.Click += new System.EventHandler(this.buttonImprimir_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption | DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, "Exportar", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.barButtonItem1.Caption = "Exportar";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconExcel;
            this.barButtonItem1.ItemAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(2, 66, 52);
            this.barButtonItem1.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barButtonItem1.ItemAppearance.Normal.Options.UseBorderColor = true;
            this.barButtonItem1.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barButtonItem1.ItemAppearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.barButtonItem1.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barButtonItem1.ItemInMenuAppearance.Hovered.BackColor = System.Drawing.Color.FromArgb(2, 130, 55);
            this.barButtonItem1.ItemInMenuAppearance.Hovered.Options.UseBackColor = true;
            this.barButtonItem1.ItemInMenuAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(2, 130, 55);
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
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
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
            this.barDockControlTop.Size = new System.Drawing.Size(965, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 665);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(965, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 665);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(965, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 665);
            // 
            // buttonEstornar
            // 
            this.buttonEstornar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEstornar.BackColor = System.Drawing.Color.FromArgb(243, 156, 18);
            this.buttonEstornar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEstornar.FlatAppearance.BorderSize = 0;
            this.buttonEstornar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEstornar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonEstornar.ForeColor = System.Drawing.Color.White;
            this.buttonEstornar.Image = global::OBTETIX.Telas.Properties.Resources.IconReabrirPreVenda;
            this.buttonEstornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEstornar.Location = new System.Drawing.Point(408, 7);
            this.buttonEstornar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEstornar.Name = "buttonEstornar";
            this.buttonEstornar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonEstornar.Size = new System.Drawing.Size(130, 56);
            this.buttonEstornar.TabIndex = 6;
            this.buttonEstornar.Text = "Estornar";
            this.buttonEstornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEstornar.UseVisualStyleBackColor = false;
            this.buttonEstornar.Click += new System.EventHandler(this.buttonEstornar_Click);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancelar.BackColor = System.Drawing.Color.IndianRed;
            this.buttonCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCancelar.FlatAppearance.BorderSize = 0;
            this.buttonCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancelar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonCancelar.ForeColor = System.Drawing.Color.White;
            this.buttonCancelar.Image = global::OBTETIX.Telas.Properties.Resources.IconCancelNf;
            this.buttonCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancelar.Location = new System.Drawing.Point(544, 7);
            this.buttonCancelar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonCancelar.Size = new System.Drawing.Size(130, 56);
            this.buttonCancelar.TabIndex = 7;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancelar.UseVisualStyleBackColor = false;
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelarNFe_Click);
            // 
            // buttonNovo
            // 
            this.buttonNovo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNovo.BackColor = System.Drawing.Color.FromArgb(243, 156, 18);
            this.buttonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovo.FlatAppearance.BorderSize = 0;
            this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonNovo.ForeColor = System.Drawing.Color.White;
            this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconCancelNf;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(680, 7);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(5);
            this.buttonNovo.Size = new System.Drawing.Size(130, 56);
            this.buttonNovo.TabIndex = 1;
            this.buttonNovo.Text = "Novo";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 56);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 3;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // buttonBaixar
            // 
            this.buttonBaixar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBaixar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonBaixar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonBaixar.FlatAppearance.BorderSize = 0;
            this.buttonBaixar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBaixar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonBaixar.ForeColor = System.Drawing.Color.White;
            this.buttonBaixar.Image = global::OBTETIX.Telas.Properties.Resources.iconBaixarCheque;
            this.buttonBaixar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBaixar.Location = new System.Drawing.Point(816, 7);
            this.buttonBaixar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonBaixar.Name = "buttonBaixar";
            this.buttonBaixar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonBaixar.Size = new System.Drawing.Size(134, 56);
            this.buttonBaixar.TabIndex = 0;
            this.buttonBaixar.Text = "Baixar";
            this.buttonBaixar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBaixar.UseVisualStyleBackColor = false;
            this.buttonBaixar.Click += new System.EventHandler(this.buttonBaixar_Click);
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
            this.BtnSair.Location = new System.Drawing.Point(9, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(109, 45);
            this.BtnSair.TabIndex = 2;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Controls.Add(this.gridControlContasAPagar);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 220);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(959, 294);
            this.panelGrid.TabIndex = 3;
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.Gray;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(959, 294);
            this.labelNadaEncontrado.TabIndex = 0;
            this.labelNadaEncontrado.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // panelTotais
            // 
            this.panelTotais.Controls.Add(this.labelTotalTitulosEstornados);
            this.panelTotais.Controls.Add(this.labelValorTotalEstornado);
            this.panelTotais.Controls.Add(this.labelTotalEstornado);
            this.panelTotais.Controls.Add(this.labelTitulosSelecionados);
            this.panelTotais.Controls.Add(this.labelValorTotalSelecionado);
            this.panelTotais.Controls.Add(this.labelTotalSelecionado);
            this.panelTotais.Controls.Add(this.labelTotalTitulos);
            this.panelTotais.Controls.Add(this.labelValorTotal);
            this.panelTotais.Controls.Add(this.labelTotal);
            this.panelTotais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTotais.Location = new System.Drawing.Point(3, 520);
            this.panelTotais.Name = "panelTotais";
            this.panelTotais.Size = new System.Drawing.Size(959, 62);
            this.panelTotais.TabIndex = 1;
            // 
            // labelTotalTitulosEstornados
            // 
            this.labelTotalTitulosEstornados.AutoSize = true;
            this.labelTotalTitulosEstornados.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTotalTitulosEstornados.Location = new System.Drawing.Point(299, 41);
            this.labelTotalTitulosEstornados.Name = "labelTotalTitulosEstornados";
            this.labelTotalTitulosEstornados.Size = new System.Drawing.Size(65, 17);
            this.labelTotalTitulosEstornados.TabIndex = 8;
            this.labelTotalTitulosEstornados.Text = "0 Título(s)";
            // 
            // labelValorTotalEstornado
            // 
            this.labelValorTotalEstornado.AutoSize = true;
            this.labelValorTotalEstornado.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelValorTotalEstornado.Location = new System.Drawing.Point(194, 40);
            this.labelValorTotalEstornado.Name = "labelValorTotalEstornado";
            this.labelValorTotalEstornado.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelValorTotalEstornado.Size = new System.Drawing.Size(51, 17);
            this.labelValorTotalEstornado.TabIndex = 7;
            this.labelValorTotalEstornado.Text = "R$ 0,00";
            // 
            // labelTotalEstornado
            // 
            this.labelTotalEstornado.AutoSize = true;
            this.labelTotalEstornado.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTotalEstornado.Location = new System.Drawing.Point(7, 40);
            this.labelTotalEstornado.Name = "labelTotalEstornado";
            this.labelTotalEstornado.Size = new System.Drawing.Size(104, 17);
            this.labelTotalEstornado.TabIndex = 6;
            this.labelTotalEstornado.Text = "Total Estornado:";
            // 
            // labelTitulosSelecionados
            // 
            this.labelTitulosSelecionados.AutoSize = true;
            this.labelTitulosSelecionados.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTitulosSelecionados.Location = new System.Drawing.Point(299, 2);
            this.labelTitulosSelecionados.Name = "labelTitulosSelecionados";
            this.labelTitulosSelecionados.Size = new System.Drawing.Size(65, 17);
            this.labelTitulosSelecionados.TabIndex = 4;
            this.labelTitulosSelecionados.Text = "0 Título(s)";
            // 
            // labelValorTotalSelecionado
            // 
            this.labelValorTotalSelecionado.AutoSize = true;
            this.labelValorTotalSelecionado.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelValorTotalSelecionado.Location = new System.Drawing.Point(194, 2);
            this.labelValorTotalSelecionado.Name = "labelValorTotalSelecionado";
            this.labelValorTotalSelecionado.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelValorTotalSelecionado.Size = new System.Drawing.Size(51, 17);
            this.labelValorTotalSelecionado.TabIndex = 2;
            this.labelValorTotalSelecionado.Text = "R$ 0,00";
            // 
            // labelTotalSelecionado
            // 
            this.labelTotalSelecionado.AutoSize = true;
            this.labelTotalSelecionado.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTotalSelecionado.Location = new System.Drawing.Point(6, 2);
            this.labelTotalSelecionado.Name = "labelTotalSelecionado";
            this.labelTotalSelecionado.Size = new System.Drawing.Size(115, 17);
            this.labelTotalSelecionado.TabIndex = 0;
            this.labelTotalSelecionado.Text = "Total Selecionado:";
            // 
            // labelTotalTitulos
            // 
            this.labelTotalTitulos.AutoSize = true;
            this.labelTotalTitulos.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTotalTitulos.Location = new System.Drawing.Point(299, 21);
            this.labelTotalTitulos.Name = "labelTotalTitulos";
            this.labelTotalTitulos.Size = new System.Drawing.Size(65, 17);
            this.labelTotalTitulos.TabIndex = 5;
            this.labelTotalTitulos.Text = "0 Título(s)";
            // 
            // labelValorTotal
            // 
            this.labelValorTotal.AutoSize = true;
            this.labelValorTotal.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelValorTotal.Location = new System.Drawing.Point(194, 21);
            this.labelValorTotal.Name = "labelValorTotal";
            this.labelValorTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelValorTotal.Size = new System.Drawing.Size(51, 17);
            this.labelValorTotal.TabIndex = 3;
            this.labelValorTotal.Text = "R$ 0,00";
            // 
            // labelTotal
            // 
            this.labelTotal.AutoSize = true;
            this.labelTotal.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTotal.Location = new System.Drawing.Point(6, 21);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(40, 17);
            this.labelTotal.TabIndex = 1;
            this.labelTotal.Text = "Total:";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Image = global::OBTETIX.Telas.Properties.Resources.IconEntrar;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(230, 7);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.button1.Name = "button1";
            this.button1.Padding = new System.Windows.Forms.Padding(5);
            this.button1.Size = new System.Drawing.Size(181, 56);
            this.button1.TabIndex = 55;
            this.button1.Text = "Alteracao NF";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = false;
            // 
            // FormConsultaContasAPagar
            // 
            this.AccessibleName = "CONTAS-A-PAGAR-LISTA";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(965, 665);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConsultaContasAPagar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contas a Pagar";
            this.Load += new System.EventHandler(this.FormConsultaContasAPagar_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormConsultaContasAPagar_KeyDown);
            this.panel2.ResumeLayout(false);
            this.groupBoxPagamentos.ResumeLayout(false);
            this.groupBoxPagamentos.PerformLayout();
            this.groupBoxEmpresas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditEmpresas.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxLegenda.ResumeLayout(false);
            this.groupBoxLegenda.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContasAPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContasAPagar)).EndInit();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.panelGrid.ResumeLayout(false);
            this.panelTotais.ResumeLayout(false);
            this.panelTotais.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private DevExpress.XtraGrid.GridControl gridControlContasAPagar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewContasAPagar;
        public System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button ButtonFiltrar;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox TextBoxNumDoc;
        private System.Windows.Forms.Label labelLegendaBaixadas;
        private System.Windows.Forms.Label labelLegendaVencidas;
        private System.Windows.Forms.GroupBox groupBoxLegenda;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.Label labelQuantidadeListada;
        private System.Windows.Forms.Label labelLegendaTodas;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.RadioButton radioButtonPagamento;
        private System.Windows.Forms.RadioButton radioButtonVencimento;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButtonEmissao;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button buttonNovo;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button buttonBaixar;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Panel panelTotais;
        private System.Windows.Forms.Label labelValorTotalSelecionado;
        private System.Windows.Forms.Label labelTotalSelecionado;
        private System.Windows.Forms.Label labelValorTotal;
        private System.Windows.Forms.Label labelTotal;
        private System.Windows.Forms.DateTimePicker dateTimePickerDataFinal;
        private System.Windows.Forms.DateTimePicker dateTimePickerDataIncio;
        private System.Windows.Forms.Button buttonBuscaPlanoDeContas;
        private System.Windows.Forms.TextBox textBoxPlanoDeContas;
        private System.Windows.Forms.Button buttonBuscaFornecedor;
        private System.Windows.Forms.Label labelTitulosSelecionados;
        private System.Windows.Forms.Label labelTotalTitulos;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonEstornar;
        private System.Windows.Forms.Button buttonCancelar;
        private System.Windows.Forms.Label labelLegendaAberto;
        private System.Windows.Forms.GroupBox groupBoxPagamentos;
        private System.Windows.Forms.Button buttonFormaPagamento;
        private System.Windows.Forms.TextBox textBoxFormaPagamento;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditEmpresas;
        private System.Windows.Forms.GroupBox groupBoxEmpresas;
        private System.Windows.Forms.TextBox textBoxFornecedor;
        private DevExpress.XtraEditors.DropDownButton buttonImprimir;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.Label labelEstornados;
        private System.Windows.Forms.Label labelTotalTitulosEstornados;
        private System.Windows.Forms.Label labelValorTotalEstornado;
        private System.Windows.Forms.Label labelTotalEstornado;
    }
}
