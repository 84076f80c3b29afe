/*
 * Builds the tax groups for one item of an NF-e invoice from a sale item and the product's
 * selected tax settings: ICMS, COFINS, PIS and IPI. Each method works out a taxable base from unit
 * price times quantity, adjusted by discount, surcharge, freight and other charges. It fills the
 * library's general record and turns it into the concrete type the invoice needs. The ICMS method
 * also calls the IPI method, so that the IPI value can be added to the substitution base in margin
 * mode. PIS and COFINS log any exception and return null, while ICMS and IPI let parse errors and
 * unsupported codes propagate.
 */
using System;
using NFe.Classes;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos;
using NFe.Classes.Informacoes.Emitente;
using NFe.Utils.Tributacao.Estadual;
using NFe.Utils.Tributacao.Federal;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using Csticms = NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.Csticms;
using Csosnicms = NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.Csosnicms;
using Valor = NFe.Classes.Valor;
using DFe.Utils;
using OBTETIX.Util;
using System.Collections.Generic;
using OBTETIX.Configuracao;
using OBTETIX.Dialogos;
using NFe.Danfe.Base;
using System.Windows.Forms;
using NFe.Danfe.Fast;
using DFe.Classes;
using NFe.Servicos;
using OBTETIX.ImpressaoDocumento;

namespace OBTETIX.NFeUtil
{
    public partial class NFeUtil
    {

