/*
 * Opens a cash register session for the user passed to the constructor, whose name is shown
 * read-only. On Confirm, the typed number is checked against registers still open and registers
 * opened today in the selected company. A new Caixa is then posted and exposed through CaixaForm.
 * When the opening amount is positive, an opening-change movement and a cash payment are also
 * posted against it. Enter moves focus from number to amount to Confirm, and Escape closes the
 * form. Load and the access link hand the form to the access-control routines.
 */
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.Pessoa;
using OBTETIX.Valida;
using System;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.AbrirEncerrarCaixa
{
    public partial class FormAbrirCaixa : Form
    {
        /// <summary>
        /// Assigned only from caixa.Post(). If the form closes before that call, it keeps its
        /// default null, so a caller can read it after the dialog closes to see what was opened.
        /// </summary>
        public Caixa CaixaForm { get; set; }
        PessoaUsuario usuarioCaixa;
        public FormAbrirCaixa(PessoaUsuario usuario)
        {
            InitializeComponent();
            Estilo.Estilo.BtnSalvar(BtnConfirmar);
            Estilo.Estilo.BtnFechar(BtnSair);
            usuarioCaixa = usuario;
            // The ?? keeps null out of the text box, but usuario itself must not be null, since
            // Nome is read directly.
            TextBoxUsuario.Text = usuarioCaixa.Nome ?? "";
        }

        private void BtnConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                // A true result ends the click before any parsing or lookup.
                if (ErroProvider.ErroProvider.ValidarVazio(TxtBoxNumeroCaixa, LabelNumeroCaixa))
                {
                    return;
                }
                // Failed parses are not reported: numero stays 0, which makes the check below skip
                // the whole opening, and valorInicio stays 0, which skips the change movement.
                int.TryParse(TxtBoxNumeroCaixa.Text.Trim(), out int numero);
                decimal.TryParse(textBoxValorAbertura.Text.Trim(), out decimal valorInicio);
                if (numero > 0)
                {
                    // Two checks run in this order: a register with this number still open, then
                    // one with this number opened today. Each warns, selects the number for
                    // retyping and leaves the form open.
                    Caixa AbertoNumero = new Caixa().GetAbertoNumero(numero, ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                    if (AbertoNumero is not null)
                    {
                        MessageBoxPDV.Show(string.Format("Número {0} já utilizado", AbertoNumero.NumeroCaixa) + "\nData Abertura: " + AbertoNumero.DataAbertura.ToString("dd/MM/yyyy"),
                        "Abertura Caixa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        TxtBoxNumeroCaixa.Focus();
                        TxtBoxNumeroCaixa.SelectAll();
                        return;
                    }

                    Caixa AbertoHoje = new Caixa().GetAbertoNumeroDia(numero, ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                    if (AbertoHoje is not null)
                    {
                        MessageBoxPDV.Show(string.Format("Caixa {0} já foi utilizado hoje!", AbertoHoje.NumeroCaixa) + "\n\nAbra o caixa com um número diferente!",
                        "Abertura Caixa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        TxtBoxNumeroCaixa.Focus();
                        TxtBoxNumeroCaixa.SelectAll();
                        return;
                    }
                    // idCaixa and DataFechamento are null and ValorEncerramento is 0, marking a
                    // new open register.
                    Caixa caixa = new Caixa { 
                        DataAbertura = DateTime.Now,
                        DataFechamento = null,
                        idCaixa = null,
                        idUsuario = this.usuarioCaixa.IdUsuario,
                        NumeroCaixa = numero,
                        ValorAbertura = valorInicio,
                        ValorEncerramento = 0m,
                        idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                        idComputador = ConfiguracaoSistema.idComputador,
                    };

                    CaixaForm = caixa.Post();

                    // The movement needs CaixaForm.idCaixa, so this block runs only when Post
                    // returned a record.
                    if(valorInicio > 0 && CaixaForm is not null )
                    {
                        // If no "TROCO INICIAL" type exists, the first "TROCO" type is renamed and
                        // saved with Put, so later openings find it directly. If neither exists,
                        // the movement is posted with a null type.
                        var tipo = new FinanceiroMovimentoTipo().Get("TROCO INICIAL").FirstOrDefault();
                        if(tipo is null)
                        {
                            tipo = new FinanceiroMovimentoTipo().Get("TROCO").FirstOrDefault();
                            if(tipo is not null)
                            {
                                tipo.Descricao = "TROCO INICIAL";
                                tipo.Put();
                            }
                        }

                        var movimento = new FinanceiroMovimento
                        {
                            idFinanceiroMovimento = null,
                            idCaixa = CaixaForm.idCaixa,
                            idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                            idFinanceiroMovimentoTipo = tipo?.idFinanceiroMovimentoTipo,
                            idVendas = null,
                            TotalBruto = valorInicio,
                            TotalLiquido = valorInicio,
                            ValorPago = valorInicio,
                            Descricao = "Entrada de troco na abertura do caixa",
                            Data = DateTime.Now
                        };
                        // The payment below reads movimento.idFinanceiroMovimento after this call,
                        // so the movement must be posted first.
                        movimento.Post();

                        // Picks the first active payment form whose NFe code is "fpDinheiro". If
                        // none matches, idFormaPagamento is null.
                        var formaPagamento = new FrmPagamento().Get(null,true).Where(a => !a.Inativo && a.FormaPagamentoNFe.Equals("fpDinheiro")).FirstOrDefault();

                        var pagamento = new FinanceiroPagamento()
                        {
                            idFinanceiroMovimento = movimento.idFinanceiroMovimento,
                            Valor = movimento.TotalLiquido,
                            idFormaPagamento = formaPagamento?.idFormaPagamento,
                            idCaixa = movimento.idCaixa,
                            Troco = 0.0m
                        }.Post();
                    }
                    // The message uses the local caixa, not CaixaForm. "C" follows the current
                    // culture, e.g. 150 shows as "R$ 150,00" under pt-BR.
                    MessageBoxPDV.Show("Caixa aberto com sucesso!\n\n" +
                           string.Format("Numero: {0}", caixa.NumeroCaixa) +
                           "\nData de abertura: " + caixa.DataAbertura.ToString("dd/MM/yyyy") +
                           "\nValor de abertura: " + caixa.ValorAbertura.ToString("C"),
                        "Abertura Caixa", MessageBoxButtons.OK, MessageBoxIcon.None);
                    // The form closes only here. Warnings and exceptions leave it open.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and shown to the operator. The form stays open, while
                // steps already posted stay saved.
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                MessageBoxPDV.Show("Erro ao abrir o caixa!\n\n" + ex.Message,
                    "Abertura Caixa", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            SairDaTela();
        }

        private void SairDaTela()
        {
            this.Close();
        }

        private void FormAbrirCaixa_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches this handler wherever focus is.
            if (e.KeyCode == Keys.Escape)
            {
                SairDaTela();
            }
        }

        private void textBoxValorAbertura_Enter(object sender, EventArgs e)
        {
            // Selects as many characters as the "N" format of the value, e.g. 0 gives "0.00" (4
            // characters in an invariant culture), so typing replaces the whole amount.
            textBoxValorAbertura.Select(0, textBoxValorAbertura.Value.ToString("N").Length);
        }

        private void TxtBoxNumeroCaixa_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the number box moves on to the amount.
            if (e.KeyCode == Keys.Return)
            {
                this.textBoxValorAbertura.Focus();
            }
        }

        private void TxtBoxNumeroCaixa_KeyPress(object sender, KeyPressEventArgs e)
        {
            ValidarValoresNumericos.ValidarValorNumericoTextBox(sender, e);
        }

        private void textBoxValorAbertura_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) only moves focus to Confirm. It does not click it.
            if (e.KeyChar == (char)13)
            {
                this.BtnConfirmar.Focus();
            }
            // A typed '.' (46) becomes ',' (44), the decimal separator in cultures such as pt-BR.
            if (e.KeyChar == (char)46)
            {
                e.KeyChar = (char)44;
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The form itself is passed to the access-control screen.
            ControleDeAcesso.Controls.ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void FormAbrirCaixa_Load(object sender, EventArgs e)
        {
            // Runs once the form loads, with the form itself as the argument.
            ControleDeAcesso.Controls.ValidarAcesso.ValidarForm(this);
        }
    }
}
