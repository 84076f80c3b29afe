namespace OBTETIX.Telas.Informativas.Especiais
{
    partial class FormExibirLucro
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelTotalLucro = new System.Windows.Forms.Label();
            this.labelTotalLiquido = new System.Windows.Forms.Label();
            this.labelTotalCusto = new System.Windows.Forms.Label();
            this.labelLucro = new System.Windows.Forms.Label();
            this.labelLiquido = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelTotalQuantidade = new System.Windows.Forms.Label();
            this.labelQuantidade = new System.Windows.Forms.Label();
            this.LabelNomeOperador = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelCancelado = new System.Windows.Forms.Label();
            this.gridControlCancelado = new DevExpress.XtraGrid.GridControl();
            this.gridViewCancelado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridControlProdutos = new DevExpress.XtraGrid.GridControl();
            this.GridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCancelado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCancelado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewProdutos)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(799, 558);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.LabelAdministrarAcessos);
            this.panel3.Controls.Add(this.BtnSair);
            this.panel3.Location = new System.Drawing.Point(3, 481);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(793, 74);
            this.panel3.TabIndex = 1;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(5, 53);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 3;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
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
            this.BtnSair.Location = new System.Drawing.Point(8, 4);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(108, 44);
            this.BtnSair.TabIndex = 4;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.GridControlProdutos);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(793, 472);
            this.panel2.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupBox7);
            this.panel5.Location = new System.Drawing.Point(3, 211);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(787, 52);
            this.panel5.TabIndex = 11;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox1);
            this.groupBox7.Controls.Add(this.labelTotalQuantidade);
            this.groupBox7.Controls.Add(this.labelQuantidade);
            this.groupBox7.Controls.Add(this.LabelNomeOperador);
            this.groupBox7.Location = new System.Drawing.Point(5, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(776, 46);
            this.groupBox7.TabIndex = 13;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Total";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelTotalLucro);
            this.groupBox1.Controls.Add(this.labelTotalLiquido);
            this.groupBox1.Controls.Add(this.labelTotalCusto);
            this.groupBox1.Controls.Add(this.labelLucro);
            this.groupBox1.Controls.Add(this.labelLiquido);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(209, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(560, 33);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // labelTotalLucro
            // 
            this.labelTotalLucro.AutoSize = true;
            this.labelTotalLucro.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalLucro.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelTotalLucro.Location = new System.Drawing.Point(496, 9);
            this.labelTotalLucro.Name = "labelTotalLucro";
            this.labelTotalLucro.Size = new System.Drawing.Size(42, 17);
            this.labelTotalLucro.TabIndex = 29;
            this.labelTotalLucro.Text = "Total";
            // 
            // labelTotalLiquido
            // 
            this.labelTotalLiquido.AutoSize = true;
            this.labelTotalLiquido.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalLiquido.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelTotalLiquido.Location = new System.Drawing.Point(325, 9);
            this.labelTotalLiquido.Name = "labelTotalLiquido";
            this.labelTotalLiquido.Size = new System.Drawing.Size(42, 17);
            this.labelTotalLiquido.TabIndex = 28;
            this.labelTotalLiquido.Text = "Total";
            // 
            // labelTotalCusto
            // 
            this.labelTotalCusto.AutoSize = true;
            this.labelTotalCusto.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalCusto.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelTotalCusto.Location = new System.Drawing.Point(118, 9);
            this.labelTotalCusto.Name = "labelTotalCusto";
            this.labelTotalCusto.Size = new System.Drawing.Size(42, 17);
            this.labelTotalCusto.TabIndex = 27;
            this.labelTotalCusto.Text = "Total";
            // 
            // labelLucro
            // 
            this.labelLucro.AutoSize = true;
            this.labelLucro.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLucro.Location = new System.Drawing.Point(392, 9);
            this.labelLucro.Name = "labelLucro";
            this.labelLucro.Size = new System.Drawing.Size(66, 17);
            this.labelLucro.TabIndex = 26;
            this.labelLucro.Text = "Lucro %:";
            // 
            // labelLiquido
            // 
            this.labelLiquido.AutoSize = true;
            this.labelLiquido.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLiquido.Location = new System.Drawing.Point(212, 9);
            this.labelLiquido.Name = "labelLiquido";
            this.labelLiquido.Size = new System.Drawing.Size(62, 17);
            this.labelLiquido.TabIndex = 25;
            this.labelLiquido.Text = "Líquido:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 17);
            this.label1.TabIndex = 24;
            this.label1.Text = "Custo:";
            // 
            // labelTotalQuantidade
            // 
            this.labelTotalQuantidade.AutoSize = true;
            this.labelTotalQuantidade.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalQuantidade.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelTotalQuantidade.Location = new System.Drawing.Point(150, 16);
            this.labelTotalQuantidade.Name = "labelTotalQuantidade";
            this.labelTotalQuantidade.Size = new System.Drawing.Size(42, 17);
            this.labelTotalQuantidade.TabIndex = 20;
            this.labelTotalQuantidade.Text = "Total";
            // 
            // labelQuantidade
            // 
            this.labelQuantidade.AutoSize = true;
            this.labelQuantidade.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelQuantidade.Location = new System.Drawing.Point(21, 16);
            this.labelQuantidade.Name = "labelQuantidade";
            this.labelQuantidade.Size = new System.Drawing.Size(90, 17);
            this.labelQuantidade.TabIndex = 17;
            this.labelQuantidade.Text = "Quantidade:";
            // 
            // LabelNomeOperador
            // 
            this.LabelNomeOperador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelNomeOperador.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.LabelNomeOperador.Location = new System.Drawing.Point(3, 16);
            this.LabelNomeOperador.Name = "LabelNomeOperador";
            this.LabelNomeOperador.Size = new System.Drawing.Size(770, 27);
            this.LabelNomeOperador.TabIndex = 0;
            this.LabelNomeOperador.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.labelCancelado);
            this.panel4.Controls.Add(this.gridControlCancelado);
            this.panel4.Location = new System.Drawing.Point(0, 269);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(790, 200);
            this.panel4.TabIndex = 10;
            // 
            // labelCancelado
            // 
            this.labelCancelado.AutoSize = true;
            this.labelCancelado.Location = new System.Drawing.Point(-2, 2);
            this.labelCancelado.Name = "labelCancelado";
            this.labelCancelado.Size = new System.Drawing.Size(88, 13);
            this.labelCancelado.TabIndex = 12;
            this.labelCancelado.Text = "Ítens cancelados";
            // 
            // gridControlCancelado
            // 
            this.gridControlCancelado.Location = new System.Drawing.Point(1, 18);
            this.gridControlCancelado.MainView = this.gridViewCancelado;
            this.gridControlCancelado.Name = "gridControlCancelado";
            this.gridControlCancelado.Size = new System.Drawing.Size(789, 179);
            this.gridControlCancelado.TabIndex = 11;
            this.gridControlCancelado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCancelado});
            // 
            // gridViewCancelado
            // 
            this.gridViewCancelado.ActiveFilterEnabled = false;
            this.gridViewCancelado.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewCancelado.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewCancelado.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewCancelado.Appearance.Row.Options.UseFont = true;
            this.gridViewCancelado.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewCancelado.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewCancelado.GridControl = this.gridControlCancelado;
            this.gridViewCancelado.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewCancelado.Name = "gridViewCancelado";
            this.gridViewCancelado.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewCancelado.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCancelado.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewCancelado.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewCancelado.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewCancelado.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewCancelado.OptionsMenu.ShowSplitItem = false;
            this.gridViewCancelado.OptionsView.ShowFooter = true;
            this.gridViewCancelado.OptionsView.ShowGroupPanel = false;
            this.gridViewCancelado.OptionsView.ShowIndicator = false;
            this.gridViewCancelado.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // GridControlProdutos
            // 
            this.GridControlProdutos.Location = new System.Drawing.Point(1, 3);
            this.GridControlProdutos.MainView = this.GridViewProdutos;
            this.GridControlProdutos.Name = "GridControlProdutos";
            this.GridControlProdutos.Size = new System.Drawing.Size(793, 205);
            this.GridControlProdutos.TabIndex = 9;
            this.GridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewProdutos});
            // 
            // GridViewProdutos
            // 
            this.GridViewProdutos.ActiveFilterEnabled = false;
            this.GridViewProdutos.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.GridViewProdutos.Appearance.Empty.Options.UseBackColor = true;
            this.GridViewProdutos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.GridViewProdutos.Appearance.Row.Options.UseFont = true;
            this.GridViewProdutos.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.GridViewProdutos.Appearance.ViewCaption.Options.UseFont = true;
            this.GridViewProdutos.GridControl = this.GridControlProdutos;
            this.GridViewProdutos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.GridViewProdutos.Name = "GridViewProdutos";
            this.GridViewProdutos.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.GridViewProdutos.OptionsMenu.EnableColumnMenu = false;
            this.GridViewProdutos.OptionsMenu.EnableFooterMenu = false;
            this.GridViewProdutos.OptionsMenu.EnableGroupPanelMenu = false;
            this.GridViewProdutos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.GridViewProdutos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.GridViewProdutos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.GridViewProdutos.OptionsMenu.ShowSplitItem = false;
            this.GridViewProdutos.OptionsView.ShowGroupPanel = false;
            this.GridViewProdutos.OptionsView.ShowIndicator = false;
            this.GridViewProdutos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // FormExibirLucro
            // 
            this.AccessibleName = "ADM-LISTA-ORCAMENTO-LUCRO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormExibirLucro";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consultar Lucro";
            this.Load += new System.EventHandler(this.FormExibirLucro_Load);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCancelado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCancelado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewProdutos)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button BtnSair;
        private DevExpress.XtraGrid.GridControl GridControlProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewProdutos;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label labelCancelado;
        private DevExpress.XtraGrid.GridControl gridControlCancelado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCancelado;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label labelTotalQuantidade;
        private System.Windows.Forms.Label labelQuantidade;
        private System.Windows.Forms.Label LabelNomeOperador;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelTotalLucro;
        private System.Windows.Forms.Label labelTotalLiquido;
        private System.Windows.Forms.Label labelTotalCusto;
        private System.Windows.Forms.Label labelLucro;
        private System.Windows.Forms.Label labelLiquido;
        private System.Windows.Forms.Label label1;
    }
}
