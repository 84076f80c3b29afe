namespace OBTETIX.Telas.Cadastros.CadFormaPagamento
{
    partial class CadastroFormaPagamento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadastroFormaPagamento));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.toggleSwitchLancarMovBancario = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelCOntrolMais = new System.Windows.Forms.Label();
            this.comboBoxAtalhos = new System.Windows.Forms.ComboBox();
            this.labelAtalhoPagamento = new System.Windows.Forms.Label();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.checkBoxInativo = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelCodigo = new System.Windows.Forms.Label();
            this.textBoxCodigo = new System.Windows.Forms.TextBox();
            this.ButtonNovo = new System.Windows.Forms.Button();
            this.BtnPesquisar = new System.Windows.Forms.Button();
            this.labelFormaPagamentoVinculado = new System.Windows.Forms.Label();
            this.comboBoxFPagamentoNFe = new System.Windows.Forms.ComboBox();
            this.labelIndicadorPagamento = new System.Windows.Forms.Label();
            this.comboBoxIndicadorPagamento = new System.Windows.Forms.ComboBox();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.TxtBoxDescricao = new System.Windows.Forms.TextBox();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.labelTodosAtalhosUtilizados = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.panelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchLancarMovBancario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxInativo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panelPrincipal, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 281F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(585, 276);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.toggleSwitchLancarMovBancario);
            this.panelPrincipal.Controls.Add(this.labelCOntrolMais);
            this.panelPrincipal.Controls.Add(this.comboBoxAtalhos);
            this.panelPrincipal.Controls.Add(this.labelAtalhoPagamento);
            this.panelPrincipal.Controls.Add(this.LabelAdministrarAcessos);
            this.panelPrincipal.Controls.Add(this.checkBoxInativo);
            this.panelPrincipal.Controls.Add(this.labelCodigo);
            this.panelPrincipal.Controls.Add(this.textBoxCodigo);
            this.panelPrincipal.Controls.Add(this.ButtonNovo);
            this.panelPrincipal.Controls.Add(this.BtnPesquisar);
            this.panelPrincipal.Controls.Add(this.labelFormaPagamentoVinculado);
            this.panelPrincipal.Controls.Add(this.comboBoxFPagamentoNFe);
            this.panelPrincipal.Controls.Add(this.labelIndicadorPagamento);
            this.panelPrincipal.Controls.Add(this.comboBoxIndicadorPagamento);
            this.panelPrincipal.Controls.Add(this.labelDescricao);
            this.panelPrincipal.Controls.Add(this.TxtBoxDescricao);
            this.panelPrincipal.Controls.Add(this.BtnSair);
            this.panelPrincipal.Controls.Add(this.BtnSalvar);
            this.panelPrincipal.Controls.Add(this.labelTodosAtalhosUtilizados);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(3, 3);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(579, 270);
            this.panelPrincipal.TabIndex = 0;
            // 
            // toggleSwitchLancarMovBancario
            // 
            this.toggleSwitchLancarMovBancario.EditValue = true;
            this.toggleSwitchLancarMovBancario.Location = new System.Drawing.Point(290, 168);
            this.toggleSwitchLancarMovBancario.Name = "toggleSwitchLancarMovBancario";
            this.toggleSwitchLancarMovBancario.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.toggleSwitchLancarMovBancario.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchLancarMovBancario.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchLancarMovBancario.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchLancarMovBancario.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchLancarMovBancario.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchLancarMovBancario.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchLancarMovBancario.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchLancarMovBancario.Properties.OffText = "Não lançar no mov. bancário";
            this.toggleSwitchLancarMovBancario.Properties.OnText = "Lançar no mov. bancário";
            this.toggleSwitchLancarMovBancario.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwitchLancarMovBancario.Size = new System.Drawing.Size(280, 29);
            this.toggleSwitchLancarMovBancario.TabIndex = 12;
            this.toggleSwitchLancarMovBancario.TabStop = false;
            this.toggleSwitchLancarMovBancario.Toggled += new System.EventHandler(this.toggleSwitchFluxo_Toggled);
            // 
            // labelCOntrolMais
            // 
            this.labelCOntrolMais.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.labelCOntrolMais.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCOntrolMais.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.labelCOntrolMais.Location = new System.Drawing.Point(9, 138);
            this.labelCOntrolMais.Name = "labelCOntrolMais";
            this.labelCOntrolMais.Size = new System.Drawing.Size(122, 29);
            this.labelCOntrolMais.TabIndex = 9;
            this.labelCOntrolMais.Text = "CTRL + ";
            this.labelCOntrolMais.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelCOntrolMais, "Ao usar esta combinação de teclas na tela de vendas.\r\n(Com uma venda em andamento)\r\nA tela de finalização será aberta já com esta forma de\r\npagamento inclusa nos pagamentos.");
            // 
            // comboBoxAtalhos
            // 
            this.comboBoxAtalhos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAtalhos.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxAtalhos.FormattingEnabled = true;
            this.comboBoxAtalhos.Items.AddRange(new object[] {
            "0 – pagamento à vista",
            "1 – pagamento à prazo",
            "2 - outros"});
            this.comboBoxAtalhos.Location = new System.Drawing.Point(130, 138);
            this.comboBoxAtalhos.Name = "comboBoxAtalhos";
            this.comboBoxAtalhos.Size = new System.Drawing.Size(163, 29);
            this.comboBoxAtalhos.TabIndex = 10;
            this.toolTip1.SetToolTip(this.comboBoxAtalhos, "Ao usar esta combinação de teclas na tela de vendas.\r\n(Com uma venda em andamento)\r\nA tela de finalização será aberta já com esta forma de\r\npagamento inclusa nos pagamentos.");
            // 
            // labelAtalhoPagamento
            // 
            this.labelAtalhoPagamento.AutoSize = true;
            this.labelAtalhoPagamento.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelAtalhoPagamento.ForeColor = System.Drawing.Color.Black;
            this.labelAtalhoPagamento.Location = new System.Drawing.Point(6, 117);
            this.labelAtalhoPagamento.Name = "labelAtalhoPagamento";
            this.labelAtalhoPagamento.Size = new System.Drawing.Size(122, 17);
            this.labelAtalhoPagamento.TabIndex = 8;
            this.labelAtalhoPagamento.Text = "Atalho de utilização";
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(9, 249);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 16;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // checkBoxInativo
            // 
            this.checkBoxInativo.EditValue = true;
            this.checkBoxInativo.Location = new System.Drawing.Point(435, 127);
            this.checkBoxInativo.Name = "checkBoxInativo";
            this.checkBoxInativo.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.checkBoxInativo.Properties.Appearance.Options.UseFont = true;
            this.checkBoxInativo.Properties.Appearance.Options.UseTextOptions = true;
            this.checkBoxInativo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.checkBoxInativo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.checkBoxInativo.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.checkBoxInativo.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.checkBoxInativo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkBoxInativo.Properties.OffText = "Inativo";
            this.checkBoxInativo.Properties.OnText = "Ativo";
            this.checkBoxInativo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxInativo.Size = new System.Drawing.Size(136, 29);
            this.checkBoxInativo.TabIndex = 11;
            this.checkBoxInativo.TabStop = false;
            this.checkBoxInativo.Toggled += new System.EventHandler(this.checkBoxInativo_Toggled);
            this.checkBoxInativo.Validating += new System.ComponentModel.CancelEventHandler(this.checkBoxInativo_Validating);
            // 
            // labelCodigo
            // 
            this.labelCodigo.AutoSize = true;
            this.labelCodigo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCodigo.ForeColor = System.Drawing.Color.Black;
            this.labelCodigo.Location = new System.Drawing.Point(6, 8);
            this.labelCodigo.Name = "labelCodigo";
            this.labelCodigo.Size = new System.Drawing.Size(51, 17);
            this.labelCodigo.TabIndex = 0;
            this.labelCodigo.Text = "Código";
            // 
            // textBoxCodigo
            // 
            this.textBoxCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCodigo.Enabled = false;
            this.textBoxCodigo.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCodigo.Location = new System.Drawing.Point(9, 28);
            this.textBoxCodigo.Name = "textBoxCodigo";
            this.textBoxCodigo.Size = new System.Drawing.Size(97, 29);
            this.textBoxCodigo.TabIndex = 1;
            // 
            // ButtonNovo
            // 
            this.ButtonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.ButtonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonNovo.FlatAppearance.BorderSize = 0;
            this.ButtonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonNovo.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.ButtonNovo.ForeColor = System.Drawing.Color.White;
            this.ButtonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.ButtonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonNovo.Location = new System.Drawing.Point(302, 207);
            this.ButtonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonNovo.Name = "ButtonNovo";
            this.ButtonNovo.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonNovo.Size = new System.Drawing.Size(131, 52);
            this.ButtonNovo.TabIndex = 13;
            this.ButtonNovo.TabStop = false;
            this.ButtonNovo.Text = "Novo [F3]";
            this.ButtonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ButtonNovo, "Novo cadastro");
            this.ButtonNovo.UseVisualStyleBackColor = false;
            this.ButtonNovo.Click += new System.EventHandler(this.ButtonNovo_Click);
            // 
            // BtnPesquisar
            // 
            this.BtnPesquisar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.BtnPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnPesquisar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnPesquisar.FlatAppearance.BorderSize = 0;
            this.BtnPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnPesquisar.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisar.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisar.Location = new System.Drawing.Point(152, 207);
            this.BtnPesquisar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisar.Name = "BtnPesquisar";
            this.BtnPesquisar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnPesquisar.Size = new System.Drawing.Size(144, 52);
            this.BtnPesquisar.TabIndex = 14;
            this.BtnPesquisar.TabStop = false;
            this.BtnPesquisar.Text = "Pesquisar [F2]";
            this.BtnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnPesquisar, "Abrir pesquisa de Forma de Pagamento");
            this.BtnPesquisar.UseVisualStyleBackColor = false;
            this.BtnPesquisar.Click += new System.EventHandler(this.BtnPesquisar_Click);
            // 
            // labelFormaPagamentoVinculado
            // 
            this.labelFormaPagamentoVinculado.AutoSize = true;
            this.labelFormaPagamentoVinculado.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelFormaPagamentoVinculado.ForeColor = System.Drawing.Color.Black;
            this.labelFormaPagamentoVinculado.Location = new System.Drawing.Point(317, 60);
            this.labelFormaPagamentoVinculado.Name = "labelFormaPagamentoVinculado";
            this.labelFormaPagamentoVinculado.Size = new System.Drawing.Size(203, 17);
            this.labelFormaPagamentoVinculado.TabIndex = 6;
            this.labelFormaPagamentoVinculado.Text = "Forma Pagamento Vinculado NFe";
            // 
            // comboBoxFPagamentoNFe
            // 
            this.comboBoxFPagamentoNFe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFPagamentoNFe.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxFPagamentoNFe.FormattingEnabled = true;
            this.comboBoxFPagamentoNFe.Items.AddRange(new object[] {
            "01=Dinheiro",
            "02=Cheque",
            "03=Cartão de Crédito",
            "04=Cartão de Débito",
            "05=Crédito Loja",
            "10=Vale Alimentação",
            "11=Vale Refeição",
            "12=Vale Presente",
            "13=Vale Combustível",
            "99=Outros"});
            this.comboBoxFPagamentoNFe.Location = new System.Drawing.Point(320, 80);
            this.comboBoxFPagamentoNFe.Name = "comboBoxFPagamentoNFe";
            this.comboBoxFPagamentoNFe.Size = new System.Drawing.Size(250, 29);
            this.comboBoxFPagamentoNFe.TabIndex = 7;
            this.comboBoxFPagamentoNFe.SelectedIndexChanged += new System.EventHandler(this.comboBoxFPagamentoNFe_SelectedIndexChanged_1);
            this.comboBoxFPagamentoNFe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxFPagamentoNFe_KeyDown);
            // 
            // labelIndicadorPagamento
            // 
            this.labelIndicadorPagamento.AutoSize = true;
            this.labelIndicadorPagamento.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelIndicadorPagamento.ForeColor = System.Drawing.Color.Black;
            this.labelIndicadorPagamento.Location = new System.Drawing.Point(6, 60);
            this.labelIndicadorPagamento.Name = "labelIndicadorPagamento";
            this.labelIndicadorPagamento.Size = new System.Drawing.Size(133, 17);
            this.labelIndicadorPagamento.TabIndex = 4;
            this.labelIndicadorPagamento.Text = "Indicador Pagamento";
            // 
            // comboBoxIndicadorPagamento
            // 
            this.comboBoxIndicadorPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIndicadorPagamento.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxIndicadorPagamento.FormattingEnabled = true;
            this.comboBoxIndicadorPagamento.Items.AddRange(new object[] {
            "0 – pagamento à vista",
            "1 – pagamento à prazo",
            "2 - outros"});
            this.comboBoxIndicadorPagamento.Location = new System.Drawing.Point(9, 80);
            this.comboBoxIndicadorPagamento.Name = "comboBoxIndicadorPagamento";
            this.comboBoxIndicadorPagamento.Size = new System.Drawing.Size(284, 29);
            this.comboBoxIndicadorPagamento.TabIndex = 5;
            this.comboBoxIndicadorPagamento.SelectedIndexChanged += new System.EventHandler(this.comboBoxIndicadorPagamento_SelectedIndexChanged);
            this.comboBoxIndicadorPagamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxIndicadorPagamento_KeyDown);
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = true;
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelDescricao.ForeColor = System.Drawing.Color.Black;
            this.labelDescricao.Location = new System.Drawing.Point(109, 8);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(65, 17);
            this.labelDescricao.TabIndex = 2;
            this.labelDescricao.Text = "Descrição";
            // 
            // TxtBoxDescricao
            // 
            this.TxtBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtBoxDescricao.Location = new System.Drawing.Point(112, 28);
            this.TxtBoxDescricao.Name = "TxtBoxDescricao";
            this.TxtBoxDescricao.Size = new System.Drawing.Size(459, 29);
            this.TxtBoxDescricao.TabIndex = 3;
            this.TxtBoxDescricao.TextChanged += new System.EventHandler(this.TxtBoxDescricao_TextChanged);
            this.TxtBoxDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxDescricao_KeyDown);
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
            this.BtnSair.Location = new System.Drawing.Point(12, 207);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(108, 38);
            this.BtnSair.TabIndex = 15;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSair, "Sair da tela");
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(439, 207);
            this.BtnSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvar.Size = new System.Drawing.Size(131, 52);
            this.BtnSalvar.TabIndex = 12;
            this.BtnSalvar.Text = "Salvar [F5]";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSalvar, "Salvar cadastro");
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // labelTodosAtalhosUtilizados
            // 
            this.labelTodosAtalhosUtilizados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTodosAtalhosUtilizados.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTodosAtalhosUtilizados.ForeColor = System.Drawing.Color.Black;
            this.labelTodosAtalhosUtilizados.Location = new System.Drawing.Point(9, 138);
            this.labelTodosAtalhosUtilizados.Name = "labelTodosAtalhosUtilizados";
            this.labelTodosAtalhosUtilizados.Size = new System.Drawing.Size(284, 29);
            this.labelTodosAtalhosUtilizados.TabIndex = 17;
            this.labelTodosAtalhosUtilizados.Text = "Todos os atalhos foram utilizados";
            this.labelTodosAtalhosUtilizados.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTodosAtalhosUtilizados.Visible = false;
            // 
            // CadastroFormaPagamento
            // 
            this.AccessibleName = "CAD-FRMPAG";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(585, 276);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CadastroFormaPagamento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro Forma Pagamento";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CadastroFormaPagamento_FormClosing);
            this.Load += new System.EventHandler(this.CadastroFormaPagamento_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CadastroFormaPagamento_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchLancarMovBancario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxInativo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelPrincipal;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.TextBox TxtBoxDescricao;
        private System.Windows.Forms.ComboBox comboBoxIndicadorPagamento;
        private System.Windows.Forms.Label labelIndicadorPagamento;
        private System.Windows.Forms.Label labelFormaPagamentoVinculado;
        private System.Windows.Forms.ComboBox comboBoxFPagamentoNFe;
        private System.Windows.Forms.Label labelCodigo;
        private System.Windows.Forms.TextBox textBoxCodigo;
        private DevExpress.XtraEditors.ToggleSwitch checkBoxInativo;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelCOntrolMais;
        private System.Windows.Forms.Label labelAtalhoPagamento;
        private System.Windows.Forms.ComboBox comboBoxAtalhos;
        private System.Windows.Forms.Label labelTodosAtalhosUtilizados;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button ButtonNovo;
        private System.Windows.Forms.Button BtnPesquisar;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnSalvar;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchLancarMovBancario;
    }
}
