namespace OBTETIX.Telas.FormsMultLoja
{
    partial class FormMultLojaADM
    {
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMultLojaADM));
            this.tableLayoutPanelLogIntegracao = new System.Windows.Forms.TableLayoutPanel();
            this.panelComandosRecebidos = new System.Windows.Forms.Panel();
            this.gridControlIntegracaoComandosRecebidos = new DevExpress.XtraGrid.GridControl();
            this.gridViewIntegracaoComandosRecebidos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.richTextBoxIntegracaoComandosRecebidos = new System.Windows.Forms.RichTextBox();
            this.panelCabRecebidos = new System.Windows.Forms.Panel();
            this.labelQtdExecutar = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelNenhumRecebido = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBoxRenviar = new System.Windows.Forms.GroupBox();
            this.comboBoxTabelasBanco = new System.Windows.Forms.ComboBox();
            this.buttonRenviarTabela = new System.Windows.Forms.Button();
            this.groupBoxTraduzir = new System.Windows.Forms.GroupBox();
            this.toggleSwitchTraduzir = new DevExpress.XtraEditors.ToggleSwitch();
            this.buttonAlterarLog = new System.Windows.Forms.Button();
            this.textBoxUltimoLog = new System.Windows.Forms.TextBox();
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.panelComandoEnviar = new System.Windows.Forms.Panel();
            this.gridControlIntegracaoComandos = new DevExpress.XtraGrid.GridControl();
            this.gridViewIntegracaoComandos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.richTextBoxIntegracaoComandos = new System.Windows.Forms.RichTextBox();
            this.labelNadaGerado = new System.Windows.Forms.Label();
            this.panelCabComandos = new System.Windows.Forms.Panel();
            this.labelQtdEnviar = new System.Windows.Forms.Label();
            this.labelInfoENviar = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.arcScaleRangeBarComponentLinharecebida = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageStatus = new System.Windows.Forms.TabPage();
            this.panelMatriz = new System.Windows.Forms.Panel();
            this.panelFiliais = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPageLogs = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelLogIntegracao.SuspendLayout();
            this.panelComandosRecebidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIntegracaoComandosRecebidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIntegracaoComandosRecebidos)).BeginInit();
            this.panelCabRecebidos.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBoxRenviar.SuspendLayout();
            this.groupBoxTraduzir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchTraduzir.Properties)).BeginInit();
            this.panelComandoEnviar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIntegracaoComandos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIntegracaoComandos)).BeginInit();
            this.panelCabComandos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponentLinharecebida)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPageStatus.SuspendLayout();
            this.tabPageLogs.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelLogIntegracao
            // 
            this.tableLayoutPanelLogIntegracao.ColumnCount = 2;
            this.tableLayoutPanelLogIntegracao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelLogIntegracao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelLogIntegracao.Controls.Add(this.panelComandosRecebidos, 1, 1);
            this.tableLayoutPanelLogIntegracao.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanelLogIntegracao.Controls.Add(this.panelComandoEnviar, 0, 1);
            this.tableLayoutPanelLogIntegracao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelLogIntegracao.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelLogIntegracao.Name = "tableLayoutPanelLogIntegracao";
            this.tableLayoutPanelLogIntegracao.RowCount = 2;
            this.tableLayoutPanelLogIntegracao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.86508F));
            this.tableLayoutPanelLogIntegracao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 83.13492F));
            this.tableLayoutPanelLogIntegracao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelLogIntegracao.Size = new System.Drawing.Size(944, 584);
            this.tableLayoutPanelLogIntegracao.TabIndex = 4;
            // 
            // panelComandosRecebidos
            // 
            this.panelComandosRecebidos.Controls.Add(this.gridControlIntegracaoComandosRecebidos);
            this.panelComandosRecebidos.Controls.Add(this.richTextBoxIntegracaoComandosRecebidos);
            this.panelComandosRecebidos.Controls.Add(this.panelCabRecebidos);
            this.panelComandosRecebidos.Controls.Add(this.labelNenhumRecebido);
            this.panelComandosRecebidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelComandosRecebidos.Location = new System.Drawing.Point(472, 98);
            this.panelComandosRecebidos.Margin = new System.Windows.Forms.Padding(0);
            this.panelComandosRecebidos.Name = "panelComandosRecebidos";
            this.panelComandosRecebidos.Size = new System.Drawing.Size(472, 486);
            this.panelComandosRecebidos.TabIndex = 8;
            // 
            // gridControlIntegracaoComandosRecebidos
            // 
            this.gridControlIntegracaoComandosRecebidos.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode3.RelationName = "Level1";
            this.gridControlIntegracaoComandosRecebidos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.gridControlIntegracaoComandosRecebidos.Location = new System.Drawing.Point(0, 35);
            this.gridControlIntegracaoComandosRecebidos.MainView = this.gridViewIntegracaoComandosRecebidos;
            this.gridControlIntegracaoComandosRecebidos.Name = "gridControlIntegracaoComandosRecebidos";
            this.gridControlIntegracaoComandosRecebidos.Size = new System.Drawing.Size(472, 196);
            this.gridControlIntegracaoComandosRecebidos.TabIndex = 2;
            this.gridControlIntegracaoComandosRecebidos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIntegracaoComandosRecebidos});
            // 
            // gridViewIntegracaoComandosRecebidos
            // 
            this.gridViewIntegracaoComandosRecebidos.ActiveFilterEnabled = false;
            this.gridViewIntegracaoComandosRecebidos.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewIntegracaoComandosRecebidos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewIntegracaoComandosRecebidos.Appearance.Row.Options.UseFont = true;
            this.gridViewIntegracaoComandosRecebidos.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewIntegracaoComandosRecebidos.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewIntegracaoComandosRecebidos.GridControl = this.gridControlIntegracaoComandosRecebidos;
            this.gridViewIntegracaoComandosRecebidos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewIntegracaoComandosRecebidos.Name = "gridViewIntegracaoComandosRecebidos";
            this.gridViewIntegracaoComandosRecebidos.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewIntegracaoComandosRecebidos.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewIntegracaoComandosRecebidos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewIntegracaoComandosRecebidos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewIntegracaoComandosRecebidos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewIntegracaoComandosRecebidos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewIntegracaoComandosRecebidos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewIntegracaoComandosRecebidos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewIntegracaoComandosRecebidos.OptionsMenu.ShowSplitItem = false;
            this.gridViewIntegracaoComandosRecebidos.OptionsView.ShowGroupPanel = false;
            this.gridViewIntegracaoComandosRecebidos.OptionsView.ShowIndicator = false;
            this.gridViewIntegracaoComandosRecebidos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewIntegracaoComandosRecebidos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridViewIntegracaoComandosRecebidos.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            // 
            // richTextBoxIntegracaoComandosRecebidos
            // 
            this.richTextBoxIntegracaoComandosRecebidos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBoxIntegracaoComandosRecebidos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.richTextBoxIntegracaoComandosRecebidos.Font = new System.Drawing.Font("Segoe WP", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxIntegracaoComandosRecebidos.Location = new System.Drawing.Point(0, 231);
            this.richTextBoxIntegracaoComandosRecebidos.Name = "richTextBoxIntegracaoComandosRecebidos";
            this.richTextBoxIntegracaoComandosRecebidos.Size = new System.Drawing.Size(472, 255);
            this.richTextBoxIntegracaoComandosRecebidos.TabIndex = 3;
            this.richTextBoxIntegracaoComandosRecebidos.Text = "";
            this.richTextBoxIntegracaoComandosRecebidos.Visible = false;
            // 
            // panelCabRecebidos
            // 
            this.panelCabRecebidos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.panelCabRecebidos.Controls.Add(this.labelQtdExecutar);
            this.panelCabRecebidos.Controls.Add(this.label3);
            this.panelCabRecebidos.Controls.Add(this.label4);
            this.panelCabRecebidos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabRecebidos.Location = new System.Drawing.Point(0, 0);
            this.panelCabRecebidos.Name = "panelCabRecebidos";
            this.panelCabRecebidos.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.panelCabRecebidos.Size = new System.Drawing.Size(472, 35);
            this.panelCabRecebidos.TabIndex = 2;
            // 
            // labelQtdExecutar
            // 
            this.labelQtdExecutar.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelQtdExecutar.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelQtdExecutar.ForeColor = System.Drawing.Color.White;
            this.labelQtdExecutar.Location = new System.Drawing.Point(398, 0);
            this.labelQtdExecutar.Name = "labelQtdExecutar";
            this.labelQtdExecutar.Size = new System.Drawing.Size(74, 35);
            this.labelQtdExecutar.TabIndex = 2;
            this.labelQtdExecutar.Text = "0";
            this.labelQtdExecutar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(39, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(291, 35);
            this.label3.TabIndex = 0;
            this.label3.Text = "Comandos recebidos e não executados";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Image = global::OBTETIX.Telas.Properties.Resources.iconComandosRecebidosMultLoja;
            this.label4.Location = new System.Drawing.Point(2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 35);
            this.label4.TabIndex = 1;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNenhumRecebido
            // 
            this.labelNenhumRecebido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumRecebido.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelNenhumRecebido.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumRecebido.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumRecebido.Name = "labelNenhumRecebido";
            this.labelNenhumRecebido.Size = new System.Drawing.Size(472, 486);
            this.labelNenhumRecebido.TabIndex = 5;
            this.labelNenhumRecebido.Text = "Nenhum comando recebido";
            this.labelNenhumRecebido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.tableLayoutPanelLogIntegracao.SetColumnSpan(this.panel2, 2);
            this.panel2.Controls.Add(this.groupBoxRenviar);
            this.panel2.Controls.Add(this.groupBoxTraduzir);
            this.panel2.Controls.Add(this.buttonAlterarLog);
            this.panel2.Controls.Add(this.textBoxUltimoLog);
            this.panel2.Controls.Add(this.ButtonFiltrar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(938, 92);
            this.panel2.TabIndex = 4;
            // 
            // groupBoxRenviar
            //
            this.groupBoxRenviar.Controls.Add(this.comboBoxTabelasBanco);
            this.groupBoxRenviar.Controls.Add(this.buttonRenviarTabela);
            this.groupBoxRenviar.Location = new System.Drawing.Point(382, 8);
            this.groupBoxRenviar.Name = "groupBoxRenviar";
            this.groupBoxRenviar.Size = new System.Drawing.Size(250, 77);
            this.groupBoxRenviar.TabIndex = 28;
            this.groupBoxRenviar.TabStop = false;
            this.groupBoxRenviar.Text = "Gerar Integração";
            // 
            // comboBoxTabelasBanco
            //
            this.comboBoxTabelasBanco.FormattingEnabled = true;
            this.comboBoxTabelasBanco.Items.AddRange(new object[] {
            "Acessos",
            "VendasPreVenda",
            "Vendas",
            "VendasItens",
            "VendasOrcamento",
            "VendasCrediario",
            "VendasCrediarioRecebido",
            "VendasValePresente",
            "VendasEntrega",
            "Entregas",
            "Caixa",
            "Produtos",
            "ProdutoChamada",
            "ProdutoPreco",
            "ProdutoImpostoEmpresa",
            "ProdutoEan",
            "ProdutoReferencia",
            "ProdutoGrade",
            "CodigosFornecedor",
            "Pessoa",
            "PessoaCliente",
            "PessoaUsuario",
            "PessoaEndereco",
            "ProdutoQtd",
            "Transferencia",
            "TransferenciaItens"});
            this.comboBoxTabelasBanco.Location = new System.Drawing.Point(6, 30);            
            this.comboBoxTabelasBanco.Name = "comboBoxTabelasBanco";
            this.comboBoxTabelasBanco.Size = new System.Drawing.Size(133, 29);
            this.comboBoxTabelasBanco.TabIndex = 7;
            //
            // buttonRenviarTabela
            //
            this.buttonRenviarTabela.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRenviarTabela.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(126)))), ((int)(((byte)(34)))));
            this.buttonRenviarTabela.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonRenviarTabela.FlatAppearance.BorderSize = 0;
            this.buttonRenviarTabela.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRenviarTabela.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonRenviarTabela.ForeColor = System.Drawing.Color.White;
            this.buttonRenviarTabela.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRenviarTabela.Location = new System.Drawing.Point(157, 27);
            this.buttonRenviarTabela.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonRenviarTabela.Name = "buttonRenviarTabela";
            this.buttonRenviarTabela.Padding = new System.Windows.Forms.Padding(5);
            this.buttonRenviarTabela.Size = new System.Drawing.Size(78, 35);
            this.buttonRenviarTabela.TabIndex = 6;
            this.buttonRenviarTabela.Text = "Gerar";
            this.buttonRenviarTabela.UseVisualStyleBackColor = false;
            this.buttonRenviarTabela.Click += new System.EventHandler(this.buttonRenviarTabela_Click);
            // 
            // groupBoxTraduzir
            // 
            this.groupBoxTraduzir.Controls.Add(this.toggleSwitchTraduzir);
            this.groupBoxTraduzir.Location = new System.Drawing.Point(174, 5);
            this.groupBoxTraduzir.Name = "groupBoxTraduzir";
            this.groupBoxTraduzir.Size = new System.Drawing.Size(200, 77);
            this.groupBoxTraduzir.TabIndex = 27;
            this.groupBoxTraduzir.TabStop = false;
            this.groupBoxTraduzir.Text = "Traduzir comandos";
            // 
            // toggleSwitchTraduzir
            //
            this.toggleSwitchTraduzir.Location = new System.Drawing.Point(24, 33);
            this.toggleSwitchTraduzir.Name = "toggleSwitchTraduzir";
            this.toggleSwitchTraduzir.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.toggleSwitchTraduzir.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchTraduzir.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchTraduzir.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchTraduzir.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchTraduzir.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchTraduzir.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchTraduzir.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchTraduzir.Properties.OffText = "Não";
            this.toggleSwitchTraduzir.Properties.OnText = "Sim";
            this.toggleSwitchTraduzir.ShowToolTips = false;
            this.toggleSwitchTraduzir.Size = new System.Drawing.Size(159, 30);
            this.toggleSwitchTraduzir.TabIndex = 26;
            this.toggleSwitchTraduzir.TabStop = false;
            this.toggleSwitchTraduzir.Toggled += new System.EventHandler(this.toggleSwitchStatusProduto_Toggled);
            // 
            // buttonAlterarLog
            // 
            this.buttonAlterarLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonAlterarLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAlterarLog.FlatAppearance.BorderSize = 0;
            this.buttonAlterarLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAlterarLog.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonAlterarLog.ForeColor = System.Drawing.Color.White;
            this.buttonAlterarLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAlterarLog.Location = new System.Drawing.Point(12, 45);
            this.buttonAlterarLog.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAlterarLog.Name = "buttonAlterarLog";
            this.buttonAlterarLog.Padding = new System.Windows.Forms.Padding(2);
            this.buttonAlterarLog.Size = new System.Drawing.Size(147, 35);
            this.buttonAlterarLog.TabIndex = 7;
            this.buttonAlterarLog.Text = "Alterar Log";
            this.buttonAlterarLog.UseVisualStyleBackColor = false;
            this.buttonAlterarLog.Click += new System.EventHandler(this.buttonAlterarLog_Click);
            //
            // textBoxUltimoLog
            //
            this.textBoxUltimoLog.Location = new System.Drawing.Point(12, 13);
            this.textBoxUltimoLog.Name = "textBoxUltimoLog";            
            this.textBoxUltimoLog.Size = new System.Drawing.Size(147, 29);
            this.textBoxUltimoLog.TabIndex = 6;
            // 
            // ButtonFiltrar
            // 
            this.ButtonFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonFiltrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonFiltrar.FlatAppearance.BorderSize = 0;
            this.ButtonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonFiltrar.ForeColor = System.Drawing.Color.White;
            this.ButtonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroPreco;
            this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonFiltrar.Location = new System.Drawing.Point(790, 13);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonFiltrar.Size = new System.Drawing.Size(139, 67);
            this.ButtonFiltrar.TabIndex = 5;
            this.ButtonFiltrar.Text = "[F3]";
            this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFiltrar.UseVisualStyleBackColor = false;
            this.ButtonFiltrar.Click += new System.EventHandler(this.ButtonFiltrar_Click);            
            // 
            // panelComandoEnviar
            // 
            this.panelComandoEnviar.Controls.Add(this.gridControlIntegracaoComandos);
            this.panelComandoEnviar.Controls.Add(this.richTextBoxIntegracaoComandos);
            this.panelComandoEnviar.Controls.Add(this.labelNadaGerado);
            this.panelComandoEnviar.Controls.Add(this.panelCabComandos);
            this.panelComandoEnviar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelComandoEnviar.Location = new System.Drawing.Point(0, 98);
            this.panelComandoEnviar.Margin = new System.Windows.Forms.Padding(0);
            this.panelComandoEnviar.Name = "panelComandoEnviar";
            this.panelComandoEnviar.Size = new System.Drawing.Size(472, 486);
            this.panelComandoEnviar.TabIndex = 5;
            // 
            // gridControlIntegracaoComandos
            // 
            this.gridControlIntegracaoComandos.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlIntegracaoComandos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlIntegracaoComandos.Location = new System.Drawing.Point(0, 35);
            this.gridControlIntegracaoComandos.MainView = this.gridViewIntegracaoComandos;
            this.gridControlIntegracaoComandos.Name = "gridControlIntegracaoComandos";
            this.gridControlIntegracaoComandos.Size = new System.Drawing.Size(472, 196);
            this.gridControlIntegracaoComandos.TabIndex = 1;            
            this.gridControlIntegracaoComandos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIntegracaoComandos});
            // 
            // gridViewIntegracaoComandos
            // 
            this.gridViewIntegracaoComandos.ActiveFilterEnabled = false;
            this.gridViewIntegracaoComandos.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewIntegracaoComandos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewIntegracaoComandos.Appearance.Row.Options.UseFont = true;
            this.gridViewIntegracaoComandos.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewIntegracaoComandos.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewIntegracaoComandos.GridControl = this.gridControlIntegracaoComandos;
            this.gridViewIntegracaoComandos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewIntegracaoComandos.Name = "gridViewIntegracaoComandos";
            this.gridViewIntegracaoComandos.OptionsBehavior.Editable = false;
            this.gridViewIntegracaoComandos.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewIntegracaoComandos.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewIntegracaoComandos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewIntegracaoComandos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewIntegracaoComandos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewIntegracaoComandos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewIntegracaoComandos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewIntegracaoComandos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewIntegracaoComandos.OptionsMenu.ShowSplitItem = false;
            this.gridViewIntegracaoComandos.OptionsView.ShowGroupPanel = false;
            this.gridViewIntegracaoComandos.OptionsView.ShowIndicator = false;
            this.gridViewIntegracaoComandos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewIntegracaoComandos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewServicosConectados_FocusedRowChanged);
            // 
            // richTextBoxIntegracaoComandos
            // 
            this.richTextBoxIntegracaoComandos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBoxIntegracaoComandos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.richTextBoxIntegracaoComandos.Font = new System.Drawing.Font("Segoe WP", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxIntegracaoComandos.Location = new System.Drawing.Point(0, 231);
            this.richTextBoxIntegracaoComandos.Name = "richTextBoxIntegracaoComandos";
            this.richTextBoxIntegracaoComandos.Size = new System.Drawing.Size(472, 255);
            this.richTextBoxIntegracaoComandos.TabIndex = 1;
            this.richTextBoxIntegracaoComandos.Text = "";
            this.richTextBoxIntegracaoComandos.Visible = false;
            // 
            // labelNadaGerado
            // 
            this.labelNadaGerado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaGerado.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelNadaGerado.ForeColor = System.Drawing.Color.Gray;
            this.labelNadaGerado.Location = new System.Drawing.Point(0, 35);
            this.labelNadaGerado.Name = "labelNadaGerado";
            this.labelNadaGerado.Size = new System.Drawing.Size(472, 451);
            this.labelNadaGerado.TabIndex = 3;
            this.labelNadaGerado.Text = "Nenhum comando gerado";
            this.labelNadaGerado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCabComandos
            // 
            this.panelCabComandos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.panelCabComandos.Controls.Add(this.labelQtdEnviar);
            this.panelCabComandos.Controls.Add(this.labelInfoENviar);
            this.panelCabComandos.Controls.Add(this.label1);
            this.panelCabComandos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabComandos.Location = new System.Drawing.Point(0, 0);
            this.panelCabComandos.Name = "panelCabComandos";
            this.panelCabComandos.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.panelCabComandos.Size = new System.Drawing.Size(472, 35);
            this.panelCabComandos.TabIndex = 2;
            // 
            // labelQtdEnviar
            //
            this.labelQtdEnviar.Dock = System.Windows.Forms.DockStyle.Right;            
            this.labelQtdEnviar.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelQtdEnviar.ForeColor = System.Drawing.Color.White;
            this.labelQtdEnviar.Location = new System.Drawing.Point(396, 0);
            this.labelQtdEnviar.Name = "labelQtdEnviar";
            this.labelQtdEnviar.Size = new System.Drawing.Size(74, 35);
            this.labelQtdEnviar.TabIndex = 2;
            this.labelQtdEnviar.Text = "0";
            this.labelQtdEnviar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelInfoENviar
            //
            this.labelInfoENviar.Dock = System.Windows.Forms.DockStyle.Left;            
            this.labelInfoENviar.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelInfoENviar.ForeColor = System.Drawing.Color.White;
            this.labelInfoENviar.Location = new System.Drawing.Point(37, 0);
            this.labelInfoENviar.Name = "labelInfoENviar";
            this.labelInfoENviar.Size = new System.Drawing.Size(306, 35);
            this.labelInfoENviar.TabIndex = 0;
            this.labelInfoENviar.Text = "Comandos gerados e não enviados";
            this.labelInfoENviar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Image = global::OBTETIX.Telas.Properties.Resources.iconComandosEnviarMultLoja;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 35);
            this.label1.TabIndex = 1;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // arcScaleRangeBarComponentLinharecebida
            // 
            this.arcScaleRangeBarComponentLinharecebida.Name = "circularGauge3_RangeBar2";
            this.arcScaleRangeBarComponentLinharecebida.RoundedCaps = true;
            this.arcScaleRangeBarComponentLinharecebida.ShowBackground = true;
            this.arcScaleRangeBarComponentLinharecebida.StartOffset = 79F;
            this.arcScaleRangeBarComponentLinharecebida.ZOrder = -10;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageStatus);
            this.tabControl1.Controls.Add(this.tabPageLogs);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(958, 624);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPageStatus
            // 
            this.tabPageStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.tabPageStatus.Controls.Add(this.panelMatriz);
            this.tabPageStatus.Controls.Add(this.panelFiliais);
            this.tabPageStatus.Location = new System.Drawing.Point(4, 30);
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStatus.Size = new System.Drawing.Size(950, 590);
            this.tabPageStatus.TabIndex = 2;
            this.tabPageStatus.Text = "Status Serviços";            
            // 
            // panelMatriz
            // 
            this.panelMatriz.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.panelMatriz.Location = new System.Drawing.Point(343, 6);
            this.panelMatriz.Name = "panelMatriz";
            this.panelMatriz.Size = new System.Drawing.Size(272, 175);
            this.panelMatriz.TabIndex = 8;
            // 
            // panelFiliais
            //
            this.panelFiliais.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFiliais.BackColor = System.Drawing.SystemColors.Control;
            this.panelFiliais.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFiliais.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.panelFiliais.Location = new System.Drawing.Point(3, 187);
            this.panelFiliais.Name = "panelFiliais";
            this.panelFiliais.Size = new System.Drawing.Size(944, 320);
            this.panelFiliais.TabIndex = 7;
            // 
            // tabPageLogs
            //
            this.tabPageLogs.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageLogs.Controls.Add(this.tableLayoutPanelLogIntegracao);
            this.tabPageLogs.Location = new System.Drawing.Point(4, 30);
            this.tabPageLogs.Name = "tabPageLogs";
            this.tabPageLogs.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLogs.Size = new System.Drawing.Size(950, 590);
            this.tabPageLogs.TabIndex = 1;
            this.tabPageLogs.Text = "Log Integração";             
            // 
            // FormMultLojaADM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 624);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormMultLojaADM";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "0";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMultLojaADM_FormClosed);
            this.Load += new System.EventHandler(this.FormMultLojaADM_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMultLojaADM_KeyDown);
            this.tableLayoutPanelLogIntegracao.ResumeLayout(false);
            this.panelComandosRecebidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIntegracaoComandosRecebidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIntegracaoComandosRecebidos)).EndInit();
            this.panelCabRecebidos.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBoxRenviar.ResumeLayout(false);
            this.groupBoxTraduzir.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchTraduzir.Properties)).EndInit();
            this.panelComandoEnviar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIntegracaoComandos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIntegracaoComandos)).EndInit();
            this.panelCabComandos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponentLinharecebida)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageStatus.ResumeLayout(false);
            this.tabPageLogs.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
