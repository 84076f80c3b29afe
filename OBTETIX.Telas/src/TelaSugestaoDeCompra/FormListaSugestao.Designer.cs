namespace OBTETIX.Telas.TelaSugestaoDeCompra
{
    partial class FormListaSugestao
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar todos os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListaSugestao));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelFiltro = new System.Windows.Forms.Panel();
            this.buttonLimparDescricao = new System.Windows.Forms.Button();
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonSelecionarUsuario = new System.Windows.Forms.Button();
            this.labelUsuario = new System.Windows.Forms.Label();
            this.labelUsuarioSelecionado = new System.Windows.Forms.Label();
            this.buttonSelecionarEmpresa = new System.Windows.Forms.Button();
            this.labelEmpresa = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DateEditFim = new DevExpress.XtraEditors.DateEdit();
            this.DateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.buttonFiltrar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.labelEmpresasSelecionadas = new System.Windows.Forms.Label();
            this.panelLista = new System.Windows.Forms.Panel();
            this.labelNenhumaSugestao = new System.Windows.Forms.Label();
            this.gridControlSugestao = new DevExpress.XtraGrid.GridControl();
            this.gridViewSugestao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonExcluirSugestao = new System.Windows.Forms.Button();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).BeginInit();
            this.panelLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSugestao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSugestao)).BeginInit();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelFiltro, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelLista, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(867, 532);
            this.tableLayoutPanelPrincipal.TabIndex = 1;
            // 
            // panelFiltro
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelFiltro, 2);
            this.panelFiltro.Controls.Add(this.buttonLimparDescricao);
            this.panelFiltro.Controls.Add(this.textBoxDescricao);
            this.panelFiltro.Controls.Add(this.label3);
            this.panelFiltro.Controls.Add(this.buttonSelecionarUsuario);
            this.panelFiltro.Controls.Add(this.labelUsuario);
            this.panelFiltro.Controls.Add(this.labelUsuarioSelecionado);
            this.panelFiltro.Controls.Add(this.buttonSelecionarEmpresa);
            this.panelFiltro.Controls.Add(this.labelEmpresa);
            this.panelFiltro.Controls.Add(this.label2);
            this.panelFiltro.Controls.Add(this.DateEditFim);
            this.panelFiltro.Controls.Add(this.DateEditInicio);
            this.panelFiltro.Controls.Add(this.buttonFiltrar);
            this.panelFiltro.Controls.Add(this.label1);
            this.panelFiltro.Controls.Add(this.labelEmpresasSelecionadas);
            this.panelFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFiltro.Location = new System.Drawing.Point(3, 3);
            this.panelFiltro.Name = "panelFiltro";
            this.panelFiltro.Size = new System.Drawing.Size(861, 139);
            this.panelFiltro.TabIndex = 0;
            // 
            // buttonLimparDescricao
            // 
            this.buttonLimparDescricao.BackColor = System.Drawing.Color.White;
            this.buttonLimparDescricao.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconRemoverGridCinza;
            this.buttonLimparDescricao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonLimparDescricao.FlatAppearance.BorderSize = 0;
            this.buttonLimparDescricao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLimparDescricao.Location = new System.Drawing.Point(671, 98);
            this.buttonLimparDescricao.Name = "buttonLimparDescricao";
            this.buttonLimparDescricao.Size = new System.Drawing.Size(30, 29);
            this.buttonLimparDescricao.TabIndex = 77;
            this.buttonLimparDescricao.UseVisualStyleBackColor = false;
            this.buttonLimparDescricao.Visible = false;
            this.buttonLimparDescricao.Click += new System.EventHandler(this.buttonLimparDescricao_Click);
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.AccessibleRole = System.Windows.Forms.AccessibleRole.OutlineButton;
            this.textBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.textBoxDescricao.Location = new System.Drawing.Point(452, 97);
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.Size = new System.Drawing.Size(250, 31);
            this.textBoxDescricao.TabIndex = 76;
            this.textBoxDescricao.TextChanged += new System.EventHandler(this.textBoxDescricao_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label3.Location = new System.Drawing.Point(448, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 19);
            this.label3.TabIndex = 75;
            this.label3.Text = "Descrição";
            // 
            // buttonSelecionarUsuario
            // 
            this.buttonSelecionarUsuario.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarUsuario.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarUsuario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarUsuario.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarUsuario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarUsuario.Location = new System.Drawing.Point(397, 98);
            this.buttonSelecionarUsuario.Name = "buttonSelecionarUsuario";
            this.buttonSelecionarUsuario.Size = new System.Drawing.Size(44, 29);
            this.buttonSelecionarUsuario.TabIndex = 73;
            this.buttonSelecionarUsuario.UseVisualStyleBackColor = false;
            this.buttonSelecionarUsuario.Click += new System.EventHandler(this.buttonSelecionarUsuario_Click);
            // 
            // labelUsuario
            // 
            this.labelUsuario.AutoSize = true;
            this.labelUsuario.BackColor = System.Drawing.SystemColors.Control;
            this.labelUsuario.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelUsuario.Location = new System.Drawing.Point(187, 72);
            this.labelUsuario.Name = "labelUsuario";
            this.labelUsuario.Size = new System.Drawing.Size(56, 19);
            this.labelUsuario.TabIndex = 72;
            this.labelUsuario.Text = "Usuário";
            // 
            // labelUsuarioSelecionado
            // 
            this.labelUsuarioSelecionado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelUsuarioSelecionado.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelUsuarioSelecionado.ForeColor = System.Drawing.Color.DimGray;
            this.labelUsuarioSelecionado.Location = new System.Drawing.Point(191, 97);
            this.labelUsuarioSelecionado.Name = "labelUsuarioSelecionado";
            this.labelUsuarioSelecionado.Size = new System.Drawing.Size(251, 31);
            this.labelUsuarioSelecionado.TabIndex = 74;
            this.labelUsuarioSelecionado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonSelecionarEmpresa
            // 
            this.buttonSelecionarEmpresa.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarEmpresa.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarEmpresa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarEmpresa.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarEmpresa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarEmpresa.Location = new System.Drawing.Point(658, 34);
            this.buttonSelecionarEmpresa.Name = "buttonSelecionarEmpresa";
            this.buttonSelecionarEmpresa.Size = new System.Drawing.Size(44, 29);
            this.buttonSelecionarEmpresa.TabIndex = 70;
            this.buttonSelecionarEmpresa.UseVisualStyleBackColor = false;
            this.buttonSelecionarEmpresa.Click += new System.EventHandler(this.buttonSelecionarEmpresa_Click);
            // 
            // labelEmpresa
            // 
            this.labelEmpresa.AutoSize = true;
            this.labelEmpresa.BackColor = System.Drawing.SystemColors.Control;
            this.labelEmpresa.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelEmpresa.Location = new System.Drawing.Point(187, 6);
            this.labelEmpresa.Name = "labelEmpresa";
            this.labelEmpresa.Size = new System.Drawing.Size(61, 19);
            this.labelEmpresa.TabIndex = 68;
            this.labelEmpresa.Text = "Empresa";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(14, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 21);
            this.label2.TabIndex = 64;
            this.label2.Text = "Até:";
            // 
            // DateEditFim
            // 
            this.DateEditFim.EditValue = null;
            this.DateEditFim.Location = new System.Drawing.Point(52, 65);
            this.DateEditFim.Name = "DateEditFim";
            this.DateEditFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.DateEditFim.Properties.Appearance.Options.UseFont = true;
            this.DateEditFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Size = new System.Drawing.Size(133, 26);
            this.DateEditFim.TabIndex = 1;
            this.DateEditFim.EditValueChanged += new System.EventHandler(this.DateEditFim_EditValueChanged);
            // 
            // DateEditInicio
            // 
            this.DateEditInicio.AllowDrop = true;
            this.DateEditInicio.EditValue = new System.DateTime(2019, 2, 26, 9, 33, 17, 0);
            this.DateEditInicio.Location = new System.Drawing.Point(52, 33);
            this.DateEditInicio.Name = "DateEditInicio";
            this.DateEditInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.DateEditInicio.Properties.Appearance.Options.UseFont = true;
            this.DateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Size = new System.Drawing.Size(133, 26);
            this.DateEditInicio.TabIndex = 0;
            this.DateEditInicio.EditValueChanged += new System.EventHandler(this.DateEditInicio_EditValueChanged);
            // 
            // buttonFiltrar
            // 
            this.buttonFiltrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonFiltrar.FlatAppearance.BorderSize = 0;
            this.buttonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonFiltrar.ForeColor = System.Drawing.Color.White;
            this.buttonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroPreco;
            this.buttonFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFiltrar.Location = new System.Drawing.Point(709, 33);
            this.buttonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonFiltrar.Name = "buttonFiltrar";
            this.buttonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonFiltrar.Size = new System.Drawing.Size(141, 58);
            this.buttonFiltrar.TabIndex = 12;
            this.buttonFiltrar.Text = "Filtrar [F3]";
            this.buttonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFiltrar.UseVisualStyleBackColor = false;
            this.buttonFiltrar.Click += new System.EventHandler(this.buttonFiltrar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(19, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 21);
            this.label1.TabIndex = 63;
            this.label1.Text = "De:";
            // 
            // labelEmpresasSelecionadas
            // 
            this.labelEmpresasSelecionadas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEmpresasSelecionadas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelEmpresasSelecionadas.ForeColor = System.Drawing.Color.DimGray;
            this.labelEmpresasSelecionadas.Location = new System.Drawing.Point(191, 33);
            this.labelEmpresasSelecionadas.Name = "labelEmpresasSelecionadas";
            this.labelEmpresasSelecionadas.Size = new System.Drawing.Size(512, 31);
            this.labelEmpresasSelecionadas.TabIndex = 71;
            this.labelEmpresasSelecionadas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelLista
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelLista, 2);
            this.panelLista.Controls.Add(this.labelNenhumaSugestao);
            this.panelLista.Controls.Add(this.gridControlSugestao);
            this.panelLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLista.Location = new System.Drawing.Point(3, 148);
            this.panelLista.Name = "panelLista";
            this.panelLista.Size = new System.Drawing.Size(861, 301);
            this.panelLista.TabIndex = 1;
            // 
            // labelNenhumaSugestao
            // 
            this.labelNenhumaSugestao.BackColor = System.Drawing.SystemColors.Control;
            this.labelNenhumaSugestao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumaSugestao.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelNenhumaSugestao.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaSugestao.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumaSugestao.Name = "labelNenhumaSugestao";
            this.labelNenhumaSugestao.Size = new System.Drawing.Size(861, 301);
            this.labelNenhumaSugestao.TabIndex = 69;
            this.labelNenhumaSugestao.Text = "Nenhuma sugestão encontrada";
            this.labelNenhumaSugestao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlSugestao
            // 
            this.gridControlSugestao.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.RelationName = "Level2";
            this.gridControlSugestao.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gridControlSugestao.Location = new System.Drawing.Point(0, 0);
            this.gridControlSugestao.MainView = this.gridViewSugestao;
            this.gridControlSugestao.Name = "gridControlSugestao";
            this.gridControlSugestao.Size = new System.Drawing.Size(861, 301);
            this.gridControlSugestao.TabIndex = 10;
            this.gridControlSugestao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSugestao});
            this.gridControlSugestao.Visible = false;
            // 
            // gridViewSugestao
            // 
            this.gridViewSugestao.ActiveFilterEnabled = false;
            this.gridViewSugestao.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewSugestao.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewSugestao.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewSugestao.Appearance.Row.Options.UseFont = true;
            this.gridViewSugestao.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewSugestao.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewSugestao.GridControl = this.gridControlSugestao;
            this.gridViewSugestao.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewSugestao.Name = "gridViewSugestao";
            this.gridViewSugestao.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewSugestao.OptionsMenu.EnableColumnMenu = false;
            this.gridViewSugestao.OptionsMenu.EnableFooterMenu = false;
            this.gridViewSugestao.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewSugestao.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewSugestao.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewSugestao.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewSugestao.OptionsMenu.ShowSplitItem = false;
            this.gridViewSugestao.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewSugestao.OptionsView.ShowDetailButtons = false;
            this.gridViewSugestao.OptionsView.ShowGroupPanel = false;
            this.gridViewSugestao.OptionsView.ShowIndicator = false;
            this.gridViewSugestao.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewSugestao.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewSugestao_RowClick);
            this.gridViewSugestao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewSugestao_KeyDown);
            // 
            // panelBotoes
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelBotoes, 2);
            this.panelBotoes.Controls.Add(this.buttonExcluirSugestao);
            this.panelBotoes.Controls.Add(this.buttonNovo);
            this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 455);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(861, 74);
            this.panelBotoes.TabIndex = 2;
            // 
            // buttonNovo
            // 
            this.buttonNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.buttonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovo.FlatAppearance.BorderSize = 0;
            this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonNovo.ForeColor = System.Drawing.Color.White;
            this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(660, 9);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(5);
            this.buttonNovo.Size = new System.Drawing.Size(191, 56);
            this.buttonNovo.TabIndex = 12;
            this.buttonNovo.Text = "Nova Sugestão [F5]";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 47);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 10;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 9);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 37);
            this.BtnSair.TabIndex = 9;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonExcluirSugestao
            // 
            this.buttonExcluirSugestao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.buttonExcluirSugestao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonExcluirSugestao.FlatAppearance.BorderSize = 0;
            this.buttonExcluirSugestao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExcluirSugestao.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonExcluirSugestao.ForeColor = System.Drawing.Color.White;
            this.buttonExcluirSugestao.Image = global::OBTETIX.Telas.Properties.Resources.IconCancelarNota;
            this.buttonExcluirSugestao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExcluirSugestao.Location = new System.Drawing.Point(545, 9);
            this.buttonExcluirSugestao.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonExcluirSugestao.Name = "buttonExcluirSugestao";
            this.buttonExcluirSugestao.Padding = new System.Windows.Forms.Padding(5);
            this.buttonExcluirSugestao.Size = new System.Drawing.Size(109, 54);
            this.buttonExcluirSugestao.TabIndex = 13;
            this.buttonExcluirSugestao.Text = "Excluir";
            this.buttonExcluirSugestao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExcluirSugestao.UseVisualStyleBackColor = false;
            this.buttonExcluirSugestao.Click += new System.EventHandler(this.buttonExcluirSugestao_Click);
            // 
            // FormListaSugestao
            // 
            this.AccessibleName = "SUGESTAO-COMPRA-LISTA";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 532);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormListaSugestao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sugestão de Compra - Lista";
            this.Load += new System.EventHandler(this.FormListaSugestao_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormListaSugestao_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelFiltro.ResumeLayout(false);
            this.panelFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).EndInit();
            this.panelLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSugestao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSugestao)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelFiltro;
        private System.Windows.Forms.Button buttonSelecionarEmpresa;
        private System.Windows.Forms.Label labelEmpresa;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit DateEditFim;
        private DevExpress.XtraEditors.DateEdit DateEditInicio;
        private System.Windows.Forms.Button buttonFiltrar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelEmpresasSelecionadas;
        private System.Windows.Forms.Panel panelLista;
        private System.Windows.Forms.Label labelNenhumaSugestao;
        private DevExpress.XtraGrid.GridControl gridControlSugestao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSugestao;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Button buttonNovo;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonSelecionarUsuario;
        private System.Windows.Forms.Label labelUsuario;
        private System.Windows.Forms.Label labelUsuarioSelecionado;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonLimparDescricao;
        private System.Windows.Forms.Button buttonExcluirSugestao;
    }
}
