namespace OBTETIX.Telas.Cadastros.CadProduto
{
    partial class CadastroColecao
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadastroColecao));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelRemoverTodosProdutos = new System.Windows.Forms.Label();
            this.toggleSwitchPesquisaAvancada = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelCadastrarProduto = new System.Windows.Forms.Label();
            this.labelAdicionarProduto = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBoxColecao = new System.Windows.Forms.PictureBox();
            this.labelCabColecao = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridControlColecaoEmpresa = new DevExpress.XtraGrid.GridControl();
            this.gridViewColecaoEmpresa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlColecao = new DevExpress.XtraGrid.GridControl();
            this.gridViewColecao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SwitchInativo = new DevExpress.XtraEditors.ToggleSwitch();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxDtLancamento = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxEncarte = new System.Windows.Forms.TextBox();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnPesquisar = new System.Windows.Forms.Button();
            this.BtnNovo = new System.Windows.Forms.Button();
            this.LabelDescricao = new System.Windows.Forms.Label();
            this.TxtBoxDescricao = new System.Windows.Forms.TextBox();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPesquisaAvancada.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColecao)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColecaoEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColecaoEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColecao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColecao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SwitchInativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDtLancamento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDtLancamento.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 520F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(661, 520);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.SwitchInativo);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.textBoxDtLancamento);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.textBoxEncarte);
            this.panel2.Controls.Add(this.LabelAdministrarAcessos);
            this.panel2.Controls.Add(this.BtnPesquisar);
            this.panel2.Controls.Add(this.BtnNovo);
            this.panel2.Controls.Add(this.LabelDescricao);
            this.panel2.Controls.Add(this.TxtBoxDescricao);
            this.panel2.Controls.Add(this.BtnSair);
            this.panel2.Controls.Add(this.BtnSalvar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(655, 514);
            this.panel2.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.labelRemoverTodosProdutos);
            this.panel5.Controls.Add(this.toggleSwitchPesquisaAvancada);
            this.panel5.Controls.Add(this.labelCadastrarProduto);
            this.panel5.Controls.Add(this.labelAdicionarProduto);
            this.panel5.Location = new System.Drawing.Point(10, 384);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(634, 45);
            this.panel5.TabIndex = 1;
            // 
            // labelRemoverTodosProdutos
            // 
            this.labelRemoverTodosProdutos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelRemoverTodosProdutos.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelRemoverTodosProdutos.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelRemoverTodosProdutos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelRemoverTodosProdutos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelRemoverTodosProdutos.Location = new System.Drawing.Point(0, 0);
            this.labelRemoverTodosProdutos.Name = "labelRemoverTodosProdutos";
            this.labelRemoverTodosProdutos.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelRemoverTodosProdutos.Size = new System.Drawing.Size(272, 45);
            this.labelRemoverTodosProdutos.TabIndex = 6;
            this.labelRemoverTodosProdutos.Text = "[F7] Remover todos produtos da coleção";
            this.labelRemoverTodosProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelRemoverTodosProdutos.Visible = false;
            this.labelRemoverTodosProdutos.Click += new System.EventHandler(this.labelRemoverTodosProdutos_Click);
            // 
            // toggleSwitchPesquisaAvancada
            // 
            this.toggleSwitchPesquisaAvancada.EditValue = true;
            this.toggleSwitchPesquisaAvancada.Location = new System.Drawing.Point(267, 11);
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
            this.toggleSwitchPesquisaAvancada.TabIndex = 5;
            this.toggleSwitchPesquisaAvancada.TabStop = false;
            // 
            // labelCadastrarProduto
            // 
            this.labelCadastrarProduto.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelCadastrarProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCadastrarProduto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelCadastrarProduto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelCadastrarProduto.Image = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.labelCadastrarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCadastrarProduto.Location = new System.Drawing.Point(0, 0);
            this.labelCadastrarProduto.Name = "labelCadastrarProduto";
            this.labelCadastrarProduto.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelCadastrarProduto.Size = new System.Drawing.Size(10, 45);
            this.labelCadastrarProduto.TabIndex = 5;
            this.labelCadastrarProduto.Text = "C&adastrar Produto";
            this.labelCadastrarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelCadastrarProduto.Visible = false;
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
            this.labelAdicionarProduto.Location = new System.Drawing.Point(454, 0);
            this.labelAdicionarProduto.Name = "labelAdicionarProduto";
            this.labelAdicionarProduto.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelAdicionarProduto.Size = new System.Drawing.Size(180, 45);
            this.labelAdicionarProduto.TabIndex = 4;
            this.labelAdicionarProduto.Text = "S&elecionar Produto";
            this.labelAdicionarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelAdicionarProduto.Click += new System.EventHandler(this.labelAdicionarProduto_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panel3.Controls.Add(this.pictureBoxColecao);
            this.panel3.Controls.Add(this.labelCabColecao);
            this.panel3.Location = new System.Drawing.Point(9, 185);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(449, 32);
            this.panel3.TabIndex = 0;
            // 
            // pictureBoxColecao
            // 
            this.pictureBoxColecao.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxColecao.Image = global::OBTETIX.Telas.Properties.Resources.IconRoupa;
            this.pictureBoxColecao.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxColecao.Name = "pictureBoxColecao";
            this.pictureBoxColecao.Size = new System.Drawing.Size(31, 32);
            this.pictureBoxColecao.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxColecao.TabIndex = 11;
            this.pictureBoxColecao.TabStop = false;
            // 
            // labelCabColecao
            // 
            this.labelCabColecao.AutoSize = true;
            this.labelCabColecao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCabColecao.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelCabColecao.Location = new System.Drawing.Point(37, 8);
            this.labelCabColecao.Name = "labelCabColecao";
            this.labelCabColecao.Size = new System.Drawing.Size(146, 17);
            this.labelCabColecao.TabIndex = 10;
            this.labelCabColecao.Text = "Produtos desta coleção";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Location = new System.Drawing.Point(10, 185);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(634, 245);
            this.panel1.TabIndex = 25;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(160)))), ((int)(((byte)(133)))));
            this.panel7.Controls.Add(this.label3);
            this.panel7.Controls.Add(this.pictureBox1);
            this.panel7.Location = new System.Drawing.Point(448, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(186, 32);
            this.panel7.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label3.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label3.Location = new System.Drawing.Point(37, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 17);
            this.label3.TabIndex = 13;
            this.label3.Text = "Empresa desta coleção";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::OBTETIX.Telas.Properties.Resources.IconRoupa;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(31, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.gridControlColecao);
            this.panel4.Location = new System.Drawing.Point(0, 31);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(634, 168);
            this.panel4.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.gridControlColecaoEmpresa);
            this.panel6.Location = new System.Drawing.Point(448, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(186, 168);
            this.panel6.TabIndex = 8;
            // 
            // gridControlColecaoEmpresa
            // 
            this.gridControlColecaoEmpresa.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.gridControlColecaoEmpresa.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControlColecaoEmpresa.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlColecaoEmpresa.Location = new System.Drawing.Point(0, 0);
            this.gridControlColecaoEmpresa.MainView = this.gridViewColecaoEmpresa;
            this.gridControlColecaoEmpresa.Name = "gridControlColecaoEmpresa";
            this.gridControlColecaoEmpresa.Size = new System.Drawing.Size(186, 168);
            this.gridControlColecaoEmpresa.TabIndex = 8;
            this.gridControlColecaoEmpresa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewColecaoEmpresa});
            // 
            // gridViewColecaoEmpresa
            // 
            this.gridViewColecaoEmpresa.ActiveFilterEnabled = false;
            this.gridViewColecaoEmpresa.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewColecaoEmpresa.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewColecaoEmpresa.Appearance.Preview.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewColecaoEmpresa.Appearance.Preview.Options.UseFont = true;
            this.gridViewColecaoEmpresa.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewColecaoEmpresa.Appearance.Row.Options.UseFont = true;
            this.gridViewColecaoEmpresa.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewColecaoEmpresa.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewColecaoEmpresa.AppearancePrint.Preview.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewColecaoEmpresa.GridControl = this.gridControlColecaoEmpresa;
            this.gridViewColecaoEmpresa.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewColecaoEmpresa.Name = "gridViewColecaoEmpresa";
            this.gridViewColecaoEmpresa.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewColecaoEmpresa.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewColecaoEmpresa.OptionsMenu.EnableColumnMenu = false;
            this.gridViewColecaoEmpresa.OptionsMenu.EnableFooterMenu = false;
            this.gridViewColecaoEmpresa.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewColecaoEmpresa.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewColecaoEmpresa.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewColecaoEmpresa.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewColecaoEmpresa.OptionsMenu.ShowSplitItem = false;
            this.gridViewColecaoEmpresa.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewColecaoEmpresa.OptionsView.ShowGroupPanel = false;
            this.gridViewColecaoEmpresa.OptionsView.ShowIndicator = false;
            this.gridViewColecaoEmpresa.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            // 
            // gridControlColecao
            // 
            this.gridControlColecao.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridLevelNode2.RelationName = "Level1";
            this.gridControlColecao.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControlColecao.Location = new System.Drawing.Point(0, 0);
            this.gridControlColecao.MainView = this.gridViewColecao;
            this.gridControlColecao.Name = "gridControlColecao";
            this.gridControlColecao.Size = new System.Drawing.Size(448, 168);
            this.gridControlColecao.TabIndex = 7;
            this.gridControlColecao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewColecao});
            this.gridControlColecao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControlColecao_KeyDown);
            // 
            // gridViewColecao
            // 
            this.gridViewColecao.ActiveFilterEnabled = false;
            this.gridViewColecao.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewColecao.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewColecao.Appearance.Preview.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewColecao.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewColecao.Appearance.Row.Options.UseFont = true;
            this.gridViewColecao.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewColecao.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewColecao.GridControl = this.gridControlColecao;
            this.gridViewColecao.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewColecao.Name = "gridViewColecao";
            this.gridViewColecao.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewColecao.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewColecao.OptionsMenu.EnableColumnMenu = false;
            this.gridViewColecao.OptionsMenu.EnableFooterMenu = false;
            this.gridViewColecao.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewColecao.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewColecao.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewColecao.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewColecao.OptionsMenu.ShowSplitItem = false;
            this.gridViewColecao.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewColecao.OptionsView.ShowGroupPanel = false;
            this.gridViewColecao.OptionsView.ShowIndicator = false;
            this.gridViewColecao.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewColecao.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewColecao_FocusedRowObjectChanged);
            this.gridViewColecao.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewColecao_CellValueChanged);
            // 
            // SwitchInativo
            // 
            this.SwitchInativo.EditValue = true;
            this.SwitchInativo.Location = new System.Drawing.Point(506, 144);
            this.SwitchInativo.Name = "SwitchInativo";
            this.SwitchInativo.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.SwitchInativo.Properties.Appearance.Options.UseFont = true;
            this.SwitchInativo.Properties.Appearance.Options.UseTextOptions = true;
            this.SwitchInativo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SwitchInativo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.SwitchInativo.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.SwitchInativo.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.SwitchInativo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.SwitchInativo.Properties.OffText = "Inativo";
            this.SwitchInativo.Properties.OnText = "Ativo";
            this.SwitchInativo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SwitchInativo.Size = new System.Drawing.Size(138, 29);
            this.SwitchInativo.TabIndex = 3;
            this.SwitchInativo.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Location = new System.Drawing.Point(11, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 17);
            this.label2.TabIndex = 24;
            this.label2.Text = "Dt. Lançamento";
            // 
            // textBoxDtLancamento
            // 
            this.textBoxDtLancamento.EditValue = null;
            this.textBoxDtLancamento.Location = new System.Drawing.Point(14, 102);
            this.textBoxDtLancamento.Name = "textBoxDtLancamento";
            this.textBoxDtLancamento.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.textBoxDtLancamento.Properties.Appearance.Options.UseFont = true;
            this.textBoxDtLancamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textBoxDtLancamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textBoxDtLancamento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textBoxDtLancamento.Size = new System.Drawing.Size(124, 28);
            this.textBoxDtLancamento.TabIndex = 1;
            this.textBoxDtLancamento.TextChanged += new System.EventHandler(this.textBoxDtLancamento_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(141, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 17);
            this.label1.TabIndex = 22;
            this.label1.Text = "Encarte";
            // 
            // textBoxEncarte
            // 
            this.textBoxEncarte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxEncarte.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxEncarte.Location = new System.Drawing.Point(144, 101);
            this.textBoxEncarte.Name = "textBoxEncarte";
            this.textBoxEncarte.Size = new System.Drawing.Size(500, 29);
            this.textBoxEncarte.TabIndex = 2;
            this.textBoxEncarte.TextChanged += new System.EventHandler(this.textBoxEncarte_TextChanged);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 489);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 20;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnPesquisar
            // 
            this.BtnPesquisar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnPesquisar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnPesquisar.FlatAppearance.BorderSize = 0;
            this.BtnPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnPesquisar.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisar.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisar.Location = new System.Drawing.Point(240, 441);
            this.BtnPesquisar.Margin = new System.Windows.Forms.Padding(3, 8, 3, 6);
            this.BtnPesquisar.Name = "BtnPesquisar";
            this.BtnPesquisar.Padding = new System.Windows.Forms.Padding(10, 12, 10, 12);
            this.BtnPesquisar.Size = new System.Drawing.Size(139, 60);
            this.BtnPesquisar.TabIndex = 8;
            this.BtnPesquisar.Text = "Pesquisar [F2]";
            this.BtnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnPesquisar, "Abrir pesquisa de cadastro de Grupo");
            this.BtnPesquisar.UseVisualStyleBackColor = false;
            this.BtnPesquisar.Click += new System.EventHandler(this.BtnPesquisar_Click);
            // 
            // BtnNovo
            // 
            this.BtnNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnNovo.FlatAppearance.BorderSize = 0;
            this.BtnNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnNovo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnNovo.ForeColor = System.Drawing.Color.White;
            this.BtnNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.BtnNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnNovo.Location = new System.Drawing.Point(385, 441);
            this.BtnNovo.Margin = new System.Windows.Forms.Padding(3, 8, 3, 6);
            this.BtnNovo.Name = "BtnNovo";
            this.BtnNovo.Padding = new System.Windows.Forms.Padding(10, 12, 10, 12);
            this.BtnNovo.Size = new System.Drawing.Size(122, 60);
            this.BtnNovo.TabIndex = 7;
            this.BtnNovo.Text = "Novo [F3]";
            this.BtnNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnNovo, "Novo cadastro de Grupo");
            this.BtnNovo.UseVisualStyleBackColor = false;
            this.BtnNovo.Click += new System.EventHandler(this.BtnNovo_Click);
            // 
            // LabelDescricao
            // 
            this.LabelDescricao.AutoSize = true;
            this.LabelDescricao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelDescricao.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelDescricao.Location = new System.Drawing.Point(9, 10);
            this.LabelDescricao.Name = "LabelDescricao";
            this.LabelDescricao.Size = new System.Drawing.Size(65, 17);
            this.LabelDescricao.TabIndex = 3;
            this.LabelDescricao.Text = "Descrição";
            // 
            // TxtBoxDescricao
            // 
            this.TxtBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.TxtBoxDescricao.Location = new System.Drawing.Point(12, 33);
            this.TxtBoxDescricao.Name = "TxtBoxDescricao";
            this.TxtBoxDescricao.Size = new System.Drawing.Size(632, 29);
            this.TxtBoxDescricao.TabIndex = 0;
            this.TxtBoxDescricao.TextAlignChanged += new System.EventHandler(this.TxtBoxDescricao_TextAlignChanged);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(10, 441);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 8, 3, 6);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.BtnSair.Size = new System.Drawing.Size(108, 43);
            this.BtnSair.TabIndex = 9;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnSair, "Sair da tela");
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSairSubGrupo_Click);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(513, 441);
            this.BtnSalvar.Margin = new System.Windows.Forms.Padding(3, 8, 3, 6);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new System.Windows.Forms.Padding(10, 12, 10, 12);
            this.BtnSalvar.Size = new System.Drawing.Size(136, 60);
            this.BtnSalvar.TabIndex = 6;
            this.BtnSalvar.Text = "Salvar [F5]";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnSalvar, "Salvar cadastro de Grupo");
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            this.BtnSalvar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BtnSalvar_KeyDown);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 1000;
            this.toolTip.ReshowDelay = 100;
            // 
            // CadastroColecao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 520);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CadastroColecao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Coleção";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CadastroColecao_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPesquisaAvancada.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColecao)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColecaoEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColecaoEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColecao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColecao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SwitchInativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDtLancamento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDtLancamento.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button BtnPesquisar;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button BtnNovo;
        private System.Windows.Forms.Label LabelDescricao;
        private System.Windows.Forms.TextBox TxtBoxDescricao;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnSalvar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxEncarte;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit textBoxDtLancamento;
        private DevExpress.XtraEditors.ToggleSwitch SwitchInativo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label labelCadastrarProduto;
        private System.Windows.Forms.Label labelAdicionarProduto;
        private System.Windows.Forms.PictureBox pictureBoxColecao;
        private System.Windows.Forms.Label labelCabColecao;        
        private DevExpress.XtraGrid.GridControl gridControlColecao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewColecao;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchPesquisaAvancada;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraGrid.GridControl gridControlColecaoEmpresa;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewColecaoEmpresa;
        private System.Windows.Forms.Label labelRemoverTodosProdutos;
    }
}
