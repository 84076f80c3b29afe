namespace OBTETIX.Telas.NFe_NFCe.AlteracaoNFE.Capturas
{
    partial class FormValorFrete
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelModFrete;
        private System.Windows.Forms.ComboBox comboBoxModFrete;
        private System.Windows.Forms.Label labelValor;
        private System.Windows.Forms.NumericUpDown numericValorFrete;
        private System.Windows.Forms.Label labelInfo;
        private DevExpress.XtraGrid.GridControl gridControlProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutos;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Label labelValorPorProduto;
        private System.Windows.Forms.Button buttonSair;
        private System.Windows.Forms.Button BtnConfirmar;
        private System.Windows.Forms.Button buttonAddFormaPagamento;
        private System.Windows.Forms.Label label1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormValorFrete));
            this.labelModFrete = new System.Windows.Forms.Label();
            this.comboBoxModFrete = new System.Windows.Forms.ComboBox();
            this.labelValor = new System.Windows.Forms.Label();
            this.numericValorFrete = new System.Windows.Forms.NumericUpDown();
            this.labelInfo = new System.Windows.Forms.Label();
            this.gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonSair = new System.Windows.Forms.Button();
            this.BtnConfirmar = new System.Windows.Forms.Button();
            this.labelValorPorProduto = new System.Windows.Forms.Label();
            this.buttonAddFormaPagamento = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericValorFrete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelModFrete
            // 
            this.labelModFrete.AutoSize = true;
            this.labelModFrete.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelModFrete.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelModFrete.Location = new System.Drawing.Point(12, 46);
            this.labelModFrete.Name = "labelModFrete";
            this.labelModFrete.Size = new System.Drawing.Size(136, 19);
            this.labelModFrete.TabIndex = 1;
            this.labelModFrete.Text = "Modalidade do Frete";
            // 
            // comboBoxModFrete
            // 
            this.comboBoxModFrete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModFrete.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.comboBoxModFrete.FormattingEnabled = true;
            this.comboBoxModFrete.Items.AddRange(new object[] {
            "0 - Por conta do Emitente ou Destinatario",
            "1 - Por conta do Destinatario",
            "2 - Por conta de Terceiros",
            "3 - Proprio por conta do Remente",
            "4 - Proprio por conta do Destinatario",
            "9 - Sem Frete"});
            this.comboBoxModFrete.Location = new System.Drawing.Point(16, 68);
            this.comboBoxModFrete.Name = "comboBoxModFrete";
            this.comboBoxModFrete.Size = new System.Drawing.Size(436, 35);
            this.comboBoxModFrete.TabIndex = 2;
            // 
            // labelValor
            // 
            this.labelValor.AutoSize = true;
            this.labelValor.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValor.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelValor.Location = new System.Drawing.Point(12, 113);
            this.labelValor.Name = "labelValor";
            this.labelValor.Size = new System.Drawing.Size(41, 19);
            this.labelValor.TabIndex = 3;
            this.labelValor.Text = "Valor";
            this.labelValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericValorFrete
            // 
            this.numericValorFrete.DecimalPlaces = 2;
            this.numericValorFrete.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.numericValorFrete.Location = new System.Drawing.Point(16, 134);
            this.numericValorFrete.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericValorFrete.Name = "numericValorFrete";
            this.numericValorFrete.Size = new System.Drawing.Size(296, 38);
            this.numericValorFrete.TabIndex = 4;
            this.numericValorFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelInfo
            // 
            this.labelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelInfo.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelInfo.ForeColor = System.Drawing.Color.Gray;
            this.labelInfo.Location = new System.Drawing.Point(0, 0);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(464, 39);
            this.labelInfo.TabIndex = 0;
            this.labelInfo.Text = "Inclusão de Frete";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlProdutos
            // 
            this.gridControlProdutos.Location = new System.Drawing.Point(16, 226);
            this.gridControlProdutos.MainView = this.gridViewProdutos;
            this.gridControlProdutos.Name = "gridControlProdutos";
            this.gridControlProdutos.Size = new System.Drawing.Size(436, 267);
            this.gridControlProdutos.TabIndex = 7;
            this.gridControlProdutos.TabStop = false;
            this.gridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos});
            // 
            // gridViewProdutos
            // 
            this.gridViewProdutos.GridControl = this.gridControlProdutos;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewProdutos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProdutos_CellValueChanged);
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.buttonSair);
            this.panelBotoes.Controls.Add(this.BtnConfirmar);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBotoes.Location = new System.Drawing.Point(0, 499);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(464, 69);
            this.panelBotoes.TabIndex = 8;
            // 
            // buttonSair
            // 
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSair.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(16, 7);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(7, 2, 7, 2);
            this.buttonSair.Size = new System.Drawing.Size(90, 55);
            this.buttonSair.TabIndex = 1;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // BtnConfirmar
            // 
            this.BtnConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnConfirmar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.BtnConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnConfirmar.FlatAppearance.BorderSize = 0;
            this.BtnConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnConfirmar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnConfirmar.ForeColor = System.Drawing.Color.White;
            this.BtnConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.BtnConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnConfirmar.Location = new System.Drawing.Point(286, 7);
            this.BtnConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnConfirmar.Name = "BtnConfirmar";
            this.BtnConfirmar.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.BtnConfirmar.Size = new System.Drawing.Size(166, 55);
            this.BtnConfirmar.TabIndex = 0;
            this.BtnConfirmar.Text = "Confirmar [F5]";
            this.BtnConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnConfirmar.UseVisualStyleBackColor = false;
            this.BtnConfirmar.Click += new System.EventHandler(this.BtnConfirmar_Click);
            // 
            // labelValorPorProduto
            // 
            this.labelValorPorProduto.AutoSize = true;
            this.labelValorPorProduto.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorPorProduto.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelValorPorProduto.Location = new System.Drawing.Point(12, 204);
            this.labelValorPorProduto.Name = "labelValorPorProduto";
            this.labelValorPorProduto.Size = new System.Drawing.Size(120, 19);
            this.labelValorPorProduto.TabIndex = 6;
            this.labelValorPorProduto.Text = "Valor por produto";
            // 
            // buttonAddFormaPagamento
            // 
            this.buttonAddFormaPagamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonAddFormaPagamento.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonAddFormaPagamento.FlatAppearance.BorderSize = 0;
            this.buttonAddFormaPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddFormaPagamento.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonAddFormaPagamento.ForeColor = System.Drawing.Color.White;
            this.buttonAddFormaPagamento.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonAddFormaPagamento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddFormaPagamento.Location = new System.Drawing.Point(318, 134);
            this.buttonAddFormaPagamento.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAddFormaPagamento.Name = "buttonAddFormaPagamento";
            this.buttonAddFormaPagamento.Padding = new System.Windows.Forms.Padding(3, 5, 3, 7);
            this.buttonAddFormaPagamento.Size = new System.Drawing.Size(134, 38);
            this.buttonAddFormaPagamento.TabIndex = 5;
            this.buttonAddFormaPagamento.Text = "Confirmar";
            this.buttonAddFormaPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAddFormaPagamento.UseVisualStyleBackColor = false;
            this.buttonAddFormaPagamento.Click += new System.EventHandler(this.buttonAddFormaPagamento_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label1.Location = new System.Drawing.Point(16, 175);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(436, 19);
            this.label1.TabIndex = 6;
            this.label1.Text = "O valor total do frete, é a soma do valor do frete de cada item.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormValorFrete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 568);
            this.Controls.Add(this.buttonAddFormaPagamento);
            this.Controls.Add(this.panelBotoes);
            this.Controls.Add(this.gridControlProdutos);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.labelValor);
            this.Controls.Add(this.numericValorFrete);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelValorPorProduto);
            this.Controls.Add(this.labelModFrete);
            this.Controls.Add(this.comboBoxModFrete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormValorFrete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Valor do Frete";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormValorFrete_FormClosing);
            this.Load += new System.EventHandler(this.FormValorFrete_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormValorFrete_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericValorFrete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
