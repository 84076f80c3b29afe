/*
 * Summarises how two fiscal analyses of each product disagree. BuscarDiferencas goes through the
 * list once per fiscal field and compares entry 0 with entry 1 of each item's Analise. Each
 * nonzero count becomes a Portuguese message. Code-type fields such as NCM, CEST, the CSTs, the
 * CFOPs and CSOSN yield one "diferente" line, while rate fields yield up to two lines, split by
 * whether the first analysis is higher ("maior") or lower ("menor"). Messages come out in a fixed
 * field order, and any exception is logged and turns the whole result into null.
 */
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using OBTETIX.AlertaFiscal.Model;
using OBTETIX.Apis;
using OBTETIX.Cosmos;
using OBTETIX.Cosmos.Model;
using OBTETIX.Imendes;
using OBTETIX.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Task = System.Threading.Tasks.Task;

namespace OBTETIX.Telas.TelaImendes
{
    public partial class FormDiferencas : Form
    {
        /// <summary>
        /// Each item's Analise must hold at least two entries: a shorter Analise, a null item or a
        /// null lista throws inside the try, and the method then returns null. An empty lista
        /// returns an empty list, so callers must tell null (failure) apart from empty (no
        /// differences).
        /// </summary>
        private List<string> BuscarDiferencas(List<AlertaFiscalAnalise> lista)
        {
            try
            {
                List<string> lsDiferencas = new List<string>();

                // Where never yields null, so the ?. on the next line only turns the count into an
                // int?. The lifted > 0 test below is true only when at least one product differs.
                var ncm = lista.Where(n => n.Analise[0].NCM != n.Analise[1].NCM);
                var qtdNCM = ncm?.Count();

                // The format adds "s" only for counts above one: 1 gives "1 Produto com NCM
                // diferente", 3 gives "3 Produtos com NCM diferente", and 0 adds nothing.
                if (qtdNCM > 0)
                    lsDiferencas.Add(string.Format("{0} Produto{1} com NCM diferente", qtdNCM, qtdNCM > 1 ? "s" : ""));

                var cest = lista.Where(n => n.Analise[0].CEST != n.Analise[1].CEST);
                var qtdCest = cest?.Count();

                if (qtdCest > 0)
                    lsDiferencas.Add(string.Format("{0} Produto{1} com CEST diferente", qtdCest, qtdCest > 1 ? "s" : ""));

                var pis = lista.Where(n => n.Analise[0].CstPis != n.Analise[1].CstPis);
                var qtdPis = pis?.Count();

                if (qtdPis > 0)
                    lsDiferencas.Add(string.Format("{0} Produto{1} com CST PIS diferente", qtdPis, qtdPis > 1 ? "s" : ""));

                // This block compares CstCofins and reports it as CST COFINS.
                var cfop = lista.Where(n => n.Analise[0].CstCofins != n.Analise[1].CstCofins);
                var qtdCfop = cfop?.Count();                

                if (qtdCfop > 0)
                    lsDiferencas.Add(string.Format("{0} Produto{1} com CST COFINS diferente", qtdCfop, qtdCfop > 1 ? "s" : ""));

                var cst = lista.Where(n => n.Analise[0].CstIcms != n.Analise[1].CstIcms);
                var qtdCst = cst?.Count();

                if (qtdCst > 0)
                    lsDiferencas.Add(string.Format("{0} Produto{1} com CST ICMS diferente", qtdCst, qtdCst > 1 ? "s" : ""));

                // Rate fields are first filtered to products whose values differ, then split by
                // direction, where "maior" means Analise[0] is above Analise[1]. Example: PIS 1.65
                // vs 0.65 on one product and 0 vs 1.65 on another gives "1 Produto com PIS maior"
                // and "1 Produto com PIS menor".
                var lsPis = lista.Where(n => n.Analise[0].Pis != n.Analise[1].Pis)?.ToList();
                if (lsPis != null && lsPis.Count() > 0)
                {
                    // The ?. makes both operands nullable, so where either value is null the
                    // comparison is false, and a product that passed the != filter is then counted
                    // in neither direction.
                    var qtdPisMaior = lsPis.Where(n => n.Analise[0]?.Pis > n.Analise[1]?.Pis)?.ToList()?.Count();
                    var qtdPisMenor = lsPis.Where(n => n.Analise[0]?.Pis < n.Analise[1]?.Pis)?.ToList()?.Count();

                    if (qtdPisMaior > 0)
                        lsDiferencas.Add(string.Format("{0} Produto{1} com PIS maior", qtdPisMaior, qtdPisMaior > 1 ? "s" : ""));
                    if (qtdPisMenor > 0)
                        lsDiferencas.Add(string.Format("{0} Produto{1} com PIS menor", qtdPisMenor, qtdPisMenor > 1 ? "s" : ""));
                }

                // Same maior/menor split as PIS, applied to Cofins.
                var lsCofins = lista.Where(n => n.Analise[0].Cofins != n.Analise[1].Cofins)?.ToList();
                if (lsCofins != null && lsCofins.Count() > 0)
                {
                    var qtdCofisMaior = lsCofins.Where(n => n.Analise[0]?.Cofins > n.Analise[1]?.Cofins)?.ToList()?.Count();
                    var qtdCofisMenor = lsCofins.Where(n => n.Analise[0]?.Cofins < n.Analise[1]?.Cofins)?.ToList()?.Count();

                    if (qtdCofisMaior > 0)
                        lsDiferencas.Add(string.Format("{0} Produto{1} com COFINS maior", qtdCofisMaior, qtdCofisMaior > 1 ? "s" : ""));
                    if (qtdCofisMenor > 0)
                        lsDiferencas.Add(string.Format("{0} Produto{1} com COFINS menor", qtdCofisMenor, qtdCofisMenor > 1 ? "s" : ""));
                }

                // ModIcms and BcSt are compared only for inequality, so each adds at most one
                // line.
                var modbc = lista.Where(n => n.Analise[0].ModIcms != n.Analise[1].ModIcms);
                var qtdModCc = modbc?.Count();
                if (qtdModCc > 0)
                    lsDiferencas.Add(string.Format("{0} Produto{1} com MOD ICMS diferente", qtdModCc, qtdModCc > 1 ? "s" : ""));


                var bcst = lista.Where(n => n.Analise[0].BcSt != n.Analise[1].BcSt);
                var qtdBcSt = bcst?.Count();
                if (qtdBcSt > 0)
                    lsDiferencas.Add(string.Format("{0} Produto{1} com B.C.St diferente", qtdBcSt, qtdBcSt > 1 ? "s" : ""));

                // ICMS rate (PIcms) split by direction, labelled "Icms".
                var lsIcms = lista.Where(n => n.Analise[0].PIcms != n.Analise[1].PIcms)?.ToList();
                if (lsIcms != null && lsIcms.Count() > 0)
                {
                    var qtdIcmsMaior = lsIcms.Where(n => n.Analise[0]?.PIcms > n.Analise[1]?.PIcms)?.ToList()?.Count();
                    var qtdIcmsMenor = lsIcms.Where(n => n.Analise[0]?.PIcms < n.Analise[1]?.PIcms)?.ToList()?.Count();

                    if (qtdIcmsMaior > 0)
                        lsDiferencas.Add(string.Format("{0} Produto{1} com Icms maior", qtdIcmsMaior, qtdIcmsMaior > 1 ? "s" : ""));
                    if (qtdIcmsMenor > 0)
                        lsDiferencas.Add(string.Format("{0} Produto{1} com Icms menor", qtdIcmsMenor, qtdIcmsMenor > 1 ? "s" : ""));
                }

                // ICMS ST rate (PIcmsST) split by direction, labelled "Icms ST".
                var lsIcmsST = lista.Where(n => n.Analise[0].PIcmsST != n.Analise[1].PIcmsST)?.ToList();
                if (lsIcmsST != null && lsIcmsST.Count() > 0)
                {
                    var qtdIcmsStMaior = lsIcmsST.Where(n => n.Analise[0]?.PIcmsST > n.Analise[1]?.PIcmsST)?.ToList()?.Count();
                    var qtdIcmsStMenor = lsIcmsST.Where(n => n.Analise[0]?.PIcmsST < n.Analise[1]?.PIcmsST)?.ToList()?.Count();

                    if (qtdIcmsStMaior > 0)
                        lsDiferencas.Add(string.Format("{0} Produto{1} com Icms ST maior", qtdIcmsStMaior, qtdIcmsStMaior > 1 ? "s" : ""));
                    if (qtdIcmsStMenor > 0)
                        lsDiferencas.Add(string.Format("{0} Produto{1} com Icms ST menor", qtdIcmsStMenor, qtdIcmsStMenor > 1 ? "s" : ""));
                }

                // The filter selects products whose PMVast differs, and the counts below compare
                // PMVast in each direction.
                var lsPIcmsST = lista.Where(n => n.Analise[0].PMVast != n.Analise[1].PMVast)?.ToList();
                if (lsPIcmsST != null && lsPIcmsST.Count() > 0)
                {
                    var qtdIcmsPStMaior = lsPIcmsST.Where(n => n.Analise[0]?.PMVast > n.Analise[1]?.PMVast)?.ToList()?.Count();
                    var qtdIcmsPStMenor = lsPIcmsST.Where(n => n.Analise[0]?.PMVast < n.Analise[1]?.PMVast)?.ToList()?.Count();

                    // Messages label this field "P.MVA ST".
                    if (qtdIcmsPStMaior > 0)
                        lsDiferencas.Add(string.Format("{0} Produto{1} com P.MVA ST maior", qtdIcmsPStMaior, qtdIcmsPStMaior > 1 ? "s" : ""));
                    if (qtdIcmsPStMenor > 0)
                        lsDiferencas.Add(string.Format("{0} Produto{1} com P.MVA ST menor", qtdIcmsPStMenor, qtdIcmsPStMenor > 1 ? "s" : ""));
                }

                // Unlike the other rate blocks, plst stays a deferred query, so the != filter runs
                // again over lista for the count and for each direction. The three results agree
                // as long as lista is not changed in between.
                var plst = lista.Where(n => n.Analise[0].PRedBcSt != n.Analise[1].PRedBcSt);
                var qtdPRBcSt = plst?.Count();
                if (qtdPRBcSt > 0)
                {
                    var qtdPRBcStMaior = plst.Where(n => n.Analise[0]?.PRedBcSt > n.Analise[1]?.PRedBcSt)?.ToList()?.Count();
                    var qtdPRBcStMenor = plst.Where(n => n.Analise[0]?.PRedBcSt < n.Analise[1]?.PRedBcSt)?.ToList()?.Count();

                    if (qtdPRBcStMaior > 0)
                        lsDiferencas.Add(string.Format("{0} Produto{1} com P.Red.B.C.ST maior", qtdPRBcStMaior, qtdPRBcStMaior > 1 ? "s" : ""));

                    if (qtdPRBcStMenor > 0)
                        lsDiferencas.Add(string.Format("{0} Produto{1} com P.Red.B.C.ST menor", qtdPRBcStMenor, qtdPRBcStMenor > 1 ? "s" : ""));
                }

                // PRedBcStIcms gets its own split, labelled "P.Red.B.C.ST Icms" to set it apart
                // from PRedBcSt above.
                var lsPRBcStInc = lista.Where(n => n.Analise[0].PRedBcStIcms != n.Analise[1].PRedBcStIcms)?.ToList();
                if (lsPRBcStInc != null && lsPRBcStInc.Count() > 0)
                {
                    var qtdPRBcStIcmsMaior = lsPRBcStInc.Where(n => n.Analise[0]?.PRedBcStIcms > n.Analise[1]?.PRedBcStIcms)?.ToList()?.Count();
                    var qtdPRBcStIcmsMenor = lsPRBcStInc.Where(n => n.Analise[0]?.PRedBcStIcms < n.Analise[1]?.PRedBcStIcms)?.ToList()?.Count();

                    if (qtdPRBcStIcmsMaior > 0)
                        lsDiferencas.Add(string.Format("{0} Produto{1} com P.Red.B.C.ST Icms maior", qtdPRBcStIcmsMaior, qtdPRBcStIcmsMaior > 1 ? "s" : ""));

                    if (qtdPRBcStIcmsMenor > 0)
                        lsDiferencas.Add(string.Format("{0} Produto{1} com P.Red.B.C.ST Icms menor", qtdPRBcStIcmsMenor, qtdPRBcStIcmsMenor > 1 ? "s" : ""));
                }

                // The four CFOP fields (entry, exit and the two returns) are checked separately,
                // so one product can add to as many as four lines.
                var cfopE = lista.Where(n => n.Analise[0].CFOPEntrada != n.Analise[1].CFOPEntrada);
                var qtdCfopE = cfopE?.Count();
                if (qtdCfopE > 0)
                    lsDiferencas.Add(string.Format("{0} Produto{1} com CFOP de Entrada diferente", qtdCfopE, qtdCfopE > 1 ? "s" : ""));

                var cfopS = lista.Where(n => n.Analise[0].CFOPSaida != n.Analise[1].CFOPSaida);
                var qtdCfopS = cfopS?.Count();
                if (qtdCfopS > 0)
                    lsDiferencas.Add(string.Format("{0} Produto{1} com CFOP de Saída diferente", qtdCfopS, qtdCfopS > 1 ? "s" : ""));

                var cfopDE = lista.Where(n => n.Analise[0].CFOPDevolucaoEntrada != n.Analise[1].CFOPDevolucaoEntrada);
                var qtdCfopDE = cfopDE?.Count();
                if (qtdCfopDE > 0)
                    lsDiferencas.Add(string.Format("{0} Produto{1} com CFOP de Devolução de Entrada diferente", qtdCfopDE, qtdCfopDE > 1 ? "s" : ""));

                var cfopDS = lista.Where(n => n.Analise[0].CFOPDevolucaoSaida != n.Analise[1].CFOPDevolucaoSaida);
                var qtdCfopDS = cfopDS?.Count();
                if (qtdCfopDS > 0)
                    lsDiferencas.Add(string.Format("{0} Produto{1} com CFOP de Devolução de Saída diferente", qtdCfopDS, qtdCfopDS > 1 ? "s" : ""));

                // Code fields use their type's != operator. If they are strings, that comparison
                // is ordinal and case-sensitive, so values differing only in letter case count as
                // different.
                var enqIpi = lista.Where(n => n.Analise[0].CodEnqIpi != n.Analise[1].CodEnqIpi);
                var qtdEnqIpi = enqIpi?.Count();
                if (qtdEnqIpi > 0)
                    lsDiferencas.Add(string.Format("{0} Produto{1} com Enquadramento de IPI diferente", qtdEnqIpi, qtdEnqIpi > 1 ? "s" : ""));

                var csosn = lista.Where(n => n.Analise[0].CSOSN != n.Analise[1].CSOSN);
                var qtdCsosn = csosn?.Count();
                if (qtdCsosn > 0)
                    lsDiferencas.Add(string.Format("{0} Produto{1} com CSOSN diferente", qtdCsosn, qtdCsosn > 1 ? "s" : ""));

                // PIpi is split into a "maior" line and a "menor" line like the other rates.
                var lsIPI = lista.Where(n => n.Analise[0].PIpi != n.Analise[1].PIpi)?.ToList();
                if (lsIPI != null && lsIPI.Count() > 0)
                {
                    var qtdIpiMaior = lsIPI.Where(n => n.Analise[0]?.PIpi > n.Analise[1]?.PIpi)?.ToList()?.Count();
                    var qtdIpiMenor = lsIPI.Where(n => n.Analise[0]?.PIpi < n.Analise[1]?.PIpi)?.ToList()?.Count();

                    if (qtdIpiMaior > 0)
                        lsDiferencas.Add(string.Format("{0} Produto{1} com IPI maior", qtdIpiMaior, qtdIpiMaior > 1 ? "s" : ""));
                    if (qtdIpiMenor > 0)
                        lsDiferencas.Add(string.Format("{0} Produto{1} com IPI Icms menor", qtdIpiMenor, qtdIpiMenor > 1 ? "s" : ""));
                }

                // The AliquotaDesoneracao rate is split by direction, while MotivoDesoneracao
                // below only reports inequality.
                var lsAliqD = lista.Where(n => n.Analise[0].AliquotaDesoneracao != n.Analise[1].AliquotaDesoneracao)?.ToList();
                if (lsAliqD != null && lsAliqD.Count() > 0)
                {
                    var qtdAliqDMaior = lsAliqD.Where(n => n.Analise[0]?.AliquotaDesoneracao > n.Analise[1]?.AliquotaDesoneracao)?.ToList()?.Count();
                    var qtdAliqDMenor = lsAliqD.Where(n => n.Analise[0]?.AliquotaDesoneracao < n.Analise[1]?.AliquotaDesoneracao)?.ToList()?.Count();

                    if (qtdAliqDMaior > 0)
                        lsDiferencas.Add(string.Format("{0} Produto{1} com Aliq. Desoneração maior", qtdAliqDMaior, qtdAliqDMaior > 1 ? "s" : ""));
                    if (qtdAliqDMenor > 0)
                        lsDiferencas.Add(string.Format("{0} Produto{1} com Aliq. Desoneração menor", qtdAliqDMenor, qtdAliqDMenor > 1 ? "s" : ""));
                }

                var motDes = lista.Where(n => n.Analise[0].MotivoDesoneracao != n.Analise[1].MotivoDesoneracao);
                var qtdDes = motDes?.Count();
                if (qtdDes > 0)
                    lsDiferencas.Add(string.Format("{0} Produto{1} com Desoneração diferente", qtdDes, qtdDes > 1 ? "s" : ""));

                // Beneficio is the last check, so its line, if any, ends the list.
                var beneficio = lista.Where(n => n.Analise[0].Beneficio != n.Analise[1].Beneficio);
                var qtdBeneficio = beneficio?.Count();
                if (qtdBeneficio > 0)
                    lsDiferencas.Add(string.Format("{0} Produto{1} com Benefício Fiscal diferente", qtdBeneficio, qtdBeneficio > 1 ? "s" : ""));

                // Holds one entry per nonzero count in the order above. A product that differs in
                // several fields is counted under each one, so the numbers need not add up to the
                // product count.
                return lsDiferencas;
            }
            catch (Exception ex)
            {
                // Logging and then returning null drops any messages gathered before the failure.
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
