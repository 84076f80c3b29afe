namespace OBTETIX.Telas.FormEtiquetas
{
    partial class FormConfiguracaoEtiqueta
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConfiguracaoEtiqueta));
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelInfoEtiqueta = new System.Windows.Forms.Panel();
            this.labelEspacamentoLinha = new System.Windows.Forms.Label();
            this.numericUpDownEspLinha = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.numericUpDownPontosPmm = new System.Windows.Forms.NumericUpDown();
            this.labelTipoOrientacao = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.numericUpDownAlturaEtiqueta = new System.Windows.Forms.NumericUpDown();
            this.labelAlturaEtiqueta = new System.Windows.Forms.Label();
            this.numericUpDownLarguraEtiqueta = new System.Windows.Forms.NumericUpDown();
            this.labelLarguraEtiqueta = new System.Windows.Forms.Label();
            this.textBoxDescricaoLayout = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numericUpDownMargemCol6 = new System.Windows.Forms.NumericUpDown();
            this.labelCol6 = new System.Windows.Forms.Label();
            this.numericUpDownMargemCol5 = new System.Windows.Forms.NumericUpDown();
            this.labelCol5 = new System.Windows.Forms.Label();
            this.numericUpDownMargemCol4 = new System.Windows.Forms.NumericUpDown();
            this.labelCol4 = new System.Windows.Forms.Label();
            this.numericUpDownMargemCol3 = new System.Windows.Forms.NumericUpDown();
            this.labelCol3 = new System.Windows.Forms.Label();
            this.numericUpDownMargemCol2 = new System.Windows.Forms.NumericUpDown();
            this.labelCol2 = new System.Windows.Forms.Label();
            this.numericUpDownMargemCol1 = new System.Windows.Forms.NumericUpDown();
            this.labelCol1 = new System.Windows.Forms.Label();
            this.groupBoxAjustes = new System.Windows.Forms.GroupBox();
            this.numericUpDownAjusteVertical = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownAjusteHorizontal = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownTemperatura = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.labelLinguagem = new System.Windows.Forms.Label();
            this.labelDescricaoLayout = new System.Windows.Forms.Label();
            this.comboBoxLinguagem = new System.Windows.Forms.ComboBox();
            this.numericUpDownQtdColunas = new System.Windows.Forms.NumericUpDown();
            this.gridControlLinhaEtiqueta = new DevExpress.XtraGrid.GridControl();
            this.gridViewLinhasEtiqueta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelRodape = new System.Windows.Forms.Panel();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.panelLinhasEtiqueta = new System.Windows.Forms.Panel();
            this.labelNenhumLinha = new System.Windows.Forms.Label();
            this.panelCabLinhas = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.buttonAddLinha = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelEditarLinha = new System.Windows.Forms.Panel();
            this.xtraTabControlLinhas = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageLinhaTexto = new DevExpress.XtraTab.XtraTabPage();
            this.panelLinha = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.TextoTextocheckBoxImprimirReverso = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TextoTextonumericUpDownTamanhoLimiteCampo = new System.Windows.Forms.NumericUpDown();
            this.TextotextBoxTexto = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TextonumericUpDownTamanhoSubFonte = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonCapturarPosicaoTexto = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownVerticalTexto = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownHorizontalTexto = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.TextonumericUpDownMultHorizontal = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.TextonumericUpDownMultVertical = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.TextonumericUpDownTamanhoFonte = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.TextocomboBoxOrientacao = new System.Windows.Forms.ComboBox();
            this.xtraTabPageLinhaBarras = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label38 = new System.Windows.Forms.Label();
            this.BarrascheckBoxImprimirCodigo = new System.Windows.Forms.CheckBox();
            this.BarrascomboBoxTipoBarras = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.BarrasnumericUpDownAlturaBarras = new System.Windows.Forms.NumericUpDown();
            this.BarrastextBoxTexto = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonCapturarBarra = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.numericUpDownVerticalBarras = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownHorizontalBarras = new System.Windows.Forms.NumericUpDown();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.BarrasnumericUpDownLarguraBarraFina = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.BarrasnumericUpDownLarguraBarraLarga = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.BarrascomboBoxOrientacao = new System.Windows.Forms.ComboBox();
            this.xtraTabPageLinhaCaixa = new DevExpress.XtraTab.XtraTabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.CaixanumericUpDownEspessuraVertical = new System.Windows.Forms.NumericUpDown();
            this.CaixanumericUpDownEspessuraHorizontal = new System.Windows.Forms.NumericUpDown();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.buttonCapturarPosicaoCaixa = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.numericUpDownVerticalCaixa = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownHorizontalCaixa = new System.Windows.Forms.NumericUpDown();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.CaixanumericUpDownAltura = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.CaixanumericUpDownLargura = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.xtraTabPageLinhaLinha = new DevExpress.XtraTab.XtraTabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.buttonCapturarPosicaoLinha = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.numericUpDownVerticalLinha = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownHorizontalLinha = new System.Windows.Forms.NumericUpDown();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.LinhanumericUpDownAltura = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.LinhanumericUpDownLargura = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelEdicao = new System.Windows.Forms.TableLayoutPanel();
            this.panelPreVizualizacao = new System.Windows.Forms.Panel();
            this.panelEtiqueta = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.numericUpDownQtdImprimir = new System.Windows.Forms.NumericUpDown();
            this.labelQtdImprimir = new System.Windows.Forms.Label();
            this.buttonTestarA4 = new System.Windows.Forms.Button();
            this.labelPorta = new System.Windows.Forms.Label();
            this.comboboxPortaImpressao = new System.Windows.Forms.ComboBox();
            this.buttonTestarEtiqueta = new System.Windows.Forms.Button();
            this.xtraTabControlPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageEdicao = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageVizualizacao = new DevExpress.XtraTab.XtraTabPage();
            this.labelStatusSalvo = new System.Windows.Forms.Label();
            this.labeAvanco = new System.Windows.Forms.Label();
            this.numericUpDownAvanco = new System.Windows.Forms.NumericUpDown();
            this.panelInfoEtiqueta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEspLinha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPontosPmm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlturaEtiqueta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLarguraEtiqueta)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargemCol6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargemCol5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargemCol4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargemCol3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargemCol2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargemCol1)).BeginInit();
            this.groupBoxAjustes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAjusteVertical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAjusteHorizontal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTemperatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdColunas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLinhaEtiqueta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLinhasEtiqueta)).BeginInit();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelRodape.SuspendLayout();
            this.panelLinhasEtiqueta.SuspendLayout();
            this.panelCabLinhas.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelEditarLinha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlLinhas)).BeginInit();
            this.xtraTabControlLinhas.SuspendLayout();
            this.xtraTabPageLinhaTexto.SuspendLayout();
            this.panelLinha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextoTextonumericUpDownTamanhoLimiteCampo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextonumericUpDownTamanhoSubFonte)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVerticalTexto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHorizontalTexto)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextonumericUpDownMultHorizontal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextonumericUpDownMultVertical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextonumericUpDownTamanhoFonte)).BeginInit();
            this.xtraTabPageLinhaBarras.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BarrasnumericUpDownAlturaBarras)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVerticalBarras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHorizontalBarras)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BarrasnumericUpDownLarguraBarraFina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BarrasnumericUpDownLarguraBarraLarga)).BeginInit();
            this.xtraTabPageLinhaCaixa.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CaixanumericUpDownEspessuraVertical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaixanumericUpDownEspessuraHorizontal)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVerticalCaixa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHorizontalCaixa)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CaixanumericUpDownAltura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaixanumericUpDownLargura)).BeginInit();
            this.xtraTabPageLinhaLinha.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVerticalLinha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHorizontalLinha)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LinhanumericUpDownAltura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinhanumericUpDownLargura)).BeginInit();
            this.tableLayoutPanelEdicao.SuspendLayout();
            this.panelPreVizualizacao.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdImprimir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlPrincipal)).BeginInit();
            this.xtraTabControlPrincipal.SuspendLayout();
            this.xtraTabPageEdicao.SuspendLayout();
            this.xtraTabPageVizualizacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAvanco)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(10, 17);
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
            // panelInfoEtiqueta
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelInfoEtiqueta, 2);
            this.panelInfoEtiqueta.Controls.Add(this.labeAvanco);
            this.panelInfoEtiqueta.Controls.Add(this.numericUpDownAvanco);
            this.panelInfoEtiqueta.Controls.Add(this.labelEspacamentoLinha);
            this.panelInfoEtiqueta.Controls.Add(this.numericUpDownEspLinha);
            this.panelInfoEtiqueta.Controls.Add(this.label41);
            this.panelInfoEtiqueta.Controls.Add(this.numericUpDownPontosPmm);
            this.panelInfoEtiqueta.Controls.Add(this.labelTipoOrientacao);
            this.panelInfoEtiqueta.Controls.Add(this.label26);
            this.panelInfoEtiqueta.Controls.Add(this.numericUpDownAlturaEtiqueta);
            this.panelInfoEtiqueta.Controls.Add(this.labelAlturaEtiqueta);
            this.panelInfoEtiqueta.Controls.Add(this.numericUpDownLarguraEtiqueta);
            this.panelInfoEtiqueta.Controls.Add(this.labelLarguraEtiqueta);
            this.panelInfoEtiqueta.Controls.Add(this.textBoxDescricaoLayout);
            this.panelInfoEtiqueta.Controls.Add(this.groupBox1);
            this.panelInfoEtiqueta.Controls.Add(this.groupBoxAjustes);
            this.panelInfoEtiqueta.Controls.Add(this.label5);
            this.panelInfoEtiqueta.Controls.Add(this.numericUpDownTemperatura);
            this.panelInfoEtiqueta.Controls.Add(this.label2);
            this.panelInfoEtiqueta.Controls.Add(this.label37);
            this.panelInfoEtiqueta.Controls.Add(this.labelLinguagem);
            this.panelInfoEtiqueta.Controls.Add(this.labelDescricaoLayout);
            this.panelInfoEtiqueta.Controls.Add(this.comboBoxLinguagem);
            this.panelInfoEtiqueta.Controls.Add(this.numericUpDownQtdColunas);
            this.panelInfoEtiqueta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfoEtiqueta.Location = new System.Drawing.Point(3, 3);
            this.panelInfoEtiqueta.Name = "panelInfoEtiqueta";
            this.panelInfoEtiqueta.Size = new System.Drawing.Size(1002, 218);
            this.panelInfoEtiqueta.TabIndex = 0;
            // 
            // labelEspacamentoLinha
            // 
            this.labelEspacamentoLinha.AutoSize = true;
            this.labelEspacamentoLinha.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.labelEspacamentoLinha.ForeColor = System.Drawing.Color.Black;
            this.labelEspacamentoLinha.Location = new System.Drawing.Point(733, 155);
            this.labelEspacamentoLinha.Name = "labelEspacamentoLinha";
            this.labelEspacamentoLinha.Size = new System.Drawing.Size(228, 20);
            this.labelEspacamentoLinha.TabIndex = 23;
            this.labelEspacamentoLinha.Text = "Espaçamento entre as linhas (A4)";
            this.labelEspacamentoLinha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownEspLinha
            // 
            this.numericUpDownEspLinha.DecimalPlaces = 2;
            this.numericUpDownEspLinha.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownEspLinha.Location = new System.Drawing.Point(737, 178);
            this.numericUpDownEspLinha.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numericUpDownEspLinha.Name = "numericUpDownEspLinha";
            this.numericUpDownEspLinha.Size = new System.Drawing.Size(257, 31);
            this.numericUpDownEspLinha.TabIndex = 24;
            this.numericUpDownEspLinha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEspLinha.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(860, 97);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(103, 20);
            this.label41.TabIndex = 21;
            this.label41.Text = "Pontos p/ mm";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownPontosPmm
            // 
            this.numericUpDownPontosPmm.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownPontosPmm.Location = new System.Drawing.Point(864, 119);
            this.numericUpDownPontosPmm.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownPontosPmm.Name = "numericUpDownPontosPmm";
            this.numericUpDownPontosPmm.Size = new System.Drawing.Size(130, 31);
            this.numericUpDownPontosPmm.TabIndex = 22;
            this.numericUpDownPontosPmm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelTipoOrientacao
            // 
            this.labelTipoOrientacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelTipoOrientacao.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelTipoOrientacao.ForeColor = System.Drawing.Color.White;
            this.labelTipoOrientacao.Image = global::OBTETIX.Telas.Properties.Resources.iconOrientacaoEtiquetaNormal;
            this.labelTipoOrientacao.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.labelTipoOrientacao.Location = new System.Drawing.Point(15, 146);
            this.labelTipoOrientacao.Name = "labelTipoOrientacao";
            this.labelTipoOrientacao.Size = new System.Drawing.Size(112, 51);
            this.labelTipoOrientacao.TabIndex = 20;
            this.toolTip2.SetToolTip(this.labelTipoOrientacao, "Clique para alterar");
            this.labelTipoOrientacao.Click += new System.EventHandler(this.labelTipoOrientacao_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Segoe WP", 7.75F);
            this.label26.ForeColor = System.Drawing.Color.Gray;
            this.label26.Location = new System.Drawing.Point(133, 182);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(257, 15);
            this.label26.TabIndex = 15;
            this.label26.Text = "Sentido horário a partir do canto superior esquerdo";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownAlturaEtiqueta
            // 
            this.numericUpDownAlturaEtiqueta.DecimalPlaces = 3;
            this.numericUpDownAlturaEtiqueta.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownAlturaEtiqueta.Location = new System.Drawing.Point(238, 86);
            this.numericUpDownAlturaEtiqueta.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownAlturaEtiqueta.Name = "numericUpDownAlturaEtiqueta";
            this.numericUpDownAlturaEtiqueta.Size = new System.Drawing.Size(177, 31);
            this.numericUpDownAlturaEtiqueta.TabIndex = 9;
            this.numericUpDownAlturaEtiqueta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownAlturaEtiqueta.ValueChanged += new System.EventHandler(this.numericUpDownAlturaEtiqueta_ValueChanged);
            this.numericUpDownAlturaEtiqueta.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // labelAlturaEtiqueta
            // 
            this.labelAlturaEtiqueta.AutoSize = true;
            this.labelAlturaEtiqueta.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.labelAlturaEtiqueta.ForeColor = System.Drawing.Color.Black;
            this.labelAlturaEtiqueta.Location = new System.Drawing.Point(235, 67);
            this.labelAlturaEtiqueta.Name = "labelAlturaEtiqueta";
            this.labelAlturaEtiqueta.Size = new System.Drawing.Size(42, 17);
            this.labelAlturaEtiqueta.TabIndex = 8;
            this.labelAlturaEtiqueta.Text = "Altura";
            this.labelAlturaEtiqueta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownLarguraEtiqueta
            // 
            this.numericUpDownLarguraEtiqueta.DecimalPlaces = 3;
            this.numericUpDownLarguraEtiqueta.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownLarguraEtiqueta.Location = new System.Drawing.Point(238, 33);
            this.numericUpDownLarguraEtiqueta.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownLarguraEtiqueta.Name = "numericUpDownLarguraEtiqueta";
            this.numericUpDownLarguraEtiqueta.Size = new System.Drawing.Size(177, 31);
            this.numericUpDownLarguraEtiqueta.TabIndex = 7;
            this.numericUpDownLarguraEtiqueta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownLarguraEtiqueta.ValueChanged += new System.EventHandler(this.numericUpDownLarguraEtiqueta_ValueChanged);
            this.numericUpDownLarguraEtiqueta.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // labelLarguraEtiqueta
            // 
            this.labelLarguraEtiqueta.AutoSize = true;
            this.labelLarguraEtiqueta.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.labelLarguraEtiqueta.ForeColor = System.Drawing.Color.Black;
            this.labelLarguraEtiqueta.Location = new System.Drawing.Point(235, 14);
            this.labelLarguraEtiqueta.Name = "labelLarguraEtiqueta";
            this.labelLarguraEtiqueta.Size = new System.Drawing.Size(53, 17);
            this.labelLarguraEtiqueta.TabIndex = 6;
            this.labelLarguraEtiqueta.Text = "Largura";
            this.labelLarguraEtiqueta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDescricaoLayout
            // 
            this.textBoxDescricaoLayout.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDescricaoLayout.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.textBoxDescricaoLayout.Location = new System.Drawing.Point(13, 37);
            this.textBoxDescricaoLayout.Name = "textBoxDescricaoLayout";
            this.textBoxDescricaoLayout.Size = new System.Drawing.Size(205, 26);
            this.textBoxDescricaoLayout.TabIndex = 1;
            this.textBoxDescricaoLayout.TextChanged += new System.EventHandler(this.TextChangedNaoEstaSalvo);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numericUpDownMargemCol6);
            this.groupBox1.Controls.Add(this.labelCol6);
            this.groupBox1.Controls.Add(this.numericUpDownMargemCol5);
            this.groupBox1.Controls.Add(this.labelCol5);
            this.groupBox1.Controls.Add(this.numericUpDownMargemCol4);
            this.groupBox1.Controls.Add(this.labelCol4);
            this.groupBox1.Controls.Add(this.numericUpDownMargemCol3);
            this.groupBox1.Controls.Add(this.labelCol3);
            this.groupBox1.Controls.Add(this.numericUpDownMargemCol2);
            this.groupBox1.Controls.Add(this.labelCol2);
            this.groupBox1.Controls.Add(this.numericUpDownMargemCol1);
            this.groupBox1.Controls.Add(this.labelCol1);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox1.Location = new System.Drawing.Point(461, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(267, 177);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Margem (Cm)";
            this.toolTip2.SetToolTip(this.groupBox1, "Distancia do inicio do papel até o inicio da etiqueta\r\n\r\n");
            // 
            // numericUpDownMargemCol6
            // 
            this.numericUpDownMargemCol6.DecimalPlaces = 3;
            this.numericUpDownMargemCol6.Enabled = false;
            this.numericUpDownMargemCol6.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownMargemCol6.Location = new System.Drawing.Point(181, 114);
            this.numericUpDownMargemCol6.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownMargemCol6.Name = "numericUpDownMargemCol6";
            this.numericUpDownMargemCol6.Size = new System.Drawing.Size(69, 31);
            this.numericUpDownMargemCol6.TabIndex = 11;
            this.numericUpDownMargemCol6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownMargemCol6.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.numericUpDownMargemCol6.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // labelCol6
            // 
            this.labelCol6.AutoSize = true;
            this.labelCol6.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.labelCol6.ForeColor = System.Drawing.Color.Black;
            this.labelCol6.Location = new System.Drawing.Point(179, 94);
            this.labelCol6.Name = "labelCol6";
            this.labelCol6.Size = new System.Drawing.Size(38, 17);
            this.labelCol6.TabIndex = 10;
            this.labelCol6.Text = "Col 6";
            this.labelCol6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownMargemCol5
            // 
            this.numericUpDownMargemCol5.DecimalPlaces = 3;
            this.numericUpDownMargemCol5.Enabled = false;
            this.numericUpDownMargemCol5.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownMargemCol5.Location = new System.Drawing.Point(99, 114);
            this.numericUpDownMargemCol5.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownMargemCol5.Name = "numericUpDownMargemCol5";
            this.numericUpDownMargemCol5.Size = new System.Drawing.Size(69, 31);
            this.numericUpDownMargemCol5.TabIndex = 9;
            this.numericUpDownMargemCol5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownMargemCol5.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.numericUpDownMargemCol5.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // labelCol5
            // 
            this.labelCol5.AutoSize = true;
            this.labelCol5.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.labelCol5.ForeColor = System.Drawing.Color.Black;
            this.labelCol5.Location = new System.Drawing.Point(97, 94);
            this.labelCol5.Name = "labelCol5";
            this.labelCol5.Size = new System.Drawing.Size(38, 17);
            this.labelCol5.TabIndex = 8;
            this.labelCol5.Text = "Col 5";
            this.labelCol5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownMargemCol4
            // 
            this.numericUpDownMargemCol4.DecimalPlaces = 3;
            this.numericUpDownMargemCol4.Enabled = false;
            this.numericUpDownMargemCol4.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownMargemCol4.Location = new System.Drawing.Point(16, 114);
            this.numericUpDownMargemCol4.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownMargemCol4.Name = "numericUpDownMargemCol4";
            this.numericUpDownMargemCol4.Size = new System.Drawing.Size(69, 31);
            this.numericUpDownMargemCol4.TabIndex = 7;
            this.numericUpDownMargemCol4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownMargemCol4.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.numericUpDownMargemCol4.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // labelCol4
            // 
            this.labelCol4.AutoSize = true;
            this.labelCol4.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.labelCol4.ForeColor = System.Drawing.Color.Black;
            this.labelCol4.Location = new System.Drawing.Point(14, 94);
            this.labelCol4.Name = "labelCol4";
            this.labelCol4.Size = new System.Drawing.Size(38, 17);
            this.labelCol4.TabIndex = 6;
            this.labelCol4.Text = "Col 4";
            this.labelCol4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownMargemCol3
            // 
            this.numericUpDownMargemCol3.DecimalPlaces = 3;
            this.numericUpDownMargemCol3.Enabled = false;
            this.numericUpDownMargemCol3.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownMargemCol3.Location = new System.Drawing.Point(180, 47);
            this.numericUpDownMargemCol3.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownMargemCol3.Name = "numericUpDownMargemCol3";
            this.numericUpDownMargemCol3.Size = new System.Drawing.Size(69, 31);
            this.numericUpDownMargemCol3.TabIndex = 5;
            this.numericUpDownMargemCol3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownMargemCol3.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.numericUpDownMargemCol3.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // labelCol3
            // 
            this.labelCol3.AutoSize = true;
            this.labelCol3.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.labelCol3.ForeColor = System.Drawing.Color.Black;
            this.labelCol3.Location = new System.Drawing.Point(178, 27);
            this.labelCol3.Name = "labelCol3";
            this.labelCol3.Size = new System.Drawing.Size(38, 17);
            this.labelCol3.TabIndex = 4;
            this.labelCol3.Text = "Col 3";
            this.labelCol3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownMargemCol2
            // 
            this.numericUpDownMargemCol2.DecimalPlaces = 3;
            this.numericUpDownMargemCol2.Enabled = false;
            this.numericUpDownMargemCol2.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownMargemCol2.Location = new System.Drawing.Point(98, 47);
            this.numericUpDownMargemCol2.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownMargemCol2.Name = "numericUpDownMargemCol2";
            this.numericUpDownMargemCol2.Size = new System.Drawing.Size(69, 31);
            this.numericUpDownMargemCol2.TabIndex = 3;
            this.numericUpDownMargemCol2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownMargemCol2.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.numericUpDownMargemCol2.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // labelCol2
            // 
            this.labelCol2.AutoSize = true;
            this.labelCol2.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.labelCol2.ForeColor = System.Drawing.Color.Black;
            this.labelCol2.Location = new System.Drawing.Point(96, 27);
            this.labelCol2.Name = "labelCol2";
            this.labelCol2.Size = new System.Drawing.Size(38, 17);
            this.labelCol2.TabIndex = 2;
            this.labelCol2.Text = "Col 2";
            this.labelCol2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownMargemCol1
            // 
            this.numericUpDownMargemCol1.DecimalPlaces = 3;
            this.numericUpDownMargemCol1.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownMargemCol1.Location = new System.Drawing.Point(15, 47);
            this.numericUpDownMargemCol1.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownMargemCol1.Name = "numericUpDownMargemCol1";
            this.numericUpDownMargemCol1.Size = new System.Drawing.Size(69, 31);
            this.numericUpDownMargemCol1.TabIndex = 1;
            this.numericUpDownMargemCol1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownMargemCol1.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.numericUpDownMargemCol1.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // labelCol1
            // 
            this.labelCol1.AutoSize = true;
            this.labelCol1.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.labelCol1.ForeColor = System.Drawing.Color.Black;
            this.labelCol1.Location = new System.Drawing.Point(13, 27);
            this.labelCol1.Name = "labelCol1";
            this.labelCol1.Size = new System.Drawing.Size(36, 17);
            this.labelCol1.TabIndex = 0;
            this.labelCol1.Text = "Col 1";
            this.labelCol1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxAjustes
            // 
            this.groupBoxAjustes.Controls.Add(this.numericUpDownAjusteVertical);
            this.groupBoxAjustes.Controls.Add(this.label3);
            this.groupBoxAjustes.Controls.Add(this.numericUpDownAjusteHorizontal);
            this.groupBoxAjustes.Controls.Add(this.label4);
            this.groupBoxAjustes.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBoxAjustes.Location = new System.Drawing.Point(734, 5);
            this.groupBoxAjustes.Name = "groupBoxAjustes";
            this.groupBoxAjustes.Size = new System.Drawing.Size(260, 84);
            this.groupBoxAjustes.TabIndex = 17;
            this.groupBoxAjustes.TabStop = false;
            this.groupBoxAjustes.Text = "Ajuste";
            // 
            // numericUpDownAjusteVertical
            // 
            this.numericUpDownAjusteVertical.DecimalPlaces = 3;
            this.numericUpDownAjusteVertical.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownAjusteVertical.Location = new System.Drawing.Point(66, 43);
            this.numericUpDownAjusteVertical.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownAjusteVertical.Name = "numericUpDownAjusteVertical";
            this.numericUpDownAjusteVertical.Size = new System.Drawing.Size(69, 31);
            this.numericUpDownAjusteVertical.TabIndex = 1;
            this.numericUpDownAjusteVertical.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownAjusteVertical.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.numericUpDownAjusteVertical.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(62, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "Vertical";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownAjusteHorizontal
            // 
            this.numericUpDownAjusteHorizontal.DecimalPlaces = 3;
            this.numericUpDownAjusteHorizontal.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownAjusteHorizontal.Location = new System.Drawing.Point(145, 43);
            this.numericUpDownAjusteHorizontal.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownAjusteHorizontal.Name = "numericUpDownAjusteHorizontal";
            this.numericUpDownAjusteHorizontal.Size = new System.Drawing.Size(69, 31);
            this.numericUpDownAjusteHorizontal.TabIndex = 3;
            this.numericUpDownAjusteHorizontal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownAjusteHorizontal.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.numericUpDownAjusteHorizontal.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(141, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 20);
            this.label4.TabIndex = 2;
            this.label4.Text = "Horizontal";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(730, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 20);
            this.label5.TabIndex = 18;
            this.label5.Text = "Temperatura";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownTemperatura
            // 
            this.numericUpDownTemperatura.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownTemperatura.Location = new System.Drawing.Point(734, 121);
            this.numericUpDownTemperatura.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownTemperatura.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTemperatura.Name = "numericUpDownTemperatura";
            this.numericUpDownTemperatura.Size = new System.Drawing.Size(124, 31);
            this.numericUpDownTemperatura.TabIndex = 19;
            this.numericUpDownTemperatura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTemperatura.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTemperatura.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.numericUpDownTemperatura.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(145, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "Colunas";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(9, 123);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(82, 20);
            this.label37.TabIndex = 2;
            this.label37.Text = "Orientação";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLinguagem
            // 
            this.labelLinguagem.AutoSize = true;
            this.labelLinguagem.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.labelLinguagem.ForeColor = System.Drawing.Color.Black;
            this.labelLinguagem.Location = new System.Drawing.Point(9, 66);
            this.labelLinguagem.Name = "labelLinguagem";
            this.labelLinguagem.Size = new System.Drawing.Size(83, 20);
            this.labelLinguagem.TabIndex = 2;
            this.labelLinguagem.Text = "Linguagem";
            this.labelLinguagem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDescricaoLayout
            // 
            this.labelDescricaoLayout.AutoSize = true;
            this.labelDescricaoLayout.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.labelDescricaoLayout.ForeColor = System.Drawing.Color.Black;
            this.labelDescricaoLayout.Location = new System.Drawing.Point(9, 14);
            this.labelDescricaoLayout.Name = "labelDescricaoLayout";
            this.labelDescricaoLayout.Size = new System.Drawing.Size(74, 20);
            this.labelDescricaoLayout.TabIndex = 0;
            this.labelDescricaoLayout.Text = "Descrição";
            this.labelDescricaoLayout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxLinguagem
            // 
            this.comboBoxLinguagem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLinguagem.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.comboBoxLinguagem.FormattingEnabled = true;
            this.comboBoxLinguagem.Location = new System.Drawing.Point(13, 90);
            this.comboBoxLinguagem.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxLinguagem.Name = "comboBoxLinguagem";
            this.comboBoxLinguagem.Size = new System.Drawing.Size(114, 29);
            this.comboBoxLinguagem.TabIndex = 3;
            this.comboBoxLinguagem.SelectedIndexChanged += new System.EventHandler(this.comboBoxLinguagem_SelectedIndexChanged);
            this.comboBoxLinguagem.SelectedValueChanged += new System.EventHandler(this.comboBoxLinguagem_SelectedValueChanged);
            // 
            // numericUpDownQtdColunas
            // 
            this.numericUpDownQtdColunas.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownQtdColunas.Location = new System.Drawing.Point(149, 89);
            this.numericUpDownQtdColunas.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDownQtdColunas.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownQtdColunas.Name = "numericUpDownQtdColunas";
            this.numericUpDownQtdColunas.Size = new System.Drawing.Size(69, 31);
            this.numericUpDownQtdColunas.TabIndex = 5;
            this.numericUpDownQtdColunas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownQtdColunas.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownQtdColunas.ValueChanged += new System.EventHandler(this.numericUpDownQtdColunas_ValueChanged);
            this.numericUpDownQtdColunas.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // gridControlLinhaEtiqueta
            // 
            this.gridControlLinhaEtiqueta.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlLinhaEtiqueta.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlLinhaEtiqueta.Location = new System.Drawing.Point(0, 37);
            this.gridControlLinhaEtiqueta.MainView = this.gridViewLinhasEtiqueta;
            this.gridControlLinhaEtiqueta.Name = "gridControlLinhaEtiqueta";
            this.gridControlLinhaEtiqueta.Size = new System.Drawing.Size(416, 252);
            this.gridControlLinhaEtiqueta.TabIndex = 0;
            this.gridControlLinhaEtiqueta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLinhasEtiqueta});
            // 
            // gridViewLinhasEtiqueta
            // 
            this.gridViewLinhasEtiqueta.ActiveFilterEnabled = false;
            this.gridViewLinhasEtiqueta.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewLinhasEtiqueta.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewLinhasEtiqueta.Appearance.Row.Options.UseFont = true;
            this.gridViewLinhasEtiqueta.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewLinhasEtiqueta.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewLinhasEtiqueta.GridControl = this.gridControlLinhaEtiqueta;
            this.gridViewLinhasEtiqueta.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewLinhasEtiqueta.Name = "gridViewLinhasEtiqueta";
            this.gridViewLinhasEtiqueta.OptionsBehavior.Editable = false;
            this.gridViewLinhasEtiqueta.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewLinhasEtiqueta.OptionsMenu.EnableColumnMenu = false;
            this.gridViewLinhasEtiqueta.OptionsMenu.EnableFooterMenu = false;
            this.gridViewLinhasEtiqueta.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewLinhasEtiqueta.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewLinhasEtiqueta.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewLinhasEtiqueta.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewLinhasEtiqueta.OptionsMenu.ShowSplitItem = false;
            this.gridViewLinhasEtiqueta.OptionsView.ShowGroupPanel = false;
            this.gridViewLinhasEtiqueta.OptionsView.ShowIndicator = false;
            this.gridViewLinhasEtiqueta.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewLinhasEtiqueta.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewLinhasEtiqueta_RowCellStyle);
            this.gridViewLinhasEtiqueta.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewLinhasEtiqueta_FocusedRowObjectChanged);
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.86508F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.13492F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelRodape, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelLinhasEtiqueta, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelInfoEtiqueta, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.tableLayoutPanel1, 1, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 224F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(1008, 603);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelRodape
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelRodape, 2);
            this.panelRodape.Controls.Add(this.buttonSalvar);
            this.panelRodape.Controls.Add(this.BtnSair);
            this.panelRodape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRodape.Location = new System.Drawing.Point(3, 522);
            this.panelRodape.Name = "panelRodape";
            this.panelRodape.Size = new System.Drawing.Size(1002, 78);
            this.panelRodape.TabIndex = 4;
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSalvar.FlatAppearance.BorderSize = 0;
            this.buttonSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSalvar.ForeColor = System.Drawing.Color.White;
            this.buttonSalvar.Image = global::OBTETIX.Telas.Properties.Resources.IconSalvar;
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(836, 7);
            this.buttonSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSalvar.Size = new System.Drawing.Size(156, 60);
            this.buttonSalvar.TabIndex = 0;
            this.buttonSalvar.Text = "Salvar";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSalvar.UseVisualStyleBackColor = false;
            this.buttonSalvar.Click += new System.EventHandler(this.buttonSalvar_Click);
            // 
            // panelLinhasEtiqueta
            // 
            this.panelLinhasEtiqueta.Controls.Add(this.gridControlLinhaEtiqueta);
            this.panelLinhasEtiqueta.Controls.Add(this.labelNenhumLinha);
            this.panelLinhasEtiqueta.Controls.Add(this.panelCabLinhas);
            this.panelLinhasEtiqueta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLinhasEtiqueta.Location = new System.Drawing.Point(3, 227);
            this.panelLinhasEtiqueta.Name = "panelLinhasEtiqueta";
            this.panelLinhasEtiqueta.Size = new System.Drawing.Size(416, 289);
            this.panelLinhasEtiqueta.TabIndex = 1;
            // 
            // labelNenhumLinha
            // 
            this.labelNenhumLinha.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNenhumLinha.Font = new System.Drawing.Font("Segoe WP", 23.75F);
            this.labelNenhumLinha.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumLinha.Location = new System.Drawing.Point(0, 40);
            this.labelNenhumLinha.Name = "labelNenhumLinha";
            this.labelNenhumLinha.Size = new System.Drawing.Size(413, 246);
            this.labelNenhumLinha.TabIndex = 75;
            this.labelNenhumLinha.Text = "Nenhuma linha adicionada";
            this.labelNenhumLinha.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCabLinhas
            // 
            this.panelCabLinhas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panelCabLinhas.Controls.Add(this.label34);
            this.panelCabLinhas.Controls.Add(this.buttonAddLinha);
            this.panelCabLinhas.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabLinhas.Location = new System.Drawing.Point(0, 0);
            this.panelCabLinhas.Name = "panelCabLinhas";
            this.panelCabLinhas.Size = new System.Drawing.Size(416, 37);
            this.panelCabLinhas.TabIndex = 76;
            // 
            // label34
            // 
            this.label34.Dock = System.Windows.Forms.DockStyle.Left;
            this.label34.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(0, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(139, 37);
            this.label34.TabIndex = 0;
            this.label34.Text = "Linhas da etiqueta";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonAddLinha
            // 
            this.buttonAddLinha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonAddLinha.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAddLinha.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAddLinha.FlatAppearance.BorderSize = 0;
            this.buttonAddLinha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddLinha.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonAddLinha.ForeColor = System.Drawing.Color.White;
            this.buttonAddLinha.Image = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonAddLinha.Location = new System.Drawing.Point(361, 0);
            this.buttonAddLinha.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAddLinha.Name = "buttonAddLinha";
            this.buttonAddLinha.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.buttonAddLinha.Size = new System.Drawing.Size(55, 37);
            this.buttonAddLinha.TabIndex = 1;
            this.buttonAddLinha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip2.SetToolTip(this.buttonAddLinha, "Adicionar linha");
            this.buttonAddLinha.UseVisualStyleBackColor = false;
            this.buttonAddLinha.Click += new System.EventHandler(this.buttonAddLinha_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panelEditarLinha, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(425, 227);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 289F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(580, 289);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // panelEditarLinha
            // 
            this.panelEditarLinha.Controls.Add(this.xtraTabControlLinhas);
            this.panelEditarLinha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEditarLinha.Location = new System.Drawing.Point(3, 3);
            this.panelEditarLinha.Name = "panelEditarLinha";
            this.panelEditarLinha.Size = new System.Drawing.Size(574, 283);
            this.panelEditarLinha.TabIndex = 0;
            // 
            // xtraTabControlLinhas
            // 
            this.xtraTabControlLinhas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlLinhas.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlLinhas.Name = "xtraTabControlLinhas";
            this.xtraTabControlLinhas.SelectedTabPage = this.xtraTabPageLinhaTexto;
            this.xtraTabControlLinhas.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControlLinhas.Size = new System.Drawing.Size(574, 283);
            this.xtraTabControlLinhas.TabIndex = 0;
            this.xtraTabControlLinhas.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageLinhaTexto,
            this.xtraTabPageLinhaBarras,
            this.xtraTabPageLinhaCaixa,
            this.xtraTabPageLinhaLinha});
            // 
            // xtraTabPageLinhaTexto
            // 
            this.xtraTabPageLinhaTexto.Controls.Add(this.panelLinha);
            this.xtraTabPageLinhaTexto.Name = "xtraTabPageLinhaTexto";
            this.xtraTabPageLinhaTexto.Size = new System.Drawing.Size(572, 281);
            this.xtraTabPageLinhaTexto.Text = "xtraTabPage1";
            // 
            // panelLinha
            // 
            this.panelLinha.Controls.Add(this.label12);
            this.panelLinha.Controls.Add(this.label33);
            this.panelLinha.Controls.Add(this.TextoTextocheckBoxImprimirReverso);
            this.panelLinha.Controls.Add(this.label8);
            this.panelLinha.Controls.Add(this.TextoTextonumericUpDownTamanhoLimiteCampo);
            this.panelLinha.Controls.Add(this.TextotextBoxTexto);
            this.panelLinha.Controls.Add(this.label7);
            this.panelLinha.Controls.Add(this.TextonumericUpDownTamanhoSubFonte);
            this.panelLinha.Controls.Add(this.groupBox2);
            this.panelLinha.Controls.Add(this.groupBox3);
            this.panelLinha.Controls.Add(this.label11);
            this.panelLinha.Controls.Add(this.TextonumericUpDownTamanhoFonte);
            this.panelLinha.Controls.Add(this.label13);
            this.panelLinha.Controls.Add(this.TextocomboBoxOrientacao);
            this.panelLinha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLinha.Location = new System.Drawing.Point(0, 0);
            this.panelLinha.Name = "panelLinha";
            this.panelLinha.Size = new System.Drawing.Size(572, 281);
            this.panelLinha.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.label12.Dock = System.Windows.Forms.DockStyle.Top;
            this.label12.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(572, 33);
            this.label12.TabIndex = 0;
            this.label12.Text = "Texto";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(3, 36);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(75, 27);
            this.label33.TabIndex = 0;
            this.label33.Text = "Texto";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextoTextocheckBoxImprimirReverso
            // 
            this.TextoTextocheckBoxImprimirReverso.AutoSize = true;
            this.TextoTextocheckBoxImprimirReverso.Location = new System.Drawing.Point(9, 165);
            this.TextoTextocheckBoxImprimirReverso.Name = "TextoTextocheckBoxImprimirReverso";
            this.TextoTextocheckBoxImprimirReverso.Size = new System.Drawing.Size(107, 17);
            this.TextoTextocheckBoxImprimirReverso.TabIndex = 10;
            this.TextoTextocheckBoxImprimirReverso.Text = "Imprime Reverso";
            this.TextoTextocheckBoxImprimirReverso.UseVisualStyleBackColor = true;
            this.TextoTextocheckBoxImprimirReverso.CheckedChanged += new System.EventHandler(this.CheckChangeNaoEstaSalvo);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(411, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(124, 28);
            this.label8.TabIndex = 12;
            this.label8.Text = "Limite character";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextoTextonumericUpDownTamanhoLimiteCampo
            // 
            this.TextoTextonumericUpDownTamanhoLimiteCampo.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.TextoTextonumericUpDownTamanhoLimiteCampo.Location = new System.Drawing.Point(415, 157);
            this.TextoTextonumericUpDownTamanhoLimiteCampo.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.TextoTextonumericUpDownTamanhoLimiteCampo.Name = "TextoTextonumericUpDownTamanhoLimiteCampo";
            this.TextoTextonumericUpDownTamanhoLimiteCampo.Size = new System.Drawing.Size(106, 31);
            this.TextoTextonumericUpDownTamanhoLimiteCampo.TabIndex = 13;
            this.TextoTextonumericUpDownTamanhoLimiteCampo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextoTextonumericUpDownTamanhoLimiteCampo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TextoTextonumericUpDownTamanhoLimiteCampo.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.TextoTextonumericUpDownTamanhoLimiteCampo.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // TextotextBoxTexto
            // 
            this.TextotextBoxTexto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.TextotextBoxTexto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.TextotextBoxTexto.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.TextotextBoxTexto.Location = new System.Drawing.Point(9, 66);
            this.TextotextBoxTexto.Name = "TextotextBoxTexto";
            this.TextotextBoxTexto.Size = new System.Drawing.Size(179, 26);
            this.TextotextBoxTexto.TabIndex = 2;
            this.TextotextBoxTexto.TextChanged += new System.EventHandler(this.TextChangedNaoEstaSalvo);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(411, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 28);
            this.label7.TabIndex = 4;
            this.label7.Text = "Sub Fonte";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextonumericUpDownTamanhoSubFonte
            // 
            this.TextonumericUpDownTamanhoSubFonte.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.TextonumericUpDownTamanhoSubFonte.Location = new System.Drawing.Point(415, 73);
            this.TextonumericUpDownTamanhoSubFonte.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.TextonumericUpDownTamanhoSubFonte.Name = "TextonumericUpDownTamanhoSubFonte";
            this.TextonumericUpDownTamanhoSubFonte.Size = new System.Drawing.Size(49, 31);
            this.TextonumericUpDownTamanhoSubFonte.TabIndex = 6;
            this.TextonumericUpDownTamanhoSubFonte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextonumericUpDownTamanhoSubFonte.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TextonumericUpDownTamanhoSubFonte.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.TextonumericUpDownTamanhoSubFonte.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonCapturarPosicaoTexto);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.numericUpDownVerticalTexto);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.numericUpDownHorizontalTexto);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox2.Location = new System.Drawing.Point(194, 36);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(215, 83);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Posição (Cm)";
            // 
            // buttonCapturarPosicaoTexto
            // 
            this.buttonCapturarPosicaoTexto.FlatAppearance.BorderSize = 0;
            this.buttonCapturarPosicaoTexto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCapturarPosicaoTexto.Image = global::OBTETIX.Telas.Properties.Resources.iconCapturarPosicao;
            this.buttonCapturarPosicaoTexto.Location = new System.Drawing.Point(189, 12);
            this.buttonCapturarPosicaoTexto.Name = "buttonCapturarPosicaoTexto";
            this.buttonCapturarPosicaoTexto.Size = new System.Drawing.Size(23, 23);
            this.buttonCapturarPosicaoTexto.TabIndex = 4;
            this.toolTip2.SetToolTip(this.buttonCapturarPosicaoTexto, "Capturar posicao");
            this.buttonCapturarPosicaoTexto.UseVisualStyleBackColor = true;
            this.buttonCapturarPosicaoTexto.Click += new System.EventHandler(this.buttonCapturarPosicaoTexto_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(7, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "Vertical";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownVerticalTexto
            // 
            this.numericUpDownVerticalTexto.DecimalPlaces = 3;
            this.numericUpDownVerticalTexto.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownVerticalTexto.Location = new System.Drawing.Point(10, 41);
            this.numericUpDownVerticalTexto.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDownVerticalTexto.Name = "numericUpDownVerticalTexto";
            this.numericUpDownVerticalTexto.Size = new System.Drawing.Size(94, 31);
            this.numericUpDownVerticalTexto.TabIndex = 2;
            this.numericUpDownVerticalTexto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownVerticalTexto.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownVerticalTexto.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.numericUpDownVerticalTexto.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(107, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Horizontal";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownHorizontalTexto
            // 
            this.numericUpDownHorizontalTexto.DecimalPlaces = 3;
            this.numericUpDownHorizontalTexto.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownHorizontalTexto.Location = new System.Drawing.Point(110, 41);
            this.numericUpDownHorizontalTexto.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDownHorizontalTexto.Name = "numericUpDownHorizontalTexto";
            this.numericUpDownHorizontalTexto.Size = new System.Drawing.Size(94, 31);
            this.numericUpDownHorizontalTexto.TabIndex = 3;
            this.numericUpDownHorizontalTexto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownHorizontalTexto.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownHorizontalTexto.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.numericUpDownHorizontalTexto.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.TextonumericUpDownMultHorizontal);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.TextonumericUpDownMultVertical);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox3.Location = new System.Drawing.Point(195, 125);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(215, 83);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Multiplicador";
            // 
            // TextonumericUpDownMultHorizontal
            // 
            this.TextonumericUpDownMultHorizontal.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.TextonumericUpDownMultHorizontal.Location = new System.Drawing.Point(112, 46);
            this.TextonumericUpDownMultHorizontal.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.TextonumericUpDownMultHorizontal.Name = "TextonumericUpDownMultHorizontal";
            this.TextonumericUpDownMultHorizontal.Size = new System.Drawing.Size(94, 31);
            this.TextonumericUpDownMultHorizontal.TabIndex = 3;
            this.TextonumericUpDownMultHorizontal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextonumericUpDownMultHorizontal.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TextonumericUpDownMultHorizontal.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.TextonumericUpDownMultHorizontal.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(108, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 28);
            this.label9.TabIndex = 2;
            this.label9.Text = "Horizontal";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextonumericUpDownMultVertical
            // 
            this.TextonumericUpDownMultVertical.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.TextonumericUpDownMultVertical.Location = new System.Drawing.Point(12, 46);
            this.TextonumericUpDownMultVertical.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.TextonumericUpDownMultVertical.Name = "TextonumericUpDownMultVertical";
            this.TextonumericUpDownMultVertical.Size = new System.Drawing.Size(94, 31);
            this.TextonumericUpDownMultVertical.TabIndex = 1;
            this.TextonumericUpDownMultVertical.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextonumericUpDownMultVertical.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TextonumericUpDownMultVertical.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.TextonumericUpDownMultVertical.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(8, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 28);
            this.label10.TabIndex = 0;
            this.label10.Text = "Vertical";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(494, 44);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 28);
            this.label11.TabIndex = 5;
            this.label11.Text = "Fonte";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextonumericUpDownTamanhoFonte
            // 
            this.TextonumericUpDownTamanhoFonte.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.TextonumericUpDownTamanhoFonte.Location = new System.Drawing.Point(498, 73);
            this.TextonumericUpDownTamanhoFonte.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.TextonumericUpDownTamanhoFonte.Name = "TextonumericUpDownTamanhoFonte";
            this.TextonumericUpDownTamanhoFonte.Size = new System.Drawing.Size(49, 31);
            this.TextonumericUpDownTamanhoFonte.TabIndex = 7;
            this.TextonumericUpDownTamanhoFonte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextonumericUpDownTamanhoFonte.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TextonumericUpDownTamanhoFonte.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.TextonumericUpDownTamanhoFonte.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(5, 92);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(118, 28);
            this.label13.TabIndex = 8;
            this.label13.Text = "Orientação";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextocomboBoxOrientacao
            // 
            this.TextocomboBoxOrientacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TextocomboBoxOrientacao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.TextocomboBoxOrientacao.FormattingEnabled = true;
            this.TextocomboBoxOrientacao.Location = new System.Drawing.Point(9, 122);
            this.TextocomboBoxOrientacao.Margin = new System.Windows.Forms.Padding(2);
            this.TextocomboBoxOrientacao.Name = "TextocomboBoxOrientacao";
            this.TextocomboBoxOrientacao.Size = new System.Drawing.Size(181, 29);
            this.TextocomboBoxOrientacao.TabIndex = 9;
            this.TextocomboBoxOrientacao.SelectedIndexChanged += new System.EventHandler(this.IndexChangeComboBox);
            // 
            // xtraTabPageLinhaBarras
            // 
            this.xtraTabPageLinhaBarras.Controls.Add(this.panel1);
            this.xtraTabPageLinhaBarras.Name = "xtraTabPageLinhaBarras";
            this.xtraTabPageLinhaBarras.Size = new System.Drawing.Size(572, 281);
            this.xtraTabPageLinhaBarras.Text = "xtraTabPage2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.BarrascheckBoxImprimirCodigo);
            this.panel1.Controls.Add(this.BarrascomboBoxTipoBarras);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.BarrasnumericUpDownAlturaBarras);
            this.panel1.Controls.Add(this.BarrastextBoxTexto);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.BarrascomboBoxOrientacao);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(572, 281);
            this.panel1.TabIndex = 0;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.label38.Dock = System.Windows.Forms.DockStyle.Top;
            this.label38.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.Location = new System.Drawing.Point(0, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(572, 33);
            this.label38.TabIndex = 92;
            this.label38.Text = "Barras";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BarrascheckBoxImprimirCodigo
            // 
            this.BarrascheckBoxImprimirCodigo.AutoSize = true;
            this.BarrascheckBoxImprimirCodigo.Location = new System.Drawing.Point(420, 119);
            this.BarrascheckBoxImprimirCodigo.Name = "BarrascheckBoxImprimirCodigo";
            this.BarrascheckBoxImprimirCodigo.Size = new System.Drawing.Size(121, 17);
            this.BarrascheckBoxImprimirCodigo.TabIndex = 6;
            this.BarrascheckBoxImprimirCodigo.Text = "Exibir Código legivel";
            this.BarrascheckBoxImprimirCodigo.UseVisualStyleBackColor = true;
            this.BarrascheckBoxImprimirCodigo.CheckedChanged += new System.EventHandler(this.CheckChangeNaoEstaSalvo);
            // 
            // BarrascomboBoxTipoBarras
            // 
            this.BarrascomboBoxTipoBarras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BarrascomboBoxTipoBarras.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.BarrascomboBoxTipoBarras.FormattingEnabled = true;
            this.BarrascomboBoxTipoBarras.Items.AddRange(new object[] {
            "EAN13",
            "EAN8",
            "STANDARD",
            "INTERLEAVED",
            "CODE128",
            "CODE39",
            "CODE93",
            "UPCA",
            "CODABAR",
            "MSI",
            "CODE11"});
            this.BarrascomboBoxTipoBarras.Location = new System.Drawing.Point(420, 67);
            this.BarrascomboBoxTipoBarras.Margin = new System.Windows.Forms.Padding(2);
            this.BarrascomboBoxTipoBarras.Name = "BarrascomboBoxTipoBarras";
            this.BarrascomboBoxTipoBarras.Size = new System.Drawing.Size(95, 29);
            this.BarrascomboBoxTipoBarras.TabIndex = 5;
            this.BarrascomboBoxTipoBarras.SelectedIndexChanged += new System.EventHandler(this.IndexChangeComboBox);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(416, 139);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 28);
            this.label14.TabIndex = 7;
            this.label14.Text = "Altura";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BarrasnumericUpDownAlturaBarras
            // 
            this.BarrasnumericUpDownAlturaBarras.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.BarrasnumericUpDownAlturaBarras.Location = new System.Drawing.Point(420, 168);
            this.BarrasnumericUpDownAlturaBarras.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.BarrasnumericUpDownAlturaBarras.Name = "BarrasnumericUpDownAlturaBarras";
            this.BarrasnumericUpDownAlturaBarras.Size = new System.Drawing.Size(49, 31);
            this.BarrasnumericUpDownAlturaBarras.TabIndex = 8;
            this.BarrasnumericUpDownAlturaBarras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.BarrasnumericUpDownAlturaBarras.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BarrasnumericUpDownAlturaBarras.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.BarrasnumericUpDownAlturaBarras.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // BarrastextBoxTexto
            // 
            this.BarrastextBoxTexto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.BarrastextBoxTexto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.BarrastextBoxTexto.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BarrastextBoxTexto.Location = new System.Drawing.Point(8, 66);
            this.BarrastextBoxTexto.Name = "BarrastextBoxTexto";
            this.BarrastextBoxTexto.Size = new System.Drawing.Size(181, 26);
            this.BarrastextBoxTexto.TabIndex = 0;
            this.BarrastextBoxTexto.TextChanged += new System.EventHandler(this.TextChangedNaoEstaSalvo);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(4, 36);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 28);
            this.label15.TabIndex = 91;
            this.label15.Text = "Texto";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(416, 38);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(99, 28);
            this.label16.TabIndex = 4;
            this.label16.Text = "Tipo Barras";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonCapturarBarra);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.numericUpDownVerticalBarras);
            this.groupBox4.Controls.Add(this.numericUpDownHorizontalBarras);
            this.groupBox4.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox4.Location = new System.Drawing.Point(195, 39);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(215, 83);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Posição (Cm)";
            // 
            // buttonCapturarBarra
            // 
            this.buttonCapturarBarra.FlatAppearance.BorderSize = 0;
            this.buttonCapturarBarra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCapturarBarra.Image = global::OBTETIX.Telas.Properties.Resources.iconCapturarPosicao;
            this.buttonCapturarBarra.Location = new System.Drawing.Point(190, 10);
            this.buttonCapturarBarra.Name = "buttonCapturarBarra";
            this.buttonCapturarBarra.Size = new System.Drawing.Size(23, 23);
            this.buttonCapturarBarra.TabIndex = 5;
            this.toolTip2.SetToolTip(this.buttonCapturarBarra, "Capturar posicao");
            this.buttonCapturarBarra.UseVisualStyleBackColor = true;
            this.buttonCapturarBarra.Click += new System.EventHandler(this.buttonCapturarBarra_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(9, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 16);
            this.label17.TabIndex = 4;
            this.label17.Text = "Vertical";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(109, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(63, 16);
            this.label18.TabIndex = 5;
            this.label18.Text = "Horizontal";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownVerticalBarras
            // 
            this.numericUpDownVerticalBarras.DecimalPlaces = 2;
            this.numericUpDownVerticalBarras.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownVerticalBarras.Location = new System.Drawing.Point(12, 39);
            this.numericUpDownVerticalBarras.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownVerticalBarras.Name = "numericUpDownVerticalBarras";
            this.numericUpDownVerticalBarras.Size = new System.Drawing.Size(94, 31);
            this.numericUpDownVerticalBarras.TabIndex = 1;
            this.numericUpDownVerticalBarras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownVerticalBarras.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownVerticalBarras.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.numericUpDownVerticalBarras.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // numericUpDownHorizontalBarras
            // 
            this.numericUpDownHorizontalBarras.DecimalPlaces = 2;
            this.numericUpDownHorizontalBarras.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownHorizontalBarras.Location = new System.Drawing.Point(112, 39);
            this.numericUpDownHorizontalBarras.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownHorizontalBarras.Name = "numericUpDownHorizontalBarras";
            this.numericUpDownHorizontalBarras.Size = new System.Drawing.Size(94, 31);
            this.numericUpDownHorizontalBarras.TabIndex = 3;
            this.numericUpDownHorizontalBarras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownHorizontalBarras.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownHorizontalBarras.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.numericUpDownHorizontalBarras.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.BarrasnumericUpDownLarguraBarraFina);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.BarrasnumericUpDownLarguraBarraLarga);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox5.Location = new System.Drawing.Point(195, 122);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(215, 83);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Largura Barras";
            // 
            // BarrasnumericUpDownLarguraBarraFina
            // 
            this.BarrasnumericUpDownLarguraBarraFina.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.BarrasnumericUpDownLarguraBarraFina.Location = new System.Drawing.Point(112, 46);
            this.BarrasnumericUpDownLarguraBarraFina.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.BarrasnumericUpDownLarguraBarraFina.Name = "BarrasnumericUpDownLarguraBarraFina";
            this.BarrasnumericUpDownLarguraBarraFina.Size = new System.Drawing.Size(94, 31);
            this.BarrasnumericUpDownLarguraBarraFina.TabIndex = 3;
            this.BarrasnumericUpDownLarguraBarraFina.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.BarrasnumericUpDownLarguraBarraFina.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BarrasnumericUpDownLarguraBarraFina.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.BarrasnumericUpDownLarguraBarraFina.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(108, 17);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(98, 28);
            this.label19.TabIndex = 2;
            this.label19.Text = "Fina";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BarrasnumericUpDownLarguraBarraLarga
            // 
            this.BarrasnumericUpDownLarguraBarraLarga.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.BarrasnumericUpDownLarguraBarraLarga.Location = new System.Drawing.Point(12, 46);
            this.BarrasnumericUpDownLarguraBarraLarga.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.BarrasnumericUpDownLarguraBarraLarga.Name = "BarrasnumericUpDownLarguraBarraLarga";
            this.BarrasnumericUpDownLarguraBarraLarga.Size = new System.Drawing.Size(94, 31);
            this.BarrasnumericUpDownLarguraBarraLarga.TabIndex = 1;
            this.BarrasnumericUpDownLarguraBarraLarga.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.BarrasnumericUpDownLarguraBarraLarga.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BarrasnumericUpDownLarguraBarraLarga.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.BarrasnumericUpDownLarguraBarraLarga.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(8, 17);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(98, 28);
            this.label20.TabIndex = 0;
            this.label20.Text = "Larga";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(4, 106);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(118, 28);
            this.label21.TabIndex = 76;
            this.label21.Text = "Orientação";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BarrascomboBoxOrientacao
            // 
            this.BarrascomboBoxOrientacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BarrascomboBoxOrientacao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.BarrascomboBoxOrientacao.FormattingEnabled = true;
            this.BarrascomboBoxOrientacao.Location = new System.Drawing.Point(8, 136);
            this.BarrascomboBoxOrientacao.Margin = new System.Windows.Forms.Padding(2);
            this.BarrascomboBoxOrientacao.Name = "BarrascomboBoxOrientacao";
            this.BarrascomboBoxOrientacao.Size = new System.Drawing.Size(181, 29);
            this.BarrascomboBoxOrientacao.TabIndex = 1;
            this.BarrascomboBoxOrientacao.SelectedIndexChanged += new System.EventHandler(this.IndexChangeComboBox);
            // 
            // xtraTabPageLinhaCaixa
            // 
            this.xtraTabPageLinhaCaixa.Controls.Add(this.panel3);
            this.xtraTabPageLinhaCaixa.Name = "xtraTabPageLinhaCaixa";
            this.xtraTabPageLinhaCaixa.Size = new System.Drawing.Size(572, 281);
            this.xtraTabPageLinhaCaixa.Text = "xtraTabPage1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label39);
            this.panel3.Controls.Add(this.groupBox6);
            this.panel3.Controls.Add(this.groupBox7);
            this.panel3.Controls.Add(this.groupBox8);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(572, 281);
            this.panel3.TabIndex = 3;
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.label39.Dock = System.Windows.Forms.DockStyle.Top;
            this.label39.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.label39.ForeColor = System.Drawing.Color.White;
            this.label39.Location = new System.Drawing.Point(0, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(572, 33);
            this.label39.TabIndex = 93;
            this.label39.Text = "Caixa";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.CaixanumericUpDownEspessuraVertical);
            this.groupBox6.Controls.Add(this.CaixanumericUpDownEspessuraHorizontal);
            this.groupBox6.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox6.Location = new System.Drawing.Point(226, 36);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(215, 83);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Espessura";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(9, 23);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(47, 16);
            this.label22.TabIndex = 4;
            this.label22.Text = "Vertical";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(107, 23);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(63, 16);
            this.label23.TabIndex = 5;
            this.label23.Text = "Horizontal";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CaixanumericUpDownEspessuraVertical
            // 
            this.CaixanumericUpDownEspessuraVertical.DecimalPlaces = 2;
            this.CaixanumericUpDownEspessuraVertical.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.CaixanumericUpDownEspessuraVertical.Location = new System.Drawing.Point(10, 42);
            this.CaixanumericUpDownEspessuraVertical.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.CaixanumericUpDownEspessuraVertical.Name = "CaixanumericUpDownEspessuraVertical";
            this.CaixanumericUpDownEspessuraVertical.Size = new System.Drawing.Size(94, 31);
            this.CaixanumericUpDownEspessuraVertical.TabIndex = 1;
            this.CaixanumericUpDownEspessuraVertical.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CaixanumericUpDownEspessuraVertical.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CaixanumericUpDownEspessuraVertical.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.CaixanumericUpDownEspessuraVertical.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // CaixanumericUpDownEspessuraHorizontal
            // 
            this.CaixanumericUpDownEspessuraHorizontal.DecimalPlaces = 2;
            this.CaixanumericUpDownEspessuraHorizontal.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.CaixanumericUpDownEspessuraHorizontal.Location = new System.Drawing.Point(110, 42);
            this.CaixanumericUpDownEspessuraHorizontal.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.CaixanumericUpDownEspessuraHorizontal.Name = "CaixanumericUpDownEspessuraHorizontal";
            this.CaixanumericUpDownEspessuraHorizontal.Size = new System.Drawing.Size(94, 31);
            this.CaixanumericUpDownEspessuraHorizontal.TabIndex = 3;
            this.CaixanumericUpDownEspessuraHorizontal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CaixanumericUpDownEspessuraHorizontal.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CaixanumericUpDownEspessuraHorizontal.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.CaixanumericUpDownEspessuraHorizontal.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.buttonCapturarPosicaoCaixa);
            this.groupBox7.Controls.Add(this.label24);
            this.groupBox7.Controls.Add(this.label25);
            this.groupBox7.Controls.Add(this.numericUpDownVerticalCaixa);
            this.groupBox7.Controls.Add(this.numericUpDownHorizontalCaixa);
            this.groupBox7.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox7.Location = new System.Drawing.Point(5, 36);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(215, 83);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Posição (Cm)";
            // 
            // buttonCapturarPosicaoCaixa
            // 
            this.buttonCapturarPosicaoCaixa.FlatAppearance.BorderSize = 0;
            this.buttonCapturarPosicaoCaixa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCapturarPosicaoCaixa.Image = global::OBTETIX.Telas.Properties.Resources.iconCapturarPosicao;
            this.buttonCapturarPosicaoCaixa.Location = new System.Drawing.Point(187, 12);
            this.buttonCapturarPosicaoCaixa.Name = "buttonCapturarPosicaoCaixa";
            this.buttonCapturarPosicaoCaixa.Size = new System.Drawing.Size(23, 23);
            this.buttonCapturarPosicaoCaixa.TabIndex = 6;
            this.toolTip2.SetToolTip(this.buttonCapturarPosicaoCaixa, "Capturar posicao");
            this.buttonCapturarPosicaoCaixa.UseVisualStyleBackColor = true;
            this.buttonCapturarPosicaoCaixa.Click += new System.EventHandler(this.buttonCapturarPosicaoCaixa_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(8, 23);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(47, 16);
            this.label24.TabIndex = 4;
            this.label24.Text = "Vertical";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(108, 23);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(63, 16);
            this.label25.TabIndex = 5;
            this.label25.Text = "Horizontal";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownVerticalCaixa
            // 
            this.numericUpDownVerticalCaixa.DecimalPlaces = 2;
            this.numericUpDownVerticalCaixa.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownVerticalCaixa.Location = new System.Drawing.Point(12, 42);
            this.numericUpDownVerticalCaixa.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDownVerticalCaixa.Name = "numericUpDownVerticalCaixa";
            this.numericUpDownVerticalCaixa.Size = new System.Drawing.Size(94, 31);
            this.numericUpDownVerticalCaixa.TabIndex = 1;
            this.numericUpDownVerticalCaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownVerticalCaixa.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownVerticalCaixa.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.numericUpDownVerticalCaixa.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // numericUpDownHorizontalCaixa
            // 
            this.numericUpDownHorizontalCaixa.DecimalPlaces = 2;
            this.numericUpDownHorizontalCaixa.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownHorizontalCaixa.Location = new System.Drawing.Point(111, 42);
            this.numericUpDownHorizontalCaixa.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDownHorizontalCaixa.Name = "numericUpDownHorizontalCaixa";
            this.numericUpDownHorizontalCaixa.Size = new System.Drawing.Size(94, 31);
            this.numericUpDownHorizontalCaixa.TabIndex = 3;
            this.numericUpDownHorizontalCaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownHorizontalCaixa.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownHorizontalCaixa.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.numericUpDownHorizontalCaixa.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.CaixanumericUpDownAltura);
            this.groupBox8.Controls.Add(this.label27);
            this.groupBox8.Controls.Add(this.CaixanumericUpDownLargura);
            this.groupBox8.Controls.Add(this.label28);
            this.groupBox8.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox8.Location = new System.Drawing.Point(5, 125);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(215, 83);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Linha";
            // 
            // CaixanumericUpDownAltura
            // 
            this.CaixanumericUpDownAltura.DecimalPlaces = 2;
            this.CaixanumericUpDownAltura.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.CaixanumericUpDownAltura.Location = new System.Drawing.Point(112, 46);
            this.CaixanumericUpDownAltura.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.CaixanumericUpDownAltura.Name = "CaixanumericUpDownAltura";
            this.CaixanumericUpDownAltura.Size = new System.Drawing.Size(94, 31);
            this.CaixanumericUpDownAltura.TabIndex = 3;
            this.CaixanumericUpDownAltura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CaixanumericUpDownAltura.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CaixanumericUpDownAltura.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.CaixanumericUpDownAltura.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(108, 17);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(98, 28);
            this.label27.TabIndex = 2;
            this.label27.Text = "Altura";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CaixanumericUpDownLargura
            // 
            this.CaixanumericUpDownLargura.DecimalPlaces = 2;
            this.CaixanumericUpDownLargura.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.CaixanumericUpDownLargura.Location = new System.Drawing.Point(12, 46);
            this.CaixanumericUpDownLargura.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.CaixanumericUpDownLargura.Name = "CaixanumericUpDownLargura";
            this.CaixanumericUpDownLargura.Size = new System.Drawing.Size(94, 31);
            this.CaixanumericUpDownLargura.TabIndex = 1;
            this.CaixanumericUpDownLargura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CaixanumericUpDownLargura.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CaixanumericUpDownLargura.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.CaixanumericUpDownLargura.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(8, 17);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(98, 28);
            this.label28.TabIndex = 0;
            this.label28.Text = "Largura";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xtraTabPageLinhaLinha
            // 
            this.xtraTabPageLinhaLinha.Controls.Add(this.panel4);
            this.xtraTabPageLinhaLinha.Name = "xtraTabPageLinhaLinha";
            this.xtraTabPageLinhaLinha.Size = new System.Drawing.Size(572, 281);
            this.xtraTabPageLinhaLinha.Text = "xtraTabPage2";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label40);
            this.panel4.Controls.Add(this.groupBox9);
            this.panel4.Controls.Add(this.groupBox10);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(572, 281);
            this.panel4.TabIndex = 0;
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.label40.Dock = System.Windows.Forms.DockStyle.Top;
            this.label40.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(0, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(572, 33);
            this.label40.TabIndex = 93;
            this.label40.Text = "Linha";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.buttonCapturarPosicaoLinha);
            this.groupBox9.Controls.Add(this.label29);
            this.groupBox9.Controls.Add(this.label30);
            this.groupBox9.Controls.Add(this.numericUpDownVerticalLinha);
            this.groupBox9.Controls.Add(this.numericUpDownHorizontalLinha);
            this.groupBox9.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox9.Location = new System.Drawing.Point(5, 36);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(215, 91);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Posição (Cm)";
            // 
            // buttonCapturarPosicaoLinha
            // 
            this.buttonCapturarPosicaoLinha.FlatAppearance.BorderSize = 0;
            this.buttonCapturarPosicaoLinha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCapturarPosicaoLinha.Image = global::OBTETIX.Telas.Properties.Resources.iconCapturarPosicao;
            this.buttonCapturarPosicaoLinha.Location = new System.Drawing.Point(186, 12);
            this.buttonCapturarPosicaoLinha.Name = "buttonCapturarPosicaoLinha";
            this.buttonCapturarPosicaoLinha.Size = new System.Drawing.Size(23, 23);
            this.buttonCapturarPosicaoLinha.TabIndex = 7;
            this.toolTip2.SetToolTip(this.buttonCapturarPosicaoLinha, "Capturar posicao");
            this.buttonCapturarPosicaoLinha.UseVisualStyleBackColor = true;
            this.buttonCapturarPosicaoLinha.Click += new System.EventHandler(this.buttonCapturarPosicaoLinha_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(7, 27);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(47, 16);
            this.label29.TabIndex = 4;
            this.label29.Text = "Vertical";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(107, 27);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(63, 16);
            this.label30.TabIndex = 5;
            this.label30.Text = "Horizontal";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownVerticalLinha
            // 
            this.numericUpDownVerticalLinha.DecimalPlaces = 2;
            this.numericUpDownVerticalLinha.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownVerticalLinha.Location = new System.Drawing.Point(10, 46);
            this.numericUpDownVerticalLinha.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDownVerticalLinha.Name = "numericUpDownVerticalLinha";
            this.numericUpDownVerticalLinha.Size = new System.Drawing.Size(94, 31);
            this.numericUpDownVerticalLinha.TabIndex = 2;
            this.numericUpDownVerticalLinha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownVerticalLinha.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownVerticalLinha.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.numericUpDownVerticalLinha.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // numericUpDownHorizontalLinha
            // 
            this.numericUpDownHorizontalLinha.DecimalPlaces = 2;
            this.numericUpDownHorizontalLinha.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownHorizontalLinha.Location = new System.Drawing.Point(110, 46);
            this.numericUpDownHorizontalLinha.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDownHorizontalLinha.Name = "numericUpDownHorizontalLinha";
            this.numericUpDownHorizontalLinha.Size = new System.Drawing.Size(94, 31);
            this.numericUpDownHorizontalLinha.TabIndex = 3;
            this.numericUpDownHorizontalLinha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownHorizontalLinha.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownHorizontalLinha.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.numericUpDownHorizontalLinha.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.LinhanumericUpDownAltura);
            this.groupBox10.Controls.Add(this.label31);
            this.groupBox10.Controls.Add(this.LinhanumericUpDownLargura);
            this.groupBox10.Controls.Add(this.label32);
            this.groupBox10.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox10.Location = new System.Drawing.Point(5, 133);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(215, 94);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Linha";
            // 
            // LinhanumericUpDownAltura
            // 
            this.LinhanumericUpDownAltura.DecimalPlaces = 2;
            this.LinhanumericUpDownAltura.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.LinhanumericUpDownAltura.Location = new System.Drawing.Point(110, 49);
            this.LinhanumericUpDownAltura.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.LinhanumericUpDownAltura.Name = "LinhanumericUpDownAltura";
            this.LinhanumericUpDownAltura.Size = new System.Drawing.Size(94, 31);
            this.LinhanumericUpDownAltura.TabIndex = 3;
            this.LinhanumericUpDownAltura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LinhanumericUpDownAltura.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.LinhanumericUpDownAltura.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.LinhanumericUpDownAltura.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(106, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(98, 28);
            this.label31.TabIndex = 1;
            this.label31.Text = "Altura";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LinhanumericUpDownLargura
            // 
            this.LinhanumericUpDownLargura.DecimalPlaces = 2;
            this.LinhanumericUpDownLargura.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.LinhanumericUpDownLargura.Location = new System.Drawing.Point(10, 49);
            this.LinhanumericUpDownLargura.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.LinhanumericUpDownLargura.Name = "LinhanumericUpDownLargura";
            this.LinhanumericUpDownLargura.Size = new System.Drawing.Size(94, 31);
            this.LinhanumericUpDownLargura.TabIndex = 2;
            this.LinhanumericUpDownLargura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LinhanumericUpDownLargura.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.LinhanumericUpDownLargura.ValueChanged += new System.EventHandler(this.ValueChangeNaoEstaSalvo);
            this.LinhanumericUpDownLargura.Enter += new System.EventHandler(this.NumericEnter);
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(6, 20);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(98, 28);
            this.label32.TabIndex = 0;
            this.label32.Text = "Largura";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanelEdicao
            // 
            this.tableLayoutPanelEdicao.ColumnCount = 1;
            this.tableLayoutPanelEdicao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelEdicao.Controls.Add(this.panelPreVizualizacao, 0, 0);
            this.tableLayoutPanelEdicao.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanelEdicao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelEdicao.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelEdicao.Name = "tableLayoutPanelEdicao";
            this.tableLayoutPanelEdicao.RowCount = 2;
            this.tableLayoutPanelEdicao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelEdicao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanelEdicao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelEdicao.Size = new System.Drawing.Size(1008, 603);
            this.tableLayoutPanelEdicao.TabIndex = 1;
            // 
            // panelPreVizualizacao
            // 
            this.panelPreVizualizacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.panelPreVizualizacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelPreVizualizacao.Controls.Add(this.panelEtiqueta);
            this.panelPreVizualizacao.Controls.Add(this.label36);
            this.panelPreVizualizacao.Controls.Add(this.label35);
            this.panelPreVizualizacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPreVizualizacao.Location = new System.Drawing.Point(3, 3);
            this.panelPreVizualizacao.Name = "panelPreVizualizacao";
            this.panelPreVizualizacao.Size = new System.Drawing.Size(1002, 513);
            this.panelPreVizualizacao.TabIndex = 5;
            // 
            // panelEtiqueta
            // 
            this.panelEtiqueta.BackColor = System.Drawing.Color.White;
            this.panelEtiqueta.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelEtiqueta.Location = new System.Drawing.Point(401, 206);
            this.panelEtiqueta.Name = "panelEtiqueta";
            this.panelEtiqueta.Size = new System.Drawing.Size(200, 100);
            this.panelEtiqueta.TabIndex = 2;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label36.ForeColor = System.Drawing.Color.White;
            this.label36.Location = new System.Drawing.Point(265, 482);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(489, 21);
            this.label36.TabIndex = 1;
            this.label36.Text = "Imagem ilustrativa (Podem haver divergencias para a impressão real)";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(331, 9);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(371, 32);
            this.label35.TabIndex = 0;
            this.label35.Text = "PRÉ-VISUALIZAÇÃO DE ETIQUETA";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.numericUpDownQtdImprimir);
            this.panel5.Controls.Add(this.labelQtdImprimir);
            this.panel5.Controls.Add(this.buttonTestarA4);
            this.panel5.Controls.Add(this.labelPorta);
            this.panel5.Controls.Add(this.comboboxPortaImpressao);
            this.panel5.Controls.Add(this.buttonTestarEtiqueta);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 522);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1002, 78);
            this.panel5.TabIndex = 4;
            // 
            // numericUpDownQtdImprimir
            // 
            this.numericUpDownQtdImprimir.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownQtdImprimir.Location = new System.Drawing.Point(288, 35);
            this.numericUpDownQtdImprimir.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownQtdImprimir.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownQtdImprimir.Name = "numericUpDownQtdImprimir";
            this.numericUpDownQtdImprimir.Size = new System.Drawing.Size(177, 31);
            this.numericUpDownQtdImprimir.TabIndex = 17;
            this.numericUpDownQtdImprimir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownQtdImprimir.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelQtdImprimir
            // 
            this.labelQtdImprimir.AutoSize = true;
            this.labelQtdImprimir.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.labelQtdImprimir.ForeColor = System.Drawing.Color.Black;
            this.labelQtdImprimir.Location = new System.Drawing.Point(285, 15);
            this.labelQtdImprimir.Name = "labelQtdImprimir";
            this.labelQtdImprimir.Size = new System.Drawing.Size(76, 17);
            this.labelQtdImprimir.TabIndex = 16;
            this.labelQtdImprimir.Text = "Quantidade";
            this.labelQtdImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonTestarA4
            // 
            this.buttonTestarA4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonTestarA4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonTestarA4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonTestarA4.FlatAppearance.BorderSize = 0;
            this.buttonTestarA4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTestarA4.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonTestarA4.ForeColor = System.Drawing.Color.White;
            this.buttonTestarA4.Image = global::OBTETIX.Telas.Properties.Resources.iconSugestaoVazia;
            this.buttonTestarA4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTestarA4.Location = new System.Drawing.Point(674, 8);
            this.buttonTestarA4.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonTestarA4.Name = "buttonTestarA4";
            this.buttonTestarA4.Padding = new System.Windows.Forms.Padding(5);
            this.buttonTestarA4.Size = new System.Drawing.Size(157, 60);
            this.buttonTestarA4.TabIndex = 15;
            this.buttonTestarA4.Text = "Testar A4";
            this.buttonTestarA4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTestarA4.UseVisualStyleBackColor = false;
            this.buttonTestarA4.Click += new System.EventHandler(this.buttonTestarA4_Click);
            // 
            // labelPorta
            // 
            this.labelPorta.AutoSize = true;
            this.labelPorta.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelPorta.ForeColor = System.Drawing.Color.Black;
            this.labelPorta.Location = new System.Drawing.Point(8, 8);
            this.labelPorta.Name = "labelPorta";
            this.labelPorta.Size = new System.Drawing.Size(52, 24);
            this.labelPorta.TabIndex = 14;
            this.labelPorta.Text = "Porta";
            this.labelPorta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboboxPortaImpressao
            // 
            this.comboboxPortaImpressao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboboxPortaImpressao.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.comboboxPortaImpressao.FormattingEnabled = true;
            this.comboboxPortaImpressao.Items.AddRange(new object[] {
            "LPT1",
            "LPT2",
            "LPT3",
            "LPT4",
            "LPT5"});
            this.comboboxPortaImpressao.Location = new System.Drawing.Point(13, 36);
            this.comboboxPortaImpressao.Name = "comboboxPortaImpressao";
            this.comboboxPortaImpressao.Size = new System.Drawing.Size(269, 30);
            this.comboboxPortaImpressao.TabIndex = 2;
            // 
            // buttonTestarEtiqueta
            // 
            this.buttonTestarEtiqueta.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonTestarEtiqueta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonTestarEtiqueta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonTestarEtiqueta.FlatAppearance.BorderSize = 0;
            this.buttonTestarEtiqueta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTestarEtiqueta.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonTestarEtiqueta.ForeColor = System.Drawing.Color.White;
            this.buttonTestarEtiqueta.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonTestarEtiqueta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTestarEtiqueta.Location = new System.Drawing.Point(837, 8);
            this.buttonTestarEtiqueta.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonTestarEtiqueta.Name = "buttonTestarEtiqueta";
            this.buttonTestarEtiqueta.Padding = new System.Windows.Forms.Padding(5);
            this.buttonTestarEtiqueta.Size = new System.Drawing.Size(157, 60);
            this.buttonTestarEtiqueta.TabIndex = 1;
            this.buttonTestarEtiqueta.Text = "Testar";
            this.buttonTestarEtiqueta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTestarEtiqueta.UseVisualStyleBackColor = false;
            this.buttonTestarEtiqueta.Click += new System.EventHandler(this.buttonTestarEtiqueta_Click);
            // 
            // xtraTabControlPrincipal
            // 
            this.xtraTabControlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlPrincipal.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlPrincipal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlPrincipal.Name = "xtraTabControlPrincipal";
            this.xtraTabControlPrincipal.SelectedTabPage = this.xtraTabPageEdicao;
            this.xtraTabControlPrincipal.Size = new System.Drawing.Size(1010, 632);
            this.xtraTabControlPrincipal.TabIndex = 15;
            this.xtraTabControlPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageEdicao,
            this.xtraTabPageVizualizacao});
            this.xtraTabControlPrincipal.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlPrincipal_SelectedPageChanged);
            // 
            // xtraTabPageEdicao
            // 
            this.xtraTabPageEdicao.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageEdicao.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageEdicao.Controls.Add(this.tableLayoutPanelPrincipal);
            this.xtraTabPageEdicao.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconEditGrid;
            this.xtraTabPageEdicao.Name = "xtraTabPageEdicao";
            this.xtraTabPageEdicao.Size = new System.Drawing.Size(1008, 603);
            this.xtraTabPageEdicao.Text = " Edição";
            // 
            // xtraTabPageVizualizacao
            // 
            this.xtraTabPageVizualizacao.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageVizualizacao.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageVizualizacao.Controls.Add(this.tableLayoutPanelEdicao);
            this.xtraTabPageVizualizacao.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconVizualizacaoGrid;
            this.xtraTabPageVizualizacao.Name = "xtraTabPageVizualizacao";
            this.xtraTabPageVizualizacao.PageVisible = false;
            this.xtraTabPageVizualizacao.Size = new System.Drawing.Size(1008, 603);
            this.xtraTabPageVizualizacao.Text = " Pré-Visualizacao";
            // 
            // labelStatusSalvo
            // 
            this.labelStatusSalvo.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.labelStatusSalvo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.labelStatusSalvo.Location = new System.Drawing.Point(677, 3);
            this.labelStatusSalvo.Name = "labelStatusSalvo";
            this.labelStatusSalvo.Size = new System.Drawing.Size(329, 20);
            this.labelStatusSalvo.TabIndex = 15;
            this.labelStatusSalvo.Text = "Salvo por ultimo às 08/11/2018 13:59:08";
            this.labelStatusSalvo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labeAvanco
            // 
            this.labeAvanco.AutoSize = true;
            this.labeAvanco.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.labeAvanco.ForeColor = System.Drawing.Color.Black;
            this.labeAvanco.Location = new System.Drawing.Point(235, 126);
            this.labeAvanco.Name = "labeAvanco";
            this.labeAvanco.Size = new System.Drawing.Size(50, 17);
            this.labeAvanco.TabIndex = 25;
            this.labeAvanco.Text = "Avanço";
            this.labeAvanco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownAvanco
            // 
            this.numericUpDownAvanco.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.numericUpDownAvanco.Location = new System.Drawing.Point(238, 148);
            this.numericUpDownAvanco.Maximum = new decimal(new int[] {
            779,
            0,
            0,
            0});
            this.numericUpDownAvanco.Name = "numericUpDownAvanco";
            this.numericUpDownAvanco.Size = new System.Drawing.Size(177, 31);
            this.numericUpDownAvanco.TabIndex = 26;
            this.numericUpDownAvanco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FormConfiguracaoEtiqueta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 632);
            this.Controls.Add(this.labelStatusSalvo);
            this.Controls.Add(this.xtraTabControlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1026, 671);
            this.Name = "FormConfiguracaoEtiqueta";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuração Etiqueta";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormConfiguracaoEtiqueta_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormConfiguracaoEtiqueta_KeyDown);
            this.panelInfoEtiqueta.ResumeLayout(false);
            this.panelInfoEtiqueta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEspLinha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPontosPmm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlturaEtiqueta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLarguraEtiqueta)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargemCol6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargemCol5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargemCol4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargemCol3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargemCol2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargemCol1)).EndInit();
            this.groupBoxAjustes.ResumeLayout(false);
            this.groupBoxAjustes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAjusteVertical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAjusteHorizontal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTemperatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdColunas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLinhaEtiqueta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLinhasEtiqueta)).EndInit();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelRodape.ResumeLayout(false);
            this.panelLinhasEtiqueta.ResumeLayout(false);
            this.panelCabLinhas.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelEditarLinha.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlLinhas)).EndInit();
            this.xtraTabControlLinhas.ResumeLayout(false);
            this.xtraTabPageLinhaTexto.ResumeLayout(false);
            this.panelLinha.ResumeLayout(false);
            this.panelLinha.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextoTextonumericUpDownTamanhoLimiteCampo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextonumericUpDownTamanhoSubFonte)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVerticalTexto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHorizontalTexto)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextonumericUpDownMultHorizontal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextonumericUpDownMultVertical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextonumericUpDownTamanhoFonte)).EndInit();
            this.xtraTabPageLinhaBarras.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BarrasnumericUpDownAlturaBarras)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVerticalBarras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHorizontalBarras)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BarrasnumericUpDownLarguraBarraFina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BarrasnumericUpDownLarguraBarraLarga)).EndInit();
            this.xtraTabPageLinhaCaixa.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CaixanumericUpDownEspessuraVertical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaixanumericUpDownEspessuraHorizontal)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVerticalCaixa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHorizontalCaixa)).EndInit();
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CaixanumericUpDownAltura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaixanumericUpDownLargura)).EndInit();
            this.xtraTabPageLinhaLinha.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVerticalLinha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHorizontalLinha)).EndInit();
            this.groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LinhanumericUpDownAltura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinhanumericUpDownLargura)).EndInit();
            this.tableLayoutPanelEdicao.ResumeLayout(false);
            this.panelPreVizualizacao.ResumeLayout(false);
            this.panelPreVizualizacao.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdImprimir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlPrincipal)).EndInit();
            this.xtraTabControlPrincipal.ResumeLayout(false);
            this.xtraTabPageEdicao.ResumeLayout(false);
            this.xtraTabPageVizualizacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAvanco)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion 

    }
}
