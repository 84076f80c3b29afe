/*
 * Collects an optional consumer CPF or CNPJ and name for a sale, either creating a new
 * ClienteNFceVenda or editing and saving one handed to the constructor. The result is exposed
 * through the public Consumidor field, which stays null if the dialog closes without a successful
 * confirmation. Typing in the document field validates it live, and leaving the field looks the
 * number up in stored consumers, then in Pessoa records, and finally, for a valid CNPJ still
 * without a name, in ReceitaWS on a background task. ConfirmarSair is reached from the confirm
 * button, F5, or Enter in the document field.
 */
using OBTETIX.Apis;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadCliente
{
    public partial class FormInformarCPFVenda : Form
    {
        /// <summary>
        /// Assigned only inside ConfirmarSair, right before Close, so it stays null after Escape or
        /// the "Não informar"/"Cancelar" button.
        /// </summary>
        public ClienteNFceVenda Consumidor;
        /// <summary>
        /// Non-null only when built through the one-argument constructor; it makes Load fill the
        /// fields and makes confirmation update and Put this object instead of creating a new one.
        /// </summary>
        ClienteNFceVenda consumidorEditando;
        public FormInformarCPFVenda(ClienteNFceVenda clienteNFceVenda)
        {
            InitializeComponent();
            consumidorEditando = clienteNFceVenda;
        }
        public FormInformarCPFVenda()
        {
            InitializeComponent();
        }

        private void ButtonConfirmar_Click(object sender, EventArgs e)
        {
            ConfirmarSair();
        }

        /// <summary>
        /// Every failed check returns without a message and leaves the form open; the reason is
        /// shown by labelInvalido, which TextChanged keeps current. Focus moves first so the
        /// document field's Validating lookup runs before the checks.
        /// </summary>
        void ConfirmarSair()
        {
            try
            {
                textBoxNome.Focus();

                var cpfCnpj = maskedTextBoxCNPJCPF.Text.ApenasNumero();

                // An empty field passes as "no document", but a partial one does not: five digits
                // typed under the CPF mask leave MaskCompleted false, so nothing happens.
                if (!string.IsNullOrEmpty(cpfCnpj) && !maskedTextBoxCNPJCPF.MaskCompleted)
                {
                    return;
                }


                // With a completed mask the digit count is 11 (CPF) or 14 (CNPJ), e.g.
                // "123.456.789-09" gives "12345678909"; anything shorter becomes empty.
                string CPFouCNPJ = cpfCnpj.Length >= 11 ? cpfCnpj : "";

                if (!string.IsNullOrEmpty(CPFouCNPJ))
                {
                    if (!ValidaCPFCNPJ.CPFouCNPJ(CPFouCNPJ))
                    {
                        return;
                    }

                    if (maskedTextBoxCNPJCPF.Text.ApenasNumero().Equals(ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF.ApenasNumero()))
                    {
                        return;
                    }
                }

                // The placeholder name is the same text Load and Validating treat as "no name".
                string Nome = (string.IsNullOrEmpty(textBoxNome.Text) ? "NOME NAO INFORMADO" : textBoxNome.Text.Trim());

                // A new consumer is created even when CPFouCNPJ is empty, so confirming a blank
                // form still returns a Consumidor with the placeholder name.
                if (consumidorEditando == null)
                {
                    Consumidor = new ClienteNFceVenda()
                    {
                        Nome = Nome,
                        CNPJ_CPF = CPFouCNPJ,
                        DataCadastro = DateTime.Now,
                        idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa
                    };
                    Close();
                }
                else
                {
                    // When editing, an empty document leaves the form open and the passed-in
                    // object untouched.
                    if (!string.IsNullOrEmpty(CPFouCNPJ))
                    {
                        // The caller's own object is changed, so its reference sees the new values
                        // too.
                        consumidorEditando.Nome = Nome;
                        consumidorEditando.CNPJ_CPF = CPFouCNPJ;
                        consumidorEditando.Put();
                        Consumidor = consumidorEditando;
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {

                // Errors are only logged; the form stays open and Consumidor keeps its previous
                // value.
                LogPdv.Instance.Error(ex);
            }
        }

        private void comboBoxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxTipo.Text == "Física")
            {
                LayoutPessoaFisica();
            }
            else
            {
                LayoutPessoaJuridica();
            }
        }

        private void LayoutPessoaFisica()
        {
            // The CPF mask holds 11 digits and the CNPJ mask 14, matching the length test in Load.
            maskedTextBoxCNPJCPF.Mask = "000,000,000-00";
            labelCNPJCPF.Text       = "CPF";
            labelFantasia.Text      = "Nome";
            // Clearing after the mask swap means switching type always starts from an empty field.
            maskedTextBoxCNPJCPF.Clear();
        }

        private void LayoutPessoaJuridica()
        {
            maskedTextBoxCNPJCPF.Mask = "00,000,000/0000-00";
            labelCNPJCPF.Text       = "CNPJ";
            labelFantasia.Text      = "Razão Social";
            maskedTextBoxCNPJCPF.Clear();
        }

        /// <summary>
        /// KeyPreview, set in the designer, lets this see keys before the focused control;
        /// Shift+Enter moves focus backwards.
        /// </summary>
        private void FormInformarCPFVenda_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
                    break;
                case Keys.F5:
                    ConfirmarSair();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Enter in the name field jumps back to the type combo, cycling name, type, document.
        /// </summary>
        private void textBoxNome_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                comboBoxTipo.Focus();
            }
        }
        private void comboBoxTipo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                maskedTextBoxCNPJCPF.Focus();
            }
        }

        private void maskedTextBoxCNPJCPF_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ConfirmarSair();
            }
        }

        /// <summary>
        /// SelectedIndex is set before the document text because its change handler swaps the mask
        /// and clears the field; reversing the order would wipe the loaded number. Eleven stored
        /// digits select Física (index 0), any other count Jurídica.
        /// </summary>
        private void FormInformarCPFVenda_Load(object sender, EventArgs e)
        {
            if (consumidorEditando != null)
            {
                int tam = consumidorEditando.CNPJ_CPF.ApenasNumero().Length;
                comboBoxTipo.SelectedIndex = tam == 11 ? 0 : 1;

                if (!consumidorEditando.Nome.Equals("NOME NAO INFORMADO"))
                {
                    textBoxNome.Text = consumidorEditando.Nome;
                }

                maskedTextBoxCNPJCPF.Text = consumidorEditando.CNPJ_CPF;
                buttonSair.Text = "Cancelar";
            }
            else
            {
                comboBoxTipo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Hides the label for an empty field, shows "&lt;CPF|CNPJ&gt; inválido" for a failed
        /// check, and flags the selected company's own number.
        /// </summary>
        private void maskedTextBoxCNPJCPF_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(maskedTextBoxCNPJCPF.Text.ApenasNumero()))
                {
                    labelInvalido.Visible = false;
                    return;
                }

                if (!ValidaCPFCNPJ.CPFouCNPJ(maskedTextBoxCNPJCPF.Text.Trim()))
                {
                    labelInvalido.Visible = true;
                    labelInvalido.Text = labelCNPJCPF.Text + " inválido";
                }
                else
                {
                    if (maskedTextBoxCNPJCPF.Text.ApenasNumero().Equals(ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF.ApenasNumero()))
                    {
                        labelInvalido.Text = "Não é possível emitir uma NFCe para você mesmo";
                        labelInvalido.Visible = true;
                    }
                    else
                    {
                        labelInvalido.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// e.Cancel is never set, so focus always leaves the field whatever the lookup finds.
        /// </summary>
        private void maskedTextBoxCNPJCPF_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(maskedTextBoxCNPJCPF.Text.ApenasNumero()))
                {
                    return;
                }

                if (!ValidaCPFCNPJ.CPFouCNPJ(maskedTextBoxCNPJCPF.Text.Trim()))
                {
                    return;
                }

                var consumidor = new ClienteNFceVenda().GetCPFCNPJ(maskedTextBoxCNPJCPF.Text.ApenasNumero());

                // A stored consumer that only has the placeholder name falls through to the Pessoa
                // lookup.
                if (consumidor != null && !consumidor.Nome.Equals("NOME NAO INFORMADO"))
                {
                    if (!string.IsNullOrEmpty(consumidor.Nome))
                    {
                        textBoxNome.Text = consumidor.Nome;
                    }
                }
                else
                {
                    var pessoas = new Pessoa().GetCnpj(maskedTextBoxCNPJCPF.Text.Trim());

                    if (pessoas != null && !string.IsNullOrEmpty(pessoas.RazaoSocial))
                    { 
                        textBoxNome.Text = pessoas.RazaoSocial;
                    }
                }


                // Only a valid CNPJ that still has no name reaches the web lookup, run on a
                // separate task so the dialog does not block.
                if (string.IsNullOrEmpty(textBoxNome.Text.Trim()) && ValidaCPFCNPJ.ValidaCNPJ(maskedTextBoxCNPJCPF.Text.Trim()))
                {
                    Task.Factory.StartNew(() => 
                    {
                        this.BuscarCnpjNaAPI(maskedTextBoxCNPJCPF.Text.ApenasNumero()); ;
                    });
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Runs off the UI thread, so the name is written through BeginInvoke on the control's
        /// owning thread; errors are printed and rethrown into the task.
        /// </summary>
        private void BuscarCnpjNaAPI(string v)
        {
            try
            {
                dynamic receceitaWS = new ReceitaWS().GetCNPJWs(v);

                if (receceitaWS != null)
                {
                    maskedTextBoxCNPJCPF.BeginInvoke((MethodInvoker)(() =>
                    {
                        textBoxNome.Text = receceitaWS.nome;
                    }));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
