/*
 * Shows a dialog for the options used when creating a note: whether stock moves, which price type
 * to use (sale, cost or purchase) and whether the discount appears on the DANFE. The constructor
 * seeds the controls from the caller's values and can lock the stock toggle. Salvar or F5 copies
 * the control states into the public properties and sets Confirmado. Escape or closing the window
 * leaves Confirmado false and the properties at their defaults, so callers should check Confirmado
 * before reading the others.
 */
using System;
using System.Windows.Forms;
using OBTETIX.Model.NaturezaDeOperacao;
using OBTETIX.Telas.Properties;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Telas.NFe_NFCe.NFeAvulsa
{
    public class FormParametrosCriacao : Form
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchMovimentarEstoque;
        private GroupBox groupBoxPreco;
        private RadioButton radioButtonVenda;
        private RadioButton radioButtonCompra;
        private RadioButton radioButtonCusto;
        private Label labelInfoPreco;
        private Button buttonSalvar;
        private GroupBox groupBox22;
        private Label label9;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchDescontoDanfe;

        public TipoPrecoNFe TipoPreco { get; private set; }
        public Boolean MovimentarEstoque { get; private set; }
        public Boolean Confirmado { get; private set; }
        public bool MostrarDesconto { get; private set; }

        /// <summary>
        /// If tipo matches none of the three cases, no radio button is set here and Venda stays
        /// checked from the designer.
        /// </summary>
        public FormParametrosCriacao(Boolean estoque, TipoPrecoNFe tipo, Boolean podeEditarQuantidade, Boolean desconto)
        {
            InitializeComponent();
            toggleSwitchMovimentarEstoque.IsOn = estoque;
            toggleSwitchMovimentarEstoque.Enabled = podeEditarQuantidade;
            toggleSwitchDescontoDanfe.IsOn = desconto;

            switch (tipo)
            {
                case TipoPrecoNFe.Venda:
                    radioButtonVenda.Checked = true;
                    break;
                case TipoPrecoNFe.Custo:
                    radioButtonCusto.Checked = true;
                    break;
                case TipoPrecoNFe.Compra:
                    radioButtonCompra.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// The note that a zero purchase price falls back to the cost price is shown only while
        /// Compra is selected.
        /// </summary>
        void radioButtonCompra_CheckedChanged(object sender, EventArgs e)
        {
            labelInfoPreco.Visible = radioButtonCompra.Checked;
        }

        /// <summary>
        /// The properties are written only here. Confirmado is set after the other values, just
        /// before Close, so a true Confirmado means all of them hold the user's choices.
        /// </summary>
        void buttonSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (radioButtonVenda.Checked)
                    TipoPreco = TipoPrecoNFe.Venda;
                else if (radioButtonCusto.Checked)
                    TipoPreco = TipoPrecoNFe.Custo;
                else if (radioButtonCompra.Checked)
                    TipoPreco = TipoPrecoNFe.Compra;

                MovimentarEstoque = toggleSwitchMovimentarEstoque.IsOn;
                MostrarDesconto = toggleSwitchDescontoDanfe.IsOn;
                Confirmado = true;

                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// KeyPreview routes these keys here from any focused control. F5 calls the click handler
        /// with null arguments, which that handler does not read.
        /// </summary>
        private void FormParametrosCriacao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                Close();
            if (e.KeyCode.Equals(Keys.F5))
                buttonSalvar_Click(null, null);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormParametrosCriacao));
            this.groupBox1 = new GroupBox();
            this.toggleSwitchMovimentarEstoque = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxPreco = new GroupBox();
            this.radioButtonVenda = new RadioButton();
            this.radioButtonCompra = new RadioButton();
            this.radioButtonCusto = new RadioButton();
            this.labelInfoPreco = new Label();
            this.buttonSalvar = new Button();
            this.groupBox22 = new GroupBox();
            this.label9 = new Label();
            this.toggleSwitchDescontoDanfe = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchMovimentarEstoque.Properties)).BeginInit();
            this.groupBoxPreco.SuspendLayout();
            this.groupBox22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchDescontoDanfe.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.toggleSwitchMovimentarEstoque);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(271, 74);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Movimentar Estoque";
            // 
            // toggleSwitchMovimentarEstoque
            // 
            this.toggleSwitchMovimentarEstoque.EditValue = true;
            this.toggleSwitchMovimentarEstoque.Location = new System.Drawing.Point(12, 29);
            this.toggleSwitchMovimentarEstoque.Margin = new Padding(2);
            this.toggleSwitchMovimentarEstoque.Name = "toggleSwitchMovimentarEstoque";
            this.toggleSwitchMovimentarEstoque.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.toggleSwitchMovimentarEstoque.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchMovimentarEstoque.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchMovimentarEstoque.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchMovimentarEstoque.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchMovimentarEstoque.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchMovimentarEstoque.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchMovimentarEstoque.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchMovimentarEstoque.Properties.OffText = "Não";
            this.toggleSwitchMovimentarEstoque.Properties.OnText = "Sim";
            this.toggleSwitchMovimentarEstoque.ShowToolTips = false;
            this.toggleSwitchMovimentarEstoque.Size = new System.Drawing.Size(250, 29);
            this.toggleSwitchMovimentarEstoque.TabIndex = 40;
            this.toggleSwitchMovimentarEstoque.TabStop = false;
            // 
            // groupBoxPreco
            // 
            this.groupBoxPreco.Controls.Add(this.radioButtonVenda);
            this.groupBoxPreco.Controls.Add(this.radioButtonCompra);
            this.groupBoxPreco.Controls.Add(this.radioButtonCusto);
            this.groupBoxPreco.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxPreco.Location = new System.Drawing.Point(12, 92);
            this.groupBoxPreco.Name = "groupBoxPreco";
            this.groupBoxPreco.Size = new System.Drawing.Size(271, 59);
            this.groupBoxPreco.TabIndex = 1;
            this.groupBoxPreco.TabStop = false;
            this.groupBoxPreco.Text = "Preço Utilizado";
            // 
            // radioButtonVenda
            // 
            this.radioButtonVenda.AutoSize = true;
            this.radioButtonVenda.Checked = true;
            this.radioButtonVenda.Location = new System.Drawing.Point(27, 25);
            this.radioButtonVenda.Name = "radioButtonVenda";
            this.radioButtonVenda.Size = new System.Drawing.Size(66, 23);
            this.radioButtonVenda.TabIndex = 1;
            this.radioButtonVenda.TabStop = true;
            this.radioButtonVenda.Text = "Venda";
            this.radioButtonVenda.UseVisualStyleBackColor = true;
            // 
            // radioButtonCompra
            // 
            this.radioButtonCompra.AutoSize = true;
            this.radioButtonCompra.Location = new System.Drawing.Point(168, 25);
            this.radioButtonCompra.Name = "radioButtonCompra";
            this.radioButtonCompra.Size = new System.Drawing.Size(76, 23);
            this.radioButtonCompra.TabIndex = 0;
            this.radioButtonCompra.Text = "Compra";
            this.radioButtonCompra.UseVisualStyleBackColor = true;
            this.radioButtonCompra.CheckedChanged += new EventHandler(this.radioButtonCompra_CheckedChanged);
            // 
            // radioButtonCusto
            // 
            this.radioButtonCusto.AutoSize = true;
            this.radioButtonCusto.Location = new System.Drawing.Point(99, 25);
            this.radioButtonCusto.Name = "radioButtonCusto";
            this.radioButtonCusto.Size = new System.Drawing.Size(63, 23);
            this.radioButtonCusto.TabIndex = 0;
            this.radioButtonCusto.Text = "Custo";
            this.radioButtonCusto.UseVisualStyleBackColor = true;
            // 
            // labelInfoPreco
            // 
            this.labelInfoPreco.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelInfoPreco.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelInfoPreco.Location = new System.Drawing.Point(12, 154);
            this.labelInfoPreco.Name = "labelInfoPreco";
            this.labelInfoPreco.Size = new System.Drawing.Size(271, 30);
            this.labelInfoPreco.TabIndex = 2;
            this.labelInfoPreco.Text = "Para produtos com preço de compra zerado, será utilizado o preço de custo.";
            this.labelInfoPreco.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelInfoPreco.Visible = false;
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonSalvar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonSalvar.BackgroundImageLayout = ImageLayout.Center;
            this.buttonSalvar.FlatAppearance.BorderSize = 0;
            this.buttonSalvar.FlatStyle = FlatStyle.Flat;
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonSalvar.ForeColor = System.Drawing.Color.White;
            this.buttonSalvar.Image = Resources.IconOk3;
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(149, 264);
            this.buttonSalvar.Margin = new Padding(2, 6, 2, 4);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Padding = new Padding(4);
            this.buttonSalvar.Size = new System.Drawing.Size(134, 52);
            this.buttonSalvar.TabIndex = 3;
            this.buttonSalvar.Text = "Salvar [F5]";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSalvar.UseVisualStyleBackColor = false;
            this.buttonSalvar.Click += new EventHandler(this.buttonSalvar_Click);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label9);
            this.groupBox22.Controls.Add(this.toggleSwitchDescontoDanfe);
            this.groupBox22.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox22.Location = new System.Drawing.Point(12, 157);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(271, 98);
            this.groupBox22.TabIndex = 83;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Desconto";
            // 
            // label9
            // 
            this.label9.Dock = DockStyle.Top;
            this.label9.ForeColor = System.Drawing.Color.Gray;
            this.label9.Location = new System.Drawing.Point(3, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(265, 29);
            this.label9.TabIndex = 59;
            this.label9.Text = "Exibir ou ocultar desconto na DANFE";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toggleSwitchDescontoDanfe
            // 
            this.toggleSwitchDescontoDanfe.Location = new System.Drawing.Point(9, 52);
            this.toggleSwitchDescontoDanfe.Name = "toggleSwitchDescontoDanfe";
            this.toggleSwitchDescontoDanfe.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.toggleSwitchDescontoDanfe.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchDescontoDanfe.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchDescontoDanfe.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchDescontoDanfe.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.toggleSwitchDescontoDanfe.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchDescontoDanfe.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(35, 105, 255);
            this.toggleSwitchDescontoDanfe.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchDescontoDanfe.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchDescontoDanfe.Properties.OffText = "Não mostrar Desconto";
            this.toggleSwitchDescontoDanfe.Properties.OnText = "Mostrar Desconto";
            this.toggleSwitchDescontoDanfe.Size = new System.Drawing.Size(248, 33);
            this.toggleSwitchDescontoDanfe.TabIndex = 58;
            this.toggleSwitchDescontoDanfe.TabStop = false;
            // 
            // FormParametrosCriacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(295, 320);
            this.Controls.Add(this.groupBox22);
            this.Controls.Add(this.buttonSalvar);
            this.Controls.Add(this.labelInfoPreco);
            this.Controls.Add(this.groupBoxPreco);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormParametrosCriacao";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Parâmetros para criação";
            this.KeyDown += new KeyEventHandler(this.FormParametrosCriacao_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchMovimentarEstoque.Properties)).EndInit();
            this.groupBoxPreco.ResumeLayout(false);
            this.groupBoxPreco.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchDescontoDanfe.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
