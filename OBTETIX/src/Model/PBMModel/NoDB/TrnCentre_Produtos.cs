/*
 * Holds one product line exchanged as text fields and turns it back into fixed-width, zero-padded
 * text. The string constructor parses the quantity into an int and each money field from whole
 * cents into a decimal, and the Txt methods reverse that for prices and the product code.
 */
using System;
using OBTETIX.Model.ModelPBM;

namespace OBTETIX.Model.PBMModel.NoDB
{
    public class TrnCentre_Produtos
    {
        public string CodigoProduto { get; set; }
        public string TipoEmbalagem { get; set; }
        public int QuantidadeAprovada { get; set; }
        public decimal PrecoBruto { get; set; }
        public decimal PrecoLiquido { get; set; }
        public decimal ValorReceber { get; set; }
        public decimal DescontoConcedido { get; set; }
        public string StatusProduto { get; set; }
        public string cCompl { get; set; }
        public VendasPBMProduto item = null;

        public TrnCentre_Produtos(string CodigoProduto,
            string TipoEmbalagem,
            string QuantidadeAprovada,
            string PrecoBruto,
            string PrecoLiquido,
            string ValorReceber,
            string DescontoConcedido,
            string StatusProduto,
            string cCompl)

        {
            this.CodigoProduto = CodigoProduto;
            this.TipoEmbalagem = TipoEmbalagem;
            // Convert treats a null string as 0 but throws FormatException on text that is not a
            // number.
            this.QuantidadeAprovada = Convert.ToInt32(QuantidadeAprovada);
            // Amounts arrive as cents: "1250" becomes 12.50. The same division applies to the
            // three amounts below.
            this.PrecoBruto = Convert.ToDecimal(PrecoBruto) / 100;
            this.PrecoLiquido = Convert.ToDecimal(PrecoLiquido) / 100;
            this.ValorReceber = Convert.ToDecimal(ValorReceber) / 100;
            this.DescontoConcedido = Convert.ToDecimal(DescontoConcedido) / 100;
            this.StatusProduto = StatusProduto;
            this.cCompl = cCompl;
        }
        public TrnCentre_Produtos() { }



        public string PrecoBrutoTxt()
        {
            return FormataTxt(this.PrecoBruto);
        }

        public string CodigoProdutoTxt()
        {
            // Trims, then left-pads to 13 digits: "789123" gives "0000000789123". Longer codes are
            // not cut, and CodigoProduto must not be null.
            return this.CodigoProduto.Trim().PadLeft(13, '0');
        }

        public string PrecoLiquidoTxt()
        {
            return FormataTxt(this.PrecoLiquido);
        }

        public string FormataTxt(decimal preco)
        {
            // Writes two decimals, drops the separator whichever one the current culture uses,
            // then left-pads to 7 characters: 12.5 gives 12.50, then 1250, then 0001250. For 0 the
            // #.00 pattern yields .00, so the result is 0000000; amounts of 100000.00 or more come
            // out longer than 7.
            return preco.ToString("#.00").Replace(".", "").Replace(",", "").PadLeft(7, '0');
        }
    }
}
