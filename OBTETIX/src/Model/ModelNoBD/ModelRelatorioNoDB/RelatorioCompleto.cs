/*
 * Plain holder pairing a Relatorio with its RelatorioGrupo and RelatorioSubGrupo. The using alias
 * makes Relatorio resolve to the RelatorioModel type.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.RelatorioModel;

namespace OBTETIX.Model.ModelNoBD.ModelRelatorioNoDB
{
    using Relatorio = OBTETIX.Model.RelatorioModel.Relatorio;
    public class RelatorioCompleto
    {
        public Relatorio Relatorio { get; set; }
        public RelatorioGrupo Grupo { get; set; }
        public RelatorioSubGrupo SubGrupo { get; set; }
    }
}
