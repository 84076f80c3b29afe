namespace OBTETIX.Telas.TelaEntregas
{
    partial class FormNovaEntrega
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelCabecalho = new System.Windows.Forms.Panel();
            this.labelStatus = new System.Windows.Forms.Label();
            this.labelSaida = new System.Windows.Forms.Label();
            this.labelEntregue = new System.Windows.Forms.Label();
            this.labelEmpresaSelecionada = new System.Windows.Forms.Label();
            this.buttonSelecionarEmpresa = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.panelVendas = new System.Windows.Forms.Panel();
            this.gridControlVendasEntregas = new DevExpress.XtraGrid.GridControl();
            this.gridViewVendasEntregas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumaVendaEncontrada = new System.Windows.Forms.Label();
            this.textBoxPesquisaVenda = new System.Windows.Forms.TextBox();
            this.groupBoxStatusVenda = new System.Windows.Forms.GroupBox();
            this.radioButtonAmbos = new System.Windows.Forms.RadioButton();
            this.radioButtonEncerradas = new System.Windows.Forms.RadioButton();
            this.radioButtonEmAberto = new System.Windows.Forms.RadioButton();
            this.panelEntrega = new System.Windows.Forms.Panel();
            this.gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumaVenda = new System.Windows.Forms.Label();
            this.panelDados = new System.Windows.Forms.Panel();
            this.labelEntregador = new System.Windows.Forms.Label();
            this.textBoxEntregador = new System.Windows.Forms.TextBox();
            this.buttonSelecionarEntregador = new System.Windows.Forms.Button();
            this.buttonCadastrarUsuario = new System.Windows.Forms.Button();
            this.labelVeiculo = new System.Windows.Forms.Label();
            this.textBoxVeiculoUtilizado = new System.Windows.Forms.TextBox();
            this.buttonSelecionarVeiculo = new System.Windows.Forms.Button();
            this.buttonCadastrarVeiculo = new System.Windows.Forms.Button();
            this.labelPrevisaoSaida = new System.Windows.Forms.Label();
            this.dateTimerPickerPrevisaoSaida = new System.Windows.Forms.DateTimePicker();
            this.labelPrevisaoEntrega = new System.Windows.Forms.Label();
            this.dateTimePickerPrevisaoVolta = new System.Windows.Forms.DateTimePicker();
            this.panelMapa = new System.Windows.Forms.Panel();
            this.gMapControlEntregas = new GMap.NET.WindowsForms.GMapControl();
            this.labelFalhaNoMapa = new System.Windows.Forms.Label();
            this.labelProvedor = new System.Windows.Forms.Label();
            this.buttonRota = new System.Windows.Forms.Button();
            this.panelTotais = new System.Windows.Forms.Panel();
            this.groupBoxQtdVendas = new System.Windows.Forms.GroupBox();
            this.labelQtdVendas = new System.Windows.Forms.Label();
            this.groupBoxQuantidadeProduto = new System.Windows.Forms.GroupBox();
            this.labelQuantidadeProduto = new System.Windows.Forms.Label();
            this.groupBoxValorTotal = new System.Windows.Forms.GroupBox();
            this.labelValorTotal = new System.Windows.Forms.Label();
            this.groupBoxValorFrete = new System.Windows.Forms.GroupBox();
            this.labelValorFrete = new System.Windows.Forms.Label();
            this.groupBoxDistanciaTotal = new System.Windows.Forms.GroupBox();
            this.labelDistanciaTotal = new System.Windows.Forms.Label();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.buttonEntrega = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.buttonTudoEntregue = new System.Windows.Forms.Button();
            this.buttonIgualarQuantidades = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelCabecalho.SuspendLayout();
            this.panelVendas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVendasEntregas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendasEntregas)).BeginInit();
            this.groupBoxStatusVenda.SuspendLayout();
            this.panelEntrega.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.panelDados.SuspendLayout();
            this.panelMapa.SuspendLayout();
            this.panelTotais.SuspendLayout();
            this.groupBoxQtdVendas.SuspendLayout();
            this.groupBoxQuantidadeProduto.SuspendLayout();
            this.groupBoxValorTotal.SuspendLayout();
            this.groupBoxValorFrete.SuspendLayout();
            this.groupBoxDistanciaTotal.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCabecalho
            // 
            this.panelCabecalho.Controls.Add(this.labelStatus);
            this.panelCabecalho.Controls.Add(this.labelSaida);
            this.panelCabecalho.Controls.Add(this.labelEntregue);
            this.panelCabecalho.Controls.Add(this.labelEmpresaSelecionada);
            this.panelCabecalho.Controls.Add(this.buttonSelecionarEmpresa);
            this.panelCabecalho.Controls.Add(this.LabelAdministrarAcessos);
            this.panelCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabecalho.Location = new System.Drawing.Point(0, 0);
            this.panelCabecalho.Name = "panelCabecalho";
            this.panelCabecalho.Size = new System.Drawing.Size(1264, 40);
            this.panelCabecalho.TabIndex = 0;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelStatus.Location = new System.Drawing.Point(8, 9);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(0, 21);
            this.labelStatus.TabIndex = 0;
            // 
            // labelSaida
            // 
            this.labelSaida.AutoSize = true;
            this.labelSaida.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelSaida.Location = new System.Drawing.Point(300, 11);
            this.labelSaida.Name = "labelSaida";
            this.labelSaida.Size = new System.Drawing.Size(0, 19);
            this.labelSaida.TabIndex = 1;
            // 
            // labelEntregue
            // 
            this.labelEntregue.AutoSize = true;
            this.labelEntregue.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelEntregue.Location = new System.Drawing.Point(480, 11);
            this.labelEntregue.Name = "labelEntregue";
            this.labelEntregue.Size = new System.Drawing.Size(0, 19);
            this.labelEntregue.TabIndex = 2;
            // 
            // labelEmpresaSelecionada
            // 
            this.labelEmpresaSelecionada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelEmpresaSelecionada.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelEmpresaSelecionada.Location = new System.Drawing.Point(780, 11);
            this.labelEmpresaSelecionada.Name = "labelEmpresaSelecionada";
            this.labelEmpresaSelecionada.Size = new System.Drawing.Size(330, 19);
            this.labelEmpresaSelecionada.TabIndex = 3;
            this.labelEmpresaSelecionada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonSelecionarEmpresa
            // 
            this.buttonSelecionarEmpresa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelecionarEmpresa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarEmpresa.Location = new System.Drawing.Point(1114, 6);
            this.buttonSelecionarEmpresa.Name = "buttonSelecionarEmpresa";
            this.buttonSelecionarEmpresa.Size = new System.Drawing.Size(30, 28);
            this.buttonSelecionarEmpresa.TabIndex = 4;
            this.buttonSelecionarEmpresa.UseVisualStyleBackColor = true;
            this.buttonSelecionarEmpresa.Click += new System.EventHandler(this.buttonSelecionarEmpresa_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(1150, 13);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(100, 13);
            this.LabelAdministrarAcessos.TabIndex = 5;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // panelVendas
            // 
            this.panelVendas.Controls.Add(this.gridControlVendasEntregas);
            this.panelVendas.Controls.Add(this.labelNenhumaVendaEncontrada);
            this.panelVendas.Controls.Add(this.textBoxPesquisaVenda);
            this.panelVendas.Controls.Add(this.groupBoxStatusVenda);
            this.panelVendas.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelVendas.Location = new System.Drawing.Point(0, 40);
            this.panelVendas.Name = "panelVendas";
            this.panelVendas.Padding = new System.Windows.Forms.Padding(3);
            this.panelVendas.Size = new System.Drawing.Size(420, 511);
            this.panelVendas.TabIndex = 1;
            // 
            // gridControlVendasEntregas
            // 
            this.gridControlVendasEntregas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlVendasEntregas.Location = new System.Drawing.Point(3, 102);
            this.gridControlVendasEntregas.MainView = this.gridViewVendasEntregas;
            this.gridControlVendasEntregas.Name = "gridControlVendasEntregas";
            this.gridControlVendasEntregas.Size = new System.Drawing.Size(414, 406);
            this.gridControlVendasEntregas.TabIndex = 2;
            this.gridControlVendasEntregas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVendasEntregas});
            // 
            // gridViewVendasEntregas
            // 
            this.gridViewVendasEntregas.GridControl = this.gridControlVendasEntregas;
            this.gridViewVendasEntregas.Name = "gridViewVendasEntregas";
            this.gridViewVendasEntregas.OptionsView.ShowGroupPanel = false;
            this.gridViewVendasEntregas.OptionsView.ShowIndicator = false;
            this.gridViewVendasEntregas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewVendasEntregas_RowClick);
            this.gridViewVendasEntregas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewVendasEntregas_KeyDown);
            // 
            // labelNenhumaVendaEncontrada
            // 
            this.labelNenhumaVendaEncontrada.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelNenhumaVendaEncontrada.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNenhumaVendaEncontrada.Location = new System.Drawing.Point(3, 77);
            this.labelNenhumaVendaEncontrada.Name = "labelNenhumaVendaEncontrada";
            this.labelNenhumaVendaEncontrada.Size = new System.Drawing.Size(414, 25);
            this.labelNenhumaVendaEncontrada.TabIndex = 3;
            this.labelNenhumaVendaEncontrada.Text = "Nenhuma entrega pendente";
            this.labelNenhumaVendaEncontrada.Visible = false;
            // 
            // textBoxPesquisaVenda
            // 
            this.textBoxPesquisaVenda.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxPesquisaVenda.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxPesquisaVenda.Location = new System.Drawing.Point(3, 48);
            this.textBoxPesquisaVenda.Name = "textBoxPesquisaVenda";
            this.textBoxPesquisaVenda.Size = new System.Drawing.Size(414, 29);
            this.textBoxPesquisaVenda.TabIndex = 1;
            this.textBoxPesquisaVenda.TextChanged += new System.EventHandler(this.textBoxPesquisaVenda_TextChanged);
            this.textBoxPesquisaVenda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxPesquisaVenda_KeyDown);
            // 
            // groupBoxStatusVenda
            // 
            this.groupBoxStatusVenda.Controls.Add(this.radioButtonAmbos);
            this.groupBoxStatusVenda.Controls.Add(this.radioButtonEncerradas);
            this.groupBoxStatusVenda.Controls.Add(this.radioButtonEmAberto);
            this.groupBoxStatusVenda.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxStatusVenda.Location = new System.Drawing.Point(3, 3);
            this.groupBoxStatusVenda.Name = "groupBoxStatusVenda";
            this.groupBoxStatusVenda.Size = new System.Drawing.Size(414, 45);
            this.groupBoxStatusVenda.TabIndex = 0;
            this.groupBoxStatusVenda.TabStop = false;
            this.groupBoxStatusVenda.Text = "Vendas";
            // 
            // radioButtonAmbos
            // 
            this.radioButtonAmbos.AutoSize = true;
            this.radioButtonAmbos.Location = new System.Drawing.Point(230, 18);
            this.radioButtonAmbos.Name = "radioButtonAmbos";
            this.radioButtonAmbos.Size = new System.Drawing.Size(57, 17);
            this.radioButtonAmbos.TabIndex = 2;
            this.radioButtonAmbos.Text = "Ambas";
            this.radioButtonAmbos.UseVisualStyleBackColor = true;
            this.radioButtonAmbos.CheckedChanged += new System.EventHandler(this.radioButtonAmbos_CheckedChanged);
            // 
            // radioButtonEncerradas
            // 
            this.radioButtonEncerradas.AutoSize = true;
            this.radioButtonEncerradas.Location = new System.Drawing.Point(110, 18);
            this.radioButtonEncerradas.Name = "radioButtonEncerradas";
            this.radioButtonEncerradas.Size = new System.Drawing.Size(78, 17);
            this.radioButtonEncerradas.TabIndex = 1;
            this.radioButtonEncerradas.Text = "Encerradas";
            this.radioButtonEncerradas.UseVisualStyleBackColor = true;
            this.radioButtonEncerradas.CheckedChanged += new System.EventHandler(this.radioButtonEncerradas_CheckedChanged);
            // 
            // radioButtonEmAberto
            // 
            this.radioButtonEmAberto.AutoSize = true;
            this.radioButtonEmAberto.Location = new System.Drawing.Point(8, 18);
            this.radioButtonEmAberto.Name = "radioButtonEmAberto";
            this.radioButtonEmAberto.Size = new System.Drawing.Size(72, 17);
            this.radioButtonEmAberto.TabIndex = 0;
            this.radioButtonEmAberto.Text = "Em aberto";
            this.radioButtonEmAberto.UseVisualStyleBackColor = true;
            this.radioButtonEmAberto.CheckedChanged += new System.EventHandler(this.radioButtonEmAberto_CheckedChanged);
            // 
            // panelEntrega
            // 
            this.panelEntrega.Controls.Add(this.gridControlProdutos);
            this.panelEntrega.Controls.Add(this.labelNenhumaVenda);
            this.panelEntrega.Controls.Add(this.panelDados);
            this.panelEntrega.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEntrega.Location = new System.Drawing.Point(420, 40);
            this.panelEntrega.Name = "panelEntrega";
            this.panelEntrega.Padding = new System.Windows.Forms.Padding(3);
            this.panelEntrega.Size = new System.Drawing.Size(464, 511);
            this.panelEntrega.TabIndex = 2;
            // 
            // gridControlProdutos
            // 
            this.gridControlProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlProdutos.Location = new System.Drawing.Point(3, 143);
            this.gridControlProdutos.MainView = this.gridViewProdutos;
            this.gridControlProdutos.Name = "gridControlProdutos";
            this.gridControlProdutos.Size = new System.Drawing.Size(458, 365);
            this.gridControlProdutos.TabIndex = 1;
            this.gridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos});
            // 
            // gridViewProdutos
            // 
            this.gridViewProdutos.GridControl = this.gridControlProdutos;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutos.OptionsView.ShowIndicator = false;
            this.gridViewProdutos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewProdutos_RowClick);
            this.gridViewProdutos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewProdutos_RowCellStyle);
            this.gridViewProdutos.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.gridViewProdutos_MasterRowEmpty);
            this.gridViewProdutos.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewProdutos_MasterRowExpanded);
            this.gridViewProdutos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewProdutos_KeyDown);
            // 
            // labelNenhumaVenda
            // 
            this.labelNenhumaVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumaVenda.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelNenhumaVenda.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaVenda.Location = new System.Drawing.Point(3, 143);
            this.labelNenhumaVenda.Name = "labelNenhumaVenda";
            this.labelNenhumaVenda.Size = new System.Drawing.Size(458, 365);
            this.labelNenhumaVenda.TabIndex = 2;
            this.labelNenhumaVenda.Text = "Nenhuma venda adicionada";
            this.labelNenhumaVenda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelDados
            // 
            this.panelDados.Controls.Add(this.labelEntregador);
            this.panelDados.Controls.Add(this.textBoxEntregador);
            this.panelDados.Controls.Add(this.buttonSelecionarEntregador);
            this.panelDados.Controls.Add(this.buttonCadastrarUsuario);
            this.panelDados.Controls.Add(this.labelVeiculo);
            this.panelDados.Controls.Add(this.textBoxVeiculoUtilizado);
            this.panelDados.Controls.Add(this.buttonSelecionarVeiculo);
            this.panelDados.Controls.Add(this.buttonCadastrarVeiculo);
            this.panelDados.Controls.Add(this.labelPrevisaoSaida);
            this.panelDados.Controls.Add(this.dateTimerPickerPrevisaoSaida);
            this.panelDados.Controls.Add(this.labelPrevisaoEntrega);
            this.panelDados.Controls.Add(this.dateTimePickerPrevisaoVolta);
            this.panelDados.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDados.Location = new System.Drawing.Point(3, 3);
            this.panelDados.Name = "panelDados";
            this.panelDados.Size = new System.Drawing.Size(458, 140);
            this.panelDados.TabIndex = 0;
            // 
            // labelEntregador
            // 
            this.labelEntregador.AutoSize = true;
            this.labelEntregador.Location = new System.Drawing.Point(3, 4);
            this.labelEntregador.Name = "labelEntregador";
            this.labelEntregador.Size = new System.Drawing.Size(59, 13);
            this.labelEntregador.TabIndex = 0;
            this.labelEntregador.Text = "Entregador";
            // 
            // textBoxEntregador
            // 
            this.textBoxEntregador.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxEntregador.Location = new System.Drawing.Point(6, 20);
            this.textBoxEntregador.Name = "textBoxEntregador";
            this.textBoxEntregador.ReadOnly = true;
            this.textBoxEntregador.Size = new System.Drawing.Size(370, 25);
            this.textBoxEntregador.TabIndex = 1;
            // 
            // buttonSelecionarEntregador
            // 
            this.buttonSelecionarEntregador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarEntregador.Location = new System.Drawing.Point(380, 19);
            this.buttonSelecionarEntregador.Name = "buttonSelecionarEntregador";
            this.buttonSelecionarEntregador.Size = new System.Drawing.Size(34, 27);
            this.buttonSelecionarEntregador.TabIndex = 2;
            this.buttonSelecionarEntregador.Text = "...";
            this.buttonSelecionarEntregador.UseVisualStyleBackColor = true;
            this.buttonSelecionarEntregador.Click += new System.EventHandler(this.buttonSelecionarEntregador_Click);
            // 
            // buttonCadastrarUsuario
            // 
            this.buttonCadastrarUsuario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCadastrarUsuario.Location = new System.Drawing.Point(418, 19);
            this.buttonCadastrarUsuario.Name = "buttonCadastrarUsuario";
            this.buttonCadastrarUsuario.Size = new System.Drawing.Size(34, 27);
            this.buttonCadastrarUsuario.TabIndex = 3;
            this.buttonCadastrarUsuario.Text = "+";
            this.buttonCadastrarUsuario.UseVisualStyleBackColor = true;
            this.buttonCadastrarUsuario.Click += new System.EventHandler(this.buttonCadastrarUsuario_Click);
            // 
            // labelVeiculo
            // 
            this.labelVeiculo.AutoSize = true;
            this.labelVeiculo.Location = new System.Drawing.Point(3, 49);
            this.labelVeiculo.Name = "labelVeiculo";
            this.labelVeiculo.Size = new System.Drawing.Size(42, 13);
            this.labelVeiculo.TabIndex = 4;
            this.labelVeiculo.Text = "Veículo";
            // 
            // textBoxVeiculoUtilizado
            // 
            this.textBoxVeiculoUtilizado.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxVeiculoUtilizado.Location = new System.Drawing.Point(6, 65);
            this.textBoxVeiculoUtilizado.Name = "textBoxVeiculoUtilizado";
            this.textBoxVeiculoUtilizado.ReadOnly = true;
            this.textBoxVeiculoUtilizado.Size = new System.Drawing.Size(370, 25);
            this.textBoxVeiculoUtilizado.TabIndex = 5;
            this.textBoxVeiculoUtilizado.TextChanged += new System.EventHandler(this.textBoxVeiculoUtilizado_TextChanged);
            // 
            // buttonSelecionarVeiculo
            // 
            this.buttonSelecionarVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarVeiculo.Location = new System.Drawing.Point(380, 64);
            this.buttonSelecionarVeiculo.Name = "buttonSelecionarVeiculo";
            this.buttonSelecionarVeiculo.Size = new System.Drawing.Size(34, 27);
            this.buttonSelecionarVeiculo.TabIndex = 6;
            this.buttonSelecionarVeiculo.Text = "...";
            this.buttonSelecionarVeiculo.UseVisualStyleBackColor = true;
            this.buttonSelecionarVeiculo.Click += new System.EventHandler(this.buttonSelecionarVeiculo_Click);
            // 
            // buttonCadastrarVeiculo
            // 
            this.buttonCadastrarVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCadastrarVeiculo.Location = new System.Drawing.Point(418, 64);
            this.buttonCadastrarVeiculo.Name = "buttonCadastrarVeiculo";
            this.buttonCadastrarVeiculo.Size = new System.Drawing.Size(34, 27);
            this.buttonCadastrarVeiculo.TabIndex = 7;
            this.buttonCadastrarVeiculo.Text = "+";
            this.buttonCadastrarVeiculo.UseVisualStyleBackColor = true;
            this.buttonCadastrarVeiculo.Click += new System.EventHandler(this.buttonCadastrarVeiculo_Click);
            // 
            // labelPrevisaoSaida
            // 
            this.labelPrevisaoSaida.AutoSize = true;
            this.labelPrevisaoSaida.Location = new System.Drawing.Point(3, 94);
            this.labelPrevisaoSaida.Name = "labelPrevisaoSaida";
            this.labelPrevisaoSaida.Size = new System.Drawing.Size(93, 13);
            this.labelPrevisaoSaida.TabIndex = 8;
            this.labelPrevisaoSaida.Text = "Previsão de saída";
            // 
            // dateTimerPickerPrevisaoSaida
            // 
            this.dateTimerPickerPrevisaoSaida.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dateTimerPickerPrevisaoSaida.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.dateTimerPickerPrevisaoSaida.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimerPickerPrevisaoSaida.Location = new System.Drawing.Point(6, 110);
            this.dateTimerPickerPrevisaoSaida.Name = "dateTimerPickerPrevisaoSaida";
            this.dateTimerPickerPrevisaoSaida.Size = new System.Drawing.Size(200, 25);
            this.dateTimerPickerPrevisaoSaida.TabIndex = 9;
            this.dateTimerPickerPrevisaoSaida.ValueChanged += new System.EventHandler(this.dateTimerPickerPrevisaoSaida_ValueChanged);
            this.dateTimerPickerPrevisaoSaida.Enter += new System.EventHandler(this.dateTimerPickerPrevisaoSaida_Enter);
            // 
            // labelPrevisaoEntrega
            // 
            this.labelPrevisaoEntrega.AutoSize = true;
            this.labelPrevisaoEntrega.Location = new System.Drawing.Point(226, 94);
            this.labelPrevisaoEntrega.Name = "labelPrevisaoEntrega";
            this.labelPrevisaoEntrega.Size = new System.Drawing.Size(98, 13);
            this.labelPrevisaoEntrega.TabIndex = 10;
            this.labelPrevisaoEntrega.Text = "Previsão de retorno";
            // 
            // dateTimePickerPrevisaoVolta
            // 
            this.dateTimePickerPrevisaoVolta.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dateTimePickerPrevisaoVolta.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.dateTimePickerPrevisaoVolta.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerPrevisaoVolta.Location = new System.Drawing.Point(229, 110);
            this.dateTimePickerPrevisaoVolta.Name = "dateTimePickerPrevisaoVolta";
            this.dateTimePickerPrevisaoVolta.Size = new System.Drawing.Size(200, 25);
            this.dateTimePickerPrevisaoVolta.TabIndex = 11;
            this.dateTimePickerPrevisaoVolta.Enter += new System.EventHandler(this.dateTimePickerPrevisaoVolta_Enter);
            // 
            // panelMapa
            // 
            this.panelMapa.Controls.Add(this.gMapControlEntregas);
            this.panelMapa.Controls.Add(this.labelFalhaNoMapa);
            this.panelMapa.Controls.Add(this.labelProvedor);
            this.panelMapa.Controls.Add(this.buttonRota);
            this.panelMapa.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelMapa.Location = new System.Drawing.Point(884, 40);
            this.panelMapa.Name = "panelMapa";
            this.panelMapa.Padding = new System.Windows.Forms.Padding(3);
            this.panelMapa.Size = new System.Drawing.Size(380, 511);
            this.panelMapa.TabIndex = 3;
            // 
            // gMapControlEntregas
            // 
            this.gMapControlEntregas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gMapControlEntregas.Location = new System.Drawing.Point(3, 23);
            this.gMapControlEntregas.Name = "gMapControlEntregas";
            this.gMapControlEntregas.Size = new System.Drawing.Size(374, 452);
            this.gMapControlEntregas.TabIndex = 0;
            this.gMapControlEntregas.Overlays.CollectionChanged += new GMap.NET.ObjectModel.NotifyCollectionChangedEventHandler(this.Overlays_CollectionChanged);
            // 
            // labelFalhaNoMapa
            // 
            this.labelFalhaNoMapa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFalhaNoMapa.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelFalhaNoMapa.ForeColor = System.Drawing.Color.Gray;
            this.labelFalhaNoMapa.Location = new System.Drawing.Point(3, 23);
            this.labelFalhaNoMapa.Name = "labelFalhaNoMapa";
            this.labelFalhaNoMapa.Size = new System.Drawing.Size(374, 452);
            this.labelFalhaNoMapa.TabIndex = 1;
            this.labelFalhaNoMapa.Text = "Não foi possível localizar o endereço da empresa no mapa";
            this.labelFalhaNoMapa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelFalhaNoMapa.Visible = false;
            // 
            // labelProvedor
            // 
            this.labelProvedor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelProvedor.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelProvedor.Location = new System.Drawing.Point(3, 3);
            this.labelProvedor.Name = "labelProvedor";
            this.labelProvedor.Size = new System.Drawing.Size(374, 20);
            this.labelProvedor.TabIndex = 2;
            this.labelProvedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelProvedor.Click += new System.EventHandler(this.labelProvedor_Click);
            // 
            // buttonRota
            // 
            this.buttonRota.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonRota.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRota.Location = new System.Drawing.Point(3, 475);
            this.buttonRota.Name = "buttonRota";
            this.buttonRota.Size = new System.Drawing.Size(374, 33);
            this.buttonRota.TabIndex = 3;
            this.buttonRota.Text = "Traçar rota [Ctrl+R]";
            this.buttonRota.UseVisualStyleBackColor = true;
            this.buttonRota.Visible = false;
            this.buttonRota.Click += new System.EventHandler(this.buttonRota_Click);
            // 
            // panelTotais
            // 
            this.panelTotais.Controls.Add(this.groupBoxDistanciaTotal);
            this.panelTotais.Controls.Add(this.groupBoxValorFrete);
            this.panelTotais.Controls.Add(this.groupBoxValorTotal);
            this.panelTotais.Controls.Add(this.groupBoxQuantidadeProduto);
            this.panelTotais.Controls.Add(this.groupBoxQtdVendas);
            this.panelTotais.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotais.Location = new System.Drawing.Point(0, 551);
            this.panelTotais.Name = "panelTotais";
            this.panelTotais.Size = new System.Drawing.Size(1264, 60);
            this.panelTotais.TabIndex = 4;
            // 
            // groupBoxQtdVendas
            // 
            this.groupBoxQtdVendas.Controls.Add(this.labelQtdVendas);
            this.groupBoxQtdVendas.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBoxQtdVendas.Location = new System.Drawing.Point(0, 0);
            this.groupBoxQtdVendas.Name = "groupBoxQtdVendas";
            this.groupBoxQtdVendas.Size = new System.Drawing.Size(150, 60);
            this.groupBoxQtdVendas.TabIndex = 0;
            this.groupBoxQtdVendas.TabStop = false;
            this.groupBoxQtdVendas.Text = "Vendas";
            // 
            // labelQtdVendas
            // 
            this.labelQtdVendas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelQtdVendas.Font = new System.Drawing.Font("Segoe WP", 14F, System.Drawing.FontStyle.Bold);
            this.labelQtdVendas.Name = "labelQtdVendas";
            this.labelQtdVendas.Text = "0";
            this.labelQtdVendas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxQuantidadeProduto
            // 
            this.groupBoxQuantidadeProduto.Controls.Add(this.labelQuantidadeProduto);
            this.groupBoxQuantidadeProduto.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBoxQuantidadeProduto.Location = new System.Drawing.Point(150, 0);
            this.groupBoxQuantidadeProduto.Name = "groupBoxQuantidadeProduto";
            this.groupBoxQuantidadeProduto.Size = new System.Drawing.Size(150, 60);
            this.groupBoxQuantidadeProduto.TabIndex = 1;
            this.groupBoxQuantidadeProduto.TabStop = false;
            this.groupBoxQuantidadeProduto.Text = "Itens";
            // 
            // labelQuantidadeProduto
            // 
            this.labelQuantidadeProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelQuantidadeProduto.Font = new System.Drawing.Font("Segoe WP", 14F, System.Drawing.FontStyle.Bold);
            this.labelQuantidadeProduto.Name = "labelQuantidadeProduto";
            this.labelQuantidadeProduto.Text = "0";
            this.labelQuantidadeProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxValorTotal
            // 
            this.groupBoxValorTotal.Controls.Add(this.labelValorTotal);
            this.groupBoxValorTotal.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBoxValorTotal.Location = new System.Drawing.Point(300, 0);
            this.groupBoxValorTotal.Name = "groupBoxValorTotal";
            this.groupBoxValorTotal.Size = new System.Drawing.Size(180, 60);
            this.groupBoxValorTotal.TabIndex = 2;
            this.groupBoxValorTotal.TabStop = false;
            this.groupBoxValorTotal.Text = "Valor total";
            // 
            // labelValorTotal
            // 
            this.labelValorTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorTotal.Font = new System.Drawing.Font("Segoe WP", 14F, System.Drawing.FontStyle.Bold);
            this.labelValorTotal.Name = "labelValorTotal";
            this.labelValorTotal.Text = "R$0,00";
            this.labelValorTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxValorFrete
            // 
            this.groupBoxValorFrete.Controls.Add(this.labelValorFrete);
            this.groupBoxValorFrete.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBoxValorFrete.Location = new System.Drawing.Point(480, 0);
            this.groupBoxValorFrete.Name = "groupBoxValorFrete";
            this.groupBoxValorFrete.Size = new System.Drawing.Size(180, 60);
            this.groupBoxValorFrete.TabIndex = 3;
            this.groupBoxValorFrete.TabStop = false;
            this.groupBoxValorFrete.Text = "Frete";
            // 
            // labelValorFrete
            // 
            this.labelValorFrete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorFrete.Font = new System.Drawing.Font("Segoe WP", 14F, System.Drawing.FontStyle.Bold);
            this.labelValorFrete.Name = "labelValorFrete";
            this.labelValorFrete.Text = "R$0,00";
            this.labelValorFrete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxDistanciaTotal
            // 
            this.groupBoxDistanciaTotal.Controls.Add(this.labelDistanciaTotal);
            this.groupBoxDistanciaTotal.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBoxDistanciaTotal.Location = new System.Drawing.Point(660, 0);
            this.groupBoxDistanciaTotal.Name = "groupBoxDistanciaTotal";
            this.groupBoxDistanciaTotal.Size = new System.Drawing.Size(180, 60);
            this.groupBoxDistanciaTotal.TabIndex = 4;
            this.groupBoxDistanciaTotal.TabStop = false;
            this.groupBoxDistanciaTotal.Text = "Distância";
            // 
            // labelDistanciaTotal
            // 
            this.labelDistanciaTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDistanciaTotal.Font = new System.Drawing.Font("Segoe WP", 14F, System.Drawing.FontStyle.Bold);
            this.labelDistanciaTotal.Name = "labelDistanciaTotal";
            this.labelDistanciaTotal.Text = "0,00 KM";
            this.labelDistanciaTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.buttonIgualarQuantidades);
            this.panelBotoes.Controls.Add(this.buttonTudoEntregue);
            this.panelBotoes.Controls.Add(this.buttonCancelar);
            this.panelBotoes.Controls.Add(this.buttonEntrega);
            this.panelBotoes.Controls.Add(this.buttonSalvar);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBotoes.Location = new System.Drawing.Point(0, 611);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Padding = new System.Windows.Forms.Padding(3);
            this.panelBotoes.Size = new System.Drawing.Size(1264, 50);
            this.panelBotoes.TabIndex = 5;
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Size = new System.Drawing.Size(180, 44);
            this.buttonSalvar.TabIndex = 0;
            this.buttonSalvar.Text = "Salvar [F3]";
            this.buttonSalvar.UseVisualStyleBackColor = true;
            this.buttonSalvar.Click += new System.EventHandler(this.buttonSalvar_Click);
            // 
            // buttonEntrega
            // 
            this.buttonEntrega.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonEntrega.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEntrega.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonEntrega.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEntrega.Name = "buttonEntrega";
            this.buttonEntrega.Size = new System.Drawing.Size(200, 44);
            this.buttonEntrega.TabIndex = 1;
            this.buttonEntrega.Text = "Saiu para entrega [F5]";
            this.buttonEntrega.UseVisualStyleBackColor = true;
            this.buttonEntrega.Click += new System.EventHandler(this.buttonEntrega_Click);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancelar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(180, 44);
            this.buttonCancelar.TabIndex = 2;
            this.buttonCancelar.Text = "Cancelar entrega [F4]";
            this.buttonCancelar.UseVisualStyleBackColor = true;
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // buttonTudoEntregue
            // 
            this.buttonTudoEntregue.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonTudoEntregue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTudoEntregue.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonTudoEntregue.Name = "buttonTudoEntregue";
            this.buttonTudoEntregue.Size = new System.Drawing.Size(160, 44);
            this.buttonTudoEntregue.TabIndex = 3;
            this.buttonTudoEntregue.Text = "Tudo entregue";
            this.buttonTudoEntregue.UseVisualStyleBackColor = true;
            this.buttonTudoEntregue.Visible = false;
            this.buttonTudoEntregue.Click += new System.EventHandler(this.buttonTudoEntregue_Click);
            // 
            // buttonIgualarQuantidades
            // 
            this.buttonIgualarQuantidades.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonIgualarQuantidades.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIgualarQuantidades.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonIgualarQuantidades.Name = "buttonIgualarQuantidades";
            this.buttonIgualarQuantidades.Size = new System.Drawing.Size(160, 44);
            this.buttonIgualarQuantidades.TabIndex = 4;
            this.buttonIgualarQuantidades.Text = "Igualar quantidades";
            this.buttonIgualarQuantidades.UseVisualStyleBackColor = true;
            this.buttonIgualarQuantidades.Click += new System.EventHandler(this.buttonIgualarQuantidades_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Size = new System.Drawing.Size(120, 44);
            this.BtnSair.TabIndex = 5;
            this.BtnSair.Text = "Sair [Esc]";
            this.BtnSair.UseVisualStyleBackColor = true;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // FormNovaEntrega
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1264, 661);
            this.Controls.Add(this.panelEntrega);
            this.Controls.Add(this.panelMapa);
            this.Controls.Add(this.panelVendas);
            this.Controls.Add(this.panelCabecalho);
            this.Controls.Add(this.panelTotais);
            this.Controls.Add(this.panelBotoes);
            this.KeyPreview = true;
            this.Name = "FormNovaEntrega";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Entrega";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormNovaEntrega_FormClosing);
            this.Load += new System.EventHandler(this.FormNovaEntrega_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormADMEntregas_KeyDown);
            this.panelCabecalho.ResumeLayout(false);
            this.panelCabecalho.PerformLayout();
            this.panelVendas.ResumeLayout(false);
            this.panelVendas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVendasEntregas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendasEntregas)).EndInit();
            this.groupBoxStatusVenda.ResumeLayout(false);
            this.groupBoxStatusVenda.PerformLayout();
            this.panelEntrega.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelMapa.ResumeLayout(false);
            this.panelTotais.ResumeLayout(false);
            this.groupBoxQtdVendas.ResumeLayout(false);
            this.groupBoxQuantidadeProduto.ResumeLayout(false);
            this.groupBoxValorTotal.ResumeLayout(false);
            this.groupBoxValorFrete.ResumeLayout(false);
            this.groupBoxDistanciaTotal.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelCabecalho;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label labelSaida;
        private System.Windows.Forms.Label labelEntregue;
        private System.Windows.Forms.Label labelEmpresaSelecionada;
        private System.Windows.Forms.Button buttonSelecionarEmpresa;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Panel panelVendas;
        private DevExpress.XtraGrid.GridControl gridControlVendasEntregas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVendasEntregas;
        private System.Windows.Forms.Label labelNenhumaVendaEncontrada;
        private System.Windows.Forms.TextBox textBoxPesquisaVenda;
        private System.Windows.Forms.GroupBox groupBoxStatusVenda;
        private System.Windows.Forms.RadioButton radioButtonAmbos;
        private System.Windows.Forms.RadioButton radioButtonEncerradas;
        private System.Windows.Forms.RadioButton radioButtonEmAberto;
        private System.Windows.Forms.Panel panelEntrega;
        private DevExpress.XtraGrid.GridControl gridControlProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItens;
        private System.Windows.Forms.Label labelNenhumaVenda;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.Label labelEntregador;
        private System.Windows.Forms.TextBox textBoxEntregador;
        private System.Windows.Forms.Button buttonSelecionarEntregador;
        private System.Windows.Forms.Button buttonCadastrarUsuario;
        private System.Windows.Forms.Label labelVeiculo;
        private System.Windows.Forms.TextBox textBoxVeiculoUtilizado;
        private System.Windows.Forms.Button buttonSelecionarVeiculo;
        private System.Windows.Forms.Button buttonCadastrarVeiculo;
        private System.Windows.Forms.Label labelPrevisaoSaida;
        private System.Windows.Forms.DateTimePicker dateTimerPickerPrevisaoSaida;
        private System.Windows.Forms.Label labelPrevisaoEntrega;
        private System.Windows.Forms.DateTimePicker dateTimePickerPrevisaoVolta;
        private System.Windows.Forms.Panel panelMapa;
        private GMap.NET.WindowsForms.GMapControl gMapControlEntregas;
        private System.Windows.Forms.Label labelFalhaNoMapa;
        private System.Windows.Forms.Label labelProvedor;
        private System.Windows.Forms.Button buttonRota;
        private System.Windows.Forms.Panel panelTotais;
        private System.Windows.Forms.GroupBox groupBoxQtdVendas;
        private System.Windows.Forms.Label labelQtdVendas;
        private System.Windows.Forms.GroupBox groupBoxQuantidadeProduto;
        private System.Windows.Forms.Label labelQuantidadeProduto;
        private System.Windows.Forms.GroupBox groupBoxValorTotal;
        private System.Windows.Forms.Label labelValorTotal;
        private System.Windows.Forms.GroupBox groupBoxValorFrete;
        private System.Windows.Forms.Label labelValorFrete;
        private System.Windows.Forms.GroupBox groupBoxDistanciaTotal;
        private System.Windows.Forms.Label labelDistanciaTotal;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Button buttonSalvar;
        private System.Windows.Forms.Button buttonEntrega;
        private System.Windows.Forms.Button buttonCancelar;
        private System.Windows.Forms.Button buttonTudoEntregue;
        private System.Windows.Forms.Button buttonIgualarQuantidades;
        private System.Windows.Forms.Button BtnSair;
    }
}
