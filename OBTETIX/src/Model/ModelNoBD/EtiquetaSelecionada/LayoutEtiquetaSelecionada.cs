/*
 * Pairs a label layout with its layout lines so both can be passed around together as one
 * selection.
 */
using OBTETIX.Model.Etiquetas;

namespace OBTETIX.Model.ModelNoBD.EtiquetaSelecionada
{
    public class LayoutEtiquetaSelecionada
    {
        public EtiquetaLayout EtiquetaLayout { get; set; }
        public EtiquetaLayoutLinhas EtiquetaLayoutLinhas { get; set; }
    }
}
