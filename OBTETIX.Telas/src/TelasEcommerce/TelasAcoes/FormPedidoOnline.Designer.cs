namespace OBTETIX.Telas.TelasEcommerce.TelasAcoes
{
    partial class FormPedidoOnline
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPedidoOnline));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelOpcoes = new System.Windows.Forms.Panel();
            this.buttonSair = new System.Windows.Forms.Button();
            this.buttonConcluir = new System.Windows.Forms.Button();
            this.panelProdutos = new System.Windows.Forms.Panel();
            this.labelNenhumProduto = new System.Windows.Forms.Label();
            this.gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCab = new System.Windows.Forms.Panel();
            this.xtraTabControlProdutosTotais = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePedido = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelProdutosImpostos = new System.Windows.Forms.TableLayoutPanel();
            this.panelProdutosImpostos = new System.Windows.Forms.Panel();
            this.panelGridProdutos = new System.Windows.Forms.Panel();
            this.groupBoxTotal = new System.Windows.Forms.GroupBox();
            this.labelValor = new System.Windows.Forms.Label();
            this.groupBoxCliente = new System.Windows.Forms.GroupBox();
            this.labelDadosComprador = new System.Windows.Forms.Label();
            this.groupBoxData = new System.Windows.Forms.GroupBox();
            this.labelData = new System.Windows.Forms.Label();
            this.groupBoxValorFrete = new System.Windows.Forms.GroupBox();
            this.labelValorFrete = new System.Windows.Forms.Label();
            this.groupBoxCodigo = new System.Windows.Forms.GroupBox();
            this.labelCodigoPedido = new System.Windows.Forms.Label();
            this.xtraTabPageEntrega = new DevExpress.XtraTab.XtraTabPage();
            this.labelTipoEnvio = new System.Windows.Forms.Label();
            this.groupBoxEntrega = new System.Windows.Forms.GroupBox();
            this.labelDadosEntrega = new System.Windows.Forms.Label();
            this.groupBoxCodigosDeRastreio = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanelCodigosDeRastreio = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonEnviarCodigoDeRastreio = new System.Windows.Forms.Button();
            this.textBoxCodigoDeRastreio = new System.Windows.Forms.TextBox();
            this.xtraTabPageNotificacoes = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlNotificacoes = new DevExpress.XtraGrid.GridControl();
            this.gridViewNotificacoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNotificacoes = new System.Windows.Forms.Label();
            this.buttonEnviarNotificacoes = new System.Windows.Forms.Button();
            this.textBoxNotificacao = new System.Windows.Forms.TextBox();
            this.labelNenhumaNotificacao = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.labelInfoFinalizacao = new System.Windows.Forms.Label();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelOpcoes.SuspendLayout();
            this.panelProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.panelCab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProdutosTotais)).BeginInit();
            this.xtraTabControlProdutosTotais.SuspendLayout();
            this.xtraTabPagePedido.SuspendLayout();
            this.tableLayoutPanelProdutosImpostos.SuspendLayout();
            this.panelProdutosImpostos.SuspendLayout();
            this.panelGridProdutos.SuspendLayout();
            this.groupBoxTotal.SuspendLayout();
            this.groupBoxCliente.SuspendLayout();
            this.groupBoxData.SuspendLayout();
            this.groupBoxValorFrete.SuspendLayout();
            this.groupBoxCodigo.SuspendLayout();
            this.xtraTabPageEntrega.SuspendLayout();
            this.groupBoxEntrega.SuspendLayout();
            this.groupBoxCodigosDeRastreio.SuspendLayout();
            this.flowLayoutPanelCodigosDeRastreio.SuspendLayout();
            this.panel1.SuspendLayout();
            this.xtraTabPageNotificacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNotificacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotificacoes)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelOpcoes, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelProdutos, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelCab, 0, 0);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 52.89079F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47.10921F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(930, 548);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelOpcoes
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelOpcoes, 2);
            this.panelOpcoes.Controls.Add(this.buttonSair);
            this.panelOpcoes.Controls.Add(this.buttonConcluir);
            this.panelOpcoes.Controls.Add(this.labelInfoFinalizacao);
            this.panelOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOpcoes.Location = new System.Drawing.Point(3, 470);
            this.panelOpcoes.Name = "panelOpcoes";
            this.panelOpcoes.Size = new System.Drawing.Size(924, 75);
            this.panelOpcoes.TabIndex = 2;
            // 
            // buttonSair
            // 
            this.buttonSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(9, 6);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.buttonSair.Size = new System.Drawing.Size(98, 60);
            this.buttonSair.TabIndex = 3;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // buttonConcluir
            // 
            this.buttonConcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonConcluir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonConcluir.FlatAppearance.BorderSize = 0;
            this.buttonConcluir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConcluir.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonConcluir.ForeColor = System.Drawing.Color.White;
            this.buttonConcluir.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonConcluir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonConcluir.Location = new System.Drawing.Point(720, 6);
            this.buttonConcluir.Name = "buttonConcluir";
            this.buttonConcluir.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.buttonConcluir.Size = new System.Drawing.Size(195, 60);
            this.buttonConcluir.TabIndex = 2;
            this.buttonConcluir.Text = "Emitir NFe";
            this.buttonConcluir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonConcluir.UseVisualStyleBackColor = false;
            this.buttonConcluir.Click += new System.EventHandler(this.buttonConcluir_Click);
            // 
            // panelProdutos
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelProdutos, 2);
            this.panelProdutos.Controls.Add(this.labelNenhumProduto);
            this.panelProdutos.Controls.Add(this.gridControlProdutos);
            this.panelProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProdutos.Location = new System.Drawing.Point(3, 250);
            this.panelProdutos.Name = "panelProdutos";
            this.panelProdutos.Size = new System.Drawing.Size(924, 214);
            this.panelProdutos.TabIndex = 1;
            // 
            // labelNenhumProduto
            // 
            this.labelNenhumProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNenhumProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumProduto.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelNenhumProduto.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumProduto.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumProduto.Name = "labelNenhumProduto";
            this.labelNenhumProduto.Size = new System.Drawing.Size(924, 214);
            this.labelNenhumProduto.TabIndex = 6;
            this.labelNenhumProduto.Text = "Nenhum produto para finalizar...";
            this.labelNenhumProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlProdutos
            // 
            this.gridControlProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlProdutos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlProdutos.Location = new System.Drawing.Point(0, 0);
            this.gridControlProdutos.MainView = this.gridViewProdutos;
            this.gridControlProdutos.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlProdutos.Name = "gridControlProdutos";
            this.gridControlProdutos.Size = new System.Drawing.Size(924, 214);
            this.gridControlProdutos.TabIndex = 5;
            this.gridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos});
            this.gridControlProdutos.Visible = false;
            // 
            // gridViewProdutos
            // 
            this.gridViewProdutos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewProdutos.Appearance.Row.Options.UseFont = true;
            this.gridViewProdutos.GridControl = this.gridControlProdutos;
            this.gridViewProdutos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsView.ShowDetailButtons = false;
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            // 
            // panelCab
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelCab, 2);
            this.panelCab.Controls.Add(this.xtraTabControlProdutosTotais);
            this.panelCab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCab.Location = new System.Drawing.Point(3, 3);
            this.panelCab.Name = "panelCab";
            this.panelCab.Size = new System.Drawing.Size(924, 241);
            this.panelCab.TabIndex = 0;
            // 
            // xtraTabControlProdutosTotais
            // 
            this.xtraTabControlProdutosTotais.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlProdutosTotais.Appearance.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.xtraTabControlProdutosTotais.Appearance.Options.UseBackColor = true;
            this.xtraTabControlProdutosTotais.Appearance.Options.UseFont = true;
            this.xtraTabControlProdutosTotais.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.xtraTabControlProdutosTotais.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.xtraTabControlProdutosTotais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlProdutosTotais.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlProdutosTotais.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlProdutosTotais.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.xtraTabControlProdutosTotais.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlProdutosTotais.Name = "xtraTabControlProdutosTotais";
            this.xtraTabControlProdutosTotais.PaintStyleName = "Skin";
            this.xtraTabControlProdutosTotais.SelectedTabPage = this.xtraTabPagePedido;
            this.xtraTabControlProdutosTotais.Size = new System.Drawing.Size(924, 241);
            this.xtraTabControlProdutosTotais.TabIndex = 7;
            this.xtraTabControlProdutosTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPagePedido,
            this.xtraTabPageEntrega,
            this.xtraTabPageNotificacoes});
            // 
            // xtraTabPagePedido
            // 
            this.xtraTabPagePedido.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPagePedido.Appearance.Header.Options.UseFont = true;
            this.xtraTabPagePedido.Controls.Add(this.tableLayoutPanelProdutosImpostos);
            this.xtraTabPagePedido.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconCobranca;
            this.xtraTabPagePedido.Name = "xtraTabPagePedido";
            this.xtraTabPagePedido.Size = new System.Drawing.Size(920, 210);
            this.xtraTabPagePedido.Text = " Pedido";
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
            this.tableLayoutPanelProdutosImpostos.Size = new System.Drawing.Size(920, 210);
            this.tableLayoutPanelProdutosImpostos.TabIndex = 7;
            // 
            // panelProdutosImpostos
            // 
            this.panelProdutosImpostos.Controls.Add(this.panelGridProdutos);
            this.panelProdutosImpostos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProdutosImpostos.Location = new System.Drawing.Point(2, 2);
            this.panelProdutosImpostos.Margin = new System.Windows.Forms.Padding(2);
            this.panelProdutosImpostos.Name = "panelProdutosImpostos";
            this.panelProdutosImpostos.Size = new System.Drawing.Size(916, 206);
            this.panelProdutosImpostos.TabIndex = 3;
            // 
            // panelGridProdutos
            // 
            this.panelGridProdutos.Controls.Add(this.groupBoxTotal);
            this.panelGridProdutos.Controls.Add(this.groupBoxCliente);
            this.panelGridProdutos.Controls.Add(this.groupBoxData);
            this.panelGridProdutos.Controls.Add(this.groupBoxValorFrete);
            this.panelGridProdutos.Controls.Add(this.groupBoxCodigo);
            this.panelGridProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGridProdutos.Location = new System.Drawing.Point(0, 0);
            this.panelGridProdutos.Name = "panelGridProdutos";
            this.panelGridProdutos.Size = new System.Drawing.Size(916, 206);
            this.panelGridProdutos.TabIndex = 1;
            // 
            // groupBoxTotal
            // 
            this.groupBoxTotal.Controls.Add(this.labelValor);
            this.groupBoxTotal.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxTotal.Location = new System.Drawing.Point(681, 3);
            this.groupBoxTotal.Name = "groupBoxTotal";
            this.groupBoxTotal.Size = new System.Drawing.Size(227, 72);
            this.groupBoxTotal.TabIndex = 0;
            this.groupBoxTotal.TabStop = false;
            this.groupBoxTotal.Text = "Total";
            // 
            // labelValor
            // 
            this.labelValor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelValor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValor.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelValor.Location = new System.Drawing.Point(3, 21);
            this.labelValor.Name = "labelValor";
            this.labelValor.Size = new System.Drawing.Size(221, 48);
            this.labelValor.TabIndex = 1;
            this.labelValor.Text = "...";
            this.labelValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCliente
            // 
            this.groupBoxCliente.Controls.Add(this.labelDadosComprador);
            this.groupBoxCliente.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxCliente.Location = new System.Drawing.Point(3, 81);
            this.groupBoxCliente.Name = "groupBoxCliente";
            this.groupBoxCliente.Size = new System.Drawing.Size(903, 122);
            this.groupBoxCliente.TabIndex = 1;
            this.groupBoxCliente.TabStop = false;
            this.groupBoxCliente.Text = "Dados do Comprador";
            // 
            // labelDadosComprador
            // 
            this.labelDadosComprador.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelDadosComprador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDadosComprador.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelDadosComprador.Location = new System.Drawing.Point(3, 21);
            this.labelDadosComprador.Name = "labelDadosComprador";
            this.labelDadosComprador.Size = new System.Drawing.Size(897, 98);
            this.labelDadosComprador.TabIndex = 1;
            this.labelDadosComprador.Text = "Carregando...";
            this.labelDadosComprador.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxData
            // 
            this.groupBoxData.Controls.Add(this.labelData);
            this.groupBoxData.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxData.Location = new System.Drawing.Point(250, 3);
            this.groupBoxData.Name = "groupBoxData";
            this.groupBoxData.Size = new System.Drawing.Size(213, 72);
            this.groupBoxData.TabIndex = 1;
            this.groupBoxData.TabStop = false;
            this.groupBoxData.Text = "Data e Hora";
            // 
            // labelData
            // 
            this.labelData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelData.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelData.Location = new System.Drawing.Point(3, 21);
            this.labelData.Name = "labelData";
            this.labelData.Size = new System.Drawing.Size(207, 48);
            this.labelData.TabIndex = 1;
            this.labelData.Text = "...";
            this.labelData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxValorFrete
            // 
            this.groupBoxValorFrete.Controls.Add(this.labelValorFrete);
            this.groupBoxValorFrete.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxValorFrete.Location = new System.Drawing.Point(469, 3);
            this.groupBoxValorFrete.Name = "groupBoxValorFrete";
            this.groupBoxValorFrete.Size = new System.Drawing.Size(206, 72);
            this.groupBoxValorFrete.TabIndex = 2;
            this.groupBoxValorFrete.TabStop = false;
            this.groupBoxValorFrete.Text = "Frete";
            // 
            // labelValorFrete
            // 
            this.labelValorFrete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelValorFrete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorFrete.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelValorFrete.Location = new System.Drawing.Point(3, 21);
            this.labelValorFrete.Name = "labelValorFrete";
            this.labelValorFrete.Size = new System.Drawing.Size(200, 48);
            this.labelValorFrete.TabIndex = 1;
            this.labelValorFrete.Text = "...";
            this.labelValorFrete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCodigo
            // 
            this.groupBoxCodigo.Controls.Add(this.labelCodigoPedido);
            this.groupBoxCodigo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxCodigo.Location = new System.Drawing.Point(5, 3);
            this.groupBoxCodigo.Name = "groupBoxCodigo";
            this.groupBoxCodigo.Size = new System.Drawing.Size(239, 72);
            this.groupBoxCodigo.TabIndex = 2;
            this.groupBoxCodigo.TabStop = false;
            this.groupBoxCodigo.Text = "Código do Pedido";
            // 
            // labelCodigoPedido
            // 
            this.labelCodigoPedido.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCodigoPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCodigoPedido.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelCodigoPedido.Location = new System.Drawing.Point(3, 21);
            this.labelCodigoPedido.Name = "labelCodigoPedido";
            this.labelCodigoPedido.Size = new System.Drawing.Size(233, 48);
            this.labelCodigoPedido.TabIndex = 0;
            this.labelCodigoPedido.Text = "0";
            this.labelCodigoPedido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xtraTabPageEntrega
            // 
            this.xtraTabPageEntrega.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageEntrega.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageEntrega.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPageEntrega.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageEntrega.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabPageEntrega.Controls.Add(this.labelTipoEnvio);
            this.xtraTabPageEntrega.Controls.Add(this.groupBoxEntrega);
            this.xtraTabPageEntrega.Controls.Add(this.groupBoxCodigosDeRastreio);
            this.xtraTabPageEntrega.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconFrete1;
            this.xtraTabPageEntrega.Name = "xtraTabPageEntrega";
            this.xtraTabPageEntrega.Size = new System.Drawing.Size(920, 210);
            this.xtraTabPageEntrega.Text = " Entrega";
            this.xtraTabPageEntrega.TooltipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            // 
            // labelTipoEnvio
            // 
            this.labelTipoEnvio.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.labelTipoEnvio.Location = new System.Drawing.Point(478, 4);
            this.labelTipoEnvio.Name = "labelTipoEnvio";
            this.labelTipoEnvio.Size = new System.Drawing.Size(435, 49);
            this.labelTipoEnvio.TabIndex = 4;
            this.labelTipoEnvio.Text = "SEDEX";
            this.labelTipoEnvio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxEntrega
            // 
            this.groupBoxEntrega.Controls.Add(this.labelDadosEntrega);
            this.groupBoxEntrega.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxEntrega.Location = new System.Drawing.Point(3, 4);
            this.groupBoxEntrega.Name = "groupBoxEntrega";
            this.groupBoxEntrega.Size = new System.Drawing.Size(469, 194);
            this.groupBoxEntrega.TabIndex = 2;
            this.groupBoxEntrega.TabStop = false;
            this.groupBoxEntrega.Text = "Dados para Entrega";
            // 
            // labelDadosEntrega
            // 
            this.labelDadosEntrega.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelDadosEntrega.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDadosEntrega.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelDadosEntrega.Location = new System.Drawing.Point(3, 21);
            this.labelDadosEntrega.Name = "labelDadosEntrega";
            this.labelDadosEntrega.Size = new System.Drawing.Size(463, 170);
            this.labelDadosEntrega.TabIndex = 1;
            this.labelDadosEntrega.Text = "Carregando...";
            this.labelDadosEntrega.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCodigosDeRastreio
            // 
            this.groupBoxCodigosDeRastreio.Controls.Add(this.flowLayoutPanelCodigosDeRastreio);
            this.groupBoxCodigosDeRastreio.Controls.Add(this.buttonEnviarCodigoDeRastreio);
            this.groupBoxCodigosDeRastreio.Controls.Add(this.textBoxCodigoDeRastreio);
            this.groupBoxCodigosDeRastreio.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxCodigosDeRastreio.Location = new System.Drawing.Point(478, 56);
            this.groupBoxCodigosDeRastreio.Name = "groupBoxCodigosDeRastreio";
            this.groupBoxCodigosDeRastreio.Size = new System.Drawing.Size(435, 142);
            this.groupBoxCodigosDeRastreio.TabIndex = 3;
            this.groupBoxCodigosDeRastreio.TabStop = false;
            this.groupBoxCodigosDeRastreio.Text = "Códigos de Rastreio";
            // 
            // flowLayoutPanelCodigosDeRastreio
            // 
            this.flowLayoutPanelCodigosDeRastreio.Controls.Add(this.panel1);
            this.flowLayoutPanelCodigosDeRastreio.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanelCodigosDeRastreio.Location = new System.Drawing.Point(3, 55);
            this.flowLayoutPanelCodigosDeRastreio.Name = "flowLayoutPanelCodigosDeRastreio";
            this.flowLayoutPanelCodigosDeRastreio.Size = new System.Drawing.Size(429, 84);
            this.flowLayoutPanelCodigosDeRastreio.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(133, 19);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 19);
            this.label2.TabIndex = 2;
            this.label2.Text = "AA100833276BR ";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Image = global::OBTETIX.Telas.Properties.Resources.IconRemoverGridCinza;
            this.label1.Location = new System.Drawing.Point(116, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 19);
            this.label1.TabIndex = 1;
            // 
            // buttonEnviarCodigoDeRastreio
            // 
            this.buttonEnviarCodigoDeRastreio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEnviarCodigoDeRastreio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEnviarCodigoDeRastreio.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.buttonEnviarCodigoDeRastreio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonEnviarCodigoDeRastreio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEnviarCodigoDeRastreio.Location = new System.Drawing.Point(352, 24);
            this.buttonEnviarCodigoDeRastreio.Name = "buttonEnviarCodigoDeRastreio";
            this.buttonEnviarCodigoDeRastreio.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.buttonEnviarCodigoDeRastreio.Size = new System.Drawing.Size(77, 25);
            this.buttonEnviarCodigoDeRastreio.TabIndex = 4;
            this.buttonEnviarCodigoDeRastreio.Text = "Enviar";
            this.buttonEnviarCodigoDeRastreio.UseVisualStyleBackColor = false;
            this.buttonEnviarCodigoDeRastreio.Click += new System.EventHandler(this.buttonEnviarCodigoDeRastreio_Click);
            // 
            // textBoxCodigoDeRastreio
            // 
            this.textBoxCodigoDeRastreio.Location = new System.Drawing.Point(8, 24);
            this.textBoxCodigoDeRastreio.Name = "textBoxCodigoDeRastreio";
            this.textBoxCodigoDeRastreio.Size = new System.Drawing.Size(338, 25);
            this.textBoxCodigoDeRastreio.TabIndex = 0;
            this.textBoxCodigoDeRastreio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCodigoDeRastreio_KeyDown);
            // 
            // xtraTabPageNotificacoes
            // 
            this.xtraTabPageNotificacoes.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageNotificacoes.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageNotificacoes.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPageNotificacoes.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageNotificacoes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabPageNotificacoes.Controls.Add(this.gridControlNotificacoes);
            this.xtraTabPageNotificacoes.Controls.Add(this.labelNotificacoes);
            this.xtraTabPageNotificacoes.Controls.Add(this.buttonEnviarNotificacoes);
            this.xtraTabPageNotificacoes.Controls.Add(this.textBoxNotificacao);
            this.xtraTabPageNotificacoes.Controls.Add(this.labelNenhumaNotificacao);
            this.xtraTabPageNotificacoes.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconDestinatario;
            this.xtraTabPageNotificacoes.Name = "xtraTabPageNotificacoes";
            this.xtraTabPageNotificacoes.Size = new System.Drawing.Size(920, 210);
            this.xtraTabPageNotificacoes.Text = " Notificações";
            this.xtraTabPageNotificacoes.TooltipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            // 
            // gridControlNotificacoes
            // 
            this.gridControlNotificacoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlNotificacoes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlNotificacoes.Location = new System.Drawing.Point(0, 62);
            this.gridControlNotificacoes.MainView = this.gridViewNotificacoes;
            this.gridControlNotificacoes.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlNotificacoes.Name = "gridControlNotificacoes";
            this.gridControlNotificacoes.Size = new System.Drawing.Size(920, 148);
            this.gridControlNotificacoes.TabIndex = 7;
            this.gridControlNotificacoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNotificacoes});
            this.gridControlNotificacoes.Visible = false;
            // 
            // gridViewNotificacoes
            // 
            this.gridViewNotificacoes.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewNotificacoes.Appearance.Row.Options.UseFont = true;
            this.gridViewNotificacoes.GridControl = this.gridControlNotificacoes;
            this.gridViewNotificacoes.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewNotificacoes.Name = "gridViewNotificacoes";
            this.gridViewNotificacoes.OptionsView.ShowGroupPanel = false;
            // 
            // labelNotificacoes
            // 
            this.labelNotificacoes.AutoSize = true;
            this.labelNotificacoes.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelNotificacoes.Location = new System.Drawing.Point(3, 6);
            this.labelNotificacoes.Name = "labelNotificacoes";
            this.labelNotificacoes.Size = new System.Drawing.Size(353, 19);
            this.labelNotificacoes.TabIndex = 8;
            this.labelNotificacoes.Text = "Envie uma notificação para seu cliente sobre este pedido";
            // 
            // buttonEnviarNotificacoes
            // 
            this.buttonEnviarNotificacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEnviarNotificacoes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEnviarNotificacoes.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.buttonEnviarNotificacoes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonEnviarNotificacoes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEnviarNotificacoes.Location = new System.Drawing.Point(836, 28);
            this.buttonEnviarNotificacoes.Name = "buttonEnviarNotificacoes";
            this.buttonEnviarNotificacoes.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.buttonEnviarNotificacoes.Size = new System.Drawing.Size(77, 29);
            this.buttonEnviarNotificacoes.TabIndex = 6;
            this.buttonEnviarNotificacoes.Text = "Enviar";
            this.buttonEnviarNotificacoes.UseVisualStyleBackColor = false;
            this.buttonEnviarNotificacoes.Click += new System.EventHandler(this.buttonEnviarNotificacoes_Click);
            // 
            // textBoxNotificacao
            // 
            this.textBoxNotificacao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxNotificacao.Location = new System.Drawing.Point(7, 28);
            this.textBoxNotificacao.Name = "textBoxNotificacao";
            this.textBoxNotificacao.Size = new System.Drawing.Size(823, 29);
            this.textBoxNotificacao.TabIndex = 5;
            this.textBoxNotificacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNotificacao_KeyDown);
            // 
            // labelNenhumaNotificacao
            // 
            this.labelNenhumaNotificacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumaNotificacao.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelNenhumaNotificacao.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaNotificacao.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumaNotificacao.Name = "labelNenhumaNotificacao";
            this.labelNenhumaNotificacao.Size = new System.Drawing.Size(920, 210);
            this.labelNenhumaNotificacao.TabIndex = 9;
            this.labelNenhumaNotificacao.Text = "Nenhuma notificação neste pedido";
            this.labelNenhumaNotificacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInfoFinalizacao
            // 
            this.labelInfoFinalizacao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelInfoFinalizacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelInfoFinalizacao.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelInfoFinalizacao.ForeColor = System.Drawing.Color.Gray;
            this.labelInfoFinalizacao.Location = new System.Drawing.Point(113, 0);
            this.labelInfoFinalizacao.Name = "labelInfoFinalizacao";
            this.labelInfoFinalizacao.Size = new System.Drawing.Size(811, 75);
            this.labelInfoFinalizacao.TabIndex = 7;
            this.labelInfoFinalizacao.Text = "Nenhum produto para finalizar...";
            this.labelInfoFinalizacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelInfoFinalizacao.Visible = false;
            // 
            // FormPedidoOnline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 548);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPedidoOnline";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pedido - 001";
            this.Load += new System.EventHandler(this.FormPedidoOnline_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPedidoOnline_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelOpcoes.ResumeLayout(false);
            this.panelProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.panelCab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProdutosTotais)).EndInit();
            this.xtraTabControlProdutosTotais.ResumeLayout(false);
            this.xtraTabPagePedido.ResumeLayout(false);
            this.tableLayoutPanelProdutosImpostos.ResumeLayout(false);
            this.panelProdutosImpostos.ResumeLayout(false);
            this.panelGridProdutos.ResumeLayout(false);
            this.groupBoxTotal.ResumeLayout(false);
            this.groupBoxCliente.ResumeLayout(false);
            this.groupBoxData.ResumeLayout(false);
            this.groupBoxValorFrete.ResumeLayout(false);
            this.groupBoxCodigo.ResumeLayout(false);
            this.xtraTabPageEntrega.ResumeLayout(false);
            this.groupBoxEntrega.ResumeLayout(false);
            this.groupBoxCodigosDeRastreio.ResumeLayout(false);
            this.groupBoxCodigosDeRastreio.PerformLayout();
            this.flowLayoutPanelCodigosDeRastreio.ResumeLayout(false);
            this.flowLayoutPanelCodigosDeRastreio.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.xtraTabPageNotificacoes.ResumeLayout(false);
            this.xtraTabPageNotificacoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNotificacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotificacoes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelOpcoes;
        private System.Windows.Forms.Panel panelProdutos;
        private System.Windows.Forms.Panel panelCab;
        private DevExpress.XtraGrid.GridControl gridControlProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutos;
        private System.Windows.Forms.Button buttonConcluir;
        private System.Windows.Forms.Button buttonSair;
        private System.Windows.Forms.GroupBox groupBoxCodigo;
        private System.Windows.Forms.GroupBox groupBoxData;
        private System.Windows.Forms.GroupBox groupBoxEntrega;
        private System.Windows.Forms.GroupBox groupBoxCliente;
        private System.Windows.Forms.GroupBox groupBoxTotal;
        private System.Windows.Forms.Label labelCodigoPedido;
        private System.Windows.Forms.Label labelData;
        private System.Windows.Forms.Label labelDadosEntrega;
        private System.Windows.Forms.Label labelDadosComprador;
        private System.Windows.Forms.Label labelValor;
        private System.Windows.Forms.Label labelNenhumProduto;
        private System.Windows.Forms.GroupBox groupBoxValorFrete;
        private System.Windows.Forms.Label labelValorFrete;
        private System.Windows.Forms.GroupBox groupBoxCodigosDeRastreio;
        private System.Windows.Forms.Button buttonEnviarCodigoDeRastreio;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlProdutosTotais;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePedido;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelProdutosImpostos;
        private System.Windows.Forms.Panel panelProdutosImpostos;
        private System.Windows.Forms.Panel panelGridProdutos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEntrega;
        private System.Windows.Forms.TextBox textBoxCodigoDeRastreio;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelCodigosDeRastreio;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelTipoEnvio;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNotificacoes;
        private System.Windows.Forms.Label labelNotificacoes;
        private DevExpress.XtraGrid.GridControl gridControlNotificacoes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNotificacoes;
        private System.Windows.Forms.Button buttonEnviarNotificacoes;
        private System.Windows.Forms.TextBox textBoxNotificacao;
        private System.Windows.Forms.Label labelNenhumaNotificacao;
        private System.Windows.Forms.Label labelInfoFinalizacao;
    }
}
