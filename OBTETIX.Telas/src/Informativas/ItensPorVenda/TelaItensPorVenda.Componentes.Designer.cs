namespace OBTETIX.Telas.Informativas.ItensPorVenda
{
    partial class TelaItensPorVenda
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelaItensPorVenda));
            this.TableLayoutPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.buttonCartaCorrecao = new DevExpress.XtraEditors.SimpleButton();
            this.buttonHistoricoRetiradas = new System.Windows.Forms.Button();
            this.buttonDadosEntrega = new System.Windows.Forms.Button();
            this.ButtonImprimirGerencial = new System.Windows.Forms.Button();
            this.ButtonImprimirNfce = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelVendedores = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.labelConsumidor = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.LabelNumeroCaixa = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LabelFormaPagamento = new System.Windows.Forms.Label();
            this.buttonSelecionarCliente = new System.Windows.Forms.Button();
            this.LabelNomeCliente = new System.Windows.Forms.Label();
            this.groupBoxSerieNFe = new System.Windows.Forms.GroupBox();
            this.LabelSerie = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.LabelNumeroVenda = new System.Windows.Forms.Label();
            this.LabelOperador = new System.Windows.Forms.Label();
            this.LabelDataDaVenda = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.LabelQtdItens = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LabelTotalBruto = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labelTotalFrete = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.labelTotalAcrescimo = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.LabelTotalDesconto = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.LabelTotalLiquido = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.GridControlInfoVenda = new DevExpress.XtraGrid.GridControl();
            this.GridViewInfoVenda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelDevolucao = new System.Windows.Forms.Panel();
            this.labelCrediarioPago = new System.Windows.Forms.Label();
            this.labelCrediario = new System.Windows.Forms.Label();
            this.textBoxValorPago = new System.Windows.Forms.NumericUpDown();
            this.buttonIncluirFormaPagamento = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxFPagamento = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gridControlPagamento = new DevExpress.XtraGrid.GridControl();
            this.gridViewPagamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumPagamentoInformado = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.TableLayoutPrincipal.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxSerieNFe.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlInfoVenda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewInfoVenda)).BeginInit();
            this.panelDevolucao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagamentos)).BeginInit();
            this.SuspendLayout();
            // 
            // TableLayoutPrincipal
            // 
            this.TableLayoutPrincipal.ColumnCount = 1;
            this.TableLayoutPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPrincipal.Controls.Add(this.panelBotoes, 0, 3);
            this.TableLayoutPrincipal.Controls.Add(this.panel1, 0, 0);
            this.TableLayoutPrincipal.Controls.Add(this.panel2, 0, 2);
            this.TableLayoutPrincipal.Controls.Add(this.panel3, 0, 1);
            this.TableLayoutPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPrincipal.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.TableLayoutPrincipal.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPrincipal.Name = "TableLayoutPrincipal";
            this.TableLayoutPrincipal.RowCount = 4;
            this.TableLayoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 123F));
            this.TableLayoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.TableLayoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TableLayoutPrincipal.Size = new System.Drawing.Size(944, 588);
            this.TableLayoutPrincipal.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBotoes.Controls.Add(this.panel4);
            this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(1, 509);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(1);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(942, 78);
            this.panelBotoes.TabIndex = 9;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panel4.Controls.Add(this.buttonCartaCorrecao);
            this.panel4.Controls.Add(this.buttonHistoricoRetiradas);
            this.panel4.Controls.Add(this.buttonDadosEntrega);
            this.panel4.Controls.Add(this.ButtonImprimirGerencial);
            this.panel4.Controls.Add(this.ButtonImprimirNfce);
            this.panel4.Location = new System.Drawing.Point(126, 7);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(805, 56);
            this.panel4.TabIndex = 54;
            // 
            // buttonCartaCorrecao
            // 
            this.buttonCartaCorrecao.Appearance.BackColor = System.Drawing.Color.FromArgb(230, 126, 34);
            this.buttonCartaCorrecao.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonCartaCorrecao.Appearance.ForeColor = System.Drawing.Color.White;
            this.buttonCartaCorrecao.Appearance.Options.UseBackColor = true;
            this.buttonCartaCorrecao.Appearance.Options.UseFont = true;
            this.buttonCartaCorrecao.Appearance.Options.UseForeColor = true;
            this.buttonCartaCorrecao.Appearance.Options.UseTextOptions = true;
            this.buttonCartaCorrecao.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.buttonCartaCorrecao.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonCartaCorrecao.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.iconCartaCorrecao;
            this.buttonCartaCorrecao.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.buttonCartaCorrecao.Location = new System.Drawing.Point(47, 0);
            this.buttonCartaCorrecao.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.buttonCartaCorrecao.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonCartaCorrecao.Margin = new System.Windows.Forms.Padding(10);
            this.buttonCartaCorrecao.Name = "buttonCartaCorrecao";
            this.buttonCartaCorrecao.Padding = new System.Windows.Forms.Padding(10);
            this.buttonCartaCorrecao.Size = new System.Drawing.Size(170, 56);
            toolTipTitleItem1.Text = "Carta de Correção";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.buttonCartaCorrecao.SuperTip = superToolTip1;
            this.buttonCartaCorrecao.TabIndex = 19;
            this.buttonCartaCorrecao.Text = "Carta de correção";
            this.buttonCartaCorrecao.Visible = false;
            this.buttonCartaCorrecao.Click += new System.EventHandler(this.buttonCartaCorrecao_Click);
            // 
            // buttonHistoricoRetiradas
            // 
            this.buttonHistoricoRetiradas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(68)))), ((int)(((byte)(173)))));
            this.buttonHistoricoRetiradas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonHistoricoRetiradas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonHistoricoRetiradas.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonHistoricoRetiradas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonHistoricoRetiradas.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonHistoricoRetiradas.ForeColor = System.Drawing.Color.White;
            this.buttonHistoricoRetiradas.Image = global::OBTETIX.Telas.Properties.Resources.IconHistorico;
            this.buttonHistoricoRetiradas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonHistoricoRetiradas.Location = new System.Drawing.Point(217, 0);
            this.buttonHistoricoRetiradas.Margin = new System.Windows.Forms.Padding(0);
            this.buttonHistoricoRetiradas.Name = "buttonHistoricoRetiradas";
            this.buttonHistoricoRetiradas.Padding = new System.Windows.Forms.Padding(10);
            this.buttonHistoricoRetiradas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonHistoricoRetiradas.Size = new System.Drawing.Size(176, 56);
            this.buttonHistoricoRetiradas.TabIndex = 18;
            this.buttonHistoricoRetiradas.TabStop = false;
            this.buttonHistoricoRetiradas.Text = " Histórico entrega";
            this.buttonHistoricoRetiradas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonHistoricoRetiradas, "Visualizar todas as retiradas desta venda");
            this.buttonHistoricoRetiradas.UseVisualStyleBackColor = false;
            this.buttonHistoricoRetiradas.Visible = false;
            this.buttonHistoricoRetiradas.Click += new System.EventHandler(this.buttonHistoricoRetiradas_Click);
            // 
            // buttonDadosEntrega
            // 
            this.buttonDadosEntrega.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(126)))), ((int)(((byte)(34)))));
            this.buttonDadosEntrega.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonDadosEntrega.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonDadosEntrega.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonDadosEntrega.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonDadosEntrega.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDadosEntrega.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonDadosEntrega.ForeColor = System.Drawing.Color.White;
            this.buttonDadosEntrega.Image = global::OBTETIX.Telas.Properties.Resources.iconEntregaBotao;
            this.buttonDadosEntrega.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDadosEntrega.Location = new System.Drawing.Point(393, 0);
            this.buttonDadosEntrega.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonDadosEntrega.Name = "buttonDadosEntrega";
            this.buttonDadosEntrega.Padding = new System.Windows.Forms.Padding(5);
            this.buttonDadosEntrega.Size = new System.Drawing.Size(134, 56);
            this.buttonDadosEntrega.TabIndex = 10;
            this.buttonDadosEntrega.Text = "Entrega";
            this.buttonDadosEntrega.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonDadosEntrega, "Imprimir dados da entrega");
            this.buttonDadosEntrega.UseVisualStyleBackColor = false;
            this.buttonDadosEntrega.Visible = false;
            this.buttonDadosEntrega.Click += new System.EventHandler(this.buttonDadosEntrega_Click);
            // 
            // ButtonImprimirGerencial
            // 
            this.ButtonImprimirGerencial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonImprimirGerencial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonImprimirGerencial.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonImprimirGerencial.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonImprimirGerencial.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.ButtonImprimirGerencial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonImprimirGerencial.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonImprimirGerencial.ForeColor = System.Drawing.Color.White;
            this.ButtonImprimirGerencial.Image = global::OBTETIX.Telas.Properties.Resources.IconRelatorioGerencial;
            this.ButtonImprimirGerencial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonImprimirGerencial.Location = new System.Drawing.Point(527, 0);
            this.ButtonImprimirGerencial.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonImprimirGerencial.Name = "ButtonImprimirGerencial";
            this.ButtonImprimirGerencial.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonImprimirGerencial.Size = new System.Drawing.Size(141, 56);
            this.ButtonImprimirGerencial.TabIndex = 10;
            this.ButtonImprimirGerencial.Text = "Gerencial";
            this.ButtonImprimirGerencial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ButtonImprimirGerencial, "Imprimir relatório gerencial");
            this.ButtonImprimirGerencial.UseVisualStyleBackColor = false;
            this.ButtonImprimirGerencial.Visible = false;
            this.ButtonImprimirGerencial.Click += new System.EventHandler(this.ButtonImprimirGerencial_Click);
            // 
            // ButtonImprimirNfce
            // 
            this.ButtonImprimirNfce.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonImprimirNfce.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ButtonImprimirNfce.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonImprimirNfce.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonImprimirNfce.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.ButtonImprimirNfce.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonImprimirNfce.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonImprimirNfce.ForeColor = System.Drawing.Color.White;
            this.ButtonImprimirNfce.Image = global::OBTETIX.Telas.Properties.Resources.IconNFCEBranco;
            this.ButtonImprimirNfce.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonImprimirNfce.Location = new System.Drawing.Point(668, 0);
            this.ButtonImprimirNfce.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonImprimirNfce.Name = "ButtonImprimirNfce";
            this.ButtonImprimirNfce.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonImprimirNfce.Size = new System.Drawing.Size(137, 56);
            this.ButtonImprimirNfce.TabIndex = 8;
            this.ButtonImprimirNfce.Text = "Imprimir";
            this.ButtonImprimirNfce.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ButtonImprimirNfce, "Imprimir danfe NFC-e");
            this.ButtonImprimirNfce.UseVisualStyleBackColor = false;
            this.ButtonImprimirNfce.Click += new System.EventHandler(this.ButtonImprimirNfce_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(8, 56);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 53;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(10, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(110, 44);
            this.BtnSair.TabIndex = 9;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.labelVendedores);
            this.panel1.Controls.Add(this.pictureBox5);
            this.panel1.Controls.Add(this.labelConsumidor);
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.LabelNumeroCaixa);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.LabelFormaPagamento);
            this.panel1.Controls.Add(this.buttonSelecionarCliente);
            this.panel1.Controls.Add(this.LabelNomeCliente);
            this.panel1.Controls.Add(this.groupBoxSerieNFe);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.LabelOperador);
            this.panel1.Controls.Add(this.LabelDataDaVenda);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(942, 121);
            this.panel1.TabIndex = 0;
            // 
            // labelVendedores
            // 
            this.labelVendedores.AutoSize = true;
            this.labelVendedores.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelVendedores.Location = new System.Drawing.Point(284, 34);
            this.labelVendedores.Name = "labelVendedores";
            this.labelVendedores.Size = new System.Drawing.Size(81, 19);
            this.labelVendedores.TabIndex = 33;
            this.labelVendedores.Text = "VENDEDOR";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.iconVendedorBalcao;
            this.pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox5.Location = new System.Drawing.Point(253, 32);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Padding = new System.Windows.Forms.Padding(2);
            this.pictureBox5.Size = new System.Drawing.Size(25, 21);
            this.pictureBox5.TabIndex = 32;
            this.pictureBox5.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox5, "Número do caixa");
            // 
            // labelConsumidor
            // 
            this.labelConsumidor.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelConsumidor.ForeColor = System.Drawing.Color.FromArgb(155, 89, 182);
            this.labelConsumidor.Location = new System.Drawing.Point(568, 29);
            this.labelConsumidor.Name = "labelConsumidor";
            this.labelConsumidor.Size = new System.Drawing.Size(358, 13);
            this.labelConsumidor.TabIndex = 31;
            this.labelConsumidor.Text = "Consumidor informado na hora da venda";
            this.labelConsumidor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelConsumidor.Visible = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconFormaPagamentoInfo;
            this.pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox4.Location = new System.Drawing.Point(538, 67);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Padding = new System.Windows.Forms.Padding(2);
            this.pictureBox4.Size = new System.Drawing.Size(22, 46);
            this.pictureBox4.TabIndex = 30;
            this.pictureBox4.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox4, "Forma de pagamento");
            // 
            // LabelNumeroCaixa
            // 
            this.LabelNumeroCaixa.AutoSize = true;
            this.LabelNumeroCaixa.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.LabelNumeroCaixa.Location = new System.Drawing.Point(284, 59);
            this.LabelNumeroCaixa.Name = "LabelNumeroCaixa";
            this.LabelNumeroCaixa.Size = new System.Drawing.Size(16, 21);
            this.LabelNumeroCaixa.TabIndex = 29;
            this.LabelNumeroCaixa.Text = "1";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconDataAberturaCaixa;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox2.Location = new System.Drawing.Point(253, 86);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Padding = new System.Windows.Forms.Padding(2);
            this.pictureBox2.Size = new System.Drawing.Size(25, 27);
            this.pictureBox2.TabIndex = 28;
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, "Data");
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconNumeroCaixa;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox3.Location = new System.Drawing.Point(253, 59);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Padding = new System.Windows.Forms.Padding(2);
            this.pictureBox3.Size = new System.Drawing.Size(25, 21);
            this.pictureBox3.TabIndex = 27;
            this.pictureBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox3, "Número do caixa");
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconOperadorCaixa;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(253, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Size = new System.Drawing.Size(25, 23);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Operador");
            // 
            // LabelFormaPagamento
            // 
            this.LabelFormaPagamento.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.LabelFormaPagamento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.LabelFormaPagamento.Location = new System.Drawing.Point(565, 67);
            this.LabelFormaPagamento.Name = "LabelFormaPagamento";
            this.LabelFormaPagamento.Size = new System.Drawing.Size(369, 47);
            this.LabelFormaPagamento.TabIndex = 25;
            this.LabelFormaPagamento.Text = "A VISTA";
            this.LabelFormaPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonSelecionarCliente
            // 
            this.buttonSelecionarCliente.BackColor = System.Drawing.Color.Transparent;
            this.buttonSelecionarCliente.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconClientePdv;
            this.buttonSelecionarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarCliente.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.buttonSelecionarCliente.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonSelecionarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarCliente.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonSelecionarCliente.ForeColor = System.Drawing.Color.White;
            this.buttonSelecionarCliente.Location = new System.Drawing.Point(538, 5);
            this.buttonSelecionarCliente.Margin = new System.Windows.Forms.Padding(5);
            this.buttonSelecionarCliente.Name = "buttonSelecionarCliente";
            this.buttonSelecionarCliente.Size = new System.Drawing.Size(22, 24);
            this.buttonSelecionarCliente.TabIndex = 24;
            this.buttonSelecionarCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonSelecionarCliente, "Cliente ");
            this.buttonSelecionarCliente.UseVisualStyleBackColor = false;
            // 
            // LabelNomeCliente
            // 
            this.LabelNomeCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelNomeCliente.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelNomeCliente.Location = new System.Drawing.Point(568, 10);
            this.LabelNomeCliente.Name = "LabelNomeCliente";
            this.LabelNomeCliente.Size = new System.Drawing.Size(362, 19);
            this.LabelNomeCliente.TabIndex = 23;
            this.LabelNomeCliente.Text = "Nenhum cliente informado nesta venda.";
            this.LabelNomeCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelNomeCliente.Click += new System.EventHandler(this.LabelNomeCliente_Click);
            // 
            // groupBoxSerieNFe
            // 
            this.groupBoxSerieNFe.Controls.Add(this.LabelSerie);
            this.groupBoxSerieNFe.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.groupBoxSerieNFe.Location = new System.Drawing.Point(142, 1);
            this.groupBoxSerieNFe.Name = "groupBoxSerieNFe";
            this.groupBoxSerieNFe.Size = new System.Drawing.Size(105, 111);
            this.groupBoxSerieNFe.TabIndex = 21;
            this.groupBoxSerieNFe.TabStop = false;
            this.groupBoxSerieNFe.Text = "Série";
            // 
            // LabelSerie
            // 
            this.LabelSerie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelSerie.Font = new System.Drawing.Font("Segoe WP", 25F);
            this.LabelSerie.ForeColor = System.Drawing.Color.DimGray;
            this.LabelSerie.Location = new System.Drawing.Point(3, 18);
            this.LabelSerie.Name = "LabelSerie";
            this.LabelSerie.Size = new System.Drawing.Size(99, 90);
            this.LabelSerie.TabIndex = 0;
            this.LabelSerie.Text = "1";
            this.LabelSerie.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.LabelNumeroVenda);
            this.groupBox5.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.groupBox5.Location = new System.Drawing.Point(3, 1);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(136, 108);
            this.groupBox5.TabIndex = 20;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Número";
            // 
            // LabelNumeroVenda
            // 
            this.LabelNumeroVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelNumeroVenda.Font = new System.Drawing.Font("Segoe WP", 25F);
            this.LabelNumeroVenda.ForeColor = System.Drawing.Color.DimGray;
            this.LabelNumeroVenda.Location = new System.Drawing.Point(3, 18);
            this.LabelNumeroVenda.Name = "LabelNumeroVenda";
            this.LabelNumeroVenda.Size = new System.Drawing.Size(130, 87);
            this.LabelNumeroVenda.TabIndex = 0;
            this.LabelNumeroVenda.Text = "999999";
            this.LabelNumeroVenda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelOperador
            // 
            this.LabelOperador.AutoSize = true;
            this.LabelOperador.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelOperador.Location = new System.Drawing.Point(284, 7);
            this.LabelOperador.Name = "LabelOperador";
            this.LabelOperador.Size = new System.Drawing.Size(81, 19);
            this.LabelOperador.TabIndex = 17;
            this.LabelOperador.Text = "OPERADOR";
            // 
            // LabelDataDaVenda
            // 
            this.LabelDataDaVenda.AutoSize = true;
            this.LabelDataDaVenda.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.LabelDataDaVenda.Location = new System.Drawing.Point(284, 91);
            this.LabelDataDaVenda.Name = "LabelDataDaVenda";
            this.LabelDataDaVenda.Size = new System.Drawing.Size(88, 21);
            this.LabelDataDaVenda.TabIndex = 1;
            this.LabelDataDaVenda.Text = "19/04/2018";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.groupBox6);
            this.panel2.Controls.Add(this.groupBox7);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(1, 439);
            this.panel2.Margin = new System.Windows.Forms.Padding(1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(942, 68);
            this.panel2.TabIndex = 8;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.LabelQtdItens);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox4.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.groupBox4.Location = new System.Drawing.Point(10, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(155, 66);
            this.groupBox4.TabIndex = 19;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Produtos";
            // 
            // LabelQtdItens
            // 
            this.LabelQtdItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelQtdItens.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.LabelQtdItens.Location = new System.Drawing.Point(3, 18);
            this.LabelQtdItens.Name = "LabelQtdItens";
            this.LabelQtdItens.Size = new System.Drawing.Size(149, 45);
            this.LabelQtdItens.TabIndex = 18;
            this.LabelQtdItens.Text = "0";
            this.LabelQtdItens.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelQtdItens.TextChanged += new System.EventHandler(this.LabelTotalLiquido_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LabelTotalBruto);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.groupBox1.Location = new System.Drawing.Point(165, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(155, 66);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Total Bruto";
            // 
            // LabelTotalBruto
            // 
            this.LabelTotalBruto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelTotalBruto.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.LabelTotalBruto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.LabelTotalBruto.Location = new System.Drawing.Point(3, 18);
            this.LabelTotalBruto.Name = "LabelTotalBruto";
            this.LabelTotalBruto.Size = new System.Drawing.Size(149, 45);
            this.LabelTotalBruto.TabIndex = 18;
            this.LabelTotalBruto.Text = "R$0,00";
            this.LabelTotalBruto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelTotalBruto.TextChanged += new System.EventHandler(this.LabelTotalLiquido_TextChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.labelTotalFrete);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox6.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.groupBox6.Location = new System.Drawing.Point(320, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(155, 66);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Frete";
            // 
            // labelTotalFrete
            // 
            this.labelTotalFrete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalFrete.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelTotalFrete.ForeColor = System.Drawing.Color.Orange;
            this.labelTotalFrete.Location = new System.Drawing.Point(3, 18);
            this.labelTotalFrete.Name = "labelTotalFrete";
            this.labelTotalFrete.Size = new System.Drawing.Size(149, 45);
            this.labelTotalFrete.TabIndex = 20;
            this.labelTotalFrete.Text = "R$0,00";
            this.labelTotalFrete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTotalFrete.TextChanged += new System.EventHandler(this.LabelTotalLiquido_TextChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.labelTotalAcrescimo);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox7.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.groupBox7.Location = new System.Drawing.Point(475, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(155, 66);
            this.groupBox7.TabIndex = 20;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Acréscimo";
            // 
            // labelTotalAcrescimo
            // 
            this.labelTotalAcrescimo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalAcrescimo.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelTotalAcrescimo.ForeColor = System.Drawing.Color.IndianRed;
            this.labelTotalAcrescimo.Location = new System.Drawing.Point(3, 18);
            this.labelTotalAcrescimo.Name = "labelTotalAcrescimo";
            this.labelTotalAcrescimo.Size = new System.Drawing.Size(149, 45);
            this.labelTotalAcrescimo.TabIndex = 19;
            this.labelTotalAcrescimo.Text = "R$0,00";
            this.labelTotalAcrescimo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTotalAcrescimo.TextChanged += new System.EventHandler(this.LabelTotalLiquido_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.LabelTotalDesconto);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.groupBox2.Location = new System.Drawing.Point(630, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(155, 66);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Desconto";
            // 
            // LabelTotalDesconto
            // 
            this.LabelTotalDesconto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelTotalDesconto.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.LabelTotalDesconto.ForeColor = System.Drawing.Color.IndianRed;
            this.LabelTotalDesconto.Location = new System.Drawing.Point(3, 18);
            this.LabelTotalDesconto.Name = "LabelTotalDesconto";
            this.LabelTotalDesconto.Size = new System.Drawing.Size(149, 45);
            this.LabelTotalDesconto.TabIndex = 19;
            this.LabelTotalDesconto.Text = "R$0,00";
            this.LabelTotalDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelTotalDesconto.TextChanged += new System.EventHandler(this.LabelTotalLiquido_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.LabelTotalLiquido);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.groupBox3.Location = new System.Drawing.Point(785, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(155, 66);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Total Líquido";
            // 
            // LabelTotalLiquido
            // 
            this.LabelTotalLiquido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelTotalLiquido.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.LabelTotalLiquido.ForeColor = System.Drawing.Color.Green;
            this.LabelTotalLiquido.Location = new System.Drawing.Point(3, 18);
            this.LabelTotalLiquido.Name = "LabelTotalLiquido";
            this.LabelTotalLiquido.Size = new System.Drawing.Size(149, 45);
            this.LabelTotalLiquido.TabIndex = 20;
            this.LabelTotalLiquido.Text = "R$0,00";
            this.LabelTotalLiquido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelTotalLiquido.TextChanged += new System.EventHandler(this.LabelTotalLiquido_TextChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panelDevolucao);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 126);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(938, 309);
            this.panel3.TabIndex = 31;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.GridControlInfoVenda);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(722, 309);
            this.panel5.TabIndex = 10;
            // 
            // GridControlInfoVenda
            // 
            this.GridControlInfoVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControlInfoVenda.Location = new System.Drawing.Point(0, 0);
            this.GridControlInfoVenda.MainView = this.GridViewInfoVenda;
            this.GridControlInfoVenda.Name = "GridControlInfoVenda";
            this.GridControlInfoVenda.Size = new System.Drawing.Size(722, 309);
            this.GridControlInfoVenda.TabIndex = 8;
            this.GridControlInfoVenda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewInfoVenda});
            // 
            // GridViewInfoVenda
            // 
            this.GridViewInfoVenda.ActiveFilterEnabled = false;
            this.GridViewInfoVenda.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.GridViewInfoVenda.Appearance.Empty.Options.UseBackColor = true;
            this.GridViewInfoVenda.Appearance.Row.Font = new System.Drawing.Font("Arial", 12F);
            this.GridViewInfoVenda.Appearance.Row.Options.UseFont = true;
            this.GridViewInfoVenda.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.GridViewInfoVenda.Appearance.ViewCaption.Options.UseFont = true;
            this.GridViewInfoVenda.FixedLineWidth = 3;
            this.GridViewInfoVenda.GridControl = this.GridControlInfoVenda;
            this.GridViewInfoVenda.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.GridViewInfoVenda.Name = "GridViewInfoVenda";
            this.GridViewInfoVenda.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.GridViewInfoVenda.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.GridViewInfoVenda.OptionsMenu.EnableColumnMenu = false;
            this.GridViewInfoVenda.OptionsMenu.EnableFooterMenu = false;
            this.GridViewInfoVenda.OptionsMenu.EnableGroupPanelMenu = false;
            this.GridViewInfoVenda.OptionsMenu.ShowAutoFilterRowItem = false;
            this.GridViewInfoVenda.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.GridViewInfoVenda.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.GridViewInfoVenda.OptionsMenu.ShowSplitItem = false;
            this.GridViewInfoVenda.OptionsSelection.MultiSelect = true;
            this.GridViewInfoVenda.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.GridViewInfoVenda.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.GridViewInfoVenda.OptionsView.ShowGroupPanel = false;
            this.GridViewInfoVenda.OptionsView.ShowIndicator = false;
            this.GridViewInfoVenda.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.GridViewInfoVenda.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GridViewInfoVenda_RowClick);
            this.GridViewInfoVenda.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridViewInfoVenda_CustomDrawCell);
            this.GridViewInfoVenda.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridViewInfoVenda_RowCellStyle);
            this.GridViewInfoVenda.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.GridViewInfoVenda_RowStyle);
            this.GridViewInfoVenda.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GridViewInfoVenda_SelectionChanged);
            this.GridViewInfoVenda.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.GridViewInfoVenda_ShowingEditor);
            this.GridViewInfoVenda.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridViewInfoVenda_CellValueChanged);
            // 
            // panelDevolucao
            // 
            this.panelDevolucao.Controls.Add(this.labelCrediarioPago);
            this.panelDevolucao.Controls.Add(this.labelCrediario);
            this.panelDevolucao.Controls.Add(this.textBoxValorPago);
            this.panelDevolucao.Controls.Add(this.buttonIncluirFormaPagamento);
            this.panelDevolucao.Controls.Add(this.label3);
            this.panelDevolucao.Controls.Add(this.comboBoxFPagamento);
            this.panelDevolucao.Controls.Add(this.label4);
            this.panelDevolucao.Controls.Add(this.gridControlPagamento);
            this.panelDevolucao.Controls.Add(this.labelNenhumPagamentoInformado);
            this.panelDevolucao.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelDevolucao.Location = new System.Drawing.Point(722, 0);
            this.panelDevolucao.Name = "panelDevolucao";
            this.panelDevolucao.Size = new System.Drawing.Size(216, 309);
            this.panelDevolucao.TabIndex = 9;
            this.panelDevolucao.Visible = false;
            // 
            // labelCrediarioPago
            // 
            this.labelCrediarioPago.AutoSize = true;
            this.labelCrediarioPago.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelCrediarioPago.ForeColor = System.Drawing.Color.ForestGreen;
            this.labelCrediarioPago.Location = new System.Drawing.Point(7, 157);
            this.labelCrediarioPago.Name = "labelCrediarioPago";
            this.labelCrediarioPago.Size = new System.Drawing.Size(88, 16);
            this.labelCrediarioPago.TabIndex = 15;
            this.labelCrediarioPago.Text = "Crediario Pago:";
            this.labelCrediarioPago.Visible = false;
            // 
            // labelCrediario
            // 
            this.labelCrediario.AutoSize = true;
            this.labelCrediario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelCrediario.ForeColor = System.Drawing.Color.IndianRed;
            this.labelCrediario.Location = new System.Drawing.Point(7, 139);
            this.labelCrediario.Name = "labelCrediario";
            this.labelCrediario.Size = new System.Drawing.Size(114, 16);
            this.labelCrediario.TabIndex = 14;
            this.labelCrediario.Text = "Crediário em aberto:";
            this.labelCrediario.Visible = false;
            // 
            // textBoxValorPago
            // 
            this.textBoxValorPago.DecimalPlaces = 2;
            this.textBoxValorPago.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxValorPago.Location = new System.Drawing.Point(10, 72);
            this.textBoxValorPago.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxValorPago.Name = "textBoxValorPago";
            this.textBoxValorPago.Size = new System.Drawing.Size(196, 29);
            this.textBoxValorPago.TabIndex = 12;
            this.textBoxValorPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxValorPago.ValueChanged += new System.EventHandler(this.textBoxValorPago_ValueChanged);
            this.textBoxValorPago.Enter += new System.EventHandler(this.textBoxValorPago_Enter);
            // 
            // buttonIncluirFormaPagamento
            // 
            this.buttonIncluirFormaPagamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonIncluirFormaPagamento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonIncluirFormaPagamento.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonIncluirFormaPagamento.FlatAppearance.BorderSize = 0;
            this.buttonIncluirFormaPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIncluirFormaPagamento.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonIncluirFormaPagamento.ForeColor = System.Drawing.Color.White;
            this.buttonIncluirFormaPagamento.Image = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonIncluirFormaPagamento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonIncluirFormaPagamento.Location = new System.Drawing.Point(10, 105);
            this.buttonIncluirFormaPagamento.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonIncluirFormaPagamento.Name = "buttonIncluirFormaPagamento";
            this.buttonIncluirFormaPagamento.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.buttonIncluirFormaPagamento.Size = new System.Drawing.Size(197, 29);
            this.buttonIncluirFormaPagamento.TabIndex = 10;
            this.buttonIncluirFormaPagamento.Text = "Incluir";
            this.buttonIncluirFormaPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonIncluirFormaPagamento.UseVisualStyleBackColor = false;
            this.buttonIncluirFormaPagamento.Click += new System.EventHandler(this.buttonIncluirFormaPagamento_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(6, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 16);
            this.label3.TabIndex = 9;
            this.label3.Text = "Devolver em";
            // 
            // comboBoxFPagamento
            // 
            this.comboBoxFPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFPagamento.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.comboBoxFPagamento.FormattingEnabled = true;
            this.comboBoxFPagamento.Location = new System.Drawing.Point(10, 26);
            this.comboBoxFPagamento.Name = "comboBoxFPagamento";
            this.comboBoxFPagamento.Size = new System.Drawing.Size(197, 25);
            this.comboBoxFPagamento.TabIndex = 10;
            this.comboBoxFPagamento.SelectedIndexChanged += new System.EventHandler(this.comboBoxFPagamento_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(6, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 16);
            this.label4.TabIndex = 11;
            this.label4.Text = "Valor Pago";
            // 
            // gridControlPagamento
            // 
            this.gridControlPagamento.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlPagamento.Location = new System.Drawing.Point(0, 184);
            this.gridControlPagamento.MainView = this.gridViewPagamentos;
            this.gridControlPagamento.Name = "gridControlPagamento";
            this.gridControlPagamento.Size = new System.Drawing.Size(216, 125);
            this.gridControlPagamento.TabIndex = 8;
            this.gridControlPagamento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPagamentos});
            this.gridControlPagamento.Visible = false;
            // 
            // gridViewPagamentos
            // 
            this.gridViewPagamentos.ActiveFilterEnabled = false;
            this.gridViewPagamentos.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewPagamentos.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewPagamentos.Appearance.Row.Font = new System.Drawing.Font("Arial", 12F);
            this.gridViewPagamentos.Appearance.Row.Options.UseFont = true;
            this.gridViewPagamentos.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewPagamentos.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewPagamentos.FixedLineWidth = 3;
            this.gridViewPagamentos.GridControl = this.gridControlPagamento;
            this.gridViewPagamentos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewPagamentos.Name = "gridViewPagamentos";
            this.gridViewPagamentos.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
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
            this.gridViewPagamentos.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GridViewInfoVenda_SelectionChanged);
            // 
            // labelNenhumPagamentoInformado
            // 
            this.labelNenhumPagamentoInformado.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNenhumPagamentoInformado.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumPagamentoInformado.Location = new System.Drawing.Point(6, 178);
            this.labelNenhumPagamentoInformado.Name = "labelNenhumPagamentoInformado";
            this.labelNenhumPagamentoInformado.Size = new System.Drawing.Size(205, 110);
            this.labelNenhumPagamentoInformado.TabIndex = 13;
            this.labelNenhumPagamentoInformado.Text = "Nenhuma forma de pagamento informada.";
            this.labelNenhumPagamentoInformado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TelaItensPorVenda
            // 
            this.AccessibleName = "VENDA-INFO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 588);
            this.Controls.Add(this.TableLayoutPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TelaItensPorVenda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Informações da Venda";
            this.Load += new System.EventHandler(this.TelaItensPorVenda_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TelaItensPorVenda_KeyDown);
            this.TableLayoutPrincipal.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxSerieNFe.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridControlInfoVenda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewInfoVenda)).EndInit();
            this.panelDevolucao.ResumeLayout(false);
            this.panelDevolucao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagamentos)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
