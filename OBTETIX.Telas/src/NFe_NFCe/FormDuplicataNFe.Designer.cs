namespace OBTETIX.Telas.NFe_NFCe
{
    partial class FormDuplicataNFe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDuplicataNFe));
            this.comboBoxCobrancaQtdDuplicata = new System.Windows.Forms.ComboBox();
            this.numericUpDownCobrancaValorLiq = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCobrancaValorDesc = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCobrancaValorOriginal = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.gridControlDuplicatas = new DevExpress.XtraGrid.GridControl();
            this.gridViewDuplicatas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumDuplicata = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.labelCobrancaParcelas = new System.Windows.Forms.Label();
            this.labelValorLiquidoCobranca = new System.Windows.Forms.Label();
            this.labelValorDescontoCobranca = new System.Windows.Forms.Label();
            this.labelValorOriginalCobranca = new System.Windows.Forms.Label();
            this.tableLayoutPanelItens = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelGeral = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBotoes = new System.Windows.Forms.TableLayoutPanel();
            this.BtnConfirmar = new System.Windows.Forms.Button();
            this.buttonSair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCobrancaValorLiq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCobrancaValorDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCobrancaValorOriginal)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDuplicatas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDuplicatas)).BeginInit();
            this.tableLayoutPanelItens.SuspendLayout();
            this.tableLayoutPanelGeral.SuspendLayout();
            this.tableLayoutPanelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxCobrancaQtdDuplicata
            // 
            this.comboBoxCobrancaQtdDuplicata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxCobrancaQtdDuplicata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCobrancaQtdDuplicata.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.comboBoxCobrancaQtdDuplicata.FormattingEnabled = true;
            this.comboBoxCobrancaQtdDuplicata.Location = new System.Drawing.Point(465, 23);
            this.comboBoxCobrancaQtdDuplicata.Name = "comboBoxCobrancaQtdDuplicata";
            this.comboBoxCobrancaQtdDuplicata.Size = new System.Drawing.Size(150, 25);
            this.comboBoxCobrancaQtdDuplicata.TabIndex = 49;
            this.comboBoxCobrancaQtdDuplicata.SelectedIndexChanged += new System.EventHandler(this.comboBoxCobrancaQtdDuplicata_SelectedIndexChanged);
            // 
            // numericUpDownCobrancaValorLiq
            // 
            this.numericUpDownCobrancaValorLiq.DecimalPlaces = 2;
            this.numericUpDownCobrancaValorLiq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownCobrancaValorLiq.Enabled = false;
            this.numericUpDownCobrancaValorLiq.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.numericUpDownCobrancaValorLiq.Location = new System.Drawing.Point(311, 23);
            this.numericUpDownCobrancaValorLiq.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownCobrancaValorLiq.Name = "numericUpDownCobrancaValorLiq";
            this.numericUpDownCobrancaValorLiq.Size = new System.Drawing.Size(148, 25);
            this.numericUpDownCobrancaValorLiq.TabIndex = 46;
            this.numericUpDownCobrancaValorLiq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownCobrancaValorDesc
            // 
            this.numericUpDownCobrancaValorDesc.DecimalPlaces = 2;
            this.numericUpDownCobrancaValorDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownCobrancaValorDesc.Enabled = false;
            this.numericUpDownCobrancaValorDesc.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.numericUpDownCobrancaValorDesc.Location = new System.Drawing.Point(157, 23);
            this.numericUpDownCobrancaValorDesc.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownCobrancaValorDesc.Name = "numericUpDownCobrancaValorDesc";
            this.numericUpDownCobrancaValorDesc.Size = new System.Drawing.Size(148, 25);
            this.numericUpDownCobrancaValorDesc.TabIndex = 47;
            this.numericUpDownCobrancaValorDesc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownCobrancaValorOriginal
            // 
            this.numericUpDownCobrancaValorOriginal.DecimalPlaces = 2;
            this.numericUpDownCobrancaValorOriginal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownCobrancaValorOriginal.Enabled = false;
            this.numericUpDownCobrancaValorOriginal.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownCobrancaValorOriginal.Location = new System.Drawing.Point(3, 23);
            this.numericUpDownCobrancaValorOriginal.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownCobrancaValorOriginal.Name = "numericUpDownCobrancaValorOriginal";
            this.numericUpDownCobrancaValorOriginal.Size = new System.Drawing.Size(148, 25);
            this.numericUpDownCobrancaValorOriginal.TabIndex = 48;
            this.numericUpDownCobrancaValorOriginal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.gridControlDuplicatas);
            this.groupBox3.Controls.Add(this.labelNenhumDuplicata);
            this.groupBox3.Controls.Add(this.textBox4);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBox3.Location = new System.Drawing.Point(3, 63);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(618, 313);
            this.groupBox3.TabIndex = 45;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Duplicatas";
            // 
            // gridControlDuplicatas
            // 
            this.gridControlDuplicatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDuplicatas.Location = new System.Drawing.Point(3, 19);
            this.gridControlDuplicatas.MainView = this.gridViewDuplicatas;
            this.gridControlDuplicatas.Name = "gridControlDuplicatas";
            this.gridControlDuplicatas.Size = new System.Drawing.Size(612, 291);
            this.gridControlDuplicatas.TabIndex = 21;
            this.gridControlDuplicatas.TabStop = false;
            this.gridControlDuplicatas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDuplicatas});
            // 
            // gridViewDuplicatas
            // 
            this.gridViewDuplicatas.GridControl = this.gridControlDuplicatas;
            this.gridViewDuplicatas.Name = "gridViewDuplicatas";
            this.gridViewDuplicatas.OptionsBehavior.AllowSortAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDuplicatas.OptionsCustomization.AllowSort = false;
            this.gridViewDuplicatas.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDuplicatas.OptionsMenu.EnableFooterMenu = false;
            this.gridViewDuplicatas.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewDuplicatas.OptionsView.ShowGroupPanel = false;
            this.gridViewDuplicatas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDuplicatas_CellValueChanged);
            this.gridViewDuplicatas.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewDuplicatas_ValidatingEditor);
            // 
            // labelNenhumDuplicata
            // 
            this.labelNenhumDuplicata.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelNenhumDuplicata.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNenhumDuplicata.Location = new System.Drawing.Point(6, 23);
            this.labelNenhumDuplicata.Name = "labelNenhumDuplicata";
            this.labelNenhumDuplicata.Size = new System.Drawing.Size(973, 23);
            this.labelNenhumDuplicata.TabIndex = 22;
            this.labelNenhumDuplicata.Text = "Nenhuma duplicata incluída";
            this.labelNenhumDuplicata.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox4
            // 
            this.textBox4.Enabled = false;
            this.textBox4.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.textBox4.Location = new System.Drawing.Point(14, 154);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(268, 22);
            this.textBox4.TabIndex = 20;
            // 
            // labelCobrancaParcelas
            // 
            this.labelCobrancaParcelas.AutoSize = true;
            this.labelCobrancaParcelas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCobrancaParcelas.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelCobrancaParcelas.Location = new System.Drawing.Point(465, 0);
            this.labelCobrancaParcelas.Name = "labelCobrancaParcelas";
            this.labelCobrancaParcelas.Size = new System.Drawing.Size(150, 20);
            this.labelCobrancaParcelas.TabIndex = 43;
            this.labelCobrancaParcelas.Text = "Parcelas";
            // 
            // labelValorLiquidoCobranca
            // 
            this.labelValorLiquidoCobranca.AutoSize = true;
            this.labelValorLiquidoCobranca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorLiquidoCobranca.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelValorLiquidoCobranca.Location = new System.Drawing.Point(311, 0);
            this.labelValorLiquidoCobranca.Name = "labelValorLiquidoCobranca";
            this.labelValorLiquidoCobranca.Size = new System.Drawing.Size(148, 20);
            this.labelValorLiquidoCobranca.TabIndex = 44;
            this.labelValorLiquidoCobranca.Text = "Valor Líquido";
            // 
            // labelValorDescontoCobranca
            // 
            this.labelValorDescontoCobranca.AutoSize = true;
            this.labelValorDescontoCobranca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorDescontoCobranca.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelValorDescontoCobranca.Location = new System.Drawing.Point(157, 0);
            this.labelValorDescontoCobranca.Name = "labelValorDescontoCobranca";
            this.labelValorDescontoCobranca.Size = new System.Drawing.Size(148, 20);
            this.labelValorDescontoCobranca.TabIndex = 42;
            this.labelValorDescontoCobranca.Text = "Valor do Desconto";
            // 
            // labelValorOriginalCobranca
            // 
            this.labelValorOriginalCobranca.AutoSize = true;
            this.labelValorOriginalCobranca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorOriginalCobranca.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelValorOriginalCobranca.Location = new System.Drawing.Point(3, 0);
            this.labelValorOriginalCobranca.Name = "labelValorOriginalCobranca";
            this.labelValorOriginalCobranca.Size = new System.Drawing.Size(148, 20);
            this.labelValorOriginalCobranca.TabIndex = 41;
            this.labelValorOriginalCobranca.Text = "Valor Original";
            // 
            // tableLayoutPanelItens
            // 
            this.tableLayoutPanelItens.ColumnCount = 4;
            this.tableLayoutPanelItens.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelItens.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelItens.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelItens.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelItens.Controls.Add(this.labelValorOriginalCobranca, 0, 0);
            this.tableLayoutPanelItens.Controls.Add(this.numericUpDownCobrancaValorOriginal, 0, 1);
            this.tableLayoutPanelItens.Controls.Add(this.labelValorDescontoCobranca, 1, 0);
            this.tableLayoutPanelItens.Controls.Add(this.numericUpDownCobrancaValorDesc, 1, 1);
            this.tableLayoutPanelItens.Controls.Add(this.labelValorLiquidoCobranca, 2, 0);
            this.tableLayoutPanelItens.Controls.Add(this.numericUpDownCobrancaValorLiq, 2, 1);
            this.tableLayoutPanelItens.Controls.Add(this.labelCobrancaParcelas, 3, 0);
            this.tableLayoutPanelItens.Controls.Add(this.comboBoxCobrancaQtdDuplicata, 3, 1);
            this.tableLayoutPanelItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelItens.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelItens.Name = "tableLayoutPanelItens";
            this.tableLayoutPanelItens.RowCount = 2;
            this.tableLayoutPanelItens.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelItens.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelItens.Size = new System.Drawing.Size(618, 54);
            this.tableLayoutPanelItens.TabIndex = 50;
            // 
            // tableLayoutPanelGeral
            // 
            this.tableLayoutPanelGeral.ColumnCount = 1;
            this.tableLayoutPanelGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGeral.Controls.Add(this.tableLayoutPanelItens, 0, 0);
            this.tableLayoutPanelGeral.Controls.Add(this.groupBox3, 0, 1);
            this.tableLayoutPanelGeral.Controls.Add(this.tableLayoutPanelBotoes, 0, 2);
            this.tableLayoutPanelGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGeral.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelGeral.Name = "tableLayoutPanelGeral";
            this.tableLayoutPanelGeral.RowCount = 3;
            this.tableLayoutPanelGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanelGeral.Size = new System.Drawing.Size(624, 441);
            this.tableLayoutPanelGeral.TabIndex = 51;
            // 
            // tableLayoutPanelBotoes
            // 
            this.tableLayoutPanelBotoes.ColumnCount = 3;
            this.tableLayoutPanelBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanelBotoes.Controls.Add(this.buttonSair, 0, 0);
            this.tableLayoutPanelBotoes.Controls.Add(this.BtnConfirmar, 2, 0);
            this.tableLayoutPanelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBotoes.Location = new System.Drawing.Point(3, 382);
            this.tableLayoutPanelBotoes.Name = "tableLayoutPanelBotoes";
            this.tableLayoutPanelBotoes.RowCount = 1;
            this.tableLayoutPanelBotoes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBotoes.Size = new System.Drawing.Size(618, 56);
            this.tableLayoutPanelBotoes.TabIndex = 51;
            // 
            // BtnConfirmar
            // 
            this.BtnConfirmar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.BtnConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnConfirmar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnConfirmar.FlatAppearance.BorderSize = 0;
            this.BtnConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnConfirmar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnConfirmar.ForeColor = System.Drawing.Color.White;
            this.BtnConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconSendNfce2;
            this.BtnConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnConfirmar.Location = new System.Drawing.Point(461, 7);
            this.BtnConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnConfirmar.Name = "BtnConfirmar";
            this.BtnConfirmar.Padding = new System.Windows.Forms.Padding(5);
            this.BtnConfirmar.Size = new System.Drawing.Size(154, 44);
            this.BtnConfirmar.TabIndex = 6;
            this.BtnConfirmar.Text = "Confirmar [F5]";
            this.BtnConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnConfirmar.UseVisualStyleBackColor = false;
            this.BtnConfirmar.Click += new System.EventHandler(this.BtnConfirmar_Click);
            // 
            // buttonSair
            // 
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSair.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSair.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(3, 7);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.buttonSair.Size = new System.Drawing.Size(114, 44);
            this.buttonSair.TabIndex = 10;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // FormDuplicataNFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 441);
            this.Controls.Add(this.tableLayoutPanelGeral);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FormDuplicataNFe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ajustar Duplicatas da NFe";
            this.Shown += new System.EventHandler(this.FormDuplicataNFe_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCobrancaValorLiq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCobrancaValorDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCobrancaValorOriginal)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDuplicatas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDuplicatas)).EndInit();
            this.tableLayoutPanelItens.ResumeLayout(false);
            this.tableLayoutPanelItens.PerformLayout();
            this.tableLayoutPanelGeral.ResumeLayout(false);
            this.tableLayoutPanelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ComboBox comboBoxCobrancaQtdDuplicata;
        private System.Windows.Forms.NumericUpDown numericUpDownCobrancaValorLiq;
        private System.Windows.Forms.NumericUpDown numericUpDownCobrancaValorDesc;
        private System.Windows.Forms.NumericUpDown numericUpDownCobrancaValorOriginal;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraGrid.GridControl gridControlDuplicatas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDuplicatas;
        private System.Windows.Forms.Label labelNenhumDuplicata;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label labelCobrancaParcelas;
        private System.Windows.Forms.Label labelValorLiquidoCobranca;
        private System.Windows.Forms.Label labelValorDescontoCobranca;
        private System.Windows.Forms.Label labelValorOriginalCobranca;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelItens;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGeral;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBotoes;
        private System.Windows.Forms.Button BtnConfirmar;
        private System.Windows.Forms.Button buttonSair;
    }
}
