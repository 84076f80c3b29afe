/*
 * Kinds 0 to 3 with Description text; alias Alerta equals Erro (0), not Atencao, and Informativo
 * equals Informacao (3).
 */
using System.ComponentModel;

namespace OBTETIX.SharedModel.ModelPropaganda
{
    public enum TipoAviso
    {
        [Description("Erro")]
        Erro = 0,
        [Description("Atenção")]
        Atencao = 1,
        [Description("Sucesso")]
        Sucesso = 2,
        [Description("Informação")]
        Informacao = 3,

        // Names the back office uses.
        Alerta = Erro,
        Informativo = Informacao
    }
}
