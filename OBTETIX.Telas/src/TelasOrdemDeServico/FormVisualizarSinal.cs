/*
 * Shows one service-order deposit read-only and lets the operator reprint its receipt or reverse
 * it. The constructor stores the deposit and its service, and every handler reads them. On load,
 * the deposit's user, date, description, cash register, amounts and payment lines are pulled from
 * the financial records into the labels and grid. Reversal runs a chain of checks (order state,
 * refunds, confirmation, permission, reason) before writing anything. It then posts the movement
 * again under the reversal type with the live payments attached, marks the deposit reversed,
 * prints a receipt and closes.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Pessoa;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Telas.NFe_NFCe;
using OBTETIX.Telas.Util;
using OBTETIX.Model.Configuracao;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Venda;
using OBTETIX.Dialogos;
using OBTETIX.TelaEspera;

namespace OBTETIX.Telas.TelasOrdemDeServico
{
    public partial class FormVisualizarSinal : Form
    {
        /// <summary>
        /// The Load handler tolerates a null deposit and leaves the designer placeholders in place.
        /// The button handlers dereference Sinal without a check, and only the reverse handler
        /// reads Servico.
        /// </summary>
        public FormVisualizarSinal(OrdemDeServicoSinal sinal, ServicoCompleto servico)
        {
            InitializeComponent();
            this.Sinal = sinal;
            this.Servico = servico;
        }
        OrdemDeServicoSinal Sinal { get; set; }
        ServicoCompleto Servico { get; set; }

        private void FormVisualizarSinal_Load(object sender, EventArgs e)
        {
            try
            {
                // If any lookup or column step below throws, the catch only logs. The payments
                // grid then stays hidden, because the designer creates it invisible and it is
                // shown only at the end of this block.
                if (Sinal != null)
                {
                    PessoaUsuario pessoaUsuario = new PessoaUsuario().GetId(Sinal.IdUsuario);
                    labelUsuario.Text = pessoaUsuario.Login;
                    labelDataLancamento.Text = string.Format("{0:dd/MM/yyyy HH:mm:ss}", Sinal.DataHora);
                    labelDescricao.Text = Sinal.Descricao;

                    // The cash register is reached through the movement record, and the payment
                    // lines are loaded by the same movement id. Both therefore describe the money
                    // actually taken for this deposit.
                    FinanceiroMovimento financeiroMovimento = new FinanceiroMovimento().Getid(Sinal.IdFinanceiroMovimento);
                    List<FinanceiroPagamento> listaFinanceiro = new FinanceiroPagamento().GetidFinanceiroMovimento(Sinal.IdFinanceiroMovimento);
                    Caixa caixa = new Caixa().GetIdCaixa(financeiroMovimento.idCaixa);
                    labelCaixa.Text = string.Format("{0}", caixa.NumeroCaixa);

                    List<FormaPagamentoSelecionada> listaPagamento = new FormaPagamentoSelecionada().GerarListaFinanceiroPagamento(listaFinanceiro);

                    // C2 formats with the current culture's currency symbol and two decimals, so
                    // 150.5 shows as R$ 150,50 under a pt-BR culture.
                    labelValor.Text = string.Format("{0:C2}", Sinal.Valor);
                    labelValorDevolvido.Text = string.Format("{0:C2}", Sinal.ValorDevolvido);
                    labelValorRestante.Text = string.Format("{0:C2}", Sinal.ValorRestante);
                    gridControlPagamentos.DataSource = listaPagamento;

                    // Columns are hidden first. Each column given a VisibleIndex below becomes
                    // visible again, so only description, value, change and total appear, in that
                    // order.
                    ExGrid.OcultarColunas(gridViewPagamentos);
                    ExGrid.BloquearEdicao(gridViewPagamentos);
                    ExGrid.FontePadrao(gridViewPagamentos);

                    // nameof ties these lookups to the property names, so renaming a property in
                    // FormaPagamentoSelecionada keeps the grid setup matched.
                    this.gridViewPagamentos.Columns[nameof(FormaPagamentoSelecionada.DescricaoFormaPagamento)].VisibleIndex = 1;
                    this.gridViewPagamentos.Columns[nameof(FormaPagamentoSelecionada.Valor)].VisibleIndex = 2;
                    this.gridViewPagamentos.Columns[nameof(FormaPagamentoSelecionada.Troco)].VisibleIndex = 3;
                    this.gridViewPagamentos.Columns[nameof(FormaPagamentoSelecionada.DescricaoFormaPagamento)].Caption = "Forma de Pagamento";
                    this.gridViewPagamentos.Columns[nameof(FormaPagamentoSelecionada.TotalLiquido)].VisibleIndex = 4;
                    this.gridViewPagamentos.Columns[nameof(FormaPagamentoSelecionada.TotalLiquido)].Caption = "Total";
                    this.gridViewPagamentos.Columns[nameof(FormaPagamentoSelecionada.Valor)].DisplayFormat.FormatType = FormatType.Numeric;
                    this.gridViewPagamentos.Columns[nameof(FormaPagamentoSelecionada.Troco)].DisplayFormat.FormatType = FormatType.Numeric;
                    this.gridViewPagamentos.Columns[nameof(FormaPagamentoSelecionada.TotalLiquido)].DisplayFormat.FormatType = FormatType.Numeric;
                    this.gridViewPagamentos.Columns[nameof(FormaPagamentoSelecionada.Valor)].DisplayFormat.FormatString = "C2";
                    this.gridViewPagamentos.Columns[nameof(FormaPagamentoSelecionada.Troco)].DisplayFormat.FormatString = "C2";
                    this.gridViewPagamentos.Columns[nameof(FormaPagamentoSelecionada.TotalLiquido)].DisplayFormat.FormatString = "C2";
                    this.gridViewPagamentos.BestFitColumns();
                    gridControlPagamentos.Visible = true;

                    // A reversed deposit cannot be reversed or reprinted again, so both buttons
                    // are hidden. The label takes their place, showing when, by whom and why.
                    if (Sinal.Estornado)
                    {
                        PessoaUsuario pessoaUsuarioEstorno = new PessoaUsuario().GetId(Sinal.IdUsuarioEstorno);
                        labelEstornado.Text = $"Estornado em {Sinal.DataEstorno} por {pessoaUsuarioEstorno.Login}\nMotivo: {Sinal.MotivoEstorno}";
                        this.labelEstornado.Visible = true;
                        this.buttonEstornar.Visible = false;
                        this.buttonImprimir.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormVisualizarSinal_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Escape closes the form whichever control has focus.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }

        private void buttonEstornar_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run cheapest first and each returns before any prompt. A finished or
                // cancelled order, or any refunded amount above zero, blocks the reversal.
                if (this.Servico.OrdemDeServico.Finalizado)
                {
                    MessageBoxPDV.Atencao("A ordem de serviço já foi finalizada!");
                    return;
                }

                if (this.Servico.OrdemDeServico.Cancelado)
                {
                    MessageBoxPDV.Atencao("A ordem de serviço já foi cancelada!");
                    return;
                }

                if (Sinal.ValorDevolvido > 0)
                {
                    MessageBoxPDV.Atencao("Não é possível estornar um sinal que já tenha valor devolvido!");
                    return;
                }

                if (MessageBoxPDV.Pergunta("Deseja realmente estornar este sinal?") != DialogResult.Yes)
                    return;

                // The permission check gets the function code plus a summary of the deposit's
                // description, value and date. If it is refused, nothing happens and no message is
                // shown here.
                if (ValidarAcesso.ValidarFuncao("OS-SINAL-ESTORNAR", $"{Sinal.Descricao} | {Sinal.Valor} | {Sinal.DataHora:dd/MM/yyyy HH:mm}"))
                {
                    FormMotivoCancelamento form = new FormMotivoCancelamento("Porque este sinal será estornado?", "Estorno de Sinal");
                    form.ShowDialog();
                    // The reason is read before the dialog is disposed. An empty or cancelled
                    // reason falls to the warning in the else branch, and no record is changed.
                    var motivo = form.Motivo;
                    form.Dispose();

                    if (!string.IsNullOrEmpty(motivo))
                    {
                        // The form is disabled so the button cannot start a second reversal while
                        // this one runs. The finally block re-enables it on every exit.
                        Enabled = false;
                        TelaEspera.TelaEspera.Exibir("Aguarde...", "Efetuando estorno...", false);

                        // If no movement type has this name, FirstOrDefault yields null. Reading
                        // its id below then throws, and the catch reports the failure before
                        // anything is posted.
                        var estornoSinal = new FinanceiroMovimentoTipo().Get("ESTORNO DE SINAL O.S.").FirstOrDefault();

                        var financeiroPagamento = new FinanceiroMovimento().Getid(Sinal.IdFinanceiroMovimento);
                        var listaFinanceiro = new FinanceiroPagamento().GetidFinanceiroMovimento(financeiroPagamento.idFinanceiroMovimento);

                        // The card-payment cancellation check runs before any record is written,
                        // so a false result leaves the ledger untouched.
                        if (!TefUtil.VerificarCancelamentos(listaFinanceiro))
                            return;

                        // With its id cleared, the movement is posted under the reversal type. The
                        // loop below links each payment to whatever id the movement holds after
                        // this Post.
                        financeiroPagamento.idFinanceiroMovimento = null;
                        financeiroPagamento.idFinanceiroMovimentoTipo = estornoSinal.idFinanceiroMovimentoTipo;
                        financeiroPagamento.Post();

                        foreach (var item in listaFinanceiro)
                        {
                            // A payment is copied only when no TEF record is found for it or that
                            // record has no cancelled-payment id. Payments already cancelled on
                            // the card side are left out of the reversal.
                            if (string.IsNullOrEmpty(new VendasTef().GetFinanceiroPagamento(item?.idFinanceiroPagamento)?.idFinanceiroPagamentoCancelado))
                            {
                                item.idFinanceiroPagamento = null;
                                item.idFinanceiroMovimento = financeiroPagamento.idFinanceiroMovimento;
                                item.Post();
                            }
                        }

                        // The deposit is marked as reversed only after the ledger entries are
                        // posted. If posting throws, the catch logs and reports the error and the
                        // deposit stays unreversed.
                        Sinal.Estornado = true;
                        Sinal.DataEstorno = DateTime.Now;
                        Sinal.MotivoEstorno = motivo;
                        Sinal.IdUsuarioEstorno = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                        Sinal.Put();
                        TelaEspera.TelaEspera.Fechar();

                        // The receipt is built from the deposit id after Put, so it reflects the
                        // reversed state. It is printed through the same path as the reprint
                        // button.
                        NotaSinalOs nota = new NotaSinalOs(Sinal.IdOrdemDeServicoSinal);
                        ControleImpressao.Imprimir(this, "Falha ao reimprimir comprovante", () =>
                        {
                            nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                        });

                        MessageBoxPDV.Sucesso("Estorno efetuado com sucesso!");
                        // Disabled while reversing; Mono ignores Close on a disabled form.
                        Enabled = true;
                        Close();
                    }
                    else
                    {
                        MessageBoxPDV.Atencao("O motivo do estorno deve ser informado!");
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // The wait screen is closed here as well, since an exception can occur after it
                // was opened and before the normal close.
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Atencao($"Falha ao efetuar o estorno! Verifique os lançamentos financeiros.\n{ex.Message}");
            }
            finally
            {
                Enabled = true;
            }
        }

        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // Reprinting needs only the deposit id. Print failures are handled by
                // ControleImpressao, and anything thrown outside it is just logged.
                NotaSinalOs nota = new NotaSinalOs(Sinal.IdOrdemDeServicoSinal);
                ControleImpressao.Imprimir(this, "Falha o reimprimir comprovante", () =>
                {
                    nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                });
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
