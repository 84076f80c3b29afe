/*
 * Runs the history, reservations, pricing, convênio and tax-field parts of the client registration
 * form. The history and reservations tabs load on first selection: a query built from Dapper
 * DynamicParameters keyed on the current cliente fills a grid, or a "nothing found" label shows
 * when the result is empty. Convênios live in the shared convenios list. Adding, editing and
 * removing change that list, and GridConvenios rebinds only the entries whose ConvenioCliente is
 * not flagged Inativo, so a removal sets a flag rather than deleting the entry. Crediário, price
 * and convênio-removal changes first pass ValidarAcesso.ValidarFuncao with a function code and are
 * undone or skipped when it fails.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ConvenioNoDB;
using OBTETIX.Model.Pessoa;
using OBTETIX.TelaEspera;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.CadConvenio;
using OBTETIX.Telas.Cadastros.CadPrecoPraticado;
using OBTETIX.Telas.Informativas.ItensPorVenda;
using OBTETIX.Telas.TelaEntregas;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadCliente
{
    public partial class CadastroDeCliente : Form
    {
        /// <summary>
        /// Fills the history grid with the current cliente's sales, limited by the optional date
        /// range. The tab handler calls it only while the grid has no DataSource, so once rows are
        /// bound, later visits to the tab reuse them.
        /// </summary>
        private void BuscarHistorico()
        {
            try
            {
                // Returns before the wait screen is shown, so no Fechar call is needed on this
                // path.
                if (cliente == null)
                    return;
                TelaEspera.TelaEspera.Exibir("Buscando histórico...");
                Dapper.DynamicParameters param = new Dapper.DynamicParameters();
                // Each date bound is added only when its editor has text. An empty editor leaves
                // that parameter out of the bag instead of passing a default DateTime.
                if (!string.IsNullOrEmpty(DateEditInicio.Text))
                    param.Add("@DataVendaInicio", DateEditInicio.DateTime);
                if (!string.IsNullOrEmpty(DateEditFim.Text))
                    param.Add("@DataVendaFim", DateEditFim.DateTime);
                if (cliente != null)
                    param.Add("@IdCliente", cliente.IdCliente);

                List<Consulta_NFe_NFCe> historico = new Consulta_NFe_NFCe().Get(param);
                // The null-conditional comparison is false for both a null list and an empty one,
                // so both cases reach the "no history" label.
                if (historico?.Count > 0)
                {
                    gridControlHistorico.DataSource = historico;
                    // These grid extension calls run before the per-column settings below. Columns
                    // are then found by property name through nameof, so the indexers follow any
                    // rename of a Consulta_NFe_NFCe property.
                    gridViewHistorico.OcultarColunas(); gridViewHistorico.BloquearEdicao(); gridViewHistorico.FontePadrao(_fonteGrid);

                    // Only these four columns get explicit positions, captions and widths: Número,
                    // Data, Pagamento and Valor, at VisibleIndex 1 to 4.
                    gridViewHistorico.Columns[nameof(Consulta_NFe_NFCe.NumeroVenda)].VisibleIndex = 1;
                    gridViewHistorico.Columns[nameof(Consulta_NFe_NFCe.NumeroVenda)].Caption = "Número";
                    gridViewHistorico.Columns[nameof(Consulta_NFe_NFCe.NumeroVenda)].Width = 58;
                    gridViewHistorico.Columns[nameof(Consulta_NFe_NFCe.DataVenda)].VisibleIndex = 2;
                    gridViewHistorico.Columns[nameof(Consulta_NFe_NFCe.DataVenda)].DisplayFormat.FormatType = FormatType.DateTime;
                    // Day/month/four-digit year with 24-hour time to the minute; seconds are not
                    // shown.
                    gridViewHistorico.Columns[nameof(Consulta_NFe_NFCe.DataVenda)].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                    gridViewHistorico.Columns[nameof(Consulta_NFe_NFCe.DataVenda)].Caption = "Data";
                    gridViewHistorico.Columns[nameof(Consulta_NFe_NFCe.DataVenda)].Width = 132;
                    gridViewHistorico.Columns[nameof(Consulta_NFe_NFCe.DescricaoFormaPagamento)].VisibleIndex = 3;
                    gridViewHistorico.Columns[nameof(Consulta_NFe_NFCe.DescricaoFormaPagamento)].Caption = "Pagamento";
                    gridViewHistorico.Columns[nameof(Consulta_NFe_NFCe.DescricaoFormaPagamento)].Width = 147;
                    gridViewHistorico.Columns[nameof(Consulta_NFe_NFCe.TotalLiquido)].VisibleIndex = 4;
                    gridViewHistorico.Columns[nameof(Consulta_NFe_NFCe.TotalLiquido)].Caption = "Valor";
                    gridViewHistorico.Columns[nameof(Consulta_NFe_NFCe.TotalLiquido)].Width = 91;

                    // The grid and the label swap visibility, so exactly one of them shows after a
                    // load.
                    gridControlHistorico.Visible = true;
                    labelNenhumHistorico.Visible = false;
                }
                else
                {
                    gridControlHistorico.Visible = false;
                    labelNenhumHistorico.Visible = true;
                }
                // On an exception the wait screen is closed in the catch after the error is
                // logged.
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Loads the cliente's reserved delivery sales with the same pattern as the history,
        /// filtered only by IdCliente and with no date range.
        /// </summary>
        private void BuscarReservas()
        {
            try
            {
                if (cliente == null)
                    return;
                TelaEspera.TelaEspera.Exibir("Buscando reservas...");
                Dapper.DynamicParameters param = new Dapper.DynamicParameters();

                if (cliente != null)
                    param.Add("@IdCliente", cliente.IdCliente);

                List<VendasEntrega> reservas = new VendasEntrega().GetParam(param);
                if (reservas?.Count > 0)
                {
                    gridControlVendasReservadas.DataSource = reservas;
                    gridViewReservas.OcultarColunas(); gridViewReservas.BloquearEdicao(); gridViewReservas.FontePadrao(_fonteGrid);
                    // Positions are set for NomeCliente, Cidade, Telefone and DataVenda only. No
                    // captions or widths are set here.
                    gridViewReservas.Columns[nameof(VendasEntrega.NomeCliente)].VisibleIndex = 1;
                    gridViewReservas.Columns[nameof(VendasEntrega.Cidade)].VisibleIndex = 2;
                    gridViewReservas.Columns[nameof(VendasEntrega.Telefone)].VisibleIndex = 3;
                    gridViewReservas.Columns[nameof(VendasEntrega.DataVenda)].VisibleIndex = 4;
                    gridViewReservas.Columns[nameof(VendasEntrega.DataVenda)].DisplayFormat.FormatType = FormatType.DateTime;
                    gridViewReservas.Columns[nameof(VendasEntrega.DataVenda)].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";

                    gridControlVendasReservadas.Visible = true;
                    labelNadaReservado.Visible = false;
                }
                else
                {
                    gridControlVendasReservadas.Visible = false;
                    labelNadaReservado.Visible = true;
                }
                // On an exception the wait screen is closed in the catch instead.
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Opens the retrieval form for a reservation on double-click. Single clicks return at
        /// once.
        /// </summary>
        private void gridViewReservas_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks != 2)
                    return;

                // The as-cast turns a missing focused row or a row of another type into null,
                // which returns quietly.
                VendasEntrega reserva = gridViewReservas.GetFocusedRow() as VendasEntrega;
                if (reserva == null)
                    return;
                FormRetiradaDeReserva formReserva = new FormRetiradaDeReserva(reserva, false);
                formReserva.Abrir(this);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// On double-click, opens the items-per-sale screen for the focused sale, passing its
        /// idVendas.
        /// </summary>
        private void gridViewHistorico_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks != 2)
                    return;

                Consulta_NFe_NFCe vendaSelecionada = gridViewHistorico.GetFocusedRow() as Consulta_NFe_NFCe;
                if (vendaSelecionada == null)
                    return;
                TelaItensPorVenda itensPorVenda = new TelaItensPorVenda(vendaSelecionada.idVendas);
                itensPorVenda.Abrir(this);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Loads each tab's data on its first selection. A load with no rows never assigns
        /// DataSource, so an empty tab queries the database again every time it is selected.
        /// </summary>
        private void xtraTabControlDadosDoCliente_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                if (e.Page.Equals(xtraTabPageHistorico))
                {
                    if (gridControlHistorico.DataSource == null)
                        BuscarHistorico();
                }
                else if (e.Page.Equals(xtraTabPageReserva))
                {
                    if (gridControlVendasReservadas.DataSource == null)
                        BuscarReservas();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// _clienteCrediarioInicial holds the last accepted state of the switch. A change the
        /// access check refuses is reverted; writing IsOn back makes it match the stored value, so
        /// any further Toggled call only updates the tab. An accepted change becomes the new stored
        /// value, so switching back is checked again.
        /// </summary>
        private void SwitchVendaCrediario_Toggled(object sender, EventArgs e)
        {
            try
            {
                if (SwitchVendaCrediario.IsOn != _clienteCrediarioInicial)
                {
                    if (!ValidarAcesso.ValidarFuncao("CAD-CLI-CREDIARIO", null))
                        SwitchVendaCrediario.IsOn = _clienteCrediarioInicial;
                    else
                        _clienteCrediarioInicial = SwitchVendaCrediario.IsOn;
                }
                // The crediário tab is visible exactly while the switch is on.
                xtraTabPageCrediario.PageVisible = SwitchVendaCrediario.IsOn;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The same button alternates between picking a price and removing it, depending on whether
        /// clientePreco is set. Its image is swapped each time to show the next action.
        /// </summary>
        private void buttonSelecionarPrecoPraticado_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientePreco == null)
                {
                    FormPesquisarPrecoPraticado formPesquisarPreco = new FormPesquisarPrecoPraticado(true);
                    formPesquisarPreco.ShowDialog();
                    // Closing the search dialog without a choice changes nothing.
                    if (formPesquisarPreco.PrecoSelecionado != null)
                    {
                        // The access check runs after the choice, so its description can name both
                        // the price and the client's trimmed razão social.
                        if (!ValidarAcesso.ValidarFuncao("CAD-CLI-ALT-PRECO", $"ADICIONAR Preço: {formPesquisarPreco.PrecoSelecionado.Nome} Cliente: {textBoxRazaoSocial.Text.Trim()}"))
                            return;
                        clientePreco = formPesquisarPreco.PrecoSelecionado;
                        textBoxPrecoPraticado.Text = clientePreco.Nome;
                        Estilo.Estilo.BtnImageRemover(buttonSelecionarPrecoPraticado);
                    }
                    formPesquisarPreco.Dispose();
                }
                else
                {
                    // Removal uses the same function code, with REMOVER in the description in
                    // place of ADICIONAR.
                    if (!ValidarAcesso.ValidarFuncao("CAD-CLI-ALT-PRECO", $"REMOVER Preço: {clientePreco.Nome} Cliente: {textBoxRazaoSocial.Text.Trim()}"))
                        return;
                    clientePreco = null;
                    textBoxPrecoPraticado.Text = string.Empty;
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarPrecoPraticado);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Opens the price registration form. It does not change clientePreco or the price shown on
        /// this form.
        /// </summary>
        private void buttonCadastrarPreco_Click(object sender, EventArgs e)
        {
            FormCadastroPrecoPraticado formCadastro = new FormCadastroPrecoPraticado();
            formCadastro.Abrir(this);
        }

        /// <summary>
        /// Adds or updates a convênio link. A convênio must be picked and a cliente must be loaded.
        /// ClienteAtual is read from the database only the first time it is needed. The grid is
        /// rebuilt even when the link dialog returns nothing.
        /// </summary>
        private void buttonAdicionarConvenio_Click(object sender, EventArgs e)
        {
            try
            {
                FormPesquisarConvenio formPesquisarConvenio = new FormPesquisarConvenio(true);
                formPesquisarConvenio.ShowDialog();
                if (formPesquisarConvenio.ConvenioSelecionado != null && cliente != null)
                {

                    ConvenioSelecionado convenioSelecionado = formPesquisarConvenio.ConvenioSelecionado;

                    if (ClienteAtual == null)
                    {
                        ClienteAtual = new ClienteSelecionado().Get(cliente.IdCliente);
                    }
                    FormClienteConvenio formClienteConvenio = new FormClienteConvenio(ClienteAtual, convenioSelecionado.RazaoSocial, null, textBoxRazaoSocial?.Text?.Trim(), convenioSelecionado.PessoaConvenio);
                    formClienteConvenio.ShowDialog();

                    // Matches on PessoaConvenio.IdPessoaConvenio, so picking a convênio already in
                    // the list updates that entry instead of adding a second one.
                    ConvenioSelecionado convenioExiste = convenios?.FirstOrDefault(n => n.PessoaConvenio.IdPessoaConvenio == convenioSelecionado.PessoaConvenio.IdPessoaConvenio);
                    if (formClienteConvenio.ConvenioCliente != null)
                    {
                        // The existing entry keeps its own ConvenioCliente; only Cartao is copied
                        // and Inativo cleared. This brings back an entry that RemoverConvenio had
                        // flagged.
                        if (convenioExiste != null)
                        {
                            var indice = convenios.IndexOf(convenioExiste);
                            convenios[indice].ConvenioCliente.Cartao = formClienteConvenio.ConvenioCliente.Cartao;
                            convenios[indice].ConvenioCliente.Inativo = false;
                        }
                        else
                        {
                            // convenios may still be null before the first add, so it is created
                            // here.
                            if (convenios == null)
                                convenios = new List<ConvenioSelecionado>();
                            convenioSelecionado.ConvenioCliente = formClienteConvenio.ConvenioCliente;
                            convenios.Add(convenioSelecionado);
                        }
                    }

                    GridConvenios();
                }
                formPesquisarConvenio.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Binds only the active convênios. The filter Inativo != true also keeps entries whose
        /// ConvenioCliente is null. For example, with three entries and one flagged Inativo, two
        /// rows show.
        /// </summary>
        private void GridConvenios()
        {
            try
            {
                if (convenios?.Where(n => n.ConvenioCliente?.Inativo != true).Count() > 0)
                {
                    gridControlConvenios.DataSource = convenios.Where(n => n.ConvenioCliente?.Inativo != true);
                    gridViewConvenios.OcultarColunas(); gridViewConvenios.BloquearEdicao();
                    gridViewConvenios.OptionsView.ShowDetailButtons = false;
                    gridViewConvenios.Columns[nameof(ConvenioSelecionado.CodigoConvenio)].VisibleIndex = 1;
                    gridViewConvenios.Columns[nameof(ConvenioSelecionado.RazaoSocial)].VisibleIndex = 2;
                    gridViewConvenios.Columns[nameof(ConvenioSelecionado.Cartao)].VisibleIndex = 3;
                    gridViewConvenios.Columns[nameof(ConvenioSelecionado.CodigoConvenio)].Caption = "Código";
                    gridViewConvenios.Columns[nameof(ConvenioSelecionado.RazaoSocial)].Caption = "Nome";
                    gridViewConvenios.Columns[nameof(ConvenioSelecionado.Cartao)].Caption = "Cartão";
                    // Cleared on every rebuild, right before AddButton wires RemoverConvenio to a
                    // Delete button in the grid.
                    gridControlConvenios.RepositoryItems.Clear();
                    gridViewConvenios.AddButton(RemoverConvenio, ButtonPredefines.Delete);
                    gridControlConvenios.Visible = true;
                    labelNenhumCliente.Visible = false;
                    gridViewConvenios.BestFitColumns();
                }
                else
                {
                    gridControlConvenios.Visible = false;
                    labelNenhumCliente.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Removes a convênio by setting Inativo and rebuilding the grid. The entry drops out of
        /// the view but stays in convenios. The access check runs only when the link already has an
        /// IdPessoaConvenioCliente and pessoa is loaded; otherwise the flag is set with no check.
        /// </summary>
        private void RemoverConvenio(object sender, EventArgs e)
        {
            try
            {
                ConvenioSelecionado convenioSelecionado = (ConvenioSelecionado)gridViewConvenios.GetFocusedRow();
                if (!string.IsNullOrEmpty(convenioSelecionado?.ConvenioCliente?.IdPessoaConvenioCliente) && pessoa != null)
                {
                    // A refused check returns before the flag is set, so the row stays.
                    if (!ValidarAcesso.ValidarFuncao("CAD-CONVENIO-CLIENTE-REMOVER", $"Cliente: {pessoa?.RazaoSocial} Convênio: {convenioSelecionado.RazaoSocial}"))
                        return;
                }
                // A row with no ConvenioCliente cannot be flagged and still passes the filter, so
                // it remains in the grid after the rebuild.
                if(convenioSelecionado.ConvenioCliente != null)
                    convenioSelecionado.ConvenioCliente.Inativo = true;

                GridConvenios();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// On double-click, edits the focused link through a temporary ClienteSelecionado that
        /// holds only the row's ConvenioCliente. The dialog's result is written back to the row,
        /// and RefreshData repaints the grid without rebinding it.
        /// </summary>
        private void gridViewConvenios_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks == 2)
                {
                    ConvenioSelecionado convenioSelecionado = (ConvenioSelecionado)gridViewConvenios.GetFocusedRow();
                    FormClienteConvenio formClienteConvenio = new FormClienteConvenio(new ClienteSelecionado() { ConvenioCliente = convenioSelecionado.ConvenioCliente }, convenioSelecionado.Pessoa.RazaoSocial, null, textBoxRazaoSocial.Text.Trim(), convenioSelecionado.PessoaConvenio);
                    formClienteConvenio.ShowDialog();
                    convenioSelecionado.ConvenioCliente = formClienteConvenio.ConvenioCliente;
                    gridViewConvenios.RefreshData();
                    formClienteConvenio.Dispose();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Exactly one of the two controls is visible: the numeric tolerance when the box is
        /// checked, the explanatory label when it is not.
        /// </summary>
        private void checkBoxTolerancia_CheckedChanged(object sender, EventArgs e)
        {
            labelSeraUsadaJuros.Visible = !checkBoxTolerancia.Checked;
            numericUpDownToleranciaJuros.Visible = checkBoxTolerancia.Checked;
        }

        /// <summary>
        /// Checking writes ISENTO into the state registration and locks the box. Unchecking clears
        /// the text only if it contains ISENTO, then unlocks the box.
        /// </summary>
        private void checkBoxIsento_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxIsento.CheckState == CheckState.Checked)
            {
                textBoxInscricaoEstadual.Text = "ISENTO";
                textBoxInscricaoEstadual.Enabled = false;
            }
            else
            {
                if (textBoxInscricaoEstadual.Text.Contains("ISENTO"))
                {
                    textBoxInscricaoEstadual.Text = "";
                }
                textBoxInscricaoEstadual.Enabled = true;
            }
        }

        /// <summary>
        /// Disposes the designer components container only for an explicit dispose with components
        /// present. The base Form is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
