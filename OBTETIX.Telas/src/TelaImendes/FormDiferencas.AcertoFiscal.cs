/*
 * Summarises, per fiscal field, how many products have differing values between the two analysis
 * entries of each AcertoFiscalAnalize, and returns those totals as short Portuguese text lines.
 * BuscarDiferencas walks the list once per field, always comparing Analise[0] against Analise[1].
 * Code-like fields (NCM, CEST, CSTs, CFOPs, CSOSN and so on) only count mismatches. Rate fields
 * split mismatches into "maior" (first entry larger) and "menor" (first entry smaller). Lines
 * appear in the fixed order of the checks, and a field with no mismatches adds no line.
 */
using OBTETIX.AcertoFiscal.Model;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaImendes
{
    public partial class FormDiferencas : Form
    {
		/// <summary>
		/// Every element must expose an Analise with at least two entries, because only indexes 0
		/// and 1 are compared. A shorter Analise, a null element or a null lista raises an
		/// exception inside the try, which is logged, and the method then returns null. An empty
		/// lista gives an empty list, not null, so callers must treat null and empty differently.
		/// </summary>
		private List<string> BuscarDiferencas(List<AcertoFiscalAnalize> lista) {
            try {
                // Each check below appends at most one line, or two for the larger/smaller fields,
                // so the output order matches the order of these blocks.
                var result = new List<string>();
                
                //NCM
                var diferencasNCM = lista.Where(n => n.Analise[0].NCM != n.Analise[1].NCM);
                // Where never returns null, so the ?. always yields a real count; the result is
                // still typed int?, which the > 0 test handles.
                var countNCM = diferencasNCM?.Count();
                if (countNCM > 0) {
                    // The suffix adds "s" only when the count is above 1. For example, 1 mismatch
                    // gives "1 Produto com NCM diferente" and 3 give "3 Produtos com NCM
                    // diferente".
                    result.Add($"{countNCM} Produto{(countNCM > 1 ? "s" : "")} com NCM diferente");
                }

                //CEST
                var diferencasCEST = lista.Where(n => n.Analise[0].CEST != n.Analise[1].CEST);
                // Same pattern as NCM: count the products whose two entries differ under the field
                // type's != and add a line only when that count is positive.
                var countCEST = diferencasCEST?.Count();
                if (countCEST > 0) {
                    result.Add($"{countCEST} Produto{(countCEST > 1 ? "s" : "")} com CEST diferente");
                }

                //CST Pis
                var diferencasCSTPis = lista.Where(n => n.Analise[0].CstPis != n.Analise[1].CstPis);
                var countCSTPis = diferencasCSTPis?.Count();
                if (countCSTPis > 0) {
                    result.Add($"{countCSTPis} Produto{(countCSTPis > 1 ? "s" : "")} com CST PIS diferente");
                }

                //CST Cofins
                var diferencasCSTCofins = lista.Where(n => n.Analise[0].CstCofins != n.Analise[1].CstCofins);
                var countCSTCofins = diferencasCSTCofins?.Count();
                if (countCSTCofins > 0) {
                    result.Add($"{countCSTCofins} Produto{(countCSTCofins > 1 ? "s" : "")} com CST COFINS diferente");
                }

                //CST Icms
                var diferencasCSTIcms = lista.Where(n => n.Analise[0].CstIcms != n.Analise[1].CstIcms);
                var countCstIcms = diferencasCSTIcms?.Count();
                if (countCstIcms > 0) {
                    result.Add($"{countCstIcms} Produto{(countCstIcms > 1 ? "s" : "")} com CST ICMS diferente");
                }

                //Pis
                var diferencasPis = lista.Where(n => n.Analise[0].Pis != n.Analise[1].Pis)?.ToList();
                if (diferencasPis != null && diferencasPis.Count() > 0) {
                    // Direction is always read from the first entry relative to the second. For
                    // PIS pairs (1.65, 0.65), (0.65, 1.65) and (1.65, 1.65), the last pair is
                    // dropped by the != filter, and this gives one "PIS maior" and one "PIS
                    // menor".
                    var pisMaior = diferencasPis.Where(n => (n.Analise[0]?.Pis > n.Analise[1]?.Pis))?.ToList();
                    var countPisMaior = pisMaior?.Count();
                    // The two directional counts are built separately. If the field is a nullable
                    // type and exactly one side is null, the pair passes != but fails both > and
                    // <, so it adds to neither count.
                    var pisMenor = diferencasPis.Where(n => (n.Analise[0]?.Pis < n.Analise[1]?.Pis))?.ToList();
                    var countPisMenor = pisMenor?.Count();
                    // Larger is reported before smaller, and each line is added only when its own
                    // count is positive. A field can therefore yield zero, one or two lines.
                    if (countPisMaior > 0) {
                        result.Add($"{countPisMaior} Produto{(countPisMaior > 1 ? "s" : "")} com PIS maior");
                    }
                    if (countPisMenor > 0) {
                        result.Add($"{countPisMenor} Produto{(countPisMenor > 1 ? "s" : "")} com PIS menor");
                    }
                }

                //Cofins
                var diferencasCofins = lista.Where(n => n.Analise[0].Cofins != n.Analise[1].Cofins)?.ToList();
                if (diferencasCofins != null && diferencasCofins.Count() > 0) {
                    var cofinsMaior = diferencasCofins.Where(n => (n.Analise[0]?.Cofins > n.Analise[1]?.Cofins))?.ToList();
                    var countCofinsMaior = cofinsMaior?.Count();
                    var cofinsMenor = diferencasCofins.Where(n => (n.Analise[0]?.Cofins < n.Analise[1]?.Cofins))?.ToList();
                    var countCofinsMenor = cofinsMenor?.Count();
                    if (countCofinsMaior > 0) {
                        result.Add($"{countCofinsMaior} Produto{(countCofinsMaior > 1 ? "s" : "")} com COFINS maior");
                    }
                    if (countCofinsMenor > 0) {
                        result.Add($"{countCofinsMenor} Produto{(countCofinsMenor > 1 ? "s" : "")} com COFINS menor");
                    }
                }

                //Mod. ICMS
                var diferencasModIcms = lista.Where(n => n.Analise[0].ModIcms != n.Analise[1].ModIcms);
                var countModIcms = diferencasModIcms?.Count();
                if (countModIcms > 0) {
                    result.Add($"{countModIcms} Produto{(countModIcms > 1 ? "s" : "")} com MOD ICMS diferente");
                }

                //BC ST
                var diferencasBcSt = lista.Where(n => n.Analise[0].BcSt != n.Analise[1].BcSt);
                var countBcSt = diferencasBcSt?.Count();
                if (countBcSt > 0) {
                    result.Add($"{countBcSt} Produto{(countBcSt > 1 ? "s" : "")} com B.C.St diferente");
                }

                //P Icms
                var diferencasPIcms = lista.Where(n => n.Analise[0].PIcms != n.Analise[1].PIcms)?.ToList();
                if (diferencasPIcms != null && diferencasPIcms.Count() > 0) {
                    var PIcmsMaior = diferencasPIcms.Where(n => (n.Analise[0]?.PIcms > n.Analise[1]?.PIcms))?.ToList();
                    var countPIcmsMaior = PIcmsMaior?.Count();
                    var PIcmsMenor = diferencasPIcms.Where(n => (n.Analise[0]?.PIcms < n.Analise[1]?.PIcms))?.ToList();
                    var countPIcmsMenor = PIcmsMenor?.Count();
                    if (countPIcmsMaior > 0) {
                        result.Add($"{countPIcmsMaior} Produto{(countPIcmsMaior > 1 ? "s" : "")} com Icms maior");
                    }
                    if (countPIcmsMenor > 0) {
                        result.Add($"{countPIcmsMenor} Produto{(countPIcmsMenor > 1 ? "s" : "")} com Icms menor");
                    }
                }

                //P Icms ST
                var diferencasPIcmsSt = lista.Where(n => n.Analise[0].PIcmsST != n.Analise[1].PIcmsST)?.ToList();
                if (diferencasPIcmsSt != null && diferencasPIcmsSt.Count() > 0) {
                    var PIcmsStMaior = diferencasPIcmsSt.Where(n => (n.Analise[0]?.PIcmsST > n.Analise[1]?.PIcmsST))?.ToList();
                    var countPIcmsStMaior = PIcmsStMaior?.Count();
                    var PIcmsStMenor = diferencasPIcmsSt.Where(n => (n.Analise[0]?.PIcmsST < n.Analise[1]?.PIcmsST))?.ToList();
                    var countPIcmsStMenor = PIcmsStMenor?.Count();
                    if (countPIcmsStMaior > 0) {
                        result.Add($"{countPIcmsStMaior} Produto{(countPIcmsStMaior > 1 ? "s" : "")} com Icms ST maior");
                    }
                    if (countPIcmsStMenor > 0) {
                        result.Add($"{countPIcmsStMenor} Produto{(countPIcmsStMenor > 1 ? "s" : "")} com Icms ST menor");
                    }
                }

                //PMVast
                var diferencasPMVast = lista.Where(n => n.Analise[0].PMVast != n.Analise[1].PMVast)?.ToList();
                if (diferencasPMVast != null && diferencasPMVast.Count() > 0) {
                    var PMVastMaior = diferencasPMVast.Where(n => (n.Analise[0]?.PMVast > n.Analise[1]?.PMVast))?.ToList();
                    var countPMVastMaior = PMVastMaior?.Count();
                    var PMVastMenor = diferencasPMVast.Where(n => (n.Analise[0]?.PMVast < n.Analise[1]?.PMVast))?.ToList();
                    var countPMVastMenor = PMVastMenor?.Count();
                    if (countPMVastMaior > 0) {
                        result.Add($"{countPMVastMaior} Produto{(countPMVastMaior > 1 ? "s" : "")} com P.MVA ST maior");
                    }
                    if (countPMVastMenor > 0) {
                        result.Add($"{countPMVastMenor} Produto{(countPMVastMenor > 1 ? "s" : "")} com P.MVA ST menor");
                    }
                }

                //P Red. B.C. ST
                var diferencasPredBcSt = lista.Where(n => n.Analise[0].PRedBcSt != n.Analise[1].PRedBcSt);
                // The null check cannot fail because Where never returns null, so only the Count()
                // > 0 part decides whether this block runs.
                if (diferencasPredBcSt != null && diferencasPredBcSt.Count() > 0) {
                    var PredBcStMaior = diferencasPredBcSt.Where(n => (n.Analise[0]?.PRedBcSt > n.Analise[1]?.PRedBcSt))?.ToList();
                    var countPredBcStMaior = PredBcStMaior?.Count();
                    var PredBcStMenor = diferencasPredBcSt.Where(n => (n.Analise[0]?.PRedBcSt < n.Analise[1]?.PRedBcSt))?.ToList();
                    var countPredBcStMenor = PredBcStMenor?.Count();
                    if (countPredBcStMaior > 0) {
                        result.Add($"{countPredBcStMaior} Produto{(countPredBcStMaior > 1 ? "s" : "")} com P.Red.B.C.ST maior");
                    }
                    if (countPredBcStMenor > 0) {
                        result.Add($"{countPredBcStMenor} Produto{(countPredBcStMenor > 1 ? "s" : "")} com P.Red.B.C.ST menor");
                    }
                }

                //P Red. B.C. ST Icms
                var diferencasPredBcStIcms = lista.Where(n => n.Analise[0].PRedBcStIcms != n.Analise[1].PRedBcStIcms)?.ToList();
                if (diferencasPredBcStIcms != null && diferencasPredBcStIcms.Count() > 0) {
                    var PredBcStIcmsMaior = diferencasPredBcStIcms.Where(n => (n.Analise[0]?.PRedBcStIcms > n.Analise[1]?.PRedBcStIcms))?.ToList();
                    var countPredBcStIcmsMaior = PredBcStIcmsMaior?.Count();
                    var PredBcStIcmsMenor = diferencasPredBcStIcms.Where(n => (n.Analise[0]?.PRedBcStIcms < n.Analise[1]?.PRedBcStIcms))?.ToList();
                    var countPredBcStIcmsMenor = PredBcStIcmsMenor?.Count();
                    if (countPredBcStIcmsMaior > 0) {
                        result.Add($"{countPredBcStIcmsMaior} Produto{(countPredBcStIcmsMaior > 1 ? "s" : "")} com P.Red.B.C.ST Icms maior");
                    }
                    if (countPredBcStIcmsMenor > 0) {
                        result.Add($"{countPredBcStIcmsMenor} Produto{(countPredBcStIcmsMenor > 1 ? "s" : "")} com P.Red.B.C.ST Icms menor");
                    }
                }

                //CFOP de Entrada
                var diferencasCFOPEntrada = lista.Where(n => n.Analise[0].CFOPEntrada != n.Analise[1].CFOPEntrada);
                var countCFOPEntrada = diferencasCFOPEntrada?.Count();
                if (countCFOPEntrada > 0) {
                    result.Add($"{countCFOPEntrada} Produto{(countCFOPEntrada > 1 ? "s" : "")} com CFOP de Entrada diferente");
                }

                //CFOP de Saída
                var diferencasCFOPSaida = lista.Where(n => n.Analise[0].CFOPSaida != n.Analise[1].CFOPSaida);
                var countCFOPSaida = diferencasCFOPSaida?.Count();
                if (countCFOPSaida > 0) {
                    result.Add($"{countCFOPSaida} Produto{(countCFOPSaida > 1 ? "s" : "")} com CFOP de Saída diferente");
                }

                //CFOP de Devolução de Entrada
                var diferencasCFOPDEntrada = lista.Where(n => n.Analise[0].CFOPDevolucaoEntrada != n.Analise[1].CFOPDevolucaoEntrada);
                var countCFOPDEntrada = diferencasCFOPDEntrada?.Count();
                if (countCFOPDEntrada > 0) {
                    result.Add($"{countCFOPDEntrada} Produto{(countCFOPDEntrada > 1 ? "s" : "")} com CFOP de Devolução de Entrada diferente");
                }

                //CFOP de Devolução de Saída
                var diferencasCFOPDSaida = lista.Where(n => n.Analise[0].CFOPDevolucaoSaida != n.Analise[1].CFOPDevolucaoSaida);
                var countCFOPDSaida = diferencasCFOPDSaida?.Count();
                if (countCFOPDSaida > 0) {
                    result.Add($"{countCFOPDSaida} Produto{(countCFOPDSaida > 1 ? "s" : "")} com CFOP de Devolução de Saída diferente");
                }

                //Enquadramento do IPI
                var diferencasEnqIpi = lista.Where(n => n.Analise[0].CodEnqIpi != n.Analise[1].CodEnqIpi);
                var countEnqIpi = diferencasEnqIpi?.Count();
                if (countEnqIpi > 0) {
                    result.Add($"{countEnqIpi} Produto{(countEnqIpi > 1 ? "s" : "")} com Enquadramento de IPI diferente");
                }

                //CSOSN
                var diferencasCSOSN = lista.Where(n => n.Analise[0].CSOSN != n.Analise[1].CSOSN);
                var countCSOSN = diferencasCSOSN?.Count();
                if (countCSOSN > 0) {
                    result.Add($"{countCSOSN} Produto{(countCSOSN > 1 ? "s" : "")} com CSOSN diferente");
                }

                //PIpi
                var diferencasPIpi = lista.Where(n => n.Analise[0].PIpi != n.Analise[1].PIpi)?.ToList();
                if (diferencasPIpi != null && diferencasPIpi.Count() > 0) {
                    var pIpiMaior = diferencasPIpi.Where(n => (n.Analise[0]?.PIpi > n.Analise[1]?.PIpi))?.ToList();
                    var countPIpiMaior = pIpiMaior?.Count();
                    var pIpiMenor = diferencasPIpi.Where(n => (n.Analise[0]?.PIpi < n.Analise[1]?.PIpi))?.ToList();
                    var countPIpiMenor = pIpiMenor?.Count();
                    if (countPIpiMaior > 0) {
                        result.Add($"{countPIpiMaior} Produto{(countPIpiMaior > 1 ? "s" : "")} com IPI maior");
                    }
                    if (countPIpiMenor > 0) {
                        result.Add($"{countPIpiMenor} Produto{(countPIpiMenor > 1 ? "s" : "")} com IPI Icms menor");
                    }
                }

                //Aliquota de Desoneração
                var diferencasAliquotaDesoneracao = lista.Where(n => n.Analise[0].AliquotaDesoneracao != n.Analise[1].AliquotaDesoneracao)?.ToList();
                if (diferencasAliquotaDesoneracao != null && diferencasAliquotaDesoneracao.Count() > 0) {
                    var AliquotaDesoneracaoMaior = diferencasAliquotaDesoneracao.Where(n => (n.Analise[0]?.AliquotaDesoneracao > n.Analise[1]?.AliquotaDesoneracao))?.ToList();
                    var countAliquotaDesoneracaoMaior = AliquotaDesoneracaoMaior?.Count();
                    var AliquotaDesoneracaoMenor = diferencasAliquotaDesoneracao.Where(n => (n.Analise[0]?.AliquotaDesoneracao < n.Analise[1]?.AliquotaDesoneracao))?.ToList();
                    var countAliquotaDesoneracaoMenor = AliquotaDesoneracaoMenor?.Count();
                    if (countAliquotaDesoneracaoMaior > 0) {
                        result.Add($"{countAliquotaDesoneracaoMaior} Produto{(countAliquotaDesoneracaoMaior > 1 ? "s" : "")} com Aliq. Desoneração maior");
                    }
                    if (countAliquotaDesoneracaoMenor > 0) {
                        result.Add($"{countAliquotaDesoneracaoMenor} Produto{(countAliquotaDesoneracaoMenor > 1 ? "s" : "")} com Aliq. Desoneração menor");
                    }
                }

                //Motivo de Desoneração
                var diferencasMotivoDesoneracao = lista.Where(n => n.Analise[0].MotivoDesoneracao != n.Analise[1].MotivoDesoneracao);
                var countMotivoDesoneracao = diferencasMotivoDesoneracao?.Count();
                if (countMotivoDesoneracao > 0) {
                    result.Add($"{countMotivoDesoneracao} Produto{(countMotivoDesoneracao > 1 ? "s" : "")} com Desoneração diferente");
                }

                //Benefício fiscal
                var diferencasBenefi = lista.Where(n => n.Analise[0].Beneficio != n.Analise[1].Beneficio);
                var countBenefi = diferencasBenefi?.Count();
                if (countBenefi > 0) {
                    result.Add($"{countBenefi} Produto{(countBenefi > 1 ? "s" : "")} com Benefício Fiscal diferente");
                }

                // Reached only when every check completed. The list may be empty, which means the
                // two entries matched on every field for every product.
                return result;
            }
            catch (Exception e) {
                // Any exception from any check, such as a bad index or a null reference, is passed
                // to the shared log instance. The lines gathered so far are dropped.
                LogPdv.Instance.Error(e);
                // Null signals failure to the caller, as opposed to an empty list, which means no
                // differences were found.
                return null;
            }
        }
	}
}
