namespace OBTETIX.Telas.Recarga
{
    partial class FormEfetuarRecarga
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControlPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageTelefone = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageTV = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPagePIN = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageTelesena = new DevExpress.XtraTab.XtraTabPage();
            this.tileControlTelefone = new DevExpress.XtraEditors.TileControl();
            this.tileControlTV = new DevExpress.XtraEditors.TileControl();
            this.tileControlPIN = new DevExpress.XtraEditors.TileControl();
            this.tileControlTelesena = new DevExpress.XtraEditors.TileControl();
            this.textEditNumeroTelefone = new DevExpress.XtraEditors.TextEdit();
            this.textEditNumeroConfirmacao = new DevExpress.XtraEditors.TextEdit();
            this.textEditAssinanteNumero = new DevExpress.XtraEditors.TextEdit();
            this.textEditAssinanteConfirmacao = new DevExpress.XtraEditors.TextEdit();
            this.labelNumeroTelefone = new System.Windows.Forms.Label();
            this.labelNumeroConfirmacao = new System.Windows.Forms.Label();
            this.labelContagemNumero = new System.Windows.Forms.Label();
            this.labelContagemConfirmacao = new System.Windows.Forms.Label();
            this.labelDigiteOsTelefones = new System.Windows.Forms.Label();
            this.labelNenhumProdutoTelefone = new System.Windows.Forms.Label();
            this.labelAssinanteNumero = new System.Windows.Forms.Label();
            this.labelAssinanteConfirmacao = new System.Windows.Forms.Label();
            this.labelContagemAssinanteNumero = new System.Windows.Forms.Label();
            this.labelContagemAssinanteConfirmacao = new System.Windows.Forms.Label();
            this.labelNenhumProdutoTV = new System.Windows.Forms.Label();
            this.labelNenhumProdutoPIN = new System.Windows.Forms.Label();
            this.labelNenhumProdutoTelesena = new System.Windows.Forms.Label();
            this.labelProdutoSelecionado = new System.Windows.Forms.Label();
            this.labelFormaPagamento = new System.Windows.Forms.Label();
            this.labelTotalPagar = new System.Windows.Forms.Label();
            this.labelValorPago = new System.Windows.Forms.Label();
            this.labelTroco = new System.Windows.Forms.Label();
            this.labelHomologacao = new System.Windows.Forms.Label();
            this.textBoxOperadoraTelefone = new System.Windows.Forms.TextBox();
            this.textBoxOperadoraTV = new System.Windows.Forms.TextBox();
            this.textBoxOperadoraPin = new System.Windows.Forms.TextBox();
            this.textBoxOperadoraTelesena = new System.Windows.Forms.TextBox();
            this.buttonSelecionarOperadoraTelefone = new System.Windows.Forms.Button();
            this.buttonSelecionarOperadoraTV = new System.Windows.Forms.Button();
            this.buttonSelecionarOperadoraPIN = new System.Windows.Forms.Button();
            this.buttonOperadoraTelesena = new System.Windows.Forms.Button();
            this.buttonConfirmarRecarga = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.checkBoxAceite = new System.Windows.Forms.CheckBox();
            this.linkLabelTermos = new System.Windows.Forms.LinkLabel();
            this.linkLabelCancelarTef = new System.Windows.Forms.LinkLabel();
            this.linkLabelConfiguracao = new System.Windows.Forms.LinkLabel();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.comboBoxFormaPagamento = new System.Windows.Forms.ComboBox();
            this.numericUpDownTotalPagar = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownValorPago = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTroco = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxRV = new System.Windows.Forms.PictureBox();
            this.panelPagamento = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTotalPagar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTroco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRV)).BeginInit();
            this.xtraTabControlPrincipal.SuspendLayout();
            this.panelPagamento.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControlPrincipal
            // 
            this.xtraTabControlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlPrincipal.Name = "xtraTabControlPrincipal";
            this.xtraTabControlPrincipal.SelectedTabPage = this.xtraTabPageTelefone;
            this.xtraTabControlPrincipal.Size = new System.Drawing.Size(900, 430);
            this.xtraTabControlPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPageTelefone, this.xtraTabPageTV, this.xtraTabPagePIN, this.xtraTabPageTelesena });
            this.xtraTabControlPrincipal.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlPrincipal_SelectedPageChanged);
            // 
            // xtraTabPageTelefone
            // 
            this.xtraTabPageTelefone.Controls.Add(this.labelNumeroTelefone);
            this.xtraTabPageTelefone.Controls.Add(this.textEditNumeroTelefone);
            this.xtraTabPageTelefone.Controls.Add(this.labelContagemNumero);
            this.xtraTabPageTelefone.Controls.Add(this.labelNumeroConfirmacao);
            this.xtraTabPageTelefone.Controls.Add(this.textEditNumeroConfirmacao);
            this.xtraTabPageTelefone.Controls.Add(this.labelContagemConfirmacao);
            this.xtraTabPageTelefone.Controls.Add(this.labelDigiteOsTelefones);
            this.xtraTabPageTelefone.Controls.Add(this.buttonSelecionarOperadoraTelefone);
            this.xtraTabPageTelefone.Controls.Add(this.textBoxOperadoraTelefone);
            this.xtraTabPageTelefone.Controls.Add(this.labelNenhumProdutoTelefone);
            this.xtraTabPageTelefone.Controls.Add(this.tileControlTelefone);
            this.xtraTabPageTelefone.Name = "xtraTabPageTelefone";
            this.xtraTabPageTelefone.Tag = this.tileControlTelefone;
            this.xtraTabPageTelefone.Text = "Celular";
            // 
            // xtraTabPageTV
            // 
            this.xtraTabPageTV.Controls.Add(this.labelAssinanteNumero);
            this.xtraTabPageTV.Controls.Add(this.textEditAssinanteNumero);
            this.xtraTabPageTV.Controls.Add(this.labelContagemAssinanteNumero);
            this.xtraTabPageTV.Controls.Add(this.labelAssinanteConfirmacao);
            this.xtraTabPageTV.Controls.Add(this.textEditAssinanteConfirmacao);
            this.xtraTabPageTV.Controls.Add(this.labelContagemAssinanteConfirmacao);
            this.xtraTabPageTV.Controls.Add(this.buttonSelecionarOperadoraTV);
            this.xtraTabPageTV.Controls.Add(this.textBoxOperadoraTV);
            this.xtraTabPageTV.Controls.Add(this.labelNenhumProdutoTV);
            this.xtraTabPageTV.Controls.Add(this.tileControlTV);
            this.xtraTabPageTV.Name = "xtraTabPageTV";
            this.xtraTabPageTV.Tag = this.tileControlTV;
            this.xtraTabPageTV.Text = "TV";
            // 
            // xtraTabPagePIN
            // 
            this.xtraTabPagePIN.Controls.Add(this.buttonSelecionarOperadoraPIN);
            this.xtraTabPagePIN.Controls.Add(this.textBoxOperadoraPin);
            this.xtraTabPagePIN.Controls.Add(this.labelNenhumProdutoPIN);
            this.xtraTabPagePIN.Controls.Add(this.tileControlPIN);
            this.xtraTabPagePIN.Name = "xtraTabPagePIN";
            this.xtraTabPagePIN.Tag = this.tileControlPIN;
            this.xtraTabPagePIN.Text = "PIN";
            // 
            // xtraTabPageTelesena
            // 
            this.xtraTabPageTelesena.Controls.Add(this.buttonOperadoraTelesena);
            this.xtraTabPageTelesena.Controls.Add(this.textBoxOperadoraTelesena);
            this.xtraTabPageTelesena.Controls.Add(this.checkBoxAceite);
            this.xtraTabPageTelesena.Controls.Add(this.linkLabelTermos);
            this.xtraTabPageTelesena.Controls.Add(this.labelNenhumProdutoTelesena);
            this.xtraTabPageTelesena.Controls.Add(this.tileControlTelesena);
            this.xtraTabPageTelesena.Name = "xtraTabPageTelesena";
            this.xtraTabPageTelesena.Tag = this.tileControlTelesena;
            this.xtraTabPageTelesena.Text = "Telesena";
            // 
            // labelNumeroTelefone
            // 
            this.labelNumeroTelefone.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelNumeroTelefone.Location = new System.Drawing.Point(20, 10);
            this.labelNumeroTelefone.Name = "labelNumeroTelefone";
            this.labelNumeroTelefone.Size = new System.Drawing.Size(260, 22);
            this.labelNumeroTelefone.Text = "Número com DDD";
            // 
            // textEditNumeroTelefone
            // 
            this.textEditNumeroTelefone.Location = new System.Drawing.Point(24, 35);
            this.textEditNumeroTelefone.Name = "textEditNumeroTelefone";
            this.textEditNumeroTelefone.Size = new System.Drawing.Size(220, 30);
            this.textEditNumeroTelefone.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.textEditNumeroTelefone.Properties.MaxLength = 15;
            this.textEditNumeroTelefone.Enter += new System.EventHandler(this.textEdit_SelectAll);
            this.textEditNumeroTelefone.TextChanged += new System.EventHandler(this.textEditNumero1_TextChanged);
            this.textEditNumeroTelefone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditTelefone1_KeyDown);
            this.textEditNumeroTelefone.Leave += new System.EventHandler(this.textEditTelefone1_Leave);
            // 
            // labelContagemNumero
            // 
            this.labelContagemNumero.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelContagemNumero.Location = new System.Drawing.Point(250, 40);
            this.labelContagemNumero.Name = "labelContagemNumero";
            this.labelContagemNumero.Size = new System.Drawing.Size(40, 22);
            this.labelContagemNumero.Text = "0";
            // 
            // labelNumeroConfirmacao
            // 
            this.labelNumeroConfirmacao.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelNumeroConfirmacao.Location = new System.Drawing.Point(20, 75);
            this.labelNumeroConfirmacao.Name = "labelNumeroConfirmacao";
            this.labelNumeroConfirmacao.Size = new System.Drawing.Size(260, 22);
            this.labelNumeroConfirmacao.Text = "Confirme o número";
            // 
            // textEditNumeroConfirmacao
            // 
            this.textEditNumeroConfirmacao.Location = new System.Drawing.Point(24, 100);
            this.textEditNumeroConfirmacao.Name = "textEditNumeroConfirmacao";
            this.textEditNumeroConfirmacao.Size = new System.Drawing.Size(220, 30);
            this.textEditNumeroConfirmacao.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.textEditNumeroConfirmacao.Properties.MaxLength = 15;
            this.textEditNumeroConfirmacao.Enter += new System.EventHandler(this.textEdit_SelectAll);
            this.textEditNumeroConfirmacao.TextChanged += new System.EventHandler(this.textEditTelefone2_TextChanged);
            this.textEditNumeroConfirmacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditTelefone2_KeyDown);
            // 
            // labelContagemConfirmacao
            // 
            this.labelContagemConfirmacao.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelContagemConfirmacao.Location = new System.Drawing.Point(250, 105);
            this.labelContagemConfirmacao.Name = "labelContagemConfirmacao";
            this.labelContagemConfirmacao.Size = new System.Drawing.Size(40, 22);
            this.labelContagemConfirmacao.Text = "0";
            // 
            // labelDigiteOsTelefones
            // 
            this.labelDigiteOsTelefones.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelDigiteOsTelefones.Location = new System.Drawing.Point(320, 40);
            this.labelDigiteOsTelefones.Name = "labelDigiteOsTelefones";
            this.labelDigiteOsTelefones.Size = new System.Drawing.Size(420, 22);
            this.labelDigiteOsTelefones.Text = "Digite e confirme o número para escolher a operadora";
            // 
            // buttonSelecionarOperadoraTelefone
            // 
            this.buttonSelecionarOperadoraTelefone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarOperadoraTelefone.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonSelecionarOperadoraTelefone.Location = new System.Drawing.Point(320, 35);
            this.buttonSelecionarOperadoraTelefone.Name = "buttonSelecionarOperadoraTelefone";
            this.buttonSelecionarOperadoraTelefone.Size = new System.Drawing.Size(180, 38);
            this.buttonSelecionarOperadoraTelefone.Text = "Selecionar operadora";
            this.buttonSelecionarOperadoraTelefone.UseVisualStyleBackColor = false;
            this.buttonSelecionarOperadoraTelefone.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarOperadoraTelefone.Click += new System.EventHandler(this.buttonSelecionarOperadoraTelefone_Click);
            this.buttonSelecionarOperadoraTelefone.Visible = false;
            // 
            // textBoxOperadoraTelefone
            // 
            this.textBoxOperadoraTelefone.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.textBoxOperadoraTelefone.Location = new System.Drawing.Point(520, 40);
            this.textBoxOperadoraTelefone.Name = "textBoxOperadoraTelefone";
            this.textBoxOperadoraTelefone.ReadOnly = true;
            this.textBoxOperadoraTelefone.Size = new System.Drawing.Size(220, 27);
            this.textBoxOperadoraTelefone.TabStop = false;
            // 
            // labelNenhumProdutoTelefone
            // 
            this.labelNenhumProdutoTelefone.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelNenhumProdutoTelefone.Location = new System.Drawing.Point(320, 100);
            this.labelNenhumProdutoTelefone.Name = "labelNenhumProdutoTelefone";
            this.labelNenhumProdutoTelefone.Size = new System.Drawing.Size(420, 22);
            this.labelNenhumProdutoTelefone.Text = "";
            // 
            // tileControlTelefone
            // 
            this.tileControlTelefone.ColumnCount = 5;
            this.tileControlTelefone.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tileControlTelefone.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.Single;
            this.tileControlTelefone.Name = "tileControlTelefone";
            this.tileControlTelefone.Size = new System.Drawing.Size(890, 230);
            this.tileControlTelefone.Visible = false;
            this.tileControlTelefone.Groups.Add(new DevExpress.XtraEditors.TileGroup());
            this.tileControlTelefone.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileControlTelefone_ItemClick);
            this.tileControlTelefone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tileControlTelefone_KeyDown);
            this.tileControlTelefone.Enter += new System.EventHandler(this.tileControl_Enter);
            this.tileControlTelefone.Leave += new System.EventHandler(this.tileControl_Leave);
            // 
            // labelAssinanteNumero
            // 
            this.labelAssinanteNumero.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelAssinanteNumero.Location = new System.Drawing.Point(20, 10);
            this.labelAssinanteNumero.Name = "labelAssinanteNumero";
            this.labelAssinanteNumero.Size = new System.Drawing.Size(260, 22);
            this.labelAssinanteNumero.Text = "Número do assinante";
            // 
            // textEditAssinanteNumero
            // 
            this.textEditAssinanteNumero.Location = new System.Drawing.Point(24, 35);
            this.textEditAssinanteNumero.Name = "textEditAssinanteNumero";
            this.textEditAssinanteNumero.Size = new System.Drawing.Size(220, 30);
            this.textEditAssinanteNumero.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.textEditAssinanteNumero.Properties.MaxLength = 20;
            this.textEditAssinanteNumero.Enter += new System.EventHandler(this.textEdit_SelectAll);
            this.textEditAssinanteNumero.TextChanged += new System.EventHandler(this.textEditAssinanteTV1_TextChanged);
            this.textEditAssinanteNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditAssinanteTV1_KeyDown);
            // 
            // labelContagemAssinanteNumero
            // 
            this.labelContagemAssinanteNumero.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelContagemAssinanteNumero.Location = new System.Drawing.Point(250, 40);
            this.labelContagemAssinanteNumero.Name = "labelContagemAssinanteNumero";
            this.labelContagemAssinanteNumero.Size = new System.Drawing.Size(40, 22);
            this.labelContagemAssinanteNumero.Text = "0";
            // 
            // labelAssinanteConfirmacao
            // 
            this.labelAssinanteConfirmacao.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelAssinanteConfirmacao.Location = new System.Drawing.Point(20, 75);
            this.labelAssinanteConfirmacao.Name = "labelAssinanteConfirmacao";
            this.labelAssinanteConfirmacao.Size = new System.Drawing.Size(260, 22);
            this.labelAssinanteConfirmacao.Text = "Confirme o assinante";
            // 
            // textEditAssinanteConfirmacao
            // 
            this.textEditAssinanteConfirmacao.Location = new System.Drawing.Point(24, 100);
            this.textEditAssinanteConfirmacao.Name = "textEditAssinanteConfirmacao";
            this.textEditAssinanteConfirmacao.Size = new System.Drawing.Size(220, 30);
            this.textEditAssinanteConfirmacao.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.textEditAssinanteConfirmacao.Properties.MaxLength = 20;
            this.textEditAssinanteConfirmacao.Enter += new System.EventHandler(this.textEdit_SelectAll);
            this.textEditAssinanteConfirmacao.TextChanged += new System.EventHandler(this.textEdit3_TextChanged);
            this.textEditAssinanteConfirmacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditAssinanteTV2_KeyDown);
            // 
            // labelContagemAssinanteConfirmacao
            // 
            this.labelContagemAssinanteConfirmacao.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelContagemAssinanteConfirmacao.Location = new System.Drawing.Point(250, 105);
            this.labelContagemAssinanteConfirmacao.Name = "labelContagemAssinanteConfirmacao";
            this.labelContagemAssinanteConfirmacao.Size = new System.Drawing.Size(40, 22);
            this.labelContagemAssinanteConfirmacao.Text = "0";
            // 
            // buttonSelecionarOperadoraTV
            // 
            this.buttonSelecionarOperadoraTV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarOperadoraTV.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonSelecionarOperadoraTV.Location = new System.Drawing.Point(320, 35);
            this.buttonSelecionarOperadoraTV.Name = "buttonSelecionarOperadoraTV";
            this.buttonSelecionarOperadoraTV.Size = new System.Drawing.Size(180, 38);
            this.buttonSelecionarOperadoraTV.Text = "Selecionar operadora";
            this.buttonSelecionarOperadoraTV.UseVisualStyleBackColor = false;
            this.buttonSelecionarOperadoraTV.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarOperadoraTV.Click += new System.EventHandler(this.buttonSelecionarOperadoraTV_Click);
            // 
            // textBoxOperadoraTV
            // 
            this.textBoxOperadoraTV.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.textBoxOperadoraTV.Location = new System.Drawing.Point(520, 40);
            this.textBoxOperadoraTV.Name = "textBoxOperadoraTV";
            this.textBoxOperadoraTV.ReadOnly = true;
            this.textBoxOperadoraTV.Size = new System.Drawing.Size(220, 27);
            this.textBoxOperadoraTV.TabStop = false;
            // 
            // labelNenhumProdutoTV
            // 
            this.labelNenhumProdutoTV.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelNenhumProdutoTV.Location = new System.Drawing.Point(320, 100);
            this.labelNenhumProdutoTV.Name = "labelNenhumProdutoTV";
            this.labelNenhumProdutoTV.Size = new System.Drawing.Size(420, 22);
            this.labelNenhumProdutoTV.Text = "";
            // 
            // tileControlTV
            // 
            this.tileControlTV.ColumnCount = 5;
            this.tileControlTV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tileControlTV.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.Single;
            this.tileControlTV.Name = "tileControlTV";
            this.tileControlTV.Size = new System.Drawing.Size(890, 230);
            this.tileControlTV.Visible = false;
            this.tileControlTV.Groups.Add(new DevExpress.XtraEditors.TileGroup());
            this.tileControlTV.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileControlTV_ItemClick);
            this.tileControlTV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tileControlTV_KeyDown);
            this.tileControlTV.Enter += new System.EventHandler(this.tileControl_Enter);
            this.tileControlTV.Leave += new System.EventHandler(this.tileControl_Leave);
            // 
            // buttonSelecionarOperadoraPIN
            // 
            this.buttonSelecionarOperadoraPIN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarOperadoraPIN.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonSelecionarOperadoraPIN.Location = new System.Drawing.Point(24, 35);
            this.buttonSelecionarOperadoraPIN.Name = "buttonSelecionarOperadoraPIN";
            this.buttonSelecionarOperadoraPIN.Size = new System.Drawing.Size(180, 38);
            this.buttonSelecionarOperadoraPIN.Text = "Selecionar operadora";
            this.buttonSelecionarOperadoraPIN.UseVisualStyleBackColor = false;
            this.buttonSelecionarOperadoraPIN.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarOperadoraPIN.Click += new System.EventHandler(this.buttonSelecionarOperadoraPIN_Click);
            // 
            // textBoxOperadoraPin
            // 
            this.textBoxOperadoraPin.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.textBoxOperadoraPin.Location = new System.Drawing.Point(220, 40);
            this.textBoxOperadoraPin.Name = "textBoxOperadoraPin";
            this.textBoxOperadoraPin.ReadOnly = true;
            this.textBoxOperadoraPin.Size = new System.Drawing.Size(220, 27);
            this.textBoxOperadoraPin.TabStop = false;
            // 
            // labelNenhumProdutoPIN
            // 
            this.labelNenhumProdutoPIN.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelNenhumProdutoPIN.Location = new System.Drawing.Point(24, 100);
            this.labelNenhumProdutoPIN.Name = "labelNenhumProdutoPIN";
            this.labelNenhumProdutoPIN.Size = new System.Drawing.Size(420, 22);
            this.labelNenhumProdutoPIN.Text = "";
            // 
            // tileControlPIN
            // 
            this.tileControlPIN.ColumnCount = 5;
            this.tileControlPIN.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tileControlPIN.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.Single;
            this.tileControlPIN.Name = "tileControlPIN";
            this.tileControlPIN.Size = new System.Drawing.Size(890, 230);
            this.tileControlPIN.Visible = false;
            this.tileControlPIN.Groups.Add(new DevExpress.XtraEditors.TileGroup());
            this.tileControlPIN.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileControlPIN_ItemClick);
            this.tileControlPIN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tileControlPIN_KeyDown);
            this.tileControlPIN.Enter += new System.EventHandler(this.tileControl_Enter);
            this.tileControlPIN.Leave += new System.EventHandler(this.tileControl_Leave);
            // 
            // buttonOperadoraTelesena
            // 
            this.buttonOperadoraTelesena.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOperadoraTelesena.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonOperadoraTelesena.Location = new System.Drawing.Point(24, 35);
            this.buttonOperadoraTelesena.Name = "buttonOperadoraTelesena";
            this.buttonOperadoraTelesena.Size = new System.Drawing.Size(180, 38);
            this.buttonOperadoraTelesena.Text = "Selecionar operadora";
            this.buttonOperadoraTelesena.UseVisualStyleBackColor = false;
            this.buttonOperadoraTelesena.FlatAppearance.BorderSize = 0;
            this.buttonOperadoraTelesena.Click += new System.EventHandler(this.buttonOperadoraTelesena_Click);
            // 
            // textBoxOperadoraTelesena
            // 
            this.textBoxOperadoraTelesena.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.textBoxOperadoraTelesena.Location = new System.Drawing.Point(220, 40);
            this.textBoxOperadoraTelesena.Name = "textBoxOperadoraTelesena";
            this.textBoxOperadoraTelesena.ReadOnly = true;
            this.textBoxOperadoraTelesena.Size = new System.Drawing.Size(220, 27);
            this.textBoxOperadoraTelesena.TabStop = false;
            // 
            // checkBoxAceite
            // 
            this.checkBoxAceite.AutoSize = true;
            this.checkBoxAceite.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.checkBoxAceite.Location = new System.Drawing.Point(24, 85);
            this.checkBoxAceite.Name = "checkBoxAceite";
            this.checkBoxAceite.Text = "Li e aceito os termos";
            this.checkBoxAceite.CheckedChanged += new System.EventHandler(this.checkBoxAceite_CheckedChanged);
            // 
            // linkLabelTermos
            // 
            this.linkLabelTermos.AutoSize = true;
            this.linkLabelTermos.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.linkLabelTermos.Location = new System.Drawing.Point(220, 87);
            this.linkLabelTermos.Name = "linkLabelTermos";
            this.linkLabelTermos.Text = "Termos";
            this.linkLabelTermos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelTermos_LinkClicked);
            // 
            // labelNenhumProdutoTelesena
            // 
            this.labelNenhumProdutoTelesena.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelNenhumProdutoTelesena.Location = new System.Drawing.Point(320, 87);
            this.labelNenhumProdutoTelesena.Name = "labelNenhumProdutoTelesena";
            this.labelNenhumProdutoTelesena.Size = new System.Drawing.Size(420, 22);
            this.labelNenhumProdutoTelesena.Text = "Selecione a operadora";
            // 
            // tileControlTelesena
            // 
            this.tileControlTelesena.ColumnCount = 5;
            this.tileControlTelesena.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tileControlTelesena.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.Single;
            this.tileControlTelesena.Name = "tileControlTelesena";
            this.tileControlTelesena.Size = new System.Drawing.Size(890, 230);
            this.tileControlTelesena.Visible = false;
            this.tileControlTelesena.Groups.Add(new DevExpress.XtraEditors.TileGroup());
            this.tileControlTelesena.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileControlTelesena_ItemClick);
            this.tileControlTelesena.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tileControlTelesena_KeyDown);
            this.tileControlTelesena.Enter += new System.EventHandler(this.tileControl_Enter);
            this.tileControlTelesena.Leave += new System.EventHandler(this.tileControl_Leave);
            this.tileControlTelesena.Click += new System.EventHandler(this.tileControlTelesena_Click);
            // 
            // panelPagamento
            // 
            this.panelPagamento.Controls.Add(this.labelProdutoSelecionado);
            this.panelPagamento.Controls.Add(this.labelFormaPagamento);
            this.panelPagamento.Controls.Add(this.comboBoxFormaPagamento);
            this.panelPagamento.Controls.Add(this.labelTotalPagar);
            this.panelPagamento.Controls.Add(this.numericUpDownTotalPagar);
            this.panelPagamento.Controls.Add(this.labelValorPago);
            this.panelPagamento.Controls.Add(this.numericUpDownValorPago);
            this.panelPagamento.Controls.Add(this.labelTroco);
            this.panelPagamento.Controls.Add(this.numericUpDownTroco);
            this.panelPagamento.Controls.Add(this.linkLabelCancelarTef);
            this.panelPagamento.Controls.Add(this.buttonConfirmarRecarga);
            this.panelPagamento.Controls.Add(this.BtnSair);
            this.panelPagamento.Controls.Add(this.linkLabelConfiguracao);
            this.panelPagamento.Controls.Add(this.LabelAdministrarAcessos);
            this.panelPagamento.Controls.Add(this.labelHomologacao);
            this.panelPagamento.Controls.Add(this.pictureBoxRV);
            this.panelPagamento.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPagamento.Name = "panelPagamento";
            this.panelPagamento.Size = new System.Drawing.Size(900, 200);
            // 
            // labelProdutoSelecionado
            // 
            this.labelProdutoSelecionado.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelProdutoSelecionado.Location = new System.Drawing.Point(20, 10);
            this.labelProdutoSelecionado.Name = "labelProdutoSelecionado";
            this.labelProdutoSelecionado.Size = new System.Drawing.Size(600, 22);
            this.labelProdutoSelecionado.Text = "Produto selecionado: Nenhum";
            // 
            // labelFormaPagamento
            // 
            this.labelFormaPagamento.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelFormaPagamento.Location = new System.Drawing.Point(20, 45);
            this.labelFormaPagamento.Name = "labelFormaPagamento";
            this.labelFormaPagamento.Size = new System.Drawing.Size(200, 22);
            this.labelFormaPagamento.Text = "Forma de pagamento";
            // 
            // comboBoxFormaPagamento
            // 
            this.comboBoxFormaPagamento.DisplayMember = "DescricaoFormaPagamento";
            this.comboBoxFormaPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFormaPagamento.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.comboBoxFormaPagamento.Location = new System.Drawing.Point(24, 70);
            this.comboBoxFormaPagamento.Name = "comboBoxFormaPagamento";
            this.comboBoxFormaPagamento.Size = new System.Drawing.Size(220, 28);
            this.comboBoxFormaPagamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxFormaPagamento_KeyDown);
            // 
            // labelTotalPagar
            // 
            this.labelTotalPagar.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelTotalPagar.Location = new System.Drawing.Point(270, 45);
            this.labelTotalPagar.Name = "labelTotalPagar";
            this.labelTotalPagar.Size = new System.Drawing.Size(150, 22);
            this.labelTotalPagar.Text = "Total a pagar";
            // 
            // numericUpDownTotalPagar
            // 
            this.numericUpDownTotalPagar.DecimalPlaces = 2;
            this.numericUpDownTotalPagar.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.numericUpDownTotalPagar.Location = new System.Drawing.Point(274, 70);
            this.numericUpDownTotalPagar.Name = "numericUpDownTotalPagar";
            this.numericUpDownTotalPagar.Size = new System.Drawing.Size(150, 32);
            this.numericUpDownTotalPagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTotalPagar.Enter += new System.EventHandler(this.numericUpDown_SelectAll);
            this.numericUpDownTotalPagar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDownTotalPagar_KeyDown);
            // 
            // labelValorPago
            // 
            this.labelValorPago.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelValorPago.Location = new System.Drawing.Point(440, 45);
            this.labelValorPago.Name = "labelValorPago";
            this.labelValorPago.Size = new System.Drawing.Size(150, 22);
            this.labelValorPago.Text = "Valor pago";
            // 
            // numericUpDownValorPago
            // 
            this.numericUpDownValorPago.DecimalPlaces = 2;
            this.numericUpDownValorPago.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.numericUpDownValorPago.Location = new System.Drawing.Point(444, 70);
            this.numericUpDownValorPago.Name = "numericUpDownValorPago";
            this.numericUpDownValorPago.Size = new System.Drawing.Size(150, 32);
            this.numericUpDownValorPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownValorPago.Enter += new System.EventHandler(this.numericUpDown_SelectAll);
            this.numericUpDownValorPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDownValorPago_KeyDown);
            this.numericUpDownValorPago.Validated += new System.EventHandler(this.numericUpDownValorPago_Validated);
            // 
            // labelTroco
            // 
            this.labelTroco.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelTroco.Location = new System.Drawing.Point(610, 45);
            this.labelTroco.Name = "labelTroco";
            this.labelTroco.Size = new System.Drawing.Size(150, 22);
            this.labelTroco.Text = "Troco";
            // 
            // numericUpDownTroco
            // 
            this.numericUpDownTroco.DecimalPlaces = 2;
            this.numericUpDownTroco.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.numericUpDownTroco.Location = new System.Drawing.Point(614, 70);
            this.numericUpDownTroco.Name = "numericUpDownTroco";
            this.numericUpDownTroco.Size = new System.Drawing.Size(150, 32);
            this.numericUpDownTroco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTroco.Enter += new System.EventHandler(this.numericUpDown_SelectAll);
            this.numericUpDownTroco.Enabled = false;
            // 
            // linkLabelCancelarTef
            // 
            this.linkLabelCancelarTef.AutoSize = true;
            this.linkLabelCancelarTef.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.linkLabelCancelarTef.Location = new System.Drawing.Point(24, 110);
            this.linkLabelCancelarTef.Name = "linkLabelCancelarTef";
            this.linkLabelCancelarTef.Text = "Cancelar TEF";
            this.linkLabelCancelarTef.Visible = false;
            this.linkLabelCancelarTef.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCancelarTef_LinkClicked);
            // 
            // buttonConfirmarRecarga
            // 
            this.buttonConfirmarRecarga.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfirmarRecarga.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonConfirmarRecarga.Location = new System.Drawing.Point(730, 145);
            this.buttonConfirmarRecarga.Name = "buttonConfirmarRecarga";
            this.buttonConfirmarRecarga.Size = new System.Drawing.Size(150, 38);
            this.buttonConfirmarRecarga.Text = "Confirmar [F5]";
            this.buttonConfirmarRecarga.UseVisualStyleBackColor = false;
            this.buttonConfirmarRecarga.FlatAppearance.BorderSize = 0;
            this.buttonConfirmarRecarga.Click += new System.EventHandler(this.buttonConfirmarRecarga_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.BtnSair.Location = new System.Drawing.Point(24, 145);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Size = new System.Drawing.Size(150, 38);
            this.BtnSair.Text = "Sair [Esc]";
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // linkLabelConfiguracao
            // 
            this.linkLabelConfiguracao.AutoSize = true;
            this.linkLabelConfiguracao.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.linkLabelConfiguracao.Location = new System.Drawing.Point(200, 155);
            this.linkLabelConfiguracao.Name = "linkLabelConfiguracao";
            this.linkLabelConfiguracao.Text = "Configuração";
            this.linkLabelConfiguracao.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelConfiguracao_LinkClicked);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(330, 155);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // labelHomologacao
            // 
            this.labelHomologacao.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelHomologacao.Location = new System.Drawing.Point(500, 155);
            this.labelHomologacao.Name = "labelHomologacao";
            this.labelHomologacao.Size = new System.Drawing.Size(150, 22);
            this.labelHomologacao.Text = "HOMOLOGAÇÃO";
            this.labelHomologacao.ForeColor = System.Drawing.Color.IndianRed;
            this.labelHomologacao.Visible = false;
            // 
            // pictureBoxRV
            // 
            this.pictureBoxRV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxRV.Location = new System.Drawing.Point(780, 10);
            this.pictureBoxRV.Name = "pictureBoxRV";
            this.pictureBoxRV.Size = new System.Drawing.Size(100, 40);
            this.pictureBoxRV.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxRV.Click += new System.EventHandler(this.pictureBoxRV_Click);
            // 
            // FormEfetuarRecarga
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 630);
            this.Controls.Add(this.xtraTabControlPrincipal);
            this.Controls.Add(this.panelPagamento);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEfetuarRecarga";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recarga";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormEfetuarRecarga_FormClosing);
            this.Load += new System.EventHandler(this.FormEfetuarRecarga_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormEfetuarRecarga_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTotalPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTroco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRV)).EndInit();
            this.xtraTabControlPrincipal.ResumeLayout(false);
            this.panelPagamento.ResumeLayout(false);
            this.panelPagamento.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControlPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTelefone;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTV;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePIN;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTelesena;
        private DevExpress.XtraEditors.TileControl tileControlTelefone;
        private DevExpress.XtraEditors.TileControl tileControlTV;
        private DevExpress.XtraEditors.TileControl tileControlPIN;
        private DevExpress.XtraEditors.TileControl tileControlTelesena;
        private DevExpress.XtraEditors.TextEdit textEditNumeroTelefone;
        private DevExpress.XtraEditors.TextEdit textEditNumeroConfirmacao;
        private DevExpress.XtraEditors.TextEdit textEditAssinanteNumero;
        private DevExpress.XtraEditors.TextEdit textEditAssinanteConfirmacao;
        private System.Windows.Forms.Label labelNumeroTelefone;
        private System.Windows.Forms.Label labelNumeroConfirmacao;
        private System.Windows.Forms.Label labelContagemNumero;
        private System.Windows.Forms.Label labelContagemConfirmacao;
        private System.Windows.Forms.Label labelDigiteOsTelefones;
        private System.Windows.Forms.Label labelNenhumProdutoTelefone;
        private System.Windows.Forms.Label labelAssinanteNumero;
        private System.Windows.Forms.Label labelAssinanteConfirmacao;
        private System.Windows.Forms.Label labelContagemAssinanteNumero;
        private System.Windows.Forms.Label labelContagemAssinanteConfirmacao;
        private System.Windows.Forms.Label labelNenhumProdutoTV;
        private System.Windows.Forms.Label labelNenhumProdutoPIN;
        private System.Windows.Forms.Label labelNenhumProdutoTelesena;
        private System.Windows.Forms.Label labelProdutoSelecionado;
        private System.Windows.Forms.Label labelFormaPagamento;
        private System.Windows.Forms.Label labelTotalPagar;
        private System.Windows.Forms.Label labelValorPago;
        private System.Windows.Forms.Label labelTroco;
        private System.Windows.Forms.Label labelHomologacao;
        private System.Windows.Forms.TextBox textBoxOperadoraTelefone;
        private System.Windows.Forms.TextBox textBoxOperadoraTV;
        private System.Windows.Forms.TextBox textBoxOperadoraPin;
        private System.Windows.Forms.TextBox textBoxOperadoraTelesena;
        private System.Windows.Forms.Button buttonSelecionarOperadoraTelefone;
        private System.Windows.Forms.Button buttonSelecionarOperadoraTV;
        private System.Windows.Forms.Button buttonSelecionarOperadoraPIN;
        private System.Windows.Forms.Button buttonOperadoraTelesena;
        private System.Windows.Forms.Button buttonConfirmarRecarga;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.CheckBox checkBoxAceite;
        private System.Windows.Forms.LinkLabel linkLabelTermos;
        private System.Windows.Forms.LinkLabel linkLabelCancelarTef;
        private System.Windows.Forms.LinkLabel linkLabelConfiguracao;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.ComboBox comboBoxFormaPagamento;
        private System.Windows.Forms.NumericUpDown numericUpDownTotalPagar;
        private System.Windows.Forms.NumericUpDown numericUpDownValorPago;
        private System.Windows.Forms.NumericUpDown numericUpDownTroco;
        private System.Windows.Forms.PictureBox pictureBoxRV;
        private System.Windows.Forms.Panel panelPagamento;
    }
}
