/*
 * Handles user input on the new-delivery form: keyboard shortcuts on the sales and products grids,
 * switching the map provider, choosing which company's deliveries are listed, the departure and
 * return date pickers, and the sale-status filter. Several handlers catch exceptions and log them
 * through LogPdv. AplicarFiltroStatusVenda instead rethrows to its caller. Changing the company or
 * the status filter reloads pending deliveries through CarregarEntregasPendentes, and the status
 * choice is also saved to the configuration file.
 */
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.Handler;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD.EntregaNoDB;
using OBTETIX.Telas.Cadastros;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.Telas.Util;
using OBTETIX.Util.Extendidos;
using System;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaEntregas
{
    public partial class FormNovaEntrega : Form
    {
        /// <summary>
        /// Pressing Enter on the sales grid selects the focused sale through SelecionarVenda.
        /// </summary>
        private void gridViewVendasEntregas_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Enter))
                {
                    SelecionarVenda();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The Down arrow in the search box moves focus into the sales grid, so results can be
        /// browsed from the keyboard.
        /// </summary>
        private void textBoxPesquisaVenda_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Down))
                {
                    gridViewVendasEntregas.Focus();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonRota_Click(object sender, EventArgs e)
        {
            MarcarDesmarcarMapa();
        }

        /// <summary>
        /// Only a double click (Clicks == 2) expands the clicked product row to show its detail
        /// rows.
        /// </summary>
        private void gridViewProdutos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks == 2)
                {
                    gridViewProdutos.ExpandMasterRow(e.RowHandle);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        private void labelProvedor_Click(object sender, EventArgs e)
        {
            try
            {
                // Records the provider before the dialog opens, so a change made in
                // FormProvedorMapa can be detected afterwards.
                string provedorSelecionado = ConfiguracaoSistema._configuracoes.ProvedorMapa;
                FormProvedorMapa formProvedorMapa = new FormProvedorMapa();
                formProvedorMapa.Abrir();

                // The map is only rebuilt when the provider actually changed. IniciarMapa runs
                // first, then MarcarDesmarcarMapa applies the route marking to the new map.
                if (ConfiguracaoSistema._configuracoes.ProvedorMapa != provedorSelecionado)
                {
                    IniciarMapa();
                    MarcarDesmarcarMapa();
                }


            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Acts as a toggle. With no company chosen it opens a search; with one chosen it clears
        /// the filter back to all companies.
        /// </summary>
        private void buttonSelecionarEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                if (EmpresaSelecionada == null)
                {
                    FormPesquisarEmpresa form = new FormPesquisarEmpresa(true);
                    form.ShowDialog();
                    if (form.EmpresaSelecionada != null)
                    {
                        // Choosing a company other than the system's current one requires the
                        // ENTREGAS-LISTA-FILIAL permission. If permission is denied, the method
                        // returns and the current selection stays as it was.
                        if (form.EmpresaSelecionada.IdEmpresa != ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa)
                        {
                            if (!OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("ENTREGAS-LISTA-FILIAL", form.EmpresaSelecionada.Razao, false))
                            {
                                return;
                            }
                        }

                        EmpresaSelecionada = form.EmpresaSelecionada;

                        labelEmpresaSelecionada.Text = EmpresaSelecionada.Filial + "-" + EmpresaSelecionada.Razao;

                        // The button icon changes to "remove", which matches what the next click
                        // will do.
                        OBTETIX.Estilo.Estilo.BtnImageRemover(buttonSelecionarEmpresa);
                        CarregarEntregasPendentes(false);
                    }
                    form.Dispose();

                }
                else
                {


                    // Going back to all companies is checked against the same permission.
                    if (!OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("ENTREGAS-LISTA-FILIAL", "Todas as filiais", false))
                    {
                        return;
                    }

                    EmpresaSelecionada = null;

                    labelEmpresaSelecionada.Text = "Todas as empresas";
                    OBTETIX.Estilo.Estilo.BtnImageBuscar(buttonSelecionarEmpresa);
                    CarregarEntregasPendentes(false);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormNovaEntrega_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Before closing, releases the in-use mark on the current delivery, if there is one,
            // and then clears the delivery backup.
            _entregaAtual?.Entrega?.MarcarUso(false);

            ControleEntrega.LimparBackup();
        }

        private void dateTimerPickerPrevisaoSaida_ValueChanged(object sender, EventArgs e)
        {
            // The return date cannot be earlier than the departure date, so its minimum follows
            // the departure value. The expected return is then recalculated.
            dateTimePickerPrevisaoVolta.MinDate = dateTimerPickerPrevisaoSaida.Value;

            CalcularPrevisaoDeRetorno();
        }

        /// <summary>
        /// On focus, the picker switches to a format that shows both the date and the time.
        /// </summary>
        private void dateTimerPickerPrevisaoSaida_Enter(object sender, EventArgs e)
        {
            ((DateTimePicker)sender).CustomFormat = "dd/MM/yyyy HH:mm";
        }

        private void dateTimePickerPrevisaoVolta_Enter(object sender, EventArgs e)
        {
            ((DateTimePicker)sender).CustomFormat = "dd/MM/yyyy HH:mm";
        }

        private void radioButtonAmbos_CheckedChanged(object sender, EventArgs e)
        {
            AplicarFiltroStatusVenda();
        }

        private void radioButtonEncerradas_CheckedChanged(object sender, EventArgs e)
        {
            AplicarFiltroStatusVenda();
        }

        private void radioButtonEmAberto_CheckedChanged(object sender, EventArgs e)
        {
            AplicarFiltroStatusVenda();
        }



        /// <summary>
        /// Turns the radio buttons into a status value. The checks run in order and a later match
        /// overrides an earlier one.
        /// </summary>
        private void AplicarFiltroStatusVenda()
        {
            try
            {
                // Defaults to Todas when no radio button is checked.
                StatusVendaEntrega statusVendaEntrega = StatusVendaEntrega.Todas;

                if (radioButtonAmbos.Checked)
                {
                    statusVendaEntrega = StatusVendaEntrega.Todas;
                }
                if (radioButtonEmAberto.Checked)
                {
                    statusVendaEntrega = StatusVendaEntrega.EmAberto;
                }
                if (radioButtonEncerradas.Checked)
                {
                    statusVendaEntrega = StatusVendaEntrega.Encerrada;
                }

                // A missing configuration counts as Todas. Only a real change is saved to the
                // configuration file and triggers a reload, so re-checking the same option does
                // nothing.
                if (statusVendaEntrega != (ConfiguracaoSistema._configuracoes?.StatusVendaEntrega ?? StatusVendaEntrega.Todas))
                {
                    ConfiguracaoSistema._configuracoes.StatusVendaEntrega = statusVendaEntrega;
                    ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao, false);


                    CarregarEntregasPendentes(true);
                }

            }
            catch (Exception ex)
            {
                // Rethrows to the CheckedChanged handler that called this method; nothing is
                // logged here.
                throw ex;
            }
        }

        private void gridViewProdutos_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 is marked as handled so the products grid does not process that key itself.
            if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Disposes the designer components first, then the base form.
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
