namespace OBTETIX.Telas.FormEtiquetas
{
    partial class FormConsultaLayoutEtiqueta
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConsultaLayoutEtiqueta));
            this.labelAtualizar = new System.Windows.Forms.Label();
            this.buttonSair = new System.Windows.Forms.Button();
            this.panelOpcoesReabrir = new System.Windows.Forms.Panel();
            this.buttonImportar = new System.Windows.Forms.Button();
            this.buttonSelecionar = new System.Windows.Forms.Button();
            this.labelNenhuma = new System.Windows.Forms.Label();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.panelPreVizualizacao = new System.Windows.Forms.Panel();
            this.panelEtiqueta = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.textBoxFiltro = new System.Windows.Forms.TextBox();
            this.gridControlLayoutEtiqueta = new DevExpress.XtraGrid.GridControl();
            this.gridViewLayoutEtiqueta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelConsultaLayoutEtiqueta = new System.Windows.Forms.TableLayoutPanel();
            this.panelOpcoesReabrir.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelPreVizualizacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLayoutEtiqueta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLayoutEtiqueta)).BeginInit();
            this.tableLayoutPanelConsultaLayoutEtiqueta.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelAtualizar
            // 
            this.labelAtualizar.AutoSize = true;
            this.labelAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAtualizar.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelAtualizar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelAtualizar.Location = new System.Drawing.Point(701, 3);
            this.labelAtualizar.Name = "labelAtualizar";
            this.labelAtualizar.Size = new System.Drawing.Size(102, 21);
            this.labelAtualizar.TabIndex = 3;
            this.labelAtualizar.Text = "[F5] Atualizar";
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
            this.buttonSair.Location = new System.Drawing.Point(7, 7);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.buttonSair.Size = new System.Drawing.Size(119, 58);
            this.buttonSair.TabIndex = 1;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // panelOpcoesReabrir
            // 
            this.panelOpcoesReabrir.BackColor = System.Drawing.SystemColors.Control;
            this.panelOpcoesReabrir.Controls.Add(this.buttonImportar);
            this.panelOpcoesReabrir.Controls.Add(this.buttonSelecionar);
            this.panelOpcoesReabrir.Controls.Add(this.buttonSair);
            this.panelOpcoesReabrir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOpcoesReabrir.Location = new System.Drawing.Point(3, 410);
            this.panelOpcoesReabrir.Name = "panelOpcoesReabrir";
            this.panelOpcoesReabrir.Size = new System.Drawing.Size(978, 76);
            this.panelOpcoesReabrir.TabIndex = 2;
            // 
            // buttonImportar
            // 
            this.buttonImportar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(68)))), ((int)(((byte)(173)))));
            this.buttonImportar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImportar.FlatAppearance.BorderSize = 0;
            this.buttonImportar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImportar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonImportar.ForeColor = System.Drawing.Color.White;
            this.buttonImportar.Image = global::OBTETIX.Telas.Properties.Resources.IconImportar1;
            this.buttonImportar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImportar.Location = new System.Drawing.Point(132, 8);
            this.buttonImportar.Name = "buttonImportar";
            this.buttonImportar.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.buttonImportar.Size = new System.Drawing.Size(134, 57);
            this.buttonImportar.TabIndex = 5;
            this.buttonImportar.Text = "Importar";
            this.buttonImportar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImportar.UseVisualStyleBackColor = false;
            this.buttonImportar.Click += new System.EventHandler(this.buttonImportar_Click);
            // 
            // buttonSelecionar
            // 
            this.buttonSelecionar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonSelecionar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonSelecionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSelecionar.FlatAppearance.BorderSize = 0;
            this.buttonSelecionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSelecionar.ForeColor = System.Drawing.Color.White;
            this.buttonSelecionar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonSelecionar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSelecionar.Location = new System.Drawing.Point(816, 8);
            this.buttonSelecionar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSelecionar.Name = "buttonSelecionar";
            this.buttonSelecionar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSelecionar.Size = new System.Drawing.Size(153, 58);
            this.buttonSelecionar.TabIndex = 4;
            this.buttonSelecionar.Text = "Selecionar";
            this.buttonSelecionar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSelecionar.UseVisualStyleBackColor = false;
            this.buttonSelecionar.Visible = false;
            // 
            // labelNenhuma
            // 
            this.labelNenhuma.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNenhuma.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhuma.Location = new System.Drawing.Point(0, 54);
            this.labelNenhuma.Name = "labelNenhuma";
            this.labelNenhuma.Size = new System.Drawing.Size(477, 344);
            this.labelNenhuma.TabIndex = 28;
            this.labelNenhuma.Text = "Nenhum Layout encontrado";
            this.labelNenhuma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.panelPreVizualizacao);
            this.panelGrid.Controls.Add(this.textBoxFiltro);
            this.panelGrid.Controls.Add(this.gridControlLayoutEtiqueta);
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Controls.Add(this.labelNenhuma);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 3);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(978, 401);
            this.panelGrid.TabIndex = 1;
            // 
            // panelPreVizualizacao
            // 
            this.panelPreVizualizacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.panelPreVizualizacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelPreVizualizacao.Controls.Add(this.panelEtiqueta);
            this.panelPreVizualizacao.Controls.Add(this.label36);
            this.panelPreVizualizacao.Controls.Add(this.label35);
            this.panelPreVizualizacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelPreVizualizacao.Location = new System.Drawing.Point(483, 0);
            this.panelPreVizualizacao.Name = "panelPreVizualizacao";
            this.panelPreVizualizacao.Size = new System.Drawing.Size(495, 401);
            this.panelPreVizualizacao.TabIndex = 31;
            // 
            // panelEtiqueta
            // 
            this.panelEtiqueta.BackColor = System.Drawing.Color.White;
            this.panelEtiqueta.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelEtiqueta.Location = new System.Drawing.Point(166, 133);
            this.panelEtiqueta.Name = "panelEtiqueta";
            this.panelEtiqueta.Size = new System.Drawing.Size(200, 100);
            this.panelEtiqueta.TabIndex = 2;
            // 
            // label36
            // 
            this.label36.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label36.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label36.ForeColor = System.Drawing.Color.White;
            this.label36.Location = new System.Drawing.Point(0, 371);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(495, 30);
            this.label36.TabIndex = 1;
            this.label36.Text = "Imagem ilustrativa (Podem haver divergencias para a impressão real)";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            this.label35.Dock = System.Windows.Forms.DockStyle.Top;
            this.label35.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(0, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(495, 32);
            this.label35.TabIndex = 0;
            this.label35.Text = "PRÉ-VISUALIZAÇÃO DE ETIQUETA";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxFiltro
            // 
            this.textBoxFiltro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxFiltro.Enabled = false;
            this.textBoxFiltro.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.textBoxFiltro.Location = new System.Drawing.Point(9, 9);
            this.textBoxFiltro.Name = "textBoxFiltro";
            this.textBoxFiltro.Size = new System.Drawing.Size(468, 34);
            this.textBoxFiltro.TabIndex = 29;
            this.textBoxFiltro.TextChanged += new System.EventHandler(this.textBoxFiltro_TextChanged);
            // 
            // gridControlLayoutEtiqueta
            // 
            this.gridControlLayoutEtiqueta.Location = new System.Drawing.Point(0, 54);
            this.gridControlLayoutEtiqueta.MainView = this.gridViewLayoutEtiqueta;
            this.gridControlLayoutEtiqueta.Name = "gridControlLayoutEtiqueta";
            this.gridControlLayoutEtiqueta.Size = new System.Drawing.Size(477, 344);
            this.gridControlLayoutEtiqueta.TabIndex = 0;
            this.toolTip1.SetToolTip(this.gridControlLayoutEtiqueta, "Lista de Pré-Vendas");
            this.gridControlLayoutEtiqueta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLayoutEtiqueta});
            this.gridControlLayoutEtiqueta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControlLayoutEtiqueta_KeyDown);
            // 
            // gridViewLayoutEtiqueta
            // 
            this.gridViewLayoutEtiqueta.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewLayoutEtiqueta.Appearance.Row.Options.UseFont = true;
            this.gridViewLayoutEtiqueta.GridControl = this.gridControlLayoutEtiqueta;
            this.gridViewLayoutEtiqueta.Name = "gridViewLayoutEtiqueta";
            this.gridViewLayoutEtiqueta.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewLayoutEtiqueta.OptionsView.ShowGroupPanel = false;
            this.gridViewLayoutEtiqueta.OptionsView.ShowIndicator = false;
            this.gridViewLayoutEtiqueta.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewLayoutEtiqueta_RowClick);
            this.gridViewLayoutEtiqueta.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewLayoutEtiqueta_FocusedRowObjectChanged);
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.AutoSize = true;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.labelNadaEncontrado.Location = new System.Drawing.Point(4, 46);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(192, 24);
            this.labelNadaEncontrado.TabIndex = 30;
            this.labelNadaEncontrado.Text = "Nada encontrado para:";
            // 
            // tableLayoutPanelConsultaLayoutEtiqueta
            // 
            this.tableLayoutPanelConsultaLayoutEtiqueta.ColumnCount = 1;
            this.tableLayoutPanelConsultaLayoutEtiqueta.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelConsultaLayoutEtiqueta.Controls.Add(this.panelOpcoesReabrir, 0, 1);
            this.tableLayoutPanelConsultaLayoutEtiqueta.Controls.Add(this.panelGrid, 0, 0);
            this.tableLayoutPanelConsultaLayoutEtiqueta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelConsultaLayoutEtiqueta.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelConsultaLayoutEtiqueta.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelConsultaLayoutEtiqueta.Name = "tableLayoutPanelConsultaLayoutEtiqueta";
            this.tableLayoutPanelConsultaLayoutEtiqueta.RowCount = 2;
            this.tableLayoutPanelConsultaLayoutEtiqueta.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelConsultaLayoutEtiqueta.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 82F));
            this.tableLayoutPanelConsultaLayoutEtiqueta.Size = new System.Drawing.Size(984, 489);
            this.tableLayoutPanelConsultaLayoutEtiqueta.TabIndex = 4;
            // 
            // FormConsultaLayoutEtiqueta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 489);
            this.Controls.Add(this.tableLayoutPanelConsultaLayoutEtiqueta);
            this.Controls.Add(this.labelAtualizar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConsultaLayoutEtiqueta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Layout Etiqueta";
            this.Load += new System.EventHandler(this.FormConsultaLayoutEtiqueta_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormConsultaLayoutEtiqueta_KeyDown);
            this.panelOpcoesReabrir.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelGrid.PerformLayout();
            this.panelPreVizualizacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLayoutEtiqueta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLayoutEtiqueta)).EndInit();
            this.tableLayoutPanelConsultaLayoutEtiqueta.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelAtualizar;
        private System.Windows.Forms.Button buttonSair;
        private System.Windows.Forms.Panel panelOpcoesReabrir;
        private System.Windows.Forms.Label labelNenhuma;
        private System.Windows.Forms.Panel panelGrid;
        private DevExpress.XtraGrid.GridControl gridControlLayoutEtiqueta;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLayoutEtiqueta;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelConsultaLayoutEtiqueta;
        private System.Windows.Forms.TextBox textBoxFiltro;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.Button buttonSelecionar;
        private System.Windows.Forms.Button buttonImportar;
        private System.Windows.Forms.Panel panelPreVizualizacao;
        private System.Windows.Forms.Panel panelEtiqueta;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
    }
}
