/*
 * Property bag for a commission payment per IdEmpresa and IdUsuario covering Data to DataAte. The
 * Estornado flag sits beside MotivoEstorno, IdUsuarioEstorno and a nullable DataEstorno.
 */
using System;

namespace OBTETIX.SharedModel.Comissao
{
    public class ComissaoPagaModel
    {
        public string IdComissaoPaga { get; set; }
        public string IdEmpresa { get; set; }
        public string IdUsuario { get; set; }
        public DateTime Data { get; set; }
        public DateTime DataAte { get; set; }
        public bool Estornado { get; set; }
        public DateTime? DataEstorno { get; set; }
        public string MotivoEstorno { get; set; }
        public string IdUsuarioEstorno { get; set; }
    }
}
