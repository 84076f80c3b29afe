namespace OBTETIX.Telas.TelasCheque
{
    partial class FormConsultaCheque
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConsultaCheque));
            this.labelTodos = new System.Windows.Forms.Label();
            this.labelAbertos = new System.Windows.Forms.Label();
            this.labelBaixados = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonBaixar = new System.Windows.Forms.Button();
            this.buttonRemover = new System.Windows.Forms.Button();
            this.buttonEstornar = new System.Windows.Forms.Button();
            this.buttonDevolvido = new System.Windows.Forms.Button();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.buttonImprimir = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchSemFundo = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxCliente = new System.Windows.Forms.GroupBox();
            this.textBoxNome = new System.Windows.Forms.TextBox();
            this.labelRemoverFiltro = new System.Windows.Forms.Label();
            this.groupBoxCPFCNPJ = new System.Windows.Forms.GroupBox();
            this.textEditCPFCNPJ = new DevExpress.XtraEditors.TextEdit();
            this.groupBoxLegenda = new System.Windows.Forms.GroupBox();
            this.labelDevolvido = new System.Windows.Forms.Label();
            this.labelCancelados = new System.Windows.Forms.Label();
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.groupBoxConta = new System.Windows.Forms.GroupBox();
            this.textEditDigitoConta = new DevExpress.XtraEditors.TextEdit();
            this.textEditConta = new DevExpress.XtraEditors.TextEdit();
            this.groupBoxAgencia = new System.Windows.Forms.GroupBox();
            this.textEditAgencia = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonSelecionarTipoMovimento = new System.Windows.Forms.Button();
            this.textEditTipoMovimento = new DevExpress.XtraEditors.TextEdit();
            this.groupBoxBanco = new System.Windows.Forms.GroupBox();
            this.buttonSelecionarBanco = new System.Windows.Forms.Button();
            this.textEditBanco = new DevExpress.XtraEditors.TextEdit();
            this.groupBoxNumCheque = new System.Windows.Forms.GroupBox();
            this.textEditNumeroCheque = new DevExpress.XtraEditors.TextEdit();
            this.groupBoxData = new System.Windows.Forms.GroupBox();
            this.radioButtonBaixa = new System.Windows.Forms.RadioButton();
            this.radioButtonVencimento = new System.Windows.Forms.RadioButton();
            this.radioButtonEntrada = new System.Windows.Forms.RadioButton();
            this.labelDataFim = new System.Windows.Forms.Label();
            this.DateEditFim = new DevExpress.XtraEditors.DateEdit();
            this.DateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.labelDataInicio = new System.Windows.Forms.Label();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.gridControlConsultaCheque = new DevExpress.XtraGrid.GridControl();
            this.gridViewConsultaCheque = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.panelTotalizador = new System.Windows.Forms.Panel();
            this.groupBoxTotalSelecionado = new System.Windows.Forms.GroupBox();
            this.labelTotalSelecionado = new System.Windows.Forms.Label();
            this.groupBoxVendasSelecionadas = new System.Windows.Forms.GroupBox();
            this.labelChequesSelecionados = new System.Windows.Forms.Label();
            this.groupBoxTotalVendas = new System.Windows.Forms.GroupBox();
            this.labelQtdCheques = new System.Windows.Forms.Label();
            this.groupBoxTotalGeral = new System.Windows.Forms.GroupBox();
            this.labelTotalGeral = new System.Windows.Forms.Label();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.checkedComboBoxEditEmpresas = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.groupBoxEmpresas = new System.Windows.Forms.GroupBox();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchSemFundo.Properties)).BeginInit();
            this.groupBoxCliente.SuspendLayout();
            this.groupBoxCPFCNPJ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCPFCNPJ.Properties)).BeginInit();
            this.groupBoxLegenda.SuspendLayout();
            this.groupBoxConta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDigitoConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConta.Properties)).BeginInit();
            this.groupBoxAgencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgencia.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTipoMovimento.Properties)).BeginInit();
            this.groupBoxBanco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBanco.Properties)).BeginInit();
            this.groupBoxNumCheque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumeroCheque.Properties)).BeginInit();
            this.groupBoxData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConsultaCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConsultaCheque)).BeginInit();
            this.panelGrid.SuspendLayout();
            this.panelTotalizador.SuspendLayout();
            this.groupBoxTotalSelecionado.SuspendLayout();
            this.groupBoxVendasSelecionadas.SuspendLayout();
            this.groupBoxTotalVendas.SuspendLayout();
            this.groupBoxTotalGeral.SuspendLayout();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditEmpresas.Properties)).BeginInit();
            this.groupBoxEmpresas.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTodos
            // 
            this.labelTodos.AutoSize = true;
            this.labelTodos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTodos.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.labelTodos.ForeColor = System.Drawing.Color.Black;
            this.labelTodos.Location = new System.Drawing.Point(320, 26);
            this.labelTodos.Name = "labelTodos";
            this.labelTodos.Padding = new System.Windows.Forms.Padding(2);
            this.labelTodos.Size = new System.Drawing.Size(50, 23);
            this.labelTodos.TabIndex = 5;
            this.labelTodos.Text = "Todos";
            this.labelTodos.Click += new System.EventHandler(this.labelLegendaAbertos_Click);
            // 
            // labelAbertos
            // 
            this.labelAbertos.AutoSize = true;
            this.labelAbertos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAbertos.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.labelAbertos.ForeColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.labelAbertos.Location = new System.Drawing.Point(7, 26);
            this.labelAbertos.Name = "labelAbertos";
            this.labelAbertos.Padding = new System.Windows.Forms.Padding(2);
            this.labelAbertos.Size = new System.Drawing.Size(61, 23);
            this.labelAbertos.TabIndex = 0;
            this.labelAbertos.Text = "Abertos";
            this.labelAbertos.Click += new System.EventHandler(this.labelLegendaAbertos_Click);
            // 
            // labelBaixados
            // 
            this.labelBaixados.AutoSize = true;
            this.labelBaixados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelBaixados.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.labelBaixados.ForeColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.labelBaixados.Location = new System.Drawing.Point(74, 26);
            this.labelBaixados.Name = "labelBaixados";
            this.labelBaixados.Padding = new System.Windows.Forms.Padding(2);
            this.labelBaixados.Size = new System.Drawing.Size(66, 23);
            this.labelBaixados.TabIndex = 1;
            this.labelBaixados.Text = "Baixados";
            this.labelBaixados.Click += new System.EventHandler(this.labelLegendaAbertos_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonBaixar);
            this.panel3.Controls.Add(this.buttonRemover);
            this.panel3.Controls.Add(this.buttonEstornar);
            this.panel3.Controls.Add(this.buttonDevolvido);
            this.panel3.Controls.Add(this.buttonNovo);
            this.panel3.Controls.Add(this.buttonImprimir);
            this.panel3.Controls.Add(this.LabelAdministrarAcessos);
            this.panel3.Controls.Add(this.BtnSair);
            this.panel3.Location = new System.Drawing.Point(3, 602);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1000, 76);
            this.panel3.TabIndex = 4;
            // 
            // buttonBaixar
            // 
            this.buttonBaixar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBaixar.BackColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.buttonBaixar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonBaixar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonBaixar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonBaixar.FlatAppearance.BorderSize = 0;
            this.buttonBaixar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBaixar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonBaixar.ForeColor = System.Drawing.Color.White;
            this.buttonBaixar.Image = global::OBTETIX.Telas.Properties.Resources.iconBaixarCheque;
            this.buttonBaixar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBaixar.Location = new System.Drawing.Point(713, 10);
            this.buttonBaixar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonBaixar.Name = "buttonBaixar";
            this.buttonBaixar.Padding = new System.Windows.Forms.Padding(10, 5, 5, 5);
            this.buttonBaixar.Size = new System.Drawing.Size(137, 58);
            this.buttonBaixar.TabIndex = 58;
            this.buttonBaixar.Text = "Baixar [F5]";
            this.buttonBaixar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonBaixar, "[F5]");
            this.buttonBaixar.UseVisualStyleBackColor = false;
            this.buttonBaixar.Click += new System.EventHandler(this.buttonBaixar_Click);
            // 
            // buttonRemover
            // 
            this.buttonRemover.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRemover.BackColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.buttonRemover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonRemover.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonRemover.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonRemover.FlatAppearance.BorderSize = 0;
            this.buttonRemover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemover.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonRemover.ForeColor = System.Drawing.Color.White;
            this.buttonRemover.Image = global::OBTETIX.Telas.Properties.Resources.iconApagar;
            this.buttonRemover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRemover.Location = new System.Drawing.Point(284, 10);
            this.buttonRemover.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonRemover.Name = "buttonRemover";
            this.buttonRemover.Padding = new System.Windows.Forms.Padding(5);
            this.buttonRemover.Size = new System.Drawing.Size(137, 58);
            this.buttonRemover.TabIndex = 58;
            this.buttonRemover.Text = "Remover [F4]";
            this.buttonRemover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonRemover, "[F4]");
            this.buttonRemover.UseVisualStyleBackColor = false;
            this.buttonRemover.Click += new System.EventHandler(this.buttonRemover_Click);
            // 
            // buttonEstornar
            // 
            this.buttonEstornar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEstornar.BackColor = System.Drawing.Color.FromArgb(142, 68, 173);
            this.buttonEstornar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEstornar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonEstornar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonEstornar.FlatAppearance.BorderSize = 0;
            this.buttonEstornar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEstornar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonEstornar.ForeColor = System.Drawing.Color.White;
            this.buttonEstornar.Image = global::OBTETIX.Telas.Properties.Resources.IconEstorno;
            this.buttonEstornar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEstornar.Location = new System.Drawing.Point(427, 10);
            this.buttonEstornar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEstornar.Name = "buttonEstornar";
            this.buttonEstornar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonEstornar.Size = new System.Drawing.Size(137, 58);
            this.buttonEstornar.TabIndex = 58;
            this.buttonEstornar.Text = "Estornar [F7]";
            this.buttonEstornar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonEstornar, "[F7]");
            this.buttonEstornar.UseVisualStyleBackColor = false;
            this.buttonEstornar.Click += new System.EventHandler(this.buttonEstornar_Click);
            // 
            // buttonDevolvido
            // 
            this.buttonDevolvido.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDevolvido.BackColor = System.Drawing.Color.FromArgb(230, 126, 34);
            this.buttonDevolvido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonDevolvido.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonDevolvido.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonDevolvido.FlatAppearance.BorderSize = 0;
            this.buttonDevolvido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDevolvido.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonDevolvido.ForeColor = System.Drawing.Color.White;
            this.buttonDevolvido.Image = global::OBTETIX.Telas.Properties.Resources.iconSustarCheque;
            this.buttonDevolvido.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDevolvido.Location = new System.Drawing.Point(570, 10);
            this.buttonDevolvido.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonDevolvido.Name = "buttonDevolvido";
            this.buttonDevolvido.Padding = new System.Windows.Forms.Padding(5);
            this.buttonDevolvido.Size = new System.Drawing.Size(137, 58);
            this.buttonDevolvido.TabIndex = 58;
            this.buttonDevolvido.Text = "Marcar como\r\nDevolvido [F6]";
            this.buttonDevolvido.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonDevolvido, "Marcar cheque como dvolvido [F6]");
            this.buttonDevolvido.UseVisualStyleBackColor = false;
            this.buttonDevolvido.Click += new System.EventHandler(this.buttonDevolver_Click);
            // 
            // buttonNovo
            // 
            this.buttonNovo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNovo.BackColor = System.Drawing.Color.FromArgb(243, 156, 18);
            this.buttonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovo.FlatAppearance.BorderSize = 0;
            this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNovo.ForeColor = System.Drawing.Color.White;
            this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(124, 10);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(5);
            this.buttonNovo.Size = new System.Drawing.Size(125, 58);
            this.buttonNovo.TabIndex = 57;
            this.buttonNovo.Text = "Novo";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonNovo, "[CTRL + N]");
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
            // 
            // buttonImprimir
            // 
            this.buttonImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonImprimir.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimir.FlatAppearance.BorderSize = 0;
            this.buttonImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimir.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonImprimir.ForeColor = System.Drawing.Color.White;
            this.buttonImprimir.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimir.Location = new System.Drawing.Point(856, 10);
            this.buttonImprimir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimir.Size = new System.Drawing.Size(137, 58);
            this.buttonImprimir.TabIndex = 56;
            this.buttonImprimir.Text = "Imprimir";
            this.buttonImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonImprimir, "[CTRL + P]");
            this.buttonImprimir.UseVisualStyleBackColor = false;
            this.buttonImprimir.Click += new System.EventHandler(this.buttonImprimir_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 56);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 54;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 10);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 42);
            this.BtnSair.TabIndex = 7;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBoxEmpresas);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBoxCliente);
            this.panel2.Controls.Add(this.labelRemoverFiltro);
            this.panel2.Controls.Add(this.groupBoxCPFCNPJ);
            this.panel2.Controls.Add(this.groupBoxLegenda);
            this.panel2.Controls.Add(this.ButtonFiltrar);
            this.panel2.Controls.Add(this.groupBoxConta);
            this.panel2.Controls.Add(this.groupBoxAgencia);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.groupBoxBanco);
            this.panel2.Controls.Add(this.groupBoxNumCheque);
            this.panel2.Controls.Add(this.groupBoxData);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1001, 209);
            this.panel2.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.toggleSwitchSemFundo);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox2.Location = new System.Drawing.Point(221, 138);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(143, 64);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Apenas sem Fundo";
            // 
            // toggleSwitchSemFundo
            // 
            this.toggleSwitchSemFundo.Location = new System.Drawing.Point(6, 25);
            this.toggleSwitchSemFundo.Name = "toggleSwitchSemFundo";
            this.toggleSwitchSemFundo.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.toggleSwitchSemFundo.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchSemFundo.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchSemFundo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchSemFundo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchSemFundo.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(35, 105, 255);
            this.toggleSwitchSemFundo.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchSemFundo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchSemFundo.Properties.OffText = "Não";
            this.toggleSwitchSemFundo.Properties.OnText = "Sim";
            this.toggleSwitchSemFundo.Size = new System.Drawing.Size(131, 26);
            this.toggleSwitchSemFundo.TabIndex = 1;
            this.toggleSwitchSemFundo.TabStop = false;
            // 
            // groupBoxCliente
            // 
            this.groupBoxCliente.Controls.Add(this.textBoxNome);
            this.groupBoxCliente.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxCliente.Location = new System.Drawing.Point(480, 9);
            this.groupBoxCliente.Name = "groupBoxCliente";
            this.groupBoxCliente.Size = new System.Drawing.Size(374, 64);
            this.groupBoxCliente.TabIndex = 2;
            this.groupBoxCliente.TabStop = false;
            this.groupBoxCliente.Text = "Nome do Proprietário do Cheque ou Comprador";
            // 
            // textBoxNome
            // 
            this.textBoxNome.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxNome.Location = new System.Drawing.Point(6, 23);
            this.textBoxNome.MaxLength = 100;
            this.textBoxNome.Name = "textBoxNome";
            this.textBoxNome.Size = new System.Drawing.Size(362, 29);
            this.textBoxNome.TabIndex = 0;
            // 
            // labelRemoverFiltro
            // 
            this.labelRemoverFiltro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelRemoverFiltro.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.labelRemoverFiltro.ForeColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.labelRemoverFiltro.Image = global::OBTETIX.Telas.Properties.Resources.iconRemoverFiltro;
            this.labelRemoverFiltro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelRemoverFiltro.Location = new System.Drawing.Point(862, 94);
            this.labelRemoverFiltro.Name = "labelRemoverFiltro";
            this.labelRemoverFiltro.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.labelRemoverFiltro.Size = new System.Drawing.Size(133, 27);
            this.labelRemoverFiltro.TabIndex = 0;
            this.labelRemoverFiltro.Text = "Limpar filtros";
            this.labelRemoverFiltro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelRemoverFiltro.Visible = false;
            this.labelRemoverFiltro.Click += new System.EventHandler(this.labelRemoverFiltro_Click);
            // 
            // groupBoxCPFCNPJ
            // 
            this.groupBoxCPFCNPJ.Controls.Add(this.textEditCPFCNPJ);
            this.groupBoxCPFCNPJ.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxCPFCNPJ.Location = new System.Drawing.Point(300, 9);
            this.groupBoxCPFCNPJ.Name = "groupBoxCPFCNPJ";
            this.groupBoxCPFCNPJ.Size = new System.Drawing.Size(174, 64);
            this.groupBoxCPFCNPJ.TabIndex = 1;
            this.groupBoxCPFCNPJ.TabStop = false;
            this.groupBoxCPFCNPJ.Text = "CPF ou CNPJ";
            // 
            // textEditCPFCNPJ
            // 
            this.textEditCPFCNPJ.CausesValidation = false;
            this.textEditCPFCNPJ.Location = new System.Drawing.Point(9, 23);
            this.textEditCPFCNPJ.Name = "textEditCPFCNPJ";
            this.textEditCPFCNPJ.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditCPFCNPJ.Properties.Appearance.Options.UseFont = true;
            this.textEditCPFCNPJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditCPFCNPJ.Properties.Mask.EditMask = "[0-9]{14}";
            this.textEditCPFCNPJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditCPFCNPJ.Properties.Mask.ShowPlaceHolders = false;
            this.textEditCPFCNPJ.Size = new System.Drawing.Size(159, 28);
            this.textEditCPFCNPJ.TabIndex = 0;
            // 
            // groupBoxLegenda
            // 
            this.groupBoxLegenda.Controls.Add(this.labelTodos);
            this.groupBoxLegenda.Controls.Add(this.labelAbertos);
            this.groupBoxLegenda.Controls.Add(this.labelDevolvido);
            this.groupBoxLegenda.Controls.Add(this.labelCancelados);
            this.groupBoxLegenda.Controls.Add(this.labelBaixados);
            this.groupBoxLegenda.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBoxLegenda.Location = new System.Drawing.Point(370, 138);
            this.groupBoxLegenda.Name = "groupBoxLegenda";
            this.groupBoxLegenda.Size = new System.Drawing.Size(376, 64);
            this.groupBoxLegenda.TabIndex = 9;
            this.groupBoxLegenda.TabStop = false;
            this.groupBoxLegenda.Text = "Legenda";
            // 
            // labelDevolvido
            // 
            this.labelDevolvido.AutoSize = true;
            this.labelDevolvido.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelDevolvido.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.labelDevolvido.ForeColor = System.Drawing.Color.FromArgb(230, 126, 34);
            this.labelDevolvido.Location = new System.Drawing.Point(234, 26);
            this.labelDevolvido.Name = "labelDevolvido";
            this.labelDevolvido.Padding = new System.Windows.Forms.Padding(2);
            this.labelDevolvido.Size = new System.Drawing.Size(80, 23);
            this.labelDevolvido.TabIndex = 4;
            this.labelDevolvido.Text = "Devolvidos";
            this.labelDevolvido.Click += new System.EventHandler(this.labelLegendaAbertos_Click);
            // 
            // labelCancelados
            // 
            this.labelCancelados.AutoSize = true;
            this.labelCancelados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCancelados.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.labelCancelados.ForeColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.labelCancelados.Location = new System.Drawing.Point(146, 26);
            this.labelCancelados.Name = "labelCancelados";
            this.labelCancelados.Padding = new System.Windows.Forms.Padding(2);
            this.labelCancelados.Size = new System.Drawing.Size(82, 23);
            this.labelCancelados.TabIndex = 2;
            this.labelCancelados.Text = "Cancelados";
            this.labelCancelados.Click += new System.EventHandler(this.labelLegendaAbertos_Click);
            // 
            // ButtonFiltrar
            // 
            this.ButtonFiltrar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.ButtonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonFiltrar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonFiltrar.FlatAppearance.BorderSize = 0;
            this.ButtonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonFiltrar.ForeColor = System.Drawing.Color.White;
            this.ButtonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroBranco;
            this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.ButtonFiltrar.Location = new System.Drawing.Point(862, 17);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonFiltrar.Size = new System.Drawing.Size(133, 66);
            this.ButtonFiltrar.TabIndex = 7;
            this.ButtonFiltrar.Text = "[F3]";
            this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFiltrar.UseVisualStyleBackColor = false;
            this.ButtonFiltrar.Click += new System.EventHandler(this.ButtonFiltrar_Click);
            // 
            // groupBoxConta
            // 
            this.groupBoxConta.Controls.Add(this.textEditDigitoConta);
            this.groupBoxConta.Controls.Add(this.textEditConta);
            this.groupBoxConta.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxConta.Location = new System.Drawing.Point(571, 72);
            this.groupBoxConta.Name = "groupBoxConta";
            this.groupBoxConta.Size = new System.Drawing.Size(166, 62);
            this.groupBoxConta.TabIndex = 5;
            this.groupBoxConta.TabStop = false;
            this.groupBoxConta.Text = "Conta";
            // 
            // textEditDigitoConta
            // 
            this.textEditDigitoConta.CausesValidation = false;
            this.textEditDigitoConta.EditValue = "";
            this.textEditDigitoConta.Location = new System.Drawing.Point(119, 23);
            this.textEditDigitoConta.Name = "textEditDigitoConta";
            this.textEditDigitoConta.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditDigitoConta.Properties.Appearance.Options.UseFont = true;
            this.textEditDigitoConta.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditDigitoConta.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditDigitoConta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditDigitoConta.Properties.Mask.EditMask = "[0-9]{1}";
            this.textEditDigitoConta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditDigitoConta.Properties.Mask.ShowPlaceHolders = false;
            this.textEditDigitoConta.Size = new System.Drawing.Size(41, 28);
            this.textEditDigitoConta.TabIndex = 1;
            // 
            // textEditConta
            // 
            this.textEditConta.CausesValidation = false;
            this.textEditConta.EditValue = "";
            this.textEditConta.Location = new System.Drawing.Point(9, 23);
            this.textEditConta.Name = "textEditConta";
            this.textEditConta.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditConta.Properties.Appearance.Options.UseFont = true;
            this.textEditConta.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditConta.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditConta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditConta.Properties.Mask.EditMask = "[0-9]{10}";
            this.textEditConta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditConta.Properties.Mask.ShowPlaceHolders = false;
            this.textEditConta.Size = new System.Drawing.Size(104, 28);
            this.textEditConta.TabIndex = 0;
            // 
            // groupBoxAgencia
            // 
            this.groupBoxAgencia.Controls.Add(this.textEditAgencia);
            this.groupBoxAgencia.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxAgencia.Location = new System.Drawing.Point(480, 72);
            this.groupBoxAgencia.Name = "groupBoxAgencia";
            this.groupBoxAgencia.Size = new System.Drawing.Size(85, 62);
            this.groupBoxAgencia.TabIndex = 4;
            this.groupBoxAgencia.TabStop = false;
            this.groupBoxAgencia.Text = "Agência";
            // 
            // textEditAgencia
            // 
            this.textEditAgencia.CausesValidation = false;
            this.textEditAgencia.Location = new System.Drawing.Point(9, 23);
            this.textEditAgencia.Name = "textEditAgencia";
            this.textEditAgencia.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditAgencia.Properties.Appearance.Options.UseFont = true;
            this.textEditAgencia.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAgencia.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditAgencia.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAgencia.Properties.Mask.EditMask = "[0-9]{4}";
            this.textEditAgencia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditAgencia.Properties.Mask.ShowPlaceHolders = false;
            this.textEditAgencia.Size = new System.Drawing.Size(63, 28);
            this.textEditAgencia.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonSelecionarTipoMovimento);
            this.groupBox1.Controls.Add(this.textEditTipoMovimento);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox1.Location = new System.Drawing.Point(9, 138);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(206, 64);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tipo de movimento";
            // 
            // buttonSelecionarTipoMovimento
            // 
            this.buttonSelecionarTipoMovimento.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarTipoMovimento.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarTipoMovimento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarTipoMovimento.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarTipoMovimento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarTipoMovimento.Location = new System.Drawing.Point(164, 24);
            this.buttonSelecionarTipoMovimento.Name = "buttonSelecionarTipoMovimento";
            this.buttonSelecionarTipoMovimento.Size = new System.Drawing.Size(34, 26);
            this.buttonSelecionarTipoMovimento.TabIndex = 1;
            this.buttonSelecionarTipoMovimento.UseVisualStyleBackColor = false;
            this.buttonSelecionarTipoMovimento.Click += new System.EventHandler(this.buttonSelecionarTipoMovimento_Click);
            // 
            // textEditTipoMovimento
            // 
            this.textEditTipoMovimento.CausesValidation = false;
            this.textEditTipoMovimento.Enabled = false;
            this.textEditTipoMovimento.Location = new System.Drawing.Point(9, 23);
            this.textEditTipoMovimento.Name = "textEditTipoMovimento";
            this.textEditTipoMovimento.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditTipoMovimento.Properties.Appearance.Options.UseFont = true;
            this.textEditTipoMovimento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditTipoMovimento.Properties.Mask.ShowPlaceHolders = false;
            this.textEditTipoMovimento.Size = new System.Drawing.Size(191, 28);
            this.textEditTipoMovimento.TabIndex = 0;
            // 
            // groupBoxBanco
            // 
            this.groupBoxBanco.Controls.Add(this.buttonSelecionarBanco);
            this.groupBoxBanco.Controls.Add(this.textEditBanco);
            this.groupBoxBanco.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxBanco.Location = new System.Drawing.Point(300, 72);
            this.groupBoxBanco.Name = "groupBoxBanco";
            this.groupBoxBanco.Size = new System.Drawing.Size(174, 62);
            this.groupBoxBanco.TabIndex = 3;
            this.groupBoxBanco.TabStop = false;
            this.groupBoxBanco.Text = "Banco";
            // 
            // buttonSelecionarBanco
            // 
            this.buttonSelecionarBanco.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarBanco.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarBanco.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarBanco.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarBanco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarBanco.Location = new System.Drawing.Point(139, 24);
            this.buttonSelecionarBanco.Name = "buttonSelecionarBanco";
            this.buttonSelecionarBanco.Size = new System.Drawing.Size(28, 26);
            this.buttonSelecionarBanco.TabIndex = 1;
            this.buttonSelecionarBanco.UseVisualStyleBackColor = false;
            this.buttonSelecionarBanco.Click += new System.EventHandler(this.buttonSelecionarBanco_Click);
            // 
            // textEditBanco
            // 
            this.textEditBanco.CausesValidation = false;
            this.textEditBanco.Enabled = false;
            this.textEditBanco.Location = new System.Drawing.Point(9, 23);
            this.textEditBanco.Name = "textEditBanco";
            this.textEditBanco.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditBanco.Properties.Appearance.Options.UseFont = true;
            this.textEditBanco.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBanco.Properties.Mask.ShowPlaceHolders = false;
            this.textEditBanco.Size = new System.Drawing.Size(159, 28);
            this.textEditBanco.TabIndex = 0;
            // 
            // groupBoxNumCheque
            // 
            this.groupBoxNumCheque.Controls.Add(this.textEditNumeroCheque);
            this.groupBoxNumCheque.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxNumCheque.Location = new System.Drawing.Point(743, 72);
            this.groupBoxNumCheque.Name = "groupBoxNumCheque";
            this.groupBoxNumCheque.Size = new System.Drawing.Size(111, 62);
            this.groupBoxNumCheque.TabIndex = 6;
            this.groupBoxNumCheque.TabStop = false;
            this.groupBoxNumCheque.Text = "Número";
            // 
            // textEditNumeroCheque
            // 
            this.textEditNumeroCheque.CausesValidation = false;
            this.textEditNumeroCheque.EditValue = "";
            this.textEditNumeroCheque.Location = new System.Drawing.Point(9, 23);
            this.textEditNumeroCheque.Name = "textEditNumeroCheque";
            this.textEditNumeroCheque.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditNumeroCheque.Properties.Appearance.Options.UseFont = true;
            this.textEditNumeroCheque.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditNumeroCheque.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditNumeroCheque.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditNumeroCheque.Properties.Mask.EditMask = "[0-9]{6}";
            this.textEditNumeroCheque.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditNumeroCheque.Properties.Mask.ShowPlaceHolders = false;
            this.textEditNumeroCheque.Size = new System.Drawing.Size(96, 28);
            this.textEditNumeroCheque.TabIndex = 0;
            // 
            // groupBoxData
            // 
            this.groupBoxData.Controls.Add(this.radioButtonBaixa);
            this.groupBoxData.Controls.Add(this.radioButtonVencimento);
            this.groupBoxData.Controls.Add(this.radioButtonEntrada);
            this.groupBoxData.Controls.Add(this.labelDataFim);
            this.groupBoxData.Controls.Add(this.DateEditFim);
            this.groupBoxData.Controls.Add(this.DateEditInicio);
            this.groupBoxData.Controls.Add(this.labelDataInicio);
            this.groupBoxData.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxData.Location = new System.Drawing.Point(9, 9);
            this.groupBoxData.Name = "groupBoxData";
            this.groupBoxData.Size = new System.Drawing.Size(285, 125);
            this.groupBoxData.TabIndex = 0;
            this.groupBoxData.TabStop = false;
            this.groupBoxData.Text = "Data de Cadastro";
            // 
            // radioButtonBaixa
            // 
            this.radioButtonBaixa.AutoSize = true;
            this.radioButtonBaixa.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.radioButtonBaixa.Location = new System.Drawing.Point(163, 87);
            this.radioButtonBaixa.Name = "radioButtonBaixa";
            this.radioButtonBaixa.Size = new System.Drawing.Size(64, 25);
            this.radioButtonBaixa.TabIndex = 6;
            this.radioButtonBaixa.Text = "Baixa";
            this.radioButtonBaixa.UseVisualStyleBackColor = true;
            // 
            // radioButtonVencimento
            // 
            this.radioButtonVencimento.AutoSize = true;
            this.radioButtonVencimento.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.radioButtonVencimento.Location = new System.Drawing.Point(163, 56);
            this.radioButtonVencimento.Name = "radioButtonVencimento";
            this.radioButtonVencimento.Size = new System.Drawing.Size(111, 25);
            this.radioButtonVencimento.TabIndex = 3;
            this.radioButtonVencimento.Text = "Vencimento";
            this.radioButtonVencimento.UseVisualStyleBackColor = true;
            // 
            // radioButtonEntrada
            // 
            this.radioButtonEntrada.AutoSize = true;
            this.radioButtonEntrada.Checked = true;
            this.radioButtonEntrada.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.radioButtonEntrada.Location = new System.Drawing.Point(163, 25);
            this.radioButtonEntrada.Name = "radioButtonEntrada";
            this.radioButtonEntrada.Size = new System.Drawing.Size(81, 25);
            this.radioButtonEntrada.TabIndex = 2;
            this.radioButtonEntrada.TabStop = true;
            this.radioButtonEntrada.Text = "Entrada";
            this.radioButtonEntrada.UseVisualStyleBackColor = true;
            // 
            // labelDataFim
            // 
            this.labelDataFim.AutoSize = true;
            this.labelDataFim.BackColor = System.Drawing.SystemColors.Control;
            this.labelDataFim.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelDataFim.Location = new System.Drawing.Point(5, 74);
            this.labelDataFim.Name = "labelDataFim";
            this.labelDataFim.Size = new System.Drawing.Size(41, 24);
            this.labelDataFim.TabIndex = 4;
            this.labelDataFim.Text = "Até:";
            // 
            // DateEditFim
            // 
            this.DateEditFim.EditValue = null;
            this.DateEditFim.Location = new System.Drawing.Point(47, 72);
            this.DateEditFim.Name = "DateEditFim";
            this.DateEditFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.DateEditFim.Properties.Appearance.Options.UseFont = true;
            this.DateEditFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Size = new System.Drawing.Size(104, 28);
            this.DateEditFim.TabIndex = 5;
            this.DateEditFim.EditValueChanged += new System.EventHandler(this.DateEditFim_EditValueChanged);
            // 
            // DateEditInicio
            // 
            this.DateEditInicio.EditValue = new System.DateTime(2019, 2, 26, 7, 31, 41, 0);
            this.DateEditInicio.Location = new System.Drawing.Point(47, 35);
            this.DateEditInicio.Name = "DateEditInicio";
            this.DateEditInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.DateEditInicio.Properties.Appearance.Options.UseFont = true;
            this.DateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Size = new System.Drawing.Size(104, 28);
            this.DateEditInicio.TabIndex = 1;
            this.DateEditInicio.EditValueChanged += new System.EventHandler(this.DateEditInicio_EditValueChanged);
            // 
            // labelDataInicio
            // 
            this.labelDataInicio.AutoSize = true;
            this.labelDataInicio.BackColor = System.Drawing.SystemColors.Control;
            this.labelDataInicio.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelDataInicio.Location = new System.Drawing.Point(5, 37);
            this.labelDataInicio.Name = "labelDataInicio";
            this.labelDataInicio.Size = new System.Drawing.Size(36, 24);
            this.labelDataInicio.TabIndex = 0;
            this.labelDataInicio.Text = "De:";
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(9, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(984, 308);
            this.labelNadaEncontrado.TabIndex = 2;
            this.labelNadaEncontrado.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // gridControlConsultaCheque
            // 
            this.gridControlConsultaCheque.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlConsultaCheque.Location = new System.Drawing.Point(9, 1);
            this.gridControlConsultaCheque.MainView = this.gridViewConsultaCheque;
            this.gridControlConsultaCheque.Name = "gridControlConsultaCheque";
            this.gridControlConsultaCheque.Size = new System.Drawing.Size(984, 307);
            this.gridControlConsultaCheque.TabIndex = 1;
            this.gridControlConsultaCheque.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConsultaCheque});
            // 
            // gridViewConsultaCheque
            // 
            this.gridViewConsultaCheque.ActiveFilterEnabled = false;
            this.gridViewConsultaCheque.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewConsultaCheque.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewConsultaCheque.Appearance.Row.Options.UseFont = true;
            this.gridViewConsultaCheque.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewConsultaCheque.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewConsultaCheque.GridControl = this.gridControlConsultaCheque;
            this.gridViewConsultaCheque.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewConsultaCheque.Name = "gridViewConsultaCheque";
            this.gridViewConsultaCheque.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewConsultaCheque.OptionsMenu.EnableColumnMenu = false;
            this.gridViewConsultaCheque.OptionsMenu.EnableFooterMenu = false;
            this.gridViewConsultaCheque.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewConsultaCheque.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewConsultaCheque.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewConsultaCheque.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewConsultaCheque.OptionsMenu.ShowSplitItem = false;
            this.gridViewConsultaCheque.OptionsSelection.MultiSelect = true;
            this.gridViewConsultaCheque.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewConsultaCheque.OptionsView.ShowGroupPanel = false;
            this.gridViewConsultaCheque.OptionsView.ShowIndicator = false;
            this.gridViewConsultaCheque.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewConsultaCheque.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewConsultaCheque_RowClick);
            this.gridViewConsultaCheque.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewConsultaCheque_RowCellStyle);
            this.gridViewConsultaCheque.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewConsultaCheque_SelectionChanged);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.panelTotalizador);
            this.panelGrid.Controls.Add(this.gridControlConsultaCheque);
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Location = new System.Drawing.Point(3, 218);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(1001, 378);
            this.panelGrid.TabIndex = 3;
            // 
            // panelTotalizador
            // 
            this.panelTotalizador.Controls.Add(this.groupBoxVendasSelecionadas);
            this.panelTotalizador.Controls.Add(this.groupBoxTotalSelecionado);
            this.panelTotalizador.Controls.Add(this.groupBoxTotalVendas);
            this.panelTotalizador.Controls.Add(this.groupBoxTotalGeral);
            this.panelTotalizador.Location = new System.Drawing.Point(9, 311);
            this.panelTotalizador.Name = "panelTotalizador";
            this.panelTotalizador.Size = new System.Drawing.Size(984, 64);
            this.panelTotalizador.TabIndex = 4;
            // 
            // groupBoxTotalSelecionado
            // 
            this.groupBoxTotalSelecionado.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxTotalSelecionado.Controls.Add(this.labelTotalSelecionado);
            this.groupBoxTotalSelecionado.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxTotalSelecionado.Location = new System.Drawing.Point(606, 3);
            this.groupBoxTotalSelecionado.Name = "groupBoxTotalSelecionado";
            this.groupBoxTotalSelecionado.Size = new System.Drawing.Size(189, 58);
            this.groupBoxTotalSelecionado.TabIndex = 1;
            this.groupBoxTotalSelecionado.TabStop = false;
            this.groupBoxTotalSelecionado.Text = "Total Selecionado";
            // 
            // labelTotalSelecionado
            // 
            this.labelTotalSelecionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalSelecionado.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelTotalSelecionado.ForeColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.labelTotalSelecionado.Location = new System.Drawing.Point(3, 21);
            this.labelTotalSelecionado.Name = "labelTotalSelecionado";
            this.labelTotalSelecionado.Size = new System.Drawing.Size(183, 34);
            this.labelTotalSelecionado.TabIndex = 1;
            this.labelTotalSelecionado.Text = "R$0,00";
            this.labelTotalSelecionado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxVendasSelecionadas
            // 
            this.groupBoxVendasSelecionadas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxVendasSelecionadas.Controls.Add(this.labelChequesSelecionados);
            this.groupBoxVendasSelecionadas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxVendasSelecionadas.Location = new System.Drawing.Point(125, 3);
            this.groupBoxVendasSelecionadas.Name = "groupBoxVendasSelecionadas";
            this.groupBoxVendasSelecionadas.Size = new System.Drawing.Size(119, 58);
            this.groupBoxVendasSelecionadas.TabIndex = 3;
            this.groupBoxVendasSelecionadas.TabStop = false;
            this.groupBoxVendasSelecionadas.Text = "Selecionadas";
            // 
            // labelChequesSelecionados
            // 
            this.labelChequesSelecionados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelChequesSelecionados.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelChequesSelecionados.ForeColor = System.Drawing.Color.Gray;
            this.labelChequesSelecionados.Location = new System.Drawing.Point(3, 21);
            this.labelChequesSelecionados.Name = "labelChequesSelecionados";
            this.labelChequesSelecionados.Size = new System.Drawing.Size(113, 34);
            this.labelChequesSelecionados.TabIndex = 0;
            this.labelChequesSelecionados.Text = "0";
            this.labelChequesSelecionados.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxTotalVendas
            // 
            this.groupBoxTotalVendas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxTotalVendas.Controls.Add(this.labelQtdCheques);
            this.groupBoxTotalVendas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxTotalVendas.Location = new System.Drawing.Point(0, 3);
            this.groupBoxTotalVendas.Name = "groupBoxTotalVendas";
            this.groupBoxTotalVendas.Size = new System.Drawing.Size(119, 58);
            this.groupBoxTotalVendas.TabIndex = 2;
            this.groupBoxTotalVendas.TabStop = false;
            this.groupBoxTotalVendas.Text = "Cheques";
            // 
            // labelQtdCheques
            // 
            this.labelQtdCheques.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelQtdCheques.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelQtdCheques.ForeColor = System.Drawing.Color.Gray;
            this.labelQtdCheques.Location = new System.Drawing.Point(3, 21);
            this.labelQtdCheques.Name = "labelQtdCheques";
            this.labelQtdCheques.Size = new System.Drawing.Size(113, 34);
            this.labelQtdCheques.TabIndex = 0;
            this.labelQtdCheques.Text = "0";
            this.labelQtdCheques.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxTotalGeral
            // 
            this.groupBoxTotalGeral.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxTotalGeral.Controls.Add(this.labelTotalGeral);
            this.groupBoxTotalGeral.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxTotalGeral.Location = new System.Drawing.Point(801, 3);
            this.groupBoxTotalGeral.Name = "groupBoxTotalGeral";
            this.groupBoxTotalGeral.Size = new System.Drawing.Size(183, 58);
            this.groupBoxTotalGeral.TabIndex = 0;
            this.groupBoxTotalGeral.TabStop = false;
            this.groupBoxTotalGeral.Text = "Total Geral";
            // 
            // labelTotalGeral
            // 
            this.labelTotalGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalGeral.Font = new System.Drawing.Font("Segoe WP", 13F, System.Drawing.FontStyle.Bold);
            this.labelTotalGeral.ForeColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.labelTotalGeral.Location = new System.Drawing.Point(3, 21);
            this.labelTotalGeral.Name = "labelTotalGeral";
            this.labelTotalGeral.Size = new System.Drawing.Size(177, 34);
            this.labelTotalGeral.TabIndex = 1;
            this.labelTotalGeral.Text = "R$0,00";
            this.labelTotalGeral.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 215F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(1007, 682);
            this.tableLayoutPanelPrincipal.TabIndex = 5;
            // 
            // checkedComboBoxEditEmpresas
            // 
            this.checkedComboBoxEditEmpresas.Location = new System.Drawing.Point(6, 23);
            this.checkedComboBoxEditEmpresas.Name = "checkedComboBoxEditEmpresas";
            this.checkedComboBoxEditEmpresas.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.checkedComboBoxEditEmpresas.Properties.Appearance.Options.UseFont = true;
            this.checkedComboBoxEditEmpresas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditEmpresas.Size = new System.Drawing.Size(227, 28);
            this.checkedComboBoxEditEmpresas.TabIndex = 8;
            // 
            // groupBoxEmpresas
            // 
            this.groupBoxEmpresas.Controls.Add(this.checkedComboBoxEditEmpresas);
            this.groupBoxEmpresas.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBoxEmpresas.Location = new System.Drawing.Point(752, 138);
            this.groupBoxEmpresas.Name = "groupBoxEmpresas";
            this.groupBoxEmpresas.Size = new System.Drawing.Size(241, 64);
            this.groupBoxEmpresas.TabIndex = 11;
            this.groupBoxEmpresas.TabStop = false;
            this.groupBoxEmpresas.Text = "Empresa(s)";
            // 
            // FormConsultaCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 681);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConsultaCheque";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista de Cheques";
            this.Load += new System.EventHandler(this.FormConsultaCheque_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormConsultaCheque_KeyDown);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchSemFundo.Properties)).EndInit();
            this.groupBoxCliente.ResumeLayout(false);
            this.groupBoxCliente.PerformLayout();
            this.groupBoxCPFCNPJ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditCPFCNPJ.Properties)).EndInit();
            this.groupBoxLegenda.ResumeLayout(false);
            this.groupBoxLegenda.PerformLayout();
            this.groupBoxConta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditDigitoConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConta.Properties)).EndInit();
            this.groupBoxAgencia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgencia.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditTipoMovimento.Properties)).EndInit();
            this.groupBoxBanco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditBanco.Properties)).EndInit();
            this.groupBoxNumCheque.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumeroCheque.Properties)).EndInit();
            this.groupBoxData.ResumeLayout(false);
            this.groupBoxData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConsultaCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConsultaCheque)).EndInit();
            this.panelGrid.ResumeLayout(false);
            this.panelTotalizador.ResumeLayout(false);
            this.groupBoxTotalSelecionado.ResumeLayout(false);
            this.groupBoxVendasSelecionadas.ResumeLayout(false);
            this.groupBoxTotalVendas.ResumeLayout(false);
            this.groupBoxTotalGeral.ResumeLayout(false);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditEmpresas.Properties)).EndInit();
            this.groupBoxEmpresas.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelTodos;
        private System.Windows.Forms.Label labelAbertos;
        private System.Windows.Forms.Label labelBaixados;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBoxLegenda;
        private System.Windows.Forms.Button ButtonFiltrar;
        private System.Windows.Forms.GroupBox groupBoxNumCheque;
        private System.Windows.Forms.GroupBox groupBoxData;
        private System.Windows.Forms.Label labelDataFim;
        private DevExpress.XtraEditors.DateEdit DateEditFim;
        private DevExpress.XtraEditors.DateEdit DateEditInicio;
        private System.Windows.Forms.Label labelDataInicio;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private DevExpress.XtraGrid.GridControl gridControlConsultaCheque;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewConsultaCheque;
        public System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.GroupBox groupBoxCPFCNPJ;
        private System.Windows.Forms.Button buttonNovo;
        private System.Windows.Forms.Label labelDevolvido;
        private System.Windows.Forms.Label labelCancelados;
        private System.Windows.Forms.RadioButton radioButtonBaixa;
        private System.Windows.Forms.RadioButton radioButtonVencimento;
        private System.Windows.Forms.RadioButton radioButtonEntrada;
        private DevExpress.XtraEditors.TextEdit textEditNumeroCheque;
        private DevExpress.XtraEditors.TextEdit textEditCPFCNPJ;
        private System.Windows.Forms.GroupBox groupBoxCliente;
        private System.Windows.Forms.TextBox textBoxNome;
        private System.Windows.Forms.GroupBox groupBoxBanco;
        private DevExpress.XtraEditors.TextEdit textEditBanco;
        private System.Windows.Forms.GroupBox groupBoxAgencia;
        private DevExpress.XtraEditors.TextEdit textEditAgencia;
        private System.Windows.Forms.Button buttonSelecionarBanco;
        private System.Windows.Forms.GroupBox groupBoxConta;
        private DevExpress.XtraEditors.TextEdit textEditDigitoConta;
        private DevExpress.XtraEditors.TextEdit textEditConta;
        private System.Windows.Forms.Button buttonBaixar;
        private System.Windows.Forms.Label labelRemoverFiltro;
        private System.Windows.Forms.Button buttonEstornar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonSelecionarTipoMovimento;
        private DevExpress.XtraEditors.TextEdit textEditTipoMovimento;
        private System.Windows.Forms.Button buttonRemover;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchSemFundo;
        private System.Windows.Forms.Button buttonDevolvido;
        private System.Windows.Forms.Button buttonImprimir;
        private System.Windows.Forms.Panel panelTotalizador;
        private System.Windows.Forms.GroupBox groupBoxTotalSelecionado;
        private System.Windows.Forms.Label labelTotalSelecionado;
        private System.Windows.Forms.GroupBox groupBoxVendasSelecionadas;
        private System.Windows.Forms.Label labelChequesSelecionados;
        private System.Windows.Forms.GroupBox groupBoxTotalVendas;
        private System.Windows.Forms.Label labelQtdCheques;
        private System.Windows.Forms.GroupBox groupBoxTotalGeral;
        private System.Windows.Forms.Label labelTotalGeral;
        private System.Windows.Forms.GroupBox groupBoxEmpresas;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditEmpresas;
    }
}
