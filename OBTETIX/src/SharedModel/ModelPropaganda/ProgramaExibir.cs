using System.ComponentModel;

namespace OBTETIX.SharedModel.ModelPropaganda
{
    public enum ProgramaExibir
    {
        [Description("Todos")]
        Todos = 0,
        /// <summary>
        /// The Description shows a product name, not the member name PDV.
        /// </summary>
        [Description("OBTETIX")]
        PDV = 1,
        [Description("IXBETIA Farma")]
        Farma = 2,
        [Description("IXBETIA API Servico")]
        APIServico = 3,

        [Description("Parkana")]
        Parkana = 4,
        // Names other screens use for the same values.
        Farmacia = Farma,
        ApiServico = APIServico
    }
}
