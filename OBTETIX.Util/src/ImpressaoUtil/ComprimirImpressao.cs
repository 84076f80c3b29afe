using System;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace OBTETIX.Util.ImpressaoUtil
{
    /// <summary>
    /// The compressed print of a receipt (setting Danfe_NFCeComprimida): every band, control and
    /// font of the report shrunk to Fator of its size, so the receipt uses less paper.
    /// </summary>
    public static class ComprimirImpressao
    {
        public const float Fator = 0.8f;
        private const float FonteMinima = 6f;

        public static XtraReport Comprimir(this XtraReport relatorio)
        {
            if (relatorio == null) return null;
            foreach (Band banda in relatorio.Bands)
            {
                banda.HeightF *= Fator;
                Reduzir(banda.Controls);
            }
            return relatorio;
        }

        private static void Reduzir(XRControlCollection controles)
        {
            foreach (XRControl controle in controles)
            {
                controle.LocationF = new PointF(controle.LocationF.X, controle.LocationF.Y * Fator);
                controle.HeightF *= Fator;
                if (controle.Font != null)
                    controle.Font = new Font(controle.Font.FontFamily, Math.Max(FonteMinima, controle.Font.Size * Fator), controle.Font.Style);
                Reduzir(controle.Controls);
            }
        }
    }
}
