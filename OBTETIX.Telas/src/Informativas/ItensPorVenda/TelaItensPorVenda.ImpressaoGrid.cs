/*
 * Drives the printing and product-return actions of the items-per-sale screen, and keeps its grid
 * selection consistent with the quantities to return. The NFC-e button has two modes. When
 * printing, it finds or creates the stored NFe record for VendaCarregada and prints either a DANFE
 * NFC-e or an MEI note. In return mode (_devolucao), it matches the selected grid rows to lines of
 * the stored NFe XML, prorates charges, sets CFOPs, processes a return note, and after
 * confirmation in FormAlteracaoNFe updates delivery, posts bank debits and can print a receipt.
 * Grid events share _pagamentosSelecionados and _produtosDaVenda with this flow and call
 * GerarListaSelecionada whenever the selection or a QuantidadeDevolver value changes.
 */
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DFe.Utils;
using NFe.Classes;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Protocolo;
using NFe.Utils;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.ImpressaoDocumento.DanfeNFCe;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Devolucao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.MovimentacaoBancaria;
using OBTETIX.Model.Produto.Service;
using OBTETIX.Model.Venda;
using OBTETIX.NFeUtil;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.NFe_NFCe.AlteracaoNFE;
using OBTETIX.Telas.Util;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Util.Funcoes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Informativas.ItensPorVenda
{
    public partial class TelaItensPorVenda : Form
    {
        #region EncerraVenda

        /// <summary>
        /// The button is disabled for the whole routine. Every early return inside the try still
        /// passes through finally, which restores BtnAzulEscuro, so no exit path leaves it
        /// disabled.
        /// </summary>
        private void ButtonImprimirNfce_Click(object sender, EventArgs e)
        {
            try
            {
                ButtonImprimirNfce.BtnDesativado();

                #region Valida Impressora
                // A failed printer validation stops the routine before any NFe is generated or
                // saved.
                if (!OBTETIX.ImpressaoDocumento.Util.ValidarImpressoras())
                {
                    ButtonImprimirNfce.BtnAzulEscuro();
                    return;
                }
                #endregion

                #region Valida Pagamento
                // Work continues only when nothing remains to be paid, or when every sale payment
                // is "fpCreditoLoja". Otherwise control falls through to re-enabling the button
                // without any message.
                if (_valorRestante <= 0 || VendaCarregada.PagamentosDaVenda.All(x => x.FormaPagamentoNFe.Equals("fpCreditoLoja")))
                {
                    // Paying with "CREDITOCLI" requires a customer. If none is linked, a search
                    // dialog opens, and closing it without choosing one aborts the action.
                    if (_pagamentosSelecionados?.Any(x => x.idFormaPagamento.Equals("CREDITOCLI")) == true &&
                        VendaCarregada.ClienteSelecionado == null)
                    {
                        var pesquisarCliente = new FormPesquisarCliente(true, false);
                        pesquisarCliente.ShowDialog();
                        if (pesquisarCliente.ClienteSelecionado == null)
                            return;
                        VendaCarregada.ClienteSelecionado = pesquisarCliente.ClienteSelecionado;
                    }
                    if (_pagamentosSelecionados != null)
                    {
                        foreach (var item in _pagamentosSelecionados)
                        {
                            // Each chosen payment's TEF financial id is checked; a false result
                            // aborts everything. A null payment or TEF passes a null id.
                            if (!TefUtil.VerificarCancelamento(item?.Tef?.IdFinanceiroPagamento))
                                return;
                        }
                    }

                    var vendasNFeProc = VendaCarregada.VendasNFeProc;
                    // With no stored record, a note is generated from the sale, marked as offline
                    // emission, saved without protocol, and its version falls back to "4.00". Both
                    // branches below depend on that record.
                    if (vendasNFeProc == null)
                    {
                        var nfe = NFeUtil.NFeUtil.GerarNFe(VendaCarregada);
                        nfe.infNFe.ide.tpEmis = TipoEmissao.teOffLine;
                        vendasNFeProc = NFeUtil.NFeUtil.SalvarNFeProcBancodeDados(new nfeProc()
                        {
                            NFe = nfe,
                            protNFe = null,
                            versao = nfe.infNFe?.versao ?? "4.00",
                        }, VendaCarregada.Vendas.IdVendas, VendaCarregada.Vendas.IdEmpresa);
                    }

                    // Both the return and the print paths need the stored XML; without it the
                    // failure message further down is shown.
                    if (vendasNFeProc != null && !string.IsNullOrEmpty(vendasNFeProc.XMLNFeProc))
                    {
                        #region Devolver produtos
                        // Return mode: builds the list of returned note lines from the grid
                        // selection and sends it to ProcessarDevolucaoRetorno.
                        if (_devolucao)
                        {
                            ButtonImprimirNfce.BtnDesativado();

                            // The certificate serial is required only when the note has a
                            // protocol. Notes without a protocol skip this check.
                            if (!string.IsNullOrEmpty(vendasNFeProc.ProtocoloNFe))
                            {
                                if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes?.CfgServico?.Certificado?.Serial))
                                {
                                    LogPdv.Instance.Warn("Certificado digital não validado.");
                                    MessageBoxPDV.Atencao("Certificado digital não validado. Por favor, verifique!");
                                    return;
                                }
                            }

                            if (_pagamentosSelecionados == null)
                            {
                                MessageBoxPDV.Atencao("Nenhuma forma de pagamento informada.");
                                return;
                            }

                            // The MD5 of freshly reloaded return data is compared with the one
                            // held by the screen. Any difference means the sale changed after
                            // loading, so the screen closes instead of processing stale data.
                            if (RecarregarDadosDevolucao(VendaCarregada.Vendas.IdVendas).MD5 != VendaCarregada.MD5)
                            {
                                MessageBoxPDV.Atencao("A venda foi modificada, a tela será fechada por segurança!");
                                Close();
                                return;
                            }

                            List<ProdutoVenda> selectedItems = new List<ProdutoVenda>();
                            List<ProdutosNotas> produtosNotas = new List<ProdutosNotas>();
                            // The selected grid rows, cast to ProdutoVenda, are the items being
                            // returned.
                            var rowId = GridViewInfoVenda.GetSelectedRows();

                            foreach (int i in rowId)
                            {
                                selectedItems.Add((ProdutoVenda)GridViewInfoVenda.GetRow(i));
                            }

                            // The stored XML is parsed back into nfeProc, and its det items become
                            // ProdutosNotas, so each selected item can be matched to its original
                            // note line.
                            nfeProc nfeProc = FuncoesXml.XmlStringParaClasse<nfeProc>(vendasNFeProc.XMLNFeProc);
                            var listaProdutosNota =
                                new ProdutoService().ParseListaDetParaListaProdutosNotas(nfeProc?.NFe?.infNFe?.det);

                            foreach (var item in selectedItems)
                            {
                                ProdutosNotas prod = null;
                                // Matching uses item number (nIten against NItemPed) and product
                                // code (ProdChamada against CodigoProduto). Grade items compare
                                // the item number as strings, while the others call Equals on the
                                // raw values. A selected item with no matching line is not added
                                // to produtosNotas.
                                if (!string.IsNullOrEmpty(item.idProdutoGrade))
                                {
                                    prod = listaProdutosNota.FirstOrDefault(x =>
                                        x.NItemPed.ToString().Equals(item.nIten.ToString()) && x.CodigoProduto.Equals(item.ProdChamada.ToString()));
                                }
                                else
                                {
                                    prod = listaProdutosNota.FirstOrDefault(x =>
                                        x.CodigoProduto.Equals(item.ProdChamada.ToString()) && x.NItemPed.Equals(item.nIten));
                                }

                                if (prod != null)
                                {
                                    // Copies the grade, quantity to return and sale-item id from
                                    // the grid row onto the matched note line.
                                    prod.IdProdutoGrade = item.idProdutoGrade;
                                    prod.QtdeDevolucao = item.QuantidadeDevolver;
                                    prod.idVendasItens = item.idVendasItens;
                                    produtosNotas.Add(prod);
                                }
                            }

                            foreach (var item in produtosNotas)
                            {
                                // The loaded product with the same code supplies the product id
                                // passed to GetIdProdutoDevolucao together with the sale id. The
                                // IdProduto of the result is then stored on the line.
                                var prod = VendaCarregada.ListaProdutoSelecionados.FirstOrDefault(x => x.ProdutoChamada.Chamada.ToString().Equals(item.CodigoProduto));
                                item.ProdutoSelecionado = new ProdutoSelecionado().GetIdProdutoDevolucao(
                                    prod?.Produto.IdProduto,
                                    VendaCarregada.Vendas.IdVendas);
                                item.IdProdutoGrade = item.IdProdutoGrade;
                                item.IdProduto = item.ProdutoSelecionado?.Produto.IdProduto;
                                // Discount, freight and other charges are turned into per-unit
                                // values, scaled by the quantity returned and rounded. Example:
                                // discount 10.00 on QtdNota 4 with 1 unit returned gives 10 / 4 *
                                // 1 = 2.50.
                                item.ValorDesconto = Valor.Arredondar((item.ValorDesconto / item.QtdNota) * item.QtdeDevolucao);
                                item.ValorFrete = Valor.Arredondar((item.ValorFrete / item.QtdNota) * item.QtdeDevolucao);
                                item.ValorOutro = Valor.Arredondar((item.ValorOutro / item.QtdNota) * item.QtdeDevolucao);
                                // The recipient UF in the note is compared with the company UF.
                                // Different states take the interstate return CFOP, defaulting to
                                // 2202; the same state takes the return-exit CFOP, defaulting to
                                // 0. A missing recipient address gives null, which differs from
                                // any non-null company UF, so it takes the interstate branch.
                                if (nfeProc?.NFe?.infNFe?.dest?.enderDest?.UF != ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF)
                                    item.CFOP = item.ProdutoSelecionado?.ProdutoImpostoSelecionado?.ProdutoCFOPDevolucaoInterestadual?.CFOP ?? 2202;
                                else
                                    item.CFOP = item.ProdutoSelecionado?.ProdutoImpostoSelecionado?.ProdutoCFOPDevolucaoSaida?.CFOP ?? 0;
                            }

                            // Receives the sale, a one-item list holding the original note, and
                            // the adjusted lines. A null result skips confirmation, and the button
                            // is restored only by finally.
                            var proc = new NFeDevolucaoVenda().ProcessarDevolucaoRetorno(
                                VendaCarregada,
                                new List<nfeProc>() { nfeProc },
                                produtosNotas
                                );

                            if (proc != null)
                            {
                                // isConfirmada is read right after the form is constructed. The
                                // delivery and bank steps below run only when it is true.
                                var alteracaoNfe = new FormAlteracaoNFe(proc, VendaCarregada, _pagamentosSelecionados);
                                if (alteracaoNfe.isConfirmada)
                                {
                                    // For sales with delivery, each item's delivered quantity is
                                    // refreshed. If, for every item, returning now plus already
                                    // returned plus delivered reaches the quantity sold, the
                                    // delivery is marked finished, saved and its deliveries
                                    // cancelled. Example: sold 5, delivered 2, returned 1,
                                    // returning 2 gives 5, which is not below 5, so it is
                                    // finalized.
                                    if (VendaCarregada?.VendasEntrega != null)
                                    {
                                        foreach (var item in _produtosDaVenda)
                                        {
                                            item.QuantidadeEntregue = new EntregaProdutos().QuantidadeEntregue(item.idVendasItens, true);
                                        }

                                        if (!_produtosDaVenda.Any(n => n.QuantidadeDevolver + n.QuantidadeDevolvida + n.QuantidadeEntregue < n.Quantidade))
                                        {
                                            VendaCarregada.VendasEntrega.Finalizada = true;
                                            VendaCarregada.VendasEntrega.Pendente = false;
                                            VendaCarregada.VendasEntrega.Put();
                                            ControleEntrega.CancelarEntregas(VendaCarregada.Vendas.IdVendas);
                                        }
                                    }
                                }
                                if (alteracaoNfe.isConfirmada)
                                {
                                    // For every financial payment of the sale and every chosen
                                    // return payment, looks up bank movements with the same
                                    // payment form. When any are found, a debit ("D") for the
                                    // return payment value is posted using the first movement's
                                    // data, and that movement is then force-reconciled and saved.
                                    // A return payment that matches movements under several
                                    // financial payments is posted once per financial payment.
                                    foreach (var fp in VendaCarregada.financeiroPagamento)
                                    {
                                        foreach (var pg in _pagamentosSelecionados)
                                        {
                                            List<ContaMovimentacao> cmBanco = new ContaMovimentacao()
                                                .GetLista(fp.idFinanceiroMovimento).Where(x =>
                                                    x.IdFormaPagamento == pg.idFormaPagamento).ToList();
                                            if (cmBanco.Any())
                                            {
                                                MovimentacaoBancaria.LancarMovimentoBancario(cmBanco.First().IdPessoa,
                                                    cmBanco.First().IdEmpresa,
                                                    cmBanco.First().idFinanceiroMovimento,
                                                    cmBanco.First().Documento,
                                                    cmBanco.First().IdFormaPagamento,
                                                    cmBanco.First().IdCheque,
                                                    cmBanco.First().Observacao,
                                                    DateTime.Now,
                                                    pg.Valor,
                                                    "D",
                                                    EnumOrigemMovimentacao.Baixa_Pagamento_Conta
                                                );
                                                cmBanco[0].ForcarConciliacao();
                                                cmBanco[0].Put();
                                            }
                                        }
                                    }
                                    // The dialog's default answer comes from
                                    // ImpressaoComprovanteDevolucao and is false when the setting
                                    // is missing.
                                    if (MessageBoxPDV.DialogoDecisao((ConfiguracaoSistema.ConfiguracaoGeralSistema?.ImpressaoComprovanteDevolucao).GetValueOrDefault(), "Imprimir comprovante?"))
                                    {
                                        TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Imprimindo comprovante...");
                                        ComprovanteDevolucao compDev = new ComprovanteDevolucao(alteracaoNfe.devolucaoNFeCompleta, _pagamentosSelecionados, VendaCarregada);
                                        ControleImpressao.Imprimir(this, "Falha ao imprimir relatório devolução", () => compDev.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora));
                                    }
                                    // The screen closes after a confirmed return whether or not
                                    // the receipt was printed.
                                    Close();
                                }
                                else
                                {
                                    ButtonImprimirNfce.BtnAzulEscuro();
                                }
                            }
                        }
                        #endregion
                        else
                        {
                            #region Imprimir NFC-e
                            // A full DANFE NFC-e is printed when the company is not MEI and the
                            // note either has a key or has a non-offline emission type; a null
                            // TpEmis counts as teNormal. An MEI company, or an offline note
                            // without a key, gets the NotaCRTMEI document instead.
                            if (!ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei && ((!string.IsNullOrEmpty(vendasNFeProc.ChaveNFe.Trim())) ||
                                (TipoEmissao)Enum.Parse(typeof(TipoEmissao), (vendasNFeProc.TpEmis ?? TipoEmissao.teNormal.ToString()).Trim()) != TipoEmissao.teOffLine))
                            {
                                NFeUtil.NFeUtil.ImprimirDanfenfCe(ExtNfeProc.CarregarDeXmlString(new nfeProc(), vendasNFeProc.XMLNFeProc));
                            }

                            else
                            {
                                NotaCRTMEI notacrt = new NotaCRTMEI(vendasNFeProc.idVendas);
                                ControleImpressao.Imprimir(this, "Falha ao realizar impressão",
                                    () => notacrt.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora));

                            }
                            #endregion
                        }
                    }
                    else
                    {
                        // Reached when no record could be found or created for the sale, or when
                        // its XML is empty.
                        MessageBoxPDV.Show(
                            "Falha ao imprimir!\nNão conseguimos encontrar as informações de emissão desta nota!",
                            "Imprimir NFC-e");
                    }
                }
                #endregion
                // Restores the button on the normal path. The catch only logs exceptions and
                // restores the button, and finally restores it again.
                ButtonImprimirNfce.BtnAzulEscuro();
            }
            catch (Exception exception)
            {
                ButtonImprimirNfce.BtnAzulEscuro();
                LogPdv.Instance.Error(exception);
            }
            finally
            {
                ButtonImprimirNfce.BtnAzulEscuro();
            }
        }

        /// <summary>
        /// Prints the management report for the loaded sale through NotaGerencial. The wait screen
        /// is closed first, then given a printing message. Exceptions are only logged, and finally
        /// re-enables the button.
        /// </summary>
        private void ButtonImprimirGerencial_Click(object sender, EventArgs e)
        {
            try
            {
                ButtonImprimirGerencial.BtnDesativado();

                TelaEspera.TelaEspera.Fechar();

                var danfeOrcamento = new NotaGerencial(VendaCarregada.Vendas.IdVendas, false);
                TelaEspera.TelaEspera.DefinirMensagem("Imprimindo", "");
                ControleImpressao.Imprimir(this, "Falha ao imprimir relatório",
                    () => danfeOrcamento.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora));
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
            finally
            {
                ButtonImprimirGerencial.BtnAzulEscuro();
            }
        }

        #endregion                                

        /// <summary>
        /// In return mode, the form is disposed when access to "VENDA-DEVOLUCAO" on "Tela" is
        /// refused.
        /// </summary>
        private void TelaItensPorVenda_Load(object sender, EventArgs e)
        {
            if (_devolucao)
                if (!ValidarAcesso.ValidarFuncao("VENDA-DEVOLUCAO", "Tela"))
                    this.Dispose();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
            => ValidarAcesso.AbrirControleDeAcesso(this);

        #region ControleCheckbox

        /// <summary>
        /// Return mode only. With rows selected, any selection change discards the chosen payments,
        /// hides the payment grid, re-enables the value and payment inputs, rebuilds the selected
        /// list and zeroes the paid value, so payments must be entered again. With no rows
        /// selected, the return panel is hidden, every product's QuantidadeDevolver is reset to 0
        /// and printing is disabled.
        /// </summary>
        private void GridViewInfoVenda_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_devolucao)
            {
                if (GridViewInfoVenda.GetSelectedRows().Length > 0)
                {
                    _pagamentosSelecionados?.Clear();
                    gridControlPagamento.DataSource = null;

                    gridViewPagamentos.RefreshData();
                    labelNenhumPagamentoInformado.Visible = true;
                    gridControlPagamento.Visible = false;

                    textBoxValorPago.Enabled = true;
                    comboBoxFPagamento.Enabled = true;

                    GerarListaSelecionada();
                    textBoxValorPago.Value = 0;
                }
                else
                {
                    panelDevolucao.Visible = false;
                    foreach (var item in _produtosDaVenda)
                    {
                        item.QuantidadeDevolver = 0;
                    }
                    Console.WriteLine(@"GridViewInfoVenda.RefreshData(SelectionChanged);");
                    ButtonImprimirNfce.BtnDesativado();
                }

                // Except when rows are being removed from the selection, any selected row already
                // fully returned (QuantidadeDevolvida equal to Quantidade) is unselected. Both
                // cells are cast directly to decimal.
                if (e.Action != CollectionChangeAction.Remove)
                {
                    int[] selectedIndexes = GridViewInfoVenda.GetSelectedRows();
                    for (var i = 0; i < selectedIndexes.Length; i++)
                    {
                        var qtdeDevolvida = (decimal)GridViewInfoVenda.GetRowCellValue(selectedIndexes[i], "QuantidadeDevolvida");
                        var qtdeVendida = (decimal)GridViewInfoVenda.GetRowCellValue(selectedIndexes[i], "Quantidade");
                        if (qtdeDevolvida == qtdeVendida)
                        {
                            GridViewInfoVenda.UnselectRow(selectedIndexes[i]);
                        }
                    }
                }
            }
        }

        private void GridViewInfoVenda_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            ValidarEdicaoQuantidade(e);
        }

        /// <summary>
        /// Rows of products sold on promotion are drawn in dark green.
        /// </summary>
        private void GridViewInfoVenda_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var chegada = GridViewInfoVenda.GetRow(e.RowHandle) as ProdutoVenda;

            if (chegada != null && chegada.Promocao)
            {
                e.Appearance.ForeColor = Estilo.Estilo.VerdeEscuro;
            }
        }

        /// <summary>
        /// In return mode, rows whose returned quantity has reached the quantity sold are drawn in
        /// IndianRed, the same rule ShowingEditor uses to block editing.
        /// </summary>
        private void GridViewInfoVenda_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (_devolucao)
            {
                var row = (ProdutoVenda)GridViewInfoVenda.GetRow(e.RowHandle);

                if (row != null && row.QuantidadeDevolvida >= row.Quantidade)
                {
                    e.Appearance.ForeColor = Color.IndianRed;
                }
            }
        }

        /// <summary>
        /// When editing QuantidadeDevolver, the editor mask takes the row's decimal places, so
        /// CasasDecimais 3 gives "N3"; errors there are only logged. Afterwards, in return mode,
        /// editing any cell of a fully returned row is cancelled.
        /// </summary>
        private void GridViewInfoVenda_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                if (GridViewInfoVenda.FocusedColumn.FieldName == "QuantidadeDevolver")
                {
                    var row = (ProdutoVenda)GridViewInfoVenda.GetFocusedRow();
                    this.EditGrid.Mask.EditMask = "N" + row.CasasDecimais;
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }

            if (_devolucao)
            {
                var row = (ProdutoVenda)GridViewInfoVenda.GetFocusedRow();
                if (row.QuantidadeDevolvida >= row.Quantidade)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Only QuantidadeDevolver is checked, against the remaining Quantidade -
        /// QuantidadeDevolvida. Example: sold 10 and returned 4, typing 7 shows a warning and sets
        /// 6. A value worth less than a cent after truncation to two decimals is reset to 0.
        /// Example: unit 0.003 × 2 = 0.006 truncates to 0.00. A valid positive value selects the
        /// row, and zero or less unselects it; either way the selected list is then rebuilt.
        /// </summary>
        private void ValidarEdicaoQuantidade(DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName.Equals("QuantidadeDevolver"))
                {
                    var qtd = (decimal)e.Value;
                    var row = (ProdutoVenda)GridViewInfoVenda.GetFocusedRow();
                    decimal maximoDevolver = row.Quantidade - row.QuantidadeDevolvida;
                    if (qtd > 0)
                    {
                        if (qtd > maximoDevolver)
                        {
                            MessageBoxPDV.Show("Quantidade de devolução não pode ser maior que quantidade da nota!",
                                string.Empty,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            GridViewInfoVenda.SetFocusedRowCellValue(e.Column, (row.Quantidade - row.QuantidadeDevolvida));
                            return;
                        }

                        if (Math.Truncate((row.TotalLiquidoUnitario * qtd) * 100) / 100 < (decimal)0.01)
                        {
                            MessageBoxPDV.Show("Quantidade de devolução inválida!\r\nValor devolvido menor que 1 centavo.",
                                string.Empty,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            GridViewInfoVenda.SetFocusedRowCellValue(e.Column, 0);
                            return;
                        }

                        GridViewInfoVenda.SelectRow(e.RowHandle);
                        GerarListaSelecionada();
                    }
                    else
                    {
                        GridViewInfoVenda.UnselectRow(e.RowHandle);
                        GerarListaSelecionada();
                    }

                    // Sends Enter only on paths that did not return early.
                    SendKeys.Send("{ENTER}");
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
        #endregion
    }
}
