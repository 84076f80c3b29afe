/*
 * Plain holder of the last chosen group and report ids and the list of ParametroRelatorio values
 * last used.
 */
using OBTETIX.Model.ModelNoBD;
using System.Collections.Generic;

namespace OBTETIX.Model.Configuracao
{
    public class ParametrosRelatorio
    {
        public string IdUltimoGrupo { get; set; }
        public string IdUltimoRelatorio { get; set; }
        public List<ParametroRelatorio> UltimosParametros { get; set; }
    }
}
