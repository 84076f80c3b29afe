/*
 * Barcode kinds numbered 0 to 10, then Auto at 11 and Fit at 12, each with display text in
 * Description.
 */
using System.ComponentModel;

namespace OBTETIX.Model.Etiquetas.NoDB
{
    public enum EtqTipoBarras
    {
        [Description("Ean 13")]
        EAN13 = 0,
        [Description("Ean 8")]
        EAN8 = 1,
        [Description("Padrão")]
        STANDARD = 2,
        [Description("Intercalar")]
        INTERLEAVED = 3,
        [Description("Code 128")]
        CODE128 = 4,
        [Description("Code 39")]
        CODE39 = 5,
        [Description("Code 93")]
        CODE93 = 6,
        [Description("UPCA")]
        UPCA = 7,
        [Description("CODABAR")]
        CODABAR = 8,
        [Description("MSI")]
        MSI = 9,
        [Description("Code 11")]
        CODE11 = 10,

        /// <summary>
        /// Auto and Fit have no aliases; the names below only reuse values between 2 and 10.
        /// </summary>
        [Description("Automático")]
        Auto = 11,
        [Description("Ajustado")]
        Fit = 12,
        // Names the label printing uses.
        Standard = STANDARD,
        /// <summary>
        /// Because ITF and INTERLEAVED share 3, Enum.ToString may return either name.
        /// </summary>
        ITF = INTERLEAVED,
        Code128 = CODE128,
        Code39 = CODE39,
        Code93 = CODE93,
        Codabar = CODABAR,
        Code11 = CODE11

    }
}
