/*
 * Renders an NFC-e DANFE from an nfeProc with the DanfeNFCeA4 layout, adding a QR code image, a
 * copy label (via), the discount-display setting and the configured logo. The constructor builds
 * the report and immediately generates its pages with CreateDocument. Imprimir and Designer clear
 * the report parameters and regenerate before acting, and Preview shows the pages already
 * generated. Building the report changes the caller's proc, because semicolons in infCpl are
 * replaced by line breaks.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using NFe.Classes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Properties;
using OBTETIX.Model.Configuracao;
using OBTETIX.QRCode;
using System;
using System.Collections.Generic;
using System.IO;

namespace OBTETIX.DanfeNFCe
{
    public class DanfeNFCeA4
    {
        /// <summary>
        /// Report produced by GerarRelatorio. It is never null after the constructor returns.
        /// </summary>
        XtraReport _relatorio;

        /// <summary>
        /// via defaults to the consumer copy label and is passed to the layout unchanged.
        /// </summary>
        public DanfeNFCeA4(nfeProc proc, string via = "Via do Consumidor")
        {
            _relatorio = GerarRelatorio(proc, via);
            // GerarRelatorio returns null only for a null proc, and that case surfaces here as an
            // exception.
            if (_relatorio == null)
                throw new Exception("Informe o tipo do relatorio");
            // The pages are generated up front, so Preview can show them without another
            // CreateDocument call.
            _relatorio.CreateDocument();
        }

        private XtraReport GerarRelatorio(nfeProc proc, string via)
        {
            try
            {
                if (proc == null)
                    return null;

                MemoryStream layout = new MemoryStream(Resources.DanfeNFCeA4);
                _relatorio = new DevExpress.XtraReports.UI.XtraReport();
                _relatorio.LoadLayout(layout);
                //Gambiarra monstra kkkkkkkkkk
                if (!string.IsNullOrEmpty(proc?.NFe?.infNFe?.infAdic?.infCpl))
                {
                    // Each semicolon in the additional information becomes a line break, so "A;B"
                    // prints as A and B on separate lines. This writes to the caller's proc
                    // object.
                    proc.NFe.infNFe.infAdic.infCpl = proc.NFe.infNFe.infAdic.infCpl.Replace(";", "\n");
                }

                if (!string.IsNullOrEmpty(proc?.NFe?.infNFeSupl?.qrCode) && !string.IsNullOrEmpty(proc?.NFe?.infNFe?.infAdic?.infCpl))
                {
                    proc.NFe.infNFe.infAdic.infCpl = proc.NFe.infNFe.infAdic.infCpl.Replace(";", "\n");
                }

                //Gerar Qr code
                var addInformation = new
                {
                    doc = proc,
                    qrCode = QrCode.GerarQrCode(110, 110, proc?.NFe?.infNFeSupl?.qrCode),
                    via = via,
                    MostrarDesconto = ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_MostrarDesconto ?? true,
                    logoNFe = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe)
                };

                _relatorio.DataSource = new List<object>() { addInformation };
                // Stops the report from prompting for parameter values before it is displayed or
                // printed.
                _relatorio.RequestParameters = false;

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
                // Parameters are cleared and, after the printer-name check, the pages are
                // regenerated, so the print comes from the report as it is at that moment.
                _relatorio.Parameters.Clear();
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;
                // A null or empty printer name returns without printing or regenerating the pages.
                if (string.IsNullOrEmpty(nomeImpressora))
                    return;
                _relatorio.CreateDocument();
                _relatorio.Print(nomeImpressora);
            }
            catch (System.Exception ex)
            {
                // The exception is logged and then rethrown to the caller.
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        public void Designer()
        {
            try
            {
                // Parameters are cleared and the pages are regenerated before the designer opens,
                // the same as for printing.
                _relatorio.Parameters.Clear();
                _relatorio.CreateDocument();
                DevExpress.XtraReports.UI.XtraReportDesignerExtensions.ShowRibbonDesignerDialog(_relatorio);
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
                DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowRibbonPreviewDialog(_relatorio);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
