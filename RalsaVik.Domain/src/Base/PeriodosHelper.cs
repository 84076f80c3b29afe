/*
 * Splits a date range into consecutive calendar-month periods, each returned as a PeriodoModel
 * holding its start and end.
 */
using System;
using System.Collections.Generic;

namespace RalsaVik.Domain.Base
{
    public class PeriodosHelper
    {
        /// <summary>
        /// Retorna os períodos incluídos entre as datas. Primeira e última data
        /// dos períodos parciais podem ser diferentes.
        /// </summary>
        public static List<PeriodoModel> GetPeriodos(DateTime dtIni, DateTime dtFim)
        {
            // An end before the start throws, while equal dates give one single-day period.
            if (dtFim < dtIni)
                throw new ApplicationException("Data inválida");

            var result = new List<PeriodoModel>();

            DateTime dt1 = new DateTime(dtIni.Year, dtIni.Month, dtIni.Day);

            while (true)
            {
                var dtIniPer = new DateTime(dt1.Year, dt1.Month, dt1.Day);
                DateTime dtFimPer;

                DateTime aux = new DateTime(dt1.Year, dt1.Month, 1);
                aux = aux.AddMonths(1);
                dtFimPer = aux.AddDays(-1);

                // Comparing with dtFim.Date keeps an end on a month's last day, at any hour, in
                // that month; the last period keeps dtFim's time while starts are midnight.
                if (dtFimPer >= dtFim.Date)
                {
                    result.Add(new PeriodoModel() { DtIni = dtIniPer, DtFim = dtFim });
                    break;
                }

                result.Add(new PeriodoModel() { DtIni = dtIniPer, DtFim = dtFimPer });

                // Later periods start on the 1st: the 15th of one month to the 10th two months on
                // gives 15th–month end, a whole month, then 1st–10th.
                aux = new DateTime(dt1.Year, dt1.Month, 1);
                dt1 = aux.AddMonths(1);
            }

            return result;
        }
    }

    public class PeriodoModel
    {
        public DateTime DtIni { get; set; }
        public DateTime DtFim { get; set; }
    }
}
