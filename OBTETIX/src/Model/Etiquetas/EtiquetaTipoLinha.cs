/*
 * Line kinds 0 to 3 with Description text; the upper-case names are aliases without Description.
 */
using System.ComponentModel;

namespace OBTETIX.Model.Etiquetas
{
    public enum EtiquetaTipoLinha
    {
        [Description("Texto")]
        Texto = 0,
        [Description("Barras")]
        Barras = 1,
        [Description("Caixa")]
        Caixa = 2,
        [Description("Linha")]
        Linha = 3,

        // Names the label layouts use.
        TEXTO = Texto,
        BARRAS = Barras,
        /// <summary>
        /// CÓDIGO__DE__BARRAS, like BARRAS, equals Barras (1).
        /// </summary>
        CÓDIGO__DE__BARRAS = Barras,
        CAIXA = Caixa,
        RETANGULO = Caixa,
        LINHA = Linha
    }
}
