using System.ComponentModel;
using System.Windows.Forms;

namespace OBTETIX.Relatorio
{
    partial class FormCriarParametro
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCriarParametro));
            this.groupBoxTipo = new System.Windows.Forms.GroupBox();
            this.buttonTipoTexto = new System.Windows.Forms.Button();
            this.buttonTipoSelect = new System.Windows.Forms.Button();
            this.buttonTipoNumero = new System.Windows.Forms.Button();
            this.buttonTipoCheck = new System.Windows.Forms.Button();
            this.buttonTipoData = new System.Windows.Forms.Button();
            this.textBoxLabel = new System.Windows.Forms.TextBox();
            this.labelLabelCliente = new System.Windows.Forms.Label();
            this.labelCondicaoSql = new System.Windows.Forms.Label();
            this.richTextBoxCondicao = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonConfirmar = new System.Windows.Forms.Button();
            this.buttonSair = new System.Windows.Forms.Button();
            this.textBoxNomeParametro = new System.Windows.Forms.TextBox();
            this.labelNomeParametro = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxEmpresa = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxRegrasEdicao = new System.Windows.Forms.GroupBox();
            this.xtraTabControlRegras = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageTexto = new DevExpress.XtraTab.XtraTabPage();
            this.textBoxTextoIfNull = new System.Windows.Forms.TextBox();
            this.labelTextoIfNull = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownMaxLenghtTexto = new System.Windows.Forms.NumericUpDown();
            this.xtraTabPageData = new DevExpress.XtraTab.XtraTabPage();
            this.checkBoxDefaultCheckDate = new System.Windows.Forms.CheckBox();
            this.checkBoxDataObrigatoria = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownDiasIniciais = new System.Windows.Forms.NumericUpDown();
            this.xtraTabPageCheck = new DevExpress.XtraTab.XtraTabPage();
            this.checkBoxCheckApenasSimOuNao = new System.Windows.Forms.CheckBox();
            this.labelCheckOpcoesDisponiveis = new System.Windows.Forms.Label();
            this.labelValorInicialCheck = new System.Windows.Forms.Label();
            this.buttonCheckDefault = new System.Windows.Forms.Button();
            this.xtraTabPageNumero = new DevExpress.XtraTab.XtraTabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownMaximoNumero = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownMinimoNumero = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownCasasDecimaisNumero = new System.Windows.Forms.NumericUpDown();
            this.xtraTabPageSelect = new DevExpress.XtraTab.XtraTabPage();
            this.checkBoxSelectSelecaoMultipla = new System.Windows.Forms.CheckBox();
            this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.groupBoxTipo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxRegrasEdicao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlRegras)).BeginInit();
            this.xtraTabControlRegras.SuspendLayout();
            this.xtraTabPageTexto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxLenghtTexto)).BeginInit();
            this.xtraTabPageData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDiasIniciais)).BeginInit();
            this.xtraTabPageCheck.SuspendLayout();
            this.xtraTabPageNumero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaximoNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinimoNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCasasDecimaisNumero)).BeginInit();
            this.xtraTabPageSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxTipo
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.groupBoxTipo, DevExpress.Utils.DefaultBoolean.Default);
            this.groupBoxTipo.Controls.Add(this.buttonTipoTexto);
            this.groupBoxTipo.Controls.Add(this.buttonTipoSelect);
            this.groupBoxTipo.Controls.Add(this.buttonTipoNumero);
            this.groupBoxTipo.Controls.Add(this.buttonTipoCheck);
            this.groupBoxTipo.Controls.Add(this.buttonTipoData);
            this.groupBoxTipo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxTipo.Location = new System.Drawing.Point(12, 2);
            this.groupBoxTipo.Name = "groupBoxTipo";
            this.groupBoxTipo.Size = new System.Drawing.Size(431, 88);
            this.groupBoxTipo.TabIndex = 0;
            this.groupBoxTipo.TabStop = false;
            this.groupBoxTipo.Text = "Tipo";
            // 
            // buttonTipoTexto
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.buttonTipoTexto, DevExpress.Utils.DefaultBoolean.Default);
            this.buttonTipoTexto.FlatAppearance.BorderSize = 0;
            this.buttonTipoTexto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTipoTexto.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonTipoTexto.Location = new System.Drawing.Point(14, 24);
            this.buttonTipoTexto.Name = "buttonTipoTexto";
            this.buttonTipoTexto.Size = new System.Drawing.Size(75, 54);
            this.buttonTipoTexto.TabIndex = 0;
            this.buttonTipoTexto.Text = "Texto";
            this.buttonTipoTexto.UseVisualStyleBackColor = true;
            this.buttonTipoTexto.Click += new System.EventHandler(this.buttonTipo_Click);
            // 
            // buttonTipoSelect
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.buttonTipoSelect, DevExpress.Utils.DefaultBoolean.Default);
            this.buttonTipoSelect.FlatAppearance.BorderSize = 0;
            this.buttonTipoSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTipoSelect.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonTipoSelect.Location = new System.Drawing.Point(338, 24);
            this.buttonTipoSelect.Name = "buttonTipoSelect";
            this.buttonTipoSelect.Size = new System.Drawing.Size(75, 54);
            this.buttonTipoSelect.TabIndex = 4;
            this.buttonTipoSelect.Text = "Select";
            this.buttonTipoSelect.UseVisualStyleBackColor = true;
            this.buttonTipoSelect.Click += new System.EventHandler(this.buttonTipo_Click);
            // 
            // buttonTipoNumero
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.buttonTipoNumero, DevExpress.Utils.DefaultBoolean.Default);
            this.buttonTipoNumero.FlatAppearance.BorderSize = 0;
            this.buttonTipoNumero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTipoNumero.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonTipoNumero.Location = new System.Drawing.Point(257, 24);
            this.buttonTipoNumero.Name = "buttonTipoNumero";
            this.buttonTipoNumero.Size = new System.Drawing.Size(75, 54);
            this.buttonTipoNumero.TabIndex = 3;
            this.buttonTipoNumero.Text = "Número";
            this.buttonTipoNumero.UseVisualStyleBackColor = true;
            this.buttonTipoNumero.Click += new System.EventHandler(this.buttonTipo_Click);
            // 
            // buttonTipoCheck
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.buttonTipoCheck, DevExpress.Utils.DefaultBoolean.Default);
            this.buttonTipoCheck.FlatAppearance.BorderSize = 0;
            this.buttonTipoCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTipoCheck.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonTipoCheck.Location = new System.Drawing.Point(176, 24);
            this.buttonTipoCheck.Name = "buttonTipoCheck";
            this.buttonTipoCheck.Size = new System.Drawing.Size(75, 54);
            this.buttonTipoCheck.TabIndex = 2;
            this.buttonTipoCheck.Text = "Check";
            this.buttonTipoCheck.UseVisualStyleBackColor = true;
            this.buttonTipoCheck.Click += new System.EventHandler(this.buttonTipo_Click);
            // 
            // buttonTipoData
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.buttonTipoData, DevExpress.Utils.DefaultBoolean.Default);
            this.buttonTipoData.FlatAppearance.BorderSize = 0;
            this.buttonTipoData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTipoData.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonTipoData.Location = new System.Drawing.Point(95, 24);
            this.buttonTipoData.Name = "buttonTipoData";
            this.buttonTipoData.Size = new System.Drawing.Size(75, 54);
            this.buttonTipoData.TabIndex = 1;
            this.buttonTipoData.Text = "Data";
            this.buttonTipoData.UseVisualStyleBackColor = true;
            this.buttonTipoData.Click += new System.EventHandler(this.buttonTipo_Click);
            // 
            // textBoxLabel
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.textBoxLabel, DevExpress.Utils.DefaultBoolean.Default);
            this.textBoxLabel.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.textBoxLabel.Location = new System.Drawing.Point(12, 219);
            this.textBoxLabel.Name = "textBoxLabel";
            this.textBoxLabel.Size = new System.Drawing.Size(431, 34);
            this.textBoxLabel.TabIndex = 2;
            // 
            // labelLabelCliente
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.labelLabelCliente, DevExpress.Utils.DefaultBoolean.Default);
            this.labelLabelCliente.AutoSize = true;
            this.labelLabelCliente.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLabelCliente.Location = new System.Drawing.Point(8, 197);
            this.labelLabelCliente.Name = "labelLabelCliente";
            this.labelLabelCliente.Size = new System.Drawing.Size(235, 19);
            this.labelLabelCliente.TabIndex = 1;
            this.labelLabelCliente.Text = "Texto que vai aparecer para o cliente.";
            // 
            // labelCondicaoSql
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.labelCondicaoSql, DevExpress.Utils.DefaultBoolean.Default);
            this.labelCondicaoSql.AutoSize = true;
            this.labelCondicaoSql.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCondicaoSql.Location = new System.Drawing.Point(8, 320);
            this.labelCondicaoSql.Name = "labelCondicaoSql";
            this.labelCondicaoSql.Size = new System.Drawing.Size(194, 19);
            this.labelCondicaoSql.TabIndex = 5;
            this.labelCondicaoSql.Text = "Condição para o comando sql.";
            // 
            // richTextBoxCondicao
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.richTextBoxCondicao, DevExpress.Utils.DefaultBoolean.Default);
            this.richTextBoxCondicao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxCondicao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxCondicao.Location = new System.Drawing.Point(2, 2);
            this.richTextBoxCondicao.Name = "richTextBoxCondicao";
            this.richTextBoxCondicao.Size = new System.Drawing.Size(425, 79);
            this.richTextBoxCondicao.TabIndex = 0;
            this.richTextBoxCondicao.Text = "";
            // 
            // panel1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panel1, DevExpress.Utils.DefaultBoolean.Default);
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.richTextBoxCondicao);
            this.panel1.Location = new System.Drawing.Point(12, 342);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2);
            this.panel1.Size = new System.Drawing.Size(431, 85);
            this.panel1.TabIndex = 6;
            // 
            // buttonConfirmar
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.buttonConfirmar, DevExpress.Utils.DefaultBoolean.Default);
            this.buttonConfirmar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonConfirmar.FlatAppearance.BorderSize = 0;
            this.buttonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfirmar.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonConfirmar.ForeColor = System.Drawing.Color.White;
            this.buttonConfirmar.Image = ((System.Drawing.Image)(resources.GetObject("buttonConfirmar.Image")));
            this.buttonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonConfirmar.Location = new System.Drawing.Point(269, 439);
            this.buttonConfirmar.Name = "buttonConfirmar";
            this.buttonConfirmar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonConfirmar.Size = new System.Drawing.Size(174, 54);
            this.buttonConfirmar.TabIndex = 7;
            this.buttonConfirmar.Text = "Confirmar";
            this.buttonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonConfirmar.UseVisualStyleBackColor = false;
            this.buttonConfirmar.Click += new System.EventHandler(this.buttonConfirmar_Click);
            // 
            // buttonSair
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.buttonSair, DevExpress.Utils.DefaultBoolean.Default);
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Relatorio.Properties.Resources.IconRemove1;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(12, 439);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSair.Size = new System.Drawing.Size(115, 54);
            this.buttonSair.TabIndex = 8;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // textBoxNomeParametro
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.textBoxNomeParametro, DevExpress.Utils.DefaultBoolean.Default);
            this.textBoxNomeParametro.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.textBoxNomeParametro.Location = new System.Drawing.Point(51, 281);
            this.textBoxNomeParametro.Name = "textBoxNomeParametro";
            this.textBoxNomeParametro.Size = new System.Drawing.Size(392, 34);
            this.textBoxNomeParametro.TabIndex = 4;
            this.textBoxNomeParametro.TextChanged += new System.EventHandler(this.textBoxNomeParametro_TextChanged);
            // 
            // labelNomeParametro
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.labelNomeParametro, DevExpress.Utils.DefaultBoolean.Default);
            this.labelNomeParametro.AutoSize = true;
            this.labelNomeParametro.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelNomeParametro.Location = new System.Drawing.Point(8, 259);
            this.labelNomeParametro.Name = "labelNomeParametro";
            this.labelNomeParametro.Size = new System.Drawing.Size(134, 19);
            this.labelNomeParametro.TabIndex = 3;
            this.labelNomeParametro.Text = "Nome do parâmetro";
            // 
            // label1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.label1, DevExpress.Utils.DefaultBoolean.Default);
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label1.Location = new System.Drawing.Point(12, 281);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 34);
            this.label1.TabIndex = 3;
            this.label1.Text = "@";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxEmpresa
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.checkBoxEmpresa, DevExpress.Utils.DefaultBoolean.Default);
            this.checkBoxEmpresa.AutoSize = true;
            this.checkBoxEmpresa.Enabled = false;
            this.checkBoxEmpresa.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.checkBoxEmpresa.Location = new System.Drawing.Point(254, 14);
            this.checkBoxEmpresa.Name = "checkBoxEmpresa";
            this.checkBoxEmpresa.Size = new System.Drawing.Size(166, 23);
            this.checkBoxEmpresa.TabIndex = 9;
            this.checkBoxEmpresa.Text = "É um filtro de empresa";
            this.toolTip1.SetToolTip(this.checkBoxEmpresa, "Se marcado, ativa o controle de acesso \r\nde seleção de empresa no relatório\r\n");
            this.checkBoxEmpresa.UseVisualStyleBackColor = true;
            // 
            // groupBoxRegrasEdicao
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.groupBoxRegrasEdicao, DevExpress.Utils.DefaultBoolean.Default);
            this.groupBoxRegrasEdicao.Controls.Add(this.xtraTabControlRegras);
            this.groupBoxRegrasEdicao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxRegrasEdicao.Location = new System.Drawing.Point(12, 96);
            this.groupBoxRegrasEdicao.Name = "groupBoxRegrasEdicao";
            this.groupBoxRegrasEdicao.Size = new System.Drawing.Size(431, 86);
            this.groupBoxRegrasEdicao.TabIndex = 10;
            this.groupBoxRegrasEdicao.TabStop = false;
            this.groupBoxRegrasEdicao.Text = "Regras de Edição de Texto";
            // 
            // xtraTabControlRegras
            // 
            this.xtraTabControlRegras.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlRegras.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xtraTabControlRegras.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xtraTabControlRegras.Appearance.Options.UseBackColor = true;
            this.xtraTabControlRegras.Appearance.Options.UseBorderColor = true;
            this.xtraTabControlRegras.AppearancePage.Header.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlRegras.AppearancePage.Header.BackColor2 = System.Drawing.SystemColors.Control;
            this.xtraTabControlRegras.AppearancePage.Header.BorderColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlRegras.AppearancePage.Header.Options.UseBackColor = true;
            this.xtraTabControlRegras.AppearancePage.Header.Options.UseBorderColor = true;
            this.xtraTabControlRegras.AppearancePage.HeaderActive.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlRegras.AppearancePage.HeaderActive.BackColor2 = System.Drawing.SystemColors.Control;
            this.xtraTabControlRegras.AppearancePage.HeaderActive.BorderColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlRegras.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.xtraTabControlRegras.AppearancePage.HeaderActive.Options.UseBorderColor = true;
            this.xtraTabControlRegras.AppearancePage.HeaderDisabled.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlRegras.AppearancePage.HeaderDisabled.BackColor2 = System.Drawing.SystemColors.Control;
            this.xtraTabControlRegras.AppearancePage.HeaderDisabled.BorderColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlRegras.AppearancePage.HeaderDisabled.Options.UseBackColor = true;
            this.xtraTabControlRegras.AppearancePage.HeaderDisabled.Options.UseBorderColor = true;
            this.xtraTabControlRegras.AppearancePage.HeaderHotTracked.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlRegras.AppearancePage.HeaderHotTracked.BackColor2 = System.Drawing.SystemColors.Control;
            this.xtraTabControlRegras.AppearancePage.HeaderHotTracked.BorderColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlRegras.AppearancePage.HeaderHotTracked.Options.UseBackColor = true;
            this.xtraTabControlRegras.AppearancePage.HeaderHotTracked.Options.UseBorderColor = true;
            this.xtraTabControlRegras.AppearancePage.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlRegras.AppearancePage.PageClient.BackColor2 = System.Drawing.SystemColors.Control;
            this.xtraTabControlRegras.AppearancePage.PageClient.BorderColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlRegras.AppearancePage.PageClient.Options.UseBackColor = true;
            this.xtraTabControlRegras.AppearancePage.PageClient.Options.UseBorderColor = true;
            this.xtraTabControlRegras.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlRegras.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlRegras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlRegras.Location = new System.Drawing.Point(3, 21);
            this.xtraTabControlRegras.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.xtraTabControlRegras.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlRegras.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabControlRegras.Name = "xtraTabControlRegras";
            this.xtraTabControlRegras.SelectedTabPage = this.xtraTabPageTexto;
            this.xtraTabControlRegras.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControlRegras.Size = new System.Drawing.Size(425, 62);
            this.xtraTabControlRegras.TabIndex = 0;
            this.xtraTabControlRegras.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageTexto,
            this.xtraTabPageData,
            this.xtraTabPageCheck,
            this.xtraTabPageNumero,
            this.xtraTabPageSelect});
            // 
            // xtraTabPageTexto
            // 
            this.xtraTabPageTexto.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPageTexto.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageTexto.Controls.Add(this.textBoxTextoIfNull);
            this.xtraTabPageTexto.Controls.Add(this.labelTextoIfNull);
            this.xtraTabPageTexto.Controls.Add(this.label2);
            this.xtraTabPageTexto.Controls.Add(this.numericUpDownMaxLenghtTexto);
            this.xtraTabPageTexto.Name = "xtraTabPageTexto";
            this.xtraTabPageTexto.Size = new System.Drawing.Size(425, 62);
            this.xtraTabPageTexto.Text = "xtraTabPage1";
            // 
            // textBoxTextoIfNull
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.textBoxTextoIfNull, DevExpress.Utils.DefaultBoolean.Default);
            this.textBoxTextoIfNull.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxTextoIfNull.Location = new System.Drawing.Point(173, 22);
            this.textBoxTextoIfNull.Name = "textBoxTextoIfNull";
            this.textBoxTextoIfNull.Size = new System.Drawing.Size(249, 29);
            this.textBoxTextoIfNull.TabIndex = 5;
            // 
            // labelTextoIfNull
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.labelTextoIfNull, DevExpress.Utils.DefaultBoolean.Default);
            this.labelTextoIfNull.AutoSize = true;
            this.labelTextoIfNull.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTextoIfNull.Location = new System.Drawing.Point(169, 0);
            this.labelTextoIfNull.Name = "labelTextoIfNull";
            this.labelTextoIfNull.Size = new System.Drawing.Size(200, 19);
            this.labelTextoIfNull.TabIndex = 4;
            this.labelTextoIfNull.Text = "Se o cliente deixar vazio, enviar:";
            // 
            // label2
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.label2, DevExpress.Utils.DefaultBoolean.Default);
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label2.Location = new System.Drawing.Point(7, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 19);
            this.label2.TabIndex = 2;
            this.label2.Text = "Tamanho máximo";
            // 
            // numericUpDownMaxLenghtTexto
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.numericUpDownMaxLenghtTexto, DevExpress.Utils.DefaultBoolean.Default);
            this.numericUpDownMaxLenghtTexto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownMaxLenghtTexto.Location = new System.Drawing.Point(11, 22);
            this.numericUpDownMaxLenghtTexto.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.numericUpDownMaxLenghtTexto.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMaxLenghtTexto.Name = "numericUpDownMaxLenghtTexto";
            this.numericUpDownMaxLenghtTexto.Size = new System.Drawing.Size(156, 29);
            this.numericUpDownMaxLenghtTexto.TabIndex = 0;
            this.numericUpDownMaxLenghtTexto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownMaxLenghtTexto.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // xtraTabPageData
            // 
            this.xtraTabPageData.Controls.Add(this.checkBoxDefaultCheckDate);
            this.xtraTabPageData.Controls.Add(this.checkBoxDataObrigatoria);
            this.xtraTabPageData.Controls.Add(this.label7);
            this.xtraTabPageData.Controls.Add(this.label6);
            this.xtraTabPageData.Controls.Add(this.numericUpDownDiasIniciais);
            this.xtraTabPageData.Name = "xtraTabPageData";
            this.xtraTabPageData.Size = new System.Drawing.Size(425, 62);
            this.xtraTabPageData.Text = "xtraTabPage2";
            // 
            // checkBoxDefaultCheckDate
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.checkBoxDefaultCheckDate, DevExpress.Utils.DefaultBoolean.Default);
            this.checkBoxDefaultCheckDate.AutoSize = true;
            this.checkBoxDefaultCheckDate.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBoxDefaultCheckDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxDefaultCheckDate.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.checkBoxDefaultCheckDate.Location = new System.Drawing.Point(340, 21);
            this.checkBoxDefaultCheckDate.Name = "checkBoxDefaultCheckDate";
            this.checkBoxDefaultCheckDate.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.checkBoxDefaultCheckDate.Size = new System.Drawing.Size(70, 23);
            this.checkBoxDefaultCheckDate.TabIndex = 14;
            this.checkBoxDefaultCheckDate.Text = "Padrão";
            this.checkBoxDefaultCheckDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxDefaultCheckDate.UseVisualStyleBackColor = true;
            // 
            // checkBoxDataObrigatoria
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.checkBoxDataObrigatoria, DevExpress.Utils.DefaultBoolean.Default);
            this.checkBoxDataObrigatoria.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxDataObrigatoria.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBoxDataObrigatoria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxDataObrigatoria.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.checkBoxDataObrigatoria.Location = new System.Drawing.Point(212, 18);
            this.checkBoxDataObrigatoria.Name = "checkBoxDataObrigatoria";
            this.checkBoxDataObrigatoria.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.checkBoxDataObrigatoria.Size = new System.Drawing.Size(121, 29);
            this.checkBoxDataObrigatoria.TabIndex = 13;
            this.checkBoxDataObrigatoria.Text = "Opcional";
            this.checkBoxDataObrigatoria.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxDataObrigatoria.UseVisualStyleBackColor = true;
            this.checkBoxDataObrigatoria.CheckedChanged += new System.EventHandler(this.checkBoxDataObrigatoria_CheckedChanged);
            // 
            // label7
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.label7, DevExpress.Utils.DefaultBoolean.Default);
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label7.Location = new System.Drawing.Point(173, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 19);
            this.label7.TabIndex = 11;
            this.label7.Text = "dias";
            // 
            // label6
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.label6, DevExpress.Utils.DefaultBoolean.Default);
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label6.Location = new System.Drawing.Point(18, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 19);
            this.label6.TabIndex = 10;
            this.label6.Text = "Iniciar com:";
            // 
            // numericUpDownDiasIniciais
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.numericUpDownDiasIniciais, DevExpress.Utils.DefaultBoolean.Default);
            this.numericUpDownDiasIniciais.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownDiasIniciais.Location = new System.Drawing.Point(102, 18);
            this.numericUpDownDiasIniciais.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.numericUpDownDiasIniciais.Minimum = new decimal(new int[] {
            365,
            0,
            0,
            -2147483648});
            this.numericUpDownDiasIniciais.Name = "numericUpDownDiasIniciais";
            this.numericUpDownDiasIniciais.Size = new System.Drawing.Size(65, 29);
            this.numericUpDownDiasIniciais.TabIndex = 8;
            this.numericUpDownDiasIniciais.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // xtraTabPageCheck
            // 
            this.xtraTabPageCheck.Controls.Add(this.checkBoxCheckApenasSimOuNao);
            this.xtraTabPageCheck.Controls.Add(this.labelCheckOpcoesDisponiveis);
            this.xtraTabPageCheck.Controls.Add(this.labelValorInicialCheck);
            this.xtraTabPageCheck.Controls.Add(this.buttonCheckDefault);
            this.xtraTabPageCheck.Name = "xtraTabPageCheck";
            this.xtraTabPageCheck.Size = new System.Drawing.Size(425, 62);
            this.xtraTabPageCheck.Text = "xtraTabPage2";
            // 
            // checkBoxCheckApenasSimOuNao
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.checkBoxCheckApenasSimOuNao, DevExpress.Utils.DefaultBoolean.Default);
            this.checkBoxCheckApenasSimOuNao.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxCheckApenasSimOuNao.Enabled = false;
            this.checkBoxCheckApenasSimOuNao.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBoxCheckApenasSimOuNao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxCheckApenasSimOuNao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.checkBoxCheckApenasSimOuNao.Location = new System.Drawing.Point(211, 22);
            this.checkBoxCheckApenasSimOuNao.Name = "checkBoxCheckApenasSimOuNao";
            this.checkBoxCheckApenasSimOuNao.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.checkBoxCheckApenasSimOuNao.Size = new System.Drawing.Size(187, 29);
            this.checkBoxCheckApenasSimOuNao.TabIndex = 12;
            this.checkBoxCheckApenasSimOuNao.Text = "Sim, Não e Ambos";
            this.checkBoxCheckApenasSimOuNao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxCheckApenasSimOuNao.UseVisualStyleBackColor = true;
            this.checkBoxCheckApenasSimOuNao.CheckedChanged += new System.EventHandler(this.checkBoxCheckApenasSimOuNao_CheckedChanged);
            // 
            // labelCheckOpcoesDisponiveis
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.labelCheckOpcoesDisponiveis, DevExpress.Utils.DefaultBoolean.Default);
            this.labelCheckOpcoesDisponiveis.AutoSize = true;
            this.labelCheckOpcoesDisponiveis.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCheckOpcoesDisponiveis.Location = new System.Drawing.Point(207, 0);
            this.labelCheckOpcoesDisponiveis.Name = "labelCheckOpcoesDisponiveis";
            this.labelCheckOpcoesDisponiveis.Size = new System.Drawing.Size(126, 19);
            this.labelCheckOpcoesDisponiveis.TabIndex = 11;
            this.labelCheckOpcoesDisponiveis.Text = "Opcoes disponiveis";
            // 
            // labelValorInicialCheck
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.labelValorInicialCheck, DevExpress.Utils.DefaultBoolean.Default);
            this.labelValorInicialCheck.AutoSize = true;
            this.labelValorInicialCheck.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorInicialCheck.Location = new System.Drawing.Point(9, 0);
            this.labelValorInicialCheck.Name = "labelValorInicialCheck";
            this.labelValorInicialCheck.Size = new System.Drawing.Size(79, 19);
            this.labelValorInicialCheck.TabIndex = 10;
            this.labelValorInicialCheck.Text = "Valor Inicial";
            // 
            // buttonCheckDefault
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.buttonCheckDefault, DevExpress.Utils.DefaultBoolean.Default);
            this.buttonCheckDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(140)))), ((int)(((byte)(141)))));
            this.buttonCheckDefault.FlatAppearance.BorderSize = 0;
            this.buttonCheckDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCheckDefault.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.buttonCheckDefault.ForeColor = System.Drawing.Color.White;
            this.buttonCheckDefault.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCheckDefault.Location = new System.Drawing.Point(13, 22);
            this.buttonCheckDefault.Name = "buttonCheckDefault";
            this.buttonCheckDefault.Size = new System.Drawing.Size(174, 29);
            this.buttonCheckDefault.TabIndex = 9;
            this.buttonCheckDefault.Text = "Ambos";
            this.buttonCheckDefault.UseVisualStyleBackColor = false;
            this.buttonCheckDefault.Click += new System.EventHandler(this.buttonCheckDefault_Click);
            // 
            // xtraTabPageNumero
            // 
            this.xtraTabPageNumero.Controls.Add(this.label5);
            this.xtraTabPageNumero.Controls.Add(this.numericUpDownMaximoNumero);
            this.xtraTabPageNumero.Controls.Add(this.label4);
            this.xtraTabPageNumero.Controls.Add(this.numericUpDownMinimoNumero);
            this.xtraTabPageNumero.Controls.Add(this.label3);
            this.xtraTabPageNumero.Controls.Add(this.numericUpDownCasasDecimaisNumero);
            this.xtraTabPageNumero.Name = "xtraTabPageNumero";
            this.xtraTabPageNumero.Size = new System.Drawing.Size(425, 62);
            this.xtraTabPageNumero.Text = "xtraTabPage2";
            // 
            // label5
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.label5, DevExpress.Utils.DefaultBoolean.Default);
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label5.Location = new System.Drawing.Point(239, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 19);
            this.label5.TabIndex = 8;
            this.label5.Text = "Valor Máximo";
            // 
            // numericUpDownMaximoNumero
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.numericUpDownMaximoNumero, DevExpress.Utils.DefaultBoolean.Default);
            this.numericUpDownMaximoNumero.DecimalPlaces = 2;
            this.numericUpDownMaximoNumero.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.numericUpDownMaximoNumero.Location = new System.Drawing.Point(243, 22);
            this.numericUpDownMaximoNumero.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.numericUpDownMaximoNumero.Name = "numericUpDownMaximoNumero";
            this.numericUpDownMaximoNumero.Size = new System.Drawing.Size(179, 25);
            this.numericUpDownMaximoNumero.TabIndex = 7;
            this.numericUpDownMaximoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownMaximoNumero.Value = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownMaximoNumero.ValueChanged += new System.EventHandler(this.numericUpDownMaximoNumero_ValueChanged);
            // 
            // label4
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.label4, DevExpress.Utils.DefaultBoolean.Default);
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label4.Location = new System.Drawing.Point(119, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 19);
            this.label4.TabIndex = 6;
            this.label4.Text = "Valor Mínimo";
            // 
            // numericUpDownMinimoNumero
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.numericUpDownMinimoNumero, DevExpress.Utils.DefaultBoolean.Default);
            this.numericUpDownMinimoNumero.DecimalPlaces = 2;
            this.numericUpDownMinimoNumero.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.numericUpDownMinimoNumero.Location = new System.Drawing.Point(123, 22);
            this.numericUpDownMinimoNumero.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.numericUpDownMinimoNumero.Name = "numericUpDownMinimoNumero";
            this.numericUpDownMinimoNumero.Size = new System.Drawing.Size(114, 25);
            this.numericUpDownMinimoNumero.TabIndex = 5;
            this.numericUpDownMinimoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownMinimoNumero.ValueChanged += new System.EventHandler(this.numericUpDownMinimoNumero_ValueChanged);
            // 
            // label3
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.label3, DevExpress.Utils.DefaultBoolean.Default);
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label3.Location = new System.Drawing.Point(-1, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 19);
            this.label3.TabIndex = 4;
            this.label3.Text = "Casas decimais";
            // 
            // numericUpDownCasasDecimaisNumero
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.numericUpDownCasasDecimaisNumero, DevExpress.Utils.DefaultBoolean.Default);
            this.numericUpDownCasasDecimaisNumero.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.numericUpDownCasasDecimaisNumero.Location = new System.Drawing.Point(3, 22);
            this.numericUpDownCasasDecimaisNumero.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDownCasasDecimaisNumero.Name = "numericUpDownCasasDecimaisNumero";
            this.numericUpDownCasasDecimaisNumero.Size = new System.Drawing.Size(114, 25);
            this.numericUpDownCasasDecimaisNumero.TabIndex = 3;
            this.numericUpDownCasasDecimaisNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownCasasDecimaisNumero.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownCasasDecimaisNumero.ValueChanged += new System.EventHandler(this.numericUpDownCasasDecimaisNumero_ValueChanged);
            // 
            // xtraTabPageSelect
            // 
            this.xtraTabPageSelect.Controls.Add(this.checkBoxSelectSelecaoMultipla);
            this.xtraTabPageSelect.Controls.Add(this.checkBoxEmpresa);
            this.xtraTabPageSelect.Name = "xtraTabPageSelect";
            this.xtraTabPageSelect.Size = new System.Drawing.Size(425, 62);
            this.xtraTabPageSelect.Text = "xtraTabPage2";
            // 
            // checkBoxSelectSelecaoMultipla
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.checkBoxSelectSelecaoMultipla, DevExpress.Utils.DefaultBoolean.Default);
            this.checkBoxSelectSelecaoMultipla.AutoSize = true;
            this.checkBoxSelectSelecaoMultipla.Checked = true;
            this.checkBoxSelectSelecaoMultipla.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSelectSelecaoMultipla.Enabled = false;
            this.checkBoxSelectSelecaoMultipla.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.checkBoxSelectSelecaoMultipla.Location = new System.Drawing.Point(11, 14);
            this.checkBoxSelectSelecaoMultipla.Name = "checkBoxSelectSelecaoMultipla";
            this.checkBoxSelectSelecaoMultipla.Size = new System.Drawing.Size(126, 23);
            this.checkBoxSelectSelecaoMultipla.TabIndex = 9;
            this.checkBoxSelectSelecaoMultipla.Text = "Seleção múltipla";
            this.checkBoxSelectSelecaoMultipla.UseVisualStyleBackColor = true;
            // 
            // FormCriarParametro
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 505);
            this.Controls.Add(this.groupBoxRegrasEdicao);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelCondicaoSql);
            this.Controls.Add(this.buttonSair);
            this.Controls.Add(this.buttonConfirmar);
            this.Controls.Add(this.labelNomeParametro);
            this.Controls.Add(this.textBoxNomeParametro);
            this.Controls.Add(this.labelLabelCliente);
            this.Controls.Add(this.textBoxLabel);
            this.Controls.Add(this.groupBoxTipo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCriarParametro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Criar parametro";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCriarParametro_KeyDown);
            this.groupBoxTipo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBoxRegrasEdicao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlRegras)).EndInit();
            this.xtraTabControlRegras.ResumeLayout(false);
            this.xtraTabPageTexto.ResumeLayout(false);
            this.xtraTabPageTexto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxLenghtTexto)).EndInit();
            this.xtraTabPageData.ResumeLayout(false);
            this.xtraTabPageData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDiasIniciais)).EndInit();
            this.xtraTabPageCheck.ResumeLayout(false);
            this.xtraTabPageCheck.PerformLayout();
            this.xtraTabPageNumero.ResumeLayout(false);
            this.xtraTabPageNumero.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaximoNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinimoNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCasasDecimaisNumero)).EndInit();
            this.xtraTabPageSelect.ResumeLayout(false);
            this.xtraTabPageSelect.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private GroupBox groupBoxTipo;
        private Button buttonTipoData;
        private Button buttonTipoTexto;
        private Button buttonTipoNumero;
        private Button buttonTipoCheck;
        private Button buttonTipoSelect;
        private TextBox textBoxLabel;
        private Label labelLabelCliente;
        private Label labelCondicaoSql;
        private RichTextBox richTextBoxCondicao;
        private Panel panel1;
        private Button buttonConfirmar;
        private Button buttonSair;
        private TextBox textBoxNomeParametro;
        private Label labelNomeParametro;
        private Label label1;
        private CheckBox checkBoxEmpresa;
        private ToolTip toolTip1;
        private GroupBox groupBoxRegrasEdicao;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlRegras;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTexto;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageData;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCheck;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNumero;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSelect;
        private Label label2;
        private NumericUpDown numericUpDownMaxLenghtTexto;
        private Label label3;
        private NumericUpDown numericUpDownCasasDecimaisNumero;
        private Label label5;
        private NumericUpDown numericUpDownMaximoNumero;
        private Label label4;
        private NumericUpDown numericUpDownMinimoNumero;
        private Label labelValorInicialCheck;
        private CheckBox checkBoxSelectSelecaoMultipla;
        private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
        private Label labelCheckOpcoesDisponiveis;
        private CheckBox checkBoxCheckApenasSimOuNao;
        private Button buttonCheckDefault;
        private TextBox textBoxTextoIfNull;
        private Label labelTextoIfNull;
        private NumericUpDown numericUpDownDiasIniciais;
        private Label label7;
        private Label label6;
        private CheckBox checkBoxDataObrigatoria;
        private CheckBox checkBoxDefaultCheckDate;
    }
}
