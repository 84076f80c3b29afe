namespace OBTETIX.Telas.NFe_NFCe.AlteracaoNFE
{
    partial class FormAlteracaoNFeItens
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAlteracaoNFeItens));
            this.btnSair = new System.Windows.Forms.Button();
            this.btnProcessar = new System.Windows.Forms.Button();
            this.labelQtd = new System.Windows.Forms.Label();
            this.labelNCM = new System.Windows.Forms.Label();
            this.textBoxNCM = new System.Windows.Forms.TextBox();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.xtraTabControlProduto = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageValores = new DevExpress.XtraTab.XtraTabPage();
            this.labelMotivoDesoneracao = new System.Windows.Forms.Label();
            this.numericUpDownValorPauta = new System.Windows.Forms.NumericUpDown();
            this.comboBoxMotivoDesoneracao = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownVOutro = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownVFrete = new System.Windows.Forms.NumericUpDown();
            this.labelVUnit = new System.Windows.Forms.Label();
            this.labelVTot = new System.Windows.Forms.Label();
            this.labelVOutro = new System.Windows.Forms.Label();
            this.labelVFrete = new System.Windows.Forms.Label();
            this.labelPDesc = new System.Windows.Forms.Label();
            this.labelVDesc = new System.Windows.Forms.Label();
            this.numericUpDownVUnit = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownValorTotal = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownQTD = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPercentDesconto = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownValorDesconto = new System.Windows.Forms.NumericUpDown();
            this.xtraTabPageImpostos = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControlImpostos = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageIcms = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.labelPCredSn = new System.Windows.Forms.Label();
            this.ComboBoxCSOSN = new System.Windows.Forms.ComboBox();
            this.labelCSOSN = new System.Windows.Forms.Label();
            this.groupBoxIcms = new System.Windows.Forms.GroupBox();
            this.numericUpDownAliqDeson = new System.Windows.Forms.NumericUpDown();
            this.labelpDesoneracao = new System.Windows.Forms.Label();
            this.numericUpDownAliqFCP = new System.Windows.Forms.NumericUpDown();
            this.labelAliqFCP = new System.Windows.Forms.Label();
            this.numericUpDownPDif = new System.Windows.Forms.NumericUpDown();
            this.labelPdif = new System.Windows.Forms.Label();
            this.comboBoxCSTICMS = new System.Windows.Forms.ComboBox();
            this.labelCSTICMS = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDownAliqRedBcIcms = new System.Windows.Forms.NumericUpDown();
            this.ComboBoxModICMS = new System.Windows.Forms.ComboBox();
            this.labelModBc = new System.Windows.Forms.Label();
            this.textBoxAliqICMS = new System.Windows.Forms.NumericUpDown();
            this.labelAliqICMS = new System.Windows.Forms.Label();
            this.xtraTabPageIcmsSt = new DevExpress.XtraTab.XtraTabPage();
            this.groupBoxST = new System.Windows.Forms.GroupBox();
            this.textBoxFCPST = new System.Windows.Forms.NumericUpDown();
            this.labelFCPSt = new System.Windows.Forms.Label();
            this.numericUpDownAliqMva = new System.Windows.Forms.NumericUpDown();
            this.labelPMva = new System.Windows.Forms.Label();
            this.comboBoxModSt = new System.Windows.Forms.ComboBox();
            this.labelModBcSt = new System.Windows.Forms.Label();
            this.labelRedBc = new System.Windows.Forms.Label();
            this.labelAliqIcmsSt = new System.Windows.Forms.Label();
            this.numericUpDownAliqRedBcSt = new System.Windows.Forms.NumericUpDown();
            this.textBoxAliqICMSST = new System.Windows.Forms.NumericUpDown();
            this.xtraTabPagePis = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ComboBoxCstPis = new System.Windows.Forms.ComboBox();
            this.numericUpDownAliqPIS = new System.Windows.Forms.NumericUpDown();
            this.labelAliqPis = new System.Windows.Forms.Label();
            this.labelCstPis = new System.Windows.Forms.Label();
            this.xtraTabPageCofins = new DevExpress.XtraTab.XtraTabPage();
            this.groupBoxCofins = new System.Windows.Forms.GroupBox();
            this.ComboBoxCstCofins = new System.Windows.Forms.ComboBox();
            this.numericUpDownAliqCOFINS = new System.Windows.Forms.NumericUpDown();
            this.labelAliqCofins = new System.Windows.Forms.Label();
            this.labelCstCofins = new System.Windows.Forms.Label();
            this.xtraTabPageIpi = new DevExpress.XtraTab.XtraTabPage();
            this.groupBoxIPI = new System.Windows.Forms.GroupBox();
            this.ComboBoxEnquadramentoIPI = new System.Windows.Forms.ComboBox();
            this.LabelEnquadamentoIPI = new System.Windows.Forms.Label();
            this.numericUpDownAliqIPI = new System.Windows.Forms.NumericUpDown();
            this.labelAliqIPI = new System.Windows.Forms.Label();
            this.ComboBoxCstIpi = new System.Windows.Forms.ComboBox();
            this.labelCSTIPI = new System.Windows.Forms.Label();
            this.xtraTabPageANP = new DevExpress.XtraTab.XtraTabPage();
            this.buttonPesquisarCodigoANP = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.labelCodANP = new System.Windows.Forms.Label();
            this.textBoxProdutoAnpCodigo = new System.Windows.Forms.TextBox();
            this.textBoxProdutoAnpDescricao = new System.Windows.Forms.TextBox();
            this.Pedido = new DevExpress.XtraTab.XtraTabPage();
            this.numericUpDownNumeroItemPedido = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.labelNumeroPedido = new System.Windows.Forms.Label();
            this.textBoxNumeroPedido = new System.Windows.Forms.TextBox();
            this.comboBoxOrigemMercadoria = new System.Windows.Forms.ComboBox();
            this.labelOrig = new System.Windows.Forms.Label();
            this.groupBoxImpostos = new System.Windows.Forms.GroupBox();
            this.textBoxCodigo = new System.Windows.Forms.TextBox();
            this.labelCod = new System.Windows.Forms.Label();
            this.textBoxEAN = new System.Windows.Forms.TextBox();
            this.labelEAN = new System.Windows.Forms.Label();
            this.textBoxCEST = new System.Windows.Forms.TextBox();
            this.labelCEST = new System.Windows.Forms.Label();
            this.btnBuscaNCM = new System.Windows.Forms.Button();
            this.btnBuscaCEST = new System.Windows.Forms.Button();
            this.buttonSelecionarBeneficio = new System.Windows.Forms.Button();
            this.textBoxCBenef = new System.Windows.Forms.TextBox();
            this.labelCBenef = new System.Windows.Forms.Label();
            this.toolTipGeral = new System.Windows.Forms.ToolTip(this.components);
            this.LabelCFOPEntrada = new System.Windows.Forms.Label();
            this.ButtonPesquisarCfop = new System.Windows.Forms.Button();
            this.TextBoxCFOP = new System.Windows.Forms.TextBox();
            this.labelAliquotaVariavel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProduto)).BeginInit();
            this.xtraTabControlProduto.SuspendLayout();
            this.xtraTabPageValores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorPauta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVOutro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVFrete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQTD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPercentDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorDesconto)).BeginInit();
            this.xtraTabPageImpostos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlImpostos)).BeginInit();
            this.xtraTabControlImpostos.SuspendLayout();
            this.xtraTabPageIcms.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.groupBoxIcms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqDeson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqFCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPDif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqRedBcIcms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAliqICMS)).BeginInit();
            this.xtraTabPageIcmsSt.SuspendLayout();
            this.groupBoxST.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFCPST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqMva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqRedBcSt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAliqICMSST)).BeginInit();
            this.xtraTabPagePis.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqPIS)).BeginInit();
            this.xtraTabPageCofins.SuspendLayout();
            this.groupBoxCofins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqCOFINS)).BeginInit();
            this.xtraTabPageIpi.SuspendLayout();
            this.groupBoxIPI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqIPI)).BeginInit();
            this.xtraTabPageANP.SuspendLayout();
            this.Pedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumeroItemPedido)).BeginInit();
            this.groupBoxImpostos.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSair
            // 
            this.btnSair.BackColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.btnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSair.FlatAppearance.BorderSize = 0;
            this.btnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.btnSair.ForeColor = System.Drawing.Color.White;
            this.btnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.btnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSair.Location = new System.Drawing.Point(4, 502);
            this.btnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.btnSair.Name = "btnSair";
            this.btnSair.Padding = new System.Windows.Forms.Padding(5);
            this.btnSair.Size = new System.Drawing.Size(108, 52);
            this.btnSair.TabIndex = 22;
            this.btnSair.Text = "Sair";
            this.btnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSair.UseVisualStyleBackColor = false;
            this.btnSair.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // btnProcessar
            // 
            this.btnProcessar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.btnProcessar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnProcessar.FlatAppearance.BorderSize = 0;
            this.btnProcessar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProcessar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.btnProcessar.ForeColor = System.Drawing.Color.White;
            this.btnProcessar.Image = global::OBTETIX.Telas.Properties.Resources.IconSalvar;
            this.btnProcessar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProcessar.Location = new System.Drawing.Point(618, 529);
            this.btnProcessar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.btnProcessar.Name = "btnProcessar";
            this.btnProcessar.Padding = new System.Windows.Forms.Padding(10);
            this.btnProcessar.Size = new System.Drawing.Size(141, 52);
            this.btnProcessar.TabIndex = 21;
            this.btnProcessar.Text = "Salvar [F5]";
            this.btnProcessar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnProcessar.UseVisualStyleBackColor = false;
            this.btnProcessar.Click += new System.EventHandler(this.buttonProcessar_Click);
            // 
            // labelQtd
            // 
            this.labelQtd.AutoSize = true;
            this.labelQtd.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelQtd.Location = new System.Drawing.Point(220, 23);
            this.labelQtd.Name = "labelQtd";
            this.labelQtd.Size = new System.Drawing.Size(33, 19);
            this.labelQtd.TabIndex = 2;
            this.labelQtd.Text = "Qtd";
            // 
            // labelNCM
            // 
            this.labelNCM.AutoSize = true;
            this.labelNCM.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelNCM.Location = new System.Drawing.Point(229, 52);
            this.labelNCM.Name = "labelNCM";
            this.labelNCM.Size = new System.Drawing.Size(41, 19);
            this.labelNCM.TabIndex = 8;
            this.labelNCM.Text = "NCM";
            // 
            // textBoxNCM
            // 
            this.textBoxNCM.Enabled = false;
            this.textBoxNCM.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxNCM.Location = new System.Drawing.Point(232, 73);
            this.textBoxNCM.Name = "textBoxNCM";
            this.textBoxNCM.Size = new System.Drawing.Size(287, 29);
            this.textBoxNCM.TabIndex = 9;
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = true;
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelDescricao.Location = new System.Drawing.Point(140, 1);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(67, 19);
            this.labelDescricao.TabIndex = 2;
            this.labelDescricao.Text = "Descrição";
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxDescricao.Location = new System.Drawing.Point(144, 23);
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.Size = new System.Drawing.Size(604, 29);
            this.textBoxDescricao.TabIndex = 3;
            // 
            // xtraTabControlProduto
            // 
            this.xtraTabControlProduto.Appearance.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabControlProduto.Appearance.Options.UseFont = true;
            this.xtraTabControlProduto.AppearancePage.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabControlProduto.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControlProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlProduto.Location = new System.Drawing.Point(3, 19);
            this.xtraTabControlProduto.Name = "xtraTabControlProduto";
            this.xtraTabControlProduto.SelectedTabPage = this.xtraTabPageValores;
            this.xtraTabControlProduto.Size = new System.Drawing.Size(749, 331);
            this.xtraTabControlProduto.TabIndex = 0;
            this.xtraTabControlProduto.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageValores,
            this.xtraTabPageImpostos,
            this.xtraTabPageANP,
            this.Pedido});
            // 
            // xtraTabPageValores
            // 
            this.xtraTabPageValores.Controls.Add(this.labelMotivoDesoneracao);
            this.xtraTabPageValores.Controls.Add(this.numericUpDownValorPauta);
            this.xtraTabPageValores.Controls.Add(this.comboBoxMotivoDesoneracao);
            this.xtraTabPageValores.Controls.Add(this.label1);
            this.xtraTabPageValores.Controls.Add(this.numericUpDownVOutro);
            this.xtraTabPageValores.Controls.Add(this.numericUpDownVFrete);
            this.xtraTabPageValores.Controls.Add(this.labelVUnit);
            this.xtraTabPageValores.Controls.Add(this.labelVTot);
            this.xtraTabPageValores.Controls.Add(this.labelVOutro);
            this.xtraTabPageValores.Controls.Add(this.labelVFrete);
            this.xtraTabPageValores.Controls.Add(this.labelPDesc);
            this.xtraTabPageValores.Controls.Add(this.labelVDesc);
            this.xtraTabPageValores.Controls.Add(this.numericUpDownVUnit);
            this.xtraTabPageValores.Controls.Add(this.numericUpDownValorTotal);
            this.xtraTabPageValores.Controls.Add(this.numericUpDownQTD);
            this.xtraTabPageValores.Controls.Add(this.numericUpDownPercentDesconto);
            this.xtraTabPageValores.Controls.Add(this.numericUpDownValorDesconto);
            this.xtraTabPageValores.Controls.Add(this.labelQtd);
            this.xtraTabPageValores.Name = "xtraTabPageValores";
            this.xtraTabPageValores.Size = new System.Drawing.Size(747, 275);
            this.xtraTabPageValores.Text = "VALORES";
            // 
            // labelMotivoDesoneracao
            // 
            this.labelMotivoDesoneracao.AutoSize = true;
            this.labelMotivoDesoneracao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelMotivoDesoneracao.Location = new System.Drawing.Point(354, 175);
            this.labelMotivoDesoneracao.Name = "labelMotivoDesoneracao";
            this.labelMotivoDesoneracao.Size = new System.Drawing.Size(136, 19);
            this.labelMotivoDesoneracao.TabIndex = 18;
            this.labelMotivoDesoneracao.Text = "Motivo Desoneração";
            // 
            // numericUpDownValorPauta
            // 
            this.numericUpDownValorPauta.DecimalPlaces = 2;
            this.numericUpDownValorPauta.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownValorPauta.Location = new System.Drawing.Point(221, 198);
            this.numericUpDownValorPauta.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownValorPauta.Name = "numericUpDownValorPauta";
            this.numericUpDownValorPauta.Size = new System.Drawing.Size(118, 29);
            this.numericUpDownValorPauta.TabIndex = 17;
            this.numericUpDownValorPauta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // comboBoxMotivoDesoneracao
            // 
            this.comboBoxMotivoDesoneracao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMotivoDesoneracao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.comboBoxMotivoDesoneracao.FormattingEnabled = true;
            this.comboBoxMotivoDesoneracao.Location = new System.Drawing.Point(358, 198);
            this.comboBoxMotivoDesoneracao.Name = "comboBoxMotivoDesoneracao";
            this.comboBoxMotivoDesoneracao.Size = new System.Drawing.Size(250, 29);
            this.comboBoxMotivoDesoneracao.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label1.Location = new System.Drawing.Point(219, 175);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 19);
            this.label1.TabIndex = 16;
            this.label1.Text = "Valor Pauta";
            // 
            // numericUpDownVOutro
            // 
            this.numericUpDownVOutro.DecimalPlaces = 2;
            this.numericUpDownVOutro.Enabled = false;
            this.numericUpDownVOutro.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownVOutro.Location = new System.Drawing.Point(224, 105);
            this.numericUpDownVOutro.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDownVOutro.Name = "numericUpDownVOutro";
            this.numericUpDownVOutro.Size = new System.Drawing.Size(115, 29);
            this.numericUpDownVOutro.TabIndex = 7;
            this.numericUpDownVOutro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownVFrete
            // 
            this.numericUpDownVFrete.DecimalPlaces = 2;
            this.numericUpDownVFrete.Enabled = false;
            this.numericUpDownVFrete.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownVFrete.Location = new System.Drawing.Point(358, 105);
            this.numericUpDownVFrete.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDownVFrete.Name = "numericUpDownVFrete";
            this.numericUpDownVFrete.Size = new System.Drawing.Size(115, 29);
            this.numericUpDownVFrete.TabIndex = 7;
            this.numericUpDownVFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelVUnit
            // 
            this.labelVUnit.AutoSize = true;
            this.labelVUnit.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelVUnit.Location = new System.Drawing.Point(32, 23);
            this.labelVUnit.Name = "labelVUnit";
            this.labelVUnit.Size = new System.Drawing.Size(71, 19);
            this.labelVUnit.TabIndex = 0;
            this.labelVUnit.Text = "Valor Unit";
            // 
            // labelVTot
            // 
            this.labelVTot.AutoSize = true;
            this.labelVTot.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelVTot.Location = new System.Drawing.Point(489, 83);
            this.labelVTot.Name = "labelVTot";
            this.labelVTot.Size = new System.Drawing.Size(75, 19);
            this.labelVTot.TabIndex = 8;
            this.labelVTot.Text = "Valor Total";
            // 
            // labelVOutro
            // 
            this.labelVOutro.AutoSize = true;
            this.labelVOutro.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelVOutro.Location = new System.Drawing.Point(220, 83);
            this.labelVOutro.Name = "labelVOutro";
            this.labelVOutro.Size = new System.Drawing.Size(82, 19);
            this.labelVOutro.TabIndex = 6;
            this.labelVOutro.Text = "Valor Outro";
            // 
            // labelVFrete
            // 
            this.labelVFrete.AutoSize = true;
            this.labelVFrete.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelVFrete.Location = new System.Drawing.Point(354, 83);
            this.labelVFrete.Name = "labelVFrete";
            this.labelVFrete.Size = new System.Drawing.Size(76, 19);
            this.labelVFrete.TabIndex = 6;
            this.labelVFrete.Text = "Valor Frete";
            // 
            // labelPDesc
            // 
            this.labelPDesc.AutoSize = true;
            this.labelPDesc.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelPDesc.Location = new System.Drawing.Point(354, 23);
            this.labelPDesc.Name = "labelPDesc";
            this.labelPDesc.Size = new System.Drawing.Size(82, 19);
            this.labelPDesc.TabIndex = 4;
            this.labelPDesc.Text = "% Desconto";
            // 
            // labelVDesc
            // 
            this.labelVDesc.AutoSize = true;
            this.labelVDesc.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelVDesc.Location = new System.Drawing.Point(488, 23);
            this.labelVDesc.Name = "labelVDesc";
            this.labelVDesc.Size = new System.Drawing.Size(103, 19);
            this.labelVDesc.TabIndex = 4;
            this.labelVDesc.Text = "Valor Desconto";
            // 
            // numericUpDownVUnit
            // 
            this.numericUpDownVUnit.DecimalPlaces = 2;
            this.numericUpDownVUnit.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownVUnit.Location = new System.Drawing.Point(36, 45);
            this.numericUpDownVUnit.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDownVUnit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownVUnit.Name = "numericUpDownVUnit";
            this.numericUpDownVUnit.Size = new System.Drawing.Size(115, 29);
            this.numericUpDownVUnit.TabIndex = 1;
            this.numericUpDownVUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownVUnit.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownVUnit.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            this.numericUpDownVUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyDown);
            // 
            // numericUpDownValorTotal
            // 
            this.numericUpDownValorTotal.DecimalPlaces = 2;
            this.numericUpDownValorTotal.Enabled = false;
            this.numericUpDownValorTotal.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownValorTotal.Location = new System.Drawing.Point(493, 105);
            this.numericUpDownValorTotal.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDownValorTotal.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numericUpDownValorTotal.Name = "numericUpDownValorTotal";
            this.numericUpDownValorTotal.Size = new System.Drawing.Size(115, 29);
            this.numericUpDownValorTotal.TabIndex = 9;
            this.numericUpDownValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownValorTotal.ValueChanged += new System.EventHandler(this.numericUpDownValorTotal_ValueChanged);
            // 
            // numericUpDownQTD
            // 
            this.numericUpDownQTD.DecimalPlaces = 2;
            this.numericUpDownQTD.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownQTD.Location = new System.Drawing.Point(224, 44);
            this.numericUpDownQTD.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDownQTD.Name = "numericUpDownQTD";
            this.numericUpDownQTD.Size = new System.Drawing.Size(115, 29);
            this.numericUpDownQTD.TabIndex = 3;
            this.numericUpDownQTD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownQTD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownQTD.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            this.numericUpDownQTD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyDown);
            this.numericUpDownQTD.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownQTD_Validating);
            // 
            // numericUpDownPercentDesconto
            // 
            this.numericUpDownPercentDesconto.DecimalPlaces = 2;
            this.numericUpDownPercentDesconto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownPercentDesconto.Location = new System.Drawing.Point(358, 44);
            this.numericUpDownPercentDesconto.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.numericUpDownPercentDesconto.Name = "numericUpDownPercentDesconto";
            this.numericUpDownPercentDesconto.Size = new System.Drawing.Size(115, 29);
            this.numericUpDownPercentDesconto.TabIndex = 5;
            this.numericUpDownPercentDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownPercentDesconto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyDown);
            this.numericUpDownPercentDesconto.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownPercentDesconto_Validating);
            // 
            // numericUpDownValorDesconto
            // 
            this.numericUpDownValorDesconto.DecimalPlaces = 2;
            this.numericUpDownValorDesconto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownValorDesconto.Location = new System.Drawing.Point(492, 44);
            this.numericUpDownValorDesconto.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDownValorDesconto.Name = "numericUpDownValorDesconto";
            this.numericUpDownValorDesconto.Size = new System.Drawing.Size(115, 29);
            this.numericUpDownValorDesconto.TabIndex = 5;
            this.numericUpDownValorDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownValorDesconto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyDown);
            this.numericUpDownValorDesconto.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownValorDesconto_Validating);
            // 
            // xtraTabPageImpostos
            // 
            this.xtraTabPageImpostos.Controls.Add(this.xtraTabControlImpostos);
            this.xtraTabPageImpostos.Name = "xtraTabPageImpostos";
            this.xtraTabPageImpostos.Size = new System.Drawing.Size(747, 302);
            this.xtraTabPageImpostos.Text = "IMPOSTOS";
            // 
            // xtraTabControlImpostos
            // 
            this.xtraTabControlImpostos.AppearancePage.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabControlImpostos.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControlImpostos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlImpostos.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlImpostos.Name = "xtraTabControlImpostos";
            this.xtraTabControlImpostos.SelectedTabPage = this.xtraTabPageIcms;
            this.xtraTabControlImpostos.Size = new System.Drawing.Size(747, 302);
            this.xtraTabControlImpostos.TabIndex = 0;
            this.xtraTabControlImpostos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageIcms,
            this.xtraTabPageIcmsSt,
            this.xtraTabPagePis,
            this.xtraTabPageCofins,
            this.xtraTabPageIpi});
            // 
            // xtraTabPageIcms
            // 
            this.xtraTabPageIcms.Controls.Add(this.groupBox1);
            this.xtraTabPageIcms.Controls.Add(this.groupBoxIcms);
            this.xtraTabPageIcms.Name = "xtraTabPageIcms";
            this.xtraTabPageIcms.Size = new System.Drawing.Size(745, 273);
            this.xtraTabPageIcms.Text = "ICMS";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numericUpDown1);
            this.groupBox1.Controls.Add(this.labelPCredSn);
            this.groupBox1.Controls.Add(this.ComboBoxCSOSN);
            this.groupBox1.Controls.Add(this.labelCSOSN);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(8, 181);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(729, 79);
            this.groupBox1.TabIndex = 48;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CSOSN";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DecimalPlaces = 2;
            this.numericUpDown1.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown1.Location = new System.Drawing.Point(409, 32);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(115, 29);
            this.numericUpDown1.TabIndex = 46;
            this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPCredSn
            // 
            this.labelPCredSn.AutoSize = true;
            this.labelPCredSn.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelPCredSn.Location = new System.Drawing.Point(405, 13);
            this.labelPCredSn.Name = "labelPCredSn";
            this.labelPCredSn.Size = new System.Drawing.Size(74, 19);
            this.labelPCredSn.TabIndex = 45;
            this.labelPCredSn.Text = "P. Cred SN";
            // 
            // ComboBoxCSOSN
            // 
            this.ComboBoxCSOSN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxCSOSN.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ComboBoxCSOSN.FormattingEnabled = true;
            this.ComboBoxCSOSN.Location = new System.Drawing.Point(37, 32);
            this.ComboBoxCSOSN.Name = "ComboBoxCSOSN";
            this.ComboBoxCSOSN.Size = new System.Drawing.Size(179, 27);
            this.ComboBoxCSOSN.TabIndex = 44;
            // 
            // labelCSOSN
            // 
            this.labelCSOSN.AutoSize = true;
            this.labelCSOSN.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCSOSN.Location = new System.Drawing.Point(33, 13);
            this.labelCSOSN.Name = "labelCSOSN";
            this.labelCSOSN.Size = new System.Drawing.Size(53, 19);
            this.labelCSOSN.TabIndex = 43;
            this.labelCSOSN.Text = "CSOSN";
            // 
            // groupBoxIcms
            // 
            this.groupBoxIcms.Controls.Add(this.labelAliquotaVariavel);
            this.groupBoxIcms.Controls.Add(this.numericUpDownAliqDeson);
            this.groupBoxIcms.Controls.Add(this.labelpDesoneracao);
            this.groupBoxIcms.Controls.Add(this.numericUpDownAliqFCP);
            this.groupBoxIcms.Controls.Add(this.labelAliqFCP);
            this.groupBoxIcms.Controls.Add(this.numericUpDownPDif);
            this.groupBoxIcms.Controls.Add(this.labelPdif);
            this.groupBoxIcms.Controls.Add(this.comboBoxCSTICMS);
            this.groupBoxIcms.Controls.Add(this.labelCSTICMS);
            this.groupBoxIcms.Controls.Add(this.label7);
            this.groupBoxIcms.Controls.Add(this.numericUpDownAliqRedBcIcms);
            this.groupBoxIcms.Controls.Add(this.ComboBoxModICMS);
            this.groupBoxIcms.Controls.Add(this.labelModBc);
            this.groupBoxIcms.Controls.Add(this.textBoxAliqICMS);
            this.groupBoxIcms.Controls.Add(this.labelAliqICMS);
            this.groupBoxIcms.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.groupBoxIcms.Location = new System.Drawing.Point(8, 15);
            this.groupBoxIcms.Name = "groupBoxIcms";
            this.groupBoxIcms.Size = new System.Drawing.Size(729, 160);
            this.groupBoxIcms.TabIndex = 48;
            this.groupBoxIcms.TabStop = false;
            this.groupBoxIcms.Text = "CST";
            // 
            // numericUpDownAliqDeson
            // 
            this.numericUpDownAliqDeson.DecimalPlaces = 2;
            this.numericUpDownAliqDeson.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownAliqDeson.Location = new System.Drawing.Point(286, 115);
            this.numericUpDownAliqDeson.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDownAliqDeson.Name = "numericUpDownAliqDeson";
            this.numericUpDownAliqDeson.Size = new System.Drawing.Size(115, 29);
            this.numericUpDownAliqDeson.TabIndex = 50;
            this.numericUpDownAliqDeson.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelpDesoneracao
            // 
            this.labelpDesoneracao.AutoSize = true;
            this.labelpDesoneracao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelpDesoneracao.Location = new System.Drawing.Point(282, 93);
            this.labelpDesoneracao.Name = "labelpDesoneracao";
            this.labelpDesoneracao.Size = new System.Drawing.Size(94, 19);
            this.labelpDesoneracao.TabIndex = 49;
            this.labelpDesoneracao.Text = "Aliq Deson(%)";
            // 
            // numericUpDownAliqFCP
            // 
            this.numericUpDownAliqFCP.DecimalPlaces = 2;
            this.numericUpDownAliqFCP.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownAliqFCP.Location = new System.Drawing.Point(407, 115);
            this.numericUpDownAliqFCP.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDownAliqFCP.Name = "numericUpDownAliqFCP";
            this.numericUpDownAliqFCP.Size = new System.Drawing.Size(145, 29);
            this.numericUpDownAliqFCP.TabIndex = 50;
            this.numericUpDownAliqFCP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelAliqFCP
            // 
            this.labelAliqFCP.AutoSize = true;
            this.labelAliqFCP.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelAliqFCP.Location = new System.Drawing.Point(403, 93);
            this.labelAliqFCP.Name = "labelAliqFCP";
            this.labelAliqFCP.Size = new System.Drawing.Size(79, 19);
            this.labelAliqFCP.TabIndex = 49;
            this.labelAliqFCP.Text = "Aliq FCP(%)";
            // 
            // numericUpDownPDif
            // 
            this.numericUpDownPDif.DecimalPlaces = 2;
            this.numericUpDownPDif.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownPDif.Location = new System.Drawing.Point(558, 115);
            this.numericUpDownPDif.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownPDif.Name = "numericUpDownPDif";
            this.numericUpDownPDif.Size = new System.Drawing.Size(115, 29);
            this.numericUpDownPDif.TabIndex = 44;
            this.numericUpDownPDif.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPdif
            // 
            this.labelPdif.AutoSize = true;
            this.labelPdif.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelPdif.Location = new System.Drawing.Point(554, 93);
            this.labelPdif.Name = "labelPdif";
            this.labelPdif.Size = new System.Drawing.Size(75, 19);
            this.labelPdif.TabIndex = 43;
            this.labelPdif.Text = "Aliq. Dif(%)";
            // 
            // comboBoxCSTICMS
            // 
            this.comboBoxCSTICMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCSTICMS.Font = new System.Drawing.Font("Tahoma", 12F);
            this.comboBoxCSTICMS.FormattingEnabled = true;
            this.comboBoxCSTICMS.Location = new System.Drawing.Point(36, 45);
            this.comboBoxCSTICMS.Name = "comboBoxCSTICMS";
            this.comboBoxCSTICMS.Size = new System.Drawing.Size(180, 27);
            this.comboBoxCSTICMS.TabIndex = 42;
            // 
            // labelCSTICMS
            // 
            this.labelCSTICMS.AutoSize = true;
            this.labelCSTICMS.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCSTICMS.Location = new System.Drawing.Point(32, 23);
            this.labelCSTICMS.Name = "labelCSTICMS";
            this.labelCSTICMS.Size = new System.Drawing.Size(69, 19);
            this.labelCSTICMS.TabIndex = 41;
            this.labelCSTICMS.Text = "CST ICMS";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label7.Location = new System.Drawing.Point(554, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 19);
            this.label7.TabIndex = 16;
            this.label7.Text = "Red. da BC (%)";
            // 
            // numericUpDownAliqRedBcIcms
            // 
            this.numericUpDownAliqRedBcIcms.DecimalPlaces = 2;
            this.numericUpDownAliqRedBcIcms.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownAliqRedBcIcms.Location = new System.Drawing.Point(558, 45);
            this.numericUpDownAliqRedBcIcms.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDownAliqRedBcIcms.Name = "numericUpDownAliqRedBcIcms";
            this.numericUpDownAliqRedBcIcms.Size = new System.Drawing.Size(115, 29);
            this.numericUpDownAliqRedBcIcms.TabIndex = 17;
            this.numericUpDownAliqRedBcIcms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ComboBoxModICMS
            // 
            this.ComboBoxModICMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxModICMS.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxModICMS.FormattingEnabled = true;
            this.ComboBoxModICMS.Location = new System.Drawing.Point(224, 45);
            this.ComboBoxModICMS.Name = "ComboBoxModICMS";
            this.ComboBoxModICMS.Size = new System.Drawing.Size(177, 29);
            this.ComboBoxModICMS.TabIndex = 15;
            // 
            // labelModBc
            // 
            this.labelModBc.AutoSize = true;
            this.labelModBc.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelModBc.Location = new System.Drawing.Point(220, 23);
            this.labelModBc.Name = "labelModBc";
            this.labelModBc.Size = new System.Drawing.Size(118, 19);
            this.labelModBc.TabIndex = 14;
            this.labelModBc.Text = "Modalidade ICMS";
            // 
            // textBoxAliqICMS
            // 
            this.textBoxAliqICMS.DecimalPlaces = 2;
            this.textBoxAliqICMS.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxAliqICMS.Location = new System.Drawing.Point(407, 45);
            this.textBoxAliqICMS.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.textBoxAliqICMS.Name = "textBoxAliqICMS";
            this.textBoxAliqICMS.Size = new System.Drawing.Size(145, 29);
            this.textBoxAliqICMS.TabIndex = 7;
            this.textBoxAliqICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelAliqICMS
            // 
            this.labelAliqICMS.AutoSize = true;
            this.labelAliqICMS.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelAliqICMS.Location = new System.Drawing.Point(403, 23);
            this.labelAliqICMS.Name = "labelAliqICMS";
            this.labelAliqICMS.Size = new System.Drawing.Size(88, 19);
            this.labelAliqICMS.TabIndex = 6;
            this.labelAliqICMS.Text = "Aliq ICMS(%)";
            // 
            // xtraTabPageIcmsSt
            // 
            this.xtraTabPageIcmsSt.Controls.Add(this.groupBoxST);
            this.xtraTabPageIcmsSt.Name = "xtraTabPageIcmsSt";
            this.xtraTabPageIcmsSt.Size = new System.Drawing.Size(745, 246);
            this.xtraTabPageIcmsSt.Text = "ICMS ST";
            // 
            // groupBoxST
            // 
            this.groupBoxST.Controls.Add(this.textBoxFCPST);
            this.groupBoxST.Controls.Add(this.labelFCPSt);
            this.groupBoxST.Controls.Add(this.numericUpDownAliqMva);
            this.groupBoxST.Controls.Add(this.labelPMva);
            this.groupBoxST.Controls.Add(this.comboBoxModSt);
            this.groupBoxST.Controls.Add(this.labelModBcSt);
            this.groupBoxST.Controls.Add(this.labelRedBc);
            this.groupBoxST.Controls.Add(this.labelAliqIcmsSt);
            this.groupBoxST.Controls.Add(this.numericUpDownAliqRedBcSt);
            this.groupBoxST.Controls.Add(this.textBoxAliqICMSST);
            this.groupBoxST.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.groupBoxST.Location = new System.Drawing.Point(8, 15);
            this.groupBoxST.Name = "groupBoxST";
            this.groupBoxST.Size = new System.Drawing.Size(730, 146);
            this.groupBoxST.TabIndex = 48;
            this.groupBoxST.TabStop = false;
            this.groupBoxST.Text = "Substituição Tributária";
            // 
            // textBoxFCPST
            // 
            this.textBoxFCPST.DecimalPlaces = 2;
            this.textBoxFCPST.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxFCPST.Location = new System.Drawing.Point(528, 102);
            this.textBoxFCPST.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxFCPST.Name = "textBoxFCPST";
            this.textBoxFCPST.Size = new System.Drawing.Size(115, 29);
            this.textBoxFCPST.TabIndex = 38;
            this.textBoxFCPST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelFCPSt
            // 
            this.labelFCPSt.AutoSize = true;
            this.labelFCPSt.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelFCPSt.Location = new System.Drawing.Point(524, 80);
            this.labelFCPSt.Name = "labelFCPSt";
            this.labelFCPSt.Size = new System.Drawing.Size(51, 19);
            this.labelFCPSt.TabIndex = 37;
            this.labelFCPSt.Text = "FCP ST";
            // 
            // numericUpDownAliqMva
            // 
            this.numericUpDownAliqMva.DecimalPlaces = 2;
            this.numericUpDownAliqMva.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownAliqMva.Location = new System.Drawing.Point(407, 102);
            this.numericUpDownAliqMva.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDownAliqMva.Name = "numericUpDownAliqMva";
            this.numericUpDownAliqMva.Size = new System.Drawing.Size(115, 29);
            this.numericUpDownAliqMva.TabIndex = 36;
            this.numericUpDownAliqMva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPMva
            // 
            this.labelPMva.AutoSize = true;
            this.labelPMva.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelPMva.Location = new System.Drawing.Point(403, 84);
            this.labelPMva.Name = "labelPMva";
            this.labelPMva.Size = new System.Drawing.Size(69, 19);
            this.labelPMva.TabIndex = 35;
            this.labelPMva.Text = "M.V.A (%)";
            // 
            // comboBoxModSt
            // 
            this.comboBoxModSt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModSt.Font = new System.Drawing.Font("Tahoma", 12F);
            this.comboBoxModSt.FormattingEnabled = true;
            this.comboBoxModSt.Location = new System.Drawing.Point(36, 45);
            this.comboBoxModSt.Name = "comboBoxModSt";
            this.comboBoxModSt.Size = new System.Drawing.Size(180, 27);
            this.comboBoxModSt.TabIndex = 17;
            // 
            // labelModBcSt
            // 
            this.labelModBcSt.AutoSize = true;
            this.labelModBcSt.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelModBcSt.Location = new System.Drawing.Point(33, 23);
            this.labelModBcSt.Name = "labelModBcSt";
            this.labelModBcSt.Size = new System.Drawing.Size(184, 19);
            this.labelModBcSt.TabIndex = 16;
            this.labelModBcSt.Text = "Modalidade Subst. Tributária";
            // 
            // labelRedBc
            // 
            this.labelRedBc.AutoSize = true;
            this.labelRedBc.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelRedBc.Location = new System.Drawing.Point(524, 24);
            this.labelRedBc.Name = "labelRedBc";
            this.labelRedBc.Size = new System.Drawing.Size(116, 19);
            this.labelRedBc.TabIndex = 14;
            this.labelRedBc.Text = "Red. da BC ST (%)";
            // 
            // labelAliqIcmsSt
            // 
            this.labelAliqIcmsSt.AutoSize = true;
            this.labelAliqIcmsSt.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelAliqIcmsSt.Location = new System.Drawing.Point(403, 24);
            this.labelAliqIcmsSt.Name = "labelAliqIcmsSt";
            this.labelAliqIcmsSt.Size = new System.Drawing.Size(106, 19);
            this.labelAliqIcmsSt.TabIndex = 12;
            this.labelAliqIcmsSt.Text = "Aliq ICMS ST(%)";
            // 
            // numericUpDownAliqRedBcSt
            // 
            this.numericUpDownAliqRedBcSt.DecimalPlaces = 2;
            this.numericUpDownAliqRedBcSt.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownAliqRedBcSt.Location = new System.Drawing.Point(528, 45);
            this.numericUpDownAliqRedBcSt.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDownAliqRedBcSt.Name = "numericUpDownAliqRedBcSt";
            this.numericUpDownAliqRedBcSt.Size = new System.Drawing.Size(115, 29);
            this.numericUpDownAliqRedBcSt.TabIndex = 15;
            this.numericUpDownAliqRedBcSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxAliqICMSST
            // 
            this.textBoxAliqICMSST.DecimalPlaces = 2;
            this.textBoxAliqICMSST.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxAliqICMSST.Location = new System.Drawing.Point(407, 45);
            this.textBoxAliqICMSST.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.textBoxAliqICMSST.Name = "textBoxAliqICMSST";
            this.textBoxAliqICMSST.Size = new System.Drawing.Size(115, 29);
            this.textBoxAliqICMSST.TabIndex = 13;
            this.textBoxAliqICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // xtraTabPagePis
            // 
            this.xtraTabPagePis.Controls.Add(this.groupBox2);
            this.xtraTabPagePis.Name = "xtraTabPagePis";
            this.xtraTabPagePis.Size = new System.Drawing.Size(745, 246);
            this.xtraTabPagePis.Text = "PIS";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ComboBoxCstPis);
            this.groupBox2.Controls.Add(this.numericUpDownAliqPIS);
            this.groupBox2.Controls.Add(this.labelAliqPis);
            this.groupBox2.Controls.Add(this.labelCstPis);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(8, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(729, 97);
            this.groupBox2.TabIndex = 52;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "PIS";
            // 
            // ComboBoxCstPis
            // 
            this.ComboBoxCstPis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxCstPis.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxCstPis.FormattingEnabled = true;
            this.ComboBoxCstPis.Location = new System.Drawing.Point(36, 45);
            this.ComboBoxCstPis.Name = "ComboBoxCstPis";
            this.ComboBoxCstPis.Size = new System.Drawing.Size(180, 29);
            this.ComboBoxCstPis.TabIndex = 37;
            // 
            // numericUpDownAliqPIS
            // 
            this.numericUpDownAliqPIS.DecimalPlaces = 2;
            this.numericUpDownAliqPIS.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownAliqPIS.Location = new System.Drawing.Point(407, 45);
            this.numericUpDownAliqPIS.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDownAliqPIS.Name = "numericUpDownAliqPIS";
            this.numericUpDownAliqPIS.Size = new System.Drawing.Size(115, 29);
            this.numericUpDownAliqPIS.TabIndex = 39;
            this.numericUpDownAliqPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelAliqPis
            // 
            this.labelAliqPis.AutoSize = true;
            this.labelAliqPis.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelAliqPis.Location = new System.Drawing.Point(403, 26);
            this.labelAliqPis.Name = "labelAliqPis";
            this.labelAliqPis.Size = new System.Drawing.Size(74, 19);
            this.labelAliqPis.TabIndex = 38;
            this.labelAliqPis.Text = "Aliq PIS(%)";
            // 
            // labelCstPis
            // 
            this.labelCstPis.AutoSize = true;
            this.labelCstPis.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCstPis.Location = new System.Drawing.Point(33, 26);
            this.labelCstPis.Name = "labelCstPis";
            this.labelCstPis.Size = new System.Drawing.Size(55, 19);
            this.labelCstPis.TabIndex = 36;
            this.labelCstPis.Text = "CST PIS";
            // 
            // xtraTabPageCofins
            // 
            this.xtraTabPageCofins.Controls.Add(this.groupBoxCofins);
            this.xtraTabPageCofins.Name = "xtraTabPageCofins";
            this.xtraTabPageCofins.Size = new System.Drawing.Size(745, 246);
            this.xtraTabPageCofins.Text = "COFINS";
            // 
            // groupBoxCofins
            // 
            this.groupBoxCofins.Controls.Add(this.ComboBoxCstCofins);
            this.groupBoxCofins.Controls.Add(this.numericUpDownAliqCOFINS);
            this.groupBoxCofins.Controls.Add(this.labelAliqCofins);
            this.groupBoxCofins.Controls.Add(this.labelCstCofins);
            this.groupBoxCofins.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.groupBoxCofins.Location = new System.Drawing.Point(8, 15);
            this.groupBoxCofins.Name = "groupBoxCofins";
            this.groupBoxCofins.Size = new System.Drawing.Size(730, 110);
            this.groupBoxCofins.TabIndex = 51;
            this.groupBoxCofins.TabStop = false;
            this.groupBoxCofins.Text = "COFINS";
            // 
            // ComboBoxCstCofins
            // 
            this.ComboBoxCstCofins.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxCstCofins.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxCstCofins.FormattingEnabled = true;
            this.ComboBoxCstCofins.Location = new System.Drawing.Point(36, 45);
            this.ComboBoxCstCofins.Name = "ComboBoxCstCofins";
            this.ComboBoxCstCofins.Size = new System.Drawing.Size(180, 29);
            this.ComboBoxCstCofins.TabIndex = 42;
            // 
            // numericUpDownAliqCOFINS
            // 
            this.numericUpDownAliqCOFINS.DecimalPlaces = 2;
            this.numericUpDownAliqCOFINS.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownAliqCOFINS.Location = new System.Drawing.Point(407, 45);
            this.numericUpDownAliqCOFINS.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDownAliqCOFINS.Name = "numericUpDownAliqCOFINS";
            this.numericUpDownAliqCOFINS.Size = new System.Drawing.Size(155, 29);
            this.numericUpDownAliqCOFINS.TabIndex = 44;
            this.numericUpDownAliqCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelAliqCofins
            // 
            this.labelAliqCofins.AutoSize = true;
            this.labelAliqCofins.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelAliqCofins.Location = new System.Drawing.Point(403, 26);
            this.labelAliqCofins.Name = "labelAliqCofins";
            this.labelAliqCofins.Size = new System.Drawing.Size(103, 19);
            this.labelAliqCofins.TabIndex = 43;
            this.labelAliqCofins.Text = "Aliq COFINS(%)";
            // 
            // labelCstCofins
            // 
            this.labelCstCofins.AutoSize = true;
            this.labelCstCofins.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCstCofins.Location = new System.Drawing.Point(33, 26);
            this.labelCstCofins.Name = "labelCstCofins";
            this.labelCstCofins.Size = new System.Drawing.Size(84, 19);
            this.labelCstCofins.TabIndex = 41;
            this.labelCstCofins.Text = "CST COFINS";
            // 
            // xtraTabPageIpi
            // 
            this.xtraTabPageIpi.Controls.Add(this.groupBoxIPI);
            this.xtraTabPageIpi.Name = "xtraTabPageIpi";
            this.xtraTabPageIpi.Size = new System.Drawing.Size(745, 246);
            this.xtraTabPageIpi.Text = "IPI";
            // 
            // groupBoxIPI
            // 
            this.groupBoxIPI.Controls.Add(this.ComboBoxEnquadramentoIPI);
            this.groupBoxIPI.Controls.Add(this.LabelEnquadamentoIPI);
            this.groupBoxIPI.Controls.Add(this.numericUpDownAliqIPI);
            this.groupBoxIPI.Controls.Add(this.labelAliqIPI);
            this.groupBoxIPI.Controls.Add(this.ComboBoxCstIpi);
            this.groupBoxIPI.Controls.Add(this.labelCSTIPI);
            this.groupBoxIPI.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Bold);
            this.groupBoxIPI.Location = new System.Drawing.Point(8, 15);
            this.groupBoxIPI.Name = "groupBoxIPI";
            this.groupBoxIPI.Size = new System.Drawing.Size(728, 158);
            this.groupBoxIPI.TabIndex = 50;
            this.groupBoxIPI.TabStop = false;
            this.groupBoxIPI.Text = "IPI";
            // 
            // ComboBoxEnquadramentoIPI
            // 
            this.ComboBoxEnquadramentoIPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxEnquadramentoIPI.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.ComboBoxEnquadramentoIPI.FormattingEnabled = true;
            this.ComboBoxEnquadramentoIPI.Location = new System.Drawing.Point(224, 45);
            this.ComboBoxEnquadramentoIPI.Name = "ComboBoxEnquadramentoIPI";
            this.ComboBoxEnquadramentoIPI.Size = new System.Drawing.Size(298, 29);
            this.ComboBoxEnquadramentoIPI.TabIndex = 46;
            // 
            // LabelEnquadamentoIPI
            // 
            this.LabelEnquadamentoIPI.AutoSize = true;
            this.LabelEnquadamentoIPI.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelEnquadamentoIPI.Location = new System.Drawing.Point(219, 24);
            this.LabelEnquadamentoIPI.Name = "LabelEnquadamentoIPI";
            this.LabelEnquadamentoIPI.Size = new System.Drawing.Size(146, 19);
            this.LabelEnquadamentoIPI.TabIndex = 45;
            this.LabelEnquadamentoIPI.Text = "Enquadramento de IPI";
            // 
            // numericUpDownAliqIPI
            // 
            this.numericUpDownAliqIPI.DecimalPlaces = 2;
            this.numericUpDownAliqIPI.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownAliqIPI.Location = new System.Drawing.Point(407, 96);
            this.numericUpDownAliqIPI.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDownAliqIPI.Name = "numericUpDownAliqIPI";
            this.numericUpDownAliqIPI.Size = new System.Drawing.Size(115, 29);
            this.numericUpDownAliqIPI.TabIndex = 44;
            this.numericUpDownAliqIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelAliqIPI
            // 
            this.labelAliqIPI.AutoSize = true;
            this.labelAliqIPI.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelAliqIPI.Location = new System.Drawing.Point(403, 75);
            this.labelAliqIPI.Name = "labelAliqIPI";
            this.labelAliqIPI.Size = new System.Drawing.Size(71, 19);
            this.labelAliqIPI.TabIndex = 43;
            this.labelAliqIPI.Text = "Aliq IPI(%)";
            // 
            // ComboBoxCstIpi
            // 
            this.ComboBoxCstIpi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxCstIpi.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ComboBoxCstIpi.FormattingEnabled = true;
            this.ComboBoxCstIpi.Location = new System.Drawing.Point(36, 45);
            this.ComboBoxCstIpi.Name = "ComboBoxCstIpi";
            this.ComboBoxCstIpi.Size = new System.Drawing.Size(180, 27);
            this.ComboBoxCstIpi.TabIndex = 42;
            // 
            // labelCSTIPI
            // 
            this.labelCSTIPI.AutoSize = true;
            this.labelCSTIPI.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCSTIPI.Location = new System.Drawing.Point(33, 24);
            this.labelCSTIPI.Name = "labelCSTIPI";
            this.labelCSTIPI.Size = new System.Drawing.Size(52, 19);
            this.labelCSTIPI.TabIndex = 41;
            this.labelCSTIPI.Text = "CST IPI";
            // 
            // xtraTabPageANP
            // 
            this.xtraTabPageANP.Controls.Add(this.buttonPesquisarCodigoANP);
            this.xtraTabPageANP.Controls.Add(this.label8);
            this.xtraTabPageANP.Controls.Add(this.labelCodANP);
            this.xtraTabPageANP.Controls.Add(this.textBoxProdutoAnpCodigo);
            this.xtraTabPageANP.Controls.Add(this.textBoxProdutoAnpDescricao);
            this.xtraTabPageANP.Name = "xtraTabPageANP";
            this.xtraTabPageANP.Size = new System.Drawing.Size(747, 275);
            this.xtraTabPageANP.Text = "ANP";
            // 
            // buttonPesquisarCodigoANP
            // 
            this.buttonPesquisarCodigoANP.BackColor = System.Drawing.Color.White;
            this.buttonPesquisarCodigoANP.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonPesquisarCodigoANP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonPesquisarCodigoANP.FlatAppearance.BorderSize = 0;
            this.buttonPesquisarCodigoANP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPesquisarCodigoANP.Location = new System.Drawing.Point(158, 33);
            this.buttonPesquisarCodigoANP.Name = "buttonPesquisarCodigoANP";
            this.buttonPesquisarCodigoANP.Size = new System.Drawing.Size(25, 25);
            this.buttonPesquisarCodigoANP.TabIndex = 25;
            this.buttonPesquisarCodigoANP.UseVisualStyleBackColor = false;
            this.buttonPesquisarCodigoANP.Click += new System.EventHandler(this.buttonPesquisarCodigoANP_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label8.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label8.Location = new System.Drawing.Point(5, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(145, 17);
            this.label8.TabIndex = 21;
            this.label8.Text = "Descrição Produto ANP";
            // 
            // labelCodANP
            // 
            this.labelCodANP.AutoSize = true;
            this.labelCodANP.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCodANP.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelCodANP.Location = new System.Drawing.Point(5, 11);
            this.labelCodANP.Name = "labelCodANP";
            this.labelCodANP.Size = new System.Drawing.Size(131, 17);
            this.labelCodANP.TabIndex = 22;
            this.labelCodANP.Text = "Código Produto ANP";
            // 
            // textBoxProdutoAnpCodigo
            // 
            this.textBoxProdutoAnpCodigo.Enabled = false;
            this.textBoxProdutoAnpCodigo.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxProdutoAnpCodigo.Location = new System.Drawing.Point(8, 31);
            this.textBoxProdutoAnpCodigo.Name = "textBoxProdutoAnpCodigo";
            this.textBoxProdutoAnpCodigo.Size = new System.Drawing.Size(178, 29);
            this.textBoxProdutoAnpCodigo.TabIndex = 23;
            // 
            // textBoxProdutoAnpDescricao
            // 
            this.textBoxProdutoAnpDescricao.Enabled = false;
            this.textBoxProdutoAnpDescricao.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxProdutoAnpDescricao.Location = new System.Drawing.Point(8, 92);
            this.textBoxProdutoAnpDescricao.Name = "textBoxProdutoAnpDescricao";
            this.textBoxProdutoAnpDescricao.Size = new System.Drawing.Size(700, 29);
            this.textBoxProdutoAnpDescricao.TabIndex = 24;
            // 
            // Pedido
            // 
            this.Pedido.Controls.Add(this.numericUpDownNumeroItemPedido);
            this.Pedido.Controls.Add(this.label2);
            this.Pedido.Controls.Add(this.labelNumeroPedido);
            this.Pedido.Controls.Add(this.textBoxNumeroPedido);
            this.Pedido.Name = "Pedido";
            this.Pedido.Size = new System.Drawing.Size(747, 275);
            this.Pedido.Text = "Pedido";
            // 
            // numericUpDownNumeroItemPedido
            // 
            this.numericUpDownNumeroItemPedido.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownNumeroItemPedido.Location = new System.Drawing.Point(442, 33);
            this.numericUpDownNumeroItemPedido.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDownNumeroItemPedido.Name = "numericUpDownNumeroItemPedido";
            this.numericUpDownNumeroItemPedido.Size = new System.Drawing.Size(296, 29);
            this.numericUpDownNumeroItemPedido.TabIndex = 45;
            this.numericUpDownNumeroItemPedido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Location = new System.Drawing.Point(439, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(169, 17);
            this.label2.TabIndex = 27;
            this.label2.Text = "Número do Item no Pedido";
            // 
            // labelNumeroPedido
            // 
            this.labelNumeroPedido.AutoSize = true;
            this.labelNumeroPedido.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelNumeroPedido.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelNumeroPedido.Location = new System.Drawing.Point(7, 13);
            this.labelNumeroPedido.Name = "labelNumeroPedido";
            this.labelNumeroPedido.Size = new System.Drawing.Size(121, 17);
            this.labelNumeroPedido.TabIndex = 25;
            this.labelNumeroPedido.Text = "Número do Pedido";
            // 
            // textBoxNumeroPedido
            // 
            this.textBoxNumeroPedido.Enabled = false;
            this.textBoxNumeroPedido.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNumeroPedido.Location = new System.Drawing.Point(10, 33);
            this.textBoxNumeroPedido.Name = "textBoxNumeroPedido";
            this.textBoxNumeroPedido.Size = new System.Drawing.Size(426, 29);
            this.textBoxNumeroPedido.TabIndex = 26;
            // 
            // comboBoxOrigemMercadoria
            // 
            this.comboBoxOrigemMercadoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOrigemMercadoria.Font = new System.Drawing.Font("Tahoma", 12F);
            this.comboBoxOrigemMercadoria.FormattingEnabled = true;
            this.comboBoxOrigemMercadoria.Location = new System.Drawing.Point(232, 127);
            this.comboBoxOrigemMercadoria.Name = "comboBoxOrigemMercadoria";
            this.comboBoxOrigemMercadoria.Size = new System.Drawing.Size(284, 27);
            this.comboBoxOrigemMercadoria.TabIndex = 19;
            // 
            // labelOrig
            // 
            this.labelOrig.AutoSize = true;
            this.labelOrig.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelOrig.Location = new System.Drawing.Point(229, 105);
            this.labelOrig.Name = "labelOrig";
            this.labelOrig.Size = new System.Drawing.Size(36, 19);
            this.labelOrig.TabIndex = 18;
            this.labelOrig.Text = "Orig";
            // 
            // groupBoxImpostos
            // 
            this.groupBoxImpostos.Controls.Add(this.xtraTabControlProduto);
            this.groupBoxImpostos.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxImpostos.Location = new System.Drawing.Point(4, 166);
            this.groupBoxImpostos.Name = "groupBoxImpostos";
            this.groupBoxImpostos.Size = new System.Drawing.Size(755, 353);
            this.groupBoxImpostos.TabIndex = 20;
            this.groupBoxImpostos.TabStop = false;
            this.groupBoxImpostos.Text = "Impostos";
            // 
            // textBoxCodigo
            // 
            this.textBoxCodigo.Enabled = false;
            this.textBoxCodigo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxCodigo.Location = new System.Drawing.Point(18, 23);
            this.textBoxCodigo.Name = "textBoxCodigo";
            this.textBoxCodigo.Size = new System.Drawing.Size(120, 29);
            this.textBoxCodigo.TabIndex = 1;
            // 
            // labelCod
            // 
            this.labelCod.AutoSize = true;
            this.labelCod.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCod.Location = new System.Drawing.Point(14, 1);
            this.labelCod.Name = "labelCod";
            this.labelCod.Size = new System.Drawing.Size(53, 19);
            this.labelCod.TabIndex = 0;
            this.labelCod.Text = "Código";
            // 
            // textBoxEAN
            // 
            this.textBoxEAN.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxEAN.Location = new System.Drawing.Point(17, 72);
            this.textBoxEAN.MaxLength = 13;
            this.textBoxEAN.Name = "textBoxEAN";
            this.textBoxEAN.Size = new System.Drawing.Size(209, 29);
            this.textBoxEAN.TabIndex = 5;
            this.textBoxEAN.TextChanged += new System.EventHandler(this.textBoxEAN_TextChanged);
            this.textBoxEAN.Leave += new System.EventHandler(this.textBoxEAN_Leave);
            // 
            // labelEAN
            // 
            this.labelEAN.AutoSize = true;
            this.labelEAN.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelEAN.Location = new System.Drawing.Point(13, 52);
            this.labelEAN.Name = "labelEAN";
            this.labelEAN.Size = new System.Drawing.Size(35, 19);
            this.labelEAN.TabIndex = 4;
            this.labelEAN.Text = "EAN";
            // 
            // textBoxCEST
            // 
            this.textBoxCEST.Enabled = false;
            this.textBoxCEST.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxCEST.Location = new System.Drawing.Point(525, 72);
            this.textBoxCEST.Name = "textBoxCEST";
            this.textBoxCEST.Size = new System.Drawing.Size(222, 29);
            this.textBoxCEST.TabIndex = 12;
            // 
            // labelCEST
            // 
            this.labelCEST.AutoSize = true;
            this.labelCEST.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCEST.Location = new System.Drawing.Point(522, 52);
            this.labelCEST.Name = "labelCEST";
            this.labelCEST.Size = new System.Drawing.Size(39, 19);
            this.labelCEST.TabIndex = 11;
            this.labelCEST.Text = "CEST";
            // 
            // btnBuscaNCM
            // 
            this.btnBuscaNCM.BackColor = System.Drawing.Color.White;
            this.btnBuscaNCM.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBuscaNCM.BackgroundImage")));
            this.btnBuscaNCM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBuscaNCM.FlatAppearance.BorderSize = 0;
            this.btnBuscaNCM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscaNCM.Location = new System.Drawing.Point(501, 77);
            this.btnBuscaNCM.Name = "btnBuscaNCM";
            this.btnBuscaNCM.Size = new System.Drawing.Size(16, 20);
            this.btnBuscaNCM.TabIndex = 10;
            this.btnBuscaNCM.UseVisualStyleBackColor = false;
            this.btnBuscaNCM.Click += new System.EventHandler(this.btnBuscaNCM_Click);
            // 
            // btnBuscaCEST
            // 
            this.btnBuscaCEST.BackColor = System.Drawing.Color.White;
            this.btnBuscaCEST.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBuscaCEST.BackgroundImage")));
            this.btnBuscaCEST.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBuscaCEST.FlatAppearance.BorderSize = 0;
            this.btnBuscaCEST.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscaCEST.Location = new System.Drawing.Point(728, 76);
            this.btnBuscaCEST.Name = "btnBuscaCEST";
            this.btnBuscaCEST.Size = new System.Drawing.Size(18, 20);
            this.btnBuscaCEST.TabIndex = 13;
            this.btnBuscaCEST.UseVisualStyleBackColor = false;
            this.btnBuscaCEST.Click += new System.EventHandler(this.btnBuscaCEST_Click);
            // 
            // buttonSelecionarBeneficio
            // 
            this.buttonSelecionarBeneficio.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarBeneficio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSelecionarBeneficio.BackgroundImage")));
            this.buttonSelecionarBeneficio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarBeneficio.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarBeneficio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarBeneficio.Location = new System.Drawing.Point(728, 131);
            this.buttonSelecionarBeneficio.Name = "buttonSelecionarBeneficio";
            this.buttonSelecionarBeneficio.Size = new System.Drawing.Size(18, 20);
            this.buttonSelecionarBeneficio.TabIndex = 25;
            this.buttonSelecionarBeneficio.UseVisualStyleBackColor = false;
            this.buttonSelecionarBeneficio.Visible = false;
            this.buttonSelecionarBeneficio.Click += new System.EventHandler(this.buttonSelecionarBeneficio_Click);
            // 
            // textBoxCBenef
            // 
            this.textBoxCBenef.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCBenef.Enabled = false;
            this.textBoxCBenef.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxCBenef.Location = new System.Drawing.Point(526, 126);
            this.textBoxCBenef.Name = "textBoxCBenef";
            this.textBoxCBenef.Size = new System.Drawing.Size(221, 29);
            this.textBoxCBenef.TabIndex = 24;
            this.textBoxCBenef.Visible = false;
            // 
            // labelCBenef
            // 
            this.labelCBenef.AutoSize = true;
            this.labelCBenef.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCBenef.ForeColor = System.Drawing.Color.Black;
            this.labelCBenef.Location = new System.Drawing.Point(522, 105);
            this.labelCBenef.Name = "labelCBenef";
            this.labelCBenef.Size = new System.Drawing.Size(147, 19);
            this.labelCBenef.TabIndex = 23;
            this.labelCBenef.Text = "Código Benefício Fiscal";
            this.labelCBenef.Visible = false;
            // 
            // LabelCFOPEntrada
            // 
            this.LabelCFOPEntrada.AutoSize = true;
            this.LabelCFOPEntrada.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelCFOPEntrada.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelCFOPEntrada.Location = new System.Drawing.Point(14, 104);
            this.LabelCFOPEntrada.Name = "LabelCFOPEntrada";
            this.LabelCFOPEntrada.Size = new System.Drawing.Size(44, 19);
            this.LabelCFOPEntrada.TabIndex = 20;
            this.LabelCFOPEntrada.Text = "CFOP";
            // 
            // ButtonPesquisarCfop
            // 
            this.ButtonPesquisarCfop.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarCfop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonPesquisarCfop.BackgroundImage")));
            this.ButtonPesquisarCfop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarCfop.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarCfop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarCfop.Location = new System.Drawing.Point(207, 132);
            this.ButtonPesquisarCfop.Name = "ButtonPesquisarCfop";
            this.ButtonPesquisarCfop.Size = new System.Drawing.Size(16, 20);
            this.ButtonPesquisarCfop.TabIndex = 22;
            this.ButtonPesquisarCfop.UseVisualStyleBackColor = false;
            this.ButtonPesquisarCfop.Click += new System.EventHandler(this.ButtonPesquisarCfop_Click);
            // 
            // TextBoxCFOP
            // 
            this.TextBoxCFOP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxCFOP.Enabled = false;
            this.TextBoxCFOP.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.TextBoxCFOP.Location = new System.Drawing.Point(17, 126);
            this.TextBoxCFOP.Name = "TextBoxCFOP";
            this.TextBoxCFOP.Size = new System.Drawing.Size(209, 29);
            this.TextBoxCFOP.TabIndex = 21;
            // 
            // labelAliquotaVariavel
            // 
            this.labelAliquotaVariavel.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelAliquotaVariavel.ForeColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.labelAliquotaVariavel.Location = new System.Drawing.Point(404, 77);
            this.labelAliquotaVariavel.Name = "labelAliquotaVariavel";
            this.labelAliquotaVariavel.Size = new System.Drawing.Size(146, 15);
            this.labelAliquotaVariavel.TabIndex = 51;
            this.labelAliquotaVariavel.Text = "Alíquota Interestadual";
            this.labelAliquotaVariavel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAliquotaVariavel.Visible = false;
            // 
            // FormAlteracaoNFeItens
            // 
            this.AccessibleName = "NFE-DEVOLUCAO-ITENS";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 585);
            this.Controls.Add(this.LabelCFOPEntrada);
            this.Controls.Add(this.buttonSelecionarBeneficio);
            this.Controls.Add(this.ButtonPesquisarCfop);
            this.Controls.Add(this.textBoxCBenef);
            this.Controls.Add(this.TextBoxCFOP);
            this.Controls.Add(this.labelCBenef);
            this.Controls.Add(this.btnBuscaCEST);
            this.Controls.Add(this.btnBuscaNCM);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.groupBoxImpostos);
            this.Controls.Add(this.labelCEST);
            this.Controls.Add(this.labelNCM);
            this.Controls.Add(this.textBoxCEST);
            this.Controls.Add(this.comboBoxOrigemMercadoria);
            this.Controls.Add(this.labelOrig);
            this.Controls.Add(this.textBoxNCM);
            this.Controls.Add(this.labelCod);
            this.Controls.Add(this.labelEAN);
            this.Controls.Add(this.labelDescricao);
            this.Controls.Add(this.textBoxCodigo);
            this.Controls.Add(this.textBoxEAN);
            this.Controls.Add(this.textBoxDescricao);
            this.Controls.Add(this.btnProcessar);
            this.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAlteracaoNFeItens";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alteração Itens NF-e  ";
            this.Load += new System.EventHandler(this.FormAlteracaoNFeItens_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAlteracaoNFeItens_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProduto)).EndInit();
            this.xtraTabControlProduto.ResumeLayout(false);
            this.xtraTabPageValores.ResumeLayout(false);
            this.xtraTabPageValores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorPauta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVOutro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVFrete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQTD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPercentDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorDesconto)).EndInit();
            this.xtraTabPageImpostos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlImpostos)).EndInit();
            this.xtraTabControlImpostos.ResumeLayout(false);
            this.xtraTabPageIcms.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.groupBoxIcms.ResumeLayout(false);
            this.groupBoxIcms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqDeson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqFCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPDif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqRedBcIcms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAliqICMS)).EndInit();
            this.xtraTabPageIcmsSt.ResumeLayout(false);
            this.groupBoxST.ResumeLayout(false);
            this.groupBoxST.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFCPST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqMva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqRedBcSt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAliqICMSST)).EndInit();
            this.xtraTabPagePis.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqPIS)).EndInit();
            this.xtraTabPageCofins.ResumeLayout(false);
            this.groupBoxCofins.ResumeLayout(false);
            this.groupBoxCofins.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqCOFINS)).EndInit();
            this.xtraTabPageIpi.ResumeLayout(false);
            this.groupBoxIPI.ResumeLayout(false);
            this.groupBoxIPI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqIPI)).EndInit();
            this.xtraTabPageANP.ResumeLayout(false);
            this.xtraTabPageANP.PerformLayout();
            this.Pedido.ResumeLayout(false);
            this.Pedido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumeroItemPedido)).EndInit();
            this.groupBoxImpostos.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.Button btnProcessar;
        private System.Windows.Forms.Label labelQtd;
        private System.Windows.Forms.Label labelNCM;
        private System.Windows.Forms.TextBox textBoxNCM;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlProduto;
        private System.Windows.Forms.GroupBox groupBoxImpostos;
        private System.Windows.Forms.TextBox textBoxCodigo;
        private System.Windows.Forms.Label labelCod;
        private System.Windows.Forms.TextBox textBoxEAN;
        private System.Windows.Forms.Label labelEAN;
        private System.Windows.Forms.TextBox textBoxCEST;
        private System.Windows.Forms.Label labelCEST;
        private System.Windows.Forms.Label labelVDesc;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageImpostos;
        private System.Windows.Forms.Label labelOrig;
        private System.Windows.Forms.NumericUpDown numericUpDownValorTotal;
        private System.Windows.Forms.NumericUpDown numericUpDownValorDesconto;
        private System.Windows.Forms.ComboBox comboBoxOrigemMercadoria;
        private System.Windows.Forms.NumericUpDown numericUpDownVFrete;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageValores;
        private System.Windows.Forms.Label labelVUnit;
        private System.Windows.Forms.NumericUpDown numericUpDownQTD;
        private System.Windows.Forms.Button btnBuscaNCM;
        private System.Windows.Forms.Button btnBuscaCEST;
        private System.Windows.Forms.Label labelVTot;
        private System.Windows.Forms.Label labelVFrete;
        private System.Windows.Forms.Label labelPDesc;
        private System.Windows.Forms.NumericUpDown numericUpDownPercentDesconto;
        public System.Windows.Forms.NumericUpDown numericUpDownVUnit;
        private System.Windows.Forms.NumericUpDown numericUpDownVOutro;
        private System.Windows.Forms.Label labelVOutro;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageANP;
        private System.Windows.Forms.Button buttonPesquisarCodigoANP;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelCodANP;
        private System.Windows.Forms.TextBox textBoxProdutoAnpCodigo;
        private System.Windows.Forms.TextBox textBoxProdutoAnpDescricao;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlImpostos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageIcms;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageIcmsSt;
        private System.Windows.Forms.GroupBox groupBoxIcms;
        private System.Windows.Forms.ComboBox comboBoxCSTICMS;
        private System.Windows.Forms.Label labelCSTICMS;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDownAliqRedBcIcms;
        private System.Windows.Forms.ComboBox ComboBoxModICMS;
        private System.Windows.Forms.Label labelModBc;
        private System.Windows.Forms.NumericUpDown textBoxAliqICMS;
        private System.Windows.Forms.Label labelAliqICMS;
        private System.Windows.Forms.ComboBox ComboBoxCSOSN;
        private System.Windows.Forms.Label labelCSOSN;
        private System.Windows.Forms.GroupBox groupBoxST;
        private System.Windows.Forms.NumericUpDown numericUpDownAliqMva;
        private System.Windows.Forms.Label labelPMva;
        private System.Windows.Forms.ComboBox comboBoxModSt;
        private System.Windows.Forms.Label labelModBcSt;
        private System.Windows.Forms.Label labelRedBc;
        private System.Windows.Forms.Label labelAliqIcmsSt;
        private System.Windows.Forms.NumericUpDown numericUpDownAliqRedBcSt;
        private System.Windows.Forms.NumericUpDown textBoxAliqICMSST;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageIpi;
        private System.Windows.Forms.GroupBox groupBoxIPI;
        private System.Windows.Forms.ComboBox ComboBoxEnquadramentoIPI;
        private System.Windows.Forms.Label LabelEnquadamentoIPI;
        private System.Windows.Forms.NumericUpDown numericUpDownAliqIPI;
        private System.Windows.Forms.Label labelAliqIPI;
        private System.Windows.Forms.ComboBox ComboBoxCstIpi;
        private System.Windows.Forms.Label labelCSTIPI;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePis;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox ComboBoxCstPis;
        private System.Windows.Forms.NumericUpDown numericUpDownAliqPIS;
        private System.Windows.Forms.Label labelAliqPis;
        private System.Windows.Forms.Label labelCstPis;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCofins;
        private System.Windows.Forms.GroupBox groupBoxCofins;
        private System.Windows.Forms.ComboBox ComboBoxCstCofins;
        private System.Windows.Forms.NumericUpDown numericUpDownAliqCOFINS;
        private System.Windows.Forms.Label labelAliqCofins;
        private System.Windows.Forms.Label labelCstCofins;
        private System.Windows.Forms.Button buttonSelecionarBeneficio;
        private System.Windows.Forms.TextBox textBoxCBenef;
        private System.Windows.Forms.Label labelCBenef;
        private System.Windows.Forms.NumericUpDown numericUpDownPDif;
        private System.Windows.Forms.Label labelPdif;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label labelPCredSn;
        private System.Windows.Forms.NumericUpDown numericUpDownAliqFCP;
        private System.Windows.Forms.Label labelAliqFCP;
        private System.Windows.Forms.Label labelMotivoDesoneracao;
        private System.Windows.Forms.NumericUpDown numericUpDownValorPauta;
        private System.Windows.Forms.ComboBox comboBoxMotivoDesoneracao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownAliqDeson;
        private System.Windows.Forms.Label labelpDesoneracao;
        private System.Windows.Forms.ToolTip toolTipGeral;
        private System.Windows.Forms.Label LabelCFOPEntrada;
        private System.Windows.Forms.Button ButtonPesquisarCfop;
        private System.Windows.Forms.TextBox TextBoxCFOP;
        private DevExpress.XtraTab.XtraTabPage Pedido;
        private System.Windows.Forms.NumericUpDown numericUpDownNumeroItemPedido;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelNumeroPedido;
        private System.Windows.Forms.TextBox textBoxNumeroPedido;
        private System.Windows.Forms.NumericUpDown textBoxFCPST;
        private System.Windows.Forms.Label labelFCPSt;
        private System.Windows.Forms.Label labelAliquotaVariavel;
    }
}
