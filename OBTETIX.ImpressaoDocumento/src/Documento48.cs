/*
 * Prints free text through the Documento layout. The constructor binds the text as the texto
 * member of a single data row and keeps the report for Imprimir, Designer and Preview.
 */
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.IO;

namespace OBTETIX.ImpressaoDocumento
{
    public class Documento48 : INota
    {
        /// <summary>
        /// Report built in the constructor. It is null when the text was null or empty.
        /// </summary>
        XtraReport _relatorio;

        public Documento48(string texto)
        {
            _relatorio = GerarDocumento(texto);
        }

        private XtraReport GerarDocumento(string texto)
        {
            try
            {
                // With null or empty text no layout is loaded and null is returned. _relatorio
                // then holds no report for the later calls to act on.
                if (string.IsNullOrEmpty(texto))
                    return null;

                MemoryStream layout = new MemoryStream(Properties.Resources.Documento);
                _relatorio = new DevExpress.XtraReports.UI.XtraReport();
                _relatorio.LoadLayout(layout);

                // texto is the member name the layout binds to. The one-element list makes it a
                // single row.
                _relatorio.DataSource = new List<object>() { new { texto = texto } };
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
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                // A null or empty printer name returns without printing.
                if (string.IsNullOrEmpty(nomeImpressora))
                    return;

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
