/*
 * Builds a fixed in-memory table of tax-regime rows and looks up one row by its code. Each row has
 * a code, a revenue band label, an overall rate and a set of per-tax shares. GetCodigo rebuilds
 * the whole list through ListaPadrao on every call, so the table lives only in this code and is
 * never read from storage.
 */
using NFe.Classes.Informacoes.Emitente;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ImendesNoDB
{
    public class FaixasEnquadramento
    {
        /// <summary>
        /// Lookup key used by GetCodigo; the table holds codes 1, 98, 99 and 101 to 106, so no row
        /// has code zero.
        /// </summary>
        public int Codigo { get; set; }
        /// <summary>
        /// A display label such as "Até 180.000,00", not a numeric range, so no row can be picked
        /// by revenue amount here.
        /// </summary>
        public string ReceitaBruta { get; set; }
        public decimal Aliquota { get; set; }
        public decimal IRJP { get; set; }
        public decimal CSLL { get; set; }
        public decimal COFINS { get; set; }
        public decimal PISPasep { get; set; }
        public decimal CPP { get; set; }
        public decimal ICMS { get; set; }
        /// <summary>
        /// The row with code 1 never sets this, so it keeps the enum's default value.
        /// </summary>
        public CRT CrtAbrangente { get; set; }

        /// <summary>
        /// Each call returns a new list, so a caller that changes it does not affect later calls;
        /// on any exception it logs through LogPdv and returns null instead of throwing.
        /// </summary>
        public List<FaixasEnquadramento> ListaPadrao()
        {
            try
            {
                // In the rows from 101 to 106 the six shares add up to 100, e.g.
                // 5.50+3.50+12.74+2.76+41.50+34.00 for code 101; in codes 98 and 99 Aliquota
                // equals COFINS plus PISPasep, 3.00+0.65 = 3.65 and 7.60+1.65 = 9.25.
                return new List<FaixasEnquadramento>
                {
                    #region Receitas 
                    new FaixasEnquadramento { Codigo = 1,   ReceitaBruta = "MEI", Aliquota = 0.00m, IRJP = 0.00m, CSLL = 0.00m, COFINS = 0.00m, PISPasep = 0.00m, CPP = 0.00m, ICMS = 0.00m },
                    new FaixasEnquadramento { Codigo = 98,  ReceitaBruta = "LUCRO PRESUMIDO", Aliquota = 3.65m, IRJP = 0.00m, CSLL = 0.00m, COFINS = 3.00m, PISPasep = 0.65m, CPP = 0.00m, ICMS = 0.00m, CrtAbrangente = CRT.RegimeNormal  },
                    new FaixasEnquadramento { Codigo = 99,  ReceitaBruta = "LUCRO REAL", Aliquota = 9.25m, IRJP = 0.00m, CSLL = 0.00m, COFINS = 7.60m, PISPasep = 1.65m, CPP = 0.00m, ICMS = 0.00m, CrtAbrangente = CRT.RegimeNormal },
                    new FaixasEnquadramento { Codigo = 101, ReceitaBruta = "Até 180.000,00", Aliquota = 4.00m, IRJP = 5.50m, CSLL = 3.50m, COFINS = 12.74m, PISPasep = 2.76m, CPP = 41.50m, ICMS = 34.00m, CrtAbrangente = CRT.SimplesNacional },
                    new FaixasEnquadramento { Codigo = 102, ReceitaBruta = "De 180.000,01 a 360.000,00", Aliquota = 7.30m, IRJP = 5.50m, CSLL = 3.50m, COFINS = 12.74m, PISPasep = 2.76m, CPP = 41.50m, ICMS = 34.00m, CrtAbrangente = CRT.SimplesNacional },
                    new FaixasEnquadramento { Codigo = 103, ReceitaBruta = "De 360.000,01 a 720.000,00", Aliquota = 9.50m, IRJP = 5.50m, CSLL = 3.50m, COFINS = 12.74m, PISPasep = 2.76m, CPP = 42.00m, ICMS = 33.50m, CrtAbrangente = CRT.SimplesNacional },
                    new FaixasEnquadramento { Codigo = 104, ReceitaBruta = "De 720.000,01 a 1.800.000,00", Aliquota = 10.70m, IRJP = 5.50m, CSLL = 3.50m, COFINS = 12.74m, PISPasep = 2.76m, CPP = 42.00m, ICMS = 33.50m, CrtAbrangente = CRT.SimplesNacional },
                    new FaixasEnquadramento { Codigo = 105, ReceitaBruta = "De 1.800.000,01 a 3.600.000,00", Aliquota = 14.30m, IRJP = 5.50m, CSLL = 3.50m, COFINS = 12.74m, PISPasep = 2.76m, CPP = 42.00m, ICMS = 33.50m, CrtAbrangente = CRT.SimplesNacional },
                    new FaixasEnquadramento { Codigo = 106, ReceitaBruta = "De 3.6000.000,01 a 4.800.000,00", Aliquota = 19.00m, IRJP = 13.50m, CSLL = 10.00m, COFINS = 28.27m, PISPasep = 6.13m, CPP = 42.10m, ICMS = 0.00m, CrtAbrangente = CRT.SimplesNacional },
                    #endregion
                };
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        /// <summary>
        /// Zero returns null without building the list; any other code with no row, e.g. 100, also
        /// gives null through FirstOrDefault, while GetCodigo(104) returns the row with Aliquota
        /// 10.70.
        /// </summary>
        public FaixasEnquadramento GetCodigo(int codigo)
        {
            if (codigo == 0)
                return null;
            else
                return ListaPadrao().FirstOrDefault(n => n.Codigo.Equals(codigo));
        }
    }
}
