/*
 * Builds an NF-e for a manually entered inbound invoice and returns it wrapped in an nfeProc. The
 * selected supplier becomes the emitter, and the company in the system configuration becomes the
 * recipient. The constructor only stores its inputs. ProcessarEntradaManual calls GetInf, which
 * assembles emitter, recipient, transport, one det per product (each with ICMS, PIS and COFINS
 * groups), totals summed from those dets, and a payment group read from the totals. That order is
 * required: each det needs the emitter's CRT, the totals need the det list, and the payment reads
 * the total invoice value.
 */
using DFe.Classes.Flags;
using DFe.Classes.Informacoes.Detalhe.Tributacao.Escolha;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Suplemento;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using NFe.Utils;
using NFe.Utils.Tributacao.Estadual;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using Informacoes = NFe.Classes.Informacoes;

namespace OBTETIX.NFeUtil
{
    /// <summary>
    /// Each call to ProcessarEntradaManual builds a fresh infNFe from the stored fields. Every call
    /// puts the same ide object into the result, so one instance serves one invoice.
    /// </summary>
    public class NFeEntradaManual
    {
        /// <summary>
        /// Source of every emitter field in GetEmitente; a null here fails there with a
        /// NullReferenceException.
        /// </summary>
        private Model.ModelNoBD.FornecedorSelecionado fornecedorSelecionado;
        /// <summary>
        /// Null means no carrier, and GetTransporte then emits only the "no freight" mode.
        /// </summary>
        private Model.ModelNoBD.TransportadoraSelecionada transportadoraSelecionada;
        /// <summary>
        /// Assigned as-is to infNFe.ide; GetInf reads its mod to decide whether a payment group is
        /// added.
        /// </summary>
        private NFe.Classes.Informacoes.Identificacao.ide ide;
        /// <summary>
        /// List order gives the item numbers: the first product becomes nItem 1.
        /// </summary>
        private List<Model.ModelNoBD.ProdutosNotas> listProd;

        /// <summary>
        /// No argument is checked here; null values only fail later, when GetInf and its helpers
        /// read them.
        /// </summary>
        public NFeEntradaManual(Model.ModelNoBD.FornecedorSelecionado fornecedor, Model.ModelNoBD.TransportadoraSelecionada transp, NFe.Classes.Informacoes.Identificacao.ide ide, List<Model.ModelNoBD.ProdutosNotas> listProd)
        {
            this.fornecedorSelecionado = fornecedor;
            this.transportadoraSelecionada = transp;
            this.ide = ide;
            this.listProd = listProd;
        }
        /// <summary>
        /// Always builds a 4.00 layout document, so GetTotal fills the 4.00 zero totals and GetInf
        /// adds payments for NFe and NFCe models. Only the NFe property of the nfeProc is set.
        /// </summary>
        public nfeProc ProcessarEntradaManual()
        {
            var tpAmb = Model.Configuracao.ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento;

            NFe.Classes.NFe nf = new NFe.Classes.NFe
            {
                infNFe = GetInf(VersaoServico.Versao400, listProd)
            };

            return new nfeProc
            {
                NFe = nf
            };
        }

        #region Pagamentos
        /// <summary>
        /// Adds one pag holding a single "no payment" detPag for the whole invoice value. It must
        /// run after infNFe.total is set, or reading ICMSTot.vNF throws.
        /// </summary>
        private List<pag> GetPagamento(infNFe infNFe, DFe.Classes.Flags.VersaoServico versao)
        {
            // The payment amount equals vNF passed through Valor.Arredondar at 2 places, so the
            // payment group matches the invoice total.
            decimal valorTotal = Valor.Arredondar(infNFe.total.ICMSTot.vNF, 2);

            List<pag> pagamentos = new List<pag>();
            List<detPag> detalhePagamento = new List<detPag>();

            //sem pagamento
            var detPagto = new detPag
            {
                tPag = FormaPagamento.fpSemPagamento,
                vPag = valorTotal
            };
            detalhePagamento.Add(detPagto);

            //Lista com os pagamentos desta nota
            pagamentos.Add(new pag
            {
                detPag = detalhePagamento
            });

            return pagamentos;
        }
        #endregion

