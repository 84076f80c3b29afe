using MDFe.Classes.Informacoes;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Windows.Forms;

namespace OBTETIX.Telas.MDFe
{
    /// <summary>
    /// Asks for the driver to include in an authorised manifest. MdFeCondutor stays null unless
    /// a name of two or more characters and a valid CPF were confirmed.
    /// </summary>
    public partial class FormMDFeIncluirCondutor : Form
    {
        public MDFeCondutor MdFeCondutor { get; private set; }

        public FormMDFeIncluirCondutor()
        {
            InitializeComponent();
        }

        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            var nome = textBoxNome.Text.Trim();
            var cpf = maskedTextBoxCPF.Text.ApenasNumero();
            if (nome.Length < 2)
            {
                ErroProvider.ErroProvider.Exibir(labelNome, "Nome do condutor deve conter no mínimo 2 caracteres", true, ErrorIconAlignment.MiddleRight);
                textBoxNome.Focus();
                return;
            }
            ErroProvider.ErroProvider.Remover(labelNome);
            if (!ValidaCPFCNPJ.ValidaCPF(cpf))
            {
                ErroProvider.ErroProvider.Exibir(labelCPF, "CPF inválido ou vazio!", true, ErrorIconAlignment.MiddleRight);
                maskedTextBoxCPF.Focus();
                return;
            }
            MdFeCondutor = new MDFeCondutor { XNome = nome, CPF = cpf };
            Close();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
