namespace OBTETIX.Telas.Cadastros.CadProduto
{
    partial class FormAlterarPreco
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAlterarPreco));
            this.numericUpDownMargem = new System.Windows.Forms.NumericUpDown();
            this.labelMargem = new System.Windows.Forms.Label();
            this.numericUpDownFracionado = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownDesconto = new System.Windows.Forms.NumericUpDown();
            this.numericPrecoVenda = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPrecoCusto = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPrecoCompra = new System.Windows.Forms.NumericUpDown();
            this.LabelPrCusto = new System.Windows.Forms.Label();
            this.LabelDesconto = new System.Windows.Forms.Label();
            this.LabelPrVenda = new System.Windows.Forms.Label();
            this.LabelPrCompra = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnSalvarProduto = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.toggleSwitchMultiplicar = new DevExpress.XtraEditors.ToggleSwitch();
            this.buttonAplicarMargem = new System.Windows.Forms.Button();
            this.buttonAplicarFracionado = new System.Windows.Forms.Button();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.buttonResetar = new System.Windows.Forms.Button();
            this.labelEmpresa = new System.Windows.Forms.Label();
            this.toggleSwitchMargemCompra = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelMargemAtual = new System.Windows.Forms.Label();
            this.numericUpDownEstoqueMaximo = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownEstoqueMinimo = new System.Windows.Forms.NumericUpDown();
            this.labelEstoqueMinimo = new System.Windows.Forms.Label();
            this.labelEstoqueMaximo = new System.Windows.Forms.Label();
            this.numericUpDownPromocao = new System.Windows.Forms.NumericUpDown();
            this.labelMargemPromocao = new System.Windows.Forms.Label();
            this.labelPrecoPromocao = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFracionado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPrecoVenda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrecoCusto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrecoCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchMultiplicar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchMargemCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEstoqueMaximo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEstoqueMinimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPromocao)).BeginInit();
            this.SuspendLayout();
            // 
            // numericUpDownMargem
            // 
            this.numericUpDownMargem.DecimalPlaces = 2;
            this.numericUpDownMargem.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.numericUpDownMargem.Location = new System.Drawing.Point(16, 231);
            this.numericUpDownMargem.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownMargem.Name = "numericUpDownMargem";
            this.numericUpDownMargem.Size = new System.Drawing.Size(200, 43);
            this.numericUpDownMargem.TabIndex = 16;
            this.numericUpDownMargem.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numericUpDownMargem.ValueChanged += new System.EventHandler(this.numericUpDownPrecoCompra_ValueChanged);
            this.numericUpDownMargem.Enter += new System.EventHandler(this.numericEnter);
            // 
            // labelMargem
            // 
            this.labelMargem.AutoSize = true;
            this.labelMargem.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelMargem.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelMargem.Location = new System.Drawing.Point(14, 211);
            this.labelMargem.Name = "labelMargem";
            this.labelMargem.Size = new System.Drawing.Size(76, 17);
            this.labelMargem.TabIndex = 15;
            this.labelMargem.Text = "Markup (%)";
            // 
            // numericUpDownFracionado
            // 
            this.numericUpDownFracionado.DecimalPlaces = 3;
            this.numericUpDownFracionado.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.numericUpDownFracionado.Location = new System.Drawing.Point(17, 138);
            this.numericUpDownFracionado.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownFracionado.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownFracionado.Name = "numericUpDownFracionado";
            this.numericUpDownFracionado.Size = new System.Drawing.Size(198, 34);
            this.numericUpDownFracionado.TabIndex = 8;
            this.toolTipController1.SetToolTipIconType(this.numericUpDownFracionado, DevExpress.Utils.ToolTipIconType.Application);
            this.numericUpDownFracionado.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numericUpDownFracionado.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownFracionado.ValueChanged += new System.EventHandler(this.numericUpDownPrecoCompra_ValueChanged);
            this.numericUpDownFracionado.Enter += new System.EventHandler(this.numericEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(19, 119);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 17);
            this.label1.TabIndex = 7;
            this.label1.Text = "Fracionado";
            // 
            // numericUpDownDesconto
            // 
            this.numericUpDownDesconto.DecimalPlaces = 2;
            this.numericUpDownDesconto.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.numericUpDownDesconto.Location = new System.Drawing.Point(226, 138);
            this.numericUpDownDesconto.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDownDesconto.Name = "numericUpDownDesconto";
            this.numericUpDownDesconto.Size = new System.Drawing.Size(209, 34);
            this.numericUpDownDesconto.TabIndex = 11;
            this.numericUpDownDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownDesconto.ValueChanged += new System.EventHandler(this.numericUpDownPrecoCompra_ValueChanged);
            this.numericUpDownDesconto.Enter += new System.EventHandler(this.numericEnter);
            // 
            // numericPrecoVenda
            // 
            this.numericPrecoVenda.DecimalPlaces = 2;
            this.numericPrecoVenda.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.numericPrecoVenda.Location = new System.Drawing.Point(223, 231);
            this.numericPrecoVenda.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericPrecoVenda.Name = "numericPrecoVenda";
            this.numericPrecoVenda.Size = new System.Drawing.Size(208, 43);
            this.numericPrecoVenda.TabIndex = 19;
            this.numericPrecoVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericPrecoVenda.ValueChanged += new System.EventHandler(this.numericUpDownPrecoCompra_ValueChanged);
            this.numericPrecoVenda.Enter += new System.EventHandler(this.numericEnter);
            // 
            // numericUpDownPrecoCusto
            // 
            this.numericUpDownPrecoCusto.DecimalPlaces = 2;
            this.numericUpDownPrecoCusto.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.numericUpDownPrecoCusto.Location = new System.Drawing.Point(226, 75);
            this.numericUpDownPrecoCusto.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownPrecoCusto.Name = "numericUpDownPrecoCusto";
            this.numericUpDownPrecoCusto.Size = new System.Drawing.Size(209, 34);
            this.numericUpDownPrecoCusto.TabIndex = 4;
            this.numericUpDownPrecoCusto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownPrecoCusto.ValueChanged += new System.EventHandler(this.numericUpDownPrecoCompra_ValueChanged);
            this.numericUpDownPrecoCusto.Enter += new System.EventHandler(this.numericEnter);
            // 
            // numericUpDownPrecoCompra
            // 
            this.numericUpDownPrecoCompra.DecimalPlaces = 2;
            this.numericUpDownPrecoCompra.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.numericUpDownPrecoCompra.Location = new System.Drawing.Point(19, 75);
            this.numericUpDownPrecoCompra.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownPrecoCompra.Name = "numericUpDownPrecoCompra";
            this.numericUpDownPrecoCompra.Size = new System.Drawing.Size(195, 34);
            this.numericUpDownPrecoCompra.TabIndex = 2;
            this.numericUpDownPrecoCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownPrecoCompra.ValueChanged += new System.EventHandler(this.numericUpDownPrecoCompra_ValueChanged);
            this.numericUpDownPrecoCompra.Enter += new System.EventHandler(this.numericEnter);
            // 
            // LabelPrCusto
            // 
            this.LabelPrCusto.AutoSize = true;
            this.LabelPrCusto.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelPrCusto.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelPrCusto.Location = new System.Drawing.Point(226, 56);
            this.LabelPrCusto.Name = "LabelPrCusto";
            this.LabelPrCusto.Size = new System.Drawing.Size(56, 17);
            this.LabelPrCusto.TabIndex = 3;
            this.LabelPrCusto.Text = "Pr.Custo";
            // 
            // LabelDesconto
            // 
            this.LabelDesconto.AutoSize = true;
            this.LabelDesconto.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelDesconto.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelDesconto.Location = new System.Drawing.Point(226, 118);
            this.LabelDesconto.Name = "LabelDesconto";
            this.LabelDesconto.Size = new System.Drawing.Size(86, 17);
            this.LabelDesconto.TabIndex = 10;
            this.LabelDesconto.Text = "Desconto (%)";
            // 
            // LabelPrVenda
            // 
            this.LabelPrVenda.AutoSize = true;
            this.LabelPrVenda.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelPrVenda.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelPrVenda.Location = new System.Drawing.Point(220, 211);
            this.LabelPrVenda.Name = "LabelPrVenda";
            this.LabelPrVenda.Size = new System.Drawing.Size(60, 17);
            this.LabelPrVenda.TabIndex = 18;
            this.LabelPrVenda.Text = "Pr.Venda";
            // 
            // LabelPrCompra
            // 
            this.LabelPrCompra.AutoSize = true;
            this.LabelPrCompra.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelPrCompra.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelPrCompra.Location = new System.Drawing.Point(19, 56);
            this.LabelPrCompra.Name = "LabelPrCompra";
            this.LabelPrCompra.Size = new System.Drawing.Size(70, 17);
            this.LabelPrCompra.TabIndex = 1;
            this.LabelPrCompra.Text = "Pr.Compra";
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(16, 336);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.BtnSair.Size = new System.Drawing.Size(104, 38);
            this.BtnSair.TabIndex = 26;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnSalvarProduto
            // 
            this.BtnSalvarProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.BtnSalvarProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvarProduto.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSalvarProduto.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnSalvarProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvarProduto.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSalvarProduto.ForeColor = System.Drawing.Color.White;
            this.BtnSalvarProduto.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.BtnSalvarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvarProduto.Location = new System.Drawing.Point(487, 336);
            this.BtnSalvarProduto.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvarProduto.Name = "BtnSalvarProduto";
            this.BtnSalvarProduto.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvarProduto.Size = new System.Drawing.Size(168, 54);
            this.BtnSalvarProduto.TabIndex = 24;
            this.BtnSalvarProduto.Text = "Confirmar [F5]";
            this.BtnSalvarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSalvarProduto.UseVisualStyleBackColor = false;
            this.BtnSalvarProduto.Click += new System.EventHandler(this.BtnSalvarProduto_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(13, 379);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 27;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // toggleSwitchMultiplicar
            // 
            this.toggleSwitchMultiplicar.EditValue = true;
            this.toggleSwitchMultiplicar.Location = new System.Drawing.Point(17, 178);
            this.toggleSwitchMultiplicar.Name = "toggleSwitchMultiplicar";
            this.toggleSwitchMultiplicar.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.toggleSwitchMultiplicar.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchMultiplicar.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchMultiplicar.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchMultiplicar.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchMultiplicar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchMultiplicar.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchMultiplicar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchMultiplicar.Properties.OffText = "Dividir";
            this.toggleSwitchMultiplicar.Properties.OnText = "Multiplicar";
            this.toggleSwitchMultiplicar.ShowToolTips = false;
            this.toggleSwitchMultiplicar.Size = new System.Drawing.Size(200, 25);
            toolTipTitleItem1.Text = "Operação aplicada a quantidade na entrada de mercadoria deste produto.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.toggleSwitchMultiplicar.SuperTip = superToolTip1;
            this.toggleSwitchMultiplicar.TabIndex = 14;
            // 
            // buttonAplicarMargem
            // 
            this.buttonAplicarMargem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.buttonAplicarMargem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAplicarMargem.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonAplicarMargem.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonAplicarMargem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAplicarMargem.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonAplicarMargem.ForeColor = System.Drawing.Color.White;
            this.buttonAplicarMargem.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonAplicarMargem.Location = new System.Drawing.Point(166, 232);
            this.buttonAplicarMargem.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAplicarMargem.Name = "buttonAplicarMargem";
            this.buttonAplicarMargem.Padding = new System.Windows.Forms.Padding(10);
            this.buttonAplicarMargem.Size = new System.Drawing.Size(49, 41);
            this.buttonAplicarMargem.TabIndex = 17;
            this.buttonAplicarMargem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipController1.SetTitle(this.buttonAplicarMargem, "Aplicar markup ao preço de venda");
            this.buttonAplicarMargem.UseVisualStyleBackColor = false;
            this.buttonAplicarMargem.Click += new System.EventHandler(this.buttonAplicarMargem_Click);
            // 
            // buttonAplicarFracionado
            // 
            this.buttonAplicarFracionado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.buttonAplicarFracionado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAplicarFracionado.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonAplicarFracionado.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonAplicarFracionado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAplicarFracionado.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonAplicarFracionado.ForeColor = System.Drawing.Color.White;
            this.buttonAplicarFracionado.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonAplicarFracionado.Location = new System.Drawing.Point(165, 139);
            this.buttonAplicarFracionado.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAplicarFracionado.Name = "buttonAplicarFracionado";
            this.buttonAplicarFracionado.Padding = new System.Windows.Forms.Padding(5);
            this.buttonAplicarFracionado.Size = new System.Drawing.Size(49, 32);
            this.buttonAplicarFracionado.TabIndex = 9;
            this.buttonAplicarFracionado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipController1.SetTitle(this.buttonAplicarFracionado, "Aplicar fracionado");
            this.buttonAplicarFracionado.UseVisualStyleBackColor = false;
            this.buttonAplicarFracionado.Click += new System.EventHandler(this.buttonAplicarFracionado_Click);
            // 
            // buttonResetar
            // 
            this.buttonResetar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.buttonResetar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonResetar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonResetar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonResetar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonResetar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonResetar.ForeColor = System.Drawing.Color.White;
            this.buttonResetar.Image = global::OBTETIX.Telas.Properties.Resources.IconRefresh;
            this.buttonResetar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonResetar.Location = new System.Drawing.Point(427, 336);
            this.buttonResetar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonResetar.Name = "buttonResetar";
            this.buttonResetar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonResetar.Size = new System.Drawing.Size(54, 54);
            this.buttonResetar.TabIndex = 25;
            this.buttonResetar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipController1.SetTitle(this.buttonResetar, "Resetar formulário [F4]");
            this.buttonResetar.UseVisualStyleBackColor = false;
            this.buttonResetar.Visible = false;
            this.buttonResetar.Click += new System.EventHandler(this.buttonResetar_Click);
            // 
            // labelEmpresa
            // 
            this.labelEmpresa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelEmpresa.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelEmpresa.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelEmpresa.ForeColor = System.Drawing.Color.White;
            this.labelEmpresa.Location = new System.Drawing.Point(0, 0);
            this.labelEmpresa.Name = "labelEmpresa";
            this.labelEmpresa.Size = new System.Drawing.Size(669, 43);
            this.labelEmpresa.TabIndex = 0;
            this.labelEmpresa.Text = "001 - NOME DA EMPRESA";
            this.labelEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toggleSwitchMargemCompra
            // 
            this.toggleSwitchMargemCompra.Location = new System.Drawing.Point(16, 280);
            this.toggleSwitchMargemCompra.Name = "toggleSwitchMargemCompra";
            this.toggleSwitchMargemCompra.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.toggleSwitchMargemCompra.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchMargemCompra.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchMargemCompra.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchMargemCompra.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchMargemCompra.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchMargemCompra.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchMargemCompra.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchMargemCompra.Properties.OffText = "Sobre Pr.Custo";
            this.toggleSwitchMargemCompra.Properties.OnText = "Sobre Pr.Compra";
            this.toggleSwitchMargemCompra.ShowToolTips = false;
            this.toggleSwitchMargemCompra.Size = new System.Drawing.Size(201, 25);
            this.toggleSwitchMargemCompra.TabIndex = 22;
            // 
            // labelMargemAtual
            // 
            this.labelMargemAtual.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelMargemAtual.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelMargemAtual.Location = new System.Drawing.Point(223, 277);
            this.labelMargemAtual.Name = "labelMargemAtual";
            this.labelMargemAtual.Size = new System.Drawing.Size(208, 15);
            this.labelMargemAtual.TabIndex = 23;
            this.labelMargemAtual.Text = "Markup Atual: 100,00%";
            this.labelMargemAtual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMargemAtual.Visible = false;
            // 
            // numericUpDownEstoqueMaximo
            // 
            this.numericUpDownEstoqueMaximo.DecimalPlaces = 2;
            this.numericUpDownEstoqueMaximo.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.numericUpDownEstoqueMaximo.Location = new System.Drawing.Point(446, 139);
            this.numericUpDownEstoqueMaximo.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownEstoqueMaximo.Name = "numericUpDownEstoqueMaximo";
            this.numericUpDownEstoqueMaximo.Size = new System.Drawing.Size(209, 34);
            this.numericUpDownEstoqueMaximo.TabIndex = 13;
            this.numericUpDownEstoqueMaximo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownEstoqueMinimo
            // 
            this.numericUpDownEstoqueMinimo.DecimalPlaces = 2;
            this.numericUpDownEstoqueMinimo.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.numericUpDownEstoqueMinimo.Location = new System.Drawing.Point(446, 76);
            this.numericUpDownEstoqueMinimo.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownEstoqueMinimo.Name = "numericUpDownEstoqueMinimo";
            this.numericUpDownEstoqueMinimo.Size = new System.Drawing.Size(209, 34);
            this.numericUpDownEstoqueMinimo.TabIndex = 6;
            this.numericUpDownEstoqueMinimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelEstoqueMinimo
            // 
            this.labelEstoqueMinimo.AutoSize = true;
            this.labelEstoqueMinimo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelEstoqueMinimo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelEstoqueMinimo.Location = new System.Drawing.Point(446, 57);
            this.labelEstoqueMinimo.Name = "labelEstoqueMinimo";
            this.labelEstoqueMinimo.Size = new System.Drawing.Size(103, 17);
            this.labelEstoqueMinimo.TabIndex = 5;
            this.labelEstoqueMinimo.Text = "Estoque Mínimo";
            // 
            // labelEstoqueMaximo
            // 
            this.labelEstoqueMaximo.AutoSize = true;
            this.labelEstoqueMaximo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelEstoqueMaximo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelEstoqueMaximo.Location = new System.Drawing.Point(446, 119);
            this.labelEstoqueMaximo.Name = "labelEstoqueMaximo";
            this.labelEstoqueMaximo.Size = new System.Drawing.Size(106, 17);
            this.labelEstoqueMaximo.TabIndex = 12;
            this.labelEstoqueMaximo.Text = "Estoque Máximo";
            // 
            // numericUpDownPromocao
            // 
            this.numericUpDownPromocao.DecimalPlaces = 2;
            this.numericUpDownPromocao.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.numericUpDownPromocao.Location = new System.Drawing.Point(449, 232);
            this.numericUpDownPromocao.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownPromocao.Name = "numericUpDownPromocao";
            this.numericUpDownPromocao.Size = new System.Drawing.Size(206, 43);
            this.numericUpDownPromocao.TabIndex = 21;
            this.numericUpDownPromocao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownPromocao.ValueChanged += new System.EventHandler(this.numericUpDownPromocao_ValueChanged);
            // 
            // labelMargemPromocao
            // 
            this.labelMargemPromocao.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelMargemPromocao.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelMargemPromocao.Location = new System.Drawing.Point(449, 277);
            this.labelMargemPromocao.Name = "labelMargemPromocao";
            this.labelMargemPromocao.Size = new System.Drawing.Size(208, 15);
            this.labelMargemPromocao.TabIndex = 28;
            this.labelMargemPromocao.Text = "Markup Atual: 100,00%";
            this.labelMargemPromocao.Visible = false;
            // 
            // labelPrecoPromocao
            // 
            this.labelPrecoPromocao.AutoSize = true;
            this.labelPrecoPromocao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelPrecoPromocao.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelPrecoPromocao.Location = new System.Drawing.Point(449, 211);
            this.labelPrecoPromocao.Name = "labelPrecoPromocao";
            this.labelPrecoPromocao.Size = new System.Drawing.Size(87, 17);
            this.labelPrecoPromocao.TabIndex = 29;
            this.labelPrecoPromocao.Text = "Pr. Promoção";
            // 
            // FormAlterarPreco
            // 
            this.AccessibleName = "CAD-PROD-ALTERAR-PRECO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 404);
            this.Controls.Add(this.labelPrecoPromocao);
            this.Controls.Add(this.numericUpDownPromocao);
            this.Controls.Add(this.labelMargemPromocao);
            this.Controls.Add(this.numericUpDownEstoqueMaximo);
            this.Controls.Add(this.numericUpDownEstoqueMinimo);
            this.Controls.Add(this.labelEstoqueMinimo);
            this.Controls.Add(this.labelEstoqueMaximo);
            this.Controls.Add(this.labelEmpresa);
            this.Controls.Add(this.buttonAplicarFracionado);
            this.Controls.Add(this.buttonAplicarMargem);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.buttonResetar);
            this.Controls.Add(this.BtnSalvarProduto);
            this.Controls.Add(this.toggleSwitchMultiplicar);
            this.Controls.Add(this.toggleSwitchMargemCompra);
            this.Controls.Add(this.numericUpDownMargem);
            this.Controls.Add(this.labelMargemAtual);
            this.Controls.Add(this.labelMargem);
            this.Controls.Add(this.numericUpDownFracionado);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDownDesconto);
            this.Controls.Add(this.numericPrecoVenda);
            this.Controls.Add(this.numericUpDownPrecoCusto);
            this.Controls.Add(this.numericUpDownPrecoCompra);
            this.Controls.Add(this.LabelPrCusto);
            this.Controls.Add(this.LabelDesconto);
            this.Controls.Add(this.LabelPrVenda);
            this.Controls.Add(this.LabelPrCompra);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAlterarPreco";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Produto - Alterar preço";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAlterarPreco_FormClosing);
            this.Load += new System.EventHandler(this.FormAlterarPreco_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAlterarPreco_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFracionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPrecoVenda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrecoCusto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrecoCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchMultiplicar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchMargemCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEstoqueMaximo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEstoqueMinimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPromocao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.NumericUpDown numericUpDownMargem;
        private System.Windows.Forms.Label labelMargem;
        private System.Windows.Forms.NumericUpDown numericUpDownFracionado;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownDesconto;
        private System.Windows.Forms.NumericUpDown numericPrecoVenda;
        private System.Windows.Forms.NumericUpDown numericUpDownPrecoCusto;
        private System.Windows.Forms.NumericUpDown numericUpDownPrecoCompra;
        private System.Windows.Forms.Label LabelPrCusto;
        private System.Windows.Forms.Label LabelDesconto;
        private System.Windows.Forms.Label LabelPrVenda;
        private System.Windows.Forms.Label LabelPrCompra;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnSalvarProduto;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchMultiplicar;
        private System.Windows.Forms.Button buttonAplicarMargem;
        private System.Windows.Forms.Button buttonAplicarFracionado;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.Button buttonResetar;
        private System.Windows.Forms.Label labelEmpresa;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchMargemCompra;
        private System.Windows.Forms.Label labelMargemAtual;
        private System.Windows.Forms.NumericUpDown numericUpDownEstoqueMaximo;
        private System.Windows.Forms.NumericUpDown numericUpDownEstoqueMinimo;
        private System.Windows.Forms.Label labelEstoqueMinimo;
        private System.Windows.Forms.Label labelEstoqueMaximo;
        private System.Windows.Forms.NumericUpDown numericUpDownPromocao;
        private System.Windows.Forms.Label labelMargemPromocao;
        private System.Windows.Forms.Label labelPrecoPromocao;
    }
}
