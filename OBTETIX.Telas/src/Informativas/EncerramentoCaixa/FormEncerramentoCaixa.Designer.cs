namespace OBTETIX.Telas.Informativas.EncerramentoCaixa
{
    partial class FormEncerramentoCaixa
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.PanelCabCaixa = new System.Windows.Forms.Panel();
            this.ButtonBuscarCaixa = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.LabelNumeroCaixa = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.LabelNomeOperador = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.LabelDataAbetura = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.LabelDataEncerramento = new System.Windows.Forms.Label();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.PanelTotaisDeVenda = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelQtdVenda = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelQtdItensVendidos = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelQtdVendasCanceladas = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelTotalDesconto = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.labelTotalAcrescimo = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelTotalBruto = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labelTotalLiquido = new System.Windows.Forms.Label();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panelGraficoFormaPagamento = new System.Windows.Forms.Panel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.PizzaFormaPagamento = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.BarrasFinanceiroMovimento = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.gridControlFPagamento = new DevExpress.XtraGrid.GridControl();
            this.gridViewFPagamento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.gridControlVendas = new DevExpress.XtraGrid.GridControl();
            this.gridViewVendas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumVenda = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelMovimentoFinanceiro = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelTotalEmCaixa = new System.Windows.Forms.Label();
            this.tabControlRecebimentos = new System.Windows.Forms.TabControl();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.gridControlFinanceiroMovimentoFormaPagamento = new DevExpress.XtraGrid.GridControl();
            this.gridViewFinanceiroMovimentoFormaPagamento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gridControlMovimentoFinanceiro = new DevExpress.XtraGrid.GridControl();
            this.gridViewMovimentoFinanceiro = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.gridControlRecebimentos = new DevExpress.XtraGrid.GridControl();
            this.gridViewRecebimentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumRecebimento = new System.Windows.Forms.Label();
            this.tabPageSangriaSuprimento = new System.Windows.Forms.TabPage();
            this.gridControlSangridSuprimento = new DevExpress.XtraGrid.GridControl();
            this.gridViewSangridSuprimento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnEncerrarCaixa = new System.Windows.Forms.Button();
            this.buttonImprimir = new System.Windows.Forms.Button();
            this.buttonLucro = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.PanelCabCaixa.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.PanelTotaisDeVenda.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panelGraficoFormaPagamento.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControlRecebimentos.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPageSangriaSuprimento.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PizzaFormaPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BarrasFinanceiroMovimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVendas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFinanceiroMovimentoFormaPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFinanceiroMovimentoFormaPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMovimentoFinanceiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMovimentoFinanceiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecebimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecebimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSangridSuprimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSangridSuprimento)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.PanelCabCaixa, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.tabControl1, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(1000, 640);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // PanelCabCaixa
            // 
            this.PanelCabCaixa.Controls.Add(this.groupBox10);
            this.PanelCabCaixa.Controls.Add(this.groupBox9);
            this.PanelCabCaixa.Controls.Add(this.groupBox8);
            this.PanelCabCaixa.Controls.Add(this.groupBox7);
            this.PanelCabCaixa.Controls.Add(this.ButtonBuscarCaixa);
            this.PanelCabCaixa.Controls.Add(this.LabelAdministrarAcessos);
            this.PanelCabCaixa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelCabCaixa.Name = "PanelCabCaixa";
            this.PanelCabCaixa.TabIndex = 0;
            this.PanelCabCaixa.Visible = false;
            // 
            // ButtonBuscarCaixa
            // 
            this.ButtonBuscarCaixa.Dock = System.Windows.Forms.DockStyle.Left;
            this.ButtonBuscarCaixa.Name = "ButtonBuscarCaixa";
            this.ButtonBuscarCaixa.Size = new System.Drawing.Size(140, 40);
            this.ButtonBuscarCaixa.TabIndex = 0;
            this.ButtonBuscarCaixa.Text = "Buscar caixa";
            this.ButtonBuscarCaixa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBuscarCaixa.UseVisualStyleBackColor = true;
            this.ButtonBuscarCaixa.Click += new System.EventHandler(this.ButtonBuscarCaixa_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.LabelNumeroCaixa);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(120, 40);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Caixa";
            // 
            // LabelNumeroCaixa
            // 
            this.LabelNumeroCaixa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelNumeroCaixa.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.LabelNumeroCaixa.Name = "LabelNumeroCaixa";
            this.LabelNumeroCaixa.Text = "";
            this.LabelNumeroCaixa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.LabelNomeOperador);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(260, 40);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Operador";
            // 
            // LabelNomeOperador
            // 
            this.LabelNomeOperador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelNomeOperador.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.LabelNomeOperador.Name = "LabelNomeOperador";
            this.LabelNomeOperador.Text = "";
            this.LabelNomeOperador.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.LabelDataAbetura);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(160, 40);
            this.groupBox9.TabIndex = 3;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Abertura";
            // 
            // LabelDataAbetura
            // 
            this.LabelDataAbetura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelDataAbetura.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.LabelDataAbetura.Name = "LabelDataAbetura";
            this.LabelDataAbetura.Text = "";
            this.LabelDataAbetura.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.LabelDataEncerramento);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(240, 40);
            this.groupBox10.TabIndex = 4;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Encerramento";
            // 
            // LabelDataEncerramento
            // 
            this.LabelDataEncerramento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelDataEncerramento.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.LabelDataEncerramento.Name = "LabelDataEncerramento";
            this.LabelDataEncerramento.Text = "";
            this.LabelDataEncerramento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Dock = System.Windows.Forms.DockStyle.Right;
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.TabIndex = 5;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tabControl3);
            this.tabPage1.Controls.Add(this.PanelTotaisDeVenda);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Vendas";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // PanelTotaisDeVenda
            // 
            this.PanelTotaisDeVenda.Controls.Add(this.groupBox6);
            this.PanelTotaisDeVenda.Controls.Add(this.groupBox5);
            this.PanelTotaisDeVenda.Controls.Add(this.groupBox11);
            this.PanelTotaisDeVenda.Controls.Add(this.groupBox4);
            this.PanelTotaisDeVenda.Controls.Add(this.groupBox3);
            this.PanelTotaisDeVenda.Controls.Add(this.groupBox2);
            this.PanelTotaisDeVenda.Controls.Add(this.groupBox1);
            this.PanelTotaisDeVenda.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTotaisDeVenda.Name = "PanelTotaisDeVenda";
            this.PanelTotaisDeVenda.Size = new System.Drawing.Size(100, 60);
            this.PanelTotaisDeVenda.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelQtdVenda);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(130, 40);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Vendas";
            // 
            // labelQtdVenda
            // 
            this.labelQtdVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelQtdVenda.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelQtdVenda.Name = "labelQtdVenda";
            this.labelQtdVenda.Text = "0";
            this.labelQtdVenda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelQtdItensVendidos);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(130, 40);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Itens vendidos";
            // 
            // labelQtdItensVendidos
            // 
            this.labelQtdItensVendidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelQtdItensVendidos.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelQtdItensVendidos.Name = "labelQtdItensVendidos";
            this.labelQtdItensVendidos.Text = "0";
            this.labelQtdItensVendidos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelQtdVendasCanceladas);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(130, 40);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Canceladas";
            // 
            // labelQtdVendasCanceladas
            // 
            this.labelQtdVendasCanceladas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelQtdVendasCanceladas.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelQtdVendasCanceladas.Name = "labelQtdVendasCanceladas";
            this.labelQtdVendasCanceladas.Text = "0";
            this.labelQtdVendasCanceladas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelTotalDesconto);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(150, 40);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Desconto";
            // 
            // labelTotalDesconto
            // 
            this.labelTotalDesconto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalDesconto.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelTotalDesconto.Name = "labelTotalDesconto";
            this.labelTotalDesconto.Text = "0.00";
            this.labelTotalDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.labelTotalAcrescimo);
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(150, 40);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Acréscimo";
            // 
            // labelTotalAcrescimo
            // 
            this.labelTotalAcrescimo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalAcrescimo.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelTotalAcrescimo.Name = "labelTotalAcrescimo";
            this.labelTotalAcrescimo.Text = "0.00";
            this.labelTotalAcrescimo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelTotalBruto);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(160, 40);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Total bruto";
            // 
            // labelTotalBruto
            // 
            this.labelTotalBruto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalBruto.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelTotalBruto.Name = "labelTotalBruto";
            this.labelTotalBruto.Text = "0.00";
            this.labelTotalBruto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.labelTotalLiquido);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(160, 40);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Total líquido";
            // 
            // labelTotalLiquido
            // 
            this.labelTotalLiquido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalLiquido.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelTotalLiquido.Name = "labelTotalLiquido";
            this.labelTotalLiquido.Text = "0.00";
            this.labelTotalLiquido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage5);
            this.tabControl3.Controls.Add(this.tabPage8);
            this.tabControl3.Controls.Add(this.tabPage10);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.TabIndex = 1;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panelGraficoFormaPagamento);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "Gráficos";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panelGraficoFormaPagamento
            // 
            this.panelGraficoFormaPagamento.Controls.Add(this.tabControl2);
            this.panelGraficoFormaPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGraficoFormaPagamento.Name = "panelGraficoFormaPagamento";
            this.panelGraficoFormaPagamento.TabIndex = 0;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.PizzaFormaPagamento);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "Formas de pagamento";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // PizzaFormaPagamento
            // 
            chartArea1.Name = "ChartArea1";
            this.PizzaFormaPagamento.ChartAreas.Add(chartArea1);
            this.PizzaFormaPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PizzaFormaPagamento.Name = "PizzaFormaPagamento";
            this.PizzaFormaPagamento.TabIndex = 0;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.BarrasFinanceiroMovimento);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.TabIndex = 1;
            this.tabPage7.Text = "Movimento financeiro";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // BarrasFinanceiroMovimento
            // 
            chartArea2.Name = "ChartArea1";
            this.BarrasFinanceiroMovimento.ChartAreas.Add(chartArea2);
            legend1.Name = "Legend1";
            this.BarrasFinanceiroMovimento.Legends.Add(legend1);
            this.BarrasFinanceiroMovimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BarrasFinanceiroMovimento.Name = "BarrasFinanceiroMovimento";
            this.BarrasFinanceiroMovimento.TabIndex = 0;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.gridControlFPagamento);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.TabIndex = 1;
            this.tabPage8.Text = "Pagamentos";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // gridControlFPagamento
            // 
            this.gridControlFPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlFPagamento.MainView = this.gridViewFPagamento;
            this.gridControlFPagamento.Name = "gridControlFPagamento";
            this.gridControlFPagamento.TabIndex = 0;
            this.gridControlFPagamento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFPagamento});
            // 
            // gridViewFPagamento
            // 
            this.gridViewFPagamento.GridControl = this.gridControlFPagamento;
            this.gridViewFPagamento.Name = "gridViewFPagamento";
            this.gridViewFPagamento.OptionsView.ShowGroupPanel = false;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.gridControlVendas);
            this.tabPage10.Controls.Add(this.labelNenhumVenda);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.TabIndex = 2;
            this.tabPage10.Text = "Lista de vendas";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // gridControlVendas
            // 
            this.gridControlVendas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlVendas.MainView = this.gridViewVendas;
            this.gridControlVendas.Name = "gridControlVendas";
            this.gridControlVendas.TabIndex = 0;
            this.gridControlVendas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVendas});
            // 
            // gridViewVendas
            // 
            this.gridViewVendas.GridControl = this.gridControlVendas;
            this.gridViewVendas.Name = "gridViewVendas";
            this.gridViewVendas.OptionsView.ShowGroupPanel = false;
            this.gridViewVendas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewVendas_RowClick);
            // 
            // labelNenhumVenda
            // 
            this.labelNenhumVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumVenda.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelNenhumVenda.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumVenda.Name = "labelNenhumVenda";
            this.labelNenhumVenda.Text = "Nenhuma venda encontrada";
            this.labelNenhumVenda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNenhumVenda.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tabControlRecebimentos);
            this.tabPage3.Controls.Add(this.panel2);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "Financeiro";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelTotalEmCaixa);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.labelMovimentoFinanceiro);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(100, 40);
            this.panel2.TabIndex = 0;
            // 
            // labelMovimentoFinanceiro
            // 
            this.labelMovimentoFinanceiro.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelMovimentoFinanceiro.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelMovimentoFinanceiro.Name = "labelMovimentoFinanceiro";
            this.labelMovimentoFinanceiro.Size = new System.Drawing.Size(300, 40);
            this.labelMovimentoFinanceiro.Text = "Movimento financeiro";
            this.labelMovimentoFinanceiro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 40);
            this.label1.Text = "Total em caixa:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTotalEmCaixa
            // 
            this.labelTotalEmCaixa.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelTotalEmCaixa.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelTotalEmCaixa.Name = "labelTotalEmCaixa";
            this.labelTotalEmCaixa.Size = new System.Drawing.Size(160, 40);
            this.labelTotalEmCaixa.Text = "R$ 0,00";
            this.labelTotalEmCaixa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControlRecebimentos
            // 
            this.tabControlRecebimentos.Controls.Add(this.tabPage9);
            this.tabControlRecebimentos.Controls.Add(this.tabPage2);
            this.tabControlRecebimentos.Controls.Add(this.tabPage4);
            this.tabControlRecebimentos.Controls.Add(this.tabPageSangriaSuprimento);
            this.tabControlRecebimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlRecebimentos.Name = "tabControlRecebimentos";
            this.tabControlRecebimentos.TabIndex = 1;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.gridControlFinanceiroMovimentoFormaPagamento);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.TabIndex = 0;
            this.tabPage9.Text = "Formas de pagamento";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // gridControlFinanceiroMovimentoFormaPagamento
            // 
            this.gridControlFinanceiroMovimentoFormaPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlFinanceiroMovimentoFormaPagamento.MainView = this.gridViewFinanceiroMovimentoFormaPagamento;
            this.gridControlFinanceiroMovimentoFormaPagamento.Name = "gridControlFinanceiroMovimentoFormaPagamento";
            this.gridControlFinanceiroMovimentoFormaPagamento.TabIndex = 0;
            this.gridControlFinanceiroMovimentoFormaPagamento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFinanceiroMovimentoFormaPagamento});
            // 
            // gridViewFinanceiroMovimentoFormaPagamento
            // 
            this.gridViewFinanceiroMovimentoFormaPagamento.GridControl = this.gridControlFinanceiroMovimentoFormaPagamento;
            this.gridViewFinanceiroMovimentoFormaPagamento.Name = "gridViewFinanceiroMovimentoFormaPagamento";
            this.gridViewFinanceiroMovimentoFormaPagamento.OptionsView.ShowGroupPanel = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gridControlMovimentoFinanceiro);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Movimento financeiro";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gridControlMovimentoFinanceiro
            // 
            this.gridControlMovimentoFinanceiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMovimentoFinanceiro.MainView = this.gridViewMovimentoFinanceiro;
            this.gridControlMovimentoFinanceiro.Name = "gridControlMovimentoFinanceiro";
            this.gridControlMovimentoFinanceiro.TabIndex = 0;
            this.gridControlMovimentoFinanceiro.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMovimentoFinanceiro, this.gridView3});
            // 
            // gridViewMovimentoFinanceiro
            // 
            this.gridViewMovimentoFinanceiro.GridControl = this.gridControlMovimentoFinanceiro;
            this.gridViewMovimentoFinanceiro.Name = "gridViewMovimentoFinanceiro";
            this.gridViewMovimentoFinanceiro.OptionsView.ShowGroupPanel = false;
            this.gridViewMovimentoFinanceiro.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewMovimentoFinanceiro_RowClick);
            this.gridViewMovimentoFinanceiro.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewMovimentoFinanceiro_MasterRowExpanded);
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControlMovimentoFinanceiro;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.gridControlRecebimentos);
            this.tabPage4.Controls.Add(this.labelNenhumRecebimento);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "Recebimentos";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // gridControlRecebimentos
            // 
            this.gridControlRecebimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRecebimentos.MainView = this.gridViewRecebimentos;
            this.gridControlRecebimentos.Name = "gridControlRecebimentos";
            this.gridControlRecebimentos.TabIndex = 0;
            this.gridControlRecebimentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRecebimentos});
            // 
            // gridViewRecebimentos
            // 
            this.gridViewRecebimentos.GridControl = this.gridControlRecebimentos;
            this.gridViewRecebimentos.Name = "gridViewRecebimentos";
            this.gridViewRecebimentos.OptionsView.ShowGroupPanel = false;
            this.gridViewRecebimentos.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewRecebimentos_MasterRowExpanded);
            // 
            // labelNenhumRecebimento
            // 
            this.labelNenhumRecebimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumRecebimento.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelNenhumRecebimento.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumRecebimento.Name = "labelNenhumRecebimento";
            this.labelNenhumRecebimento.Text = "Nenhum recebimento encontrado";
            this.labelNenhumRecebimento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNenhumRecebimento.Visible = false;
            // 
            // tabPageSangriaSuprimento
            // 
            this.tabPageSangriaSuprimento.Controls.Add(this.gridControlSangridSuprimento);
            this.tabPageSangriaSuprimento.Name = "tabPageSangriaSuprimento";
            this.tabPageSangriaSuprimento.TabIndex = 3;
            this.tabPageSangriaSuprimento.Text = "Sangria e suprimento";
            this.tabPageSangriaSuprimento.UseVisualStyleBackColor = true;
            // 
            // gridControlSangridSuprimento
            // 
            this.gridControlSangridSuprimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSangridSuprimento.MainView = this.gridViewSangridSuprimento;
            this.gridControlSangridSuprimento.Name = "gridControlSangridSuprimento";
            this.gridControlSangridSuprimento.TabIndex = 0;
            this.gridControlSangridSuprimento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSangridSuprimento});
            // 
            // gridViewSangridSuprimento
            // 
            this.gridViewSangridSuprimento.GridControl = this.gridControlSangridSuprimento;
            this.gridViewSangridSuprimento.Name = "gridViewSangridSuprimento";
            this.gridViewSangridSuprimento.OptionsView.ShowGroupPanel = false;
            this.gridViewSangridSuprimento.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewSangridSuprimento_MasterRowExpanded);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtnEncerrarCaixa);
            this.panel1.Controls.Add(this.buttonImprimir);
            this.panel1.Controls.Add(this.buttonLucro);
            this.panel1.Controls.Add(this.BtnSair);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 2;
            // 
            // BtnEncerrarCaixa
            // 
            this.BtnEncerrarCaixa.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnEncerrarCaixa.Name = "BtnEncerrarCaixa";
            this.BtnEncerrarCaixa.Size = new System.Drawing.Size(200, 40);
            this.BtnEncerrarCaixa.TabIndex = 0;
            this.BtnEncerrarCaixa.Text = "Encerrar caixa";
            this.BtnEncerrarCaixa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnEncerrarCaixa.UseVisualStyleBackColor = true;
            this.BtnEncerrarCaixa.Click += new System.EventHandler(this.BtnEncerrarCaixa_Click);
            // 
            // buttonImprimir
            // 
            this.buttonImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Size = new System.Drawing.Size(160, 40);
            this.buttonImprimir.TabIndex = 1;
            this.buttonImprimir.Text = "Imprimir [Ctrl+P]";
            this.buttonImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimir.UseVisualStyleBackColor = true;
            this.buttonImprimir.Click += new System.EventHandler(this.buttonImprimir_Click);
            // 
            // buttonLucro
            // 
            this.buttonLucro.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonLucro.Name = "buttonLucro";
            this.buttonLucro.Size = new System.Drawing.Size(140, 40);
            this.buttonLucro.TabIndex = 3;
            this.buttonLucro.Text = "Lucro [Ctrl+L]";
            this.buttonLucro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLucro.UseVisualStyleBackColor = true;
            this.buttonLucro.Click += new System.EventHandler(this.buttonLucro_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Size = new System.Drawing.Size(140, 40);
            this.BtnSair.TabIndex = 2;
            this.BtnSair.Text = "Sair [Esc]";
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.UseVisualStyleBackColor = true;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // FormEncerramentoCaixa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.KeyPreview = true;
            this.Name = "FormEncerramentoCaixa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Encerramento de caixa";
            this.Load += new System.EventHandler(this.FormEncerramentoCaixa_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormEncerramentoCaixa_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.PizzaFormaPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BarrasFinanceiroMovimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVendas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFinanceiroMovimentoFormaPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFinanceiroMovimentoFormaPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMovimentoFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMovimentoFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecebimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecebimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSangridSuprimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSangridSuprimento)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabPageSangriaSuprimento.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabControlRecebimentos.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.panelGraficoFormaPagamento.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.PanelTotaisDeVenda.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.PanelCabCaixa.ResumeLayout(false);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
