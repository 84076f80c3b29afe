/*
 * Settles one or more payable bills from a single dialog. The constructors store the bills and
 * show their count, their currency total and the current date. On load, access validation runs and
 * the payment-method list is bound. Confirming, by button or F5, requires a payment method and a
 * yes answer. Each bill is then stamped with date, method, note and account, saved, and given a
 * bank debit when the method asks for one. Baixado tells the caller whether the whole batch went
 * through.
 */
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.Financeiro.ContasAPagar;
using OBTETIX.Model.MovimentacaoBancaria;
using OBTETIX.Model.Pessoa;
using OBTETIX.Util.Funcoes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Financeiro
{
    public partial class FormBaixarContasAPagar : Form
    {
        /// <summary>
        /// Bills still to settle; after a partial failure it shrinks to the ones not yet saved, so
        /// a retry touches only those.
        /// </summary>
        List<ContasAPagar> _titulos;
        /// <summary>
        /// Set to true only after every bill in the list was saved and posted without an exception;
        /// stays false on cancel, a missing method, an empty list or an error.
        /// </summary>
        public bool Baixado { get; private set; }
        public FormBaixarContasAPagar(List<ContasAPagar> _listaSelecionada)
        {
            InitializeComponent();
            _titulos = _listaSelecionada;
            ParseClasseTela();
        }
        /// <summary>
        /// Wraps the single bill in a one-item list so the rest of the form treats one bill and
        /// many bills alike.
        /// </summary>
        public FormBaixarContasAPagar(ContasAPagar conta)
        {
            InitializeComponent();
            _titulos = new List<ContasAPagar>
            {
                conta
            };
            ParseClasseTela();
        }

        void ParseClasseTela()
        {
            try
            {
                // With a null list the count formats as empty text; the total uses the current
                // culture's currency format with two decimals.
                labelQtdCheques.Text = string.Format("Titulos: {0}", _titulos?.Count);
                labelValorTotal.Text = string.Format("Total: {0:C2}", _titulos?.Sum(n => n.ValorTotal));
                DateEditBaixa.DateTime = DateTime.Now;
            }
            catch (Exception ex)
            {
                // Errors here are only logged, so the form still opens with whatever labels were
                // already set.
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            var baixados = new List<ContasAPagar>();
            try
            {
                // The combo starts with no selection, because CarregarComboBox sets SelectedIndex
                // to -1, so the user must pick a method explicitly.
                if (comboBoxFPagamento.SelectedItem == null)
                {
                    ErroProvider.ErroProvider.Exibir(labelFormaPagamento, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    return;
                }
                FrmPagamento frmPagamento = (FrmPagamento)comboBoxFPagamento.SelectedItem;
                var msg = $"Deseja realmente baixar estes {_titulos?.Count} titulos?";
                if (_titulos?.Count == 1)
                {
                    msg = $"Deseja realmente baixar este titulo?";
                }
                if (MessageBoxPDV.Pergunta(msg) != DialogResult.Yes)
                {
                    return;
                }

                // With zero bills nothing is saved and the form stays open with no message.
                if (_titulos?.Count > 0)
                {
                    foreach (ContasAPagar conta in _titulos)
                    {
                        // Interest is a percentage of Valor: Valor 200 with Taxa 1.5 gives
                        // ValorJuros 3.
                        conta.ValorJuros = conta.Valor * conta.Taxa / 100;
                        conta.ValorPago = conta.ValorTotal;
                        conta.DataPagamento = DateEditBaixa.DateTime;
                        conta.idFormaPagamento = frmPagamento.idFormaPagamento;
                        conta.Observacao = richTextBoxObservacao.Text.Trim();
                        conta.Estornado = false;
                        // Comes from the global configuration and is null when that configuration
                        // is absent.
                        conta.idConta = ConfiguracaoSistema.ConfiguracaoGeralSistema?.IdConta;
                        // Each bill is saved before its bank debit is posted. If a later bill or
                        // debit throws, the bills already settled stay paid and are dropped from
                        // the list, Baixado stays false, and the form stays open.
                        conta.Put();

                        if (frmPagamento.LancarMovBancario)
                        {
                            // The debit uses the bill's ValorPago, the amount actually paid. The
                            // "D" direction and the ContasAPagar
                            // origin with IdContasAPagar tie the movement back to this bill.
                            MovimentacaoBancaria.LancarMovimentoBancario(new PessoaFornecedor().GetId(conta.IdFornecedor).IdPessoa, conta.IdEmpresa, null, conta.NumeroDocumento ?? "", conta.idFormaPagamento, null, conta.Observacao, DateEditBaixa.DateTime, conta.ValorPago.GetValueOrDefault(), "D", EnumOrigemMovimentacao.ContasAPagar, conta.IdContasAPagar);
                        }
                        // Tracks saved bills so the catch block can drop them from the pending
                        // list.
                        baixados.Add(conta);
                    }
                    Baixado = true;
                    MessageBoxPDV.Sucesso("Baixa concluída com sucesso!");
                    Close();
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                if (baixados.Count > 0)
                {
                    // Removes the bills already saved and refreshes count and total, so the screen
                    // shows only what remains.
                    _titulos = _titulos.Except(baixados).ToList();
                    labelQtdCheques.Text = string.Format("Titulos: {0}", _titulos.Count);
                    labelValorTotal.Text = string.Format("Total: {0:C2}", _titulos.Sum(n => n.ValorTotal));
                }
                MessageBoxPDV.Erro(ex.Message);
            }
        }

        private void FormBaixarCheque_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
            else if (e.KeyCode.Equals(Keys.F5))
            {
                // The handler ignores its arguments, so nulls are fine; KeyPreview lets the form
                // see F5 and Escape before the focused control does.
                buttonConfirmar_Click(null, null);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormBaixarContasAPagar_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
            CarregarComboBox();
        }
        void CarregarComboBox()
        {
            try
            {
                var l = new FrmPagamento().Get();
                // The two NFe payment kinds fpCreditoLoja and fpValePresente are removed from the
                // choices.
                l.RemoveAll(n => n.FormaPagamentoNFe.Equals("fpCreditoLoja"));
                l.RemoveAll(n => n.FormaPagamentoNFe.Equals("fpValePresente"));

                comboBoxFPagamento.DataSource = l;
                comboBoxFPagamento.ValueMember = "DescricaoFormaPagamento";
                comboBoxFPagamento.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                // Rethrowing after logging makes the Load handler fail instead of opening with an
                // empty list.
                throw ex;
            }
        }
    }
}
