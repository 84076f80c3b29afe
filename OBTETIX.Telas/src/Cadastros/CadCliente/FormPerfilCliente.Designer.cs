namespace OBTETIX.Telas.Cadastros.CadCliente
{
    partial class FormPerfilCliente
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPerfilCliente));
            this.buttonSair = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.labelNome = new System.Windows.Forms.Label();
            this.labelDesde = new System.Windows.Forms.Label();
            this.labelCPFRG = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.labelAniversario = new System.Windows.Forms.Label();
            this.labelLogradouro = new System.Windows.Forms.Label();
            this.labelCidade = new System.Windows.Forms.Label();
            this.labelTelefone = new System.Windows.Forms.Label();
            this.labelLimite = new System.Windows.Forms.Label();
            this.labelUltimaCompra = new System.Windows.Forms.Label();
            this.labelEmail = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridControlObs = new DevExpress.XtraGrid.GridControl();
            this.gridViewObs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumDetalhe = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBoxObs = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.textBoxObs = new System.Windows.Forms.Label();
            this.labelNascimento = new System.Windows.Forms.Label();
            this.pictureBoxFoto = new System.Windows.Forms.PictureBox();
            this.buttonCadastro = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlObs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewObs)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxObs.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFoto)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonSair
            // 
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(12, 531);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(10);
            this.buttonSair.Size = new System.Drawing.Size(109, 45);
            this.buttonSair.TabIndex = 15;
            this.buttonSair.TabStop = false;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.BackColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.buttonOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonOk.FlatAppearance.BorderSize = 0;
            this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOk.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonOk.ForeColor = System.Drawing.Color.White;
            this.buttonOk.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOk.Location = new System.Drawing.Point(361, 531);
            this.buttonOk.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Padding = new System.Windows.Forms.Padding(10);
            this.buttonOk.Size = new System.Drawing.Size(149, 52);
            this.buttonOk.TabIndex = 13;
            this.buttonOk.TabStop = false;
            this.buttonOk.Text = "F5 - OK";
            this.buttonOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOk.UseVisualStyleBackColor = false;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(8, 579);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 15);
            this.LabelAdministrarAcessos.TabIndex = 16;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // labelNome
            // 
            this.labelNome.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelNome.Location = new System.Drawing.Point(6, 9);
            this.labelNome.Name = "labelNome";
            this.labelNome.Size = new System.Drawing.Size(389, 31);
            this.labelNome.TabIndex = 0;
            this.labelNome.Text = "Fulano da Silva";
            this.labelNome.TextChanged += new System.EventHandler(this.labelNome_TextChanged);
            // 
            // labelDesde
            // 
            this.labelDesde.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelDesde.ForeColor = System.Drawing.Color.Gray;
            this.labelDesde.Location = new System.Drawing.Point(8, 98);
            this.labelDesde.Name = "labelDesde";
            this.labelDesde.Size = new System.Drawing.Size(343, 21);
            this.labelDesde.TabIndex = 4;
            this.labelDesde.Text = "Cliente desde: 00/00/0000";
            this.labelDesde.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.labelDesde, "Data de Cadastro");
            this.labelDesde.TextChanged += new System.EventHandler(this.labelNome_TextChanged);
            // 
            // labelCPFRG
            // 
            this.labelCPFRG.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelCPFRG.ForeColor = System.Drawing.Color.DimGray;
            this.labelCPFRG.Location = new System.Drawing.Point(7, 40);
            this.labelCPFRG.Name = "labelCPFRG";
            this.labelCPFRG.Size = new System.Drawing.Size(388, 27);
            this.labelCPFRG.TabIndex = 1;
            this.labelCPFRG.Text = "000.000.000-00 / 00.000.000-0";
            this.labelCPFRG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.labelCPFRG, "CPF/CNPJ - IE/RG");
            this.labelCPFRG.TextChanged += new System.EventHandler(this.labelNome_TextChanged);
            // 
            // labelAniversario
            // 
            this.labelAniversario.AutoSize = true;
            this.labelAniversario.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelAniversario.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelAniversario.Location = new System.Drawing.Point(198, 75);
            this.labelAniversario.Name = "labelAniversario";
            this.labelAniversario.Size = new System.Drawing.Size(152, 21);
            this.labelAniversario.TabIndex = 3;
            this.labelAniversario.Text = "Faz aniversário hoje!";
            this.toolTip1.SetToolTip(this.labelAniversario, "Data de Nascimento - Idade");
            // 
            // labelLogradouro
            // 
            this.labelLogradouro.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelLogradouro.ForeColor = System.Drawing.Color.DimGray;
            this.labelLogradouro.Location = new System.Drawing.Point(8, 128);
            this.labelLogradouro.Name = "labelLogradouro";
            this.labelLogradouro.Size = new System.Drawing.Size(502, 27);
            this.labelLogradouro.TabIndex = 5;
            this.labelLogradouro.Text = "XXX XXX XXXXXXXX XX XXXXXXX, 000";
            this.labelLogradouro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.labelLogradouro, "Rua , Numero");
            this.labelLogradouro.TextChanged += new System.EventHandler(this.labelNome_TextChanged);
            // 
            // labelCidade
            // 
            this.labelCidade.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelCidade.ForeColor = System.Drawing.Color.DimGray;
            this.labelCidade.Location = new System.Drawing.Point(8, 156);
            this.labelCidade.Name = "labelCidade";
            this.labelCidade.Size = new System.Drawing.Size(502, 27);
            this.labelCidade.TabIndex = 6;
            this.labelCidade.Text = "XXXXXXX - XX / 000000-000";
            this.labelCidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.labelCidade, "Cidade - Estado / CEP");
            this.labelCidade.TextChanged += new System.EventHandler(this.labelNome_TextChanged);
            // 
            // labelTelefone
            // 
            this.labelTelefone.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelTelefone.ForeColor = System.Drawing.Color.DimGray;
            this.labelTelefone.Location = new System.Drawing.Point(8, 184);
            this.labelTelefone.Name = "labelTelefone";
            this.labelTelefone.Size = new System.Drawing.Size(502, 27);
            this.labelTelefone.TabIndex = 7;
            this.labelTelefone.Text = "00 00000-0000";
            this.labelTelefone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.labelTelefone, "Telefone");
            this.labelTelefone.TextChanged += new System.EventHandler(this.labelNome_TextChanged);
            // 
            // labelLimite
            // 
            this.labelLimite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLimite.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLimite.ForeColor = System.Drawing.Color.DimGray;
            this.labelLimite.Location = new System.Drawing.Point(3, 21);
            this.labelLimite.Name = "labelLimite";
            this.labelLimite.Size = new System.Drawing.Size(146, 30);
            this.labelLimite.TabIndex = 0;
            this.labelLimite.Text = "R$20,00";
            this.labelLimite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelLimite, "Limite de compra em crediário");
            // 
            // labelUltimaCompra
            // 
            this.labelUltimaCompra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUltimaCompra.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelUltimaCompra.ForeColor = System.Drawing.Color.DimGray;
            this.labelUltimaCompra.Location = new System.Drawing.Point(3, 21);
            this.labelUltimaCompra.Name = "labelUltimaCompra";
            this.labelUltimaCompra.Size = new System.Drawing.Size(145, 30);
            this.labelUltimaCompra.TabIndex = 0;
            this.labelUltimaCompra.Text = "19/07/1995";
            this.labelUltimaCompra.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelUltimaCompra, "Data da ultima compra");
            // 
            // labelEmail
            // 
            this.labelEmail.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelEmail.ForeColor = System.Drawing.Color.DimGray;
            this.labelEmail.Location = new System.Drawing.Point(8, 212);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(502, 27);
            this.labelEmail.TabIndex = 8;
            this.labelEmail.Text = "EMAILDODCLIENTE@EMAIL.COM";
            this.labelEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.labelEmail, "Email");
            this.labelEmail.TextChanged += new System.EventHandler(this.labelNome_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridControlObs);
            this.groupBox1.Controls.Add(this.labelNenhumDetalhe);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.groupBox1.Location = new System.Drawing.Point(11, 369);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(499, 152);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detalhes";
            // 
            // gridControlObs
            // 
            this.gridControlObs.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlObs.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlObs.Location = new System.Drawing.Point(3, 25);
            this.gridControlObs.MainView = this.gridViewObs;
            this.gridControlObs.Name = "gridControlObs";
            this.gridControlObs.Size = new System.Drawing.Size(493, 124);
            this.gridControlObs.TabIndex = 1;
            this.gridControlObs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewObs});
            // 
            // gridViewObs
            // 
            this.gridViewObs.ActiveFilterEnabled = false;
            this.gridViewObs.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewObs.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewObs.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewObs.Appearance.Row.Options.UseFont = true;
            this.gridViewObs.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewObs.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewObs.GridControl = this.gridControlObs;
            this.gridViewObs.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewObs.Name = "gridViewObs";
            this.gridViewObs.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewObs.OptionsMenu.EnableColumnMenu = false;
            this.gridViewObs.OptionsMenu.EnableFooterMenu = false;
            this.gridViewObs.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewObs.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewObs.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewObs.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewObs.OptionsMenu.ShowSplitItem = false;
            this.gridViewObs.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewObs.OptionsView.ShowGroupPanel = false;
            this.gridViewObs.OptionsView.ShowIndicator = false;
            this.gridViewObs.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewObs.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewObs_RowClick);
            this.gridViewObs.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewObs_RowCellStyle);
            // 
            // labelNenhumDetalhe
            // 
            this.labelNenhumDetalhe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumDetalhe.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelNenhumDetalhe.ForeColor = System.Drawing.Color.DimGray;
            this.labelNenhumDetalhe.Location = new System.Drawing.Point(3, 25);
            this.labelNenhumDetalhe.Name = "labelNenhumDetalhe";
            this.labelNenhumDetalhe.Size = new System.Drawing.Size(493, 124);
            this.labelNenhumDetalhe.TabIndex = 0;
            this.labelNenhumDetalhe.Text = "Nenhum detalhe para este cliente";
            this.labelNenhumDetalhe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelLimite);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox2.Location = new System.Drawing.Point(11, 249);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(152, 54);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Limite";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelUltimaCompra);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox3.Location = new System.Drawing.Point(12, 309);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(151, 54);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Última Compra";
            // 
            // groupBoxObs
            // 
            this.groupBoxObs.Controls.Add(this.flowLayoutPanel1);
            this.groupBoxObs.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxObs.Location = new System.Drawing.Point(169, 249);
            this.groupBoxObs.Name = "groupBoxObs";
            this.groupBoxObs.Size = new System.Drawing.Size(341, 114);
            this.groupBoxObs.TabIndex = 10;
            this.groupBoxObs.TabStop = false;
            this.groupBoxObs.Text = "Observações";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Controls.Add(this.textBoxObs);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 21);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(335, 90);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // textBoxObs
            // 
            this.textBoxObs.AutoSize = true;
            this.textBoxObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxObs.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxObs.ForeColor = System.Drawing.Color.DimGray;
            this.textBoxObs.Location = new System.Drawing.Point(3, 0);
            this.textBoxObs.MaximumSize = new System.Drawing.Size(310, 0);
            this.textBoxObs.Name = "textBoxObs";
            this.textBoxObs.Size = new System.Drawing.Size(246, 19);
            this.textBoxObs.TabIndex = 8;
            this.textBoxObs.Text = "Nenhuma observação para este cliente";
            this.textBoxObs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNascimento
            // 
            this.labelNascimento.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelNascimento.ForeColor = System.Drawing.Color.DimGray;
            this.labelNascimento.Location = new System.Drawing.Point(7, 68);
            this.labelNascimento.Name = "labelNascimento";
            this.labelNascimento.Size = new System.Drawing.Size(185, 28);
            this.labelNascimento.TabIndex = 2;
            this.labelNascimento.Text = "00/00/0000 - 00 anos";
            this.labelNascimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelNascimento.TextChanged += new System.EventHandler(this.labelNome_TextChanged);
            // 
            // pictureBoxFoto
            // 
            this.pictureBoxFoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxFoto.Image = global::OBTETIX.Telas.Properties.Resources.IconFotoSemFoto;
            this.pictureBoxFoto.Location = new System.Drawing.Point(401, 6);
            this.pictureBoxFoto.Name = "pictureBoxFoto";
            this.pictureBoxFoto.Size = new System.Drawing.Size(109, 113);
            this.pictureBoxFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxFoto.TabIndex = 32;
            this.pictureBoxFoto.TabStop = false;
            // 
            // buttonCadastro
            // 
            this.buttonCadastro.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonCadastro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCadastro.FlatAppearance.BorderSize = 0;
            this.buttonCadastro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCadastro.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonCadastro.ForeColor = System.Drawing.Color.White;
            this.buttonCadastro.Image = global::OBTETIX.Telas.Properties.Resources.iconEditGridBranco;
            this.buttonCadastro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCadastro.Location = new System.Drawing.Point(206, 531);
            this.buttonCadastro.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCadastro.Name = "buttonCadastro";
            this.buttonCadastro.Padding = new System.Windows.Forms.Padding(10);
            this.buttonCadastro.Size = new System.Drawing.Size(149, 52);
            this.buttonCadastro.TabIndex = 14;
            this.buttonCadastro.TabStop = false;
            this.buttonCadastro.Text = "Cadastro";
            this.buttonCadastro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCadastro.UseVisualStyleBackColor = false;
            this.buttonCadastro.Click += new System.EventHandler(this.buttonCadastro_click);
            // 
            // FormPerfilCliente
            // 
            this.AccessibleName = "CAD-CLIENTE-PERFIL";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 597);
            this.Controls.Add(this.pictureBoxFoto);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBoxObs);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelEmail);
            this.Controls.Add(this.labelNascimento);
            this.Controls.Add(this.labelTelefone);
            this.Controls.Add(this.labelCidade);
            this.Controls.Add(this.labelLogradouro);
            this.Controls.Add(this.labelAniversario);
            this.Controls.Add(this.labelCPFRG);
            this.Controls.Add(this.labelDesde);
            this.Controls.Add(this.labelNome);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.buttonSair);
            this.Controls.Add(this.buttonCadastro);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPerfilCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Cliente - Perfil";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CadastroDeCliente_FormClosing);
            this.Load += new System.EventHandler(this.PerfilDeCliente_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CadastroDeCliente_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlObs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewObs)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBoxObs.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonSair;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Label labelNome;
        private System.Windows.Forms.Label labelDesde;
        private System.Windows.Forms.Label labelCPFRG;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelAniversario;
        private System.Windows.Forms.Label labelLogradouro;
        private System.Windows.Forms.Label labelCidade;
        private System.Windows.Forms.Label labelTelefone;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelLimite;
        private System.Windows.Forms.Label labelUltimaCompra;
        private System.Windows.Forms.GroupBox groupBoxObs;
        private System.Windows.Forms.Label labelNascimento;
        private System.Windows.Forms.Label labelNenhumDetalhe;
        private System.Windows.Forms.PictureBox pictureBoxFoto;
        private System.Windows.Forms.Button buttonCadastro;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label textBoxObs;
        private DevExpress.XtraGrid.GridControl gridControlObs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewObs;
    }
}
