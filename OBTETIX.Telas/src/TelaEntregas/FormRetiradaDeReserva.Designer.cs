namespace OBTETIX.Telas.TelaEntregas {
    partial class FormRetiradaDeReserva {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRetiradaDeReserva));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonHistoricoRetiradas = new System.Windows.Forms.Button();
            this.buttonConfirmarRetirada = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelProdutos = new System.Windows.Forms.Panel();
            this.buttonTudoEntregue = new System.Windows.Forms.Button();
            this.labelNenhumaVendaEncontrada = new System.Windows.Forms.Label();
            this.textBoxPesquisaVenda = new System.Windows.Forms.TextBox();
            this.gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCabecalho = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelValorRestante = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelValorJaRetirado = new System.Windows.Forms.Label();
            this.groupBoxValorTotal = new System.Windows.Forms.GroupBox();
            this.labelTotalDaVenda = new System.Windows.Forms.Label();
            this.labelDataVenda = new System.Windows.Forms.Label();
            this.labelVenda = new System.Windows.Forms.Label();
            this.labelNomeDoCliente = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItens)).BeginInit();
            this.panelCabecalho.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxValorTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelProdutos, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelCabecalho, 0, 0);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(791, 621);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelBotoes, 2);
            this.panelBotoes.Controls.Add(this.buttonHistoricoRetiradas);
            this.panelBotoes.Controls.Add(this.buttonConfirmarRetirada);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 544);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(785, 74);
            this.panelBotoes.TabIndex = 2;
            // 
            // buttonHistoricoRetiradas
            // 
            this.buttonHistoricoRetiradas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(68)))), ((int)(((byte)(173)))));
            this.buttonHistoricoRetiradas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonHistoricoRetiradas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonHistoricoRetiradas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonHistoricoRetiradas.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonHistoricoRetiradas.ForeColor = System.Drawing.Color.White;
            this.buttonHistoricoRetiradas.Image = global::OBTETIX.Telas.Properties.Resources.IconHistorico;
            this.buttonHistoricoRetiradas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonHistoricoRetiradas.Location = new System.Drawing.Point(127, 9);
            this.buttonHistoricoRetiradas.Margin = new System.Windows.Forms.Padding(0);
            this.buttonHistoricoRetiradas.Name = "buttonHistoricoRetiradas";
            this.buttonHistoricoRetiradas.Padding = new System.Windows.Forms.Padding(10);
            this.buttonHistoricoRetiradas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonHistoricoRetiradas.Size = new System.Drawing.Size(178, 54);
            this.buttonHistoricoRetiradas.TabIndex = 17;
            this.buttonHistoricoRetiradas.TabStop = false;
            this.buttonHistoricoRetiradas.Text = " Histórico";
            this.buttonHistoricoRetiradas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonHistoricoRetiradas, "Visualizar todas as retiradas desta venda");
            this.buttonHistoricoRetiradas.UseVisualStyleBackColor = false;
            this.buttonHistoricoRetiradas.Visible = false;
            this.buttonHistoricoRetiradas.Click += new System.EventHandler(this.buttonHistoricoRetiradas_Click);
            // 
            // buttonConfirmarRetirada
            // 
            this.buttonConfirmarRetirada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonConfirmarRetirada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonConfirmarRetirada.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonConfirmarRetirada.FlatAppearance.BorderSize = 0;
            this.buttonConfirmarRetirada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfirmarRetirada.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonConfirmarRetirada.ForeColor = System.Drawing.Color.White;
            this.buttonConfirmarRetirada.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonConfirmarRetirada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonConfirmarRetirada.Location = new System.Drawing.Point(557, 9);
            this.buttonConfirmarRetirada.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonConfirmarRetirada.Name = "buttonConfirmarRetirada";
            this.buttonConfirmarRetirada.Padding = new System.Windows.Forms.Padding(5);
            this.buttonConfirmarRetirada.Size = new System.Drawing.Size(219, 54);
            this.buttonConfirmarRetirada.TabIndex = 16;
            this.buttonConfirmarRetirada.Text = "Confirmar Retirada [F5]";
            this.buttonConfirmarRetirada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonConfirmarRetirada.UseVisualStyleBackColor = false;
            this.buttonConfirmarRetirada.Click += new System.EventHandler(this.buttonConfirmarRetirada_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(7, 9);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 37);
            this.BtnSair.TabIndex = 14;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelProdutos
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelProdutos, 2);
            this.panelProdutos.Controls.Add(this.buttonTudoEntregue);
            this.panelProdutos.Controls.Add(this.labelNenhumaVendaEncontrada);
            this.panelProdutos.Controls.Add(this.textBoxPesquisaVenda);
            this.panelProdutos.Controls.Add(this.gridControlProdutos);
            this.panelProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProdutos.Location = new System.Drawing.Point(3, 203);
            this.panelProdutos.Name = "panelProdutos";
            this.panelProdutos.Size = new System.Drawing.Size(785, 335);
            this.panelProdutos.TabIndex = 1;
            // 
            // buttonTudoEntregue
            // 
            this.buttonTudoEntregue.BackColor = System.Drawing.SystemColors.Control;
            this.buttonTudoEntregue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonTudoEntregue.FlatAppearance.BorderSize = 0;
            this.buttonTudoEntregue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTudoEntregue.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonTudoEntregue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonTudoEntregue.Image = global::OBTETIX.Telas.Properties.Resources.IconTudoEntregue;
            this.buttonTudoEntregue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTudoEntregue.Location = new System.Drawing.Point(656, 0);
            this.buttonTudoEntregue.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonTudoEntregue.Name = "buttonTudoEntregue";
            this.buttonTudoEntregue.Size = new System.Drawing.Size(120, 26);
            this.buttonTudoEntregue.TabIndex = 15;
            this.buttonTudoEntregue.Text = "Retirar tudo";
            this.buttonTudoEntregue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTudoEntregue.UseVisualStyleBackColor = false;
            this.buttonTudoEntregue.Click += new System.EventHandler(this.buttonTudoEntregue_Click);
            // 
            // labelNenhumaVendaEncontrada
            // 
            this.labelNenhumaVendaEncontrada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNenhumaVendaEncontrada.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNenhumaVendaEncontrada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.labelNenhumaVendaEncontrada.Location = new System.Drawing.Point(3, 29);
            this.labelNenhumaVendaEncontrada.Name = "labelNenhumaVendaEncontrada";
            this.labelNenhumaVendaEncontrada.Size = new System.Drawing.Size(782, 30);
            this.labelNenhumaVendaEncontrada.TabIndex = 14;
            this.labelNenhumaVendaEncontrada.Text = "Nada encontrado para:";
            this.labelNenhumaVendaEncontrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelNenhumaVendaEncontrada.Visible = false;
            // 
            // textBoxPesquisaVenda
            // 
            this.textBoxPesquisaVenda.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.textBoxPesquisaVenda.Location = new System.Drawing.Point(0, 0);
            this.textBoxPesquisaVenda.Name = "textBoxPesquisaVenda";
            this.textBoxPesquisaVenda.Size = new System.Drawing.Size(650, 26);
            this.textBoxPesquisaVenda.TabIndex = 13;
            this.textBoxPesquisaVenda.TextChanged += new System.EventHandler(this.textBoxPesquisaVenda_TextChanged);
            // 
            // gridControlProdutos
            // 
            this.gridControlProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControlProdutos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlProdutos.Location = new System.Drawing.Point(0, 32);
            this.gridControlProdutos.MainView = this.gridViewItens;
            this.gridControlProdutos.Name = "gridControlProdutos";
            this.gridControlProdutos.Size = new System.Drawing.Size(785, 300);
            this.gridControlProdutos.TabIndex = 12;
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
            this.gridViewItens.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewItens_CustomDrawCell);
            this.gridViewItens.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewItens_RowCellStyle);
            this.gridViewItens.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewItens_ShowingEditor);
            this.gridViewItens.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewItens_CellValueChanged);
            // 
            // panelCabecalho
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelCabecalho, 2);
            this.panelCabecalho.Controls.Add(this.groupBox2);
            this.panelCabecalho.Controls.Add(this.groupBox1);
            this.panelCabecalho.Controls.Add(this.groupBoxValorTotal);
            this.panelCabecalho.Controls.Add(this.labelDataVenda);
            this.panelCabecalho.Controls.Add(this.labelVenda);
            this.panelCabecalho.Controls.Add(this.labelNomeDoCliente);
            this.panelCabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCabecalho.Location = new System.Drawing.Point(3, 3);
            this.panelCabecalho.Name = "panelCabecalho";
            this.panelCabecalho.Size = new System.Drawing.Size(785, 194);
            this.panelCabecalho.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelValorRestante);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox2.Location = new System.Drawing.Point(489, 117);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(178, 61);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Restante";
            // 
            // labelValorRestante
            // 
            this.labelValorRestante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorRestante.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelValorRestante.ForeColor = System.Drawing.Color.Gray;
            this.labelValorRestante.Location = new System.Drawing.Point(3, 21);
            this.labelValorRestante.Name = "labelValorRestante";
            this.labelValorRestante.Size = new System.Drawing.Size(172, 37);
            this.labelValorRestante.TabIndex = 1;
            this.labelValorRestante.Text = "R$ 0,00";
            this.labelValorRestante.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelValorJaRetirado);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox1.Location = new System.Drawing.Point(305, 117);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(178, 61);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Valor já retirado";
            // 
            // labelValorJaRetirado
            // 
            this.labelValorJaRetirado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorJaRetirado.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelValorJaRetirado.ForeColor = System.Drawing.Color.Gray;
            this.labelValorJaRetirado.Location = new System.Drawing.Point(3, 21);
            this.labelValorJaRetirado.Name = "labelValorJaRetirado";
            this.labelValorJaRetirado.Size = new System.Drawing.Size(172, 37);
            this.labelValorJaRetirado.TabIndex = 1;
            this.labelValorJaRetirado.Text = "R$ 0,00";
            this.labelValorJaRetirado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxValorTotal
            // 
            this.groupBoxValorTotal.Controls.Add(this.labelTotalDaVenda);
            this.groupBoxValorTotal.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxValorTotal.Location = new System.Drawing.Point(121, 117);
            this.groupBoxValorTotal.Name = "groupBoxValorTotal";
            this.groupBoxValorTotal.Size = new System.Drawing.Size(178, 61);
            this.groupBoxValorTotal.TabIndex = 1;
            this.groupBoxValorTotal.TabStop = false;
            this.groupBoxValorTotal.Text = "Valor Total";
            // 
            // labelTotalDaVenda
            // 
            this.labelTotalDaVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalDaVenda.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelTotalDaVenda.ForeColor = System.Drawing.Color.Gray;
            this.labelTotalDaVenda.Location = new System.Drawing.Point(3, 21);
            this.labelTotalDaVenda.Name = "labelTotalDaVenda";
            this.labelTotalDaVenda.Size = new System.Drawing.Size(172, 37);
            this.labelTotalDaVenda.TabIndex = 1;
            this.labelTotalDaVenda.Text = "R$ 0,00";
            this.labelTotalDaVenda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDataVenda
            // 
            this.labelDataVenda.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDataVenda.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelDataVenda.ForeColor = System.Drawing.Color.Gray;
            this.labelDataVenda.Location = new System.Drawing.Point(0, 62);
            this.labelDataVenda.Name = "labelDataVenda";
            this.labelDataVenda.Size = new System.Drawing.Size(785, 31);
            this.labelDataVenda.TabIndex = 0;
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
            this.labelVenda.Size = new System.Drawing.Size(785, 31);
            this.labelVenda.TabIndex = 0;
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
            this.labelNomeDoCliente.Size = new System.Drawing.Size(785, 31);
            this.labelNomeDoCliente.TabIndex = 0;
            this.labelNomeDoCliente.Text = "NOME DO CLIENTE";
            this.labelNomeDoCliente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormRetiradaDeReserva
            // 
            this.AccessibleDescription = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 621);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRetiradaDeReserva";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Retirada de Reserva";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRetiradaDeReserva_FormClosing);
            this.Load += new System.EventHandler(this.FormRetiradaDeReserva_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormRetiradaDeReserva_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelProdutos.ResumeLayout(false);
            this.panelProdutos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItens)).EndInit();
            this.panelCabecalho.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBoxValorTotal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Panel panelProdutos;
        private System.Windows.Forms.Panel panelCabecalho;
        private System.Windows.Forms.Label labelNomeDoCliente;
        private System.Windows.Forms.Label labelDataVenda;
        private System.Windows.Forms.TextBox textBoxPesquisaVenda;
        private DevExpress.XtraGrid.GridControl gridControlProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItens;
        private System.Windows.Forms.Label labelNenhumaVendaEncontrada;
        private System.Windows.Forms.GroupBox groupBoxValorTotal;
        private System.Windows.Forms.Label labelTotalDaVenda;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelValorJaRetirado;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelValorRestante;
        private System.Windows.Forms.Label labelVenda;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonConfirmarRetirada;
        private System.Windows.Forms.Button buttonHistoricoRetiradas;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonTudoEntregue;
    }
}
