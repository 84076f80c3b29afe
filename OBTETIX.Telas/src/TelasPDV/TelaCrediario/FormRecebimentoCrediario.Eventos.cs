/*
 * Event handlers for a customer's installment-credit receiving screen. On load it checks access,
 * selects the current customer and, if a specific installment was passed in, focuses that row and
 * goes on to finish the receipt. The debit, credit, credit-balance and reversal actions open modal
 * dialogs, then reload the customer's data and recompute the debit and credit totals. The
 * installment grid colours rows by due date, company and sale, and lets authorized users change a
 * due date, which recalculates and saves the installment. The payment-form, user and status
 * filters feed DefinirPagamentos, and the installment grid's layout is saved to configuration on
 * sort and column drag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.CadFormaPagamento;
using OBTETIX.Telas.Cadastros.Usuario;
using OBTETIX.Telas.Informativas.Especiais;
using OBTETIX.Telas.Informativas.ItensPorVenda;
using OBTETIX.Telas.TelasOrdemDeServico;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.Telas.TelasPDV.TelaCrediario
{
    public partial class FormRecebimentoCrediario : Form
    {
        private void FormRecebimentoCrediario_Load(object sender, EventArgs e)
        {
            // The result is kept in the _acessoNegado field; when access is denied, the load stops
            // here and no customer data is loaded.
            _acessoNegado = !ValidarAcesso.ValidarForm(this);

            if (_acessoNegado) return;


            // With no customer, SelecionarCliente(null) runs and loading stops, so a preselected
            // installment is only used when a customer is also set.
            if (ClienteAtual == null)
            {
                this.SelecionarCliente(null);
                return;
            }

            this.SelecionarCliente(ClienteAtual);

            if (Crediario != null)
            {
                // Looks up the displayed row whose IdVendasCrediario matches the preselected
                // installment, then focuses and selects it. FinalizarRecebimento only runs if the
                // grid reports a selected row afterwards.
                var posicao = this.CrediarioExibicao.FirstOrDefault(n => n.IdVendasCrediario == Crediario.IdVendasCrediario);
                var linha = gridViewVendasCrediario.FindRow(posicao);
                gridViewVendasCrediario.FocusedRowHandle = linha;
                gridViewVendasCrediario.SelectRow(linha);

                if (gridViewVendasCrediario.SelectedRowsCount > 0)
                {
                    this.FinalizarRecebimento();
                }
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void buttonNovoDebito_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteAtual == null)
                    return;

                // The remaining balance of all the selected customer's installments is passed to
                // the debit dialog; a null CobrarJuros is treated as true.
                var valorRestante = ListaCrediarioClienteSelecionado.Sum(a => a.ValorRestante);

                FormAdicionarDebitoCliente frm = new FormAdicionarDebitoCliente(this.ClienteAtual, CobrarJuros ?? true, valorRestante);
                frm.ShowDialog();

                // Data is reloaded only when the dialog reports that a debit was added. The dialog
                // is disposed in both cases unless an exception occurs first.
                if (frm.DebitoAdicionado)
                {
                    this.CarregarDadosCliente(ClienteAtual);
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void TxtTotalCredito_Click(object sender, EventArgs e)
        {
            FormCreditoCliente frm = new FormCreditoCliente(this.ClienteAtual);

            ExForm.Abrir(frm, this);
            // The customer's data is reloaded first, then the debit and credit totals are
            // recomputed, whatever happened in the dialog.
            CarregarDadosCliente(this.ClienteAtual);

            DefinirDebitos();
            DefinirCreditos();
        }

        private void buttonNovoCredito_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteAtual == null)
                    return;

                FormAdicionarCreditoCliente frm = new FormAdicionarCreditoCliente(this.ClienteAtual, CobrarJuros ?? true);
                                
                ExForm.Abrir(frm, this);
                this.CarregarDadosCliente(ClienteAtual);

                DefinirDebitos();
                DefinirCreditos();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonEstorno_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns early when the handler is reached while the reversal button is disabled
                // or hidden.
                if (!this.buttonEstorno.Enabled || !this.buttonEstorno.Visible)
                    return;

                if (ClienteAtual == null)
                    return;

                FormEstornoRecebimento frm = new FormEstornoRecebimento(this.ClienteAtual);
                frm.ShowDialog();

                // The reload runs after the reversal dialog closes, whether or not anything was
                // reversed.
                this.CarregarDadosCliente(ClienteAtual);

                DefinirDebitos();
                DefinirCreditos();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }          
        }

        private void gridViewVendasCrediario_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // Each cell's style is built from its own row and the focused row. A due date
                // before today turns it dark red, and a row from another company turns italic and
                // dark gray, replacing the red.
                var LinhaAtual = (CrediarioExibicao)gridViewVendasCrediario.GetRow(e.RowHandle);
                var vendaSelecionada = (CrediarioExibicao)gridViewVendasCrediario.GetFocusedRow();

                if (DateTime.Now.Date > LinhaAtual.Vencimento.Date)
                {
                    e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
                }
                
                if (LinhaAtual.idEmpresa != ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa)
                {
                    e.Appearance.FontStyleDelta = FontStyle.Italic;
                    e.Appearance.ForeColor = Estilo.Estilo.CinzaEscuro;
                }

                // Rows that share the focused row's sale id are bolded. When that id is empty,
                // only the focused row itself is bolded, since every row without a sale would
                // otherwise match. Because FontStyleDelta is assigned again here, the earlier
                // italic survives only for unfocused rows with an empty shared sale id.
                if (LinhaAtual.idVendas == vendaSelecionada.idVendas)
                {
                    if (string.IsNullOrEmpty(LinhaAtual.idVendas))
                    {
                        if (e.RowHandle == gridViewVendasCrediario.FocusedRowHandle)
                            e.Appearance.FontStyleDelta = FontStyle.Bold;
                    }
                    else
                        e.Appearance.FontStyleDelta = FontStyle.Bold;
                }
                else
                    e.Appearance.FontStyleDelta = FontStyle.Regular;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewVendasCrediario_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                var LinhaAtual = (CrediarioExibicao)gridViewVendasCrediario.GetFocusedRow();

                if (LinhaAtual == null)
                    return;

                // vendaFocada remembers the last focused sale. The grid is refreshed only when
                // focus moves to a row of a different sale, so RowCellStyle repaints the bold
                // group; moving within the same sale skips the refresh.
                if (vendaFocada != LinhaAtual.idVendas)
                {
                    gridViewVendasCrediario.RefreshData();
                    vendaFocada = LinhaAtual.idVendas;
                }
                else
                    vendaFocada = LinhaAtual.idVendas;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void ButtonFiltrarPagamentos_Click(object sender, EventArgs e)
        {
            this.DefinirPagamentos();
        }
        
        //LimitarDatasFiltro
        private void DateEditInicio_EditValueChanged(object sender, EventArgs e)
        {
            // The two date editors bound each other: the start date becomes the end date's
            // minimum, and the end date becomes the start date's maximum, so the range cannot be
            // inverted.
            this.DateEditFim.Properties.MinValue = DateEditInicio.DateTime;
        }

        private void DateEditFim_EditValueChanged(object sender, EventArgs e)
        {
            this.DateEditInicio.Properties.MaxValue = DateEditFim.DateTime;
        }

        //Efeito zebra e Pintar linhas credito, devolvido e cancelado.
        private void gridViewRecebimentos_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            try
            {
                // The detail view is configured each time a receipt row is expanded. Handlers are
                // removed before being added, so expanding the same detail view again does not
                // attach them twice.
                gridViewRecebimentos.DetailVerticalIndent = 20;

                var ChildView = this.gridViewRecebimentos.GetDetailView(e.RowHandle, e.RelationIndex) as DevExpress.XtraGrid.Views.Grid.GridView;

                ChildView.RowCellStyle -= ChildView_RowCellStyle;
                ChildView.RowCellStyle += ChildView_RowCellStyle;

                // Double-clicks on detail rows reuse the master grid's RowClick handler, which
                // works on whichever view is the sender.
                ChildView.RowClick -= gridViewRecebimentos_RowClick;
                ChildView.RowClick += gridViewRecebimentos_RowClick;

                ChildView.BloquearEdicao();
                ChildView.OptionsView.ShowFooter = false;

                ChildView.FontePadrao();
                ChildView.EfeitoZebra();

                // These columns are only hidden. ChildView_RowCellStyle and
                // gridViewRecebimentos_RowClick still read Devolvido, Cancelado and Crediario from
                // the row object.
                ChildView.Columns["Credito"].Visible = false;
                ChildView.Columns["Devolvido"].Visible = false;
                ChildView.Columns["Cancelado"].Visible = false;
                ChildView.Columns["Financeiro"].Visible = false;
                ChildView.Columns["Crediario"].Visible = false;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void ChildView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // The row is read dynamically and its flags are converted through their text, so
                // they must read "True" or "False". Any other text makes bool.Parse throw; the
                // exception is logged and the cell keeps its default style.
                dynamic row = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle);

                bool Devolvido = bool.Parse($"{row.Devolvido}");
                bool Cancelado = bool.Parse($"{row.Cancelado}");

                // Returned takes precedence over cancelled: a row that is both is painted purple,
                // not red.
                if (Devolvido)
                    e.Appearance.ForeColor = Estilo.Estilo.RoxoEscuro;
                else if (Cancelado)
                    e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        //Funcão para abrir o dialog de cadastro de cliente e abrir o cliente selecionado.
        private void LabelNomeCliente_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteAtual != null)
                {
                    CadastroDeCliente cadCliente = new CadastroDeCliente(ClienteAtual, false);
                    cadCliente.ShowDialog();

                    // When the registration dialog still holds a customer, the customer is fetched
                    // again by IdCliente and the screen is reloaded with the fresh record.
                    if (cadCliente.ClienteAtual != null)
                    {
                        ClienteAtual = new ClienteSelecionado().Get(ClienteAtual.PessoaCliente.IdCliente);
                        this.CarregarDadosCliente(ClienteAtual);
                    }

                    cadCliente.Dispose();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        //Forma de pagamento
        private void buttonSelecionarFormaPagamento_Click(object sender, EventArgs e)
        {
            this.SelecionarFormaPagamento();
        }

        //Selecionar Forma de Pagamento.
        private void SelecionarFormaPagamento()
        {
            try
            {
                //Selecionar se for NULL e Remover se não for NULL.
                if (PagamentosSelecionados == null)
                {
                    FormPesquisarFormaPagamento frmFormaPagamento = new FormPesquisarFormaPagamento(true, true, null, false);

                    frmFormaPagamento.ShowDialog();

                    if (frmFormaPagamento.ListaFormaPagamentoSelecionado == null)
                        return;
                    // Closing the search with a null or empty list returns here, leaving
                    // PagamentosSelecionados null and the screen unchanged.
                    if (!(frmFormaPagamento.ListaFormaPagamentoSelecionado?.Count >0))
                        return;

                    //Mandar os dados para PagamentosSelecionados
                    PagamentosSelecionados = frmFormaPagamento.ListaFormaPagamentoSelecionado;
                    //Setar o forma Pagamento

                    if (PagamentosSelecionados?.Count > 1)
                    {
                       labelPagamentosSelecionados.Text = $"{PagamentosSelecionados?.Count} selecionados";
                       string listaPagamentos = string.Empty;
                        foreach (FrmPagamento pagamento in PagamentosSelecionados) {
                            listaPagamentos += pagamento.DescricaoFormaPagamento + "\n";
                        }
                        toolTip1.SetToolTip(labelPagamentosSelecionados,listaPagamentos);      
                    }
                    else
                    {
                        labelPagamentosSelecionados.Text = PagamentosSelecionados?.FirstOrDefault()
                            ?.DescricaoFormaPagamento;
                    }
                    // Selecting any payment form turns the button into a remove button and
                    // disables and unchecks the only-credit option. Clearing the selection
                    // re-enables it.
                    OBTETIX.Estilo.Estilo.BtnImageRemover(buttonSelecionarFormaPagamento,false);
                    checkBoxApenasCredito.Enabled = false;
                    checkBoxApenasCredito.Checked = false;

                }
                else
                {
                    PagamentosSelecionados = null;
                    OBTETIX.Estilo.Estilo.BtnImageBuscar(buttonSelecionarFormaPagamento,false);
                    labelPagamentosSelecionados.Text = string.Empty;
                    toolTip1.SetToolTip(labelFormaPagamento,"Nenhuma forma de pagamento selecionada");
                    checkBoxApenasCredito.Enabled = true;
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw;
            }
        }

        //Selecionar Usuario
        private void buttonSelecionarUsuarios_Click(object sender, EventArgs e)
        {
            try
            {
                // The same toggle pattern for a single user filter: pick a user when none is set,
                // and clear it otherwise. The label shows the chosen user's login.
                if (FiltroUsuarioSelecionado == null)
                {
                    FormPesquisarUsuario frmUsuario = new FormPesquisarUsuario(true, false, false);

                    frmUsuario.ShowDialog();

                    if (frmUsuario.UsuarioSelecionado != null)
                    {
                        FiltroUsuarioSelecionado = frmUsuario.UsuarioSelecionado;
                        labelUsuariosSelecionados.Text = FiltroUsuarioSelecionado.PessoaUsuario.Login;
                        OBTETIX.Estilo.Estilo.BtnImageRemover(buttonSelecionarUsuarios,false);

                    }
                    // The search dialog is disposed whether or not a user was picked.
                    frmUsuario.Dispose();

                }
                else
                {
                    FiltroUsuarioSelecionado = null;
                    labelUsuariosSelecionados.Text = string.Empty;
                    OBTETIX.Estilo.Estilo.BtnImageBuscar(buttonSelecionarUsuarios,false);
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        private void checkBoxApenasCredito_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // While checked, the only-credit option disables the payment-form button. This
                // applies only when no forms are selected; otherwise SelecionarFormaPagamento has
                // already disabled the checkbox.
                if (PagamentosSelecionados == null)
                {
                    buttonSelecionarFormaPagamento.Enabled = !checkBoxApenasCredito.Checked;
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        private void labelLegendaCancelada_Click(object sender, EventArgs e)
        {
            try
            {
                // Shared by the status legend labels. All four borders are cleared and the clicked
                // label gets a border. That label's text becomes the StatusPagamento filter before
                // the payments are reloaded.
                labelLegendaDevolvidas.BorderStyle = BorderStyle.None;
                labelLegendaCancelada.BorderStyle = BorderStyle.None;
                labelLegendaTodas.BorderStyle = BorderStyle.None;
                labelAtivos.BorderStyle = BorderStyle.None;

                Label label = (Label)sender;

                label.BorderStyle = BorderStyle.FixedSingle;

                StatusPagamento = label.Text;

                this.DefinirPagamentos();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        private void gridViewRecebimentos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Acts only on a double-click. The installment is loaded by the row's Crediario id
                // to decide what to open.
                if (e.Clicks ==2)
                {
                    dynamic row = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetFocusedRow();

                    var IdFinanceiro = $"{row.Financeiro}";
                    var IdCrediario = $"{row.Crediario}";
                    bool Cancelado = bool.Parse($"{row.Cancelado}");

                    VendasCrediario PegarCrediario = new VendasCrediario().GetId(IdCrediario);


                    // With no sale id, an installment linked to a service order opens that order.
                    // Otherwise it is a manual entry, and its date and history are shown in a
                    // message.
                    if (string.IsNullOrEmpty(PegarCrediario.IdVendas))
                    {
                        //ABRIR ORDEM DE SERVICO DO CLIENTE
                        if (string.IsNullOrEmpty(PegarCrediario.IdOrdemDeServico))
                        {
                            //MANUAL
                            MessageBoxPDV.Info($"Lançamento manual : {PegarCrediario.DataVenda:dd/MM/yyyy HH:mm}\n{PegarCrediario.Historico}");

                        }
                        else
                        {
                            ExForm.Abrir(new FormOrdemDeServico(PegarCrediario.IdOrdemDeServico), this);
                        }
                    }
                    else
                    {
                        // For a sale, the sale's items are opened only when the receipt is not
                        // cancelled; a cancelled receipt does nothing on double-click.
                        if (!Cancelado)
                            ExForm.Abrir(new TelaItensPorVenda(PegarCrediario.IdVendas), this);
                    }
                    
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        private void gridViewVendasCrediario_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                // Only the Vencimento column is gated here. The editor is cancelled when there is
                // no focused row; otherwise it opens only if the CREDIARIO-EDITAR-VENCIMENTO
                // permission passes, with the customer and title given as context.
                if (gridViewVendasCrediario.FocusedColumn.FieldName == "Vencimento")
                {
                    var dados = (CrediarioExibicao)gridViewVendasCrediario.GetFocusedRow();

                    if (dados == null)
                        e.Cancel = true;

                    if (e.Cancel)
                        return;

                    e.Cancel = !ValidarAcesso.ValidarFuncao("CREDIARIO-EDITAR-VENCIMENTO", $"Cliente: {this.ClienteAtual.RazaoSocial} Titulo: {dados.Titulo}",false);
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        private void gridViewVendasCrediario_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                if (gridViewVendasCrediario.FocusedColumn.FieldName == "Vencimento")
                {
                    var dados = (CrediarioExibicao)gridViewVendasCrediario.GetFocusedRow();

                    VendasCrediarioSelecionado crediario = ListaCrediarioClienteSelecionado.FirstOrDefault(n => n.VendasCrediario.IdVendasCrediario == dados.IdVendasCrediario);

                    // The typed value is parsed through its text, so a value that cannot be parsed
                    // throws; the exception is logged and nothing is saved.
                    DateTime data = DateTime.Parse($"{e.Value}");

                    // Days are counted between the sale date and the new due date, using dates
                    // only. For example, a due date 45 days after the sale gives 45. A date before
                    // the sale gives a negative number, which passes the limit check.
                    int DiasDataNova = (int)(data.Date - dados.DataVenda.Date).TotalDays;
                    // The limit comes from the system configuration and falls back to 30 when the
                    // configuration or its value is null. In the example above, 45 exceeds 30 and
                    // needs the CREDIARIO-DIAS-MAX permission.
                    int maxDias = ConfiguracaoSistema.ConfiguracaoGeralSistema?.DiasVencimentoCrediario ?? 30;

                    if (DiasDataNova > maxDias)
                    {
                        if (!ValidarAcesso.ValidarFuncao("CREDIARIO-DIAS-MAX", $"Cliente: {this.ClienteAtual.Pessoa.RazaoSocial} Titulo: {dados.Titulo} Dias: {DiasDataNova} Max: {maxDias}",false))
                        {
                            // When that permission is denied, the editor value reverts to the
                            // stored due date, the grid is refreshed, and nothing is saved.
                            e.Value = crediario.Vencimento;
                            gridViewVendasCrediario.RefreshData();
                            return;
                        }
                    }

                    // The new day count is stored and the receipt interest is subtracted from
                    // ValorJuros. The remaining balance is then recalculated from these values
                    // before Put saves the installment, so this order matters. The debit totals
                    // are recomputed afterwards.
                    crediario.VendasCrediario.DiasVencimento = DiasDataNova;
                    crediario.VendasCrediario.ValorJuros = crediario.VendasCrediario.ValorJuros - crediario.JurosRecebimento;
                    crediario.VendasCrediario.ValorRestante = crediario.VendasCrediario.CalcularRestante();
                    crediario.VendasCrediario.Put();

                    this.DefinirDebitos();
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        #region Gridview collumas

        private void CarregarLayoutGrid()
        {
            try
            {
                // The installment grid shares the "gridViewCrediario" key with SalvarLayoutGrid
                // and RestaurarGrid. Hooking DragObjectDrop here means column moves after loading
                // are saved.
                gridViewVendasCrediario.CarregarLayoutDaConfiguracao("gridViewCrediario");
                gridViewVendasCrediario.DragObjectDrop+= gridViewVendasCrediario_DragObjectDrop;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
                
        private void SalvarLayoutGrid()
        {
            try
            {
                // Writes the current layout to the configuration file under the same key that
                // CarregarLayoutGrid reads.
                gridViewVendasCrediario.SalvarLayoutParaConfiguracao("gridViewCrediario",DiretoriosConfiguracao.ArquivoConfiguracao);
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        private void gridViewVendasCrediario_EndSorting(object sender, EventArgs e)
        {
            // Every completed sort saves the layout, so the sort order persists.
            this.SalvarLayoutGrid();
        }

        private void RestaurarGrid(object sender, EventArgs e)
        {
            try
            {
                // Clears the stored layout, then reapplies the grid's default formatting.
                gridViewVendasCrediario.ZerarConfiguracoes("gridViewCrediario", DiretoriosConfiguracao.ArquivoConfiguracao);
                FormatarGridVendasCrediarios();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        private void gridViewVendasCrediario_DragObjectDrop(object sender, EventArgs e)
        {
            // Drops that happen while the grid is still loading are ignored, so loading a layout
            // does not immediately write it back.
            if (!gridViewVendasCrediario.IsLoading)
            {
                this.SalvarLayoutGrid();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only when disposing from managed code, then lets
            // the base Form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