        /// <summary>
        /// Fills one ICMSGeral in stages, and later stages read or overwrite what earlier ones
        /// wrote, so the order matters. Own ICMS comes first because substitution subtracts vICMS.
        /// FCP comes before FCP-ST, which may subtract vFCP. The exemption block near the end
        /// replaces any vICMSDeson set earlier. Deferral runs last, so substitution sees the full
        /// undeferred vICMS. When impostoselecionado is null, an empty ProdutoImposto supplies
        /// every setting.
        /// </summary>
        private static NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.ICMSBasico ObterIcmsBasico(CRT crt, VendasItens vendasiten, ProdutoImpostoSelecionado impostoselecionado, bool icmsufdestUsado = false)
        {
            // Divisor that turns the percentage fields into fractions, for example 18 becomes
            // 0.18.
            const int ICMS_MULTIPLICADOR_BASE_CALCULO_CST61 = 100;
            // Used as 1 in the exemption gross-up formula.
            const int ICMS_CIEN = 1;

            #region variáveis
            // Enum.Parse accepts either an enum name or a numeric string, and throws if the stored
            // mode matches neither.
            var determinacaobaseicms = (DeterminacaoBaseIcms)Enum.Parse(typeof(DeterminacaoBaseIcms), (impostoselecionado?.ProdutoImposto ?? new ProdutoImposto()).ICMS_modICMS);
            // The origin stays national unless the product stores an origin code.
            var origemmercadoria = OrigemMercadoria.OmNacional;
            if (impostoselecionado != null)
                if (!string.IsNullOrEmpty(impostoselecionado.ProdutoImposto.ICMS_OrigemMercadoria))
                    origemmercadoria = (OrigemMercadoria)Enum.Parse(typeof(OrigemMercadoria), impostoselecionado.ProdutoImposto.ICMS_OrigemMercadoria);
            var icmsGeral = new ICMSGeral()
            {
                orig = origemmercadoria,
                CST = string.IsNullOrEmpty((impostoselecionado?.ProdutoImposto ?? new ProdutoImposto()).ICMS_Csticms) ? default(Csticms) : (Csticms)Enum.Parse(typeof(Csticms), (impostoselecionado?.ProdutoImposto ?? new ProdutoImposto()).ICMS_Csticms),
                modBC = determinacaobaseicms
            };

            // Simples Nacional items are classified by CSOSN, and all other regimes by CST.
            if (crt == CRT.SimplesNacional)
            {
                if (!string.IsNullOrEmpty((impostoselecionado?.ProdutoImposto ?? new ProdutoImposto()).ICMS_Csosnicms))
                {
                    icmsGeral.CSOSN = (Csosnicms)Enum.Parse(
                        typeof(Csosnicms), (impostoselecionado?.ProdutoImposto ?? new ProdutoImposto()).ICMS_Csosnicms);
                }
            }
            else
            {
                if (!string.IsNullOrEmpty((impostoselecionado?.ProdutoImposto ?? new ProdutoImposto()).ICMS_Csticms))
                {
                    icmsGeral.CST = (Csticms)Enum.Parse(
                       typeof(Csticms), (impostoselecionado?.ProdutoImposto ?? new ProdutoImposto()).ICMS_Csticms);
                }

            }

            // The operation value includes surcharge, freight and other charges less discount. For
            // example, price 10, quantity 3, discount 2 and surcharge 1 give 29.00.
            var valorProduto = (vendasiten.PrecoVenda * vendasiten.Quantidade) - vendasiten.ValorDesconto.GetValueOrDefault() +
                               vendasiten.ValorAcrescimo.GetValueOrDefault() + vendasiten.ValorFrete.GetValueOrDefault() + vendasiten.ValorOutro.GetValueOrDefault();
            valorProduto = Valor.Arredondar(valorProduto, 2);
            decimal valor_bc;
            #endregion

            #region ICMS

            // - 0 – Margem Valor Agregado (%)
            // - 1 – Pauta (Valor)
            // - 2 – Preço Tabelado Máx. (valor)
            // - 3 – Valor da Operação
            if (determinacaobaseicms == DeterminacaoBaseIcms.DbiPauta && vendasiten.ICMS_ValorPauta != null && vendasiten.ICMS_ValorPauta > 0)
                valor_bc = (vendasiten.ICMS_ValorPauta * vendasiten.Quantidade).GetValueOrDefault();
            else
                valor_bc = valorProduto;

            // A missing rate gives 0, which makes vICMS zero but still lets the base be set.
            icmsGeral.pICMS = impostoselecionado?.ProdutoImposto?.ICMS_pICMS ?? 0M;
            var icms_redBCICMS = (impostoselecionado?.ProdutoImposto ?? new ProdutoImposto()).ICMS_redBCICMS ?? 0M;
            // This is the tax on the unreduced base. It is kept so the amount lost to base
            // reduction can be measured below.
            var vICMSDeson = Valor.Arredondar((valor_bc * icmsGeral.pICMS / 100), 2);
            // The reduction is a percentage of the base. With base 100 and a 20% reduction, vBC is
            // 80.00, and at 18% vICMS is 14.40.
            var valor_bc_reduzida = Valor.Arredondar(valor_bc - ((valor_bc * icms_redBCICMS) / 100), 2);
            icmsGeral.vBC = valor_bc_reduzida;
            icmsGeral.vICMS = Valor.Arredondar((icmsGeral.vBC * icmsGeral.pICMS / 100), 2);

            // pRedBC is only set when a reduction actually exists.
            if (icms_redBCICMS > decimal.Zero)
            {
                icmsGeral.pRedBC = icms_redBCICMS;
                // This block only runs when vICMSDeson already holds a value on the record built
                // above.
                if (icmsGeral.vICMSDeson != null)
                {
                    // The exempted amount is the full tax less the reduced tax. In the example
                    // above that is 18.00 - 14.40 = 3.60.
                    icmsGeral.vICMSDeson = Valor.Arredondar(vICMSDeson - icmsGeral.vICMS, 2);
                    // A zero result is raised to 0.01, the same floor applied after the exemption
                    // block further down.
                    icmsGeral.vICMSDeson = icmsGeral.vICMSDeson == 0 ? 0.01M : icmsGeral.vICMSDeson;
                    icmsGeral.motDesICMS = (MotivoDesoneracaoIcms?)(impostoselecionado?.ProdutoImposto?.MotivoDesoneracao ?? MotivoDesoneracaoIcms.MdiOutros);
                }
            }

            // FCP on the item is skipped when the destination-state ICMS group is in use.
            var fcpValue = (impostoselecionado?.ProdutoImposto ?? new ProdutoImposto()).pFCP ?? 0.00M;
            if (fcpValue > decimal.Zero && !icmsufdestUsado)
            {
                icmsGeral.pFCP = fcpValue;
                icmsGeral.vBCFCP = valor_bc_reduzida;
                // Here vFCP is not rounded. With base 80 and 2% it is 1.60.
                icmsGeral.vFCP = valor_bc_reduzida * fcpValue / 100;
            }

            #endregion ICMS

            #region icms st


            var valorbcst = 0.00M;
            // Unlike the own-ICMS base, a positive pauta value replaces the substitution base
            // whatever the base mode is.
            if (vendasiten.ICMS_ValorPauta != null && vendasiten.ICMS_ValorPauta > 0)
                valorbcst = (vendasiten.ICMS_ValorPauta * vendasiten.Quantidade).GetValueOrDefault();
            else
                valorbcst = valorProduto;




            var pCST = impostoselecionado?.ProdutoImposto?.ICMS_pICMSST ?? 0.00M;


            // All substitution fields stay untouched when the item has no substitution rate.
            if (pCST > 0.00M)
            {
                var modalidadebcst = impostoselecionado?.ProdutoImposto?.ICMS_modBCST;
                if (!string.IsNullOrEmpty(modalidadebcst))
                {
                    icmsGeral.modBCST = (DeterminacaoBaseIcmsSt)Enum.Parse(typeof(DeterminacaoBaseIcmsSt), modalidadebcst);
                }

                // In margin mode the IPI value is added to the substitution base before the margin
                // is applied.
                if (icmsGeral.modBCST.Equals(DeterminacaoBaseIcmsSt.DbisMargemValorAgregado))
                {
                    if (ObterIPIBasico(vendasiten, impostoselecionado) is IPITrib tempIPI)
                        valorbcst += tempIPI.vIPI ?? 0;
                }

                icmsGeral.pICMSST = pCST;
                icmsGeral.pRedBCST = impostoselecionado?.ProdutoImposto?.ICMS_pRedBCST;
                icmsGeral.pMVAST = (impostoselecionado?.ProdutoImposto?.ICMS_pMVAST ?? 0.00M);
                // The base is the value times (1 + MVA) times (1 - reduction). For example, 100
                // with a 40% margin and no reduction gives 140.00.
                icmsGeral.vBCST = Valor.Arredondar(valorbcst * (decimal.One + icmsGeral.pMVAST.GetValueOrDefault() / 100.00M) * (decimal.One - icmsGeral.pRedBCST.GetValueOrDefault() / 100.00M), 2);
                icmsGeral.vICMSST = Valor.Arredondar(icmsGeral.vBCST * icmsGeral.pICMSST / 100, 2);

                // With pauta or a margin, only the difference from own ICMS is due. For example,
                // 140 at 18% gives 25.20, less vICMS 18.00, which leaves 7.20.
                if (vendasiten.ICMS_ValorPauta > 0.00M || icmsGeral.pMVAST > 0.00M)
                    icmsGeral.vICMSST = icmsGeral.vICMSST - icmsGeral.vICMS;

                // A zero margin is stored as null rather than 0. The comparison further down then
                // counts it as no margin.
                if (icmsGeral.pMVAST == 0.00M) icmsGeral.pMVAST = null;
                
                if (impostoselecionado != null && impostoselecionado.ProdutoImposto?.FCPST != null)
                {
                    icmsGeral.pFCPST = impostoselecionado.ProdutoImposto.FCPST;
                    icmsGeral.vBCFCPST = icmsGeral.vBCST;
                    // FCP-ST uses the same base as substitution, divided by 100 as a percentage.
                    icmsGeral.vFCPST = Valor.Arredondar((icmsGeral.vBCFCPST * icmsGeral.pFCPST) / ICMS_MULTIPLICADOR_BASE_CALCULO_CST61, 2);
                    if (icmsGeral.pMVAST > 0.00M)
                    {
                        // With a margin, the FCP already charged on the item is deducted from
                        // FCP-ST.
                        icmsGeral.vFCPST = Valor.Arredondar((icmsGeral.vFCPST - (icmsGeral.vFCP ?? 0.00M)) ?? 0.00M, 2);
                    }
                }
                
            }
            #endregion

            // A positive exemption rate switches on exemption, which replaces any motive and
            // amount set in the reduction block.
            var vICMSDesCst61 = impostoselecionado?.ProdutoImposto?.AliquotaDesoneracao;
            if (vICMSDesCst61 > 0.00M)
            {
                icmsGeral.motDesICMS = (MotivoDesoneracaoIcms?)(impostoselecionado?.ProdutoImposto?.MotivoDesoneracao ?? MotivoDesoneracaoIcms.MdiOutros);

                if (icms_redBCICMS > decimal.Zero)
                {
                    // With a base reduction, the exemption uses pICMS and the reduction rather
                    // than the exemption rate. For base 100, 18% and a 20% reduction, (1 - 0.18 ×
                    // 0.8) / 0.82 × 100 - 100 gives 4.39.
                    icmsGeral.vICMSDeson = Valor.Arredondar((valor_bc *
                          (decimal.One - ((icmsGeral.pICMS / ICMS_MULTIPLICADOR_BASE_CALCULO_CST61) * (decimal.One - (icms_redBCICMS / ICMS_MULTIPLICADOR_BASE_CALCULO_CST61)))) /
                          (decimal.One - (icmsGeral.pICMS / ICMS_MULTIPLICADOR_BASE_CALCULO_CST61))
                          - valor_bc), 2);
                }
                else
                    icmsGeral.vICMSDeson = Valor.Arredondar((valor_bc / (ICMS_CIEN - vICMSDesCst61 / ICMS_MULTIPLICADOR_BASE_CALCULO_CST61)) * (vICMSDesCst61 / ICMS_MULTIPLICADOR_BASE_CALCULO_CST61), 2);
                //evitar aceitar null caso retorne 0
                icmsGeral.vICMSDeson = icmsGeral.vICMSDeson == 0 ? 0.01M : icmsGeral.vICMSDeson;
            }

            // Deferral splits own ICMS into the operation amount and the deferred part. With vICMS
            // 18.00 and 40%, 7.20 is deferred and vICMS becomes 10.80.
            var ICMS_pDif = impostoselecionado?.ProdutoImposto?.ICMS_pDif;
            if (ICMS_pDif > 0.00M)
            {
                icmsGeral.vICMSOp = icmsGeral.vICMS;
                icmsGeral.pDif = ICMS_pDif;
                icmsGeral.vICMSDif = Valor.Arredondar((icmsGeral.vICMSOp * icmsGeral.pDif) / ICMS_MULTIPLICADOR_BASE_CALCULO_CST61, 2);
                icmsGeral.vICMS = Valor.Arredondar((icmsGeral.vICMSOp ?? 0.00M) - (icmsGeral.vICMSDif ?? 0.00M), 2);
            }
            // The Simples Nacional credit is taken on the unreduced base and is not rounded. For
            // example, 100 at 1.25% gives 1.25.
            var ICMS_pCredSN = impostoselecionado?.ProdutoImposto?.ICMS_pCredSN;
            if (ICMS_pCredSN > 0.00M)
            {
                icmsGeral.pCredSN = ICMS_pCredSN ?? 0.00M;
                icmsGeral.vCredICMSSN = valor_bc * icmsGeral.pCredSN / ICMS_MULTIPLICADOR_BASE_CALCULO_CST61;
            }

            // The filled general record is converted according to the tax regime passed in.
            return icmsGeral.ObterICMSBasico(crt);
        }

