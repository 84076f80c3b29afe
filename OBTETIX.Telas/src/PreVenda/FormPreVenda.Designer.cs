namespace OBTETIX.Telas.PreVenda
{
    partial class FormPreVenda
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPreVenda));
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.numericUpDownAcrescimo = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDesconto = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownValorTotal = new System.Windows.Forms.NumericUpDown();
            this.groupBoxAcrescimo = new System.Windows.Forms.GroupBox();
            this.labelTotalAcrescimo = new System.Windows.Forms.Label();
            this.groupBoxTotalLíquido = new System.Windows.Forms.GroupBox();
            this.labelTotalLiquido = new System.Windows.Forms.Label();
            this.groupBoxTotalDesconto = new System.Windows.Forms.GroupBox();
            this.labelTotalDesconto = new System.Windows.Forms.Label();
            this.groupBoxTotalBruto = new System.Windows.Forms.GroupBox();
            this.labelTotalBruto = new System.Windows.Forms.Label();
            this.labelAcrescimo = new System.Windows.Forms.Label();
            this.labelTotal = new System.Windows.Forms.Label();
            this.labelDesconto = new System.Windows.Forms.Label();
            this.labelInfoObs = new System.Windows.Forms.Label();
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.buttonPesquisarPreVenda = new System.Windows.Forms.Button();
            this.textBoxNumeroPreVenda = new System.Windows.Forms.NumericUpDown();
            this.LabelNumeroPreVenda = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnConfirmar = new System.Windows.Forms.Button();
            this.tableLayoutPanelNumeroPrevenda = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAcrescimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorTotal)).BeginInit();
            this.groupBoxAcrescimo.SuspendLayout();
            this.groupBoxTotalLíquido.SuspendLayout();
            this.groupBoxTotalDesconto.SuspendLayout();
            this.groupBoxTotalBruto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNumeroPreVenda)).BeginInit();
            this.tableLayoutPanelNumeroPrevenda.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.numericUpDownAcrescimo);
            this.panelPrincipal.Controls.Add(this.numericUpDownDesconto);
            this.panelPrincipal.Controls.Add(this.numericUpDownValorTotal);
            this.panelPrincipal.Controls.Add(this.groupBoxAcrescimo);
            this.panelPrincipal.Controls.Add(this.groupBoxTotalLíquido);
            this.panelPrincipal.Controls.Add(this.groupBoxTotalDesconto);
            this.panelPrincipal.Controls.Add(this.groupBoxTotalBruto);
            this.panelPrincipal.Controls.Add(this.labelAcrescimo);
            this.panelPrincipal.Controls.Add(this.labelTotal);
            this.panelPrincipal.Controls.Add(this.labelDesconto);
            this.panelPrincipal.Controls.Add(this.labelInfoObs);
            this.panelPrincipal.Controls.Add(this.textBoxDescricao);
            this.panelPrincipal.Controls.Add(this.labelDescricao);
            this.panelPrincipal.Controls.Add(this.buttonPesquisarPreVenda);
            this.panelPrincipal.Controls.Add(this.textBoxNumeroPreVenda);
            this.panelPrincipal.Controls.Add(this.LabelNumeroPreVenda);
            this.panelPrincipal.Controls.Add(this.BtnSair);
            this.panelPrincipal.Controls.Add(this.BtnConfirmar);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(3, 3);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(489, 389);
            this.panelPrincipal.TabIndex = 0;
            // 
            // numericUpDownAcrescimo
            // 
            this.numericUpDownAcrescimo.DecimalPlaces = 2;
            this.numericUpDownAcrescimo.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.numericUpDownAcrescimo.Location = new System.Drawing.Point(9, 99);
            this.numericUpDownAcrescimo.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.numericUpDownAcrescimo.Name = "numericUpDownAcrescimo";
            this.numericUpDownAcrescimo.Size = new System.Drawing.Size(135, 34);
            this.numericUpDownAcrescimo.TabIndex = 3;
            this.numericUpDownAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownAcrescimo.ValueChanged += new System.EventHandler(this.numericUpDownAcrescimo_ValueChanged);
            this.numericUpDownAcrescimo.Enter += new System.EventHandler(this.numericUpDownAcrescimo_Enter);
            this.numericUpDownAcrescimo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDownAcrescimo_KeyDown);
            // 
            // numericUpDownDesconto
            // 
            this.numericUpDownDesconto.DecimalPlaces = 2;
            this.numericUpDownDesconto.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.numericUpDownDesconto.Location = new System.Drawing.Point(166, 99);
            this.numericUpDownDesconto.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.numericUpDownDesconto.Name = "numericUpDownDesconto";
            this.numericUpDownDesconto.Size = new System.Drawing.Size(135, 34);
            this.numericUpDownDesconto.TabIndex = 5;
            this.numericUpDownDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownDesconto.ValueChanged += new System.EventHandler(this.numericUpDownDesconto_ValueChanged);
            this.numericUpDownDesconto.Enter += new System.EventHandler(this.numericUpDownDesconto_Enter);
            this.numericUpDownDesconto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDownDesconto_KeyDown);
            // 
            // numericUpDownValorTotal
            // 
            this.numericUpDownValorTotal.DecimalPlaces = 2;
            this.numericUpDownValorTotal.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.numericUpDownValorTotal.Location = new System.Drawing.Point(322, 99);
            this.numericUpDownValorTotal.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownValorTotal.Name = "numericUpDownValorTotal";
            this.numericUpDownValorTotal.Size = new System.Drawing.Size(158, 34);
            this.numericUpDownValorTotal.TabIndex = 7;
            this.numericUpDownValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownValorTotal.ValueChanged += new System.EventHandler(this.numericUpDownValorTotal_ValueChanged);
            this.numericUpDownValorTotal.Enter += new System.EventHandler(this.numericUpDownValorTotal_Enter);
            this.numericUpDownValorTotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDownValorTotal_KeyDown);
            // 
            // groupBoxAcrescimo
            // 
            this.groupBoxAcrescimo.Controls.Add(this.labelTotalAcrescimo);
            this.groupBoxAcrescimo.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.groupBoxAcrescimo.Location = new System.Drawing.Point(247, 148);
            this.groupBoxAcrescimo.Name = "groupBoxAcrescimo";
            this.groupBoxAcrescimo.Size = new System.Drawing.Size(119, 56);
            this.groupBoxAcrescimo.TabIndex = 10;
            this.groupBoxAcrescimo.TabStop = false;
            this.groupBoxAcrescimo.Text = "Acréscimo";
            // 
            // labelTotalAcrescimo
            // 
            this.labelTotalAcrescimo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalAcrescimo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTotalAcrescimo.ForeColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.labelTotalAcrescimo.Location = new System.Drawing.Point(3, 22);
            this.labelTotalAcrescimo.Name = "labelTotalAcrescimo";
            this.labelTotalAcrescimo.Size = new System.Drawing.Size(113, 31);
            this.labelTotalAcrescimo.TabIndex = 0;
            this.labelTotalAcrescimo.Text = "R$0,00";
            this.labelTotalAcrescimo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxTotalLíquido
            // 
            this.groupBoxTotalLíquido.Controls.Add(this.labelTotalLiquido);
            this.groupBoxTotalLíquido.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.groupBoxTotalLíquido.Location = new System.Drawing.Point(372, 148);
            this.groupBoxTotalLíquido.Name = "groupBoxTotalLíquido";
            this.groupBoxTotalLíquido.Size = new System.Drawing.Size(108, 56);
            this.groupBoxTotalLíquido.TabIndex = 11;
            this.groupBoxTotalLíquido.TabStop = false;
            this.groupBoxTotalLíquido.Text = "Total Líquido";
            // 
            // labelTotalLiquido
            // 
            this.labelTotalLiquido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalLiquido.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelTotalLiquido.ForeColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.labelTotalLiquido.Location = new System.Drawing.Point(3, 22);
            this.labelTotalLiquido.Name = "labelTotalLiquido";
            this.labelTotalLiquido.Size = new System.Drawing.Size(102, 31);
            this.labelTotalLiquido.TabIndex = 0;
            this.labelTotalLiquido.Text = "R$0,00";
            this.labelTotalLiquido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxTotalDesconto
            // 
            this.groupBoxTotalDesconto.Controls.Add(this.labelTotalDesconto);
            this.groupBoxTotalDesconto.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.groupBoxTotalDesconto.Location = new System.Drawing.Point(123, 148);
            this.groupBoxTotalDesconto.Name = "groupBoxTotalDesconto";
            this.groupBoxTotalDesconto.Size = new System.Drawing.Size(118, 56);
            this.groupBoxTotalDesconto.TabIndex = 9;
            this.groupBoxTotalDesconto.TabStop = false;
            this.groupBoxTotalDesconto.Text = "Desconto";
            // 
            // labelTotalDesconto
            // 
            this.labelTotalDesconto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalDesconto.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTotalDesconto.ForeColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.labelTotalDesconto.Location = new System.Drawing.Point(3, 22);
            this.labelTotalDesconto.Name = "labelTotalDesconto";
            this.labelTotalDesconto.Size = new System.Drawing.Size(112, 31);
            this.labelTotalDesconto.TabIndex = 0;
            this.labelTotalDesconto.Text = "R$0,00";
            this.labelTotalDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxTotalBruto
            // 
            this.groupBoxTotalBruto.Controls.Add(this.labelTotalBruto);
            this.groupBoxTotalBruto.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.groupBoxTotalBruto.Location = new System.Drawing.Point(9, 148);
            this.groupBoxTotalBruto.Name = "groupBoxTotalBruto";
            this.groupBoxTotalBruto.Size = new System.Drawing.Size(108, 56);
            this.groupBoxTotalBruto.TabIndex = 8;
            this.groupBoxTotalBruto.TabStop = false;
            this.groupBoxTotalBruto.Text = "Total Bruto";
            // 
            // labelTotalBruto
            // 
            this.labelTotalBruto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalBruto.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTotalBruto.ForeColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.labelTotalBruto.Location = new System.Drawing.Point(3, 22);
            this.labelTotalBruto.Name = "labelTotalBruto";
            this.labelTotalBruto.Size = new System.Drawing.Size(102, 31);
            this.labelTotalBruto.TabIndex = 0;
            this.labelTotalBruto.Text = "R$0,00";
            this.labelTotalBruto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAcrescimo
            // 
            this.labelAcrescimo.AutoSize = true;
            this.labelAcrescimo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelAcrescimo.ForeColor = System.Drawing.Color.Black;
            this.labelAcrescimo.Location = new System.Drawing.Point(9, 77);
            this.labelAcrescimo.Name = "labelAcrescimo";
            this.labelAcrescimo.Size = new System.Drawing.Size(94, 19);
            this.labelAcrescimo.TabIndex = 2;
            this.labelAcrescimo.Text = "Acréscimo (%)";
            // 
            // labelTotal
            // 
            this.labelTotal.AutoSize = true;
            this.labelTotal.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTotal.ForeColor = System.Drawing.Color.Black;
            this.labelTotal.Location = new System.Drawing.Point(318, 77);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(75, 19);
            this.labelTotal.TabIndex = 6;
            this.labelTotal.Text = "Valor Total";
            // 
            // labelDesconto
            // 
            this.labelDesconto.AutoSize = true;
            this.labelDesconto.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelDesconto.ForeColor = System.Drawing.Color.Black;
            this.labelDesconto.Location = new System.Drawing.Point(162, 77);
            this.labelDesconto.Name = "labelDesconto";
            this.labelDesconto.Size = new System.Drawing.Size(90, 19);
            this.labelDesconto.TabIndex = 4;
            this.labelDesconto.Text = "Desconto (%)";
            // 
            // labelInfoObs
            // 
            this.labelInfoObs.AutoSize = true;
            this.labelInfoObs.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelInfoObs.ForeColor = System.Drawing.Color.Black;
            this.labelInfoObs.Location = new System.Drawing.Point(6, 314);
            this.labelInfoObs.Name = "labelInfoObs";
            this.labelInfoObs.Size = new System.Drawing.Size(462, 16);
            this.labelInfoObs.TabIndex = 16;
            this.labelInfoObs.Text = "Quando este Pré-Venda for selecionada, a observação acima vai ser exibida ao usuário.";
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxDescricao.Location = new System.Drawing.Point(9, 228);
            this.textBoxDescricao.Multiline = true;
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDescricao.Size = new System.Drawing.Size(471, 83);
            this.textBoxDescricao.TabIndex = 13;
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = true;
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelDescricao.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.labelDescricao.Location = new System.Drawing.Point(5, 206);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(81, 19);
            this.labelDescricao.TabIndex = 12;
            this.labelDescricao.Text = "Observação";
            // 
            // buttonPesquisarPreVenda
            // 
            this.buttonPesquisarPreVenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPesquisarPreVenda.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonPesquisarPreVenda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonPesquisarPreVenda.FlatAppearance.BorderSize = 0;
            this.buttonPesquisarPreVenda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPesquisarPreVenda.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonPesquisarPreVenda.ForeColor = System.Drawing.Color.White;
            this.buttonPesquisarPreVenda.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarProduto1;
            this.buttonPesquisarPreVenda.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPesquisarPreVenda.Location = new System.Drawing.Point(123, 332);
            this.buttonPesquisarPreVenda.Name = "buttonPesquisarPreVenda";
            this.buttonPesquisarPreVenda.Padding = new System.Windows.Forms.Padding(10);
            this.buttonPesquisarPreVenda.Size = new System.Drawing.Size(175, 52);
            this.buttonPesquisarPreVenda.TabIndex = 15;
            this.buttonPesquisarPreVenda.Text = "Pesquisar [F2]";
            this.buttonPesquisarPreVenda.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonPesquisarPreVenda, "FormPesquisarEmpresa Pré-Venda");
            this.buttonPesquisarPreVenda.UseVisualStyleBackColor = false;
            this.buttonPesquisarPreVenda.Click += new System.EventHandler(this.buttonPesquisarPreVenda_Click);
            // 
            // textBoxNumeroPreVenda
            // 
            this.textBoxNumeroPreVenda.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.textBoxNumeroPreVenda.Location = new System.Drawing.Point(9, 31);
            this.textBoxNumeroPreVenda.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.textBoxNumeroPreVenda.Name = "textBoxNumeroPreVenda";
            this.textBoxNumeroPreVenda.Size = new System.Drawing.Size(471, 43);
            this.textBoxNumeroPreVenda.TabIndex = 1;
            this.textBoxNumeroPreVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.textBoxNumeroPreVenda, "Informe o número da Pré-Venda");
            this.textBoxNumeroPreVenda.Enter += new System.EventHandler(this.textBoxNumeroPreVenda_Enter);
            this.textBoxNumeroPreVenda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNumeroPreVenda_KeyDown);
            // 
            // LabelNumeroPreVenda
            // 
            this.LabelNumeroPreVenda.AutoSize = true;
            this.LabelNumeroPreVenda.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelNumeroPreVenda.ForeColor = System.Drawing.Color.Black;
            this.LabelNumeroPreVenda.Location = new System.Drawing.Point(5, 9);
            this.LabelNumeroPreVenda.Name = "LabelNumeroPreVenda";
            this.LabelNumeroPreVenda.Size = new System.Drawing.Size(147, 19);
            this.LabelNumeroPreVenda.TabIndex = 0;
            this.LabelNumeroPreVenda.Text = "Número da Pré-Venda";
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 332);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(108, 52);
            this.BtnSair.TabIndex = 17;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSair, "Sair da tela");
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnConfirmar
            // 
            this.BtnConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnConfirmar.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.BtnConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnConfirmar.FlatAppearance.BorderSize = 0;
            this.BtnConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnConfirmar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnConfirmar.ForeColor = System.Drawing.Color.White;
            this.BtnConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.BtnConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnConfirmar.Location = new System.Drawing.Point(304, 332);
            this.BtnConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnConfirmar.Name = "BtnConfirmar";
            this.BtnConfirmar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnConfirmar.Size = new System.Drawing.Size(176, 52);
            this.BtnConfirmar.TabIndex = 14;
            this.BtnConfirmar.Text = "Confirmar [F5]";
            this.BtnConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnConfirmar, "Confirmar Pré-Venda");
            this.BtnConfirmar.UseVisualStyleBackColor = false;
            this.BtnConfirmar.Click += new System.EventHandler(this.BtnConfirmar_Click);
            // 
            // tableLayoutPanelNumeroPrevenda
            // 
            this.tableLayoutPanelNumeroPrevenda.ColumnCount = 1;
            this.tableLayoutPanelNumeroPrevenda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelNumeroPrevenda.Controls.Add(this.panelPrincipal, 0, 0);
            this.tableLayoutPanelNumeroPrevenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelNumeroPrevenda.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelNumeroPrevenda.Name = "tableLayoutPanelNumeroPrevenda";
            this.tableLayoutPanelNumeroPrevenda.RowCount = 1;
            this.tableLayoutPanelNumeroPrevenda.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelNumeroPrevenda.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 353F));
            this.tableLayoutPanelNumeroPrevenda.Size = new System.Drawing.Size(495, 395);
            this.tableLayoutPanelNumeroPrevenda.TabIndex = 0;
            // 
            // FormPreVenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 395);
            this.Controls.Add(this.tableLayoutPanelNumeroPrevenda);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPreVenda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pré-Venda";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPreVenda_FormClosing);
            this.Load += new System.EventHandler(this.FormPreVenda_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPreVenda_KeyDown);
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAcrescimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorTotal)).EndInit();
            this.groupBoxAcrescimo.ResumeLayout(false);
            this.groupBoxTotalLíquido.ResumeLayout(false);
            this.groupBoxTotalDesconto.ResumeLayout(false);
            this.groupBoxTotalBruto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNumeroPreVenda)).EndInit();
            this.tableLayoutPanelNumeroPrevenda.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelPrincipal;
        private System.Windows.Forms.NumericUpDown textBoxNumeroPreVenda;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label LabelNumeroPreVenda;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnConfirmar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNumeroPrevenda;
        private System.Windows.Forms.Button buttonPesquisarPreVenda;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private System.Windows.Forms.Label labelInfoObs;
        private System.Windows.Forms.Label labelAcrescimo;
        private System.Windows.Forms.Label labelTotal;
        private System.Windows.Forms.Label labelDesconto;
        private System.Windows.Forms.GroupBox groupBoxAcrescimo;
        private System.Windows.Forms.Label labelTotalAcrescimo;
        private System.Windows.Forms.GroupBox groupBoxTotalLíquido;
        private System.Windows.Forms.Label labelTotalLiquido;
        private System.Windows.Forms.GroupBox groupBoxTotalDesconto;
        private System.Windows.Forms.Label labelTotalDesconto;
        private System.Windows.Forms.GroupBox groupBoxTotalBruto;
        private System.Windows.Forms.Label labelTotalBruto;
        private System.Windows.Forms.NumericUpDown numericUpDownValorTotal;
        private System.Windows.Forms.NumericUpDown numericUpDownDesconto;
        private System.Windows.Forms.NumericUpDown numericUpDownAcrescimo;
    }
}
