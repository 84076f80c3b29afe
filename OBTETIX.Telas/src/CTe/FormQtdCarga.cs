using CTe.Classes.Informacoes.infCTeNormal.infCargas;
using CTe.Classes.Informacoes.Tipos;
using System;
using System.Windows.Forms;

namespace OBTETIX.Telas.CTe
{
    /// <summary>
    /// Asks for one cargo quantity of the CT-e (unit, kind of measure and amount). InfQtdCarga
    /// stays null unless it was confirmed with a kind of measure and an amount above zero.
    /// </summary>
    public partial class FormQtdCarga : Form
    {
        public infQ InfQtdCarga { get; private set; }

        public FormQtdCarga()
        {
            InitializeComponent();
            comboBoxUnidade.DataSource = Enum.GetValues(typeof(cUnid));
        }

        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(textBoxTipoMedida.Text))
            {
                ErroProvider.ErroProvider.Exibir(labelTipoMedida, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                textBoxTipoMedida.Focus();
                return;
            }
            ErroProvider.ErroProvider.Remover(labelTipoMedida);
            if (numericUpDownQuantidade.Value <= 0)
            {
                ErroProvider.ErroProvider.Exibir(labelQuantidade, "Informe a quantidade", true, ErrorIconAlignment.MiddleRight);
                numericUpDownQuantidade.Focus();
                return;
            }
            InfQtdCarga = new infQ
            {
                cUnid = (cUnid)comboBoxUnidade.SelectedItem,
                tpMed = textBoxTipoMedida.Text.Trim(),
                qCarga = numericUpDownQuantidade.Value
            };
            Close();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
