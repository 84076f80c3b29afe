namespace OBTETIX.Relatorio
{
    partial class FormSelecaoGeral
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelecaoGeral));
            this.GridControlLista = new DevExpress.XtraGrid.GridControl();
            this.GridViewLista = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelSelecao = new System.Windows.Forms.Panel();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.BtnPesquisar = new System.Windows.Forms.Button();
            this.textBoxPesquisa = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewLista)).BeginInit();
            this.panelSelecao.SuspendLayout();
            this.SuspendLayout();
            //
            // GridControlLista
            //
            this.GridControlLista.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridControlLista.Location = new System.Drawing.Point(0, 105);
            this.GridControlLista.MainView = this.GridViewLista;
            this.GridControlLista.Name = "GridControlLista";
            this.GridControlLista.Size = new System.Drawing.Size(694, 448);
            this.GridControlLista.TabIndex = 9;
            this.GridControlLista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewLista});
            //
            // GridViewLista
            //
            this.GridViewLista.ActiveFilterEnabled = false;
            this.GridViewLista.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.GridViewLista.Appearance.Empty.Options.UseBackColor = true;
            this.GridViewLista.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.GridViewLista.Appearance.Row.Options.UseFont = true;
            this.GridViewLista.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.GridViewLista.Appearance.ViewCaption.Options.UseFont = true;
            this.GridViewLista.GridControl = this.GridControlLista;
            this.GridViewLista.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.GridViewLista.Name = "GridViewLista";
            this.GridViewLista.OptionsBehavior.AllowIncrementalSearch = true;
            this.GridViewLista.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.GridViewLista.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.GridViewLista.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.GridViewLista.OptionsMenu.EnableColumnMenu = false;
            this.GridViewLista.OptionsMenu.EnableFooterMenu = false;
            this.GridViewLista.OptionsMenu.EnableGroupPanelMenu = false;
            this.GridViewLista.OptionsMenu.ShowAutoFilterRowItem = false;
            this.GridViewLista.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.GridViewLista.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.GridViewLista.OptionsMenu.ShowSplitItem = false;
            this.GridViewLista.OptionsSelection.MultiSelect = true;
            this.GridViewLista.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.GridViewLista.OptionsView.ShowGroupPanel = false;
            this.GridViewLista.OptionsView.ShowIndicator = false;
            this.GridViewLista.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.GridViewLista.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GridViewLista_RowClick);
            //
            // panelSelecao
            //
            this.panelSelecao.Controls.Add(this.labelNadaEncontrado);
            this.panelSelecao.Controls.Add(this.label14);
            this.panelSelecao.Controls.Add(this.BtnPesquisar);
            this.panelSelecao.Controls.Add(this.textBoxPesquisa);
            this.panelSelecao.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSelecao.Location = new System.Drawing.Point(0, 0);
            this.panelSelecao.Margin = new System.Windows.Forms.Padding(2);
            this.panelSelecao.Name = "panelSelecao";
            this.panelSelecao.Size = new System.Drawing.Size(694, 103);
            this.panelSelecao.TabIndex = 10;
            //
            // labelNadaEncontrado
            //
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(9, 77);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(675, 106);
            this.labelNadaEncontrado.TabIndex = 22;
            this.labelNadaEncontrado.Text = "Nada encontrado para:";
            this.labelNadaEncontrado.Visible = false;
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe WP", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(10, 7);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 20);
            this.label14.TabIndex = 21;
            this.label14.Text = "Pesquisar";
            //
            // BtnPesquisar
            //
            this.BtnPesquisar.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPesquisar.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (41)))), ((int) (((byte) (128)))), ((int) (((byte) (185)))));
            this.BtnPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnPesquisar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnPesquisar.FlatAppearance.BorderSize = 0;
            this.BtnPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisar.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.BtnPesquisar.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisar.Image = global::OBTETIX.Relatorio.Properties.Resources.IconOk3;
            this.BtnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisar.Location = new System.Drawing.Point(567, 30);
            this.BtnPesquisar.Margin = new System.Windows.Forms.Padding(3, 8, 3, 6);
            this.BtnPesquisar.Name = "BtnPesquisar";
            this.BtnPesquisar.Padding = new System.Windows.Forms.Padding(2);
            this.BtnPesquisar.Size = new System.Drawing.Size(117, 38);
            this.BtnPesquisar.TabIndex = 2;
            this.BtnPesquisar.Text = "Selecionar";
            this.BtnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPesquisar.UseVisualStyleBackColor = false;
            this.BtnPesquisar.Click += new System.EventHandler(this.BtnPesquisar_Click);
            //
            // textBoxPesquisa
            //
            this.textBoxPesquisa.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPesquisa.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.textBoxPesquisa.Location = new System.Drawing.Point(14, 30);
            this.textBoxPesquisa.Name = "TxtBoxDescricao";
            this.textBoxPesquisa.Size = new System.Drawing.Size(547, 38);
            this.textBoxPesquisa.TabIndex = 0;
            this.textBoxPesquisa.TextChanged += new System.EventHandler(this.TxtBoxDescricao_TextChanged);
            //
            // FormSelecaoGeral
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 553);
            this.Controls.Add(this.panelSelecao);
            this.Controls.Add(this.GridControlLista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelecaoGeral";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Editar Select";
            this.Load += new System.EventHandler(this.FormSelecaoGeral_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridControlLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewLista)).EndInit();
            this.panelSelecao.ResumeLayout(false);
            this.panelSelecao.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraGrid.GridControl GridControlLista;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewLista;
        private System.Windows.Forms.Panel panelSelecao;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button BtnPesquisar;
        private System.Windows.Forms.TextBox textBoxPesquisa;
    }
}
