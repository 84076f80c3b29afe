/*
 * Records who takes the goods on a store-credit sale and splits a fixed total into instalments,
 * each with a due day, which can be edited in a grid. GerarParcelas rebuilds the whole split from
 * the instalment count. The count control, the per-instalment value control and the grid edit
 * handlers either call it again or change the two parallel lists in place. Because these handlers
 * feed each other, ValueChanged handlers are detached while values are set from code. ValidarSair
 * fills RetiradoPor only when a name is present and then closes. Closing any other way leaves
 * RetiradoPor null, while CrediariosDivididos keeps the last split.
 */
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Util.Extendidos;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Model.Venda.NoDB;
using OBTETIX.Model.Configuracao;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Telas.TelasPDV.TelaCrediario
{
    /// <summary>
    /// Dialog that records who collects the goods on a store-credit sale and splits ValorTotal into
    /// instalments. CrediariosDivididos holds the result, and divisaoCrediario is its grid mirror
    /// with the same order and length.
    /// </summary>
    public class FormRetiradoPorCrediario : Form
    {
        /// <summary>
        /// Customer given to the constructor. It is used for the header label, the "O próprio" name
        /// and the approval messages. Only the Load label guards against null; the other uses
        /// dereference Pessoa directly.
        /// </summary>
        private ClienteSelecionado _clienteselecionado;
        /// <summary>
        /// Stays null unless ValidarSair accepts a non-blank name.
        /// </summary>
        public string RetiradoPor;
        /// <summary>
        /// Amount being split. Every rebuild or value edit pushes any difference onto the last
        /// instalment, so the instalments add up to this figure.
        /// </summary>
        public decimal ValorTotal;
        /// <summary>
        /// Built by GerarParcelas as a new list on every rebuild. Grid edits change its entries in
        /// place. It starts empty, so the first approval check in GerarParcelas compares the count
        /// against zero.
        /// </summary>
        public List<VendasCrediario> CrediariosDivididos { get; set; }
        /// <summary>
        /// Grid rows built from CrediariosDivididos. Each row's Indice is its position in both
        /// lists, and the edit handlers update the two lists side by side.
        /// </summary>
        private List<DivisaoCrediario> divisaoCrediario;


        /// <summary>
        /// Editors for the Dias and Valor grid columns. Their masks are set in Load, and
        /// GerarParcelas attaches them to the columns.
        /// </summary>
        readonly RepositoryItemTextEdit textEditDias = new RepositoryItemTextEdit();
        readonly RepositoryItemTextEdit textEditValor = new RepositoryItemTextEdit();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button ButtonConfirmar;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.TextBox textBoxRetiradoPor;
        private System.Windows.Forms.Label labelClienteSelecionado;
        private System.Windows.Forms.CheckBox checkBoxOproprio;
        private System.Windows.Forms.NumericUpDown numericUpDownParcelas;
        private System.Windows.Forms.Label labelParcelas;
        private System.Windows.Forms.Label labelTotal;
        private System.Windows.Forms.Button BtnSair;
        private DevExpress.XtraGrid.GridControl gridVendasCrediario;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVendasCrediario;
        private System.Windows.Forms.Label labelValorTotal;
        private System.Windows.Forms.NumericUpDown numericUpDownValorParcela;
        private System.Windows.Forms.Label labelValorParcela;

        /// <summary>
        /// InitializeComponent runs first so the controls exist before the fields are set. Nothing
        /// is computed here; the first split is built in Load.
        /// </summary>
        public FormRetiradoPorCrediario(ClienteSelecionado clienteselecionado, decimal valor)
        {
            InitializeComponent();
            _clienteselecionado = clienteselecionado;
            ValorTotal = valor;

            CrediariosDivididos = new List<VendasCrediario>();
        }

        /// <summary>
        /// Order matters here: the value control's Maximum and the count cap are set before
        /// GerarParcelas builds the first split, and the grid editor masks are set afterwards.
        /// </summary>
        private void FormRetiradoPor_Load(object sender, EventArgs e)
        {
            labelClienteSelecionado.Text = _clienteselecionado?.Pessoa?.RazaoSocial?.ToString();
            textBoxRetiradoPor.Focus();
            labelValorTotal.Text = ValorTotal.ToString("C");
            // When the total is below 12,000, the instalment count is capped at total / 100, and
            // at one instalment at least. For example, 500 allows at most 5 instalments and 50
            // allows one.
            var valormimimopdivisaoManual = Math.Max(1M, decimal.Floor(ValorTotal / 100));
            // This must come before GerarParcelas. The designer's Maximum of 120 would otherwise
            // reject a single instalment worth, say, 500. The exception would be caught and
            // logged, and the grid would stay hidden.
            numericUpDownValorParcela.Maximum = ValorTotal;
            // At 120 or more the cap stays at the designer's Maximum of 120 instalments.
            if(valormimimopdivisaoManual < 120)
            {
                numericUpDownParcelas.Maximum = Math.Max(1, valormimimopdivisaoManual);
            }

            // The first build uses the designer's count of 1, so it normally produces one
            // instalment equal to ValorTotal, due after the configured step.
            GerarParcelas();

            // Keeps the per-instalment value above zero, so the division in
            // numericUpDownValorParcela_ValueChanged always has a non-zero divisor.
            numericUpDownValorParcela.Minimum = 0.01M;

            textEditDias.Mask.MaskType = MaskType.RegEx;
            // Days accept up to four digits, from 0 to 9999.
            textEditDias.Mask.EditMask = @"[0-9]{0,4}";


            // The value editor accepts a number shown with two decimals, matching the N2 display
            // format set on the Valor column.
            textEditValor.Mask.MaskType = MaskType.Numeric;
            textEditValor.Mask.EditMask = "N2";


            textEditDias.Mask.ShowPlaceHolders = false;
            textEditValor.Mask.ShowPlaceHolders = false;
        }

        /// <summary>
        /// Rebuilds CrediariosDivididos and the grid from the current count. It checks approval,
        /// splits evenly, steps the due days, puts the rounding remainder on the last row, builds
        /// the grid rows and then binds and configures the grid. It runs from Load, from
        /// numericUpDownParcelas_ValueChanged, and indirectly from
        /// numericUpDownValorParcela_ValueChanged. Any day or value edits made earlier in the grid
        /// are discarded.
        /// </summary>
        private void GerarParcelas()
        {
            try
            {
                // With no maximum configured, anything above 1 instalment needs approval.
                var configuracaoDivisaoMax = ConfiguracaoSistema.ConfiguracaoGeralSistema.ParcelasMaximasCrediario ?? 1;

                // Approval is asked only when the count goes up past both the configured maximum
                // and the current count. Lowering the count, or staying within the limit, needs no
                // approval.
                if (numericUpDownParcelas.Value > configuracaoDivisaoMax && numericUpDownParcelas.Value > CrediariosDivididos.Count)
                {
                    if (!ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("CREDIARIO-DIVISAO-MAX", $"Cliente: {_clienteselecionado.Pessoa.RazaoSocial} Valor: {ValorTotal} Parcelas: {numericUpDownParcelas.Value} Max: {configuracaoDivisaoMax}", false))
                    {
                        // On denial the count returns to the current number of instalments. Its
                        // handler is still attached, so GerarParcelas runs again. That run is not
                        // above the current count, so it asks nothing and rebuilds the same split.
                        numericUpDownParcelas.Value = CrediariosDivididos.Count;
                        return;
                    }
                }

                // The unrounded quotient is used here. For example, 100 over 3 gives 33.333...,
                // which is written to the value control. Rounding to cents happens only per
                // instalment below.
                var valorParcela = this.ValorTotal / numericUpDownParcelas.Value;
                CrediariosDivididos = new List<VendasCrediario>();

                // Due days grow by the configured step, 30 by default, so the days run 30, 60, 90
                // and so on.
                int DiasVencimento = ConfiguracaoSistema.ConfiguracaoGeralSistema.DiasVencimentoCrediario ?? 30;
                // DiasVencimento is the fixed step and diasVencimento is the running due day,
                // which starts at one step.
                int diasVencimento = DiasVencimento;

                // The handler is detached while the value is set from code. Otherwise
                // numericUpDownValorParcela_ValueChanged would turn the value back into an
                // instalment count and set numericUpDownParcelas again.
                this.numericUpDownValorParcela.ValueChanged -= numericUpDownValorParcela_ValueChanged;
                this.numericUpDownValorParcela.Value = valorParcela;
                this.numericUpDownValorParcela.ValueChanged += numericUpDownValorParcela_ValueChanged;

                // Instalment numbers start at 1, so a split into 4 is numbered 1/4 to 4/4 in the
                // grid.
                var contParcelas = 1;
                for (int i = 0; i < numericUpDownParcelas.Value; i++)
                {
                    var valorArredondado = decimal.Round(valorParcela, 2);
                    CrediariosDivididos.Add(new VendasCrediario
                    {
                        ValorRestante = valorArredondado,
                        ValorPagar = valorArredondado,
                        ValorDesconto = 0,
                        ValorDevolvido = 0,
                        ValorJuros = 0,
                        ValorPago = 0,
                        DataPagamento = null,
                        IdVendasCrediario = null,
                        DiasVencimento = diasVencimento,
                        Parcelas = (int)numericUpDownParcelas.Value,
                        NumeroParcela = contParcelas++
                    });

                    diasVencimento = diasVencimento + DiasVencimento;
                }

                // The difference can be negative as well. For example, 200 over 3 rounds to 66.67
                // three times, which is 200.01, so the last instalment becomes 66.66.
                var somaJaInformada = CrediariosDivididos.Sum(n => n.ValorPagar);
                var diferenca = ValorTotal - somaJaInformada;
                // Each instalment is rounded to cents, so the rounding remainder goes on the last
                // one. For example, 100 over 3 gives 33.33 + 33.33 + 33.34, so the sum always
                // equals ValorTotal.
                CrediariosDivididos.Last().ValorPagar = CrediariosDivididos.Last().ValorPagar + diferenca;
                CrediariosDivididos.Last().ValorRestante = CrediariosDivididos.Last().ValorRestante + diferenca;

                int index = 0;
                // Indice is the row's position in CrediariosDivididos. The edit handlers use it to
                // find the matching instalment, which is why sorting is blocked below.
                divisaoCrediario = CrediariosDivididos.Select(n => new DivisaoCrediario()
                {
                    Indice = index++,
                    Parcela = $"{n.NumeroParcela}/{n.Parcelas}",
                    Valor = n.ValorPagar,
                    Vencimento = DateTime.Now.AddDays(n.DiasVencimento ?? 0),
                    Dias = n.DiasVencimento ?? 0
                }).ToList();

                // The count is set with its handler detached so that this assignment does not call
                // GerarParcelas again.
                this.numericUpDownParcelas.ValueChanged -= numericUpDownParcelas_ValueChanged;
                this.numericUpDownParcelas.Value = CrediariosDivididos.Count;
                this.numericUpDownParcelas.ValueChanged += numericUpDownParcelas_ValueChanged;

                // The grid is rebound to the newly built list on every rebuild. The earlier
                // DivisaoCrediario list is no longer referenced.
                this.gridVendasCrediario.DataSource = divisaoCrediario;

                ExGrid.BloquearEdicao(gridViewVendasCrediario);
                ExGrid.EfeitoZebra(gridViewVendasCrediario);
                ExGrid.BloquearOrdenacao(gridViewVendasCrediario);
                ExGrid.FontePadrao(gridViewVendasCrediario, new Font("Segoe WP", 15));

                // Indice is hidden from view but stays in the row objects, where the edit handlers
                // read it.
                gridViewVendasCrediario.Columns["Indice"].Visible = false;
                gridViewVendasCrediario.Columns["Vencimento"].OptionsColumn.AllowEdit = true;
                gridViewVendasCrediario.Columns["Dias"].OptionsColumn.AllowEdit = true;
                gridViewVendasCrediario.Columns["Valor"].OptionsColumn.AllowEdit = true;
                // The masked editors limit Dias to four digits and Valor to a two-decimal number
                // while typing.
                gridViewVendasCrediario.Columns["Dias"].ColumnEdit = textEditDias;
                gridViewVendasCrediario.Columns["Valor"].ColumnEdit = textEditValor;
                gridViewVendasCrediario.Columns["Valor"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewVendasCrediario.Columns["Valor"].DisplayFormat.FormatString = "N2";

                // The designer starts the grid hidden. If an exception occurs before this line, it
                // stays hidden.
                gridVendasCrediario.Visible = true;
            }
            catch (Exception e)
            {
                // Errors are only logged, so the grid keeps whatever state it had reached.
                LogPdv.Instance.Error(e);
            }



        }



        private void ButtonConfirmar_Click(object sender, EventArgs e)
        {
            ValidarSair();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form even while a child
        /// control has focus. Escape closes without filling RetiradoPor.
        /// </summary>
        private void FormRetiradoPor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // Enter only moves focus to the confirm button. F5 or the button confirms the
                // form.
                case Keys.Enter:
                    ButtonConfirmar.Focus();
                    break;
                case Keys.F5:
                    ValidarSair();
                    break;
            }
        }

        /// <summary>
        /// Confirms only with a non-blank name. The split itself is not checked here; the grid
        /// handlers keep it consistent as it is edited.
        /// </summary>
        private void ValidarSair()
        {
            // The form stays open until someone is named as collecting the goods.
            if (string.IsNullOrEmpty(textBoxRetiradoPor.Text.Trim()))
            {
                ErroProvider.ErroProvider.Exibir(labelDescricao, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                return;
            }

            // The name is stored trimmed and in upper case.
            RetiradoPor = textBoxRetiradoPor.Text.ToUpper().Trim();
            Close();
        }

        /// <summary>
        /// Unchecking runs Clear, which triggers textBoxRetiradoPor_TextChanged and brings back the
        /// "Preencha este campo" error.
        /// </summary>
        private void checkBoxOproprio_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxOproprio.Checked)
            {
                // "O próprio" copies the customer's name and locks the field. Unchecking it clears
                // the field for another name.
                textBoxRetiradoPor.Text = _clienteselecionado.Pessoa.RazaoSocial;
                textBoxRetiradoPor.Enabled = false;
            }
            else
            {
                textBoxRetiradoPor.Enabled = true;
                textBoxRetiradoPor.Clear();
            }
        }

        /// <summary>
        /// Gives the same blank-name feedback as ValidarSair while the user types, and clears it
        /// once the text is non-blank.
        /// </summary>
        private void textBoxRetiradoPor_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxRetiradoPor.Text.Trim()))
            {
                ErroProvider.ErroProvider.Exibir(labelDescricao, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                return;
            }

            ErroProvider.ErroProvider.Remover(labelDescricao);
        }

        /// <summary>
        /// Closes without setting RetiradoPor, so it stays null.
        /// </summary>
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fires only for changes the user makes. GerarParcelas detaches this handler whenever it
        /// sets the count from code.
        /// </summary>
        private void numericUpDownParcelas_ValueChanged(object sender, EventArgs e)
        {
            GerarParcelas();
        }

        /// <summary>
        /// Handles an edit that has already been accepted. A Vencimento or Dias edit moves the due
        /// days and shifts the rows after it. A Valor edit fixes this row's amount and spreads what
        /// remains over the rows after it.
        /// </summary>
        private void gridViewVendasCrediario_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // The focused row is taken as the edited row. Sorting is blocked, so its Indice
                // matches its position in both lists.
                var linha = ((DivisaoCrediario)gridViewVendasCrediario.GetFocusedRow());

                // Column names are "col" plus the field name. Any column other than these two is
                // treated as the value column.
                if (e.Column.Name.Equals("colVencimento") || e.Column.Name.Equals("colDias"))
                {
                    // The old day count is kept so that a rejected edit can restore both Dias and
                    // Vencimento.
                    int DiasVencimentoOld =(int)CrediariosDivididos[linha.Indice].DiasVencimento;
                    DateTime data;
                    int dias;
                    if (e.Column.Name.Equals("colVencimento"))
                    {
                        // A picked date is turned into a day count from today. For example, a date
                        // ten days ahead gives 10.
                        data = DateTime.Parse($"{e.Value}");
                        dias = (data.Date - DateTime.Now.Date).Days;
                    }
                    else
                    {
                        // An empty Dias cell, which the mask allows, makes int.Parse throw. The
                        // exception is logged in the catch block and nothing else is updated.
                        dias = int.Parse($"{e.Value}");
                        data = DateTime.Now.Date.AddDays(dias);
                    }

                    // The first instalment may fall due today or later. Every other instalment
                    // must fall strictly after the previous instalment's due day.
                    var dataminimaPermitida = linha.Indice == 0 ? DateTime.Now.Date.AddDays(-1) : DateTime.Now.Date.AddDays(CrediariosDivididos[linha.Indice - 1]?.DiasVencimento ?? 0);

                    // For example, if the previous instalment is at 30 days, a date 30 days ahead
                    // is rejected and 31 days is accepted. For row 0 the minimum is yesterday, so
                    // today, at 0 days, passes.
                    if (data.Date <= dataminimaPermitida.Date)
                    {
                        // A rejected date restores the previous day count and the date derived
                        // from it.
                        linha.Dias = DiasVencimentoOld;
                        linha.Vencimento = DateTime.Now.Date.AddDays(DiasVencimentoOld);
                        gridViewVendasCrediario.RefreshData();
                        return;
                    }

                    // The day limit reads the same DiasVencimentoCrediario setting that sets the
                    // spacing step, so with the default a single step of 30 days is the most
                    // allowed without approval.
                    int configuracaoDivisaoMax = ConfiguracaoSistema.ConfiguracaoGeralSistema.DiasVencimentoCrediario ?? 30;
                    if (dias > configuracaoDivisaoMax)
                    {
                        // Approval past the day limit is asked only when the days increase. Moving
                        // an instalment closer never asks.
                        if (DiasVencimentoOld < dias)
                            if (!ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("CREDIARIO-DIAS-MAX", $"Cliente: {_clienteselecionado.Pessoa.RazaoSocial} Valor: {ValorTotal} Dias: {dias} Max: {configuracaoDivisaoMax}", false))
                            {
                                linha.Dias = DiasVencimentoOld;
                                linha.Vencimento = DateTime.Now.Date.AddDays(DiasVencimentoOld);
                                gridViewVendasCrediario.RefreshData();
                                return;
                            }
                    }

                    // The accepted day count is normalised into both grid columns, so Vencimento
                    // always shows today plus Dias.
                    linha.Dias = dias;
                    linha.Vencimento = DateTime.Now.Date.AddDays(dias);

                    CrediariosDivididos[linha.Indice].DiasVencimento = linha.Dias;
                    // Later instalments are spaced again from the edited one by the configured
                    // step. For example, with a step of 30, setting row 2 to 45 days gives rows 3
                    // and 4 75 and 105 days.
                    if (linha.Indice < CrediariosDivididos.Count - 1)
                    {
                        int diasaAcumular = ConfiguracaoSistema.ConfiguracaoGeralSistema.DiasVencimentoCrediario ?? 30;
                        // The assignment also moves dias forward by one step, but only
                        // diasVencimento is used after this point.
                        int diasVencimento = (dias = dias + diasaAcumular);
                        for (int i = linha.Indice + 1; i < CrediariosDivididos.Count; i++)
                        {
                            CrediariosDivididos[i].DiasVencimento = diasVencimento;
                            divisaoCrediario[i].Dias = diasVencimento;
                            divisaoCrediario[i].Vencimento = DateTime.Now.Date.AddDays(diasVencimento);
                            diasVencimento = diasVencimento + diasaAcumular;
                        }
                    }

                    // Needed because the rows were changed through their objects and not through
                    // the view.
                    gridViewVendasCrediario.RefreshData();
                }
                else
                {
                    // Values that reach this point have already passed
                    // gridViewVendasCrediario_ValidatingEditor, so the edited value plus the
                    // earlier rows does not exceed ValorTotal.
                    var valorAlterado = decimal.Parse($"{e.Value}");
                    // Uses the grid rows before this one, so amounts set earlier on those rows are
                    // kept in the calculation.
                    var valorElementosAnteriores = divisaoCrediario?.Where(n => n.Indice < linha.Indice)?.Sum(n => n.Valor) ?? 0;
                    // What is left after this row and the earlier rows is split evenly over the
                    // rows after it. For example, a total of 300 over 3 rows with row 1 set to 150
                    // gives 75 and 75. The last row never reaches this code, because ShowingEditor
                    // blocks editing its value, so the divisor is at least 1.
                    var valorDividido = (ValorTotal - (valorAlterado + valorElementosAnteriores)) / ((divisaoCrediario?.Count() ?? 1) - (linha.Indice + 1));
                    // Shows the spread value in the top control with its handler detached, so this
                    // does not rebuild the split. Math.Max keeps it at or above Minimum. For
                    // example, with a total of 300 and row 1 set to 300, the spread is 0 but the
                    // control shows 0.01.
                    this.numericUpDownValorParcela.ValueChanged -= numericUpDownValorParcela_ValueChanged;
                    this.numericUpDownValorParcela.Value = Math.Max(valorDividido, this.numericUpDownValorParcela.Minimum);
                    this.numericUpDownValorParcela.ValueChanged += numericUpDownValorParcela_ValueChanged;

                    // Rows before the edited one keep their values. Only this row and the rows
                    // after it change.
                    for (int i = linha.Indice; i < CrediariosDivididos.Count; i++)
                    {
                        // Each following row gets the same rounded share. The rounding remainder
                        // is settled on the last row after the loop.
                        var valorArredondado = decimal.Round(valorDividido, 2);
                        if (i == linha.Indice)
                        {
                            CrediariosDivididos[i].ValorRestante = valorAlterado;
                            CrediariosDivididos[i].ValorPagar = valorAlterado;
                            divisaoCrediario[i].Valor = valorAlterado;
                        }
                        else
                        {
                            CrediariosDivididos[i].ValorRestante = valorArredondado;
                            CrediariosDivididos[i].ValorPagar = valorArredondado;
                            divisaoCrediario[i].Valor = valorArredondado;
                        }
                    }

                    // Worked example: 100 split over rows 2 and 3 after row 1 is set to 0 gives
                    // 33.33 each with row 1, depending on the rows; in every case the gap between
                    // ValorTotal and the sum goes to the last row.
                    var somaJaInformada = CrediariosDivididos.Sum(n => n.ValorPagar);
                    var diferenca = ValorTotal - somaJaInformada;
                    CrediariosDivididos.Last().ValorPagar = CrediariosDivididos.Last().ValorPagar + diferenca;
                    CrediariosDivididos.Last().ValorRestante = CrediariosDivididos.Last().ValorRestante + diferenca;
                    // The grid row gets the same remainder correction so that the display matches
                    // CrediariosDivididos.
                    divisaoCrediario.Last().Valor = divisaoCrediario.Last().Valor + diferenca;

                    gridViewVendasCrediario.RefreshData();
                }


            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        /// <summary>
        /// Decides whether a Valor cell may open an editor. Cells in other columns are not blocked
        /// here.
        /// </summary>
        private void gridViewVendasCrediario_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                if (gridViewVendasCrediario.FocusedColumn.Name.Equals("colValor"))
                {
                    bool isRowBloqueada = false;
                    // A single instalment, or the last row, cannot be edited. The last row absorbs
                    // the remainder, and with no row after it there would be nothing to spread the
                    // value over.
                    if (CrediariosDivididos?.Count == 1)
                    {
                        isRowBloqueada = true;
                    }
                    // Compares the focused row handle with the last visible row. This holds
                    // because filtering and sorting are off, so handles follow list order.
                    if (gridViewVendasCrediario.FocusedRowHandle == gridViewVendasCrediario.RowCount - 1)
                    {
                        isRowBloqueada = true;
                    }
                    e.Cancel = isRowBloqueada;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Runs before the value is committed. An invalid value sets Valid to false, so
        /// gridViewVendasCrediario_CellValueChanged never sees it.
        /// </summary>
        private void gridViewVendasCrediario_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                if (gridViewVendasCrediario.FocusedColumn.Name.Equals("colValor"))
                {
                    var linha = ((DivisaoCrediario)gridViewVendasCrediario.GetFocusedRow());
                    // For example, with a total of 300 and earlier rows summing to 200, 150 is
                    // rejected and 100 is accepted, which leaves 0 for the later rows.
                    var valorAlterado = decimal.Parse($"{e.Value}");
                    if (valorAlterado > ValorTotal)
                    {
                        e.ErrorText = "O valor da parcela não pode ser maior que o valor da compra.";
                        e.Valid = false;
                    }
                    else if (valorAlterado <= 0)
                    {
                        e.ErrorText = "O valor da parcela deve ser maior que zero.";
                        e.Valid = false;
                    }
                    else
                    {
                        // The edited value plus the rows before it must not exceed the total.
                        // Otherwise the later rows would get negative amounts.
                        var somaJaInformada = divisaoCrediario?.Where(n => n.Indice < linha.Indice)?.Sum(n => n.Valor) ?? 0;

                        if (ValorTotal - (valorAlterado + somaJaInformada) < 0)
                        {
                            e.ErrorText = "O valor total das parcelas não pode ser maior que o valor da compra.";
                            e.Valid = false;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void numericUpDownValorParcela_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs only when the user changes the value, because every change made from code detaches
        /// this handler first.
        /// </summary>
        private void numericUpDownValorParcela_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The instalment value entered is turned into a count. For example, 500 / 125
                // gives 4. Setting the count runs GerarParcelas, which writes the exact
                // per-instalment value back with this handler detached.
                var dividido = decimal.Round(ValorTotal / numericUpDownValorParcela.Value);
                // decimal.Round rounds midpoints to even, so 500 over 200, which is 2.5, gives 2
                // instalments. A count outside the control's range makes the assignment throw;
                // that is caught below and the count stays as it was.
                numericUpDownParcelas.Value = dividido;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Standard designer disposal. InitializeComponent never assigns components, so it stays
        /// null and only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, lays them out on panel2 and wires the handlers. Both NumericUpDown
        /// controls get their Value before their ValueChanged handler is attached, so construction
        /// never runs GerarParcelas. The grid starts hidden, and KeyPreview lets the form handle
        /// Escape, Enter and F5.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRetiradoPorCrediario));
            this.panel2 = new System.Windows.Forms.Panel();
            this.numericUpDownValorParcela = new System.Windows.Forms.NumericUpDown();
            this.labelValorParcela = new System.Windows.Forms.Label();
            this.gridVendasCrediario = new DevExpress.XtraGrid.GridControl();
            this.gridViewVendasCrediario = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtnSair = new System.Windows.Forms.Button();
            this.numericUpDownParcelas = new System.Windows.Forms.NumericUpDown();
            this.checkBoxOproprio = new System.Windows.Forms.CheckBox();
            this.labelParcelas = new System.Windows.Forms.Label();
            this.labelTotal = new System.Windows.Forms.Label();
            this.labelValorTotal = new System.Windows.Forms.Label();
            this.labelClienteSelecionado = new System.Windows.Forms.Label();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.textBoxRetiradoPor = new System.Windows.Forms.TextBox();
            this.ButtonConfirmar = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorParcela)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendasCrediario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendasCrediario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownParcelas)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.numericUpDownValorParcela);
            this.panel2.Controls.Add(this.labelValorParcela);
            this.panel2.Controls.Add(this.gridVendasCrediario);
            this.panel2.Controls.Add(this.BtnSair);
            this.panel2.Controls.Add(this.numericUpDownParcelas);
            this.panel2.Controls.Add(this.checkBoxOproprio);
            this.panel2.Controls.Add(this.labelParcelas);
            this.panel2.Controls.Add(this.labelTotal);
            this.panel2.Controls.Add(this.labelValorTotal);
            this.panel2.Controls.Add(this.labelClienteSelecionado);
            this.panel2.Controls.Add(this.labelDescricao);
            this.panel2.Controls.Add(this.textBoxRetiradoPor);
            this.panel2.Controls.Add(this.ButtonConfirmar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(518, 552);
            this.panel2.TabIndex = 0;
            // 
            // numericUpDownValorParcela
            // 
            this.numericUpDownValorParcela.DecimalPlaces = 2;
            this.numericUpDownValorParcela.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.numericUpDownValorParcela.Location = new System.Drawing.Point(264, 219);
            this.numericUpDownValorParcela.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.numericUpDownValorParcela.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDownValorParcela.Name = "numericUpDownValorParcela";
            this.numericUpDownValorParcela.Size = new System.Drawing.Size(242, 43);
            this.numericUpDownValorParcela.TabIndex = 10;
            this.numericUpDownValorParcela.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownValorParcela.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownValorParcela.ValueChanged += new System.EventHandler(this.numericUpDownValorParcela_ValueChanged);
            // 
            // labelValorParcela
            // 
            this.labelValorParcela.AutoSize = true;
            this.labelValorParcela.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelValorParcela.ForeColor = System.Drawing.Color.Black;
            this.labelValorParcela.Location = new System.Drawing.Point(260, 195);
            this.labelValorParcela.Name = "labelValorParcela";
            this.labelValorParcela.Size = new System.Drawing.Size(122, 21);
            this.labelValorParcela.TabIndex = 9;
            this.labelValorParcela.Text = "Valor da Parcela";
            this.labelValorParcela.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridVendasCrediario
            // 
            this.gridVendasCrediario.Location = new System.Drawing.Point(17, 268);
            this.gridVendasCrediario.MainView = this.gridViewVendasCrediario;
            this.gridVendasCrediario.Name = "gridVendasCrediario";
            this.gridVendasCrediario.Size = new System.Drawing.Size(489, 210);
            this.gridVendasCrediario.TabIndex = 8;
            this.gridVendasCrediario.TabStop = false;
            this.gridVendasCrediario.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVendasCrediario});
            this.gridVendasCrediario.Visible = false;
            // 
            // gridViewVendasCrediario
            // 
            this.gridViewVendasCrediario.ActiveFilterEnabled = false;
            this.gridViewVendasCrediario.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewVendasCrediario.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewVendasCrediario.Appearance.Row.Options.UseFont = true;
            this.gridViewVendasCrediario.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewVendasCrediario.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewVendasCrediario.GridControl = this.gridVendasCrediario;
            this.gridViewVendasCrediario.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewVendasCrediario.Name = "gridViewVendasCrediario";
            this.gridViewVendasCrediario.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewVendasCrediario.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewVendasCrediario.OptionsMenu.EnableColumnMenu = false;
            this.gridViewVendasCrediario.OptionsMenu.EnableFooterMenu = false;
            this.gridViewVendasCrediario.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewVendasCrediario.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewVendasCrediario.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewVendasCrediario.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewVendasCrediario.OptionsMenu.ShowSplitItem = false;
            this.gridViewVendasCrediario.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewVendasCrediario.OptionsView.ShowGroupPanel = false;
            this.gridViewVendasCrediario.OptionsView.ShowIndicator = false;
            this.gridViewVendasCrediario.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewVendasCrediario.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewVendasCrediario_ShowingEditor);
            this.gridViewVendasCrediario.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewVendasCrediario_CellValueChanged);
            this.gridViewVendasCrediario.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewVendasCrediario_ValidatingEditor);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(17, 488);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(108, 50);
            this.BtnSair.TabIndex = 7;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // numericUpDownParcelas
            // 
            this.numericUpDownParcelas.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.numericUpDownParcelas.Location = new System.Drawing.Point(17, 219);
            this.numericUpDownParcelas.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.numericUpDownParcelas.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownParcelas.Name = "numericUpDownParcelas";
            this.numericUpDownParcelas.Size = new System.Drawing.Size(241, 43);
            this.numericUpDownParcelas.TabIndex = 5;
            this.numericUpDownParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownParcelas.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownParcelas.ValueChanged += new System.EventHandler(this.numericUpDownParcelas_ValueChanged);
            // 
            // checkBoxOproprio
            // 
            this.checkBoxOproprio.AutoSize = true;
            this.checkBoxOproprio.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.checkBoxOproprio.Location = new System.Drawing.Point(418, 44);
            this.checkBoxOproprio.Name = "checkBoxOproprio";
            this.checkBoxOproprio.Size = new System.Drawing.Size(88, 23);
            this.checkBoxOproprio.TabIndex = 4;
            this.checkBoxOproprio.Text = "O próprio";
            this.checkBoxOproprio.UseVisualStyleBackColor = true;
            this.checkBoxOproprio.CheckedChanged += new System.EventHandler(this.checkBoxOproprio_CheckedChanged);
            // 
            // labelParcelas
            // 
            this.labelParcelas.AutoSize = true;
            this.labelParcelas.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelParcelas.ForeColor = System.Drawing.Color.Black;
            this.labelParcelas.Location = new System.Drawing.Point(13, 195);
            this.labelParcelas.Name = "labelParcelas";
            this.labelParcelas.Size = new System.Drawing.Size(67, 21);
            this.labelParcelas.TabIndex = 0;
            this.labelParcelas.Text = "Parcelas";
            this.labelParcelas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTotal
            // 
            this.labelTotal.AutoSize = true;
            this.labelTotal.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelTotal.ForeColor = System.Drawing.Color.Black;
            this.labelTotal.Location = new System.Drawing.Point(19, 128);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(85, 21);
            this.labelTotal.TabIndex = 0;
            this.labelTotal.Text = "Valor Total";
            this.labelTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValorTotal
            // 
            this.labelValorTotal.Font = new System.Drawing.Font("Segoe WP", 20F, System.Drawing.FontStyle.Bold);
            this.labelValorTotal.ForeColor = System.Drawing.Color.Black;
            this.labelValorTotal.Location = new System.Drawing.Point(17, 152);
            this.labelValorTotal.Name = "labelValorTotal";
            this.labelValorTotal.Size = new System.Drawing.Size(299, 43);
            this.labelValorTotal.TabIndex = 0;
            this.labelValorTotal.Text = "R$500,00";
            this.labelValorTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelClienteSelecionado
            // 
            this.labelClienteSelecionado.AutoSize = true;
            this.labelClienteSelecionado.Font = new System.Drawing.Font("Segoe WP", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelClienteSelecionado.ForeColor = System.Drawing.Color.Gray;
            this.labelClienteSelecionado.Location = new System.Drawing.Point(12, 9);
            this.labelClienteSelecionado.Name = "labelClienteSelecionado";
            this.labelClienteSelecionado.Size = new System.Drawing.Size(91, 28);
            this.labelClienteSelecionado.TabIndex = 0;
            this.labelClienteSelecionado.Text = "Cliente...";
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = true;
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelDescricao.ForeColor = System.Drawing.Color.Black;
            this.labelDescricao.Location = new System.Drawing.Point(13, 44);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(246, 21);
            this.labelDescricao.TabIndex = 1;
            this.labelDescricao.Text = "Quem está levando a mercadoria?";
            // 
            // textBoxRetiradoPor
            // 
            this.textBoxRetiradoPor.Font = new System.Drawing.Font("Segoe WP", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRetiradoPor.Location = new System.Drawing.Point(17, 73);
            this.textBoxRetiradoPor.Name = "textBoxRetiradoPor";
            this.textBoxRetiradoPor.Size = new System.Drawing.Size(489, 43);
            this.textBoxRetiradoPor.TabIndex = 2;
            this.textBoxRetiradoPor.TextChanged += new System.EventHandler(this.textBoxRetiradoPor_TextChanged);
            // 
            // ButtonConfirmar
            // 
            this.ButtonConfirmar.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.ButtonConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonConfirmar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonConfirmar.FlatAppearance.BorderSize = 0;
            this.ButtonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonConfirmar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.ButtonConfirmar.ForeColor = System.Drawing.Color.White;
            this.ButtonConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.ButtonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonConfirmar.Location = new System.Drawing.Point(322, 483);
            this.ButtonConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonConfirmar.Name = "ButtonConfirmar";
            this.ButtonConfirmar.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonConfirmar.Size = new System.Drawing.Size(184, 55);
            this.ButtonConfirmar.TabIndex = 3;
            this.ButtonConfirmar.Text = "Confirmar [F5]";
            this.ButtonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonConfirmar.UseVisualStyleBackColor = false;
            this.ButtonConfirmar.Click += new System.EventHandler(this.ButtonConfirmar_Click);
            // 
            // FormRetiradoPorCrediario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 552);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRetiradoPorCrediario";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dados do Crediário";
            this.Load += new System.EventHandler(this.FormRetiradoPor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormRetiradoPor_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorParcela)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendasCrediario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendasCrediario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownParcelas)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
