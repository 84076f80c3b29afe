namespace OBTETIX.Telas.Cadastros.Impostos.ProdutoImpostoPesquisa
{
    partial class FormPesquisarImposto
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesquisarImposto));
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.ButtonSelecionarImposto = new System.Windows.Forms.Button();
            this.TxtBoxDescricao = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gridControlImpDesc = new DevExpress.XtraGrid.GridControl();
            this.gridViewImpDesc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vGridControlDetImposto = new DevExpress.XtraVerticalGrid.VGridControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlImpDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImpDesc)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControlDetImposto)).BeginInit();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.panel4, 2);
            this.panel4.Controls.Add(this.labelNadaEncontrado);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.ButtonSelecionarImposto);
            this.panel4.Controls.Add(this.TxtBoxDescricao);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 2);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(789, 94);
            this.panel4.TabIndex = 1;
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.AutoSize = true;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(9, 66);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(194, 25);
            this.labelNadaEncontrado.TabIndex = 23;
            this.labelNadaEncontrado.Text = "Nada encontrado para:";
            this.labelNadaEncontrado.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(10, 1);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(66, 19);
            this.label14.TabIndex = 1;
            this.label14.Text = "Pesquisar ";
            // 
            // ButtonSelecionarImposto
            // 
            this.ButtonSelecionarImposto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonSelecionarImposto.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.ButtonSelecionarImposto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonSelecionarImposto.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonSelecionarImposto.FlatAppearance.BorderSize = 0;
            this.ButtonSelecionarImposto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSelecionarImposto.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.ButtonSelecionarImposto.ForeColor = System.Drawing.Color.White;
            this.ButtonSelecionarImposto.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.ButtonSelecionarImposto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonSelecionarImposto.Location = new System.Drawing.Point(661, 23);
            this.ButtonSelecionarImposto.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonSelecionarImposto.Name = "ButtonSelecionarImposto";
            this.ButtonSelecionarImposto.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonSelecionarImposto.Size = new System.Drawing.Size(118, 38);
            this.ButtonSelecionarImposto.TabIndex = 1;
            this.ButtonSelecionarImposto.Text = "Selecionar";
            this.ButtonSelecionarImposto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ButtonSelecionarImposto, "Selecionar imposto");
            this.ButtonSelecionarImposto.UseVisualStyleBackColor = false;
            this.ButtonSelecionarImposto.Click += new System.EventHandler(this.ButtonSelecionarImposto_Click);
            // 
            // TxtBoxDescricao
            // 
            this.TxtBoxDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.TxtBoxDescricao.Location = new System.Drawing.Point(14, 23);
            this.TxtBoxDescricao.Name = "TxtBoxDescricao";
            this.TxtBoxDescricao.Size = new System.Drawing.Size(641, 38);
            this.TxtBoxDescricao.TabIndex = 0;
            this.TxtBoxDescricao.TextChanged += new System.EventHandler(this.TxtBoxDescricao_TextChanged);
            this.TxtBoxDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxDescricao_KeyDown);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 301F));
            this.tableLayoutPanel2.Controls.Add(this.gridControlImpDesc, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(793, 492);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // gridControlImpDesc
            // 
            this.gridControlImpDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlImpDesc.Location = new System.Drawing.Point(3, 101);
            this.gridControlImpDesc.MainView = this.gridViewImpDesc;
            this.gridControlImpDesc.Name = "gridControlImpDesc";
            this.gridControlImpDesc.Size = new System.Drawing.Size(486, 388);
            this.gridControlImpDesc.TabIndex = 2;
            this.gridControlImpDesc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewImpDesc});
            // 
            // gridViewImpDesc
            // 
            this.gridViewImpDesc.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewImpDesc.Appearance.Row.Options.UseFont = true;
            this.gridViewImpDesc.GridControl = this.gridControlImpDesc;
            this.gridViewImpDesc.Name = "gridViewImpDesc";
            this.gridViewImpDesc.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewImpDesc.OptionsView.ShowGroupPanel = false;
            this.gridViewImpDesc.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewImpDesc_RowClick);
            this.gridViewImpDesc.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewImpDesc_FocusedRowObjectChanged);
            this.gridViewImpDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewImpDesc_KeyDown);
            this.gridViewImpDesc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridViewImpDesc_KeyPress);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vGridControlDetImposto);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(494, 100);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.MaximumSize = new System.Drawing.Size(297, 390);
            this.panel1.MinimumSize = new System.Drawing.Size(297, 390);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(297, 390);
            this.panel1.TabIndex = 8;
            // 
            // vGridControlDetImposto
            // 
            this.vGridControlDetImposto.Appearance.RecordValue.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.vGridControlDetImposto.Appearance.RecordValue.Options.UseFont = true;
            this.vGridControlDetImposto.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.vGridControlDetImposto.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.vGridControlDetImposto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGridControlDetImposto.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.vGridControlDetImposto.Location = new System.Drawing.Point(0, 0);
            this.vGridControlDetImposto.Name = "vGridControlDetImposto";
            this.vGridControlDetImposto.OptionsBehavior.ResizeHeaderPanel = false;
            this.vGridControlDetImposto.OptionsBehavior.ResizeRowHeaders = false;
            this.vGridControlDetImposto.OptionsBehavior.ResizeRowValues = false;
            this.vGridControlDetImposto.RecordWidth = 170;
            this.vGridControlDetImposto.Size = new System.Drawing.Size(297, 390);
            this.vGridControlDetImposto.TabIndex = 78;
            // 
            // FormPesquisarImposto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 492);
            this.Controls.Add(this.tableLayoutPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPesquisarImposto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pesquisar Imposto";
            this.Load += new System.EventHandler(this.FormPesquisarImposto_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPesquisarImposto_KeyDown);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlImpDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImpDesc)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vGridControlDetImposto)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraGrid.GridControl gridControlImpDesc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewImpDesc;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button ButtonSelecionarImposto;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox TxtBoxDescricao;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControlDetImposto;
    }
}
