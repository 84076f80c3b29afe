/*
 * Prints A4 documents from the DocumentoA4 layout in one of two modes. The text constructor binds
 * a string as the texto member of a single data row. The parameterless constructor clears
 * PanelPrincipal so callers can fill it with their own controls through AddControl. Relatorio is
 * public, so callers can also change the report directly before printing, previewing or opening
 * the designer.
 */
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.IO;

namespace OBTETIX.ImpressaoDocumento
{
    public class DocumentoA4 : INota
    {
        /// <summary>
        /// Public field that holds the built report. Callers may read or change it.
        /// </summary>
        public XtraReport Relatorio;

        /// <summary>
        /// Text mode. With null or empty text, Relatorio ends up null.
        /// </summary>
        public DocumentoA4(string texto)
        {
            Relatorio = GerarDocumento(texto);
        }

        /// <summary>
        /// Empty mode, meant to be followed by AddControl calls.
        /// </summary>
        public DocumentoA4()
        {
            Relatorio = GerarDocumentoVazio();
        }

        private XtraReport GerarDocumento(string texto)
        {
            try
            {
                // Null or empty text returns null without loading the layout.
                if (string.IsNullOrEmpty(texto))
                    return null;

                MemoryStream layout = new MemoryStream(Properties.Resources.DocumentoA4);
                Relatorio = new DevExpress.XtraReports.UI.XtraReport();
                Relatorio.LoadLayout(layout);

                // texto is the member the layout binds to.
                Relatorio.DataSource = new List<object>() { new { texto = texto } };
                return Relatorio;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private XtraReport GerarDocumentoVazio()
        {
            try
            {
                MemoryStream layout = new MemoryStream(Properties.Resources.DocumentoA4);
                Relatorio = new DevExpress.XtraReports.UI.XtraReport();
                Relatorio.LoadLayout(layout);

                // The search covers nested controls. The layout must contain a control named
                // PanelPrincipal for the Clear call to work.
                var panel = Relatorio.FindControl("PanelPrincipal", true);
                // Removes the layout's own contents from the panel, so only controls added later
                // through AddControl are printed.
                panel.Controls.Clear();
                return Relatorio;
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
                Relatorio.ShowPrintMarginsWarning = false;
                Relatorio.ShowPreviewMarginLines = false;
                Relatorio.ShowPrintStatusDialog = false;

                // A null or empty printer name returns without printing.
                if (string.IsNullOrEmpty(nomeImpressora))
                    return;

                Relatorio.Print(nomeImpressora);
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        public void Designer()
        {
            try
            {
                DevExpress.XtraReports.UI.XtraReportDesignerExtensions.ShowRibbonDesignerDialog(Relatorio);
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
                DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowRibbonPreviewDialog(Relatorio);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds the control to PanelPrincipal in call order. Any exception is only logged, so a
        /// failed add leaves the report unchanged and the caller gets no error.
        /// </summary>
        public void AddControl(XRControl control)
        {
            try
            {
                var panel = Relatorio.FindControl("PanelPrincipal", true);
                panel.Controls.Add(control);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
