/*
 * Moves a list of account movements from an origin account to a destination account the user
 * picks. The constructor stores the movements and the origin id, then fills the count label and
 * the default date. Load checks access and fills the account combo. The Transferir button or F5
 * validates the choice, then, for each movement, posts an opposite entry on the movement's own
 * account and a matching entry on the destination, then updates the original. The form closes
 * after each transfer attempt, whether it succeeded or failed.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.MovimentacaoBancaria;
using OBTETIX.SharedModel.SharedCheque;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadContaCorrente
{
    public partial class FormTransferirMovimento : Form
    {
        /// <summary>
        /// This list is the caller's own list, not a copy, so the Origem change and the Put in
        /// TransferenciaEntreContas apply to the caller's objects.
        /// </summary>
        private readonly List<ContaMovimentacao> _movimentacao;
        /// <summary>
        /// The click handler refuses a destination whose IdConta equals this value.
        /// </summary>
        private readonly string _idContaOrigem;
        private Label labelContaCorrente;
        private ComboBox comboBoxContaCorrente;
        private DevExpress.XtraEditors.DateEdit DateEditTranferencia;
        private Label label1;
        private Button buttonTransferir;
        private Button BtnSair;
        private Label labelQtdLancamento;
        private LinkLabel LabelAdministrarAcessos;

        public FormTransferirMovimento(List<ContaMovimentacao> movimentacao, string idConta)
        {
            InitializeComponent();

            _movimentacao = movimentacao;
            _idContaOrigem = idConta;

            // This must run after InitializeComponent, because it writes to controls that
            // InitializeComponent creates.
            ParseClasseTela();
        }


        private void FormTransferirMovimento_Load(object sender, EventArgs e)
        {
            // Access is checked before the combo is loaded.
            ValidarAcesso.ValidarForm(this);
            CarregarComboBox();
        }

        private void CarregarComboBox()
        {
            try
            {
                List<ContaLookup> comboDados = new ContaLookup().GetLookUp(null);

                comboBoxContaCorrente.DataSource = comboDados;
                comboBoxContaCorrente.ValueMember = "IdConta";
                comboBoxContaCorrente.DisplayMember = "Conta";
                // Setting -1 leaves nothing selected, so the user must choose an account before
                // the click handler's null check lets the transfer go on.
                comboBoxContaCorrente.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        private void ParseClasseTela()
        {
            try
            {
                // If the list is null, ?. gives null and the label reads "Quantidade: " with no
                // number; with three movements it reads "Quantidade: 3".
                this.labelQtdLancamento.Text = $@"Quantidade: {_movimentacao?.Count}";
                // Replaces the fixed date set in the designer with the current date and time.
                this.DateEditTranferencia.DateTime = DateTime.Now;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormTransferirMovimento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
            else if (e.KeyCode.Equals(Keys.F5))
            {
                // The handler is called directly with null arguments; it doesn't read sender or e.
                buttonTransferir_Click(null, null);
            }
        }

        private void buttonTransferir_Click(object sender, EventArgs e)
        {
            if (comboBoxContaCorrente.SelectedItem == null)
            {
                ErroProvider.ErroProvider.Exibir(labelContaCorrente, "Preencha este campo");
                return;
            }

            ContaLookup contaSelecionada = (ContaLookup)comboBoxContaCorrente.SelectedItem;
            // The destination account is loaded so that its IdEmpresa can serve as the company of
            // the destination entries.
            Conta conta = new Conta().GetId(contaSelecionada.IdConta);
            
            // A destination equal to the origin returns here, before any entry is posted.
            if (comboBoxContaCorrente.SelectedItem != null && contaSelecionada.IdConta == this._idContaOrigem)
            {
                ErroProvider.ErroProvider.Exibir(labelContaCorrente, "Selecione uma conta diferente da conta de origem");
                conta = null;
                return;
            }

            try
            {
                this.TransferenciaEntreContas(((ContaShared)conta).IdEmpresa, _idContaOrigem, contaSelecionada.IdConta);
                MessageBoxPDV.Sucesso("Movimentação transferida com sucesso!");
                // DialogResult is set to OK only when the transfer call returns without throwing;
                // a failure is shown instead. The finally block closes the form in both cases.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Show(ex.Message, "Transferir movimento", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                conta = null;
                Close();
            }
        }

        private void TransferenciaEntreContas(string idEmpresa, string IdContaOrigem, string IdContaDestino)
        {
            for (int i = 0; i < _movimentacao.Count; i++)
            {
                // A movement marked "C" produces a "D" entry; any other value, including "D" or
                // null, produces "C".
                string novaDc = _movimentacao[i].DC == "C" ? "D" : "C";
                // Both entries carry the absolute value, so -150.00 becomes 150.00; the D/C flag
                // carries the direction.
                decimal valorTranferencia = Math.Abs(_movimentacao[i].Valor);

                // This entry stays on the movement's original account and company, and its
                // description names the destination as shown in the combo text.
                ContaMovimentacao contaDebito = new ContaMovimentacao(_movimentacao[i].IdConta,
                    _movimentacao[i].IdEmpresa,
                    null,
                    null,
                    this.DateEditTranferencia.DateTime,
                    _movimentacao[i].Documento,
                    null,
                    null,
                    _movimentacao[i].IdPessoa,
                    $"Tranferência para conta {comboBoxContaCorrente.Text}",
                    valorTranferencia,
                    novaDc,
                    EnumOrigemMovimentacao.Transferencia);

                // The destination entry keeps the original D/C flag and Observacao, so it repeats
                // the movement on the destination while contaDebito offsets it on the origin.
                ContaMovimentacao contaCredito = new ContaMovimentacao(IdContaDestino,
                    idEmpresa,
                    null,
                    null,
                    this.DateEditTranferencia.DateTime,
                    _movimentacao[i].Documento,
                    null,
                    null,
                    _movimentacao[i].IdPessoa,
                    _movimentacao[i].Observacao,
                    valorTranferencia,
                    _movimentacao[i].DC,
                    EnumOrigemMovimentacao.Movimentacao);

                try
                {
                    if (contaDebito != null)
                    {
                        // Only the offsetting entry is forced into reconciliation, and this
                        // happens before it is posted.
                        contaDebito.ForcarConciliacao();
                        contaDebito.Post();
                    }

                    if (contaCredito != null)
                    {
                        contaCredito.Post();
                    }

                    // This runs after both posts succeed. If a later step throws, the loop stops
                    // there, and movements from earlier iterations stay posted and updated.
                    _movimentacao[i].Origem = 16;
                    _movimentacao[i].Put();
                }
                catch (Exception ex)
                {
                    // A failure is logged and passed on to the caller, which stops the loop and
                    // skips the success message.
                    LogPdv.Instance.Error(ex);
                    throw;
                }
                finally
                {
                    contaDebito = null;
                    contaCredito = null;
                }
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void comboBoxContaCorrente_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Removes the mark that the click handler placed on the label once the selection
            // changes.
            ErroProvider.ErroProvider.Remover(labelContaCorrente);
        }

        private void LabelAdministrarAcessos_Click(object sender, EventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }
    }
}
