/*
 * Lets the user split a charge's net amount into installments (duplicatas) and adjust each one's
 * due date and value in a grid. When the form is shown, the read-only totals are filled from
 * cobranca.fat, the net value becomes the target total, and the installment combo is built without
 * starting a recalculation. Picking a count rebuilds the list with equal values rounded down to
 * cents plus the remainder. Editing a value redistributes the rest over other rows, and editing a
 * date can shift later dates month by month. Confirm closes only when the installments add up
 * exactly to the target.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NFe.Classes;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Identificacao;
using OBTETIX.Dialogos;
using OBTETIX.Model;
using OBTETIX.Model.Devolucao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Util.Extendidos;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.NFe_NFCe
{
    public partial class FormDuplicataNFe : Form
    {
        /// <summary>
        /// nFeProc and vendaAtual are read only when a new cobr has to be built, to take its nFat
        /// number; either may be null, and "1" is used when neither yields one.
        /// </summary>
        public nfeProc nFeProc;
        public readonly VendaCompleta vendaAtual;
        public DevolucaoNFCompleta devolucaoNFeCompleta;
        private NFe.Classes.Informacoes.Total.total total;
        /// <summary>
        /// AplicarCobranca may replace this with a new object, so callers must read the field after
        /// the form closes rather than keep the object passed to the constructor.
        /// </summary>
        public cobr cobranca;
        /// <summary>
        /// Set to true only by a successful confirm, and to false by the exit button, so the caller
        /// can tell whether cobranca should be used.
        /// </summary>
        public bool isConfirmada = false;

        /// <summary>
        /// Target sum for all installments, taken from fat.vLiq when the form is shown; validation,
        /// redistribution and the confirm check all compare against it.
        /// </summary>
        private decimal TotalDuplicatas { get; set; }

        /// <summary>
        /// Only stores the charge; cobranca.fat is first read in the Shown handler, which needs it
        /// to be non-null.
        /// </summary>
        public FormDuplicataNFe(cobr _cobranca)
        {
            cobranca = _cobranca;

            InitializeComponent();
        }

        /// <summary>
        /// The combo items are the integers 0..N-1 in order, so SelectedIndex equals the chosen
        /// installment count.
        /// </summary>
        private void comboBoxCobrancaQtdDuplicata_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Zero installments clears the list instead of calling AplicarCobranca, which
                // would otherwise divide by zero.
                if (comboBoxCobrancaQtdDuplicata.SelectedIndex != 0)
                {
                    AplicarCobranca();

                    gridControlDuplicatas.DataSource = cobranca.dup;
                    FormatarGridDuplicatas();
                }
                else
                {
                    cobranca.dup = null;
                    gridControlDuplicatas.DataSource = cobranca.dup;
                }

                gridViewDuplicatas.RefreshData();
            }
            catch (Exception ex)
            {
                // AplicarCobranca rethrows its errors with their message only, so they all end
                // here as one warning plus a log entry.
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar recalcular as duplicatas!");
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Rebuilds cobranca.dup for the selected count, reusing existing rows (keeping their
        /// numbers and dates) or creating a fresh cobr when there are none, then forces the values
        /// to add up to fat.vLiq.
        /// </summary>
        private void AplicarCobranca()
        {
            try
            {
                if (comboBoxCobrancaQtdDuplicata.SelectedValue != null)
                {
                    // The net value (vLiq), not vOrig, is the amount being split, and it is also
                    // written back as the original value.
                    decimal _ValorOriginal = cobranca.fat.vLiq.GetValueOrDefault();
                    decimal _ValorDesconto = cobranca.fat.vDesc.GetValueOrDefault();

                    int qtdDuplicatas = (int)comboBoxCobrancaQtdDuplicata.SelectedValue;
                    // Each installment is rounded down to cents, so the sum can fall short and is
                    // fixed below: 100.00 in 3 gives 33.33 each, 99.99 in total.
                    decimal _ValorParcela = Valor.ArredondarParaBaixo(_ValorOriginal / qtdDuplicatas, 2);

                    if (cobranca?.dup?.Count > 0)
                    {
                        cobranca.fat.vLiq = _ValorOriginal;
                        cobranca.fat.vOrig = _ValorOriginal;

                        // Existing rows up to the count get the new value; missing rows are
                        // appended numbered "001", "002"..., the first two due now and one month
                        // ahead, later ones one month after the previous row.
                        for (int i = 0; i < qtdDuplicatas; i++)
                        {
                            if (cobranca.dup.Count > i)
                            {
                                cobranca.dup[i].vDup = _ValorParcela;
                            }
                            else
                            {
                                cobranca.dup.Add(new dup()
                                {
                                    nDup = (i + 1).ToString().PadLeft(3, '0'),
                                    dVenc = i <= 1 ? DateTime.Now.AddMonths(i) : cobranca.dup[i - 1].dVenc.Value.AddMonths(1),
                                    vDup = _ValorParcela
                                });
                            }
                        }

                        // Rows beyond the selected count are set to zero here so the RemoveAll
                        // below drops them; with 5 rows and a count of 3, rows 4 and 5 are
                        // removed.
                        foreach (dup _dupli in cobranca.dup)
                        {
                            if(qtdDuplicatas > 0)
                            {
                                qtdDuplicatas--;
                            }
                            else
                            {
                                _dupli.vDup = 0;
                            }
                           
                        }
                    }
                    else
                    {
                        // Without existing rows a new charge is built keeping the discount, and
                        // the rows are due now, +1 month, +2 months and so on.
                        cobranca = new cobr()
                        {
                            fat = new fat()
                            {
                                nFat = nFeProc?.NFe?.infNFe?.ide?.nNF.ToString() ?? vendaAtual?.VendasNumero?.NumeroOnline.ToString() ?? "1",
                                vLiq = _ValorOriginal,
                                vOrig = _ValorOriginal,
                                vDesc = _ValorDesconto
                            },
                        };


                        if (cobranca.dup == null)
                        {
                            cobranca.dup = new System.Collections.Generic.List<dup>();
                        }

                        for (int i = 0; i < qtdDuplicatas; i++)
                        {
                            cobranca.dup.Add(new dup()
                            {
                                nDup = (i + 1).ToString().PadLeft(3, '0'),
                                dVenc = DateTime.Now.AddMonths(i),
                                vDup = _ValorParcela
                            });
                        }
                    }

                    // Zero-valued rows are removed, both the ones trimmed above and any whose
                    // rounded share came out as 0.
                    cobranca.dup.RemoveAll(x => x.vDup.Equals(0));

                    decimal diferencaValor = _ValorOriginal - cobranca.dup.Sum(x => x.vDup);

                    // The remainder stays under count × 0.01, so when it exceeds one installment
                    // it is spread a cent at a time from the first row: 1.19 in 100 gives 0.01
                    // each, 0.19 short, so rows 1 to 19 become 0.02.
                    if (diferencaValor > _ValorParcela)
                    {
                        decimal arredondamento = new decimal(0.01);
                        foreach (var dup in cobranca.dup)
                        {
                            // Adicionar o arredondamento aos valores até que a diferença seja pequena o suficiente
                            if (diferencaValor > 0)
                            {
                                dup.vDup += arredondamento;
                                diferencaValor -= arredondamento;
                            }
                        }
                    }
                    else
                    {
                        // Adicionar diferenca na ultima parcela
                        cobranca.dup.Last().vDup += diferencaValor;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message survives into the new exception, which the combo handler shows
                // and logs.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// After the shared grid helpers run, it shows just nDup, dVenc and vDup in that order and
        /// opens only the date and value columns to editing.
        /// </summary>
        private void FormatarGridDuplicatas()
        {
            try
            {
                gridViewDuplicatas.BloquearEdicao();
                gridViewDuplicatas.OcultarColunas();

                gridViewDuplicatas.FontePadrao(new Font("Arial", 10));

                // Assigning a VisibleIndex also makes the column visible, in this left-to-right
                // order.
                this.gridViewDuplicatas.Columns["nDup"].VisibleIndex = 0;
                this.gridViewDuplicatas.Columns["dVenc"].VisibleIndex = 1;
                this.gridViewDuplicatas.Columns["vDup"].VisibleIndex = 2;

                this.gridViewDuplicatas.Columns["dVenc"].OptionsColumn.AllowEdit = true;
                this.gridViewDuplicatas.Columns["vDup"].OptionsColumn.AllowEdit = true;

                this.gridViewDuplicatas.Columns["nDup"].Caption = "Nº";
                this.gridViewDuplicatas.Columns["dVenc"].Caption = "Vencimento";
                this.gridViewDuplicatas.Columns["vDup"].Caption = "Valor";

                this.gridViewDuplicatas.Columns["nDup"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.gridViewDuplicatas.Columns["dVenc"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.gridViewDuplicatas.Columns["vDup"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.gridViewDuplicatas.Columns["nDup"].DisplayFormat.FormatString = "N2";
                this.gridViewDuplicatas.Columns["dVenc"].DisplayFormat.FormatString = "dd/MM/yyyy";
                this.gridViewDuplicatas.Columns["vDup"].DisplayFormat.FormatString = "N2";
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Reacts only to edits on the focused row, which is the one the user typed into, so
        /// changes made in code to other rows do not start a new redistribution.
        /// </summary>
        private void gridViewDuplicatas_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.RowHandle == gridViewDuplicatas.FocusedRowHandle)
            {
                if (e.Column.FieldName.Equals("vDup"))
                {
                    if (e.RowHandle == gridViewDuplicatas.FocusedRowHandle)
                        RedividirDuplicatas();

                    // The handler is detached while the combo is synced to the new row count;
                    // otherwise AplicarCobranca would run and overwrite the values just
                    // redistributed.
                    comboBoxCobrancaQtdDuplicata.SelectedIndexChanged -= comboBoxCobrancaQtdDuplicata_SelectedIndexChanged;
                    comboBoxCobrancaQtdDuplicata.SelectedIndex = cobranca.dup.Count;
                    comboBoxCobrancaQtdDuplicata.SelectedIndexChanged += comboBoxCobrancaQtdDuplicata_SelectedIndexChanged;
                }
                else if (e.Column.FieldName.Equals("dVenc"))
                {
                    // Editing the last row's date has no later rows to move.
                    if (e.RowHandle != gridViewDuplicatas.RowCount - 1)
                    {
                        if (MessageBoxPDV.Pergunta("Deseja atualizar a data dos boletos posteriores?").Equals(DialogResult.Yes))
                        {
                            dup duplicata = (dup)gridViewDuplicatas.GetFocusedRow();

                            int intervaloMes = 1;

                            // Later rows are re-dated from the edited date at +1, +2, ... months;
                            // a row after a date of 15/03 gets 15/04, the next 15/05.
                            for (int i = e.RowHandle + 1; i < gridViewDuplicatas.RowCount; i++)
                            {
                                dup _dupli = (dup)gridViewDuplicatas.GetRow(i);
                                _dupli.dVenc = (duplicata.dVenc ?? DateTime.Now).AddMonths(intervaloMes);
                                intervaloMes++;
                            }
                        }
                    }
                }
            }
            gridViewDuplicatas.RefreshData();
        }

        /// <summary>
        /// Runs after a value edit on the focused row and spreads TotalDuplicatas minus the edited
        /// value over other rows, then removes zero rows and puts any cent shortfall on the last
        /// row that was not edited.
        /// </summary>
        private void RedividirDuplicatas()
        {
            // The focused row already holds the new value here, since this runs from
            // CellValueChanged.
            dup dupli = (dup)gridViewDuplicatas.GetFocusedRow();
            var restanteDuplicatas = TotalDuplicatas - dupli.vDup;

            // The row numbered equal to the row count is left as typed, so the sum may no longer
            // match and confirm stays blocked until the user fixes it.
            if (Convert.ToInt32(dupli.nDup) == cobranca.dup.Count && cobranca.dup.Count > 1)
            {
                MessageBoxPDV.Atencao("Editando a última duplicata, não serão recalculados os valores das demais.");
                return;
            }

            //Define se será redistribuido o valor para todas as parcelas ou apenas as seguintes ao editado
            if (Convert.ToInt32(dupli.nDup) != 1 &&
                MessageBoxPDV.Pergunta("Quais parcelas devem receber o restante?", "Redividir valor duplicatas", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Todas igualmente", "Apenas as seguintes", "Cancelar")
                .Equals(DialogResult.Yes) == false &&
                restanteDuplicatas > 0)
            {

                // This branch needs the row to be other than number 1, an answer other than Yes,
                // and a positive remainder; the question is still asked when the remainder is not
                // positive, but that case then falls to the all-rows branch.
                int qtdParcelasPagas = 0;
                decimal vlrDuplicata = 0;
                decimal vlrTotalParcelasPagas = 0;

                //Calcula valor restante apenas das duplicatas editaveis
                for (int i = 0; i < gridViewDuplicatas.DataRowCount; i++)
                {
                    int nDuplicata = Convert.ToInt32(gridViewDuplicatas.GetRowCellValue(i, "nDup").ToString());
                    vlrDuplicata = Convert.ToDecimal(gridViewDuplicatas.GetRowCellValue(i, "vDup").ToString());

                    if (nDuplicata > Convert.ToInt32(dupli.nDup))
                        break;

                    vlrTotalParcelasPagas += vlrDuplicata;
                    qtdParcelasPagas++;
                }
                // Rows up to and including the edited one stay fixed: with 100.00 in four rows of
                // 25.00 and row 2 set to 40.00, the fixed sum is 65.00, leaving 35.00.
                restanteDuplicatas = TotalDuplicatas - vlrTotalParcelasPagas;

                // If the fixed rows already reach the total, every later row is zeroed and then
                // removed.
                if (restanteDuplicatas <= 0)
                {
                    foreach (dup _dupli in cobranca.dup)
                        if (Convert.ToInt32(_dupli.nDup) > Convert.ToInt32(dupli.nDup))
                            _dupli.vDup = 0;
                }
                else if (qtdParcelasPagas >= cobranca.dup.Count)
                {
                    MessageBoxPDV.Atencao("Editando a última duplicata, não serão recalculados os valores das demais.");
                }
                else
                {
                    //Calcula valor por parcela
                    var vlrDuplicatasAdicionais = Valor.ArredondarParaBaixo((TotalDuplicatas - vlrTotalParcelasPagas) / (cobranca.dup.Count - qtdParcelasPagas), 2);
                    // The counter starts at the full row count, so normally every later row
                    // receives the share: 35.00 over rows 3 and 4 gives 17.50 each.
                    int parcelasRestantes = cobranca.dup.Count;

                    //Garantindo valor minimo de parcela
                    while (vlrDuplicatasAdicionais < new decimal(0.01))
                    {
                        parcelasRestantes -= 1;
                        vlrDuplicatasAdicionais = Valor.ArredondarParaBaixo(restanteDuplicatas / parcelasRestantes, 2);
                    }

                    foreach (dup _dupli in cobranca.dup)
                    {
                        if (Convert.ToInt32(_dupli.nDup) > Convert.ToInt32(dupli.nDup))
                        {
                            if (parcelasRestantes > 0)
                                _dupli.vDup = vlrDuplicatasAdicionais;
                            else
                                _dupli.vDup = 0;

                            parcelasRestantes -= 1;
                        }
                    }
                }

                // Rows zeroed by the minimum-share loop or by a full total disappear, so the row
                // count and the combo can shrink after an edit.
                cobranca.dup.RemoveAll(x => x.vDup.Equals(0));

                //Soma eventuais diferenças e distribui na ultima parcela
                var diferenca = TotalDuplicatas - cobranca.dup.Sum(x => x.vDup);
                if (diferenca > 0)
                {
                    // Only a positive difference is corrected. Division by the row count is rounded
                    // down to cents. If a remainder is left below the total, it is
                    // added to the last row that is not the edited one.
                    cobranca.dup.Last(a => !a.nDup.Equals(dupli.nDup)).vDup += diferenca;
                }
            }
            else
            {
                //Garantindo valor mínimo da parcela
                if (restanteDuplicatas <= 0)
                {
                    // A non-positive remainder means the edited row holds the whole total, since
                    // validation rejects more, so all other rows are zeroed and removed.
                    foreach (dup _dupli in cobranca.dup)
                        if (_dupli.nDup != dupli.nDup)
                            _dupli.vDup = 0;
                }
                else
                {
                    // The rest is split over all other rows: 100.00 over four rows with row 1 set
                    // to 20.00 gives 80.00 / 3 = 26.66 each, and the 0.02 shortfall goes to the
                    // last row, which becomes 26.68.
                    decimal duplicatasValoresAdicionais = Valor.ArredondarParaBaixo((TotalDuplicatas - dupli.vDup) / (cobranca.dup.Count - 1), 2);
                    int parcelasRestantesEdit = cobranca.dup.Count;
                    // If the share drops below a cent, fewer rows are used until each gets at
                    // least 0.01: 0.01 left over four rows gives 0, so the divisor shrinks down to
                    // 1, one row gets 0.01 and the others are zeroed.
                    while (duplicatasValoresAdicionais < 0.01m)
                    {
                        parcelasRestantesEdit -= 1;
                        duplicatasValoresAdicionais = Valor.ArredondarParaBaixo(restanteDuplicatas / parcelasRestantesEdit, 2);
                    }

                    foreach (dup _dupli in cobranca.dup)
                    {
                        if (_dupli.nDup != dupli.nDup)
                        {
                            if (parcelasRestantesEdit > 0)
                                _dupli.vDup = duplicatasValoresAdicionais;
                            else
                                _dupli.vDup = 0;

                            parcelasRestantesEdit -= 1;
                        }
                    }
                }

                cobranca.dup.RemoveAll(x => x.vDup.Equals(0));

                //Soma eventuais diferenças e distribui na ultima parcela
                var diferenca = TotalDuplicatas - cobranca.dup.Sum(x => x.vDup);
                if (diferenca > 0)
                {
                    cobranca.dup.Last(a => !a.nDup.Equals(dupli.nDup)).vDup += diferenca;
                }
            }

        }

        /// <summary>
        /// Rejects a value or date before it is committed, so CellValueChanged and the
        /// redistribution only see accepted input; any exception is logged and leaves the edit's
        /// validity unchanged.
        /// </summary>
        private void gridViewDuplicatas_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                var _gridViewFormat = (DevExpress.XtraGrid.Views.Base.ColumnView)sender;
                GridColumn column = (e as EditFormValidateEditorEventArgs)?.Column ?? _gridViewFormat?.FocusedColumn;

                if (column?.FieldName == "vDup")
                {
                    // A value has to be positive after rounding to cents and at most the total.
                    if (e.Value.Equals(null) || e.Value.Equals(string.Empty))
                    {
                        e.ErrorText = "valor não pode ser vazio!";
                        e.Valid = false;
                    }
                    else if (Convert.ToDecimal(e.Value) > TotalDuplicatas)
                    {
                        e.ErrorText = "valor não pode ser maior que o total da nota!";
                        e.Valid = false;
                    }
                    else if (Valor.Arredondar(Convert.ToDecimal(e.Value), 2) <= 0)
                    {
                        e.ErrorText = "valor não pode ser menor que R$0,00 ou negativo!";
                        e.Valid = false;
                    }
                    else if (Convert.ToDecimal(e.Value) < TotalDuplicatas)
                    {
                        // A value below the total is refused only when there is a single row,
                        // since that row must carry the whole amount.
                        if (cobranca.dup.Count.Equals(1))
                        {
                            e.ErrorText = "valor não pode ser menor que o valor Total da nota!";
                            e.Valid = false;
                        }
                    }
                }

                if (column?.FieldName == "dVenc")
                {
                    // The previous row is read by handle, so the first row has none and only the
                    // today check applies to it.
                    dup _dupAnterior = (dup)gridViewDuplicatas.GetRow(gridViewDuplicatas.FocusedRowHandle - 1);

                    if (_dupAnterior != null)
                    {
                        if (Convert.ToDateTime(e.Value).Date < _dupAnterior.dVenc.Value.Date)
                        {
                            e.ErrorText = "A data de vencimento não pode ser menor que a data da duplicada anterior!";
                            e.Valid = false;
                        }
                    }

                    // This check runs last, so its message replaces the previous-row message when
                    // both fail.
                    if (Convert.ToDateTime(e.Value).Date < DateTime.Now.Date)
                    {
                        e.ErrorText = "A data de vencimento não pode ser menor que a data atual!";
                        e.Valid = false;
                    }
                }

            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Fills the disabled amount boxes, fixes the target total and builds the combo before
        /// binding the existing rows as they came in, without recalculating them.
        /// </summary>
        private void FormDuplicataNFe_Shown(object sender, EventArgs e)
        {
            numericUpDownCobrancaValorOriginal.Value = cobranca.fat.vOrig.GetValueOrDefault();
            numericUpDownCobrancaValorDesc.Value = cobranca.fat.vDesc.GetValueOrDefault();
            numericUpDownCobrancaValorLiq.Value = cobranca.fat.vLiq.GetValueOrDefault();

            TotalDuplicatas = cobranca.fat.vLiq.GetValueOrDefault();

            CalcularParcelas();

            gridControlDuplicatas.DataSource = cobranca.dup;
            FormatarGridDuplicatas();
        }

        /// <summary>
        /// Fills the combo with 0..N-1 and selects the current count with the change handler
        /// detached, so neither the new data source nor the selection starts AplicarCobranca.
        /// </summary>
        private void CalcularParcelas()
        {
            comboBoxCobrancaQtdDuplicata.Enabled = true;
            int _qtdMaximaParcelas = 120;

            decimal _valorLiquido = cobranca.fat.vLiq.GetValueOrDefault();
            // Below 1.20 the item count is limited so every installment is at least a cent: 0.50
            // gives 51 items, 0 to 50, with at most 50 installments of 0.01; otherwise 0 to 119.
            if (_valorLiquido < 1.20m)
            {
                _qtdMaximaParcelas = Convert.ToInt32(_valorLiquido * 100) + 1;
            }

            // With nothing selected yet, as on first display, the incoming row count is used;
            // otherwise the current selection is kept.
            int _qtdSelecionada = comboBoxCobrancaQtdDuplicata.SelectedIndex.Equals(-1) ? cobranca?.dup?.Count ?? 0 : comboBoxCobrancaQtdDuplicata.SelectedIndex;

            int[] _MaxParcelas = new int[_qtdMaximaParcelas];
            for (int i = 0; i < _MaxParcelas.Length; i++)
            {
                _MaxParcelas[i] = i;
            }
            comboBoxCobrancaQtdDuplicata.SelectedIndexChanged -= comboBoxCobrancaQtdDuplicata_SelectedIndexChanged;
            comboBoxCobrancaQtdDuplicata.DataSource = _MaxParcelas;

            // A count above the last item is clamped to it, so 130 incoming rows would select 119.
            comboBoxCobrancaQtdDuplicata.SelectedIndex = comboBoxCobrancaQtdDuplicata.Items.Count > _qtdSelecionada ? _qtdSelecionada : comboBoxCobrancaQtdDuplicata.Items.Count - 1;

            comboBoxCobrancaQtdDuplicata.SelectedIndexChanged += comboBoxCobrancaQtdDuplicata_SelectedIndexChanged;
        }

        /// <summary>
        /// Needs an exact decimal match; a null list compares as not equal, so a charge with no
        /// installments cannot be confirmed.
        /// </summary>
        private void BtnConfirmar_Click(object sender, EventArgs e)
        {
            if (cobranca?.dup?.Sum(n => n.vDup) == TotalDuplicatas)
            {
                isConfirmada = true;
                this.Close();
            }
            else
            {
                MessageBoxPDV.Atencao("Valor total das duplicatas difere do total líquido, verifique!");
            }
        }

        /// <summary>
        /// Closing this way leaves isConfirmada false; cobranca may still hold rows changed during
        /// the session.
        /// </summary>
        private void buttonSair_Click(object sender, EventArgs e)
        {
            isConfirmada = false;
            this.Close();
        }
    }
}