        #region Totais
        /// <summary>
        /// Sums each total from the given dets; an empty list gives zero for every sum. vNF is the
        /// sum of vProd + vOutro + vFrete - vDesc per item, with missing values counted as 0. For
        /// example, vProd 30, freight 5 and discount 2 give 33. ICMS and IPI amounts are reported
        /// but not added to vNF.
        /// </summary>
        private total GetTotal(DFe.Classes.Flags.VersaoServico versao, List<det> produtos)
        {
            var icmsTotal = new ICMSTot
            {
                vProd = Valor.Arredondar(produtos.Sum(p => p.prod.vUnCom * p.prod.qCom), 2),
                vNF = Valor.Arredondar(produtos.Sum(p => p.prod.vProd + p.prod.vOutro.GetValueOrDefault() + p.prod.vFrete.GetValueOrDefault() - p.prod.vDesc.GetValueOrDefault()), 2),
                vDesc = Valor.Arredondar(produtos.Sum(p => p.prod.vDesc.GetValueOrDefault()), 2),
                vTotTrib = Valor.Arredondar(produtos.Sum(p => p.imposto.vTotTrib.GetValueOrDefault()), 2),
                vCOFINS = Valor.Arredondar(produtos.Sum(p => p.imposto.COFINS.TipoCOFINS.GetCofinsValue()), 2),
                vPIS = Valor.Arredondar(produtos.Sum(p => p.imposto.PIS.TipoPIS.GetPisValue()), 2),
                vOutro = Valor.Arredondar(produtos.Sum(p => p.prod.vOutro.GetValueOrDefault()), 2),
                vFrete = Valor.Arredondar(produtos.Sum(p => p.prod.vFrete.GetValueOrDefault()), 2)
            };

            //Totaliza Nota 3.10
            if (versao == VersaoServico.Versao310 || versao == VersaoServico.Versao400)
            {
                // The desonerated ICMS total is set to zero for both 3.10 and 4.00.
                icmsTotal.vICMSDeson = Convert.ToDecimal("0.00");
            }

            //Totaliza Nota 4.00
            if (versao == VersaoServico.Versao400)
            {
                // Fields that only exist in the 4.00 layout are set to zero, so these totals are
                // never summed from the items.
                icmsTotal.vFCPUFDest = Convert.ToDecimal("0.00");
                icmsTotal.vICMSUFDest = Convert.ToDecimal("0.00");
                icmsTotal.vICMSUFRemet = Convert.ToDecimal("0.00");
                icmsTotal.vFCP = Convert.ToDecimal("0.00");
                icmsTotal.vFCPST = Convert.ToDecimal("0.00");
                icmsTotal.vFCPSTRet = Convert.ToDecimal("0.00");
                icmsTotal.vIPIDevol = Convert.ToDecimal("0.00");
            }

            // Second pass, because vIPI, vBC and vICMS are only added for particular concrete tax
            // types, which the Sum calls above cannot pick out.
            foreach (var detItem in produtos)
            {
                // Only IPITrib carries a vIPI; an item with no IPI group or another IPI type adds
                // nothing.
                if (detItem.imposto.IPI != null)
                    if (detItem.imposto.IPI.TipoIPI.GetType() == typeof(Informacoes.Detalhe.Tributacao.Federal.IPITrib))
                        icmsTotal.vIPI = (icmsTotal.vIPI + ((Informacoes.Detalhe.Tributacao.Federal.IPITrib)detItem.imposto.IPI.TipoIPI).vIPI).GetValueOrDefault();
                #region buscando apartir do grupo CSTICMSSN
                // Matching compares exact runtime types, so a subclass or any ICMS type not listed
                // here (for example other Simples Nacional types) adds nothing to vBC or vICMS.
                if (detItem.imposto.ICMS.TipoICMS.GetType() == typeof(Informacoes.Detalhe.Tributacao.Estadual.ICMS00))
                {
                    icmsTotal.vBC += ((Informacoes.Detalhe.Tributacao.Estadual.ICMS00)detItem.imposto.ICMS.TipoICMS).vBC;
                    icmsTotal.vICMS += ((Informacoes.Detalhe.Tributacao.Estadual.ICMS00)detItem.imposto.ICMS.TipoICMS).vICMS;
                }
                if (detItem.imposto.ICMS.TipoICMS.GetType() == typeof(Informacoes.Detalhe.Tributacao.Estadual.ICMS10))
                {
                    icmsTotal.vBC += ((Informacoes.Detalhe.Tributacao.Estadual.ICMS10)detItem.imposto.ICMS.TipoICMS).vBC;
                    icmsTotal.vICMS += ((Informacoes.Detalhe.Tributacao.Estadual.ICMS10)detItem.imposto.ICMS.TipoICMS).vICMS;
                }
                if (detItem.imposto.ICMS.TipoICMS.GetType() == typeof(Informacoes.Detalhe.Tributacao.Estadual.ICMS20))
                {
                    icmsTotal.vBC += ((Informacoes.Detalhe.Tributacao.Estadual.ICMS20)detItem.imposto.ICMS.TipoICMS).vBC;
                    icmsTotal.vICMS += ((Informacoes.Detalhe.Tributacao.Estadual.ICMS20)detItem.imposto.ICMS.TipoICMS).vICMS;
                }
                if (detItem.imposto.ICMS.TipoICMS.GetType() == typeof(Informacoes.Detalhe.Tributacao.Estadual.ICMS70))
                {
                    icmsTotal.vBC += ((Informacoes.Detalhe.Tributacao.Estadual.ICMS70)detItem.imposto.ICMS.TipoICMS).vBC;
                    icmsTotal.vICMS += ((Informacoes.Detalhe.Tributacao.Estadual.ICMS70)detItem.imposto.ICMS.TipoICMS).vICMS;
                }
                if (detItem.imposto.ICMS.TipoICMS.GetType() == typeof(Informacoes.Detalhe.Tributacao.Estadual.ICMSSN900))
                {
                    // ICMSSN900 holds nullable vBC and vICMS, so the lifted sum is converted back
                    // to a plain decimal with GetValueOrDefault.
                    icmsTotal.vBC = (icmsTotal.vBC + ((Informacoes.Detalhe.Tributacao.Estadual.ICMSSN900)detItem.imposto.ICMS.TipoICMS).vBC).GetValueOrDefault();
                    icmsTotal.vICMS = (icmsTotal.vICMS + ((Informacoes.Detalhe.Tributacao.Estadual.ICMSSN900)detItem.imposto.ICMS.TipoICMS).vICMS).GetValueOrDefault();
                }
                #endregion
            }

            return new total
            {
                ICMSTot = icmsTotal
            };
        }
        #endregion

