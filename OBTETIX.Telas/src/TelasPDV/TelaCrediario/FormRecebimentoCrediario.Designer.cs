namespace OBTETIX.Telas.TelasPDV.TelaCrediario
{
    public partial class FormRecebimentoCrediario
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRecebimentoCrediario));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BtnSair = new System.Windows.Forms.Button();
            this.ButtonFinalizarRecebimento = new System.Windows.Forms.Button();
            this.ButtonImprimir = new System.Windows.Forms.Button();
            this.ButtonBuscarCliente = new System.Windows.Forms.Button();
            this.buttonNovoDebito = new System.Windows.Forms.Button();
            this.buttonNovoCredito = new System.Windows.Forms.Button();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonEstorno = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.PanelInfoCliente = new System.Windows.Forms.Panel();
            this.groupBoxUltimoPagamento = new System.Windows.Forms.GroupBox();
            this.labelUltimoPagamento = new System.Windows.Forms.Label();
            this.GroupBoxObservacao = new System.Windows.Forms.GroupBox();
            this.LabelObservacao = new System.Windows.Forms.Label();
            this.groupBoxSaldoAtual = new System.Windows.Forms.GroupBox();
            this.labelLimiteDisponivel = new System.Windows.Forms.Label();
            this.groupBoxLimite = new System.Windows.Forms.GroupBox();
            this.LabelValorLimite = new System.Windows.Forms.Label();
            this.groupBoxDataUltimaCompra = new System.Windows.Forms.GroupBox();
            this.LabelDataUltimaCompra = new System.Windows.Forms.Label();
            this.LabelNomeCliente = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelTotalSelecionado = new System.Windows.Forms.Label();
            this.groupBoxCredito = new System.Windows.Forms.GroupBox();
            this.labelTotalCredito = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelValorJuros = new System.Windows.Forms.Label();
            this.labelJuros = new System.Windows.Forms.Label();
            this.labelTotalDebito = new System.Windows.Forms.Label();
            this.labelNenhumLimiteCadastrado = new System.Windows.Forms.Label();
            this.xtraTabControlImposto = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageDebitos = new DevExpress.XtraTab.XtraTabPage();
            this.labelSelecioneClienteDebitos = new System.Windows.Forms.Label();
            this.panelDebitos = new System.Windows.Forms.Panel();
            this.gridVendasCrediario = new DevExpress.XtraGrid.GridControl();
            this.gridViewVendasCrediario = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelInfoDebitos = new System.Windows.Forms.Label();
            this.xtraTabPagePagamentos = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelRecebimentos = new System.Windows.Forms.Panel();
            this.labelQtdRecebimentos = new System.Windows.Forms.Label();
            this.groupBoxLegenda = new System.Windows.Forms.GroupBox();
            this.labelAtivos = new System.Windows.Forms.Label();
            this.labelLegendaTodas = new System.Windows.Forms.Label();
            this.labelLegendaDevolvidas = new System.Windows.Forms.Label();
            this.labelLegendaCancelada = new System.Windows.Forms.Label();
            this.checkBoxApenasCredito = new System.Windows.Forms.CheckBox();
            this.buttonSelecionarUsuarios = new System.Windows.Forms.Button();
            this.labelUsuariosSelecionados = new System.Windows.Forms.Label();
            this.labelUsuario = new System.Windows.Forms.Label();
            this.buttonSelecionarFormaPagamento = new System.Windows.Forms.Button();
            this.labelPagamentosSelecionados = new System.Windows.Forms.Label();
            this.labelFormaPagamento = new System.Windows.Forms.Label();
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.DateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.DateEditFim = new DevExpress.XtraEditors.DateEdit();
            this.panelGridRecebidos = new System.Windows.Forms.Panel();
            this.gridControlRecebimentos = new DevExpress.XtraGrid.GridControl();
            this.gridViewRecebimentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumPagamento = new System.Windows.Forms.Label();
            this.labelSelecioneClienteRecebimentos = new System.Windows.Forms.Label();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes.SuspendLayout();
            this.PanelInfoCliente.SuspendLayout();
            this.groupBoxUltimoPagamento.SuspendLayout();
            this.GroupBoxObservacao.SuspendLayout();
            this.groupBoxSaldoAtual.SuspendLayout();
            this.groupBoxLimite.SuspendLayout();
            this.groupBoxDataUltimaCompra.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxCredito.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlImposto)).BeginInit();
            this.xtraTabControlImposto.SuspendLayout();
            this.xtraTabPageDebitos.SuspendLayout();
            this.panelDebitos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendasCrediario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendasCrediario)).BeginInit();
            this.xtraTabPagePagamentos.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelRecebimentos.SuspendLayout();
            this.groupBoxLegenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).BeginInit();
            this.panelGridRecebidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecebimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecebimentos)).BeginInit();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(10, 9);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(108, 44);
            this.BtnSair.TabIndex = 4;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSair, "Sair da tela [ESC]");
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // ButtonFinalizarRecebimento
            // 
            this.ButtonFinalizarRecebimento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonFinalizarRecebimento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.ButtonFinalizarRecebimento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonFinalizarRecebimento.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonFinalizarRecebimento.Enabled = false;
            this.ButtonFinalizarRecebimento.FlatAppearance.BorderSize = 0;
            this.ButtonFinalizarRecebimento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFinalizarRecebimento.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.ButtonFinalizarRecebimento.ForeColor = System.Drawing.Color.White;
            this.ButtonFinalizarRecebimento.Image = global::OBTETIX.Telas.Properties.Resources.IconBtnRecebimento;
            this.ButtonFinalizarRecebimento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonFinalizarRecebimento.Location = new System.Drawing.Point(849, 8);
            this.ButtonFinalizarRecebimento.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFinalizarRecebimento.Name = "ButtonFinalizarRecebimento";
            this.ButtonFinalizarRecebimento.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonFinalizarRecebimento.Size = new System.Drawing.Size(153, 57);
            this.ButtonFinalizarRecebimento.TabIndex = 1;
            this.ButtonFinalizarRecebimento.Text = "Receber [F5]";
            this.ButtonFinalizarRecebimento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ButtonFinalizarRecebimento, "Finalizar recebimento");
            this.ButtonFinalizarRecebimento.UseVisualStyleBackColor = false;
            this.ButtonFinalizarRecebimento.Click += new System.EventHandler(this.ButtonFinalizarRecebimento_Click);
            // 
            // ButtonImprimir
            // 
            this.ButtonImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonImprimir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonImprimir.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonImprimir.Enabled = false;
            this.ButtonImprimir.FlatAppearance.BorderSize = 0;
            this.ButtonImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonImprimir.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.ButtonImprimir.ForeColor = System.Drawing.Color.White;
            this.ButtonImprimir.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.ButtonImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonImprimir.Location = new System.Drawing.Point(704, 8);
            this.ButtonImprimir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonImprimir.Name = "ButtonImprimir";
            this.ButtonImprimir.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonImprimir.Size = new System.Drawing.Size(130, 57);
            this.ButtonImprimir.TabIndex = 2;
            this.ButtonImprimir.Text = "Imprimir";
            this.ButtonImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ButtonImprimir, "Imprimir listagem de recebimento [CTRL + P]");
            this.ButtonImprimir.UseVisualStyleBackColor = false;
            this.ButtonImprimir.Click += new System.EventHandler(this.ButtonImprimir_Click);
            // 
            // ButtonBuscarCliente
            // 
            this.ButtonBuscarCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonBuscarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ButtonBuscarCliente.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonBuscarCliente.FlatAppearance.BorderSize = 0;
            this.ButtonBuscarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBuscarCliente.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.ButtonBuscarCliente.ForeColor = System.Drawing.Color.White;
            this.ButtonBuscarCliente.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.ButtonBuscarCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonBuscarCliente.Location = new System.Drawing.Point(125, 9);
            this.ButtonBuscarCliente.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonBuscarCliente.Name = "ButtonBuscarCliente";
            this.ButtonBuscarCliente.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonBuscarCliente.Size = new System.Drawing.Size(130, 55);
            this.ButtonBuscarCliente.TabIndex = 3;
            this.ButtonBuscarCliente.Text = "Cliente";
            this.ButtonBuscarCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ButtonBuscarCliente, "Selecionar cliente [F12]");
            this.ButtonBuscarCliente.UseVisualStyleBackColor = true;
            this.ButtonBuscarCliente.Click += new System.EventHandler(this.ButtonPesquisarCliente_Click);
            // 
            // buttonNovoDebito
            // 
            this.buttonNovoDebito.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNovoDebito.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.buttonNovoDebito.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovoDebito.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovoDebito.Enabled = false;
            this.buttonNovoDebito.FlatAppearance.BorderSize = 0;
            this.buttonNovoDebito.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovoDebito.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonNovoDebito.ForeColor = System.Drawing.Color.White;
            this.buttonNovoDebito.Image = global::OBTETIX.Telas.Properties.Resources.IconMenos;
            this.buttonNovoDebito.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovoDebito.Location = new System.Drawing.Point(568, 8);
            this.buttonNovoDebito.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovoDebito.Name = "buttonNovoDebito";
            this.buttonNovoDebito.Padding = new System.Windows.Forms.Padding(5);
            this.buttonNovoDebito.Size = new System.Drawing.Size(130, 57);
            this.buttonNovoDebito.TabIndex = 56;
            this.buttonNovoDebito.Text = "Novo Débito";
            this.buttonNovoDebito.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonNovoDebito, "Adicionar um novo débito para este cliente");
            this.buttonNovoDebito.UseVisualStyleBackColor = false;
            this.buttonNovoDebito.Click += new System.EventHandler(this.buttonNovoDebito_Click);
            // 
            // buttonNovoCredito
            // 
            this.buttonNovoCredito.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNovoCredito.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.buttonNovoCredito.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovoCredito.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovoCredito.Enabled = false;
            this.buttonNovoCredito.FlatAppearance.BorderSize = 0;
            this.buttonNovoCredito.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovoCredito.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonNovoCredito.ForeColor = System.Drawing.Color.White;
            this.buttonNovoCredito.Image = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonNovoCredito.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovoCredito.Location = new System.Drawing.Point(426, 8);
            this.buttonNovoCredito.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovoCredito.Name = "buttonNovoCredito";
            this.buttonNovoCredito.Padding = new System.Windows.Forms.Padding(5);
            this.buttonNovoCredito.Size = new System.Drawing.Size(136, 57);
            this.buttonNovoCredito.TabIndex = 56;
            this.buttonNovoCredito.Text = "Novo Crédito";
            this.buttonNovoCredito.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonNovoCredito, "Adicionar um novo crédito para este cliente");
            this.buttonNovoCredito.UseVisualStyleBackColor = false;
            this.buttonNovoCredito.Click += new System.EventHandler(this.buttonNovoCredito_Click);
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.buttonEstorno);
            this.panelBotoes.Controls.Add(this.buttonNovoCredito);
            this.panelBotoes.Controls.Add(this.buttonNovoDebito);
            this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoes.Controls.Add(this.ButtonBuscarCliente);
            this.panelBotoes.Controls.Add(this.ButtonImprimir);
            this.panelBotoes.Controls.Add(this.ButtonFinalizarRecebimento);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 604);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(1011, 74);
            this.panelBotoes.TabIndex = 1;
            // 
            // buttonEstorno
            // 
            this.buttonEstorno.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEstorno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(89)))), ((int)(((byte)(182)))));
            this.buttonEstorno.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEstorno.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonEstorno.Enabled = false;
            this.buttonEstorno.FlatAppearance.BorderSize = 0;
            this.buttonEstorno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEstorno.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonEstorno.ForeColor = System.Drawing.Color.White;
            this.buttonEstorno.Image = global::OBTETIX.Telas.Properties.Resources.IconEstorno;
            this.buttonEstorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEstorno.Location = new System.Drawing.Point(284, 8);
            this.buttonEstorno.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEstorno.Name = "buttonEstorno";
            this.buttonEstorno.Padding = new System.Windows.Forms.Padding(5);
            this.buttonEstorno.Size = new System.Drawing.Size(136, 57);
            this.buttonEstorno.TabIndex = 56;
            this.buttonEstorno.Text = "Estorno";
            this.buttonEstorno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEstorno.UseVisualStyleBackColor = false;
            this.buttonEstorno.Click += new System.EventHandler(this.buttonEstorno_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 56);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 55;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // PanelInfoCliente
            // 
            this.PanelInfoCliente.Controls.Add(this.groupBoxUltimoPagamento);
            this.PanelInfoCliente.Controls.Add(this.GroupBoxObservacao);
            this.PanelInfoCliente.Controls.Add(this.groupBoxSaldoAtual);
            this.PanelInfoCliente.Controls.Add(this.groupBoxLimite);
            this.PanelInfoCliente.Controls.Add(this.groupBoxDataUltimaCompra);
            this.PanelInfoCliente.Controls.Add(this.LabelNomeCliente);
            this.PanelInfoCliente.Controls.Add(this.groupBox2);
            this.PanelInfoCliente.Controls.Add(this.groupBoxCredito);
            this.PanelInfoCliente.Controls.Add(this.groupBox1);
            this.PanelInfoCliente.Controls.Add(this.labelNenhumLimiteCadastrado);
            this.PanelInfoCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelInfoCliente.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.PanelInfoCliente.Location = new System.Drawing.Point(3, 3);
            this.PanelInfoCliente.Name = "PanelInfoCliente";
            this.PanelInfoCliente.Size = new System.Drawing.Size(1011, 149);
            this.PanelInfoCliente.TabIndex = 0;
            this.PanelInfoCliente.Visible = false;
            // 
            // groupBoxUltimoPagamento
            // 
            this.groupBoxUltimoPagamento.Controls.Add(this.labelUltimoPagamento);
            this.groupBoxUltimoPagamento.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxUltimoPagamento.Location = new System.Drawing.Point(168, 37);
            this.groupBoxUltimoPagamento.Name = "groupBoxUltimoPagamento";
            this.groupBoxUltimoPagamento.Size = new System.Drawing.Size(162, 55);
            this.groupBoxUltimoPagamento.TabIndex = 7;
            this.groupBoxUltimoPagamento.TabStop = false;
            this.groupBoxUltimoPagamento.Text = "Último Pagamento";
            // 
            // labelUltimoPagamento
            // 
            this.labelUltimoPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUltimoPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelUltimoPagamento.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelUltimoPagamento.ForeColor = System.Drawing.Color.Black;
            this.labelUltimoPagamento.Location = new System.Drawing.Point(3, 20);
            this.labelUltimoPagamento.Margin = new System.Windows.Forms.Padding(0);
            this.labelUltimoPagamento.Name = "labelUltimoPagamento";
            this.labelUltimoPagamento.Size = new System.Drawing.Size(156, 32);
            this.labelUltimoPagamento.TabIndex = 0;
            this.labelUltimoPagamento.Text = "19/04/2018 22:20";
            this.labelUltimoPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GroupBoxObservacao
            // 
            this.GroupBoxObservacao.Controls.Add(this.LabelObservacao);
            this.GroupBoxObservacao.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.GroupBoxObservacao.ForeColor = System.Drawing.Color.Gray;
            this.GroupBoxObservacao.Location = new System.Drawing.Point(336, 37);
            this.GroupBoxObservacao.Name = "GroupBoxObservacao";
            this.GroupBoxObservacao.Size = new System.Drawing.Size(224, 105);
            this.GroupBoxObservacao.TabIndex = 6;
            this.GroupBoxObservacao.TabStop = false;
            this.GroupBoxObservacao.Text = "Observações";
            // 
            // LabelObservacao
            // 
            this.LabelObservacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelObservacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LabelObservacao.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.LabelObservacao.ForeColor = System.Drawing.Color.Gray;
            this.LabelObservacao.Location = new System.Drawing.Point(3, 20);
            this.LabelObservacao.Margin = new System.Windows.Forms.Padding(0);
            this.LabelObservacao.Name = "LabelObservacao";
            this.LabelObservacao.Size = new System.Drawing.Size(218, 82);
            this.LabelObservacao.TabIndex = 0;
            this.LabelObservacao.Text = "Nenhuma observação para este cliente";
            this.LabelObservacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxSaldoAtual
            // 
            this.groupBoxSaldoAtual.Controls.Add(this.labelLimiteDisponivel);
            this.groupBoxSaldoAtual.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxSaldoAtual.Location = new System.Drawing.Point(168, 92);
            this.groupBoxSaldoAtual.Name = "groupBoxSaldoAtual";
            this.groupBoxSaldoAtual.Size = new System.Drawing.Size(162, 50);
            this.groupBoxSaldoAtual.TabIndex = 4;
            this.groupBoxSaldoAtual.TabStop = false;
            this.groupBoxSaldoAtual.Text = "Límite Disponível";
            // 
            // labelLimiteDisponivel
            // 
            this.labelLimiteDisponivel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLimiteDisponivel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelLimiteDisponivel.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLimiteDisponivel.ForeColor = System.Drawing.Color.Black;
            this.labelLimiteDisponivel.Location = new System.Drawing.Point(3, 20);
            this.labelLimiteDisponivel.Margin = new System.Windows.Forms.Padding(0);
            this.labelLimiteDisponivel.Name = "labelLimiteDisponivel";
            this.labelLimiteDisponivel.Size = new System.Drawing.Size(156, 27);
            this.labelLimiteDisponivel.TabIndex = 0;
            this.labelLimiteDisponivel.Text = "R$0,00";
            this.labelLimiteDisponivel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxLimite
            // 
            this.groupBoxLimite.Controls.Add(this.LabelValorLimite);
            this.groupBoxLimite.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxLimite.Location = new System.Drawing.Point(3, 92);
            this.groupBoxLimite.Name = "groupBoxLimite";
            this.groupBoxLimite.Size = new System.Drawing.Size(160, 50);
            this.groupBoxLimite.TabIndex = 2;
            this.groupBoxLimite.TabStop = false;
            this.groupBoxLimite.Text = "Límite de Compra";
            // 
            // LabelValorLimite
            // 
            this.LabelValorLimite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelValorLimite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LabelValorLimite.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelValorLimite.ForeColor = System.Drawing.Color.Black;
            this.LabelValorLimite.Location = new System.Drawing.Point(3, 20);
            this.LabelValorLimite.Margin = new System.Windows.Forms.Padding(0);
            this.LabelValorLimite.Name = "LabelValorLimite";
            this.LabelValorLimite.Size = new System.Drawing.Size(154, 27);
            this.LabelValorLimite.TabIndex = 0;
            this.LabelValorLimite.Text = "R$0,00";
            this.LabelValorLimite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxDataUltimaCompra
            // 
            this.groupBoxDataUltimaCompra.Controls.Add(this.LabelDataUltimaCompra);
            this.groupBoxDataUltimaCompra.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxDataUltimaCompra.Location = new System.Drawing.Point(3, 37);
            this.groupBoxDataUltimaCompra.Name = "groupBoxDataUltimaCompra";
            this.groupBoxDataUltimaCompra.Size = new System.Drawing.Size(160, 55);
            this.groupBoxDataUltimaCompra.TabIndex = 3;
            this.groupBoxDataUltimaCompra.TabStop = false;
            this.groupBoxDataUltimaCompra.Text = "Última Compra";
            // 
            // LabelDataUltimaCompra
            // 
            this.LabelDataUltimaCompra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelDataUltimaCompra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LabelDataUltimaCompra.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelDataUltimaCompra.ForeColor = System.Drawing.Color.Black;
            this.LabelDataUltimaCompra.Location = new System.Drawing.Point(3, 20);
            this.LabelDataUltimaCompra.Margin = new System.Windows.Forms.Padding(0);
            this.LabelDataUltimaCompra.Name = "LabelDataUltimaCompra";
            this.LabelDataUltimaCompra.Size = new System.Drawing.Size(154, 32);
            this.LabelDataUltimaCompra.TabIndex = 0;
            this.LabelDataUltimaCompra.Text = "19/04/2018 22:20";
            this.LabelDataUltimaCompra.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelNomeCliente
            // 
            this.LabelNomeCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelNomeCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelNomeCliente.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.LabelNomeCliente.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.LabelNomeCliente.Location = new System.Drawing.Point(0, 0);
            this.LabelNomeCliente.Name = "LabelNomeCliente";
            this.LabelNomeCliente.Size = new System.Drawing.Size(1011, 34);
            this.LabelNomeCliente.TabIndex = 1;
            this.LabelNomeCliente.Text = "Cliente Selecionado";
            this.LabelNomeCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelNomeCliente.Click += new System.EventHandler(this.LabelNomeCliente_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelTotalSelecionado);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.groupBox2.Location = new System.Drawing.Point(842, 37);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(141, 105);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Selecionado";
            // 
            // labelTotalSelecionado
            // 
            this.labelTotalSelecionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalSelecionado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelTotalSelecionado.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelTotalSelecionado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelTotalSelecionado.Location = new System.Drawing.Point(3, 20);
            this.labelTotalSelecionado.Margin = new System.Windows.Forms.Padding(0);
            this.labelTotalSelecionado.Name = "labelTotalSelecionado";
            this.labelTotalSelecionado.Size = new System.Drawing.Size(135, 82);
            this.labelTotalSelecionado.TabIndex = 0;
            this.labelTotalSelecionado.Text = "R$0,00";
            this.labelTotalSelecionado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCredito
            // 
            this.groupBoxCredito.Controls.Add(this.labelTotalCredito);
            this.groupBoxCredito.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxCredito.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.groupBoxCredito.Location = new System.Drawing.Point(705, 37);
            this.groupBoxCredito.Name = "groupBoxCredito";
            this.groupBoxCredito.Size = new System.Drawing.Size(131, 105);
            this.groupBoxCredito.TabIndex = 0;
            this.groupBoxCredito.TabStop = false;
            this.groupBoxCredito.Text = "Crédito";
            // 
            // labelTotalCredito
            // 
            this.labelTotalCredito.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTotalCredito.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalCredito.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelTotalCredito.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelTotalCredito.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.labelTotalCredito.Location = new System.Drawing.Point(3, 20);
            this.labelTotalCredito.Margin = new System.Windows.Forms.Padding(0);
            this.labelTotalCredito.Name = "labelTotalCredito";
            this.labelTotalCredito.Size = new System.Drawing.Size(125, 82);
            this.labelTotalCredito.TabIndex = 1;
            this.labelTotalCredito.Text = "R$0,00";
            this.labelTotalCredito.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTotalCredito.Click += new System.EventHandler(this.TxtTotalCredito_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelValorJuros);
            this.groupBox1.Controls.Add(this.labelJuros);
            this.groupBox1.Controls.Add(this.labelTotalDebito);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox1.ForeColor = System.Drawing.Color.DarkRed;
            this.groupBox1.Location = new System.Drawing.Point(568, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(131, 105);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Débito";
            // 
            // labelValorJuros
            // 
            this.labelValorJuros.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelValorJuros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelValorJuros.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelValorJuros.ForeColor = System.Drawing.Color.Gray;
            this.labelValorJuros.Location = new System.Drawing.Point(3, 39);
            this.labelValorJuros.Margin = new System.Windows.Forms.Padding(0);
            this.labelValorJuros.Name = "labelValorJuros";
            this.labelValorJuros.Size = new System.Drawing.Size(125, 26);
            this.labelValorJuros.TabIndex = 2;
            this.labelValorJuros.Text = "R$0,00";
            this.labelValorJuros.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelJuros
            // 
            this.labelJuros.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelJuros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelJuros.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelJuros.ForeColor = System.Drawing.Color.Gray;
            this.labelJuros.Location = new System.Drawing.Point(3, 20);
            this.labelJuros.Margin = new System.Windows.Forms.Padding(0);
            this.labelJuros.Name = "labelJuros";
            this.labelJuros.Size = new System.Drawing.Size(125, 19);
            this.labelJuros.TabIndex = 1;
            this.labelJuros.Text = "Juros";
            this.labelJuros.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalDebito
            // 
            this.labelTotalDebito.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelTotalDebito.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelTotalDebito.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelTotalDebito.ForeColor = System.Drawing.Color.DarkRed;
            this.labelTotalDebito.Location = new System.Drawing.Point(3, 65);
            this.labelTotalDebito.Margin = new System.Windows.Forms.Padding(0);
            this.labelTotalDebito.Name = "labelTotalDebito";
            this.labelTotalDebito.Size = new System.Drawing.Size(125, 37);
            this.labelTotalDebito.TabIndex = 0;
            this.labelTotalDebito.Text = "R$999.999,00";
            this.labelTotalDebito.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNenhumLimiteCadastrado
            // 
            this.labelNenhumLimiteCadastrado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelNenhumLimiteCadastrado.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNenhumLimiteCadastrado.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumLimiteCadastrado.Location = new System.Drawing.Point(17, 102);
            this.labelNenhumLimiteCadastrado.Margin = new System.Windows.Forms.Padding(0);
            this.labelNenhumLimiteCadastrado.Name = "labelNenhumLimiteCadastrado";
            this.labelNenhumLimiteCadastrado.Size = new System.Drawing.Size(313, 40);
            this.labelNenhumLimiteCadastrado.TabIndex = 1;
            this.labelNenhumLimiteCadastrado.Text = "Nenhum límite cadastrado";
            this.labelNenhumLimiteCadastrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNenhumLimiteCadastrado.Visible = false;
            // 
            // xtraTabControlImposto
            // 
            this.xtraTabControlImposto.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlImposto.Appearance.Options.UseBackColor = true;
            this.xtraTabControlImposto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.xtraTabControlImposto.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.xtraTabControlImposto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlImposto.Location = new System.Drawing.Point(3, 158);
            this.xtraTabControlImposto.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlImposto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.xtraTabControlImposto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlImposto.Name = "xtraTabControlImposto";
            this.xtraTabControlImposto.PaintStyleName = "Skin";
            this.xtraTabControlImposto.SelectedTabPage = this.xtraTabPageDebitos;
            this.xtraTabControlImposto.Size = new System.Drawing.Size(1011, 440);
            this.xtraTabControlImposto.TabIndex = 1;
            this.xtraTabControlImposto.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageDebitos,
            this.xtraTabPagePagamentos});
            // 
            // xtraTabPageDebitos
            // 
            this.xtraTabPageDebitos.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageDebitos.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageDebitos.Controls.Add(this.labelSelecioneClienteDebitos);
            this.xtraTabPageDebitos.Controls.Add(this.panelDebitos);
            this.xtraTabPageDebitos.Name = "xtraTabPageDebitos";
            this.xtraTabPageDebitos.Size = new System.Drawing.Size(1007, 409);
            this.xtraTabPageDebitos.Text = "Débitos";
            // 
            // labelSelecioneClienteDebitos
            // 
            this.labelSelecioneClienteDebitos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSelecioneClienteDebitos.Font = new System.Drawing.Font("Segoe WP", 22F);
            this.labelSelecioneClienteDebitos.ForeColor = System.Drawing.Color.Gray;
            this.labelSelecioneClienteDebitos.Location = new System.Drawing.Point(0, 0);
            this.labelSelecioneClienteDebitos.Name = "labelSelecioneClienteDebitos";
            this.labelSelecioneClienteDebitos.Size = new System.Drawing.Size(1007, 409);
            this.labelSelecioneClienteDebitos.TabIndex = 3;
            this.labelSelecioneClienteDebitos.Text = "Selecione o cliente";
            this.labelSelecioneClienteDebitos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelSelecioneClienteDebitos.Visible = false;
            // 
            // panelDebitos
            // 
            this.panelDebitos.Controls.Add(this.gridVendasCrediario);
            this.panelDebitos.Controls.Add(this.labelInfoDebitos);
            this.panelDebitos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDebitos.Location = new System.Drawing.Point(0, 0);
            this.panelDebitos.Name = "panelDebitos";
            this.panelDebitos.Size = new System.Drawing.Size(1007, 409);
            this.panelDebitos.TabIndex = 8;
            this.panelDebitos.Visible = false;
            // 
            // gridVendasCrediario
            // 
            this.gridVendasCrediario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridVendasCrediario.Location = new System.Drawing.Point(0, 0);
            this.gridVendasCrediario.MainView = this.gridViewVendasCrediario;
            this.gridVendasCrediario.Name = "gridVendasCrediario";
            this.gridVendasCrediario.Size = new System.Drawing.Size(1007, 375);
            this.gridVendasCrediario.TabIndex = 4;
            this.gridVendasCrediario.TabStop = false;
            this.gridVendasCrediario.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVendasCrediario});
            this.gridVendasCrediario.Visible = false;
            // 
            // gridViewVendasCrediario
            // 
            this.gridViewVendasCrediario.ActiveFilterEnabled = false;
            this.gridViewVendasCrediario.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewVendasCrediario.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewVendasCrediario.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewVendasCrediario.Appearance.Row.Options.UseFont = true;
            this.gridViewVendasCrediario.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewVendasCrediario.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewVendasCrediario.GridControl = this.gridVendasCrediario;
            this.gridViewVendasCrediario.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewVendasCrediario.Name = "gridViewVendasCrediario";
            this.gridViewVendasCrediario.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewVendasCrediario.OptionsMenu.EnableColumnMenu = false;
            this.gridViewVendasCrediario.OptionsMenu.EnableFooterMenu = false;
            this.gridViewVendasCrediario.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewVendasCrediario.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewVendasCrediario.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewVendasCrediario.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewVendasCrediario.OptionsMenu.ShowSplitItem = false;
            this.gridViewVendasCrediario.OptionsSelection.MultiSelect = true;
            this.gridViewVendasCrediario.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewVendasCrediario.OptionsView.ShowGroupPanel = false;
            this.gridViewVendasCrediario.OptionsView.ShowIndicator = false;
            this.gridViewVendasCrediario.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewVendasCrediario.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewVendasCrediario_RowClick);
            this.gridViewVendasCrediario.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewVendasCrediario_RowCellStyle);
            this.gridViewVendasCrediario.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewVendasCrediario_SelectionChanged);
            this.gridViewVendasCrediario.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewVendasCrediario_ShowingEditor);
            this.gridViewVendasCrediario.EndSorting += new System.EventHandler(this.gridViewVendasCrediario_EndSorting);
            this.gridViewVendasCrediario.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewVendasCrediario_FocusedRowChanged);
            this.gridViewVendasCrediario.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewVendasCrediario_ValidatingEditor);
            // 
            // labelInfoDebitos
            // 
            this.labelInfoDebitos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelInfoDebitos.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelInfoDebitos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.labelInfoDebitos.Location = new System.Drawing.Point(0, 375);
            this.labelInfoDebitos.Name = "labelInfoDebitos";
            this.labelInfoDebitos.Size = new System.Drawing.Size(1007, 34);
            this.labelInfoDebitos.TabIndex = 5;
            this.labelInfoDebitos.Text = "Não é possível receber débitos de outra loja";
            this.labelInfoDebitos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelInfoDebitos.Visible = false;
            // 
            // xtraTabPagePagamentos
            // 
            this.xtraTabPagePagamentos.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPagePagamentos.Appearance.Header.Options.UseFont = true;
            this.xtraTabPagePagamentos.Appearance.PageClient.BackColor = System.Drawing.Color.Red;
            this.xtraTabPagePagamentos.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPagePagamentos.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPagePagamentos.Controls.Add(this.labelSelecioneClienteRecebimentos);
            this.xtraTabPagePagamentos.Name = "xtraTabPagePagamentos";
            this.xtraTabPagePagamentos.Size = new System.Drawing.Size(1007, 409);
            this.xtraTabPagePagamentos.Text = "Pagamentos";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panelRecebimentos, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelGridRecebidos, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30.31785F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 69.68215F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1007, 409);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // panelRecebimentos
            // 
            this.panelRecebimentos.Controls.Add(this.labelQtdRecebimentos);
            this.panelRecebimentos.Controls.Add(this.groupBoxLegenda);
            this.panelRecebimentos.Controls.Add(this.checkBoxApenasCredito);
            this.panelRecebimentos.Controls.Add(this.buttonSelecionarUsuarios);
            this.panelRecebimentos.Controls.Add(this.labelUsuariosSelecionados);
            this.panelRecebimentos.Controls.Add(this.labelUsuario);
            this.panelRecebimentos.Controls.Add(this.buttonSelecionarFormaPagamento);
            this.panelRecebimentos.Controls.Add(this.labelPagamentosSelecionados);
            this.panelRecebimentos.Controls.Add(this.labelFormaPagamento);
            this.panelRecebimentos.Controls.Add(this.ButtonFiltrar);
            this.panelRecebimentos.Controls.Add(this.label2);
            this.panelRecebimentos.Controls.Add(this.label3);
            this.panelRecebimentos.Controls.Add(this.DateEditInicio);
            this.panelRecebimentos.Controls.Add(this.DateEditFim);
            this.panelRecebimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRecebimentos.Location = new System.Drawing.Point(3, 3);
            this.panelRecebimentos.Name = "panelRecebimentos";
            this.panelRecebimentos.Size = new System.Drawing.Size(1001, 118);
            this.panelRecebimentos.TabIndex = 18;
            // 
            // labelQtdRecebimentos
            // 
            this.labelQtdRecebimentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQtdRecebimentos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelQtdRecebimentos.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelQtdRecebimentos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelQtdRecebimentos.Location = new System.Drawing.Point(888, 69);
            this.labelQtdRecebimentos.Name = "labelQtdRecebimentos";
            this.labelQtdRecebimentos.Padding = new System.Windows.Forms.Padding(2);
            this.labelQtdRecebimentos.Size = new System.Drawing.Size(99, 43);
            this.labelQtdRecebimentos.TabIndex = 25;
            this.labelQtdRecebimentos.Text = "0";
            this.labelQtdRecebimentos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxLegenda
            // 
            this.groupBoxLegenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxLegenda.Controls.Add(this.labelAtivos);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaTodas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaDevolvidas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaCancelada);
            this.groupBoxLegenda.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBoxLegenda.Location = new System.Drawing.Point(507, 11);
            this.groupBoxLegenda.Name = "groupBoxLegenda";
            this.groupBoxLegenda.Size = new System.Drawing.Size(363, 102);
            this.groupBoxLegenda.TabIndex = 24;
            this.groupBoxLegenda.TabStop = false;
            this.groupBoxLegenda.Text = "Status";
            // 
            // labelAtivos
            // 
            this.labelAtivos.AutoSize = true;
            this.labelAtivos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAtivos.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelAtivos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelAtivos.Location = new System.Drawing.Point(25, 48);
            this.labelAtivos.Name = "labelAtivos";
            this.labelAtivos.Padding = new System.Windows.Forms.Padding(2);
            this.labelAtivos.Size = new System.Drawing.Size(59, 23);
            this.labelAtivos.TabIndex = 10;
            this.labelAtivos.Text = "Ativo(s)";
            this.labelAtivos.Click += new System.EventHandler(this.labelLegendaCancelada_Click);
            // 
            // labelLegendaTodas
            // 
            this.labelLegendaTodas.AutoSize = true;
            this.labelLegendaTodas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaTodas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLegendaTodas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelLegendaTodas.Location = new System.Drawing.Point(280, 48);
            this.labelLegendaTodas.Name = "labelLegendaTodas";
            this.labelLegendaTodas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaTodas.Size = new System.Drawing.Size(50, 23);
            this.labelLegendaTodas.TabIndex = 9;
            this.labelLegendaTodas.Text = "Todos";
            this.labelLegendaTodas.Click += new System.EventHandler(this.labelLegendaCancelada_Click);
            // 
            // labelLegendaDevolvidas
            // 
            this.labelLegendaDevolvidas.AutoSize = true;
            this.labelLegendaDevolvidas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaDevolvidas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLegendaDevolvidas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(89)))), ((int)(((byte)(182)))));
            this.labelLegendaDevolvidas.Location = new System.Drawing.Point(186, 48);
            this.labelLegendaDevolvidas.Name = "labelLegendaDevolvidas";
            this.labelLegendaDevolvidas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaDevolvidas.Size = new System.Drawing.Size(88, 23);
            this.labelLegendaDevolvidas.TabIndex = 8;
            this.labelLegendaDevolvidas.Text = "Devolvido(s)";
            this.labelLegendaDevolvidas.Click += new System.EventHandler(this.labelLegendaCancelada_Click);
            // 
            // labelLegendaCancelada
            // 
            this.labelLegendaCancelada.AutoSize = true;
            this.labelLegendaCancelada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaCancelada.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLegendaCancelada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.labelLegendaCancelada.Location = new System.Drawing.Point(90, 48);
            this.labelLegendaCancelada.Name = "labelLegendaCancelada";
            this.labelLegendaCancelada.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaCancelada.Size = new System.Drawing.Size(90, 23);
            this.labelLegendaCancelada.TabIndex = 8;
            this.labelLegendaCancelada.Text = "Cancelado(s)";
            this.labelLegendaCancelada.Click += new System.EventHandler(this.labelLegendaCancelada_Click);
            // 
            // checkBoxApenasCredito
            // 
            this.checkBoxApenasCredito.AutoSize = true;
            this.checkBoxApenasCredito.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.checkBoxApenasCredito.Location = new System.Drawing.Point(426, 5);
            this.checkBoxApenasCredito.Name = "checkBoxApenasCredito";
            this.checkBoxApenasCredito.Size = new System.Drawing.Size(73, 23);
            this.checkBoxApenasCredito.TabIndex = 23;
            this.checkBoxApenasCredito.Text = "Crédito";
            this.checkBoxApenasCredito.UseVisualStyleBackColor = true;
            this.checkBoxApenasCredito.CheckedChanged += new System.EventHandler(this.checkBoxApenasCredito_CheckedChanged);
            // 
            // buttonSelecionarUsuarios
            // 
            this.buttonSelecionarUsuarios.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarUsuarios.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarUsuarios.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarUsuarios.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarUsuarios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarUsuarios.Location = new System.Drawing.Point(471, 88);
            this.buttonSelecionarUsuarios.Name = "buttonSelecionarUsuarios";
            this.buttonSelecionarUsuarios.Size = new System.Drawing.Size(27, 24);
            this.buttonSelecionarUsuarios.TabIndex = 20;
            this.buttonSelecionarUsuarios.UseVisualStyleBackColor = false;
            this.buttonSelecionarUsuarios.Click += new System.EventHandler(this.buttonSelecionarUsuarios_Click);
            // 
            // labelUsuariosSelecionados
            // 
            this.labelUsuariosSelecionados.BackColor = System.Drawing.SystemColors.Control;
            this.labelUsuariosSelecionados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelUsuariosSelecionados.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUsuariosSelecionados.ForeColor = System.Drawing.Color.Gray;
            this.labelUsuariosSelecionados.Location = new System.Drawing.Point(167, 86);
            this.labelUsuariosSelecionados.Name = "labelUsuariosSelecionados";
            this.labelUsuariosSelecionados.Size = new System.Drawing.Size(332, 27);
            this.labelUsuariosSelecionados.TabIndex = 21;
            this.labelUsuariosSelecionados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUsuario
            // 
            this.labelUsuario.AutoSize = true;
            this.labelUsuario.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelUsuario.ForeColor = System.Drawing.Color.Black;
            this.labelUsuario.Location = new System.Drawing.Point(164, 65);
            this.labelUsuario.Name = "labelUsuario";
            this.labelUsuario.Size = new System.Drawing.Size(53, 17);
            this.labelUsuario.TabIndex = 22;
            this.labelUsuario.Text = "Usuário";
            // 
            // buttonSelecionarFormaPagamento
            // 
            this.buttonSelecionarFormaPagamento.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarFormaPagamento.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarFormaPagamento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarFormaPagamento.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarFormaPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarFormaPagamento.Location = new System.Drawing.Point(471, 30);
            this.buttonSelecionarFormaPagamento.Name = "buttonSelecionarFormaPagamento";
            this.buttonSelecionarFormaPagamento.Size = new System.Drawing.Size(27, 24);
            this.buttonSelecionarFormaPagamento.TabIndex = 6;
            this.buttonSelecionarFormaPagamento.UseVisualStyleBackColor = false;
            this.buttonSelecionarFormaPagamento.Click += new System.EventHandler(this.buttonSelecionarFormaPagamento_Click);
            // 
            // labelPagamentosSelecionados
            // 
            this.labelPagamentosSelecionados.BackColor = System.Drawing.SystemColors.Control;
            this.labelPagamentosSelecionados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPagamentosSelecionados.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPagamentosSelecionados.ForeColor = System.Drawing.Color.Gray;
            this.labelPagamentosSelecionados.Location = new System.Drawing.Point(167, 29);
            this.labelPagamentosSelecionados.Name = "labelPagamentosSelecionados";
            this.labelPagamentosSelecionados.Size = new System.Drawing.Size(332, 27);
            this.labelPagamentosSelecionados.TabIndex = 7;
            this.labelPagamentosSelecionados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFormaPagamento
            // 
            this.labelFormaPagamento.AutoSize = true;
            this.labelFormaPagamento.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelFormaPagamento.ForeColor = System.Drawing.Color.Black;
            this.labelFormaPagamento.Location = new System.Drawing.Point(164, 8);
            this.labelFormaPagamento.Name = "labelFormaPagamento";
            this.labelFormaPagamento.Size = new System.Drawing.Size(134, 17);
            this.labelFormaPagamento.TabIndex = 19;
            this.labelFormaPagamento.Text = "Forma de Pagamento";
            // 
            // ButtonFiltrar
            // 
            this.ButtonFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonFiltrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonFiltrar.FlatAppearance.BorderSize = 0;
            this.ButtonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFiltrar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.ButtonFiltrar.ForeColor = System.Drawing.Color.White;
            this.ButtonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroPreco;
            this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonFiltrar.Location = new System.Drawing.Point(876, 20);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonFiltrar.Size = new System.Drawing.Size(121, 44);
            this.ButtonFiltrar.TabIndex = 16;
            this.ButtonFiltrar.Text = "Filtrar";
            this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFiltrar.UseVisualStyleBackColor = false;
            this.ButtonFiltrar.Click += new System.EventHandler(this.ButtonFiltrarPagamentos_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(6, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 17);
            this.label2.TabIndex = 15;
            this.label2.Text = "Data inicial";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(6, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 17);
            this.label3.TabIndex = 14;
            this.label3.Text = "Data final";
            // 
            // DateEditInicio
            // 
            this.DateEditInicio.EditValue = null;
            this.DateEditInicio.Location = new System.Drawing.Point(9, 29);
            this.DateEditInicio.Name = "DateEditInicio";
            this.DateEditInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.DateEditInicio.Properties.Appearance.Options.UseFont = true;
            this.DateEditInicio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Size = new System.Drawing.Size(152, 26);
            this.DateEditInicio.TabIndex = 12;
            this.DateEditInicio.EditValueChanged += new System.EventHandler(this.DateEditInicio_EditValueChanged);
            // 
            // DateEditFim
            // 
            this.DateEditFim.EditValue = null;
            this.DateEditFim.Location = new System.Drawing.Point(9, 86);
            this.DateEditFim.Name = "DateEditFim";
            this.DateEditFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.DateEditFim.Properties.Appearance.Options.UseFont = true;
            this.DateEditFim.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DateEditFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Size = new System.Drawing.Size(152, 26);
            this.DateEditFim.TabIndex = 13;
            this.DateEditFim.EditValueChanged += new System.EventHandler(this.DateEditFim_EditValueChanged);
            // 
            // panelGridRecebidos
            // 
            this.panelGridRecebidos.Controls.Add(this.gridControlRecebimentos);
            this.panelGridRecebidos.Controls.Add(this.labelNenhumPagamento);
            this.panelGridRecebidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGridRecebidos.Location = new System.Drawing.Point(3, 127);
            this.panelGridRecebidos.Name = "panelGridRecebidos";
            this.panelGridRecebidos.Size = new System.Drawing.Size(1001, 279);
            this.panelGridRecebidos.TabIndex = 17;
            // 
            // gridControlRecebimentos
            // 
            this.gridControlRecebimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRecebimentos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlRecebimentos.Location = new System.Drawing.Point(0, 0);
            this.gridControlRecebimentos.MainView = this.gridViewRecebimentos;
            this.gridControlRecebimentos.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlRecebimentos.Name = "gridControlRecebimentos";
            this.gridControlRecebimentos.Size = new System.Drawing.Size(1001, 279);
            this.gridControlRecebimentos.TabIndex = 12;
            this.gridControlRecebimentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRecebimentos});
            this.gridControlRecebimentos.Visible = false;
            // 
            // gridViewRecebimentos
            // 
            this.gridViewRecebimentos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewRecebimentos.Appearance.Row.Options.UseFont = true;
            this.gridViewRecebimentos.DetailHeight = 500;
            this.gridViewRecebimentos.GridControl = this.gridControlRecebimentos;
            this.gridViewRecebimentos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewRecebimentos.Name = "gridViewRecebimentos";
            this.gridViewRecebimentos.OptionsBehavior.Editable = false;
            this.gridViewRecebimentos.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gridViewRecebimentos.OptionsView.ShowGroupPanel = false;
            this.gridViewRecebimentos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewRecebimentos_RowClick);
            this.gridViewRecebimentos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.ChildView_RowCellStyle);
            this.gridViewRecebimentos.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewRecebimentos_MasterRowExpanded);
            // 
            // labelNenhumPagamento
            // 
            this.labelNenhumPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumPagamento.Font = new System.Drawing.Font("Segoe WP", 24F);
            this.labelNenhumPagamento.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumPagamento.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumPagamento.Name = "labelNenhumPagamento";
            this.labelNenhumPagamento.Size = new System.Drawing.Size(1001, 279);
            this.labelNenhumPagamento.TabIndex = 13;
            this.labelNenhumPagamento.Text = "Nada encontrado para este filtro";
            this.labelNenhumPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSelecioneClienteRecebimentos
            // 
            this.labelSelecioneClienteRecebimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSelecioneClienteRecebimentos.Font = new System.Drawing.Font("Segoe WP", 22F);
            this.labelSelecioneClienteRecebimentos.ForeColor = System.Drawing.Color.Gray;
            this.labelSelecioneClienteRecebimentos.Location = new System.Drawing.Point(0, 0);
            this.labelSelecioneClienteRecebimentos.Name = "labelSelecioneClienteRecebimentos";
            this.labelSelecioneClienteRecebimentos.Size = new System.Drawing.Size(1007, 409);
            this.labelSelecioneClienteRecebimentos.TabIndex = 19;
            this.labelSelecioneClienteRecebimentos.Text = "Selecione o cliente";
            this.labelSelecioneClienteRecebimentos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelSelecioneClienteRecebimentos.Visible = false;
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.xtraTabControlImposto, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.PanelInfoCliente, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 155F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(1017, 681);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // FormRecebimentoCrediario
            // 
            this.AccessibleName = "CXA-RECEBIMENTO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 681);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FormRecebimentoCrediario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Crediário";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRecebimentoCrediario_FormClosing);
            this.Load += new System.EventHandler(this.FormRecebimentoCrediario_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormRecebimentoCrediario_KeyDown);
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.PanelInfoCliente.ResumeLayout(false);
            this.groupBoxUltimoPagamento.ResumeLayout(false);
            this.GroupBoxObservacao.ResumeLayout(false);
            this.groupBoxSaldoAtual.ResumeLayout(false);
            this.groupBoxLimite.ResumeLayout(false);
            this.groupBoxDataUltimaCompra.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBoxCredito.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlImposto)).EndInit();
            this.xtraTabControlImposto.ResumeLayout(false);
            this.xtraTabPageDebitos.ResumeLayout(false);
            this.panelDebitos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridVendasCrediario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendasCrediario)).EndInit();
            this.xtraTabPagePagamentos.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelRecebimentos.ResumeLayout(false);
            this.panelRecebimentos.PerformLayout();
            this.groupBoxLegenda.ResumeLayout(false);
            this.groupBoxLegenda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).EndInit();
            this.panelGridRecebidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecebimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecebimentos)).EndInit();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
