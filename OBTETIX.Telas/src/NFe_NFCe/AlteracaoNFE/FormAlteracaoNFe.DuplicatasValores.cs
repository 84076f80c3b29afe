/*
 * Keeps a note's payment instalments and totals consistent while the form is edited.
 * RedividirDuplicatas spreads the rest of the value over other instalments after one is changed.
 * It truncates each share to cents and adds the lost cents to the last instalment other than the
 * edited one. HabilitarCobranca rebuilds the instalments and fills the billing fields from the
 * processed note's totals, or from the form's own total when there is no processed note. The
 * value-changed handlers reapply other expenses or the discount, then rebuild products and totals.
 */
using NFe.Classes;
using NFe.Classes.Informacoes.Cobranca;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using System;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.NFe_NFCe.AlteracaoNFE
{
    public partial class FormAlteracaoNFe : Form
    {
        /// <summary>
        /// Works on the focused grid row and rewrites vDup of the other instalments in cobranca.dup
        /// in place. Instalments that end at zero are removed, nDup is not renumbered, and the grid
        /// is not refreshed here.
        /// </summary>
        private void RedividirDuplicatas()
        {
            dup duplicata = (dup)gridViewDuplicatas.GetFocusedRow();
            // This first remainder decides the guard and the question below. The branch for later
            // instalments recomputes it from TotalDuplicatas.
            var restanteParaAlterar = numericUpDownCobrancaValorLiq.Value - duplicata.vDup;

            // When the focused instalment is the last one and others exist, or it is the only one
            // and below the net value, nothing is redistributed, since no other instalment could
            // absorb the difference.
            if ((Convert.ToInt32(duplicata.nDup) == this.cobranca.dup.Count && this.cobranca.dup.Count > 1) || (this.cobranca.dup.Count == 1 && restanteParaAlterar > decimal.Zero))
            {
                OBTETIX.Dialogos.MessageBoxPDV.Atencao("Editando a última duplicata, não serão recalculados os valores das demais.");
                return;
            }

            // The question is asked only when the focused instalment is not the first, so a first
            // instalment always takes the else branch. Any answer other than Yes, with a positive
            // remainder, spreads the rest over only the instalments after the focused one.
            // Otherwise the rest is spread over all the others.
            if (Convert.ToInt32(duplicata.nDup) != 1 && OBTETIX.Dialogos.MessageBoxPDV.Pergunta(
                "Quais parcelas devem receber o restante?",
                "Redividir valor duplicatas",
                MessageBoxButtons.YesNo,
                MessageBoxDefaultButton.Button2,
                10,
                "Todas igualmente", "Apenas as seguintes", "Cancelar") != DialogResult.Yes
                && restanteParaAlterar > decimal.Zero)
            {
                int countDups = 0;
                decimal valorNovaDup = 0;
                decimal valorNovaDupRestantes = 0;
                decimal possiveisAlteracoes;
                // Sums and counts vDup of the grid rows up to and including the focused
                // instalment, stopping at the first row with a higher nDup. This relies on the
                // grid listing instalments in ascending nDup order. Example: focused nDup 2, rows
                // 1 and 2 worth 50 together give countDups 2 and 50.
                for (int i = 0; i < gridViewDuplicatas.DataRowCount; i++)
                {
                    int dataItem = Convert.ToInt32(gridViewDuplicatas.GetRowCellValue(i, "nDup").ToString());
                    valorNovaDup = Convert.ToDecimal(gridViewDuplicatas.GetRowCellValue(i, "vDup").ToString());
                    if (dataItem > Convert.ToInt32(duplicata.nDup))
                    {
                        break;
                    }
                    valorNovaDupRestantes += valorNovaDup;
                    countDups++;
                }
                // Amount left for the later instalments, measured against TotalDuplicatas rather
                // than the net-value field.
                restanteParaAlterar = this.TotalDuplicatas - valorNovaDupRestantes;
                // If the earlier instalments already reach the total, every later one is zeroed
                // and then removed below.
                if (restanteParaAlterar <= decimal.Zero)
                {
                    foreach (dup item in this.cobranca.dup)
                    {
                        if (Convert.ToInt32(item.nDup) > Convert.ToInt32(duplicata.nDup))
                        {
                            item.vDup = decimal.Zero;
                        }
                    }
                }
                else
                {
                    // Reached when no row after the focused one was counted, so there is nothing
                    // to spread over. Values change only through the zero removal and cent
                    // adjustment below.
                    if (countDups >= this.cobranca.dup.Count)
                    {
                        MessageBoxPDV.Atencao("Editando a última duplicata, não serão recalculados os valores das demais.");
                    }
                    else
                    {
                        // Equal share over the instalments after the focused one, truncated down
                        // to whole cents. Example: total 300, first two sum 120, five instalments:
                        // 180 / 3 = 60 each.
                        var novoValorDup = (this.TotalDuplicatas - valorNovaDupRestantes) / (cobranca.dup.Count - countDups);
                        novoValorDup = Math.Truncate(novoValorDup * 100) / 100;
                        // The counter starts at the full instalment count, not at the number of
                        // later ones. The loop below divides restanteParaAlterar by it.
                        var parcelasPossiveisTemp = this.cobranca.dup.Count;
                        // Shrinks the number of receiving instalments until each share reaches at
                        // least one cent. Example: remainder 0.03 over 5 or 4 truncates to zero,
                        // then 0.01 over 3.
                        while (novoValorDup < 0.01M)
                        {
                            parcelasPossiveisTemp--;
                            novoValorDup = restanteParaAlterar / parcelasPossiveisTemp;
                            novoValorDup = Math.Truncate(novoValorDup * 100) / 100;
                        }
                        // Later instalments receive the share while the counter is positive and
                        // zero afterwards. When the loop shrank the count, the last ones in list
                        // order drop out.
                        foreach (dup item in this.cobranca.dup)
                        {
                            if (Convert.ToInt32(item.nDup) > Convert.ToInt32(duplicata.nDup))
                            {
                                if (parcelasPossiveisTemp > 0)
                                {
                                    item.vDup = novoValorDup;
                                }
                                else
                                {
                                    item.vDup = decimal.Zero;
                                }
                                parcelasPossiveisTemp--;
                            }
                        }
                    }
                }
                // Zero-valued instalments are dropped, then the cents lost to truncation go to the
                // last remaining instalment other than the focused one. Example: total 100, first
                // two 50, five instalments: 50 / 3 truncates to 16.66, the sum is 99.98, and the
                // last becomes 16.68.
                this.cobranca.dup.RemoveAll(x => x.vDup.Equals(decimal.Zero));
                possiveisAlteracoes = this.TotalDuplicatas - this.cobranca.dup.Sum(x => x.vDup);
                if (possiveisAlteracoes > decimal.Zero)
                {
                    this.cobranca.dup.Last(a => !a.nDup.Equals(duplicata.nDup)).vDup += possiveisAlteracoes;
                }
            }
            else
            {
                decimal alteracoesRestantes;
                // The focused instalment alone reaches or passes the net value, so every other
                // instalment is zeroed and then removed.
                if (restanteParaAlterar <= decimal.Zero)
                {
                    foreach (dup item in this.cobranca.dup)
                    {
                        if (item.nDup != duplicata.nDup)
                        {
                            item.vDup = decimal.Zero;
                        }
                    }
                }
                else
                {
                    // Equal share of the net value minus the focused instalment over all other
                    // instalments, truncated to whole cents. The loop below shrinks the receivers,
                    // as in the first branch, when the share would be under one cent.
                    decimal novoValorDup = (numericUpDownCobrancaValorLiq.Value - duplicata.vDup) / (cobranca.dup.Count - 1);
                    novoValorDup = Math.Truncate(novoValorDup * 100) / 100;

                    var parcelasPossiveisTemp = this.cobranca.dup.Count;
                    while (novoValorDup < 0.01M)
                    {
                        parcelasPossiveisTemp--;
                        novoValorDup = restanteParaAlterar / parcelasPossiveisTemp;
                        novoValorDup = Math.Truncate(novoValorDup * 100) / 100;
                    }
                    // Compares nDup by plain inequality, so instalments both before and after the
                    // focused one are rewritten.
                    foreach (dup item in this.cobranca.dup)
                    {
                        if (item.nDup != duplicata.nDup)
                        {
                            if (parcelasPossiveisTemp > 0)
                            {
                                item.vDup = novoValorDup;
                            }
                            else
                            {
                                item.vDup = decimal.Zero;
                            }
                            parcelasPossiveisTemp--;
                        }
                    }
                }
                this.cobranca.dup.RemoveAll(x => x.vDup.Equals(decimal.Zero));
                // Cents lost to truncation are measured against the net-value field and added to
                // the last instalment other than the focused one. Example: net 100, focused 30,
                // four instalments: 70 / 3 gives 23.33 each, the sum is 99.99, and the last
                // becomes 23.34.
                alteracoesRestantes = numericUpDownCobrancaValorLiq.Value - this.cobranca.dup.Sum(x => x.vDup);
                if (alteracoesRestantes > decimal.Zero)
                {
                    this.cobranca.dup.Last(a => !a.nDup.Equals(duplicata.nDup)).vDup += alteracoesRestantes;
                }
            }
        }

        /// <summary>
        /// Needs a positive note total from either source; otherwise the instalment-count combo is
        /// disabled and cleared. Either way the grid is rebound to cobranca's list, which may be
        /// null.
        /// </summary>
        private void HabilitarCobranca()
        {
            try
            {
                // Either source suffices: the processed note when present, or else the form's
                // total.
                if (nFeProc?.NFe?.infNFe?.total?.ICMSTot?.vNF > 0 || total?.ICMSTot?.vNF > 0)
                {
                    CalcularParcelas();

                    // Instalments are applied and the grid formatted only when an entry past the
                    // first is selected in the count combo.
                    if (comboBoxCobrancaQtdDuplicata.SelectedIndex > 0)
                    {
                        AplicarCobranca();
                        FormatarGridDuplicatas();
                    }

                    // When nFeProc is null, each null-conditional chain yields null and ?? falls
                    // back to total. With a processed note, its own totals are used.
                    Decimal vProd = nFeProc?.NFe.infNFe.total.ICMSTot.vProd ?? total.ICMSTot.vProd,
                         vAFrete = nFeProc?.NFe.infNFe.total.ICMSTot.vFrete ?? total.ICMSTot.vFrete,
                         vOutro = nFeProc?.NFe.infNFe.total.ICMSTot.vOutro ?? total.ICMSTot.vOutro,
                         valorNota = nFeProc?.NFe.infNFe.total.ICMSTot.vNF ?? total.ICMSTot.vNF,
                         valorDesconto = nFeProc?.NFe?.infNFe?.total?.ICMSTot?.vDesc ?? total.ICMSTot.vDesc;
                    textBoxCobrancaNumero.Text = nFeProc?.NFe.infNFe.ide.nNF.ToString();
                    // NumericUpDown.Value throws ArgumentOutOfRangeException outside the control's
                    // Minimum and Maximum. That failure reaches the catch below, which shows a
                    // message and logs the exception.
                    numericUpDownCobrancaValorOriginal.Value = vProd;
                    numericUpDownCobrancaValorDesc.Value = valorDesconto;
                    numericUpDownCobrancaValorLiq.Value = valorNota;

                }
                else
                {
                    comboBoxCobrancaQtdDuplicata.Enabled = false;
                    comboBoxCobrancaQtdDuplicata.SelectedIndex = -1;
                }

                gridControlDuplicatas.DataSource = cobranca?.dup;
                gridViewDuplicatas.RefreshData();
            }
            catch (Exception ex)
            {
                OBTETIX.Dialogos.MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar gerar as duplicatas!");
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Recomputes the per-item other-expense shares first, then rebuilds products and totals
        /// and applies them to the form.
        /// </summary>
        private void numericTotaisOutrasDespesas_ValueChanged(object sender, EventArgs e)
        {
            AplicarVOutros();
            GerarProdutosDaNota();
            GerarTotaisVendas();
            AplicarTotais();
        }

        /// <summary>
        /// Splits the other-expense value over items in proportion to their product value. Each
        /// share is rounded to cents and the rounding difference goes to the first item. Example:
        /// 10.00 over three equal items gives 3.33 each, the sum is 9.99, and the first becomes
        /// 3.34.
        /// </summary>
        private void AplicarVOutros()
        {
            if (nFeProc != null)
            {
                nFeProc.NFe.infNFe.total.ICMSTot.vOutro = numericTotaisOutrasDespesas.Value;
                var vOutroTotal = numericTotaisOutrasDespesas.Value;
                // A product sum of zero makes the decimal division below throw
                // DivideByZeroException.
                var totalProdutos = nFeProc.NFe.infNFe.det.Sum(x => x.prod.vProd);
                foreach (var item in nFeProc.NFe.infNFe.det)
                {
                    item.prod.vOutro = Valor.Arredondar(item.prod.vProd / totalProdutos * vOutroTotal, 2);
                }
                var sumVoutros = nFeProc.NFe.infNFe.det.Sum(x => x.prod.vOutro).GetValueOrDefault();
                var difVOutros = vOutroTotal - sumVoutros;
                if (difVOutros != 0)
                {
                    nFeProc.NFe.infNFe.det.FirstOrDefault().prod.vOutro += difVOutros;
                }

                // Recomputes the note value from its totals including the new vOutro. Those totals
                // are then assigned to the form's total field, the fallback that HabilitarCobranca
                // reads.
                nFeProc.NFe.infNFe.total.ICMSTot.vNF = nFeProc.NFe.infNFe.total.ICMSTot.vProd
                    - nFeProc.NFe.infNFe.total.ICMSTot.vDesc
                    + nFeProc.NFe.infNFe.total.ICMSTot.vST
                    + nFeProc.NFe.infNFe.total.ICMSTot.vFCPST.GetValueOrDefault()
                    + nFeProc.NFe.infNFe.total.ICMSTot.vFrete
                    + nFeProc.NFe.infNFe.total.ICMSTot.vSeg
                    + nFeProc.NFe.infNFe.total.ICMSTot.vOutro
                    + nFeProc.NFe.infNFe.total.ICMSTot.vII
                    + nFeProc.NFe.infNFe.total.ICMSTot.vIPI
                    + nFeProc.NFe.infNFe.total.ICMSTot.vIPIDevol.GetValueOrDefault();
                total = nFeProc.NFe.infNFe.total;
            }
            else
            {
                // Without a processed note, the value goes to total and to the current sale's
                // non-cancelled products, in proportion to TotalProdutoSemfrete and rounded to
                // cents.
                var vOutroTotal = numericTotaisOutrasDespesas.Value;
                total.ICMSTot.vOutro = vOutroTotal;
                var totalProdutos = this.vendaAtual?.ListaProdutoSelecionados?.Sum(x => x.TotalProdutoSemfrete).Arredondar(2);
                foreach (var item in this.vendaAtual?.ListaProdutoSelecionados?.Where(n => !n.Cancelado).ToList())
                {
                    decimal valorProdutoIndenizacao = (item.TotalProdutoSemfrete / totalProdutos.GetValueOrDefault()) * vOutroTotal;
                    item.ValorOutro = Valor.Arredondar(valorProdutoIndenizacao, 2);
                }
                var sumVoutros = (this.vendaAtual?.ListaProdutoSelecionados?.Sum(x => x.ValorOutro)).GetValueOrDefault();
                var difVOutros = vOutroTotal - sumVoutros;
                // The rounding difference goes to the first non-cancelled product. When the sale
                // has items, it also goes to the first non-cancelled sale item.
                if (difVOutros != 0)
                {
                    if (this.vendaAtual?.ListaProdutoSelecionados != null)
                    {
                        this.vendaAtual.ListaProdutoSelecionados.FirstOrDefault(n => !n.Cancelado).ValorOutro += difVOutros;

                        if (this.vendaAtual?.VendasItens?.Count > 0)
                        {
                            this.vendaAtual.VendasItens.FirstOrDefault(n => !n.Cancelado).ValorOutro += difVOutros;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Attaches a handler that swallows mouse-wheel events to each totals and billing numeric
        /// field, so scrolling over a field cannot change its value.
        /// </summary>
        private void BloquearMouseScroll()
        {
            this.numericTotaisDesconto.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.DoNothing_MouseWheel);
            this.numericTotaisFrete.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.DoNothing_MouseWheel);
            this.numericTotaisOutrasDespesas.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.DoNothing_MouseWheel);
            this.numericTotaisValorNota.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.DoNothing_MouseWheel);
            this.numericTotaisValorProduto.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.DoNothing_MouseWheel);
            this.numericTotaisVBCIcms.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.DoNothing_MouseWheel);
            this.numericTotaisVIcms.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.DoNothing_MouseWheel);
            this.numericUpDownCobrancaValorDesc.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.DoNothing_MouseWheel);
            this.numericUpDownCobrancaValorLiq.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.DoNothing_MouseWheel);
            this.numericUpDownCobrancaValorOriginal.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.DoNothing_MouseWheel);
            this.numericVBCIcmsST.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.DoNothing_MouseWheel);
            this.numericVIcmsST.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.DoNothing_MouseWheel);
            this.numericVIPI.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.DoNothing_MouseWheel);
        }

        /// <summary>
        /// WinForms raises MouseWheel with a HandledMouseEventArgs, and setting Handled tells the
        /// up-down control not to apply the wheel step. The cast throws if another argument type is
        /// passed.
        /// </summary>
        private void DoNothing_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Rejects an exit date more than 29 whole days ahead. TimeSpan.Days truncates, so 29 days
        /// and 23 hours still passes while 30 days fails. On success the date is copied to the
        /// current sale only when the sale already has one.
        /// </summary>
        private bool ValidarDhSaiEnt()
        {
            try
            {
                _ = dateEditDataSaida.Value;
                var dhSaiEnt = this.dateEditDataSaida.Value;
                if ((dhSaiEnt - DateTime.Now).Days > 29)
                {
                    OBTETIX.Dialogos.MessageBoxPDV.Atencao("A data de saída não pode ser posterior a 29 dias!");
                    return false;
                }

                if (this.vendaAtual?.DhSaiEnt != null)
                {
                    this.vendaAtual.DhSaiEnt = dhSaiEnt;
                }

                return true;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Reapplies the discount, rebuilds products and totals, then rebinds and formats the
        /// product grid.
        /// </summary>
        private void numericTotaisDesconto_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericTotaisDesconto.Value.ToString()))
            {
                return;
            }

            AplicarDesconto(decimal.Zero);
            GerarProdutosDaNota();
            GerarTotaisVendas();
            AplicarTotais();
            DatasourceGridProdutos(null);
            FormatarGridProdutos();
        }
    }
}