        #region Detalhes

        /// <summary>
        /// Builds item number i from one product row. cRT is passed on to ObterIcmsBasico, which
        /// uses it to choose the ICMS type.
        /// </summary>
        private det GetDetalhe(int i, CRT cRT, DFe.Classes.Flags.ModeloDocumento modelo, Model.ModelNoBD.ProdutosNotas item)
        {
            // An empty or null EAN becomes "SEM GTIN", which is used for both the commercial and
            // the taxable GTIN.
            var strEan = string.IsNullOrEmpty(item.EAN) ? "SEM GTIN" : item.EAN;

            // Commercial and taxable unit, quantity and price are the same values. The code
            // prefers the product's Chamada number and falls back to CodigoProduto. CFOP falls
            // back to 0 when any link in the product/tax/CFOP chain is null, and the unit defaults
            // to "UN". vProd is ValorUnitario times Qtd and is not rounded here: 2.5 × 4 gives
            // 10.0.
            var detItem = new det
            {
                nItem = i,
                prod = new prod
                {
                    nItemPed = i,
                    cProd = item.ProdutoSelecionado?.ProdutoChamada?.Chamada.ToString() ?? item.CodigoProduto,
                    cEAN = strEan,
                    xProd = item.DescricaoProduto,
                    NCM = item.NCM,
                    CEST = item.CEST,
                    CFOP = item.ProdutoSelecionado?.ProdutoImpostoSelecionado?.ProdutoCFOPDevolucaoEntrada?.CFOP ?? 0000,
                    uCom = item.Unid ?? "UN",
                    qCom = item.Qtd,
                    vUnCom = item.ValorUnitario,
                    vProd = item.ValorUnitario * item.Qtd,
                    vDesc = item.ValorDesconto,
                    cEANTrib = strEan,
                    uTrib = item.Unid ?? "UN",
                    qTrib = item.Qtd,
                    vUnTrib = item.ValorUnitario,
                    vFrete = item.ValorFrete,
                    vOutro = item.ValorOutro,
                    indTot = Informacoes.Detalhe.IndicadorTotal.ValorDoItemCompoeTotalNF
                }
            };

            // Only ICMS, COFINS and PIS groups are created for the item.
            detItem.imposto = new Informacoes.Detalhe.Tributacao.imposto
            {
                ICMS = new Informacoes.Detalhe.Tributacao.Estadual.ICMS
                {
                    TipoICMS = ObterIcmsBasico(cRT, item)
                },
                COFINS = new Informacoes.Detalhe.Tributacao.Federal.COFINS
                {
                    TipoCOFINS = ObterCofinsBasico(item)
                },
                PIS = new Informacoes.Detalhe.Tributacao.Federal.PIS
                {
                    TipoPIS = ObterPisBasico(item)
                }
            };

            // The item's approximate tax total adds the three values that the extension methods
            // read from the chosen tax objects. GetTotal later sums this figure into vTotTrib.
            detItem.imposto.vTotTrib = detItem.imposto.PIS.TipoPIS.GetPisValue() +
                                detItem.imposto.COFINS.TipoCOFINS.GetCofinsValue() +
                                detItem.imposto.ICMS.TipoICMS.GetIcmsValue();

            return detItem;
        }

