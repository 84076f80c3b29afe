/*
 * Turns a ConsultarTributacoesES web service result into an AlertaFiscalProdutos tax model for a
 * product. Preparar picks the production or homologation path from the selected company's Producao
 * flag, and the two paths do the same steps against their own generated service types. Each path
 * takes the first product category from the reply and reads its Saida, Entrada, Federal and
 * Detalhamento sections. It turns each present, positive rate or code into a model field and
 * leaves the default when the value is missing. Along the way it may look up the sale CFOP and
 * register a new ProdutoCFOP when none is found, so a call can have a persistent side effect even
 * when it later fails and returns null.
 */
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Util.Extendidos;
using System;
using System.Linq;
using WsProducao = OBTETIX.AlertaFiscal.WsAlertaFiscalProducao;
using WsHomologacao = OBTETIX.AlertaFiscal.WsAlertaFiscalHomologacao;

namespace OBTETIX.AlertaFiscal.Controles
{
    public class AlertaFiscalES
    {
        /// <summary>
        /// The dados argument must be the result type generated for the environment that is active
        /// at call time. If a production result reaches the homologation path, or the other way
        /// round, the cast inside throws, the exception is caught there, and the caller gets null.
        /// </summary>
        public static OBTETIX.Model.ModelAlertaFiscal.AlertaFiscalProdutos Preparar(object dados)
        {
            // The flag is read again on every call, so changing the selected company between calls
            // changes which service types the cast expects.
            if (ConfiguracaoSistema.EmpresaSelecionada.Producao)
                return PrepararProducao(dados);
            return PrepararHomologacao(dados);
        }

