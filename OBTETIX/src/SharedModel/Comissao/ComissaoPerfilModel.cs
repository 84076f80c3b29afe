/*
 * Property bag for a commission profile: Nome, idEmpresa, DataCadastro and Inativo, plus a
 * ComissaoTipoPagamento setting and a nullable PagarPromocao that may be left unset.
 */
using System;

namespace OBTETIX.SharedModel.Comissao
{
    public class ComissaoPerfilModel
    {
        public string idComissaoPerfil { get; set; }
        public string idEmpresa { get; set; }
        public string Nome { get; set; }
        public DateTime DataCadastro { get; set; }
        public bool Inativo { get; set; }

        public ComissaoTipoPagamento PagarComissao { get; set; }
        public bool? PagarPromocao { get; set; }
    }
}
