/*
 * Helpers for delimited text files. ValidarArquivo checks the field count of a file's first
 * record, and ToDecimal and ToDate convert field text, falling back to default values on bad
 * input.
 */
using OBTETIX.Model;
using System;
using System.IO;
using System.Text;

namespace OBTETIX.Model.Repasse.Vendas_Trade;

public static class VendasTradeUtil
{
    public static Boolean ValidarArquivo(string arquivo, int qtdCampos)
    {
        try
        {
            // Records are split on "||#||", and only the first is checked after removing line
            // breaks, so "a;b;c" followed by a break has 3 fields. An empty file counts as one
            // field.
            string[] emissoes = File.ReadAllText(arquivo, Encoding.Default).Split(new[] { "||#||" }, StringSplitOptions.None);
            string emissao = emissoes[0].Replace("\n", "").Replace("\r", "");
            if (emissao.Split(';')?.Length != qtdCampos)
            {
                return false;
            }
            return true;
        }
        catch (Exception e)
        {
            throw e;
        }
    }

    public static decimal ToDecimal(this string valor)
    {
        try
        {
            decimal valorDecimal = Decimal.Zero;
            // Dots become commas before parsing under the current culture, so "12.50" reads as
            // 12.50 under a comma-decimal culture; unparsable text gives 0.
            valor = valor.Replace(".", ",");
            Decimal.TryParse(valor, out valorDecimal);
            return valorDecimal;
        }
        catch (Exception e)
        {
            throw e;
        }
    }

    public static DateTime ToDate(this string valor)
    {
        try
        {
            DateTime valorData = DateTime.Now;

            if (String.IsNullOrEmpty(valor))
            {
                return valorData;
            }

            // Empty input returns DateTime.Now, but a failed parse sets valorData to
            // DateTime.MinValue, so "abc" returns MinValue.
            DateTime.TryParse(valor, out valorData);
            return valorData;
        }
        catch (Exception e)
        {
            throw e;
        }
    }
}
