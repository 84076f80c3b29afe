/*
 * Compares two analyses of each product and turns the mismatches into a short list of Portuguese
 * summary messages, one per field that differs in at least one product. For each product,
 * Analise[0] is compared with Analise[1]. Code-like fields (NCM, CEST, CSTs, CFOPs, CSOSN, ANP,
 * benefit and similar) get a single "diferente" count. Numeric rate fields are split into a
 * "maior" count, where the first analysis is higher, and a "menor" count, where it is lower. Any
 * exception is logged and turns the whole result into null, so callers get either every message or
 * none.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.TelaImendes
{
    public partial class FormDiferencas
    {
        /// <summary>
        /// Each item must expose an indexable Analise with at least two non-null entries; a shorter
        /// Analise or a null first or second entry throws inside the filters and ends in the catch
        /// below. An empty lista gives an empty list, not null. Messages come out in the fixed
        /// order of the regions below, and a product can add to several messages but to each
        /// message at most once.
        /// </summary>
        private List<string> BuscarDiferencas(List<Model.ImendesNoDB.ImendesAnalise> lista)
        {
            try
            {
                // Collected messages; only fields with a non-zero count add a line, so a list with
                // no differences stays empty.
                List<string> diferencas = new List<string>();
                #region NCM
                // Count() returns a plain int, so this nullable is never null and the "> 0" test
                // is an ordinary comparison. Each region walks lista again independently, so the
                // regions can be reordered or removed without affecting each other, only the
                // message order.
                int? diferencasNCM = lista.Where(n => n.Analise[0].NCM != n.Analise[1].NCM).Count();
                // The {1} slot adds the plural "s" only for counts above one: 1 gives "1 Produto
                // com NCM diferente", 3 gives "3 Produtos com NCM diferente". Every message below
                // uses the same pattern.
                if (diferencasNCM > 0)
                    diferencas.Add(string.Format("{0} Produto{1} com NCM diferente", diferencasNCM, diferencasNCM > 1 ? "s" : ""));
                #endregion
                #region CEST
                // Uses the type's own != operator, so for string fields two values that differ
                // only in case or spacing still count as different.
                int? diferencasCest = lista.Where(n => n.Analise[0].CEST != n.Analise[1].CEST).Count();
                if (diferencasCest > 0)
                    diferencas.Add(string.Format("{0} Produto{1} com CEST diferente", diferencasCest, diferencasCest > 1 ? "s" : ""));
                #endregion
                #region CSTPis
                int? diferenformulaCstPis = lista.Where(n => n.Analise[0].CstPis != n.Analise[1].CstPis).Count();
                if (diferenformulaCstPis > 0)
                    diferencas.Add(string.Format("{0} Produto{1} com CST PIS diferente", diferenformulaCstPis, diferenformulaCstPis > 1 ? "s" : ""));
                #endregion
                #region CSTCofins
                int? diferencasCstCofins = lista.Where(n => n.Analise[0].CstCofins != n.Analise[1].CstCofins).Count();
                if (diferencasCstCofins > 0)
                    diferencas.Add(string.Format("{0} Produto{1} com CST COFINS diferente", diferencasCstCofins, diferencasCstCofins > 1 ? "s" : ""));
                #endregion
                #region CSTICMS
                int? diferencasCstIcms = lista.Where(n => n.Analise[0].CstIcms != n.Analise[1].CstIcms).Count();
                if (diferencasCstIcms > 0)
                    diferencas.Add(string.Format("{0} Produto{1} com CST ICMS diferente", diferencasCstIcms, diferencasCstIcms > 1 ? "s" : ""));
                #endregion
                #region Pis
                // Numeric fields are first narrowed to the products whose two values differ, and
                // that subset is then split by direction. The outer filter dereferences Analise[0]
                // and Analise[1] directly, so by the time the inner filters run neither entry is
                // null.
                List<Model.ImendesNoDB.ImendesAnalise> difPis = lista.Where(n => n.Analise[0].Pis != n.Analise[1].Pis).ToList();
                if (difPis != null && difPis.Count() > 0)
                {
                    // "maior" means the first analysis holds the higher value: Analise[0].Pis 1.65
                    // against Analise[1].Pis 0.65 lands here, while the reverse lands in pisMenor.
                    // If either operand of the lifted comparison is null, both > and < are false,
                    // so such a product is counted in neither direction even though it passed the
                    // != filter.
                    List<Model.ImendesNoDB.ImendesAnalise> pisMaior = difPis.Where(n => n.Analise[0]?.Pis > n.Analise[1]?.Pis).ToList();
                    int? pms = pisMaior?.Count();

                    List<Model.ImendesNoDB.ImendesAnalise> pisMenor = difPis.Where(n => n.Analise[0]?.Pis < n.Analise[1]?.Pis).ToList();
                    int? pis = pisMenor?.Count();
                    // Each direction reports independently: with two products higher and one
                    // lower, both "2 Produtos com PIS maior" and "1 Produto com PIS menor" are
                    // added.
                    if (pms > 0)
                        diferencas.Add(string.Format("{0} Produto{1} com PIS maior", pms, pms > 1 ? "s" : ""));
                    if (pis > 0)
                        diferencas.Add(string.Format("{0} Produto{1} com PIS menor", pis, pis > 1 ? "s" : ""));

                }
                #endregion
                #region Cofins
                // Same differ-then-split scheme as PIS, applied to Cofins, with its own
                // maior/menor messages.
                List<Model.ImendesNoDB.ImendesAnalise> difCofins = lista.Where(n => n.Analise[0].Cofins != n.Analise[1].Cofins).ToList();
                if (difCofins != null && difCofins.Count() > 0)
                {
                    List<Model.ImendesNoDB.ImendesAnalise> cofinsMaior = difCofins.Where(n => n.Analise[0]?.Cofins > n.Analise[1]?.Cofins).ToList();
                    int? maior = cofinsMaior?.Count();

                    List<Model.ImendesNoDB.ImendesAnalise> cofinsMenor = difCofins.Where(n => n.Analise[0]?.Cofins < n.Analise[1]?.Cofins).ToList();
                    int? menor = cofinsMenor?.Count();
                    if (maior > 0)
                        diferencas.Add(string.Format("{0} Produto{1} com COFINS maior", maior, maior > 1 ? "s" : ""));
                    if (menor > 0)
                        diferencas.Add(string.Format("{0} Produto{1} com COFINS menor", menor, menor > 1 ? "s" : ""));
                }
                #endregion
                #region MODICMS
                // Single-count comparison: ModIcms only reports whether the two analyses disagree,
                // with no direction.
                int? difMODIcms = lista.Where(n => n.Analise[0].ModIcms != n.Analise[1].ModIcms).Count();
                if (difMODIcms > 0)
                    diferencas.Add(string.Format("{0} Produto{1} com MOD ICMS diferente", difMODIcms, difMODIcms > 1 ? "s" : ""));
                #endregion
                #region BCST
                int? difBCST = lista.Where(n => n.Analise[0].BcSt != n.Analise[1].BcSt).Count();
                if (difBCST > 0)
                    diferencas.Add(string.Format("{0} Produto{1} com B.C.St diferente", difBCST, difBCST > 1 ? "s" : ""));
                #endregion
                #region Icms
                // The field compared here is PIcms, split into higher and lower exactly as in the
                // PIS region.
                List<Model.ImendesNoDB.ImendesAnalise> difIcms = lista.Where(n => n.Analise[0].PIcms != n.Analise[1].PIcms).ToList();
                if (difIcms != null && difIcms.Count() > 0)
                {
                    List<Model.ImendesNoDB.ImendesAnalise> icmsMaior = difIcms.Where(n => n.Analise[0]?.PIcms > n.Analise[1]?.PIcms).ToList();
                    int? maior = icmsMaior?.Count();

                    List<Model.ImendesNoDB.ImendesAnalise> icmsMenor = difIcms.Where(n => n.Analise[0]?.PIcms < n.Analise[1]?.PIcms).ToList();
                    int? menor = icmsMenor?.Count();
                    if (maior > 0)
                        diferencas.Add(string.Format("{0} Produto{1} com Icms maior", maior, maior > 1 ? "s" : ""));
                    if (menor > 0)
                        diferencas.Add(string.Format("{0} Produto{1} com Icms menor", menor, menor > 1 ? "s" : ""));

                }
                #endregion
                #region IcmsST
                // PIcmsST gets the same differ-then-split treatment; the direction again refers to
                // Analise[0] relative to Analise[1].
                List<Model.ImendesNoDB.ImendesAnalise> difIcmsSt = lista.Where(n => n.Analise[0].PIcmsST != n.Analise[1].PIcmsST).ToList();
                if (difIcmsSt != null && difIcmsSt.Count() > 0)
                {
                    List<Model.ImendesNoDB.ImendesAnalise> icmsStMaior = difIcmsSt.Where(n => n.Analise[0]?.PIcmsST > n.Analise[1]?.PIcmsST).ToList();
                    int? maior = icmsStMaior?.Count();

                    List<Model.ImendesNoDB.ImendesAnalise> icmsStMenor = difIcmsSt.Where(n => n.Analise[0]?.PIcmsST < n.Analise[1]?.PIcmsST).ToList();
                    int? menor = icmsStMenor?.Count();
                    if (maior > 0)
                        diferencas.Add(string.Format("{0} Produto{1} com Icms ST maior", maior, maior > 1 ? "s" : ""));
                    if (menor > 0)
                        diferencas.Add(string.Format("{0} Produto{1} com Icms ST menor", menor, menor > 1 ? "s" : ""));

                }
                #endregion
                #region PIcmsST
                // Although the region is labelled PIcmsST, the field compared is PMVast, and the
                // messages read "P.MVA ST".
                List<Model.ImendesNoDB.ImendesAnalise> difPIcmsSt = lista.Where(n => n.Analise[0].PMVast != n.Analise[1].PMVast).ToList();
                if (difPIcmsSt != null && difPIcmsSt.Count() > 0)
                {
                    List<Model.ImendesNoDB.ImendesAnalise> pIcmsStMaior = difPIcmsSt.Where(n => n.Analise[0]?.PMVast > n.Analise[1]?.PMVast).ToList();
                    int? maior = pIcmsStMaior?.Count();

                    List<Model.ImendesNoDB.ImendesAnalise> pIcmsStMenor = difPIcmsSt.Where(n => n.Analise[0]?.PMVast < n.Analise[1]?.PMVast).ToList();
                    int? menor = pIcmsStMenor?.Count();
                    if (maior > 0)
                        diferencas.Add(string.Format("{0} Produto{1} com P.MVA ST maior", maior, maior > 1 ? "s" : ""));
                    if (menor > 0)
                        diferencas.Add(string.Format("{0} Produto{1} com P.MVA ST menor", menor, menor > 1 ? "s" : ""));

                }
                #endregion
                #region PRedBcSt
                // PRedBcSt split by direction; a product absent from both inner lists adds nothing
                // beyond having differed.
                List<Model.ImendesNoDB.ImendesAnalise> difPRedtBcSt = lista.Where(n => n.Analise[0].PRedBcSt != n.Analise[1].PRedBcSt).ToList();
                if (difPRedtBcSt != null && difPRedtBcSt.Count() > 0)
                {
                    List<Model.ImendesNoDB.ImendesAnalise> pRedtBcStMaior = difPRedtBcSt.Where(n => n.Analise[0]?.PRedBcSt > n.Analise[1]?.PRedBcSt).ToList();
                    int? maior = pRedtBcStMaior?.Count();

                    List<Model.ImendesNoDB.ImendesAnalise> pRedtBcStMenor = difPRedtBcSt.Where(n => n.Analise[0]?.PRedBcSt < n.Analise[1]?.PRedBcSt).ToList();
                    int? menor = pRedtBcStMenor?.Count();
                    if (maior > 0)
                        diferencas.Add(string.Format("{0} Produto{1} com P.Red.B.C.ST maior", maior, maior > 1 ? "s" : ""));
                    if (menor > 0)
                        diferencas.Add(string.Format("{0} Produto{1} com P.Red.B.C.ST menor", menor, menor > 1 ? "s" : ""));

                }
                #endregion
                #region PRedBcStIcms
                // PRedBcStIcms is a separate field from PRedBcSt above and is counted
                // independently, so one product can appear in both regions.
                List<Model.ImendesNoDB.ImendesAnalise> difPRedtBcStIcms = lista.Where(n => n.Analise[0].PRedBcStIcms != n.Analise[1].PRedBcStIcms).ToList();
                if (difPRedtBcStIcms != null && difPRedtBcStIcms.Count() > 0)
                {
                    List<Model.ImendesNoDB.ImendesAnalise> pRedtBcStIcmsMaior = difPRedtBcStIcms.Where(n => n.Analise[0]?.PRedBcStIcms > n.Analise[1]?.PRedBcStIcms).ToList();
                    int? maior = pRedtBcStIcmsMaior?.Count();

                    List<Model.ImendesNoDB.ImendesAnalise> pRedtBcStIcmsMenor = difPRedtBcStIcms.Where(n => n.Analise[0]?.PRedBcStIcms < n.Analise[1]?.PRedBcStIcms).ToList();
                    int? menor = pRedtBcStIcmsMenor?.Count();
                    if (maior > 0)
                        diferencas.Add(string.Format("{0} Produto{1} com P.Red.B.C.ST Icms maior", maior, maior > 1 ? "s" : ""));
                    if (menor > 0)
                        diferencas.Add(string.Format("{0} Produto{1} com P.Red.B.C.ST Icms menor", menor, menor > 1 ? "s" : ""));
                }
                #endregion
                #region cfop entrada
                // The four CFOP fields (entrada, saída, devolução de entrada, devolução de saída)
                // are each checked separately, so a product differing in all four adds to four
                // messages.
                int? diferenCFOPEntrada = lista.Where(n => n.Analise[0].CFOPEntrada != n.Analise[1].CFOPEntrada).Count();
                if (diferenCFOPEntrada > 0)
                    diferencas.Add(string.Format("{0} Produto{1} com CFOP de Entrada diferente", diferenCFOPEntrada, diferenCFOPEntrada > 1 ? "s" : ""));
                #endregion
                #region cfop saida
                int? diferenCFOPSaida = lista.Where(n => n.Analise[0].CFOPSaida != n.Analise[1].CFOPSaida).Count();
                if (diferenCFOPSaida > 0)
                    diferencas.Add(string.Format("{0} Produto{1} com CFOP de Saída diferente", diferenCFOPSaida, diferenCFOPSaida > 1 ? "s" : ""));
                #endregion
                #region cfop devolucao entrada
                int? diferenCFOPDevolucaoEntrada = lista.Where(n => n.Analise[0].CFOPDevolucaoEntrada != n.Analise[1].CFOPDevolucaoEntrada).Count();
                if (diferenCFOPDevolucaoEntrada > 0)
                    diferencas.Add(string.Format("{0} Produto{1} com CFOP de Devolução de Entrada diferente", diferenCFOPDevolucaoEntrada, diferenCFOPDevolucaoEntrada > 1 ? "s" : ""));
                #endregion
                #region cfop devolucao saida
                int? diferenCFOPDevolucaoSaida = lista.Where(n => n.Analise[0].CFOPDevolucaoSaida != n.Analise[1].CFOPDevolucaoSaida).Count();
                if (diferenCFOPDevolucaoSaida > 0)
                    diferencas.Add(string.Format("{0} Produto{1} com CFOP de Devolução de Saída diferente", diferenCFOPDevolucaoSaida, diferenCFOPDevolucaoSaida > 1 ? "s" : ""));
                #endregion
                #region Enquadramento IPI
                // The IPI framing code is compared as a whole value with no direction, unlike the
                // IPI rate below.
                int? diferenCodEnqIpi = lista.Where(n => n.Analise[0].CodEnqIpi != n.Analise[1].CodEnqIpi).Count();
                if (diferenCodEnqIpi > 0)
                    diferencas.Add(string.Format("{0} Produto{1} com Enquadramento de IPI diferente", diferenCodEnqIpi, diferenCodEnqIpi > 1 ? "s" : ""));
                #endregion
                #region CSOSN
                // CSOSN is compared as a whole value and reported with no direction, like the
                // other code fields.
                int? diferenCSOSN = lista.Where(n => n.Analise[0].CSOSN != n.Analise[1].CSOSN).Count();
                if (diferenCSOSN > 0)
                    diferencas.Add(string.Format("{0} Produto{1} com CSOSN diferente", diferenCSOSN, diferenCSOSN > 1 ? "s" : ""));
                #endregion
                #region IPI
                // PIpi split by direction; the message strings here are the only text
                // distinguishing it from the other rate regions.
                List<Model.ImendesNoDB.ImendesAnalise> difIpi = lista.Where(n => n.Analise[0].PIpi != n.Analise[1].PIpi).ToList();
                if (difIpi != null && difIpi.Count() > 0)
                {
                    List<Model.ImendesNoDB.ImendesAnalise> ipiMaior = difIpi.Where(n => n.Analise[0]?.PIpi > n.Analise[1]?.PIpi).ToList();
                    int? maior = ipiMaior?.Count();

                    List<Model.ImendesNoDB.ImendesAnalise> ipiMenor = difIpi.Where(n => n.Analise[0]?.PIpi < n.Analise[1]?.PIpi).ToList();
                    int? menor = ipiMenor?.Count();
                    if (maior > 0)
                        diferencas.Add(string.Format("{0} Produto{1} com IPI maior", maior, maior > 1 ? "s" : ""));
                    if (menor > 0)
                        diferencas.Add(string.Format("{0} Produto{1} com IPI Icms menor", menor, menor > 1 ? "s" : ""));

                }
                #endregion
                #region Desoneracao
                // AliquotaDesoneracao is split into higher and lower, while the related
                // MotivoDesoneracao below is only checked for inequality.
                List<Model.ImendesNoDB.ImendesAnalise> difAliqDeso = lista.Where(n => n.Analise[0].AliquotaDesoneracao != n.Analise[1].AliquotaDesoneracao).ToList();
                if (difAliqDeso != null && difAliqDeso.Count() > 0)
                {
                    List<Model.ImendesNoDB.ImendesAnalise> aliqDesoMaior = difAliqDeso.Where(n => n.Analise[0]?.AliquotaDesoneracao > n.Analise[1]?.AliquotaDesoneracao).ToList();
                    int? maior = aliqDesoMaior?.Count();

                    List<Model.ImendesNoDB.ImendesAnalise> aliqDesoMenor = difAliqDeso.Where(n => n.Analise[0]?.AliquotaDesoneracao < n.Analise[1]?.AliquotaDesoneracao).ToList();
                    int? menor = aliqDesoMenor?.Count();
                    if (maior > 0)
                        diferencas.Add(string.Format("{0} Produto{1} com Aliq. Desoneração maior", maior, maior > 1 ? "s" : ""));
                    if (menor > 0)
                        diferencas.Add(string.Format("{0} Produto{1} com Aliq. Desoneração menor", menor, menor > 1 ? "s" : ""));

                }
                #endregion

                #region Motivo Desoneração
                // The message for this field reads "Desoneração diferente" rather than naming the
                // reason field.
                int? difMotivoDes = lista.Where(n => n.Analise[0].MotivoDesoneracao != n.Analise[1].MotivoDesoneracao).Count();
                if (difMotivoDes > 0)
                    diferencas.Add(string.Format("{0} Produto{1} com Desoneração diferente", difMotivoDes, difMotivoDes > 1 ? "s" : ""));
                #endregion

                #region Beneficio Fiscal
                // Beneficio mismatches are reported as "Benefício Fiscal diferente", with no
                // direction.
                int? difBeneficio = lista.Where(n => n.Analise[0].Beneficio != n.Analise[1].Beneficio).Count();
                if (difBeneficio > 0)
                    diferencas.Add(string.Format("{0} Produto{1} com Benefício Fiscal diferente", difBeneficio, difBeneficio > 1 ? "s" : ""));
                #endregion
                #region ANP
                // Last check; ANP mismatches are reported as "Código ANP diferente".
                int? difcode = lista.Where(n => n.Analise[0].ANP != n.Analise[1].ANP).Count();
                if (difcode > 0)
                    diferencas.Add(string.Format("{0} Produto{1} com Código ANP diferente", difcode, difcode > 1 ? "s" : ""));
                #endregion
                // Reached only if no comparison threw; the list holds between zero and one message
                // per code field plus up to two per rate field.
                return diferencas;
            }
            catch (Exception ex)
            {
                // The exception is written to the shared LogPdv logger before returning, so the
                // failure is recorded even though the caller only sees null.
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                // Null, rather than an empty list, signals failure; callers must tell this apart
                // from "no differences", which returns an empty list.
                return null;
            }
        }
    }
}
