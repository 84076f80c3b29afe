/*
 * Property bag for one counted product line within the count named by IdContagem. It holds the
 * counting user, a nullable DataHoraContado, QtdContada beside QtdAnterior as decimals, Cancelado
 * and App flags, and an optional IdProdutoGrade.
 */
using System;

namespace OBTETIX.SharedModel.Contagem.Model
{
    public class ContagemItemModel
    {
        public string IdContagemItem { get; set; }
        public string IdContagem { get; set; }
        public string IdUsuario { get; set; }
        public string IdProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public DateTime? DataHoraContado { get; set; }
        public bool Cancelado { get; set; }
        public decimal QtdContada { get; set; }
        public decimal QtdAnterior { get; set; }
        public bool App { get; set; }
        public string IdProdutoGrade { get; set; }
    }
}