        #region MontarPisCofinsIcms
        /// <summary>
        /// The PIS base and value are derived from price times quantity. For example, a unit
        /// value of 10.00 with quantity 1 at 1.65% gives 0.165, stored as vPIS 0.17. The CST text
        /// must match an enum name, or Enum.Parse throws.
        /// </summary>
        private Informacoes.Detalhe.Tributacao.Federal.Tipos.PISBasico ObterPisBasico(Model.ModelNoBD.ProdutosNotas item)
        {
            // Rates are stored as percentages, so products with a rate are divided by 100.
            var cent = 100;

            decimal valorUnitario = item.ValorUnitario;
            decimal valorItem = valorUnitario * item.Qtd;
            decimal? aliqPis = item.pPIS;
            // Value per unit: unit price times rate over 100, used as the per-unit amount when the
            // CST is pis03. A null rate makes it null.
            decimal? valorPis = ((valorUnitario * aliqPis) / cent);
            decimal quantidadeDevolucao = item.QtdeDevolucao;

            var cstpis = (Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTPIS)Enum.Parse(typeof(Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTPIS), item.CSTPIS);
            var vbc = Valor.Arredondar(valorItem, 2);
            var p = Valor.Arredondar(aliqPis, 4);
            // Computed from the whole item value (price × Qtd), not from the per-unit value, and
            // is null when pPIS is null.
            var vPIS = Valor.Arredondar(((valorItem * aliqPis) / cent), 2);
            var alpis = Valor.Arredondar(valorPis, 4);
            // The quantity base comes from QtdeDevolucao, not Qtd. With Qtd 5 and QtdeDevolucao 2,
            // qBCProd is 2 while vPIS is still based on all 5 units.
            var quantidadeVendida = Valor.Arredondar(quantidadeDevolucao, 4);

            switch (cstpis)
            {
                // Rate-based CSTs: the rate and value fields are non-nullable, so a missing pPIS
                // is written as 0.
                case Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTPIS.pis01:
                case Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTPIS.pis02:
                    return new Informacoes.Detalhe.Tributacao.Federal.PISAliq
                    {
                        CST = cstpis,
                        vBC = vbc,
                        pPIS = p.GetValueOrDefault(),
                        vPIS = vPIS.GetValueOrDefault()
                    };
                // Quantity-based CST: the base is the quantity, and the rate is the per-unit
                // amount from above.
                case Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTPIS.pis03:
                    return new Informacoes.Detalhe.Tributacao.Federal.PISQtde
                    {
                        CST = cstpis,
                        qBCProd = quantidadeVendida,
                        vAliqProd = alpis.GetValueOrDefault(),
                        vPIS = vPIS.GetValueOrDefault()
                    };
                // These CSTs carry only the code, with no base, rate or value.
                case Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTPIS.pis04:
                case Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTPIS.pis05:
                case Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTPIS.pis06:
                case Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTPIS.pis07:
                case Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTPIS.pis08:
                case Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTPIS.pis09:
                    return new Informacoes.Detalhe.Tributacao.Federal.PISNT
                    {
                        CST = cstpis
                    };
                // Any other CST keeps the nullable rate and value, so a missing pPIS stays null
                // instead of becoming 0.
                default:
                    return new Informacoes.Detalhe.Tributacao.Federal.PISOutr
                    {
                        CST = cstpis,
                        vBC = vbc,
                        pPIS = p,
                        vPIS = vPIS
                    };
            }
        }

