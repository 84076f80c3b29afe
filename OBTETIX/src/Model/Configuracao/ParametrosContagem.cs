/*
 * Plain settings holder with two boolean flags and a nullable TipoDecisaoPDV, where null means no
 * value was set.
 */
using OBTETIX.Dialogos.Model;

namespace OBTETIX.Model.Configuracao
{
    public class ParametrosContagem
    {
        public bool ContagemAutomatica { get; set; }
        public bool InclusaoAutomatica { get; set; }

        public TipoDecisaoPDV? ZerarAoConfirmar { get; set; }
    }
}
