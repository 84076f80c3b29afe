/*
 * Display row for one counted product, keyed by IdContagemItem and IdContagem, with CodigoChamada,
 * Descricao, Fabricante and a sequence of Ean codes. QtdAnterior, QtdContada, QtdDiferenca,
 * QtdMovimentada and QtdAjustada are independent settable decimals; nothing here computes one from
 * another.
 */
using System.Collections.Generic;

namespace OBTETIX.SharedModel.Contagem.ViewModels
{
    public class ContagemItemViewModel
    {
        public long CodigoChamada { get; set; }
        public string IdProduto { get; set; }
        public string idProdutoGrade { get; set; }
        public string IdContagem { get; set; }
        public string IdContagemItem { get; set; }
        public string Descricao { get; set; }
        public string Fabricante { get; set; }
        public decimal QtdAnterior { get; set; }
        public decimal QtdContada { get; set; }
        public decimal QtdDiferenca { get; set; }
        public decimal QtdMovimentada { get; set; }
        public decimal QtdAjustada { get; set; }
        public int CasasDecimais { get; set; }
        public bool Cancelado { get; set; }
        public bool ExibirQuantidadeAnterior { get; set; }
        public IEnumerable<string> Ean { get; set; }
    }
}