        /// <summary>
        /// Unlike PIS, the COFINS value is taken as stored on the item rather than computed. The
        /// base is the unit price times Qtd rounded to 2 places, and the quantity base uses Qtd.
        /// </summary>
        private Informacoes.Detalhe.Tributacao.Federal.Tipos.COFINSBasico ObterCofinsBasico(Model.ModelNoBD.ProdutosNotas item)
        {
            decimal valorUnitario = item.ValorUnitario;
            decimal? aliqCof = item.pCOFINS;
            decimal? valorCof = item.vCOFINS;
            decimal quantidade = item.Qtd;

            var cstConfins = (Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTCOFINS)Enum.Parse(typeof(Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTCOFINS), item.CSTCofins);
            var valorTotal = Valor.Arredondar(valorUnitario * quantidade, 2);
            var p = Valor.Arredondar(aliqCof, 4);
            var vCOFINS = Valor.Arredondar(valorCof, 2);
            // Per-unit COFINS is the stored value divided by Qtd: 7.60 over 4 units gives 1.90. A
            // zero quantity yields 0 instead of a division error, and a null stored value yields
            // null, which later becomes 0.
            var alconfi = Valor.Arredondar(quantidade != 0 ? valorCof / quantidade : 0m, 4);
            var quantidadeVendida = Valor.Arredondar(quantidade, 4);

            switch (cstConfins)
            {
                // Rate-based CSTs: nullable rate and value are written as 0 when missing.
                case Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTCOFINS.cofins01:
                case Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTCOFINS.cofins02:
                    return new Informacoes.Detalhe.Tributacao.Federal.COFINSAliq
                    {
                        CST = cstConfins,
                        pCOFINS = p.GetValueOrDefault(),
                        vBC = valorTotal,
                        vCOFINS = vCOFINS.GetValueOrDefault()
                    };
                // Quantity-based CST uses Qtd as the base and the per-unit value computed above.
                case Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTCOFINS.cofins03:
                    return new Informacoes.Detalhe.Tributacao.Federal.COFINSQtde
                    {
                        CST = cstConfins,
                        qBCProd = quantidadeVendida,
                        vAliqProd = alconfi.GetValueOrDefault(),
                        vCOFINS = vCOFINS.GetValueOrDefault()
                    };
                // These CSTs carry only the code.
                case Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTCOFINS.cofins04:
                case Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTCOFINS.cofins05:
                case Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTCOFINS.cofins06:
                case Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTCOFINS.cofins07:
                case Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTCOFINS.cofins08:
                case Informacoes.Detalhe.Tributacao.Federal.Tipos.CSTCOFINS.cofins09:
                    return new Informacoes.Detalhe.Tributacao.Federal.COFINSNT
                    {
                        CST = cstConfins
                    };
                // Any other CST keeps rate and value nullable.
                default:
                    return new Informacoes.Detalhe.Tributacao.Federal.COFINSOutr
                    {
                        CST = cstConfins,
                        pCOFINS = p,
                        vBC = valorTotal,
                        vCOFINS = vCOFINS
                    };
            }
        }

