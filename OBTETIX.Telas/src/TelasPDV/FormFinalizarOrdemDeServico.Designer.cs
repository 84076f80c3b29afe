namespace OBTETIX.Telas.TelasPDV
{
    partial class FormFinalizarOrdemDeServico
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFinalizarOrdemDeServico));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelFinalizarServicos = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelTotalAcrescimo = new System.Windows.Forms.Label();
            this.numericUpDownValorPagar = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownAcrescimo = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.labelAviso = new System.Windows.Forms.Label();
            this.gridPagamentos = new DevExpress.XtraGrid.GridControl();
            this.gridViewPagamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBoxDesconto = new System.Windows.Forms.GroupBox();
            this.labelValorDesconto = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelValorRestante = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelTroco = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelTotalLiquido = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelTotalBruto = new System.Windows.Forms.Label();
            this.numericUpDownDesconto = new System.Windows.Forms.NumericUpDown();
            this.textBoxValorPago = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxFPagamento = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonAddFormaPagamento = new System.Windows.Forms.Button();
            this.ButtonConfirmar = new System.Windows.Forms.Button();
            this.labelNnehumaForma = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorPagar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAcrescimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagamentos)).BeginInit();
            this.groupBoxDesconto.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorPago)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 680F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 518F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(680, 525);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelFinalizarServicos);
            this.panel2.Controls.Add(this.groupBox5);
            this.panel2.Controls.Add(this.numericUpDownValorPagar);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.numericUpDownAcrescimo);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.labelAviso);
            this.panel2.Controls.Add(this.gridPagamentos);
            this.panel2.Controls.Add(this.groupBoxDesconto);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.numericUpDownDesconto);
            this.panel2.Controls.Add(this.textBoxValorPago);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.comboBoxFPagamento);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.BtnSair);
            this.panel2.Controls.Add(this.buttonAddFormaPagamento);
            this.panel2.Controls.Add(this.ButtonConfirmar);
            this.panel2.Controls.Add(this.labelNnehumaForma);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(674, 519);
            this.panel2.TabIndex = 0;
            // 
            // labelFinalizarServicos
            // 
            this.labelFinalizarServicos.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFinalizarServicos.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.labelFinalizarServicos.Location = new System.Drawing.Point(0, 0);
            this.labelFinalizarServicos.Name = "labelFinalizarServicos";
            this.labelFinalizarServicos.Size = new System.Drawing.Size(674, 36);
            this.labelFinalizarServicos.TabIndex = 52;
            this.labelFinalizarServicos.Text = "Ordem de Serviço Nº 1";
            this.labelFinalizarServicos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelTotalAcrescimo);
            this.groupBox5.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.groupBox5.Location = new System.Drawing.Point(170, 316);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(154, 65);
            this.groupBox5.TabIndex = 13;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Acréscimo";
            // 
            // labelTotalAcrescimo
            // 
            this.labelTotalAcrescimo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalAcrescimo.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelTotalAcrescimo.ForeColor = System.Drawing.Color.Black;
            this.labelTotalAcrescimo.Location = new System.Drawing.Point(3, 27);
            this.labelTotalAcrescimo.Name = "labelTotalAcrescimo";
            this.labelTotalAcrescimo.Size = new System.Drawing.Size(148, 35);
            this.labelTotalAcrescimo.TabIndex = 0;
            this.labelTotalAcrescimo.Text = "0,00";
            this.labelTotalAcrescimo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownValorPagar
            // 
            this.numericUpDownValorPagar.DecimalPlaces = 2;
            this.numericUpDownValorPagar.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.numericUpDownValorPagar.Location = new System.Drawing.Point(9, 218);
            this.numericUpDownValorPagar.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numericUpDownValorPagar.Name = "numericUpDownValorPagar";
            this.numericUpDownValorPagar.Size = new System.Drawing.Size(146, 38);
            this.numericUpDownValorPagar.TabIndex = 7;
            this.numericUpDownValorPagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownValorPagar.Enter += new System.EventHandler(this.numericUpDownValorPagar_Enter);
            this.numericUpDownValorPagar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDownValorPagar_KeyDown);
            this.numericUpDownValorPagar.Validated += new System.EventHandler(this.numericUpDownValorPagar_Validated);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(5, 194);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 21);
            this.label5.TabIndex = 6;
            this.label5.Text = "Valor Pagar";
            // 
            // numericUpDownAcrescimo
            // 
            this.numericUpDownAcrescimo.DecimalPlaces = 2;
            this.numericUpDownAcrescimo.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.numericUpDownAcrescimo.Location = new System.Drawing.Point(186, 80);
            this.numericUpDownAcrescimo.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numericUpDownAcrescimo.Name = "numericUpDownAcrescimo";
            this.numericUpDownAcrescimo.Size = new System.Drawing.Size(146, 38);
            this.numericUpDownAcrescimo.TabIndex = 3;
            this.numericUpDownAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownAcrescimo.Enter += new System.EventHandler(this.numericUpDownAcrescimo_Enter);
            this.numericUpDownAcrescimo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDownAcrescimo_KeyDown);
            this.numericUpDownAcrescimo.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownAcrescimo_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(182, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "Acréscimo (%)";
            // 
            // labelAviso
            // 
            this.labelAviso.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelAviso.ForeColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.labelAviso.Location = new System.Drawing.Point(122, 462);
            this.labelAviso.Name = "labelAviso";
            this.labelAviso.Size = new System.Drawing.Size(373, 51);
            this.labelAviso.TabIndex = 20;
            this.labelAviso.Text = "Aviso";
            this.labelAviso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelAviso.Visible = false;
            // 
            // gridPagamentos
            // 
            this.gridPagamentos.Location = new System.Drawing.Point(341, 80);
            this.gridPagamentos.MainView = this.gridViewPagamentos;
            this.gridPagamentos.Name = "gridPagamentos";
            this.gridPagamentos.Size = new System.Drawing.Size(323, 231);
            this.gridPagamentos.TabIndex = 11;
            this.gridPagamentos.TabStop = false;
            this.gridPagamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPagamentos});
            this.gridPagamentos.Visible = false;
            // 
            // gridViewPagamentos
            // 
            this.gridViewPagamentos.ActiveFilterEnabled = false;
            this.gridViewPagamentos.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewPagamentos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewPagamentos.Appearance.Row.Options.UseFont = true;
            this.gridViewPagamentos.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewPagamentos.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewPagamentos.GridControl = this.gridPagamentos;
            this.gridViewPagamentos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewPagamentos.Name = "gridViewPagamentos";
            this.gridViewPagamentos.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewPagamentos.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewPagamentos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPagamentos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPagamentos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPagamentos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewPagamentos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewPagamentos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewPagamentos.OptionsMenu.ShowSplitItem = false;
            this.gridViewPagamentos.OptionsView.ShowGroupPanel = false;
            this.gridViewPagamentos.OptionsView.ShowIndicator = false;
            this.gridViewPagamentos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewPagamentos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewPagamentos_KeyDown);
            // 
            // groupBoxDesconto
            // 
            this.groupBoxDesconto.Controls.Add(this.labelValorDesconto);
            this.groupBoxDesconto.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.groupBoxDesconto.Location = new System.Drawing.Point(9, 316);
            this.groupBoxDesconto.Name = "groupBoxDesconto";
            this.groupBoxDesconto.Size = new System.Drawing.Size(154, 65);
            this.groupBoxDesconto.TabIndex = 12;
            this.groupBoxDesconto.TabStop = false;
            this.groupBoxDesconto.Text = "Desconto";
            // 
            // labelValorDesconto
            // 
            this.labelValorDesconto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorDesconto.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelValorDesconto.ForeColor = System.Drawing.Color.Black;
            this.labelValorDesconto.Location = new System.Drawing.Point(3, 27);
            this.labelValorDesconto.Name = "labelValorDesconto";
            this.labelValorDesconto.Size = new System.Drawing.Size(148, 35);
            this.labelValorDesconto.TabIndex = 0;
            this.labelValorDesconto.Text = "0,00";
            this.labelValorDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelValorRestante);
            this.groupBox4.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.groupBox4.Location = new System.Drawing.Point(504, 316);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(160, 65);
            this.groupBox4.TabIndex = 15;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Restante";
            // 
            // labelValorRestante
            // 
            this.labelValorRestante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorRestante.Font = new System.Drawing.Font("Segoe WP", 21F);
            this.labelValorRestante.ForeColor = System.Drawing.Color.Black;
            this.labelValorRestante.Location = new System.Drawing.Point(3, 27);
            this.labelValorRestante.Name = "labelValorRestante";
            this.labelValorRestante.Size = new System.Drawing.Size(154, 35);
            this.labelValorRestante.TabIndex = 0;
            this.labelValorRestante.Text = "0,00";
            this.labelValorRestante.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelTroco);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.groupBox3.Location = new System.Drawing.Point(331, 316);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(166, 65);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Troco";
            // 
            // labelTroco
            // 
            this.labelTroco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTroco.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelTroco.ForeColor = System.Drawing.Color.Black;
            this.labelTroco.Location = new System.Drawing.Point(3, 27);
            this.labelTroco.Name = "labelTroco";
            this.labelTroco.Size = new System.Drawing.Size(160, 35);
            this.labelTroco.TabIndex = 0;
            this.labelTroco.Text = "0,00";
            this.labelTroco.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelTotalLiquido);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.groupBox2.Location = new System.Drawing.Point(331, 381);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(333, 71);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Total Líquido";
            // 
            // labelTotalLiquido
            // 
            this.labelTotalLiquido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalLiquido.Font = new System.Drawing.Font("Segoe WP", 21F);
            this.labelTotalLiquido.ForeColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.labelTotalLiquido.Location = new System.Drawing.Point(3, 27);
            this.labelTotalLiquido.Name = "labelTotalLiquido";
            this.labelTotalLiquido.Size = new System.Drawing.Size(327, 41);
            this.labelTotalLiquido.TabIndex = 0;
            this.labelTotalLiquido.Text = "0,00";
            this.labelTotalLiquido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelTotalBruto);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.groupBox1.Location = new System.Drawing.Point(9, 381);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(315, 71);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Total Bruto";
            // 
            // labelTotalBruto
            // 
            this.labelTotalBruto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalBruto.Font = new System.Drawing.Font("Segoe WP", 21F);
            this.labelTotalBruto.ForeColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.labelTotalBruto.Location = new System.Drawing.Point(3, 27);
            this.labelTotalBruto.Name = "labelTotalBruto";
            this.labelTotalBruto.Size = new System.Drawing.Size(309, 41);
            this.labelTotalBruto.TabIndex = 0;
            this.labelTotalBruto.Text = "0,00";
            this.labelTotalBruto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownDesconto
            // 
            this.numericUpDownDesconto.DecimalPlaces = 2;
            this.numericUpDownDesconto.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.numericUpDownDesconto.Location = new System.Drawing.Point(9, 80);
            this.numericUpDownDesconto.Name = "numericUpDownDesconto";
            this.numericUpDownDesconto.Size = new System.Drawing.Size(146, 38);
            this.numericUpDownDesconto.TabIndex = 1;
            this.numericUpDownDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownDesconto.Click += new System.EventHandler(this.numericUpDownDesconto_Click);
            this.numericUpDownDesconto.Enter += new System.EventHandler(this.numericUpDownDesconto_Enter);
            this.numericUpDownDesconto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDownDesconto_KeyDown);
            this.numericUpDownDesconto.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownDesconto_Validating);
            // 
            // textBoxValorPago
            // 
            this.textBoxValorPago.DecimalPlaces = 2;
            this.textBoxValorPago.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.textBoxValorPago.Location = new System.Drawing.Point(169, 218);
            this.textBoxValorPago.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.textBoxValorPago.Name = "textBoxValorPago";
            this.textBoxValorPago.Size = new System.Drawing.Size(163, 38);
            this.textBoxValorPago.TabIndex = 9;
            this.textBoxValorPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxValorPago.Enter += new System.EventHandler(this.textBoxValorPago_Enter);
            this.textBoxValorPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxValorPago_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(5, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "Desconto (%)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(5, 122);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(159, 21);
            this.label3.TabIndex = 4;
            this.label3.Text = "Forma de Pagamento";
            // 
            // comboBoxFPagamento
            // 
            this.comboBoxFPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFPagamento.Font = new System.Drawing.Font("Segoe WP", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxFPagamento.FormattingEnabled = true;
            this.comboBoxFPagamento.Location = new System.Drawing.Point(9, 146);
            this.comboBoxFPagamento.Name = "comboBoxFPagamento";
            this.comboBoxFPagamento.Size = new System.Drawing.Size(323, 44);
            this.comboBoxFPagamento.TabIndex = 5;
            this.comboBoxFPagamento.SelectedIndexChanged += new System.EventHandler(this.comboBoxFPagamento_SelectedIndexChanged);
            this.comboBoxFPagamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxFPagamento_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(165, 194);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 21);
            this.label4.TabIndex = 8;
            this.label4.Text = "Valor Pago";
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 462);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(107, 52);
            this.BtnSair.TabIndex = 21;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonAddFormaPagamento
            // 
            this.buttonAddFormaPagamento.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonAddFormaPagamento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAddFormaPagamento.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonAddFormaPagamento.FlatAppearance.BorderSize = 0;
            this.buttonAddFormaPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddFormaPagamento.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonAddFormaPagamento.ForeColor = System.Drawing.Color.White;
            this.buttonAddFormaPagamento.Image = global::OBTETIX.Telas.Properties.Resources.IconEntrar;
            this.buttonAddFormaPagamento.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAddFormaPagamento.Location = new System.Drawing.Point(169, 266);
            this.buttonAddFormaPagamento.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAddFormaPagamento.Name = "buttonAddFormaPagamento";
            this.buttonAddFormaPagamento.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.buttonAddFormaPagamento.Size = new System.Drawing.Size(163, 45);
            this.buttonAddFormaPagamento.TabIndex = 10;
            this.buttonAddFormaPagamento.Text = "Incluir";
            this.buttonAddFormaPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddFormaPagamento.UseVisualStyleBackColor = false;
            this.buttonAddFormaPagamento.Click += new System.EventHandler(this.buttonAddFormaPagamento_Click);
            // 
            // ButtonConfirmar
            // 
            this.ButtonConfirmar.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.ButtonConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonConfirmar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonConfirmar.FlatAppearance.BorderSize = 0;
            this.ButtonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonConfirmar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonConfirmar.ForeColor = System.Drawing.Color.White;
            this.ButtonConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.ButtonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonConfirmar.Location = new System.Drawing.Point(501, 462);
            this.ButtonConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonConfirmar.Name = "ButtonConfirmar";
            this.ButtonConfirmar.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonConfirmar.Size = new System.Drawing.Size(163, 52);
            this.ButtonConfirmar.TabIndex = 18;
            this.ButtonConfirmar.Text = "Finalizar [F5]";
            this.ButtonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonConfirmar.UseVisualStyleBackColor = false;
            this.ButtonConfirmar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // labelNnehumaForma
            // 
            this.labelNnehumaForma.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.labelNnehumaForma.ForeColor = System.Drawing.Color.Gray;
            this.labelNnehumaForma.Location = new System.Drawing.Point(341, 80);
            this.labelNnehumaForma.Name = "labelNnehumaForma";
            this.labelNnehumaForma.Size = new System.Drawing.Size(323, 233);
            this.labelNnehumaForma.TabIndex = 51;
            this.labelNnehumaForma.Text = "Nenhuma forma de pagamento inclusa.";
            this.labelNnehumaForma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormFinalizarOrdemDeServico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(680, 525);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFinalizarOrdemDeServico";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Finalizar Ordem de Serviço";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFinalizarVenda_FormClosing);
            this.Load += new System.EventHandler(this.FormFinalizarVenda_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFinalizarVenda_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAcrescimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagamentos)).EndInit();
            this.groupBoxDesconto.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorPago)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button ButtonConfirmar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxFPagamento;
        private System.Windows.Forms.Label labelTotalLiquido;
        private System.Windows.Forms.Label labelTotalBruto;
        private System.Windows.Forms.Label labelTroco;
        private System.Windows.Forms.NumericUpDown textBoxValorPago;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBoxDesconto;
        private System.Windows.Forms.Label labelValorDesconto;
        private DevExpress.XtraGrid.GridControl gridPagamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPagamentos;
        private System.Windows.Forms.Button buttonAddFormaPagamento;
        private System.Windows.Forms.NumericUpDown numericUpDownDesconto;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label labelValorRestante;
        private System.Windows.Forms.Label labelNnehumaForma;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelAviso;
        private System.Windows.Forms.NumericUpDown numericUpDownValorPagar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDownAcrescimo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label labelTotalAcrescimo;
        private System.Windows.Forms.Label labelFinalizarServicos;
    }
}
