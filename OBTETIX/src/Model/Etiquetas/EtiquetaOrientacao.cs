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
        EsquerdaRodape = 3,

        // Names other screens use. The unrotated label (Retrato) is anchored top left; R90 mirrors the
        // horizontal axis, R270 the vertical one and R180 both.
        DireitaCima = DireitaTopo,
        DireitaBaixo = DireitaRodape,
        EsquerdaCima = EsquerdaTopo,
        EsquerdaBaixo = EsquerdaRodape,
        Retrato = EsquerdaTopo,
        R90 = DireitaTopo,
        R180 = DireitaRodape,
        R270 = EsquerdaRodape,
        PPFB = DireitaTopo,
        PPLA = DireitaRodape,
        PPLB = EsquerdaRodape,
        CIMA_BAIXO = EsquerdaTopo,
        BAIXO_CIMA = EsquerdaRodape
    }
}
