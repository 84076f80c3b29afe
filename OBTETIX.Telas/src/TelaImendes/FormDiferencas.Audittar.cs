/*
 * Summarizes, as Portuguese text lines, how many products differ between the two analyses each
 * item carries. Every AudittarAnalise in the list is compared on entries 0 and 1 of its Analise
 * collection, one field at a time. Code-like fields such as NCM, CEST, the CSTs, the CFOPs, the
 * IPI framing code, CSOSN, the exemption reason and the benefit give one "diferente" line with the
 * count of mismatching items. Numeric rates are split into a "maior" line (entry 0 above entry 1)
 * and a "menor" line (entry 0 below entry 1). Lines appear in the fixed order of the checks, and
 * any exception is logged and turns the whole result into null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Audittar.Model;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Telas.TelaImendes
{
    public partial class FormDiferencas : Form
    {
        /// <summary>
        /// Precondition: every item's Analise must hold at least two entries, and both must be
        /// non-null, because each first filter indexes them and reads a field with no null guard.
        /// Where is deferred, so a bad item throws only when Count or ToList runs; the exception
        /// reaches the catch and the method returns null. Example: three products, two of them with
        /// different NCM, give "2 Produtos com NCM diferente".
        /// </summary>
        private List<string> BuscarDiferencas(List<AudittarAnalise> lista)
        {
            try
            {
                // The order of the Add calls below is the order the caller receives. The list
                // stays empty when lista is empty or no checked field differs.
                var listaDif = new List<string>();

                var difNCM = lista.Where(n => n.Analise[0].NCM != n.Analise[1].NCM);
                // The ?. makes the count an int?. The "> 0" test is false when it is zero or null,
                // so no line is added for either.
                var qntNCM = difNCM?.Count();
                if (qntNCM > 0)
                {
                    // Plural suffix. A count of 1 gives "1 Produto com NCM diferente" and a count
                    // of 3 gives "3 Produtos com NCM diferente". Every later block uses the same
                    // rule.
                    var letra = qntNCM > 1 ? "s" : "";
                    listaDif.Add($"{qntNCM} Produto{letra} com NCM diferente");
                }

                // Same single-line pattern as NCM, on CEST. Equality here is whatever != means for
                // the field's type.
                var difCest = lista.Where(n => n.Analise[0].CEST != n.Analise[1].CEST);
                var qntDifCEST = difCest?.Count();
                if (qntDifCEST > 0)
                {
                    var letra = qntDifCEST > 1 ? "s" : "";
                    listaDif.Add($"{qntDifCEST} Produto{letra} com CEST diferente");
                }

                // CST PIS, CST COFINS and CST ICMS are each checked separately. One product can
                // therefore be counted in several of these lines.
                var difCstPis = lista.Where(n => n.Analise[0].CstPis != n.Analise[1].CstPis);
                var qntDifCstPis = difCstPis?.Count();
                if (qntDifCstPis > 0)
                {
                    var letra = qntDifCstPis > 1 ? "s" : "";                    
                    listaDif.Add($"{qntDifCstPis} Produto{letra} com CST PIS diferente");
                }

                var difCstCofins = lista.Where(n => n.Analise[0].CstCofins != n.Analise[1].CstCofins);
                var qntDifCstCofins = difCstCofins?.Count();
                if (qntDifCstCofins > 0)
                {
                    var letra = qntDifCstCofins > 1 ? "s" : "";                    
                    listaDif.Add($"{qntDifCstCofins} Produto{letra} com CST COFINS diferente");
                }

                var difCstIcms = lista.Where(n => n.Analise[0].CstIcms != n.Analise[1].CstIcms);
                var qntDifCstIcms = difCstIcms?.Count();
                if (qntDifCstIcms > 0)
                {
                    var letra = qntDifCstIcms > 1 ? "s" : "";
                    listaDif.Add($"{qntDifCstIcms} Produto{letra} com CST ICMS diferente");
                }

                #region PIS

                // ToList materializes the mismatching items once. The maior and menor filters
                // below then scan only that subset instead of re-running the query over all of
                // lista.
                var difPis =
                    lista.Where(n => n.Analise[0].Pis != n.Analise[1].Pis).ToList();
                if (difPis != null && difPis.Count() > 0)
                {
                    // Lifted comparisons: when either side is null, both > and < are false, so
                    // such an item is in neither count. Example: Pis 1.65 in entry 0 and 0.65 in
                    // entry 1 counts as maior; the reverse counts as menor.
                    var difMaiorPis = difPis.Where(n => n.Analise[0]?.Pis > n.Analise[1]?.Pis).ToList().Count();
                    var difMenorPis = difPis.Where(n => n.Analise[0]?.Pis < n.Analise[1]?.Pis).ToList().Count();
                    // Each direction gets its own line only when its count is positive. A field
                    // can therefore produce zero, one or two lines.
                    if (difMaiorPis > 0)
                    {
                        var letra = difMaiorPis > 1 ? "s" : "";
                        listaDif.Add($"{difMaiorPis} Produto{letra} com PIS maior");
                    }

                    if (difMenorPis > 0)
                    {
                        var letra = difMenorPis > 1 ? "s" : "";
                        listaDif.Add($"{difMenorPis} Produto{letra} com PIS menor");
                    }
                }

                #endregion

                #region COFINS

                // Same mismatch, maior and menor split as PIS, applied to Cofins.
                var difCofins =
                    lista.Where(n => n.Analise[0].Cofins != n.Analise[1].Cofins).ToList();
                if (difCofins != null && difCofins.Count() > 0)
                {
                    // Direction is always entry 0 relative to entry 1. "COFINS maior" means the
                    // first analysis has the higher value.
                    var difMaiorCofins = difCofins.Where(n => n.Analise[0]?.Cofins > n.Analise[1]?.Cofins).ToList().Count();
                    var difMenorCofins = difCofins.Where(n => n.Analise[0]?.Cofins < n.Analise[1]?.Cofins).ToList().Count();
                    if (difMaiorCofins > 0)
                    {
                        var letra = difMaiorCofins > 1 ? "s" : "";
                        listaDif.Add($"{difMaiorCofins} Produto{letra} com COFINS maior");
                    }

                    if (difMenorCofins > 0)
                    {
                        var letra = difMenorCofins > 1 ? "s" : "";
                        listaDif.Add($"{difMenorCofins} Produto{letra} com COFINS menor");
                    }
                }

                #endregion

                // ModIcms gets only a "diferente" line, with no direction.
                var difModIcms = lista.Where(n => n.Analise[0].ModIcms != n.Analise[1].ModIcms);
                var qntDifModIcms = difModIcms?.Count();
                if (qntDifModIcms > 0)
                {
                    var letra = qntDifModIcms > 1 ? "s" : "";
                    listaDif.Add($"{qntDifModIcms} Produto{letra} com MOD ICMS diferente");
                }

                // BcSt is likewise reported only as different, without maior or menor.
                var difBcSt = lista.Where(n => n.Analise[0].BcSt != n.Analise[1].BcSt);
                var qntDifBcSt = difBcSt?.Count();
                if (qntDifBcSt > 0)
                {
                    var letra = qntDifBcSt > 1 ? "s" : "";                    
                    listaDif.Add($"{qntDifBcSt} Produto{letra} com B.C.St diferente");
                }


                #region ICMS

                // PIcms is split by direction like PIS. The messages use "Icms" rather than the
                // uppercase spelling used in the CST line.
                var difIcms =
                    lista.Where(n => n.Analise[0].PIcms != n.Analise[1].PIcms).ToList();
                if (difIcms != null && difIcms.Count() > 0)
                {
                    var difMaiorIcms = difIcms.Where(n => n.Analise[0]?.PIcms > n.Analise[1]?.PIcms).ToList().Count();
                    var difMenorIcms = difIcms.Where(n => n.Analise[0]?.PIcms < n.Analise[1]?.PIcms).ToList().Count();
                    if (difMaiorIcms > 0)
                    {
                        var letra = difMaiorIcms > 1 ? "s" : "";
                        listaDif.Add($"{difMaiorIcms} Produto{letra} com Icms maior");
                    }

                    if (difMenorIcms > 0)
                    {
                        var letra = difMenorIcms > 1 ? "s" : "";
                        listaDif.Add($"{difMenorIcms} Produto{letra} com Icms menor");
                    }
                }

                #endregion

                #region ICMS ST

                // Same pattern on PIcmsST, the ICMS ST rate, reported as "Icms ST maior" or "Icms
                // ST menor".
                var difIcmsStag =
                    lista.Where(n => n.Analise[0].PIcmsST != n.Analise[1].PIcmsST).ToList();
                if (difIcmsStag != null && difIcmsStag.Count() > 0)
                {
                    var difMaiorIcmsStag = difIcmsStag.Where(n => n.Analise[0]?.PIcmsST > n.Analise[1]?.PIcmsST).ToList().Count();
                    var difMenorIcmsStag = difIcmsStag.Where(n => n.Analise[0]?.PIcmsST < n.Analise[1]?.PIcmsST).ToList().Count();
                    if (difMaiorIcmsStag > 0)
                    {
                        var letra = difMaiorIcmsStag > 1 ? "s" : "";
                        listaDif.Add($"{difMaiorIcmsStag} Produto{letra} com Icms ST maior");
                    }

                    if (difMenorIcmsStag > 0)
                    {
                        var letra = difMenorIcmsStag > 1 ? "s" : "";
                        listaDif.Add($"{difMenorIcmsStag} Produto{letra} com Icms ST menor");
                    }
                }

                #endregion

                #region MARGEM ST

                // PMVast mismatches are materialized before being split by direction.
                var difPmvSt =
                    lista.Where(n => n.Analise[0].PMVast != n.Analise[1].PMVast).ToList();
                if (difPmvSt != null && difPmvSt.Count() > 0)
                {
                    // This block is selected and split by PMVast. A product can be in difPmvSt
                    // and still land in neither count, when one of its PMVast values is null.
                    var difMaiorPmvSt = difPmvSt.Where(n => n.Analise[0]?.PMVast > n.Analise[1]?.PMVast).ToList().Count();
                    var difMenorPmvSt = difPmvSt.Where(n => n.Analise[0]?.PMVast < n.Analise[1]?.PMVast).ToList().Count();
                    if (difMaiorPmvSt > 0)
                    {
                        var letra = difMaiorPmvSt > 1 ? "s" : "";
                        listaDif.Add($"{difMaiorPmvSt} Produto{letra} com P.MVA ST maior");
                    }

                    if (difMenorPmvSt > 0)
                    {
                        var letra = difMenorPmvSt > 1 ? "s" : "";
                        listaDif.Add($"{difMenorPmvSt} Produto{letra} com P.MVA ST menor");
                    }
                }

                #endregion

                // No ToList here, so difPRedBc stays a deferred query. It is evaluated again for
                // the count and for each of the two directional filters, reading every item's
                // Analise each time.
                var difPRedBc = lista.Where(n => n.Analise[0].PRedBcSt != n.Analise[1].PRedBcSt);
                var qntDifPRedBc = difPRedBc?.Count();

             
                // The int? count guards both directional filters. When nothing differs, neither
                // filter runs and no line is added.
                if (qntDifPRedBc > 0)
                {
                    // As with the other rates, an item with a null PRedBcSt on either side differs
                    // but is counted in neither direction.
                    var difMaiorRed = difPRedBc.Where(n => n.Analise[0]?.PRedBcSt > n.Analise[1]?.PRedBcSt).ToList().Count();
                    var difMenorRed = difPRedBc.Where(n => n.Analise[0]?.PRedBcSt < n.Analise[1]?.PRedBcSt).ToList().Count();
                    if (difMaiorRed > 0)
                    {
                        var letra = difMaiorRed > 1 ? "s" : "";
                        listaDif.Add($"{difMaiorRed} Produto{letra} com P.Red.B.C.ST maior");
                    }

                    if (difMenorRed > 0)
                    {
                        var letra = difMenorRed > 1 ? "s" : "";
                        listaDif.Add($"{difMenorRed} Produto{letra} com P.Red.B.C.ST menor");
                    }
                }

                // PRedBcStIcms is a separate field from PRedBcSt. Its lines carry the extra "Icms"
                // word so the two reduction checks stay distinguishable in the output.
                var difPRedBcIcms =
                    lista.Where(n => n.Analise[0].PRedBcStIcms != n.Analise[1].PRedBcStIcms).ToList();

                if (difPRedBcIcms != null && difPRedBcIcms.Count() > 0)
                {
                    // Example: 10 in entry 0 and 20 in entry 1 counts as menor and adds "1 Produto
                    // com P.Red.B.C.ST Icms menor".
                    var difMaiorRedIcms = difPRedBcIcms.Where(n => n.Analise[0]?.PRedBcStIcms > n.Analise[1]?.PRedBcStIcms).ToList().Count();
                    var difMenorRedIcms = difPRedBcIcms.Where(n => n.Analise[0]?.PRedBcStIcms < n.Analise[1]?.PRedBcStIcms).ToList().Count();
                    if (difMaiorRedIcms > 0)
                    {
                        var letra = difMaiorRedIcms > 1 ? "s" : "";
                        listaDif.Add($"{difMaiorRedIcms} Produto{letra} com P.Red.B.C.ST Icms maior");
                    }

                    if (difMenorRedIcms > 0)
                    {
                        var letra = difMenorRedIcms > 1 ? "s" : "";
                        listaDif.Add($"{difMenorRedIcms} Produto{letra} com P.Red.B.C.ST Icms menor");
                    }
                }

                // The four CFOP fields (entry, exit, entry return, exit return) are compared
                // independently. Each gives its own "diferente" line.
                var difCfopEntrada =
                    lista.Where(n => n.Analise[0].CFOPEntrada != n.Analise[1].CFOPEntrada);
                var qntDifCfopEntrada = difCfopEntrada?.Count();
                if (qntDifCfopEntrada > 0)
                {
                    var letra = qntDifCfopEntrada > 1 ? "s" : "";
                    listaDif.Add($"{qntDifCfopEntrada} Produto{letra} com CFOP de Entrada diferente");
                }

                var difCfopSaida =
                    lista.Where(n => n.Analise[0].CFOPSaida != n.Analise[1].CFOPSaida);
                var qntDifCfopSaida = difCfopSaida?.Count();
                if (qntDifCfopSaida > 0)
                {
                    var letra = qntDifCfopSaida > 1 ? "s" : "";
                    listaDif.Add($"{qntDifCfopSaida} Produto{letra} com CFOP de Saída diferente");
                }

                // CFOPDevolucaoEntrada is reported with the message "CFOP de Devolução de
                // Entrada".
                var difCfopDevEntrada =
                    lista.Where(n => n.Analise[0].CFOPDevolucaoEntrada != n.Analise[1].CFOPDevolucaoEntrada);
                var qntDifCfopDevEntrada = difCfopDevEntrada?.Count();
                if (qntDifCfopDevEntrada > 0)
                {
                    var letra = qntDifCfopDevEntrada > 1 ? "s" : "";
                    listaDif.Add($"{qntDifCfopDevEntrada} Produto{letra} com CFOP de Devolução de Entrada diferente");
                }

                // CFOPDevolucaoSaida is reported with the message "CFOP de Devolução de Saída".
                var difCfopDevSaida =
                    lista.Where(n => n.Analise[0].CFOPDevolucaoSaida != n.Analise[1].CFOPDevolucaoSaida);
                var qntDifCfopDevSaida = difCfopDevSaida?.Count();
                if (qntDifCfopDevSaida > 0)
                {
                    var letra = qntDifCfopDevSaida > 1 ? "s" : "";
                    listaDif.Add($"{qntDifCfopDevSaida} Produto{letra} com CFOP de Devolução de Saída diferente");
                }

                // CodEnqIpi is reported as "Enquadramento de IPI diferente".
                var difEnqIpi =
                    lista.Where(n => n.Analise[0].CodEnqIpi != n.Analise[1].CodEnqIpi);
                var qntDifEnqIpi = difEnqIpi?.Count();
                if (qntDifEnqIpi > 0)
                {
                    var letra = qntDifEnqIpi > 1 ? "s" : "";
                    listaDif.Add($"{qntDifEnqIpi} Produto{letra} com Enquadramento de IPI diferente");
                }

                // CSOSN mismatches give a single "diferente" line.
                var difCsosn =
                    lista.Where(n => n.Analise[0].CSOSN != n.Analise[1].CSOSN);
                var qntDifCsosn = difCsosn?.Count();
                if (qntDifCsosn > 0)
                {
                    var letra = qntDifCsosn > 1 ? "s" : "";
                    listaDif.Add($"{qntDifCsosn} Produto{letra} com CSOSN diferente");
                }

                #region IPI

                // PIpi is split into maior and menor like the other rates.
                var difIpi =
                    lista.Where(n => n.Analise[0].PIpi != n.Analise[1].PIpi).ToList();
            
                if (difIpi != null && difIpi.Count() > 0)
                {
                    // The maior count appends "IPI maior". The menor count at the next step
                    // appends the text exactly as written in its interpolated string.
                    var difMaiorIpi = difIpi.Where(n => n.Analise[0]?.PIpi > n.Analise[1]?.PIpi).ToList().Count();
                    var difMenorIpi = difIpi.Where(n => n.Analise[0]?.PIpi < n.Analise[1]?.PIpi).ToList().Count();
                    if (difMaiorIpi > 0)
                    {
                        var letra = difMaiorIpi > 1 ? "s" : "";
                        listaDif.Add($"{difMaiorIpi} Produto{letra} com IPI maior");
                    }

                    if (difMenorIpi > 0)
                    {
                        var letra = difMenorIpi > 1 ? "s" : "";
                        listaDif.Add($"{difMenorIpi} Produto{letra} com IPI Icms menor");
                    }
                }

                #endregion

                #region ALIQUOTA DESONERAÇÃO

                // AliquotaDesoneracao is treated as a numeric rate and split by direction, labeled
                // "Aliq. Desoneração".
                var difAliqDeson =
                    lista.Where(n => n.Analise[0].AliquotaDesoneracao != n.Analise[1].AliquotaDesoneracao).ToList();
               
                if (difAliqDeson != null && difAliqDeson.Count() > 0)
                {
                    var difMaiorAliqDeson = difAliqDeson.Where(n => n.Analise[0]?.AliquotaDesoneracao > n.Analise[1]?.AliquotaDesoneracao).ToList().Count();
                    var difMenorAliqDeson = difAliqDeson.Where(n => n.Analise[0]?.AliquotaDesoneracao < n.Analise[1]?.AliquotaDesoneracao).ToList().Count();
                    if (difMaiorAliqDeson > 0)
                    {
                        var letra = difMaiorAliqDeson > 1 ? "s" : "";
                        listaDif.Add($"{difMaiorAliqDeson} Produto{letra} com Aliq. Desoneração maior");
                    }

                    if (difMenorAliqDeson > 0)
                    {
                        var letra = difMenorAliqDeson > 1 ? "s" : "";
                        listaDif.Add($"{difMenorAliqDeson} Produto{letra} com Aliq. Desoneração menor");
                    }
                }

                #endregion

                // MotivoDesoneracao gets only a "diferente" line, worded "Desoneração diferente".
                // It is distinct from the rate check above.
                var difMotDes =
                    lista.Where(n => n.Analise[0].MotivoDesoneracao != n.Analise[1].MotivoDesoneracao);
                var qntDifMotDes = difMotDes?.Count();
                if (qntDifMotDes > 0)
                {
                    var letra = qntDifMotDes > 1 ? "s" : "";
                    listaDif.Add($"{qntDifMotDes} Produto{letra} com Desoneração diferente");
                }

                // Beneficio mismatches are reported as "Benefício Fiscal diferente". This is the
                // last check, so its line, when present, is the last in the list.
                var difBenef =
                    lista.Where(n => n.Analise[0].Beneficio != n.Analise[1].Beneficio);
                var qntDifBenef = difBenef?.Count();
                if (qntDifBenef > 0)
                {
                    var letra = qntDifBenef > 1 ? "s" : "";
                    listaDif.Add($"{qntDifBenef} Produto{letra} com Benefício Fiscal diferente");
                }

              
                
                // Returns the possibly empty list of lines. Empty means no checked field differed.
                return listaDif;
            }
            catch (Exception ex)
            {
                // Any failure in any check, for example a short or null Analise entry, is logged
                // through LogPdv.Instance.
                LogPdv.Instance.Error(ex);
                // Callers get null rather than a partial list. They must tell null (failure) apart
                // from an empty list (no differences).
                return null;
            }
        }
    }
}
