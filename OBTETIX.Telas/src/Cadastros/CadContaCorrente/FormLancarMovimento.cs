/*
 * Records a manual entry on a company's bank account. The user fills in a date, a document number,
 * a client or a supplier, an amount and a note, and saving builds a ContaMovimentacao and posts
 * it. Picking a client clears any chosen supplier and the other way round, so at most one
 * counterpart is held, and that choice sets the entry's sign. A dirty flag, set by edits and
 * picks, makes closing ask before discarding. A successful save clears the flag and closes with
 * OK.
 */
using System;
using System.Windows.Forms;
using OBTETIX.Dialogos;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ErroProvider;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.CadFornecedor;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.MovimentacaoBancaria;

namespace OBTETIX.Telas.Cadastros.CadContaCorrente
{
    public partial class FormLancarMovimento : Form
    {
        EmpresaSelecionada empresaSelecionada;
        Conta contaSelecionada;
        /// <summary>
        /// Set true by every edit handler and by each successful pick. While true, FormClosing asks
        /// for confirmation. Only a successful save resets it.
        /// </summary>
        bool DescartarAlteracoes;
        public FormLancarMovimento(EmpresaSelecionada empresa, Conta conta)
        {
            InitializeComponent();
            empresaSelecionada = empresa;
            contaSelecionada = conta;
            dateTimePickerData.Value = DateTime.Now;
        }

        bool Salvar()
        {
            bool salvar = false;
            try
            {
                // The supplier wins the test. With no supplier the client is used, and
                // ValidarFormulario has to have ensured one of them is set. Otherwise the null
                // access is caught below and shown as an error. Example: a client is picked, so
                // isFornecedor is 0, the sign is "C", and the client's IdPessoa is used.
                int isFornecedor = _fornecedorSelecionado == null ? 0 : 1;
                string idPessoa = isFornecedor == 0 ? _clienteSelecionado.Pessoa.IdPessoa : _fornecedorSelecionado.pessoa.IdPessoa;
                string Sinal = isFornecedor == 0 ? "C" : "D";

                // The observation is trimmed but the document text is passed as typed. The amount
                // comes from the NumericUpDown, limited to two decimals and at most 9999999.
                var movimento = new ContaMovimentacao(contaSelecionada.IdConta, empresaSelecionada.IdEmpresa, null, null, dateTimePickerData.Value, textBoxDocumento.Text, null, null,
                   idPessoa, textBoxObservacao.Text.Trim(), textBoxValor.Value, Sinal, EnumOrigemMovimentacao.MovimentoManual);
                if (movimento != null)
                {
                    // Post runs before the success message, so if it throws, the message is
                    // skipped and the method returns false through the catch.
                    movimento.Post();
                    MessageBoxPDV.Show("Movimento salvo com sucesso!", "Lançar movimentação");
                    salvar = true;
                }
            }
            catch (Exception e)
            {
                // A failure is logged, shown to the user and reported back as false. The dialog
                // stays open, so the user can try again.
                LogPdv.Instance.Error(e);
                MessageBoxPDV.Show(e.Message, "Lançar movimento", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                salvar = false;
            }
            return salvar;
        }

        /// <summary>
        /// Clears earlier error marks first. It then checks every rule without stopping, so all
        /// failing fields are marked at once. Focus ends on the last failing check. Example: an
        /// empty document with value 0 marks both labels, leaves focus in the value box and returns
        /// false.
        /// </summary>
        bool ValidarFormulario()
        {
            bool podeSalvar = true;
            try
            {
                ErroProvider.ErroProvider.Limpar(Controls);
                if (string.IsNullOrEmpty(textBoxDocumento.Text.Trim()))
                {
                    //exibe aviso de que nao preencheu o campo
                    ErroProvider.ErroProvider.Exibir(labelNumDocumento, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    textBoxDocumento.Focus();
                    podeSalvar = false;
                }

                if (_fornecedorSelecionado == null && _clienteSelecionado == null)
                {
                    //exibe aviso de que nao preencheu o campo
                    ErroProvider.ErroProvider.Exibir(labelFornecedor, "Preencha este campo ou o fornecedor", true, ErrorIconAlignment.MiddleRight);
                    textBoxFornecedor.Focus();
                    podeSalvar = false;
                }

                if (textBoxValor.Value <= 0)
                {
                    //exibe aviso de que nao preencheu o campo
                    ErroProvider.ErroProvider.Exibir(labelValor, "Valor deve ser maior que 0", true, ErrorIconAlignment.MiddleRight);
                    textBoxValor.Focus();
                    podeSalvar = false;
                }
                return podeSalvar;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                // Rethrown after printing, so buttonSalvar_Click shows the message.
                throw;
            }
        }

        /// <summary>
        /// Holds the picked supplier. It is null whenever a client is chosen.
        /// </summary>
        FornecedorSelecionado _fornecedorSelecionado { get; set; }
        private void buttonFornecedor_Click(object sender, EventArgs e)
        {
            FormPesquisarFornecedor formPesquisarFornecedor = new FormPesquisarFornecedor(false, false);
            formPesquisarFornecedor.ShowDialog();
            // If the search closes with nothing selected, the previous choice and flag are left
            // unchanged.
            if (formPesquisarFornecedor.FornecedorSelecionado != null)
            {
                _fornecedorSelecionado = formPesquisarFornecedor.FornecedorSelecionado;
                textBoxFornecedor.Text = formPesquisarFornecedor.FornecedorSelecionado.pessoa.RazaoSocial;
                textBoxCliente.Text = string.Empty;
                _clienteSelecionado = null;
                DescartarAlteracoes = true;
            }
        }

        /// <summary>
        /// Holds the picked client. It is null whenever a supplier is chosen.
        /// </summary>
        ClienteSelecionado _clienteSelecionado { get; set; }
        private void buttonPesquisarCliente_Click(object sender, EventArgs e)
        {
            FormPesquisarCliente formPesquisarCliente = new FormPesquisarCliente(true,false);
            formPesquisarCliente.ShowDialog();
            if (formPesquisarCliente.ClienteSelecionado != null)
            {
                _clienteSelecionado = formPesquisarCliente.ClienteSelecionado;
                textBoxCliente.Text = formPesquisarCliente.ClienteSelecionado.Pessoa.RazaoSocial;
                textBoxFornecedor.Text = string.Empty;
                _fornecedorSelecionado = null;
                DescartarAlteracoes = true;
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// Saves only when validation passes. A failed Salvar keeps the dialog open for another
        /// try.
        /// </summary>
        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidarFormulario())
                {
                    if (Salvar())
                    {
                        // The flag is cleared before Close so FormClosing doesn't ask to discard a
                        // movement that was just saved. The OK result tells the caller the save
                        // succeeded.
                        DescartarAlteracoes = false;
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Show(ex.Message, "Lançar movimento", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control.
        /// </summary>
        private void FormLancarMovimento_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    // Enter moves focus forward, Shift+Enter moves it back, and hidden controls
                    // are skipped.
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;
                case Keys.F5:
                    // The handler ignores its arguments, so passing nulls is enough to trigger a
                    // save.
                    buttonSalvar_Click(null, null);
                    break;
            }
        }

        private void FormLancarMovimento_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This covers closing by Sair, by Escape and by the window button. The default answer
            // is No, so pressing Enter keeps the form open.
            if (DescartarAlteracoes && MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            { e.Cancel = true; }
        }

        private void dateTimePickerData_ValueChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void textBoxDocumento_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void textBoxValor_ValueChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void textBoxObservacao_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void LabelAdministrarAcessos_Click(object sender, EventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }
        private void FormLancarMovimento_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
        }
    }
}
