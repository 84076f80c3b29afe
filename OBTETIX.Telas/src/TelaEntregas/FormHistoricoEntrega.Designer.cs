namespace OBTETIX.Telas.TelaEntregas
{
    partial class FormHistoricoEntrega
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHistoricoEntrega));
            this.gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelDataVenda = new System.Windows.Forms.Label();
            this.labelVenda = new System.Windows.Forms.Label();
            this.labelNomeDoCliente = new System.Windows.Forms.Label();
            this.textBoxPesquisaVenda = new System.Windows.Forms.TextBox();
            this.labelNenhumaVendaEncontrada = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItens)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlProdutos
            // 
            this.gridControlProdutos.Dock = System.Windows.Forms.DockStyle.Bottom;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlProdutos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlProdutos.Location = new System.Drawing.Point(0, 125);
            this.gridControlProdutos.MainView = this.gridViewItens;
            this.gridControlProdutos.Name = "gridControlProdutos";
            this.gridControlProdutos.Size = new System.Drawing.Size(661, 474);
            this.gridControlProdutos.TabIndex = 0;
            this.gridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItens});
            // 
            // gridViewItens
            // 
            this.gridViewItens.ActiveFilterEnabled = false;
            this.gridViewItens.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewItens.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewItens.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewItens.Appearance.Row.Options.UseFont = true;
            this.gridViewItens.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewItens.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewItens.GridControl = this.gridControlProdutos;
            this.gridViewItens.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewItens.Name = "gridViewItens";
            this.gridViewItens.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewItens.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewItens.OptionsMenu.EnableColumnMenu = false;
            this.gridViewItens.OptionsMenu.EnableFooterMenu = false;
            this.gridViewItens.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewItens.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewItens.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewItens.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewItens.OptionsMenu.ShowSplitItem = false;
            this.gridViewItens.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewItens.OptionsView.ShowGroupPanel = false;
            this.gridViewItens.OptionsView.ShowIndicator = false;
            this.gridViewItens.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewItens.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewItens_RowCellStyle);
            // 
            // labelDataVenda
            // 
            this.labelDataVenda.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDataVenda.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelDataVenda.ForeColor = System.Drawing.Color.Gray;
            this.labelDataVenda.Location = new System.Drawing.Point(0, 62);
            this.labelDataVenda.Name = "labelDataVenda";
            this.labelDataVenda.Size = new System.Drawing.Size(661, 31);
            this.labelDataVenda.TabIndex = 2;
            this.labelDataVenda.Text = "Data da venda: 01/01/2001 00:00";
            this.labelDataVenda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelVenda
            // 
            this.labelVenda.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelVenda.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.labelVenda.ForeColor = System.Drawing.Color.Gray;
            this.labelVenda.Location = new System.Drawing.Point(0, 31);
            this.labelVenda.Name = "labelVenda";
            this.labelVenda.Size = new System.Drawing.Size(661, 31);
            this.labelVenda.TabIndex = 1;
            this.labelVenda.Text = "Venda Nº 144";
            this.labelVenda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNomeDoCliente
            // 
            this.labelNomeDoCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelNomeDoCliente.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelNomeDoCliente.ForeColor = System.Drawing.Color.Gray;
            this.labelNomeDoCliente.Location = new System.Drawing.Point(0, 0);
            this.labelNomeDoCliente.Name = "labelNomeDoCliente";
            this.labelNomeDoCliente.Size = new System.Drawing.Size(661, 31);
            this.labelNomeDoCliente.TabIndex = 0;
            this.labelNomeDoCliente.Text = "NOME DO CLIENTE";
            this.labelNomeDoCliente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxPesquisaVenda
            // 
            this.textBoxPesquisaVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPesquisaVenda.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.textBoxPesquisaVenda.Location = new System.Drawing.Point(0, 93);
            this.textBoxPesquisaVenda.Name = "textBoxPesquisaVenda";
            this.textBoxPesquisaVenda.Size = new System.Drawing.Size(661, 26);
            this.textBoxPesquisaVenda.TabIndex = 3;
            this.textBoxPesquisaVenda.TextChanged += new System.EventHandler(this.textBoxPesquisaVenda_TextChanged);
            // 
            // labelNenhumaVendaEncontrada
            // 
            this.labelNenhumaVendaEncontrada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNenhumaVendaEncontrada.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNenhumaVendaEncontrada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.labelNenhumaVendaEncontrada.Location = new System.Drawing.Point(1, 122);
            this.labelNenhumaVendaEncontrada.Name = "labelNenhumaVendaEncontrada";
            this.labelNenhumaVendaEncontrada.Size = new System.Drawing.Size(660, 30);
            this.labelNenhumaVendaEncontrada.TabIndex = 5;
            this.labelNenhumaVendaEncontrada.Text = "Nada encontrado para:";
            this.labelNenhumaVendaEncontrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelNenhumaVendaEncontrada.Visible = false;
            // 
            // FormHistoricoEntrega
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 599);
            this.Controls.Add(this.labelNenhumaVendaEncontrada);
            this.Controls.Add(this.textBoxPesquisaVenda);
            this.Controls.Add(this.labelDataVenda);
            this.Controls.Add(this.labelVenda);
            this.Controls.Add(this.labelNomeDoCliente);
            this.Controls.Add(this.gridControlProdutos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHistoricoEntrega";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Histórico entrega";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormHistoricoEntrega_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControlProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItens;
        private System.Windows.Forms.Label labelDataVenda;
        private System.Windows.Forms.Label labelVenda;
        private System.Windows.Forms.Label labelNomeDoCliente;
        private System.Windows.Forms.TextBox textBoxPesquisaVenda;
        private System.Windows.Forms.Label labelNenhumaVendaEncontrada;
    }
}
