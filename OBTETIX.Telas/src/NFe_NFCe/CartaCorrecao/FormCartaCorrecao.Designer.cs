namespace OBTETIX.Telas.NFe_NFCe.CartaCorrecao
{
    partial class FormCartaCorrecao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCartaCorrecao));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonEnviar = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelProdutos = new System.Windows.Forms.Panel();
            this.tableLayoutPanelProdutos = new System.Windows.Forms.TableLayoutPanel();
            this.panelGridProdutos = new System.Windows.Forms.Panel();
            this.richTextBoxDescricao = new System.Windows.Forms.RichTextBox();
            this.panelCabProdutos = new System.Windows.Forms.Panel();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.panelCabecalho = new System.Windows.Forms.Panel();
            this.labelQtdCaracteres = new System.Windows.Forms.Label();
            this.dateEditData = new DevExpress.XtraEditors.DateEdit();
            this.labelData = new System.Windows.Forms.Label();
            this.NumericUpDownSequencia = new System.Windows.Forms.NumericUpDown();
            this.labelNumIdentificacao = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelChave = new System.Windows.Forms.Label();
            this.textBoxNumProtocolo = new System.Windows.Forms.TextBox();
            this.textBoxChave = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelProdutos.SuspendLayout();
            this.tableLayoutPanelProdutos.SuspendLayout();
            this.panelGridProdutos.SuspendLayout();
            this.panelCabProdutos.SuspendLayout();
            this.panelCabecalho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownSequencia)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74.81203F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.18797F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelProdutos, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelCabecalho, 0, 0);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(734, 461);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelBotoes, 2);
            this.panelBotoes.Controls.Add(this.buttonEnviar);
            this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoes.Controls.Add(this.buttonNovo);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 384);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(728, 74);
            this.panelBotoes.TabIndex = 2;
            // 
            // buttonEnviar
            // 
            this.buttonEnviar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEnviar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonEnviar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEnviar.FlatAppearance.BorderSize = 0;
            this.buttonEnviar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEnviar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonEnviar.ForeColor = System.Drawing.Color.White;
            this.buttonEnviar.Image = global::OBTETIX.Telas.Properties.Resources.IconSendNfce2;
            this.buttonEnviar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEnviar.Location = new System.Drawing.Point(589, 7);
            this.buttonEnviar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEnviar.Name = "buttonEnviar";
            this.buttonEnviar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonEnviar.Size = new System.Drawing.Size(130, 52);
            this.buttonEnviar.TabIndex = 28;
            this.buttonEnviar.Text = "Enviar Sefaz";
            this.buttonEnviar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEnviar.UseVisualStyleBackColor = false;
            this.buttonEnviar.Click += new System.EventHandler(this.buttonEnviar_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 50);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 27;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // buttonNovo
            // 
            this.buttonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.buttonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovo.FlatAppearance.BorderSize = 0;
            this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonNovo.ForeColor = System.Drawing.Color.White;
            this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(124, 8);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(10);
            this.buttonNovo.Size = new System.Drawing.Size(135, 52);
            this.buttonNovo.TabIndex = 24;
            this.buttonNovo.TabStop = false;
            this.buttonNovo.Text = "Novo [F3]";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 8);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 39);
            this.BtnSair.TabIndex = 26;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelProdutos
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelProdutos, 2);
            this.panelProdutos.Controls.Add(this.tableLayoutPanelProdutos);
            this.panelProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProdutos.Location = new System.Drawing.Point(3, 123);
            this.panelProdutos.Name = "panelProdutos";
            this.panelProdutos.Size = new System.Drawing.Size(728, 255);
            this.panelProdutos.TabIndex = 1;
            // 
            // tableLayoutPanelProdutos
            // 
            this.tableLayoutPanelProdutos.ColumnCount = 1;
            this.tableLayoutPanelProdutos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProdutos.Controls.Add(this.panelGridProdutos, 0, 0);
            this.tableLayoutPanelProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelProdutos.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelProdutos.Name = "tableLayoutPanelProdutos";
            this.tableLayoutPanelProdutos.RowCount = 1;
            this.tableLayoutPanelProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 255F));
            this.tableLayoutPanelProdutos.Size = new System.Drawing.Size(728, 255);
            this.tableLayoutPanelProdutos.TabIndex = 0;
            // 
            // panelGridProdutos
            // 
            this.panelGridProdutos.Controls.Add(this.richTextBoxDescricao);
            this.panelGridProdutos.Controls.Add(this.panelCabProdutos);
            this.panelGridProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGridProdutos.Location = new System.Drawing.Point(3, 3);
            this.panelGridProdutos.Name = "panelGridProdutos";
            this.panelGridProdutos.Size = new System.Drawing.Size(722, 249);
            this.panelGridProdutos.TabIndex = 1;
            // 
            // richTextBoxDescricao
            // 
            this.richTextBoxDescricao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxDescricao.Location = new System.Drawing.Point(0, 27);
            this.richTextBoxDescricao.MaxLength = 1000;
            this.richTextBoxDescricao.Name = "richTextBoxDescricao";
            this.richTextBoxDescricao.Size = new System.Drawing.Size(722, 222);
            this.richTextBoxDescricao.TabIndex = 3;
            this.richTextBoxDescricao.Text = "";
            this.richTextBoxDescricao.TextChanged += new System.EventHandler(this.richTextBoxDescricao_TextChanged);
            // 
            // panelCabProdutos
            // 
            this.panelCabProdutos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.panelCabProdutos.Controls.Add(this.labelDescricao);
            this.panelCabProdutos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabProdutos.Location = new System.Drawing.Point(0, 0);
            this.panelCabProdutos.Name = "panelCabProdutos";
            this.panelCabProdutos.Size = new System.Drawing.Size(722, 27);
            this.panelCabProdutos.TabIndex = 2;
            // 
            // labelDescricao
            // 
            this.labelDescricao.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelDescricao.ForeColor = System.Drawing.Color.White;
            this.labelDescricao.Location = new System.Drawing.Point(0, 0);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(206, 27);
            this.labelDescricao.TabIndex = 12;
            this.labelDescricao.Text = "Descrição";
            this.labelDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelCabecalho
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelCabecalho, 2);
            this.panelCabecalho.Controls.Add(this.labelQtdCaracteres);
            this.panelCabecalho.Controls.Add(this.dateEditData);
            this.panelCabecalho.Controls.Add(this.labelData);
            this.panelCabecalho.Controls.Add(this.NumericUpDownSequencia);
            this.panelCabecalho.Controls.Add(this.labelNumIdentificacao);
            this.panelCabecalho.Controls.Add(this.label1);
            this.panelCabecalho.Controls.Add(this.labelChave);
            this.panelCabecalho.Controls.Add(this.textBoxNumProtocolo);
            this.panelCabecalho.Controls.Add(this.textBoxChave);
            this.panelCabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCabecalho.Location = new System.Drawing.Point(3, 3);
            this.panelCabecalho.Name = "panelCabecalho";
            this.panelCabecalho.Size = new System.Drawing.Size(728, 114);
            this.panelCabecalho.TabIndex = 0;
            // 
            // labelQtdCaracteres
            // 
            this.labelQtdCaracteres.Font = new System.Drawing.Font("Segoe WP", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelQtdCaracteres.Location = new System.Drawing.Point(626, 81);
            this.labelQtdCaracteres.Name = "labelQtdCaracteres";
            this.labelQtdCaracteres.Size = new System.Drawing.Size(81, 20);
            this.labelQtdCaracteres.TabIndex = 100;
            this.labelQtdCaracteres.Text = "0";
            this.labelQtdCaracteres.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateEditData
            // 
            this.dateEditData.EditValue = null;
            this.dateEditData.Enabled = false;
            this.dateEditData.Location = new System.Drawing.Point(20, 26);
            this.dateEditData.Name = "dateEditData";
            this.dateEditData.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.dateEditData.Properties.Appearance.Options.UseFont = true;
            this.dateEditData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditData.Properties.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.dateEditData.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditData.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.dateEditData.Size = new System.Drawing.Size(189, 26);
            this.dateEditData.TabIndex = 12;
            // 
            // labelData
            // 
            this.labelData.AutoSize = true;
            this.labelData.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelData.ForeColor = System.Drawing.Color.Black;
            this.labelData.Location = new System.Drawing.Point(16, 2);
            this.labelData.Name = "labelData";
            this.labelData.Size = new System.Drawing.Size(41, 20);
            this.labelData.TabIndex = 11;
            this.labelData.Text = "Data";
            this.labelData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NumericUpDownSequencia
            // 
            this.NumericUpDownSequencia.Enabled = false;
            this.NumericUpDownSequencia.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.NumericUpDownSequencia.Location = new System.Drawing.Point(215, 27);
            this.NumericUpDownSequencia.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.NumericUpDownSequencia.Name = "NumericUpDownSequencia";
            this.NumericUpDownSequencia.Size = new System.Drawing.Size(94, 27);
            this.NumericUpDownSequencia.TabIndex = 0;
            this.NumericUpDownSequencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelNumIdentificacao
            // 
            this.labelNumIdentificacao.AutoSize = true;
            this.labelNumIdentificacao.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelNumIdentificacao.ForeColor = System.Drawing.Color.Black;
            this.labelNumIdentificacao.Location = new System.Drawing.Point(211, 2);
            this.labelNumIdentificacao.Name = "labelNumIdentificacao";
            this.labelNumIdentificacao.Size = new System.Drawing.Size(102, 20);
            this.labelNumIdentificacao.TabIndex = 11;
            this.labelNumIdentificacao.Text = "Nº Sequencial";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(311, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 20);
            this.label1.TabIndex = 11;
            this.label1.Text = "Nº Protocolo";
            // 
            // labelChave
            // 
            this.labelChave.AutoSize = true;
            this.labelChave.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelChave.ForeColor = System.Drawing.Color.Black;
            this.labelChave.Location = new System.Drawing.Point(16, 54);
            this.labelChave.Name = "labelChave";
            this.labelChave.Size = new System.Drawing.Size(49, 20);
            this.labelChave.TabIndex = 11;
            this.labelChave.Text = "Chave";
            // 
            // textBoxNumProtocolo
            // 
            this.textBoxNumProtocolo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxNumProtocolo.Enabled = false;
            this.textBoxNumProtocolo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxNumProtocolo.Location = new System.Drawing.Point(315, 25);
            this.textBoxNumProtocolo.MaxLength = 100;
            this.textBoxNumProtocolo.Name = "textBoxNumProtocolo";
            this.textBoxNumProtocolo.Size = new System.Drawing.Size(216, 29);
            this.textBoxNumProtocolo.TabIndex = 10;
            this.textBoxNumProtocolo.TextChanged += new System.EventHandler(this.TextChangeAlteracoes);
            // 
            // textBoxChave
            // 
            this.textBoxChave.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxChave.Enabled = false;
            this.textBoxChave.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxChave.Location = new System.Drawing.Point(20, 77);
            this.textBoxChave.MaxLength = 100;
            this.textBoxChave.Name = "textBoxChave";
            this.textBoxChave.Size = new System.Drawing.Size(511, 29);
            this.textBoxChave.TabIndex = 10;
            this.textBoxChave.TextChanged += new System.EventHandler(this.TextChangeAlteracoes);
            // 
            // FormCartaCorrecao
            // 
            this.AccessibleName = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 461);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCartaCorrecao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Carta de Correção";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCartaCorrecao_FormClosing);
            this.Load += new System.EventHandler(this.FormCartaCorrecao_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCartaCorrecao_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.panelProdutos.ResumeLayout(false);
            this.tableLayoutPanelProdutos.ResumeLayout(false);
            this.panelGridProdutos.ResumeLayout(false);
            this.panelCabProdutos.ResumeLayout(false);
            this.panelCabecalho.ResumeLayout(false);
            this.panelCabecalho.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownSequencia)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelCabecalho;
        private System.Windows.Forms.Panel panelProdutos;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button buttonNovo;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.TextBox textBoxChave;
        private System.Windows.Forms.Label labelChave;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelProdutos;
        private System.Windows.Forms.Panel panelGridProdutos;
        private System.Windows.Forms.Panel panelCabProdutos;
        private System.Windows.Forms.NumericUpDown NumericUpDownSequencia;
        private System.Windows.Forms.Label labelNumIdentificacao;
        private System.Windows.Forms.Button buttonEnviar;
        private System.Windows.Forms.RichTextBox richTextBoxDescricao;
        private DevExpress.XtraEditors.DateEdit dateEditData;
        private System.Windows.Forms.Label labelData;
        private System.Windows.Forms.Label labelQtdCaracteres;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxNumProtocolo;
    }
}
