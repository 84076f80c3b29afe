namespace OBTETIX.Telas.Recarga {
    partial class FormSelecionarOperadora {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelecionarOperadora));
            this.gridOperadoras = new DevExpress.XtraGrid.GridControl();
            this.gridViewOperadoras = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label14 = new System.Windows.Forms.Label();
            this.BtnPesquisar = new System.Windows.Forms.Button();
            this.TxtBoxDescricao = new System.Windows.Forms.TextBox();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridOperadoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOperadoras)).BeginInit();
            this.SuspendLayout();
            // 
            // gridOperadoras
            // 
            this.gridOperadoras.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridOperadoras.Location = new System.Drawing.Point(0, 95);
            this.gridOperadoras.MainView = this.gridViewOperadoras;
            this.gridOperadoras.Name = "gridOperadoras";
            this.gridOperadoras.Size = new System.Drawing.Size(406, 402);
            this.gridOperadoras.TabIndex = 4;
            this.gridOperadoras.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOperadoras});
            // 
            // gridViewOperadoras
            // 
            this.gridViewOperadoras.ActiveFilterEnabled = false;
            this.gridViewOperadoras.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewOperadoras.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewOperadoras.Appearance.Row.Options.UseFont = true;
            this.gridViewOperadoras.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewOperadoras.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewOperadoras.GridControl = this.gridOperadoras;
            this.gridViewOperadoras.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewOperadoras.Name = "gridViewOperadoras";
            this.gridViewOperadoras.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewOperadoras.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewOperadoras.OptionsMenu.EnableColumnMenu = false;
            this.gridViewOperadoras.OptionsMenu.EnableFooterMenu = false;
            this.gridViewOperadoras.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewOperadoras.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewOperadoras.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewOperadoras.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewOperadoras.OptionsMenu.ShowSplitItem = false;
            this.gridViewOperadoras.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewOperadoras.OptionsView.ShowGroupPanel = false;
            this.gridViewOperadoras.OptionsView.ShowIndicator = false;
            this.gridViewOperadoras.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewOperadoras.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewOperadoras_RowClick);
            this.gridViewOperadoras.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewOperadoras_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe WP", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(12, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 20);
            this.label14.TabIndex = 0;
            this.label14.Text = "Pesquisar ";
            // 
            // BtnPesquisar
            // 
            this.BtnPesquisar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPesquisar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnPesquisar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnPesquisar.FlatAppearance.BorderSize = 0;
            this.BtnPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisar.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnPesquisar.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.BtnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisar.Location = new System.Drawing.Point(290, 32);
            this.BtnPesquisar.Margin = new System.Windows.Forms.Padding(3, 8, 3, 6);
            this.BtnPesquisar.Name = "BtnPesquisar";
            this.BtnPesquisar.Padding = new System.Windows.Forms.Padding(2);
            this.BtnPesquisar.Size = new System.Drawing.Size(104, 34);
            this.BtnPesquisar.TabIndex = 2;
            this.BtnPesquisar.Text = "Selecionar";
            this.BtnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPesquisar.UseVisualStyleBackColor = false;
            // 
            // TxtBoxDescricao
            // 
            this.TxtBoxDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.TxtBoxDescricao.Location = new System.Drawing.Point(16, 32);
            this.TxtBoxDescricao.Name = "TxtBoxDescricao";
            this.TxtBoxDescricao.Size = new System.Drawing.Size(268, 34);
            this.TxtBoxDescricao.TabIndex = 1;
            this.TxtBoxDescricao.TextChanged += new System.EventHandler(this.TxtBoxDescricao_TextChanged);
            this.TxtBoxDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxDescricao_KeyDown);
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.AutoSize = true;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(12, 69);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(149, 19);
            this.labelNadaEncontrado.TabIndex = 3;
            this.labelNadaEncontrado.Text = "Nada encontrado para:";
            this.labelNadaEncontrado.Visible = false;
            // 
            // FormSelecionarOperadora
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 497);
            this.Controls.Add(this.labelNadaEncontrado);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.BtnPesquisar);
            this.Controls.Add(this.TxtBoxDescricao);
            this.Controls.Add(this.gridOperadoras);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelecionarOperadora";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selecionar operadora";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSelecionarOperadora_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridOperadoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOperadoras)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridOperadoras;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOperadoras;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button BtnPesquisar;
        private System.Windows.Forms.TextBox TxtBoxDescricao;
        private System.Windows.Forms.Label labelNadaEncontrado;
    }
}
