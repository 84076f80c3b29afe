/*
 * Collects the delivery details for a sale in a dialog and leaves them in VendaEntregaAtual for
 * the caller to read after it closes. The constructor fills the fields from the sale's existing
 * delivery record or, when there is none, from the selected customer's registration and address.
 * Load then fills the payment list and reselects the saved payment method. Confirm runs
 * ValidarTaxa and then ValidarDados, copies the trimmed values into VendaEntregaAtual, writes a
 * changed complete phone or CEP back to the customer and sets Confirmado. Cancel and Escape set
 * VendaEntregaAtual to null before closing, so the caller can tell a removal from a confirmation.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Telas.Properties;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelasPDV.Entrega
{
    public partial class FormDadosEntrega : Form
    {

        #region Propriedades

        /// <summary>
        /// Starts as the sale's own VendasEntrega object, so confirming edits that object's fields
        /// in place; it is null after Cancel or Escape.
        /// </summary>
        public VendasEntrega VendaEntregaAtual { get; set; }
        /// <summary>
        /// The sale being edited: ValidarTaxa reads its totals and Load reads its saved payment
        /// method id.
        /// </summary>
        private VendaCompleta VendaAtual { get; set; }
        private VendasEntrega _entregaAtual { get; set; }
        /// <summary>
        /// The sale's customer: it fills the fields when the sale has no delivery yet, and it
        /// receives phone and CEP changes on confirm.
        /// </summary>
        ClienteSelecionado _clienteAtual { get; set; }

        /// <summary>
        /// Set to true only after both validations pass in buttonConfirmar_Click; it stays false
        /// after Cancel, Escape or closing the window.
        /// </summary>
        public bool Confirmado { get; set; }

        #endregion

        #region Construtores
        /// <summary>
        /// vendasCompleta must not be null, because ClienteSelecionado is read from it before any
        /// null check.
        /// </summary>
        public FormDadosEntrega(VendaCompleta vendasCompleta)
        {
            InitializeComponent();
            VendaAtual = vendasCompleta;
            _clienteAtual = vendasCompleta.ClienteSelecionado;
            if (vendasCompleta.VendasEntrega != null)
            {
                // A missing or non-positive change amount is reset to 0 on the stored delivery as
                // well as in the field.
                if (vendasCompleta.VendasEntrega?.TrocoPara > 0)
                {
                    numericUpDownTrocoPara.Value = (decimal)vendasCompleta.VendasEntrega.TrocoPara;
                }
                else
                {
                    vendasCompleta.VendasEntrega.TrocoPara = 0;
                    numericUpDownTrocoPara.Value = 0;
                }

                var entrega = vendasCompleta.VendasEntrega;

                textBoxNomeCliente.Text = entrega?.NomeCliente;
                textBoxCidade.Text = entrega?.Cidade;
                textBoxUF.Text = entrega?.UF;
                textBoxBairro.Text = entrega?.Bairro;
                textBoxEndereco.Text = entrega?.Endereco;
                textBoxNumero.Text = entrega?.NumeroEndereco;
                maskedTextBoxTelefone.Text = entrega?.Telefone;
                maskedTextBoxCEP.Text = entrega?.CEP;
                richTextBoxObs.Text = entrega?.Observacao;

                // The sale's TotalFrete takes precedence over the delivery's own Taxa: with
                // TotalFrete 8 and Taxa 5 the field shows 8. When neither is positive, Taxa is
                // reset to 0 and the field keeps its default of 0.
                if (vendasCompleta != null && vendasCompleta.TotalFrete > 0)
                {
                    numericUpDownTaxaEntrega.Value = (decimal)vendasCompleta?.TotalFrete;
                    numericUpDownTaxaEntrega.Enabled = true;
                }
                else if ((vendasCompleta != null && vendasCompleta?.VendasEntrega?.Taxa > 0))
                {
                    numericUpDownTaxaEntrega.Value = (decimal)vendasCompleta.VendasEntrega.Taxa;
                    numericUpDownTaxaEntrega.Enabled = true;
                }
                else if (vendasCompleta?.VendasEntrega != null)
                {
                    vendasCompleta.VendasEntrega.Taxa = 0;
                }
            }
            else
            {
                // No delivery exists yet, so the form is filled from the customer record. In
                // neither branch is Complemento filled.
                textBoxNomeCliente.Text = _clienteAtual?.Pessoa?.RazaoSocial;
                textBoxCidade.Text = _clienteAtual?.PessoaEndereco?.Municipio;
                textBoxUF.Text = _clienteAtual?.PessoaEndereco?.UF;
                textBoxBairro.Text = _clienteAtual?.PessoaEndereco?.Bairro;
                textBoxEndereco.Text = _clienteAtual?.PessoaEndereco?.Logradouro;
                textBoxNumero.Text = _clienteAtual?.PessoaEndereco?.Numero;
                maskedTextBoxTelefone.Text = _clienteAtual?.Pessoa.Telefone;
                // Like the lines above, a missing customer or address leaves these fields empty.
                maskedTextBoxCEP.Text = _clienteAtual?.PessoaEndereco?.CEP;
                richTextBoxObs.Text = _clienteAtual?.PessoaEndereco?.ObservacaoEntrega;
                // Here only the sale's freight can set the fee, because there is no earlier
                // delivery Taxa to fall back on.
                if (vendasCompleta != null && vendasCompleta.TotalFrete > 0)
                {
                    numericUpDownTaxaEntrega.Value = (decimal)vendasCompleta?.TotalFrete;
                    numericUpDownTaxaEntrega.Enabled = true;
                }
            }
            // This is null when the sale had no delivery; buttonConfirmar_Click then creates a new
            // one.
            VendaEntregaAtual = vendasCompleta.VendasEntrega;
        }
        #endregion

        #region Eventos

        private void buttonSelecionarCidade_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The Cidade and UF boxes are disabled in the designer, so this picker is how the
                // user changes them. Closing the picker without a selection keeps the current
                // values, and errors are only logged.
                var frmSelecao = new Cadastros.Municipio.PesquisarMunicipio(null);
                frmSelecao.ShowDialog();

                if (frmSelecao.MunicipioSelecionado != null)
                {
                    textBoxCidade.Text = frmSelecao.MunicipioSelecionado.NomeMunicipio;
                    textBoxUF.Text = frmSelecao.MunicipioSelecionado.UF;
                }
                frmSelecao.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The counter's limit matches the MaxLength of 100 set on the box in the designer; the
        /// Observações counter below uses the box's 1000.
        /// </summary>
        private void textBoxEndereco_TextChanged(object sender, System.EventArgs e)
        {
            labelQtdEndereco.Text = $@"{textBoxEndereco.TextLength}/100";
        }

        private void textBoxComplemento_TextChanged(object sender, System.EventArgs e)
        {
            labelQtdComplemento.Text = $@"{textBoxComplemento.TextLength}/100";
        }

        private void richTextBoxObs_TextChanged(object sender, EventArgs e)
        {
            labelQtdObs.Text = $@"{richTextBoxObs?.TextLength}/1000";
        }

        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                // The change-amount check runs first. While it fails, the required-field errors
                // are not shown.
                if (!ValidarTaxa())
                {
                    return;
                }
                if (!ValidarDados())
                {
                    return;
                }
                if (VendaEntregaAtual == null)
                {
                    VendaEntregaAtual = new VendasEntrega();
                }

                // This is null when no payment method is selected, which stores a null
                // idFormaPagamento.
                var pagamento = comboBoxFPagamento?.SelectedItem as FrmPagamento;
                VendaEntregaAtual.Bairro = textBoxBairro.Text.Trim();
                VendaEntregaAtual.Cidade = textBoxCidade.Text.Trim();
                VendaEntregaAtual.Complemento = textBoxComplemento.Text.Trim();
                VendaEntregaAtual.Endereco = textBoxEndereco.Text.Trim();
                VendaEntregaAtual.NomeCliente = textBoxNomeCliente.Text.Trim();
                VendaEntregaAtual.Observacao = richTextBoxObs.Text.Trim();
                VendaEntregaAtual.UF = textBoxUF.Text.Trim();
                VendaEntregaAtual.Telefone = maskedTextBoxTelefone.Text.Trim();
                VendaEntregaAtual.NumeroEndereco = textBoxNumero.Text.Trim();
                VendaEntregaAtual.CEP = maskedTextBoxCEP.Text.Trim();
                VendaEntregaAtual.Taxa = numericUpDownTaxaEntrega.Value;
                VendaEntregaAtual.TrocoPara = numericUpDownTrocoPara.Value;
                VendaEntregaAtual.idFormaPagamento = pagamento?.idFormaPagamento;
                // The phone is written back to the customer only when the mask is complete and the
                // text differs from the stored one. The mask "(99)000000000" makes the two
                // area-code digits optional and the nine after them required.
                if (maskedTextBoxTelefone.MaskCompleted)
                {
                    if (_clienteAtual?.Pessoa != null && _clienteAtual.Pessoa.Telefone != maskedTextBoxTelefone.Text.Trim())
                    {
                        _clienteAtual.Pessoa.Telefone = maskedTextBoxTelefone.Text.Trim();
                        _clienteAtual.Pessoa.Put();
                    }
                }
                // The CEP goes back to the customer's address in the same way, only when all
                // digits of "99999-999" are filled and the value changed.
                if (maskedTextBoxCEP.MaskCompleted)
                {
                    if (_clienteAtual?.PessoaEndereco != null && _clienteAtual.PessoaEndereco.CEP != maskedTextBoxCEP.Text.Trim())
                    {
                        _clienteAtual.PessoaEndereco.CEP = maskedTextBoxCEP.Text.Trim();
                        _clienteAtual.PessoaEndereco.Put(true);
                    }
                }
                // If a Put throws, the exception is logged, the form stays open and Confirmado
                // stays false, but VendaEntregaAtual already holds the new values.
                Confirmado = true;
                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Checks every rule instead of stopping at the first failure, so all empty fields are
        /// marked at once. Focus goes to the first failing field in the order name, city, bairro,
        /// endereço, número, CEP. Complemento and the phone are not required.
        /// </summary>
        private bool ValidarDados()
        {
            try
            {
                var valido = true;
                Control foco = null;

                ErroProvider.ErroProvider.Limpar(Controls);
                if (string.IsNullOrEmpty(textBoxNomeCliente.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelNomeCliente, "Preencha este campo");
                    if (foco == null) foco = textBoxNomeCliente;
                    valido = false;
                }
                if (string.IsNullOrEmpty(textBoxCidade.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelCidade, "Preencha este campo");
                    if (foco == null) foco = textBoxCidade;
                    valido = false;
                }
                if (string.IsNullOrEmpty(textBoxBairro.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelBairro, "Preencha este campo");
                    if (foco == null) foco = textBoxBairro;
                    valido = false;
                }
                if (string.IsNullOrEmpty(textBoxEndereco.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelEndereco, "Preencha este campo");
                    if (foco == null) foco = textBoxEndereco;
                    valido = false;
                }
                if (string.IsNullOrEmpty(textBoxNumero.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelNumero, "Preencha este campo");
                    if (foco == null) foco = textBoxNumero;
                    valido = false;
                }
                // The CEP is optional: it is checked only when ApenasNumero returns a non-empty
                // string for it. A partly typed "12345-" then fails, while an untouched mask
                // passes.
                if (!string.IsNullOrEmpty(maskedTextBoxCEP.Text.ApenasNumero()))
                {
                    if (!maskedTextBoxCEP.MaskCompleted)
                    {
                        ErroProvider.ErroProvider.Exibir(labelCep, "Preencha um CEP válido!");
                        if (foco == null) foco = maskedTextBoxCEP;
                        valido = false;
                    }
                }
                foco?.Focus();
                return valido;
            }
            catch (Exception e)
            {
                // An exception counts as invalid, so a confirm cannot go through on a failed
                // check.
                LogPdv.Instance.Error(e);
                return false;
            }
        }

        /// <summary>
        /// The null result tells the caller to drop the delivery; Confirmado stays false.
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            VendaEntregaAtual = null;
            Close();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form before the focused
        /// control.
        /// </summary>
        private void FormDadosEntrega_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Return moves focus forward and Shift+Return moves it back, wrapping past the
                    // last control.
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;
                case Keys.Escape:
                    VendaEntregaAtual = null;
                    Close();
                    break;
                case Keys.F5:
                    // F5 takes the same path as the Confirmar button, validations included.
                    buttonConfirmar_Click(null, null);
                    break;
            }
        }

        #endregion

        private void FormDadosEntrega_Load(object sender, EventArgs e)
        {
            try
            {
                // When Get returns null, the list stays empty and the selection handler is not
                // attached again.
                var Pagamentos = new FrmPagamento().Get(null, true);
                if (Pagamentos == null)
                    return;

                // The handler is detached while binding and preselecting. For a non-cash method it
                // would zero the change amount that the constructor loaded.
                comboBoxFPagamento.SelectedIndexChanged -= comboBoxFPagamento_SelectedIndexChanged;
                // Only active payment methods are offered, and they are matched by description
                // through ValueMember.
                comboBoxFPagamento.DataSource = Pagamentos.Where(a => a.Inativo == false).ToList();
                comboBoxFPagamento.ValueMember = "DescricaoFormaPagamento";
                // When the sale has no delivery, the id passed here is null.
                var Pagamento = new FrmPagamento().GetById(this.VendaAtual?.VendasEntrega?.idFormaPagamento);

                if (Pagamentos.Where(x => x.DescricaoFormaPagamento == Pagamento?.DescricaoFormaPagamento).Count() > 0)
                {
                    comboBoxFPagamento.Text = Pagamento.DescricaoFormaPagamento;
                    comboBoxFPagamento.SelectedValue = Pagamento.DescricaoFormaPagamento;
                    comboBoxFPagamento.SelectedText = Pagamento.DescricaoFormaPagamento;
                }
                else if (_entregaAtual != null)
                {
                    if (!string.IsNullOrEmpty(_entregaAtual?.idFormaPagamento))
                    {
                        var Forma = Pagamentos.FirstOrDefault(n => n.idFormaPagamento == _entregaAtual?.idFormaPagamento);
                        comboBoxFPagamento.SelectedItem = Forma;
                        comboBoxFPagamento_SelectedIndexChanged(null, null);
                    }
                    else
                    {
                        comboBoxFPagamento.SelectedIndex = -1;
                    }
                }
                else
                {
                    // With no saved method found, the form opens with no payment method selected.
                    comboBoxFPagamento.SelectedIndex = -1;
                }
                comboBoxFPagamento.SelectedIndexChanged += comboBoxFPagamento_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void comboBoxFPagamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.comboBoxFPagamento.DataSource != null)
                {
                    var Pagamento = this.comboBoxFPagamento?.SelectedItem as FrmPagamento;

                    // Only the method whose FormaPagamentoNFe is "fpDinheiro" allows a change
                    // amount. Any other method, or no selection, disables the field and sets it to
                    // 0, which fires ValidarTaxa and clears the error.
                    if (Pagamento?.FormaPagamentoNFe == "fpDinheiro")
                    {
                        this.numericUpDownTrocoPara.Enabled = true;
                    }
                    else
                    {
                        this.numericUpDownTrocoPara.Enabled = false;
                        this.numericUpDownTrocoPara.Value = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void numericUpDownTrocoPara_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Checks the change amount again on every edit, so the error icon follows the
                // value as it is typed.
                this.ValidarTaxa();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private bool ValidarTaxa()
        {
            try
            {
                var TaxaEntrega = numericUpDownTaxaEntrega.Value;
                var TrocoPara = numericUpDownTrocoPara.Value;
                var TotalVenda = VendaAtual.TotalLiquido();

                // Removes the freight already included in the sale's net total and adds the fee
                // entered in the form. Example: net 50 with a stored freight of 5 and a fee of 8
                // gives 53.
                TotalVenda = TotalVenda - VendaAtual.TotalFrete.GetValueOrDefault();
                TotalVenda += TaxaEntrega;

                // A change amount of 0 means no change is needed. Any positive amount must exceed
                // the total: with a total of 53, 50 or 53 is rejected and 60 is accepted.
                if ((TrocoPara > 0) && (TrocoPara <= TotalVenda))
                {
                    this.errorProvider1.SetError(this.labelTrocoPara, "O valor deve ser MAIOR que o valor da venda");
                    this.numericUpDownTrocoPara.Focus();
                    return false;
                }
                else
                {
                    // Clear removes every error shown by errorProvider1, not only the one on
                    // labelTrocoPara.
                    this.errorProvider1.Clear();
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void FormDadosEntrega_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The result is discarded, so the form closes whatever the change amount is.
                var _ = this.ValidarTaxa();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
