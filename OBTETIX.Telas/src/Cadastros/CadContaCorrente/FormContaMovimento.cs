/*
 * Runs the bank reconciliation screen for one company and one account, listing account movements
 * in a date range and letting the user add, transfer, reverse, reconcile, delete and export them.
 * The filter button (or F2) is the hub: it validates that an account and a company are chosen,
 * calls Pesquisar to load the period's movements and the earlier entries that form the opening
 * balance, enables the action buttons, and recomputes the three balance labels. Every action that
 * changes data ends by calling the filter handler again, so the grid and totals are reloaded from
 * storage rather than patched in memory. The selected company and account are held in fields that
 * the filter and every action read.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.MovimentacaoBancaria;
using OBTETIX.SharedModel.SharedCheque;
using OBTETIX.TelaEspera;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Telas.Cadastros.CadContaCorrente
{
    public partial class FormContaMovimento : Form
    {

        /// <summary>
        /// Used only to get the bank's Sigla for the account text box; stays null if no bank is
        /// found, in which case the prefix is empty.
        /// </summary>
        private Banco bancoSelecionado;
        /// <summary>
        /// Required by ValidarFormulario before any search; set at load from the system
        /// configuration or by the account search dialog.
        /// </summary>
        private Conta contaSelecionada;
        private EmpresaSelecionada empresaSelecionada { get; set; }
        /// <summary>
        /// Rows of the current period, bound to the grid and summed for the balances; starts empty
        /// so the sums work before the first search.
        /// </summary>
        private List<ContaMovimentacao> _consultaAtual = new List<ContaMovimentacao>();
        /// <summary>
        /// Entries returned by GetPreviousBalance for the start date, summed into the opening
        /// figures in ButtonFiltrar_Click.
        /// </summary>
        private List<ContaMovimentacao> _consultaSaldoInicial = new List<ContaMovimentacao>();
        private FormPesquisarContaCorrente frmPesquisarContaCorrente;
        private readonly System.Drawing.Font _fonteGrid = new System.Drawing.Font("Segoe WP", 10);
        public FormContaMovimento(EmpresaSelecionada empresa)
        {
            InitializeComponent();
            empresaSelecionada = empresa;
            Estilo.Estilo.BtnLaranjaClaro(buttonEstornar);
            comboBoxOrigem.Items.Clear();
            var arrayOrigem = Enum.GetValues(typeof(EnumOrigemMovimentacao));
            comboBoxOrigem.Items.Add("Todos");
            foreach (var item in arrayOrigem)
            {
                if (item.ToString() == "Nenhum")
                    continue;
                comboBoxOrigem.Items.Add(ExEnum.Descricao((Enum)item));
            }

        }
        /// <summary>
        /// Hides all columns, then shows and orders only the listed ones; called only when the
        /// search returned rows, because the column lookups by name need the grid to have built
        /// columns from ContaMovimentacao.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {

                gridViewMovimentacao.OcultarColunas();
                gridViewMovimentacao.BloquearEdicao();
                gridViewMovimentacao.FontePadrao(_fonteGrid);
                gridViewMovimentacao.EfeitoZebra();
                // The first visible column left after hiding is excluded from print and export
                // output.
                gridViewMovimentacao.VisibleColumns[0].OptionsColumn.Printable = DefaultBoolean.False;
                // Starts at 1 and is pre-incremented, so Data gets visible index 2, Documento 3
                // and so on up to Conciliado at 8.
                int visibleIndex = 1;

                if (gridViewMovimentacao.Columns.Count > 0)
                {
                    gridViewMovimentacao.Columns["Data"].Visible = true;
                    gridViewMovimentacao.Columns["Data"].VisibleIndex = ++visibleIndex;
                    gridViewMovimentacao.Columns["Data"].DisplayFormat.FormatType = FormatType.DateTime;
                    gridViewMovimentacao.Columns["Data"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                    gridViewMovimentacao.Columns["Data"].Caption = "Data";
                    gridViewMovimentacao.Columns["Data"].Width = 120;


                    gridViewMovimentacao.Columns["Documento"].Visible = true;
                    gridViewMovimentacao.Columns["Documento"].VisibleIndex = ++visibleIndex;
                    gridViewMovimentacao.Columns["Documento"].Caption = "Documento";
                    gridViewMovimentacao.Columns["Documento"].Width = 100;

                    gridViewMovimentacao.Columns["RazaoSocial"].Visible = true;
                    gridViewMovimentacao.Columns["RazaoSocial"].VisibleIndex = ++visibleIndex;
                    gridViewMovimentacao.Columns["RazaoSocial"].Caption = "Nome/Razão Social";
                    gridViewMovimentacao.Columns["RazaoSocial"].Width = 350;

                    gridViewMovimentacao.Columns["Observacao"].Visible = true;
                    gridViewMovimentacao.Columns["Observacao"].VisibleIndex = ++visibleIndex;
                    gridViewMovimentacao.Columns["Observacao"].Caption = "Observação";
                    gridViewMovimentacao.Columns["Observacao"].Width = 150;


                    gridViewMovimentacao.Columns["ORIGEMDESC"].Visible = true;
                    gridViewMovimentacao.Columns["ORIGEMDESC"].VisibleIndex = ++visibleIndex;
                    gridViewMovimentacao.Columns["ORIGEMDESC"].Caption = "Origem";
                    gridViewMovimentacao.Columns["ORIGEMDESC"].Width = 100;

                    gridViewMovimentacao.Columns["Valor"].Visible = true;
                    gridViewMovimentacao.Columns["Valor"].VisibleIndex = ++visibleIndex;
                    gridViewMovimentacao.Columns["Valor"].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewMovimentacao.Columns["Valor"].DisplayFormat.FormatString = "N2";
                    gridViewMovimentacao.Columns["Valor"].Caption = "Valor";
                    gridViewMovimentacao.Columns["Valor"].Width = 100;

                    gridViewMovimentacao.Columns["Conciliado"].Visible = true;
                    gridViewMovimentacao.Columns["Conciliado"].VisibleIndex = ++visibleIndex;
                    gridViewMovimentacao.Columns["Conciliado"].Caption = "Conciliado";
                    gridViewMovimentacao.Columns["Conciliado"].Width = 100;
                    // Shows the boolean Conciliado value as a check box; editing is already
                    // blocked above, so it is display only.
                    var repository = new RepositoryItemCheckEdit();
                    repository.ValueChecked = true;
                    repository.ValueUnchecked = false;
                    gridViewMovimentacao.Columns["Conciliado"].ColumnEdit = repository;
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Builds the period query and the opening-balance query from the current filter controls
        /// and stores the results in the two list fields; errors are logged and leave both fields
        /// as they were.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                var parans = new Dapper.DynamicParameters();
                parans.Add("@DataInicio", DateEditInicio.DateTime);
                parans.Add("@DataFim", DateEditFim.DateTime);
                parans.Add("IdConta", contaSelecionada?.IdConta);
                parans.Add("IdEmpresa", empresaSelecionada?.IdEmpresa);
                if (comboBoxConciliados.SelectedIndex > 0)
                    parans.Add("Conciliados", comboBoxConciliados.SelectedIndex - 1);
                // Index 0 sends no filter; any other index is sent unchanged as the origin number,
                // relying on the constructor's enum-order list.
                if (comboBoxOrigem.SelectedIndex > 0)
                    parans.Add("Origem", comboBoxOrigem.SelectedIndex);
                _consultaAtual = new ContaMovimentacao().GetParam(parans);


                //saldo inicial
                var parans2 = new Dapper.DynamicParameters();
                parans2.Add("@DataInicio", DateEditInicio.DateTime);
                parans2.Add("IdConta", contaSelecionada?.IdConta);
                parans2.Add("IdEmpresa", empresaSelecionada?.IdEmpresa);
                _consultaSaldoInicial = new ContaMovimentacao().GetPreviousBalance(parans2);

                // The grid is formatted only when rows exist. Otherwise the "nothing found" label
                // covers the panel, and the grid is bound to the empty result while hidden.
                if (_consultaAtual?.Count > 0)
                {
                    gridMovimentacao.DataSource = _consultaAtual;
                    FormatarGrid();
                    gridMovimentacao.Visible = true;
                    labelNadaEncontrado.Visible = false;
                }
                else
                {
                    gridMovimentacao.DataSource = _consultaAtual;
                    gridMovimentacao.Visible = false;
                    labelNadaEncontrado.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Opens the company search; closing it without a choice keeps the current company and
        /// text.
        /// </summary>
        private void SelecionarEmpresa()
        {
            var frm = new FormPesquisarEmpresa(true);
            frm.ShowDialog();
            if (frm?.EmpresaSelecionada != null)
            {
                empresaSelecionada = frm.EmpresaSelecionada;
                textBoxEmpresa.Text = empresaSelecionada.EmpresaSelecionadoFilial;
            }
        }


        /// <summary>
        /// Runs both checks before returning, so a missing account and a missing company are both
        /// flagged at once; previous error marks are cleared first.
        /// </summary>
        private bool ValidarFormulario()
        {
            bool controls = true;
            try
            {
                ErroProvider.ErroProvider.Limpar(Controls);
                if (contaSelecionada == null)
                {
                    ErroProvider.ErroProvider.Exibir(groupBoxConta, "Preencha este campo");
                    textBoxConta.Focus();
                    controls = false;
                }
                if (empresaSelecionada == null)
                {
                    ErroProvider.ErroProvider.Exibir(groupBoxEmpresa, "Preencha este campo");
                    textBoxEmpresa.Focus();
                    controls = false;
                }
            }
            catch (Exception exception)
            {
                // The exception is written to the console and rethrown unchanged to the caller.
                Console.WriteLine(exception);
                throw;
            }
            return controls;
        }


        /// <summary>
        /// The form has KeyPreview set, so these shortcuts work whatever control has focus. F2
        /// filters even before the action buttons are enabled, F3 only opens a new entry once
        /// ButtonNovo is enabled, and F4 calls export, which itself checks for selected rows.
        /// </summary>
        private void FormContaMovimento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
            if (e.KeyCode.Equals(Keys.F2)) /// FILTAR
            {
                ButtonFiltrar_Click(null, null);
            }
            if (e.KeyCode.Equals(Keys.F3)) /// NOVO
            {
                if (ButtonNovo.Enabled)
                    ButtonNovo_Click(null, null);
            }
            else if (e.KeyCode.Equals(Keys.F4)) /// EXPORTAR
            {
                buttonExportar_Click(null, null);
            }
        }

        /// <summary>
        /// Closes the form at once when the license lacks the reconciliation product or the user
        /// lacks the CONCILIACAO-BANCARIA function; the return stops the rest of the setup from
        /// running on a closing form.
        /// </summary>
        private void FormContaMovimento_Load(object sender, EventArgs e)
        {
            if (!ValidaProduto.LicencaAtivacao.ProdutoConciliacaoBancaria)
            {
                MessageBoxPDV.OpcaoIndisponivel("Conciliação Bancária");
                Close();
                return;
            }

            if (!ValidarAcesso.ValidarFuncao("CONCILIACAO-BANCARIA", "", false))
            {
                Close();
                return;
            }

            // Setting the start date first fires its change handler and makes it the end date's
            // minimum; setting the end date then caps the start date. Default range is the last
            // seven days up to now.
            DateEditInicio.DateTime = DateTime.Now.AddDays(-7);
            DateEditFim.DateTime = DateTime.Now;
            comboBoxOrigem.SelectedIndex = 0;
            comboBoxConciliados.SelectedIndex = 0;
            textBoxEmpresa.Text = empresaSelecionada.EmpresaSelecionadoFilial;
            // The company picker is shown only when more than one company exists; with one company
            // the constructor's company is the only choice.
            if (Conexao.Conexao.qtdEmpresas > 1)
                buttonSelecionarEmpresa.Visible = true;
            else
                buttonSelecionarEmpresa.Visible = false;

            // When the system configuration names a default account, it is loaded and a search
            // runs immediately, so the screen opens already filled.
            var contaId = ConfiguracaoSistema.ConfiguracaoGeralSistema?.IdConta;
            if (contaId != null)
            {
                contaSelecionada = new Conta().GetId(contaId);
                bancoSelecionado = new Banco().GetId(contaSelecionada.IdBanco);
                var sigla = bancoSelecionado == null ? "" : bancoSelecionado.Sigla;
                // Account text is bank sigla, agency, number and a dash before the digit, e.g. "BB
                // 1234 5678-9"; with no bank it starts with a space.
                textBoxConta.Text = sigla + " " + contaSelecionada.Agencia.ToString() + " " + contaSelecionada.Numero.ToString() + "-" + contaSelecionada.Digito.ToString();
                ButtonFiltrar_Click(null, null);
            }
            #region tooltip
            toolTipListaMovimentacao.SetToolTip(buttonExcluir, "Exclui os lançamentos manuais não conciliados");
            toolTipListaMovimentacao.SetToolTip(buttonEstornar, "Estorna movimentações manuais não conciliadas");
            toolTipListaMovimentacao.SetToolTip(ButtonNovo, "Cria uma nova movimentação Manual");
            toolTipListaMovimentacao.SetToolTip(buttonTransferencia, "Transfere uma movimentação de uma conta para outra");
            toolTipListaMovimentacao.SetToolTip(buttonConciliar, "Conciliar ou desfazer uma conciliação de uma movimentação");
            #endregion
        }

        /// <summary>
        /// Exceptions from the company selection are thrown again from this handler.
        /// </summary>
        private void buttonSelecionarEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                SelecionarEmpresa();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Keeps the range ordered: the end date cannot be picked before the chosen start date.
        /// </summary>
        private void DateEditInicio_EditValueChanged(object sender, EventArgs e)
        {
            DateEditFim.Properties.MinValue = DateEditInicio.DateTime;
        }

        /// <summary>
        /// The start date cannot be picked after the chosen end date.
        /// </summary>
        private void DateEditFim_EditValueChanged(object sender, EventArgs e)
        {
            DateEditInicio.Properties.MaxValue = DateEditFim.DateTime;
        }

        /// <summary>
        /// Does nothing when validation fails, leaving the buttons and labels in their previous
        /// state. After a search, all five action buttons are enabled even if the grid is empty.
        /// </summary>
        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            if (ValidarFormulario())
            {

                Pesquisar();
                ButtonNovo.Enabled = true;
                buttonTransferencia.Enabled = true;
                buttonConciliar.Enabled = true;
                buttonEstornar.Enabled = true;
                buttonExcluir.Enabled = true;

                // Totals are summed from the stored lists and cast to double. Example: earlier
                // entries 100 (reconciled) and -30, period entries 50 (reconciled) and -20 give
                // saldoinicial 70, totalNaoConciliado 100, saldoAtualBanco 100 and totalConciliado
                // 150.
                var saldoinicial = (double)_consultaSaldoInicial.Sum(n => n.Valor);
                // Despite its name, this sums only the earlier entries whose Conciliado flag is
                // true.
                var totalNaoConciliado = (double)_consultaSaldoInicial.Where(x => x.Conciliado).Sum(n => n.Valor);

                var saldoAtualBanco = saldoinicial + (double)_consultaAtual.Sum(x => x.Valor);
                var totalConciliado = totalNaoConciliado + (double)_consultaAtual.Where(x => x.Conciliado).Sum(n => n.Valor);

                labelSaldoInicial.Text = "R$ 0,00";
                labelSaldoAtual.Text = "R$ 0,00";
                labelSaldoAtualBanco.Text = "R$ 0,00";
                // Green when the value is zero or more, red when negative; in the example above
                // all three labels are green.
                labelSaldoInicial.ForeColor = totalNaoConciliado >= 0 ? System.Drawing.Color.FromArgb(39, 174, 96) : Color.Red;
                labelSaldoAtualBanco.ForeColor = totalConciliado >= 0 ? System.Drawing.Color.FromArgb(39, 174, 96) : Color.Red;
                labelSaldoAtual.ForeColor = saldoAtualBanco >= 0 ? System.Drawing.Color.FromArgb(39, 174, 96) : Color.Red;
                // labelSaldoInicial shows totalNaoConciliado, labelSaldoAtualBanco shows
                // totalConciliado and labelSaldoAtual shows saldoAtualBanco; "C" formats with the
                // current culture's currency.
                labelSaldoInicial.Text = totalNaoConciliado.ToString("C");
                labelSaldoAtualBanco.Text = totalConciliado.ToString("C");
                labelSaldoAtual.Text = saldoAtualBanco.ToString("C");
            }
        }
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// Cancelling the account search returns early and keeps the previous account; a new choice
        /// rebuilds the account text and reruns the search.
        /// </summary>
        private void buttonSelecionarConta_Click(object sender, EventArgs e)
        {
            frmPesquisarContaCorrente = new FormPesquisarContaCorrente(null, true);
            frmPesquisarContaCorrente.ShowDialog();
            if (frmPesquisarContaCorrente?.ContaSelecionada == null)
            {
                return;
            }
            contaSelecionada = frmPesquisarContaCorrente.ContaSelecionada;
            bancoSelecionado = new Banco().GetId(contaSelecionada.IdBanco);
            var sigla = bancoSelecionado == null ? "" : bancoSelecionado.Sigla;
            textBoxConta.Text = sigla + " " + contaSelecionada.Agencia.ToString() + " " + contaSelecionada.Numero.ToString() + "-" + contaSelecionada.Digito.ToString();
            ButtonFiltrar_Click(null, null);
        }

        /// <summary>
        /// Opens the manual entry dialog for the current company and account and reloads the grid
        /// only when it returns OK.
        /// </summary>
        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            var frm = new FormLancarMovimento(empresaSelecionada, contaSelecionada);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ButtonFiltrar_Click(null, null);
            }
        }

        /// <summary>
        /// Maps the selected row handles to their ContaMovimentacao objects and passes them with
        /// the current account id to the transfer dialog; the grid is reloaded only on OK.
        /// </summary>
        private void buttonTransferencia_Click(object sender, EventArgs e)
        {
            int[] selectedRows = gridViewMovimentacao.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                MessageBoxPDV.Atencao("Selecione o(s) lançamento(s) que deseja transferir!");
                return;
            }
            var movimentacao = selectedRows.Select(n => (ContaMovimentacao)gridViewMovimentacao.GetRow(n)).ToList();
            if (new FormTransferirMovimento(movimentacao, contaSelecionada?.IdConta).ShowDialog() == DialogResult.OK)
            {
                ButtonFiltrar_Click(null, null);
            }
        }

        /// <summary>
        /// Reverses entries by posting an opposite entry for each eligible selected row and then
        /// marking the original as Estornado.
        /// </summary>
        private void buttonEstornar_Click(object sender, EventArgs e)
        {
            int[] selectedRows = gridViewMovimentacao.GetSelectedRows();
            int estornados = 0;
            int estornadosJaExistente = 0;
            if (selectedRows.Length > 0)
            {
                var movimentoLancado = new List<ContaMovimentacao>();
                foreach (int rowHandle in selectedRows)
                {
                    var lancamento = (ContaMovimentacao)gridViewMovimentacao.GetRow(rowHandle);
                    // Eligible rows are those whose Origem number is not greater than Manual's;
                    // rows of other origins are skipped without a message when at least one
                    // eligible row is selected.
                    if (lancamento.Origem <= (int)EnumOrigemMovimentacao.Manual)
                    {
                        movimentoLancado.Add(lancamento);
                    }
                    // Already reversed rows are only counted, to choose which warning to show when
                    // nothing is eligible.
                    if (lancamento.Origem == (int)EnumOrigemMovimentacao.Estornado)
                    {
                        estornadosJaExistente++;
                    }
                }
                // One confirmation covers every eligible row; answering anything but Yes cancels
                // all of them.
                if (movimentoLancado.Any())
                {
                    if (MessageBoxPDV.Pergunta("Deseja estornar a movimentação?") != DialogResult.Yes)
                        return;
                }
                else
                {
                    if (estornadosJaExistente > 0)
                    {
                        MessageBoxPDV.Atencao("Lançamento já estornado anteriormente!");
                        return;
                    }
                    else
                    {
                        MessageBoxPDV.Atencao("Somente lançamento manual  poderá ser estornado!");
                        return;
                    }
                }
                for (int i = 0; i < movimentoLancado.Count; i++)
                {
                    // The reversal flips D and C and uses the absolute amount, dated now, with the
                    // original's account, company, document, person and note. Example: a D entry
                    // of -50 becomes a C entry of 50 with origin Estorno.
                    var dc = movimentoLancado[i].DC == "D" ? "C" : "D";
                    var valor = Math.Abs(movimentoLancado[i].Valor);
                    var newLancamento = new ContaMovimentacao(movimentoLancado[i].IdConta, movimentoLancado[i].IdEmpresa, null, null, DateTime.Now, movimentoLancado[i].Documento, null, null, movimentoLancado[i].IdPessoa, movimentoLancado[i].Observacao, valor, dc, EnumOrigemMovimentacao.Estorno);
                    if (newLancamento != null)
                    {
                        // The reversing entry is posted before the original is marked, so an
                        // exception from Post leaves the original unmarked.
                        newLancamento.Post();
                        movimentoLancado[i].Origem = (int)EnumOrigemMovimentacao.Estornado;
                        movimentoLancado[i].Put();
                        estornados++;
                    }
                }
                // Reload and success message happen once, after the whole loop.
                if (estornados > 0)
                {
                    ButtonFiltrar_Click(null, null);
                    MessageBoxPDV.Sucesso("Movimentação  estornada com sucesso!");
                }
            }
            else
            {
                MessageBoxPDV.Atencao("Selecione o(s) lançamento(s) que deseja estornar!");
                return;
            }
        }

        /// <summary>
        /// Sends the qualifying selected rows to Conciliar, which returns how many it handled; the
        /// message shows that count against the number sent.
        /// </summary>
        private void buttonConciliar_Click(object sender, EventArgs e)
        {

            int[] selectedRows = gridViewMovimentacao.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                var movimentoLancado = new List<ContaMovimentacao>();

                // Origins listed here are never sent to reconciliation; currently only
                // Transferencia.
                EnumOrigemMovimentacao[] listafalse = { EnumOrigemMovimentacao.Transferencia };
                foreach (int rowHandle in selectedRows)
                {
                    var lancamento = (ContaMovimentacao)gridViewMovimentacao.GetRow(rowHandle);
                    // Only positive amounts qualify, so zero and negative entries are skipped
                    // along with transfers.
                    if ((lancamento.Valor > 0) && !listafalse.Any(x => (int)x == lancamento.Origem))
                    {
                        // Each qualifying row is read again by its id, so Conciliar receives the
                        // stored record rather than the grid's copy.
                        var movConsultado = new ContaMovimentacao().GetId(lancamento.IdContaMov);
                        movimentoLancado.Add(movConsultado);
                    }
                    else
                    {
                        continue;
                    }
                }

                if (movimentoLancado.Any())
                {
                    var fat = new ContaMovimentacao();
                    try
                    {
                        var idconsolidado = fat.Conciliar(movimentoLancado);
                        // A result of zero shows the warning about cancelled or returned entries
                        // and does not reload the grid.
                        if (idconsolidado > 0)
                        {
                            MessageBoxPDV.Sucesso(idconsolidado.ToString() + " de " + movimentoLancado.Count.ToString() + " movimento(s) conciliado(s) com sucesso!");
                            ButtonFiltrar_Click(null, null);
                        }
                        else
                        {
                            MessageBoxPDV.Atencao("Lançamentos que foram cancelados ou devolvidos não poderão ser conciliados!");
                        }
                    }
                    catch (Exception ex)
                    {
                        LogPdv.Instance.Error(ex);
                    }
                }
                else
                {
                    MessageBoxPDV.Atencao("Selecione o(s) lançamento(s) com valores maiores que zero e que não seja transferência!");
                    return;
                }
            }
            else
            {
                MessageBoxPDV.Atencao("Selecione o(s) lançamento(s) que deseja conciliar!");
                return;
            }
        }

        /// <summary>
        /// Colors text for whole rows by origin: Conta rows dark red, Card rows dark purple, others
        /// keep the default; failures are logged so painting continues.
        /// </summary>
        private void gridViewMovimentacao_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                var x = (ContaMovimentacao)gridViewMovimentacao.GetRow(e.RowHandle);
                if (x.Origem == (int)EnumOrigemMovimentacao.Conta)
                {
                    e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
                }
                if (x.Origem == (int)EnumOrigemMovimentacao.Card)
                {
                    e.Appearance.ForeColor = Estilo.Estilo.RoxoEscuro;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Deletes selected entries, keeping only those whose Origem is exactly Manual; others are
        /// dropped without a message when at least one manual row is selected.
        /// </summary>
        private void buttonExcluir_Click(object sender, EventArgs e)
        {
            int[] selectedRows = gridViewMovimentacao.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                var movimentoLancado = new List<ContaMovimentacao>();

                foreach (int rowHandle in selectedRows)
                {
                    var lancamento = (ContaMovimentacao)gridViewMovimentacao.GetRow(rowHandle);
                    if (lancamento.Origem == (int)EnumOrigemMovimentacao.Manual)
                    {
                        movimentoLancado.Add(lancamento);
                    }
                    else
                    {
                        continue;
                    }
                }
                if (movimentoLancado.Any())
                {
                    if (MessageBoxPDV.Pergunta("Confirma a exclusão do(s) movimento(s)") != DialogResult.Yes)
                        return;

                    var remove = new ContaMovimentacao();
                    try
                    {
                        // Excluir returns how many were deleted; both branches show that count
                        // against the number sent, as success when above zero and as a warning at
                        // zero.
                        var conf = remove.Excluir(movimentoLancado);
                        if (conf > 0)
                        {
                            MessageBoxPDV.Sucesso(conf.ToString() + " de " + movimentoLancado.Count.ToString() + " movimento(s) excluídos(s) com sucesso!");
                        }
                        else
                        {
                            MessageBoxPDV.Atencao(conf.ToString() + " de " + movimentoLancado.Count.ToString() + " movimento(s) excluídos(s) com sucesso!");
                        }
                        // Reloads after any completed delete attempt, including one that removed
                        // nothing.
                        ButtonFiltrar_Click(null, null);
                    }
                    catch (Exception ex)
                    {
                        LogPdv.Instance.Error(ex);
                    }
                }
                else
                {
                    MessageBoxPDV.Atencao("Somente lançamentos manuais poderão ser excluidos!");
                    return;
                }
            }
            else
            {
                MessageBoxPDV.Atencao("Selecione o(s) lançamento(s) manuais que deseja excluir!");
                return;
            }
        }

        /// <summary>
        /// Exports only the checked rows to CSV; PrintSelectedRowsOnly is set to true here and
        /// stays set on the view afterwards.
        /// </summary>
        private void buttonExportar_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridViewMovimentacao.SelectedRowsCount > 0)
                {
                    gridViewMovimentacao.OptionsPrint.PrintSelectedRowsOnly = true;
                    gridViewMovimentacao.ExportarParaArquivo(true, "csv", null, true);
                }
                else
                {
                    MessageBoxPDV.Atencao("Selecione o(s) item(ns) que deseja exportar!");
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }

        }
    }
}
