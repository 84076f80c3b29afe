using System.ComponentModel;

namespace OBTETIX.Model.Etiquetas
{
    /// <summary>
    /// Texto is 0, so a default line type is text.
    /// </summary>
    public enum EtiquetaTipoLinha
    {
        [Description("Texto")]
        Texto = 0,
        [Description("Barras")]
        Barras = 1,
        [Description("Caixa")]
        Caixa = 2,
        [Description("Linha")]
        Linha = 3
    }
}
