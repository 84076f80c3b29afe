using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.Impostos.FormProdutoImposto
{
    /// <summary>
    /// Asks the interstate ICMS rate of one state for the tax profile. A rate given is edited with
    /// its state fixed; otherwise a new one is made for the selected company. Confirming leaves the
    /// rate in ImpostoAliquotainterestadual (the profile's save stores it); closing leaves null.
    /// </summary>
    public class FormCadastroAliquotaInter : Form
    {
        private readonly ProdutoImposto _produtoImposto;
        private readonly ImpostoAliquotainterestadual _editando;

        public ImpostoAliquotainterestadual ImpostoAliquotainterestadual { get; private set; }

        private IContainer components;
        private Label labelUF;
        private Label labelAliquota;
        private ComboBox comboBoxUF;
        private NumericUpDown numericUpDownAliquota;
        private Button buttonConfirmar;
        private Button BtnSair;

        public FormCadastroAliquotaInter(ProdutoImposto produtoImposto, List<ImpostoAliquotainterestadual> aliquotas, ImpostoAliquotainterestadual aliquota = null)
        {
            InitializeComponent();
            Estilo.Estilo.BtnSalvar(buttonConfirmar);
            Estilo.Estilo.BtnFechar(BtnSair);
            _produtoImposto = produtoImposto;
            _editando = aliquota;
            try
            {
                comboBoxUF.DataSource = new Municipios().ListaUF();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            if (aliquota != null)
            {
                comboBoxUF.Text = aliquota.UF;
                comboBoxUF.Enabled = false;
                numericUpDownAliquota.Value = aliquota.Aliquota;
            }
            else
            {
                comboBoxUF.SelectedIndex = -1;
            }
        }

        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboBoxUF.Text))
            {
                ErroProvider.ErroProvider.Exibir(labelUF, "Selecione a UF");
                return;
            }
            var aliquota = _editando ?? new ImpostoAliquotainterestadual
            {
                IdImposto = _produtoImposto?.idImposto,
                IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada?.IdEmpresa,
                UF = comboBoxUF.Text,
            };
            aliquota.Aliquota = numericUpDownAliquota.Value;
            ImpostoAliquotainterestadual = aliquota;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormCadastroAliquotaInter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.F5)
                buttonConfirmar_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            labelUF = new Label();
            labelAliquota = new Label();
            comboBoxUF = new ComboBox();
            numericUpDownAliquota = new NumericUpDown();
            buttonConfirmar = new Button();
            BtnSair = new Button();
            ((ISupportInitialize)numericUpDownAliquota).BeginInit();
            SuspendLayout();

            var fonte = new Font("Segoe WP", 11.25F);
            labelUF.AutoSize = true;
            labelUF.Font = fonte;
            labelUF.Location = new Point(20, 20);
            labelUF.Name = "labelUF";
            labelUF.Text = "UF de destino";

            comboBoxUF.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxUF.Font = fonte;
            comboBoxUF.Location = new Point(24, 45);
            comboBoxUF.Name = "comboBoxUF";
            comboBoxUF.Size = new Size(120, 28);

            labelAliquota.AutoSize = true;
            labelAliquota.Font = fonte;
            labelAliquota.Location = new Point(180, 20);
            labelAliquota.Name = "labelAliquota";
            labelAliquota.Text = "Alíquota (%)";

            numericUpDownAliquota.DecimalPlaces = 2;
            numericUpDownAliquota.Font = fonte;
            numericUpDownAliquota.Location = new Point(184, 45);
            numericUpDownAliquota.Name = "numericUpDownAliquota";
            numericUpDownAliquota.Size = new Size(120, 28);

            buttonConfirmar.FlatStyle = FlatStyle.Flat;
            buttonConfirmar.FlatAppearance.BorderSize = 0;
            buttonConfirmar.Font = new Font("Segoe WP", 9F);
            buttonConfirmar.Location = new Point(200, 100);
            buttonConfirmar.Name = "buttonConfirmar";
            buttonConfirmar.Size = new Size(119, 38);
            buttonConfirmar.Text = "Confirmar [F5]";
            buttonConfirmar.Click += new EventHandler(buttonConfirmar_Click);

            BtnSair.FlatStyle = FlatStyle.Flat;
            BtnSair.FlatAppearance.BorderSize = 0;
            BtnSair.Font = new Font("Segoe WP", 9F);
            BtnSair.Location = new Point(24, 100);
            BtnSair.Name = "BtnSair";
            BtnSair.Size = new Size(119, 38);
            BtnSair.Text = "Sair [Esc]";
            BtnSair.Click += new EventHandler(BtnSair_Click);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(340, 155);
            Controls.Add(labelUF);
            Controls.Add(comboBoxUF);
            Controls.Add(labelAliquota);
            Controls.Add(numericUpDownAliquota);
            Controls.Add(buttonConfirmar);
            Controls.Add(BtnSair);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormCadastroAliquotaInter";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Alíquota Interestadual";
            KeyDown += new KeyEventHandler(FormCadastroAliquotaInter_KeyDown);
            ((ISupportInitialize)numericUpDownAliquota).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
