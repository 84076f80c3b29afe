namespace OBTETIX.Telas.PreVenda
{
    partial class FormOrcamento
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOrcamento));
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.buttonPesquisarPreVenda = new System.Windows.Forms.Button();
            this.textBoxNumeroOrcamento = new System.Windows.Forms.NumericUpDown();
            this.LabelNumeroPreVenda = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnConfirmar = new System.Windows.Forms.Button();
            this.tableLayoutPanelNumeroPrevenda = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNumeroOrcamento)).BeginInit();
            this.tableLayoutPanelNumeroPrevenda.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.buttonPesquisarPreVenda);
            this.panelPrincipal.Controls.Add(this.textBoxNumeroOrcamento);
            this.panelPrincipal.Controls.Add(this.LabelNumeroPreVenda);
            this.panelPrincipal.Controls.Add(this.BtnSair);
            this.panelPrincipal.Controls.Add(this.BtnConfirmar);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(3, 3);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(448, 151);
            this.panelPrincipal.TabIndex = 0;
            // 
            // buttonPesquisarPreVenda
            // 
            this.buttonPesquisarPreVenda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonPesquisarPreVenda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonPesquisarPreVenda.FlatAppearance.BorderSize = 0;
            this.buttonPesquisarPreVenda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPesquisarPreVenda.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonPesquisarPreVenda.ForeColor = System.Drawing.Color.White;
            this.buttonPesquisarPreVenda.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarProduto1;
            this.buttonPesquisarPreVenda.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPesquisarPreVenda.Location = new System.Drawing.Point(123, 84);
            this.buttonPesquisarPreVenda.Name = "buttonPesquisarPreVenda";
            this.buttonPesquisarPreVenda.Padding = new System.Windows.Forms.Padding(10);
            this.buttonPesquisarPreVenda.Size = new System.Drawing.Size(155, 52);
            this.buttonPesquisarPreVenda.TabIndex = 7;
            this.buttonPesquisarPreVenda.Text = "Pesquisar [F2]";
            this.buttonPesquisarPreVenda.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonPesquisarPreVenda, "FormPesquisarEmpresa Orçamento");
            this.buttonPesquisarPreVenda.UseVisualStyleBackColor = false;
            this.buttonPesquisarPreVenda.Click += new System.EventHandler(this.buttonPesquisarPreVenda_Click);
            // 
            // textBoxNumeroOrcamento
            // 
            this.textBoxNumeroOrcamento.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.textBoxNumeroOrcamento.Location = new System.Drawing.Point(9, 31);
            this.textBoxNumeroOrcamento.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.textBoxNumeroOrcamento.Name = "textBoxNumeroOrcamento";
            this.textBoxNumeroOrcamento.Size = new System.Drawing.Size(430, 43);
            this.textBoxNumeroOrcamento.TabIndex = 4;
            this.textBoxNumeroOrcamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.textBoxNumeroOrcamento, "Informe o número da Pré-Venda");
            this.textBoxNumeroOrcamento.Enter += new System.EventHandler(this.textBoxNumeroPreVenda_Enter);
            this.textBoxNumeroOrcamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNumeroPreVenda_KeyDown);
            // 
            // LabelNumeroPreVenda
            // 
            this.LabelNumeroPreVenda.AutoSize = true;
            this.LabelNumeroPreVenda.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelNumeroPreVenda.ForeColor = System.Drawing.Color.Black;
            this.LabelNumeroPreVenda.Location = new System.Drawing.Point(5, 9);
            this.LabelNumeroPreVenda.Name = "LabelNumeroPreVenda";
            this.LabelNumeroPreVenda.Size = new System.Drawing.Size(152, 19);
            this.LabelNumeroPreVenda.TabIndex = 3;
            this.LabelNumeroPreVenda.Text = "Número do Orçamento";
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 84);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(108, 52);
            this.BtnSair.TabIndex = 6;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSair, "Sair da tela");
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnConfirmar
            // 
            this.BtnConfirmar.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.BtnConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnConfirmar.FlatAppearance.BorderSize = 0;
            this.BtnConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnConfirmar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnConfirmar.ForeColor = System.Drawing.Color.White;
            this.BtnConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.BtnConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnConfirmar.Location = new System.Drawing.Point(284, 84);
            this.BtnConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnConfirmar.Name = "BtnConfirmar";
            this.BtnConfirmar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnConfirmar.Size = new System.Drawing.Size(155, 52);
            this.BtnConfirmar.TabIndex = 5;
            this.BtnConfirmar.Text = "Confirmar [F5]";
            this.BtnConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnConfirmar, "Selecionar Orçamento");
            this.BtnConfirmar.UseVisualStyleBackColor = false;
            this.BtnConfirmar.Click += new System.EventHandler(this.BtnConfirmar_Click);
            // 
            // tableLayoutPanelNumeroPrevenda
            // 
            this.tableLayoutPanelNumeroPrevenda.ColumnCount = 1;
            this.tableLayoutPanelNumeroPrevenda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelNumeroPrevenda.Controls.Add(this.panelPrincipal, 0, 0);
            this.tableLayoutPanelNumeroPrevenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelNumeroPrevenda.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelNumeroPrevenda.Name = "tableLayoutPanelNumeroPrevenda";
            this.tableLayoutPanelNumeroPrevenda.RowCount = 1;
            this.tableLayoutPanelNumeroPrevenda.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelNumeroPrevenda.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelNumeroPrevenda.Size = new System.Drawing.Size(454, 157);
            this.tableLayoutPanelNumeroPrevenda.TabIndex = 1;
            // 
            // FormOrcamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 157);
            this.Controls.Add(this.tableLayoutPanelNumeroPrevenda);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOrcamento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Orçamento";
            this.Load += new System.EventHandler(this.FormPreVenda_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPreVenda_KeyDown);
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNumeroOrcamento)).EndInit();
            this.tableLayoutPanelNumeroPrevenda.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panelPrincipal;
        private System.Windows.Forms.NumericUpDown textBoxNumeroOrcamento;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label LabelNumeroPreVenda;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnConfirmar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNumeroPrevenda;
        private System.Windows.Forms.Button buttonPesquisarPreVenda;
    }
}
