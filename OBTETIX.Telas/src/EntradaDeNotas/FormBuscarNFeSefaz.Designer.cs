namespace OBTETIX.Telas.EntradaDeNotas
{
    partial class FormBuscarNFeSefaz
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBuscarNFeSefaz));
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnSelecionar = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonBaixarNotas = new System.Windows.Forms.Button();
            this.buttonPrevisualizarDanfe = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelUltimoNSUConsultado = new System.Windows.Forms.Label();
            this.labelQtdNotas = new System.Windows.Forms.Label();
            this.groupBoxStatus = new System.Windows.Forms.GroupBox();
            this.radioButtonTodas = new System.Windows.Forms.RadioButton();
            this.radioButtonAbertas = new System.Windows.Forms.RadioButton();
            this.radioButtonFinalizada = new System.Windows.Forms.RadioButton();
            this.groupBoxPesquisa = new System.Windows.Forms.GroupBox();
            this.TxtBoxDescricao = new System.Windows.Forms.TextBox();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.panelGridNotas = new System.Windows.Forms.Panel();
            this.labelNenhumaNota = new System.Windows.Forms.Label();
            this.gridControlNotasSefaz = new DevExpress.XtraGrid.GridControl();
            this.gridViewNotasSefaz = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxStatus.SuspendLayout();
            this.groupBoxPesquisa.SuspendLayout();
            this.panelGridNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNotasSefaz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotasSefaz)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(14, 8);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(107, 47);
            this.BtnSair.TabIndex = 1;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnSelecionar
            // 
            this.BtnSelecionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSelecionar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.BtnSelecionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSelecionar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSelecionar.FlatAppearance.BorderSize = 0;
            this.BtnSelecionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSelecionar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSelecionar.ForeColor = System.Drawing.Color.White;
            this.BtnSelecionar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.BtnSelecionar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSelecionar.Location = new System.Drawing.Point(1100, 8);
            this.BtnSelecionar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSelecionar.Name = "BtnSelecionar";
            this.BtnSelecionar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSelecionar.Size = new System.Drawing.Size(146, 47);
            this.BtnSelecionar.TabIndex = 0;
            this.BtnSelecionar.Text = "Selecionar";
            this.BtnSelecionar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSelecionar.UseVisualStyleBackColor = false;
            this.BtnSelecionar.Click += new System.EventHandler(this.BtnSelecionar_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelGridNotas, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 144F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1260, 580);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonBaixarNotas);
            this.panel3.Controls.Add(this.buttonPrevisualizarDanfe);
            this.panel3.Controls.Add(this.BtnSair);
            this.panel3.Controls.Add(this.BtnSelecionar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(2, 511);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1256, 67);
            this.panel3.TabIndex = 1;
            // 
            // buttonBaixarNotas
            // 
            this.buttonBaixarNotas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBaixarNotas.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonBaixarNotas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonBaixarNotas.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonBaixarNotas.FlatAppearance.BorderSize = 0;
            this.buttonBaixarNotas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBaixarNotas.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonBaixarNotas.ForeColor = System.Drawing.Color.White;
            this.buttonBaixarNotas.Image = global::OBTETIX.Telas.Properties.Resources.IconDownXml;
            this.buttonBaixarNotas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBaixarNotas.Location = new System.Drawing.Point(680, 8);
            this.buttonBaixarNotas.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonBaixarNotas.Name = "buttonBaixarNotas";
            this.buttonBaixarNotas.Padding = new System.Windows.Forms.Padding(10);
            this.buttonBaixarNotas.Size = new System.Drawing.Size(226, 47);
            this.buttonBaixarNotas.TabIndex = 3;
            this.buttonBaixarNotas.Text = "Baixar notas disponíveis";
            this.buttonBaixarNotas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBaixarNotas.UseVisualStyleBackColor = false;
            this.buttonBaixarNotas.Click += new System.EventHandler(this.buttonBaixarNotas_Click);
            // 
            // buttonPrevisualizarDanfe
            // 
            this.buttonPrevisualizarDanfe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrevisualizarDanfe.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonPrevisualizarDanfe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonPrevisualizarDanfe.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonPrevisualizarDanfe.FlatAppearance.BorderSize = 0;
            this.buttonPrevisualizarDanfe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPrevisualizarDanfe.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonPrevisualizarDanfe.ForeColor = System.Drawing.Color.White;
            this.buttonPrevisualizarDanfe.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonPrevisualizarDanfe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPrevisualizarDanfe.Location = new System.Drawing.Point(912, 8);
            this.buttonPrevisualizarDanfe.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonPrevisualizarDanfe.Name = "buttonPrevisualizarDanfe";
            this.buttonPrevisualizarDanfe.Padding = new System.Windows.Forms.Padding(10);
            this.buttonPrevisualizarDanfe.Size = new System.Drawing.Size(182, 47);
            this.buttonPrevisualizarDanfe.TabIndex = 2;
            this.buttonPrevisualizarDanfe.Text = "Visualizar DANFE";
            this.buttonPrevisualizarDanfe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPrevisualizarDanfe.UseVisualStyleBackColor = false;
            this.buttonPrevisualizarDanfe.Click += new System.EventHandler(this.buttonPrevisualizarDanfe_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelUltimoNSUConsultado);
            this.panel1.Controls.Add(this.labelQtdNotas);
            this.panel1.Controls.Add(this.groupBoxStatus);
            this.panel1.Controls.Add(this.groupBoxPesquisa);
            this.panel1.Controls.Add(this.labelNadaEncontrado);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1254, 138);
            this.panel1.TabIndex = 0;
            // 
            // labelUltimoNSUConsultado
            // 
            this.labelUltimoNSUConsultado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUltimoNSUConsultado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelUltimoNSUConsultado.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelUltimoNSUConsultado.ForeColor = System.Drawing.Color.FromArgb(52, 73, 94);
            this.labelUltimoNSUConsultado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelUltimoNSUConsultado.Location = new System.Drawing.Point(960, 109);
            this.labelUltimoNSUConsultado.Name = "labelUltimoNSUConsultado";
            this.labelUltimoNSUConsultado.Size = new System.Drawing.Size(286, 23);
            this.labelUltimoNSUConsultado.TabIndex = 38;
            this.labelUltimoNSUConsultado.Text = "Último NSU consultado: 0";
            this.labelUltimoNSUConsultado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelUltimoNSUConsultado.DoubleClick += new System.EventHandler(this.labelUltimoNSUConsultado_DoubleClick);
            // 
            // labelQtdNotas
            // 
            this.labelQtdNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQtdNotas.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelQtdNotas.ForeColor = System.Drawing.Color.FromArgb(52, 73, 94);
            this.labelQtdNotas.Location = new System.Drawing.Point(949, 86);
            this.labelQtdNotas.Name = "labelQtdNotas";
            this.labelQtdNotas.Size = new System.Drawing.Size(297, 23);
            this.labelQtdNotas.TabIndex = 37;
            this.labelQtdNotas.Text = "Notas baixadas: 0";
            this.labelQtdNotas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxStatus
            // 
            this.groupBoxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxStatus.Controls.Add(this.radioButtonTodas);
            this.groupBoxStatus.Controls.Add(this.radioButtonAbertas);
            this.groupBoxStatus.Controls.Add(this.radioButtonFinalizada);
            this.groupBoxStatus.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxStatus.ForeColor = System.Drawing.Color.FromArgb(52, 73, 94);
            this.groupBoxStatus.Location = new System.Drawing.Point(955, 5);
            this.groupBoxStatus.Name = "groupBoxStatus";
            this.groupBoxStatus.Size = new System.Drawing.Size(290, 73);
            this.groupBoxStatus.TabIndex = 34;
            this.groupBoxStatus.TabStop = false;
            this.groupBoxStatus.Text = "Status";
            // 
            // radioButtonTodas
            // 
            this.radioButtonTodas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonTodas.Checked = true;
            this.radioButtonTodas.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonTodas.Location = new System.Drawing.Point(204, 35);
            this.radioButtonTodas.Name = "radioButtonTodas";
            this.radioButtonTodas.Size = new System.Drawing.Size(80, 24);
            this.radioButtonTodas.TabIndex = 2;
            this.radioButtonTodas.TabStop = true;
            this.radioButtonTodas.Text = "Todas";
            this.radioButtonTodas.UseVisualStyleBackColor = true;
            this.radioButtonTodas.CheckedChanged += new System.EventHandler(this.radioButtonTodas_CheckedChanged);
            // 
            // radioButtonAbertas
            // 
            this.radioButtonAbertas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonAbertas.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonAbertas.Location = new System.Drawing.Point(115, 35);
            this.radioButtonAbertas.Name = "radioButtonAbertas";
            this.radioButtonAbertas.Size = new System.Drawing.Size(83, 23);
            this.radioButtonAbertas.TabIndex = 1;
            this.radioButtonAbertas.Text = "Abertas";
            this.radioButtonAbertas.UseVisualStyleBackColor = true;
            this.radioButtonAbertas.CheckedChanged += new System.EventHandler(this.radioButtonAbertas_CheckedChanged);
            // 
            // radioButtonFinalizada
            // 
            this.radioButtonFinalizada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonFinalizada.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonFinalizada.Location = new System.Drawing.Point(6, 33);
            this.radioButtonFinalizada.Name = "radioButtonFinalizada";
            this.radioButtonFinalizada.Size = new System.Drawing.Size(93, 23);
            this.radioButtonFinalizada.TabIndex = 0;
            this.radioButtonFinalizada.Text = "Finalizadas";
            this.radioButtonFinalizada.UseVisualStyleBackColor = true;
            this.radioButtonFinalizada.CheckedChanged += new System.EventHandler(this.radioButtonFinalizada_CheckedChanged);
            // 
            // groupBoxPesquisa
            // 
            this.groupBoxPesquisa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxPesquisa.Controls.Add(this.TxtBoxDescricao);
            this.groupBoxPesquisa.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxPesquisa.ForeColor = System.Drawing.Color.FromArgb(52, 73, 94);
            this.groupBoxPesquisa.Location = new System.Drawing.Point(9, 5);
            this.groupBoxPesquisa.Name = "groupBoxPesquisa";
            this.groupBoxPesquisa.Size = new System.Drawing.Size(940, 73);
            this.groupBoxPesquisa.TabIndex = 35;
            this.groupBoxPesquisa.TabStop = false;
            this.groupBoxPesquisa.Text = "Pesquisar Fornecedor e Chave";
            // 
            // TxtBoxDescricao
            // 
            this.TxtBoxDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.TxtBoxDescricao.Location = new System.Drawing.Point(5, 22);
            this.TxtBoxDescricao.Name = "TxtBoxDescricao";
            this.TxtBoxDescricao.Size = new System.Drawing.Size(928, 32);
            this.TxtBoxDescricao.TabIndex = 0;
            this.TxtBoxDescricao.TextChanged += new System.EventHandler(this.TxtBoxDescricao_TextChanged);
            this.TxtBoxDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxDescricao_KeyDown);
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.AutoSize = true;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(10, 85);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(192, 24);
            this.labelNadaEncontrado.TabIndex = 36;
            this.labelNadaEncontrado.Text = "Nada encontrado para:";
            this.labelNadaEncontrado.Visible = false;
            // 
            // panelGridNotas
            // 
            this.panelGridNotas.Controls.Add(this.labelNenhumaNota);
            this.panelGridNotas.Controls.Add(this.gridControlNotasSefaz);
            this.panelGridNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGridNotas.Location = new System.Drawing.Point(3, 147);
            this.panelGridNotas.Name = "panelGridNotas";
            this.panelGridNotas.Size = new System.Drawing.Size(1254, 359);
            this.panelGridNotas.TabIndex = 2;
            // 
            // labelNenhumaNota
            // 
            this.labelNenhumaNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumaNota.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.labelNenhumaNota.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaNota.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumaNota.Name = "labelNenhumaNota";
            this.labelNenhumaNota.Size = new System.Drawing.Size(1254, 359);
            this.labelNenhumaNota.TabIndex = 4;
            this.labelNenhumaNota.Text = "Nenhuma nota disponível";
            this.labelNenhumaNota.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlNotasSefaz
            // 
            this.gridControlNotasSefaz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlNotasSefaz.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlNotasSefaz.Location = new System.Drawing.Point(0, 0);
            this.gridControlNotasSefaz.MainView = this.gridViewNotasSefaz;
            this.gridControlNotasSefaz.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlNotasSefaz.Name = "gridControlNotasSefaz";
            this.gridControlNotasSefaz.Size = new System.Drawing.Size(1254, 359);
            this.gridControlNotasSefaz.TabIndex = 3;
            this.gridControlNotasSefaz.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNotasSefaz});
            // 
            // gridViewNotasSefaz
            // 
            this.gridViewNotasSefaz.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewNotasSefaz.Appearance.Row.Options.UseFont = true;
            this.gridViewNotasSefaz.GridControl = this.gridControlNotasSefaz;
            this.gridViewNotasSefaz.Name = "gridViewNotasSefaz";
            this.gridViewNotasSefaz.OptionsBehavior.Editable = false;
            this.gridViewNotasSefaz.OptionsView.ShowGroupPanel = false;
            this.gridViewNotasSefaz.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewNotasSefaz_RowClick);
            this.gridViewNotasSefaz.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewNotasSefaz_RowCellStyle);
            this.gridViewNotasSefaz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewNotasSefaz_KeyDown);
            this.gridViewNotasSefaz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridViewNotasSefaz_KeyPress);
            // 
            // toolTipController1
            // 
            this.toolTipController1.AllowHtmlText = true;
            // 
            // FormBuscarNFeSefaz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1260, 580);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimizeBox = false;
            this.Name = "FormBuscarNFeSefaz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Buscar NF-e na SEFAZ";
            this.Load += new System.EventHandler(this.BuscarNFeSefaz_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BuscarNFeSefaz_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxStatus.ResumeLayout(false);
            this.groupBoxPesquisa.ResumeLayout(false);
            this.groupBoxPesquisa.PerformLayout();
            this.panelGridNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNotasSefaz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotasSefaz)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnSelecionar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonPrevisualizarDanfe;
        private System.Windows.Forms.Button buttonBaixarNotas;
        private System.Windows.Forms.Panel panelGridNotas;
        private DevExpress.XtraGrid.GridControl gridControlNotasSefaz;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNotasSefaz;
        private System.Windows.Forms.Label labelNenhumaNota;
        private System.Windows.Forms.Label labelUltimoNSUConsultado;
        private System.Windows.Forms.Label labelQtdNotas;
        private System.Windows.Forms.GroupBox groupBoxStatus;
        private System.Windows.Forms.RadioButton radioButtonTodas;
        private System.Windows.Forms.RadioButton radioButtonAbertas;
        private System.Windows.Forms.RadioButton radioButtonFinalizada;
        private System.Windows.Forms.GroupBox groupBoxPesquisa;
        private System.Windows.Forms.TextBox TxtBoxDescricao;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private DevExpress.Utils.ToolTipController toolTipController1;
    }
}
