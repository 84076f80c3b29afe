namespace OBTETIX.Telas.Cadastros.CadKit
{
    partial class FormCadastroKit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCadastroKit));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.ButtonNovo = new System.Windows.Forms.Button();
            this.BtnPesquisar = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.panelProdutos = new System.Windows.Forms.Panel();
            this.tableLayoutPanelProdutos = new System.Windows.Forms.TableLayoutPanel();
            this.panelGridProdutos = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelSelecionarProduto = new System.Windows.Forms.Panel();
            this.toggleSwitchPesquisaAvancada = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelCadastrarProduto = new System.Windows.Forms.Label();
            this.labelAdicionarProduto = new System.Windows.Forms.Label();
            this.labelNenhumProduto = new System.Windows.Forms.Label();
            this.panelCabProdutos = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBoxProdutos = new System.Windows.Forms.PictureBox();
            this.panelAlterarPreco = new System.Windows.Forms.Panel();
            this.numericUpDownTotalLiquido = new System.Windows.Forms.NumericUpDown();
            this.labelTotalLiquido = new System.Windows.Forms.Label();
            this.numericUpDownPercAcrescimo = new System.Windows.Forms.NumericUpDown();
            this.labelPercAcrescimo = new System.Windows.Forms.Label();
            this.numericUpDownAcrescimo = new System.Windows.Forms.NumericUpDown();
            this.labelAcrescimo = new System.Windows.Forms.Label();
            this.numericUpDownPercDesconto = new System.Windows.Forms.NumericUpDown();
            this.labelPercDesconto = new System.Windows.Forms.Label();
            this.numericUpDownTotalBruto = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDownDesconto = new System.Windows.Forms.NumericUpDown();
            this.labelDesconto = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelTotais = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelCabecalho = new System.Windows.Forms.Panel();
            this.groupBoxIncluirSobras = new System.Windows.Forms.GroupBox();
            this.toggleSwitchIncluirSobras = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelInfoAlerta = new System.Windows.Forms.Label();
            this.toggleSwitchAlerta = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelCodKit = new System.Windows.Forms.Label();
            this.textBoxCodKit = new System.Windows.Forms.TextBox();
            this.checkedComboBoxEditEmpresas = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelEmpresa = new System.Windows.Forms.Label();
            this.toggleSwitchAtivo = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchSemTermino = new DevExpress.XtraEditors.ToggleSwitch();
            this.dateEditDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDataInicio = new DevExpress.XtraEditors.DateEdit();
            this.labelAte = new System.Windows.Forms.Label();
            this.labelDe = new System.Windows.Forms.Label();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelProdutos.SuspendLayout();
            this.tableLayoutPanelProdutos.SuspendLayout();
            this.panelGridProdutos.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.panelSelecionarProduto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPesquisaAvancada.Properties)).BeginInit();
            this.panelCabProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProdutos)).BeginInit();
            this.panelAlterarPreco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTotalLiquido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPercAcrescimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAcrescimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPercDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTotalBruto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDesconto)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelCabecalho.SuspendLayout();
            this.groupBoxIncluirSobras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIncluirSobras.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchAlerta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditEmpresas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchAtivo.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchSemTermino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelProdutos, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelCabecalho, 0, 0);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 163F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(937, 616);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelBotoes, 2);
            this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoes.Controls.Add(this.ButtonNovo);
            this.panelBotoes.Controls.Add(this.BtnPesquisar);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Controls.Add(this.BtnSalvar);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 539);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(931, 74);
            this.panelBotoes.TabIndex = 1;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 50);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 4;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // ButtonNovo
            // 
            this.ButtonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.ButtonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonNovo.FlatAppearance.BorderSize = 0;
            this.ButtonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonNovo.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.ButtonNovo.ForeColor = System.Drawing.Color.White;
            this.ButtonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.ButtonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonNovo.Location = new System.Drawing.Point(598, 14);
            this.ButtonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonNovo.Name = "ButtonNovo";
            this.ButtonNovo.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonNovo.Size = new System.Drawing.Size(159, 52);
            this.ButtonNovo.TabIndex = 1;
            this.ButtonNovo.TabStop = false;
            this.ButtonNovo.Text = "Novo [F3]";
            this.ButtonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonNovo.UseVisualStyleBackColor = false;
            this.ButtonNovo.Click += new System.EventHandler(this.ButtonNovo_Click);
            // 
            // BtnPesquisar
            // 
            this.BtnPesquisar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.BtnPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnPesquisar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnPesquisar.FlatAppearance.BorderSize = 0;
            this.BtnPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnPesquisar.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisar.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisar.Location = new System.Drawing.Point(433, 14);
            this.BtnPesquisar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisar.Name = "BtnPesquisar";
            this.BtnPesquisar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnPesquisar.Size = new System.Drawing.Size(159, 52);
            this.BtnPesquisar.TabIndex = 2;
            this.BtnPesquisar.TabStop = false;
            this.BtnPesquisar.Text = "Pesquisar [F2]";
            this.BtnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPesquisar.UseVisualStyleBackColor = false;
            this.BtnPesquisar.Click += new System.EventHandler(this.BtnPesquisar_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 8);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 39);
            this.BtnSair.TabIndex = 3;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(763, 14);
            this.BtnSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvar.Size = new System.Drawing.Size(159, 52);
            this.BtnSalvar.TabIndex = 0;
            this.BtnSalvar.Text = "Salvar [F5]";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // panelProdutos
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelProdutos, 2);
            this.panelProdutos.Controls.Add(this.tableLayoutPanelProdutos);
            this.panelProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProdutos.Location = new System.Drawing.Point(3, 166);
            this.panelProdutos.Name = "panelProdutos";
            this.panelProdutos.Size = new System.Drawing.Size(931, 367);
            this.panelProdutos.TabIndex = 1;
            // 
            // tableLayoutPanelProdutos
            // 
            this.tableLayoutPanelProdutos.ColumnCount = 3;
            this.tableLayoutPanelProdutos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 201F));
            this.tableLayoutPanelProdutos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.46575F));
            this.tableLayoutPanelProdutos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.53425F));
            this.tableLayoutPanelProdutos.Controls.Add(this.panelGridProdutos, 0, 0);
            this.tableLayoutPanelProdutos.Controls.Add(this.panelAlterarPreco, 2, 0);
            this.tableLayoutPanelProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelProdutos.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelProdutos.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelProdutos.Name = "tableLayoutPanelProdutos";
            this.tableLayoutPanelProdutos.RowCount = 2;
            this.tableLayoutPanelProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelProdutos.Size = new System.Drawing.Size(931, 367);
            this.tableLayoutPanelProdutos.TabIndex = 0;
            // 
            // panelGridProdutos
            // 
            this.tableLayoutPanelProdutos.SetColumnSpan(this.panelGridProdutos, 2);
            this.panelGridProdutos.Controls.Add(this.panel1);
            this.panelGridProdutos.Controls.Add(this.panelCabProdutos);
            this.panelGridProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGridProdutos.Location = new System.Drawing.Point(0, 0);
            this.panelGridProdutos.Margin = new System.Windows.Forms.Padding(0);
            this.panelGridProdutos.Name = "panelGridProdutos";
            this.tableLayoutPanelProdutos.SetRowSpan(this.panelGridProdutos, 2);
            this.panelGridProdutos.Size = new System.Drawing.Size(656, 367);
            this.panelGridProdutos.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridControlProdutos);
            this.panel1.Controls.Add(this.panelSelecionarProduto);
            this.panel1.Controls.Add(this.labelNenhumProduto);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(656, 337);
            this.panel1.TabIndex = 3;
            // 
            // gridControlProdutos
            // 
            this.gridControlProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlProdutos.Location = new System.Drawing.Point(0, 0);
            this.gridControlProdutos.MainView = this.gridViewProdutos;
            this.gridControlProdutos.Name = "gridControlProdutos";
            this.gridControlProdutos.Size = new System.Drawing.Size(656, 294);
            this.gridControlProdutos.TabIndex = 0;
            this.gridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos});
            // 
            // gridViewProdutos
            // 
            this.gridViewProdutos.ActiveFilterEnabled = false;
            this.gridViewProdutos.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewProdutos.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewProdutos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewProdutos.Appearance.Row.Options.UseFont = true;
            this.gridViewProdutos.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewProdutos.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewProdutos.GridControl = this.gridControlProdutos;
            this.gridViewProdutos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewProdutos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewProdutos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewProdutos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewProdutos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewProdutos.OptionsMenu.ShowSplitItem = false;
            this.gridViewProdutos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutos.OptionsView.ShowIndicator = false;
            this.gridViewProdutos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewProdutos.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewProdutos_CustomDrawCell);
            this.gridViewProdutos.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewProdutos_ShowingEditor);
            this.gridViewProdutos.ShownEditor += new System.EventHandler(this.gridViewProdutos_ShownEditor);
            this.gridViewProdutos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProdutos_CellValueChanged);
            this.gridViewProdutos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewProdutos_KeyDown);
            this.gridViewProdutos.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewProdutos_ValidatingEditor);
            // 
            // panelSelecionarProduto
            // 
            this.panelSelecionarProduto.BackColor = System.Drawing.SystemColors.Control;
            this.panelSelecionarProduto.Controls.Add(this.toggleSwitchPesquisaAvancada);
            this.panelSelecionarProduto.Controls.Add(this.labelCadastrarProduto);
            this.panelSelecionarProduto.Controls.Add(this.labelAdicionarProduto);
            this.panelSelecionarProduto.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSelecionarProduto.Location = new System.Drawing.Point(0, 294);
            this.panelSelecionarProduto.Name = "panelSelecionarProduto";
            this.panelSelecionarProduto.Size = new System.Drawing.Size(656, 43);
            this.panelSelecionarProduto.TabIndex = 7;
            // 
            // toggleSwitchPesquisaAvancada
            // 
            this.toggleSwitchPesquisaAvancada.EditValue = true;
            this.toggleSwitchPesquisaAvancada.Location = new System.Drawing.Point(174, 11);
            this.toggleSwitchPesquisaAvancada.Name = "toggleSwitchPesquisaAvancada";
            this.toggleSwitchPesquisaAvancada.Properties.AccessibleName = "IGNORE";
            this.toggleSwitchPesquisaAvancada.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.toggleSwitchPesquisaAvancada.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchPesquisaAvancada.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchPesquisaAvancada.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchPesquisaAvancada.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchPesquisaAvancada.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchPesquisaAvancada.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchPesquisaAvancada.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchPesquisaAvancada.Properties.OffText = "Pesquisa simples";
            this.toggleSwitchPesquisaAvancada.Properties.OnText = "Pesquisa avançada";
            this.toggleSwitchPesquisaAvancada.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwitchPesquisaAvancada.Size = new System.Drawing.Size(180, 25);
            this.toggleSwitchPesquisaAvancada.TabIndex = 2;
            this.toggleSwitchPesquisaAvancada.TabStop = false;
            // 
            // labelCadastrarProduto
            // 
            this.labelCadastrarProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCadastrarProduto.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCadastrarProduto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelCadastrarProduto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelCadastrarProduto.Image = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.labelCadastrarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCadastrarProduto.Location = new System.Drawing.Point(0, 0);
            this.labelCadastrarProduto.Name = "labelCadastrarProduto";
            this.labelCadastrarProduto.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelCadastrarProduto.Size = new System.Drawing.Size(170, 43);
            this.labelCadastrarProduto.TabIndex = 1;
            this.labelCadastrarProduto.Text = "C&adastrar Produto";
            this.labelCadastrarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelCadastrarProduto.Click += new System.EventHandler(this.labelCadastrarProduto_Click);
            // 
            // labelAdicionarProduto
            // 
            this.labelAdicionarProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAdicionarProduto.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelAdicionarProduto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelAdicionarProduto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelAdicionarProduto.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscaTextBox;
            this.labelAdicionarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAdicionarProduto.Location = new System.Drawing.Point(476, 0);
            this.labelAdicionarProduto.Name = "labelAdicionarProduto";
            this.labelAdicionarProduto.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelAdicionarProduto.Size = new System.Drawing.Size(180, 43);
            this.labelAdicionarProduto.TabIndex = 0;
            this.labelAdicionarProduto.Text = "S&elecionar Produto";
            this.labelAdicionarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelAdicionarProduto.Click += new System.EventHandler(this.labelAdicionarProduto_Click);
            // 
            // labelNenhumProduto
            // 
            this.labelNenhumProduto.Font = new System.Drawing.Font("Segoe WP", 18.25F);
            this.labelNenhumProduto.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumProduto.Location = new System.Drawing.Point(0, 3);
            this.labelNenhumProduto.Name = "labelNenhumProduto";
            this.labelNenhumProduto.Size = new System.Drawing.Size(540, 248);
            this.labelNenhumProduto.TabIndex = 12;
            this.labelNenhumProduto.Text = "Nenhum produto neste Kit";
            this.labelNenhumProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCabProdutos
            // 
            this.panelCabProdutos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.panelCabProdutos.Controls.Add(this.label1);
            this.panelCabProdutos.Controls.Add(this.pictureBoxProdutos);
            this.panelCabProdutos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabProdutos.Location = new System.Drawing.Point(0, 0);
            this.panelCabProdutos.Name = "panelCabProdutos";
            this.panelCabProdutos.Size = new System.Drawing.Size(656, 30);
            this.panelCabProdutos.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(35, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(182, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "Produtos deste kit";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxProdutos
            // 
            this.pictureBoxProdutos.AccessibleName = "IGNORE";
            this.pictureBoxProdutos.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxProdutos.Image = global::OBTETIX.Telas.Properties.Resources.IconProdutosEntrega;
            this.pictureBoxProdutos.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxProdutos.Name = "pictureBoxProdutos";
            this.pictureBoxProdutos.Size = new System.Drawing.Size(35, 30);
            this.pictureBoxProdutos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxProdutos.TabIndex = 13;
            this.pictureBoxProdutos.TabStop = false;
            // 
            // panelAlterarPreco
            // 
            this.panelAlterarPreco.Controls.Add(this.numericUpDownTotalLiquido);
            this.panelAlterarPreco.Controls.Add(this.labelTotalLiquido);
            this.panelAlterarPreco.Controls.Add(this.numericUpDownPercAcrescimo);
            this.panelAlterarPreco.Controls.Add(this.labelPercAcrescimo);
            this.panelAlterarPreco.Controls.Add(this.numericUpDownAcrescimo);
            this.panelAlterarPreco.Controls.Add(this.labelAcrescimo);
            this.panelAlterarPreco.Controls.Add(this.numericUpDownPercDesconto);
            this.panelAlterarPreco.Controls.Add(this.labelPercDesconto);
            this.panelAlterarPreco.Controls.Add(this.numericUpDownTotalBruto);
            this.panelAlterarPreco.Controls.Add(this.label7);
            this.panelAlterarPreco.Controls.Add(this.numericUpDownDesconto);
            this.panelAlterarPreco.Controls.Add(this.labelDesconto);
            this.panelAlterarPreco.Controls.Add(this.panel2);
            this.panelAlterarPreco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAlterarPreco.Location = new System.Drawing.Point(656, 0);
            this.panelAlterarPreco.Margin = new System.Windows.Forms.Padding(0);
            this.panelAlterarPreco.Name = "panelAlterarPreco";
            this.tableLayoutPanelProdutos.SetRowSpan(this.panelAlterarPreco, 2);
            this.panelAlterarPreco.Size = new System.Drawing.Size(275, 367);
            this.panelAlterarPreco.TabIndex = 0;
            // 
            // numericUpDownTotalLiquido
            // 
            this.numericUpDownTotalLiquido.DecimalPlaces = 2;
            this.numericUpDownTotalLiquido.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownTotalLiquido.Location = new System.Drawing.Point(11, 259);
            this.numericUpDownTotalLiquido.Name = "numericUpDownTotalLiquido";
            this.numericUpDownTotalLiquido.Size = new System.Drawing.Size(253, 29);
            this.numericUpDownTotalLiquido.TabIndex = 11;
            this.numericUpDownTotalLiquido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTotalLiquido.ValueChanged += new System.EventHandler(this.numericUpDownTotalLiquido_ValueChanged);
            // 
            // labelTotalLiquido
            // 
            this.labelTotalLiquido.AutoSize = true;
            this.labelTotalLiquido.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTotalLiquido.ForeColor = System.Drawing.Color.Black;
            this.labelTotalLiquido.Location = new System.Drawing.Point(8, 239);
            this.labelTotalLiquido.Name = "labelTotalLiquido";
            this.labelTotalLiquido.Size = new System.Drawing.Size(81, 17);
            this.labelTotalLiquido.TabIndex = 10;
            this.labelTotalLiquido.Text = "Total liquido";
            // 
            // numericUpDownPercAcrescimo
            // 
            this.numericUpDownPercAcrescimo.DecimalPlaces = 2;
            this.numericUpDownPercAcrescimo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownPercAcrescimo.Location = new System.Drawing.Point(133, 207);
            this.numericUpDownPercAcrescimo.Name = "numericUpDownPercAcrescimo";
            this.numericUpDownPercAcrescimo.Size = new System.Drawing.Size(131, 29);
            this.numericUpDownPercAcrescimo.TabIndex = 9;
            this.numericUpDownPercAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownPercAcrescimo.ValueChanged += new System.EventHandler(this.numericUpDownPercAcrescimo_ValueChanged);
            // 
            // labelPercAcrescimo
            // 
            this.labelPercAcrescimo.AutoSize = true;
            this.labelPercAcrescimo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelPercAcrescimo.ForeColor = System.Drawing.Color.Black;
            this.labelPercAcrescimo.Location = new System.Drawing.Point(130, 187);
            this.labelPercAcrescimo.Name = "labelPercAcrescimo";
            this.labelPercAcrescimo.Size = new System.Drawing.Size(91, 17);
            this.labelPercAcrescimo.TabIndex = 8;
            this.labelPercAcrescimo.Text = "Acréscimo (%)";
            // 
            // numericUpDownAcrescimo
            // 
            this.numericUpDownAcrescimo.DecimalPlaces = 2;
            this.numericUpDownAcrescimo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownAcrescimo.Location = new System.Drawing.Point(11, 207);
            this.numericUpDownAcrescimo.Name = "numericUpDownAcrescimo";
            this.numericUpDownAcrescimo.Size = new System.Drawing.Size(116, 29);
            this.numericUpDownAcrescimo.TabIndex = 7;
            this.numericUpDownAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownAcrescimo.ValueChanged += new System.EventHandler(this.numericUpDownAcrescimo_ValueChanged);
            // 
            // labelAcrescimo
            // 
            this.labelAcrescimo.AutoSize = true;
            this.labelAcrescimo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelAcrescimo.ForeColor = System.Drawing.Color.Black;
            this.labelAcrescimo.Location = new System.Drawing.Point(8, 187);
            this.labelAcrescimo.Name = "labelAcrescimo";
            this.labelAcrescimo.Size = new System.Drawing.Size(68, 17);
            this.labelAcrescimo.TabIndex = 6;
            this.labelAcrescimo.Text = "Acréscimo";
            // 
            // numericUpDownPercDesconto
            // 
            this.numericUpDownPercDesconto.DecimalPlaces = 2;
            this.numericUpDownPercDesconto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownPercDesconto.Location = new System.Drawing.Point(133, 155);
            this.numericUpDownPercDesconto.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.numericUpDownPercDesconto.Name = "numericUpDownPercDesconto";
            this.numericUpDownPercDesconto.Size = new System.Drawing.Size(131, 29);
            this.numericUpDownPercDesconto.TabIndex = 5;
            this.numericUpDownPercDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownPercDesconto.ValueChanged += new System.EventHandler(this.numericUpDownPercDesconto_ValueChanged);
            // 
            // labelPercDesconto
            // 
            this.labelPercDesconto.AutoSize = true;
            this.labelPercDesconto.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelPercDesconto.ForeColor = System.Drawing.Color.Black;
            this.labelPercDesconto.Location = new System.Drawing.Point(130, 135);
            this.labelPercDesconto.Name = "labelPercDesconto";
            this.labelPercDesconto.Size = new System.Drawing.Size(86, 17);
            this.labelPercDesconto.TabIndex = 4;
            this.labelPercDesconto.Text = "Desconto (%)";
            // 
            // numericUpDownTotalBruto
            // 
            this.numericUpDownTotalBruto.DecimalPlaces = 2;
            this.numericUpDownTotalBruto.Enabled = false;
            this.numericUpDownTotalBruto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownTotalBruto.Location = new System.Drawing.Point(11, 103);
            this.numericUpDownTotalBruto.Name = "numericUpDownTotalBruto";
            this.numericUpDownTotalBruto.Size = new System.Drawing.Size(253, 29);
            this.numericUpDownTotalBruto.TabIndex = 1;
            this.numericUpDownTotalBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTotalBruto.ValueChanged += new System.EventHandler(this.numericUpDownTotalBruto_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(8, 83);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 17);
            this.label7.TabIndex = 0;
            this.label7.Text = "Total bruto";
            // 
            // numericUpDownDesconto
            // 
            this.numericUpDownDesconto.DecimalPlaces = 2;
            this.numericUpDownDesconto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownDesconto.Location = new System.Drawing.Point(11, 155);
            this.numericUpDownDesconto.Name = "numericUpDownDesconto";
            this.numericUpDownDesconto.Size = new System.Drawing.Size(116, 29);
            this.numericUpDownDesconto.TabIndex = 3;
            this.numericUpDownDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownDesconto.ValueChanged += new System.EventHandler(this.numericUpDownDesconto_ValueChanged);
            // 
            // labelDesconto
            // 
            this.labelDesconto.AutoSize = true;
            this.labelDesconto.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelDesconto.ForeColor = System.Drawing.Color.Black;
            this.labelDesconto.Location = new System.Drawing.Point(8, 135);
            this.labelDesconto.Name = "labelDesconto";
            this.labelDesconto.Size = new System.Drawing.Size(63, 17);
            this.labelDesconto.TabIndex = 2;
            this.labelDesconto.Text = "Desconto";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panel2.Controls.Add(this.labelTotais);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(275, 30);
            this.panel2.TabIndex = 0;
            // 
            // labelTotais
            // 
            this.labelTotais.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTotais.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelTotais.ForeColor = System.Drawing.Color.White;
            this.labelTotais.Location = new System.Drawing.Point(32, 0);
            this.labelTotais.Name = "labelTotais";
            this.labelTotais.Size = new System.Drawing.Size(182, 30);
            this.labelTotais.TabIndex = 0;
            this.labelTotais.Text = "Totais";
            this.labelTotais.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleName = "IGNORE";
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::OBTETIX.Telas.Properties.Resources.IconProdutosEntrega;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 30);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // panelCabecalho
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelCabecalho, 2);
            this.panelCabecalho.Controls.Add(this.groupBoxIncluirSobras);
            this.panelCabecalho.Controls.Add(this.groupBox2);
            this.panelCabecalho.Controls.Add(this.labelCodKit);
            this.panelCabecalho.Controls.Add(this.textBoxCodKit);
            this.panelCabecalho.Controls.Add(this.checkedComboBoxEditEmpresas);
            this.panelCabecalho.Controls.Add(this.labelEmpresa);
            this.panelCabecalho.Controls.Add(this.toggleSwitchAtivo);
            this.panelCabecalho.Controls.Add(this.groupBox1);
            this.panelCabecalho.Controls.Add(this.labelDescricao);
            this.panelCabecalho.Controls.Add(this.textBoxDescricao);
            this.panelCabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCabecalho.Location = new System.Drawing.Point(3, 3);
            this.panelCabecalho.Name = "panelCabecalho";
            this.panelCabecalho.Size = new System.Drawing.Size(931, 157);
            this.panelCabecalho.TabIndex = 0;
            // 
            // groupBoxIncluirSobras
            // 
            this.groupBoxIncluirSobras.Controls.Add(this.toggleSwitchIncluirSobras);
            this.groupBoxIncluirSobras.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxIncluirSobras.Location = new System.Drawing.Point(693, 60);
            this.groupBoxIncluirSobras.Name = "groupBoxIncluirSobras";
            this.groupBoxIncluirSobras.Size = new System.Drawing.Size(230, 56);
            this.groupBoxIncluirSobras.TabIndex = 9;
            this.groupBoxIncluirSobras.TabStop = false;
            this.groupBoxIncluirSobras.Text = "Incluir sobras se existir";
            this.toolTipController1.SetTitle(this.groupBoxIncluirSobras, "Como funciona?");
            this.toolTip1.SetToolTip(this.groupBoxIncluirSobras, "O sistema vai sugerir os Kits para atingir a quantidade do\r\nproduto adicionado, a quantidade que ficar de fora, será inclusa\r\ncom o preço de venda normal.");
            // 
            // toggleSwitchIncluirSobras
            // 
            this.toggleSwitchIncluirSobras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toggleSwitchIncluirSobras.Location = new System.Drawing.Point(3, 19);
            this.toggleSwitchIncluirSobras.Name = "toggleSwitchIncluirSobras";
            this.toggleSwitchIncluirSobras.Properties.AccessibleName = "IGNORE";
            this.toggleSwitchIncluirSobras.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.toggleSwitchIncluirSobras.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchIncluirSobras.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchIncluirSobras.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchIncluirSobras.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchIncluirSobras.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchIncluirSobras.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchIncluirSobras.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchIncluirSobras.Properties.OffText = "Desativado";
            this.toggleSwitchIncluirSobras.Properties.OnText = "Ativo";
            this.toggleSwitchIncluirSobras.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwitchIncluirSobras.Size = new System.Drawing.Size(224, 34);
            this.toggleSwitchIncluirSobras.TabIndex = 7;
            this.toggleSwitchIncluirSobras.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelInfoAlerta);
            this.groupBox2.Controls.Add(this.toggleSwitchAlerta);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBox2.Location = new System.Drawing.Point(429, 60);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(258, 91);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Alerta na tela de vendas";
            // 
            // labelInfoAlerta
            // 
            this.labelInfoAlerta.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelInfoAlerta.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelInfoAlerta.ForeColor = System.Drawing.Color.Gray;
            this.labelInfoAlerta.Location = new System.Drawing.Point(3, 52);
            this.labelInfoAlerta.Name = "labelInfoAlerta";
            this.labelInfoAlerta.Size = new System.Drawing.Size(252, 36);
            this.labelInfoAlerta.TabIndex = 8;
            this.labelInfoAlerta.Text = "O vendedor será alertado na tela de vendas, se algum dos produtos deste Kit for selecionado.";
            this.labelInfoAlerta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toggleSwitchAlerta
            // 
            this.toggleSwitchAlerta.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleSwitchAlerta.Location = new System.Drawing.Point(3, 19);
            this.toggleSwitchAlerta.Name = "toggleSwitchAlerta";
            this.toggleSwitchAlerta.Properties.AccessibleName = "IGNORE";
            this.toggleSwitchAlerta.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.toggleSwitchAlerta.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchAlerta.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchAlerta.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchAlerta.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchAlerta.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchAlerta.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchAlerta.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchAlerta.Properties.OffText = "Desativado";
            this.toggleSwitchAlerta.Properties.OnText = "Ativo";
            this.toggleSwitchAlerta.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwitchAlerta.Size = new System.Drawing.Size(252, 26);
            this.toggleSwitchAlerta.TabIndex = 7;
            this.toggleSwitchAlerta.TabStop = false;
            this.toggleSwitchAlerta.Toggled += new System.EventHandler(this.toggleSwitchAlerta_Toggled);
            // 
            // labelCodKit
            // 
            this.labelCodKit.AutoSize = true;
            this.labelCodKit.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCodKit.ForeColor = System.Drawing.Color.Black;
            this.labelCodKit.Location = new System.Drawing.Point(6, 8);
            this.labelCodKit.Name = "labelCodKit";
            this.labelCodKit.Size = new System.Drawing.Size(51, 17);
            this.labelCodKit.TabIndex = 0;
            this.labelCodKit.Text = "Código";
            // 
            // textBoxCodKit
            // 
            this.textBoxCodKit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCodKit.Enabled = false;
            this.textBoxCodKit.Font = new System.Drawing.Font("Segoe WP", 11.5F);
            this.textBoxCodKit.Location = new System.Drawing.Point(9, 28);
            this.textBoxCodKit.MaxLength = 100;
            this.textBoxCodKit.Name = "textBoxCodKit";
            this.textBoxCodKit.Size = new System.Drawing.Size(151, 28);
            this.textBoxCodKit.TabIndex = 1;
            // 
            // checkedComboBoxEditEmpresas
            // 
            this.checkedComboBoxEditEmpresas.Location = new System.Drawing.Point(566, 28);
            this.checkedComboBoxEditEmpresas.Name = "checkedComboBoxEditEmpresas";
            this.checkedComboBoxEditEmpresas.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.checkedComboBoxEditEmpresas.Properties.Appearance.Options.UseFont = true;
            this.checkedComboBoxEditEmpresas.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.checkedComboBoxEditEmpresas.Properties.AppearanceDropDown.Options.UseFont = true;
            this.checkedComboBoxEditEmpresas.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.checkedComboBoxEditEmpresas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditEmpresas.Properties.LookAndFeel.SkinName = "The Bezier";
            this.checkedComboBoxEditEmpresas.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkedComboBoxEditEmpresas.Size = new System.Drawing.Size(357, 28);
            this.checkedComboBoxEditEmpresas.TabIndex = 5;
            // 
            // labelEmpresa
            // 
            this.labelEmpresa.AutoSize = true;
            this.labelEmpresa.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelEmpresa.Location = new System.Drawing.Point(563, 8);
            this.labelEmpresa.Name = "labelEmpresa";
            this.labelEmpresa.Size = new System.Drawing.Size(65, 17);
            this.labelEmpresa.TabIndex = 4;
            this.labelEmpresa.Text = "Empresas";
            // 
            // toggleSwitchAtivo
            // 
            this.toggleSwitchAtivo.EditValue = true;
            this.toggleSwitchAtivo.Location = new System.Drawing.Point(773, 122);
            this.toggleSwitchAtivo.Name = "toggleSwitchAtivo";
            this.toggleSwitchAtivo.Properties.AccessibleName = "IGNORE";
            this.toggleSwitchAtivo.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.toggleSwitchAtivo.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchAtivo.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchAtivo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchAtivo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchAtivo.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchAtivo.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchAtivo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchAtivo.Properties.OffText = "Inativo";
            this.toggleSwitchAtivo.Properties.OnText = "Ativo";
            this.toggleSwitchAtivo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwitchAtivo.Size = new System.Drawing.Size(150, 29);
            this.toggleSwitchAtivo.TabIndex = 7;
            this.toggleSwitchAtivo.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.toggleSwitchSemTermino);
            this.groupBox1.Controls.Add(this.dateEditDataFinal);
            this.groupBox1.Controls.Add(this.dateEditDataInicio);
            this.groupBox1.Controls.Add(this.labelAte);
            this.groupBox1.Controls.Add(this.labelDe);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox1.Location = new System.Drawing.Point(9, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(414, 91);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Validade";
            // 
            // toggleSwitchSemTermino
            // 
            this.toggleSwitchSemTermino.Location = new System.Drawing.Point(188, 60);
            this.toggleSwitchSemTermino.Name = "toggleSwitchSemTermino";
            this.toggleSwitchSemTermino.Properties.AccessibleName = "";
            this.toggleSwitchSemTermino.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.toggleSwitchSemTermino.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchSemTermino.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchSemTermino.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchSemTermino.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchSemTermino.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchSemTermino.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchSemTermino.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchSemTermino.Properties.OffText = "Com término";
            this.toggleSwitchSemTermino.Properties.OnText = "Sem término";
            this.toggleSwitchSemTermino.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwitchSemTermino.Size = new System.Drawing.Size(191, 25);
            this.toggleSwitchSemTermino.TabIndex = 4;
            this.toggleSwitchSemTermino.TabStop = false;
            this.toggleSwitchSemTermino.Toggled += new System.EventHandler(this.toggleSwitchSemTermino_Toggled);
            // 
            // dateEditDataFinal
            // 
            this.dateEditDataFinal.EditValue = null;
            this.dateEditDataFinal.Location = new System.Drawing.Point(239, 28);
            this.dateEditDataFinal.Name = "dateEditDataFinal";
            this.dateEditDataFinal.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.dateEditDataFinal.Properties.Appearance.Options.UseFont = true;
            this.dateEditDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataFinal.Properties.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.dateEditDataFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDataFinal.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.dateEditDataFinal.Size = new System.Drawing.Size(140, 26);
            this.dateEditDataFinal.TabIndex = 3;
            // 
            // dateEditDataInicio
            // 
            this.dateEditDataInicio.EditValue = null;
            this.dateEditDataInicio.Location = new System.Drawing.Point(53, 28);
            this.dateEditDataInicio.Name = "dateEditDataInicio";
            this.dateEditDataInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.dateEditDataInicio.Properties.Appearance.Options.UseFont = true;
            this.dateEditDataInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataInicio.Properties.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.dateEditDataInicio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDataInicio.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.dateEditDataInicio.Size = new System.Drawing.Size(140, 26);
            this.dateEditDataInicio.TabIndex = 1;
            // 
            // labelAte
            // 
            this.labelAte.AutoSize = true;
            this.labelAte.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelAte.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelAte.ForeColor = System.Drawing.Color.Black;
            this.labelAte.Location = new System.Drawing.Point(199, 28);
            this.labelAte.Name = "labelAte";
            this.labelAte.Size = new System.Drawing.Size(34, 24);
            this.labelAte.TabIndex = 2;
            this.labelAte.Text = "até";
            this.labelAte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDe
            // 
            this.labelDe.AutoSize = true;
            this.labelDe.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelDe.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelDe.ForeColor = System.Drawing.Color.Black;
            this.labelDe.Location = new System.Drawing.Point(15, 28);
            this.labelDe.Name = "labelDe";
            this.labelDe.Size = new System.Drawing.Size(32, 24);
            this.labelDe.TabIndex = 0;
            this.labelDe.Text = "De";
            this.labelDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = true;
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelDescricao.ForeColor = System.Drawing.Color.Black;
            this.labelDescricao.Location = new System.Drawing.Point(164, 8);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(65, 17);
            this.labelDescricao.TabIndex = 2;
            this.labelDescricao.Text = "Descrição";
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 11.5F);
            this.textBoxDescricao.Location = new System.Drawing.Point(167, 28);
            this.textBoxDescricao.MaxLength = 100;
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.Size = new System.Drawing.Size(393, 28);
            this.textBoxDescricao.TabIndex = 3;
            // 
            // FormCadastroKit
            // 
            this.AccessibleName = "CAD-KIT";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(937, 616);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCadastroKit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Kit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCadastroKit_FormClosing);
            this.Load += new System.EventHandler(this.FormCadastroKit_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCadastroKit_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.panelProdutos.ResumeLayout(false);
            this.tableLayoutPanelProdutos.ResumeLayout(false);
            this.panelGridProdutos.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.panelSelecionarProduto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPesquisaAvancada.Properties)).EndInit();
            this.panelCabProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProdutos)).EndInit();
            this.panelAlterarPreco.ResumeLayout(false);
            this.panelAlterarPreco.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTotalLiquido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPercAcrescimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAcrescimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPercDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTotalBruto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDesconto)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelCabecalho.ResumeLayout(false);
            this.panelCabecalho.PerformLayout();
            this.groupBoxIncluirSobras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIncluirSobras.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchAlerta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditEmpresas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchAtivo.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchSemTermino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelCabecalho;
        private System.Windows.Forms.Panel panelProdutos;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button ButtonNovo;
        private System.Windows.Forms.Button BtnPesquisar;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnSalvar;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private System.Windows.Forms.Label labelDescricao;
        private DevExpress.XtraEditors.DateEdit dateEditDataInicio;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelDe;
        private DevExpress.XtraEditors.DateEdit dateEditDataFinal;
        private System.Windows.Forms.Label labelAte;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelProdutos;
        private System.Windows.Forms.Panel panelAlterarPreco;
        private System.Windows.Forms.Panel panelGridProdutos;
        private System.Windows.Forms.Panel panelCabProdutos;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBoxProdutos;
        private DevExpress.XtraGrid.GridControl gridControlProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutos;
        private System.Windows.Forms.Panel panelSelecionarProduto;
        private System.Windows.Forms.Label labelCadastrarProduto;
        private System.Windows.Forms.Label labelAdicionarProduto;
        private System.Windows.Forms.Label labelNenhumProduto;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchAtivo;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchSemTermino;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchPesquisaAvancada;
        private System.Windows.Forms.Label labelEmpresa;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditEmpresas;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelTotais;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelCodKit;
        private System.Windows.Forms.TextBox textBoxCodKit;
        private System.Windows.Forms.NumericUpDown numericUpDownTotalLiquido;
        private System.Windows.Forms.Label labelTotalLiquido;
        private System.Windows.Forms.NumericUpDown numericUpDownPercAcrescimo;
        private System.Windows.Forms.Label labelPercAcrescimo;
        private System.Windows.Forms.NumericUpDown numericUpDownAcrescimo;
        private System.Windows.Forms.Label labelAcrescimo;
        private System.Windows.Forms.NumericUpDown numericUpDownPercDesconto;
        private System.Windows.Forms.Label labelPercDesconto;
        private System.Windows.Forms.NumericUpDown numericUpDownTotalBruto;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDownDesconto;
        private System.Windows.Forms.Label labelDesconto;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchAlerta;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelInfoAlerta;
        private System.Windows.Forms.GroupBox groupBoxIncluirSobras;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchIncluirSobras;
        private DevExpress.Utils.ToolTipController toolTipController1;
    }
}
