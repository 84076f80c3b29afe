/*
 * Turns a tax-rule response for one product category into an AlertaFiscalProdutos record that
 * carries ICMS, PIS, COFINS, IPI, CFOP and benefit settings. Preparar checks whether the selected
 * company runs in production mode and passes the untyped response to the matching builder. That
 * builder casts it to the production or homologation web-service result type and reads only the
 * first category. It fills each field either from the response or from a fixed default, and it may
 * look up or create a sale CFOP record along the way. Any exception thrown while building is
 * logged and turns into a null result.
 */
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using OBTETIX.AlertaFiscal.WsAlertaFiscalHomologacao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelAlertaFiscal;
using OBTETIX.Model.Produto;
using OBTETIX.Util.Extendidos;
using System;
using System.Linq;
using System.Web;
using System.Xml.Serialization;
using static System.Net.Mime.MediaTypeNames;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace OBTETIX.AlertaFiscal.Controles
{
    /// <summary>
    /// Stateless: both builders are static, share no fields and depend only on their argument, the
    /// selected company's mode and the CFOP store.
    /// </summary>
    public class AlertaFiscalRJ
    {
    

        /// <summary>
        /// The result type must match the current mode, because each builder casts to its own
        /// service type. A result from the other service fails that cast, and the builder logs it
        /// and returns null instead of throwing to the caller.
        /// </summary>
        public static AlertaFiscalProdutos Preparar(object dados)
        {
            if (ConfiguracaoSistema.EmpresaSelecionada.Producao)
            {
                return PrepararProducao(dados);
            }
            else
            {
                return PrepararHomologacao(dados);
            }
        }

        /// <summary>
        /// Builds the record field by field from the production service result. Tax codes become
        /// enum-style names by prefixing a fixed word, and rates are kept only when positive.
        /// </summary>
        private static AlertaFiscalProdutos PrepararProducao(object dados)
        {
            try
            {
                // A null response returns null here without logging, unlike failures inside the
                // try, which are logged.
                if (dados == null)
                    return null;

                // Any other runtime type throws InvalidCastException, which the catch below turns
                // into a logged null.
                var dadosGerais = (WsAlertaFiscalProducao.ConsultarTributacoesRJFinalResponseConsultarTributacoesRJFinalResult)dados;
                // An empty category list gives a null item. The null-conditional reads below
                // tolerate that, but item.Detalhamento is read without a guard.
                // The resulting exception is caught and the method returns null.
                var item = dadosGerais.CategoriaProduto.FirstOrDefault();

                // Starts as the operation-value base and switches to the value-added-margin base
                // further down when a positive MVA is found.
                var tipoBase = DeterminacaoBaseIcms.DbiValorOperacao;// RJ

                //Captura a cfop de venda
                var cfop = (ProdutoCFOP)null;
                var codCFOP = 0;

                if (!string.IsNullOrEmpty(item?.Saida?.CodigoCfopSaida))
                {
                    // A CFOP text that does not parse leaves codCFOP at 0. Then no lookup is done,
                    // no CFOP is registered, and the sale CFOP id stays null.
                    codCFOP = int.TryParse(item?.Saida?.CodigoCfopSaida ?? "0", out codCFOP) ? codCFOP : 0;
                }

                // Only a positive parsed code is looked up, so a zero or negative code never
                // reaches GetCFOP.
                if (codCFOP > 0)
                {
                    cfop = new ProdutoCFOP().GetCFOP(codCFOP);
                }

                // When the code is valid but unknown, a new CFOP row is created so the product can
                // still point at a sale CFOP. Its description records the creation time, for
                // example "Alerta Fiscal 05/03/2024 14:30".
                if (cfop == null && codCFOP > 0)
                {
                    int.TryParse(item?.Saida?.CodigoCfopSaida ?? "0", out codCFOP);
                    cfop = new ProdutoCFOP()
                    {
                        CFOP = codCFOP,
                        DataVigenciaInicio = DateTime.Now,
                        Descricao = string.Format("Alerta Fiscal {0:dd/MM/yyyy HH:mm}", DateTime.Now),
                    };
                    // Post runs before the model is built, so the created row exists even if a
                    // later step throws and the method returns null.
                    cfop.Post();
                }

                //Captura a cfop de entrada
                var cfopEntrada = (ProdutoCFOP)null;

                // The response code is appended after the prefix: "500" gives "Csosn500". When the
                // response has no code, the name ends in 102.
                string csosn = "Csosn102";
                if (!string.IsNullOrEmpty(item?.Saida?.CodigoCsosn))
                {
                    csosn = $"Csosn{item?.Saida?.CodigoCsosn}";
                }

                // Only a positive rate is copied. A null, zero or negative value leaves the rate
                // at 0, and the same pattern holds for the other rates below.
                var aliquotaICms = default(decimal);
                if (item?.Saida?.IcmsSaidaConsumidorFinalSemFecp > 0)
                    aliquotaICms = item?.Saida?.IcmsSaidaConsumidorFinalSemFecp ?? 0;

                var redicao = default(decimal);
                if (item?.Saida?.ReducaoBaseCalculoConsumidorFinal > 0)
                    redicao = item?.Saida?.ReducaoBaseCalculoConsumidorFinal ?? 0;

                var modelBaseSt = string.Empty;
                // The whole CST text is compared with three fixed words. Any other value,
                // including an empty one, leaves the ST base mode as an empty string.
                switch (item?.Saida?.CodigoCstIcmsSaidaConsumidorFinal ?? "")
                {
                    case "Positivo":
                        modelBaseSt = DeterminacaoBaseIcmsSt.DbisListaPositiva.ToString();
                        break;
                    case "Negativo":
                        modelBaseSt = DeterminacaoBaseIcmsSt.DbisListaNegativa.ToString();
                        break;
                    case "Neutro":
                        modelBaseSt = DeterminacaoBaseIcmsSt.DbisListaNeutra.ToString();
                        break;
                    default:
                        modelBaseSt = "";
                        break;

                }

                // The margin comes from the Entrada section, while most other ICMS values come
                // from Saida.
                var pMVAST = default(decimal);
                if (item?.Entrada?.MvaInternoAtacadoRJ > 0)
                    pMVAST = item?.Entrada?.MvaInternoAtacadoRJ ?? 0;

                // A margin of, say, 40 selects the margin base mode. A zero margin keeps the
                // operation-value mode chosen above.
                if (pMVAST > 0)
                    tipoBase = DeterminacaoBaseIcms.DbiMargemValorAgregado;

                var fecp = default(decimal);
                if (item?.Saida?.FecpConsumidorFinal > 0)
                    fecp = item?.Saida?.FecpConsumidorFinal ?? 0;
                // The name keeps the characters at positions 1 and 2 of the code, so "060" gives
                // "Cst60". A code shorter than three characters makes Substring throw, and the
                // method then returns null through the catch.
                var cst = "Cst00";
                if (!string.IsNullOrEmpty(item?.Saida?.CodigoCstIcmsSaidaConsumidorFinal))
                {
                    cst = $"Cst{item?.Saida?.CodigoCstIcmsSaidaConsumidorFinal.Substring(1, 2)}";
                }

                var pis = default(decimal);
                if (item?.Federal?.PisSaida > 0)
                    pis = item?.Federal?.PisSaida ?? 0;

                // PIS and COFINS take their CST from the same response field: "001" yields "pis01"
                // here and "cofins01" below.
                var cstPis = "pis00";
                if (!string.IsNullOrEmpty(item?.Federal?.CodigoCstPisCofinsSaida))
                {
                    cstPis = $"pis{item?.Federal?.CodigoCstPisCofinsSaida?.Substring(1, 2)}";
                }

                var cstCofins = "cofins00";
                if (!string.IsNullOrEmpty(item?.Federal?.CodigoCstPisCofinsSaida))
                {
                    cstCofins = $"cofins{item?.Federal?.CodigoCstPisCofinsSaida.Substring(1, 2)}";
                }

                var cofins = default(decimal);
                if (item?.Federal?.CofinsSaida > 0)
                    cofins = item?.Federal?.CofinsSaida ?? 0;

                // Defaults to the enum value 9 unless the response gives a positive reason code,
                // which is then cast as it stands.
                var desonerado = 9;
                if (item?.Saida?.MotivoDesoneracaoIcmsConsumidorFinal > 0)
                {
                    desonerado = item?.Saida?.MotivoDesoneracaoIcmsConsumidorFinal ?? 0;
                }
                var motivoDesonerado = (MotivoDesoneracaoIcms)desonerado;

                // The exemption rate is not read from the response and stays 0.
                var aliquotaDesoneracao = default(decimal);

                // Origin is fixed as national goods whatever the response contains, and it is
                // stored as the enum member name.
                var origem = OrigemMercadoria.OmNacional;

                // Same position-1-and-2 rule as the ICMS CST: "050" gives "ipi50".
                string cstipi = "ipi00";
                if (!string.IsNullOrEmpty(item?.Saida?.CodigoCstIpi))
                {
                    cstipi = $"ipi{item?.Saida?.CodigoCstIpi.Substring(1, 2)}";
                }

                var ipipRate = default(decimal);
                if (item?.Saida?.Ipi > 0)
                    ipipRate = item?.Saida?.Ipi ?? 0;

                // A missing or empty benefit code is stored as the text "NULO".
                var benef = item?.Saida?.CodigoBeneficioConsumidorFinal;
                if (string.IsNullOrEmpty(item?.Saida?.CodigoBeneficioConsumidorFinal))
                    benef = "NULO";
                if (string.IsNullOrEmpty(benef))
                    benef = null;

                // The IPI framing code and the ICMS-ST rate are left null, and the deferral rate
                // is left at 0.
                int? ipiCEnq = null;

                decimal? aliquotaIcmsST = null;

                var pDif = default(decimal);

                // Unlike the reads above, item is dereferenced directly here, so a response with
                // no categories throws at this point and ends in the logged null.
                decimal? valorPauta = item.Entrada?.ValorPauta;

                // Enum values are stored through their ToString text, for example "OmNacional" for
                // the origin and the base mode's member name for ICMS_modICMS.
                var model = new AlertaFiscalProdutos()
                {
                    DescricaoProduto = item.Detalhamento.NomeCategoriaProduto,
                    AliquotaDesoneracao = aliquotaDesoneracao,
                    COFINS_CSTCOFINS = cstCofins,
                    COFINS_pCOFINS = cofins,
                    ICMS_Csosnicms = csosn,
                    ICMS_Csticms = cst,
                    idProdutoCFOPEntrada = cfopEntrada?.idProdutoCFOP,
                    idProdutoCFOPVenda = cfop?.idProdutoCFOP,
                    ICMS_pICMS = aliquotaICms,
                    PIS_pPIS = pis,
                    pFCP = fecp,
                    ICMS_redBCICMS = redicao,
                    ICMS_pMVAST = pMVAST,
                    ICMS_OrigemMercadoria = $"{origem}",
                    ICMS_modICMS = $"{tipoBase}",
                    ICMS_modBCST = modelBaseSt,
                    IPI_CSTIPI = cstipi,
                    IPI_pIPI = ipipRate,
                    MotivoDesoneracao = motivoDesonerado,
                    PIS_CSTPIS = cstPis,
                    NCM = item.Detalhamento.Ncm.ApenasNumero(),
                    CEST = item?.Saida?.CodigoCest?.ApenasNumero(),
                    CodBeneficio = benef,
                    ICMS_pDif = pDif,
                    IPI_cEnq = ipiCEnq,
                    ICMS_pICMSST = aliquotaIcmsST,
                    ICMS_ValorPauta = valorPauta
                };
                // The model is returned without being saved. Only the CFOP created above is
                // persisted by this method.
                return model;
            }
            catch (Exception ex)
            {
                // Every failure, whether a cast, missing section or short code, is logged through
                // LogPdv and reported to the caller only as null.
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Repeats the production mapping step by step but casts to the homologation result type.
        /// There is no early null check, so a null response fails at CategoriaProduto and returns
        /// null after logging.
        /// </summary>
        private static AlertaFiscalProdutos PrepararHomologacao(object dados)
        {
            try
            {
                var dadosGerais = (WsAlertaFiscalHomologacao.ConsultarTributacoesRJFinalResponseConsultarTributacoesRJFinalResult)dados;
                // An empty category list gives a null item, with the same outcome described for
                // the production builder.
                var item = dadosGerais.CategoriaProduto.FirstOrDefault();

                var tipoBase = DeterminacaoBaseIcms.DbiValorOperacao;// RJ

                //Captura a cfop de venda
                var cfop = (ProdutoCFOP)null;
                var codCFOP = 0;

                if (!string.IsNullOrEmpty(item?.Saida?.CodigoCfopSaida))
                {
                    // A CFOP text that does not parse leaves the code at 0, which skips both the
                    // lookup and the creation below.
                    codCFOP = int.TryParse(item?.Saida?.CodigoCfopSaida ?? "0", out codCFOP) ? codCFOP : 0;
                }

                if (codCFOP > 0)
                {
                    cfop = new ProdutoCFOP().GetCFOP(codCFOP);
                }

                // The CFOP is created in the shared CFOP store even in homologation mode.
                if (cfop == null && codCFOP > 0)
                {
                    int.TryParse(item?.Saida?.CodigoCfopSaida ?? "0", out codCFOP);
                    cfop = new ProdutoCFOP()
                    {
                        CFOP = codCFOP,
                        DataVigenciaInicio = DateTime.Now,
                        Descricao = string.Format("Alerta Fiscal {0:dd/MM/yyyy HH:mm}", DateTime.Now),
                    };
                    cfop.Post();
                }

                //Captura a cfop de entrada
                var cfopEntrada = (ProdutoCFOP)null;

                string csosn = "Csosn102";
                if (!string.IsNullOrEmpty(item?.Saida?.CodigoCsosn))
                {
                    csosn = $"Csosn{item?.Saida?.CodigoCsosn}";
                }

                var aliquotaICms = default(decimal);
                if (item?.Saida?.IcmsSaidaConsumidorFinalSemFecp > 0)
                    aliquotaICms = item?.Saida?.IcmsSaidaConsumidorFinalSemFecp ?? 0;

                var redicao = default(decimal);
                if (item?.Saida?.ReducaoBaseCalculoConsumidorFinal > 0)
                    redicao = item?.Saida?.ReducaoBaseCalculoConsumidorFinal ?? 0;

                // The switch and CST rules below match the production builder, so a change to one
                // usually needs the same change here.
                var modelBaseSt = string.Empty;
                switch (item?.Saida?.CodigoCstIcmsSaidaConsumidorFinal ?? "")
                {
                    case "Positivo":
                        modelBaseSt = DeterminacaoBaseIcmsSt.DbisListaPositiva.ToString();
                        break;
                    case "Negativo":
                        modelBaseSt = DeterminacaoBaseIcmsSt.DbisListaNegativa.ToString();
                        break;
                    case "Neutro":
                        modelBaseSt = DeterminacaoBaseIcmsSt.DbisListaNeutra.ToString();
                        break;
                    default:
                        modelBaseSt = "";
                        break;

                }

                var pMVAST = default(decimal);
                if (item?.Entrada?.MvaInternoAtacadoRJ > 0)
                    pMVAST = item?.Entrada?.MvaInternoAtacadoRJ ?? 0;

                if (pMVAST > 0)
                    tipoBase = DeterminacaoBaseIcms.DbiMargemValorAgregado;

                var fecp = default(decimal);
                if (item?.Saida?.FecpConsumidorFinal > 0)
                    fecp = item?.Saida?.FecpConsumidorFinal ?? 0;

                // "060" gives "Cst60". A code under three characters throws and yields null.
                var cst = "Cst00";
                if (!string.IsNullOrEmpty(item?.Saida?.CodigoCstIcmsSaidaConsumidorFinal))
                {
                    cst = $"Cst{item?.Saida?.CodigoCstIcmsSaidaConsumidorFinal.Substring(1, 2)}";
                }

                var pis = default(decimal);
                if (item?.Federal?.PisSaida > 0)
                    pis = item?.Federal?.PisSaida ?? 0;

                var cstPis = "pis00";
                if (!string.IsNullOrEmpty(item?.Federal?.CodigoCstPisCofinsSaida))
                {
                    cstPis = $"pis{item?.Federal?.CodigoCstPisCofinsSaida?.Substring(1, 2)}";
                }

                var cstCofins = "cofins00";
                if (!string.IsNullOrEmpty(item?.Federal?.CodigoCstPisCofinsSaida))
                {
                    cstCofins = $"cofins{item?.Federal?.CodigoCstPisCofinsSaida.Substring(1, 2)}";
                }

                var cofins = default(decimal);
                if (item?.Federal?.CofinsSaida > 0)
                    cofins = item?.Federal?.CofinsSaida ?? 0;

                // Falls back to the enum value 9 unless a positive reason code is received.
                var desonerado = 9;
                if (item?.Saida?.MotivoDesoneracaoIcmsConsumidorFinal > 0)
                {
                    desonerado = item?.Saida?.MotivoDesoneracaoIcmsConsumidorFinal ?? 0;
                }
                var motivoDesonerado = (MotivoDesoneracaoIcms)desonerado;

                var aliquotaDesoneracao = default(decimal);

                var origem = OrigemMercadoria.OmNacional;

                string cstipi = "ipi00";
                if (!string.IsNullOrEmpty(item?.Saida?.CodigoCstIpi))
                {
                    cstipi = $"ipi{item?.Saida?.CodigoCstIpi.Substring(1, 2)}";
                }

                var ipipRate = default(decimal);
                if (item?.Saida?.Ipi > 0)
                    ipipRate = item?.Saida?.Ipi ?? 0;

                // An empty benefit code becomes "NULO", as in production.
                var benef = item?.Saida?.CodigoBeneficioConsumidorFinal;
                if (string.IsNullOrEmpty(item?.Saida?.CodigoBeneficioConsumidorFinal))
                    benef = "NULO";
                if (string.IsNullOrEmpty(benef))
                    benef = null;

                int? ipiCEnq = null;

                decimal? aliquotaIcmsST = null;

                var pDif = default(decimal);

                // Dereferences item directly, so a missing category ends in the logged null.
                decimal? valorPauta = item.Entrada?.ValorPauta;

                // The record is returned unsaved, with the same field mapping as the production
                // builder.
                return new AlertaFiscalProdutos()
                {
                    DescricaoProduto = item.Detalhamento.NomeCategoriaProduto,
                    AliquotaDesoneracao = aliquotaDesoneracao,
                    COFINS_CSTCOFINS = cstCofins,
                    COFINS_pCOFINS = cofins,
                    ICMS_Csosnicms = csosn,
                    ICMS_Csticms = cst,
                    idProdutoCFOPEntrada = cfopEntrada?.idProdutoCFOP,
                    idProdutoCFOPVenda = cfop?.idProdutoCFOP,
                    ICMS_pICMS = aliquotaICms,
                    PIS_pPIS = pis,
                    pFCP = fecp,
                    ICMS_redBCICMS = redicao,
                    ICMS_pMVAST = pMVAST,
                    ICMS_OrigemMercadoria = $"{origem}",
                    ICMS_modICMS = $"{tipoBase}",
                    ICMS_modBCST = modelBaseSt,
                    IPI_CSTIPI = cstipi,
                    IPI_pIPI = ipipRate,
                    MotivoDesoneracao = motivoDesonerado,
                    PIS_CSTPIS = cstPis,
                    NCM = item.Detalhamento.Ncm.ApenasNumero(),
                    CEST = item?.Saida?.CodigoCest?.ApenasNumero(),
                    CodBeneficio = benef,
                    ICMS_pDif = pDif,
                    IPI_cEnq = ipiCEnq,
                    ICMS_pICMSST = aliquotaIcmsST,
                    ICMS_ValorPauta = valorPauta
                };
            }
            catch (Exception ex)
            {
                // Logs the exception and returns null, so callers must check for null before using
                // the record.
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

      
    }
}
