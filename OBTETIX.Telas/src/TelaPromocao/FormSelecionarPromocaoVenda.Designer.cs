namespace OBTETIX.Telas.TelaPromocao
{
    partial class FormSelecionarPromocaoVenda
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelecionarPromocaoVenda));
            this.labelPromocao = new System.Windows.Forms.Label();
            this.gridControlPromocoes = new DevExpress.XtraGrid.GridControl();
            this.gridViewPromocoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonSair = new System.Windows.Forms.Button();
            this.labelSelecione = new System.Windows.Forms.Label();
            this.labelOfertas = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPromocoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPromocoes)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPromocao
            // 
            this.labelPromocao.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelPromocao.Font = new System.Drawing.Font("Segoe WP", 25F);
            this.labelPromocao.ForeColor = System.Drawing.Color.Gray;
            this.labelPromocao.Location = new System.Drawing.Point(0, 0);
            this.labelPromocao.Name = "labelPromocao";
            this.labelPromocao.Size = new System.Drawing.Size(973, 66);
            this.labelPromocao.TabIndex = 0;
            this.labelPromocao.Text = "Este produto está em promoção!";
            this.labelPromocao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlPromocoes
            // 
            this.gridControlPromocoes.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlPromocoes.Location = new System.Drawing.Point(0, 114);
            this.gridControlPromocoes.MainView = this.gridViewPromocoes;
            this.gridControlPromocoes.Name = "gridControlPromocoes";
            this.gridControlPromocoes.Size = new System.Drawing.Size(973, 353);
            this.gridControlPromocoes.TabIndex = 9;
            this.gridControlPromocoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPromocoes});
            // 
            // gridViewPromocoes
            // 
            this.gridViewPromocoes.ActiveFilterEnabled = false;
            this.gridViewPromocoes.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewPromocoes.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewPromocoes.Appearance.Row.Font = new System.Drawing.Font("Arial", 12F);
            this.gridViewPromocoes.Appearance.Row.Options.UseFont = true;
            this.gridViewPromocoes.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewPromocoes.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewPromocoes.GridControl = this.gridControlPromocoes;
            this.gridViewPromocoes.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewPromocoes.Name = "gridViewPromocoes";
            this.gridViewPromocoes.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridViewPromocoes.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewPromocoes.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewPromocoes.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPromocoes.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPromocoes.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPromocoes.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewPromocoes.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewPromocoes.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewPromocoes.OptionsMenu.ShowSplitItem = false;
            this.gridViewPromocoes.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewPromocoes.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.gridViewPromocoes.OptionsView.ShowGroupPanel = false;
            this.gridViewPromocoes.OptionsView.ShowIndicator = false;
            this.gridViewPromocoes.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewPromocoes.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewPromocoes_RowClick);
            this.gridViewPromocoes.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewPromocoes_RowCellStyle);
            this.gridViewPromocoes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewPromocoes_KeyDown);
            // 
            // buttonSair
            // 
            this.buttonSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(6, 477);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(10);
            this.buttonSair.Size = new System.Drawing.Size(146, 50);
            this.buttonSair.TabIndex = 11;
            this.buttonSair.Text = "Dispensar";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // labelSelecione
            // 
            this.labelSelecione.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelSelecione.ForeColor = System.Drawing.Color.Gray;
            this.labelSelecione.Location = new System.Drawing.Point(158, 473);
            this.labelSelecione.Name = "labelSelecione";
            this.labelSelecione.Size = new System.Drawing.Size(803, 57);
            this.labelSelecione.TabIndex = 12;
            this.labelSelecione.Text = "Selecione uma das opções acima";
            this.labelSelecione.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelOfertas
            // 
            this.labelOfertas.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelOfertas.Font = new System.Drawing.Font("Segoe WP", 20F, System.Drawing.FontStyle.Bold);
            this.labelOfertas.ForeColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.labelOfertas.Location = new System.Drawing.Point(0, 66);
            this.labelOfertas.Name = "labelOfertas";
            this.labelOfertas.Size = new System.Drawing.Size(973, 48);
            this.labelOfertas.TabIndex = 13;
            this.labelOfertas.Text = "Existem 8 ofertas para este produto";
            this.labelOfertas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormSelecionarPromocaoVenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 539);
            this.Controls.Add(this.gridControlPromocoes);
            this.Controls.Add(this.labelOfertas);
            this.Controls.Add(this.labelSelecione);
            this.Controls.Add(this.buttonSair);
            this.Controls.Add(this.labelPromocao);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelecionarPromocaoVenda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Promoção";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSelecionarPromocaoVenda_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPromocoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPromocoes)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelPromocao;
        private DevExpress.XtraGrid.GridControl gridControlPromocoes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPromocoes;
        private System.Windows.Forms.Button buttonSair;
        private System.Windows.Forms.Label labelSelecione;
        private System.Windows.Forms.Label labelOfertas;
    }
}
