namespace OBTETIX.Telas.MDFe
{
    partial class FormConsultaSeguradora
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConsultaSeguradora));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelSuperior = new System.Windows.Forms.Panel();
            this.buttonSelecionarSeguradora = new System.Windows.Forms.Button();
            this.TextBoxFiltro = new System.Windows.Forms.TextBox();
            this.panelInferior = new System.Windows.Forms.Panel();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.gridControlConsultaSeguradora = new DevExpress.XtraGrid.GridControl();
            this.gridViewlConsultaSeguradora = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelSuperior.SuspendLayout();
            this.panelInferior.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConsultaSeguradora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewlConsultaSeguradora)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panelSuperior, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelInferior, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 353F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 600F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(699, 473);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panelSuperior
            // 
            this.panelSuperior.Controls.Add(this.buttonSelecionarSeguradora);
            this.panelSuperior.Controls.Add(this.TextBoxFiltro);
            this.panelSuperior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSuperior.Location = new System.Drawing.Point(3, 3);
            this.panelSuperior.Name = "panelSuperior";
            this.panelSuperior.Size = new System.Drawing.Size(693, 48);
            this.panelSuperior.TabIndex = 1;
            // 
            // buttonSelecionarSeguradora
            // 
            this.buttonSelecionarSeguradora.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelecionarSeguradora.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonSelecionarSeguradora.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarSeguradora.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarSeguradora.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarSeguradora.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonSelecionarSeguradora.ForeColor = System.Drawing.Color.White;
            this.buttonSelecionarSeguradora.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.buttonSelecionarSeguradora.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSelecionarSeguradora.Location = new System.Drawing.Point(582, 7);
            this.buttonSelecionarSeguradora.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSelecionarSeguradora.Name = "buttonSelecionarSeguradora";
            this.buttonSelecionarSeguradora.Size = new System.Drawing.Size(108, 36);
            this.buttonSelecionarSeguradora.TabIndex = 1;
            this.buttonSelecionarSeguradora.Text = "Selecionar";
            this.buttonSelecionarSeguradora.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSelecionarSeguradora.UseVisualStyleBackColor = false;
            this.buttonSelecionarSeguradora.Click += new System.EventHandler(this.buttonSelecionarSeguradora_Click);
            // 
            // TextBoxFiltro
            // 
            this.TextBoxFiltro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxFiltro.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.TextBoxFiltro.Location = new System.Drawing.Point(9, 11);
            this.TextBoxFiltro.Name = "TextBoxFiltro";
            this.TextBoxFiltro.Size = new System.Drawing.Size(567, 29);
            this.TextBoxFiltro.TabIndex = 0;
            this.TextBoxFiltro.TextChanged += new System.EventHandler(this.TextBoxFiltro_TextChanged);
            // 
            // panelInferior
            // 
            this.panelInferior.Controls.Add(this.buttonNovo);
            this.panelInferior.Controls.Add(this.BtnSair);
            this.panelInferior.Location = new System.Drawing.Point(3, 410);
            this.panelInferior.Name = "panelInferior";
            this.panelInferior.Size = new System.Drawing.Size(693, 59);
            this.panelInferior.TabIndex = 2;
            // 
            // buttonNovo
            // 
            this.buttonNovo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.buttonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovo.FlatAppearance.BorderSize = 0;
            this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonNovo.ForeColor = System.Drawing.Color.White;
            this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(560, 4);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(5);
            this.buttonNovo.Size = new System.Drawing.Size(130, 50);
            this.buttonNovo.TabIndex = 0;
            this.buttonNovo.Text = "Novo";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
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
            this.BtnSair.Location = new System.Drawing.Point(3, 4);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(123, 51);
            this.BtnSair.TabIndex = 1;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControlConsultaSeguradora);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 57);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(693, 347);
            this.panelGrid.TabIndex = 2;
            // 
            // gridControlConsultaSeguradora
            // 
            this.gridControlConsultaSeguradora.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlConsultaSeguradora.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlConsultaSeguradora.Location = new System.Drawing.Point(0, 0);
            this.gridControlConsultaSeguradora.MainView = this.gridViewlConsultaSeguradora;
            this.gridControlConsultaSeguradora.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlConsultaSeguradora.Name = "gridControlConsultaSeguradora";
            this.gridControlConsultaSeguradora.Size = new System.Drawing.Size(693, 347);
            this.gridControlConsultaSeguradora.TabIndex = 0;
            this.gridControlConsultaSeguradora.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewlConsultaSeguradora});
            // 
            // gridViewlConsultaSeguradora
            // 
            this.gridViewlConsultaSeguradora.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewlConsultaSeguradora.Appearance.Row.Options.UseFont = true;
            this.gridViewlConsultaSeguradora.GridControl = this.gridControlConsultaSeguradora;
            this.gridViewlConsultaSeguradora.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewlConsultaSeguradora.Name = "gridViewlConsultaSeguradora";
            this.gridViewlConsultaSeguradora.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewlConsultaSeguradora.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewlConsultaSeguradora.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewlConsultaSeguradora.OptionsView.ShowGroupPanel = false;
            this.gridViewlConsultaSeguradora.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewlConsultaSeguradora_RowClick);
            // 
            // FormConsultaSeguradora
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 473);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FormConsultaSeguradora";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pesquisa Seguradora";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormConsultaSeguradora_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelSuperior.ResumeLayout(false);
            this.panelSuperior.PerformLayout();
            this.panelInferior.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConsultaSeguradora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewlConsultaSeguradora)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelSuperior;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.TextBox TextBoxFiltro;
        private System.Windows.Forms.Panel panelInferior;
        private System.Windows.Forms.Panel panelGrid;
        private DevExpress.XtraGrid.GridControl gridControlConsultaSeguradora;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewlConsultaSeguradora;
        private System.Windows.Forms.Button buttonSelecionarSeguradora;
        private System.Windows.Forms.Button buttonNovo;
    }
}
