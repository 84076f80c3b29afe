/*
 * Builds the shared parts of a Brazilian electronic invoice (NF-e) for concrete builders, and
 * sends it for authorization. Emitter and address come from the system configuration. Transport is
 * fixed at no freight, and payment is a single zero-value entry. The static helpers turn one
 * ProdutosNotas item into an ICMS, interstate-destination ICMS, PIS, COFINS or IPI group. GetTotal
 * then adds up the groups found on a list of det items. ObterIcmsBasico calls ObterIPIBasico, so
 * IPI can enter the ICMS ST base. EmitirNFe signs the invoice, submits it in sync or async mode
 * according to configuration, and returns an nfeProc that pairs the invoice with its protocol.
 */
using Shared.NFe.Classes.Informacoes.Intermediador;
using Shared.NFe.Classes.Informacoes.InfRespTec;
using System;
using System.Collections.Generic;
using System.Linq;
using NFe.Classes;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Total;
using NFe.Utils;
using NFe.Utils.NFe;
using OBTETIX.Model.ModelNoBD;
using DFe.Classes.Flags;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using DFe.Utils;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Transporte;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Pessoa;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.NFeUtil
{
    /// <summary>
    /// Base for invoice builders: subclasses supply recipient, identification and the infNFe body,
    /// while the protected and static members here fill the emitter, taxes, totals, payment and
    /// sending.
    /// </summary>
    public abstract class AbstractNFe
    {
        /// <summary>
        /// Each abstract member takes optional lists of already processed invoices (nfeProc), so an
        /// implementation can build its data from earlier documents.
        /// </summary>
        protected abstract NFe.Classes.Informacoes.Destinatario.dest GetDestinatario(List<nfeProc> listaNfeProc = null);

        protected abstract NFe.Classes.Informacoes.Identificacao.ide GetIdentificacao(NFe.Classes.Informacoes.infNFe infNfe, ModeloDocumento modelo, List<nfeProc> listaNfeProcAtual = null);

        protected abstract NFe.Classes.Informacoes.infNFe GetInf(List<nfeProc> listaNFeproc, List<ProdutosNotas> listProd);

        /// <summary>
        /// Takes the emitter record from the loaded configuration and sets its tax regime and
        /// address before returning that same object.
        /// </summary>
        protected NFe.Classes.Informacoes.Emitente.emit GetEmitente()
        {
            var emit = ConfiguracaoSistema._configuracoes.Emitente;
            // The CRT text of the selected company is parsed by name or number. A missing company,
            // a missing CRT or an unparsable string all yield SimplesNacional. For example, ""
            // fails the parse and falls back.
            emit.CRT = Enum.TryParse(ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.CRT ?? "", out CRT crt)
                       ? crt
                       : CRT.SimplesNacional;
            // The address is always rebuilt through GetEnderecoEmitente, so the country fields are
            // normalized on every call.
            emit.enderEmit = GetEnderecoEmitente();
            return emit;
        }

        protected NFe.Classes.Informacoes.Emitente.enderEmit GetEnderecoEmitente()
        {
            // The configured address is returned with country code and country name overwritten,
            // whatever the configuration held.
            var end = ConfiguracaoSistema._configuracoes.EnderecoEmitente;
            //Padronização do País
            end.cPais = 1058;
            end.xPais = "BRASIL";
            return end;
        }

        /// <summary>
        /// Every invoice built here declares no freight, and no carrier or volume data is added.
        /// </summary>
        protected transp GetTransporte()
        {
            transp transporte = new transp
            {
                modFrete = ModalidadeFrete.mfSemFrete
            };
            return transporte;
        }

        /// <summary>
        /// Builds one item's ICMS group. It resolves regime, origin, base mode and CST or CSOSN,
        /// then computes the base, ICMS, base reduction, ST, relief, deferral, FCP and Simples
        /// credit in that order, since later steps reuse earlier values. ICMSGeral.ObterICMSBasico
        /// finally turns the filled record into the concrete group for the regime. icmsufdestUsado
        /// suppresses the own FCP, which ObterICMSUFDest then covers.
        /// </summary>
        public static NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.ICMSBasico ObterIcmsBasico(ProdutosNotas item, bool icmsufdestUsado = false)
        {
            // centena is the 1 in the "1 - p/100" divisor used for relief, and cem is the
            // percentage divisor.
            int centena = 1;
            int cem = 100;
            // Same CRT resolution as GetEmitente, so the tax group always matches the emitter
            // regime on the invoice.
            CRT crt = Enum.TryParse(ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.CRT ?? "", out CRT crt2)
                ? crt2
                : CRT.SimplesNacional;
            // A null modBC defaults to the operation-value mode. A non-null string that names no
            // member makes Enum.Parse throw. item must not be null, because later lines
            // dereference it without a check.
            var modBC = (DeterminacaoBaseIcms)Enum.Parse(typeof(DeterminacaoBaseIcms), item?.modBC ?? nameof(DeterminacaoBaseIcms.DbiValorOperacao));
            var orig = OrigemMercadoria.OmNacional;
            if (!string.IsNullOrEmpty(item?.Orig))
            {
                orig = (OrigemMercadoria)Enum.Parse(typeof(OrigemMercadoria), item.Orig);
            }
            var icmsprop = new NFe.Utils.Tributacao.Estadual.ICMSGeral { orig = orig, modBC = modBC };
            // Simples Nacional items carry a CSOSN, and other regimes carry a CST. The code on the
            // item wins, and the product tax setup is the fallback. If both are empty, Enum.Parse
            // receives null and throws.
            if (crt == CRT.SimplesNacional)
            {
                if (!string.IsNullOrEmpty(item.CSOSN))
                {
                    icmsprop.CSOSN = (Csosnicms)Enum.Parse(typeof(Csosnicms), item.CSOSN);
                }
                else
                {
                    icmsprop.CSOSN = (Csosnicms)Enum.Parse(typeof(Csosnicms), item?.ProdutoSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_Csosnicms);
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(item.CSTICMS))
                {
                    icmsprop.CST = (Csticms)Enum.Parse(typeof(Csticms), item.CSTICMS);
                }
                else
                {
                    icmsprop.CST = (Csticms)Enum.Parse(typeof(Csticms), item?.ProdutoSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_Csticms);
                }
            }
            // Own-operation base, rounded to two places. Example: unit 10.00, qty 3, discount
            // 2.00, surcharge 1.00, other 0, freight 5.00 gives 30 - 2 + 1 + 0 + 5 = 34.00.
            var bcicms = NFe.Classes.Valor.Arredondar(item.ValorUnitario * item.Qtd - item.ValorDesconto + item.ValorAcrescimo + item.ValorOutro + item.ValorFrete, 2);
            decimal valorBCST = 0m;
            // Only under the pauta base mode with a positive pauta value does the fixed per-unit
            // value times quantity replace the computed base. For example, vPauta 4.00 with qty 3
            // gives 12.00.
            if (icmsprop.modBC == DeterminacaoBaseIcms.DbiPauta && item.vPauta > 0)
            {
                valorBCST = item.vPauta * item.Qtd ?? 0m;
            }
            else
            {
                valorBCST = bcicms;
            }
            icmsprop.pICMS = item.pIcms ?? 0m;
            decimal vIcmnOp = 0m;
            decimal valor = 0m;
            decimal pRedBC = item.pRedBC ?? 0m;
            // vIcmnOp is ICMS on the unreduced base. It is kept so that the reduction can be
            // expressed as relief below.
            vIcmnOp = NFe.Classes.Valor.Arredondar((valorBCST * icmsprop.pICMS) / 100, 2);
            valor = NFe.Classes.Valor.Arredondar(valorBCST - valorBCST * pRedBC / 100, 2);
            icmsprop.vBC = valor;
            icmsprop.vICMS = NFe.Classes.Valor.Arredondar((valor * icmsprop.pICMS) / 100, 2);

            if (pRedBC > 0)
            {
                icmsprop.pRedBC = pRedBC;
                icmsprop.vICMSDeson = NFe.Classes.Valor.Arredondar(vIcmnOp - icmsprop.vICMS, 2);
                icmsprop.motDesICMS = item.motDesICMS ?? MotivoDesoneracaoIcms.MdiOutros;
            }

            // The ST starting value is chosen again. Here any positive pauta is used regardless of
            // base mode; otherwise the own-operation base applies.
            valor = 0m;
            if (item.vPauta > 0)
            {
                valor = item.vPauta * item.Qtd ?? 0m;
            }
            else
            {
                valor = bcicms;
            }

            // ST fields are filled only when an ST rate is present. When the item has no modBCST,
            // the mode stays at whatever ICMSGeral started with.
            if (item.pIcmsST > 0)
            {
                if (!string.IsNullOrEmpty(item.modBCST))
                {
                    icmsprop.modBCST = (DeterminacaoBaseIcmsSt)Enum.Parse(typeof(DeterminacaoBaseIcmsSt), item.modBCST);
                }

                // Under the added-value margin mode, the item's taxed IPI joins the ST base.
                // ObterIPIBasico returns null without a CSTIPI and an IPINT for exempt codes, and
                // both fail the cast, so nothing is added then.
                if (icmsprop.modBCST.Equals(DeterminacaoBaseIcmsSt.DbisMargemValorAgregado))
                {
                    var ipiTrib = ObterIPIBasico(item) as NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.IPITrib;
                    if (ipiTrib != null)
                    {
                        valor += ipiTrib.vIPI ?? 0m;
                    }
                }
                icmsprop.pICMSST = item.pIcmsST ?? 0m;
                icmsprop.pRedBCST = item.pRedBCST;
                icmsprop.pMVAST = item.pMVAST ?? 0m;
                // ST base = value × (1 + MVA/100), then reduced by pRedBCST. Example: 100.00 with
                // MVA 40 and no reduction gives 140.00; at pICMSST 18 the ST is 25.20.
                icmsprop.vBCST = valor * (1 + (icmsprop.pMVAST ?? 0) / cem);
                icmsprop.vBCST = NFe.Classes.Valor.Arredondar((icmsprop.vBCST * (1 - ((icmsprop.pRedBCST ?? 0m) / cem))), 2);
                icmsprop.vICMSST = NFe.Classes.Valor.Arredondar((icmsprop.vBCST * icmsprop.pICMSST) / cem, 2);
                // With pauta or MVA, the ST due is net of the item's own ICMS. Continuing the
                // example with vICMS 18.00: 25.20 - 18.00 = 7.20. Otherwise the full ST amount
                // stays.
                if ((item.vPauta > 0 || icmsprop.pMVAST > 0))
                {
                    icmsprop.vICMSST = icmsprop.vICMSST - icmsprop.vICMS;
                }

                // A zero margin is left unset rather than carried as 0.
                if (icmsprop.pMVAST == 0)
                {
                    icmsprop.pMVAST = null;
                }
            }
            // A relief percentage takes priority over a ready-made relief value. In either case
            // the reason code defaults to "other" when the item has none.
            if (item.pDesoneracao > 0)
            {
                icmsprop.motDesICMS = item.motDesICMS ?? MotivoDesoneracaoIcms.MdiOutros;
                if (pRedBC > 0)
                {
                    icmsprop.vICMSDeson =
                        (decimal?)(((valorBCST) * (1 - (icmsprop.pICMS) / cem * (1 - (pRedBC / cem))) / (1 - (icmsprop.pICMS / cem))) -
                                valorBCST);
                }
                else
                {
                    // Without a reduction, relief grosses the base up by the relief rate. Example:
                    // base 100.00 and pDesoneracao 10 give 100 / 0.9 × 0.1 = 11.11 after rounding.
                    icmsprop.vICMSDeson = NFe.Classes.Valor.Arredondar((valorBCST / (centena - (item.pDesoneracao / cem))) * (item.pDesoneracao / cem), 2);
                }
            }
            else if (item.vIcmsDeson > 0)
            {
                icmsprop.motDesICMS = item.motDesICMS ?? MotivoDesoneracaoIcms.MdiOutros;
                icmsprop.vICMSDeson = item.vIcmsDeson;
            }
            // ST withheld earlier in the chain is passed through from the item only when its
            // amount is positive; nothing is recomputed.
            if (item.vIcmsStRet > 0)
            {
                icmsprop.vBCSTRet = item.vBCSTRet;
                icmsprop.vICMSSTRet = item.vIcmsStRet;
            }
            //ICMS Destino
            if (item.vIcmsStDest > 0)
            {
                icmsprop.vBCSTDest = item.vBcStDest ?? 0m;
                icmsprop.vICMSSTDest = item.vIcmsStDest ?? 0m;
            }
            //Diferimento
            if (item.pDif > 0)
            {
                icmsprop.vICMSOp = icmsprop.vICMS;
                icmsprop.pDif = item.pDif;
                icmsprop.vICMSDif = NFe.Classes.Valor.Arredondar((icmsprop.vICMSOp * icmsprop.pDif) / cem, 2);
                icmsprop.vICMS = NFe.Classes.Valor.Arredondar((icmsprop.vICMSOp ?? 0m) - (icmsprop.vICMSDif ?? 0m), 2);
            }

            // FCP on the own base, left unrounded. Example: vBC 80.00 at pFCP 2 gives 1.60. It is
            // skipped when the caller reports that the interstate-destination group carries the
            // FCP.
            if (item.pFCP > 0 && !icmsufdestUsado)
            {
                icmsprop.vBCFCP = icmsprop.vBC;
                icmsprop.pFCP = (item.pFCP);
                icmsprop.vFCP = (icmsprop.vBC * (item.pFCP)) / cem;
            }

            // FCP ST is taken on the ST base and rounded to two places. With a margin, the own FCP
            // is subtracted, which counts as 0 when it was not set above.
            if (item.pFCPST > 0)
            {
                icmsprop.vBCFCPST = icmsprop.vBCST;
                icmsprop.pFCPST = item.pFCPST;
                icmsprop.vFCPST = (icmsprop.vBCFCPST * (icmsprop.pFCPST)) / cem;
                icmsprop.vFCPST = NFe.Classes.Valor.Arredondar(icmsprop.vFCPST ?? 0m, 2);
                if (icmsprop.pMVAST > 0)
                {
                    icmsprop.vFCPST = NFe.Classes.Valor.Arredondar((icmsprop.vFCPST - (icmsprop.vFCP ?? 0m)) ?? 0m, 2);
                }
            }

            //ICMS ST Retido
            if (item.pFCPSTRet > 0)
            {
                icmsprop.vBCFCPSTRet = item.vBCFCPSTRet;
                icmsprop.pFCPSTRet = item.pFCPSTRet;
                icmsprop.vFCPSTRet = item.vFCPSTRet;
            }
            // The substitute ICMS value is copied on every call, including when it is null.
            icmsprop.vICMSSubstituto = item.vIcmsSubstituto;
            // Simples Nacional credit uses the same base as the own operation, unreduced and
            // unrounded. Example: base 100.00 at pCredSN 1.25 gives 1.25.
            if (item.pCredSN > 0)
            {
                icmsprop.pCredSN = item.pCredSN ?? 0;
                icmsprop.vCredICMSSN = (valorBCST * icmsprop.pCredSN) / cem;
            }

            return icmsprop.ObterICMSBasico(crt);
        }

        /// <summary>
        /// Builds the interstate-destination ICMS group (rate difference). The whole difference
        /// goes to the destination: the share is 100 and the origin amount is 0. The FCP amount is
        /// left unrounded.
        /// </summary>
        protected static NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMSUFDest ObterICMSUFDest(ProdutosNotas item, decimal? icmsDest)
        {
            //Calcular diferencial de aliquotas
            Decimal vBCUFDest = item.ValorUnitario * item.Qtd + item.ValorFrete + item.ValorOutro + (item.vIPI ?? 0);

            // Base = unit × qty + freight + other + IPI - discount. Unlike the other bases here,
            // surcharge is not included.
            vBCUFDest -= item.ValorDesconto;

            // The destination rate comes from the product tax setup and defaults to 7.00. The
            // icmsDest argument becomes the interstate rate.
            decimal pICMSUFDest = item.ProdutoSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_pICMS ?? 7.00M;
            var aux = pICMSUFDest - (icmsDest ?? 0);
            decimal vICMSDif = aux * vBCUFDest / 100;
            // The difference is always stored as a positive amount. Example: base 1000.00 with
            // rates 12 and 18 gives 60.00 whichever rate is higher.
            if (vICMSDif < 0) vICMSDif = vICMSDif * -1;
            NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMSUFDest icms = new NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMSUFDest
            {
                vBCUFDest = vBCUFDest,
                pICMSUFDest = pICMSUFDest,
                pICMSInter = icmsDest ?? 0,
                pICMSInterPart = 100,
                vBCFCPUFDest = vBCUFDest,

                pFCPUFDest = item.ProdutoSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.pFCP ?? 0,
                vFCPUFDest = (vBCUFDest * (item.ProdutoSelecionado?.ProdutoImpostoSelecionado?.ProdutoImposto?.pFCP ?? 0)) / 100,
                vICMSUFDest = vICMSDif,
                vICMSUFRemet = 0
            };
            return icms;
        }

        /// <summary>
        /// Builds the item's COFINS group. The base is unit × qty - discount + surcharge + freight
        /// + other. A missing CST defaults to 01 through its numeric text. Example: unit 10.00, qty
        /// 3, other parts 0, rate 7.6 gives base 30.00 and COFINS 2.28.
        /// </summary>
        public static NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos.COFINSBasico ObterCofinsBasico(ProdutosNotas item)
        {
            const int cem = 100;
            var qtd = item.Qtd;
            var vlr = item.ValorUnitario * item.Qtd - item.ValorDesconto + item.ValorAcrescimo + item.ValorFrete + item.ValorOutro;
            var aliq = item.pCOFINS;
            var valor = ((vlr * aliq) / cem);

            var cofins = (CSTCOFINS)Enum.Parse(typeof(CSTCOFINS), item.CSTCofins ?? ((int)CSTCOFINS.cofins01).ToString());
            var valorbcCalc = NFe.Classes.Valor.Arredondar(vlr, 2);
            var aliqCalc = NFe.Classes.Valor.Arredondar(aliq, 4);
            var valorCalc = NFe.Classes.Valor.Arredondar(valor, 2);
            // Per-unit amount for the quantity-based CST, derived from the percentage result. In
            // the example, 2.28 / 3 = 0.76. A zero quantity yields 0 instead of dividing.
            var aliquotaCalc = NFe.Classes.Valor.Arredondar(qtd != 0 ? valor / qtd : 0m, 4);
            var qtdCalc = NFe.Classes.Valor.Arredondar(qtd, 4);
            // CST 01 and 02 produce a rate group, 03 a quantity group, 04 to 09 a non-taxed group
            // with only the CST, and every other code an "other" group with base, rate and amount.
            switch (cofins)
            {
                case CSTCOFINS.cofins01:
                case CSTCOFINS.cofins02:
                    return new NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.COFINSAliq
                    {
                        CST = cofins,
                        pCOFINS = aliqCalc ?? 0,
                        vBC = valorbcCalc,
                        vCOFINS = valorCalc ?? 0
                    };
                case CSTCOFINS.cofins03:
                    return new NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.COFINSQtde
                    {
                        CST = cofins,
                        qBCProd = qtdCalc,
                        vAliqProd = aliquotaCalc ?? 0,
                        vCOFINS = valorCalc ?? 0
                    };

                case CSTCOFINS.cofins04:
                case CSTCOFINS.cofins05:
                case CSTCOFINS.cofins06:
                case CSTCOFINS.cofins07:
                case CSTCOFINS.cofins08:
                case CSTCOFINS.cofins09:
                    return new NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.COFINSNT { CST = cofins };
                default:
                    return new NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.COFINSOutr
                    {
                        CST = cofins,
                        pCOFINS = aliqCalc,
                        vBC = valorbcCalc,
                        vCOFINS = valorCalc
                    };
            }
        }

        /// <summary>
        /// Builds the PIS group the same way COFINS is built: the same base formula, a default CST
        /// of 01 and the same four group kinds. Example: base 30.00 at 1.65 gives 0.495, stored as
        /// 0.50 where the rounded value is used.
        /// </summary>
        public static NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos.PISBasico ObterPisBasico(ProdutosNotas item)
        {
            const int cem = 100;
            var qtd = item.Qtd;
            var vlr = item.ValorUnitario * item.Qtd - item.ValorDesconto + item.ValorAcrescimo + item.ValorFrete + item.ValorOutro;
            var bc = vlr;

            var aliq = item.pPIS;
            var valor = (bc * aliq) / cem;
            var pis = (CSTPIS)Enum.Parse(typeof(CSTPIS), item.CSTPIS ?? ((int)CSTPIS.pis01).ToString());

            var bcProp = NFe.Classes.Valor.Arredondar(bc, 2);
            var aliqProp = NFe.Classes.Valor.Arredondar(aliq, 4);
            var vPisProp = NFe.Classes.Valor.Arredondar(valor, 2);
            var vAliqProdProp = NFe.Classes.Valor.Arredondar(qtd != 0 ? valor / qtd : 0m, 4);
            var qBCProdProp = NFe.Classes.Valor.Arredondar(qtd, 4);
            // CST 01 and 02 produce a rate group, 03 a quantity group, 04 to 09 a non-taxed group
            // and anything else an "other" group.
            switch (pis)
            {
                case CSTPIS.pis01:
                case CSTPIS.pis02:
                    return new NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.PISAliq { CST = pis, vBC = bcProp, pPIS = aliqProp ?? 0, vPIS = valor ?? 0 };
                case CSTPIS.pis03:
                    return new NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.PISQtde { CST = pis, qBCProd = qBCProdProp, vAliqProd = vAliqProdProp ?? 0, vPIS = vPisProp ?? 0 };

                case CSTPIS.pis04:
                case CSTPIS.pis05:
                case CSTPIS.pis06:
                case CSTPIS.pis07:
                case CSTPIS.pis08:
                case CSTPIS.pis09:
                    return new NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.PISNT { CST = pis };
                default:
                    return new NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.PISOutr { CST = pis, vBC = bcProp, pPIS = aliqProp, vPIS = vPisProp };
            }
        }

        /// <summary>
        /// Builds the IPI group, or returns null when the item has no IPI CST. The base leaves out
        /// surcharge: unit 10.00, qty 3, discount 2.00 and freight 5.00 give 33.00, and at 10% the
        /// unrounded IPI is 3.30.
        /// </summary>
        public static NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos.IPIBasico ObterIPIBasico(ProdutosNotas item)
        {
            const int cem = 100;

            CSTIPI ipi;
            if (string.IsNullOrEmpty(item.CSTIPI)) return null;
            var vlr = item.ValorUnitario * item.Qtd - item.ValorDesconto + item.ValorFrete + item.ValorOutro;

            decimal? bcProp = vlr;
            decimal? aliq = item.pIPI;
            decimal? valor = (bcProp * aliq) / cem;

            ipi = (CSTIPI)Enum.Parse(typeof(CSTIPI), item.CSTIPI);
            var pIPIProp = NFe.Classes.Valor.Arredondar(aliq, 2);
            var vBCProp = NFe.Classes.Valor.Arredondar(vlr, 2);
            var vIPIProp = valor;
            NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos.IPIBasico ipiprop = null;
            // CSTs 00, 49, 50 and 99 get a taxed group with rate, base and amount. CSTs 01 to 05
            // and 51 to 55 get a non-taxed group. Any other parsed code throws
            // ArgumentOutOfRangeException.
            switch (ipi)
            {
                case CSTIPI.ipi00:
                case CSTIPI.ipi49:
                case CSTIPI.ipi50:
                case CSTIPI.ipi99:
                    {
                        ipiprop = new NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.IPITrib { CST = ipi, pIPI = pIPIProp, vBC = vBCProp, vIPI = vIPIProp };
                    }
                    break;
                case CSTIPI.ipi01:
                case CSTIPI.ipi02:
                case CSTIPI.ipi03:
                case CSTIPI.ipi04:
                case CSTIPI.ipi05:
                case CSTIPI.ipi51:
                case CSTIPI.ipi52:
                case CSTIPI.ipi53:
                case CSTIPI.ipi54:
                case CSTIPI.ipi55:
                    {
                        ipiprop = new NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.IPINT { CST = ipi };
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            Reflexao.CopiarPropriedades(ipiprop, ipiprop);
            return ipiprop;
        }

        /// <summary>
        /// Builds the invoice totals from the finished det items; each item must have prod and
        /// imposto set. Plain product, discount, freight and other sums come first. The loop then
        /// adds IPI, returned IPI and the ICMS fields of each item's concrete ICMS group.
        /// </summary>
        public static total GetTotal(List<NFe.Classes.Informacoes.Detalhe.det> produtos)
        {
            ICMSTot icmsTot = new ICMSTot
            {
                vProd = produtos.Sum(p => p.prod.vProd).Arredondar(2),
                vNF = (produtos.Sum(p => p.prod.vProd) - produtos.Sum(p => p.prod.vDesc ?? 0)).Arredondar(2),
                vDesc = produtos.Sum(p => p.prod.vDesc ?? 0).Arredondar(2),
                vTotTrib = produtos.Sum(p => p.imposto.vTotTrib ?? 0).Arredondar(2),
                vCOFINS = produtos.Sum(p => p.imposto.COFINS?.TipoCOFINS?.GetCofinsValue()).HasValue ? produtos.Sum(p => p.imposto.COFINS?.TipoCOFINS?.GetCofinsValue()).Arredondar(2) ?? 0 : 0,
                vPIS = produtos.Sum(p => p.imposto.PIS?.TipoPIS?.GetPisValue()).HasValue ? produtos.Sum(p => p.imposto.PIS?.TipoPIS?.GetPisValue()).Arredondar(2) ?? 0 : 0,
                vFrete = produtos.Sum(p => p.prod.vFrete ?? 0).Arredondar(2),
                vOutro = produtos.Sum(p => p.prod.vOutro ?? 0).Arredondar(2),
                vICMSDeson = 0,
                vFCPUFDest = produtos?.Sum(p => p?.imposto?.ICMSUFDest?.vFCPUFDest).Arredondar(2) ?? 0,
                vICMSUFDest = produtos?.Sum(p => p?.imposto?.ICMSUFDest?.vICMSUFDest).Arredondar(2) ?? 0,
                vICMSUFRemet = produtos?.Sum(p => p?.imposto?.ICMSUFDest?.vICMSUFRemet).Arredondar(2) ?? 0,
                vFCP = 0,
                vFCPST = 0,
                vFCPSTRet = 0,
                vIPI = 0,
                vIPIDevol = 0
            };

            foreach (var item in produtos)
            {
                // Only taxed IPI groups add to vIPI; a non-taxed group or a missing IPI adds
                // nothing.
                if (item.imposto.IPI?.TipoIPI?.GetType() == typeof(NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.IPITrib))
                {
                    icmsTot.vIPI = (icmsTot.vIPI + ((NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.IPITrib)item.imposto.IPI.TipoIPI).vIPI) ?? 0m;
                }

                if (item.impostoDevol != null)
                {
                    icmsTot.vIPIDevol = (icmsTot.vIPIDevol + item.impostoDevol.IPI?.vIPIDevol) ?? 0m;
                }

                // Each ICMS group adds only the fields it owns. For example, 40 adds only relief,
                // while 60 and SN500 add only withheld FCP ST. Any group type not matched here, or
                // a missing ICMS, adds nothing to these totals.
                switch (item.imposto?.ICMS?.TipoICMS)
                {
                    case NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMS00 icms00:
                        icmsTot.vBC = icmsTot.vBC + icms00.vBC;
                        icmsTot.vICMS = icmsTot.vICMS + icms00.vICMS;
                        icmsTot.vFCP = (icmsTot.vFCP ?? 0m) + (icms00.vFCP ?? 0m);
                        break;
                    case NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMS10 icms10:
                        icmsTot.vBC = icmsTot.vBC + icms10.vBC;
                        icmsTot.vICMS = icmsTot.vICMS + icms10.vICMS;
                        icmsTot.vBCST = icmsTot.vBCST + icms10.vBCST;
                        icmsTot.vST = icmsTot.vST + icms10.vICMSST;
                        icmsTot.vFCP = (icmsTot.vFCP ?? 0m) + (icms10.vFCP ?? 0m);
                        icmsTot.vFCPST = (icmsTot.vFCPST ?? 0m) + (icms10.vFCPST ?? 0m);
                        break;
                    case NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMS20 icms20:
                        icmsTot.vBC = icmsTot.vBC + icms20.vBC;
                        icmsTot.vICMS = icmsTot.vICMS + icms20.vICMS;
                        icmsTot.vFCP = (icmsTot.vFCP ?? 0m) + (icms20.vFCP ?? 0m);
                        icmsTot.vICMSDeson = (icmsTot.vICMSDeson ?? 0m) + (icms20.vICMSDeson ?? 0m);
                        break;
                    case NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMS30 icms30:
                        icmsTot.vICMSDeson = (icmsTot.vICMSDeson ?? 0m) + (icms30.vICMSDeson ?? 0m);
                        icmsTot.vBCST = icmsTot.vBCST + icms30.vBCST;
                        icmsTot.vST = icmsTot.vST + icms30.vICMSST;
                        // A null vFCPST on the item adds nothing to the running total.
                        icmsTot.vFCPST = (icmsTot.vFCPST ?? 0m) + (icms30.vFCPST ?? 0m);
                        break;
                    case NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMS40 icms40:
                        icmsTot.vICMSDeson = (icmsTot.vICMSDeson ?? 0m) + (icms40.vICMSDeson ?? 0m);
                        break;
                    case NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMS51 icms51:
                        icmsTot.vBC = icmsTot.vBC + (icms51.vBC ?? 0m);
                        icmsTot.vICMS = icmsTot.vICMS + (icms51.vICMS ?? 0m);
                        icmsTot.vFCP = (icmsTot.vFCP ?? 0m) + (icms51.vFCP ?? 0m);
                        break;
                    case NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMS60 icms60:
                        icmsTot.vFCPSTRet = (icmsTot.vFCPSTRet ?? 0m) + (icms60.vFCPSTRet ?? 0m);
                        break;
                    case NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMS70 icms70:
                        icmsTot.vBC = icmsTot.vBC + icms70.vBC;
                        icmsTot.vICMS = icmsTot.vICMS + icms70.vICMS;
                        icmsTot.vICMSDeson = (icmsTot.vICMSDeson ?? 0m) + (icms70.vICMSDeson ?? 0m);
                        icmsTot.vBCST = icmsTot.vBCST + icms70.vBCST;
                        icmsTot.vST = icmsTot.vST + icms70.vICMSST;
                        icmsTot.vFCP = icmsTot.vFCP + (icms70.vFCP ?? 0m);
                        icmsTot.vFCPST = icmsTot.vFCPST + (icms70.vFCPST ?? 0m);
                        break;
                    case NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMS90 icms90:
                        icmsTot.vBC = icmsTot.vBC + (icms90.vBC ?? 0m);
                        icmsTot.vICMS = icmsTot.vICMS + (icms90.vICMS ?? 0m);
                        icmsTot.vICMSDeson = (icmsTot.vICMSDeson ?? 0m) + (icms90.vICMSDeson ?? 0m);
                        icmsTot.vBCST = icmsTot.vBCST + (icms90.vBCST ?? 0m);
                        icmsTot.vST = icmsTot.vST + (icms90.vICMSST ?? 0m);
                        icmsTot.vFCP = icmsTot.vFCP + (icms90.vFCP ?? 0m);
                        icmsTot.vFCPST = icmsTot.vFCPST + (icms90.vFCPST ?? 0m);
                        break;
                    case NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMSSN201 icms:
                        icmsTot.vBCST = icmsTot.vBCST + icms.vBCST;
                        icmsTot.vST = icmsTot.vST + icms.vICMSST;
                        icmsTot.vFCPST = icmsTot.vFCPST + (icms.vFCPST ?? 0m);
                        break;
                    case NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMSSN202 icms:
                        icmsTot.vBCST = icmsTot.vBCST + icms.vBCST;
                        icmsTot.vST = icmsTot.vST + icms.vICMSST;
                        icmsTot.vFCPST = icmsTot.vFCPST + (icms.vFCPST ?? 0m);
                        break;
                    case NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMSSN500 icms:
                        icmsTot.vFCPSTRet = (icmsTot.vFCPSTRet ?? 0m) + (icms.vFCPSTRet ?? 0m);
                        break;
                    case NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.ICMSSN900 icms:
                        icmsTot.vBC = icmsTot.vBC + (icms.vBC ?? 0m);
                        icmsTot.vICMS = icmsTot.vICMS + (icms.vICMS ?? 0m);
                        icmsTot.vBCST = icmsTot.vBCST + (icms.vBCST ?? 0m);
                        icmsTot.vST = icmsTot.vST + (icms.vICMSST ?? 0m);
                        icmsTot.vFCPST = icmsTot.vFCPST + (icms.vFCPST ?? 0m);
                        break;
                }
            }

            // The raw sums of value, discount, freight, other and approximate tax are compared
            // with the running vNF. A nonzero difference is logged and added to vNF.
            var auxVProduto = produtos.Sum(x => x.prod.vProd);
            var auxDesconto = produtos.Sum(x => x.prod.vDesc);
            var auxFrete = produtos.Sum(x => x.prod.vFrete);
            var auxSeguro = produtos.Sum(x => x.prod.vOutro);
            var auxTotTrib = produtos.Sum(x => x.imposto.vTotTrib);
            var dif = (auxVProduto - auxDesconto + auxFrete + auxSeguro + auxTotTrib - icmsTot.vNF) ?? 0;
            if (dif != 0)
            {
                LogPdv.Instance.Info("Valor icmsTot.vNF ajustado. :')");
                icmsTot.vNF += dif;
            }

            // The final vNF is recomputed from the totals as products - discount + ST + freight +
            // insurance + other + import tax + IPI + returned IPI + FCP ST. Example: 100.00 -
            // 10.00 + 7.20 + 5.00 gives 102.20 when the rest is zero.
            icmsTot.vNF = (icmsTot.vProd - icmsTot.vDesc + icmsTot.vST + icmsTot.vFrete + icmsTot.vSeg + icmsTot.vOutro + icmsTot.vII + icmsTot.vIPI + (icmsTot.vIPIDevol ?? 0) + icmsTot.vFCPST) ?? 0;

            total t = new total
            {
                ICMSTot = icmsTot
            };
            return t;
        }

        /// <summary>
        /// Wraps the intermediary CNPJ and registration id in an infIntermed. If building it
        /// throws, the error is logged and null is returned.
        /// </summary>
        public static infIntermed GetInfIntermed(string cnpj, string idCadIntTran)
        {
            try
            {
                infIntermed intermed = new infIntermed();
                intermed.CNPJ = cnpj;
                intermed.idCadIntTran = idCadIntTran;

                return intermed;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Always returns one payment group holding a single "no payment" entry of 0.00, marked as
        /// paid in cash.
        /// </summary>
        protected List<pag> GetPagamento(NFe.Classes.Informacoes.infNFe informacoesNFe)
        {
            decimal vtotPag = 0M;
            List<pag> pagList = new List<pag>();
            List<detPag> detPagList = new List<detPag>();
            detPag detPag = new detPag
            {
                tPag = FormaPagamento.fpSemPagamento,
                vPag = vtotPag,
                indPag = IndicadorPagamento.ipVista
            };
            detPagList.Add(detPag);
            pagList.Add(new pag
            {
                detPag = detPagList
            });
            return pagList;
        }

        /// <summary>
        /// Lists the parties allowed to download the XML. Inactive entries are skipped, and only
        /// the digits of each document are kept. More than 11 digits means CNPJ and exactly 11
        /// means CPF, so "123.456.789-01" becomes a CPF. Shorter values are still added with both
        /// fields null. It returns null when the company has no entries or when an error is logged.
        /// </summary>
        protected static List<NFe.Classes.Informacoes.autXML> GetautXML(EmpresaSelecionada empresaSelecionada)
        {
            try
            {
                if (empresaSelecionada.EmpresaAutXML?.Count > 0)
                {
                    var lista = new List<NFe.Classes.Informacoes.autXML>();
                    foreach (EmpresaAutXML item in empresaSelecionada.EmpresaAutXML)
                    {
                        if (!item.Inativo)
                        {
                            var cpfCnpj = item.CNPJ_CPF.ApenasNumero();
                            var autXml = new NFe.Classes.Informacoes.autXML
                            {
                                CNPJ = cpfCnpj.Length > 11 ? cpfCnpj : (string)null,
                                CPF = cpfCnpj.Length == 11 ? cpfCnpj : (string)null
                            };
                            lista.Add(autXml);
                        }
                    }
                    return lista;
                }
                return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        protected static int GetRandom()
        {
            Random random = new Random();
            // The upper bound is exclusive, so the result lies between 11111111 and 99999998 and
            // always has eight digits.
            return random.Next(11111111, 99999999);
        }

        /// <summary>
        /// Delegates to RespTecPDV. Any exception is logged and turns into null, so the caller must
        /// accept a missing technical-responsible group.
        /// </summary>
        protected static infRespTec GetinfRespTec(NFe.Classes.Informacoes.Identificacao.ide ide, NFe.Classes.Informacoes.Emitente.emit emitente)
        {
            try
            {
                return RespTecPDV.GetinfRespRec(ide, emitente);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// The configured sending method picks the path: Sincrono uses the sync call, and every
        /// other value uses the async receipt flow.
        /// </summary>
        protected NFe.Classes.nfeProc EmitirNFe(NFe.Servicos.ServicosNFe servicoNFe, NFe.Classes.NFe nfe)
        {
            if (ConfiguracaoSistema._configuracoes.MetodoEnvioNFe == TipoDeEnvioNFe.Sincrono)
            {
                return EmitirNFeSincrona(servicoNFe, nfe);
            }
            return EmitirNFeAssincrona(servicoNFe, nfe);
        }

        private NFe.Classes.nfeProc EmitirNFeSincrona(NFe.Servicos.ServicosNFe servicoNFe, NFe.Classes.NFe nfe)
        {
            try
            {
                // The signed invoice is sent as a one-invoice batch with batch number 1. The
                // protocol comes back in the same response. A response without Retorno throws on
                // the version read, and any error reaches the caller.
                var retorno = servicoNFe.NFeAutorizacao(Convert.ToInt32(1), NFe.Classes.Servicos.Tipos.IndicadorSincronizacao.Sincrono,
                                                        new List<NFe.Classes.NFe>
                                                        { nfe.Assina() }, false);

                return new nfeProc
                {
                    NFe = nfe,
                    protNFe = retorno.Retorno?.protNFe,
                    versao = retorno.Retorno.versao
                };
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private NFe.Classes.nfeProc EmitirNFeAssincrona(NFe.Servicos.ServicosNFe servicoNFe, NFe.Classes.NFe nfe)
        {
            try
            {
                var retorno = servicoNFe.NFeAutorizacao(Convert.ToInt32(1), NFe.Classes.Servicos.Tipos.IndicadorSincronizacao.Assincrono,
                                                        new List<NFe.Classes.NFe>
                                                        { nfe.Assina() }, false);

                // The async submit only returns a receipt number. Without one, the reason text
                // from the response (or a fixed message) is raised as InvalidOperationException.
                var nRec = retorno?.Retorno?.infRec?.nRec;
                if (string.IsNullOrEmpty(nRec))
                {
                    throw new InvalidOperationException(retorno?.Retorno?.xMotivo ?? "Lote não recebido.");
                }

                // Waits two seconds before querying, so the service has time to process the batch.
                System.Threading.Thread.Sleep(2000);

                // The receipt returned by the submit is used to fetch the protocol.
                var retornoProt = servicoNFe.NFeRetAutorizacao(nRec);
                // The batch holds one invoice, so the first protocol is taken. When no protocol
                // comes back, protNFe is null and the version is an empty string.
                return new nfeProc()
                {
                    NFe = nfe,
                    protNFe = retornoProt?.Retorno?.protNFe?.FirstOrDefault(),
                    versao = retornoProt?.Retorno?.protNFe?.FirstOrDefault()?.versao ?? ""
                };
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
