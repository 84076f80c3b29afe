namespace OBTETIX.Telas.CTe
{
    partial class FormPesquisaCTe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesquisaCTe));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.gridControlCTe = new DevExpress.XtraGrid.GridControl();
            this.gridViewCTe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.PanelFiltro = new System.Windows.Forms.Panel();
            this.panelFiltroNormal = new System.Windows.Forms.Panel();
            this.groupBoxChave = new System.Windows.Forms.GroupBox();
            this.textBoxChave = new System.Windows.Forms.TextBox();
            this.labelQtd = new System.Windows.Forms.Label();
            this.groupBoxFornecedor = new System.Windows.Forms.GroupBox();
            this.ButtonSelecionarFornecedor = new System.Windows.Forms.Button();
            this.TextBoxFornecedor = new System.Windows.Forms.TextBox();
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TextBoxNumeroNota = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DateTimeFim = new System.Windows.Forms.DateTimePicker();
            this.DateTimeInicio = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.ButtonConfirmar = new System.Windows.Forms.Button();
            this.tableLayoutPanel.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCTe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCTe)).BeginInit();
            this.PanelFiltro.SuspendLayout();
            this.panelFiltroNormal.SuspendLayout();
            this.groupBoxChave.SuspendLayout();
            this.groupBoxFornecedor.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroNota)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.PanelFiltro, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 139F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(934, 561);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // panelGrid
            // 
            this.panelGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGrid.Controls.Add(this.gridControlCTe);
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Location = new System.Drawing.Point(3, 142);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(928, 336);
            this.panelGrid.TabIndex = 10;
            // 
            // gridControlCTe
            // 
            this.gridControlCTe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCTe.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlCTe.Location = new System.Drawing.Point(0, 0);
            this.gridControlCTe.MainView = this.gridViewCTe;
            this.gridControlCTe.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlCTe.Name = "gridControlCTe";
            this.gridControlCTe.Size = new System.Drawing.Size(928, 336);
            this.gridControlCTe.TabIndex = 0;
            this.gridControlCTe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCTe});
            // 
            // gridViewCTe
            // 
            this.gridViewCTe.Appearance.Row.Font = new System.Drawing.Font("Arial", 10F);
            this.gridViewCTe.Appearance.Row.Options.UseFont = true;
            this.gridViewCTe.GridControl = this.gridControlCTe;
            this.gridViewCTe.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewCTe.Name = "gridViewCTe";
            this.gridViewCTe.OptionsBehavior.Editable = false;
            this.gridViewCTe.OptionsSelection.MultiSelect = true;
            this.gridViewCTe.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewCTe.OptionsView.ShowGroupPanel = false;
            this.gridViewCTe.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewNotas_SelectionChanged);
            this.gridViewCTe.DoubleClick += new System.EventHandler(this.gridViewNotas_DoubleClick);
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.BackColor = System.Drawing.SystemColors.Control;
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 22F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(928, 336);
            this.labelNadaEncontrado.TabIndex = 1;
            this.labelNadaEncontrado.Text = "Nada encontrado para este filtro";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PanelFiltro
            // 
            this.PanelFiltro.Controls.Add(this.panelFiltroNormal);
            this.PanelFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelFiltro.Location = new System.Drawing.Point(2, 2);
            this.PanelFiltro.Margin = new System.Windows.Forms.Padding(2);
            this.PanelFiltro.Name = "PanelFiltro";
            this.PanelFiltro.Size = new System.Drawing.Size(930, 135);
            this.PanelFiltro.TabIndex = 0;
            // 
            // panelFiltroNormal
            // 
            this.panelFiltroNormal.Controls.Add(this.groupBoxChave);
            this.panelFiltroNormal.Controls.Add(this.labelQtd);
            this.panelFiltroNormal.Controls.Add(this.groupBoxFornecedor);
            this.panelFiltroNormal.Controls.Add(this.ButtonFiltrar);
            this.panelFiltroNormal.Controls.Add(this.groupBox2);
            this.panelFiltroNormal.Controls.Add(this.groupBox1);
            this.panelFiltroNormal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFiltroNormal.Location = new System.Drawing.Point(0, 0);
            this.panelFiltroNormal.Name = "panelFiltroNormal";
            this.panelFiltroNormal.Size = new System.Drawing.Size(930, 135);
            this.panelFiltroNormal.TabIndex = 0;
            // 
            // groupBoxChave
            // 
            this.groupBoxChave.Controls.Add(this.textBoxChave);
            this.groupBoxChave.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxChave.Location = new System.Drawing.Point(240, 67);
            this.groupBoxChave.Name = "groupBoxChave";
            this.groupBoxChave.Size = new System.Drawing.Size(521, 63);
            this.groupBoxChave.TabIndex = 6;
            this.groupBoxChave.TabStop = false;
            this.groupBoxChave.Text = "Chave CT-e";
            // 
            // textBoxChave
            // 
            this.textBoxChave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxChave.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxChave.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxChave.Location = new System.Drawing.Point(6, 25);
            this.textBoxChave.Name = "textBoxChave";
            this.textBoxChave.Size = new System.Drawing.Size(509, 25);
            this.textBoxChave.TabIndex = 0;
            // 
            // labelQtd
            // 
            this.labelQtd.BackColor = System.Drawing.SystemColors.Control;
            this.labelQtd.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelQtd.ForeColor = System.Drawing.Color.Gray;
            this.labelQtd.Location = new System.Drawing.Point(790, 78);
            this.labelQtd.Name = "labelQtd";
            this.labelQtd.Size = new System.Drawing.Size(130, 48);
            this.labelQtd.TabIndex = 5;
            this.labelQtd.Text = "0";
            this.labelQtd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxFornecedor
            // 
            this.groupBoxFornecedor.Controls.Add(this.ButtonSelecionarFornecedor);
            this.groupBoxFornecedor.Controls.Add(this.TextBoxFornecedor);
            this.groupBoxFornecedor.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxFornecedor.Location = new System.Drawing.Point(344, 3);
            this.groupBoxFornecedor.Name = "groupBoxFornecedor";
            this.groupBoxFornecedor.Size = new System.Drawing.Size(417, 56);
            this.groupBoxFornecedor.TabIndex = 3;
            this.groupBoxFornecedor.TabStop = false;
            this.groupBoxFornecedor.Text = "Destinatário";
            // 
            // ButtonSelecionarFornecedor
            // 
            this.ButtonSelecionarFornecedor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ButtonSelecionarFornecedor.BackColor = System.Drawing.Color.White;
            this.ButtonSelecionarFornecedor.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.ButtonSelecionarFornecedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonSelecionarFornecedor.FlatAppearance.BorderSize = 0;
            this.ButtonSelecionarFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSelecionarFornecedor.Location = new System.Drawing.Point(382, 22);
            this.ButtonSelecionarFornecedor.Name = "ButtonSelecionarFornecedor";
            this.ButtonSelecionarFornecedor.Size = new System.Drawing.Size(28, 25);
            this.ButtonSelecionarFornecedor.TabIndex = 1;
            this.ButtonSelecionarFornecedor.UseVisualStyleBackColor = false;
            this.ButtonSelecionarFornecedor.Click += new System.EventHandler(this.ButtonSelecionarFornecedor_Click);
            // 
            // TextBoxFornecedor
            // 
            this.TextBoxFornecedor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TextBoxFornecedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxFornecedor.Enabled = false;
            this.TextBoxFornecedor.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.TextBoxFornecedor.Location = new System.Drawing.Point(6, 21);
            this.TextBoxFornecedor.Name = "TextBoxFornecedor";
            this.TextBoxFornecedor.Size = new System.Drawing.Size(405, 27);
            this.TextBoxFornecedor.TabIndex = 0;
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
            this.ButtonFiltrar.Location = new System.Drawing.Point(790, 7);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonFiltrar.Size = new System.Drawing.Size(130, 70);
            this.ButtonFiltrar.TabIndex = 4;
            this.ButtonFiltrar.Text = "[F3]";
            this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFiltrar.UseVisualStyleBackColor = false;
            this.ButtonFiltrar.Click += new System.EventHandler(this.ButtonFiltrar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TextBoxNumeroNota);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox2.Location = new System.Drawing.Point(236, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(107, 56);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nota";
            // 
            // TextBoxNumeroNota
            // 
            this.TextBoxNumeroNota.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.TextBoxNumeroNota.Location = new System.Drawing.Point(6, 22);
            this.TextBoxNumeroNota.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.TextBoxNumeroNota.Name = "TextBoxNumeroNota";
            this.TextBoxNumeroNota.Size = new System.Drawing.Size(92, 27);
            this.TextBoxNumeroNota.TabIndex = 0;
            this.TextBoxNumeroNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DateTimeFim);
            this.groupBox1.Controls.Add(this.DateTimeInicio);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox1.Location = new System.Drawing.Point(16, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(215, 125);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data de Emissão";
            // 
            // DateTimeFim
            // 
            this.DateTimeFim.Font = new System.Drawing.Font("Verdana", 12.15F);
            this.DateTimeFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTimeFim.Location = new System.Drawing.Point(58, 74);
            this.DateTimeFim.Name = "DateTimeFim";
            this.DateTimeFim.Size = new System.Drawing.Size(136, 27);
            this.DateTimeFim.TabIndex = 3;
            // 
            // DateTimeInicio
            // 
            this.DateTimeInicio.Font = new System.Drawing.Font("Verdana", 12.25F);
            this.DateTimeInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTimeInicio.Location = new System.Drawing.Point(58, 33);
            this.DateTimeInicio.Name = "DateTimeInicio";
            this.DateTimeInicio.Size = new System.Drawing.Size(136, 27);
            this.DateTimeInicio.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label2.Location = new System.Drawing.Point(14, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 25);
            this.label2.TabIndex = 2;
            this.label2.Text = "Até:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label1.Location = new System.Drawing.Point(14, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "De:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LabelAdministrarAcessos);
            this.panel1.Controls.Add(this.BtnSair);
            this.panel1.Controls.Add(this.ButtonConfirmar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 484);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(928, 74);
            this.panel1.TabIndex = 5;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(9, 53);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 15);
            this.LabelAdministrarAcessos.TabIndex = 2;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(114, 46);
            this.BtnSair.TabIndex = 1;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // ButtonConfirmar
            // 
            this.ButtonConfirmar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.ButtonConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonConfirmar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonConfirmar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.ButtonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonConfirmar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonConfirmar.ForeColor = System.Drawing.Color.White;
            this.ButtonConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.ButtonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonConfirmar.Location = new System.Drawing.Point(761, 7);
            this.ButtonConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonConfirmar.Name = "ButtonConfirmar";
            this.ButtonConfirmar.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonConfirmar.Size = new System.Drawing.Size(158, 56);
            this.ButtonConfirmar.TabIndex = 0;
            this.ButtonConfirmar.Text = "Confirmar";
            this.ButtonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonConfirmar.UseVisualStyleBackColor = false;
            this.ButtonConfirmar.Click += new System.EventHandler(this.ButtonNovo_Click);
            // 
            // FormPesquisaCTe
            // 
            this.AccessibleName = "CT-E-LISTA";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 561);
            this.Controls.Add(this.tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPesquisaCTe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista de CT-e";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPesquisaCTe_FormClosing);
            this.Load += new System.EventHandler(this.FormListaNFeCTe_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormListaNFeCTe_KeyDown);
            this.tableLayoutPanel.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCTe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCTe)).EndInit();
            this.PanelFiltro.ResumeLayout(false);
            this.panelFiltroNormal.ResumeLayout(false);
            this.groupBoxChave.ResumeLayout(false);
            this.groupBoxChave.PerformLayout();
            this.groupBoxFornecedor.ResumeLayout(false);
            this.groupBoxFornecedor.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroNota)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Panel PanelFiltro;
        private DevExpress.XtraGrid.GridControl gridControlCTe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCTe;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button ButtonConfirmar;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.GroupBox groupBoxFornecedor;
        private System.Windows.Forms.Button ButtonSelecionarFornecedor;
        private System.Windows.Forms.TextBox TextBoxFornecedor;
        private System.Windows.Forms.Button ButtonFiltrar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.Label labelQtd;
        private System.Windows.Forms.DateTimePicker DateTimeFim;
        private System.Windows.Forms.DateTimePicker DateTimeInicio;
        private System.Windows.Forms.Panel panelFiltroNormal;
        private System.Windows.Forms.GroupBox groupBoxChave;
        private System.Windows.Forms.TextBox textBoxChave;
        private System.Windows.Forms.NumericUpDown TextBoxNumeroNota;


    }
}
