/*
 * Holds one report parameter's definition and current value, with optional per-type rule fields
 * for numbers, text, selects, checks and dates. RetornarTipo maps its Tipo text to the DbType used
 * for the parameter.
 */
using OBTETIX.ConexoesSignalrCore;
using System;

namespace OBTETIX.Model.ModelNoBD
{
    public class ParametroRelatorio
    {
        public string Descricao { get; set; }
        public string Nome { get; set; }
        public Object Valor { get; set; }
        public string Tipo { get; set; }
        public string SQL { get; set; }
        public string Condicao { get; set; }
        public bool Empresa { get; set; }

        public decimal? RegraNumero_Maximo { get; set; }
        public decimal? RegraNumero_Minimo { get; set; }
        public int? RegraNumero_CasasDecimais { get; set; }
        public int? RegraTexto_Maximo { get; set; }
        public string RegraTexto_IfNull { get; set; }
        public Object ValorInicial { get; set; }
        public bool? RegraSelect_Multiplo { get; set; }
        public bool? RegraCheck_ApenasSimOuNao { get; set; }
        public int? Indice { get; set; }
        public int? RegraDate_DiasInicias { get; set; }
        public bool? RegraDate_Obrigatorio { get; set; }
        public bool? RegraDate_CheckInicial { get; set; }

        /// <summary>
        /// Matching is exact and case-sensitive, accent included. "Número" gives VarNumeric, "Data"
        /// gives Date and "Check" gives Boolean. "Numero", null, "Texto", "Select" and any unknown
        /// text all give String, so a null DbType is never returned.
        /// </summary>
        public System.Data.DbType? RetornarTipo()
        {
            try
            {
                switch (Tipo)
                {
                    case "Texto": return System.Data.DbType.String;
                    case "Data": return System.Data.DbType.Date;
                    case "Check": return System.Data.DbType.Boolean;
                    case "Número": return System.Data.DbType.VarNumeric;
                    case "Select": return System.Data.DbType.String;
                    default: return System.Data.DbType.String;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return System.Data.DbType.String;
            }

        }
    }
}
