using System.ComponentModel;

namespace OBTETIX.Model.Etiquetas
{
    /// <summary>
    /// Values 0 to 3 pair the right side first, then the left side, each with top before bottom.
    /// </summary>
    public enum EtiquetaOrientacao
    {
        [Description("Direita Topo")]
        DireitaTopo = 0,
        [Description("Direita Rodape")]
        DireitaRodape = 1,
        [Description("Esquerda Topo")]
        EsquerdaTopo = 2,
        [Description("Esquerda Rodape")]
        EsquerdaRodape = 3
    }
}
