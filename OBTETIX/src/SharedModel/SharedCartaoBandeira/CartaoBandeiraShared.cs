/*
 * Property bag for a card brand: Descricao, with IndicadorPagamento and BandeiraCartaoNFe held as
 * strings. It adds Taxa, a ParcelasMaximas stored as a decimal rather than an integer, IdConta,
 * Editavel, Inativo and DataCadastro.
 */
using System;

namespace OBTETIX.SharedModel.SharedCartaoBandeira
{
    public class CartaoBandeiraShared
    {
        public string IdCartaoBandeira { get; set; }
        public string Descricao { get; set; }
        public string IndicadorPagamento { get; set; }
        public string BandeiraCartaoNFe { get; set; }
        public Boolean Inativo { get; set; }
        public DateTime DataCadastro { get; set; }
        public Boolean Editavel { get; set; }
        public decimal Taxa { get; set; }
        public decimal ParcelasMaximas { get; set; }
        public string IdConta { get; set; }
    }
}
