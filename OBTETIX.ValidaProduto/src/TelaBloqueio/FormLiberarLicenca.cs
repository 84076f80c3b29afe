using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Valida;
using System;
using System.Windows.Forms;

namespace OBTETIX.ValidaProduto.TelaBloqueio
{
    /// <summary>
    /// Takes a release key for the licence stored on this computer. The key is kept only when the
    /// token check gives it a date still to come; the licence check reads it on the next start.
    /// </summary>
    public partial class FormLiberarLicenca : Form
    {
        public FormLiberarLicenca()
        {
            InitializeComponent();
        }

        private void buttonLiberar_Click(object sender, EventArgs e)
        {
            var chave = textBoxChave.Text.Trim();
            var validade = Senhas.ValidarTokenLicenca(chave, ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF);
            if (string.IsNullOrEmpty(chave) || !(validade >= DateTime.Now))
            {
                MessageBoxPDV.Atencao("Chave inválida.", Text);
                return;
            }

            var registro = new RegistroApirca(ConfiguracaoSistema.Programa);
            registro.objetoApiIxbetia = registro.Get();
            if (registro.objetoApiIxbetia == null)
            {
                MessageBoxPDV.Atencao("Licença não localizada neste computador.", Text);
                return;
            }

            registro.objetoApiIxbetia.TokenLiberacao = chave;
            registro.objetoApiIxbetia.DataTravaToken = validade;
            registro.Set();
            MessageBoxPDV.Sucesso("Licença liberada até " + validade?.ToString("dd/MM/yyyy"), Text);
            Close();
        }

        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
