namespace OBTETIX.Telas.EntradaDeNotas
{
    partial class FormProdutosInativos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProdutosInativos));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gridControlProdutosNotas = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelInformacao = new System.Windows.Forms.Label();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnFinalizarEntrada = new System.Windows.Forms.Button();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutosNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.gridControlProdutosNotas, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.labelInformacao, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(674, 532);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // gridControlProdutosNotas
            // 
            this.gridControlProdutosNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlProdutosNotas.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlProdutosNotas.Location = new System.Drawing.Point(2, 82);
            this.gridControlProdutosNotas.MainView = this.gridViewProdutos;
            this.gridControlProdutosNotas.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlProdutosNotas.Name = "gridControlProdutosNotas";
            this.gridControlProdutosNotas.Size = new System.Drawing.Size(670, 373);
            this.gridControlProdutosNotas.TabIndex = 1;
            this.gridControlProdutosNotas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos});
            this.gridControlProdutosNotas.Visible = false;
            // 
            // gridViewProdutos
            // 
            this.gridViewProdutos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewProdutos.Appearance.Row.Options.UseFont = true;
            this.gridViewProdutos.GridControl = this.gridControlProdutosNotas;
            this.gridViewProdutos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutos.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProdutos_CellValueChanged);
            // 
            // labelInformacao
            // 
            this.labelInformacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInformacao.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelInformacao.Location = new System.Drawing.Point(3, 0);
            this.labelInformacao.Name = "labelInformacao";
            this.labelInformacao.Size = new System.Drawing.Size(668, 80);
            this.labelInformacao.TabIndex = 0;
            this.labelInformacao.Text = "Encontramos estes produtos desativados no sistema!\r\nO que você deseja fazer?";
            this.labelInformacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Controls.Add(this.BtnFinalizarEntrada);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 460);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(668, 69);
            this.panelBotoes.TabIndex = 2;
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(108, 55);
            this.BtnSair.TabIndex = 4;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnFinalizarEntrada
            // 
            this.BtnFinalizarEntrada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnFinalizarEntrada.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnFinalizarEntrada.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnFinalizarEntrada.FlatAppearance.BorderSize = 0;
            this.BtnFinalizarEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnFinalizarEntrada.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnFinalizarEntrada.ForeColor = System.Drawing.Color.White;
            this.BtnFinalizarEntrada.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.BtnFinalizarEntrada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnFinalizarEntrada.Location = new System.Drawing.Point(504, 7);
            this.BtnFinalizarEntrada.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnFinalizarEntrada.Name = "BtnFinalizarEntrada";
            this.BtnFinalizarEntrada.Padding = new System.Windows.Forms.Padding(10);
            this.BtnFinalizarEntrada.Size = new System.Drawing.Size(155, 55);
            this.BtnFinalizarEntrada.TabIndex = 1;
            this.BtnFinalizarEntrada.Text = "Confirmar [F5]";
            this.BtnFinalizarEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnFinalizarEntrada.UseVisualStyleBackColor = true;
            this.BtnFinalizarEntrada.Click += new System.EventHandler(this.BtnFinalizarEntrada_Click);
            // 
            // FormProdutosInativos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 532);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProdutosInativos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Produtos Inativos";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormProdutosInativos_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutosNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Label labelInformacao;
        private DevExpress.XtraGrid.GridControl gridControlProdutosNotas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutos;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Button BtnFinalizarEntrada;
        private System.Windows.Forms.Button BtnSair;
    }
}
