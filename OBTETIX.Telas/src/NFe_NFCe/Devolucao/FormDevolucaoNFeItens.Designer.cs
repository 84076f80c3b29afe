namespace OBTETIX.Telas.NFe_NFCe.Devolucao
{
    partial class FormDevolucaoNFeItens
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDevolucaoNFeItens));
            this.gridControlItens = new DevExpress.XtraGrid.GridControl();
            this.gridViewItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelErrorProvider = new System.Windows.Forms.Label();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.TxtBoxDescricao = new System.Windows.Forms.TextBox();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelQtdTotal = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelValorTotal = new System.Windows.Forms.Label();
            this.buttonSair = new System.Windows.Forms.Button();
            this.buttonProcessar = new System.Windows.Forms.Button();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.PanelProdDet = new System.Windows.Forms.Panel();
            this.vGridControlProdDet = new DevExpress.XtraVerticalGrid.VGridControl();
            this.LabelNenhumProduto = new System.Windows.Forms.Label();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageCabecalho = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toggleSwitchImpostoFornecedor = new DevExpress.XtraEditors.ToggleSwitch();
            this.comboBoxTipoDevolucao = new System.Windows.Forms.ComboBox();
            this.comboBoxFinalidade = new System.Windows.Forms.ComboBox();
            this.comboBoxTipoOperacao = new System.Windows.Forms.ComboBox();
            this.labelFinalidade = new System.Windows.Forms.Label();
            this.labelTpNFe = new System.Windows.Forms.Label();
            this.labelTpOperacao = new System.Windows.Forms.Label();
            this.xtraTabPageDestinatario = new DevExpress.XtraTab.XtraTabPage();
            this.panelInfoDestinatario = new System.Windows.Forms.Panel();
            this.LabelBairroDestinatario = new System.Windows.Forms.Label();
            this.textBoxBairroDestinatario = new System.Windows.Forms.TextBox();
            this.labelTelefoneDestinatario = new System.Windows.Forms.Label();
            this.textBoxTelefoneDestinatario = new System.Windows.Forms.TextBox();
            this.LabelUFDestinatario = new System.Windows.Forms.Label();
            this.textBoxUFDestinatario = new System.Windows.Forms.TextBox();
            this.labelCEPDestinatario = new System.Windows.Forms.Label();
            this.textBoxCEPDestinatario = new System.Windows.Forms.TextBox();
            this.LabelMunicipioDestinatario = new System.Windows.Forms.Label();
            this.textBoxMunicipioDestinatario = new System.Windows.Forms.TextBox();
            this.labelLogradouroDestinatario = new System.Windows.Forms.Label();
            this.textBoxLogradouroDestinatario = new System.Windows.Forms.TextBox();
            this.labelIERGDestinatario = new System.Windows.Forms.Label();
            this.textBoxIERGDestinatario = new System.Windows.Forms.TextBox();
            this.labelCNPJCPFDestinatario = new System.Windows.Forms.Label();
            this.textBoxCPFCNPJDestinatario = new System.Windows.Forms.TextBox();
            this.labelRazaoSocialDestinatario = new System.Windows.Forms.Label();
            this.textBoxRazaoSocialDestinatario = new System.Windows.Forms.TextBox();
            this.comboBoxIndicacaoDestinoOperacao = new System.Windows.Forms.ComboBox();
            this.labelIndDest = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItens)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.PanelProdDet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControlProdDet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageCabecalho.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchImpostoFornecedor.Properties)).BeginInit();
            this.xtraTabPageDestinatario.SuspendLayout();
            this.panelInfoDestinatario.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlItens
            // 
            this.gridControlItens.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControlItens.Location = new System.Drawing.Point(0, 0);
            this.gridControlItens.MainView = this.gridViewItens;
            this.gridControlItens.Name = "gridControlItens";
            this.gridControlItens.Size = new System.Drawing.Size(714, 334);
            this.gridControlItens.TabIndex = 1;
            this.gridControlItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItens});
            // 
            // gridViewItens
            // 
            this.gridViewItens.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.gridViewItens.Appearance.Row.Options.UseFont = true;
            this.gridViewItens.GridControl = this.gridControlItens;
            this.gridViewItens.Name = "gridViewItens";
            this.gridViewItens.OptionsSelection.MultiSelect = true;
            this.gridViewItens.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewItens.OptionsView.ShowDetailButtons = false;
            this.gridViewItens.OptionsView.ShowGroupPanel = false;
            this.gridViewItens.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridViewItens_RowCellStyle);
            this.gridViewItens.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewItens_SelectionChanged);
            this.gridViewItens.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewItens_FocusedRowObjectChanged);
            this.gridViewItens.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewItens_CellValueChanged);
            this.gridViewItens.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewItens_CellValueChanging);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.panel4, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.panelBotoes, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.panelGrid, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.xtraTabControl1, 0, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 179F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(992, 708);
            this.tableLayoutPanel.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.labelErrorProvider);
            this.panel4.Controls.Add(this.labelNadaEncontrado);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.TxtBoxDescricao);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 181);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(988, 84);
            this.panel4.TabIndex = 3;
            // 
            // labelErrorProvider
            // 
            this.labelErrorProvider.AutoSize = true;
            this.labelErrorProvider.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelErrorProvider.ForeColor = System.Drawing.Color.IndianRed;
            this.labelErrorProvider.Location = new System.Drawing.Point(11, 60);
            this.labelErrorProvider.Name = "labelErrorProvider";
            this.labelErrorProvider.Size = new System.Drawing.Size(0, 20);
            this.labelErrorProvider.TabIndex = 5;
            this.labelErrorProvider.Visible = false;
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.AutoSize = true;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(8, 64);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(162, 20);
            this.labelNadaEncontrado.TabIndex = 4;
            this.labelNadaEncontrado.Text = "Nada encontrado para:";
            this.labelNadaEncontrado.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(11, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 19);
            this.label14.TabIndex = 2;
            this.label14.Text = "Pesquisar ";
            // 
            // TxtBoxDescricao
            // 
            this.TxtBoxDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.TxtBoxDescricao.Location = new System.Drawing.Point(15, 25);
            this.TxtBoxDescricao.Name = "TxtBoxDescricao";
            this.TxtBoxDescricao.Size = new System.Drawing.Size(954, 32);
            this.TxtBoxDescricao.TabIndex = 0;
            this.TxtBoxDescricao.TextChanged += new System.EventHandler(this.TxtBoxDescricao_TextChanged);
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoes.Controls.Add(this.groupBox2);
            this.panelBotoes.Controls.Add(this.groupBox1);
            this.panelBotoes.Controls.Add(this.buttonSair);
            this.panelBotoes.Controls.Add(this.buttonProcessar);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 610);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(986, 95);
            this.panelBotoes.TabIndex = 4;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 73);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 16);
            this.LabelAdministrarAcessos.TabIndex = 20;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelQtdTotal);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.groupBox2.Location = new System.Drawing.Point(361, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 57);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Quantidade Total";
            // 
            // labelQtdTotal
            // 
            this.labelQtdTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelQtdTotal.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelQtdTotal.ForeColor = System.Drawing.Color.Gray;
            this.labelQtdTotal.Location = new System.Drawing.Point(3, 21);
            this.labelQtdTotal.Name = "labelQtdTotal";
            this.labelQtdTotal.Size = new System.Drawing.Size(194, 33);
            this.labelQtdTotal.TabIndex = 0;
            this.labelQtdTotal.Text = "0";
            this.labelQtdTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelValorTotal);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.groupBox1.Location = new System.Drawing.Point(155, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 58);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Valor Total";
            // 
            // labelValorTotal
            // 
            this.labelValorTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorTotal.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelValorTotal.ForeColor = System.Drawing.Color.Black;
            this.labelValorTotal.Location = new System.Drawing.Point(3, 21);
            this.labelValorTotal.Name = "labelValorTotal";
            this.labelValorTotal.Size = new System.Drawing.Size(194, 34);
            this.labelValorTotal.TabIndex = 0;
            this.labelValorTotal.Text = "R$0,00";
            this.labelValorTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonSair
            // 
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(9, 15);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSair.Size = new System.Drawing.Size(110, 55);
            this.buttonSair.TabIndex = 3;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // buttonProcessar
            // 
            this.buttonProcessar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonProcessar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonProcessar.FlatAppearance.BorderSize = 0;
            this.buttonProcessar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProcessar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonProcessar.ForeColor = System.Drawing.Color.White;
            this.buttonProcessar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.buttonProcessar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonProcessar.Location = new System.Drawing.Point(762, 15);
            this.buttonProcessar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonProcessar.Name = "buttonProcessar";
            this.buttonProcessar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonProcessar.Size = new System.Drawing.Size(215, 57);
            this.buttonProcessar.TabIndex = 2;
            this.buttonProcessar.Text = "Processar Devolução";
            this.buttonProcessar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonProcessar.UseVisualStyleBackColor = false;
            this.buttonProcessar.Click += new System.EventHandler(this.buttonConfirmar_Click);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.PanelProdDet);
            this.panelGrid.Controls.Add(this.gridControlItens);
            this.panelGrid.Controls.Add(this.LabelNenhumProduto);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 270);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(986, 334);
            this.panelGrid.TabIndex = 5;
            // 
            // PanelProdDet
            // 
            this.PanelProdDet.Controls.Add(this.vGridControlProdDet);
            this.PanelProdDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelProdDet.Location = new System.Drawing.Point(714, 0);
            this.PanelProdDet.Margin = new System.Windows.Forms.Padding(0);
            this.PanelProdDet.Name = "PanelProdDet";
            this.PanelProdDet.Size = new System.Drawing.Size(272, 334);
            this.PanelProdDet.TabIndex = 79;
            // 
            // vGridControlProdDet
            // 
            this.vGridControlProdDet.Appearance.RecordValue.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.vGridControlProdDet.Appearance.RecordValue.Options.UseFont = true;
            this.vGridControlProdDet.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.vGridControlProdDet.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.vGridControlProdDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGridControlProdDet.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.vGridControlProdDet.Location = new System.Drawing.Point(0, 0);
            this.vGridControlProdDet.Name = "vGridControlProdDet";
            this.vGridControlProdDet.OptionsBehavior.ResizeHeaderPanel = false;
            this.vGridControlProdDet.OptionsBehavior.ResizeRowHeaders = false;
            this.vGridControlProdDet.OptionsBehavior.ResizeRowValues = false;
            this.vGridControlProdDet.RecordWidth = 170;
            this.vGridControlProdDet.Size = new System.Drawing.Size(272, 334);
            this.vGridControlProdDet.TabIndex = 78;
            this.vGridControlProdDet.RecordCellStyle += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellStyleEventHandler(this.vGridControlProdDet_RecordCellStyle);
            this.vGridControlProdDet.CustomRecordCellEdit += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellEditEventHandler(this.vGridControlProdDet_CustomRecordCellEdit);
            // 
            // LabelNenhumProduto
            // 
            this.LabelNenhumProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelNenhumProduto.Font = new System.Drawing.Font("Segoe WP", 25F);
            this.LabelNenhumProduto.ForeColor = System.Drawing.Color.Gray;
            this.LabelNenhumProduto.Location = new System.Drawing.Point(0, 0);
            this.LabelNenhumProduto.Name = "LabelNenhumProduto";
            this.LabelNenhumProduto.Size = new System.Drawing.Size(986, 334);
            this.LabelNenhumProduto.TabIndex = 2;
            this.LabelNenhumProduto.Text = "Nenhum produto incluso nesta devolução";
            this.LabelNenhumProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageCabecalho;
            this.xtraTabControl1.Size = new System.Drawing.Size(986, 173);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageCabecalho,
            this.xtraTabPageDestinatario});
            // 
            // xtraTabPageCabecalho
            // 
            this.xtraTabPageCabecalho.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageCabecalho.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageCabecalho.Controls.Add(this.panel1);
            this.xtraTabPageCabecalho.Name = "xtraTabPageCabecalho";
            this.xtraTabPageCabecalho.Size = new System.Drawing.Size(984, 144);
            this.xtraTabPageCabecalho.Text = "Cabeçalho";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelIndDest);
            this.panel1.Controls.Add(this.comboBoxIndicacaoDestinoOperacao);
            this.panel1.Controls.Add(this.toggleSwitchImpostoFornecedor);
            this.panel1.Controls.Add(this.comboBoxTipoDevolucao);
            this.panel1.Controls.Add(this.comboBoxFinalidade);
            this.panel1.Controls.Add(this.comboBoxTipoOperacao);
            this.panel1.Controls.Add(this.labelFinalidade);
            this.panel1.Controls.Add(this.labelTpNFe);
            this.panel1.Controls.Add(this.labelTpOperacao);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 144);
            this.panel1.TabIndex = 24;
            // 
            // toggleSwitchImpostoFornecedor
            // 
            this.toggleSwitchImpostoFornecedor.EditValue = true;
            this.toggleSwitchImpostoFornecedor.Location = new System.Drawing.Point(583, 76);
            this.toggleSwitchImpostoFornecedor.Margin = new System.Windows.Forms.Padding(2);
            this.toggleSwitchImpostoFornecedor.Name = "toggleSwitchImpostoFornecedor";
            this.toggleSwitchImpostoFornecedor.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.toggleSwitchImpostoFornecedor.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchImpostoFornecedor.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchImpostoFornecedor.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchImpostoFornecedor.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchImpostoFornecedor.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchImpostoFornecedor.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchImpostoFornecedor.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchImpostoFornecedor.Properties.OffText = "Não usar impostos do fornecedor";
            this.toggleSwitchImpostoFornecedor.Properties.OnText = "Usar imposto do Fornecedor";
            this.toggleSwitchImpostoFornecedor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwitchImpostoFornecedor.ShowToolTips = false;
            this.toggleSwitchImpostoFornecedor.Size = new System.Drawing.Size(384, 29);
            this.toggleSwitchImpostoFornecedor.TabIndex = 42;
            this.toggleSwitchImpostoFornecedor.TabStop = false;
            // 
            // comboBoxTipoDevolucao
            // 
            this.comboBoxTipoDevolucao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoDevolucao.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.comboBoxTipoDevolucao.FormattingEnabled = true;
            this.comboBoxTipoDevolucao.Location = new System.Drawing.Point(8, 37);
            this.comboBoxTipoDevolucao.Name = "comboBoxTipoDevolucao";
            this.comboBoxTipoDevolucao.Size = new System.Drawing.Size(149, 24);
            this.comboBoxTipoDevolucao.TabIndex = 20;
            // 
            // comboBoxFinalidade
            // 
            this.comboBoxFinalidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFinalidade.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.comboBoxFinalidade.FormattingEnabled = true;
            this.comboBoxFinalidade.Location = new System.Drawing.Point(9, 80);
            this.comboBoxFinalidade.Name = "comboBoxFinalidade";
            this.comboBoxFinalidade.Size = new System.Drawing.Size(149, 24);
            this.comboBoxFinalidade.TabIndex = 20;
            // 
            // comboBoxTipoOperacao
            // 
            this.comboBoxTipoOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoOperacao.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.comboBoxTipoOperacao.FormattingEnabled = true;
            this.comboBoxTipoOperacao.Location = new System.Drawing.Point(166, 80);
            this.comboBoxTipoOperacao.Name = "comboBoxTipoOperacao";
            this.comboBoxTipoOperacao.Size = new System.Drawing.Size(149, 24);
            this.comboBoxTipoOperacao.TabIndex = 20;
            // 
            // labelFinalidade
            // 
            this.labelFinalidade.AutoSize = true;
            this.labelFinalidade.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelFinalidade.Location = new System.Drawing.Point(7, 63);
            this.labelFinalidade.Name = "labelFinalidade";
            this.labelFinalidade.Size = new System.Drawing.Size(61, 16);
            this.labelFinalidade.TabIndex = 21;
            this.labelFinalidade.Text = "Finalidade";
            // 
            // labelTpNFe
            // 
            this.labelTpNFe.AutoSize = true;
            this.labelTpNFe.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelTpNFe.Location = new System.Drawing.Point(5, 20);
            this.labelTpNFe.Name = "labelTpNFe";
            this.labelTpNFe.Size = new System.Drawing.Size(105, 16);
            this.labelTpNFe.TabIndex = 21;
            this.labelTpNFe.Text = "Tipo de Devolução";
            // 
            // labelTpOperacao
            // 
            this.labelTpOperacao.AutoSize = true;
            this.labelTpOperacao.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelTpOperacao.Location = new System.Drawing.Point(163, 63);
            this.labelTpOperacao.Name = "labelTpOperacao";
            this.labelTpOperacao.Size = new System.Drawing.Size(100, 16);
            this.labelTpOperacao.TabIndex = 21;
            this.labelTpOperacao.Text = "Tipo de Operação";
            // 
            // xtraTabPageDestinatario
            // 
            this.xtraTabPageDestinatario.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageDestinatario.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageDestinatario.Controls.Add(this.panelInfoDestinatario);
            this.xtraTabPageDestinatario.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconDestinatario;
            this.xtraTabPageDestinatario.Name = "xtraTabPageDestinatario";
            this.xtraTabPageDestinatario.Size = new System.Drawing.Size(984, 144);
            this.xtraTabPageDestinatario.Text = "Destinatário";
            // 
            // panelInfoDestinatario
            // 
            this.panelInfoDestinatario.Controls.Add(this.LabelBairroDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxBairroDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.labelTelefoneDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxTelefoneDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.LabelUFDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxUFDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.labelCEPDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxCEPDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.LabelMunicipioDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxMunicipioDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.labelLogradouroDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxLogradouroDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.labelIERGDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxIERGDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.labelCNPJCPFDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxCPFCNPJDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.labelRazaoSocialDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxRazaoSocialDestinatario);
            this.panelInfoDestinatario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfoDestinatario.Location = new System.Drawing.Point(0, 0);
            this.panelInfoDestinatario.Name = "panelInfoDestinatario";
            this.panelInfoDestinatario.Size = new System.Drawing.Size(984, 144);
            this.panelInfoDestinatario.TabIndex = 5;
            // 
            // LabelBairroDestinatario
            // 
            this.LabelBairroDestinatario.AutoSize = true;
            this.LabelBairroDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelBairroDestinatario.Location = new System.Drawing.Point(462, 89);
            this.LabelBairroDestinatario.Name = "LabelBairroDestinatario";
            this.LabelBairroDestinatario.Size = new System.Drawing.Size(38, 16);
            this.LabelBairroDestinatario.TabIndex = 27;
            this.LabelBairroDestinatario.Text = "Bairro";
            // 
            // textBoxBairroDestinatario
            // 
            this.textBoxBairroDestinatario.Enabled = false;
            this.textBoxBairroDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxBairroDestinatario.Location = new System.Drawing.Point(465, 107);
            this.textBoxBairroDestinatario.Name = "textBoxBairroDestinatario";
            this.textBoxBairroDestinatario.Size = new System.Drawing.Size(265, 23);
            this.textBoxBairroDestinatario.TabIndex = 26;
            // 
            // labelTelefoneDestinatario
            // 
            this.labelTelefoneDestinatario.AutoSize = true;
            this.labelTelefoneDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelTelefoneDestinatario.Location = new System.Drawing.Point(734, 89);
            this.labelTelefoneDestinatario.Name = "labelTelefoneDestinatario";
            this.labelTelefoneDestinatario.Size = new System.Drawing.Size(52, 16);
            this.labelTelefoneDestinatario.TabIndex = 25;
            this.labelTelefoneDestinatario.Text = "Telefone";
            // 
            // textBoxTelefoneDestinatario
            // 
            this.textBoxTelefoneDestinatario.Enabled = false;
            this.textBoxTelefoneDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxTelefoneDestinatario.Location = new System.Drawing.Point(737, 107);
            this.textBoxTelefoneDestinatario.Name = "textBoxTelefoneDestinatario";
            this.textBoxTelefoneDestinatario.Size = new System.Drawing.Size(212, 23);
            this.textBoxTelefoneDestinatario.TabIndex = 24;
            this.textBoxTelefoneDestinatario.Text = "00000000000";
            // 
            // LabelUFDestinatario
            // 
            this.LabelUFDestinatario.AutoSize = true;
            this.LabelUFDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelUFDestinatario.Location = new System.Drawing.Point(216, 89);
            this.LabelUFDestinatario.Name = "LabelUFDestinatario";
            this.LabelUFDestinatario.Size = new System.Drawing.Size(21, 16);
            this.LabelUFDestinatario.TabIndex = 23;
            this.LabelUFDestinatario.Text = "UF";
            // 
            // textBoxUFDestinatario
            // 
            this.textBoxUFDestinatario.Enabled = false;
            this.textBoxUFDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxUFDestinatario.Location = new System.Drawing.Point(219, 107);
            this.textBoxUFDestinatario.Name = "textBoxUFDestinatario";
            this.textBoxUFDestinatario.Size = new System.Drawing.Size(49, 23);
            this.textBoxUFDestinatario.TabIndex = 22;
            // 
            // labelCEPDestinatario
            // 
            this.labelCEPDestinatario.AutoSize = true;
            this.labelCEPDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelCEPDestinatario.Location = new System.Drawing.Point(271, 89);
            this.labelCEPDestinatario.Name = "labelCEPDestinatario";
            this.labelCEPDestinatario.Size = new System.Drawing.Size(27, 16);
            this.labelCEPDestinatario.TabIndex = 21;
            this.labelCEPDestinatario.Text = "CEP";
            // 
            // textBoxCEPDestinatario
            // 
            this.textBoxCEPDestinatario.Enabled = false;
            this.textBoxCEPDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxCEPDestinatario.Location = new System.Drawing.Point(274, 107);
            this.textBoxCEPDestinatario.Name = "textBoxCEPDestinatario";
            this.textBoxCEPDestinatario.Size = new System.Drawing.Size(182, 23);
            this.textBoxCEPDestinatario.TabIndex = 20;
            // 
            // LabelMunicipioDestinatario
            // 
            this.LabelMunicipioDestinatario.AutoSize = true;
            this.LabelMunicipioDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelMunicipioDestinatario.Location = new System.Drawing.Point(7, 90);
            this.LabelMunicipioDestinatario.Name = "LabelMunicipioDestinatario";
            this.LabelMunicipioDestinatario.Size = new System.Drawing.Size(61, 16);
            this.LabelMunicipioDestinatario.TabIndex = 19;
            this.LabelMunicipioDestinatario.Text = "Municipio";
            // 
            // textBoxMunicipioDestinatario
            // 
            this.textBoxMunicipioDestinatario.Enabled = false;
            this.textBoxMunicipioDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxMunicipioDestinatario.Location = new System.Drawing.Point(10, 107);
            this.textBoxMunicipioDestinatario.Name = "textBoxMunicipioDestinatario";
            this.textBoxMunicipioDestinatario.Size = new System.Drawing.Size(202, 23);
            this.textBoxMunicipioDestinatario.TabIndex = 18;
            // 
            // labelLogradouroDestinatario
            // 
            this.labelLogradouroDestinatario.AutoSize = true;
            this.labelLogradouroDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelLogradouroDestinatario.Location = new System.Drawing.Point(387, 48);
            this.labelLogradouroDestinatario.Name = "labelLogradouroDestinatario";
            this.labelLogradouroDestinatario.Size = new System.Drawing.Size(69, 16);
            this.labelLogradouroDestinatario.TabIndex = 17;
            this.labelLogradouroDestinatario.Text = "Logradouro";
            // 
            // textBoxLogradouroDestinatario
            // 
            this.textBoxLogradouroDestinatario.Enabled = false;
            this.textBoxLogradouroDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxLogradouroDestinatario.Location = new System.Drawing.Point(390, 64);
            this.textBoxLogradouroDestinatario.Name = "textBoxLogradouroDestinatario";
            this.textBoxLogradouroDestinatario.Size = new System.Drawing.Size(559, 23);
            this.textBoxLogradouroDestinatario.TabIndex = 16;
            // 
            // labelIERGDestinatario
            // 
            this.labelIERGDestinatario.AutoSize = true;
            this.labelIERGDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelIERGDestinatario.Location = new System.Drawing.Point(216, 47);
            this.labelIERGDestinatario.Name = "labelIERGDestinatario";
            this.labelIERGDestinatario.Size = new System.Drawing.Size(42, 16);
            this.labelIERGDestinatario.TabIndex = 13;
            this.labelIERGDestinatario.Text = "IE / RG";
            // 
            // textBoxIERGDestinatario
            // 
            this.textBoxIERGDestinatario.Enabled = false;
            this.textBoxIERGDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxIERGDestinatario.Location = new System.Drawing.Point(219, 64);
            this.textBoxIERGDestinatario.Name = "textBoxIERGDestinatario";
            this.textBoxIERGDestinatario.Size = new System.Drawing.Size(165, 23);
            this.textBoxIERGDestinatario.TabIndex = 12;
            // 
            // labelCNPJCPFDestinatario
            // 
            this.labelCNPJCPFDestinatario.AutoSize = true;
            this.labelCNPJCPFDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelCNPJCPFDestinatario.Location = new System.Drawing.Point(8, 47);
            this.labelCNPJCPFDestinatario.Name = "labelCNPJCPFDestinatario";
            this.labelCNPJCPFDestinatario.Size = new System.Drawing.Size(65, 16);
            this.labelCNPJCPFDestinatario.TabIndex = 11;
            this.labelCNPJCPFDestinatario.Text = "CNPJ / CPF";
            // 
            // textBoxCPFCNPJDestinatario
            // 
            this.textBoxCPFCNPJDestinatario.Enabled = false;
            this.textBoxCPFCNPJDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxCPFCNPJDestinatario.Location = new System.Drawing.Point(11, 64);
            this.textBoxCPFCNPJDestinatario.Name = "textBoxCPFCNPJDestinatario";
            this.textBoxCPFCNPJDestinatario.Size = new System.Drawing.Size(202, 23);
            this.textBoxCPFCNPJDestinatario.TabIndex = 10;
            // 
            // labelRazaoSocialDestinatario
            // 
            this.labelRazaoSocialDestinatario.AutoSize = true;
            this.labelRazaoSocialDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelRazaoSocialDestinatario.Location = new System.Drawing.Point(7, 4);
            this.labelRazaoSocialDestinatario.Name = "labelRazaoSocialDestinatario";
            this.labelRazaoSocialDestinatario.Size = new System.Drawing.Size(72, 16);
            this.labelRazaoSocialDestinatario.TabIndex = 9;
            this.labelRazaoSocialDestinatario.Text = "Razao Social";
            // 
            // textBoxRazaoSocialDestinatario
            // 
            this.textBoxRazaoSocialDestinatario.Enabled = false;
            this.textBoxRazaoSocialDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.textBoxRazaoSocialDestinatario.Location = new System.Drawing.Point(10, 21);
            this.textBoxRazaoSocialDestinatario.Name = "textBoxRazaoSocialDestinatario";
            this.textBoxRazaoSocialDestinatario.Size = new System.Drawing.Size(939, 23);
            this.textBoxRazaoSocialDestinatario.TabIndex = 8;
            // 
            // comboBoxIndicacaoDestinoOperacao
            // 
            this.comboBoxIndicacaoDestinoOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIndicacaoDestinoOperacao.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.comboBoxIndicacaoDestinoOperacao.FormattingEnabled = true;
            this.comboBoxIndicacaoDestinoOperacao.Location = new System.Drawing.Point(166, 36);
            this.comboBoxIndicacaoDestinoOperacao.Name = "comboBoxIndicacaoDestinoOperacao";
            this.comboBoxIndicacaoDestinoOperacao.Size = new System.Drawing.Size(149, 24);
            this.comboBoxIndicacaoDestinoOperacao.TabIndex = 43;
            this.comboBoxIndicacaoDestinoOperacao.Validating += new System.ComponentModel.CancelEventHandler(this.comboBoxIndicacaoDestinoOperacao_Validating);
            // 
            // labelIndDest
            // 
            this.labelIndDest.AutoSize = true;
            this.labelIndDest.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelIndDest.Location = new System.Drawing.Point(163, 20);
            this.labelIndDest.Name = "labelIndDest";
            this.labelIndDest.Size = new System.Drawing.Size(137, 16);
            this.labelIndDest.TabIndex = 44;
            this.labelIndDest.Text = "Indicador dest. operação";
            // 
            // FormDevolucaoNFeItens
            // 
            this.AccessibleName = "NFE-DEVOLUCAO-ITENS";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(992, 708);
            this.Controls.Add(this.tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDevolucaoNFeItens";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NF-e Devolução Fornecedor - Itens";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDevolucaoNFeItens_FormClosing);
            this.Load += new System.EventHandler(this.FormDevolucaoNFeItens_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItens)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.PanelProdDet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vGridControlProdDet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageCabecalho.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchImpostoFornecedor.Properties)).EndInit();
            this.xtraTabPageDestinatario.ResumeLayout(false);
            this.panelInfoDestinatario.ResumeLayout(false);
            this.panelInfoDestinatario.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControlItens;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItens;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox TxtBoxDescricao;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Button buttonSair;
        private System.Windows.Forms.Button buttonProcessar;
        private System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Label LabelNenhumProduto;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControlProdDet;
        private System.Windows.Forms.Panel PanelProdDet;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelValorTotal;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelQtdTotal;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCabecalho;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDestinatario;
        private System.Windows.Forms.Label labelTpOperacao;
        private System.Windows.Forms.Label labelFinalidade;
        private System.Windows.Forms.ComboBox comboBoxTipoOperacao;
        private System.Windows.Forms.ComboBox comboBoxFinalidade;
        private System.Windows.Forms.Panel panelInfoDestinatario;
        private System.Windows.Forms.Label LabelBairroDestinatario;
        private System.Windows.Forms.TextBox textBoxBairroDestinatario;
        private System.Windows.Forms.Label labelTelefoneDestinatario;
        private System.Windows.Forms.TextBox textBoxTelefoneDestinatario;
        private System.Windows.Forms.Label LabelUFDestinatario;
        private System.Windows.Forms.TextBox textBoxUFDestinatario;
        private System.Windows.Forms.Label labelCEPDestinatario;
        private System.Windows.Forms.TextBox textBoxCEPDestinatario;
        private System.Windows.Forms.Label LabelMunicipioDestinatario;
        private System.Windows.Forms.TextBox textBoxMunicipioDestinatario;
        private System.Windows.Forms.Label labelLogradouroDestinatario;
        private System.Windows.Forms.TextBox textBoxLogradouroDestinatario;
        private System.Windows.Forms.Label labelIERGDestinatario;
        private System.Windows.Forms.TextBox textBoxIERGDestinatario;
        private System.Windows.Forms.Label labelCNPJCPFDestinatario;
        private System.Windows.Forms.TextBox textBoxCPFCNPJDestinatario;
        private System.Windows.Forms.Label labelRazaoSocialDestinatario;
        private System.Windows.Forms.TextBox textBoxRazaoSocialDestinatario;
        private System.Windows.Forms.Label labelTpNFe;
        private System.Windows.Forms.ComboBox comboBoxTipoDevolucao;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchImpostoFornecedor;
        private System.Windows.Forms.Label labelErrorProvider;
        private System.Windows.Forms.Label labelIndDest;
        private System.Windows.Forms.ComboBox comboBoxIndicacaoDestinoOperacao;
    }
}
