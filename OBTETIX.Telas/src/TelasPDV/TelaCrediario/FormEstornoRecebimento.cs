/*
 * Lists a client's crediário receipts for a date range and an optional receipt code, and reverses
 * the ones the operator ticks. buttonFiltrar_Click queries the rows, groups them into one line per
 * financial movement and binds them to the grid. gridViewRecebimentos_SelectionChanged copies the
 * ticked lines into recebimentosSelecionados and restyles the reverse button as active only when
 * none of them is reversed or cancelled. buttonEstorno_Click then needs an open cash register, a
 * reason and access approval. For each selected receipt it posts a reversal movement, debits any
 * bank entry, re-posts its payments against the new movement, cancels cheques, deactivates card
 * payments and finally calls EstornarRecebimento on every instalment row.
 */
using Dapper;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.MovimentacaoBancaria;
using OBTETIX.Model.Venda;
using OBTETIX.Model.Venda.NoDB;
using OBTETIX.SharedModel;
using OBTETIX.Telas.NFe_NFCe;
using OBTETIX.Telas.Properties;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Funcoes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelasPDV.TelaCrediario
{
    public partial class FormEstornoRecebimento : Form
    {
        /// <summary>
        /// recebimentos holds the grouped lines bound to the grid; recebimentosSelecionados is
        /// rebuilt from the grid on each selection change and is the list buttonEstorno_Click
        /// reverses. It is null until the first selection.
        /// </summary>
        private List<ConsultaCrediarioRecebido> recebimentos,
                                                recebimentosSelecionados;

        /// <summary>
        /// Its PessoaCliente.IdCliente filters the query, and Pessoa.RazaoSocial goes into the text
        /// sent with the access check.
        /// </summary>
        private ClienteSelecionado ClienteAtual;

        public FormEstornoRecebimento(ClienteSelecionado clienteAtual)
        {
            InitializeComponent();

            ClienteAtual = clienteAtual;

            // The reverse button starts styled as inactive; only the selection handler gives it
            // the active style.
            Estilo.Estilo.BtnDesativado(buttonEstorno);
        }

        private void FormEstornoRecebimento_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts call the same handlers as the buttons with null sender and arguments, so
            // those handlers must not use them. KeyPreview, set in the designer, lets the form see
            // these keys before the focused control does.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F5:
                    buttonEstorno_Click(null, null);
                    break;
                case Keys.F3:
                    buttonFiltrar_Click(null, null);
                    break;
                default:
                    break;
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void FormEstornoRecebimento_Load(object sender, EventArgs e)
        {
            // The default window is the last 15 days up to today: if today is the 20th, the search
            // starts on the 5th. Setting these values also fires the EditValueChanged handlers
            // that bound each picker by the other.
            DateEditInicio.EditValue = DateTime.Now.Date.AddDays(-15);
            DateEditFim.EditValue = DateTime.Now.Date;

            // Searches at once so the grid is filled when the form opens.
            buttonFiltrar_Click(null, null);
        }

        private void buttonEstorno_Click(object sender, EventArgs e)
        {
            try
            {
                // F5 reaches this handler without clicking, so this guard stops the shortcut when
                // the button is disabled or hidden.
                if (!buttonEstorno.Enabled || !buttonEstorno.Visible)
                {
                    return;
                }

                // Every reversal is booked into the current cash register, so without an open one
                // nothing is written.
                Model.Financeiro.Caixa caixaAtual = ValidarCaixa.ValidarCaixaAberto();

                if (caixaAtual is null)
                {
                    MessageBoxPDV.Atencao("Você deve abrir um caixa antes de efetuar um estorno!");
                    return;
                }

                // With no selection the handler does nothing and the form stays open.
                if (recebimentosSelecionados?.Count > 0)
                {
                    FormMotivoCancelamento formulario = new FormMotivoCancelamento("Insira o motivo para o estorno", "Motivo para estornar");
                    formulario.ShowDialog();
                    // Closing the reason dialog without text leaves Motivo empty and aborts before
                    // anything is saved.
                    if (string.IsNullOrEmpty(formulario.Motivo))
                    {
                        return;
                    }

                    string motivo = formulario.Motivo;

                    // The approval text carries the reason, the client name and the
                    // currency-formatted total of the selection. For example, receipts of 50 and
                    // 30 give a total of 80 in the current culture's format. A refusal aborts with
                    // nothing written.
                    if (!ValidarAcesso.ValidarFuncao("RECIMENTO-ESTORNO", $"Motivo: {formulario.Motivo} {ClienteAtual.Pessoa.RazaoSocial} Total: {recebimentosSelecionados.Sum(n => n.ValorPago):C}"))
                    {
                        return;
                    }

                    // The wait screen stays up until Fechar is called, either after the loop or in
                    // the catch.
                    TelaEspera.TelaEspera.Exibir("Aguarde...", "Estornando recebimento...", false);

                    // The reversal movement type is looked up once by its description and reused
                    // for every receipt. FirstOrDefault gives null when no type matches.
                    FinanceiroMovimentoTipo movTipoEstorno = new FinanceiroMovimentoTipo().Get("ESTORNO DE RECEBIMENTO (CANCELAMENTO)").FirstOrDefault();

                    foreach (var recv in recebimentosSelecionados)
                    {
                        // The original movement is loaded and reshaped into the reversal. It keeps
                        // its other fields but takes the current register, a new description, the
                        // reversal type and a null id. Its id after Post is what the copied
                        // payments below are tied to.
                        FinanceiroMovimento movimentoEstorno = new FinanceiroMovimento().Getid(recv.idFinanceiroMovimento);

                        movimentoEstorno.idCaixa = caixaAtual.idCaixa;
                        movimentoEstorno.Descricao = "Estorno de Recebimento";
                        movimentoEstorno.idFinanceiroMovimento = null;
                        movimentoEstorno.idFinanceiroMovimentoTipo = movTipoEstorno.idFinanceiroMovimentoTipo;
                        // The value comes from the grouped line, so it already includes the credit
                        // amounts summed in buttonFiltrar_Click.
                        movimentoEstorno.ValorPago = recv.ValorPago;
                        movimentoEstorno.Post();

                        //Estorna conta movimentacao
                        ContaMovimentacao movBancario = new ContaMovimentacao().GetIdFinanceiro(recv.idFinanceiroMovimento);

                        // Only receipts with a bank entry go through this step. A debit ("D") of
                        // the same value is launched against the original movement, and the
                        // original bank entry is then forced to reconciled and saved.
                        if (movBancario != null)
                        {
                            MovimentacaoBancaria.LancarMovimentoBancario(movBancario.IdPessoa,
                                                     movBancario.IdEmpresa,
                                                     recv.idFinanceiroMovimento,
                                                     recv.idFinanceiroMovimento,
                                                     movBancario.IdFormaPagamento,
                                                     null,
                                                     movimentoEstorno.Descricao,
                                                     DateTime.Now,
                                                     movimentoEstorno.ValorPago,
                                                     "D",
                                                     EnumOrigemMovimentacao.EstornoRecebimentoCrediario);

                            movBancario.ForcarConciliacao();
                            movBancario.Put();
                        }

                        // Payments are copied only when the grouped line carries a payment-method
                        // id.
                        if (!string.IsNullOrEmpty(recv.IdFormaPagamento))
                        {
                            List<FinanceiroPagamento> pagamentos = new FinanceiroPagamento().GetidFinanceiroMovimento(recv.idFinanceiroMovimento);

                            if (pagamentos?.Count > 0)
                            {
                                foreach (var item in pagamentos)
                                {
                                    // The original payment id is kept before it is cleared,
                                    // because the cheque and card lookups below need it.
                                    string idPagamentoOriginal = item.idFinanceiroPagamento;
                                    // Each payment is re-posted with a null id, tied to the
                                    // reversal movement and the current register, with zero
                                    // change.
                                    item.idFinanceiroMovimento = movimentoEstorno.idFinanceiroMovimento;
                                    item.idFinanceiroPagamento = null;
                                    item.idCaixa = caixaAtual.idCaixa;
                                    item.Troco = decimal.Zero;
                                    item.Post();

                                    //Cheque
                                    Cheque cheque = new Cheque().GetFinanceiroPagamento(idPagamentoOriginal);

                                    if (cheque != null)
                                    {
                                        cheque.Cancelado = true;
                                        cheque.DataCancelamento = DateTime.Now;
                                        cheque.Motivo = formulario.Motivo;
                                        cheque.Put();
                                    }

                                    //Cartão
                                    CartaoBandeiraPagamento pagamentoCartao = new CartaoBandeiraPagamento().GetFinanceiroPagamento(idPagamentoOriginal);

                                    if (pagamentoCartao != null)
                                    {
                                        pagamentoCartao.Inativo = true;
                                        pagamentoCartao.Put();
                                    }
                                }
                            }
                        }

                        // Every instalment receipt row of the original movement is reversed one by
                        // one. An exception there stops the loop and goes to the outer catch.
                        foreach (VendasCrediarioRecebido rec in new VendasCrediarioRecebido().GetIdFinanceiroMovimento(recv.idFinanceiroMovimento))
                        {
                            EstornarRecebimento(motivo, rec);
                        }
                    }
                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Sucesso("Estorno efetuado com sucesso!");

                    Close();
                }
            }
            catch (Exception ex)
            {
                // A failure closes the wait screen, warns the operator and closes the form as a
                // success does, so the caller reloads the titles and the selection is not run again.
                // What was reversed before the failure stays saved.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Atencao("Falha ao estornar recebimento!\n" + ex.Message);
                Close();
            }
        }

        /// <summary>
        /// Reopens one instalment, gives back any store credit it used, and flags the receipt row
        /// as reversed. An error is logged and passed on, so the caller stops and reports it.
        /// </summary>
        private static void EstornarRecebimento(string _motivo, VendasCrediarioRecebido rec)
        {
            try
            {
                new VendasCrediario().AtualizarTitulo(rec, rec.IdVendasCrediario);

                if (!string.IsNullOrEmpty(rec.idVendasCredito))
                {
                    //Atualiza credito
                    VendasCredito vendasCredito = new VendasCredito().Get(rec.idVendasCredito);

                    if (vendasCredito != null)
                    {
                        vendasCredito.Usado = false;
                        // For example, a credit with ValorRestante 20 and ValorUsado 50, reversed
                        // for a receipt of 30, ends with ValorRestante 50 and ValorUsado 20. Usado
                        // is set to false so the credit counts as available again.
                        vendasCredito.ValorRestante += rec.ValorPago;
                        vendasCredito.ValorUsado -= rec.ValorPago;
                        vendasCredito.Put();
                    }
                }

                // The row is flagged last, so it is marked reversed only after its title and
                // credit have been updated.
                rec.Estornado = true;
                rec.DataEstorno = DateTime.Now;
                rec.Motivo = _motivo;
                rec.Put();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }

        private void DateEditFim_EditValueChanged(object sender, EventArgs e)
        {
            // Together with DateEditInicio_EditValueChanged, this keeps the start date no later
            // than the end date in the pickers.
            DateEditInicio.Properties.MaxValue = DateEditFim.DateTime;
        }

        private void buttonFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // The query always filters by date range, client and selected company.
                DynamicParameters param = new DynamicParameters();
                param.Add("DataInicio", DateEditInicio.DateTime);
                param.Add("DataFim", DateEditFim.DateTime);
                param.Add("IdCliente", ClienteAtual.PessoaCliente.IdCliente);
                param.Add("IdEmpresa", ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);

                // Codigo is added only when the code box has non-blank text; an empty box searches
                // by date alone.
                if (!string.IsNullOrEmpty(textBoxCodigoRecebimento.Text.Trim()))
                {
                    param.Add("Codigo", textBoxCodigoRecebimento.Text.Trim());
                }

                var recebimentosNoBD = new ConsultaCrediarioRecebido().GetParam(param);

                //Agrupa por código do recebimento e soma o valor para ter o valor do recebimento
                recebimentos = recebimentosNoBD.GroupBy(n => n.idFinanceiroMovimento).Select(n => new ConsultaCrediarioRecebido
                {
                    idFinanceiroMovimento = n.FirstOrDefault().idFinanceiroMovimento,
                    idFinanceiroMovimentoTipo = n.FirstOrDefault().idFinanceiroMovimentoTipo,
                    idVendas = n.FirstOrDefault().idVendas,
                    idEmpresa = n.FirstOrDefault().idEmpresa,
                    idCaixa = n.FirstOrDefault().idCaixa,
                    TotalDesconto = n.FirstOrDefault().TotalDesconto,
                    TotalAcrescimo = n.FirstOrDefault().TotalAcrescimo,
                    TotalBruto = n.FirstOrDefault().TotalBruto,
                    TotalLiquido = n.FirstOrDefault().TotalLiquido,
                    ValorPago = n.FirstOrDefault().ValorPago + n.Sum(vc => vc.ValorCredito),
                    Descricao = n.FirstOrDefault().Descricao,
                    Data = n.FirstOrDefault().Data,
                    idVendasRecarga = n.FirstOrDefault().idVendasRecarga,
                    idOrdemDeServico = n.FirstOrDefault().idOrdemDeServico,
                    FormaPagamento = n.FirstOrDefault().FormaPagamento,
                    MultiplaForma = n.Select(f => f.FormaPagamento).Distinct().ToArray(),
                    IdFormaPagamento = n.FirstOrDefault().IdFormaPagamento,
                    Estornado = n.FirstOrDefault().Estornado,
                    Cancelado = n?.FirstOrDefault()?.Cancelado ?? false,
                    ValorDevolvido = n.Sum(v => v.ValorDevolvido)
                }).ToList();

                // The estornados counter counts grouped lines, not raw rows.
                labelRecebimentos.Text = $"Recebimentos: {recebimentos?.Count}";
                labelEstornados.Text = $"Estornados: {recebimentos?.Where(n => n.Estornado)?.ToList()?.Count}";

                // The grid and the "nothing found" label fill the same panel, so exactly one of
                // them is shown.
                if (recebimentos?.Count > 0)
                {
                    gridControlRecebimentos.DataSource = recebimentos;
                    gridViewRecebimentos.OcultarColunas();
                    gridViewRecebimentos.BloquearEdicao();
                    // Columns are looked up by field name. A missing one throws, and the catch
                    // below only logs it.
                    gridViewRecebimentos.Columns["Data"].VisibleIndex = 1;
                    gridViewRecebimentos.Columns["FormaPagamento"].VisibleIndex = 2;
                    gridViewRecebimentos.Columns["idFinanceiroMovimento"].VisibleIndex = 3;
                    gridViewRecebimentos.Columns["ValorPago"].VisibleIndex = 4;

                    gridViewRecebimentos.Columns["Data"].Caption = "Data";
                    gridViewRecebimentos.Columns["FormaPagamento"].Caption = "Forma Pagamento";
                    gridViewRecebimentos.Columns["idFinanceiroMovimento"].Caption = "Código";
                    gridViewRecebimentos.Columns["ValorPago"].Caption = "Valor";

                    gridViewRecebimentos.Columns["ValorPago"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewRecebimentos.Columns["ValorPago"].DisplayFormat.FormatString = "N2";

                    gridViewRecebimentos.Columns["Data"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    gridViewRecebimentos.Columns["Data"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";

                    gridViewRecebimentos.BestFitColumns();

                    gridControlRecebimentos.Visible = true;
                    labelNadaEncontrado.Visible = false;
                }
                else
                {
                    gridControlRecebimentos.Visible = false;
                    labelNadaEncontrado.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the grid and counters keep what they showed before.
                LogPdv.Instance.Error(ex);
            }
        }

        private void DateEditInicio_EditValueChanged(object sender, EventArgs e)
        {
            DateEditFim.Properties.MinValue = DateEditInicio.DateTime;
        }

        private void gridViewRecebimentos_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // The button is restyled as inactive on every change, and the active style is
                // reapplied only if the new selection qualifies.
                Estilo.Estilo.BtnDesativado(buttonEstorno);

                if (gridViewRecebimentos.SelectedRowsCount > 0)
                {
                    // The list is rebuilt from the selected row handles, so it always matches the
                    // ticked lines.
                    recebimentosSelecionados = new List<ConsultaCrediarioRecebido>();
                    gridViewRecebimentos.GetSelectedRows().ToList().ForEach(n =>
                    {
                        recebimentosSelecionados.Add((ConsultaCrediarioRecebido)gridViewRecebimentos.GetRow(n));
                    });

                    // A single reversed or cancelled line in the selection keeps the button
                    // inactive for the whole selection.
                    if (!(recebimentosSelecionados?.Any(n => n.Estornado || n.Cancelado) ?? false))
                    {
                        Estilo.Estilo.BtnRoxoEscuro(buttonEstorno);
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewRecebimentos_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                int cliques = e.Clicks;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewRecebimentos_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // A line that is both reversed and cancelled takes the reversed colour, because
                // that branch is tested first.
                ConsultaCrediarioRecebido vendaConsulta = (ConsultaCrediarioRecebido)gridViewRecebimentos.GetRow(e.RowHandle);
                
                if (vendaConsulta.Estornado)
                {
                    e.Appearance.ForeColor = Estilo.Estilo.RoxoEscuro;
                }
                else if (vendaConsulta.Cancelado)
                {
                    e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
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

        private void gridViewRecebimentos_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // When the pointer is over a payment-method cell, the hint lists every distinct
                // method of that receipt, one per line. Anywhere else the hint is hidden.
                var info = gridViewRecebimentos.CalcHitInfo(e.Location);
                if (info.InRowCell)
                {
                    if (info.Column != null && info.Column?.Name?.Equals("colFormaPagamento") == true)
                    {
                        ConsultaCrediarioRecebido consultaSelecionado = (ConsultaCrediarioRecebido)gridViewRecebimentos.GetRow(info.RowHandle);
                        
                        if (consultaSelecionado.MultiplaForma is null)
                        {
                            toolTipController1.HideHint();
                            return;
                        }

                        string forma = string.Join("\n", consultaSelecionado.MultiplaForma);

                        toolTipController1.ShowHint(forma);
                    }
                    else
                    {
                        toolTipController1.HideHint();
                    }
                }
                else
                {
                    toolTipController1.HideHint();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewRecebimentos_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                // Cells of receipts paid with more than one distinct method show "MÚLTIPLA"
                // instead of the first method. The full list is shown by the hover hint.
                if (e.Column.FieldName.Equals("FormaPagamento"))
                {
                    ConsultaCrediarioRecebido consultaSelecionado = (ConsultaCrediarioRecebido)gridViewRecebimentos.GetRow(e.RowHandle);

                    if (consultaSelecionado?.MultiplaForma?.Length > 1)
                    {
                        e.DisplayText = "MÚLTIPLA";
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
