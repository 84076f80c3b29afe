namespace OBTETIX.Telas.Cadastros.CadPrecoPraticado
{
    partial class FormCadastroPrecoPraticado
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCadastroPrecoPraticado));
            this.labelAdministrarAcesso = new System.Windows.Forms.LinkLabel();
            this.labelCodigo = new System.Windows.Forms.Label();
            this.textBoxCodigo = new System.Windows.Forms.TextBox();
            this.buttonPesquisar = new System.Windows.Forms.Button();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.LabelNome = new System.Windows.Forms.Label();
            this.textBoxNome = new System.Windows.Forms.TextBox();
            this.buttonSair = new System.Windows.Forms.Button();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.panelGrupo = new System.Windows.Forms.Panel();
            this.gridControlGrupo = new DevExpress.XtraGrid.GridControl();
            this.gridViewGrupo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumGrupo = new System.Windows.Forms.Label();
            this.panelCabGrupo = new System.Windows.Forms.Panel();
            this.buttonAddGrupo = new System.Windows.Forms.Button();
            this.labelGrupo = new System.Windows.Forms.Label();
            this.toggleSwitchInativo = new DevExpress.XtraEditors.ToggleSwitch();
            this.panelGrupo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGrupo)).BeginInit();
            this.panelCabGrupo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchInativo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelAdministrarAcesso
            // 
            this.labelAdministrarAcesso.AutoSize = true;
            this.labelAdministrarAcesso.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelAdministrarAcesso.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelAdministrarAcesso.Location = new System.Drawing.Point(16, 333);
            this.labelAdministrarAcesso.Name = "labelAdministrarAcesso";
            this.labelAdministrarAcesso.Size = new System.Drawing.Size(112, 16);
            this.labelAdministrarAcesso.TabIndex = 29;
            this.labelAdministrarAcesso.TabStop = true;
            this.labelAdministrarAcesso.Text = "Administrar acessos";
            this.labelAdministrarAcesso.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // labelCodigo
            // 
            this.labelCodigo.AutoSize = true;
            this.labelCodigo.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelCodigo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelCodigo.Location = new System.Drawing.Point(12, 6);
            this.labelCodigo.Name = "labelCodigo";
            this.labelCodigo.Size = new System.Drawing.Size(58, 20);
            this.labelCodigo.TabIndex = 21;
            this.labelCodigo.Text = "Código";
            // 
            // textBoxCodigo
            // 
            this.textBoxCodigo.Enabled = false;
            this.textBoxCodigo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxCodigo.Location = new System.Drawing.Point(16, 29);
            this.textBoxCodigo.Name = "textBoxCodigo";
            this.textBoxCodigo.Size = new System.Drawing.Size(140, 29);
            this.textBoxCodigo.TabIndex = 22;
            // 
            // buttonPesquisar
            // 
            this.buttonPesquisar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonPesquisar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonPesquisar.FlatAppearance.BorderSize = 0;
            this.buttonPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPesquisar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonPesquisar.ForeColor = System.Drawing.Color.White;
            this.buttonPesquisar.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.buttonPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPesquisar.Location = new System.Drawing.Point(149, 291);
            this.buttonPesquisar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonPesquisar.Name = "buttonPesquisar";
            this.buttonPesquisar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonPesquisar.Size = new System.Drawing.Size(139, 52);
            this.buttonPesquisar.TabIndex = 27;
            this.buttonPesquisar.Text = "Pesquisar [F2]";
            this.buttonPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPesquisar.UseVisualStyleBackColor = false;
            this.buttonPesquisar.Click += new System.EventHandler(this.buttonPesquisar_Click);
            // 
            // buttonNovo
            // 
            this.buttonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.buttonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovo.FlatAppearance.BorderSize = 0;
            this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonNovo.ForeColor = System.Drawing.Color.White;
            this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(294, 291);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(10);
            this.buttonNovo.Size = new System.Drawing.Size(122, 52);
            this.buttonNovo.TabIndex = 26;
            this.buttonNovo.Text = "Novo [F3]";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
            // 
            // LabelNome
            // 
            this.LabelNome.AutoSize = true;
            this.LabelNome.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.LabelNome.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelNome.Location = new System.Drawing.Point(158, 6);
            this.LabelNome.Name = "LabelNome";
            this.LabelNome.Size = new System.Drawing.Size(74, 20);
            this.LabelNome.TabIndex = 23;
            this.LabelNome.Text = "Descrição";
            // 
            // textBoxNome
            // 
            this.textBoxNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxNome.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxNome.Location = new System.Drawing.Point(162, 29);
            this.textBoxNome.Name = "textBoxNome";
            this.textBoxNome.Size = new System.Drawing.Size(396, 29);
            this.textBoxNome.TabIndex = 24;
            this.textBoxNome.TextChanged += new System.EventHandler(this.textBoxNome_TextChanged);
            // 
            // buttonSair
            // 
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(19, 291);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSair.Size = new System.Drawing.Size(108, 37);
            this.buttonSair.TabIndex = 28;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSalvar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSalvar.FlatAppearance.BorderSize = 0;
            this.buttonSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonSalvar.ForeColor = System.Drawing.Color.White;
            this.buttonSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(422, 291);
            this.buttonSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonSalvar.Size = new System.Drawing.Size(136, 52);
            this.buttonSalvar.TabIndex = 25;
            this.buttonSalvar.Text = "Salvar [F5]";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSalvar.UseVisualStyleBackColor = false;
            this.buttonSalvar.Click += new System.EventHandler(this.buttonSalvar_Click);
            // 
            // panelGrupo
            // 
            this.panelGrupo.Controls.Add(this.gridControlGrupo);
            this.panelGrupo.Controls.Add(this.labelNenhumGrupo);
            this.panelGrupo.Controls.Add(this.panelCabGrupo);
            this.panelGrupo.Location = new System.Drawing.Point(16, 102);
            this.panelGrupo.Margin = new System.Windows.Forms.Padding(0);
            this.panelGrupo.Name = "panelGrupo";
            this.panelGrupo.Size = new System.Drawing.Size(542, 182);
            this.panelGrupo.TabIndex = 71;
            // 
            // gridControlGrupo
            // 
            this.gridControlGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.RelationName = "Level2";
            this.gridControlGrupo.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gridControlGrupo.Location = new System.Drawing.Point(0, 30);
            this.gridControlGrupo.MainView = this.gridViewGrupo;
            this.gridControlGrupo.Name = "gridControlGrupo";
            this.gridControlGrupo.Size = new System.Drawing.Size(542, 152);
            this.gridControlGrupo.TabIndex = 10;
            this.gridControlGrupo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGrupo});
            this.gridControlGrupo.Visible = false;
            // 
            // gridViewGrupo
            // 
            this.gridViewGrupo.ActiveFilterEnabled = false;
            this.gridViewGrupo.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewGrupo.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewGrupo.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewGrupo.Appearance.Row.Options.UseFont = true;
            this.gridViewGrupo.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewGrupo.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewGrupo.GridControl = this.gridControlGrupo;
            this.gridViewGrupo.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewGrupo.Name = "gridViewGrupo";
            this.gridViewGrupo.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewGrupo.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewGrupo.OptionsMenu.EnableColumnMenu = false;
            this.gridViewGrupo.OptionsMenu.EnableFooterMenu = false;
            this.gridViewGrupo.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewGrupo.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewGrupo.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewGrupo.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewGrupo.OptionsMenu.ShowSplitItem = false;
            this.gridViewGrupo.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewGrupo.OptionsView.ShowDetailButtons = false;
            this.gridViewGrupo.OptionsView.ShowGroupPanel = false;
            this.gridViewGrupo.OptionsView.ShowIndicator = false;
            this.gridViewGrupo.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewGrupo.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewGrupo_ValidatingEditor);
            // 
            // labelNenhumGrupo
            // 
            this.labelNenhumGrupo.BackColor = System.Drawing.SystemColors.Control;
            this.labelNenhumGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumGrupo.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.labelNenhumGrupo.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumGrupo.Location = new System.Drawing.Point(0, 30);
            this.labelNenhumGrupo.Name = "labelNenhumGrupo";
            this.labelNenhumGrupo.Size = new System.Drawing.Size(542, 152);
            this.labelNenhumGrupo.TabIndex = 69;
            this.labelNenhumGrupo.Text = "Nenhum Grupo adicionado";
            this.labelNenhumGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCabGrupo
            // 
            this.panelCabGrupo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(126)))), ((int)(((byte)(34)))));
            this.panelCabGrupo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCabGrupo.Controls.Add(this.buttonAddGrupo);
            this.panelCabGrupo.Controls.Add(this.labelGrupo);
            this.panelCabGrupo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabGrupo.Location = new System.Drawing.Point(0, 0);
            this.panelCabGrupo.Name = "panelCabGrupo";
            this.panelCabGrupo.Size = new System.Drawing.Size(542, 30);
            this.panelCabGrupo.TabIndex = 70;
            // 
            // buttonAddGrupo
            // 
            this.buttonAddGrupo.BackColor = System.Drawing.Color.Transparent;
            this.buttonAddGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddGrupo.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAddGrupo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddGrupo.FlatAppearance.BorderSize = 0;
            this.buttonAddGrupo.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddGrupo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddGrupo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddGrupo.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddGrupo.Image")));
            this.buttonAddGrupo.Location = new System.Drawing.Point(503, 0);
            this.buttonAddGrupo.Name = "buttonAddGrupo";
            this.buttonAddGrupo.Size = new System.Drawing.Size(37, 28);
            this.buttonAddGrupo.TabIndex = 9;
            this.buttonAddGrupo.UseVisualStyleBackColor = false;
            this.buttonAddGrupo.Click += new System.EventHandler(this.buttonAddGrupo_Click);
            // 
            // labelGrupo
            // 
            this.labelGrupo.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelGrupo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelGrupo.ForeColor = System.Drawing.Color.White;
            this.labelGrupo.Location = new System.Drawing.Point(0, 0);
            this.labelGrupo.Name = "labelGrupo";
            this.labelGrupo.Size = new System.Drawing.Size(130, 28);
            this.labelGrupo.TabIndex = 0;
            this.labelGrupo.Text = "Grupos";
            this.labelGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toggleSwitchInativo
            // 
            this.toggleSwitchInativo.EditValue = true;
            this.toggleSwitchInativo.Location = new System.Drawing.Point(355, 64);
            this.toggleSwitchInativo.Name = "toggleSwitchInativo";
            this.toggleSwitchInativo.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.toggleSwitchInativo.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchInativo.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchInativo.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchInativo.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchInativo.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchInativo.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchInativo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchInativo.Properties.OffText = "Inativo";
            this.toggleSwitchInativo.Properties.OnText = "Ativo";
            this.toggleSwitchInativo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwitchInativo.ShowToolTips = false;
            this.toggleSwitchInativo.Size = new System.Drawing.Size(203, 28);
            this.toggleSwitchInativo.TabIndex = 72;
            this.toggleSwitchInativo.TabStop = false;
            this.toggleSwitchInativo.Toggled += new System.EventHandler(this.toggleSwitchInativo_Toggled);
            // 
            // FormCadastroPrecoPraticado
            // 
            this.AccessibleName = "CAD-PRECO-PRATICADO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 357);
            this.Controls.Add(this.toggleSwitchInativo);
            this.Controls.Add(this.panelGrupo);
            this.Controls.Add(this.labelAdministrarAcesso);
            this.Controls.Add(this.labelCodigo);
            this.Controls.Add(this.textBoxCodigo);
            this.Controls.Add(this.buttonPesquisar);
            this.Controls.Add(this.buttonNovo);
            this.Controls.Add(this.LabelNome);
            this.Controls.Add(this.textBoxNome);
            this.Controls.Add(this.buttonSair);
            this.Controls.Add(this.buttonSalvar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCadastroPrecoPraticado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Preço Praticado - Cadastro";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCadastroPrecoPraticado_FormClosing);
            this.Load += new System.EventHandler(this.FormCadastroPrecoPraticado_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCadastroPrecoPraticado_KeyDown);
            this.panelGrupo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGrupo)).EndInit();
            this.panelCabGrupo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchInativo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel labelAdministrarAcesso;
        private System.Windows.Forms.Label labelCodigo;
        private System.Windows.Forms.TextBox textBoxCodigo;
        private System.Windows.Forms.Button buttonPesquisar;
        private System.Windows.Forms.Button buttonNovo;
        private System.Windows.Forms.Label LabelNome;
        private System.Windows.Forms.TextBox textBoxNome;
        private System.Windows.Forms.Button buttonSair;
        private System.Windows.Forms.Button buttonSalvar;
        private System.Windows.Forms.Panel panelGrupo;
        private DevExpress.XtraGrid.GridControl gridControlGrupo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGrupo;
        private System.Windows.Forms.Label labelNenhumGrupo;
        private System.Windows.Forms.Panel panelCabGrupo;
        private System.Windows.Forms.Button buttonAddGrupo;
        private System.Windows.Forms.Label labelGrupo;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchInativo;
    }
}