        /// <summary>
        /// Any exception is logged and turned into null, so callers must handle a null result.
        /// Examples are a reply with no category or no Detalhamento, or a CST code shorter than
        /// three characters.
        /// </summary>
        static OBTETIX.Model.ModelAlertaFiscal.AlertaFiscalProdutos PrepararProducao(object dados)
        {
            try
            {
                // Only the first category is used. If the list is empty, jsonCategoriaProduto is
                // null, so every null-conditional read below falls back to its default, but the
                // unguarded Detalhamento access when the model is built then throws, and the
                // method returns null.
                WsProducao.ConsultarTributacoesESResponseConsultarTributacoesESResultCategoriaProduto jsonCategoriaProduto = ((WsProducao.ConsultarTributacoesESResponseConsultarTributacoesESResult)dados).CategoriaProduto.FirstOrDefault();
                // Starts at value-of-operation and is switched to the added-value-margin modality
                // only when a positive MVA is found further down.
                DeterminacaoBaseIcms modalidadeICMS = DeterminacaoBaseIcms.DbiValorOperacao;

                ProdutoCFOP cfopIcms = null;

                int cfop = 0;

                if (!string.IsNullOrEmpty(jsonCategoriaProduto?.Saida?.CodigoCfopSaida))
                {
                    // A non-numeric code gives 0 instead of throwing. For example, "5102" gives
                    // 5102, while "5.102" fails TryParse and gives 0, which skips both the lookup
                    // and the registration.
                    cfop = int.TryParse(jsonCategoriaProduto?.Saida?.CodigoCfopSaida ?? "0", out cfop) ? cfop : 0;
                }

                if (cfop > 0)
                {
                    // A null result from this lookup sends control into the registration block
                    // below.
                    cfopIcms = new ProdutoCFOP().GetCFOP(cfop);
                }

                ProdutoCFOP cfopCofins = null;

                if (cfopIcms == null && cfop > 0)
                {
                    int.TryParse(jsonCategoriaProduto?.Saida?.CodigoCfopSaida ?? "0", out cfop);
                    // Builds a new CFOP record stamped with the current time; its description
                    // carries the date and time down to the minute, for example "Alerta Fiscal
                    // 03/02/2024 14:05".
                    cfopIcms = new ProdutoCFOP()
                    {
                        CFOP = cfop,
                        DataVigenciaInicio = DateTime.Now,
                        Descricao = $"Alerta Fiscal {DateTime.Now:dd/MM/yyyy HH:mm}"
                    };
                    // Post is called before idProdutoCFOPVenda is read from this object, so the id
                    // assigned to the sale CFOP comes from this newly posted record.
                    cfopIcms.Post();
                }

                //Principal
                string icmsCsosn = "Csosn102";

                // The reply's CSOSN is appended as given, so "101" becomes "Csosn101". A missing
                // code keeps Csosn102.
                if (!string.IsNullOrEmpty(jsonCategoriaProduto?.Saida?.CodigoCsosn))
                {
                    icmsCsosn = $"Csosn{jsonCategoriaProduto?.Saida?.CodigoCsosn}";
                }

                decimal icmsAliquota = 0;

                // Each rate follows the same pattern: a null, zero or negative value leaves 0 in
                // place, and only a positive value is copied.
                if ((jsonCategoriaProduto?.Saida?.IcmsSaidaConsumidorFinalSemFecp ?? 0) > 0)
                {
                    icmsAliquota = (jsonCategoriaProduto?.Saida?.IcmsSaidaConsumidorFinalSemFecp) ?? 0;
                }

                decimal redBCST = 0;

                if ((jsonCategoriaProduto?.Saida?.ReducaoBaseCalculoConsumidorFinal ?? 0) > 0)
                {
                    redBCST = (jsonCategoriaProduto?.Saida?.ReducaoBaseCalculoConsumidorFinal) ?? 0;
                }

                string icmsModBaseCalcST = string.Empty;

                // Only the exact strings Positivo, Negativo and Neutro map to
                // DeterminacaoBaseIcmsSt names; a null, empty or other value, including a numeric
                // CST, leaves ICMS_modBCST empty.
                switch (jsonCategoriaProduto?.Saida?.CodigoCstIcmsSaidaConsumidorFinal ?? "")
                {
                    case "Positivo":
                        icmsModBaseCalcST = DeterminacaoBaseIcmsSt.DbisListaPositiva.ToString();
                        break;
                    case "Negativo":
                        icmsModBaseCalcST = DeterminacaoBaseIcmsSt.DbisListaNegativa.ToString();
                        break;
                    case "Neutro":
                        icmsModBaseCalcST = DeterminacaoBaseIcmsSt.DbisListaNeutra.ToString();
                        break;
                    default:
                        icmsModBaseCalcST = "";
                        break;
                }

                decimal icmsAliquotaMVAST = 0;

                // The MVA is taken from the Entrada section, not from Saida like most ICMS values
                // here.
                if ((jsonCategoriaProduto?.Entrada?.MvaInternoAtacadoES ?? 0) > 0)
                {
                    icmsAliquotaMVAST = (jsonCategoriaProduto?.Entrada?.MvaInternoAtacadoES) ?? 0;
                }

                // For example, an MVA of 35.5 makes ICMS_modICMS become "DbiMargemValorAgregado";
                // with no MVA it stays "DbiValorOperacao".
                if (icmsAliquotaMVAST > 0)
                {
                    modalidadeICMS = DeterminacaoBaseIcms.DbiMargemValorAgregado;
                }

                decimal FECP = 0;

                if ((jsonCategoriaProduto?.Saida?.FecpConsumidorFinal ?? 0) > 0)
                {
                    FECP = (jsonCategoriaProduto?.Saida?.FecpConsumidorFinal) ?? 0;
                }

                //Cofins
                string csosnCOFINS = "Cst00";

                if (!string.IsNullOrEmpty(jsonCategoriaProduto?.Saida?.CodigoCstIcmsSaidaRevenda))
                {
                    // Substring(1, 2) keeps the second and third characters, so "060" becomes
                    // "Cst60". This value ends up in ICMS_Csticms.
                    csosnCOFINS = $"Cst{jsonCategoriaProduto?.Saida?.CodigoCstIcmsSaidaRevenda.Substring(1, 2)}";
                }

                decimal pPISCOFINS = 0;

                if ((jsonCategoriaProduto?.Federal?.PisSaida ?? 0) > 0)
                {
                    pPISCOFINS = (jsonCategoriaProduto?.Federal?.PisSaida) ?? 0;
                }

                string pisCST = "pis00";

                if (!string.IsNullOrEmpty(jsonCategoriaProduto?.Federal?.CodigoCstPisCofinsSaida))
                {
                    // PIS and COFINS share one CST code from the Federal section, so "001" gives
                    // both "pis01" and "cofins01".
                    pisCST = $"pis{jsonCategoriaProduto?.Federal?.CodigoCstPisCofinsSaida?.Substring(1, 2)}";
                }

                string cofinsCST = "cofins00";
                if (!string.IsNullOrEmpty(jsonCategoriaProduto?.Federal?.CodigoCstPisCofinsSaida))
                {
                    cofinsCST = $"cofins{jsonCategoriaProduto?.Federal?.CodigoCstPisCofinsSaida.Substring(1, 2)}";
                }

                decimal cofinsAliquota = 0;

                if ((jsonCategoriaProduto?.Federal?.CofinsSaida ?? 0) > 0)
                {
                    cofinsAliquota = (jsonCategoriaProduto?.Federal?.CofinsSaida) ?? 0;
                }

                // A missing or non-positive reason keeps 9. The int is cast straight to
                // MotivoDesoneracaoIcms, and C# allows that cast even for a number that names no
                // member of the enum.
                int motivoDesoneracao = 9;
                if ((jsonCategoriaProduto?.Saida?.MotivoDesoneracaoIcmsRevenda ?? 0) > 0)
                {
                    motivoDesoneracao = jsonCategoriaProduto?.Saida?.MotivoDesoneracaoIcmsRevenda ?? 0;
                }

                var motDesonIcms = (MotivoDesoneracaoIcms)motivoDesoneracao;

                // The exemption rate is always 0 and the origin is always OmNacional, whatever the
                // reply says.
                decimal aliquotaDesoneracao = 0;

                var icmsModalidadeOrigemMercadoria = OrigemMercadoria.OmNacional;

                string ipiCST = "ipi00";

                if (!string.IsNullOrEmpty(jsonCategoriaProduto?.Saida?.CodigoCstIpi))
                {
                    // Uses the same slicing as the other CST codes, so "050" becomes "ipi50".
                    ipiCST = $"ipi{jsonCategoriaProduto?.Saida?.CodigoCstIpi.Substring(1, 2)}";
                }

                decimal ipiAliquota = 0;

                if ((jsonCategoriaProduto?.Saida?.Ipi ?? 0) > 0)
                {
                    ipiAliquota = (jsonCategoriaProduto?.Saida?.Ipi) ?? 0;
                }

                //DIF
                decimal ICMSPORCENTODIF = 0;

                //CodBeneficio
                string codBeneficio = jsonCategoriaProduto?.Saida?.CodigoBeneficioConsumidorFinal;

                // A blank benefit code is replaced by the literal "NULO", so the following check
                // never sees an empty value.
                if (string.IsNullOrEmpty(jsonCategoriaProduto?.Saida?.CodigoBeneficioConsumidorFinal))
                {
                    codBeneficio = "NULO";
                }

                if (string.IsNullOrEmpty(codBeneficio))
                {
                    codBeneficio = null;
                }

                // IPI_cEnq and ICMS_pICMSST are always left null, and ICMS_pDif is always 0, on
                // this path.
                int? IPI_cEnq = null;

                decimal? ICMS_pICMSST = null;

                // A reply without Entrada leaves the pauta value null.
                decimal? icms_valorPauta = jsonCategoriaProduto.Entrada?.ValorPauta;

                // Detalhamento is read without a null check, so a reply without it throws here and
                // the method returns null.
                OBTETIX.Model.ModelAlertaFiscal.AlertaFiscalProdutos alertaFiscalProdutos = new OBTETIX.Model.ModelAlertaFiscal.AlertaFiscalProdutos()
                {
                    DescricaoProduto = jsonCategoriaProduto.Detalhamento.NomeCategoriaProduto,
                    AliquotaDesoneracao = aliquotaDesoneracao,
                    COFINS_CSTCOFINS = cofinsCST,
                    COFINS_pCOFINS = cofinsAliquota,
                    ICMS_Csosnicms = icmsCsosn,
                    ICMS_Csticms = csosnCOFINS
                };

                alertaFiscalProdutos.idProdutoCFOPEntrada = cfopCofins?.idProdutoCFOP;
                // When cfopIcms is null because no usable CFOP was received, the sale CFOP id
                // stays null.
                alertaFiscalProdutos.idProdutoCFOPVenda = cfopIcms?.idProdutoCFOP;
                alertaFiscalProdutos.ICMS_pICMS = icmsAliquota;
                alertaFiscalProdutos.PIS_pPIS = pPISCOFINS;
                alertaFiscalProdutos.pFCP = FECP;
                alertaFiscalProdutos.ICMS_redBCICMS = redBCST;
                alertaFiscalProdutos.ICMS_pMVAST = icmsAliquotaMVAST;
                // String interpolation writes the enum member name, for example "OmNacional" or
                // "DbiMargemValorAgregado".
                alertaFiscalProdutos.ICMS_OrigemMercadoria = $"{icmsModalidadeOrigemMercadoria}";
                alertaFiscalProdutos.ICMS_modICMS = $"{modalidadeICMS}";
                alertaFiscalProdutos.ICMS_modBCST = icmsModBaseCalcST;
                alertaFiscalProdutos.IPI_CSTIPI = ipiCST;
                alertaFiscalProdutos.IPI_pIPI = ipiAliquota;
                alertaFiscalProdutos.MotivoDesoneracao = motDesonIcms;
                alertaFiscalProdutos.PIS_CSTPIS = pisCST;
                alertaFiscalProdutos.NCM = jsonCategoriaProduto.Detalhamento.Ncm.ApenasNumero();
                // CEST becomes null when Saida or CodigoCest is missing, because the
                // null-conditional skips ApenasNumero.
                alertaFiscalProdutos.CEST = jsonCategoriaProduto.Saida?.CodigoCest?.ApenasNumero();
                alertaFiscalProdutos.CodBeneficio = codBeneficio;
                alertaFiscalProdutos.ICMS_pDif = ICMSPORCENTODIF;
                alertaFiscalProdutos.IPI_cEnq = IPI_cEnq;
                alertaFiscalProdutos.ICMS_pICMSST = ICMS_pICMSST;
                alertaFiscalProdutos.ICMS_ValorPauta = icms_valorPauta;

                return alertaFiscalProdutos;
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, so the caller sees only the null result; any
                // CFOP posted earlier in the call remains.
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Follows PrepararProducao step for step, but against the homologation service types. A
        /// change to either method usually has to be repeated in the other so the two environments
        /// produce the same model.
        /// </summary>
        static OBTETIX.Model.ModelAlertaFiscal.AlertaFiscalProdutos PrepararHomologacao(object dados)
        {
            try
            {
                // The cast fails, and the method returns null, if dados is a production result. An
                // empty category list gives a null category here.
                WsHomologacao.ConsultarTributacoesESResponseConsultarTributacoesESResultCategoriaProduto jsonCategoriaProduto = ((WsHomologacao.ConsultarTributacoesESResponseConsultarTributacoesESResult)dados).CategoriaProduto.FirstOrDefault();
                DeterminacaoBaseIcms modalidadeICMS = DeterminacaoBaseIcms.DbiValorOperacao;

                ProdutoCFOP cfopIcms = null;

                int cfop = 0;

                if (!string.IsNullOrEmpty(jsonCategoriaProduto?.Saida?.CodigoCfopSaida))
                {
                    // A non-numeric CFOP code becomes 0, which skips both the lookup and the
                    // registration.
                    cfop = int.TryParse(jsonCategoriaProduto?.Saida?.CodigoCfopSaida ?? "0", out cfop) ? cfop : 0;
                }

                if (cfop > 0)
                {
                    cfopIcms = new ProdutoCFOP().GetCFOP(cfop);
                }

                ProdutoCFOP cfopCofins = null;

                if (cfopIcms == null && cfop > 0)
                {
                    int.TryParse(jsonCategoriaProduto?.Saida?.CodigoCfopSaida ?? "0", out cfop);
                    cfopIcms = new ProdutoCFOP()
                    {
                        CFOP = cfop,
                        DataVigenciaInicio = DateTime.Now,
                        Descricao = $"Alerta Fiscal {DateTime.Now:dd/MM/yyyy HH:mm}"
                    };
                    // The newly posted record supplies the sale CFOP id set further down.
                    cfopIcms.Post();
                }

                //Principal
                string icmsCsosn = "Csosn102";

                if (!string.IsNullOrEmpty(jsonCategoriaProduto?.Saida?.CodigoCsosn))
                {
                    icmsCsosn = $"Csosn{jsonCategoriaProduto?.Saida?.CodigoCsosn}";
                }

                decimal icmsAliquota = 0;

                if ((jsonCategoriaProduto?.Saida?.IcmsSaidaConsumidorFinalSemFecp ?? 0) > 0)
                {
                    icmsAliquota = (jsonCategoriaProduto?.Saida?.IcmsSaidaConsumidorFinalSemFecp) ?? 0;
                }

                decimal redBCST = 0;

                if ((jsonCategoriaProduto?.Saida?.ReducaoBaseCalculoConsumidorFinal ?? 0) > 0)
                {
                    redBCST = (jsonCategoriaProduto?.Saida?.ReducaoBaseCalculoConsumidorFinal) ?? 0;
                }

                string icmsModBaseCalcST = string.Empty;

                // Any value other than the three list names gives an empty ICMS_modBCST.
                switch (jsonCategoriaProduto?.Saida?.CodigoCstIcmsSaidaConsumidorFinal ?? "")
                {
                    case "Positivo":
                        icmsModBaseCalcST = DeterminacaoBaseIcmsSt.DbisListaPositiva.ToString();
                        break;
                    case "Negativo":
                        icmsModBaseCalcST = DeterminacaoBaseIcmsSt.DbisListaNegativa.ToString();
                        break;
                    case "Neutro":
                        icmsModBaseCalcST = DeterminacaoBaseIcmsSt.DbisListaNeutra.ToString();
                        break;
                    default:
                        icmsModBaseCalcST = "";
                        break;
                }

                decimal icmsAliquotaMVAST = 0;

                if ((jsonCategoriaProduto?.Entrada?.MvaInternoAtacadoES ?? 0) > 0)
                {
                    icmsAliquotaMVAST = (jsonCategoriaProduto?.Entrada?.MvaInternoAtacadoES) ?? 0;
                }

                // A positive MVA from Entrada switches the ICMS modality to the added-value
                // margin.
                if (icmsAliquotaMVAST > 0)
                {
                    modalidadeICMS = DeterminacaoBaseIcms.DbiMargemValorAgregado;
                }

                decimal FECP = 0;

                if ((jsonCategoriaProduto?.Saida?.FecpConsumidorFinal ?? 0) > 0)
                {
                    FECP = (jsonCategoriaProduto?.Saida?.FecpConsumidorFinal) ?? 0;
                }

                //Cofins
                string csosnCOFINS = "Cst00";

                if (!string.IsNullOrEmpty(jsonCategoriaProduto?.Saida?.CodigoCstIcmsSaidaRevenda))
                {
                    // A code shorter than three characters throws here and turns the whole result
                    // into null; "060" gives "Cst60".
                    csosnCOFINS = $"Cst{jsonCategoriaProduto?.Saida?.CodigoCstIcmsSaidaRevenda.Substring(1, 2)}";
                }

                decimal pPISCOFINS = 0;

                if ((jsonCategoriaProduto?.Federal?.PisSaida ?? 0) > 0)
                {
                    pPISCOFINS = (jsonCategoriaProduto?.Federal?.PisSaida) ?? 0;
                }

                string pisCST = "pis00";

                if (!string.IsNullOrEmpty(jsonCategoriaProduto?.Federal?.CodigoCstPisCofinsSaida))
                {
                    // The shared PIS/COFINS CST "001" gives "pis01" here and "cofins01" below.
                    pisCST = $"pis{jsonCategoriaProduto?.Federal?.CodigoCstPisCofinsSaida?.Substring(1, 2)}";
                }

                string cofinsCST = "cofins00";
                if (!string.IsNullOrEmpty(jsonCategoriaProduto?.Federal?.CodigoCstPisCofinsSaida))
                {
                    cofinsCST = $"cofins{jsonCategoriaProduto?.Federal?.CodigoCstPisCofinsSaida.Substring(1, 2)}";
                }

                decimal cofinsAliquota = 0;

                if ((jsonCategoriaProduto?.Federal?.CofinsSaida ?? 0) > 0)
                {
                    cofinsAliquota = (jsonCategoriaProduto?.Federal?.CofinsSaida) ?? 0;
                }

                // The default reason 9 is used whenever the reply's reason is missing or not
                // positive.
                int motivoDesoneracao = 9;
                if ((jsonCategoriaProduto?.Saida?.MotivoDesoneracaoIcmsRevenda ?? 0) > 0)
                {
                    motivoDesoneracao = jsonCategoriaProduto?.Saida?.MotivoDesoneracaoIcmsRevenda ?? 0;
                }

                var motDesonIcms = (MotivoDesoneracaoIcms)motivoDesoneracao;

                decimal aliquotaDesoneracao = 0;

                var icmsModalidadeOrigemMercadoria = OrigemMercadoria.OmNacional;

                string ipiCST = "ipi00";

                if (!string.IsNullOrEmpty(jsonCategoriaProduto?.Saida?.CodigoCstIpi))
                {
                    // "050" becomes "ipi50"; an absent code keeps "ipi00".
                    ipiCST = $"ipi{jsonCategoriaProduto?.Saida?.CodigoCstIpi.Substring(1, 2)}";
                }

                decimal ipiAliquota = 0;

                if ((jsonCategoriaProduto?.Saida?.Ipi ?? 0) > 0)
                {
                    ipiAliquota = (jsonCategoriaProduto?.Saida?.Ipi) ?? 0;
                }

                //DIF
                decimal ICMSPORCENTODIF = 0;

                //CodBeneficio
                string codBeneficio = jsonCategoriaProduto?.Saida?.CodigoBeneficioConsumidorFinal;

                // Empty or missing benefit codes become the literal "NULO".
                if (string.IsNullOrEmpty(jsonCategoriaProduto?.Saida?.CodigoBeneficioConsumidorFinal))
                {
                    codBeneficio = "NULO";
                }

                if (string.IsNullOrEmpty(codBeneficio))
                {
                    codBeneficio = null;
                }

                int? IPI_cEnq = null;

                decimal? ICMS_pICMSST = null;

                // A missing Entrada leaves the pauta value null.
                decimal? icms_valorPauta = jsonCategoriaProduto.Entrada?.ValorPauta;

                // A reply without Detalhamento throws here, so the caller receives null.
                OBTETIX.Model.ModelAlertaFiscal.AlertaFiscalProdutos alertaFiscalProdutos = new OBTETIX.Model.ModelAlertaFiscal.AlertaFiscalProdutos()
                {
                    DescricaoProduto = jsonCategoriaProduto.Detalhamento.NomeCategoriaProduto,
                    AliquotaDesoneracao = aliquotaDesoneracao,
                    COFINS_CSTCOFINS = cofinsCST,
                    COFINS_pCOFINS = cofinsAliquota,
                    ICMS_Csosnicms = icmsCsosn,
                    ICMS_Csticms = csosnCOFINS
                };

                alertaFiscalProdutos.idProdutoCFOPEntrada = cfopCofins?.idProdutoCFOP;
                // When no CFOP was resolved or registered, the sale CFOP id stays null.
                alertaFiscalProdutos.idProdutoCFOPVenda = cfopIcms?.idProdutoCFOP;
                alertaFiscalProdutos.ICMS_pICMS = icmsAliquota;
                alertaFiscalProdutos.PIS_pPIS = pPISCOFINS;
                alertaFiscalProdutos.pFCP = FECP;
                alertaFiscalProdutos.ICMS_redBCICMS = redBCST;
                alertaFiscalProdutos.ICMS_pMVAST = icmsAliquotaMVAST;
                alertaFiscalProdutos.ICMS_OrigemMercadoria = $"{icmsModalidadeOrigemMercadoria}";
                alertaFiscalProdutos.ICMS_modICMS = $"{modalidadeICMS}";
                alertaFiscalProdutos.ICMS_modBCST = icmsModBaseCalcST;
                alertaFiscalProdutos.IPI_CSTIPI = ipiCST;
                alertaFiscalProdutos.IPI_pIPI = ipiAliquota;
                alertaFiscalProdutos.MotivoDesoneracao = motDesonIcms;
                alertaFiscalProdutos.PIS_CSTPIS = pisCST;
                // CEST is null when Saida or CodigoCest is missing, while Ncm is read without a
                // null-conditional.
                alertaFiscalProdutos.NCM = jsonCategoriaProduto.Detalhamento.Ncm.ApenasNumero();
                alertaFiscalProdutos.CEST = jsonCategoriaProduto.Saida?.CodigoCest?.ApenasNumero();
                alertaFiscalProdutos.CodBeneficio = codBeneficio;
                alertaFiscalProdutos.ICMS_pDif = ICMSPORCENTODIF;
                alertaFiscalProdutos.IPI_cEnq = IPI_cEnq;
                alertaFiscalProdutos.ICMS_pICMSST = ICMS_pICMSST;
                alertaFiscalProdutos.ICMS_ValorPauta = icms_valorPauta;

                return alertaFiscalProdutos;
            }
            catch (Exception ex)
            {
                // Logged and swallowed like in the production path, so callers must check for
                // null.
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
