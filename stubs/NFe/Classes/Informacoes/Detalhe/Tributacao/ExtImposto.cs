// Stands in for the tax value readers of the NFe library (NFe.Classes.Informacoes.Detalhe.Tributacao): the amounts of an ICMS, PIS or COFINS group.
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos;

namespace NFe.Classes.Informacoes.Detalhe.Tributacao
{
    public static class ExtImposto
    {
        /// <summary>vICMS of the group, 0 where the group has none.</summary>
        public static decimal GetIcmsValue(this ICMSBasico icms) => Ler(icms, "vICMS");

        /// <summary>vBC of the group, 0 where the group has none.</summary>
        public static decimal GetIcmsBcValue(this ICMSBasico icms) => Ler(icms, "vBC");

        public static decimal GetPisValue(this PISBasico pis) => Ler(pis, "vPIS");

        public static decimal GetCofinsValue(this COFINSBasico cofins) => Ler(cofins, "vCOFINS");

        private static decimal Ler(object grupo, string campo)
        {
            var valor = grupo?.GetType().GetProperty(campo)?.GetValue(grupo, null);
            return valor == null ? 0m : (decimal)valor;
        }
    }
}
