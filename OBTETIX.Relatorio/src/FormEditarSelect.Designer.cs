namespace OBTETIX.Relatorio
{
    partial class FormEditarSelect
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">verdadeiro se for necessário descartar os recursos gerenciados; caso contrário, falso.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEditarSelect));
            richTextBoxSql = new System.Windows.Forms.RichTextBox();
            GridControlLista = new DevExpress.XtraGrid.GridControl();
            GridViewLista = new DevExpress.XtraGrid.Views.Grid.GridView();
            buttonSelecionar = new System.Windows.Forms.Button();
            buttonExecutarComando = new System.Windows.Forms.Button();
            labelRetornoComando = new System.Windows.Forms.Label();
            labelInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)GridControlLista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridViewLista).BeginInit();
            SuspendLayout();
            // 
            // richTextBoxSql
            // 
            richTextBoxSql.Location = new System.Drawing.Point(12, 41);
            richTextBoxSql.Name = "richTextBoxSql";
            richTextBoxSql.Size = new System.Drawing.Size(789, 227);
            richTextBoxSql.TabIndex = 0;
            richTextBoxSql.Text = "";
            richTextBoxSql.KeyDown += richTextBoxSql_KeyDown;
            // 
            // GridControlLista
            // 
            GridControlLista.Location = new System.Drawing.Point(12, 274);
            GridControlLista.MainView = GridViewLista;
            GridControlLista.Name = "GridControlLista";
            GridControlLista.Size = new System.Drawing.Size(789, 269);
            GridControlLista.TabIndex = 9;
            GridControlLista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridViewLista });
            // 
            // GridViewLista
            // 
            GridViewLista.ActiveFilterEnabled = false;
            GridViewLista.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            GridViewLista.Appearance.Empty.Options.UseBackColor = true;
            GridViewLista.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            GridViewLista.Appearance.Row.Options.UseFont = true;
            GridViewLista.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            GridViewLista.Appearance.ViewCaption.Options.UseFont = true;
            GridViewLista.GridControl = GridControlLista;
            GridViewLista.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            GridViewLista.Name = "GridViewLista";
            GridViewLista.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            GridViewLista.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            GridViewLista.OptionsMenu.EnableColumnMenu = false;
            GridViewLista.OptionsMenu.EnableFooterMenu = false;
            GridViewLista.OptionsMenu.EnableGroupPanelMenu = false;
            GridViewLista.OptionsMenu.ShowAutoFilterRowItem = false;
            GridViewLista.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            GridViewLista.OptionsMenu.ShowGroupSortSummaryItems = false;
            GridViewLista.OptionsMenu.ShowSplitItem = false;
            GridViewLista.OptionsSelection.MultiSelect = true;
            GridViewLista.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            GridViewLista.OptionsView.ShowGroupPanel = false;
            GridViewLista.OptionsView.ShowIndicator = false;
            GridViewLista.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            GridViewLista.RowClick += GridViewLista_RowClick;
            // 
            // buttonSelecionar
            // 
            buttonSelecionar.Font = new System.Drawing.Font("Segoe UI", 12F);
            buttonSelecionar.Location = new System.Drawing.Point(655, 563);
            buttonSelecionar.Name = "buttonSelecionar";
            buttonSelecionar.Size = new System.Drawing.Size(146, 42);
            buttonSelecionar.TabIndex = 10;
            buttonSelecionar.Text = "Selecionar";
            buttonSelecionar.UseVisualStyleBackColor = true;
            buttonSelecionar.Click += buttonSelecionar_Click;
            // 
            // buttonExecutarComando
            // 
            buttonExecutarComando.Font = new System.Drawing.Font("Segoe UI", 10F);
            buttonExecutarComando.Location = new System.Drawing.Point(12, 4);
            buttonExecutarComando.Name = "buttonExecutarComando";
            buttonExecutarComando.Size = new System.Drawing.Size(132, 31);
            buttonExecutarComando.TabIndex = 11;
            buttonExecutarComando.Text = "Executar";
            buttonExecutarComando.UseVisualStyleBackColor = true;
            buttonExecutarComando.Click += buttonExecutarComando_Click;
            // 
            // labelRetornoComando
            // 
            labelRetornoComando.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            labelRetornoComando.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            labelRetornoComando.Font = new System.Drawing.Font("Segoe WP", 9F);
            labelRetornoComando.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            labelRetornoComando.Location = new System.Drawing.Point(12, 274);
            labelRetornoComando.Name = "labelRetornoComando";
            labelRetornoComando.Size = new System.Drawing.Size(789, 286);
            labelRetornoComando.TabIndex = 14;
            // 
            // labelInfo
            // 
            labelInfo.AutoSize = true;
            labelInfo.Font = new System.Drawing.Font("Segoe UI", 12F);
            labelInfo.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            labelInfo.Location = new System.Drawing.Point(551, 14);
            labelInfo.Name = "labelInfo";
            labelInfo.Size = new System.Drawing.Size(251, 21);
            labelInfo.TabIndex = 15;
            labelInfo.Text = "A primeira coluna deve ser o Valor.";
            // 
            // FormEditarSelect
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(813, 609);
            Controls.Add(labelInfo);
            Controls.Add(buttonExecutarComando);
            Controls.Add(buttonSelecionar);
            Controls.Add(GridControlLista);
            Controls.Add(richTextBoxSql);
            Controls.Add(labelRetornoComando);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormEditarSelect";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Editar Select";
            ((System.ComponentModel.ISupportInitialize)GridControlLista).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridViewLista).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox richTextBoxSql;
        private DevExpress.XtraGrid.GridControl GridControlLista;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewLista;
        private System.Windows.Forms.Button buttonSelecionar;
        private System.Windows.Forms.Button buttonExecutarComando;
        private System.Windows.Forms.Label labelRetornoComando;
        private System.Windows.Forms.Label labelInfo;
    }
}
