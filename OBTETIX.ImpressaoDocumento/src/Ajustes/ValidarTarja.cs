/*
 * Removes dark backgrounds from a report by giving every control a transparent background and
 * black text, but only when the system setting ImprimirTarjaPretaCupom is false and no debugger is
 * attached.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Diagnostics;
using System.Drawing;

namespace OBTETIX.ImpressaoDocumento.Ajustes
{
    public static class ValidarTarja
    {
        public static void Validar(XtraReport _relatorio)
        {
            try
            {
                // A null setting counts as true, so the report is left unchanged.
                if (!(OBTETIX.Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.ImprimirTarjaPretaCupom ?? true)
                    && !Debugger.IsAttached)
                {
                    foreach (var sub in _relatorio.AllControls<XRControl>())
                    {
                        Validar(sub);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static void Validar(XRControl c)
        {
            try
            {
                // Both colours are overwritten whatever they were before.
                c.BackColor = Color.Transparent;
                c.ForeColor = Color.Black;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
