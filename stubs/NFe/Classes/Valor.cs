// Stands in for NFe.Classes.Valor and ExtNfeProc of the NFe library: rounding of amounts and the processed invoice to and from XML.
using System;
using DFe.Utils;

namespace NFe.Classes
{
    public static class Valor
    {
        public static decimal Arredondar(this decimal valor, int casas = 2)
        {
            return DFe.Classes.Valor.Arredondar(valor, casas);
        }

        public static decimal? Arredondar(this decimal? valor, int casas = 2)
        {
            return DFe.Classes.Valor.Arredondar(valor, casas);
        }

        /// <summary>Cuts the value at the given decimal places, towards zero.</summary>
        public static decimal ArredondarParaBaixo(decimal valor, int casas)
        {
            var fator = (decimal)Math.Pow(10, casas);
            return Math.Truncate(valor * fator) / fator;
        }
    }

    public static class ExtNfeProc
    {
        public static string ObterXmlString(this nfeProc nfeProc)
        {
            return FuncoesXml.ClasseParaXmlString(nfeProc);
        }

        public static nfeProc CarregarDeXmlString(this nfeProc nfeProc, string xmlString)
        {
            return FuncoesXml.XmlStringParaClasse<nfeProc>(xmlString);
        }

        public static nfeProc CarregarDeArquivoXml(this nfeProc nfeProc, string arquivoXml)
        {
            return FuncoesXml.ArquivoXmlParaClasse<nfeProc>(arquivoXml);
        }

        public static void SalvarArquivoXml(this nfeProc nfeProc, string arquivoXml)
        {
            FuncoesXml.ClasseParaArquivoXml(nfeProc, arquivoXml);
        }
    }
}