        /// <summary>
        /// Any failure, such as a missing tax setting or an unparseable CST, is logged and returns
        /// null instead of throwing.
        /// </summary>
        private static COFINSBasico ObterCofinsBasico(VendasItens vendasiten, ProdutoImpostoSelecionado impostoselecionado)
        {
            const int ConstNumeroDeterminaoPorcentagem = 100;

            try
            {
                // The base uses the same components as the ICMS operation value, but without
                // rounding before the rate is applied.
                var valorFinal = ((vendasiten.PrecoVenda * vendasiten.Quantidade) + vendasiten.ValorAcrescimo.GetValueOrDefault() + vendasiten.ValorFrete.GetValueOrDefault() + vendasiten.ValorOutro.GetValueOrDefault() - vendasiten.ValorDesconto.GetValueOrDefault());
                var cofinsValor = (valorFinal * impostoselecionado.ProdutoImposto.COFINS_pCOFINS.GetValueOrDefault()) / ConstNumeroDeterminaoPorcentagem;

                // The stored CST text has its "cofins" prefix removed before parsing. The rate is
                // kept to 4 decimals and the amounts to 2.
                var _rCofins = new COFINSGeral
                {
                    CST = (CSTCOFINS)Enum.Parse(typeof(CSTCOFINS), impostoselecionado.ProdutoImposto.COFINS_CSTCOFINS.Replace("cofins", "")),
                    vBC = Valor.Arredondar(valorFinal, 2),
                    pCOFINS = Valor.Arredondar(impostoselecionado.ProdutoImposto.COFINS_pCOFINS.GetValueOrDefault(), 4),
                    vCOFINS = Valor.Arredondar(cofinsValor, 2)
                };

                return _rCofins.ObterCOFINSBasico();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }

        }

