namespace OBTETIX.Telas.TelasCheque
{
    partial class FormCadastroChequeVenda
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCadastroChequeVenda));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelResponsavelCheque = new System.Windows.Forms.Panel();
            this.buttonPesquisaEmpresa = new System.Windows.Forms.Button();
            this.buttonIncluirEmpresa = new System.Windows.Forms.Button();
            this.LabelEmpresa = new System.Windows.Forms.Label();
            this.TxtBoxEmpresa = new System.Windows.Forms.TextBox();
            this.buttonSelecionarCLiente = new System.Windows.Forms.Button();
            this.textBoxResponsavel = new System.Windows.Forms.TextBox();
            this.labelResponsavel = new System.Windows.Forms.Label();
            this.panelDadosCheque = new System.Windows.Forms.Panel();
            this.groupBoxSemFundo = new System.Windows.Forms.GroupBox();
            this.toggleSwitchSemFundo = new DevExpress.XtraEditors.ToggleSwitch();
            this.panel1 = new System.Windows.Forms.Panel();
            this.richTextBoxObservacao = new System.Windows.Forms.RichTextBox();
            this.dateTimePickerVencimento = new System.Windows.Forms.DateTimePicker();
            this.labelObsStatus = new System.Windows.Forms.Label();
            this.textEditNumeroCheque = new DevExpress.XtraEditors.TextEdit();
            this.labelStatusCheque = new System.Windows.Forms.Label();
            this.textEditC3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditC2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditDigitoConta = new DevExpress.XtraEditors.TextEdit();
            this.textEditConta = new DevExpress.XtraEditors.TextEdit();
            this.textEditC1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditDV = new DevExpress.XtraEditors.TextEdit();
            this.textEditAgencia = new DevExpress.XtraEditors.TextEdit();
            this.textEditBanco = new DevExpress.XtraEditors.TextEdit();
            this.textEditValor = new DevExpress.XtraEditors.TextEdit();
            this.textEditCompensasao = new DevExpress.XtraEditors.TextEdit();
            this.LabelTipo = new System.Windows.Forms.Label();
            this.labelVencimento = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelValor = new System.Windows.Forms.Label();
            this.labelNumero = new System.Windows.Forms.Label();
            this.labelC3 = new System.Windows.Forms.Label();
            this.labelC2 = new System.Windows.Forms.Label();
            this.labelDV = new System.Windows.Forms.Label();
            this.labelC1 = new System.Windows.Forms.Label();
            this.labelConta = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelExtenso = new System.Windows.Forms.Label();
            this.labelNomeBanco = new System.Windows.Forms.Label();
            this.labelAgencia = new System.Windows.Forms.Label();
            this.labelCompensacao = new System.Windows.Forms.Label();
            this.labelBanco = new System.Windows.Forms.Label();
            this.textBoxNome = new System.Windows.Forms.TextBox();
            this.labelNome = new System.Windows.Forms.Label();
            this.comboBoxTipo = new System.Windows.Forms.ComboBox();
            this.maskedTextBoxTelefone = new System.Windows.Forms.MaskedTextBox();
            this.labelTelefone = new System.Windows.Forms.Label();
            this.maskedTextBoxCNPJCPF = new System.Windows.Forms.MaskedTextBox();
            this.labelCNPJCPF = new System.Windows.Forms.Label();
            this.labelInfoCheque = new System.Windows.Forms.Label();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.buttonInfo = new System.Windows.Forms.Button();
            this.buttonLeitor = new System.Windows.Forms.Button();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.panelResponsavelCheque.SuspendLayout();
            this.panelDadosCheque.SuspendLayout();
            this.groupBoxSemFundo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchSemFundo.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumeroCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditC3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditC2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDigitoConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditC1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCompensasao.Properties)).BeginInit();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panelResponsavelCheque, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelDadosCheque, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27.75424F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 72.24577F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 139F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(817, 646);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panelResponsavelCheque
            // 
            this.panelResponsavelCheque.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelResponsavelCheque.Controls.Add(this.buttonPesquisaEmpresa);
            this.panelResponsavelCheque.Controls.Add(this.buttonIncluirEmpresa);
            this.panelResponsavelCheque.Controls.Add(this.LabelEmpresa);
            this.panelResponsavelCheque.Controls.Add(this.TxtBoxEmpresa);
            this.panelResponsavelCheque.Controls.Add(this.buttonSelecionarCLiente);
            this.panelResponsavelCheque.Controls.Add(this.textBoxResponsavel);
            this.panelResponsavelCheque.Controls.Add(this.labelResponsavel);
            this.panelResponsavelCheque.Location = new System.Drawing.Point(0, 2);
            this.panelResponsavelCheque.Margin = new System.Windows.Forms.Padding(0);
            this.panelResponsavelCheque.Name = "panelResponsavelCheque";
            this.panelResponsavelCheque.Size = new System.Drawing.Size(817, 135);
            this.panelResponsavelCheque.TabIndex = 0;
            // 
            // buttonPesquisaEmpresa
            // 
            this.buttonPesquisaEmpresa.BackColor = System.Drawing.Color.White;
            this.buttonPesquisaEmpresa.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonPesquisaEmpresa.BackgroundImage")));
            this.buttonPesquisaEmpresa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonPesquisaEmpresa.FlatAppearance.BorderSize = 0;
            this.buttonPesquisaEmpresa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPesquisaEmpresa.Location = new System.Drawing.Point(744, 89);
            this.buttonPesquisaEmpresa.Name = "buttonPesquisaEmpresa";
            this.buttonPesquisaEmpresa.Size = new System.Drawing.Size(30, 26);
            this.buttonPesquisaEmpresa.TabIndex = 37;
            this.buttonPesquisaEmpresa.UseVisualStyleBackColor = false;
            this.buttonPesquisaEmpresa.Click += new System.EventHandler(this.buttonPesquisaEmpresa_Click);
            // 
            // buttonIncluirEmpresa
            // 
            this.buttonIncluirEmpresa.BackColor = System.Drawing.Color.Transparent;
            this.buttonIncluirEmpresa.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonIncluirEmpresa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonIncluirEmpresa.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonIncluirEmpresa.FlatAppearance.BorderSize = 0;
            this.buttonIncluirEmpresa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIncluirEmpresa.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonIncluirEmpresa.ForeColor = System.Drawing.Color.Black;
            this.buttonIncluirEmpresa.Location = new System.Drawing.Point(780, 86);
            this.buttonIncluirEmpresa.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonIncluirEmpresa.Name = "buttonIncluirEmpresa";
            this.buttonIncluirEmpresa.Padding = new System.Windows.Forms.Padding(10);
            this.buttonIncluirEmpresa.Size = new System.Drawing.Size(19, 29);
            this.buttonIncluirEmpresa.TabIndex = 38;
            this.buttonIncluirEmpresa.TabStop = false;
            this.buttonIncluirEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonIncluirEmpresa.UseVisualStyleBackColor = false;
            // 
            // LabelEmpresa
            // 
            this.LabelEmpresa.AutoSize = true;
            this.LabelEmpresa.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.LabelEmpresa.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelEmpresa.Location = new System.Drawing.Point(5, 67);
            this.LabelEmpresa.Name = "LabelEmpresa";
            this.LabelEmpresa.Size = new System.Drawing.Size(66, 20);
            this.LabelEmpresa.TabIndex = 8;
            this.LabelEmpresa.Text = "Empresa";
            // 
            // TxtBoxEmpresa
            // 
            this.TxtBoxEmpresa.Enabled = false;
            this.TxtBoxEmpresa.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.TxtBoxEmpresa.Location = new System.Drawing.Point(10, 87);
            this.TxtBoxEmpresa.Name = "TxtBoxEmpresa";
            this.TxtBoxEmpresa.Size = new System.Drawing.Size(767, 29);
            this.TxtBoxEmpresa.TabIndex = 36;
            // 
            // buttonSelecionarCLiente
            // 
            this.buttonSelecionarCLiente.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarCLiente.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarCLiente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarCLiente.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarCLiente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarCLiente.Location = new System.Drawing.Point(762, 35);
            this.buttonSelecionarCLiente.Name = "buttonSelecionarCLiente";
            this.buttonSelecionarCLiente.Size = new System.Drawing.Size(37, 27);
            this.buttonSelecionarCLiente.TabIndex = 2;
            this.buttonSelecionarCLiente.UseVisualStyleBackColor = false;
            this.buttonSelecionarCLiente.Click += new System.EventHandler(this.buttonSelecionarCLiente_Click);
            // 
            // textBoxResponsavel
            // 
            this.textBoxResponsavel.Enabled = false;
            this.textBoxResponsavel.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxResponsavel.Location = new System.Drawing.Point(11, 34);
            this.textBoxResponsavel.Name = "textBoxResponsavel";
            this.textBoxResponsavel.Size = new System.Drawing.Size(789, 29);
            this.textBoxResponsavel.TabIndex = 1;
            // 
            // labelResponsavel
            // 
            this.labelResponsavel.AutoSize = true;
            this.labelResponsavel.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelResponsavel.Location = new System.Drawing.Point(6, 10);
            this.labelResponsavel.Name = "labelResponsavel";
            this.labelResponsavel.Size = new System.Drawing.Size(191, 21);
            this.labelResponsavel.TabIndex = 0;
            this.labelResponsavel.Text = "Responsável (Comprador)";
            // 
            // panelDadosCheque
            // 
            this.panelDadosCheque.Controls.Add(this.groupBoxSemFundo);
            this.panelDadosCheque.Controls.Add(this.panel1);
            this.panelDadosCheque.Controls.Add(this.dateTimePickerVencimento);
            this.panelDadosCheque.Controls.Add(this.labelObsStatus);
            this.panelDadosCheque.Controls.Add(this.textEditNumeroCheque);
            this.panelDadosCheque.Controls.Add(this.labelStatusCheque);
            this.panelDadosCheque.Controls.Add(this.textEditC3);
            this.panelDadosCheque.Controls.Add(this.textEditC2);
            this.panelDadosCheque.Controls.Add(this.textEditDigitoConta);
            this.panelDadosCheque.Controls.Add(this.textEditConta);
            this.panelDadosCheque.Controls.Add(this.textEditC1);
            this.panelDadosCheque.Controls.Add(this.textEditDV);
            this.panelDadosCheque.Controls.Add(this.textEditAgencia);
            this.panelDadosCheque.Controls.Add(this.textEditBanco);
            this.panelDadosCheque.Controls.Add(this.textEditValor);
            this.panelDadosCheque.Controls.Add(this.textEditCompensasao);
            this.panelDadosCheque.Controls.Add(this.LabelTipo);
            this.panelDadosCheque.Controls.Add(this.labelVencimento);
            this.panelDadosCheque.Controls.Add(this.label1);
            this.panelDadosCheque.Controls.Add(this.labelValor);
            this.panelDadosCheque.Controls.Add(this.labelNumero);
            this.panelDadosCheque.Controls.Add(this.labelC3);
            this.panelDadosCheque.Controls.Add(this.labelC2);
            this.panelDadosCheque.Controls.Add(this.labelDV);
            this.panelDadosCheque.Controls.Add(this.labelC1);
            this.panelDadosCheque.Controls.Add(this.labelConta);
            this.panelDadosCheque.Controls.Add(this.label4);
            this.panelDadosCheque.Controls.Add(this.labelExtenso);
            this.panelDadosCheque.Controls.Add(this.labelNomeBanco);
            this.panelDadosCheque.Controls.Add(this.labelAgencia);
            this.panelDadosCheque.Controls.Add(this.labelCompensacao);
            this.panelDadosCheque.Controls.Add(this.labelBanco);
            this.panelDadosCheque.Controls.Add(this.textBoxNome);
            this.panelDadosCheque.Controls.Add(this.labelNome);
            this.panelDadosCheque.Controls.Add(this.comboBoxTipo);
            this.panelDadosCheque.Controls.Add(this.maskedTextBoxTelefone);
            this.panelDadosCheque.Controls.Add(this.labelTelefone);
            this.panelDadosCheque.Controls.Add(this.maskedTextBoxCNPJCPF);
            this.panelDadosCheque.Controls.Add(this.labelCNPJCPF);
            this.panelDadosCheque.Controls.Add(this.labelInfoCheque);
            this.panelDadosCheque.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDadosCheque.Location = new System.Drawing.Point(0, 140);
            this.panelDadosCheque.Margin = new System.Windows.Forms.Padding(0);
            this.panelDadosCheque.Name = "panelDadosCheque";
            this.panelDadosCheque.Size = new System.Drawing.Size(817, 366);
            this.panelDadosCheque.TabIndex = 1;
            // 
            // groupBoxSemFundo
            // 
            this.groupBoxSemFundo.Controls.Add(this.toggleSwitchSemFundo);
            this.groupBoxSemFundo.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxSemFundo.Location = new System.Drawing.Point(518, 285);
            this.groupBoxSemFundo.Name = "groupBoxSemFundo";
            this.groupBoxSemFundo.Size = new System.Drawing.Size(285, 72);
            this.groupBoxSemFundo.TabIndex = 36;
            this.groupBoxSemFundo.TabStop = false;
            this.groupBoxSemFundo.Text = "Sem fundo";
            // 
            // toggleSwitchSemFundo
            // 
            this.toggleSwitchSemFundo.Location = new System.Drawing.Point(29, 25);
            this.toggleSwitchSemFundo.Name = "toggleSwitchSemFundo";
            this.toggleSwitchSemFundo.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.toggleSwitchSemFundo.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchSemFundo.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchSemFundo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchSemFundo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchSemFundo.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchSemFundo.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchSemFundo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchSemFundo.Properties.OffText = "Não";
            this.toggleSwitchSemFundo.Properties.OnText = "Sim";
            this.toggleSwitchSemFundo.Size = new System.Drawing.Size(230, 32);
            this.toggleSwitchSemFundo.TabIndex = 1;
            this.toggleSwitchSemFundo.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.richTextBoxObservacao);
            this.panel1.Location = new System.Drawing.Point(518, 189);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2);
            this.panel1.Size = new System.Drawing.Size(285, 94);
            this.panel1.TabIndex = 34;
            // 
            // richTextBoxObservacao
            // 
            this.richTextBoxObservacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxObservacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxObservacao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.richTextBoxObservacao.Location = new System.Drawing.Point(2, 2);
            this.richTextBoxObservacao.MaxLength = 5000;
            this.richTextBoxObservacao.Name = "richTextBoxObservacao";
            this.richTextBoxObservacao.Size = new System.Drawing.Size(279, 88);
            this.richTextBoxObservacao.TabIndex = 0;
            this.richTextBoxObservacao.Text = "";
            // 
            // dateTimePickerVencimento
            // 
            this.dateTimePickerVencimento.CalendarFont = new System.Drawing.Font("Verdana", 15.25F);
            this.dateTimePickerVencimento.Font = new System.Drawing.Font("Verdana", 15.25F);
            this.dateTimePickerVencimento.Location = new System.Drawing.Point(13, 251);
            this.dateTimePickerVencimento.Name = "dateTimePickerVencimento";
            this.dateTimePickerVencimento.Size = new System.Drawing.Size(498, 32);
            this.dateTimePickerVencimento.TabIndex = 35;
            // 
            // labelObsStatus
            // 
            this.labelObsStatus.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelObsStatus.ForeColor = System.Drawing.Color.Black;
            this.labelObsStatus.Location = new System.Drawing.Point(188, 294);
            this.labelObsStatus.Name = "labelObsStatus";
            this.labelObsStatus.Size = new System.Drawing.Size(324, 63);
            this.labelObsStatus.TabIndex = 32;
            this.labelObsStatus.Text = "Cancelado\r\n15/03/2019";
            this.labelObsStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelObsStatus.Visible = false;
            // 
            // textEditNumeroCheque
            // 
            this.textEditNumeroCheque.CausesValidation = false;
            this.textEditNumeroCheque.Location = new System.Drawing.Point(575, 119);
            this.textEditNumeroCheque.Name = "textEditNumeroCheque";
            this.textEditNumeroCheque.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditNumeroCheque.Properties.Appearance.Options.UseFont = true;
            this.textEditNumeroCheque.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditNumeroCheque.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditNumeroCheque.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditNumeroCheque.Properties.Mask.EditMask = "[0-9]{6}";
            this.textEditNumeroCheque.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditNumeroCheque.Properties.Mask.ShowPlaceHolders = false;
            this.textEditNumeroCheque.Size = new System.Drawing.Size(193, 28);
            this.textEditNumeroCheque.TabIndex = 27;
            this.textEditNumeroCheque.TextChanged += new System.EventHandler(this.textEditCompensasao_TextChanged);
            // 
            // labelStatusCheque
            // 
            this.labelStatusCheque.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelStatusCheque.ForeColor = System.Drawing.Color.Black;
            this.labelStatusCheque.Location = new System.Drawing.Point(12, 294);
            this.labelStatusCheque.Name = "labelStatusCheque";
            this.labelStatusCheque.Size = new System.Drawing.Size(170, 63);
            this.labelStatusCheque.TabIndex = 32;
            this.labelStatusCheque.Text = "Cancelado\r\n15/03/2019";
            this.labelStatusCheque.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelStatusCheque.Visible = false;
            // 
            // textEditC3
            // 
            this.textEditC3.CausesValidation = false;
            this.textEditC3.Location = new System.Drawing.Point(774, 119);
            this.textEditC3.Name = "textEditC3";
            this.textEditC3.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditC3.Properties.Appearance.Options.UseFont = true;
            this.textEditC3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditC3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditC3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditC3.Properties.Mask.EditMask = "[0-9]{1}";
            this.textEditC3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditC3.Properties.Mask.ShowPlaceHolders = false;
            this.textEditC3.Size = new System.Drawing.Size(29, 28);
            this.textEditC3.TabIndex = 29;
            this.textEditC3.TextChanged += new System.EventHandler(this.textEditCompensasao_TextChanged);
            // 
            // textEditC2
            // 
            this.textEditC2.CausesValidation = false;
            this.textEditC2.Location = new System.Drawing.Point(540, 119);
            this.textEditC2.Name = "textEditC2";
            this.textEditC2.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditC2.Properties.Appearance.Options.UseFont = true;
            this.textEditC2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditC2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditC2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditC2.Properties.Mask.EditMask = "[0-9]{1}";
            this.textEditC2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditC2.Properties.Mask.ShowPlaceHolders = false;
            this.textEditC2.Size = new System.Drawing.Size(29, 28);
            this.textEditC2.TabIndex = 25;
            this.textEditC2.TextChanged += new System.EventHandler(this.textEditCompensasao_TextChanged);
            // 
            // textEditDigitoConta
            // 
            this.textEditDigitoConta.CausesValidation = false;
            this.textEditDigitoConta.Location = new System.Drawing.Point(504, 119);
            this.textEditDigitoConta.Name = "textEditDigitoConta";
            this.textEditDigitoConta.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditDigitoConta.Properties.Appearance.Options.UseFont = true;
            this.textEditDigitoConta.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditDigitoConta.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditDigitoConta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditDigitoConta.Properties.Mask.EditMask = "[0-9]{1}";
            this.textEditDigitoConta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditDigitoConta.Properties.Mask.ShowPlaceHolders = false;
            this.textEditDigitoConta.Size = new System.Drawing.Size(27, 28);
            this.textEditDigitoConta.TabIndex = 23;
            this.textEditDigitoConta.TextChanged += new System.EventHandler(this.textEditCompensasao_TextChanged);
            // 
            // textEditConta
            // 
            this.textEditConta.CausesValidation = false;
            this.textEditConta.Location = new System.Drawing.Point(376, 119);
            this.textEditConta.Name = "textEditConta";
            this.textEditConta.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditConta.Properties.Appearance.Options.UseFont = true;
            this.textEditConta.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditConta.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditConta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditConta.Properties.Mask.EditMask = "[0-9]{10}";
            this.textEditConta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditConta.Properties.Mask.ShowPlaceHolders = false;
            this.textEditConta.Size = new System.Drawing.Size(111, 28);
            this.textEditConta.TabIndex = 21;
            this.textEditConta.TextChanged += new System.EventHandler(this.textEditCompensasao_TextChanged);
            // 
            // textEditC1
            // 
            this.textEditC1.CausesValidation = false;
            this.textEditC1.Location = new System.Drawing.Point(341, 119);
            this.textEditC1.Name = "textEditC1";
            this.textEditC1.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditC1.Properties.Appearance.Options.UseFont = true;
            this.textEditC1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditC1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditC1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditC1.Properties.Mask.EditMask = "[0-9]{1}";
            this.textEditC1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditC1.Properties.Mask.ShowPlaceHolders = false;
            this.textEditC1.Size = new System.Drawing.Size(29, 28);
            this.textEditC1.TabIndex = 19;
            this.textEditC1.TextChanged += new System.EventHandler(this.textEditCompensasao_TextChanged);
            // 
            // textEditDV
            // 
            this.textEditDV.CausesValidation = false;
            this.textEditDV.Location = new System.Drawing.Point(306, 119);
            this.textEditDV.Name = "textEditDV";
            this.textEditDV.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditDV.Properties.Appearance.Options.UseFont = true;
            this.textEditDV.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditDV.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditDV.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditDV.Properties.Mask.EditMask = "[0-9A-Z]{1}";
            this.textEditDV.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditDV.Properties.Mask.ShowPlaceHolders = false;
            this.textEditDV.Size = new System.Drawing.Size(29, 28);
            this.textEditDV.TabIndex = 17;
            this.textEditDV.TextChanged += new System.EventHandler(this.textEditCompensasao_TextChanged);
            // 
            // textEditAgencia
            // 
            this.textEditAgencia.CausesValidation = false;
            this.textEditAgencia.Location = new System.Drawing.Point(193, 119);
            this.textEditAgencia.Name = "textEditAgencia";
            this.textEditAgencia.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditAgencia.Properties.Appearance.Options.UseFont = true;
            this.textEditAgencia.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAgencia.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditAgencia.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAgencia.Properties.Mask.EditMask = "[0-9A-Z]{4}";
            this.textEditAgencia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditAgencia.Properties.Mask.ShowPlaceHolders = false;
            this.textEditAgencia.Size = new System.Drawing.Size(107, 28);
            this.textEditAgencia.TabIndex = 15;
            this.textEditAgencia.TextChanged += new System.EventHandler(this.textEditCompensasao_TextChanged);
            // 
            // textEditBanco
            // 
            this.textEditBanco.CausesValidation = false;
            this.textEditBanco.Location = new System.Drawing.Point(113, 119);
            this.textEditBanco.Name = "textEditBanco";
            this.textEditBanco.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditBanco.Properties.Appearance.Options.UseFont = true;
            this.textEditBanco.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditBanco.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditBanco.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBanco.Properties.Mask.EditMask = "[0-9]{3}";
            this.textEditBanco.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditBanco.Properties.Mask.ShowPlaceHolders = false;
            this.textEditBanco.Size = new System.Drawing.Size(74, 28);
            this.textEditBanco.TabIndex = 12;
            this.textEditBanco.TextChanged += new System.EventHandler(this.textEditCompensasao_TextChanged);
            this.textEditBanco.Leave += new System.EventHandler(this.textEditBanco_Leave);
            // 
            // textEditValor
            // 
            this.textEditValor.EditValue = "";
            this.textEditValor.Location = new System.Drawing.Point(13, 188);
            this.textEditValor.Name = "textEditValor";
            this.textEditValor.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.textEditValor.Properties.Appearance.Options.UseFont = true;
            this.textEditValor.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditValor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditValor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditValor.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.textEditValor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditValor.Properties.Mask.ShowPlaceHolders = false;
            this.textEditValor.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditValor.Size = new System.Drawing.Size(180, 38);
            this.textEditValor.TabIndex = 31;
            this.textEditValor.EditValueChanged += new System.EventHandler(this.textEditValor_EditValueChanged);
            this.textEditValor.TextChanged += new System.EventHandler(this.textEditCompensasao_TextChanged);
            // 
            // textEditCompensasao
            // 
            this.textEditCompensasao.CausesValidation = false;
            this.textEditCompensasao.Location = new System.Drawing.Point(13, 119);
            this.textEditCompensasao.Name = "textEditCompensasao";
            this.textEditCompensasao.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditCompensasao.Properties.Appearance.Options.UseFont = true;
            this.textEditCompensasao.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditCompensasao.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditCompensasao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditCompensasao.Properties.Mask.EditMask = "[0-9]{3}";
            this.textEditCompensasao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditCompensasao.Properties.Mask.ShowPlaceHolders = false;
            this.textEditCompensasao.Size = new System.Drawing.Size(94, 28);
            this.textEditCompensasao.TabIndex = 10;
            this.textEditCompensasao.TextChanged += new System.EventHandler(this.textEditCompensasao_TextChanged);
            // 
            // LabelTipo
            // 
            this.LabelTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelTipo.AutoSize = true;
            this.LabelTipo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelTipo.ForeColor = System.Drawing.Color.Black;
            this.LabelTipo.Location = new System.Drawing.Point(9, 43);
            this.LabelTipo.Name = "LabelTipo";
            this.LabelTipo.Size = new System.Drawing.Size(35, 19);
            this.LabelTipo.TabIndex = 1;
            this.LabelTipo.Text = "Tipo";
            // 
            // labelVencimento
            // 
            this.labelVencimento.AutoSize = true;
            this.labelVencimento.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelVencimento.ForeColor = System.Drawing.Color.Black;
            this.labelVencimento.Location = new System.Drawing.Point(9, 229);
            this.labelVencimento.Name = "labelVencimento";
            this.labelVencimento.Size = new System.Drawing.Size(82, 19);
            this.labelVencimento.TabIndex = 34;
            this.labelVencimento.Text = "Vencimento";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(514, 165);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 19);
            this.label1.TabIndex = 33;
            this.label1.Text = "Observações";
            // 
            // labelValor
            // 
            this.labelValor.AutoSize = true;
            this.labelValor.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelValor.ForeColor = System.Drawing.Color.Black;
            this.labelValor.Location = new System.Drawing.Point(9, 161);
            this.labelValor.Name = "labelValor";
            this.labelValor.Size = new System.Drawing.Size(51, 24);
            this.labelValor.TabIndex = 30;
            this.labelValor.Text = "Valor";
            // 
            // labelNumero
            // 
            this.labelNumero.AutoSize = true;
            this.labelNumero.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelNumero.ForeColor = System.Drawing.Color.Black;
            this.labelNumero.Location = new System.Drawing.Point(572, 101);
            this.labelNumero.Name = "labelNumero";
            this.labelNumero.Size = new System.Drawing.Size(86, 15);
            this.labelNumero.TabIndex = 26;
            this.labelNumero.Text = "Cheque Número";
            // 
            // labelC3
            // 
            this.labelC3.AutoSize = true;
            this.labelC3.Font = new System.Drawing.Font("Segoe WP", 8F, System.Drawing.FontStyle.Bold);
            this.labelC3.ForeColor = System.Drawing.Color.Black;
            this.labelC3.Location = new System.Drawing.Point(771, 101);
            this.labelC3.Name = "labelC3";
            this.labelC3.Size = new System.Drawing.Size(22, 15);
            this.labelC3.TabIndex = 28;
            this.labelC3.Text = "C3";
            // 
            // labelC2
            // 
            this.labelC2.AutoSize = true;
            this.labelC2.Font = new System.Drawing.Font("Segoe WP", 8F, System.Drawing.FontStyle.Bold);
            this.labelC2.ForeColor = System.Drawing.Color.Black;
            this.labelC2.Location = new System.Drawing.Point(537, 101);
            this.labelC2.Name = "labelC2";
            this.labelC2.Size = new System.Drawing.Size(22, 15);
            this.labelC2.TabIndex = 24;
            this.labelC2.Text = "C2";
            // 
            // labelDV
            // 
            this.labelDV.AutoSize = true;
            this.labelDV.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelDV.ForeColor = System.Drawing.Color.Black;
            this.labelDV.Location = new System.Drawing.Point(303, 101);
            this.labelDV.Name = "labelDV";
            this.labelDV.Size = new System.Drawing.Size(22, 15);
            this.labelDV.TabIndex = 16;
            this.labelDV.Text = "DV";
            // 
            // labelC1
            // 
            this.labelC1.AutoSize = true;
            this.labelC1.Font = new System.Drawing.Font("Segoe WP", 8F, System.Drawing.FontStyle.Bold);
            this.labelC1.ForeColor = System.Drawing.Color.Black;
            this.labelC1.Location = new System.Drawing.Point(338, 101);
            this.labelC1.Name = "labelC1";
            this.labelC1.Size = new System.Drawing.Size(20, 15);
            this.labelC1.TabIndex = 18;
            this.labelC1.Text = "C1";
            // 
            // labelConta
            // 
            this.labelConta.AutoSize = true;
            this.labelConta.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelConta.ForeColor = System.Drawing.Color.Black;
            this.labelConta.Location = new System.Drawing.Point(373, 101);
            this.labelConta.Name = "labelConta";
            this.labelConta.Size = new System.Drawing.Size(36, 15);
            this.labelConta.TabIndex = 20;
            this.labelConta.Text = "Conta";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(484, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 36);
            this.label4.TabIndex = 22;
            this.label4.Text = "-";
            // 
            // labelExtenso
            // 
            this.labelExtenso.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelExtenso.ForeColor = System.Drawing.Color.Black;
            this.labelExtenso.Location = new System.Drawing.Point(196, 189);
            this.labelExtenso.Name = "labelExtenso";
            this.labelExtenso.Size = new System.Drawing.Size(301, 64);
            this.labelExtenso.TabIndex = 32;
            this.labelExtenso.Text = "Novecentos e trinta e cinco reais e vinte e oito centavos";
            // 
            // labelNomeBanco
            // 
            this.labelNomeBanco.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelNomeBanco.ForeColor = System.Drawing.Color.Gray;
            this.labelNomeBanco.Location = new System.Drawing.Point(113, 151);
            this.labelNomeBanco.Name = "labelNomeBanco";
            this.labelNomeBanco.Size = new System.Drawing.Size(74, 18);
            this.labelNomeBanco.TabIndex = 13;
            this.labelNomeBanco.Text = "ITAU";
            this.labelNomeBanco.Visible = false;
            // 
            // labelAgencia
            // 
            this.labelAgencia.AutoSize = true;
            this.labelAgencia.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelAgencia.ForeColor = System.Drawing.Color.Black;
            this.labelAgencia.Location = new System.Drawing.Point(190, 101);
            this.labelAgencia.Name = "labelAgencia";
            this.labelAgencia.Size = new System.Drawing.Size(46, 15);
            this.labelAgencia.TabIndex = 14;
            this.labelAgencia.Text = "Agência";
            // 
            // labelCompensacao
            // 
            this.labelCompensacao.AutoSize = true;
            this.labelCompensacao.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelCompensacao.ForeColor = System.Drawing.Color.Black;
            this.labelCompensacao.Location = new System.Drawing.Point(10, 101);
            this.labelCompensacao.Name = "labelCompensacao";
            this.labelCompensacao.Size = new System.Drawing.Size(75, 15);
            this.labelCompensacao.TabIndex = 9;
            this.labelCompensacao.Text = "Compensação";
            // 
            // labelBanco
            // 
            this.labelBanco.AutoSize = true;
            this.labelBanco.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelBanco.ForeColor = System.Drawing.Color.Black;
            this.labelBanco.Location = new System.Drawing.Point(110, 101);
            this.labelBanco.Name = "labelBanco";
            this.labelBanco.Size = new System.Drawing.Size(36, 15);
            this.labelBanco.TabIndex = 11;
            this.labelBanco.Text = "Banco";
            // 
            // textBoxNome
            // 
            this.textBoxNome.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxNome.Location = new System.Drawing.Point(304, 65);
            this.textBoxNome.MaxLength = 100;
            this.textBoxNome.Name = "textBoxNome";
            this.textBoxNome.Size = new System.Drawing.Size(307, 29);
            this.textBoxNome.TabIndex = 6;
            this.textBoxNome.TextChanged += new System.EventHandler(this.textEditCompensasao_TextChanged);
            // 
            // labelNome
            // 
            this.labelNome.AutoSize = true;
            this.labelNome.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelNome.ForeColor = System.Drawing.Color.Black;
            this.labelNome.Location = new System.Drawing.Point(300, 43);
            this.labelNome.Name = "labelNome";
            this.labelNome.Size = new System.Drawing.Size(46, 19);
            this.labelNome.TabIndex = 5;
            this.labelNome.Text = "Nome";
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.comboBoxTipo.FormattingEnabled = true;
            this.comboBoxTipo.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.comboBoxTipo.Location = new System.Drawing.Point(13, 65);
            this.comboBoxTipo.Name = "comboBoxTipo";
            this.comboBoxTipo.Size = new System.Drawing.Size(94, 29);
            this.comboBoxTipo.TabIndex = 2;
            this.comboBoxTipo.TabStop = false;
            this.comboBoxTipo.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipo_SelectedIndexChanged);
            // 
            // maskedTextBoxTelefone
            // 
            this.maskedTextBoxTelefone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTextBoxTelefone.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.maskedTextBoxTelefone.Location = new System.Drawing.Point(617, 65);
            this.maskedTextBoxTelefone.Mask = "(99) 99999-9999";
            this.maskedTextBoxTelefone.Name = "maskedTextBoxTelefone";
            this.maskedTextBoxTelefone.Size = new System.Drawing.Size(191, 29);
            this.maskedTextBoxTelefone.TabIndex = 8;
            this.maskedTextBoxTelefone.TextChanged += new System.EventHandler(this.textEditCompensasao_TextChanged);
            // 
            // labelTelefone
            // 
            this.labelTelefone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTelefone.AutoSize = true;
            this.labelTelefone.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTelefone.ForeColor = System.Drawing.Color.Black;
            this.labelTelefone.Location = new System.Drawing.Point(613, 43);
            this.labelTelefone.Name = "labelTelefone";
            this.labelTelefone.Size = new System.Drawing.Size(60, 19);
            this.labelTelefone.TabIndex = 7;
            this.labelTelefone.Text = "Telefone";
            // 
            // maskedTextBoxCNPJCPF
            // 
            this.maskedTextBoxCNPJCPF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTextBoxCNPJCPF.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.maskedTextBoxCNPJCPF.Location = new System.Drawing.Point(113, 65);
            this.maskedTextBoxCNPJCPF.Mask = "##,###,###/####-##";
            this.maskedTextBoxCNPJCPF.Name = "maskedTextBoxCNPJCPF";
            this.maskedTextBoxCNPJCPF.Size = new System.Drawing.Size(185, 29);
            this.maskedTextBoxCNPJCPF.TabIndex = 4;
            this.maskedTextBoxCNPJCPF.TextChanged += new System.EventHandler(this.textEditCompensasao_TextChanged);
            this.maskedTextBoxCNPJCPF.Validating += new System.ComponentModel.CancelEventHandler(this.maskedTextBoxCNPJCPF_Validating);
            // 
            // labelCNPJCPF
            // 
            this.labelCNPJCPF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCNPJCPF.AutoSize = true;
            this.labelCNPJCPF.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCNPJCPF.ForeColor = System.Drawing.Color.Black;
            this.labelCNPJCPF.Location = new System.Drawing.Point(109, 43);
            this.labelCNPJCPF.Name = "labelCNPJCPF";
            this.labelCNPJCPF.Size = new System.Drawing.Size(78, 19);
            this.labelCNPJCPF.TabIndex = 3;
            this.labelCNPJCPF.Text = "CNPJ / CPF";
            // 
            // labelInfoCheque
            // 
            this.labelInfoCheque.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInfoCheque.BackColor = System.Drawing.Color.Gray;
            this.labelInfoCheque.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelInfoCheque.ForeColor = System.Drawing.Color.White;
            this.labelInfoCheque.Location = new System.Drawing.Point(0, 0);
            this.labelInfoCheque.Name = "labelInfoCheque";
            this.labelInfoCheque.Size = new System.Drawing.Size(817, 35);
            this.labelInfoCheque.TabIndex = 0;
            this.labelInfoCheque.Text = "Dados do Cheque";
            this.labelInfoCheque.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoes.Controls.Add(this.buttonInfo);
            this.panelBotoes.Controls.Add(this.buttonLeitor);
            this.panelBotoes.Controls.Add(this.buttonSalvar);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Location = new System.Drawing.Point(3, 509);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(811, 73);
            this.panelBotoes.TabIndex = 2;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 49);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 55;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // buttonInfo
            // 
            this.buttonInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonInfo.FlatAppearance.BorderSize = 0;
            this.buttonInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInfo.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonInfo.ForeColor = System.Drawing.Color.White;
            this.buttonInfo.Image = global::OBTETIX.Telas.Properties.Resources.IconInfo;
            this.buttonInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonInfo.Location = new System.Drawing.Point(125, 8);
            this.buttonInfo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonInfo.Name = "buttonInfo";
            this.buttonInfo.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.buttonInfo.Size = new System.Drawing.Size(148, 57);
            this.buttonInfo.TabIndex = 0;
            this.buttonInfo.Text = "Informação";
            this.buttonInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonInfo.UseVisualStyleBackColor = false;
            this.buttonInfo.Visible = false;
            // 
            // buttonLeitor
            // 
            this.buttonLeitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLeitor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.buttonLeitor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonLeitor.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonLeitor.FlatAppearance.BorderSize = 0;
            this.buttonLeitor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLeitor.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonLeitor.ForeColor = System.Drawing.Color.White;
            this.buttonLeitor.Image = global::OBTETIX.Telas.Properties.Resources.iconLeitorCheque;
            this.buttonLeitor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLeitor.Location = new System.Drawing.Point(488, 5);
            this.buttonLeitor.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonLeitor.Name = "buttonLeitor";
            this.buttonLeitor.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.buttonLeitor.Size = new System.Drawing.Size(137, 60);
            this.buttonLeitor.TabIndex = 0;
            this.buttonLeitor.Text = "Leitor [F7]";
            this.buttonLeitor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonLeitor.UseVisualStyleBackColor = false;
            this.buttonLeitor.Visible = false;
            this.buttonLeitor.Click += new System.EventHandler(this.buttonLeitor_Click);
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSalvar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSalvar.FlatAppearance.BorderSize = 0;
            this.buttonSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSalvar.ForeColor = System.Drawing.Color.White;
            this.buttonSalvar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(631, 5);
            this.buttonSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.buttonSalvar.Size = new System.Drawing.Size(172, 60);
            this.buttonSalvar.TabIndex = 0;
            this.buttonSalvar.Text = "Confirmar [F5]";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSalvar.UseVisualStyleBackColor = false;
            this.buttonSalvar.Click += new System.EventHandler(this.buttonSalvar_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 8);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(110, 36);
            this.BtnSair.TabIndex = 1;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // FormCadastroChequeVenda
            // 
            this.AccessibleName = "CADASTRAR-CHEQUE";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(817, 585);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCadastroChequeVenda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastrar Cheque";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCadastroChequeVenda_FormClosing);
            this.Load += new System.EventHandler(this.FormCadastroChequeVenda_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCadastroChequeVenda_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelResponsavelCheque.ResumeLayout(false);
            this.panelResponsavelCheque.PerformLayout();
            this.panelDadosCheque.ResumeLayout(false);
            this.panelDadosCheque.PerformLayout();
            this.groupBoxSemFundo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchSemFundo.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumeroCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditC3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditC2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDigitoConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditC1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCompensasao.Properties)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonSalvar;
        private System.Windows.Forms.TextBox textBoxNome;
        private System.Windows.Forms.Label labelNome;
        private System.Windows.Forms.Panel panelResponsavelCheque;
        private System.Windows.Forms.Button buttonSelecionarCLiente;
        private System.Windows.Forms.TextBox textBoxResponsavel;
        private System.Windows.Forms.Label labelResponsavel;
        private System.Windows.Forms.Panel panelDadosCheque;
        private System.Windows.Forms.Label labelInfoCheque;
        private System.Windows.Forms.Label LabelTipo;
        private System.Windows.Forms.ComboBox comboBoxTipo;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxCNPJCPF;
        private System.Windows.Forms.Label labelCNPJCPF;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxTelefone;
        private System.Windows.Forms.Label labelTelefone;
        private System.Windows.Forms.Label labelNumero;
        private System.Windows.Forms.Label labelC1;
        private System.Windows.Forms.Label labelC3;
        private System.Windows.Forms.Label labelC2;
        private System.Windows.Forms.Label labelNomeBanco;
        private System.Windows.Forms.Label labelValor;
        private DevExpress.XtraEditors.TextEdit textEditNumeroCheque;
        private DevExpress.XtraEditors.TextEdit textEditC3;
        private DevExpress.XtraEditors.TextEdit textEditC2;
        private DevExpress.XtraEditors.TextEdit textEditC1;
        private DevExpress.XtraEditors.TextEdit textEditValor;
        private DevExpress.XtraEditors.TextEdit textEditDigitoConta;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelExtenso;
        private DevExpress.XtraEditors.TextEdit textEditDV;
        private System.Windows.Forms.Label labelDV;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.DateTimePicker dateTimePickerVencimento;
        private System.Windows.Forms.Label labelVencimento;
        private System.Windows.Forms.RichTextBox richTextBoxObservacao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.TextEdit textEditConta;
        private DevExpress.XtraEditors.TextEdit textEditAgencia;
        private DevExpress.XtraEditors.TextEdit textEditBanco;
        private DevExpress.XtraEditors.TextEdit textEditCompensasao;
        private System.Windows.Forms.Label labelConta;
        private System.Windows.Forms.Label labelAgencia;
        private System.Windows.Forms.Label labelCompensacao;
        private System.Windows.Forms.Label labelBanco;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Label labelStatusCheque;
        private System.Windows.Forms.Label labelObsStatus;
        private System.Windows.Forms.GroupBox groupBoxSemFundo;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchSemFundo;
        private System.Windows.Forms.Button buttonLeitor;
        private System.Windows.Forms.Button buttonInfo;
        private System.Windows.Forms.Button buttonIncluirEmpresa;
        private System.Windows.Forms.Label LabelEmpresa;
        private System.Windows.Forms.TextBox TxtBoxEmpresa;
        private System.Windows.Forms.Button buttonPesquisaEmpresa;
    }
}
