namespace OBTETIX.Telas.Cadastros.CadProduto
{
    partial class FormGaleria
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGaleria));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelMiniatura = new System.Windows.Forms.Panel();
            this.tileControlImagens = new DevExpress.XtraEditors.TileControl();
            this.tileGroup = new DevExpress.XtraEditors.TileGroup();
            this.labelNenhuma = new System.Windows.Forms.Label();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonAddImagem = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonConfirmar = new System.Windows.Forms.Button();
            this.panelDados = new System.Windows.Forms.Panel();
            this.labelDescricaoProduto = new System.Windows.Forms.Label();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelMiniatura.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelMiniatura, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 3);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelDados, 0, 0);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 4;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(797, 471);
            this.tableLayoutPanelPrincipal.TabIndex = 1;
            // 
            // panelMiniatura
            // 
            this.panelMiniatura.Controls.Add(this.tileControlImagens);
            this.panelMiniatura.Controls.Add(this.labelNenhuma);
            this.panelMiniatura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiniatura.Location = new System.Drawing.Point(3, 91);
            this.panelMiniatura.Name = "panelMiniatura";
            this.tableLayoutPanelPrincipal.SetRowSpan(this.panelMiniatura, 2);
            this.panelMiniatura.Size = new System.Drawing.Size(791, 296);
            this.panelMiniatura.TabIndex = 1;
            // 
            // tileControlImagens
            // 
            this.tileControlImagens.AllowDrag = false;
            this.tileControlImagens.AllowDragTilesBetweenGroups = false;
            this.tileControlImagens.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlImagens.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tileControlImagens.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.tileControlImagens.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tileControlImagens.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlImagens.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlImagens.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlImagens.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlImagens.BackColor = System.Drawing.SystemColors.Control;
            this.tileControlImagens.ColumnCount = 6;
            this.tileControlImagens.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControlImagens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlImagens.Groups.Add(this.tileGroup);
            this.tileControlImagens.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlImagens.Location = new System.Drawing.Point(0, 0);
            this.tileControlImagens.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.tileControlImagens.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tileControlImagens.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileControlImagens.MaxId = 34;
            this.tileControlImagens.Name = "tileControlImagens";
            this.tileControlImagens.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlImagens.Padding = new System.Windows.Forms.Padding(15, 8, 15, 8);
            this.tileControlImagens.SelectionColor = System.Drawing.Color.Empty;
            this.tileControlImagens.Size = new System.Drawing.Size(791, 296);
            this.tileControlImagens.TabIndex = 5;
            this.tileControlImagens.Text = "tileControl1";
            this.tileControlImagens.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup
            // 
            this.tileGroup.Name = "tileGroup";
            // 
            // labelNenhuma
            // 
            this.labelNenhuma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhuma.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.labelNenhuma.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhuma.Location = new System.Drawing.Point(0, 0);
            this.labelNenhuma.Name = "labelNenhuma";
            this.labelNenhuma.Size = new System.Drawing.Size(791, 296);
            this.labelNenhuma.TabIndex = 4;
            this.labelNenhuma.Text = "Nenhuma imagem encontrada";
            this.labelNenhuma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.buttonAddImagem);
            this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Controls.Add(this.buttonConfirmar);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(0, 390);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(797, 81);
            this.panelBotoes.TabIndex = 2;
            // 
            // buttonAddImagem
            // 
            this.buttonAddImagem.BackColor = System.Drawing.Color.FromArgb(243, 156, 18);
            this.buttonAddImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAddImagem.FlatAppearance.BorderSize = 0;
            this.buttonAddImagem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddImagem.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonAddImagem.ForeColor = System.Drawing.Color.White;
            this.buttonAddImagem.Image = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonAddImagem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddImagem.Location = new System.Drawing.Point(124, 11);
            this.buttonAddImagem.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAddImagem.Name = "buttonAddImagem";
            this.buttonAddImagem.Padding = new System.Windows.Forms.Padding(5);
            this.buttonAddImagem.Size = new System.Drawing.Size(188, 53);
            this.buttonAddImagem.TabIndex = 20;
            this.buttonAddImagem.Text = "Adicionar [F2]";
            this.buttonAddImagem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAddImagem.UseVisualStyleBackColor = false;
            this.buttonAddImagem.Click += new System.EventHandler(this.buttonAddImagem_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(6, 54);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 19;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 11);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 38);
            this.BtnSair.TabIndex = 18;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonConfirmar
            // 
            this.buttonConfirmar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonConfirmar.FlatAppearance.BorderSize = 0;
            this.buttonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfirmar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonConfirmar.ForeColor = System.Drawing.Color.White;
            this.buttonConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonConfirmar.Location = new System.Drawing.Point(594, 11);
            this.buttonConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonConfirmar.Name = "buttonConfirmar";
            this.buttonConfirmar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonConfirmar.Size = new System.Drawing.Size(188, 53);
            this.buttonConfirmar.TabIndex = 17;
            this.buttonConfirmar.Text = "Confirmar [F5]";
            this.buttonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonConfirmar.UseVisualStyleBackColor = false;
            this.buttonConfirmar.Click += new System.EventHandler(this.buttonConfirmar_Click);
            // 
            // panelDados
            // 
            this.panelDados.BackColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.panelDados.Controls.Add(this.labelDescricaoProduto);
            this.panelDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDados.Location = new System.Drawing.Point(0, 0);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Size = new System.Drawing.Size(797, 88);
            this.panelDados.TabIndex = 3;
            // 
            // labelDescricaoProduto
            // 
            this.labelDescricaoProduto.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDescricaoProduto.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelDescricaoProduto.ForeColor = System.Drawing.Color.White;
            this.labelDescricaoProduto.Location = new System.Drawing.Point(0, 0);
            this.labelDescricaoProduto.Name = "labelDescricaoProduto";
            this.labelDescricaoProduto.Size = new System.Drawing.Size(797, 46);
            this.labelDescricaoProduto.TabIndex = 0;
            this.labelDescricaoProduto.Text = "DESCRICAO DO PRODUTO";
            this.labelDescricaoProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormGaleria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 471);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGaleria";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Galeria do Produto";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormGaleria_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelMiniatura.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelMiniatura;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonConfirmar;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.Label labelDescricaoProduto;
        private System.Windows.Forms.Label labelNenhuma;
        private System.Windows.Forms.Button buttonAddImagem;
        private DevExpress.XtraEditors.TileControl tileControlImagens;
        private DevExpress.XtraEditors.TileGroup tileGroup;
    }
}