        /// <summary>
        /// Fills one ICMSGeral with every ICMS field the product row has, then lets ObterICMSBasico
        /// pick the concrete ICMS type from the CRT. GetInf passes the emitter CRT, which
        /// GetEmitente always sets to SimplesNacional.
        /// </summary>
        private Informacoes.Detalhe.Tributacao.Estadual.Tipos.ICMSBasico ObterIcmsBasico(CRT crt, Model.ModelNoBD.ProdutosNotas item)
        {
            decimal valorTotal = item.ValorUnitario * item.Qtd;
            // The ICMS base starts from the gross item value minus discount. The reduction
            // percentage defaults to 0 when pRedBC is null.
            decimal vb = valorTotal - item.ValorDesconto;
            decimal pr = 0.00M;
            pr = item.pRedBC.GetValueOrDefault();

            // Orig must hold an OrigemMercadoria enum name or number; otherwise Enum.Parse throws.
            var origem = (Informacoes.Detalhe.Tributacao.Estadual.Tipos.OrigemMercadoria)Enum.Parse(typeof(Informacoes.Detalhe.Tributacao.Estadual.Tipos.OrigemMercadoria), item.Orig);
            var icms = new ICMSGeral
            {
                orig = origem
            };

            // vICMS is only set when a CST is present. With vb 100 and pRedBC 20, vBCB is 80; at
            // pIcms 18 that gives vICMS 14.4, which is not rounded here.
            if (!string.IsNullOrEmpty(item.CSTICMS))
            {
                decimal vBCB = Valor.Arredondar((vb - ((vb * pr) / 100.00M)), 2);
                icms.CST = (Informacoes.Detalhe.Tributacao.Estadual.Tipos.Csticms)Enum.Parse(typeof(Informacoes.Detalhe.Tributacao.Estadual.Tipos.Csticms), item.CSTICMS);
                // pICMS has not been assigned yet at this point, so the rate is read from the
                // item. The vBC assigned below is also independent of vBCB.
                icms.vICMS = ((vBCB * item.pIcms.GetValueOrDefault()) / 100.00M);
            }
            // modBC is parsed only when present and otherwise keeps its default value.
            if (!string.IsNullOrEmpty(item.modBC))
            {
                icms.modBC = (Informacoes.Detalhe.Tributacao.Estadual.Tipos.DeterminacaoBaseIcms)Enum.Parse(typeof(Informacoes.Detalhe.Tributacao.Estadual.Tipos.DeterminacaoBaseIcms), item.modBC);
            }
            // The reported base is the stored vBCIcms, not the reduced base used for vICMS.
            icms.vBC = Convert.ToDecimal(item.vBCIcms);
            icms.pRedBC = pr;
            icms.pRedBCST = item.pRedBCST;
            icms.pMVAST = item.pMVAST;
            icms.pICMS = item.pIcms.GetValueOrDefault();

            // CSOSN and CST can both be filled in; which one appears in the output is decided by
            // ObterICMSBasico using the CRT.
            if (!string.IsNullOrEmpty(item.CSOSN))
            {
                icms.CSOSN = (Informacoes.Detalhe.Tributacao.Estadual.Tipos.Csosnicms)Enum.Parse(typeof(Informacoes.Detalhe.Tributacao.Estadual.Tipos.Csosnicms), item.CSOSN);
            }
            // modBCST is parsed only when present, like modBC.
            if (!string.IsNullOrEmpty(item.modBCST))
            {
                icms.modBCST = (Informacoes.Detalhe.Tributacao.Estadual.Tipos.DeterminacaoBaseIcmsSt)Enum.Parse(typeof(Informacoes.Detalhe.Tributacao.Estadual.Tipos.DeterminacaoBaseIcmsSt), item.modBCST);
            }
            icms.pICMSST = item.pIcmsST.GetValueOrDefault();

            return icms.ObterICMSBasico(crt);
        }

        #endregion

        #endregion

