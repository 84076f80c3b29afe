namespace OBTETIX.Telas.TelasPDV.TelaTroca
{
    partial class FormHistoricoTrocaItens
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelSair = new System.Windows.Forms.Panel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.panelEntrandoSaindo = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelTotalSaindo = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelTotalDiferenca = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelTotalEntrando = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelNenhumSaindo = new System.Windows.Forms.Label();
            this.gridControlSaindo = new DevExpress.XtraGrid.GridControl();
            this.gridViewSaindo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControlEntrando = new DevExpress.XtraGrid.GridControl();
            this.gridViewEntrando = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumEntrando = new System.Windows.Forms.Label();
            this.panelCabGrupo = new System.Windows.Forms.Panel();
            this.labelGrupo = new System.Windows.Forms.Label();
            this.labelImgEntrando = new System.Windows.Forms.Label();
            this.panelCabFabricante = new System.Windows.Forms.Panel();
            this.labelSaindo = new System.Windows.Forms.Label();
            this.labelImgSaindo = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.panelSair.SuspendLayout();
            this.panelEntrandoSaindo.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSaindo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSaindo)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEntrando)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEntrando)).BeginInit();
            this.panelCabGrupo.SuspendLayout();
            this.panelCabFabricante.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.panelSair);
            this.panel2.Location = new System.Drawing.Point(0, 427);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1096, 72);
            this.panel2.TabIndex = 2;
            // 
            // panelSair
            // 
            this.panelSair.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSair.Controls.Add(this.BtnSair);
            this.panelSair.Controls.Add(this.LabelAdministrarAcessos);
            this.panelSair.Location = new System.Drawing.Point(3, 3);
            this.panelSair.Name = "panelSair";
            this.panelSair.Size = new System.Drawing.Size(233, 66);
            this.panelSair.TabIndex = 1;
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
            this.BtnSair.Location = new System.Drawing.Point(3, 1);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 38);
            this.BtnSair.TabIndex = 1;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(3, 41);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 16);
            this.LabelAdministrarAcessos.TabIndex = 2;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // panelEntrandoSaindo
            // 
            this.panelEntrandoSaindo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEntrandoSaindo.Controls.Add(this.panel4);
            this.panelEntrandoSaindo.Controls.Add(this.panel3);
            this.panelEntrandoSaindo.Controls.Add(this.panel1);
            this.panelEntrandoSaindo.Location = new System.Drawing.Point(0, 3);
            this.panelEntrandoSaindo.Name = "panelEntrandoSaindo";
            this.panelEntrandoSaindo.Size = new System.Drawing.Size(1095, 424);
            this.panelEntrandoSaindo.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.tableLayoutPanel1);
            this.panel4.Location = new System.Drawing.Point(3, 321);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1092, 100);
            this.panel4.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(-3, -3);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1096, 103);
            this.tableLayoutPanel1.TabIndex = 37;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelTotalSaindo);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(84)))), ((int)(((byte)(0)))));
            this.groupBox2.Location = new System.Drawing.Point(733, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(360, 97);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Saindo";
            // 
            // labelTotalSaindo
            // 
            this.labelTotalSaindo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalSaindo.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.labelTotalSaindo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(84)))), ((int)(((byte)(0)))));
            this.labelTotalSaindo.Location = new System.Drawing.Point(3, 21);
            this.labelTotalSaindo.Name = "labelTotalSaindo";
            this.labelTotalSaindo.Size = new System.Drawing.Size(354, 73);
            this.labelTotalSaindo.TabIndex = 2;
            this.labelTotalSaindo.Text = "0 / R$0,00";
            this.labelTotalSaindo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelTotalDiferenca);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.groupBox3.Location = new System.Drawing.Point(368, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(359, 97);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Diferença";
            // 
            // labelTotalDiferenca
            // 
            this.labelTotalDiferenca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalDiferenca.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.labelTotalDiferenca.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelTotalDiferenca.Location = new System.Drawing.Point(3, 21);
            this.labelTotalDiferenca.Name = "labelTotalDiferenca";
            this.labelTotalDiferenca.Size = new System.Drawing.Size(353, 73);
            this.labelTotalDiferenca.TabIndex = 2;
            this.labelTotalDiferenca.Text = "0 / R$0,00";
            this.labelTotalDiferenca.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelTotalEntrando);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(359, 97);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Entrando";
            // 
            // labelTotalEntrando
            // 
            this.labelTotalEntrando.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalEntrando.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.labelTotalEntrando.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelTotalEntrando.Location = new System.Drawing.Point(3, 21);
            this.labelTotalEntrando.Name = "labelTotalEntrando";
            this.labelTotalEntrando.Size = new System.Drawing.Size(353, 73);
            this.labelTotalEntrando.TabIndex = 1;
            this.labelTotalEntrando.Text = "0 / R$0,00";
            this.labelTotalEntrando.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.panelCabFabricante);
            this.panel3.Controls.Add(this.gridControlSaindo);
            this.panel3.Controls.Add(this.labelNenhumSaindo);
            this.panel3.Location = new System.Drawing.Point(547, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(548, 315);
            this.panel3.TabIndex = 1;
            // 
            // labelNenhumSaindo
            // 
            this.labelNenhumSaindo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNenhumSaindo.BackColor = System.Drawing.SystemColors.Control;
            this.labelNenhumSaindo.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.labelNenhumSaindo.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumSaindo.Location = new System.Drawing.Point(0, 40);
            this.labelNenhumSaindo.Name = "labelNenhumSaindo";
            this.labelNenhumSaindo.Size = new System.Drawing.Size(546, 272);
            this.labelNenhumSaindo.TabIndex = 70;
            this.labelNenhumSaindo.Text = "Nenhum produto saindo";
            this.labelNenhumSaindo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlSaindo
            // 
            this.gridControlSaindo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControlSaindo.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlSaindo.Location = new System.Drawing.Point(0, 40);
            this.gridControlSaindo.LookAndFeel.SkinName = "The Bezier";
            this.gridControlSaindo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlSaindo.MainView = this.gridViewSaindo;
            this.gridControlSaindo.Name = "gridControlSaindo";
            this.gridControlSaindo.Size = new System.Drawing.Size(548, 272);
            this.gridControlSaindo.TabIndex = 12;
            this.gridControlSaindo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSaindo});
            this.gridControlSaindo.Visible = false;
            // 
            // gridViewSaindo
            // 
            this.gridViewSaindo.ActiveFilterEnabled = false;
            this.gridViewSaindo.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewSaindo.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewSaindo.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewSaindo.Appearance.Row.Options.UseFont = true;
            this.gridViewSaindo.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewSaindo.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewSaindo.GridControl = this.gridControlSaindo;
            this.gridViewSaindo.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewSaindo.Name = "gridViewSaindo";
            this.gridViewSaindo.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewSaindo.OptionsMenu.EnableColumnMenu = false;
            this.gridViewSaindo.OptionsMenu.EnableFooterMenu = false;
            this.gridViewSaindo.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewSaindo.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewSaindo.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewSaindo.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewSaindo.OptionsMenu.ShowSplitItem = false;
            this.gridViewSaindo.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewSaindo.OptionsView.ShowDetailButtons = false;
            this.gridViewSaindo.OptionsView.ShowGroupPanel = false;
            this.gridViewSaindo.OptionsView.ShowIndicator = false;
            this.gridViewSaindo.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelCabGrupo);
            this.panel1.Controls.Add(this.gridControlEntrando);
            this.panel1.Controls.Add(this.labelNenhumEntrando);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(541, 315);
            this.panel1.TabIndex = 0;
            // 
            // gridControlEntrando
            // 
            this.gridControlEntrando.Location = new System.Drawing.Point(0, 40);
            this.gridControlEntrando.LookAndFeel.SkinName = "The Bezier";
            this.gridControlEntrando.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlEntrando.MainView = this.gridViewEntrando;
            this.gridControlEntrando.Name = "gridControlEntrando";
            this.gridControlEntrando.Size = new System.Drawing.Size(541, 272);
            this.gridControlEntrando.TabIndex = 12;
            this.gridControlEntrando.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEntrando});
            this.gridControlEntrando.Visible = false;
            // 
            // gridViewEntrando
            // 
            this.gridViewEntrando.ActiveFilterEnabled = false;
            this.gridViewEntrando.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewEntrando.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewEntrando.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewEntrando.Appearance.Row.Options.UseFont = true;
            this.gridViewEntrando.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewEntrando.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewEntrando.GridControl = this.gridControlEntrando;
            this.gridViewEntrando.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewEntrando.Name = "gridViewEntrando";
            this.gridViewEntrando.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewEntrando.OptionsMenu.EnableColumnMenu = false;
            this.gridViewEntrando.OptionsMenu.EnableFooterMenu = false;
            this.gridViewEntrando.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewEntrando.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewEntrando.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewEntrando.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewEntrando.OptionsMenu.ShowSplitItem = false;
            this.gridViewEntrando.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewEntrando.OptionsView.ShowDetailButtons = false;
            this.gridViewEntrando.OptionsView.ShowGroupPanel = false;
            this.gridViewEntrando.OptionsView.ShowIndicator = false;
            this.gridViewEntrando.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewEntrando.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewEntrando_ShowingEditor);
            // 
            // labelNenhumEntrando
            // 
            this.labelNenhumEntrando.BackColor = System.Drawing.SystemColors.Control;
            this.labelNenhumEntrando.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.labelNenhumEntrando.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumEntrando.Location = new System.Drawing.Point(3, 37);
            this.labelNenhumEntrando.Name = "labelNenhumEntrando";
            this.labelNenhumEntrando.Size = new System.Drawing.Size(538, 275);
            this.labelNenhumEntrando.TabIndex = 70;
            this.labelNenhumEntrando.Text = "Nenhum produto entrando";
            this.labelNenhumEntrando.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCabGrupo
            // 
            this.panelCabGrupo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panelCabGrupo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCabGrupo.Controls.Add(this.labelGrupo);
            this.panelCabGrupo.Controls.Add(this.labelImgEntrando);
            this.panelCabGrupo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabGrupo.Location = new System.Drawing.Point(0, 0);
            this.panelCabGrupo.Name = "panelCabGrupo";
            this.panelCabGrupo.Size = new System.Drawing.Size(541, 38);
            this.panelCabGrupo.TabIndex = 71;
            // 
            // labelGrupo
            // 
            this.labelGrupo.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelGrupo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelGrupo.ForeColor = System.Drawing.Color.White;
            this.labelGrupo.Location = new System.Drawing.Point(25, 0);
            this.labelGrupo.Name = "labelGrupo";
            this.labelGrupo.Size = new System.Drawing.Size(76, 36);
            this.labelGrupo.TabIndex = 1;
            this.labelGrupo.Text = "Entrando";
            this.labelGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelImgEntrando
            // 
            this.labelImgEntrando.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelImgEntrando.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelImgEntrando.ForeColor = System.Drawing.Color.White;
            this.labelImgEntrando.Location = new System.Drawing.Point(0, 0);
            this.labelImgEntrando.Name = "labelImgEntrando";
            this.labelImgEntrando.Size = new System.Drawing.Size(25, 36);
            this.labelImgEntrando.TabIndex = 0;
            this.labelImgEntrando.Text = "▼";
            this.labelImgEntrando.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelCabFabricante
            // 
            this.panelCabFabricante.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(126)))), ((int)(((byte)(34)))));
            this.panelCabFabricante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCabFabricante.Controls.Add(this.labelSaindo);
            this.panelCabFabricante.Controls.Add(this.labelImgSaindo);
            this.panelCabFabricante.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabFabricante.Location = new System.Drawing.Point(0, 0);
            this.panelCabFabricante.Name = "panelCabFabricante";
            this.panelCabFabricante.Size = new System.Drawing.Size(548, 38);
            this.panelCabFabricante.TabIndex = 71;
            // 
            // labelSaindo
            // 
            this.labelSaindo.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSaindo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelSaindo.ForeColor = System.Drawing.Color.White;
            this.labelSaindo.Location = new System.Drawing.Point(26, 0);
            this.labelSaindo.Name = "labelSaindo";
            this.labelSaindo.Size = new System.Drawing.Size(67, 36);
            this.labelSaindo.TabIndex = 1;
            this.labelSaindo.Text = "Saindo";
            this.labelSaindo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelImgSaindo
            // 
            this.labelImgSaindo.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelImgSaindo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelImgSaindo.ForeColor = System.Drawing.Color.White;
            this.labelImgSaindo.Location = new System.Drawing.Point(0, 0);
            this.labelImgSaindo.Name = "labelImgSaindo";
            this.labelImgSaindo.Size = new System.Drawing.Size(26, 36);
            this.labelImgSaindo.TabIndex = 0;
            this.labelImgSaindo.Text = "▲";
            this.labelImgSaindo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormHistoricoTrocaItens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 499);
            this.Controls.Add(this.panelEntrandoSaindo);
            this.Controls.Add(this.panel2);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHistoricoTrocaItens";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Produtos da Troca";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormHistoricoTrocaItens_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panelSair.ResumeLayout(false);
            this.panelSair.PerformLayout();
            this.panelEntrandoSaindo.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSaindo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSaindo)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEntrando)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEntrando)).EndInit();
            this.panelCabGrupo.ResumeLayout(false);
            this.panelCabFabricante.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelSair;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Panel panelEntrandoSaindo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraGrid.GridControl gridControlEntrando;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEntrando;
        private DevExpress.XtraGrid.GridControl gridControlSaindo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSaindo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelTotalSaindo;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelTotalDiferenca;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelTotalEntrando;
        private System.Windows.Forms.Label labelNenhumEntrando;
        private System.Windows.Forms.Label labelNenhumSaindo;
        private System.Windows.Forms.Panel panelCabGrupo;
        private System.Windows.Forms.Label labelGrupo;
        private System.Windows.Forms.Label labelImgEntrando;
        private System.Windows.Forms.Panel panelCabFabricante;
        private System.Windows.Forms.Label labelSaindo;
        private System.Windows.Forms.Label labelImgSaindo;
    }
}
