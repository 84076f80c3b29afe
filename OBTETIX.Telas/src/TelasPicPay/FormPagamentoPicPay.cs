/*
 * Collects the buyer's name, surname, CPF, email and phone, validates them, sends a PicPay charge
 * for the amount passed in, stores the sale and shows the returned QR code on the waiting tab. A
 * timer then polls the charge status until it is paid. The form closes after payment, after a
 * cancel, or when the operator chooses to cancel later. The shared fields `cobranca` and `vPicPay`
 * link the confirm, polling, cancel and closing handlers: once `vPicPay` is set, a new charge is
 * blocked, and closing the form is redirected into the cancel flow.
 */
using OBTETIX.Util.Extendidos;
using System;
using OBTETIX.Valida;
using OBTETIX.ErroProvider;
using static OBTETIX.PicPay.ApiPicPay;
using OBTETIX.PicPay.Model;
using System.Drawing;
using OBTETIX.ImageUtil;
using System.Windows.Forms;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Dialogos;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Properties;
using DevExpress.XtraEditors;
using OBTETIX.TelaEspera;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Telas.TelasPicPay
{
    public partial class FormPagamentoPicPay : Form
    {
        /// <summary>
        /// The charge last sent to the API. Polling and cancelling both use its referenceId, so
        /// they assume a confirm has already succeeded.
        /// </summary>
        private PicPayCobranca cobranca { get; set; }
        /// <summary>
        /// Result for the caller: set only when the status query reports "paid", and otherwise left
        /// null after the form closes.
        /// </summary>
        public VendasPicPay VendaPicPay { get; set; }

        /// <summary>
        /// Sale record stored once a QR code comes back. While it is non-null, a charge is open:
        /// confirm does nothing and FormClosing runs the cancel flow instead of closing.
        /// </summary>
        private VendasPicPay vPicPay { get; set; }

        /// <summary>
        /// Amount of the charge. It is sent as a double and converted back to decimal for the
        /// stored record.
        /// </summary>
        private decimal valor { get; set; }

        public FormPagamentoPicPay(decimal val, ClienteSelecionado cliente = null)
        {
            InitializeComponent();

            // Both masks need 11 digits. Validation relies on MaskCompleted, so every position
            // must be filled.
            maskedTextBoxCpf.Mask = "999.999.999-99";
            maskedTextBoxTelefone.Mask = "99 99999 9999";

            valor = val;

            if (cliente?.Pessoa != null)
            {
                var pessoa = cliente.Pessoa;

                // Only the first two words are used. For example, "Ana Maria Souza" fills Nome
                // with "Ana" and Sobrenome with "Maria", and "Souza" is dropped.
                if (pessoa.RazaoSocial.Contains(" "))
                {
                    textBoxNome.Text = pessoa.RazaoSocial.Split(' ')[0];
                    textBoxSobrenome.Text = pessoa.RazaoSocial.Split(' ')[1];
                }
                else
                {
                    textBoxNome.Text = pessoa.RazaoSocial;
                }

                textBoxEmail.Text = pessoa.Email;
                maskedTextBoxTelefone.Text = pessoa.Telefone;
                maskedTextBoxCpf.Text = pessoa.CNPJ_CPF;
            }
        }

        /// <summary>
        /// Also reached by F5 on the form and by Enter in any input field, which is why it is
        /// called with null arguments.
        /// </summary>
        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            if (vPicPay != null)
                return;

            var esperaAberta = false;
            try
            {
                // Every field is checked so that all errors appear at once, but focus moves only
                // to the first invalid field in form order, because each later check focuses only
                // while ok is still true.
                var ok = true;

                if (string.IsNullOrEmpty(textBoxNome.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(
                        labelNome, "Preencha este campo", true,
                        ErrorIconAlignment.MiddleRight
                        );
                    textBoxNome.Focus();
                    ok = false;
                }

                if (string.IsNullOrEmpty(textBoxSobrenome.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(
                        labelSobrenome, "Preencha este campo", true,
                        ErrorIconAlignment.MiddleRight
                    );

                    if (ok)
                        textBoxSobrenome.Focus();
                    ok = false;
                }

                // A partly filled CPF gets "Preencha este campo". Only a complete one is checked
                // digit-wise, after masking is stripped, e.g. "123.456.789-09" becomes
                // "12345678909".
                if (!maskedTextBoxCpf.MaskCompleted)
                {
                    ErroProvider.ErroProvider.Exibir(
                        labelCPF, "Preencha este campo", true,
                        ErrorIconAlignment.MiddleRight
                    );
                    if (ok)
                        maskedTextBoxCpf.Focus();
                    ok = false;
                }
                else if (!ValidaCPFCNPJ.ValidaCPF(maskedTextBoxCpf.Text.Trim().ApenasNumero()))
                {
                    ErroProvider.ErroProvider.Exibir(
                        labelCPF, "CPF Inválido", true,
                        ErrorIconAlignment.MiddleRight
                    );
                    if (ok)
                        maskedTextBoxCpf.Focus();
                    ok = false;
                }

                if (string.IsNullOrEmpty(textBoxEmail.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(
                        labelEmail, "Preencha este campo", true,
                        ErrorIconAlignment.MiddleRight
                    );
                    if (ok)
                        textBoxEmail.Focus();
                    ok = false;
                }
                else if (!ValidaEmail.Validar(textBoxEmail.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(
                        labelEmail, "Email Inválido", true,
                        ErrorIconAlignment.MiddleRight
                    );
                    if (ok)
                        textBoxEmail.Focus();
                    ok = false;
                }

                if (!maskedTextBoxTelefone.MaskCompleted)
                {
                    ErroProvider.ErroProvider.Exibir(
                        labelTelefone, "Preencha este campo", true,
                        ErrorIconAlignment.MiddleRight
                    );
                    if (ok)
                        maskedTextBoxTelefone.Focus();
                    ok = false;
                }

                if (!ok)
                    return;

                // esperaAberta records whether the wait screen is showing, so the catch block
                // closes it only when it is actually open.
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Gerando cobrança...");
                esperaAberta = true;

                cobranca = new PicPayCobranca
                {
                    buyer = new PicPayComprador
                    {
                        document = maskedTextBoxCpf.Text.Trim().ApenasNumero(),
                        email = textBoxEmail.Text.Trim(),
                        firstName = textBoxNome.Text.Trim(),
                        lastName = textBoxSobrenome.Text.Trim(),
                        phone = maskedTextBoxTelefone.Text.Trim()
                    },
                    callbackUrl = "https://www.loja.example/picpay",
                    returnUrl = "https://www.loja.example/picpay",
                    referenceId = $"{Guid.NewGuid()}",
                    expiresAt = DateTime.Now.AddDays(1),
                    value = Convert.ToDouble(valor)
                };
                var retorno = Cobranca.Enviar(cobranca);

                TelaEspera.TelaEspera.Fechar();
                esperaAberta = false;
                // With no QR content, the method returns quietly and vPicPay stays null, so the
                // operator can confirm again.
                if (string.IsNullOrEmpty(retorno?.qrcode?.content))
                    return;

                #region Gravar Venda

                // Built from the sent charge rather than from the controls, so the stored data
                // matches what the API received. It is posted before the QR code is shown.
                vPicPay = new VendasPicPay
                {
                    IdEmpresa = Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa,
                    IdUsuario = Model.Configuracao.ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                    DataHora = DateTime.Now,
                    CPF_CNPJ = cobranca.buyer.document,
                    Email = cobranca.buyer.email,
                    Nome = cobranca.buyer.firstName,
                    Sobrenome = cobranca.buyer.lastName,
                    Telefone = cobranca.buyer.phone,
                    CallbackUrl = cobranca.callbackUrl,
                    ReturnUrl = cobranca.returnUrl,
                    ReferenceId = cobranca.referenceId,
                    QrCode = retorno.qrcode.base64,
                    Valor = Convert.ToDecimal(cobranca.value)
                };
                vPicPay.Post(true);

                #endregion



                // The data-URI prefix is stripped so that only the base64 PNG payload is decoded
                // into an image.
                var qrCode = retorno.qrcode.base64.Replace("data:image/png;base64,", "").FromBase64();
                // The image and the tab switch are queued on the control's thread, and then
                // polling starts.
                pictureBoxQrCode.BeginInvoke(new MethodInvoker(() =>
                {
                    pictureBoxQrCode.Image = qrCode;
                    xtraTabControlPicPay.SelectedTabPage = xtraTabPageAguardando;
                }));

                AguardarPagamento();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                if (esperaAberta)
                    TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Erro("Falha ao gerar cobrança!\n" + ex.Message);
            }
        }

        /// <summary>
        /// The WinForms Timer ticks every second on the UI thread, so the status query in the tick
        /// handler also runs there. cont gives a countdown: ticks 1–3 lower it from 4 to 1 and show
        /// "em 3", "em 2", "em 1"; tick 4 sees 1, queries and resets to 4, so the status is queried
        /// every four seconds.
        /// </summary>
        private void AguardarPagamento()
        {
            try
            {
                var t = new Timer { Interval = 1000 };
                var cont = 4;
                t.Tick += (s, e) =>
                {
                    if (cont == 1)
                    {
                        labelBuscandoStatus.Text = @"Buscando ...";
                        var status = Cobranca.Status(cobranca.referenceId);
                        // Only the exact status "paid" ends polling. A null result or any other
                        // status just restarts the countdown.
                        if (status != null && status.status == "paid")
                        {
                            #region Atualizar Venda

                            // The authorization id is saved to the stored sale before the form
                            // closes.
                            vPicPay.AuthorizationId = status.authorizationId;
                            vPicPay.Put();

                            #endregion

                            t.Enabled = false;
                            t.Stop();
                            // VendaPicPay must be set before Close, or the FormClosing guard would
                            // cancel the close and start the cancel flow.
                            VendaPicPay = vPicPay;
                            Close();
                        }
                        cont = 4;
                    }
                    else
                    {
                        cont -= 1;
                        labelBuscandoStatus.Text = $"Buscando pagamento em {cont}...";
                    }
                };
                // The timer is disposed only when the form has actually closed, because a
                // cancelled close keeps polling alive.
                FormClosed += (s, e) => t.Dispose();
                t.Enabled = true;
                t.Start();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Escape goes through Close, so the FormClosing guard still applies while a charge is
        /// open.
        /// </summary>
        private void FormPagamentoPicPay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                Close();
            else if (e.KeyCode.Equals(Keys.F5))
                buttonConfirmar_Click(null, null);
        }

        private void buttonSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs when the cancel button is pressed and also from FormClosing. If the operator
        /// declines the question, the form stays open. An exception is logged and the form stays
        /// open, because vPicPay is unchanged.
        /// </summary>
        private void buttonCancelarPagamento_Click(object sender, EventArgs e)
        {
            var esperaAberta = false;
            try
            {
                if (MessageBoxPDV.Pergunta("Você quer mesmo cancelar esta cobrança?") != DialogResult.Yes)
                    return;

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Cancelando cobranca...");
                esperaAberta = true;
                var status = Cobranca.Cancelar(cobranca.referenceId);
                TelaEspera.TelaEspera.Fechar();
                esperaAberta = false;

                // A non-empty cancellationId counts as success. The record is updated and vPicPay
                // cleared before Close so the closing guard lets the form close.
                if (!string.IsNullOrEmpty(status?.cancellationId))
                {
                    MessageBoxPDV.Sucesso("Cobrança cancelada");

                    #region Atualizar Venda Picpay

                    vPicPay.CancellationId = status?.cancellationId;
                    vPicPay.DataHoraCancelado = DateTime.Now;
                    vPicPay.Put();
                    vPicPay = null;

                    #endregion

                    Close();
                }
                else if (MessageBoxPDV.Pergunta("Falha ao cancelar cobrança!\nDeseja cancelar mais tarde?") ==
                         DialogResult.Yes)
                {
                    // When cancelling later, the stored sale keeps no cancellation data. Clearing
                    // vPicPay is what allows the close.
                    vPicPay = null;
                    Close();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                if (esperaAberta)
                    TelaEspera.TelaEspera.Fechar();
            }
        }

        private void textBoxNome_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
                buttonConfirmar_Click(null, null);
        }

        /// <summary>
        /// An open charge that is not yet paid blocks closing. The close is cancelled and the
        /// cancel flow runs, and that flow calls Close again after clearing vPicPay.
        /// </summary>
        private void FormPagamentoPicPay_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (vPicPay != null && VendaPicPay == null)
            {
                e.Cancel = true;
                buttonCancelarPagamento_Click(null, null);
            }
        }
    }
}