        #region Transporte
        /// <summary>
        /// With no carrier selected, the freight mode is "no freight". Any exception while reading
        /// carrier data is passed on to the caller.
        /// </summary>
        private transp GetTransporte()
        {
            try
            {

                #region Set CPF / CNPJ / IE 
                // Carrier selected: all carrier groups are built from its Pessoa, address, vehicle
                // and volumes.
                if (transportadoraSelecionada != null)
                {
                    // Only digits are kept from CNPJ_CPF before the length is checked.
                    var cnpj_cpf = transportadoraSelecionada.Pessoa.CNPJ_CPF.ApenasNumero();
                    string cnpj = null;
                    string cpf = null;
                    string ie = null;

                    // More than 11 digits is treated as a CNPJ, and only then is the state
                    // registration sent; 11 or fewer digits go to CPF with no IE.
                    if (cnpj_cpf.Length > 11)
                    {
                        cnpj = cnpj_cpf;
                        ie = transportadoraSelecionada.Pessoa.InscricaoEstadual.ApenasNumero();
                    }
                    else
                    {
                        cpf = cnpj_cpf;
                    }
                    #endregion
                    List<vol> volTransp = new List<vol>();
                    // Volumes are only copied when at least one is selected.
                    if (transportadoraSelecionada?.VolumeTransportadoraVendasSelecionado?.Count > 0)
                    {
                        volTransp = new List<vol>();

                        foreach (var volume in transportadoraSelecionada?.VolumeTransportadoraVendasSelecionado)
                        {
                            // One vol per selected volume, copying species, brand, number, weights
                            // and quantity.
                            var vo1 = new vol()
                            {
                                esp = volume.VolumeTransportadoraVendas.esp,
                                marca = volume.VolumeTransportadoraVendas.marca,
                                nVol = volume.VolumeTransportadoraVendas.nVol,
                                pesoB = volume.VolumeTransportadoraVendas.pesoB,
                                pesoL = volume.VolumeTransportadoraVendas.pesoL,
                                qVol = volume.VolumeTransportadoraVendas.qVol
                            };

                            // The seal list is only created when the volume has seals, so volumes
                            // without seals leave lacres null.
                            if (volume != null && volume.VolumeTransportadoraNumeroLacre?.Count > 0)
                            {
                                vo1.lacres = new List<lacres>();
                                foreach (var lacre in volume?.VolumeTransportadoraNumeroLacre)
                                {
                                    vo1.lacres.Add(new lacres()
                                    {
                                        nLacre = lacre.nLacre
                                    });
                                }
                            }
                            volTransp.Add(vo1);
                        }
                    }

                    // The vol group is null rather than an empty list when there are no volumes.
                    // veicTransp is always created, and its fields stay null when no vehicle is
                    // selected. Plate, RNTC and UF are trimmed.
                    return new transp
                    {
                        modFrete = transportadoraSelecionada.modFrete,
                        vol = volTransp?.Count > 0 ? volTransp : null,
                        veicTransp = new veicTransp 
                        { 
                            placa = transportadoraSelecionada?.VeiculoSelecionado?.Placa?.Trim(),
                            RNTC = transportadoraSelecionada?.VeiculoSelecionado?.RNTC?.Trim(),
                            UF = transportadoraSelecionada?.VeiculoSelecionado?.UF?.Trim()
                        },
                        transporta = new transporta
                        {
                            CNPJ = cnpj,
                            CPF = cpf,
                            IE = ie,
                            UF = transportadoraSelecionada.PessoaEndereco.UF,
                            xMun = transportadoraSelecionada.PessoaEndereco.Municipio,
                            xEnder = transportadoraSelecionada.PessoaEndereco.Logradouro,
                            xNome = transportadoraSelecionada.Pessoa.RazaoSocial,
                        }

                    };
                }
                else
                {
                    // Without a carrier, no volume, vehicle or carrier group is filled in.
                    return new transp
                    {
                        modFrete = ModalidadeFrete.mfSemFrete
                    };
                }

            }
            catch (Exception)
            {

                // A bare throw rethrows the exception with its original stack trace.
                throw;
            }
        }

        #endregion

        #region Destinatario

