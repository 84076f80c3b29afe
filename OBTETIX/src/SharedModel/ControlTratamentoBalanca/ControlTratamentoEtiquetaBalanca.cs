/*
 * Parses scale-label barcodes into a value and a quantity. LerEtiqueta removes spaces, then picks
 * one of four layouts by whether decimais is zero and whether EtiquetaBalancaPeso is true.
 * ExtrairCodigoEtiqueta reads the product code from the same string. Both read fixed positions, so
 * input shorter than 12 or 7 characters respectively throws ArgumentOutOfRangeException.
 */
using System;
using System.Globalization;

namespace OBTETIX.SharedModel.ControlTratamentoBalanca
{
    public class LeituraEtiquetaBalanca
    {
        public decimal Valor { get; set; }
        public decimal Quantidade { get; set; }
    }

    public static class SharedBalancaUtil
    {
        public static LeituraEtiquetaBalanca LerEtiqueta(string etiqueta, bool? EtiquetaBalancaPeso ,int decimais, decimal precoVenda)
        {
            try
            {
                string codigoEtiqueta = etiqueta.Replace(" ", "").Trim();

                decimal valor = 0;
                decimal quantidade = 0;
                if (decimais == 0)
                {
                    // A null EtiquetaBalancaPeso counts as a price label here and in the other
                    // branch.
                    if (EtiquetaBalancaPeso != true)
                    {
                        // Price label: characters 7-9 and 10-11 joined by a dot. Example:
                        // "2001234001500" gives "001.50", which is 1.50 under the invariant
                        // culture. With a price of 0.75 that is 2 units, truncated. A price of
                        // zero throws DivideByZeroException.
                        valor = decimal.TryParse(codigoEtiqueta.Substring(7, 3) + "." + codigoEtiqueta.Substring(10, 2), NumberStyles.Number, CultureInfo.InvariantCulture, out valor) ? valor : 0;
                        quantidade = decimal.Truncate(valor / precoVenda);
                    }
                    else
                    {
                        // Weight label without decimals: characters 7-11 are parsed under the
                        // current culture, so "00150" gives 150, and rounding to zero places
                        // leaves it unchanged. Valor holds this same quantity.
                        valor = decimal.TryParse(codigoEtiqueta.Substring(7, 5), out valor) ? valor : 0;
                        quantidade = decimal.Round(valor, decimais);
                    }
                }
                else
                {
                    if (EtiquetaBalancaPeso != true)
                    {
                        valor = decimal.TryParse(codigoEtiqueta.Substring(7, 3) + "." + codigoEtiqueta.Substring(10, 2), NumberStyles.Number, CultureInfo.InvariantCulture, out valor) ? valor : 0;
                        // Value and price are both rounded to decimais before dividing, so 1.50
                        // over 0.75 with three places gives 2.000. A price that rounds to zero
                        // throws DivideByZeroException.
                        quantidade = decimal.Round(decimal.Round(valor, decimais) / decimal.Round(precoVenda, decimais), decimais);
                    }
                    else
                    {
                        //Etiqueta balança com peso
                        valor = decimal.TryParse(codigoEtiqueta.Substring(7, 2) + "." + codigoEtiqueta.Substring(9, 3), NumberStyles.Number, CultureInfo.InvariantCulture, out valor) ? valor : 0;
                        // Here Valor is the weight itself: "2001234012345" splits into "01" and
                        // "234", giving 1.234. Quantidade is that weight rounded to decimais.
                        quantidade = decimal.Round(valor, decimais);
                    }
                }
                return new LeituraEtiquetaBalanca { Quantidade = quantidade, Valor = valor };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int ExtrairCodigoEtiqueta(string Pesquisar)
        {
            int chamada = 0;
            // Characters 1-6 after removing spaces, so "2001234001500" gives 1234; non-digits
            // yield 0.
            chamada = int.TryParse(Pesquisar.Replace(" ", "").Trim().Substring(1, 6), out chamada) ? chamada : 0;
            return chamada;
        }
    }
}
