namespace OBTETIX.Configuracao
{
    partial class FormPesquisarInformacaoAdicional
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesquisarInformacaoAdicional));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelDetalheInformacao = new System.Windows.Forms.Panel();
            this.labelQtdCaracteresInfoAdic = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.textBoxInformacoesAdicionais = new System.Windows.Forms.TextBox();
            this.panelGridInformacoes = new System.Windows.Forms.Panel();
            this.gridControlinformacoesAdicionais = new DevExpress.XtraGrid.GridControl();
            this.gridViewInformacoesAdicionais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumaCadastrada = new System.Windows.Forms.Label();
            this.panelPesquisa = new System.Windows.Forms.Panel();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonSelecionar = new System.Windows.Forms.Button();
            this.TxtBoxDescricao = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelDetalheInformacao.SuspendLayout();
            this.panelGridInformacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlinformacoesAdicionais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInformacoesAdicionais)).BeginInit();
            this.panelPesquisa.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelDetalheInformacao, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelGridInformacoes, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelPesquisa, 0, 0);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(558, 520);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelDetalheInformacao
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelDetalheInformacao, 2);
            this.panelDetalheInformacao.Controls.Add(this.labelQtdCaracteresInfoAdic);
            this.panelDetalheInformacao.Controls.Add(this.label2);
            this.panelDetalheInformacao.Controls.Add(this.labelDescricao);
            this.panelDetalheInformacao.Controls.Add(this.textBoxInformacoesAdicionais);
            this.panelDetalheInformacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetalheInformacao.Location = new System.Drawing.Point(3, 323);
            this.panelDetalheInformacao.Name = "panelDetalheInformacao";
            this.panelDetalheInformacao.Size = new System.Drawing.Size(552, 194);
            this.panelDetalheInformacao.TabIndex = 2;
            // 
            // labelQtdCaracteresInfoAdic
            // 
            this.labelQtdCaracteresInfoAdic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelQtdCaracteresInfoAdic.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelQtdCaracteresInfoAdic.ForeColor = System.Drawing.Color.Gray;
            this.labelQtdCaracteresInfoAdic.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQtdCaracteresInfoAdic.Location = new System.Drawing.Point(450, 171);
            this.labelQtdCaracteresInfoAdic.Name = "labelQtdCaracteresInfoAdic";
            this.labelQtdCaracteresInfoAdic.Size = new System.Drawing.Size(93, 17);
            this.labelQtdCaracteresInfoAdic.TabIndex = 65;
            this.labelQtdCaracteresInfoAdic.Text = "0/1000";
            this.labelQtdCaracteresInfoAdic.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(6, 173);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(434, 16);
            this.label2.TabIndex = 64;
            this.label2.Text = "As quebras de linha serão removidas ao inserir as informações adicionais na nota.";
            // 
            // labelDescricao
            // 
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelDescricao.Location = new System.Drawing.Point(9, 13);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(534, 34);
            this.labelDescricao.TabIndex = 2;
            this.labelDescricao.Text = "Descricao";
            this.labelDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxInformacoesAdicionais
            // 
            this.textBoxInformacoesAdicionais.Enabled = false;
            this.textBoxInformacoesAdicionais.Location = new System.Drawing.Point(9, 50);
            this.textBoxInformacoesAdicionais.Multiline = true;
            this.textBoxInformacoesAdicionais.Name = "textBoxInformacoesAdicionais";
            this.textBoxInformacoesAdicionais.Size = new System.Drawing.Size(534, 120);
            this.textBoxInformacoesAdicionais.TabIndex = 1;
            this.textBoxInformacoesAdicionais.TextChanged += new System.EventHandler(this.textBoxInformacoesAdicionais_TextChanged);
            // 
            // panelGridInformacoes
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelGridInformacoes, 2);
            this.panelGridInformacoes.Controls.Add(this.gridControlinformacoesAdicionais);
            this.panelGridInformacoes.Controls.Add(this.labelNenhumaCadastrada);
            this.panelGridInformacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGridInformacoes.Location = new System.Drawing.Point(3, 88);
            this.panelGridInformacoes.Name = "panelGridInformacoes";
            this.panelGridInformacoes.Size = new System.Drawing.Size(552, 229);
            this.panelGridInformacoes.TabIndex = 1;
            // 
            // gridControlinformacoesAdicionais
            // 
            this.gridControlinformacoesAdicionais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlinformacoesAdicionais.Location = new System.Drawing.Point(0, 0);
            this.gridControlinformacoesAdicionais.MainView = this.gridViewInformacoesAdicionais;
            this.gridControlinformacoesAdicionais.Name = "gridControlinformacoesAdicionais";
            this.gridControlinformacoesAdicionais.Size = new System.Drawing.Size(552, 229);
            this.gridControlinformacoesAdicionais.TabIndex = 3;
            this.gridControlinformacoesAdicionais.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInformacoesAdicionais});
            // 
            // gridViewInformacoesAdicionais
            // 
            this.gridViewInformacoesAdicionais.ActiveFilterEnabled = false;
            this.gridViewInformacoesAdicionais.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewInformacoesAdicionais.Appearance.Row.Options.UseFont = true;
            this.gridViewInformacoesAdicionais.GridControl = this.gridControlinformacoesAdicionais;
            this.gridViewInformacoesAdicionais.Name = "gridViewInformacoesAdicionais";
            this.gridViewInformacoesAdicionais.OptionsMenu.EnableColumnMenu = false;
            this.gridViewInformacoesAdicionais.OptionsMenu.EnableFooterMenu = false;
            this.gridViewInformacoesAdicionais.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewInformacoesAdicionais.OptionsView.ShowGroupPanel = false;
            this.gridViewInformacoesAdicionais.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewInformacoesAdicionais_RowClick);
            this.gridViewInformacoesAdicionais.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewInformacoesAdicionais_FocusedRowObjectChanged);
            this.gridViewInformacoesAdicionais.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewInformacoesAdicionais_KeyDown);
            // 
            // labelNenhumaCadastrada
            // 
            this.labelNenhumaCadastrada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumaCadastrada.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelNenhumaCadastrada.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaCadastrada.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumaCadastrada.Name = "labelNenhumaCadastrada";
            this.labelNenhumaCadastrada.Size = new System.Drawing.Size(552, 229);
            this.labelNenhumaCadastrada.TabIndex = 65;
            this.labelNenhumaCadastrada.Text = "Nenhuma informação adicional cadastrada.";
            this.labelNenhumaCadastrada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNenhumaCadastrada.Visible = false;
            // 
            // panelPesquisa
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelPesquisa, 2);
            this.panelPesquisa.Controls.Add(this.labelNadaEncontrado);
            this.panelPesquisa.Controls.Add(this.label14);
            this.panelPesquisa.Controls.Add(this.buttonSelecionar);
            this.panelPesquisa.Controls.Add(this.TxtBoxDescricao);
            this.panelPesquisa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPesquisa.Location = new System.Drawing.Point(3, 3);
            this.panelPesquisa.Name = "panelPesquisa";
            this.panelPesquisa.Size = new System.Drawing.Size(552, 79);
            this.panelPesquisa.TabIndex = 0;
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(9, 56);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(534, 101);
            this.labelNadaEncontrado.TabIndex = 9;
            this.labelNadaEncontrado.Text = "Nada encontrado para:";
            this.labelNadaEncontrado.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(5, 1);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 19);
            this.label14.TabIndex = 8;
            this.label14.Text = "Pesquisar";
            // 
            // buttonSelecionar
            // 
            this.buttonSelecionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelecionar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonSelecionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionar.FlatAppearance.BorderSize = 0;
            this.buttonSelecionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionar.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonSelecionar.ForeColor = System.Drawing.Color.White;
            this.buttonSelecionar.Image = global::OBTETIX.Configuracao.Properties.Resources.IconOk3;
            this.buttonSelecionar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSelecionar.Location = new System.Drawing.Point(433, 20);
            this.buttonSelecionar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSelecionar.Name = "buttonSelecionar";
            this.buttonSelecionar.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.buttonSelecionar.Size = new System.Drawing.Size(110, 34);
            this.buttonSelecionar.TabIndex = 7;
            this.buttonSelecionar.Text = "Selecionar";
            this.buttonSelecionar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSelecionar.UseVisualStyleBackColor = false;
            this.buttonSelecionar.Click += new System.EventHandler(this.buttonSelecionar_Click);
            // 
            // TxtBoxDescricao
            // 
            this.TxtBoxDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.TxtBoxDescricao.Location = new System.Drawing.Point(9, 20);
            this.TxtBoxDescricao.Name = "TxtBoxDescricao";
            this.TxtBoxDescricao.Size = new System.Drawing.Size(418, 34);
            this.TxtBoxDescricao.TabIndex = 6;
            this.TxtBoxDescricao.TextChanged += new System.EventHandler(this.TxtBoxDescricao_TextChanged);
            this.TxtBoxDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxDescricao_KeyDown);
            // 
            // FormPesquisarInformacaoAdicional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 520);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPesquisarInformacaoAdicional";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selecionar informação adicional";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPesquisarInformacaoAdicional_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelDetalheInformacao.ResumeLayout(false);
            this.panelDetalheInformacao.PerformLayout();
            this.panelGridInformacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlinformacoesAdicionais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInformacoesAdicionais)).EndInit();
            this.panelPesquisa.ResumeLayout(false);
            this.panelPesquisa.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelDetalheInformacao;
        private System.Windows.Forms.Panel panelGridInformacoes;
        private System.Windows.Forms.Panel panelPesquisa;
        private DevExpress.XtraGrid.GridControl gridControlinformacoesAdicionais;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInformacoesAdicionais;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button buttonSelecionar;
        private System.Windows.Forms.TextBox TxtBoxDescricao;
        private System.Windows.Forms.TextBox textBoxInformacoesAdicionais;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelQtdCaracteresInfoAdic;
        private System.Windows.Forms.Label labelNenhumaCadastrada;
    }
}
