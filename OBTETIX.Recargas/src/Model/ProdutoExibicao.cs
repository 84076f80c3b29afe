/*
 * Typed display form of a product: prices and range bounds are double, the validity and update
 * stamps are DateTime, and the variable-price flag is bool. It has no XML mapping.
 */
using System;
using System.Xml.Serialization;

namespace OBTETIX.Recargas.Model
{
    public class ProdutoExibicao
    {

        public string CodigoProduto { get; set; }

        public string NomeProduto { get; set; }

        public double PrecocompraProduto { get; set; }

        public double PrecovendaProduto { get; set; }

        public DateTime ValidadeProduto { get; set; }

        /// <summary>
        /// ProdutoCellCard has no counterpart for this field; it matches the field of the same name
        /// on Operadora.
        /// </summary>
        public string TipoOperadora { get; set; }

        public string ModeloRecarga { get; set; }

        public double ValorMinimoProduto { get; set; }

        public double ValorMaximoProduto { get; set; }

        public double ValorIncrementoProduto { get; set; }

        public DateTime Ultima_atualizacaoProduto { get; set; }

        public bool PrecoVariavelProduto { get; set; }

    }
}
