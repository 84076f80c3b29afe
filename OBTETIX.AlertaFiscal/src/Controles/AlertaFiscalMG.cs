/*
 * Turns a tax-lookup service result into one AlertaFiscalProdutos record holding ICMS, PIS, COFINS
 * and IPI codes and rates, NCM, CEST and a link to the sale CFOP. Preparar reads the selected
 * company's Producao flag and passes the untyped result to PrepararProducao or
 * PrepararHomologacao, which map it the same way against two sets of generated service types. Each
 * mapper reads only the first product category and puts defaults in place of absent or
 * non-positive values. As a side effect it may look up or save a ProdutoCFOP record before it
 * builds the result. Any exception is logged and becomes a null return.
 */
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using System;
using System.Linq;
using OBTETIX.AlertaFiscal.WsAlertaFiscalHomologacao;
using OBTETIX.AlertaFiscal.WsAlertaFiscalProducao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using OBTETIX.Model.Produto;
using OBTETIX.Model.ModelAlertaFiscal;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Util.Extendidos;
using OBTETIX.Model.Configuracao;

namespace OBTETIX.AlertaFiscal.Controles
{
    /// <summary>
    /// Maps the first product category of a tax-lookup response to one AlertaFiscalProdutos record,
    /// using the production or test service types according to the selected company.
    /// </summary>
    public class AlertaFiscalMG
    {
       
     
        /// <summary>
        /// The object passed in must be the ConsultarTributacoesMG result type of the service
        /// matching the current mode; the wrong type fails the cast inside the try and yields null.
        /// </summary>
        public static AlertaFiscalProdutos Preparar(object dados)
        {
            // The flag is read again on every call and not kept, so the branch always follows the
            // company selected at that moment.
            if(ConfiguracaoSistema.EmpresaSelecionada.Producao)
            {
               return PrepararProducao(dados);
            }
            else
            {
               return PrepararHomologacao(dados);
            }
        }
        /// <summary>
        /// Returns null on any exception, after logging it, so callers must treat null as "could
        /// not prepare".
        /// </summary>
        private static AlertaFiscalProdutos PrepararProducao(object dados)
        {
            try
            {
                // Only the first category is used; if the list is empty, categoriaProduto is null
                // and the later non-conditional accesses throw, which the catch turns into a null
                // result.
                WsAlertaFiscalProducao.ConsultarTributacoesMGResponseConsultarTributacoesMGResultCategoriaProduto categoriaProduto = ((WsAlertaFiscalProducao.ConsultarTributacoesMGResponseConsultarTributacoesMGResult)dados).CategoriaProduto.FirstOrDefault();
             
                // This is set before any parsing, so the base mode has a value even when the
                // category has no Entrada block.
                var modBaseIcms = DeterminacaoBaseIcms.DbiValorOperacao;

                // This stays null unless a positive CFOP is parsed, and then idProdutoCFOPVenda in
                // the result is null too.
                ProdutoCFOP _produtoCfop = null;

                int Cfop = 0;

                // Empty or null CFOP text, or a null Saida block, skips parsing and leaves Cfop at
                // 0. A negative code such as "-5" parses but fails the Cfop > 0 checks below.
                if(!string.IsNullOrEmpty(categoriaProduto?.Saida?.CodigoCfopSaida))
                {
                    // A CFOP code that is not a valid integer leaves Cfop at 0, so no CFOP lookup
                    // or creation happens.
                    Cfop = int.TryParse(categoriaProduto?.Saida?.CodigoCfopSaida ?? "0", out Cfop) ? Cfop : 0;
                }

                if (Cfop > 0)
                {
                    // The null check below treats a null return from GetCFOP as meaning no stored
                    // record exists, and that leads to the creation branch.
                    _produtoCfop = new ProdutoCFOP().GetCFOP(Cfop);
                }


                // Creates and saves a CFOP record the first time a code is seen, so later calls
                // with the same code find it through GetCFOP instead of adding a duplicate.
                if (_produtoCfop == null && Cfop > 0)
                {
                    // This parses the same text a second time. Cfop is already known to be
                    // positive here, so it gives the same value: "5102" gives 5102 both times.
                    int cfopInt = int.TryParse(categoriaProduto?.Saida?.CodigoCfopSaida ?? "0", out cfopInt) ? cfopInt : 0;

                    _produtoCfop = new ProdutoCFOP
                    {
                        CFOP = cfopInt,
                        DataVigenciaInicio = DateTime.Now,
                        Descricao = $"Alerta Fiscal {DateTime.Now:dd/MM/yyyy HH:mm}"
                    };

                    // The result reads idProdutoCFOPVenda from this object after Post, so it links
                    // whatever id the object holds once Post returns.
                    _produtoCfop.Post();
                }


                // Nothing assigns this later, so idProdutoCFOPEntrada is always null in the
                // result.
                ProdutoCFOP _produtoCfopEntrada = null;

                // Defaults to Csosn102 when the service sends no CSOSN; the value from the service
                // is appended as is, e.g. "500" becomes "Csosn500".
                string CsosnCstIcms = $"Csosn102";

                if (!string.IsNullOrEmpty(categoriaProduto?.Saida?.CodigoCsosn))
                {
                    CsosnCstIcms = $"Csosn{categoriaProduto?.Saida?.CodigoCsosn}";
                }

                decimal aliqIcms = 0;
                // The lifted comparison is false when Saida or the rate is null, so the rate stays
                // 0. Zero and negative rates are dropped the same way, and the ?? 0 inside is
                // never reached with null.
                if (categoriaProduto?.Saida?.IcmsSaidaConsumidorFinalSemFecp > 0)
                {
                    aliqIcms = categoriaProduto?.Saida?.IcmsSaidaConsumidorFinalSemFecp ?? 0;
                }

                decimal redBcIcms = 0;
                if (categoriaProduto?.Saida?.ReducaoBaseCalculoConsumidorFinal > 0)
                {
                    redBcIcms = categoriaProduto?.Saida?.ReducaoBaseCalculoConsumidorFinal ?? 0;
                }

                // It starts empty and the default case sets it empty again, so ICMS_modBCST is
                // never null.
                string modBcIcmsSt = string.Empty;
                // The ST base mode is chosen by matching this field against the words Positivo,
                // Negativo and Neutro; any other value, including a numeric CST, leaves the mode
                // empty.
                switch (categoriaProduto?.Saida?.CodigoCstIcmsSaidaConsumidorFinal ?? "")
                {
                    case "Positivo":
                        modBcIcmsSt = DeterminacaoBaseIcmsSt.DbisListaPositiva.ToString();
                        break;
                    case "Negativo":
                        modBcIcmsSt = DeterminacaoBaseIcmsSt.DbisListaNegativa.ToString();
                        break;
                    case "Neutro":
                        modBcIcmsSt = DeterminacaoBaseIcmsSt.DbisListaNeutra.ToString();
                        break;
                    default:
                        modBcIcmsSt = "";
                        break;
                }

                decimal mvaSt = 0;
                // The MVA comes from the Entrada block while the other ICMS values come from
                // Saida. For example, 40 there sets ICMS_pMVAST to 40.
                if (categoriaProduto?.Entrada?.MvaInternoAtacadoMG > 0)
                {
                    mvaSt = categoriaProduto?.Entrada?.MvaInternoAtacadoMG ?? 0;
                }

                // A positive MVA switches the ICMS base mode from operation value to value-added
                // margin; with no MVA the base stays DbiValorOperacao.
                if (mvaSt > 0)
                {
                    modBaseIcms = DeterminacaoBaseIcms.DbiMargemValorAgregado;
                }

                decimal fcpIcms = 0;
                // The FECP is kept apart from the ICMS rate, which is read from the field without
                // FECP. For example, 18 and 2 give ICMS_pICMS 18 and pFCP 2.
                if(categoriaProduto?.Saida?.FecpConsumidorFinal > 0)
                {
                    fcpIcms = categoriaProduto?.Saida?.FecpConsumidorFinal ?? 0;
                }

                // The CST is read from the resale field, CodigoCstIcmsSaidaRevenda, while the rate
                // and base reduction above come from the final-consumer fields.
                string cstIcms = "Cst00";
                if (!string.IsNullOrEmpty(categoriaProduto?.Saida?.CodigoCstIcmsSaidaRevenda))
                {
                    // Keeps characters 1 and 2 of the CST, dropping the first one, e.g. "060"
                    // becomes "Cst60". Strings shorter than three characters throw here.
                    cstIcms =  $"Cst{categoriaProduto?.Saida?.CodigoCstIcmsSaidaRevenda.Substring(1, 2)}";
                }

                decimal aliqPis = 0;
                if (categoriaProduto?.Federal?.PisSaida > 0)
                {
                    aliqPis = categoriaProduto?.Federal?.PisSaida ?? 0;
                }

                string cstPis = "pis00";
                if (!string.IsNullOrEmpty(categoriaProduto?.Federal?.CodigoCstPisCofinsSaida))
                {
                    // PIS and COFINS share one CST field from the service, so both always get the
                    // same two digits, e.g. "001" gives pis01 and cofins01.
                    cstPis = $"pis{categoriaProduto?.Federal?.CodigoCstPisCofinsSaida?.Substring(1, 2)}";
                }

                // This tests the same field as cstPis, so either both CSTs are set or neither is.
                // The field was just found non-empty, so calling Substring without ?. cannot meet
                // null here.
                string cstCofins = "cofins00";
                if (!string.IsNullOrEmpty(categoriaProduto?.Federal?.CodigoCstPisCofinsSaida))
                {
                    cstCofins = $"cofins{categoriaProduto?.Federal?.CodigoCstPisCofinsSaida.Substring(1, 2)}";
                }

                decimal aliqCofins = 0;
                if (categoriaProduto?.Federal?.CofinsSaida > 0)
                {
                    aliqCofins = categoriaProduto?.Federal?.CofinsSaida ?? 0;
                }

                MotivoDesoneracaoIcms motDesonIcmsRevenda;

                // Without a positive reason from the service the desoneration reason defaults to
                // 9; the integer is cast straight to the enum with no range check.
                int vlmotDesonIcmsRevenda = 9;
                if (categoriaProduto?.Saida?.MotivoDesoneracaoIcmsRevenda > 0)
                {
                    vlmotDesonIcmsRevenda = categoriaProduto?.Saida?.MotivoDesoneracaoIcmsRevenda ?? 0;
                }

                // For example, a service value of 7 becomes (MotivoDesoneracaoIcms)7, while a
                // value of 0 or below keeps 9.
                motDesonIcmsRevenda = (MotivoDesoneracaoIcms)vlmotDesonIcmsRevenda;

                // Always 0, because no service field feeds the desoneration rate.
                decimal aliqDesonIcms = 0;

                // Every product gets OmNacional as its origin, and the response is not consulted.
                // Interpolating it later stores the enum name as text.
                var orig = OrigemMercadoria.OmNacional;

                string cstIpi = "ipi00";
                if (!string.IsNullOrEmpty(categoriaProduto?.Saida?.CodigoCstIpi))
                {
                    // The first character is dropped as for the ICMS CST, so "050" gives ipi50.
                    cstIpi = $"ipi{categoriaProduto?.Saida?.CodigoCstIpi.Substring(1, 2)}";
                }

                decimal aliqIpi = 0;
                if (categoriaProduto?.Saida?.Ipi > 0)
                {
                    aliqIpi = categoriaProduto?.Saida?.Ipi ?? 0;
                }

                // A non-empty benefit code passes into CodBeneficio unchanged.
                var cBenef = categoriaProduto?.Saida?.CodigoBeneficioConsumidorFinal;

                // A missing benefit code is stored as the literal text "NULO" rather than null, so
                // the following null check never fires.
                if (string.IsNullOrEmpty(categoriaProduto?.Saida?.CodigoBeneficioConsumidorFinal))
                    cBenef = "NULO";

                if (string.IsNullOrEmpty(cBenef))
                    cBenef = null;

                // pDif stays 0, and cEnq and pIcmsSt stay null for every product, because nothing
                // below changes them.
                decimal pDif = 0;

                int? cEnq = null;

                decimal? pIcmsSt = null;

                // A category lacking the Entrada block leaves the pauta value null.
                decimal? pauta = categoriaProduto.Entrada?.ValorPauta;


                // Detalhamento is read without ?., so a null category or Detalhamento throws here
                // and the catch returns null. Saida and CodigoCest are guarded, so a missing CEST
                // only leaves CEST null.
                AlertaFiscalProdutos alertaFiscalprodutos = new AlertaFiscalProdutos
                {
                    DescricaoProduto = categoriaProduto.Detalhamento.NomeCategoriaProduto,
                    AliquotaDesoneracao = aliqDesonIcms,
                    COFINS_CSTCOFINS = cstCofins,
                    COFINS_pCOFINS = aliqCofins,
                    ICMS_Csosnicms = CsosnCstIcms,
                    ICMS_Csticms = cstIcms,
                    idProdutoCFOPEntrada = _produtoCfopEntrada?.idProdutoCFOP,
                    idProdutoCFOPVenda = _produtoCfop?.idProdutoCFOP,
                    ICMS_pICMS = aliqIcms,
                    PIS_pPIS = aliqPis,
                    pFCP = fcpIcms,
                    ICMS_redBCICMS = redBcIcms,
                    ICMS_pMVAST = mvaSt,
                    ICMS_OrigemMercadoria = $"{orig}",
                    ICMS_modICMS = $"{modBaseIcms}",
                    ICMS_modBCST = modBcIcmsSt,
                    IPI_CSTIPI = cstIpi,
                    IPI_pIPI = aliqIpi,
                    MotivoDesoneracao = motDesonIcmsRevenda,
                    PIS_CSTPIS = cstPis,
                    NCM = categoriaProduto.Detalhamento.Ncm.ApenasNumero(),
                    CEST = categoriaProduto.Saida?.CodigoCest?.ApenasNumero(),
                    CodBeneficio = cBenef,
                    ICMS_pDif = pDif,
                    IPI_cEnq = cEnq,
                    ICMS_pICMSST = pIcmsSt,
                    ICMS_ValorPauta = pauta
                };

                // The record is only built and returned here; nothing in this method saves it.
                return alertaFiscalprodutos;
            }
            catch (Exception e)
            {
                // A ProdutoCFOP saved earlier in the try stays saved even when a later step
                // throws, so a null result can still have written a CFOP record.
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        /// <summary>
        /// Same mapping as PrepararProducao but against the test service types; changes to one
        /// branch must be copied to the other to keep both modes in step.
        /// </summary>
        private static AlertaFiscalProdutos PrepararHomologacao(object dados)
        {
            // The contract is the same as in the production branch: any failure is logged and null
            // is returned.
            try
            {
                // Handing this a production result throws InvalidCastException inside the try, and
                // a null dados fails at CategoriaProduto. Both are caught below.
                WsAlertaFiscalHomologacao.ConsultarTributacoesMGResponseConsultarTributacoesMGResultCategoriaProduto categoriaProduto = ((WsAlertaFiscalHomologacao.ConsultarTributacoesMGResponseConsultarTributacoesMGResult)dados).CategoriaProduto.FirstOrDefault();

                ProdutoCFOP _produtoCfop = null;

                var modBaseIcms = DeterminacaoBaseIcms.DbiValorOperacao;

                int Cfop = 0;

                if (!string.IsNullOrEmpty(categoriaProduto?.Saida?.CodigoCfopSaida))
                {
                    // Text that is not a valid integer or is out of the int range, such as "51O2",
                    // makes TryParse fail, and Cfop stays 0.
                    Cfop = int.TryParse(categoriaProduto?.Saida?.CodigoCfopSaida ?? "0", out Cfop) ? Cfop : 0;
                }

                if (Cfop > 0)
                {
                    _produtoCfop = new ProdutoCFOP().GetCFOP(Cfop);
                }

                // A record is created only when the lookup found none, so repeated calls with a
                // known code do not write again.
                if (_produtoCfop == null && Cfop > 0)
                {
                    int cfopInt = int.TryParse(categoriaProduto?.Saida?.CodigoCfopSaida ?? "0", out cfopInt) ? cfopInt : 0;

                    _produtoCfop = new ProdutoCFOP
                    {
                        CFOP = cfopInt,
                        DataVigenciaInicio = DateTime.Now,
                        Descricao = $"Alerta Fiscal {DateTime.Now:dd/MM/yyyy HH:mm}"
                    };

                    // Post runs whatever the Producao flag says, so lookups in this mode also add
                    // ProdutoCFOP records.
                    _produtoCfop.Post();
                }


                ProdutoCFOP _produtoCfopEntrada = null;

                // For example, a CodigoCsosn of "101" gives Csosn101; without one the value stays
                // Csosn102.
                string CsosnCstIcms = $"Csosn102";

                if (!string.IsNullOrEmpty(categoriaProduto?.Saida?.CodigoCsosn))
                {
                    CsosnCstIcms = $"Csosn{categoriaProduto?.Saida?.CodigoCsosn}";
                }

                decimal aliqIcms = 0;
                if (categoriaProduto?.Saida?.IcmsSaidaConsumidorFinalSemFecp > 0)
                {
                    aliqIcms = categoriaProduto?.Saida?.IcmsSaidaConsumidorFinalSemFecp ?? 0;
                }

                decimal redBcIcms = 0;
                if (categoriaProduto?.Saida?.ReducaoBaseCalculoConsumidorFinal > 0)
                {
                    redBcIcms = categoriaProduto?.Saida?.ReducaoBaseCalculoConsumidorFinal ?? 0;
                }

                string modBcIcmsSt = string.Empty;
                // A null Saida or CST field falls through ?? "" to the default, which leaves
                // ICMS_modBCST empty.
                switch (categoriaProduto?.Saida?.CodigoCstIcmsSaidaConsumidorFinal ?? "")
                {
                    case "Positivo":
                        modBcIcmsSt = DeterminacaoBaseIcmsSt.DbisListaPositiva.ToString();
                        break;
                    case "Negativo":
                        modBcIcmsSt = DeterminacaoBaseIcmsSt.DbisListaNegativa.ToString();
                        break;
                    case "Neutro":
                        modBcIcmsSt = DeterminacaoBaseIcmsSt.DbisListaNeutra.ToString();
                        break;
                    default:
                        modBcIcmsSt = "";
                        break;
                }

                decimal mvaSt = 0;
                if (categoriaProduto?.Entrada?.MvaInternoAtacadoMG > 0)
                {
                    mvaSt = categoriaProduto?.Entrada?.MvaInternoAtacadoMG ?? 0;
                }

                // For example, an MVA of 35.5 sets ICMS_pMVAST to 35.5 and ICMS_modICMS to the
                // text DbiMargemValorAgregado.
                if (mvaSt > 0)
                {
                    modBaseIcms = DeterminacaoBaseIcms.DbiMargemValorAgregado;
                }

                decimal fcpIcms = 0;
                if (categoriaProduto?.Saida?.FecpConsumidorFinal > 0)
                {
                    fcpIcms = categoriaProduto?.Saida?.FecpConsumidorFinal ?? 0;
                }

                string cstIcms = "Cst00";
                if (!string.IsNullOrEmpty(categoriaProduto?.Saida?.CodigoCstIcmsSaidaRevenda))
                {
                    // Substring(1, 2) takes the two characters after the first, so "041" gives
                    // Cst41. A four-character code such as "0410" also gives Cst41, because the
                    // rest is cut off.
                    cstIcms = $"Cst{categoriaProduto?.Saida?.CodigoCstIcmsSaidaRevenda.Substring(1, 2)}";
                }

                decimal aliqPis = 0;
                if (categoriaProduto?.Federal?.PisSaida > 0)
                {
                    aliqPis = categoriaProduto?.Federal?.PisSaida ?? 0;
                }

                string cstPis = "pis00";
                if (!string.IsNullOrEmpty(categoriaProduto?.Federal?.CodigoCstPisCofinsSaida))
                {
                    // PIS and COFINS are taken from one shared field, so "049" gives pis49 here
                    // and cofins49 below.
                    cstPis = $"pis{categoriaProduto?.Federal?.CodigoCstPisCofinsSaida?.Substring(1, 2)}";
                }

                string cstCofins = "cofins00";
                if (!string.IsNullOrEmpty(categoriaProduto?.Federal?.CodigoCstPisCofinsSaida))
                {
                    cstCofins = $"cofins{categoriaProduto?.Federal?.CodigoCstPisCofinsSaida.Substring(1, 2)}";
                }

                decimal aliqCofins = 0;
                if (categoriaProduto?.Federal?.CofinsSaida > 0)
                {
                    aliqCofins = categoriaProduto?.Federal?.CofinsSaida ?? 0;
                }

                MotivoDesoneracaoIcms motDesonIcmsRevenda;

                // Without a positive reason from the service, the value cast below is 9.
                int vlmotDesonIcmsRevenda = 9;
                if (categoriaProduto?.Saida?.MotivoDesoneracaoIcmsRevenda > 0)
                {
                    vlmotDesonIcmsRevenda = categoriaProduto?.Saida?.MotivoDesoneracaoIcmsRevenda ?? 0;
                }

                motDesonIcmsRevenda = (MotivoDesoneracaoIcms)vlmotDesonIcmsRevenda;

                decimal aliqDesonIcms = 0;

                // Interpolating this later gives ICMS_OrigemMercadoria the enum name OmNacional as
                // text.
                var orig = OrigemMercadoria.OmNacional;

                string cstIpi = "ipi00";
                if (!string.IsNullOrEmpty(categoriaProduto?.Saida?.CodigoCstIpi))
                {
                    cstIpi = $"ipi{categoriaProduto?.Saida?.CodigoCstIpi.Substring(1, 2)}";
                }

                decimal aliqIpi = 0;
                if (categoriaProduto?.Saida?.Ipi > 0)
                {
                    aliqIpi = categoriaProduto?.Saida?.Ipi ?? 0;
                }

                var cBenef = categoriaProduto?.Saida?.CodigoBeneficioConsumidorFinal;

                // An absent benefit code becomes "NULO", so the empty check right after it never
                // sets null.
                if (string.IsNullOrEmpty(categoriaProduto?.Saida?.CodigoBeneficioConsumidorFinal))
                    cBenef = "NULO";

                if (string.IsNullOrEmpty(cBenef))
                    cBenef = null;

                decimal pDif = 0;

                int? cEnq = null;

                decimal? pIcmsSt = null;

                // Entrada is guarded, but categoriaProduto is not, so an empty CategoriaProduto
                // list throws here.
                decimal? pauta = categoriaProduto.Entrada?.ValorPauta;


                // This assigns the same fields as the production initializer. A field added to the
                // mapping must be added in both places, or the two modes return different records.
                AlertaFiscalProdutos alertaFiscalprodutos = new AlertaFiscalProdutos
                {
                    DescricaoProduto = categoriaProduto.Detalhamento.NomeCategoriaProduto,
                    AliquotaDesoneracao = aliqDesonIcms,
                    COFINS_CSTCOFINS = cstCofins,
                    COFINS_pCOFINS = aliqCofins,
                    ICMS_Csosnicms = CsosnCstIcms,
                    ICMS_Csticms = cstIcms,
                    idProdutoCFOPEntrada = _produtoCfopEntrada?.idProdutoCFOP,
                    idProdutoCFOPVenda = _produtoCfop?.idProdutoCFOP,
                    ICMS_pICMS = aliqIcms,
                    PIS_pPIS = aliqPis,
                    pFCP = fcpIcms,
                    ICMS_redBCICMS = redBcIcms,
                    ICMS_pMVAST = mvaSt,
                    ICMS_OrigemMercadoria = $"{orig}",
                    ICMS_modICMS = $"{modBaseIcms}",
                    ICMS_modBCST = modBcIcmsSt,
                    IPI_CSTIPI = cstIpi,
                    IPI_pIPI = aliqIpi,
                    MotivoDesoneracao = motDesonIcmsRevenda,
                    PIS_CSTPIS = cstPis,
                    NCM = categoriaProduto.Detalhamento.Ncm.ApenasNumero(),
                    CEST = categoriaProduto.Saida?.CodigoCest?.ApenasNumero(),
                    CodBeneficio = cBenef,
                    ICMS_pDif = pDif,
                    IPI_cEnq = cEnq,
                    ICMS_pICMSST = pIcmsSt,
                    ICMS_ValorPauta = pauta
                };

                return alertaFiscalprodutos;
            }
            catch (Exception e)
            {
                // Logging happens before the null return, so callers get no exception and must
                // check for null instead.
                LogPdv.Instance.Error(e);
                return null;
            }
        }
    }
}
