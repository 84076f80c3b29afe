/*
 * Builds a DevExpress report of accounts payable entries for a date range from an embedded layout,
 * then previews or prints it. The constructor runs GerarRelatorio. GerarRelatorio gets the print
 * type from Util.SelecionarTipoImpresao and, right after that call, copies Util's printer name,
 * preview flag and copy count into this instance. It binds the layout to one anonymous object
 * holding the list, dates, company and logo, and for the Cupom type it validates the layout and
 * may compress it. Imprimir then uses the stored flag, printer and count to either open the
 * preview or print.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Financeiro.ContasAPagar.NoDB;
using System.Drawing.Printing;

namespace OBTETIX.ImpressaoDocumento.ContasAPagar
{
    public class NotaContasAPagar : INota
    {
        /// <summary>
        /// Report built by the constructor; Imprimir returns at once while it is null.
        /// </summary>
        private XtraReport _relatorio = null;
        private object _resourceAtual;
        /// <summary>
        /// Printer name read from Util during generation; when non-empty it replaces the name
        /// passed to Imprimir.
        /// </summary>
        private string ImpressoraSelecionada = null;
        /// <summary>
        /// When true, Imprimir opens the preview dialog instead of printing.
        /// </summary>
        public bool Visualizar { get; private set; }
        /// <summary>
        /// Number of Print calls made by Imprimir; the default 1 is overwritten by Util.Copias
        /// during generation, and a value of 0 or less prints nothing.
        /// </summary>
        private int Copias = 1;

        public NotaContasAPagar(List<ContasAPagarConsulta> lista, DateTime dataIni, DateTime dataFim)
        {
            _relatorio = GerarRelatorio(lista, dataIni, dataFim);
            if (_relatorio is null)
            {
                return;
            }
            // Builds the pages right away, so the report is ready before Imprimir, Designer or
            // Preview is called.
            _relatorio.CreateDocument();
        }
        private XtraReport GerarRelatorio(List<ContasAPagarConsulta> lista, DateTime dataIni, DateTime dataFim)
        {
            try
            {
                MemoryStream _resource;

                // A4 is the default passed to the selection; the printer, preview flag and copies
                // are read from Util only after this call.
                TipoImpressao tipo = Util.SelecionarTipoImpresao("Contas a Pagar", TipoImpressao.A4);
                this.ImpressoraSelecionada = Util.Impressora;

                _resource = new MemoryStream(ImpressaoDocumento.Properties.Resources.ContasAPagar);
                this.Visualizar = Util.Visualizar;
                this.Copias = Util.Copias;

                _relatorio = new XtraReport();
                _relatorio.LoadLayout(_resource);

                // The property names of this object are the data members the loaded layout can
                // bind to.
                var parameters = new
                {
                    itens = lista,
                    dataIni = dataIni,
                    dataFim = dataFim,
                    empresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada,
                    logoConfigSistema = ImageUtil.ImageUtil.ImageBase64ToArray(Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe)
                };

                // Wrapping the object in a one-element list gives the report a single record.
                _relatorio.DataSource = new List<Object> {parameters};
                // Stops DevExpress from asking the user for parameter values before the document
                // is built.
                _relatorio.RequestParameters = false;
                if (tipo == TipoImpressao.Cupom)
                {
                    ImpressaoDocumento.Ajustes.ValidarTarja.Validar(_relatorio);
                    var comprimido = Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida;

                    // A null setting counts as false, so compression runs only when it is
                    // explicitly true; the report returned by Comprimir replaces the current one.
                    if (comprimido ?? false)
                    {
                        _relatorio = OBTETIX.Util.ImpressaoUtil.ComprimirImpressao.Comprimir(_relatorio);
                    }
                }
                return _relatorio;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void Imprimir(string nomeImpressora)
        {
            try
            {
                if (_relatorio is null)
                {
                    return;
                }

                if (Visualizar)
                {
                    // The wait screen is closed before the modal preview dialog opens.
                    OBTETIX.TelaEspera.TelaEspera.Fechar();
                    Preview();
                }
                else
                {
                    _relatorio.Parameters.Clear();
                    if (!string.IsNullOrEmpty(this.ImpressoraSelecionada))
                    {
                        // A printer chosen during generation takes precedence over the argument.
                        nomeImpressora = this.ImpressoraSelecionada;
                    }

                    _relatorio.ShowPrintMarginsWarning = false;
                    _relatorio.ShowPreviewMarginLines = false;
                    _relatorio.ShowPrintStatusDialog = false;

                    // With no printer from either source nothing is printed and no error is
                    // raised.
                    if (string.IsNullOrEmpty(nomeImpressora))
                    {
                        return;
                    }
                    // The document is rebuilt after the parameters are cleared and is then sent
                    // once per copy; for example, Copias = 3 gives three Print calls.
                    _relatorio.CreateDocument();
                    for (int i = 1; i <= Copias; i++)
                    {
                        _relatorio.Print(nomeImpressora);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged before being rethrown to the caller.
                LogPdv.Instance.Error(e);
                throw e;
            }
        }
        public void Designer()
        {
            try
            {
                // Clears the parameters and rebuilds the document before the ribbon designer opens
                // on this report; there is no null check here, unlike Imprimir.
                _relatorio.Parameters.Clear();
                _relatorio.CreateDocument();
                _relatorio.ShowRibbonDesignerDialog();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public void Preview()
        {
            try
            {
                _relatorio.ShowRibbonPreviewDialog();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
