/*
 * Returns the installed printer names in the order PrinterSettings.InstalledPrinters gives them.
 * Any failure is logged and yields an empty list, so the result is never null.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Configuracao
{
    public static class ImpressoraUtil
    {
        public static List<string> ImpressorasInstaladas()
        {
            try
            {
                List<string> ListaImpressora = new List<string>();

                foreach (string strPrinter in PrinterSettings.InstalledPrinters)
                {
                    ListaImpressora.Add(strPrinter);
                }

                return ListaImpressora;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return new List<string>();
            }
        }
    }
}
