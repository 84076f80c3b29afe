namespace OBTETIX.ControleDeAcesso.Telas.Pesquisas
{
    partial class FormPesquisarPerfil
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesquisarPerfil));
            this.BtnPesquisar = new System.Windows.Forms.Button();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.LabelPrincipal = new System.Windows.Forms.Label();
            this.TxtBoxDescricao = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gridPerfils = new DevExpress.XtraGrid.GridControl();
            this.GridViewPerfisDeAcesso = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPerfils)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewPerfisDeAcesso)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnPesquisar
            // 
            this.BtnPesquisar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPesquisar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnPesquisar.FlatAppearance.BorderSize = 0;
            this.BtnPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisar.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.BtnPesquisar.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisar.Image = global::OBTETIX.ControleDeAcesso.Properties.Resources.IconOk3;
            this.BtnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisar.Location = new System.Drawing.Point(341, 26);
            this.BtnPesquisar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisar.Name = "BtnPesquisar";
            this.BtnPesquisar.Padding = new System.Windows.Forms.Padding(5);
            this.BtnPesquisar.Size = new System.Drawing.Size(119, 38);
            this.BtnPesquisar.TabIndex = 1;
            this.BtnPesquisar.Text = "Selecionar";
            this.BtnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPesquisar.UseVisualStyleBackColor = false;
            this.BtnPesquisar.Click += new System.EventHandler(this.BtnPesquisar_Click);
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.AutoSize = true;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(9, 68);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(194, 25);
            this.labelNadaEncontrado.TabIndex = 3;
            this.labelNadaEncontrado.Text = "Nada encontrado para:";
            this.labelNadaEncontrado.Visible = false;
            // 
            // LabelPrincipal
            // 
            this.LabelPrincipal.AutoSize = true;
            this.LabelPrincipal.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.LabelPrincipal.ForeColor = System.Drawing.Color.Black;
            this.LabelPrincipal.Location = new System.Drawing.Point(10, 4);
            this.LabelPrincipal.Name = "LabelPrincipal";
            this.LabelPrincipal.Size = new System.Drawing.Size(66, 19);
            this.LabelPrincipal.TabIndex = 2;
            this.LabelPrincipal.Text = "Pesquisar";
            // 
            // TxtBoxDescricao
            // 
            this.TxtBoxDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.TxtBoxDescricao.Location = new System.Drawing.Point(14, 26);
            this.TxtBoxDescricao.Name = "TxtBoxDescricao";
            this.TxtBoxDescricao.Size = new System.Drawing.Size(323, 38);
            this.TxtBoxDescricao.TabIndex = 0;
            this.TxtBoxDescricao.TextChanged += new System.EventHandler(this.TxtBoxDescricao_TextChanged);
            this.TxtBoxDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxDescricao_KeyDown);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gridPerfils);
            this.panel4.Controls.Add(this.BtnPesquisar);
            this.panel4.Controls.Add(this.labelNadaEncontrado);
            this.panel4.Controls.Add(this.LabelPrincipal);
            this.panel4.Controls.Add(this.TxtBoxDescricao);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(472, 443);
            this.panel4.TabIndex = 4;
            // 
            // gridPerfils
            // 
            this.gridPerfils.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridPerfils.Location = new System.Drawing.Point(0, 96);
            this.gridPerfils.MainView = this.GridViewPerfisDeAcesso;
            this.gridPerfils.Name = "gridPerfils";
            this.gridPerfils.Size = new System.Drawing.Size(472, 347);
            this.gridPerfils.TabIndex = 4;
            this.gridPerfils.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewPerfisDeAcesso});
            // 
            // GridViewPerfisDeAcesso
            // 
            this.GridViewPerfisDeAcesso.ActiveFilterEnabled = false;
            this.GridViewPerfisDeAcesso.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.GridViewPerfisDeAcesso.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.GridViewPerfisDeAcesso.Appearance.Row.Options.UseFont = true;
            this.GridViewPerfisDeAcesso.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.GridViewPerfisDeAcesso.Appearance.ViewCaption.Options.UseFont = true;
            this.GridViewPerfisDeAcesso.GridControl = this.gridPerfils;
            this.GridViewPerfisDeAcesso.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.GridViewPerfisDeAcesso.Name = "GridViewPerfisDeAcesso";
            this.GridViewPerfisDeAcesso.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.GridViewPerfisDeAcesso.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.GridViewPerfisDeAcesso.OptionsMenu.EnableColumnMenu = false;
            this.GridViewPerfisDeAcesso.OptionsMenu.EnableFooterMenu = false;
            this.GridViewPerfisDeAcesso.OptionsMenu.EnableGroupPanelMenu = false;
            this.GridViewPerfisDeAcesso.OptionsMenu.ShowAutoFilterRowItem = false;
            this.GridViewPerfisDeAcesso.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.GridViewPerfisDeAcesso.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.GridViewPerfisDeAcesso.OptionsMenu.ShowSplitItem = false;
            this.GridViewPerfisDeAcesso.OptionsView.ShowGroupPanel = false;
            this.GridViewPerfisDeAcesso.OptionsView.ShowIndicator = false;
            this.GridViewPerfisDeAcesso.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.GridViewPerfisDeAcesso.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GridViewPerfisDeAcesso_RowClick);
            this.GridViewPerfisDeAcesso.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridViewPerfisDeAcesso_RowCellStyle);
            this.GridViewPerfisDeAcesso.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GridViewPerfisDeAcesso_SelectionChanged);
            this.GridViewPerfisDeAcesso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridViewAcessosDoSistema_KeyDown);
            // 
            // FormPesquisarPerfil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 443);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPesquisarPerfil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selecionar Perfil";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPesquisarPerfil_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPesquisarAcesso_KeyDown);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPerfils)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewPerfisDeAcesso)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button BtnPesquisar;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.Label LabelPrincipal;
        private System.Windows.Forms.TextBox TxtBoxDescricao;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraGrid.GridControl gridPerfils;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewPerfisDeAcesso;
    }
}
