/*
 * Lists reserved sales that can be filtered by an optional date range and an optional client, and
 * lets the user open one for withdrawal or print receipts for several. Pesquisar builds Dapper
 * parameters from whichever filters are filled in, loads a VendasEntrega list through GetParam,
 * and then shows either the formatted grid or the "nothing found" label. Selecting a single row by
 * button, Enter or double-click opens FormRetiradaDeReserva for the focused row and then runs the
 * search again. The chosen client and the last result list are the state that the handlers share.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dapper;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.ImpressaoDocumento.Entrega;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaEntregas
{
    public partial class FormVendasReservadas : Form
    {
        public FormVendasReservadas()
        {
            InitializeComponent();
        }
        #region ATRIBUTOS
        private readonly Font _fontePadrao = new Font("Segoe WP", 12);
        /// <summary>
        /// A null value means no client filter. The client button toggles between choosing a client
        /// and clearing this field.
        /// </summary>
        private ClienteSelecionado _clienteSelecionado;
        /// <summary>
        /// Holds the result of the last search and is bound to the grid. Its count guards selection
        /// and printing.
        /// </summary>
        private List<VendasEntrega> _entregas;
        public VendasEntrega EntregaSelecionada = new VendasEntrega();
        #endregion
        #region ATRIBUTOS / Eventos
        private void buttonSelecionarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                // One button serves two purposes: it opens the client search when no client is
                // set, and clears the client otherwise.
                if (_clienteSelecionado == null)
                {
                    //Abrir formulario de pesquisa e cadastro de clientes.
                    var buscarCliente = new FormPesquisarCliente(true, false);
                    buscarCliente.ShowDialog();
                    // The dialog's result is stored directly. The text box and icon change only
                    // when the result is non-null, so a pick that returns nothing leaves the
                    // display unchanged.
                    _clienteSelecionado = buscarCliente.ClienteSelecionado;

                    //Se o cadastro e seleção do cliente for diferente de nulo.
                    if (_clienteSelecionado != null)
                    {
                        textBoxCliente.Text = _clienteSelecionado.Pessoa.RazaoSocial;
                        // The icon switches to "remove" so that the next click on this button
                        // clears the client.
                        Estilo.Estilo.BtnImageRemover(buttonSelecionarCliente, false);
                    }
                }
                else
                {
                    //Limpar os dados do cliente selecionado.
                    _clienteSelecionado = null;
                    textBoxCliente.Clear();
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarCliente, false);
                }

            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        private void buttonFiltrar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }
        private void Pesquisar()
        {
            try
            {
                DynamicParameters dynamicParameters = new DynamicParameters();

                // Each filter is added only when it is set. For example, with only a start date
                // and no client, GetParam receives the single parameter @DataInicio.
                if (!string.IsNullOrEmpty(dateEditDataInicio.Text))
                {
                    dynamicParameters.Add("@DataInicio", dateEditDataInicio.DateTime);
                }
                if (!string.IsNullOrEmpty(dateEditDataFim.Text))
                {
                    dynamicParameters.Add("@DataFim", dateEditDataFim.DateTime);
                }
                if (_clienteSelecionado != null)
                {
                    // The filter uses PessoaCliente.IdCliente, while the text box shows
                    // Pessoa.RazaoSocial.
                    dynamicParameters.Add("@IdCliente", _clienteSelecionado.PessoaCliente.IdCliente);
                }

                 _entregas = new VendasEntrega().GetParam(dynamicParameters);
                // With the null-conditional operator, a null list gives a false comparison, so
                // both null and empty results go to the "nothing found" branch.
                if (_entregas?.Count > 0)
                {
                    gridControlVendas.DataSource = _entregas;
                    // FormatarGrid looks up columns by name, so it has to run after the list is
                    // bound.
                    FormatarGrid();
                    gridControlVendas.Visible = true;
                    labelNadaEncontrado.Visible = false;
                    labelQuantidadeEntregas.Text = $"{_entregas?.Count}";
                }
                else
                {
                    // The label occupies the same area as the grid, so the two are switched in
                    // place.
                    gridControlVendas.Visible = false;
                    labelNadaEncontrado.Visible = true;
                    labelQuantidadeEntregas.Text = "0";
                }
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }
        /// <summary>
        /// Método de formatar Grid.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                // Columns are fetched by name. If one of these names is missing, the exception is
                // logged and the remaining formatting steps are skipped.
                ExGrid.OcultarColunas(gridViewVendas);
                ExGrid.BloquearEdicao(gridViewVendas);
                ExGrid.FontePadrao(gridViewVendas, _fontePadrao);

                gridViewVendas.Columns["NomeCliente"].VisibleIndex = 1;
                gridViewVendas.Columns["Cidade"].VisibleIndex = 2;
                gridViewVendas.Columns["Telefone"].VisibleIndex = 3;
                gridViewVendas.Columns["DataVenda"].VisibleIndex = 4;

                gridViewVendas.Columns["DataVenda"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                // Dates are shown as day/month/year followed by 24-hour hours:minutes.
                gridViewVendas.Columns["DataVenda"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }
        private void FormVendasReservadas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }

        private void buttonSelecionar_Click(object sender, EventArgs e)
        {
            SelecionarSair();
        }
        private void SelecionarSair()
        {
            try
            {
                if (_entregas?.Count <= 0) return;
                // The grid allows several rows to be checked. With more than one checked, nothing
                // happens, which matches the disabled look that SelectionChanged gives the button.
                if (gridViewVendas.SelectedRowsCount > 1) return;

                // The focused row is passed to the withdrawal form, not the checked rows.
                // Pesquisar then reloads the list.
                ExForm.Abrir(new FormRetiradaDeReserva(gridViewVendas.GetFocusedRow() as VendasEntrega, false), this);
                Pesquisar();
            }
            catch (Exception erro)
            {

                LogPdv.Instance.Error(erro);
            }
        }

        private void FormVendasReservadas_Load(object sender, EventArgs e)
        {
            // The initial search runs only when access validation passes. Otherwise the grid stays
            // empty until Filtrar is used.
            if (ValidarAcesso.ValidarForm(this))
            {
                Pesquisar();
            }
        }

        private void gridViewVendas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                SelecionarSair();
            }
        }

        private void gridViewVendas_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a double click opens the sale. Single clicks only focus or check rows.
            if (e.Clicks != 2) return;

            SelecionarSair();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void gridViewVendas_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                // The button is styled as disabled for multiple selections, the same rule
                // SelecionarSair enforces.
                if (gridViewVendas.SelectedRowsCount > 1)
                {
                    Estilo.Estilo.BtnDesativado(buttonSelecionar);
                }
                else
                {
                    Estilo.Estilo.BtnVerdeEscuro(buttonSelecionar);
                }
            }
            catch (Exception erro)
            {

                LogPdv.Instance.Error(erro);
            }
        }

        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                if (_entregas?.Count == 0) return;
                if (gridViewVendas.SelectedRowsCount == 0) return;

                // One receipt is printed per checked row, in the order the grid returns them. Each
                // print goes through ControleImpressao with its own failure message.
                int[] linhasSelecionada = gridViewVendas.GetSelectedRows();
                foreach (var linhaSelecionada in linhasSelecionada)
                {
                    // GetRow maps the row handle back to the bound VendasEntrega instance.
                    var entrega = (VendasEntrega)gridViewVendas.GetRow(linhaSelecionada);

                    ComprovanteReserva comprovanteReserva = new ComprovanteReserva(entrega.idVendas);
                    ControleImpressao.Imprimir(this, "Falha ao imprimir Reservadas", () => comprovanteReserva.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora));

                }
            }
            catch (Exception erro)
            {

                LogPdv.Instance.Error(erro);
            }
        }
        #endregion
    }
}
