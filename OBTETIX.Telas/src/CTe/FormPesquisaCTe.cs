/*
 * Lists documents returned by VendasCTeProc.GetParam, filtered by an emission date range, an
 * optional number and an optional client, and lets the user tick rows and hand them back through
 * _listaCTeSelecionados. CarregarNotas runs the query and is reached from Load (subject to access
 * and license checks), the filter button and F3. It either binds the result to the grid with a
 * count or shows the empty-result label. Exit is gated twice: FormDescartavel handling is set up
 * in the constructor, and FormClosing asks for confirmation on every close.
 */
using Dapper;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Venda;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.ValidaProduto;



namespace OBTETIX.Telas.CTe
{
    public partial class FormPesquisaCTe : Form, IFormDescartavel
    {

        /// <summary>
        /// Last query result; SelectionChanged rebinds it to the grid when the selection becomes
        /// empty.
        /// </summary>
        private List<VendasCTeProc> _listaConsultaCTeSaida;
        /// <summary>
        /// Replaced with a new list on each confirm; public so code outside the form can read the
        /// ticked rows after it closes.
        /// </summary>
        public List<VendasCTeProc> _listaCTeSelecionados;
        /// <summary>
        /// Null means no client filter; set and cleared only by ButtonSelecionarFornecedor_Click.
        /// </summary>
        private ClienteSelecionado _clienteSelecionado;
        public bool Descartar
        {
            get;
            set;
        }

        public FormPesquisaCTe()
        {
            InitializeComponent();
            // With the MDFe module but neither Pro nor Basic, the access link and client filter
            // are hidden, and Load also skips the initial query in this same case.
            if (LicencaAtivacao.ProdutoModuloMDFe)
            {
                if (LicencaAtivacao.ProdutoPro == false && LicencaAtivacao.ProdutoBasico == false)
                {
                    LabelAdministrarAcessos.Visible = false;
                    groupBoxFornecedor.Visible = false;
                }
            }
            // Default range runs from one month ago to now, both including the current time of
            // day.
            DateTimeInicio.Value = DateTime.Now.AddMonths(-1);
            DateTimeFim.Value = DateTime.Now;
            // Confirm starts in the disabled style; gridViewNotas_SelectionChanged switches it as
            // rows are ticked or unticked.
            Estilo.Estilo.BtnDesativado(ButtonConfirmar);
            Estilo.Estilo.BtnFechar(BtnSair);

            // ButtonNovo_Click calls FormDescartavel.LiberarSaidaForm before Close, pairing with
            // the blocking set up here.
            FormDescartavel.BloquearSaidaForm(this);
            FormDescartavel.TratarSaidaForm(this);
        }

        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            CarregarNotas();
        }