        /// <summary>
        /// The recipient is the company held in the system configuration, copied from its Emitente
        /// section. The state enum is turned into its two-letter code, and the CEP is trimmed. A
        /// null CEP in the configuration throws here.
        /// </summary>
        private dest GetDestinatario(VersaoServico versao, ModeloDocumento modelo)
        {
            return new dest(versao)
            {
                CNPJ = Model.Configuracao.ConfiguracaoSistema._configuracoes.Emitente.CNPJ,
                xNome = Model.Configuracao.ConfiguracaoSistema._configuracoes.Emitente.xNome,
                IE = Model.Configuracao.ConfiguracaoSistema._configuracoes.Emitente.IE,
                enderDest = new enderDest
                {
                    xLgr = Model.Configuracao.ConfiguracaoSistema._configuracoes.Emitente.enderEmit.xLgr,
                    nro = Model.Configuracao.ConfiguracaoSistema._configuracoes.Emitente.enderEmit.nro,
                    xBairro = Model.Configuracao.ConfiguracaoSistema._configuracoes.Emitente.enderEmit.xBairro,
                    cMun = Model.Configuracao.ConfiguracaoSistema._configuracoes.Emitente.enderEmit.cMun,
                    xMun = Model.Configuracao.ConfiguracaoSistema._configuracoes.Emitente.enderEmit.xMun,
                    UF = DFe.Classes.Extensoes.ExtEstadoUF.GetSiglaUfString(Model.Configuracao.ConfiguracaoSistema._configuracoes.Emitente.enderEmit.UF),
                    CEP = Model.Configuracao.ConfiguracaoSistema._configuracoes.Emitente.enderEmit.CEP.Trim(),
                    cPais = Model.Configuracao.ConfiguracaoSistema._configuracoes.Emitente.enderEmit.cPais,
                    fone = Model.Configuracao.ConfiguracaoSistema._configuracoes.Emitente.enderEmit.fone
                }
            };
        }

        #endregion

        #region Emitente

        /// <summary>
        /// The supplier is the emitter. CNPJ and IE are reduced to digits. The CRT is fixed to
        /// SimplesNacional, and every item's ICMS type is chosen from it.
        /// </summary>
        private emit GetEmitente()
        {

            return new emit
            {
                CNPJ = fornecedorSelecionado.pessoa.CNPJ_CPF.ApenasNumero(),
                xNome = fornecedorSelecionado.pessoa.RazaoSocial,
                IE = fornecedorSelecionado.pessoa.InscricaoEstadual.ApenasNumero(),
                CRT = CRT.SimplesNacional,
                enderEmit = new enderEmit
                {
                    xLgr = fornecedorSelecionado.pessoaEndereco.Logradouro,
                    nro = fornecedorSelecionado.pessoaEndereco.Numero,
                    xBairro = fornecedorSelecionado.pessoaEndereco.Bairro,
                    cMun = fornecedorSelecionado.pessoaEndereco.CodigoMunicipio,
                    xMun = fornecedorSelecionado.pessoaEndereco.Municipio,
                    UF = ((DFe.Classes.Entidades.Estado)Enum.Parse(typeof(DFe.Classes.Entidades.Estado), fornecedorSelecionado.pessoaEndereco.UF)),
                    CEP = fornecedorSelecionado.pessoaEndereco.CEP.Trim().PadLeft(8, '0'),
                }
            };
        }
        #endregion

        #region INFnFE

        /// <summary>
        /// Build order matters: emit is created first because each det reads inf.emit.CRT, and the
        /// dets must exist before the totals, which must exist before the payment.
        /// </summary>
        private infNFe GetInf(VersaoServico versao, List<Model.ModelNoBD.ProdutosNotas> listProd)
        {
            var modelo = ModeloDocumento.NFe;

            var inf = new infNFe
            {
                versao = (versao).VersaoServicoParaString(),
                emit = GetEmitente(),
                dest = GetDestinatario(versao, modelo),
                transp = GetTransporte()
            };

            // ide comes from the constructor, so its mod and any other values are whatever the
            // caller prepared.
            inf.ide = ide;            
            // Item numbers start at 1 and follow list order: three products become items 1, 2 and
            // 3.
            int i = 1;
            foreach (var item in listProd)
            {
                inf.det.Add(GetDetalhe(i, inf.emit.CRT, modelo, item));
                i++;
            }

            // The totals are computed only from the dets just built.
            inf.total = GetTotal(versao, inf.det);

            // NFCe always gets a payment group, and NFe gets one only for layout 4.00. Any other
            // ide.mod, or NFe with an earlier version, leaves pag unset.
            if (inf.ide.mod == ModeloDocumento.NFCe || (inf.ide.mod == ModeloDocumento.NFe && versao == VersaoServico.Versao400))
            {
                inf.pag = GetPagamento(inf, versao);
            }

            return inf;
        }

        #endregion

    }
}
