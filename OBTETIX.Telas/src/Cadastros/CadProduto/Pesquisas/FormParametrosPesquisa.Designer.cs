using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace OBTETIX.Telas.Cadastros.CadProduto.Pesquisas
{
    partial class FormParametrosPesquisa
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormParametrosPesquisa));
            this.groupBoxCodigoFornecedor = new System.Windows.Forms.GroupBox();
            this.toggleSwitchStatusProduto = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchPesquisaAvancada = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxFonteGrid = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownTamanhoFonte = new System.Windows.Forms.NumericUpDown();
            this.checkedComboBoxEditGrupo = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelGrupo = new System.Windows.Forms.Label();
            this.labelSubGrupo = new System.Windows.Forms.Label();
            this.checkedComboBoxEditSubGrupo = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelFabricante = new System.Windows.Forms.Label();
            this.checkedComboBoxEditFabricante = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.groupBoxCodigoFornecedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchStatusProduto.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPesquisaAvancada.Properties)).BeginInit();
            this.groupBoxFonteGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTamanhoFonte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditGrupo.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditSubGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditFabricante.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxCodigoFornecedor
            // 
            this.groupBoxCodigoFornecedor.Controls.Add(this.toggleSwitchStatusProduto);
            this.groupBoxCodigoFornecedor.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxCodigoFornecedor.Location = new System.Drawing.Point(12, 92);
            this.groupBoxCodigoFornecedor.Name = "groupBoxCodigoFornecedor";
            this.groupBoxCodigoFornecedor.Size = new System.Drawing.Size(184, 74);
            this.groupBoxCodigoFornecedor.TabIndex = 0;
            this.groupBoxCodigoFornecedor.TabStop = false;
            this.groupBoxCodigoFornecedor.Text = "Códigos de Fornecedor";
            // 
            // toggleSwitchStatusProduto
            // 
            this.toggleSwitchStatusProduto.EditValue = true;
            this.toggleSwitchStatusProduto.Location = new System.Drawing.Point(13, 28);
            this.toggleSwitchStatusProduto.Margin = new System.Windows.Forms.Padding(2);
            this.toggleSwitchStatusProduto.Name = "toggleSwitchStatusProduto";
            this.toggleSwitchStatusProduto.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchStatusProduto.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchStatusProduto.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchStatusProduto.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchStatusProduto.Properties.OffText = "Não";
            this.toggleSwitchStatusProduto.Properties.OnText = "Sim";
            this.toggleSwitchStatusProduto.ShowToolTips = false;
            this.toggleSwitchStatusProduto.Size = new System.Drawing.Size(117, 29);
            this.toggleSwitchStatusProduto.TabIndex = 40;
            this.toggleSwitchStatusProduto.TabStop = false;
            this.toggleSwitchStatusProduto.Toggled += new System.EventHandler(this.toggleSwitchStatusProduto_Toggled);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.toggleSwitchPesquisaAvancada);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(184, 74);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pesquisa Avancada";
            // 
            // toggleSwitchPesquisaAvancada
            // 
            this.toggleSwitchPesquisaAvancada.EditValue = true;
            this.toggleSwitchPesquisaAvancada.Location = new System.Drawing.Point(11, 28);
            this.toggleSwitchPesquisaAvancada.Margin = new System.Windows.Forms.Padding(2);
            this.toggleSwitchPesquisaAvancada.Name = "toggleSwitchPesquisaAvancada";
            this.toggleSwitchPesquisaAvancada.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.toggleSwitchPesquisaAvancada.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchPesquisaAvancada.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchPesquisaAvancada.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchPesquisaAvancada.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchPesquisaAvancada.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchPesquisaAvancada.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchPesquisaAvancada.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchPesquisaAvancada.Properties.OffText = "Não";
            this.toggleSwitchPesquisaAvancada.Properties.OnText = "Sim";
            this.toggleSwitchPesquisaAvancada.ShowToolTips = false;
            this.toggleSwitchPesquisaAvancada.Size = new System.Drawing.Size(117, 29);
            this.toggleSwitchPesquisaAvancada.TabIndex = 40;
            this.toggleSwitchPesquisaAvancada.TabStop = false;
            this.toggleSwitchPesquisaAvancada.Toggled += new System.EventHandler(this.toggleSwitchPesquisaAvancada_Toggled);
            // 
            // groupBoxFonteGrid
            // 
            this.groupBoxFonteGrid.Controls.Add(this.label1);
            this.groupBoxFonteGrid.Controls.Add(this.numericUpDownTamanhoFonte);
            this.groupBoxFonteGrid.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxFonteGrid.Location = new System.Drawing.Point(202, 12);
            this.groupBoxFonteGrid.Name = "groupBoxFonteGrid";
            this.groupBoxFonteGrid.Size = new System.Drawing.Size(141, 154);
            this.groupBoxFonteGrid.TabIndex = 1;
            this.groupBoxFonteGrid.TabStop = false;
            this.groupBoxFonteGrid.Text = "Customizar Grid";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 19);
            this.label1.TabIndex = 1;
            this.label1.Text = "Tamanho Fonte";
            // 
            // numericUpDownTamanhoFonte
            // 
            this.numericUpDownTamanhoFonte.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.numericUpDownTamanhoFonte.Location = new System.Drawing.Point(10, 55);
            this.numericUpDownTamanhoFonte.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownTamanhoFonte.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numericUpDownTamanhoFonte.Name = "numericUpDownTamanhoFonte";
            this.numericUpDownTamanhoFonte.Size = new System.Drawing.Size(120, 25);
            this.numericUpDownTamanhoFonte.TabIndex = 0;
            this.numericUpDownTamanhoFonte.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numericUpDownTamanhoFonte.ValueChanged += new System.EventHandler(this.numericUpDownTamanhoFonte_ValueChanged);
            // 
            // checkedComboBoxEditGrupo
            // 
            this.checkedComboBoxEditGrupo.Location = new System.Drawing.Point(13, 44);
            this.checkedComboBoxEditGrupo.Name = "checkedComboBoxEditGrupo";
            this.checkedComboBoxEditGrupo.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.checkedComboBoxEditGrupo.Properties.Appearance.Options.UseFont = true;
            this.checkedComboBoxEditGrupo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.checkedComboBoxEditGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditGrupo.Size = new System.Drawing.Size(307, 28);
            this.checkedComboBoxEditGrupo.TabIndex = 6;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelFabricante);
            this.groupBox2.Controls.Add(this.checkedComboBoxEditFabricante);
            this.groupBox2.Controls.Add(this.labelSubGrupo);
            this.groupBox2.Controls.Add(this.checkedComboBoxEditSubGrupo);
            this.groupBox2.Controls.Add(this.labelGrupo);
            this.groupBox2.Controls.Add(this.checkedComboBoxEditGrupo);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox2.Location = new System.Drawing.Point(12, 172);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(331, 184);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Filtros adicionais";
            // 
            // labelGrupo
            // 
            this.labelGrupo.AutoSize = true;
            this.labelGrupo.Location = new System.Drawing.Point(9, 22);
            this.labelGrupo.Name = "labelGrupo";
            this.labelGrupo.Size = new System.Drawing.Size(48, 19);
            this.labelGrupo.TabIndex = 7;
            this.labelGrupo.Text = "Grupo";
            // 
            // labelSubGrupo
            // 
            this.labelSubGrupo.AutoSize = true;
            this.labelSubGrupo.Location = new System.Drawing.Point(9, 75);
            this.labelSubGrupo.Name = "labelSubGrupo";
            this.labelSubGrupo.Size = new System.Drawing.Size(75, 19);
            this.labelSubGrupo.TabIndex = 9;
            this.labelSubGrupo.Text = "Subgrupo";
            // 
            // checkedComboBoxEditSubGrupo
            // 
            this.checkedComboBoxEditSubGrupo.Location = new System.Drawing.Point(13, 97);
            this.checkedComboBoxEditSubGrupo.Name = "checkedComboBoxEditSubGrupo";
            this.checkedComboBoxEditSubGrupo.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.checkedComboBoxEditSubGrupo.Properties.Appearance.Options.UseFont = true;
            this.checkedComboBoxEditSubGrupo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.checkedComboBoxEditSubGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditSubGrupo.Size = new System.Drawing.Size(307, 28);
            this.checkedComboBoxEditSubGrupo.TabIndex = 8;
            // 
            // labelFabricante
            // 
            this.labelFabricante.AutoSize = true;
            this.labelFabricante.Location = new System.Drawing.Point(9, 128);
            this.labelFabricante.Name = "labelFabricante";
            this.labelFabricante.Size = new System.Drawing.Size(72, 19);
            this.labelFabricante.TabIndex = 11;
            this.labelFabricante.Text = "Fabricante";
            // 
            // checkedComboBoxEditFabricante
            // 
            this.checkedComboBoxEditFabricante.Location = new System.Drawing.Point(13, 150);
            this.checkedComboBoxEditFabricante.Name = "checkedComboBoxEditFabricante";
            this.checkedComboBoxEditFabricante.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.checkedComboBoxEditFabricante.Properties.Appearance.Options.UseFont = true;
            this.checkedComboBoxEditFabricante.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.checkedComboBoxEditFabricante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditFabricante.Size = new System.Drawing.Size(307, 28);
            this.checkedComboBoxEditFabricante.TabIndex = 10;
            // 
            // FormParametrosPesquisa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 369);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxFonteGrid);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxCodigoFornecedor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormParametrosPesquisa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parametros de Pesquisa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormParametrosPesquisa_FormClosing);
            this.Load += new System.EventHandler(this.FormParametrosPesquisa_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormParametrosPesquisa_KeyDown);
            this.groupBoxCodigoFornecedor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchStatusProduto.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPesquisaAvancada.Properties)).EndInit();
            this.groupBoxFonteGrid.ResumeLayout(false);
            this.groupBoxFonteGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTamanhoFonte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditGrupo.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditSubGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditFabricante.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private GroupBox groupBoxCodigoFornecedor;
        private ToggleSwitch toggleSwitchStatusProduto;
        private GroupBox groupBox1;
        private ToggleSwitch toggleSwitchPesquisaAvancada;
        private GroupBox groupBoxFonteGrid;
        private Label label1;
        public NumericUpDown numericUpDownTamanhoFonte;
        private CheckedComboBoxEdit checkedComboBoxEditGrupo;
        private GroupBox groupBox2;
        private Label labelGrupo;
        private Label labelSubGrupo;
        private CheckedComboBoxEdit checkedComboBoxEditSubGrupo;
        private Label labelFabricante;
        private CheckedComboBoxEdit checkedComboBoxEditFabricante;
    }
}