        /// <summary>
        /// This mirrors the COFINS method: the same base, errors logged, and null returned on
        /// failure.
        /// </summary>
        private static PISBasico ObterPisBasico(VendasItens vendasiten, ProdutoImpostoSelecionado impostoselecionado)
        {
            const int ConstNumeroDeterminaoPorcentagem = 100;
            try
            {
                var valorFinal = ((vendasiten.PrecoVenda * vendasiten.Quantidade) + vendasiten.ValorAcrescimo.GetValueOrDefault() + vendasiten.ValorFrete.GetValueOrDefault() + vendasiten.ValorOutro.GetValueOrDefault() - vendasiten.ValorDesconto.GetValueOrDefault());
                var pisValor = (valorFinal * impostoselecionado.ProdutoImposto.PIS_pPIS.GetValueOrDefault()) / ConstNumeroDeterminaoPorcentagem;
                var quantidadevenda = vendasiten.Quantidade;
                // Here the CST text is parsed as stored, with no prefix removed.
                var pisCST = (CSTPIS)Enum.Parse(typeof(CSTPIS), impostoselecionado.ProdutoImposto.PIS_CSTPIS);
                var _rPis = new PISGeral
                {
                    CST = pisCST,
                    vBC = Valor.Arredondar(valorFinal, 2),
                    pPIS = Valor.Arredondar(impostoselecionado.ProdutoImposto.PIS_pPIS.GetValueOrDefault(), 2),
                    vPIS = Valor.Arredondar(pisValor, 2)
                };
                return _rPis.ObterPISBasico();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        /// <summary>
        /// Returns null when the product has no IPI CST, so callers such as the substitution base
        /// treat it as no IPI.
        /// </summary>
        private static IPIBasico ObterIPIBasico(VendasItens vendasiten, ProdutoImpostoSelecionado impostoselecionado)
        {
            if (string.IsNullOrEmpty(impostoselecionado.ProdutoImposto.IPI_CSTIPI)) return null;
            var ipiCST = (CSTIPI)Enum.Parse(typeof(CSTIPI), impostoselecionado.ProdutoImposto.IPI_CSTIPI);
            var preco = vendasiten.PrecoVenda;
            var baseCalculo = impostoselecionado.ProdutoImposto.IPI_pIPI.GetValueOrDefault();
            // The rate is applied to the unit price and then multiplied by quantity, without
            // rounding. For example, 10.00 at 5% times 3 gives 1.50.
            var bc = (preco * baseCalculo) / 100;
            var qp = vendasiten.Quantidade;
            var pipi = Valor.Arredondar(baseCalculo, 2);
            var ppreco = Valor.Arredondar(preco, 2);
            var vipi = bc * qp;
            IPIBasico ipi = null;
            // Taxed codes get rate, base and value. Non-taxed codes carry only the CST, and any
            // other code throws.
            switch (ipiCST)
            {
                case CSTIPI.ipi00:
                case CSTIPI.ipi49:
                case CSTIPI.ipi50:
                case CSTIPI.ipi99:
                    ipi = new IPITrib
                    {
                        CST = ipiCST,
                        pIPI = pipi,
                        vBC = ppreco,
                        vIPI = vipi
                    };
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
                    ipi = new IPINT()
                    {
                        CST = ipiCST
                    };
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            DFe.Utils.Reflexao.CopiarPropriedades(ipi, ipi);
            return ipi;
        }
    }
}
