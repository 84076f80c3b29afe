/*
 * Lists the correction-letter events recorded for one NF-e access key and lets the user filter
 * them by status, create a new one, open one, or print one. One constructor takes a stored sale
 * and the other takes an nfeProc, and each sets exactly one of the two source fields. Consultar,
 * Novo and the print handler all branch on which field is non-null. Every modal FormCartaCorrecao
 * dialog is followed by Consultar, so the grid is reloaded after the user may have changed data.
 * Printing combines the NF-e document with the event XML of the focused grid row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Venda;
using OBTETIX.TelaEspera;
using DFe.Utils;
using Dapper;
using NFe.Classes;
using NFe.Classes.Servicos.Consulta;
using NFe.Danfe.Base.NFe;
using NFe.Danfe.Fast.NFe;
using OBTETIX.Configuracao;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.Telas.NFe_NFCe.CartaCorrecao
{
    public partial class FormListaCartaCorrecao : Form
    {
        /// <summary>
        /// Null or empty means no status filter. The legend label handlers set it to "Autorizadas"
        /// or "Rejeitada", and Consultar turns that into a matching boolean query parameter.
        /// </summary>
        private string _statusConsultar;
        /// <summary>
        /// Only one of these two fields is set, depending on the constructor used; the other stays
        /// null and selects the branch taken everywhere else.
        /// </summary>
        private readonly Model.ModelNoBD.VendaCompleta _vendaAtual;
        private readonly nfeProc _nfeProc;

        /// <summary>
        /// Reads the key from the sale's stored NF-e record. If the first query returns no rows,
        /// Novo opens the new-letter dialog at once and then queries again.
        /// </summary>
        public FormListaCartaCorrecao(Model.ModelNoBD.VendaCompleta vendaAtual)
        {
            InitializeComponent();

            _vendaAtual = vendaAtual;
            textBoxChave.Text = _vendaAtual.VendasNFeProc.ChaveNFe;

            Estilo.Estilo.BtnFechar(BtnSair);

            // Printing stays styled as disabled until EstilizarBotoes sees a selected row.
            Estilo.Estilo.BtnDesativado(buttonImprimir);

            // Frames the "Todas" label because the filter starts empty, which means unfiltered.
            AcertarBordaLabel(labelLegendaTodas);

            Consultar();

            if (gridViewCartaCorrecao.RowCount.Equals(0))
                Novo();
        }

        /// <summary>
        /// Takes the key from infNFe.Id with the "NFe" prefix removed, so "NFe3519…" becomes
        /// "3519…". If no rows are found, it opens the new-letter dialog and queries again.
        /// </summary>
        public FormListaCartaCorrecao(nfeProc nfeProc)
        {
            InitializeComponent();

            _nfeProc = nfeProc;
            textBoxChave.Text = nfeProc.NFe.infNFe.Id.Replace("NFe", string.Empty);

            Estilo.Estilo.BtnFechar(BtnSair);

            Estilo.Estilo.BtnDesativado(buttonImprimir);

            AcertarBordaLabel(labelLegendaTodas);

            Consultar();

            if (gridViewCartaCorrecao.RowCount.Equals(0))
            {
                var cartaCorrecao = new FormCartaCorrecao(nfeProc);
                cartaCorrecao.ShowDialog();

                Consultar();
            }
        }

        /// <summary>
        /// Builds the Dapper parameters from the key and the current filter, loads matching events
        /// through VendasNFeProcEvento.GetParam, and shows either the grid or the "nothing found"
        /// label with the row count. Any exception is logged and the wait screen is closed, so a
        /// failure leaves the previous grid contents in place.
        /// </summary>
        private void Consultar()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Buscando ...");

                var dynamicParameters = new DynamicParameters();
                if (_nfeProc == null)
                {
                    dynamicParameters.Add(name: "@chNFe",
                        value: _vendaAtual.VendasNFeProc.ChaveNFe);
                }
                else
                {
                    // Removes both the "NFE" and "NFe" spellings of the prefix, so either form
                    // yields the bare key.
                    dynamicParameters.Add(name: "@chNFe",
                        value: _nfeProc.NFe.infNFe.Id.Replace("NFE", string.Empty).Replace("NFe", string.Empty));
                }

                // Any other non-empty value matches no case and adds no flag, so the query runs
                // unfiltered.
                if (!string.IsNullOrEmpty(_statusConsultar))
                {
                    switch (_statusConsultar)
                    {
                        case "Autorizadas":
                            dynamicParameters.Add("@Autorizadas", true);
                            break;

                        case "Rejeitada":
                            dynamicParameters.Add("@Rejeitada", true);
                            break;
                    }
                }

                var obj = new VendasNFeProcEvento().GetParam(dynamicParameters);
                if (obj?.Count > 0)
                {
                    // Counts only rows with a protocol number, meaning protocolled events. At 20
                    // or more such rows, the new-letter button is styled as disabled.
                    if (obj != null && obj.Count(x => !string.IsNullOrEmpty(x.NProt)) >= 20)
                    {
                        Estilo.Estilo.BtnDesativado(buttonNovo);
                    }

                    // The data source must be bound before FormatarGrid, because FormatarGrid
                    // looks up columns by name and they exist only after binding.
                    gridControlCartaCorrecao.DataSource = obj;

                    gridControlCartaCorrecao.Visible = true;
                    labelNadaEncontrado.Visible = false;

                    FormatarGrid();

                    labelQuantidadeListada.Text = $"{obj.Count}";
                }
                else
                {
                    gridControlCartaCorrecao.Visible = false;
                    labelNadaEncontrado.Visible = true;

                    labelQuantidadeListada.Text = "0";
                }

                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Hides columns through the OcultarColunas extension, then gives four columns VisibleIndex
        /// 1 to 4 along with widths and captions. The names must match VendasNFeProcEvento
        /// properties; an unknown name throws, and the exception is logged with the remaining
        /// settings left unapplied.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                gridViewCartaCorrecao.OcultarColunas();
                gridViewCartaCorrecao.EfeitoZebra();
                gridViewCartaCorrecao.BloquearEdicao();

                gridViewCartaCorrecao.Columns["NumeroSequencial"].VisibleIndex = 1;
                gridViewCartaCorrecao.Columns["NProt"].VisibleIndex = 2;
                gridViewCartaCorrecao.Columns["ChNFe"].VisibleIndex = 3;
                gridViewCartaCorrecao.Columns["XMotivo"].VisibleIndex = 4;

                gridViewCartaCorrecao.Columns["NumeroSequencial"].Width = 15;
                gridViewCartaCorrecao.Columns["NProt"].Width = 50;
                gridViewCartaCorrecao.Columns["XMotivo"].Width = 80;
                gridViewCartaCorrecao.Columns["ChNFe"].Width = 150;

                gridViewCartaCorrecao.Columns["ChNFe"].Caption = "Chave";
                gridViewCartaCorrecao.Columns["NProt"].Caption = "Protocolo";
                gridViewCartaCorrecao.Columns["XMotivo"].Caption = "Início";
                gridViewCartaCorrecao.Columns["NumeroSequencial"].Caption = "N°";



            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void buttonNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        /// <summary>
        /// Opens the new-letter dialog using whichever source this form was built from, then
        /// refreshes the list.
        /// </summary>
        private void Novo()
        {
            if (_vendaAtual != null)
            {
                var f = new FormCartaCorrecao(_vendaAtual);
                f.ShowDialog();
            }
            else
            {
                var f = new FormCartaCorrecao(_nfeProc);
                f.ShowDialog();
            }
            Consultar();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reacts only to a double-click. It opens the focused event in FormCartaCorrecao and then
        /// refreshes; on the nfeProc path, _vendaAtual is passed as null.
        /// </summary>
        private void gridViewCartaCorrecao_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks != 2)
                return;

            var f = (VendasNFeProcEvento)gridViewCartaCorrecao.GetFocusedRow();

            if (f != null)
            {
                var form = new FormCartaCorrecao(f, _vendaAtual);
                form.ShowDialog();

                Consultar();
            }
        }

        /// <summary>
        /// Runs the access check once the form loads.
        /// </summary>
        private void FormListaCartaCorrecao_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
        }

        /// <summary>
        /// Each legend handler sets the filter, moves the frame to its own label and queries again.
        /// </summary>
        private void labelLegendaAbertas_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Autorizadas";
            AcertarBordaLabel(labelLegendaAutorizadas);
            Consultar();
        }


        private void labelLegendaTodas_Click(object sender, EventArgs e)
        {
            _statusConsultar = string.Empty;
            AcertarBordaLabel(labelLegendaTodas);
            Consultar();
        }

        private void labelLegendaEmAndamento_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Rejeitada";
            AcertarBordaLabel(labelLegendaRejeitadas);
            Consultar();
        }

        /// <summary>
        /// Clears all three legend borders before framing the given label, so exactly one label is
        /// framed at a time.
        /// </summary>
        private void AcertarBordaLabel(Label label)
        {
            labelLegendaAutorizadas.BorderStyle = BorderStyle.None;
            labelLegendaRejeitadas.BorderStyle = BorderStyle.None;
            labelLegendaTodas.BorderStyle = BorderStyle.None;

            label.BorderStyle = BorderStyle.FixedSingle;
        }


        /// <summary>
        /// Runs for each cell. Rows without a protocol number are drawn IndianRed and rows with one
        /// are drawn Green; a failed cast or lookup is logged and leaves the default colour.
        /// </summary>
        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(((VendasNFeProcEvento)((DevExpress.XtraGrid.Views.Grid.GridView)sender)
                    .GetRow(e.RowHandle)).NProt))
                    e.Appearance.ForeColor = System.Drawing.Color.IndianRed;
                else
                    e.Appearance.ForeColor = System.Drawing.Color.Green;

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            EstilizarBotoes();
        }

        /// <summary>
        /// The view allows checkbox multi-selection, but this handler unselects every selected row
        /// other than the focused one, so effectively one row stays selected. The print button is
        /// styled as active only when the selection count was above zero.
        /// </summary>
        private void EstilizarBotoes()
        {
            if (gridViewCartaCorrecao.SelectedRowsCount > 0)
            {
                foreach (var handle in gridViewCartaCorrecao.GetSelectedRows())
                {
                    if (gridViewCartaCorrecao.IsRowSelected(handle))
                    {
                        if (!gridViewCartaCorrecao.FocusedRowHandle.Equals(handle))
                        {
                            gridViewCartaCorrecao.UnselectRow(handle);
                        }
                    }
                }

                Estilo.Estilo.BtnAzulEscuro(buttonImprimir);
            }
            else
            {
                Estilo.Estilo.BtnDesativado(buttonImprimir);
            }
        }

        private void LabelAdministrarAcessos_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// KeyPreview is enabled on the form, so Escape reaches this handler even while a child
        /// control has focus.
        /// </summary>
        private void FormListaCartaCorrecao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }

        /// <summary>
        /// Uses the sale's stored nfeProc XML when a sale is present, otherwise the held nfeProc.
        /// It pairs that with the focused row's event XML, or null when no row is focused. Any
        /// failure shows a warning and is logged.
        /// </summary>
        private void buttonImprimirDANFE_Click(object sender, EventArgs e)
        {
            try
            {
                var linhaAtual = (VendasNFeProcEvento)gridViewCartaCorrecao.GetFocusedRow();

                var nfeProc = _vendaAtual != null
                    ? FuncoesXml.XmlStringParaClasse<nfeProc>(_vendaAtual.VendasNFeProc.XMLNFeProc)
                    : _nfeProc;

                var eventoProc = linhaAtual != null
                    ? FuncoesXml.XmlStringParaClasse<procEventoNFe>(linhaAtual.XML_ProcEventos)
                    : null;

                var danfeBase = new DanfeFrEvento(nfeProc, eventoProc,
                    new ConfiguracaoDanfeNfe(Model.Configuracao.ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.Logomarca, true,
                        false, false), "Exemplo Sistemas");
                danfeBase.Visualizar(true);
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Atencao("Ocorreu um comportamento enesperado ao tentar imprimir a carta de correção!");
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