        private void CarregarNotas()
        {
            try
            {
                try
                {
                    // The wait screen is closed on both the success path and the inner catch.
                    TelaEspera.TelaEspera.Exibir();
                    TelaEspera.TelaEspera.DefinirMensagem("Buscando CT-e(s)...");

                    var parameters = new DynamicParameters();
                    // A value of 0 means no number filter, so @nCT is left out; Text "123" adds
                    // @nCT as the string "123".
                    var nCT = TextBoxNumeroNota.Text == "0" ? string.Empty : TextBoxNumeroNota.Text;
                    if (!string.IsNullOrEmpty(nCT))
                        parameters.Add("@nCT", TextBoxNumeroNota.Text);
                    parameters.Add("@DataInicio", DateTimeInicio.Value);
                    parameters.Add("@DataFim", DateTimeFim.Value);
                    parameters.Add("@ModeloDocumento", "NFe");
                    parameters.Add("@Autorizadas", true);
                    // The client id is sent only when a client was picked and its id is non-empty.
                    if (!string.IsNullOrEmpty(_clienteSelecionado?.PessoaCliente?.IdCliente))
                        parameters.Add("@IdCliente", _clienteSelecionado.PessoaCliente.IdCliente);

                    _listaConsultaCTeSaida = new VendasCTeProc().GetParam(parameters);

                    // A null list and an empty list both take the else branch, hiding the grid and
                    // showing the empty label.
                    if (_listaConsultaCTeSaida?.Count > 0)
                    {
                        gridControlCTe.DataSource = _listaConsultaCTeSaida;
                        gridControlCTe.Visible = true;
                        labelNadaEncontrado.Visible = false;
                        labelQtd.Text = $"{_listaConsultaCTeSaida?.Count}";
                        FormatarGridCTe();
                    }
                    else
                    {
                        gridControlCTe.Visible = false;
                        labelNadaEncontrado.Visible = true;
                        labelQtd.Text = "0";
                    }
                    TelaEspera.TelaEspera.Fechar();
                }
                catch (Exception ex)
                {
                    // Logged here and again by the outer catch; the wait screen is closed before
                    // rethrowing.
                    LogPdv.Instance.Error(ex);
                    TelaEspera.TelaEspera.Fechar();
                    throw;
                }
            }
            catch (Exception e)
            {
                // The exception is swallowed, so the grid and count keep whatever they showed
                // before the failed query.
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Expects the result rows to expose nCT, serie, dhEmi and id; any failure is logged,
        /// rethrown and ends in CarregarNotas's catches.
        /// </summary>
        private void FormatarGridCTe()
        {
            try
            {
                this.gridViewCTe.OcultarColunas();
                this.gridViewCTe.EfeitoZebra();

                this.gridViewCTe.Columns["nCT"].VisibleIndex = 1;
                this.gridViewCTe.Columns["serie"].VisibleIndex = 2;
                this.gridViewCTe.Columns["dhEmi"].VisibleIndex = 3;
                this.gridViewCTe.Columns["id"].VisibleIndex = 4;

                this.gridViewCTe.Columns["nCT"].Width = 50;
                this.gridViewCTe.Columns["serie"].Width = 50;
                this.gridViewCTe.Columns["dhEmi"].Width = 100;
                this.gridViewCTe.Columns["id"].Width = 420;

                this.gridViewCTe.Columns["id"].Caption = "Chave";
                this.gridViewCTe.Columns["serie"].Caption = "Série";
                this.gridViewCTe.Columns["dhEmi"].Caption = "Data Emissão";                
                this.gridViewCTe.Columns["nCT"].Caption = "Número";

                this.gridViewCTe.Columns["dhEmi"].DisplayFormat.FormatType = FormatType.DateTime;
                // Shows day/month/year with 24-hour hours and minutes.
                this.gridViewCTe.Columns["dhEmi"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";

            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw e;
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void FormListaNFeCTe_Load(object sender, EventArgs e)
        {
            // If the access check fails, nothing is loaded and the grid stays empty.
            if (!ValidarAcesso.ValidarForm(this))
            {
                return;
            }
            if (LicencaAtivacao.ProdutoModuloMDFe)
            {
                if (LicencaAtivacao.ProdutoPro || LicencaAtivacao.ProdutoBasico)
                {
                    CarregarNotas();
                }
            }
            else
            {
                CarregarNotas();
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Collects the ticked rows by row handle; with nothing ticked it still closes, leaving an
        /// empty list. The list is filled before the closing prompt, so declining the prompt keeps
        /// the form open with the list already set.
        /// </summary>
        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            try
            {
                _listaCTeSelecionados = new List<VendasCTeProc>();

                if (this.gridViewCTe.SelectedRowsCount > 0)
                {
                    foreach (var linhaGrid in this.gridViewCTe.GetSelectedRows())
                    {
                        VendasCTeProc vendasCTeProc = (VendasCTeProc)this.gridViewCTe.GetRow(linhaGrid);
                        _listaCTeSelecionados.Add(vendasCTeProc);
                    }
                }
                FormDescartavel.LiberarSaidaForm(this);
                this.Close();
            }
            catch (Exception ex)
            {

                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewNotas_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (this.gridViewCTe.SelectedRowsCount > 0)
            {
                Estilo.Estilo.BtnSelecionar(ButtonConfirmar);
            }
            else
            {
                // When the last row is unticked, any active grid filter is cleared and the grid is
                // rebound to the last query result.
                Estilo.Estilo.BtnDesativado(ButtonConfirmar);
                this.gridViewCTe.ActiveFilterCriteria = null;
                gridControlCTe.DataSource = _listaConsultaCTeSaida;
                this.gridViewCTe.RefreshData();
            }
        }

        /// <summary>
        /// Keys reach this handler first because the form has KeyPreview on; Escape goes through
        /// the FormClosing prompt like any other close.
        /// </summary>
        private void FormListaNFeCTe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode.Equals(Keys.F3))
            {
                CarregarNotas();
            }
        }

        /// <summary>
        /// Toggles the client filter: with none set, a modal client search opens and cancelling it
        /// leaves the filter unchanged; with one set, it is cleared. Either way the grid is not
        /// reloaded until the next filter.
        /// </summary>
        private void ButtonSelecionarFornecedor_Click(object sender, EventArgs e)
        {
            try
            {
                if (_clienteSelecionado == null)
                {
                    var tela = new FormPesquisarCliente(true, false);
                    tela.ShowDialog();
                    if (tela.ClienteSelecionado == null)
                    {
                        return;
                    }
                    _clienteSelecionado = tela.ClienteSelecionado;
                    TextBoxFornecedor.Text = _clienteSelecionado.Pessoa.RazaoSocial;
                    ButtonSelecionarFornecedor.BtnImageRemover();
                }
                else
                {
                    ButtonSelecionarFornecedor.BtnImageBuscar();
                    _clienteSelecionado = null;
                    TextBoxFornecedor.Clear();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewNotas_DoubleClick(object sender, EventArgs e)
        {

        }

        private void FormPesquisaCTe_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close, whether from Sair, Escape or Confirm; any answer other than
            // Yes cancels the close.
            DialogResult resultado = MessageBoxPDV.Pergunta("Deseja realmente sair?", null,
            MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar");
            if (!resultado.Equals(DialogResult.Yes))
            {
                e.Cancel = true;
            }
        }
    }
}
