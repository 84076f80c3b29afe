/*
 * Builds a DevExpress card-listing report for a date range, then prints it, previews it or opens
 * it in the designer. The constructor runs GerarRelatorio, which gets a print type from Util and
 * loads the layout from embedded resource bytes. It then binds one record holding the list, the
 * dates, the selected company and the logo, and renders the pages once. Imprimir later uses the
 * printer, preview flag and copy count that were captured while the constructor ran.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ConsultaCartaoBandeiraModel;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.TelaEspera;
using OBTETIX.Util.ImpressaoUtil;
using System;
using System.Collections.Generic;
using System.IO;

namespace OBTETIX.ImpressaoDocumento.CartaoNota
{
    public class NotaListaCartao : INota
    {

        /// <summary>
        /// Copied from Util.Visualizar while the report is built; when true, Imprimir shows the
        /// preview and does not print.
        /// </summary>
        public bool Visualizar { get; private set; }

        /// <summary>
        /// Stays null when the print-type choice falls into the default case; Imprimir then returns
        /// without doing anything.
        /// </summary>
        XtraReport _relatorio;
        
        object _resourceAtual;
        /// <summary>
        /// Starts at 1 and is overwritten by Util.Copias in both the A4 and the Cupom branch.
        /// </summary>
        private int Copias = 1;
      

        /// <summary>
        /// When not empty, this takes precedence over the printer name passed to Imprimir.
        /// </summary>
        private string ImpressoraSelecionada;

        public NotaListaCartao(List<ConsultaCartaoBandeira> lista, DateTime dataIni, DateTime dataFim)
        {
           _relatorio = this.GerarRelatorio(lista,dataIni, dataFim);
            if (_relatorio == null)
                return;
            // Renders the pages right away; this is skipped when no report was produced.
            _relatorio.CreateDocument();
        }

        private XtraReport GerarRelatorio(List<ConsultaCartaoBandeira> lista, DateTime dataIni, DateTime dataFim)
        {
            try
            {


                string nom = $"Lista de Cartões";
                TipoImpressao tipo = TipoImpressao.A4;
                // A4 is offered as the default. The value returned picks the branch below, and
                // Util.Impressora, Visualizar and Copias are only read after this call returns.
                var escolha = Util.SelecionarTipoImpresao(nom,tipo);
                ImpressoraSelecionada = Util.Impressora;
                MemoryStream ms = null;
                // A4 and Cupom load the same layout bytes; any other value returns null.
                switch (escolha)
                {
                    case TipoImpressao.A4:
                        ms = new MemoryStream(Properties.Resources.NotaListaCartao);
                        _resourceAtual = "NotaListaCartao.repx";
                        Visualizar = Util.Visualizar;
                        this.Copias = Util.Copias;
                        break;
                    case TipoImpressao.Cupom:
                        ms = new MemoryStream(Properties.Resources.NotaListaCartao);
                        _resourceAtual = "NotaListaCartao.repx";
                        Visualizar = Util.Visualizar;
                        this.Copias = Util.Copias;
                        break;
                    default:
                        return null;
                }
                _relatorio = new XtraReport();
                _relatorio.LoadLayout(ms);
                // The single data record. Its property names are what the layout can bind to, and
                // the logo is the base64 LogoNFe setting converted to bytes.
                var notaLista = new
                {
                    Cartoes = lista,
                    DataInicio = dataIni,
                    DataFinal = dataFim,
                    Empresa = ConfiguracaoSistema.EmpresaSelecionada,
                    ImagemLogo = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe)
                };

               
                // The true argument makes the search reach nested controls; when no control has
                // this name, the image step is skipped.
                DevExpress.XtraReports.UI.XRPictureBox logoPdv = (DevExpress.XtraReports.UI.XRPictureBox)((DevExpress.XtraReports.UI.XRControl)_relatorio).FindControl("pictureBoxLogoPdv", true);
                if (logoPdv != null)
                {
                    logoPdv.Image = Properties.Resources.LogoPdv;
                }


                // A one-element list gives the report exactly one record to iterate.
                _relatorio.DataSource = new List<object>() { notaLista };
                // Stops DevExpress from prompting for parameter values when the document is
                // created.
                _relatorio.RequestParameters = false;

                // Cupom alone gets the extra adjustments; with compression enabled, _relatorio is
                // replaced by the report that Comprimir returns.
                if (escolha == TipoImpressao.Cupom)
                {
                    ValidarTarja.Validar(_relatorio);
                    if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
                    {
                        _relatorio = ComprimirImpressao.Comprimir(_relatorio);
                    }
                }


                return _relatorio;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public void Imprimir(string nomeImpressora)
        {
            try
            {
                if (_relatorio == null)
                    return;

                // Closes the wait screen before showing the preview, then returns without
                // printing.
                if (Visualizar)
                {
                    TelaEspera.TelaEspera.Fechar();
                    this.Preview();
                    return;
                }

                this._relatorio.Parameters.Clear();

                // A printer captured during construction overrides the argument; the argument is
                // only used when that capture is empty.
                if (!string.IsNullOrEmpty(ImpressoraSelecionada))
                    nomeImpressora = this.ImpressoraSelecionada;

                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;
                // When neither source gives a printer name, the method returns silently.
                if (string.IsNullOrEmpty(nomeImpressora)) return;
                
                _relatorio.CreateDocument();

                // Prints Copias times: with Copias = 3 the loop runs for i = 1, 2, 3, and a value
                // of 0 or less prints nothing.
                for (int i = 1; i <= Copias; i++)
                {
                    _relatorio.Print(nomeImpressora);
                }

            }
            catch (System.Exception ex)
            {
                // Logs the failure before rethrowing it to the caller.
                LogPdv.Instance.Error(ex);
                throw ex;
            }


        }

        public void Designer()
        {
            try
            {
                // Clears parameters and renders again before opening the ribbon designer on this
                // same report instance.
                this._relatorio.Parameters.Clear();

                _relatorio.CreateDocument();
                _relatorio.ShowRibbonDesignerDialog();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public void Preview()
        {
            try
            {
                // Shows the already rendered document; Imprimir also calls this when Visualizar is
                // true.
                _relatorio.ShowRibbonPreviewDialog();
            }
            catch (System.Exception ex)
            {

                throw ex;
            }
        }
    }
}
