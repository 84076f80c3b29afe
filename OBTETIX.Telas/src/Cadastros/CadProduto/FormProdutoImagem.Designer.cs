namespace OBTETIX.Telas.Cadastros.CadProduto
{
    partial class FormProdutoImagem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProdutoImagem));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelMiniatura = new System.Windows.Forms.Panel();
            this.tileControlMiniatura = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.panelImagemGrande = new System.Windows.Forms.Panel();
            this.labelQuantidade = new System.Windows.Forms.Label();
            this.labelPreco = new System.Windows.Forms.Label();
            this.labelInfo = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.labelProximaImagem = new System.Windows.Forms.Label();
            this.labelImagemAnterior = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBoxImagem = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelMiniatura.SuspendLayout();
            this.panelImagemGrande.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagem)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelMiniatura, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelImagemGrande, 1, 0);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 2;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(670, 514);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelMiniatura
            // 
            this.panelMiniatura.Controls.Add(this.tileControlMiniatura);
            this.panelMiniatura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiniatura.Location = new System.Drawing.Point(3, 3);
            this.panelMiniatura.Name = "panelMiniatura";
            this.tableLayoutPanelPrincipal.SetRowSpan(this.panelMiniatura, 2);
            this.panelMiniatura.Size = new System.Drawing.Size(194, 508);
            this.panelMiniatura.TabIndex = 1;
            // 
            // tileControlMiniatura
            // 
            this.tileControlMiniatura.AllowDrag = false;
            this.tileControlMiniatura.AppearanceItem.Normal.BackColor = System.Drawing.Color.Transparent;
            this.tileControlMiniatura.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Transparent;
            this.tileControlMiniatura.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 7.5F);
            this.tileControlMiniatura.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(165)))), ((int)(((byte)(166)))));
            this.tileControlMiniatura.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlMiniatura.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlMiniatura.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlMiniatura.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlMiniatura.BackColor = System.Drawing.Color.White;
            this.tileControlMiniatura.ColumnCount = 1;
            this.tileControlMiniatura.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControlMiniatura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlMiniatura.Groups.Add(this.tileGroup2);
            this.tileControlMiniatura.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileControlMiniatura.IndentBetweenGroups = 2;
            this.tileControlMiniatura.ItemPadding = new System.Windows.Forms.Padding(9);
            this.tileControlMiniatura.ItemSize = 80;
            this.tileControlMiniatura.Location = new System.Drawing.Point(0, 0);
            this.tileControlMiniatura.Margin = new System.Windows.Forms.Padding(0);
            this.tileControlMiniatura.MaxId = 11;
            this.tileControlMiniatura.Name = "tileControlMiniatura";
            this.tileControlMiniatura.Padding = new System.Windows.Forms.Padding(16, 14, 14, 14);
            this.tileControlMiniatura.Size = new System.Drawing.Size(194, 508);
            this.tileControlMiniatura.TabIndex = 0;
            this.tileControlMiniatura.Text = "tileControl1";
            this.tileControlMiniatura.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileControlMiniatura.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileControlMiniatura_ItemClick);
            // 
            // tileGroup2
            // 
            this.tileGroup2.Name = "tileGroup2";
            // 
            // panelImagemGrande
            // 
            this.panelImagemGrande.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.panelImagemGrande.Controls.Add(this.labelProximaImagem);
            this.panelImagemGrande.Controls.Add(this.labelImagemAnterior);
            this.panelImagemGrande.Controls.Add(this.label3);
            this.panelImagemGrande.Controls.Add(this.label2);
            this.panelImagemGrande.Controls.Add(this.label1);
            this.panelImagemGrande.Controls.Add(this.labelQuantidade);
            this.panelImagemGrande.Controls.Add(this.labelPreco);
            this.panelImagemGrande.Controls.Add(this.labelInfo);
            this.panelImagemGrande.Controls.Add(this.pictureBoxImagem);
            this.panelImagemGrande.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelImagemGrande.Location = new System.Drawing.Point(200, 0);
            this.panelImagemGrande.Margin = new System.Windows.Forms.Padding(0);
            this.panelImagemGrande.Name = "panelImagemGrande";
            this.tableLayoutPanelPrincipal.SetRowSpan(this.panelImagemGrande, 2);
            this.panelImagemGrande.Size = new System.Drawing.Size(470, 514);
            this.panelImagemGrande.TabIndex = 0;
            // 
            // labelQuantidade
            // 
            this.labelQuantidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQuantidade.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelQuantidade.ForeColor = System.Drawing.Color.White;
            this.labelQuantidade.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQuantidade.Location = new System.Drawing.Point(88, 418);
            this.labelQuantidade.Name = "labelQuantidade";
            this.labelQuantidade.Size = new System.Drawing.Size(320, 67);
            this.labelQuantidade.TabIndex = 2;
            this.labelQuantidade.Text = "...";
            this.labelQuantidade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelQuantidade, "Estoque Atual");
            // 
            // labelPreco
            // 
            this.labelPreco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPreco.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelPreco.ForeColor = System.Drawing.Color.White;
            this.labelPreco.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPreco.Location = new System.Drawing.Point(88, 351);
            this.labelPreco.Name = "labelPreco";
            this.labelPreco.Size = new System.Drawing.Size(320, 67);
            this.labelPreco.TabIndex = 2;
            this.labelPreco.Text = "...";
            this.labelPreco.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelPreco, "Preço de venda");
            // 
            // labelInfo
            // 
            this.labelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInfo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelInfo.ForeColor = System.Drawing.Color.White;
            this.labelInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelInfo.Location = new System.Drawing.Point(88, 264);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(320, 87);
            this.labelInfo.TabIndex = 1;
            this.labelInfo.Text = "...";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelInfo, "Descrição do produto");
            // 
            // labelProximaImagem
            // 
            this.labelProximaImagem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProximaImagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelProximaImagem.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelProximaImagem.ForeColor = System.Drawing.Color.White;
            this.labelProximaImagem.Image = global::OBTETIX.Telas.Properties.Resources.iconProximaImagem;
            this.labelProximaImagem.Location = new System.Drawing.Point(423, 12);
            this.labelProximaImagem.Name = "labelProximaImagem";
            this.labelProximaImagem.Size = new System.Drawing.Size(44, 249);
            this.labelProximaImagem.TabIndex = 7;
            this.labelProximaImagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelProximaImagem.Visible = false;
            this.labelProximaImagem.Click += new System.EventHandler(this.labelProximaImagem_Click);
            // 
            // labelImagemAnterior
            // 
            this.labelImagemAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelImagemAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelImagemAnterior.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelImagemAnterior.ForeColor = System.Drawing.Color.White;
            this.labelImagemAnterior.Image = global::OBTETIX.Telas.Properties.Resources.iconImagemAnterior;
            this.labelImagemAnterior.Location = new System.Drawing.Point(3, 12);
            this.labelImagemAnterior.Name = "labelImagemAnterior";
            this.labelImagemAnterior.Size = new System.Drawing.Size(44, 249);
            this.labelImagemAnterior.TabIndex = 6;
            this.labelImagemAnterior.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelImagemAnterior.Visible = false;
            this.labelImagemAnterior.Click += new System.EventHandler(this.labelImagemAnterior_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Image = global::OBTETIX.Telas.Properties.Resources.IconQtdEstoque;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(54, 418);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 67);
            this.label3.TabIndex = 5;
            this.label3.Text = "...";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label3, "Estoque Atual");
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Image = global::OBTETIX.Telas.Properties.Resources.IconPrecoImagem;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(54, 351);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 67);
            this.label2.TabIndex = 4;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label2, "Preço de venda");
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Image = global::OBTETIX.Telas.Properties.Resources.IconInfo;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(54, 264);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 87);
            this.label1.TabIndex = 3;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label1, "Descrição do produto");
            // 
            // pictureBoxImagem
            // 
            this.pictureBoxImagem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxImagem.BackColor = System.Drawing.Color.White;
            this.pictureBoxImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxImagem.Location = new System.Drawing.Point(53, 12);
            this.pictureBoxImagem.Name = "pictureBoxImagem";
            this.pictureBoxImagem.Size = new System.Drawing.Size(364, 249);
            this.pictureBoxImagem.TabIndex = 0;
            this.pictureBoxImagem.TabStop = false;
            // 
            // FormProdutoImagem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 514);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProdutoImagem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imagens do Produto";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormProdutoImagem_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelMiniatura.ResumeLayout(false);
            this.panelImagemGrande.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelMiniatura;
        private System.Windows.Forms.Panel panelImagemGrande;
        private System.Windows.Forms.PictureBox pictureBoxImagem;
        private DevExpress.XtraEditors.TileControl tileControlMiniatura;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Label labelPreco;
        private System.Windows.Forms.Label labelQuantidade;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelProximaImagem;
        private System.Windows.Forms.Label labelImagemAnterior;
    }
}
