namespace OBTETIX.Telas.TelasOrdemDeServico
{
    partial class FormVisualizarSinal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVisualizarSinal));
            this.tableLayoutPanelSinal = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonEstornar = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonImprimir = new System.Windows.Forms.Button();
            this.panelPagamentos = new System.Windows.Forms.Panel();
            this.gridControlPagamentos = new DevExpress.XtraGrid.GridControl();
            this.gridViewPagamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCabecalho = new System.Windows.Forms.Panel();
            this.groupBoxCaixa = new System.Windows.Forms.GroupBox();
            this.labelCaixa = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelUsuario = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelDataLancamento = new System.Windows.Forms.Label();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.labelValor = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelValorDevolvido = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelValorRestante = new System.Windows.Forms.Label();
            this.labelEstornado = new System.Windows.Forms.Label();
            this.tableLayoutPanelSinal.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelPagamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagamentos)).BeginInit();
            this.panelCabecalho.SuspendLayout();
            this.groupBoxCaixa.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelSinal
            // 
            this.tableLayoutPanelSinal.ColumnCount = 2;
            this.tableLayoutPanelSinal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSinal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSinal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelSinal.Controls.Add(this.panelPagamentos, 0, 1);
            this.tableLayoutPanelSinal.Controls.Add(this.panelCabecalho, 0, 0);
            this.tableLayoutPanelSinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSinal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelSinal.Name = "tableLayoutPanelSinal";
            this.tableLayoutPanelSinal.RowCount = 3;
            this.tableLayoutPanelSinal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 235F));
            this.tableLayoutPanelSinal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSinal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelSinal.Size = new System.Drawing.Size(611, 480);
            this.tableLayoutPanelSinal.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.tableLayoutPanelSinal.SetColumnSpan(this.panelBotoes, 2);
            this.panelBotoes.Controls.Add(this.buttonEstornar);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Controls.Add(this.buttonImprimir);
            this.panelBotoes.Controls.Add(this.labelEstornado);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 403);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(605, 74);
            this.panelBotoes.TabIndex = 2;
            // 
            // buttonEstornar
            // 
            this.buttonEstornar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEstornar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.buttonEstornar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEstornar.FlatAppearance.BorderSize = 0;
            this.buttonEstornar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEstornar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonEstornar.ForeColor = System.Drawing.Color.White;
            this.buttonEstornar.Image = global::OBTETIX.Telas.Properties.Resources.IconEstorno;
            this.buttonEstornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEstornar.Location = new System.Drawing.Point(307, 11);
            this.buttonEstornar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEstornar.Name = "buttonEstornar";
            this.buttonEstornar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonEstornar.Size = new System.Drawing.Size(135, 52);
            this.buttonEstornar.TabIndex = 56;
            this.buttonEstornar.Text = "Estornar";
            this.buttonEstornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEstornar.UseVisualStyleBackColor = false;
            this.buttonEstornar.Click += new System.EventHandler(this.buttonEstornar_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 11);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(107, 52);
            this.BtnSair.TabIndex = 15;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonImprimir
            // 
            this.buttonImprimir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimir.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonImprimir.FlatAppearance.BorderSize = 0;
            this.buttonImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimir.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonImprimir.ForeColor = System.Drawing.Color.White;
            this.buttonImprimir.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimir.Location = new System.Drawing.Point(448, 11);
            this.buttonImprimir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Padding = new System.Windows.Forms.Padding(10);
            this.buttonImprimir.Size = new System.Drawing.Size(148, 52);
            this.buttonImprimir.TabIndex = 14;
            this.buttonImprimir.Text = "Reimprimir";
            this.buttonImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImprimir.UseVisualStyleBackColor = false;
            this.buttonImprimir.Click += new System.EventHandler(this.buttonImprimir_Click);
            // 
            // panelPagamentos
            // 
            this.tableLayoutPanelSinal.SetColumnSpan(this.panelPagamentos, 2);
            this.panelPagamentos.Controls.Add(this.gridControlPagamentos);
            this.panelPagamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPagamentos.Location = new System.Drawing.Point(3, 238);
            this.panelPagamentos.Name = "panelPagamentos";
            this.panelPagamentos.Size = new System.Drawing.Size(605, 159);
            this.panelPagamentos.TabIndex = 1;
            // 
            // gridControlPagamentos
            // 
            this.gridControlPagamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPagamentos.Location = new System.Drawing.Point(0, 0);
            this.gridControlPagamentos.MainView = this.gridViewPagamentos;
            this.gridControlPagamentos.Name = "gridControlPagamentos";
            this.gridControlPagamentos.Size = new System.Drawing.Size(605, 159);
            this.gridControlPagamentos.TabIndex = 6;
            this.gridControlPagamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPagamentos});
            this.gridControlPagamentos.Visible = false;
            // 
            // gridViewPagamentos
            // 
            this.gridViewPagamentos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewPagamentos.Appearance.Row.Options.UseFont = true;
            this.gridViewPagamentos.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewPagamentos.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewPagamentos.GridControl = this.gridControlPagamentos;
            this.gridViewPagamentos.Name = "gridViewPagamentos";
            this.gridViewPagamentos.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewPagamentos.OptionsBehavior.Editable = false;
            this.gridViewPagamentos.OptionsFilter.AllowFilterEditor = false;
            this.gridViewPagamentos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPagamentos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPagamentos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPagamentos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewPagamentos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewPagamentos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewPagamentos.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridViewPagamentos.OptionsMenu.ShowSplitItem = false;
            this.gridViewPagamentos.OptionsView.RowAutoHeight = true;
            this.gridViewPagamentos.OptionsView.ShowGroupPanel = false;
            // 
            // panelCabecalho
            // 
            this.tableLayoutPanelSinal.SetColumnSpan(this.panelCabecalho, 2);
            this.panelCabecalho.Controls.Add(this.groupBox5);
            this.panelCabecalho.Controls.Add(this.groupBox4);
            this.panelCabecalho.Controls.Add(this.groupBox3);
            this.panelCabecalho.Controls.Add(this.groupBoxCaixa);
            this.panelCabecalho.Controls.Add(this.groupBox2);
            this.panelCabecalho.Controls.Add(this.groupBox1);
            this.panelCabecalho.Controls.Add(this.labelDescricao);
            this.panelCabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCabecalho.Location = new System.Drawing.Point(0, 0);
            this.panelCabecalho.Margin = new System.Windows.Forms.Padding(0);
            this.panelCabecalho.Name = "panelCabecalho";
            this.panelCabecalho.Size = new System.Drawing.Size(611, 235);
            this.panelCabecalho.TabIndex = 0;
            // 
            // groupBoxCaixa
            // 
            this.groupBoxCaixa.Controls.Add(this.labelCaixa);
            this.groupBoxCaixa.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxCaixa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.groupBoxCaixa.Location = new System.Drawing.Point(397, 68);
            this.groupBoxCaixa.Name = "groupBoxCaixa";
            this.groupBoxCaixa.Size = new System.Drawing.Size(202, 85);
            this.groupBoxCaixa.TabIndex = 4;
            this.groupBoxCaixa.TabStop = false;
            this.groupBoxCaixa.Text = "Caixa";
            // 
            // labelCaixa
            // 
            this.labelCaixa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCaixa.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelCaixa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelCaixa.Location = new System.Drawing.Point(3, 21);
            this.labelCaixa.Name = "labelCaixa";
            this.labelCaixa.Size = new System.Drawing.Size(196, 61);
            this.labelCaixa.TabIndex = 1;
            this.labelCaixa.Text = "001";
            this.labelCaixa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelUsuario);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.groupBox2.Location = new System.Drawing.Point(206, 68);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(185, 85);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Usuário";
            // 
            // labelUsuario
            // 
            this.labelUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUsuario.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelUsuario.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelUsuario.Location = new System.Drawing.Point(3, 21);
            this.labelUsuario.Name = "labelUsuario";
            this.labelUsuario.Size = new System.Drawing.Size(179, 61);
            this.labelUsuario.TabIndex = 1;
            this.labelUsuario.Text = "USUÁRIO";
            this.labelUsuario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelDataLancamento);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.groupBox1.Location = new System.Drawing.Point(12, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(185, 85);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data do Lançamento";
            // 
            // labelDataLancamento
            // 
            this.labelDataLancamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDataLancamento.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelDataLancamento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelDataLancamento.Location = new System.Drawing.Point(3, 21);
            this.labelDataLancamento.Name = "labelDataLancamento";
            this.labelDataLancamento.Size = new System.Drawing.Size(179, 61);
            this.labelDataLancamento.TabIndex = 1;
            this.labelDataLancamento.Text = "00/00/0000 00:00:00";
            this.labelDataLancamento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDescricao
            // 
            this.labelDescricao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelDescricao.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelDescricao.ForeColor = System.Drawing.Color.White;
            this.labelDescricao.Location = new System.Drawing.Point(0, 0);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(611, 65);
            this.labelDescricao.TabIndex = 0;
            this.labelDescricao.Text = "DESCRIÇÃO DO SINAL";
            this.labelDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelValor
            // 
            this.labelValor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValor.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelValor.Location = new System.Drawing.Point(3, 21);
            this.labelValor.Name = "labelValor";
            this.labelValor.Size = new System.Drawing.Size(179, 49);
            this.labelValor.TabIndex = 1;
            this.labelValor.Text = "R$0,00";
            this.labelValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelValor);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.groupBox3.Location = new System.Drawing.Point(12, 153);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(185, 73);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Valor";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelValorDevolvido);
            this.groupBox4.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.groupBox4.Location = new System.Drawing.Point(206, 153);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(185, 73);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Devolvido";
            // 
            // labelValorDevolvido
            // 
            this.labelValorDevolvido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorDevolvido.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelValorDevolvido.Location = new System.Drawing.Point(3, 21);
            this.labelValorDevolvido.Name = "labelValorDevolvido";
            this.labelValorDevolvido.Size = new System.Drawing.Size(179, 49);
            this.labelValorDevolvido.TabIndex = 1;
            this.labelValorDevolvido.Text = "R$0,00";
            this.labelValorDevolvido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelValorRestante);
            this.groupBox5.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.groupBox5.Location = new System.Drawing.Point(397, 156);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(202, 73);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Restante";
            // 
            // labelValorRestante
            // 
            this.labelValorRestante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorRestante.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelValorRestante.Location = new System.Drawing.Point(3, 21);
            this.labelValorRestante.Name = "labelValorRestante";
            this.labelValorRestante.Size = new System.Drawing.Size(196, 49);
            this.labelValorRestante.TabIndex = 1;
            this.labelValorRestante.Text = "R$0,00";
            this.labelValorRestante.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEstornado
            // 
            this.labelEstornado.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelEstornado.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelEstornado.Location = new System.Drawing.Point(122, 0);
            this.labelEstornado.Name = "labelEstornado";
            this.labelEstornado.Size = new System.Drawing.Size(483, 74);
            this.labelEstornado.TabIndex = 57;
            this.labelEstornado.Text = "Estornado em";
            this.labelEstornado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelEstornado.Visible = false;
            // 
            // FormVisualizarSinal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 480);
            this.Controls.Add(this.tableLayoutPanelSinal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVisualizarSinal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Visualizar Sinal";
            this.Load += new System.EventHandler(this.FormVisualizarSinal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormVisualizarSinal_KeyDown);
            this.tableLayoutPanelSinal.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelPagamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagamentos)).EndInit();
            this.panelCabecalho.ResumeLayout(false);
            this.groupBoxCaixa.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSinal;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Panel panelPagamentos;
        private System.Windows.Forms.Panel panelCabecalho;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonImprimir;
        private System.Windows.Forms.Button buttonEstornar;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelUsuario;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelDataLancamento;
        private System.Windows.Forms.GroupBox groupBoxCaixa;
        private System.Windows.Forms.Label labelCaixa;
        private DevExpress.XtraGrid.GridControl gridControlPagamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPagamentos;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label labelValorRestante;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label labelValorDevolvido;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelValor;
        private System.Windows.Forms.Label labelEstornado;
    }
}
