namespace OBTETIX.Telas.TelaEntregas
{
    partial class FormProvedorMapa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProvedorMapa));
            this.gridControlProvedores = new DevExpress.XtraGrid.GridControl();
            this.gridViewProvedores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.textBoxBusca = new System.Windows.Forms.TextBox();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProvedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProvedores)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlProvedores
            // 
            this.gridControlProvedores.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlProvedores.Location = new System.Drawing.Point(0, 31);
            this.gridControlProvedores.MainView = this.gridViewProvedores;
            this.gridControlProvedores.Name = "gridControlProvedores";
            this.gridControlProvedores.Size = new System.Drawing.Size(447, 467);
            this.gridControlProvedores.TabIndex = 6;
            this.gridControlProvedores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProvedores});
            // 
            // gridViewProvedores
            // 
            this.gridViewProvedores.ActiveFilterEnabled = false;
            this.gridViewProvedores.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewProvedores.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewProvedores.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewProvedores.Appearance.Row.Options.UseFont = true;
            this.gridViewProvedores.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewProvedores.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewProvedores.GridControl = this.gridControlProvedores;
            this.gridViewProvedores.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewProvedores.Name = "gridViewProvedores";
            this.gridViewProvedores.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewProvedores.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProvedores.OptionsMenu.EnableFooterMenu = false;
            this.gridViewProvedores.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewProvedores.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewProvedores.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewProvedores.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewProvedores.OptionsMenu.ShowSplitItem = false;
            this.gridViewProvedores.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewProvedores.OptionsView.ShowGroupPanel = false;
            this.gridViewProvedores.OptionsView.ShowIndicator = false;
            this.gridViewProvedores.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewProvedores.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewVendasEntregas_RowClick);
            this.gridViewProvedores.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewProvedores_CustomDrawCell);
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSalvar.FlatAppearance.BorderSize = 0;
            this.buttonSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSalvar.ForeColor = System.Drawing.Color.White;
            this.buttonSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(239, 508);
            this.buttonSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSalvar.Size = new System.Drawing.Size(196, 49);
            this.buttonSalvar.TabIndex = 7;
            this.buttonSalvar.Text = "Salvar [F5]";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSalvar.UseVisualStyleBackColor = false;
            this.buttonSalvar.Click += new System.EventHandler(this.buttonSalvar_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(12, 508);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 49);
            this.BtnSair.TabIndex = 8;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // textBoxBusca
            // 
            this.textBoxBusca.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxBusca.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.textBoxBusca.Location = new System.Drawing.Point(0, 0);
            this.textBoxBusca.Name = "textBoxBusca";
            this.textBoxBusca.Size = new System.Drawing.Size(447, 31);
            this.textBoxBusca.TabIndex = 9;
            this.textBoxBusca.TextChanged += new System.EventHandler(this.textBoxBusca_TextChanged);
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.AutoSize = true;
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.Gray;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 498);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(130, 21);
            this.labelNadaEncontrado.TabIndex = 10;
            this.labelNadaEncontrado.Text = "Nada encontrado";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // FormProvedorMapa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 571);
            this.Controls.Add(this.labelNadaEncontrado);
            this.Controls.Add(this.gridControlProvedores);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.buttonSalvar);
            this.Controls.Add(this.textBoxBusca);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProvedorMapa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Provedores para Mapa";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormProvedorMapa_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProvedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProvedores)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private DevExpress.XtraGrid.GridControl gridControlProvedores;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProvedores;
        private System.Windows.Forms.Button buttonSalvar;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.TextBox textBoxBusca;
        private System.Windows.Forms.Label labelNadaEncontrado;
    }
}
