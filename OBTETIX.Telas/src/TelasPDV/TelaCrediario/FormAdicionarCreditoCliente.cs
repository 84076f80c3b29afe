/*
 * Records a store credit for one customer at the point of sale. The operator picks a payment form,
 * an optional message and a value, and Finalizar turns these into a financial movement, its
 * payment, any card, TEF, cheque or PicPay details and a VendasCredito record, then prints a
 * receipt. The constructor binds the payment forms and fixes the type combo to a single CRÉDITO
 * item. The Finalizar button and F5 both go through ValidarFinalizar, which must pass before
 * Finalizar runs. The gift-voucher path stores ValePresenteSelecionado and locks the payment form
 * and value, and Finalizar later marks that voucher used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.TelaEspera;
using OBTETIX.Dialogos;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Telas.Util;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Venda;
using OBTETIX.Estilo;

namespace OBTETIX.Telas.TelasPDV.TelaCrediario
{
    public partial class FormAdicionarCreditoCliente : Form
    {
        #region Propriedades
        /// <summary>
        /// Passed unchanged to NotaGerencialManualCredito when the receipt is printed; nothing else
        /// in this form reads it.
        /// </summary>
        public bool _CobrarJuros { get; set; }
        /// <summary>
        /// Supplies the client code and name for the movement description, the IdCliente of the
        /// credit record and the PicPay dialog.
        /// </summary>
        private ClienteSelecionado clienteSelecionado;
        /// <summary>
        /// Backing list for the payment combo until a gift voucher replaces the combo's source with
        /// a single-item list.
        /// </summary>
        private List<OBTETIX.Model.Financeiro.FrmPagamento> _formasPagamento;


        #endregion

        #region Formulários

        /// <summary>
        /// cliente and its Pessoa must be non-null, because the name box is filled from
        /// cliente.Pessoa.RazaoSocial.
        /// </summary>
        public FormAdicionarCreditoCliente(ClienteSelecionado cliente, bool cobrarJuros = true)
        {
            InitializeComponent();
            _CobrarJuros = cobrarJuros;
            clienteSelecionado = cliente;
            _formasPagamento = new FrmPagamento().Get(null, true);

            // Gift voucher and store credit are taken out of the selectable forms. A voucher can
            // enter only through buttonValePresente, which puts fpValePresente back as the sole
            // option.
            _formasPagamento.RemoveAll(n => n.FormaPagamentoNFe.Equals("fpValePresente") || n.FormaPagamentoNFe.Equals("fpCreditoLoja"));

            // The voucher button stays hidden when the general configuration is null or its
            // TrabalharComValePresente flag is off.
            buttonValePresente.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComValePresente ?? false;

            comboBoxFormaPagamento.DataSource = _formasPagamento;
            comboBoxFormaPagamento.ValueMember = "DescricaoFormaPagamento";
            // The type combo is reduced to one disabled item at index 0, so the SelectedIndex
            // check in ValidarFinalizar passes unless this setup is changed.
            labelTipo.Visible = false;
            comboBoxTipo.Enabled = false;
            comboBoxTipo.Text = "CRÉDITO";
            comboBoxTipo.Items.Clear();
            comboBoxTipo.Items.Add("CRÉDITO");
            comboBoxTipo.SelectedIndex = 0;
            // The description box is shown as a message; its text becomes the Descricao of the
            // VendasCredito record.
            labelDescricao.Text = "Mensagem";

            textBoxNomeCliente.Text = cliente.Pessoa.RazaoSocial;

            Estilo.Estilo.BtnSalvar(BtnLancar);
        }
        #endregion

        #region Botões
        /// <summary>
        /// Goes through the same validation as F5, so the click and the shortcut behave alike.
        /// </summary>
        private void BtnLancar_Click(object sender, EventArgs e)
        {
            ValidarFinalizar();
        }

        /// <summary>
        /// Checks type, payment form and value in that order. Each failing field gets an error icon
        /// beside its label, and each valid field has its icon removed, so icons from an earlier
        /// attempt do not linger. Only the first failing control gets focus. For example, with no
        /// payment form and a value of 0, both labels show icons and focus goes to
        /// comboBoxFormaPagamento. Finalizar runs only when all three checks pass.
        /// </summary>
        private void ValidarFinalizar()
        {
            try
            {
                bool controles = false;
                Control primeiroControleComErro = null;

                if (comboBoxTipo.SelectedIndex < 0)
                {
                    ErroProvider.ErroProvider.Exibir(labelTipo, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    controles = true;

                    if (primeiroControleComErro == null)
                    {
                        primeiroControleComErro = comboBoxTipo;
                    }
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(labelTipo);
                }

                if (comboBoxFormaPagamento.SelectedIndex < 0)
                {
                    ErroProvider.ErroProvider.Exibir(labelFormapagamento, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    controles = true;

                    if (primeiroControleComErro == null)
                    {
                        primeiroControleComErro = comboBoxFormaPagamento;
                    }
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(labelFormapagamento);
                }

                // The NumericUpDown text is parsed with the current culture. A parse exception
                // goes to the catch below, which only logs it and leaves the form open.
                if (decimal.Parse(textBoxValor.Text) <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(labelValor, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    controles = true;

                    if (primeiroControleComErro == null)
                    {
                        primeiroControleComErro = textBoxValor;
                    }
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(labelValor);
                }

                // primeiroControleComErro is non-null whenever controles is true, because every
                // branch that sets the flag also fills it on first failure.
                if (controles)
                {
                    primeiroControleComErro.Focus();
                    return;
                }

                Finalizar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void BtnSair_Click(object sender, EventArgs e)
        {
            SairDatela();
        }

        /// <summary>
        /// Closing is the only cleanup; nothing posted before this point is undone.
        /// </summary>
        private void SairDatela()
        {
            Close();
        }
        #endregion
        #region Eventos
        /// <summary>
        /// KeyPreview is on, so F5 and Escape reach this handler even while a child control has
        /// focus.
        /// </summary>
        private void FormSangriaSuprimento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                ValidarFinalizar();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                SairDatela();
            }
        }
        #endregion

        /// <summary>
        /// Posts the credit in a fixed order. The movement comes first, then the payment that needs
        /// its id, then the optional TEF, PicPay, cheque or card records that need the payment id,
        /// then the voucher write-off, and finally the credit record. Any early check that fails
        /// closes the wait screen and returns without a message and without posting anything.
        /// </summary>
        private void Finalizar()
        {
            try
            {
                // F5 calls this path without regard to the button state, so this guard keeps the
                // shortcut from finalizing while the button is disabled or hidden.
                if (BtnLancar.Enabled == false || BtnLancar.Visible == false)
                    return;

                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem();
                // The movement type is looked up by its name, and only the first match is used.
                var financeiroMovimentoTipo = new FinanceiroMovimentoTipo().Get("CREDITO CLIENTE").FirstOrDefault();
                if (financeiroMovimentoTipo == null) { TelaEspera.TelaEspera.Fechar(); return; }
                string idFinanceiroMovimentoTipo = financeiroMovimentoTipo.idFinanceiroMovimentoTipo;

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Validando caixa...");
                // A null caixa ends the method, so no record is posted unless ValidarCaixaAberto
                // returns a register.
                Caixa caixa = ValidarCaixa.ValidarCaixaAberto();
                if (caixa == null) { TelaEspera.TelaEspera.Fechar(); return; }

                // Dots are turned into commas before parsing. For example, 12.50 is read as 12,50.
                // A failed parse counts as 0, which the next check rejects.
                if (!decimal.TryParse(textBoxValor.Text.Replace(".", ","), out decimal valor))
                {
                    valor = 0;
                }
                if (valor <= 0) { TelaEspera.TelaEspera.Fechar(); return; }

                var pagamento = comboBoxFormaPagamento.SelectedItem as OBTETIX.Model.Financeiro.FrmPagamento;
                if (pagamento == null) { TelaEspera.TelaEspera.Fechar(); return; }

                // Only the emptiness test uses the trimmed text. A blank or whitespace-only
                // message becomes "Nenhuma descrição"; any other message is stored in upper case
                // with its spaces kept.
                string ObservacaoCliente = string.IsNullOrEmpty(textBoxDescricao.Text.Trim()) ? "Nenhuma descrição" : textBoxDescricao.Text.ToUpper();
                
                #region Validações de forma de pagamento

                // Each flag stays false unless its configuration switch is on. Cheque needs
                // ControlarCheque; card-brand control needs ControlarBandeiraCartao and a credit
                // or debit form.
                bool PagamentoCheque = (ConfiguracaoSistema.ConfiguracaoGeralSistema.ControlarCheque ?? false ? pagamento.FormaPagamentoNFe.Equals("fpCheque") : false);
                bool PagamentoCartao = (ConfiguracaoSistema.ConfiguracaoGeralSistema?.ControlarBandeiraCartao ?? false ? ( pagamento.FormaPagamentoNFe.Equals("fpCartaoCredito") || pagamento.FormaPagamentoNFe.Equals("fpCartaoDebito") ) : false);

                // TEF needs both the system-wide Tef_Trabalhar and the terminal's Tef_Habilitado
                // to be true, with null counting as false, plus a credit or debit card form.
                bool PagamentoCartaoTef = (ConfiguracaoSistema.ConfiguracaoGeralSistema?.Tef_Trabalhar == true &&
                                        ConfiguracaoSistema.Terminal?.Tef_Habilitado == true &&
                                        (pagamento.FormaPagamentoNFe.Equals("fpCartaoCredito") || pagamento.FormaPagamentoNFe.Equals("fpCartaoDebito")));

                // Gathers the payment details the branches below may enrich. The ids stay null
                // here because the database records are created only after these branches pass.
                FinanceiroPagamentoCompleto financeiroPagamentoCompleto = new FinanceiroPagamentoCompleto()
                {
                    Descricao = pagamento.DescricaoFormaPagamento,
                    PagamentoNfe = pagamento.FormaPagamentoNFe,
                    idFinanceiroPagamento = null,
                    idFinanceiroMovimento = null,
                    idFormaPagamento = pagamento.idFormaPagamento,
                    Valor = valor,
                    Troco = 0,
                };

                // The branches are tried in order: card, then cheque, then the configured PicPay
                // form, so only one kind of extra detail is gathered. One ValidarCartao call
                // covers both TEF and card-brand control, and a null result cancels the whole
                // entry.
                if (PagamentoCartaoTef || PagamentoCartao)
                {
                    financeiroPagamentoCompleto = TefUtil.ValidarCartao(financeiroPagamentoCompleto, PagamentoCartaoTef, PagamentoCartao);
                    if (financeiroPagamentoCompleto == null)
                    { TelaEspera.TelaEspera.Fechar(); return; }
                }
                else if (PagamentoCheque)
                {
                    // The wait screen is closed before the modal cheque dialog. A cheque is
                    // accepted only when the dialog returns one and reports Confirmado; otherwise
                    // nothing is posted.
                    OBTETIX.TelaEspera.TelaEspera.Fechar();
                    Telas.TelasCheque.FormCadastroChequeVenda form = new Telas.TelasCheque.FormCadastroChequeVenda(valor);
                    form.ShowDialog();
                    if (form.Cheque != null && form.Confirmado)
                    {
                        financeiroPagamentoCompleto.Cheque = form.Cheque;
                        form.Dispose();
                    }
                    else { form.Dispose(); return; }
                }
                else if (financeiroPagamentoCompleto.idFormaPagamento == ConfiguracaoSistema.ConfiguracaoGeralSistema?.PicPayFormaPagamento)
                {
                    // The PicPay dialog receives the payment value and the client. A null
                    // VendaPicPay cancels the entry, and the dialog is disposed on both outcomes.
                    OBTETIX.TelaEspera.TelaEspera.Fechar();
                    OBTETIX.Telas.TelasPicPay.FormPagamentoPicPay form = new OBTETIX.Telas.TelasPicPay.FormPagamentoPicPay(financeiroPagamentoCompleto.Valor, clienteSelecionado);
                    form.ShowDialog();
                    if (form.VendaPicPay != null)
                    {
                        financeiroPagamentoCompleto.PicPay = form.VendaPicPay;
                    }
                    else { form.Dispose(); return; }
                    form.Dispose();
                }
                #endregion

                // Reopened here because the cheque and PicPay branches closed the wait screen
                // before their dialogs.
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Gerando movimentação financeira...");

                ErroProvider.ErroProvider.Bloquear(Controls);

                // The gross, net and paid totals all equal the credit value, and no sale is
                // linked. For example, a credit of 50,00 posts 50,00 in all three fields.
                var financeiroMovimento = new FinanceiroMovimento
                {
                    idFinanceiroMovimento = null,
                    idCaixa = caixa.idCaixa,
                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    idFinanceiroMovimentoTipo = idFinanceiroMovimentoTipo,
                    idVendas = null,
                    TotalBruto = valor,
                    TotalLiquido = valor,
                    ValorPago = valor,
                    Descricao = $"Cliente: {clienteSelecionado.RazaoSocial} Cod: {clienteSelecionado.PessoaCliente.IdCliente}",
                    Data = DateTime.Now
                };
                // The payment, cheque and credit records below read idFinanceiroMovimento from
                // this object after Post, so it must be posted first.
                financeiroMovimento.Post();

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Gerando pagamento...");
                var financeiroPagamento = new FinanceiroPagamento
                {
                    idFinanceiroMovimento = financeiroMovimento.idFinanceiroMovimento,
                    idFinanceiroPagamento = null,
                    idFormaPagamento = pagamento.idFormaPagamento,
                    idCaixa = financeiroMovimento.idCaixa,
                    Valor = valor,
                };
                // TEF, PicPay, cheque and card records below take idFinanceiroPagamento from this
                // object after Post.
                financeiroPagamento.Post();

                #region Salva os dados do tef no banco de dados

                // Each optional detail is linked to the payment just posted and tagged as a
                // customer-credit movement, so it is traced to this entry and not to a sale.
                if (financeiroPagamentoCompleto.Tef != null)
                {
                    financeiroPagamentoCompleto.Tef.IdFinanceiroPagamento = financeiroPagamento.idFinanceiroPagamento;
                    financeiroPagamentoCompleto.Tef.TipoMovimentoPDV = SharedModel.SharedCartaoBandeira.TipoMovimentoPDV.CreditoCliente;
                    financeiroPagamentoCompleto.Tef.Put();
                }

                #endregion
                #region Salva os dados do Pic Pay no banco de dados

                if (financeiroPagamentoCompleto.PicPay != null)
                {
                    financeiroPagamentoCompleto.PicPay.IdFinanceiroPagamento = financeiroPagamento.idFinanceiroPagamento;
                    financeiroPagamentoCompleto.PicPay.TipoMovimentoPDV = SharedModel.SharedCartaoBandeira.TipoMovimentoPDV.CreditoCliente;
                    financeiroPagamentoCompleto.PicPay.Put();
                }

                #endregion
                #region Salva os dados da cheque no banco de dados

                if (financeiroPagamentoCompleto.Cheque != null)
                {
                    // A cheque is also tied to the movement itself and to the logged-in user.
                    financeiroPagamentoCompleto.Cheque.IdFinanceiroMovimento = financeiroMovimento.idFinanceiroMovimento;
                    financeiroPagamentoCompleto.Cheque.IdFinanceiroPagamento = financeiroPagamento.idFinanceiroPagamento;
                    financeiroPagamentoCompleto.Cheque.TipoMovimento = SharedModel.SharedCartaoBandeira.TipoMovimentoPDV.CreditoCliente;
                    financeiroPagamentoCompleto.Cheque.IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                    financeiroPagamentoCompleto.Cheque.Post();
                }
                #endregion
                #region Salva os dados do cartão no banco de dados
                // The card entry is marked settled with today's date only for an "ipVista"
                // indicator; any other indicator leaves it unsettled with no settlement date.
                if (financeiroPagamentoCompleto.Cartao != null)
                {
                    var CartaoBandeiraPagamento = new OBTETIX.Model.ModelBandeiraCartao.CartaoBandeiraPagamento
                    {
                        IdCartaoBandeira = financeiroPagamentoCompleto.Cartao.IdCartaoBandeira,
                        IdFinanceiroPagamento = financeiroPagamento.idFinanceiroPagamento,
                        Parcelas = financeiroPagamentoCompleto.Parcelas,
                        Valor = financeiroPagamento.Valor,
                        TipoMovimento = SharedModel.SharedCartaoBandeira.TipoMovimentoPDV.CreditoCliente,
                        Baixado = financeiroPagamentoCompleto.Cartao.IndicadorPagamento.Equals("ipVista"),
                    };
                    if (CartaoBandeiraPagamento.Baixado == true)
                    {
                        CartaoBandeiraPagamento.DataBaixa = DateTime.Now;
                    }
                    CartaoBandeiraPagamento.Post();
                }

                #endregion
                //Vale presente
                if(ValePresenteSelecionado != null)
                    ValePresenteSelecionado.Baixar();

                // Any selected voucher has already been written off above. The credit starts fully
                // available: ValorRestante equals Valor and ValorUsado is 0. For example, a 50,00
                // credit is stored with 50,00 remaining.
                VendasCredito vendasCredito = new VendasCredito()
                {
                    DataHora = DateTime.Now,
                    Descricao = ObservacaoCliente,
                    IdCliente = clienteSelecionado?.PessoaCliente?.IdCliente,
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    IdFinanceiroMovimento = financeiroMovimento.idFinanceiroMovimento,
                    Valor = valor,
                    ValorRestante = valor,
                    idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                    Inativo = false,
                    Usado = false,
                    ValorUsado = 0
                };
                
                vendasCredito.Post(true);

                #region "Imprimindo nota gerencial manual de credito do cliente"
                // Printing has its own try, so a print failure is only logged. The credit is
                // already saved, and the form still reports success and closes.
                try
                {
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Gerando impressão...");
                    NotaGerencialManualCredito nota = new NotaGerencialManualCredito(vendasCredito, _CobrarJuros);
                    // The wait screen is closed before printing because the print action may ask
                    // the operator about a second copy.
                    TelaEspera.TelaEspera.Fechar();
                    ControleImpressao.Imprimir(this, "Falha ao imprimir Crédito do Cliente",
                            () => 
                            {
                                nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                                // The second copy is printed only on an explicit "Sim"; the
                                // default button is the second one, "Não".
                                if (MessageBoxPDV.Pergunta("Imprimir 2ª via?", default, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") == DialogResult.Yes)
                                {
                                    nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                                }

                            });
                }
                catch (Exception ex)
                {
                    LogPdv.Instance.Error(ex);
                }
                #endregion

                // Closes the wait screen for the case where an exception skipped the close before
                // printing.
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Sucesso("Lançamento efetuado com sucesso!");
                Close();
            }
            catch (Exception ex)
            {
                // A failure warns the operator and closes the form as a success does, so the
                // caller reloads the credits and the entry is not posted again. What was posted
                // before the failure stays saved.
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Atencao("Falha ao lançar crédito!\n" + ex.Message);
                Close();
            }
        }

        /// <summary>
        /// Enter acts like Tab. The key is suppressed, and focus moves forward through tab stops,
        /// wrapping at the end. Disabled controls are skipped, so after the fixed type combo the
        /// order runs payment form, description, value, then Finalizar; Enter on the value box
        /// lands on the button.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                e.Handled = e.SuppressKeyPress = true;
                SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        /// <summary>
        /// Selects the whole value on entry so typing replaces it and is not appended to it.
        /// </summary>
        private void textBoxValor_Enter(object sender, EventArgs e)
        {
            textBoxValor.Select(0, textBoxValor.Text.Length);
        }

        /// <summary>
        /// Selecting again on click covers a click that does not change focus, when Enter does not
        /// fire.
        /// </summary>
        private void textBoxValor_Click(object sender, EventArgs e)
        {
            textBoxValor.Select(0, textBoxValor.Text.Length);
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ControleDeAcesso.Controls.ValidarAcesso.AbrirControleDeAcesso(this);
        }
        /// <summary>
        /// Access validation runs on Load, after the constructor has finished setting up the
        /// controls.
        /// </summary>
        private void FormAdicionarCreditoCliente_Load(object sender, EventArgs e)
        {

            ControleDeAcesso.Controls.ValidarAcesso.ValidarForm(this);
        }







        #region Vale Presente

        /// <summary>
        /// Set only by AdicionarValePresente; Finalizar calls Baixar on it after the financial
        /// records are posted.
        /// </summary>
        private OBTETIX.Model.Venda.VendasValePresente ValePresenteSelecionado;
        private void buttonValePresente_Click(object sender, EventArgs e)
        {
            AdicionarValePresente();
        }

        /// <summary>
        /// Reads a voucher code and accepts the voucher only if it exists, is not inactive, is not
        /// reversed (a null Estornado counts as not reversed) and is unused. On success the value
        /// is fixed to the voucher's value, and the payment combo is rebound to a single
        /// fpValePresente item. The combo and value are disabled and the button is hidden, so a
        /// second voucher cannot be chosen. The click handler ignores the returned result.
        /// </summary>
        private bool AdicionarValePresente()
        {
            try
            {
                if (buttonValePresente.Visible == true && buttonValePresente.Enabled == true)
                {
                    string CodValePresente = MessageBoxPDV.Input("Vale presente", "Digite o código do vale presente", null);

                    // Cancelling or leaving the code empty changes nothing.
                    if (string.IsNullOrEmpty(CodValePresente))
                    {
                        return false;
                    }

                    OBTETIX.Model.Venda.VendasValePresente vendasValePresente = new OBTETIX.Model.Venda.VendasValePresente().GetCodigoImpressao(CodValePresente);
                    if (vendasValePresente != null)
                    {
                        if (!vendasValePresente.Inativo && vendasValePresente.Estornado != true)
                        {
                            var ReturnUsado = vendasValePresente.Usado;
                            if (ReturnUsado == false)
                            {
                                ValePresenteSelecionado = vendasValePresente;
                                textBoxValor.Value = ValePresenteSelecionado.Valor;

                                var pagamentoNFe = new OBTETIX.Model.Financeiro.FrmPagamento().GetPagamentoNFe("fpValePresente");

                                _formasPagamento.Add(pagamentoNFe);
                                comboBoxFormaPagamento.DataSource = new List<FrmPagamento>() { pagamentoNFe };
                                comboBoxFormaPagamento.Enabled = false;
                                textBoxValor.Enabled = false;
                                buttonValePresente.Visible = false;
                                return true;
                            }
                            else
                            {
                                // An already used voucher is refused with the date and time of its
                                // use.
                                MessageBoxPDV.Info(string.Format("Vale presente utilizado no dia {0:dd/MM/yyyy HH:mm:ss}", vendasValePresente.DataHoraUsado));
                                return false;
                            }
                        }
                        else
                        {
                            MessageBoxPDV.Atencao("Vale presente inválido!");
                            return false;
                        }
                    }
                    else
                    {
                        MessageBoxPDV.Atencao("Vale presente inválido!");
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        } 
        #endregion
    }
}
