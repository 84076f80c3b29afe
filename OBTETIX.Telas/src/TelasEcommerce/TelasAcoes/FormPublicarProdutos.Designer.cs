namespace OBTETIX.Telas.TelasEcommerce.TelasAcoes
{
    partial class FormPublicarProdutos
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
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
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPublicarProdutos));
            this.tableLayoutPanelProdutosImpostos = new System.Windows.Forms.TableLayoutPanel();
            this.panelProdutosImpostos = new System.Windows.Forms.Panel();
            this.panelGridProdutos = new System.Windows.Forms.Panel();
            this.tableLayoutPanelProdutos = new System.Windows.Forms.TableLayoutPanel();
            this.panelOpcoesProduto = new System.Windows.Forms.Panel();
            this.buttonInlcuirProdutos2 = new System.Windows.Forms.Button();
            this.buttonPublicar = new System.Windows.Forms.Button();
            this.buttonSair = new System.Windows.Forms.Button();
            this.panelProdutos = new System.Windows.Forms.Panel();
            this.buttonIncluirProdutos = new System.Windows.Forms.Button();
            this.labelNenhumProduto = new System.Windows.Forms.Label();
            this.gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonCategorias = new System.Windows.Forms.Button();
            this.tableLayoutPanelProdutosImpostos.SuspendLayout();
            this.panelProdutosImpostos.SuspendLayout();
            this.panelGridProdutos.SuspendLayout();
            this.tableLayoutPanelProdutos.SuspendLayout();
            this.panelOpcoesProduto.SuspendLayout();
            this.panelProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelProdutosImpostos
            // 
            this.tableLayoutPanelProdutosImpostos.ColumnCount = 1;
            this.tableLayoutPanelProdutosImpostos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProdutosImpostos.Controls.Add(this.panelProdutosImpostos, 0, 0);
            this.tableLayoutPanelProdutosImpostos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelProdutosImpostos.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelProdutosImpostos.Name = "tableLayoutPanelProdutosImpostos";
            this.tableLayoutPanelProdutosImpostos.RowCount = 1;
            this.tableLayoutPanelProdutosImpostos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProdutosImpostos.Size = new System.Drawing.Size(737, 587);
            this.tableLayoutPanelProdutosImpostos.TabIndex = 8;
            // 
            // panelProdutosImpostos
            // 
            this.panelProdutosImpostos.Controls.Add(this.panelGridProdutos);
            this.panelProdutosImpostos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProdutosImpostos.Location = new System.Drawing.Point(2, 2);
            this.panelProdutosImpostos.Margin = new System.Windows.Forms.Padding(2);
            this.panelProdutosImpostos.Name = "panelProdutosImpostos";
            this.panelProdutosImpostos.Size = new System.Drawing.Size(733, 583);
            this.panelProdutosImpostos.TabIndex = 3;
            // 
            // panelGridProdutos
            // 
            this.panelGridProdutos.Controls.Add(this.tableLayoutPanelProdutos);
            this.panelGridProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGridProdutos.Location = new System.Drawing.Point(0, 0);
            this.panelGridProdutos.Name = "panelGridProdutos";
            this.panelGridProdutos.Size = new System.Drawing.Size(733, 583);
            this.panelGridProdutos.TabIndex = 1;
            // 
            // tableLayoutPanelProdutos
            // 
            this.tableLayoutPanelProdutos.ColumnCount = 1;
            this.tableLayoutPanelProdutos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProdutos.Controls.Add(this.panelOpcoesProduto, 0, 1);
            this.tableLayoutPanelProdutos.Controls.Add(this.panelProdutos, 0, 0);
            this.tableLayoutPanelProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelProdutos.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelProdutos.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelProdutos.Name = "tableLayoutPanelProdutos";
            this.tableLayoutPanelProdutos.RowCount = 2;
            this.tableLayoutPanelProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.tableLayoutPanelProdutos.Size = new System.Drawing.Size(733, 583);
            this.tableLayoutPanelProdutos.TabIndex = 0;
            // 
            // panelOpcoesProduto
            // 
            this.panelOpcoesProduto.Controls.Add(this.buttonCategorias);
            this.panelOpcoesProduto.Controls.Add(this.buttonInlcuirProdutos2);
            this.panelOpcoesProduto.Controls.Add(this.buttonPublicar);
            this.panelOpcoesProduto.Controls.Add(this.buttonSair);
            this.panelOpcoesProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOpcoesProduto.Location = new System.Drawing.Point(0, 522);
            this.panelOpcoesProduto.Margin = new System.Windows.Forms.Padding(0);
            this.panelOpcoesProduto.Name = "panelOpcoesProduto";
            this.panelOpcoesProduto.Size = new System.Drawing.Size(733, 61);
            this.panelOpcoesProduto.TabIndex = 0;
            // 
            // buttonInlcuirProdutos2
            // 
            this.buttonInlcuirProdutos2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInlcuirProdutos2.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonInlcuirProdutos2.ForeColor = System.Drawing.Color.Black;
            this.buttonInlcuirProdutos2.Location = new System.Drawing.Point(357, 7);
            this.buttonInlcuirProdutos2.Name = "buttonInlcuirProdutos2";
            this.buttonInlcuirProdutos2.Size = new System.Drawing.Size(179, 46);
            this.buttonInlcuirProdutos2.TabIndex = 3;
            this.buttonInlcuirProdutos2.Text = "Incluir Produtos";
            this.buttonInlcuirProdutos2.UseVisualStyleBackColor = true;
            this.buttonInlcuirProdutos2.Visible = false;
            this.buttonInlcuirProdutos2.Click += new System.EventHandler(this.buttonIncluirProdutos_Click);
            // 
            // buttonPublicar
            // 
            this.buttonPublicar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPublicar.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonPublicar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonPublicar.Location = new System.Drawing.Point(542, 7);
            this.buttonPublicar.Name = "buttonPublicar";
            this.buttonPublicar.Size = new System.Drawing.Size(181, 46);
            this.buttonPublicar.TabIndex = 1;
            this.buttonPublicar.Text = "Publicar";
            this.buttonPublicar.UseVisualStyleBackColor = true;
            this.buttonPublicar.Click += new System.EventHandler(this.buttonPublicar_Click);
            // 
            // buttonSair
            // 
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonSair.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemoveMessageBox;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(6, 7);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.buttonSair.Size = new System.Drawing.Size(120, 46);
            this.buttonSair.TabIndex = 0;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = true;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // panelProdutos
            // 
            this.panelProdutos.Controls.Add(this.buttonIncluirProdutos);
            this.panelProdutos.Controls.Add(this.labelNenhumProduto);
            this.panelProdutos.Controls.Add(this.gridControlProdutos);
            this.panelProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProdutos.Location = new System.Drawing.Point(3, 3);
            this.panelProdutos.Name = "panelProdutos";
            this.panelProdutos.Size = new System.Drawing.Size(727, 516);
            this.panelProdutos.TabIndex = 1;
            // 
            // buttonIncluirProdutos
            // 
            this.buttonIncluirProdutos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIncluirProdutos.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonIncluirProdutos.ForeColor = System.Drawing.Color.Black;
            this.buttonIncluirProdutos.Location = new System.Drawing.Point(196, 286);
            this.buttonIncluirProdutos.Name = "buttonIncluirProdutos";
            this.buttonIncluirProdutos.Size = new System.Drawing.Size(335, 46);
            this.buttonIncluirProdutos.TabIndex = 2;
            this.buttonIncluirProdutos.Text = "Incluir Produtos";
            this.buttonIncluirProdutos.UseVisualStyleBackColor = true;
            this.buttonIncluirProdutos.Click += new System.EventHandler(this.buttonIncluirProdutos_Click);
            // 
            // labelNenhumProduto
            // 
            this.labelNenhumProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumProduto.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.labelNenhumProduto.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumProduto.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumProduto.Name = "labelNenhumProduto";
            this.labelNenhumProduto.Size = new System.Drawing.Size(727, 516);
            this.labelNenhumProduto.TabIndex = 1;
            this.labelNenhumProduto.Text = "Nenhum produto para publicar";
            this.labelNenhumProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlProdutos
            // 
            this.gridControlProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlProdutos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlProdutos.Location = new System.Drawing.Point(0, 0);
            this.gridControlProdutos.LookAndFeel.SkinName = "The Bezier";
            this.gridControlProdutos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlProdutos.MainView = this.gridViewProdutos;
            this.gridControlProdutos.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlProdutos.Name = "gridControlProdutos";
            this.gridControlProdutos.Size = new System.Drawing.Size(727, 516);
            this.gridControlProdutos.TabIndex = 0;
            this.gridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos});
            this.gridControlProdutos.Visible = false;
            // 
            // gridViewProdutos
            // 
            this.gridViewProdutos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewProdutos.Appearance.Row.Options.UseFont = true;
            this.gridViewProdutos.GridControl = this.gridControlProdutos;
            this.gridViewProdutos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            // 
            // buttonCategorias
            // 
            this.buttonCategorias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCategorias.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonCategorias.ForeColor = System.Drawing.Color.Black;
            this.buttonCategorias.Location = new System.Drawing.Point(132, 7);
            this.buttonCategorias.Name = "buttonCategorias";
            this.buttonCategorias.Size = new System.Drawing.Size(179, 46);
            this.buttonCategorias.TabIndex = 4;
            this.buttonCategorias.Text = "Atualizar Categorias";
            this.buttonCategorias.UseVisualStyleBackColor = true;
            this.buttonCategorias.Click += new System.EventHandler(this.buttonCategorias_Click);
            // 
            // FormPublicarProdutos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 587);
            this.Controls.Add(this.tableLayoutPanelProdutosImpostos);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPublicarProdutos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "eCommerce - Publicação em Massa";
            this.Load += new System.EventHandler(this.FormPublicarProdutos_Load);
            this.tableLayoutPanelProdutosImpostos.ResumeLayout(false);
            this.panelProdutosImpostos.ResumeLayout(false);
            this.panelGridProdutos.ResumeLayout(false);
            this.tableLayoutPanelProdutos.ResumeLayout(false);
            this.panelOpcoesProduto.ResumeLayout(false);
            this.panelProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelProdutosImpostos;
        private System.Windows.Forms.Panel panelProdutosImpostos;
        private System.Windows.Forms.Panel panelGridProdutos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelProdutos;
        private System.Windows.Forms.Panel panelOpcoesProduto;
        private System.Windows.Forms.Button buttonPublicar;
        private System.Windows.Forms.Button buttonSair;
        private System.Windows.Forms.Panel panelProdutos;
        private System.Windows.Forms.Label labelNenhumProduto;
        private DevExpress.XtraGrid.GridControl gridControlProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutos;
        private System.Windows.Forms.Button buttonIncluirProdutos;
        private System.Windows.Forms.Button buttonInlcuirProdutos2;
        private System.Windows.Forms.Button buttonCategorias;
    }
}
