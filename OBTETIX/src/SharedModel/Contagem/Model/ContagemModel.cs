/*
 * Property bag for a count header: company, user, a numeric Identificador and a Descricao. It has
 * a required DataCriacao with nullable DataInicio and DataFim, a StatusContagem, and Cancelado and
 * App flags.
 */
using OBTETIX.SharedModel.Contagem.Enum;
using System;

namespace OBTETIX.SharedModel.Contagem.Model
{
    public class ContagemModel
    {
        public string IdContagem { get; set; }
        public string IdEmpresa { get; set; }
        public string IdUsuario { get; set; }
        public long Identificador { get; set; }
        public string Descricao { get; set; }
        public DateTime DataCriacao { get; set; }
        public DateTime? DataInicio { get; set; }
        public DateTime? DataFim { get; set; }
        public StatusContagem Status { get; set; }
        public bool Cancelado { get; set; }
        public bool App { get; set; }
    }
}
