/*
 * Renders an NFC-e DANFE from an nfeProc with the DanfeNFCePDV6cm layout, and otherwise follows
 * the same steps and data as the A4 version. The data row carries the proc, a QR code image, the
 * copy label (via), the discount-display setting and the configured logo. The constructor builds
 * the report and generates its pages at once. Imprimir and Designer clear the parameters and
 * regenerate first, and Preview uses the pages already generated. The caller's proc is changed,
 * because semicolons in infCpl become line breaks.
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
    public class DanfeNFCePDV6cm
    {
        /// <summary>
        /// Report produced by GerarRelatorio. It is never null after the constructor returns.
        /// </summary>
        XtraReport _relatorio;

        /// <summary>
        /// via defaults to the consumer copy label and is shown as given.
        /// </summary>
        public DanfeNFCePDV6cm(nfeProc proc, string via = "Via do Consumidor")
        {
            _relatorio = GerarRelatorio(proc, via);
            // The only way GerarRelatorio returns null is a null proc, and this turns that case
            // into an exception.
            if (_relatorio == null)
                throw new Exception("Informe o tipo do relatorio");
            // The pages are generated up front, so Preview can show them directly.
            _relatorio.CreateDocument();
        }

        private XtraReport GerarRelatorio(nfeProc proc, string via)
        {
            try
            {
                if (proc == null)
                    return null;

                MemoryStream layout = new MemoryStream(Resources.DanfeNFCePDV6cm);
                _relatorio = new DevExpress.XtraReports.UI.XtraReport();
                _relatorio.LoadLayout(layout);
                //Gambiarra monstra kkkkkkkkkk
                if (!string.IsNullOrEmpty(proc?.NFe?.infNFe?.infAdic?.infCpl))
                {
                    // Each semicolon in the additional information becomes a line break, so "X;Y"
                    // prints on two lines on the receipt. This changes the caller's proc object.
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
                // Disables the parameter prompt, so display and printing do not stop to ask for
                // values.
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
                // regenerated, so the print reflects the report as it is at this moment.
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
                // as in Imprimir.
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
